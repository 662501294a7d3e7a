namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 印刷対象帳票列挙型
    /// </summary>
    public enum SlipListReportType
    {
        /// <summary>法人会計の仕訳日記帳</summary>
        [LabeledEnum("仕訳日記帳")]
        AKaikei = 0,
        /// <summary>資金会計の仕訳日記帳</summary>
        [LabeledEnum("資金収支日記帳")]
        BKaikei = 1
    }
}
