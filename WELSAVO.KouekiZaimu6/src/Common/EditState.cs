namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 伝票の編集状態を表す型
    /// </summary>
    public enum EditState : byte
    {
        /// <summary>新規</summary>
        [LabeledEnum("新規")]
        Type1_New = 1,  // 新規
        /// <summary>変更</summary>
        [LabeledEnum("変更")]
        Type2_Edit = 2,  // 編集あり
        /// <summary>削除</summary>
        [LabeledEnum("削除")]
        Type3_Delete = 3,
        /// <summary>削除伝票の更新</summary>
        [LabeledEnum("削除伝票の更新")]
        Type4_DeleteEdit = 4,
    }
}
