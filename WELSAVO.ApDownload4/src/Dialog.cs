/*
 * Wraps the WinForms MessageBox in static helpers that show an OK-only box with a fixed icon, or a
 * Yes/No question whose answer is reduced to a bool. Each one-argument overload forwards to its
 * two-argument sibling with the shared default caption constant, so editing that constant retitles
 * every dialog shown without an explicit caption. Each call is modal and blocks the calling thread
 * until the user closes the box.
 */
using System.Windows.Forms;

namespace WELSAVO.ApDownload4
{
    /// <summary>
    /// ダイアログ表示クラス
    /// </summary>
    public static class Dialog
    {
        /// <summary>ダイアログ表示用のデフォルトキャプション</summary>
        private const string m_CON_DEFAULT_CAPTION = "FISシステム";

        /// <summary>
        /// Exclamationアイコンのメッセージボックスを表示します（OKボタンのみ）。
        /// </summary>
        /// <param name="sMessage">メッセージ本文</param>
        /// <param name="sCaption">キャプション文字列</param>
        public static void ShowExclamation(string sMessage, string sCaption)
        {
            // No owner window is passed, so the box is not tied to any particular form.
            MessageBox.Show(
                sMessage,
                sCaption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation
            );
        }


        /// <summary>
        /// Exclamationアイコンのメッセージボックスを表示します（OKボタンのみ）。
        ///  ---> キャプションはデフォルトの文字列「FISシステム」になる
        /// </summary>
        /// <param name="sMessage">メッセージ本文</param>
        public static void ShowExclamation(string sMessage)
        {
            // Delegating keeps the icon and button choice in one place, so the two overloads
            // cannot drift apart.
            ShowExclamation(sMessage, m_CON_DEFAULT_CAPTION);
        }


        /// <summary>
        /// Errorアイコンのメッセージボックスを表示します（OKボタンのみ）。
        /// </summary>
        /// <param name="sMessage">メッセージ本文</param>
        /// <param name="sCaption">キャプション文字列</param>
        public static void ShowError(string sMessage, string sCaption)
        {
            // MessageBoxIcon.Hand has the same value as MessageBoxIcon.Error, so this shows the
            // standard error icon.
            MessageBox.Show(
                sMessage,
                sCaption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Hand
            );
        }


        /// <summary>
        /// Errorアイコンのメッセージボックスを表示します（OKボタンのみ）。
        ///  ---> キャプションはデフォルトの文字列「FISシステム」になる
        /// </summary>
        /// <param name="sMessage">メッセージ本文</param>
        public static void ShowError(string sMessage)
        {
            // Same forwarding as the exclamation overload, with the default caption.
            ShowError(sMessage, m_CON_DEFAULT_CAPTION);
        }


        /// <summary>
        /// Informationアイコンのメッセージボックスを表示します（OKボタンのみ）。
        /// </summary>
        /// <param name="sMessage">メッセージ本文</param>
        /// <param name="sCaption">キャプション文字列</param>
        public static void ShowInformation(string sMessage, string sCaption)
        {
            // MessageBoxIcon.Asterisk has the same value as MessageBoxIcon.Information.
            MessageBox.Show(
                sMessage,
                sCaption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk
            );
        }


        /// <summary>
        /// Informationアイコンのメッセージボックスを表示します（OKボタンのみ）。
        ///  ---> キャプションはデフォルトの文字列「FISシステム」になる
        /// </summary>
        /// <param name="sMessage">メッセージ本文</param>
        public static void ShowInformation(string sMessage)
        {
            // Forwards with the default caption.
            ShowInformation(sMessage, m_CON_DEFAULT_CAPTION);
        }


        /// <summary>
        /// Questionアイコンのメッセージボックスを表示します（YesNoボタン）。
        /// </summary>
        /// <param name="sMessage">メッセージ本文</param>
        /// <param name="sCaption">キャプション文字列</param>
        /// <returns>Yesボタンが選択された場合、true</returns>
        public static bool ShowQuestion(string sMessage, string sCaption)
        {
            // Only DialogResult.Yes maps to true; a No answer returns false.
            return MessageBox.Show(
                    sMessage,
                    sCaption,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                ) == DialogResult.Yes;
        }


        /// <summary>
        /// Questionアイコンのメッセージボックスを表示します（YesNoボタン）。
        ///  ---> キャプションはデフォルトの文字列「FISシステム」になる
        /// </summary>
        /// <param name="sMessage">メッセージ本文</param>
        /// <returns>Yesボタンが選択された場合、true</returns>
        public static bool ShowQuestion(string sMessage)
        {
            // Callers needing to tell more outcomes apart than yes and not-yes must call
            // MessageBox directly.
            return ShowQuestion(sMessage, m_CON_DEFAULT_CAPTION);
        }
    }
}
