namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 印刷対象帳票（決算）
    /// </summary>
    public enum PrintSettlementBreakdownReport
    {
        /// <summary>貸借対照表</summary>
        [LabeledEnum("貸借対照表内訳表")]
        BS = 11,
        /// <summary>正味財産増減計算書</summary>
        [LabeledEnum("正味財産増減計算書内訳表")]
        PL = 23,
        /// <summary>収支計算書</summary>
        [LabeledEnum("収支計算書内訳表")]
        CF = 31,
        /// <summary>収支計算書</summary>
        [LabeledEnum("収支計算書")]
        CF_HMA = 32,
        /// <summary>貸借対照表</summary>
        [LabeledEnum("貸借対照表内訳表")]
        BS_Fund = 110,
        /// <summary>正味財産増減計算書</summary>
        [LabeledEnum("正味財産増減計算書内訳表")]
        PL_Fund = 230
    }
}
