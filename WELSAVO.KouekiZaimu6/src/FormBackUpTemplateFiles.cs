/*
 * Lists template-file backup history from two related tables (TemplateFiles and its
 * TemplateFilesDetails children) in dsTemplateFiles, shown in gcMultiRowPayUnit through
 * bindingSource1 with the newest update first. New and overwrite backups pass the login user id
 * and memo text to TemplateFiles.FileUpLoad and reload the list when it reports success. Restore
 * passes the chosen folder and the selected row id to FileDownLoad. Deleting from the context menu
 * marks the current row deleted, then SaveData writes the deleted detail and parent rows in one
 * transaction. Load sets up the template's user combo before filling data, and the restore panel
 * is shown or hidden by switching the form height.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.DB;
using System.Transactions;


namespace WELSAVO.KouekiZaimu6
{
    /// <summary>
    /// テンプレートファイルバックアップ
    /// </summary>
    public partial class FormBackUpTemplateFiles : Form
    {
        /// <summary>
        /// Used through this() by the two-argument constructor; on its own it leaves _loginUserId
        /// at 0.
        /// </summary>
        public FormBackUpTemplateFiles()
        {
            InitializeComponent();

        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="loginUserId"></param>
        public FormBackUpTemplateFiles(int loginUserId, Env env) : this()
        {
            // Both upload paths pass this id as the user who made the backup.
            _loginUserId = loginUserId;  // ログインユーザー
            this._env = env;
        }

        /// <summary>
        /// ロード時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBackUp_Load(object sender, EventArgs e)
        {
            // At 496 the restore group (grpEdit, placed at y=459) falls below the visible area;
            // buttonRestore_Click compares against this exact value.
            this.Height = 496;
            this.Icon = Properties.Resources.ZAIMU;

            // The user combo in the template is configured before loadData binds rows to the grid.
            loadComboBox();
            setContextMenuStrip();

            // The default restore folder is the "xls" folder beside the executable, e.g.
            // C:\App\xls when started from C:\App.
            string strLocalPath = Application.StartupPath + @"\xls";
            this.gcTextBoxPath.Text = strLocalPath;

            this.loadData();
        }


        // 新規バックアップ
        private void btnBackUpNew_Click(object sender, EventArgs e)
        {
            // A new backup needs a memo; empty or null text stops before any confirmation prompt.
            if (String.IsNullOrEmpty(this.gcTextBox1.Text))
            {
                MessageDialog.ShowExclamation("付箋を入力して下さい。");
                return;
            }
            // The upload runs only when the user confirms, and the list reloads only when
            // FileUpLoad returns true, so the new row appears.
            if (MessageDialog.ShowQuestion("実行します。"))
            {
                bool blnRes = false;
                using (var templateFiles = new TemplateFiles())
                {
                    blnRes = templateFiles.FileUpLoad(_loginUserId, this.gcTextBox1.Text);
                }
                if (blnRes)
                {
                    MessageDialog.ShowInformation("処理終了。");
                    this.loadData();
                }
            }

        }

        // 上書バックアップ
        private void btnBackUpOverwrite_Click(object sender, EventArgs e)
        {
            if (MessageDialog.ShowQuestion("選択したバックアップ履歴を上書き実行します。"))
            {
                bool blnRes = false;
                // The overwrite targets the row under bindingSource1.Current; loadData and
                // delete_Click disable this button whenever the grid has no rows.
                int intId = Nz.Replace(((DataRowView)this.bindingSource1.Current).Row["id"], 0).ToInt32();
                string strMemo = Nz.Replace(((DataRowView)this.bindingSource1.Current).Row["memo"], String.Empty).ToString();
                // Typed text replaces the stored memo only when it is non-empty; otherwise the row
                // keeps its existing memo.
                if (!String.IsNullOrEmpty(this.gcTextBox1.Text))
                {
                    strMemo = this.gcTextBox1.Text;
                }
                using (var templateFiles = new TemplateFiles())
                {
                    // Unlike a new backup, this overload is given the selected row's id.
                    blnRes = templateFiles.FileUpLoad(_loginUserId, strMemo, intId);
                }
                if (blnRes)
                {
                    MessageDialog.ShowInformation("処理終了。");
                    this.loadData();
                }
            }

        }

        /// <summary>
        /// 閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Dispose closes the form and frees its components.
            this.Dispose();
        }

        /// <summary>
        /// 復元先ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sideButton_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                // The dialog opens at the folder currently typed in the path box.
                fbd.SelectedPath = gcTextBoxPath.Text;

                if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.gcTextBoxPath.Text = fbd.SelectedPath.ToString();
                }
            }
        }

        /// <summary>
        /// 復元実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonExecRestore_Click(object sender, EventArgs e)
        {
            try
            {
                // The result is discarded: the call serves only as a check that throws for some
                // malformed path text, which ends the handler with a warning.
                string path = System.IO.Path.GetDirectoryName(this.gcTextBoxPath.Text);
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
                MessageDialog.ShowExclamation("指定したパスが不正です。");
                return;
            }

            // Without a selected history row nothing is restored.
            if (bindingSource1.Current != null)
            {
                bool blnRes = false;
                using (var templateFiles = new TemplateFiles())
                {
                    int intId = Nz.Replace(((DataRowView)this.bindingSource1.Current).Row["id"], 0).ToInt32();
                    // The full path-box text, not its directory part, is passed with the row id.
                    blnRes = templateFiles.FileDownLoad(this.gcTextBoxPath.Text, intId);
                }
                if (blnRes)
                {
                    MessageDialog.ShowInformation("処理終了。");
                }
            }
        }

        /// <summary>
        /// 復元処理欄の表示切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRestore_Click(object sender, EventArgs e)
        {
            // This is an exact match on 496. The form does not scale its layout (AutoScaleMode None),
            // so the height set in Load and the controls' places stay as designed.
            if (this.Height == 496)
            {
                // Any height other than 496 counts as expanded, so the next click collapses back
                // to 496.
                this.Height = 591;
                this.buttonRestore.Image = KouekiZaimu6.Properties.Resources.Next;
            }
            else
            {
                this.Height = 496;
                this.buttonRestore.Image = KouekiZaimu6.Properties.Resources.Back;
            }
        }

        /// <summary>
        /// 行削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void delete_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected row or when the user declines.
            if (bindingSource1.Current != null)
            {
                if (MessageDialog.ShowQuestion("選択した履歴を削除します。\r\n宜しいですか？"))
                {
                    // RemoveCurrent marks the bound DataRow deleted; SaveData then picks it up
                    // through its Deleted-state selects.
                    this.bindingSource1.RemoveCurrent();
                    if (this.SaveData())
                    {
                        MessageDialog.ShowInformation("処理終了。");
                        // Rechecks the row count, e.g. deleting the last row leaves 0 and disables
                        // overwrite.
                        this.btnBackUpOverwrite.Enabled = (0 < this.gcMultiRowPayUnit.RowCount);
                        return;
                    }
                    // Reached only when SaveData returned false, after its failure message was
                    // shown.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 履歴コンテキストメニュー
        /// </summary>
        private void setContextMenuStrip()
        {
            // A new menu is built on each Load; removing before adding leaves exactly one
            // delete_Click subscription on the item.
            ContextMenuStrip ctxmenu = new ContextMenuStrip();
            ctxmenu.Items.AddRange(new ToolStripItem[] { new ToolStripMenuItem("選択行削除", Properties.Resources.Delete) });
            gcMultiRowPayUnit.ContextMenuStrip = ctxmenu;
            gcMultiRowPayUnit.ContextMenuStrip.Items[0].Click -= new EventHandler(delete_Click);
            gcMultiRowPayUnit.ContextMenuStrip.Items[0].Click += new EventHandler(delete_Click);
        }





        #region << method >>

        /// <summary>
        /// 削除内容の保存
        /// </summary>
        private bool SaveData()
        {
            // Validate and both EndEdit calls push pending edits into the DataTables before the
            // Deleted rows are selected.
            this.Validate();
            this.bindingSource1.EndEdit();
            fKTemplateFilesDetailsTemplateFilesBindingSource.EndEdit();


            try
            {
                // Both adapters share one opened connection, so both updates run in this scope;
                // without Complete the work rolls back when the scope is disposed.
                using (TransactionScope scope = new TransactionScope())
                {
                    templateFilesDetailsTableAdapter.Connection.Open();
                    templateFilesTableAdapter.Connection = templateFilesDetailsTableAdapter.Connection;


                    DsTemplateFiles.TemplateFilesDetailsRow[] tfdr;
                    DsTemplateFiles.TemplateFilesRow[] tfr;
                    //테이블　와 업데이트
                    tfdr = (DsTemplateFiles.TemplateFilesDetailsRow[])dsTemplateFiles.TemplateFilesDetails.Select("", "", DataViewRowState.Deleted);
                    // Child detail rows are written before their parent rows, so each child delete
                    // reaches the database before the parent it references.
                    if (tfdr.Length > 0)
                    {
                        this.templateFilesDetailsTableAdapter.Update(tfdr);
                    }
                    // Only rows in the Deleted state are sent, so the 9-hour shifts from loadData,
                    // which leave rows modified, are never written back.
                    tfr = (DsTemplateFiles.TemplateFilesRow[])dsTemplateFiles.TemplateFiles.Select("", "", DataViewRowState.Deleted);
                    if (tfr.Length > 0)
                    {
                        this.templateFilesTableAdapter.Update(tfr);
                    }


                    // ここまで来たらコミット
                    scope.Complete();
                }
                // The connection is closed on both paths; on failure the exception text is shown
                // and false is returned.
                templateFilesDetailsTableAdapter.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                templateFilesDetailsTableAdapter.Connection.Close();

                MessageDialog.ShowExclamation("更新に失敗しました。\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// ログインユーザーコンボボックス
        /// </summary>
        private void loadComboBox()
        {
            // The template is edited and then assigned back so the grid applies the combo
            // settings.
            var template = this.gcMultiRowPayUnit.Template;

            // ログインユーザー
            var dtLoginUser = new Data.DsWELSAVO_SYS_CFG.LoginUserDataTable();
            using (var ta = new Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter())
            {
                // The user table fills the combo: UserID is stored, UserName is shown, and each
                // row's UserID field is bound to it.
                ta.Fill(dtLoginUser);
            }
            var cmbCellLoginUser = template.Row.Cells["cmbCellLoginUser"] as ComboBoxCell;
            cmbCellLoginUser.DataSource = dtLoginUser;              // 明細行のコンボ
            cmbCellLoginUser.ValueMember = "UserID";
            cmbCellLoginUser.DisplayMember = "UserName";
            cmbCellLoginUser.DataField = "UserID";                  // MDデータバインド
            this.gcMultiRowPayUnit.Template = template;
        }

        /// <summary>
        /// データロード
        /// </summary>
        private void loadData()
        {
            this.bindingSource1.Sort = "";
            // Sorting is cleared during the reload and time shift and reapplied at the end; Clear
            // empties both tables before they are refilled.
            dsTemplateFiles.Clear();
            this.templateFilesTableAdapter.Fill(this.dsTemplateFiles.TemplateFiles);
            this.templateFilesDetailsTableAdapter.Fill(this.dsTemplateFiles.TemplateFilesDetails);

            // 日時を日本時間に補正
            foreach (DsTemplateFiles.TemplateFilesRow row in this.dsTemplateFiles.TemplateFiles)
            {
                // Null dates are skipped; others gain 9 hours, e.g. a stored 03:00 shows as 12:00.
                if (!row.Isins_dateNull())
                    row.ins_date = row.ins_date.AddHours(9);
                if (!row.Isupd_dateNull())
                    row.upd_date = row.upd_date.AddHours(9);
            }
            // Overwrite is enabled only when at least one history row is shown.
            this.btnBackUpOverwrite.Enabled = (0 < this.gcMultiRowPayUnit.RowCount);

            // Applied after the shift, so the shown times set the order, newest first.
            this.bindingSource1.Sort = "upd_date desc";         // 更新日降順
        }

        #endregion

        #region << private >>

        /// <summary>
        /// Set only by the two-argument constructor.
        /// </summary>
        private int _loginUserId;
        private Env _env;

        #endregion

        /// <summary>
        /// Choices for the env argument of the two-argument constructor, which stores it in _env.
        /// </summary>
        public enum Env
        {
            local,
            azure,
        }
    }
}
