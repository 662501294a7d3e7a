/*
 * A static wrapper that shows exclamation, error, information and yes/no messages. When no caption
 * is given it uses Application.ProductName as the title. Most overloads forward to Dialog from
 * WELSAVO.ApDownload4. The two that need a chosen default button or OK/Cancel buttons call
 * MessageBox.Show directly.
 */
using System.Windows.Forms;
using WELSAVO.ApDownload4;

namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// メッセージダイアログ表示クラス（キャプションは製品名）
    /// </summary>
    public static class MessageDialog
    {
        /// <summary>
        /// キャプション
        /// </summary>
        private static string Caption
        {
            // Taken from the running application's product information each time a dialog is
            // shown.
            get { return Application.ProductName; }
        }

        /// <summary>
        /// 警告メッセージを表示する
        /// </summary>
        public static void ShowExclamation(string sMessage)
        {
            // The one-argument overloads differ from the two-argument ones only in filling in
            // Caption.
            Dialog.ShowExclamation(sMessage, Caption);
        }

        /// <summary>
        /// 警告メッセージを表示する
        /// </summary>
        public static void ShowExclamation(string sMessage, string sCaption)
        {
            Dialog.ShowExclamation(sMessage, sCaption);
        }

        /// <summary>
        /// エラーメッセージを表示する
        /// </summary>
        public static void ShowError(string sMessage)
        {
            Dialog.ShowError(sMessage, Caption);
        }

        /// <summary>
        /// エラーメッセージを表示する
        /// </summary>
        public static void ShowError(string sMessage, string sCaption)
        {
            Dialog.ShowError(sMessage, sCaption);
        }

        /// <summary>
        /// 情報メッセージを表示する
        /// </summary>
        public static void ShowInformation(string sMessage)
        {
            Dialog.ShowInformation(sMessage, Caption);
        }

        /// <summary>
        /// 情報メッセージを表示する
        /// </summary>
        public static void ShowInformation(string sMessage, string sCaption)
        {
            Dialog.ShowInformation(sMessage, sCaption);
        }

        /// <summary>
        /// 確認メッセージを表示する（はい:true）
        /// </summary>
        public static bool ShowQuestion(string sMessage)
        {
            return Dialog.ShowQuestion(sMessage, Caption);
        }

        /// <summary>
        /// 確認メッセージを表示する（はい:true）
        /// </summary>
        public static bool ShowQuestion(string sMessage, string sCaption)
        {
            return Dialog.ShowQuestion(sMessage, sCaption);
        }

        /// <summary>
        /// 確認メッセージを表示する（既定ボタンを指定、はい:true）
        /// </summary>
        public static bool ShowQuestion(string sMessage, bool defaultYes)
        {
            // With YesNo buttons, Button1 is Yes and Button2 is No, so defaultYes false makes
            // Enter answer No. The method returns true only for Yes.
            return MessageBox.Show(sMessage, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                defaultYes ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        /// <summary>
        /// 警告メッセージを表示する（OK:true、キャンセル:false）
        /// </summary>
        public static bool ShowExclamationOkCancel(string sMessage)
        {
            // Only OK returns true. Cancel, including Esc, returns false.
            return MessageBox.Show(sMessage, Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK;
        }
    }
}
