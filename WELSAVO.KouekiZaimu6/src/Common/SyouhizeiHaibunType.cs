namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 消費税配分方法を示す列挙型
    /// </summary>
    public enum SyouhizeiHaibunType
    {
        /// <summary>一括配分方式</summary>
        [LabeledEnum("一括")]
        All = 1,
        /// <summary>個別対応方式</summary>
        [LabeledEnum("個別")]
        Simple = 2,
    }
}
