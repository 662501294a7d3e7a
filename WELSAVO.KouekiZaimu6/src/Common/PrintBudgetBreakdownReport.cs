namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 印刷対象帳票（予算）
    /// </summary>
    public enum PrintBudgetBreakdownReport
    {
        /// <summary>収支予算書</summary>
        [LabeledEnum("収支予算書")]
        CF = 31,
        /// <summary>損益予算書</summary>
        [LabeledEnum("損益予算書")]
        PL = 23,
        /// <summary>損益予算書</summary>
        [LabeledEnum("損益予算書")]
        PL_Fund = 230,
    }
}
