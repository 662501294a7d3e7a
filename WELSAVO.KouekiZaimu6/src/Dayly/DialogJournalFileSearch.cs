/*
 * Searches the attached journal files of the configured year, lists them, and hands one chosen
 * file back to the caller. The search function key runs Fill, which loads the dataset table
 * through the table adapter with the conditions entered in the search control, builds a readable
 * size text per row, binds the rows newest first and switches to the results tab. Double-clicking
 * a row copies that row into the File properties, sets IsOk and closes; FormClosing then raises
 * ExitResult and saves the zoom. The context menu instead writes the file's bytes under the
 * startup folder and opens it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using System.IO;
using WELSAVO.KouekiZaimu6.Common;

//==============================================================================
//
//    添付ファイル検索履歴ダイアログ
//
//==============================================================================
namespace WELSAVO.KouekiZaimu6.Dayly
{
    public partial class DialogJournalFileSearch : FormSlipHistoryBase
    {
        #region [プロパティ]

        /// <summary>
        /// Stays false until OnSelected runs, so FormClosing can tell a selection from a plain
        /// close when it raises ExitResult.
        /// </summary>
        private bool _isOk = false;
        public bool IsOk
        {
            get { return this._isOk; }
            set { this._isOk = value; }
        }

        /// <summary>
        /// These File values are filled only by OnSelected from the current row; before a selection
        /// they keep their defaults and FileData is null.
        /// </summary>
        private long _FileID = 0;
        public long FileID
        {
            get { return this._FileID; }
            set { this._FileID = value; }
        }
        private string _FileName = "";
        public string FileName
        {
            get { return this._FileName; }
            set { this._FileName = value; }
        }
        private long _FileSize = 0;
        public long FileSize
        {
            get { return this._FileSize; }
            set { this._FileSize = value; }
        }
        private byte[] _FileData;
        public byte[] FileData
        {
            get { return this._FileData; }
            set { this._FileData = value; }
        }

        /// <summary>
        /// ファンクションキーの定義
        /// </summary>
        protected override WELSAVO.KouekiZaimu6.Fkey.IFkey myFkey
        {
            // A new function key definition object is built on every read.
            get { return new WELSAVO.KouekiZaimu6.Fkey.FunctionKeySlipHistory(); }
        }
        #endregion

        #region [コンストラクタ]

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DialogJournalFileSearch()
        {
            InitializeComponent();

            //プロパティ情報を初期化する
            this._isOk = false;
        }

        #endregion

        #region [FunctionKey、F9、F10、F12招くり]
        /// <summary>
        /// ファンクションキー押下時の処理
        /// </summary>
        protected override void FKeyClicked(string stKeyCaption)
        {
            // Captions must match exactly, spacing included: search uses two half-width spaces and
            // the close key a full-width space; an unmatched caption does nothing.
            switch (stKeyCaption)
            {
                case "検  索":    // 検　索
                    Fill();
                    // Index 1 is the results tab, the second page added to the tab control; it is
                    // selected even when the search found nothing.
                    tabControl1.SelectedIndex = 1;
                    break;
                case "検索条件ｸﾘｱ":    // 検索条件ｸﾘｱ
                    ucJournalFileSearch.Clear();
                    break;
                case "終\u3000了":    // 終　了
                    this.Close();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 検索処理
        /// </summary>
        private void Fill()
        {
            // The grid is unbound before the dataset is cleared and stays unbound while rows are
            // formatted; it is bound again only at the end.
            this.gcMultiRow.SuspendLayout();
            this.gcMultiRow.DataSource = null;
            this.dsSlip.Clear();

            // Sort expression for the binding source: largest FileID first.
            string sql = "FileID DESC ";

            // The year comes from Configuration.Year; the year combo is disabled and only shows
            // it. The adapter is set to clear the table before filling.
            this.journalFileSearchTableAdapter.Fill
            (
                this.dsSlip.JournalFileSearch
                , Configuration.Year
                , this.ucJournalFileSearch.Kubun
                , this.ucJournalFileSearch.DocumentKind
                , this.ucJournalFileSearch.PayeeID
                , this.ucJournalFileSearch.PayeeName
                , this.ucJournalFileSearch.InvoiceNo
                , this.ucJournalFileSearch.TorihikiYMD1
                , this.ucJournalFileSearch.TorihikiYMD2
                , this.ucJournalFileSearch.JyuryoYMD1
                , this.ucJournalFileSearch.JyuryoYMD2

                , this.ucJournalFileSearch.Mny1
                , this.ucJournalFileSearch.Mny2
                , this.ucJournalFileSearch.Biko
                );
            
            // On no hits the layout is still resumed before returning, the grid stays unbound, and
            // the label shows zero.
            if (this.dsSlip.JournalFileSearch.Rows.Count == 0)
            {
                //件数
                this.labelTotal.Text = "ファイル件数：0件";
                this.gcMultiRow.ResumeLayout();
                Common.MessageDialog.ShowExclamation("検索条件に合致するデータは存在しません。");
                return;
            }

            //件数
            this.labelTotal.Text = string.Format("ファイル件数：{0}件", this.dsSlip.JournalFileSearch.Rows.Count);
            
            // Each row gets the largest unit whose converted value exceeds 1.0, checked giga, then
            // mega, then kilo; a value of exactly 1.0 falls through to the next smaller unit.
            foreach (var rowdata in this.dsSlip.JournalFileSearch)
            {
                //ファイルサイズ
                long fsize = rowdata.FileSize;

                if(Common.FncZ.ByteChenge(fsize, Common.ByteChengeType.Type3_Giga) > 1.0f)
                {
                    // The "F" format prints the culture's default decimal digits, typically two.
                    rowdata.FileSizeStr = string.Format("{0}GByte", Common.FncZ.ByteChenge(fsize, Common.ByteChengeType.Type3_Giga).ToString("F"));
                    continue;
                }

                if(Common.FncZ.ByteChenge(fsize, Common.ByteChengeType.Type2_Mega) > 1.0f)
                {
                    rowdata.FileSizeStr = string.Format("{0}MByte", Common.FncZ.ByteChenge(fsize, Common.ByteChengeType.Type2_Mega).ToString("F"));
                    continue;
                }

                if(Common.FncZ.ByteChenge(fsize, Common.ByteChengeType.Type1_Kiro) > 1.0f)
                {
                    rowdata.FileSizeStr = string.Format("{0}KByte", Common.FncZ.ByteChenge(fsize, Common.ByteChengeType.Type1_Kiro).ToString("F"));
                    continue;
                }

                // Plain bytes also use "F", so 500 bytes shows as "500.00Byte" in a two-digit
                // culture.
                rowdata.FileSizeStr = string.Format("{0}Byte", fsize.ToString("F"));
            }

            //一覧表に描画
            this.JournalFileSearchBindingSource.Sort = sql;
            // Binding after setting Sort makes the grid show rows in FileID descending order.
            this.gcMultiRow.DataSource = this.JournalFileSearchBindingSource;
            this.gcMultiRow.ResumeLayout();
        }
        #region cellダブルクリック
        /// <summary>
        /// ListViewダブルクリック
        /// </summary>
        private void gcMultiRow_CellDoubleClick(object sender, CellEventArgs e)
        {
            GcMultiRow mrw = (GcMultiRow)sender;

            // Only cells in the row area select a file; header and footer cells are ignored.
            if (e.Scope == CellScope.Row)
            {
                this.OnSelected();
            }
        }
        #endregion

        #region OnSelected
        /// <summary>
        /// ダブルクリック時の処理
        /// </summary>
        private void OnSelected()
        {
            this.Cursor = Cursors.WaitCursor;
            // Current is the binding source's current item, which follows the grid's current row
            // since the grid is bound to this source with single selection.
            var rowView = (DataRowView)this.JournalFileSearchBindingSource.Current;

            Data.DsSlip.JournalFileSearchRow row = rowView.Row as Data.DsSlip.JournalFileSearchRow;

            // FileData is assigned as an array reference, so the caller receives the same byte
            // array held by the dataset row.
            this._FileID = row.FileID;
            this._FileName = row.FileName;
            this._FileSize = row.FileSize;
            this._FileData = row.FileData;

            this._isOk = true;

            this.Cursor = Cursors.Default;
            // Closing raises FormClosing, which passes IsOk true to ExitResult.
            this.Close();
        }
        #endregion

        #region 画面表示でのリスト項目色付
        /// SetListRowColor・・・各行のセルの文字色の設定
        /// <summary>
        /// リストの行の入力チェックを行い、エラー項目を色づける(セルのバックカラーを)
        /// </summary>
        /// <remarks>
        /// 戻り値: なし
        /// 　　引数: MultiRow・・・対象のMultiRow
        ///           rowcount・・・明細部の設定行数
        ///           CellNameBefore・・・対象のセル名
        ///           CellNameAfter・・・比較対象のセル名
        /// </remarks>
        private void SetListColor(GcMultiRow MultiRow, int rowcount, string CellNameBefore, string CellNameAfter)
        {
            // Compares the string forms of two cells in one row; when they differ, the first cell
            // gets the error color from the corporation settings as both back and selection color.
            if (WELSAVO.DB.Nz.Replace(MultiRow.Rows[rowcount].Cells[CellNameBefore].Value, "").ToString() != WELSAVO.DB.Nz.Replace(MultiRow.Rows[rowcount].Cells[CellNameAfter].Value, "").ToString())
            {
                //エラー項目部分のセルのバックカラーをエラー時色にする
                MultiRow.Rows[rowcount].Cells[CellNameBefore].Style.BackColor = WELSAVO.KouekiZaimu6.Common.FncZ.ConvertColorFromVB6Color(WELSAVO.KouekiZaimu6.Configuration.RowMHoujin.ColorError);
                MultiRow.Rows[rowcount].Cells[CellNameBefore].Style.SelectionBackColor = WELSAVO.KouekiZaimu6.Common.FncZ.ConvertColorFromVB6Color(WELSAVO.KouekiZaimu6.Configuration.RowMHoujin.ColorError);
            }
        }
        #endregion

        #region リスト項目色付
        /// SetListRowColor・・・各行のセルの文字色の設定
        /// <summary>
        /// リストの行の入力チェックを行い、エラー項目を色づける(セルのバックカラーを)
        /// </summary>
        /// <remarks>
        /// 戻り値: なし
        /// 　　引数: MultiRow・・・対象のMultiRow
        ///           rowcount・・・明細部の設定行数
        ///           CellName・・・比較対象のセル名
        /// </remarks>
        private void SetListDetailColor(GcMultiRow MultiRow, int rowcount, string CellName)
        {
            // Compares the same cell in row rowcount-1 and row rowcount and colors the earlier
            // row; rowcount must be at least 1, e.g. 3 compares rows 2 and 3 and colors row 2.
            if (WELSAVO.DB.Nz.Replace(MultiRow.Rows[rowcount - 1].Cells[CellName].Value, "").ToString() != WELSAVO.DB.Nz.Replace(MultiRow.Rows[rowcount].Cells[CellName].Value, "").ToString())
            {
                //エラー項目部分のセルのバックカラーをエラー時色にする
                MultiRow.Rows[rowcount - 1].Cells[CellName].Style.BackColor = WELSAVO.KouekiZaimu6.Common.FncZ.ConvertColorFromVB6Color(WELSAVO.KouekiZaimu6.Configuration.RowMHoujin.ColorError);
                MultiRow.Rows[rowcount - 1].Cells[CellName].Style.SelectionBackColor = WELSAVO.KouekiZaimu6.Common.FncZ.ConvertColorFromVB6Color(WELSAVO.KouekiZaimu6.Configuration.RowMHoujin.ColorError);
            }
        }
        #endregion

        #region 画面初期化イベント
        /// <summary>
        /// 画面の初期化を行う。
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            //コンボボックスの設定
            this.loadComboBox();

            //ListViewコンテキストメニュー
            ContextMenuStrip ctxMnsMultiRow = new ContextMenuStrip();
            // The menu has one item, so index 0 below is the preview item.
            ctxMnsMultiRow.Items.AddRange(new ToolStripItem[] { new ToolStripMenuItem("ファイルプレビュー") });
            this.gcMultiRow.ContextMenuStrip = ctxMnsMultiRow;

            // Removing before adding leaves exactly one subscription of the preview handler.
            ctxMnsMultiRow.Items[0].Click -= new EventHandler(this.selecteRows_Select);
            ctxMnsMultiRow.Items[0].Click += new EventHandler(this.selecteRows_Select);


            //表示位置　初期化
            this.AlterMode(Common.MoveModeType.Init);

            //検索条件用初期化
            this.ucJournalFileSearch.Initialize();
            // Setting Value raises ValueChanged, which applies the saved zoom; a stored value
            // outside 0 to 40 makes TrackBar throw ArgumentOutOfRangeException.
            this.trackBar.Value = Properties.Settings.Default.JournalFileSearch_Zoom;

            //件数
            this.labelTotal.Text = "ファイル件数：0件";

            this.comboYear1.Fill();
            try
            {
                // A failure here is shown as an error and initialization still completes.
                this.comboYear1.SelectedValue = Configuration.Year;
            }
            catch (Exception ex)
            {
                WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(ex.Message);
            }
        }
        #endregion

        #region コンボボックスセルのロード
        /// <summary>
        /// コンボボックスセルの設定
        /// </summary>
        private void loadComboBox()
        {
            //区分
            //種別
            var tmp = this.gcMultiRow.Template;

            // The template's combo cells are filled with the choice lists, then the template is
            // assigned back so the grid uses them.
            Common.GcMultiRowMethods.GenerateComboBoxCellKubun(tmp.Row.Cells["comboBoxCellKubun"] as ComboBoxCell);
            Common.GcMultiRowMethods.GenerateComboBoxCelldocumentKind(tmp.Row.Cells["comboBoxCelldocumentKind"] as ComboBoxCell);

            this.gcMultiRow.Template = tmp;
        }
        #endregion

        #region イベント

        private void DialogJournalFileSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raised on every close, including the close key, where IsOk stays false.
            if (ExitResult != null)
            {
                ExitResult.Invoke(IsOk);
            }

            // The zoom is saved on each close and restored in InitializeForm.
            WELSAVO.KouekiZaimu6.Properties.Settings.Default.JournalFileSearch_Zoom = this.trackBar.Value;
            WELSAVO.KouekiZaimu6.Properties.Settings.Default.Save();
        }
        #endregion

        #region プロパティ変更
        /// <summary>
        /// SelectedValue プロパティの値が Control で変更されたとき発生するイベントです。
        /// </summary>
        [Description("SelectedValue プロパティの値が Control で変更されたとき発生するイベントです。")]
        [Category("プロパティ変更")]
        public event Action<bool> ExitResult;
        #endregion
        #region trackBar1_ValueChanged
        /// <summary>
        /// ScrollBar変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            var me = (TrackBar)sender;

            // Values 0 to 40 map to 0% to 400%; e.g. 15 shows "150%" and sets zoom 1.5.
            this.labelZoomFactor.Text = (me.Value * 10).ToString() + "%";

            if(me.Value > 0)
            {
                this.gcMultiRow.ZoomFactor = (float)(me.Value * 0.1);
                return;
            }
            
            // Value 0 would mean zoom 0, so it is clamped to 0.1 while the label still reads 0%.
            this.gcMultiRow.ZoomFactor = 0.1f;
            return;
        }
        #endregion

        #region リストビューのコンテキストメニューイベント
        private void selecteRows_Select(object sender, EventArgs e)
        {
            this.FileOpen();   //開くメソッド
        }
        #endregion

        #region ファイルオープンメソッド
        /// <summary>
        /// ファイルオープンメソッド
        /// </summary>
        private void FileOpen()
        {
            long fileID;

            try
            {
                //選択行がなければ抜ける
                if (this.gcMultiRow.RowCount == 0) return;

                this.Cursor = Cursors.WaitCursor;

                // The ID comes from the template cell named by CELL_ID; an ID with no matching
                // table row makes First throw, which the catch reports.
                fileID = WELSAVO.DB.Nz.Replace(this.gcMultiRow.CurrentRow.Cells[CELL_ID].Value, 0).ToInt64();

                Data.DsSlip.JournalFileSearchRow fileRow = this.dsSlip.JournalFileSearch.Where(x => x.FileID == fileID).First();

                //【フォルダ】＋【ファイル名】
                string fPath = Application.StartupPath + @"\FILE\" + fileRow.FileName;

                if (FileSave(fileRow, fPath) == true)
                {
                    // Process.Start with a document path opens it in the program associated with
                    // its extension.
                    System.Diagnostics.Process.Start(fPath);    //プログラムでファイルを開く
                }

                // The cursor is restored here, or in the catch on an exception.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowExclamation("ファイルオープンに失敗しました。\r\n" + ex.Message);
                return;
            }
        }
        #endregion

        #region メソッド-業務-FileSave
        /// <summary>
        /// ファイル保存処理
        /// </summary>
        /// <param name="filerow"></param>
        /// <param name="fName"></param>
        private bool FileSave(Data.DsSlip.JournalFileSearchRow filerow, string fName)
        {
            bool rtn = false;

            try
            {
                // A previous copy is deleted first; if it cannot be deleted, for example while
                // still open in a viewer, nothing is written.
                if (File.Exists(fName) == true)
                {
                    //元ファイルが存在していたら削除する
                    if (tmpFileDelete(fName) == false)
                    {
                        return rtn;
                    }
                }

                byte[] stream = new byte[] { };
                stream = filerow.FileData;
                int filesize = 0;
                // GetUpperBound(0) + 1 equals the array length; a null FileData throws here and
                // the catch returns false.
                filesize = stream.GetUpperBound(0) + 1;
                // OpenOrCreate does not truncate, so the delete above keeps a longer old file from
                // leaving trailing bytes.
                using (FileStream filewrite = new FileStream(fName, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    filewrite.Write(stream, 0, filesize);
                    filewrite.Close();
                }

                rtn = true;

            }
            catch (Exception)
            {
                // Any write failure only yields false; FileOpen then skips opening without telling
                // the user.
                rtn = false;
            }

            return rtn;
        }
        #endregion

        #region 添付ファイル表示用処理
        /// <summary>
        /// 一時ファイルを削除する処理
        /// </summary>
        /// <param name="Filepass">削除するファイルのフルパス</param>
        /// <returns>削除に成功したかどうか</returns>
        private bool tmpFileDelete(string Filepass)
        {
            try
            {
                // File.Delete does not throw for a missing file; I/O or access errors make this
                // return false.
                System.IO.File.Delete(Filepass);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
