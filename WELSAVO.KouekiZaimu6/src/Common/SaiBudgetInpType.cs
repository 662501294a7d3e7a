namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 予算入力の差異の基準
    /// </summary>
    public enum SaiBudgetInpType
    {
        /// <summary>金額1-金額2</summary>
        予算1基準 = 1,
        /// <summary>金額2-金額1</summary>
        予算2基準 = 2,
    }
}
