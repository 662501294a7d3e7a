namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 書類種別区分
    /// </summary>
    public enum DocumentKindType
    {
        /// <summary>重要書類</summary>
        [LabeledEnum("重要書類")]
        Type1_Important = 1,
        /// <summary>一般書類</summary>
        [LabeledEnum("一般書類")]
        Type2_General = 2,
        /// <summary>過去の重要書類</summary>
        [LabeledEnum("過去の重要書類")]
        Type3_OldImportant = 3,
        /// <summary>その他</summary>
        [LabeledEnum("その他")]
        Type0_Other = 0
    }
}
