/*
 * Lists uploaded journal files that match the search conditions and lets the user open, check and
 * delete them. FKeyClicked dispatches on function-key captions. A search calls Fill, which loads
 * dsSlip.JournalFileAllList through the table adapter using the condition control's values;
 * fillDataSource then copies each row into the grid cells named by the CELL_ constants.
 * Double-clicking a cell writes the stored bytes to a local file and opens it. The delete button
 * builds an IN list of file IDs from checked rows and runs one SQL batch, and the zoom level and
 * default segment are restored from Settings in InitializeForm and saved back on closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.DB;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    public partial class FormJournalFileAllList : FormSlipHistoryBase
    {
        /// <summary>
        /// Builds only the designer controls; combo sources, the context menu and saved settings
        /// are set up in InitializeForm.
        /// </summary>
        public FormJournalFileAllList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Creates a new FunctionKeyJournalFileAllList on each read. FKeyClicked compares captions
        /// as exact strings, so spacing and full- or half-width characters must match what this key
        /// set reports.
        /// </summary>
        protected override IFkey myFkey
        {
            get
            {
                return new FunctionKeyJournalFileAllList();
            }
        }

        /// <summary>
        /// An unmatched caption falls through the switch and does nothing.
        /// </summary>
        protected override void FKeyClicked(string stKeyCaption)
        {
            switch (stKeyCaption)
            {
                case "検  索":
                    this.Fill();
                    // Index 1 is tabPageList, the results page, because it is the second page
                    // added to tabControl1.
                    this.tabControl1.SelectedIndex = 1;
                    break;

                case "検索条件ｸﾘｱ":

                    // Clear resets the condition control and DefSet then restores the saved
                    // default segment, so a cleared search still filters by that segment ID.
                    this.ucJournalFileAllList.Clear();
                    this.DefSet();
                    break;

                case "一括ｱｯﾌﾟﾛｰﾄﾞ":

                    // The upload dialog is disposed once ShowDialog returns. A true ExitResult
                    // re-runs Fill and switches to the results tab; false leaves the current list
                    // unchanged.
                    using (var frm = new FormBulkUpload())
                    {
                        //アップロードＦｏｒｍでＯＫを返したら再検索
                        Action<bool> resultOfBulkUpload = reault =>
                        {
                            if (reault)
                            {

                                //再検索
                                this.Fill();
                                this.tabControl1.SelectedIndex = 1;
                            }
                        };

                        //イベントハンドラの登録
                        frm.ExitResult += new Action<bool>(resultOfBulkUpload);

                        // Shown modally with this form as owner.
                        frm.ShowDialog(this);
                    }
                    break;

                case "伝票表示":

                    // An empty journal ID cell becomes 0, which OnSelected ignores, so no slip
                    // form opens for such a row.
                    int id = Nz.Replace(this.gcMultiRow.CurrentRow.Cells[CELL_JOURNALID].Value, 0).ToInt32();
                    this.OnSelected(id);
                    break;

                case "終　了":
                    // Closing raises FormClosing, which saves the zoom and segment settings.
                    this.Close();
                    break;
            }
        }

        #region フィールド


        /// <summary>
        /// Cell names in the grid template, used with SetValue and the row indexer; each must match
        /// a cell name defined in tplJournalFileAllList.
        /// </summary>
        protected const string CELL_FILEID = "labelCellID";

        protected const string CELL_FILENAME = "labelCellFileName";

        public const string CELL_FILESIZE = "labelCellFileSize";

        public const string CELL_SELECTED = "checkBoxCellSelected";

        protected const string CELL_UPLOAD_DATE = "labelCellupload_date";

        public const string CELL_UPLOAD_USERID = "labelCellupload_LoginUserID";

        public const string CELL_UPLOAD_USERNAME = "labelCellupload_UserName";

        public const string CELL_SAVECHECK = "imageCellSavecheckSW";

        public const string CELL_SLIPDATE = "labelCellSlipDate";

        protected const string CELL_SLIPID = "labelCellSlipID";

        public const string CELL_FILENO = "labelCellFileNo";

        protected const string CELL_EDITNO = "labelCellEditNo";

        /// <summary>
        /// Holds the same cell name as CELL_SAVECHECK, so both constants address the same image
        /// cell.
        /// </summary>
        protected const string CELL_SAVECHECKSW = "imageCellSavecheckSW";

        public const string CELL_KUBUN = "comboBoxCellKubun";

        protected const string CELL_DOCUMENTKIND = "comboBoxCelldocumentKind";

        public const string CELL_PAYEEINPID = "labelCellPayeeInpID";

        protected const string CELL_PAYEENAME = "labelCellPayeeName";

        public const string CELL_INVOICENO = "labelCellInvoiceNo";

        public const string CELL_TORIHIKI_YMD = "labelCellTorihikiYMD";

        public const string CELL_JYURYO_YMD = "labelCellJyuryoYMD";

        public const string CELL_SEG = "comboBoxCellSeg";

        /// <summary>
        /// Read by the slip-display key and by SetFunctionKeyEnabled; a value of 0 or an empty cell
        /// means there is no slip to open.
        /// </summary>
        protected const string CELL_JOURNALID = "labelCellJournalID";
        #endregion




        /// <summary>
        /// 検索条件をもとにデータテーブルにデータを設定します。
        /// </summary>
        private void Fill()
        {
            // Clearing the whole dataset drops rows from the previous search; the designer also
            // sets ClearBeforeFill on the adapter.
            dsSlip.Clear();
            int TermID = 0;
            // TermID stays 0 unless a settlement bound is 0 or above. The designer starts KessanS
            // and KessanE at -1, so by default no term lookup runs.
            if (ucJournalFileAllList.KessanS >= 0 || ucJournalFileAllList.KessanE >= 0)
            {
                using (var tblM集計期間 = new DsCalc.M集計期間DataTable())
                using (var adpM集計期間 = new Data.DsCalcTableAdapters.M集計期間TableAdapter())
                {
                    adpM集計期間.FillByYear(tblM集計期間, Configuration.Year);
                    if (tblM集計期間.Where(x => x.TermType == (int)TermType.Kessan1).Any())
                    {
                        // Takes the ID of the first Kessan1 term for the configured year; if there
                        // is none, TermID is passed as 0.
                        TermID = tblM集計期間.Where(x => x.TermType == (int)TermType.Kessan1).First().ID;
                    }
                }
            }
            // Every condition value is passed straight through; how null or negative values narrow
            // the result is decided by the adapter query.
            this.journalFileAllListTableAdapter.Fill(dsSlip.JournalFileAllList
                                                      , Configuration.Year
                                                      , ucJournalFileAllList.FacilitiesID
                                                      , ucJournalFileAllList.SlipDateS
                                                      , ucJournalFileAllList.SlipDateE
                                                      , ucJournalFileAllList.KessanS
                                                      , ucJournalFileAllList.KessanE
                                                      , TermID
                                                      , ucJournalFileAllList.SlipNoS
                                                      , ucJournalFileAllList.SlipNoE
                                                      , ucJournalFileAllList.SavecheckSW
                                                      , ucJournalFileAllList.EditNolatest
                                                      , ucJournalFileAllList.Kubun
                                                      , ucJournalFileAllList.DocumentKind
                                                      , ucJournalFileAllList.PayeeID
                                                      , ucJournalFileAllList.PayeeName
                                                      , ucJournalFileAllList.TorihikiYMD1
                                                      , ucJournalFileAllList.TorihikiYMD2
                                                      , ucJournalFileAllList.JyuryoYMD1
                                                      , ucJournalFileAllList.JyuryoYMD2
                                                      , ucJournalFileAllList.Mny1
                                                      , ucJournalFileAllList.Mny2
                                                      , ucJournalFileAllList.Biko
                                                      , ucJournalFileAllList.FileUsedSW);


            if (dsSlip.JournalFileAllList.Rows.Count == 0)
            {
                // fillDataSource does not run on this branch, so the grid rows are cleared here
                // before the zero count and the warning are shown.
                this.gcMultiRow.Rows.Clear();
                labelTotal.Text = "ファイル件数：0件";

                MessageDialog.ShowExclamation("検索条件に合致するデータは存在しません。");

            }
            else
            {
                // For example, 12 loaded rows show "ファイル件数：12件".
                labelTotal.Text = string.Format("ファイル件数：{0}件", dsSlip.JournalFileAllList.Rows.Count);
                this.fillDataSource();
            }

            // Both calls run on either branch, so the function key and the five buttons follow the
            // new grid contents.
            this.SetFunctionKeyEnabled();
            this.btnEnabledSet();
        }

        /// <summary>
        /// データテーブル情報からマルチヘッダにデータソースを設定
        /// </summary>
        private void fillDataSource()
        {
            gcMultiRow.SuspendLayout();

            gcMultiRow.Rows.Clear();
            // RowCount is set to the table size first, and the loop then writes into those rows by
            // index.
            gcMultiRow.RowCount = dsSlip.JournalFileAllList.Rows.Count;

            var rowIndex = 0;
            try
            {
                // Rows are written in ascending FileID order, not the DataTable's order, so a grid
                // row index does not match a table row index; FileOpen looks rows up by FileID for
                // this reason.
                foreach (var filerow in dsSlip.JournalFileAllList.OrderBy(x => x.FileID))
                {
                    this.gcMultiRow.SetValue(rowIndex, CELL_FILEID, filerow.FileID);
                    this.gcMultiRow.SetValue(rowIndex, CELL_UPLOAD_USERID, filerow.upload_LoginUserID);

                    //選択チェック
                    this.gcMultiRow.SetValue(rowIndex, CELL_SELECTED, false);

                    this.gcMultiRow.SetValue(rowIndex, CELL_FILENAME, filerow.FileName);
                    // Picks the largest unit whose converted value is above 1. A value of exactly
                    // 1 falls to the next smaller unit: a size that is 0.8 in gigabytes but above
                    // 1 in megabytes is shown as MByte with the "F" fixed-point format.
                    if (FncZ.ByteChenge(filerow.FileSize, ByteChengeType.Type3_Giga) > 1F)
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_FILESIZE, string.Format("{0}GByte", FncZ.ByteChenge(filerow.FileSize, ByteChengeType.Type3_Giga).ToString("F")));
                    }
                    else if (FncZ.ByteChenge(filerow.FileSize, ByteChengeType.Type2_Mega) > 1F)
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_FILESIZE, string.Format("{0}MByte", FncZ.ByteChenge(filerow.FileSize, ByteChengeType.Type2_Mega).ToString("F")));
                    }
                    else if (FncZ.ByteChenge(filerow.FileSize, ByteChengeType.Type1_Kiro) > 1F)
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_FILESIZE, string.Format("{0}KByte", FncZ.ByteChenge(filerow.FileSize, ByteChengeType.Type1_Kiro).ToString("F")));
                    }
                    else
                    {
                        // Sizes not above 1 in kilobytes are shown as raw bytes, formatted with
                        // the same fixed-point "F" format.
                        this.gcMultiRow.SetValue(rowIndex, CELL_FILESIZE, string.Format("{0}Byte", filerow.FileSize.ToString("F")));
                    }
                    this.gcMultiRow.SetValue(rowIndex, CELL_UPLOAD_DATE, filerow.upload_dateDSP);
                    this.gcMultiRow.SetValue(rowIndex, CELL_UPLOAD_USERNAME, filerow.upload_LoginUserName);
                    // Each optional column is written only when it is not null, because typed
                    // DataRow property getters throw on DBNull; skipped cells keep the empty value
                    // the new row had.
                    if (!filerow.IsFacilitiesIDNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_SEG, filerow.FacilitiesID);
                    }

                    if (!filerow.IsYMDDspNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_SLIPDATE, filerow.YMDDsp);
                    }
                    if (!filerow.IsSlipIDNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_SLIPID, filerow.SlipID);
                    }
                    if (!filerow.IsFileNoNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_FILENO, filerow.FileNo);
                    }
                    if (!filerow.IsEditNoNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_EDITNO, filerow.EditNo);
                    }
                    if (!filerow.IsSavecheckSWNull())
                    {
                        // 0 clears the image, 1 shows the OK icon, and any other value shows the
                        // delete icon.
                        switch (filerow.SavecheckSW)
                        {
                            case (short)SavecheckSWType.Type0_Non:
                                this.gcMultiRow.SetValue(rowIndex, CELL_SAVECHECKSW, null);
                                break;
                            case (short)SavecheckSWType.Type1_OK:
                                this.gcMultiRow.SetValue(rowIndex, CELL_SAVECHECKSW, WELSAVO.KouekiZaimu6.Properties.Resources.button_ok_16);
                                break;
                            default:
                                this.gcMultiRow.SetValue(rowIndex, CELL_SAVECHECKSW, WELSAVO.KouekiZaimu6.Properties.Resources.Delete_16);
                                break;
                        }
                    }
                    if (!filerow.IsKubunNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_KUBUN, filerow.Kubun);
                    }
                    if (!filerow.IsdocumentKindNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_DOCUMENTKIND, filerow.documentKind);
                    }
                    if (!filerow.IsPayeeInpIDNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_PAYEEINPID, filerow.PayeeInpID);
                    }
                    if (!filerow.IsPayeeNameNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_PAYEENAME, filerow.PayeeName);
                    }
                    // The "T" prefix is added only for a non-empty invoice number, so an empty
                    // string leaves the cell blank.
                    if (!filerow.IsInvoiceNoNull() && filerow.InvoiceNo != "")
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_INVOICENO, "T" + filerow.InvoiceNo);
                    }
                    if (!filerow.IsTorihikiYMDDspNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_TORIHIKI_YMD, filerow.TorihikiYMDDsp);
                    }
                    if (!filerow.IsJyuryoYMDDSPNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_JYURYO_YMD, filerow.JyuryoYMDDSP);
                    }
                    if (!filerow.IsidNull())
                    {
                        this.gcMultiRow.SetValue(rowIndex, CELL_JOURNALID, filerow.id);
                    }
                    rowIndex++;

                }
                // ResumeLayout runs in the finally block, so layout resumes even if a row throws.
            }
            catch (Exception ex)
            {
                // An exception stops the loop at the failing row and its message is shown; rows
                // written before it keep their values.
                MessageDialog.ShowError(ex.Message);
            }
            finally
            {
                gcMultiRow.ResumeLayout();
            }
        }

        /// <summary>
        /// 各ボタン処理設定
        /// </summary>
        private void btnEnabledSet()
        {
            // All five buttons are enabled together only when the grid has at least one row.
            var existsRows = this.gcMultiRow.Rows.Any();
            this.btnSelectAll.Enabled = existsRows;
            this.btnSelect.Enabled = existsRows;
            this.btnUnSelectAll.Enabled = existsRows;
            this.btnUnSelect.Enabled = existsRows;
            this.btnDelete.Enabled = existsRows;
        }

        /// <summary>
        /// 設定ファイル情報から各項目に設定
        /// </summary>
        private void DefSet()
        {
            //設定からデフォルトのセグメント
            this.ucJournalFileAllList.FacilitiesID = Settings.Default.JournalFileAllList_DefaultSubSegID;

        }

        /// <summary>
        /// Order matters: the combo sources are loaded into the template before any rows exist, and
        /// the grid is emptied and the count label reset before the year combo is filled.
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            //基底クラスのフォームのファンクションキーを設定
            this.AlterMode(MoveModeType.Init);

            //コンボボックス設定 セグ
            this.loadComboBox();

            //マルチヘッダにコンテキストメニューの追加
            var context = new ContextMenuStrip();
            // The four commands sit at indexes 0, 1, 3 and 4, with the separator at 2, so the
            // hook-ups below skip index 2. Inserting or reordering items shifts these indexes.
            context.Items.AddRange(new ToolStripItem[]{
                                    new ToolStripMenuItem("選択行をチェック", WELSAVO.KouekiZaimu6.Properties.Resources.ok),
                                    new ToolStripMenuItem("選択行のチェック解除", WELSAVO.KouekiZaimu6.Properties.Resources.Delete),
                                    new ToolStripSeparator(),
                                    new ToolStripMenuItem("すべての行をチェック", WELSAVO.KouekiZaimu6.Properties.Resources.ok),
                                    new ToolStripMenuItem("すべてのチェック解除", WELSAVO.KouekiZaimu6.Properties.Resources.Delete)
            });
            gcMultiRow.ContextMenuStrip = context;
            // Removing each handler before adding it keeps at most one subscription per menu item.
            context.Items[0].Click -= new EventHandler(this.selecteRows_Select);
            context.Items[0].Click += new EventHandler(this.selecteRows_Select);
            context.Items[1].Click -= new EventHandler(this.selecteRows_UnCheck);
            context.Items[1].Click += new EventHandler(this.selecteRows_UnCheck);
            context.Items[3].Click -= new EventHandler(this.selecteRows_AllSelect);
            context.Items[3].Click += new EventHandler(this.selecteRows_AllSelect);
            context.Items[4].Click -= new EventHandler(this.selecteRows_AllUnCheck);
            context.Items[4].Click += new EventHandler(this.selecteRows_AllUnCheck);

            //このフォームのみ個別処理
            this.ucJournalFileAllList.Initialize();

            //設定ファイルから情報取得
            this.trackBar.Value = Settings.Default.JournalFileAllList_Zoom;

            // Called while the grid is still empty, so the selection and delete buttons start
            // disabled.
            this.btnEnabledSet();

            //設定
            this.DefSet();

            gcMultiRow.Rows.Clear();
            labelTotal.Text = "ファイル件数：0件";

            //可変年度の年度コンボ
            this.comboYear1.Fill();
            try
            {
                // Any exception from selecting the configured year is shown as an error, and
                // initialization still completes.
                this.comboYear1.SelectedValue = Configuration.Year;
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError(ex.Message);
            }

        }

        /// <summary>
        /// コンボボックスにデータを設定
        /// </summary>
        private void loadComboBox()
        {
            // The template's cells are edited and then assigned back to the grid, so rows created
            // later use the new combo sources.
            var tpl = this.gcMultiRow.Template;
            //データベースの内容を元に、抽出条件欄のコンボボックスの選択肢を設定する。
            GcMultiRowMethods.GenerateComboBoxCellKubun(tpl.Row.Cells[CELL_KUBUN] as GrapeCity.Win.MultiRow.ComboBoxCell);
            // The Kubun and document-kind combos get their choices from database content via
            // GcMultiRowMethods.
            GcMultiRowMethods.GenerateComboBoxCelldocumentKind(tpl.Row.Cells[CELL_DOCUMENTKIND] as GrapeCity.Win.MultiRow.ComboBoxCell);

            var tblSub = new DsSeg.QMasSubSegDspDataTable();
            using (var adap = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter())
            {
                // The segment combo's values are ID and its display text is 略称, so a FacilitiesID
                // written to CELL_SEG is shown as its abbreviation.
                adap.Fill(tblSub);
                var cellSeg = tpl.Row.Cells[CELL_SEG] as GrapeCity.Win.MultiRow.ComboBoxCell;
                cellSeg.DataSource = tblSub;
                cellSeg.DataField = "FacilitiesID";
                cellSeg.DisplayMember = "略称";
                cellSeg.ValueMember = "ID";
            }

            this.gcMultiRow.Template = tpl;
        }

        private void FileOpen()
        {
            try
            {
                // With no rows the method returns at once; the finally block still resets the
                // cursor.
                if (gcMultiRow.RowCount == 0)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                // An empty file ID cell becomes 0. First throws if no table row has that ID, and
                // the catch block reports it as an open failure.
                var fileID = Nz.Replace(this.gcMultiRow.CurrentRow.Cells[CELL_FILEID].Value, 0).ToInt64();

                var filerow = this.dsSlip.JournalFileAllList.Where(x => x.FileID == fileID).First();

                // The target is StartupPath\FILE\ plus the stored file name, so opening another
                // file with the same name replaces the earlier copy.
                var tmp_FilePath = Application.StartupPath + @"\FILE\";
                var tmp_FileName = tmp_FilePath + filerow.FileName;

                if (this.FileSave(filerow, tmp_FileName))
                {
                    // Process.Start with a document path opens it in the application associated
                    // with its extension.
                    System.Diagnostics.Process.Start(tmp_FileName);
                }

                // The cursor is reset in the finally block, on success and on an exception.
            }
            catch (Exception ex)
            {
                MessageDialog.ShowExclamation("ファイルオープンに失敗しました。\r\n" + ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Returns true only after every byte of FileData has been written to fName.
        /// </summary>
        private bool FileSave(DsSlip.JournalFileAllListRow filerow, string fName)
        {
            var retValue = false;

            try
            {

                //ファイル存在の時は削除
                if (System.IO.File.Exists(fName) && !tmpFileDelete(fName))
                {
                    return retValue;
                }

                byte[] fileData = new byte[0];
                // If FileData is null the cast yields null, the next line throws, and the catch
                // block returns false.
                fileData = (byte[])filerow.FileData;

                int FileLength = 0;
                // GetUpperBound(0) + 1 equals the array length; an empty array gives 0 and writes
                // an empty file.
                FileLength = fileData.GetUpperBound(0) + 1;

                using (var wFileStream = new System.IO.FileStream(fName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write))
                {
                    wFileStream.Write(fileData, 0, FileLength);
                    wFileStream.Close();
                }

                retValue = true;

            }
            catch (Exception)
            {
                // Any exception becomes false with no message, so FileOpen then simply skips
                // opening the file.
                retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// TMPファイル削除
        /// </summary>
        /// <param name="Filepass">ファイルパス</param>
        private bool tmpFileDelete(string Filepass)
        {

            // Any deletion error is turned into false instead of an exception, which FileSave
            // checks.
            try
            {
                System.IO.File.Delete(Filepass);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void FormJournalFileAllList_FormClosing(object sender, FormClosingEventArgs e)
        {
            //現在値を保存
            Settings.Default.JournalFileAllList_Zoom = this.trackBar.Value;
            // These values are read back next time: the zoom in InitializeForm and the segment in
            // DefSet.
            Settings.Default.JournalFileAllList_DefaultSubSegID = this.ucJournalFileAllList.FacilitiesID;
            Settings.Default.Save();
        }

        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            var trackBar = (TrackBar)sender;

            // Each step is 10%. A value of 15 shows "150%" and sets a zoom of 1.5; the designer
            // maximum of 40 gives 400% and 4.0.
            this.labelZoomFactor.Text = (trackBar.Value * 10).ToString() + "%";
            // A value of 0 still shows "0%", but the zoom is set to 0.1, the smallest factor this
            // code uses.
            if (0 < trackBar.Value)
            {
                this.gcMultiRow.ZoomFactor = (float)(trackBar.Value * 0.1);
            }
            else
            {
                this.gcMultiRow.ZoomFactor = 0.1F;
            }
        }

        private void gcMultiRow_CellDoubleClick(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            this.FileOpen();
        }

        private void gcMultiRow_CurrentCellChanged(object sender, EventArgs e)
        {
            this.SetFunctionKeyEnabled();
        }

        private void SetFunctionKeyEnabled()
        {
            // The button at index 6 is enabled only when there is a current row whose journal ID
            // is non-zero.
            if (this.gcMultiRow.CurrentRow == null)
            {
                this.gcFunctionKey.FunctionKeyButtons[6].Enabled = false;
            }
            else
            {
                var JournalID = Nz.Replace(this.gcMultiRow.CurrentRow.Cells[CELL_JOURNALID].Value, 0).ToInt32();
                if (JournalID == 0)
                {
                    this.gcFunctionKey.FunctionKeyButtons[6].Enabled = false;
                }
                else
                {
                    this.gcFunctionKey.FunctionKeyButtons[6].Enabled = true;
                }
            }
        }
        private void OnSelected(int id)
        {
            // IDs of 0 or below are ignored, which covers empty journal cells mapped to 0.
            if (0 < id)
            {
                using (var frmSlipInpNormal = new FormSlipInpNormal2(id))
                {
                    // The handler is attached before ShowDialog so events raised while the slip
                    // form is open reach this form; the form is disposed afterwards.
                    frmSlipInpNormal.ProcessTerminated += new FormSlipInpBase.ProcessTerminatedEventHandler(form_ProcessTerminated);
                    frmSlipInpNormal.ShowDialog(this);
                }
            }
        }

        private void form_ProcessTerminated(object sender, FormSlipInpBase.SlipInpActionType e)
        {
            // The list is reloaded only after a save or a delete; any other ending action keeps
            // the current list.
            if (e == FormSlipInpBase.SlipInpActionType.save || e == FormSlipInpBase.SlipInpActionType.delete)
            {
                this.Fill();
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            this.checkAll();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.checkOnSelectedRows();
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            this.unCheckAll();
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            this.unCheckOnSelectedRows();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no rows the method returns without any message.
            if (this.gcMultiRow.RowCount == 0)
            {
                return;
            }
            var strFileIDs = string.Empty;

            //選択行の確認
            var SelectedRow = this.gcMultiRow.Rows.Where(x => (bool)x[CELL_SELECTED].Value).Count();

            // DelCount counts only the rows that will be deleted, while SelectedRow counts all
            // checked rows; the confirmation shows both numbers.
            var DelCount = 0;
            // A row is a candidate only when it is checked and its slip-date cell is empty.
            foreach (var row in this.gcMultiRow.Rows.Where(x => (bool)x[CELL_SELECTED].Value == true && Nz.Replace(x[CELL_SLIPDATE].Value, "").ToString() == ""))
            {
                short upload_id = Nz.Replace(row[CELL_UPLOAD_USERID].Value, 0).ToInt16();
                // The row is kept only if the current login user uploaded it or the authority
                // level is 99.
                if (upload_id == Configuration.LoginUserID || Configuration.AuthorityLevel == 99)
                {
                    // IDs accumulate with a trailing comma, for example "12,15,".
                    strFileIDs += Nz.Replace(row[CELL_FILEID].Value, 0).ToInt64().ToString() + ",";
                    DelCount++;
                }
            }
            //削除対象チェック
            if (strFileIDs.Length > 1)
            {
                //文字切って前後に括弧

                strFileIDs = strFileIDs.Substring(0, strFileIDs.Length - 1);
                // With the last comma removed, "12,15," becomes "12,15" and then "(12,15)" for the
                // SQL IN clause.
                strFileIDs = string.Format("({0})", strFileIDs);

                // Answering no leaves the data and the list unchanged.
                if (MessageDialog.ShowQuestion(string.Format("選択中のファイル{0}件中、削除対象の{1}件を削除します。よろしいですか？"
                           , SelectedRow
                           , DelCount)))
                {
                    // On success the mode is reset and the list is reloaded; when Save returns
                    // false, no message is shown and the list stays as it was.
                    if (this.Save(strFileIDs))
                    {
                        MessageDialog.ShowInformation(string.Format("{0}件のファイルをを削除しました。", DelCount));
                        //保存後の処理　再検索
                        this.AlterMode(MoveModeType.Init);
                        this.Fill();
                    }
                }

            }
            else
            {
                MessageDialog.ShowExclamation("削除対象になるデータは存在しません。");
            }

        }
        /// <summary>
        /// Returns the result of executeUpdateQuery for the whole statement list.
        /// </summary>
        private Boolean Save(string strFileIDs)
        {
            var sqlList = new System.Collections.Generic.List<string>();
            sqlList.AddRange(this.generateSaveSql(strFileIDs));

            return ManipulationOfDB.executeUpdateQuery(sqlList);
        }
        private System.Collections.Generic.List<string> generateSaveSql(string strFileIDs)
        {
            var cmdSql = new System.Collections.Generic.List<string> { };

            // With "(12,15)" this gives " DELETE FROM JournalFile WHERE FileID IN (12,15) ".
            cmdSql.Add(string.Format(" DELETE FROM JournalFile WHERE FileID IN {0} ", strFileIDs));

            // The log update runs after the delete in the same list: the delete trigger
            // (tr_JournalFileDelete) writes the FileDeleteLog rows, this update adds the user.
            cmdSql.Add(string.Format(" UPDATE FileDeleteLog SET LoginUserID = {0} WHERE FileID IN {1} "
                , Configuration.LoginUserID
                , strFileIDs));


            return cmdSql;
        }

        /// <summary>
        /// The four context-menu handlers call the same methods as the four buttons, so both routes
        /// behave alike.
        /// </summary>
        private void selecteRows_Select(object sender, System.EventArgs e)
        {
            this.checkOnSelectedRows();
        }
        private void selecteRows_UnCheck(object sender, System.EventArgs e)
        {
            this.unCheckOnSelectedRows();
        }

        private void selecteRows_AllSelect(object sender, System.EventArgs e)
        {
            this.checkAll();
        }

        private void selecteRows_AllUnCheck(object sender, System.EventArgs e)
        {
            this.unCheckAll();
        }
        /// <summary>
        /// 全行チェック
        /// </summary>
        private void checkAll()
        {
            // Sets the checkbox cell on every grid row, whatever its selection state.
            this.Cursor = Cursors.WaitCursor;

            foreach (var row in this.gcMultiRow.Rows)
            {
                try
                {
                    row[CELL_SELECTED].Value = true;
                }
                catch (Exception e)
                {
                    //選択中に例外が発生。
                    MessageDialog.ShowError("選択中に例外が発生しました。処理を中止します。\r\n" + e.Message);
                    // The first failing row stops the loop; rows before it stay checked.
                    return;
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 全行チェック解除
        /// </summary>
        private void unCheckAll()
        {
            // Clears the checkbox cell on every grid row.
            this.Cursor = Cursors.WaitCursor;

            foreach (var row in this.gcMultiRow.Rows)
            {
                try
                {
                    //選択解除にする
                    row[CELL_SELECTED].Value = false;
                }
                catch (Exception e)
                {
                    //選択解除中に例外が発生。
                    MessageDialog.ShowError("選択解除中に例外が発生しました。処理を中止します。\r\n" + e.Message);
                    return;
                }
            }

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// 選択行チェック
        /// </summary>
        private void checkOnSelectedRows()
        {
            // Only rows in SelectedRows are checked, not rows that have just a current cell.
            this.Cursor = Cursors.WaitCursor;

            //いずれかのセルが選択されている行を反復
            foreach (var row in this.gcMultiRow.SelectedRows)
            {
                System.Console.WriteLine("選択されている行: {0}", row.Index);
                try
                {
                    row[CELL_SELECTED].Value = true;
                }
                catch (Exception e)
                {
                    //選択中に例外が発生。
                    MessageDialog.ShowError("選択中に例外が発生しました。処理を中止します。\r\n" + e.Message);
                    // The first failing row stops the loop; rows handled before it stay checked.
                    return;
                }
            }




            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// 選択行のチェック解除
        /// </summary>
        private void unCheckOnSelectedRows()
        {
            // Clears the checkbox only on rows in SelectedRows.
            this.Cursor = Cursors.WaitCursor;

            //いずれかのセルが選択されている行を反復
            foreach (var row in this.gcMultiRow.SelectedRows)
            {
                System.Console.WriteLine("選択されている行: {0}", row.Index);

                try
                {
                    //選択解除にする
                    row[CELL_SELECTED].Value = false;
                }
                catch (Exception e)
                {
                    //選択解除中に例外が発生。
                    MessageDialog.ShowError("選択解除中に例外が発生しました。処理を中止します。\r\n" + e.Message);
                    // The first failing row stops the loop; rows handled before it stay unchecked.
                    return;
                }
            }

            this.Cursor = Cursors.Default;
        }
    }
}
