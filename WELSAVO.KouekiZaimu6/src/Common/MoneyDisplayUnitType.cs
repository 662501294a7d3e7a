namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 金額表示単位
    /// </summary>
    public enum MoneyDisplayUnitType
    {
        /// <summary>千円</summary>
        [LabeledEnum("（千円）")]
        type1 = 1,
        /// <summary>円</summary>
        [LabeledEnum("（円）")]
        type2 = 2
    }
}
