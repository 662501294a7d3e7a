/*
 * Lets the user pick one local file to attach to a journal entry, shows its size in megabytes, and
 * accepts it only after a series of size and file-name checks. The Load handler writes the limits
 * into the message label, and the browse button fills the read-only path box and enables OK. The
 * OK handler runs Check, then publishes FullPath and FileName and sets IsOk before closing.
 * FormClosing raises ExitResult with IsOk whatever way the dialog closes. The caller must set
 * fileSizejournalID beforehand, because Check adds it to the new file's size.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// 仕訳添付ファイルをPCから選択するダイアログ
    /// </summary>
    public partial class DialogJournalFileUpLoad : Form
    {
        /// <summary>
        /// ファイル名に使用できない文字
        /// </summary>
        private const string BAN_STRING = @"￥/:*?""<>|%&+'";

        /// <summary>
        /// 終了時イベント（OKで閉じた場合 true）
        /// </summary>
        public event Action<bool> ExitResult;

        /// <summary>
        /// OKで閉じた
        /// </summary>
        public bool IsOk { get; set; }

        /// <summary>
        /// 同じ仕訳の添付ファイルサイズ合計（GByte）
        /// </summary>
        public float fileSizejournalID { get; set; }

        /// <summary>
        /// 選択したファイル名
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// 選択したファイルのフルパス
        /// </summary>
        public string FullPath { get; private set; }

        public DialogJournalFileUpLoad()
        {
            InitializeComponent();
            // Starts false so that closing by cancel or the title bar reports false through
            // ExitResult.
            IsOk = false;
        }

        private void DialogJournalFileUpLoad_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.ZAIMU;
            labelMessage.Text = "アップロードするファイルを選択してください。" + Environment.NewLine
                + "・1ファイル2MByteまで、1仕訳100MByteまで" + Environment.NewLine
                + "・ファイル名に次の文字は使用できません " + BAN_STRING;
        }

        //参照
        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = Properties.Settings.Default.BulkUploadInitialDirectory;
                dialog.Filter = "すべてのファイル(*.*)|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The path box is read-only, so this dialog is the only way a path gets into it.
                textBoxFullPath.Text = dialog.FileName;
                labelFileSize.Text = string.Format("{0:F}MByte", FncZ.ByteChenge(new FileInfo(dialog.FileName).Length, ByteChengeType.Type2_Mega));
                // OK starts disabled in the designer and is enabled only once a file has been
                // chosen.
                btnOK.Enabled = true;

                // Saving the folder to the user settings makes the next browse open in the same
                // folder.
                Properties.Settings.Default.BulkUploadInitialDirectory = Path.GetDirectoryName(dialog.FileName);
                Properties.Settings.Default.Save();
            }
        }

        //OKボタン
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Check())
            {
                return;
            }
            // FullPath and FileName are set only after Check passes, so a caller sees them only
            // when IsOk is true.
            FullPath = textBoxFullPath.Text;
            FileName = Path.GetFileName(FullPath);
            IsOk = true;
            Close();
        }

        //キャンセルボタン
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 選択ファイルのチェック
        /// </summary>
        private bool Check()
        {
            if (!File.Exists(textBoxFullPath.Text))
            {
                MessageDialog.ShowExclamation("ファイルを選択してください。");
                return false;
            }
            // Only the file name is tested, so characters in the folder part of the path do not
            // cause a rejection.
            if (!FncZ.ChkBanString(Path.GetFileName(textBoxFullPath.Text), BAN_STRING))
            {
                MessageDialog.ShowExclamation("指定したファイルに禁止文字が使用されています！\r\n" + BAN_STRING);
                return false;
            }
            long fileSize = new FileInfo(textBoxFullPath.Text).Length;
            // A file larger than 2 MB is rejected here, before the journal total and the overall
            // total are checked.
            if (FncZ.ByteChenge(fileSize, ByteChengeType.Type2_Mega) > 2)
            {
                MessageDialog.ShowExclamation("2MByteより大きなファイルは保存できません。");
                return false;
            }
            // 同じ仕訳の添付ファイル合計（GByte）に加えて 100MByte まで
            if (fileSizejournalID + FncZ.ByteChenge(fileSize, ByteChengeType.Type3_Giga) > FncZ.ByteChenge(100 * 1024 * 1024, ByteChengeType.Type3_Giga))
            {
                MessageDialog.ShowExclamation("1仕訳に保存できるファイルサイズの合計は100MByteです。");
                return false;
            }
            // 保存済みの全添付ファイルと合わせて法人設定の上限まで
            if (FncZ.ByteChenge(FncZ.GetFileSumByte(), ByteChengeType.Type3_Giga) + FncZ.ByteChenge(fileSize, ByteChengeType.Type3_Giga) > Configuration.RowMHoujin.FileSize)
            {
                // Adds the size of all stored attachments to this file's size and compares the sum
                // with the corporate limit, in gigabytes.
                MessageDialog.ShowExclamation("トータルファイルサイズが" + Configuration.RowMHoujin.FileSize + "GByte以上です。");
                return false;
            }
            return true;
        }

        private void DialogJournalFileUpLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler runs for OK, cancel and the title-bar close alike, so subscribers get
            // exactly one result each time the dialog closes.
            ExitResult?.Invoke(IsOk);
        }
    }
}
