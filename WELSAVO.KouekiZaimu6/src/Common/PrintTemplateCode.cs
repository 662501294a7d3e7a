namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 帳票ID
    /// </summary>
    public enum PrintTemplateCode
    {
        /// <summary>貸借対照表</summary>
        [LabeledEnum("貸借対照表")]
        BS = 11,

        /// <summary>貸借対照表 内訳表大科目指定</summary>
        [LabeledEnum("貸借対照表 内訳表大科目指定")]
        BSSummary = 12,

        /// <summary>正味財産増減計算書</summary>
        [LabeledEnum("正味財産増減計算書")]
        PL = 21,

        /// <summary>正味財産増減計算書 内訳表大科目指定</summary>
        [LabeledEnum("正味財産増減計算書 内訳表大科目指定")]
        PLSummary = 22,         

        /// <summary>正味財産増減計算書 内訳表</summary>
        [LabeledEnum("正味財産増減計算書 内訳表")]
        PLSummary_Detail = 23,

        /// <summary>収支計算書</summary>
        [LabeledEnum("収支計算書")]
        CF = 31,

        /// <summary>損益計算書</summary>
        [LabeledEnum("損益計算書")]
        PLComp = 41
    }

    /// <summary>
    /// 帳票ID
    /// </summary>
    public enum PrintTemplateCode_UseFund
    {
        /// <summary>貸借対照表</summary>
        [LabeledEnum("貸借対照表")]
        BS_Fund = 110,

        /// <summary>貸借対照表 内訳表大科目指定</summary>
        [LabeledEnum("貸借対照表 内訳表大科目指定")]
        BSSummary_Fund = 120,

        /// <summary>正味財産増減計算書</summary>
        [LabeledEnum("正味財産増減計算書")]
        PL_Fund = 210,

        /// <summary>正味財産増減計算書 内訳表大科目指定</summary>
        [LabeledEnum("正味財産増減計算書 内訳表大科目指定")]
        PLSummary_Fund = 220,

        /// <summary>正味財産増減計算書 内訳表</summary>
        [LabeledEnum("正味財産増減計算書 内訳表")]
        PLSummary_Detail = 230,

        /// <summary>収支計算書</summary>
        [LabeledEnum("収支計算書")]
        CF = 31,

        /// <summary>損益計算書</summary>
        [LabeledEnum("損益計算書")]
        PLComp_Fund = 410
    }
}
