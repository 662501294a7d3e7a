namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 印刷対象帳票（月次決算）
    /// </summary>
    public enum PrintMonthlyReport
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
        /// <summary>損益計算書</summary>
        [LabeledEnum("損益計算書")]
        PLComp = 41,
        /// <summary>貸借対照表</summary>
        [LabeledEnum("貸借対照表")]
        BS_Fund = 110,
        /// <summary>正味財産増減計算書</summary>
        [LabeledEnum("正味財産増減計算書")]
        PL_Fund = 210,
        /// <summary>損益計算書</summary>
        [LabeledEnum("損益計算書")]
        PLComp_Fund = 410,

        /// <summary>合計残高試算表</summary>
        [LabeledEnum("合計残高試算表")]
        TotalBalanceSheetA = 99,
        /// <summary>資金残高試算表</summary>
        [LabeledEnum("資金残高試算表")]
        TotalBalanceSheetB = 100,

        /// <summary>収支推移表</summary>
        [LabeledEnum("収支推移表")]
        TransitionReportCF = 101,
        /// <summary>損益推移表</summary>
        [LabeledEnum("損益推移表")]
        TransitionReportPL = 102,

        /// <summary>収支補助科目予算表</summary>
        [LabeledEnum("収支補助科目予算表")]
        HojyoCF = 161,
        /// <summary>損益補助科目予算表</summary>
        [LabeledEnum("損益補助科目予算表")]
        HojyoPL = 162
    }
}
