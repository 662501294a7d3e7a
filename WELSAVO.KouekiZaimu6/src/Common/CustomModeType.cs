namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// カスタムモードタイプ
    /// </summary>
    public enum CustomModeType
    {
        /// <summary>通常</summary>
        Normal = 0,
        /// <summary>林モード</summary>
        Ralvilor = 1
    }
}
