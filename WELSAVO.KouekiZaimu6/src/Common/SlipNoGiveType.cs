namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 伝票番号付番申請に関する申請の仕方を参照
    /// </summary>
    public enum SlipNoGiveType
    {
        /// <summary>自動</summary>
        Auto = 1,
        /// <summary>手入力</summary>
        Manual = 2
    }
}
