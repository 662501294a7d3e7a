/*
 * Dialog in which the user picks a folder and file name for saving a journal attachment. The
 * caller may set FileName before showing it, and Load puts only the name part of it in the
 * file-name box. Load also fills the folder box from the saved download setting, or from the
 * Personal folder when that setting does not name an existing directory. The OK handler checks the
 * folder, checks the name for blanks and invalid characters, and asks before overwriting. It then
 * sets FullPath and FileName, saves the folder to settings, sets IsOk and closes. ExitResult is
 * raised from FormClosing on every close, carrying IsOk, so callers read FullPath only after a
 * true result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// 仕訳添付ファイルの保存先を指定するダイアログ
    /// </summary>
    public partial class DialogJournalFileDownLoad : Form
    {
        /// <summary>
        /// 終了時イベント（OKで閉じた場合 true）
        /// </summary>
        public event Action<bool> ExitResult;

        /// <summary>
        /// OKで閉じた
        /// </summary>
        public bool IsOk { get; set; }

        /// <summary>
        /// 保存するファイル名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 保存先のフルパス
        /// </summary>
        public string FullPath { get; private set; }

        public DialogJournalFileDownLoad()
        {
            InitializeComponent();
            // Starts false so that closing by Cancel, the title bar or any path other than OK
            // reports false through ExitResult.
            IsOk = false;
        }

        private void DialogJournalFileDownLoad_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.ZAIMU;
            string dir = Properties.Settings.Default.DownLoadDirectoryName;
            // Directory.Exists returns false for an empty or missing path, so a cleared or deleted
            // saved folder falls back to the user's Personal folder.
            textBoxDirectory.Text = Directory.Exists(dir) ? dir : Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Only the name part is shown, so a full path in FileName loses its directory; a null
            // FileName leaves the box empty.
            textBoxFileName.Text = Path.GetFileName(FileName ?? "");
        }

        //参照
        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                // The browser opens at whatever folder the text box currently holds.
                dialog.SelectedPath = textBoxDirectory.Text;
                // Cancelling the browser leaves the current folder text unchanged.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                textBoxDirectory.Text = dialog.SelectedPath;
            }
        }

        //OKボタン
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(textBoxDirectory.Text))
            {
                MessageDialog.ShowExclamation("保存先フォルダを選択してください。");
                return;
            }
            // Blankness is tested on the trimmed text and invalid characters on the raw text; for
            // example " a.pdf " passes and is saved as "a.pdf".
            if (textBoxFileName.Text.Trim() == "" || textBoxFileName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageDialog.ShowExclamation("ファイル名を確認してください。");
                textBoxFileName.Focus();
                return;
            }
            string fullPath = Path.Combine(textBoxDirectory.Text, textBoxFileName.Text.Trim());
            // Declining the overwrite prompt returns with the dialog still open, so the user can
            // change the name.
            if (File.Exists(fullPath) && !MessageDialog.ShowQuestion("同じ名前のファイルが存在します。上書きしますか？"))
            {
                return;
            }
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);

            // The folder is remembered only after all checks pass, so the next Load starts there.
            Properties.Settings.Default.DownLoadDirectoryName = textBoxDirectory.Text;
            Properties.Settings.Default.Save();

            // IsOk must be set before Close, because Close raises FormClosing, which reports IsOk
            // through ExitResult.
            IsOk = true;
            Close();
        }

        //キャンセルボタン
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DialogJournalFileDownLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, so subscribers hear about OK, Cancel and title-bar closes alike
            // and tell them apart by the flag.
            ExitResult?.Invoke(IsOk);
        }
    }
}
