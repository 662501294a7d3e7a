/*
 * Event data holding one fixed slip entry's values in public fields, with no constructor or
 * validation.
 */
using System;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// FixSlipAddResultEventArgsクラス
    /// </summary>
    public class FixSlipAddResultEventArgs : EventArgs
    {
        #region 宣言
        /// <summary>採番用id</summary>
        public int id;
        /// <summary>伝票日</summary>
        public int slipDay;
        /// <summary>表示名称</summary>
        public string slipName;
        /// <summary>読み</summary>
        public string yomi;
        /// <summary>補助科目区分</summary>
        public int subSegId;
        /// <summary>
        /// Defaults to false unless set.
        /// </summary>
        public bool isMoneySave;
        /// <summary>
        /// Stays null unless assigned.
        /// </summary>
        public String changeString;
        #endregion
    }
}
