namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 予算書の種類（値はPrintSettlementReportと同じ）
    /// </summary>
    public enum PrintBudgetReport
    {
        /// <summary>収支予算書</summary>
        [LabeledEnum("収支予算書")]
        PlanOfReceipts = 31,
        /// <summary>損益予算書</summary>
        [LabeledEnum("損益予算書")]
        ProfitPlan = 41,
        /// <summary>損益予算書</summary>
        [LabeledEnum("損益予算書")]
        ProfitPlan_Fund = 410,
    }
}
