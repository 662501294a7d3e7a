/*
 * Lets the user view and change the PublicFolder user setting, which the label describes as the
 * temporary folder for backup and restore. Load copies the setting into the text box, and the side
 * button lets the user browse for a folder. Save checks the path, adds a trailing backslash if
 * needed and stores it. Both Save and Cancel close the dialog by disposing it.
 */
using System;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Properties;
using System.IO;
using GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6.DBOperation
{
    public partial class FormDlgMentPubFolder : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormDlgMentPubFolder()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// フォーム読込み
        /// </summary>
        private void FormDlgMentPubFolder_Load(object sender, EventArgs e)
        {
            // The text box starts with the current setting, so saving without any edit writes the
            // same folder back.
            this.gcTextBoxPath.Text = Settings.Default.PublicFolder;
        }

        /// <summary>
        /// [参照表示]ボタンがクリックされた時の処理
        /// </summary>
        private void sideButton_Click(object sender, EventArgs e)
        {

            using (FolderBrowserDialog f = new FolderBrowserDialog())
            {
                //初期表示フォルダ
                f.SelectedPath = this.gcTextBoxPath.Text;

                if (f.ShowDialog() != DialogResult.OK)
                {
                    //キャンセルされた場合は処理しない
                    return;
                }

                //パス表示
                this.gcTextBoxPath.Text = f.SelectedPath;
            }
        }

        /// <summary>
        /// 保存ボタンを押下
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            //パステキストが未入力の場合
            if (gcTextBoxPath.Text == "")
            {
                // An empty path is accepted only after the user confirms; answering no leaves the
                // dialog open with nothing saved.
                if (!MessageDialog.ShowQuestion("一時フォルダが指定されていません。" + "\n" +
                                      "設定しない場合はバックアップ処理を行う事ができません。" + "\n" +
                                      "宜しいですか？"))
                {
                    //処理を中止
                    return;
                }
            }
            //ディレクトリの存在チェック
            if (this.gcTextBoxPath.Text != "" && !Directory.Exists(this.gcTextBoxPath.Text))
            {
                // A non-empty path must already exist, because this dialog does not create
                // folders; the dialog stays open so the user can correct it.
                MessageDialog.ShowExclamation("入力したパスが存在しません。");
                return;
            }

            //パスの最後が「\」ならそのまま
            if (this.gcTextBoxPath.Text == "" || FncZ.Right(this.gcTextBoxPath.Text, 1) == "\\")
            {
                // An empty value is stored as it is, which clears the setting.
                Settings.Default.PublicFolder = this.gcTextBoxPath.Text;
            }
            else
            {
                // A non-empty stored folder always ends with a backslash, e.g. "D:\tmp" is saved as
                // "D:\tmp\".
                Settings.Default.PublicFolder = this.gcTextBoxPath.Text + "\\";
            }
            //設定を保存
            Settings.Default.Save();

            // The dialog closes by disposing itself rather than through DialogResult, and the
            // caller reads no result.
            this.Dispose();
            
        }

        /// <summary>
        /// 中止ボタンが押下された
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without touching Settings, so any edits in the text box are discarded.
            this.Dispose();
        }
    }
}
