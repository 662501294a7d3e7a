namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 修正前後区分
    /// </summary>
    public enum EditBeforeAfter : byte
    {
        /// <summary>変更前</summary>
        [LabeledEnum("変更前")]
        Type1_Before = 1,
        /// <summary>変更後</summary>
        [LabeledEnum("変更後")]
        Type2_After = 2,
    }
}
