namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 印刷対象帳票列挙型
    /// </summary>
    public enum SlipReportType
    {
        /// <summary>当月の仕訳日記帳</summary>
        [LabeledEnum("仕訳日記帳")]
        type1 = 1,
        /// <summary>当月の資金外会計の仕訳日記帳</summary>
        [LabeledEnum("資金収支日記帳")]
        type2 = 2
    }
}
