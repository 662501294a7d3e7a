namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 書類区分
    /// </summary>
    public enum FilekubunType
    {
        /// <summary>スキャナ保存</summary>
        [LabeledEnum("スキャナ保存")]
        Type1_Scanner = 1,
        /// <summary>電子取引</summary>
        [LabeledEnum("電子取引")]
        Type2_ElectronicTrading = 2,
        /// <summary>その他</summary>
        [LabeledEnum("その他")]
        Type3_Other = 3
    }
}
