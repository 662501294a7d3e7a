/*
 * Builds a ledger report for tax-calculated accounts by filling a spreadsheet designer template
 * through a CellReport, writing each record from the inherited DataSource view into a three-row
 * block. Run loads the account master with InitializeDataTable, then walks the records in order
 * and starts a new page when the page is full or when baseItemId changes. setHeader writes the
 * header on each new page, looking up the account label in the master table. Page totals come from
 * counting rows in motoChoDataTable, not DataSource. Errors go to a message dialog, and DataSource
 * is disposed once the template has been found.
 */
using System;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Report.VRpt;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 元帳(税計算科目)K2帳票
    /// </summary>
    public sealed class VrptMotoChoItemTax : KouekiZaimu6.Report.VRpt.KaikeiReportBase
    {
        #region member
        /// <summary>
        /// When this is SegType.JigyoKbn, Run leaves the segment-name cell of each record block
        /// empty.
        /// </summary>
        public SegType segType;
        #endregion

        #region プロパティ
        /// <summary>
        /// 指定の部門等のタイトル
        /// </summary>
        public String printSegNameTop { get; set; }
		
		/// <summary>
        /// 指定の部門等のタイトル
        /// </summary>
        public String printSegNameBottom { get; set; }
		
        #endregion


        // DataSetの宣言
        #region DataSource

        private WELSAVO.KouekiZaimu6.Data.DsKamoku.M科目DataTable m科目DataTable = new WELSAVO.KouekiZaimu6.Data.DsKamoku.M科目DataTable();
        /// <summary>
        /// Run counts the rows in this table for each baseItemId to get page totals. Nothing in
        /// this class fills it, so it has to be filled before Run.
        /// </summary>
        public WELSAVO.KouekiZaimu6.Data.DsPrint.usp_MotoChoItemTaxDataTable motoChoDataTable = new WELSAVO.KouekiZaimu6.Data.DsPrint.usp_MotoChoItemTaxDataTable();
        #endregion

        #region コンストラクタ
        public VrptMotoChoItemTax() { }
        #endregion

        #region Run
        /// <summary>
        /// 実行
        /// </summary>
        public override void Run()
        {
            // A new report control is created on every Run, so no cell state carries over from an
            // earlier run.
            this.XlsReportCtrl = new JalvoRia.VBReport.CellReport();
            this.XlsReportCtrl.VarInsertMode = JalvoRia.VBReport.VarInsertMode.Safety;

            // デザイナファイルを読み込む
            using (System.IO.Stream st = GetDesignerStream())
            {
                // デザイナファイルが有るか
                if (st == null)
                {
                    // A missing template ends Run here, before the try block, so DataSource is not
                    // disposed on this path.
                    this.ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {
                    // The account master must be loaded before the first setHeader call, which
                    // reads it to build the account label.
                    InitializeDataTable();

                    // レポート開始
                    this.XlsReportCtrl.Report.Start();
                    // デザイナファイルの読込み
                    this.XlsReportCtrl.Report.Embed(st);

                    // The progress bar takes one step per record, and its maximum is the
                    // DataSource count. The cancel button is hidden, so the loop cannot be
                    // stopped.
                    using (var _dialog = new KouekiZaimu6.Ctl.FormProgressBar())
                    {
                        _dialog.ProgressMax = DataSource.Count;
                        _dialog.ProgressMin = 0;
                        _dialog.ProgressStep = 1;
                        _dialog.Title = "レポート作成処理中";
                        _dialog.CancelButtonVisible = false;
                        _dialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        _dialog.Show();

                        // Counts the records placed on the current page. Zero also marks that no
                        // page has been started yet.
                        int _idx = 0; 
                        // 印刷開始
                        this.XlsReportCtrl.Page.Start(Designer.SheetName, "1");

                        // TimeStamp
                        string _timestamp = System.DateTime.Now.ToString();
                        
                        // The **MinRow and **MaxRow markers bound the detail area, and the
                        // **PageMax row sets the span repeated for each page.
                        Point _ptStart = this.XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        Point _ptEnd = this.XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        Point _ptPageMax = this.XlsReportCtrl.GetVarNamePos("**PageMax", 0);

                        // Each of these positions is the cell for the first record on a page.
                        // Later records use the same column, shifted down by _outY.
                        Point _occurDate = this.XlsReportCtrl.GetVarNamePos("**DenpyoDate", 0);
                        Point _segName = this.XlsReportCtrl.GetVarNamePos("**SegName", 0);
                        Point _kamoku = this.XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        Point _aiteKamoku = this.XlsReportCtrl.GetVarNamePos("**AiteKamoku", 0);
                        Point _tekiyou = this.XlsReportCtrl.GetVarNamePos("**Tekiyou1", 0);
                        Point _taxName = this.XlsReportCtrl.GetVarNamePos("**Zei", 0);
                        Point _torihiki = this.XlsReportCtrl.GetVarNamePos("**TorihikiKin", 0);
                        Point _tax = this.XlsReportCtrl.GetVarNamePos("**SyouhiZei", 0);
                        Point _total = this.XlsReportCtrl.GetVarNamePos("**Total", 0);
                        Point _zandaka = this.XlsReportCtrl.GetVarNamePos("**Zandaka", 0);

                        // Each record takes three sheet rows. For example, MinRow at Y=10 and
                        // MaxRow at Y=37 give (37-10)/3+1 = 10 records per page.
                        var _outRow = (_ptEnd.Y - _ptStart.Y) / 3 + 1;
                        var _outY = 0;

                        // Starts at 0. The _idx==0 test below forces the first header even if the
                        // first row's baseItemId is also 0.
                        int _curBaseKamoku = 0;
                        int _pageCnt = 0;
                        int _curPage = 0;
                        foreach (System.Data.DataRowView dr in DataSource)
                        {
                            _dialog.PerformStep();
                            // Lets the progress dialog repaint while the loop runs on the UI
                            // thread.
                            System.Windows.Forms.Application.DoEvents();

                            WELSAVO.KouekiZaimu6.Data.DsPrint.usp_MotoChoItemTaxRow row = dr.Row as WELSAVO.KouekiZaimu6.Data.DsPrint.usp_MotoChoItemTaxRow;
                            // A new page starts for the first record, when the page already holds
                            // _outRow records, or when the account group changes.
                            if (_outRow<=_idx || _idx==0 || _curBaseKamoku != row.baseItemId)
                            {

                                // The first page has no earlier page to close, so Next is only
                                // called after records have been written.
                                if (0 < _idx)
                                {
                                    // 改ページ
                                    this.XlsReportCtrl.Page.Next(true);
                                }
                                // Lays out the template rows for the new page, up to one row past
                                // the **PageMax marker.
                                this.XlsReportCtrl.Page.Repeat(1, _ptPageMax.Y + 1);

                                // The page total and counter reset only when the account changes,
                                // so page numbers restart for each account. For example, 23 rows
                                // with the same baseItemId and 10 rows per page give Ceiling(2.3)
                                // = 3 pages.
                                if(_curBaseKamoku != row.baseItemId)
                                {
                                    // 算出ページ数
                                    _pageCnt = Common.FncZ.ToInt32(Math.Ceiling((decimal)motoChoDataTable.Where(x => x.baseItemId == row.baseItemId).Count() / _outRow));
                                    _curPage = 0;
                                }
                                _curPage++;

                                // 対象書式変数セット
                                this.XlsReportCtrl.Cell("**page").Value = string.Format("{0}/{1}", _curPage, _pageCnt);
                                this.XlsReportCtrl.Cell("**timestamp").Value = _timestamp;

                                // ヘッダ部
                                setHeader(row.itemId);
                                // Resetting these puts the next record back at the top of the new
                                // page and records which account group the page belongs to.
                                _idx = 0;
                                _outY = 0;
                                _curBaseKamoku = row.baseItemId;
                            }

                            // 行データセット
                            if (!row.IsslipDateDspStyleNull())
                            {
                                // The term name, when present, goes on a second line inside the
                                // same cell as the date.
                                this.XlsReportCtrl.Pos(_occurDate.X, _occurDate.Y + _outY).Value
                                    = row.slipDateDspStyle + (row.IstermNameNull() ? string.Empty : "\r\n" + row.termName);
                            }

                            if (segType != SegType.JigyoKbn)
                            {
                                this.XlsReportCtrl.Pos(_segName.X, _segName.Y + _outY).Value
                                    = row.IssubSegNameNull() ? string.Empty : row.subSegName;
                            }

                            // The slip number goes one row below the segment name, in the same
                            // column.
                            if (!row.IsslipNoNull())
                            {
                                this.XlsReportCtrl.Pos(_segName.X, _segName.Y + _outY + 1).Value
                                    = row.slipNo;
                            }

                            if (!row.IsaiteInpIdNull())
                            {
                                this.XlsReportCtrl.Pos(_aiteKamoku.X, _aiteKamoku.Y + _outY).Value
                                    = row.aiteInpId;
                            }
                            if (!row.IsaiteKamokuDispNameNull())
                            {
                                this.XlsReportCtrl.Pos(_aiteKamoku.X, _aiteKamoku.Y + _outY + 1).Value
                                    = row.aiteKamokuDispName;
                            }

                            // The tax short name goes on the block's first row and the symbol on
                            // its third row.
                            if (!row.IstaxShortNameNull())
                            {
                                this.XlsReportCtrl.Pos(_taxName.X, _taxName.Y + _outY).Value
                                    = row.taxShortName;
                            }

                            if (!row.IsSymbolNull())
                            {
                                this.XlsReportCtrl.Pos(_taxName.X, _taxName.Y + _outY + 2).Value
                                    = row.Symbol;
                            }

                            // The amount, tax, total and balance all go on the first row of the
                            // block. A null value leaves its cell blank.
                            if (!row.IstaxOutAmoNull())
                            {
                                this.XlsReportCtrl.Pos(_torihiki.X, _torihiki.Y + _outY).Value
                                    = row.taxOutAmo;
                            }

                            if (!row.IstaxAmoNull())
                            {
                                this.XlsReportCtrl.Pos(_tax.X, _tax.Y + _outY).Value
                                    = row.taxAmo;
                            }

                            if (!row.IstotalNull())
                            {
                                this.XlsReportCtrl.Pos(_total.X, _total.Y + _outY).Value
                                    = row.total;
                            }

                            if (!row.IsbalanceNull())
                            {
                                this.XlsReportCtrl.Pos(_zandaka.X, _zandaka.Y + _outY).Value
                                    = row.balance;
                            }

                            if (!row.Isremark1Null())
                            {
                                this.XlsReportCtrl.Pos(_tekiyou.X, _tekiyou.Y + _outY).Value
                                    = row.remark1;
                            }

                            if (!row.Isremark2Null())
                            {
                                this.XlsReportCtrl.Pos(_tekiyou.X, _tekiyou.Y + _outY + 1).Value
                                    = row.remark2;
                            }
                            // remark3 is aligned left explicitly.
                            if (!row.Isremark3Null())
                            {
                                this.XlsReportCtrl.Pos(_tekiyou.X, _tekiyou.Y + _outY + 1).Value
                                    = row.remark3;
                                this.XlsReportCtrl.Pos(_tekiyou.X, _tekiyou.Y + _outY + 1).Attr.HorizontalAlignment =
                                JalvoRia.VBReport.HorizontalAlignment.Left;
                            }
                            // 3行目
                            string _3gyou = string.Empty;
                            // The payee code is only printed when it is positive. For example,
                            // code 123 with a short name gives "123 " followed by the name.
                            if (!row.IspayeeCdNull() && 0 < row.payeeCd)
                            {
                                _3gyou = row.payeeCd.ToString() + " ";
                            }
                            if(!row.IspayeeNameShortNull())
                            {
                                _3gyou += row.payeeNameShort;
                            }
                            // This is written for every record, even when the text is empty.
                            this.XlsReportCtrl.Pos(_tekiyou.X, _tekiyou.Y + _outY + 2).Value = _3gyou;

                            _idx++;
                            // Moves down one three-row block for the next record.
                            _outY += 3;
                        }
                        // 最終ページ枚数セット
                        this.XlsReportCtrl.Page.Next(false);
                        // 印刷終了
                        this.XlsReportCtrl.Page.End();
                    }
                    // レポート終了
                    this.XlsReportCtrl.Report.End();
                }
                catch (Exception ex)
                {
                    // Tries to close the page and the report so the control is not left open. A
                    // failure during this cleanup only goes to the console, and the first error is
                    // the one shown to the user.
                    try
                    {
                        // 印刷終了
                        this.XlsReportCtrl.Page.End();
                        // レポート終了
                        this.XlsReportCtrl.Report.End();
                    }
                    catch (Exception ex2)
                    {
                        System.Console.WriteLine(ex2.Message);
                    }
                    MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // Runs after both success and failure, so DataSource cannot be used again
                    // after Run.
                    DataSource.Dispose();
                }
                return;
            }
        }
        #endregion

        /// <summary>
        /// 出力データ作成
        /// </summary>
        private void InitializeDataTable()
        {
            ///科目データ取得
            using (WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M科目TableAdapter adapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M科目TableAdapter())
            {
                // Loads only the accounts for the configured year. setHeader then looks up itemId
                // among these rows.
                adapter.FillByYear(m科目DataTable, Configuration.Year);
            }
        }

        /// <summary>
        /// ヘッダ部のセット
        /// </summary>
        /// <param name="itemId"></param>
        private void setHeader(int itemId)
        {
            this.XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;

            string _kamokuName = string.Empty;
            // 科目名
            if (m科目DataTable.Where(x => x.ItemID == itemId).Any())
            {
                var _row = m科目DataTable.Where(x => x.ItemID == itemId).First();

                // Builds "input ID：display name". If both are null, the label is just "：".
                _kamokuName = _row.Is入力IDNull() ? string.Empty : _row.入力ID.ToString();
                _kamokuName += "：";
                _kamokuName += _row.Is科目表示用Null() ? string.Empty : _row.科目表示用.ToString();
            }

            // With no report title, the account label becomes the title. Otherwise the title is
            // kept and the label goes in **KamokuName1.
            if (string.IsNullOrEmpty(this.ReportTitle))
            {
                this.XlsReportCtrl.Cell("**Title").Value = _kamokuName;
            }
            else
            {
                this.XlsReportCtrl.Cell("**Title").Value = this.ReportTitle;
                this.XlsReportCtrl.Cell("**KamokuName1").Value = _kamokuName;
            }
            this.XlsReportCtrl.Cell("**KbnNameTop").Value = this.printSegNameTop;
            this.XlsReportCtrl.Cell("**KbnNameBottom").Value = this.printSegNameBottom;
            // The start and end dates are prefixed with 自 and 至, each after a full-width space.
            this.XlsReportCtrl.Cell("**StartDate").Value = "　自 " + this.StartDate;
            this.XlsReportCtrl.Cell("**EndDate").Value = "　至 " + this.EndDate;
        }
    }
}
