namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 消費税の課税区分を示す列挙型
    /// </summary>
    /// <remarks>1: 本則
    /// 　　　　　2: 簡易
    /// 　　　　　3: なし</remarks>
    public enum SyouhizeiType
    {
        /// <summary>本則</summary>
        [LabeledEnum("本則")]
        Honsoku = 1,
        /// <summary>簡易</summary>
        [LabeledEnum("簡易")]
        Kani = 2,
        /// <summary>なし</summary>
        [LabeledEnum("なし")]
        Non = 3,
    }
}
