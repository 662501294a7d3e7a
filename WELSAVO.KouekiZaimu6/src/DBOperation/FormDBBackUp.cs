/*
 * Backs up the currently selected database, and optionally the shared system database, to .bak
 * files in a directory the user picks. InitializeForm fills the directory and file name from the
 * saved BackupPath setting and shows the temporary-folder button only when the configured server
 * name differs from this machine's name. ActionFnKeyPress sends the "実 行" key through Check and
 * then Exec, and the "閉じる" key closes the form. Exec creates the folder, runs one or two
 * BackUpDatabase.DbBackup calls while a progress form steps once per database, and then writes the
 * joined path and the fiscal-year checkbox back to the user settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using System.Configuration;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Properties;
using System.Data.SqlClient;
using GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6.DBOperation
{
    public partial class FormDBBackUp : UIBaseFormAcademicFee.FormBase
    {
        #region プロパティ
        /// <summary>
        /// ファンクションキー情報のプロパティ
        /// </summary>
        protected override IFunctionKey myFkey { get { return new FunctionKeyExecEnd(); } }
        #endregion

        #region メソッドの定義
        //-------------------------------------------------------------------------
        // メソッド
        //-------------------------------------------------------------------------
        #region "初期化処理"

        //-------------------------------------------------------------------------
        // コンストラクタ
        //-------------------------------------------------------------------------
        public FormDBBackUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// [参照表示]ボタンがクリックされた時の処理
        /// </summary>
        private void sideButton_Click(object sender, EventArgs e)
        {

            // The browser opens at the directory already typed; the text box changes only when the
            // user confirms with OK, so cancelling keeps the typed value.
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
        /// 一時フォルダ設定ボタン押下
        /// </summary>
        private void buttonMentPubFolder_Click(object sender, EventArgs e)
        {
            // The dialog reads and saves the PublicFolder setting itself, so nothing is read back
            // from it here.
            using (FormDlgMentPubFolder frm = new FormDlgMentPubFolder())
            {
                //モーダル表示
                frm.ShowDialog();
            }
            // 表示中に自分をDisposeして閉じた画面のShowDialogは、Monoではこの画面を使用不可のまま返す
            this.Enabled = true;
        }

        //-------------------------------------------------------------------------
        // InitializeForm
        //-------------------------------------------------------------------------
		/// <summary>
		/// 入力フォーム入力前の初期化処理
		/// </summary>
        protected override void InitializeForm()
        {
			
            // Base initialization runs first, so the title and summary text set below replace
            // whatever the base form sets.
            base.InitializeForm();
            this.Text = "データバックアップ";
            this.lblSummury.Text = "選択中データのバックアップを行います。";
            //デフォルトのディレクトリ情報を取得

            string defaultPath = KouekiZaimu6.Properties.Settings.Default.BackupPath;
            // The saved BackupPath is split by the FncZ helpers into a directory part and a file
            // name part, which Exec joins again when it saves the setting.
            this.gcTextBoxPath.Text = FncZ.ExtractFilePath(defaultPath);
            this.gcTextBoxName.Text = FncZ.ExtractFileName(defaultPath);
            this.checkBoxMakeFiscalYearDir.Checked = KouekiZaimu6.Properties.Settings.Default.MakeFiscalYearDir;

            //サーバーが自マシンではない場合のみ表示
            this.buttonMentPubFolder.Visible = !(Configuration.getServerNameExceptInstance() == System.Environment.MachineName);

            this.ModeChange(KindOfState.First);


        }
        #endregion

        /// <summary>
        /// 検索条件指定画面操作後アクション
        /// </summary>
        /// <remarks></remarks>
        protected override void ActionFnKeyPress(string procedureName)
        {
            //入力値の検証
            this.Validate();

            // Only these two captions are handled; any other procedureName falls through and does
            // nothing.
            switch (procedureName)
            {
                //入力画面に表示されるボタン
                case "実 行":
                    // When Check fails it has already shown a message and moved focus, so break
                    // just leaves the screen open for correction.
                    if (this.Check())
                    {
                        this.Exec();
                        //必ず処理修了してください
                        return;
                    }
                    break;
                case "閉じる":
                    //必ず処理修了してください
                    this.Close();
                    return;
            }
        }
        //-------------------------------------------------------------------------
        // Check
        //-------------------------------------------------------------------------
        /// <summary>
        /// 条件指定チェック
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            //ディレクトリ
            if (this.gcTextBoxPath.Text == "")
            {
                // The directory is tested before the file name, so when both are empty only this
                // message appears.
                MessageDialog.ShowExclamation("ディレクトリを入力又は選択して下さい。");
                this.gcTextBoxPath.Focus();
                return false;
            }

            //ファイル名
            if (this.gcTextBoxName.Text == "")
            {
                MessageDialog.ShowExclamation("ファイル名を入力して下さい。");
                this.gcTextBoxName.Focus();
                return false;
            }

            // Only emptiness is tested here; creating the directory is left to FncZ.MakeDirectory
            // at the start of Exec.
            return true;
        }

        //-------------------------------------------------------------------------
        // Exec
        //-------------------------------------------------------------------------
        /// <summary>
        /// 実行
        /// </summary>
        private void Exec()
        {
            string filePath = this.gcTextBoxPath.Text;
            //フォルダがなければ作成
            if (!(FncZ.MakeDirectory(filePath))) return;

			// The progress form has no cancel button, and its maximum equals the number of
			// databases to back up.
			using( FormProgressBar prg = new FormProgressBar())
			{
                //処理前メッセージ
                prg.CancelButtonVisible = false;
				prg.ProgressMin = 0;
				prg.ProgressStep = 1;
				prg.ProgressTextFormat = "";


                // Worked example: with the system DB box checked, exeNum is 2 and each successful
                // DbBackup advances the bar one step, so it reads 2 of 2 at the end.
                int exeNum = 0;

                if (checkBoxAddOprion.Checked)
                {
                    exeNum = 2;
                }
                else
                {
                    exeNum = 1;
                }

                //バックアップ処理
                prg.ProgressMax = exeNum;

				prg.Show();
				prg.Refresh();


                // The main backup path always inserts "\\" between directory and name. If DbBackup
                // returns false, Exec returns at once, skipping the system backup, the settings
                // save and the completion message, and the using block disposes the progress form.
                if (!(BackUpDatabase.DbBackup(filePath + "\\" + (this.gcTextBoxName.Text), Configuration.DataBaseName)))
                    return;

                prg.PerformStep();
                prg.Refresh();

                //システムDBのバックアップ処理
                if (checkBoxAddOprion.Checked)
                {
                    // The system database is written under a fixed file name in the same directory
                    // as the main backup.
                    if (!(BackUpDatabase.DbBackup(filePath + "\\WELSAVO_KOUEKI_COMMON.bak", "WELSAVO_KOUEKI_COMMON")))
                        return;

                    prg.PerformStep();
                    prg.Refresh();
                }

                // This joined path is built only after every requested backup succeeded. For
                // example, "D:\bk" with "data.bak" gives "D:\bk\data.bak", and "D:\bk\" gives the
                // same result without a doubled separator.
                string backupPath;
                //バックアップファイルまでのパス作成
                if (FncZ.Right(this.gcTextBoxPath.Text, 1) == "\\")
                {
                    //パスの最後が「\」ならそのまま
                    backupPath = this.gcTextBoxPath.Text + this.gcTextBoxName.Text;
                }
                else
                {
                    //パスの最後が「\」がないので足す
                    backupPath = this.gcTextBoxPath.Text + "\\" + this.gcTextBoxName.Text;
                }

                //ユーザー設定の保存
                Settings.Default.BackupPath = backupPath;
                // The fiscal-year checkbox is only stored in the settings here, and only after a
                // successful run.
                Settings.Default.MakeFiscalYearDir = this.checkBoxMakeFiscalYearDir.Checked;
                //ユーザー設定情報を保存
                Settings.Default.Save();
            }

            // The message appears after the using block has disposed the progress form, so the bar
            // is already gone.
            MessageDialog.ShowInformation("バックアップが終了しました。");
        }
        #endregion
    }
}
