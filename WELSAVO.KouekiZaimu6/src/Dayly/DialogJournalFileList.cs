/*
 * Shows a journal's attached-file entries in a GrapeCity MultiRow grid and lets the user add,
 * replace, logically delete, open, download and view history for them, all against the in-memory
 * list arrSlipFiles that the caller assigns before showing the form. fillDataSource rebuilds every
 * grid row from the entries whose UsedSW is true, ordered by FileNo. Each handler that changes the
 * list calls it again, which also recomputes button enablement through EnabledSet. Row actions
 * find their entry by reading JournalID, FileNo, EditNo and BranchNo back from the current row's
 * cells. Nothing is written to a database here: OK copies the list into arrSlipFilesrtn, and
 * FormClosing reports IsOk to ExitResult subscribers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;
using System.ComponentModel;
using WELSAVO.KouekiZaimu6.Tpl;
using System.IO;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// 仕訳添付ファイル一覧を表示するためのクラスです。
    /// </summary>
    public partial class DialogJournalFileList : Form
    {
        #region <<< クラス変数 >>>
        /// <summary>
        /// Working list of attachment entries, including ones set to UsedSW false by delete. It
        /// must be assigned before Load, because fillDataSource reads it outside its try block and
        /// every row handler queries it.
        /// </summary>
        public List<SlipFile> arrSlipFiles;
        /// <summary>
        /// Result list for the caller. It stays empty unless OK is pressed, when btnOK_Click
        /// replaces it with a copy of arrSlipFiles.
        /// </summary>
        public List<SlipFile> arrSlipFilesrtn = new List<SlipFile>();
        #endregion
        #region <<< コンストラクタ>>>

        /// <summary>
        /// IsOk starts false, so closing by Cancel or the window frame reports false through
        /// ExitResult.
        /// </summary>
        public DialogJournalFileList()
        {
            InitializeComponent();
            //フォームロード時にすべて表示状態となるのを防ぐ
            IsOk = false;
        }

        #endregion
        /// <summary>
        /// Load fires on first show, after any fields the caller set between construction and
        /// ShowDialog, such as arrSlipFiles, so the grid can be filled here.
        /// </summary>
        private void DialogJournalFileList_Load(object sender, EventArgs e)
        {
            //画面の初期化
            InitializeForm();
        }

        private void InitializeForm()
        {
            Icon = Properties.Resources.ZAIMU;
            // The combo lists are loaded before fillDataSource, so the Kubun, documentKind and
            // Size values written into combo cells have item lists to match.
            loadComboBox();
            fillDataSource();
        }

        private void loadComboBox()
        {
            // The edits are made on the grid's template, because the combo cell definitions live
            // there rather than on individual rows.
            Template t = gcMultiRow.Template;

            GcMultiRowMethods.GenerateComboBoxCellKubun
                (t.Row.Cells[MULTIROW_CELL_KUBUN] as ComboBoxCell);
            GcMultiRowMethods.GenerateComboBoxCelldocumentKind
                (t.Row.Cells[MULTIROW_CELL_DOCUMENTKIND] as ComboBoxCell);
            GcMultiRowMethods.GenerateComboBoxCellSize
                (t.Row.Cells[MULTIROW_CELL_SIZE] as ComboBoxCell);

            // Assigning the template back makes the grid use the edited cell definitions for the
            // rows that fillDataSource creates.
            gcMultiRow.Template = t;
        }

        /// <summary>
        /// Cell names in the tplJournalFileList template. The first four (ID, FileNo, EditNo,
        /// BranchNo) are the key that every row action reads back to locate its entry in
        /// arrSlipFiles.
        /// </summary>
        private const string MULTIROW_CELL_ID = "labelCellID";
        private const string MULTIROW_CELL_FILENO = "labelCellFileNo";
        private const string MULTIROW_CELL_EDITNO = "labelCellEditNo";
        private const string MULTIROW_CELL_BRANCHNO = "labelCellBranchNo";
        private const string MULTIROW_CELL_EDITSTATENAME = "labelCellEditStateName";
        private const string MULTIROW_CELL_SAVECHECKSW = "imageCellSavecheckSW";
        private const string MULTIROW_CELL_KUBUN = "comboBoxCellKubun";
        private const string MULTIROW_CELL_DOCUMENTKIND = "comboBoxCelldocumentKind";
        private const string MULTIROW_CELL_FILENAME = "labelCellFileName";
        private const string MULTIROW_CELL_FILESIZE = "labelCellFileSize";
        private const string MULTIROW_CELL_UPLOADDATE = "labelCellupload_date";
        private const string MULTIROW_CELL_UPLOADUSERNAME = "labelCellupload_UserName";
        private const string MULTIROW_CELL_PAYEEINPID = "labelCellPayeeInpID";
        private const string MULTIROW_CELL_PAYEENAME = "labelCellPayeeName";
        private const string MULTIROW_CELL_INVOICENO = "labelCellInvoiceNo";
        private const string MULTIROW_CELL_TORIHIKIYMD = "labelCellTorihikiYMD";
        private const string MULTIROW_CELL_JYURYOYMD = "labelCellJyuryoYMD";
        private const string MULTIROW_CELL_MNY1 = "labelCellMny1";
        private const string MULTIROW_CELL_MNY2 = "labelCellMny2";
        private const string MULTIROW_CELL_MNY3 = "labelCellMny3";
        private const string MULTIROW_CELL_MNY4 = "labelCellMny4";
        private const string MULTIROW_CELL_MNY5 = "labelCellMny5";
        private const string MULTIROW_CELL_MNYTOTAL = "labelCellMnyTotal";
        private const string MULTIROW_CELL_BIKO = "labelCellBiko";
        private const string MULTIROW_CELL_HORIZONTALRESOLUTION = "labelCellHorizontalResolution";
        private const string MULTIROW_CELL_VERTICALRESOLUTION = "labelCellVerticalResolution";
        private const string MULTIROW_CELL_PIXEL = "labelCellpixel";
        private const string MULTIROW_CELL_PIXELWIDTH = "labelCellpixelWidth";
        private const string MULTIROW_CELL_PIXELHEIGHT = "labelCellpixelHeight";
        private const string MULTIROW_CELL_KAITYO = "labelCellKaityo";
        private const string MULTIROW_CELL_SIZE = "comboBoxCellSize";
        private const string MULTIROW_CELL_SIZEWIDE = "labelCellSizeWide";
        private const string MULTIROW_CELL_SIZEHEIGHT = "labelCellSizeHeight";

        /// <summary>
        /// Rebuilds the grid from scratch. Rows are cleared, the count is set to the number of
        /// entries with UsedSW true, and each such entry fills one row in FileNo order, so row i
        /// holds the i-th entry of that ordering. Cells for zero numbers and DateTime.MinValue
        /// dates are left unset and show blank.
        /// </summary>
        private void fillDataSource()
        {
            //MultiRowのクリア
            gcMultiRow.Rows.Clear();
            // Sizing the grid first lets SetValue address rows by index. The loop uses the same
            // filter, so the row count and the number of entries written match.
            gcMultiRow.RowCount = arrSlipFiles.Where(x => x.UsedSW == true).Count();

            int rowIndex = 0;

            try
            {
                //データソースをMultiRowにセット
                foreach (var value in arrSlipFiles.Where(x => x.UsedSW == true).OrderBy(x => x.FileNo))
                {
                    //ID
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_ID, value.JournalID);
                    
                    //ファイルNO
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_FILENO, value.FileNo);

                    //編集NO
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_EDITNO, value.EditNo);

                    //枝番NO
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_BRANCHNO, value.BranchNo);

                    //処理情報
                    string editStateName = "";
                    if (value.UsedSW == true)
                    {
                        // EditNo 1 with BranchNo 1 is the pair btnNew_Click gives a new entry, so
                        // it is labelled as new. Any other pair is shown as an update.
                        if (value.EditNo == 1 && value.BranchNo == 1)
                        {
                            editStateName = "新規";
                        }
                        else
                        {
                            editStateName = "更新";
                        }
                    }
                    else
                    {
                        editStateName = "削除";
                    }
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_EDITSTATENAME, editStateName);

                    //セーブチェック
                    if (value.SavecheckSW == (short)SavecheckSWType.Type0_Non)
                    {
                        // SavecheckSW picks the icon: Type0_Non leaves the image cell empty,
                        // Type1_OK shows the OK icon, and any other value shows the delete icon.
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_SAVECHECKSW, null);
                    }
                    else if (value.SavecheckSW == (short)SavecheckSWType.Type1_OK)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_SAVECHECKSW, KouekiZaimu6.Properties.Resources.button_ok_16);
                    }
                    else
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_SAVECHECKSW, KouekiZaimu6.Properties.Resources.Delete_16);
                    }

                    //区分
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_KUBUN, value.Kubun);

                    //文書資料
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_DOCUMENTKIND, value.documentKind);

                    //ファイル名 FileName
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_FILENAME, value.FileName);
                    
                    //ファイルサイズ関連
                    //ファイルサイズ FileSize
                    if (FncZ.ByteChenge(value.FileSize, ByteChengeType.Type3_Giga) > 1)
                    {
                        // The largest unit whose converted value exceeds 1 is chosen and formatted
                        // with F. For example, if the mega conversion gives 2.5 and the giga one
                        // does not exceed 1, the cell shows 2.50MByte. A value of exactly 1 in a
                        // unit falls through to the next smaller unit.
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_FILESIZE,
                            string.Format("{0}GByte", FncZ.ByteChenge(value.FileSize, ByteChengeType.Type3_Giga).ToString("F")));
                    }
                    else if (FncZ.ByteChenge(value.FileSize, ByteChengeType.Type2_Mega) > 1)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_FILESIZE,
                            string.Format("{0}MByte", FncZ.ByteChenge(value.FileSize, ByteChengeType.Type2_Mega).ToString("F")));
                    }
                    else if (FncZ.ByteChenge(value.FileSize, ByteChengeType.Type1_Kiro) > 1)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_FILESIZE,
                            string.Format("{0}KByte", FncZ.ByteChenge(value.FileSize, ByteChengeType.Type1_Kiro).ToString("F")));
                    }
                    else
                    {
                        // Sizes that pass no threshold are shown in bytes, still with the F
                        // format, so 500 becomes 500.00Byte.
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_FILESIZE,
                            string.Format("{0}Byte", value.FileSize.ToString("F")));
                    }

                    //アップロード日 upload_date
                    if (value.upload_date != DateTime.MinValue)
                    {
                        // upload_dateDSP supplies the displayed text. upload_date only decides
                        // whether anything is shown.
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_UPLOADDATE, value.upload_dateDSP);
                    }

                    //アップロードユーザー名 upload_LoginUserName
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_UPLOADUSERNAME, value.upload_LoginUserName);

                    //取引先入力者ID PayeeInpID
                    if (value.PayeeInpID != 0)
                    {
                        // A PayeeInpID of 0 counts as no value and leaves the cell blank, as with
                        // the amounts and image values below.
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_PAYEEINPID, value.PayeeInpID);
                    }

                    //取引先名 PayeeName
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_PAYEENAME, value.PayeeName);

                    //インボイスNO InvoiceNo
                    if (value.InvoiceNo != "")
                    {
                        // The stored invoice number is shown with a T prefix. An empty string
                        // leaves the cell blank.
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_INVOICENO, "T" + value.InvoiceNo);
                    }

                    //取引日 TorihikiYMD
                    if (value.TorihikiYMD != DateTime.MinValue)
                    {
                        // Both transaction and receipt dates are converted for display by
                        // FncZ.ConvertToDateTimeFormatEraAlphabet.
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_TORIHIKIYMD, FncZ.ConvertToDateTimeFormatEraAlphabet(value.TorihikiYMD));
                    }

                    //受領日 JyuryoYMD
                    if (value.JyuryoYMD != DateTime.MinValue)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_JYURYOYMD, FncZ.ConvertToDateTimeFormatEraAlphabet(value.JyuryoYMD));
                    }

                    //取引金額
                    //取引金額 Mny1
                    if (value.Mny1 != 0)
                    {
                        // N0 shows whole numbers with group separators, for example 1234567 as
                        // 1,234,567 under a culture that groups with commas.
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_MNY1, value.Mny1.ToString("N0"));
                    }

                    //消費税 Mny2
                    if (value.Mny2 != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_MNY2, value.Mny2.ToString("N0"));
                    }

                    //控除対象外消費税 Mny3
                    if (value.Mny3 != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_MNY3, value.Mny3.ToString("N0"));
                    }

                    //値引 Mny4
                    if (value.Mny4 != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_MNY4, value.Mny4.ToString("N0"));
                    }

                    //運賃手数料 Mny5
                    if (value.Mny5 != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_MNY5, value.Mny5.ToString("N0"));
                    }

                    //合計 MnyTotal
                    if (value.MnyTotal != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_MNYTOTAL, value.MnyTotal.ToString("N0"));
                    }

                    //備考 biko
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_BIKO, value.Biko);

                    //画像情報
                    //水平解像度 HorizontalResolution
                    if (value.HorizontalResolution != 0)
                    {
                        // Image and paper values are written as raw numbers, without unit text.
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_HORIZONTALRESOLUTION, value.HorizontalResolution);
                    }

                    //垂直解像度 VerticalResolution
                    if (value.VerticalResolution != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_VERTICALRESOLUTION, value.VerticalResolution);
                    }

                    //ドット数 pixel
                    if (value.pixel != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_PIXEL, value.pixel);
                    }

                    //ドット数（横） pixelWidth
                    if (value.pixelWidth != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_PIXELWIDTH, value.pixelWidth);
                    }

                    //ドット数（縦数） pixelHeight
                    if (value.pixelHeight != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_PIXELHEIGHT, value.pixelHeight);
                    }

                    //解像度 Kaityo
                    if (value.Kaityo != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_KAITYO, value.Kaityo);
                    }

                    //用紙サイズ Size
                    gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_SIZE, value.Size);

                    //用紙幅（横数） SizeWide
                    if (value.SizeWide != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_SIZEWIDE, value.SizeWide);
                    }

                    //用紙高さ（縦数） SizeHeight
                    if (value.SizeHeight != 0)
                    {
                        gcMultiRow.SetValue(rowIndex, MULTIROW_CELL_SIZEHEIGHT, value.SizeHeight);
                    }
                    rowIndex++;

                }
                // Button enablement depends on the row count just built, so it is recomputed on
                // every refresh, including after add, replace and delete.
                EnabledSet();
            }
            catch (Exception e)
            {
                // A failure while filling is shown as an error. Rows filled so far stay in place,
                // and EnabledSet is not reached.
                MessageDialog.ShowError(e.Message);
            }
        }

        #region <<< イベント >>>

        //新規アップロード
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Validate commits any pending edit in the focused control before the list is read.
            this.Validate();

            short intNo = 0;
            if (arrSlipFiles.Count != 0)
            {
                // The new FileNo is one past the largest FileNo in the list, deleted entries
                // included. With FileNos 1, 2 and 4 the new entry gets 5, and an empty list gives
                // 1.
                intNo = arrSlipFiles.Max(x => x.FileNo);
            }

            // A new entry starts with JournalID 0, EditNo and BranchNo 1, and UsedSW true. The
            // dialog's finished entry comes back in slipFilertn.
            var value = new SlipFile
            {
                year = Configuration.Year,
                JournalID = 0,
                FileNo = (intNo + 1).Replace(0).ToInt16(),
                EditNo = 1,
                BranchNo = 1,
                UsedSW = true,
                UsedSWDSP = 1,
                EditNoCountUpSW = false,
                BranchNoCountUpSW = false
            };

            using (var addDialog = new Dayly.DialogJournalFile())
            {
                // On true, the returned entry is appended and the grid rebuilt. On false, the list
                // is untouched.
                System.Action<bool> eventExitResult = (reault) =>
                {
                    if (reault == true)
                    {
                        arrSlipFiles.Add(addDialog.slipFilertn);
                        fillDataSource();
                    }
                };
                addDialog.slipFile = value;
                // The handler is subscribed before ShowDialog, so a result raised while the modal
                // dialog is open is caught.
                addDialog.ExitResult += eventExitResult.Invoke;
                addDialog.ShowDialog(this);
            }
        }

        //変更
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.Validate();

            if (gcMultiRow.RowCount == 0)
            {
                //データが存在しない場合は、処理終了
                return;
            }

            //ID
            var journalID = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_ID].Value.Replace(0).ToInt32();

            //ファイルNO
            var fileNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_FILENO].Value.Replace(0).ToInt16();

            //編集NO
            var editNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_EDITNO].Value.Replace(0).ToInt16();

            //枝番NO
            var branchNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_BRANCHNO].Value.Replace(0).ToInt32();

            //選択中の行のデータ取得
            var selectValue = arrSlipFiles
                .Where(x => x.JournalID == journalID && x.FileNo == fileNo && x.EditNo == editNo && x.BranchNo == branchNo).First();

            //ファイルサイズの合計取得
            var filesizeTotal = arrSlipFiles.Where(x => x.JournalID == journalID).Sum(x => x.FileSize);

            // The selected row's four key cells identify its entry, and First throws if none
            // matches. filesizeTotal sums FileSize over every entry sharing that JournalID,
            // including those marked deleted.
            using (var editDialog = new Dayly.DialogJournalFile())
            {
                System.Action<bool> eventExitResult = (reault) =>
                {
                    // On success, every entry with the same JournalID and FileNo is removed,
                    // whatever its EditNo and BranchNo, and the returned entry is added in their
                    // place. For example, FileNo 2 with EditNo 1 and FileNo 2 with EditNo 2 are
                    // both replaced by the single returned entry.
                    if (reault == true)
                    {
                        //差し替えデータ検索、削除
                        arrSlipFiles.RemoveAll(x => x.JournalID == editDialog.slipFilertn.JournalID && x.FileNo == editDialog.slipFilertn.FileNo);

                        //データ追加
                        arrSlipFiles.Add(editDialog.slipFilertn);
                        fillDataSource();
                    }
                };
                // The dialog receives the JournalID's total size converted with the giga type, not
                // the raw sum.
                editDialog.fileSizejournalID = FncZ.ByteChenge(filesizeTotal, ByteChengeType.Type3_Giga);
                editDialog.slipFile = selectValue;
                editDialog.ExitResult += eventExitResult.Invoke;
                editDialog.ShowDialog(this);
            }
        }

        //開く
        private void btnOpen_Click(object sender, EventArgs e)
        {
            FileOpen();
        }

        //ダウンロード
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            FileDownLoad();
        }

        //削除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gcMultiRow.RowCount == 0)
            {
                //データが存在しない場合は、処理終了
                return;
            }

            // Deletion is logical. The entry stays in arrSlipFiles with UsedSW false and UsedSWDSP
            // 0, so it is carried into arrSlipFilesrtn on OK but dropped from the grid by
            // fillDataSource's filter.
            if(MessageDialog.ShowQuestion("選択中のファイルを削除します。よろしいですか？"))
            {                
                //ID
                var journalID = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_ID].Value.Replace(0).ToInt32();

                //ファイルNO
                var fileNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_FILENO].Value.Replace(0).ToInt16();

                //編集NO
                var editNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_EDITNO].Value.Replace(0).ToInt16();

                //枝番NO
                var branchNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_BRANCHNO].Value.Replace(0).ToInt32();

                //選択中の行のデータ取得
                var selectValue = arrSlipFiles
                    .Where(x => x.JournalID == journalID && x.FileNo == fileNo && x.EditNo == editNo && x.BranchNo == branchNo).First();

                //使用SWをfalseに設定
                selectValue.UsedSW = false;
                // The entry is then removed by its key and added again, which moves it to the end
                // of the list. Display order is unaffected because rows are sorted by FileNo.
                selectValue.UsedSWDSP = 0;

                //更新前のデータを削除
                arrSlipFiles.RemoveAll(x => x.JournalID == journalID && x.FileNo == fileNo && x.EditNo == editNo && x.BranchNo == branchNo);

                //更新後のデータを登録
                arrSlipFiles.Add(selectValue);
                fillDataSource();
            }
        }

        //更新履歴
        private void btnEditList_Click(object sender, EventArgs e)
        {
            if (gcMultiRow.RowCount == 0)
            {
                //データが存在しない場合は、処理終了
                return;
            }

            //ID
            var jounalID = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_ID].Value.Replace(0).ToInt32();

            //ファイルNO
            var fileNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_FILENO].Value.Replace(0).ToInt16();

            // Only JournalID and FileNo are passed to the history dialog. The row's EditNo and
            // BranchNo are not used.
            using (var listDialg = new DialogJournalFileHistoryList(jounalID, fileNo))
            {                
                listDialg.ShowDialog(this);
            }
        }

        //OKボタン
        private void btnOK_Click(object sender, EventArgs e)
        {
            // IsOk must be set before Close, because FormClosing reads it and reports it to
            // ExitResult.
            IsOk = true;
            // arrSlipFilesrtn becomes a new list object, so adding or removing entries in
            // arrSlipFiles afterwards does not change its membership.
            arrSlipFilesrtn = new List<SlipFile>(arrSlipFiles);
            Close();
        }

        //キャンセルボタン
        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            // IsOk is left unchanged here, so a dialog that was never confirmed reports false.
            Close();
        }

        //ダブルクリックでファイルを開く
        private void gcMultiRow_CellDoubleClick(object sender, CellEventArgs e)
        {
            FileOpen();
        }

        /// <summary>
        /// Every close path, whether OK, Cancel or the window frame, passes through here, so
        /// subscribers receive IsOk whenever the form closes.
        /// </summary>
        private void DialogJournalFileList_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ExitResult != null)
            {
                ExitResult(IsOk);
            }
        }

        //フォーム初期表示時のボタン使用可能時設定
        private void EnabledSet()
        {
            // Only the row count matters. With none, only new upload is allowed. At exactly 30,
            // every action except new upload is allowed. Any other count enables all buttons: 29
            // rows leave btnNew enabled, and a 30th add disables it.
            if (gcMultiRow.Rows.Count == 0)
            {
                //アップロード件数ゼロ
                btnNew.Enabled = true;
                btnEdit.Enabled = false;
                btnOpen.Enabled = false;
                btnDownLoad.Enabled = false;
                btnDelete.Enabled = false;
                btnEditList.Enabled = false;
            }
            else if (gcMultiRow.Rows.Count == 30)
            {
                //最大アップロード件数に達している
                btnNew.Enabled = false;
                btnEdit.Enabled = true;
                btnOpen.Enabled = true;
                btnDownLoad.Enabled = true;
                btnDelete.Enabled = true;
                btnEditList.Enabled = true;
            }
            else
            {
                //アップロード件数 1～29
                btnNew.Enabled = true;
                btnEdit.Enabled = true;
                btnOpen.Enabled = true;
                btnDownLoad.Enabled = true;
                btnDelete.Enabled = true;
                btnEditList.Enabled = true;
            }
        }
        
        //ファイルダウンロード
        private void FileDownLoad()
        {
            try
            {
                // Unlike FileOpen, an empty grid gets an informational message here.
                if (gcMultiRow.RowCount == 0)
                {
                    MessageDialog.ShowInformation("ファイルは存在しません。");
                    return;
                }
                //ID
                var journalID = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_ID].Value.Replace(0).ToInt32();

                //ファイルNO
                var fileNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_FILENO].Value.Replace(0).ToInt16();

                //編集NO
                var editNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_EDITNO].Value.Replace(0).ToInt16();

                //枝番NO
                var branchNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_BRANCHNO].Value.Replace(0).ToInt32();

                // The entry is captured here and used later by the callback when the dialog
                // confirms.
                var value = arrSlipFiles.Where(x => x.JournalID == journalID && x.FileNo == fileNo && x.EditNo == editNo && x.BranchNo == branchNo).First();

                using (var dialog = new Dayly.DialogJournalFileDownLoad())
                {
                    System.Action<bool> eventExitResult = (reault) =>
                    {
                        // A false result writes nothing.
                        if (reault == false)
                        {
                            return;
                        }
                        byte[] bytesArray = new byte[0];
                        bytesArray = value.FileData;
                        int intCount = 0;
                        // GetUpperBound(0) + 1 is the array length. A 1024-byte array has upper
                        // bound 1023, so 1024 bytes are written.
                        intCount = bytesArray.GetUpperBound(0) + 1;
                        // FileMode.Create replaces any existing file at the chosen path,
                        // truncating it first.
                        using (FileStream Stream = new FileStream(dialog.FullPath, FileMode.Create, FileAccess.Write))
                        {
                            Stream.Write(bytesArray, 0, intCount);
                            Stream.Close();
                        }
                    };
                    dialog.ExitResult += eventExitResult.Invoke;
                    // FileName supplies the entry's stored name to the dialog. The target path is
                    // read back from dialog.FullPath in the callback.
                    dialog.FileName = value.FileName;
                    dialog.ShowDialog(this);
                }
                return;
            }
            catch (Exception e)
            {
                MessageDialog.ShowExclamation("ダウンロードに失敗しました。\r\n" + e.Message);
            }
        }

        //ファイルオープン
        private void FileOpen()
        {
            try
            {
                if (gcMultiRow.RowCount == 0)
                {
                    return;
                }

                // After this point the cursor is reset to Default on each exit: the rejected-path
                // branch, the normal end and the catch.
                this.Cursor = Cursors.WaitCursor;

                //ID
                var journalID = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_ID].Value.Replace(0).ToInt32();

                //ファイルNO
                var fileNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_FILENO].Value.Replace(0).ToInt16();

                //編集NO
                var editNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_EDITNO].Value.Replace(0).ToInt16();

                //枝番NO
                var branchNo = ((Section)gcMultiRow.CurrentRow).Cells[MULTIROW_CELL_BRANCHNO].Value.Replace(0).ToInt32();

                var value = arrSlipFiles.Where(x => x.JournalID == journalID && x.FileNo == fileNo && x.EditNo == editNo && x.BranchNo == branchNo).First();

                // Files are staged in a FILE folder under the program's startup folder before
                // being started.
                string strFileDir = Path.Combine(Application.StartupPath, "FILE");
                // Path.GetFileName keeps only the last segment of the stored name and drops any
                // directory part.
                string strFileName = Path.Combine(strFileDir, Path.GetFileName(value.FileName));
                // The open is refused unless the resolved file sits directly in the FILE folder.
                // The trailing separator is trimmed because GetDirectoryName returns the folder
                // without one.
                if (!string.Equals(Path.GetDirectoryName(Path.GetFullPath(strFileName)),
                        Path.GetFullPath(strFileDir).TrimEnd(Path.DirectorySeparatorChar),
                        StringComparison.OrdinalIgnoreCase))
                {
                    this.Cursor = Cursors.Default;
                    MessageDialog.ShowExclamation("ファイルオープンに失敗しました。");
                    return;
                }
                bool saved;
                // FileSave returns false instead of throwing. In that case nothing is started and
                // no message is shown.
                saved = FileSave(value, strFileName);

                if (saved == true)
                {
                    System.Diagnostics.Process.Start(strFileName);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                // The cursor is also reset here, since the exception may come after the wait
                // cursor was set.
                this.Cursor = Cursors.Default;
                MessageDialog.ShowExclamation("ファイルオープンに失敗しました。\r\n" + e.Message);

                return;
            }
        }

        //ファイルオープン用一時保存
        private bool FileSave(SlipFile slipFile, string fName)
        {
            // Writes the entry's FileData to fName and reports success. Any exception, including
            // one from the write, yields false.
            bool bool_Ret = false;
            try
            {
                // An existing file is deleted first, and the save gives up if deletion fails. This
                // matters because OpenOrCreate below does not truncate, so a shorter file written
                // over a longer one would keep the old tail.
                if (File.Exists(fName) == true)
                {
                    if (tmpFileDelete(fName) == false)
                        return bool_Ret;
                }
                byte[] bytesArray = new byte[0];
                bytesArray = slipFile.FileData;
                int intCount = 0;
                intCount = bytesArray.GetUpperBound(0) + 1;
                using (FileStream Stream = new FileStream(fName, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    Stream.Write(bytesArray, 0, intCount);
                    Stream.Close();
                }
                bool_Ret = true;
            }
            catch (Exception)
            {
                bool_Ret = false;
            }
            return bool_Ret;
        }

        /// <summary>
        /// Wraps File.Delete so that any exception becomes false. FileSave relies on this to stop
        /// before writing.
        /// </summary>
        private bool tmpFileDelete(string Filepass)
        {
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
        #endregion

        #region <<< 取得・設定プロパティ >>>

        /// <summary>
        /// OKボタンがクリックされたときTRUEになります。
        /// </summary>
        public bool IsOk { get; set; }

        /// <summary>
        /// Backing value for JournalID, starting at 0. The property adds no checks.
        /// </summary>
        private long _JournalID = new long();
        public long JournalID
        {
            get { return _JournalID; }
            set { _JournalID = value; }
        }

        #endregion

        #region <<< 取得・設定プロパティ >>>

        //プロパティ変更
        [Category("プロパティ変更"), Description("SelectedValue プロパティの値が Control で変更されたとき発生するイベントです。")]
        public event Action<bool> ExitResult;

        #endregion
    }
}
