namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 次年度データ作成方法区分
    /// </summary>
    public enum CreateNextType
    {
        /// <summary>次年度データ作成</summary>
        [LabeledEnum("次年度データ作成処理")]
        NextCreate = 0,
        /// <summary>次年度繰越再設定</summary>
        [LabeledEnum("次年度繰越再設定処理")]
        ReCreate = 1,
    }
}
