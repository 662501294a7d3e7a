/*
 * Collects files plus one shared set of attributes (year, category, document kind, payee, invoice
 * number, dates, amounts, note) and writes one JournalFile row per file. Files picked in the open
 * dialog are read fully into memory and kept in _arrSlipFiles. fillDataSource rebuilds the grid
 * from that list by index and refreshes the buttons and size labels, so each change to the list
 * must be followed by it. On OK, Check applies the name and size limits, then Save adds the rows
 * and sends only the added ones inside a transaction. Closing raises ExitResult with IsOk, which
 * turns true only after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    public partial class FormBulkUpload : Form
    {
        /// <summary>
        /// Names of the row-template cells that fillDataSource writes with SetValue; they must
        /// match the cell names in the template assigned to gcMultiRow.
        /// </summary>
        private const string MULTIROW_CELL_FILENAME = "labelCellFileName";
        private const string MULTIROW_CELL_FILESIZE = "labelCellFileSize";

        /// <summary>
        /// Files waiting to be saved, in grid order: row i of gcMultiRow shows element i, which is
        /// what lets FileDelete remove by the current row index.
        /// </summary>
        private List<SlipFile> _arrSlipFiles = new List<SlipFile>();
        /// <summary>
        /// Exposed through slipFile; FileUpLoad copies each read file's data and size into it, so
        /// after a multi-file pick it holds the last file read.
        /// </summary>
        private SlipFile _slipFile;
        /// <summary>
        /// Payee cache filled once in InitializeForm for the configured year; ucPayee_ValueChanged
        /// reads invoice numbers from it instead of querying again.
        /// </summary>
        private Data.DsTorihikisaki.M取引先DataTable m取引先DataTable = new Data.DsTorihikisaki.M取引先DataTable();

        public SlipFile slipFile
        {
            get { return _slipFile; }
            set { _slipFile = value; }
        }
        /// <summary>
        /// Reported to ExitResult on close; false until btnOK_Click sees Save succeed.
        /// </summary>
        public bool IsOk { get; set; }

        public FormBulkUpload()
        {
            InitializeComponent();

            // Starts false so that closing by Cancel or the window box reports no save.
            IsOk = false;
        }
        #region Eventハンドラ

        private void FormBulkUpload_Load(object sender, EventArgs e)
        {
            // All setup waits for Load rather than the constructor, so the payee cache and labels
            // are built only when the form is shown.
            this.InitializeForm();
        }
        #endregion

        #region Privateメソッド

        private void InitializeForm()
        {

            //フォームアイコンを設定
            this.Icon = Properties.Resources.ZAIMU;
            //取引先DataTableに年度を指定して、レコードを取得
            using (var adp = new Data.DsTorihikisakiTableAdapters.M取引先TableAdapter())
            {
                    // Must run before any payee is picked, since ucPayee_ValueChanged looks up
                    // invoice numbers only in this table.
                    adp.FillByYear(m取引先DataTable, Configuration.Year);
            }
            //取引日、受領日に現在の年月日を表示
            gcDateTimeTorihikiYMD.Value = DateTime.Now;
            // Both dates default to today; Save copies them only when not null, so a cleared date
            // leaves its column unset.
            gcDateTimeJyuryoYMD.Value = DateTime.Now;
            this.CreateMSG();
            // The list is empty at start, so OK and delete stay off until fillDataSource sees at
            // least one file.
            btnOK.Enabled = false;
            btnFileDelete.Enabled = false;
            // Fills both size labels at once: the pending total reads as the empty case and the
            // uploaded total comes from GetFileSumByte.
            this.SetFileSizeList();
            this.SetFileSizeTotal();

        }

        /// <summary>
        /// Builds the help caption and text shown by the three info icons; each block reuses
        /// caption and text and hands them to one icon before the next block overwrites them.
        /// </summary>
        private void CreateMSG()
        {
            string caption = "";
            string text = "";

            //区分
            caption = "区分";
            text = "\r\n";
            text += "◎スキャナ保存\r\n";
            text += "紙で受領・作成した書類をスキャナ、スマートフォン、デジカメで\r\n";
            text += "読み取り画像データで保存\r\n";
            text += "\r\n";
            text += "◎電子取引\r\n";
            text += "電子取引の授受を電磁的方式により行う取引\r\n";
            text += "例）（1）EDI取引\r\n";
            text += "　　（2）インターネット等による取引\r\n";
            text += "　　　　（ECサイトからダウンロードした電子請求書や電子領収書等）\r\n";
            text += "　　（3）電子メールによる取引情報を授受する取引\r\n";
            text += "　　　　（添付ファイルによる場合も含む）\r\n";
            text += "　　（4）インターネット上にサイトを設け、当該サイトを通じて取引情報を\r\n";
            text += "　　　　 授受する取引\r\n";
            text += "\r\n";
            text += "◎その他\r\n";
            text += "スキャナ保存にも電子取引にも該当しない書類";

            ucpictureBoxKubun.BTICaption = caption;
            ucpictureBoxKubun.BTIText = text;

            //書類区分
            caption = "書類区分";
            text = "\r\n";
            text += "◎重要書類\r\n";
            text += "　・契約書\r\n";
            text += "　・領収書\r\n";
            text += "　・請求書\r\n";
            text += "　・納品書\r\n";
            text += "　・送り状など\r\n";
            text += "\r\n";
            text += "◎一般書類\r\n";
            text += "　・見積書\r\n";
            text += "　・注文書\r\n";
            text += "　・検収書\r\n";
            text += "　・契約の申込書など\r\n";
            text += "\r\n";
            text += "◎その他\r\n";
            text += "　・検索条件として設定\r\n";

            ucpictureBoxDocumentKind.BTICaption = caption;
            ucpictureBoxDocumentKind.BTIText = text;

            caption = "設定の説明";
            text = "\r\n";
            text += "「スキャナ保存」の保存要件のチェックに対応している\r\n";
            text += "ファイルの拡張子は下記の種類になります。\r\n";
            text += "\r\n";
            text += "【対応ファイルの拡張子】\r\n";
            text += "　　BMP(*.bmp)\r\n";
            text += "　　PNG(*.png)\r\n";
            text += "　　JPG(*.jpg, *.jpeg)\r\n";
            text += "　　TIFF(*.tif, *.tiff)\r\n";
            text += "\r\n";
            text += "ファイル名として使用できない文字があります。\r\n";
            text += "制限されている文字は下記になります。\r\n";
            text += "\r\n";
            text += "【ファイル名に使用できない文字】\r\n";
            // This character list is the one Check passes to ChkBanString; if either changes, the
            // other must change with it or the help will not match the check.
            text += "　　￥/:*? \"<>|%&+'";

            ucpictureBoxFileName.BTICaption = caption;
            ucpictureBoxFileName.BTIText = text;
        }
        /// <summary>
        /// Rebuilds the whole grid from _arrSlipFiles: rows are cleared, RowCount set to the list
        /// length, then each row filled by its index.
        /// </summary>
        private void fillDataSource()
        {
            this.gcMultiRow.Rows.Clear();

            this.gcMultiRow.RowCount = _arrSlipFiles.Count();
            int indx = 0;
            try
            {
                foreach (var file in _arrSlipFiles)
                {
                    gcMultiRow.SetValue(indx, MULTIROW_CELL_FILENAME, file.FileName);
                    // Picks the largest unit whose converted value is above 1, checking giga, then
                    // mega, then kilo; a file that passes none is shown as a raw byte count.
                    if (Common.FncZ.ByteChenge(file.FileSize, Common.ByteChengeType.Type3_Giga) > 1)
                    {
                        gcMultiRow.SetValue(indx, MULTIROW_CELL_FILESIZE, string.Format("{0}GByte", Common.FncZ.ByteChenge(file.FileSize, Common.ByteChengeType.Type3_Giga).ToString("F")));
                    }
                    else if (Common.FncZ.ByteChenge(file.FileSize, Common.ByteChengeType.Type2_Mega) > 1)
                    {
                        gcMultiRow.SetValue(indx, MULTIROW_CELL_FILESIZE, string.Format("{0}MByte", Common.FncZ.ByteChenge(file.FileSize, Common.ByteChengeType.Type2_Mega).ToString("F")));
                    }
                    else if (Common.FncZ.ByteChenge(file.FileSize, Common.ByteChengeType.Type1_Kiro) > 1)
                    {
                        gcMultiRow.SetValue(indx, MULTIROW_CELL_FILESIZE, string.Format("{0}KByte", Common.FncZ.ByteChenge(file.FileSize, Common.ByteChengeType.Type1_Kiro).ToString("F")));
                    }
                    else
                    {
                        gcMultiRow.SetValue(indx, MULTIROW_CELL_FILESIZE, string.Format("{0}Byte", file.FileSize.ToString("F")));
                    }
                    indx++;
                }
                // indx ends equal to the list count, so OK and delete are enabled exactly when at
                // least one file is listed.
                if (indx == 0)
                {
                    btnOK.Enabled = false;
                    btnFileDelete.Enabled = false;
                }
                else
                {
                    btnOK.Enabled = true;
                    btnFileDelete.Enabled = true;
                }
                // The labels are refreshed on every rebuild, so adding or deleting a file updates
                // both totals.
                SetFileSizeList();
                SetFileSizeTotal();
            }
            catch (Exception ex)
            {
                // Any failure while filling rows is shown as an error and the grid may be left
                // partly filled.
                Common.MessageDialog.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Recomputes the total from the five amount boxes; a value whose text does not parse
        /// counts as 0, so 1000 and 2500 with the rest unparsable give 3500.
        /// </summary>
        private void SumMny()
        {
            decimal mny1; decimal.TryParse(gcNumMny1.Value.ToString(), out mny1);
            decimal mny2; decimal.TryParse(gcNumMny2.Value.ToString(), out mny2);
            decimal mny3; decimal.TryParse(gcNumMny3.Value.ToString(), out mny3);
            decimal mny4; decimal.TryParse(gcNumMny4.Value.ToString(), out mny4);
            decimal mny5; decimal.TryParse(gcNumMny5.Value.ToString(), out mny5);

            // The total box is disabled in the designer, so this sum is its only source.
            gcNumMnyTotal.Value = (mny1 + mny2 + mny3 + mny4 + mny5);
        }

        /// <summary>
        /// ファイルをアップロードする
        /// </summary>
        private void FileUpLoad()
        {
            try
            {
                //ファイルを選択する
                openFileDialog.InitialDirectory = Properties.Settings.Default.BulkUploadInitialDirectory;
                // Any file type may be picked; the name and size limits are applied later, in
                // Check.
                openFileDialog.Filter = "すべてのファイル(*.*)|*.*";

                // Holds the folder of the first file read; empty means nothing was read and the
                // setting is left as it was.
                string strIniDir = "";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (string filename in  openFileDialog.FileNames)
                    {
                        long fileSize;
                        byte[] bData;
                        string f;
                        // Each file is read whole into a byte array sized from the stream length,
                        // and that array is later stored as the row's FileData.
                        using (System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read))
                        {
                            fileSize = fs.Length;
                            bData = new byte[fs.Length];
                            fs.Read(bData, 0, System.Convert.ToInt32(fs.Length));
                            f = System.IO.Path.GetFileName(filename);
                            if (strIniDir == "")
                            {
                                strIniDir = System.IO.Path.GetDirectoryName(filename);
                            }
                            fs.Close();
                        }

                        _slipFile.FileData = bData;
                        _slipFile.FileSize = fileSize;

                        SlipFile slipFile = new SlipFile() { FileName = f, FileSize = fileSize, FileData = bData };
                        _arrSlipFiles.Add(slipFile);

                        // Called once per file, so the grid is rebuilt after every file instead of
                        // once after the loop.
                        fillDataSource();
                    }
                    if (strIniDir != "")
                    {
                        // Saves the folder so the next open dialog starts there; Save persists the
                        // user setting past this session.
                        Properties.Settings.Default.BulkUploadInitialDirectory = strIniDir;
                        Properties.Settings.Default.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure stops the loop; files already added before it stay in the list.
                Common.MessageDialog.ShowExclamation("アップロードに失敗しました。\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// 選択中のファイルを一覧から削除する
        /// </summary>
        private void FileDelete()
        {
            try
            {
                // Relies on the grid row index equalling the list index, which fillDataSource
                // keeps; the rebuild after removal renumbers the remaining rows.
                _arrSlipFiles.RemoveAt(gcMultiRow.CurrentRow.Index);
                fillDataSource();
            }
            catch (Exception ex)
            {
                // An exception, for example with no current row, is caught here and shown with the
                // same message used for upload failures.
                Common.MessageDialog.ShowExclamation("アップロードに失敗しました。\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure, showing a message and moving
        /// focus; true means Save may write.
        /// </summary>
        private bool Check()
        {
            if(_arrSlipFiles.Count == 0)
            {
                Common.MessageDialog.ShowExclamation("ファイルを選択してください。");
                gcMultiRow.Focus();
                return false;
            }

            // PayeeID 0 means no payee is chosen and passes; a chosen payee whose LName is "ERR"
            // is rejected.
            if (ucPayee.PayeeID != 0 && ucPayee.LName == "ERR")
            {
                Common.MessageDialog.ShowExclamation("取引先を確認してください。");
                ucPayee.Focus();
                return false;
            }

            long lFileSizeTotal = 0;
            foreach (var file in _arrSlipFiles)
            {
                if (!Common.FncZ.ChkBanString(file.FileName, @"￥/:*?""<>|%&+'"))
                {
                    Common.MessageDialog.ShowExclamation("指定したファイルに禁止文字が使用されています！\r\n" + @"￥/:*?""<>|%&+'");
                    gcMultiRow.Focus();
                    return false;
                }
                // Each file must convert to at most 2 in the mega unit; a larger one fails the
                // whole batch, not just that file.
                if (Common.FncZ.ByteChenge(file.FileSize, Common.ByteChengeType.Type2_Mega) > 2)
                {
                    Common.MessageDialog.ShowExclamation("指定したファイルの中に2MByteより大きなファイルが存在します。");
                    gcMultiRow.Focus();
                    return false;
                }
                // Sizes are summed in bytes here and converted only for the comparisons below.
                lFileSizeTotal = lFileSizeTotal + file.FileSize;
            }
            // The batch total may not exceed 100 in the mega unit, the limit shown in
            // labelFileSize.
            if(Common.FncZ.ByteChenge(lFileSizeTotal, Common.ByteChengeType.Type2_Mega) > 100)
            {
                Common.MessageDialog.ShowExclamation("1度に保存できるファイルサイズの合計は100Mbyteです。");
                gcMultiRow.Focus();
                return false;
            }

            // The stored total from GetFileSumByte plus this batch is compared in the giga unit
            // against the corporation's FileSize limit, the same figure shown in
            // labelFileTotalSize.
            float lFileSumMbyte = Common.FncZ.GetFileSumByte();
            // Refreshes the uploaded-total label while checking, so the user sees the current
            // stored total next to any limit message.
            this.SetFileSizeTotal();

            float mFileSum = Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type3_Giga);
            float mFileSizeTotal = Common.FncZ.ByteChenge(lFileSizeTotal, Common.ByteChengeType.Type3_Giga);


            if (mFileSum + mFileSizeTotal > Configuration.RowMHoujin.FileSize)
            {
                Common.MessageDialog.ShowExclamation("トータルファイルサイズが" + Configuration.RowMHoujin.FileSize + "GByte以上です。");
                gcMultiRow.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Shows the pending-batch total with the same unit choice as the grid rows, against the
        /// fixed 100 MByte batch limit that Check enforces.
        /// </summary>
        private void SetFileSizeList()
        {
            // The sum is in bytes despite the variable's name; an empty list gives 0.
            float lFileSumMbyte = _arrSlipFiles.Sum(x => x.FileSize);

            //保存要件をクリアするためのデータサイズ設定
            if (Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type3_Giga) > 1)
            {
                this.labelFileSize.Text = string.Format("選択ファイル容量: {0}GByte/100MByte", Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type3_Giga).ToString("F"));

            }
            else if (Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type2_Mega) > 1)
            {
                this.labelFileSize.Text = string.Format("選択ファイル容量: {0}MByte/100MByte", Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type2_Mega).ToString("F"));

            }
            else if (Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type1_Kiro) > 1)
            {
                this.labelFileSize.Text = string.Format("選択ファイル容量: {0}KByte/100MByte", Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type1_Kiro).ToString("F"));

            }
            else
            {
                this.labelFileSize.Text = string.Format("選択ファイル容量: {0}Byte/100MByte", lFileSumMbyte.ToString("F"));

            }
        }


        /// <summary>
        /// Shows the already-stored total from GetFileSumByte, using the same unit steps, against
        /// the corporation's FileSize limit in GByte.
        /// </summary>
        private void SetFileSizeTotal()
        {
            float lFileSumMbyte = Common.FncZ.GetFileSumByte();

            //保存要件をクリアするためのデータサイズ設定
            if (Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type3_Giga) > 1)
            {
                this.labelFileTotalSize.Text = string.Format("アップロード済みファイル総容量: {0}GByte/{1}GByte", Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type3_Giga).ToString("F") , Configuration.RowMHoujin.FileSize);

            }
            else if (Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type2_Mega) > 1)
            {
                this.labelFileTotalSize.Text = string.Format("アップロード済みファイル総容量: {0}MByte/{1}GByte", Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type2_Mega).ToString("F") , Configuration.RowMHoujin.FileSize);

            }
            else if (Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type1_Kiro) > 1)
            {
                this.labelFileTotalSize.Text = string.Format("アップロード済みファイル総容量: {0}KByte/{1}GByte", Common.FncZ.ByteChenge(lFileSumMbyte,Common.ByteChengeType.Type1_Kiro).ToString("F") , Configuration.RowMHoujin.FileSize);

            }
            else
            {
                this.labelFileTotalSize.Text = string.Format("アップロード済みファイル総容量: {0}Byte/{1}GByte", lFileSumMbyte.ToString("F") , Configuration.RowMHoujin.FileSize);

            }
        }

        #endregion

        #region コントロールイベント
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Validate first so that a value still being edited in the focused control is
            // committed before Save reads it.
            this.Validate();

            if (Common.MessageDialog.ShowQuestion("表示中のデータを登録します。よろしいですか？"))
            {
                // The form closes only when Save returns true; on a failed check or write it stays
                // open with the list intact.
                if (Save())
                {
                    Common.MessageDialog.ShowInformation("データを保存しました。");
                    // Set before Close because FormClosing hands this value to ExitResult.
                    IsOk = true;
                    this.Close();
                }
            }
        }
        #region 更新処理
        /// <summary>
        /// Adds one JournalFile row per pending file, all sharing the form's attribute values, and
        /// writes them inside one TransactionScope.
        /// </summary>
        private bool Save()
        {
            //入力チェック
            bool ret = Check();
            // Check runs before any database work, so a rejected batch never touches the
            // connection.
            if (!ret) return false;

            try
            {
                using (var scope = new System.Transactions.TransactionScope())
                {
                    //JournalFileのデータをすべて削除する
                    dsSlip.JournalFile.Clear();
                    // Clearing the table first means the rows added below are the only rows the
                    // Added-state select can return.
                    foreach (SlipFile file in _arrSlipFiles)
                    {

                            //JournalFileのレコードを新規追加する
                            Data.DsSlip.JournalFileRow row = dsSlip.JournalFile.NewJournalFileRow();

                            // Year, Kubun and documentKind come from the combos' SelectedValue
                            // passed through Nz.Replace with 0, then narrowed to Int16.
                            row.Year = WELSAVO.DB.Nz.Replace(comboYear.SelectedValue,0).ToInt16();
                            row.FileName = file.FileName;
                            row.FileSize = file.FileSize;
                            row.FileData = file.FileData;
                            row.Kubun = WELSAVO.DB.Nz.Replace(comboKubun.SelectedValue,0).ToInt16();
                            row.documentKind = WELSAVO.DB.Nz.Replace(comboDocumentKind.SelectedValue,0).ToInt16();
                            row.PayeeID = ucPayee.PayeeID;
                            row.PayeeName = ucPayee.LName;
                            row.InvoiceNo = gcTextBoxInvoiceNo.Text;
                            // Each date and amount is copied only when its control has a value;
                            // otherwise the column is left as the new row set it.
                            if (gcDateTimeTorihikiYMD.Value != null)  row.TorihikiYMD =WELSAVO.DB.Nz.Replace( gcDateTimeTorihikiYMD.Value,DateTime.MinValue).ToDateTime();
                            if (gcDateTimeJyuryoYMD.Value != null) row.JyuryoYMD = WELSAVO.DB.Nz.Replace(gcDateTimeJyuryoYMD.Value, DateTime.MinValue).ToDateTime();
                            row.MnyinputSW = checkBoxMnyinputSW.Checked;
                            if (gcNumMny1.Value != null) row.Mny1 = WELSAVO.DB.Nz.Replace(gcNumMny1.Value, 0).ToDecimal();
                            if (gcNumMny2.Value != null) row.Mny2 = WELSAVO.DB.Nz.Replace(gcNumMny2.Value, 0).ToDecimal();
                            if (gcNumMny3.Value != null) row.Mny3 = WELSAVO.DB.Nz.Replace(gcNumMny3.Value, 0).ToDecimal();
                            if (gcNumMny4.Value != null) row.Mny4 = WELSAVO.DB.Nz.Replace(gcNumMny4.Value, 0).ToDecimal();
                            if (gcNumMny5.Value != null) row.Mny5 = WELSAVO.DB.Nz.Replace(gcNumMny5.Value, 0).ToDecimal();
                            row.Biko = gcTextBoxBiko.Text;
                            // Every row is stamped with the logged-in user.
                            row.UserID = (int)Configuration.LoginUserID;


                            dsSlip.JournalFile.AddJournalFileRow(row);

                    }

                    //追加した分だけ処理
                    journalFileTableAdapter.Connection.Open();
                    // Only rows in the Added state are passed to Update, so each pending file is
                    // inserted once.
                    System.Data.DataRow[] al_rows = dsSlip.JournalFile.Select("", "", System.Data.DataViewRowState.Added);
                    if (al_rows.Length > 0)
                    {
                        journalFileTableAdapter.Update(al_rows);
                    }


                    // Complete marks the transaction to commit when the scope is disposed; if an
                    // exception skips this line, disposal rolls the inserts back.
                    scope.Complete();
                }
                journalFileTableAdapter.Connection.Close();
                return true;
            }
            catch (Exception Ex)
            {
                // The connection is closed on both paths, and the error is shown instead of
                // rethrown so the caller just sees false.
                journalFileTableAdapter.Connection.Close();
                //更新に失敗しました
                Common.MessageDialog.ShowExclamation("更新に失敗しました。\r\n" + Ex.Message);
                return false;
            }
        }
        #endregion
        private void buttonClose_Click(object sender, EventArgs e)
        {
            //画面を閉じる
            this.Close();
        }

        /// <summary> 
        /// イベントハンドラ:フォーム閉じる前イベント
        /// </summary>
        private void FormBulkUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Null when nobody subscribed; otherwise the subscriber learns whether this form saved
            // before it closed.
            if (this.ExitResult != null)
            {
                this.ExitResult(this.IsOk);
            }
        }

        #region 下記はフォーカス移動制御の為 
        /// <summary>
        /// While the list is open the empty KeyDown handler is detached, and closing the list
        /// reattaches it.
        /// </summary>
        private void comboKubun_DropDown(object sender, EventArgs e)
        {
            // -= with a handler that is not attached does nothing, so repeated drop-downs are
            // harmless.
            this.comboKubun.KeyDown -= comboKubun_KeyDown;
        }

        private void comboKubun_KeyDown(object sender, KeyEventArgs e)
        {
        }


        private void comboKubun_DropDownClosed(object sender, EventArgs e)
        {
            // Reattached when the list closes; each close adds one subscription, so an extra close
            // without a matching open would add it twice.
            this.comboKubun.KeyDown += comboKubun_KeyDown;
        }

        /// <summary>
        /// Same detach-on-open and reattach-on-close pattern as the category combo.
        /// </summary>
        private void comboDocumentKind_DropDown(object sender, EventArgs e)
        {
            this.comboDocumentKind.KeyDown -= comboDocumentKind_KeyDown;
        }

        private void comboDocumentKind_KeyDown(object sender, KeyEventArgs e)
        {
        }


        private void comboDocumentKind_DropDownClosed(object sender, EventArgs e)
        {
            this.comboDocumentKind.KeyDown += comboDocumentKind_KeyDown;
        }
        #endregion

        /// <summary>
        /// Payee 0 unlocks the invoice number for manual entry and clears it; any other payee locks
        /// the box and fills it from the cached payee table.
        /// </summary>
        private void ucPayee_ValueChanged(object sender, Event.SelectedIdEventArgs e)
        {
            if (ucPayee.PayeeID == 0)
            {
                gcTextBoxInvoiceNo.Enabled = true;
                gcTextBoxInvoiceNo.Text = "";
            }
            else
            {
                gcTextBoxInvoiceNo.Enabled = false;
                var id = ucPayee.PayeeID;
                // The number is taken only when a row with this ID has a non-null InvoiceNo;
                // otherwise the box is emptied, so a payee without one clears any earlier number.
                if (m取引先DataTable.Where(x => x.ID == id && !x.IsInvoiceNoNull()).Any())
                {
                    gcTextBoxInvoiceNo.Text = m取引先DataTable.Where(x => x.ID == id).First().InvoiceNo;
                }
                else
                {
                    gcTextBoxInvoiceNo.Text = "";
                }
            }
        }

        /// <summary>
        /// Unchecked means one amount only: boxes 2 to 5 are disabled and nulled, which fires their
        /// ValueChanged so the total becomes box 1 alone.
        /// </summary>
        private void checkBoxMnyinputSW_CheckedChanged(object sender, EventArgs e)
        {
            gcNumMny2.Enabled = checkBoxMnyinputSW.Checked;
            gcNumMny3.Enabled = checkBoxMnyinputSW.Checked;
            gcNumMny4.Enabled = checkBoxMnyinputSW.Checked;
            gcNumMny5.Enabled = checkBoxMnyinputSW.Checked;

            if (!checkBoxMnyinputSW.Checked)
            {
                gcNumMny2.Value = null;
                gcNumMny3.Value = null;
                gcNumMny4.Value = null;
                gcNumMny5.Value = null;
            }
        }

        /// <summary>
        /// Shared by all five amount boxes, so any edit recomputes the total.
        /// </summary>
        private void gcNumMny_ValueChanged(object sender, EventArgs e)
        {
            this.SumMny();
        }

        /// <summary>
        /// Opens the file picker and appends the chosen files to the pending list.
        /// </summary>
        private void btnFileOpen_Click(object sender, EventArgs e)
        {
            this.FileUpLoad();
        }

        /// <summary>
        /// Removes the file in the grid's current row from the pending list.
        /// </summary>
        private void btnFileDelete_Click(object sender, EventArgs e)
        {
            this.FileDelete();
        }
        #endregion

        #region イベント定義
        /// <summary> 
        /// イベントハンドラ：終了後
        /// </summary>
        [System.ComponentModel.Category("プロパティ変更")]
        [System.ComponentModel.Description("SelectedValue プロパティの値が Control で変更されたとき発生するイベントです。")]
        public event Action<bool> ExitResult;
        #endregion
    }
}
