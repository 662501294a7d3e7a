/*
 * Declares EventArgs subclasses that carry a selection from one form to the code that handles the
 * event. They hold only public fields and no logic. A handler reads whatever the raiser filled in
 * and gets 0, false or null for any field left unset.
 */
using System;
using System.Collections.Generic;

namespace WELSAVO.KouekiZaimu6.Event
{
    /// <summary>
    /// IDデータを伝達するためのデリゲート用クラス
    /// </summary>
    public class SelectedIdEventArgs : EventArgs
    {
        public int ID;
    }

    public class SelectedLoginIdEventArgs : EventArgs
    {
        public int UserID;
        public string ID;
    }

    public class SelectedTaxIdEventArgs : EventArgs
    {
        public int ID;
        public bool IsInvoice;
    }

    public class SelectedKamokuIdEventArgs : EventArgs
    {
        public string ID;
        public bool HojyoFlg;
        public int HojyoID;
        public string KamokuName;
        public int ItemID;
        public int HojyoCD;
        public string HojyoName;
    }

    /// <summary>
    /// Date型データを伝達するためのデリゲート用クラス
    /// </summary>
    public class SelectedDateEventArgs : EventArgs
    {
        public DateTime rtnDate;
    }

    /// <summary>
    /// DB名を伝達するためのデリゲート用クラス
    /// </summary>
    public class SelectedDBEventArgs : EventArgs
    {
        public string DBName;
    }

    public class SelectedListEventArgs : EventArgs
    {
        /// <summary>
        /// IDデータを伝達するためのフィールド
        /// </summary>
        public int ID;

        /// <summary>
        /// Holds several IDs alongside the single ID field; it stays null unless the raiser assigns
        /// a list.
        /// </summary>
        public List<int> idList;
        /// <summary>
        /// FullPath選択ボックスに表示する文字列を伝達するためのフィールド
        /// </summary>
        public string FullPath;
    }

}
