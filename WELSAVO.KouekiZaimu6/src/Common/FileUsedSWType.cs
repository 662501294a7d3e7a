namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 書類チェックボックスの状態
    /// </summary>
    public enum FileUsedSWType
    {
        /// <summary>未使用</summary>
        [LabeledEnum("未添付")]
        Unuse = 0,
        /// <summary>使用済</summary>
        [LabeledEnum("添付済")]
        Use = 1
    }
}
