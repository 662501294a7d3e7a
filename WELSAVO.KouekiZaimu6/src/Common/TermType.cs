namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 期間区分を参照
    /// </summary>
    public enum TermType
    {
        /// <summary>本年度月次</summary>
        [LabeledEnum("")]
        Month = 0,
        /// <summary>前年度決算額</summary>
        [LabeledEnum("前年度決算額")]
        Bef = 1,
        /// <summary>開始時残高</summary>
        [LabeledEnum("開始残高")]
        Start = 2,
        /// <summary>決算額</summary>
        [LabeledEnum("")]
        Kessan1 = 5
    }
}
