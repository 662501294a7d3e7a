namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 資産負債正味の科目を示す区分
    /// </summary>
    public enum KamokuType
    {
        /// <summary>資産</summary>
        [LabeledEnum("資産")]
        Sisan = 1,
        /// <summary>負債</summary>
        [LabeledEnum("負債")]
        Fusai = 2,
        /// <summary>正味</summary>
        [LabeledEnum("正味")]
        Syoumi = 3,
        /// <summary>収益</summary>
        [LabeledEnum("収益")]
        Syuueki = 5,
        /// <summary>費用</summary>
        [LabeledEnum("費用")]
        Hiyou = 6,
        /// <summary>収入</summary>
        [LabeledEnum("収入")]
        Syuunyuu = 7,
        /// <summary>支出</summary>
        [LabeledEnum("支出")]
        Sisyutu = 8,
        /// <summary>表示専用集計科目用</summary>
        [LabeledEnum("")]
        Summary = 9  // 表示専用集計科目用
    }
}
