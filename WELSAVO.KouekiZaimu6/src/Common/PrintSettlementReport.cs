namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 印刷対象帳票（決算）
    /// </summary>
    public enum PrintSettlementReport
    {
        /// <summary>貸借対照表</summary>
        [LabeledEnum("貸借対照表")]
        BS = 11,
        /// <summary>正味財産増減計算書</summary>
        [LabeledEnum("正味財産増減計算書")]
        PL = 21,
        /// <summary>収支計算書</summary>
        [LabeledEnum("収支計算書")]
        CF = 31,
        /// <summary>予算対比正味財産増減計算書</summary>
        [LabeledEnum("予算対比正味財産増減計算書")]
        PLComp = 41,
        /// <summary>貸借対照表</summary>
        [LabeledEnum("貸借対照表")]
        BS_Fund = 110,
        /// <summary>正味財産増減計算書</summary>
        [LabeledEnum("正味財産増減計算書")]
        PL_Fund = 210,
        /// <summary>予算対比正味財産増減計算書</summary>
        [LabeledEnum("予算対比正味財産増減計算書")]
        PLComp_Fund = 410,
    }
}
