namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// DB更新時のSQL文の種類
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// One value covers both insert and update, so callers decide which SQL to run from
        /// existing data.
        /// </summary>
        AddUpdate = 0, // 追加および修正（InsertまたはUpdate）
        Delete = 1     // 削除
    }
}
