namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    ///  日次照会、日計表日報の表示対象
    /// </summary>
    public enum DaylyReportType
    {
        /// <summary>日計表</summary>
        [LabeledEnum("日計表")]
        type1 = 1,
        /// <summary>現預金日計表</summary>
        [LabeledEnum("現預金日計表")]
        type2 = 2,
        /// <summary>資金日計表</summary>
        [LabeledEnum("資金日計表")]
        type3 = 3,
        /// <summary>補助科目日報</summary>
        [LabeledEnum("補助科目日報")]
        type4 = 4,
        /// <summary>資金補助科目日報</summary>
        [LabeledEnum("資金補助科目日報")]
        type5 = 5
    }
}
