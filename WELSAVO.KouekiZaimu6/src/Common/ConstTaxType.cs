namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 消費税区分定数クラス
    /// </summary>
    public static class ConstTaxType
    {
        /// <summary>簡易</summary>
        public const string TAX_SIMPLE = "簡易";
        /// <summary>一括</summary>
        public const string TAX_LUMP = "一括";
        /// <summary>個別</summary>
        public const string TAX_INDIVIDUAL = "個別";
    }
}
