namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 振替のテンプレートタイプを表す型
    /// </summary>
    public enum SlipTemplateType
    {
        /// <summary>振替１</summary>
        Furikae1 = 1,
        /// <summary>振替２</summary>
        Furikae2 = 2,
        /// <summary>振替３</summary>
        Furikae3 = 3,
        /// <summary>振替４</summary>
        Furikae4 = 4,
    }
}
