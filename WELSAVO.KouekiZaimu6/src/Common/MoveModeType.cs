namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 動作モードを示す列挙型
    /// </summary>
    public enum MoveModeType
    {
        /// <summary>初期</summary>
        [LabeledEnum("")]
        Init = 0,
        /// <summary>新規</summary>
        [LabeledEnum("新規")]
        New = 1,
        /// <summary>修正</summary>
        [LabeledEnum("修正")]
        Revise = 2,
        /// <summary>閲覧・検索</summary>
        [LabeledEnum("閲覧・検索")]
        Search = 3,
        /// <summary>並び替え</summary>
        [LabeledEnum("並び替え")]
        Sort = 4,
        /// <summary>選択修正</summary>
        [LabeledEnum("選択修正")]
        Selected = 5,
    }
}
