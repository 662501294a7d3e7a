using System;

namespace WELSAVO.KouekiZaimu6.Budget
{
    /// <summary>
    /// 予算反映ダイアログの結果
    /// </summary>
    public class BudgetReflectionResultEventArgs : EventArgs
    {
        /// <summary>
        /// 金額1を反映
        /// </summary>
        public bool budget1Check;

        /// <summary>
        /// 金額2を反映
        /// </summary>
        public bool budget2Check;

        /// <summary>
        /// 備考を反映
        /// </summary>
        public bool bikoCheck;

        /// <summary>
        /// 反映の向き
        /// </summary>
        public copyDirectionType copyDirection;
    }
}
