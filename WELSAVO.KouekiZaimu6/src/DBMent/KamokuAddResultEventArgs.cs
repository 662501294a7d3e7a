using System;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// Result of the add dialog; the dialog fills every field but ItemID, which stays 0.
    /// </summary>
    public class KamokuAddResultEventArgs : EventArgs
    {
        /// <summary>
        /// 項目ＩＤ
        /// </summary>
        public Int32 ItemID;

        /// <summary>
        /// 科目ＩＤ
        /// </summary>
        public string KamokuID;

        /// <summary>
        /// 科目区分
        /// </summary>
        public byte KamokuSize;

        /// <summary>
        /// 親階層
        /// </summary>
        public Int32 ParentItemId;

        /// <summary>
        /// 表示順
        /// </summary>
        public Int32 Sort;
    }
}
