namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 消費税内外区分を示す列挙型
    /// </summary>
    /// <remarks>1: 内税
    /// 　　　　　2: 外税</remarks>
    public enum SyouhizeiInOut
    {
        /// <summary>
        /// Values follow the remarks above: 1 is tax-inclusive, 2 is tax-exclusive; stored values
        /// depend on these numbers.
        /// </summary>
        InTax = 1,
        OutTax = 2,
    }
}
