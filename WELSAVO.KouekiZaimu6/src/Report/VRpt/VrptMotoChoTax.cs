/*
 * Prints a per-account ledger from DataSource into an Excel cell report. Each record takes three
 * sheet lines. A new page starts when the current page is full or when baseItemId changes, so
 * every item gets its own pages and its own "page/total" numbering, with the total counted from
 * motoChoDataTable. On each new page, setHeader writes the corporation name, the account label or
 * report title, the segment names and the period, using the account master that
 * InitializeDataTable loads. Run never fills DataSource, motoChoDataTable, segType or the two
 * segment-name properties itself; they are read as the caller left them.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 仕訳区分毎、事業区分、施設区分は決算情報から出力する
    /// </summary>
    public sealed class VrptMotoChoTax: KaikeiReportBase
    {
        #region Fields
        /// <summary>
        /// Checked once per record: for JigyoKbn the sub-segment name cell is left blank.
        /// </summary>
        public SegType segType;
        private DsKamoku.M科目DataTable m科目DataTable = new DsKamoku.M科目DataTable();
        /// <summary>
        /// Used only to count rows per baseItemId for the page total. With an empty table every
        /// page total is 0.
        /// </summary>
        public DsPrint.usp_MotoChoTaxDataTable motoChoDataTable = new DsPrint.usp_MotoChoTaxDataTable();
        /// <summary>
        /// Copied unchanged into the KbnNameTop and KbnNameBottom cells on every page.
        /// </summary>
        public string printSegNameTop { get; set; }
        public string printSegNameBottom { get; set; }
        #endregion Fields

        #region 初期化
        /// <summary>
        /// 初期化
        /// </summary>
        public VrptMotoChoTax()
        {
        }
        #endregion

        #region Publicメソッド
        /// <summary>
        /// レポート作成の実行
        /// </summary>
        public override void Run()
        {
            XlsReportCtrl = new JalvoRia.VBReport.CellReport();
            XlsReportCtrl.VarInsertMode = default(JalvoRia.VBReport.VarInsertMode);
            
            using (Stream st = GetDesignerStream())
            {
                if (st == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {
                    //データ抽出
                    InitializeDataTable();

                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(st);

                    using (FormProgressBar formProgress = new FormProgressBar())
                    {
                        // The bar advances once per DataSource row, so its maximum is the row
                        // count.
                        formProgress.ProgressMax = DataSource.Count;
                        formProgress.ProgressMin = 0;
                        formProgress.ProgressStep = 1;
                        formProgress.Title = "レポート作成処理中";
                        formProgress.CancelButtonVisible = false;
                        formProgress.StartPosition = FormStartPosition.CenterScreen;
                        formProgress.Show();

                        ///明細データの件数カウント変数
                        int n = 0;
                        // The timestamp is taken once after the first page starts and written on
                        // every page.
                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        // ﾀｲﾑｽﾀﾝﾌﾟ
                        string timestamp = DateTime.Now.ToString();

                        Point minRow = XlsReportCtrl.GetVarNamePos("**MinRow");
                        Point maxRow = XlsReportCtrl.GetVarNamePos("**MaxRow");
                        Point pageMax = XlsReportCtrl.GetVarNamePos("**PageMax");//総ページ数
                        Point posDate = XlsReportCtrl.GetVarNamePos("**DenpyoDate");//伝票日付
                        Point posSegName = XlsReportCtrl.GetVarNamePos("**SegName");//補助名
                        Point posKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku");//科目
                        Point posAiteKamoku = XlsReportCtrl.GetVarNamePos("**AiteKamoku");//相手科目
                        Point posTekiyou1 = XlsReportCtrl.GetVarNamePos("**Tekiyou1");//摘要
                        Point posZeiKbn = XlsReportCtrl.GetVarNamePos("**Zei");//税率
                        Point posTorihikiKin = XlsReportCtrl.GetVarNamePos("**TorihikiKin");//取引金額
                        Point posSyouhiZei = XlsReportCtrl.GetVarNamePos("**SyouhiZei");//消費税
                        Point posTotal = XlsReportCtrl.GetVarNamePos("**Total");//税込み
                        Point posZandaka = XlsReportCtrl.GetVarNamePos("**Zandaka");//残高

                        //1ページの出力上限
                        int dataMax = (maxRow.Y - minRow.Y) / 2 + 1;
                        int currentRow = 0;
                        // Holds the id of the records on the current page; a different id forces a
                        // page break.
                        int baseItemId = 0;
                        int page = 0;
                        int pageTotal = 0;

                        foreach (DataRowView dataRowView in DataSource)
                        {
                            formProgress.PerformStep();
                            Application.DoEvents();
                            DsPrint.usp_MotoChoTaxRow row = dataRowView.Row as DsPrint.usp_MotoChoTaxRow;
                            // A page is opened for the first record (n == 0), when n reaches
                            // dataMax, or when baseItemId changes.
                            if (dataMax <= n || n == 0 || baseItemId != row.baseItemId)
                            {
                                // The first page is already open from Page.Start, so Next is
                                // called only after records have been written.
                                if (0 < n)
                                {
                                    XlsReportCtrl.Page.Next(true);
                                }

                                //ヘッダー、フッターに印刷
                                XlsReportCtrl.Page.Repeat(1, pageMax.Y + 1);

                                if (baseItemId != row.baseItemId)
                                {
                                    //SQLの結果がDataSource.Rows.Countと合致しないので調整
                                    pageTotal = (int)Math.Ceiling((decimal)motoChoDataTable.Where(x => x.baseItemId == row.baseItemId).Count() / dataMax);
                                    page = 0;
                                }

                                // page restarts at 1 for each item, giving labels such as "2/3".
                                page++;
                                XlsReportCtrl.Cell("**page").Value = string.Format("{0}/{1}", page, pageTotal);
                                XlsReportCtrl.Cell("**timestamp").Value = timestamp;

                                // The header is rewritten on every new page, not only when the
                                // item changes.
                                setHeader(row.baseItemId);

                                // currentRow is the sheet-line offset added to every column
                                // anchor's Y.
                                n = 0;
                                currentRow = 0;
                                baseItemId = row.baseItemId;
                            }

                            //伝票日付
                            if (row.IsslipDateDspStyleNull() == false)
                            {
                                // The date and the term name share one cell, separated by CRLF.
                                XlsReportCtrl.Pos(posDate.X, posDate.Y + currentRow).Value = row.slipDateDspStyle + (row.IstermNameNull() == true ? string.Empty : "\r\n" + row.termName);
                            }

                            //補助名（補助が事業区分の場合は印刷しない）
                            if (segType != SegType.JigyoKbn)
                            {
                                XlsReportCtrl.Pos(posSegName.X, posSegName.Y + currentRow).Value = (row.IssubSegNameNull() == true ? string.Empty : row.subSegName);
                            }

                            //伝票No
                            if (row.IsslipNoNull() == false)
                            {
                                // The slip number goes on the line below the sub-segment name,
                                // even when that name is not printed.
                                XlsReportCtrl.Pos(posSegName.X, posSegName.Y + currentRow + 1).Value = row.slipNo;
                            }

                            //相手科目番号
                            if (row.IsaiteInpIdNull() == false)
                            {
                                XlsReportCtrl.Pos(posAiteKamoku.X, posAiteKamoku.Y + currentRow).Value = row.aiteInpId;
                            }

                            //相手科目
                            if (row.IsaiteKamokuDispNameNull() == false)
                            {
                                XlsReportCtrl.Pos(posAiteKamoku.X, posAiteKamoku.Y + currentRow + 1).Value = row.aiteKamokuDispName;
                            }

                            //税区分
                            if (row.IstaxShortNameNull() == false)
                            {
                                XlsReportCtrl.Pos(posZeiKbn.X, posZeiKbn.Y + currentRow).Value = row.taxShortName;
                            }
                            //伝票の課税区分を表示
                            if (row.IsSymbolNull() == false)
                            {
                                // Records span three lines: date, amounts and remark1 on the
                                // first; slip number, counterpart name and remark2 on the second;
                                // the symbol on the third in the tax column.
                                XlsReportCtrl.Pos(posZeiKbn.X, posZeiKbn.Y + currentRow + 2).Value = row.Symbol;
                            }

                            //取引金額
                            if (row.IstaxOutAmoNull() == false)
                            {
                                XlsReportCtrl.Pos(posTorihikiKin.X, posTorihikiKin.Y + currentRow).Value = row.taxOutAmo;
                            }

                            //消費税
                            if (row.IstaxAmoNull() == false)
                            {
                                XlsReportCtrl.Pos(posSyouhiZei.X, posSyouhiZei.Y + currentRow).Value = row.taxAmo;
                            }

                            //税込み金額
                            if (row.IstotalNull() == false)
                            {
                                XlsReportCtrl.Pos(posTotal.X, posTotal.Y + currentRow).Value = row.total;
                            }

                            //残高
                            if (row.IsbalanceNull() == false)
                            {
                                XlsReportCtrl.Pos(posZandaka.X, posZandaka.Y + currentRow).Value = row.balance;
                            }

                            //摘要１
                            if (row.Isremark1Null() == false)
                            {
                                XlsReportCtrl.Pos(posTekiyou1.X, posTekiyou1.Y + currentRow).Value = row.remark1;
                            }

                            //摘要２
                            if (row.Isremark2Null() == false)
                            {
                                XlsReportCtrl.Pos(posTekiyou1.X, posTekiyou1.Y + currentRow + 1).Value = row.remark2;
                            }

                            //摘要３（集計行のみ）
                            if (row.Isremark3Null() == false)
                            {
                                // Written after remark2 to the same cell, so remark3 replaces
                                // remark2 when both are set, and the cell is right-aligned.
                                XlsReportCtrl.Pos(posTekiyou1.X, posTekiyou1.Y + currentRow + 1).Value = row.remark3;
                                XlsReportCtrl.Pos(posTekiyou1.X, posTekiyou1.Y + currentRow + 1).Attr.HorizontalAlignment = JalvoRia.VBReport.HorizontalAlignment.Right;
                            }

                            n++;
                            // Advances by three lines, matching the three-line layout of each
                            // record.
                            currentRow += 3;
                        }

                        // Closes the last page once all records have been written.
                        XlsReportCtrl.Page.Next(false);
                        XlsReportCtrl.Page.End();
                    }

                    XlsReportCtrl.Report.End();
                }
                catch (Exception eX)
                {
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch(Exception eX2)
                    {
                        Console.WriteLine(eX2.Message);
                    }

                    MessageDialog.ShowError(eX.Message);
                }
                finally
                {
                    // Disposed whether the report succeeded or failed, for every run that passed
                    // the designer check.
                    DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// 印刷データ取得用のデータテーブルを抽出
        /// </summary>
        private void InitializeDataTable()
        {
            using (M科目TableAdapter adapter = new M科目TableAdapter())
            {
                adapter.FillByYear(this.m科目DataTable, Configuration.Year);
            }
        }

        /// <summary>
        /// ヘッダーセット
        /// </summary>
        /// <param name="itemId"></param>
        private void setHeader(int itemId)
        {
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;

            string kamokuName = string.Empty;
            // Any() is checked before First(), so an ItemID missing from the master leaves
            // kamokuName empty instead of throwing.
            if (m科目DataTable.Where(x => x.ItemID == itemId).Any())
            {
                DsKamoku.M科目Row row科目 = m科目DataTable.Where(x => x.ItemID == itemId).First();
                kamokuName = row科目.Is入力IDNull() ? string.Empty : row科目.入力ID.ToString();
                kamokuName += "：";
                // Example: 入力ID 5110 with 科目表示用 "ABC" gives "5110：ABC"; a null 入力ID gives "：ABC".
                kamokuName += row科目.Is科目表示用Null() ? string.Empty : row科目.科目表示用.ToString();
            }

            //複数科目帳簿の場合は科目を○に集約する。印刷帳簿リスト画面で印刷帳簿名に科目を編集する。
            if (string.IsNullOrEmpty(this.ReportTitle))
            {
                // With no ReportTitle the account label becomes the title. Otherwise the title is
                // ReportTitle, and the label moves to KamokuName1.
                XlsReportCtrl.Cell("**Title").Value = kamokuName;
            }
            else 
            {
                XlsReportCtrl.Cell("**Title").Value = this.ReportTitle;
                XlsReportCtrl.Cell("**KamokuName1").Value = kamokuName;
            }

            XlsReportCtrl.Cell("**KbnNameTop").Value = printSegNameTop;
            XlsReportCtrl.Cell("**KbnNameBottom").Value = printSegNameBottom;
            // Both dates are prefixed with a full-width space and 自 or 至.
            XlsReportCtrl.Cell("**StartDate").Value = "　自 " + StartDate;
            XlsReportCtrl.Cell("**EndDate").Value = "　至 " + EndDate;
        }
        #endregion Publicメソッド
    }
}
