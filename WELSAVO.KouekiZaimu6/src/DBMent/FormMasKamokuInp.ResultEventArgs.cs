/*
 * Declares the handler delegate for the subject master entry form and the event data it carries:
 * an action type, a subject ID and a size byte.
 */
using System;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// メンテナンス　科目マスター登録
    /// </summary>
    public partial class FormMasKamokuInp : FormBase
    {
        public delegate void ResultEventHandler(object sender, KamokuInpResultEventArgs e);

    }

    public class KamokuInpResultEventArgs : System.EventArgs
    {
        public ActionType act;
        public String kamokuId;
        public byte kamokuSize;
    }

}
