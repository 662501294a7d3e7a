namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 消費税額入力方法を示す列挙型
    /// </summary>
    /// <remarks>0: 税抜
    /// 　　　　　1: 税込</remarks>
    public enum TaxInpKubun
    {
        /// <summary>税抜</summary>
        [LabeledEnum("税抜")]
        Exclude = 0,
        /// <summary>税込</summary>
        [LabeledEnum("税込")]
        Include = 1
    }
}
