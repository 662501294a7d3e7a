/*
 * Builds a general-ledger style Excel report through a VBReport CellReport. Each source row fills
 * three sheet rows, and a new page starts when the page fills up or when baseItemId changes. Run
 * loads the subject table first, because setHeader looks up the account caption there on every new
 * page. Page totals are counted from motoChoDataTable, while the rows themselves come from
 * DataSource. DataSource is disposed when Run finishes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using static WELSAVO.KouekiZaimu6.Data.DsKamoku;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 元帳レポート作成クラス
    /// </summary>
    public sealed class VrptMotoChoBudget : KaikeiReportBase
    {
        
        /// <summary>
        /// Controls whether the segment-name column is filled; rows leave it blank when this is
        /// SegType.JigyoKbn.
        /// </summary>
        public SegType segType;

        /// <summary>
        /// 印字区分1の名称
        /// </summary>
        public string printSegNameTop { get; set; }

        /// <summary>
        /// 印字区分2の名称
        /// </summary>
        public string printSegNameBottom { get; set; }

        /// <summary>
        /// 科目一覧
        /// </summary>
        M科目DataTable m科目DataTable = new M科目DataTable();

        /// <summary>
        /// Used only to count rows per baseItemId for the "n/total" page label, so it should hold
        /// the same rows that DataSource enumerates.
        /// </summary>
        public usp_MotoChoBudgetDataTable motoChoDataTable = new usp_MotoChoBudgetDataTable();

        /// <summary>
        /// Opens the designer stream, renders every DataSource row onto pages, and ends the report.
        /// If the designer stream is missing it shows an error and returns without building
        /// anything. On an exception it tries to close the page and report, then shows the message.
        /// </summary>
        public override void Run()
        {
            //Excel帳票出力
            this.XlsReportCtrl = new JalvoRia.VBReport.CellReport();
            // With All mode, the report control inserts the template's variable rows as output
            // grows.
            this.XlsReportCtrl.VarInsertMode = JalvoRia.VBReport.VarInsertMode.All;
            using (var stream = this.GetDesignerStream())
            {
                if (stream == null)
                {
                    this.ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {
                    // Must run before the loop, because setHeader reads m科目DataTable.
                    this.InitializeDataTable();

                    this.XlsReportCtrl.Report.Start();
                    this.XlsReportCtrl.Report.Embed(stream);

                    using (FormProgressBar dlg = new FormProgressBar())
                    {
                        // One progress step is taken per DataSource row, so the bar ends exactly
                        // at Count.
                        dlg.ProgressMax = DataSource.Count;
                        dlg.ProgressMin = 0;
                        dlg.ProgressStep = 1;
                        dlg.Title = "レポート作成処理中";
                        dlg.CancelButtonVisible = false;
                        dlg.StartPosition = FormStartPosition.CenterScreen;

                        dlg.Show();

                        int totalCount = 0;

                        this.XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        // Captured once, so every page shows the same print time.
                        string timestamp = DateTime.Now.ToString();

                        var posMinRow = XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        var posMaxRow = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        var posPage = XlsReportCtrl.GetVarNamePos("**PageMax", 0);
                        var posDenpyoDate = XlsReportCtrl.GetVarNamePos("**DenpyoDate", 0);
                        var posSegName = XlsReportCtrl.GetVarNamePos("**SegName", 0);
                        var posDenpyoNo = XlsReportCtrl.GetVarNamePos("**DenpyoNo", 0);
                        var posKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        var posAiteKamoku = XlsReportCtrl.GetVarNamePos("**AiteKamoku", 0);
                        var posAiteHojyo = XlsReportCtrl.GetVarNamePos("**AiteHojyo", 0);
                        var posTekiyou1 = XlsReportCtrl.GetVarNamePos("**Tekiyou1", 0);
                        var posTax = XlsReportCtrl.GetVarNamePos("**KarikataZei", 0);
                        var posKasikataTax = XlsReportCtrl.GetVarNamePos("**KasikataZei", 0);
                        var posKarikata = XlsReportCtrl.GetVarNamePos("**Karikata", 0);
                        var posKasikata = XlsReportCtrl.GetVarNamePos("**Kasikata", 0);
                        var posZandaka = XlsReportCtrl.GetVarNamePos("**Zandaka", 0);
                        var posAiteName = XlsReportCtrl.GetVarNamePos("**AiteName", 0);

                        // Each entry uses three sheet rows (date/amount line, second remark line,
                        // payee line), so the span between the MinRow and MaxRow markers is
                        // divided by 3. Example: MinRow.Y=10 and MaxRow.Y=37 give 27/3+1 = 10
                        // entries per page.
                        int rowLimit = ((posMaxRow.Y - posMinRow.Y) / 3) + 1;
                        int lineNo = 0;
                        int pageCount = 0;
                        // Starts at 0 with lineNo 0, so the first row always opens a page.
                        int prevItemId = 0;
                        int maxPage = 0;

                        foreach (DataRowView tmpRow in DataSource)
                        {
                            dlg.PerformStep();
                            Application.DoEvents();

                            var row = tmpRow.Row as usp_MotoChoBudgetRow;

                            //ページの改行制御
                            if (rowLimit <= lineNo || lineNo == 0 || prevItemId != row.baseItemId)
                            {
                                // Only advances when something was already written. The first row
                                // reuses the page started above instead of leaving a blank one.
                                if (0 < lineNo)
                                {
                                    this.XlsReportCtrl.Page.Next(true);
                                }

                                //次ページのヘッダ・フッタを再出力
                                this.XlsReportCtrl.Page.Repeat(1, posPage.Y + 1);

                                if (prevItemId != row.baseItemId)
                                {
                                    // The page total is the rounded-up count of rows for this
                                    // baseItemId. Example: 23 rows with rowLimit 10 gives
                                    // ceiling(2.3) = 3, shown as 1/3, 2/3 and 3/3.
                                    maxPage = FncZ.ToInt32(Math.Ceiling(((decimal)motoChoDataTable.Where(x => x.baseItemId == row.baseItemId).Count()) / rowLimit));
                                    pageCount = 0;
                                }

                                pageCount++;

                                this.XlsReportCtrl.Cell("**page").Value = string.Format("{0}/{1}", pageCount, maxPage);
                                this.XlsReportCtrl.Cell("**timestamp").Value = timestamp;

                                // The header caption uses itemId, while page breaks follow
                                // baseItemId.
                                this.setHeader(row.itemId);

                                lineNo = 0;
                                // totalCount is the sheet-row offset on the current page, so it
                                // resets together with lineNo.
                                totalCount = 0;
                                prevItemId = row.baseItemId;
                            }

                            if (!row.IsslipDateDspStyleNull())
                            {
                                // The term name goes on a new line inside the same cell, below the
                                // formatted slip date.
                                this.XlsReportCtrl.Pos(posDenpyoDate.X, posDenpyoDate.Y + totalCount).Value
                                    = row.slipDateDspStyle + (row.IstermNameNull() ? string.Empty : "\r\n" + row.termName);
                            }

                            if (!row.IsslipNoNull())
                            {
                                this.XlsReportCtrl.Pos(posDenpyoNo.X, posDenpyoNo.Y + totalCount).Value = row.slipNo;
                            }

                            if (this.segType != SegType.JigyoKbn)
                            {
                                this.XlsReportCtrl.Pos(posSegName.X, posSegName.Y + totalCount).Value
                                    = (row.IssubSegNameNull() ? string.Empty : row.subSegName);
                            }

                            if (!row.IsaiteInpIdNull())
                            {
                                this.XlsReportCtrl.Pos(posAiteKamoku.X, posAiteKamoku.Y + totalCount).Value
                                                = row.aiteInpId + " " + row.aiteKamokuDispName;
                            }

                            if (!row.IsaiteHojyoIDNull())
                            {
                                // Null parts become empty strings, so the cell may read " name" or
                                // "code " when only one part exists.
                                this.XlsReportCtrl.Pos(posAiteHojyo.X, posAiteHojyo.Y + totalCount).Value
                                                = (row.IsaiteHojyoCDNull() ? string.Empty : row.aiteHojyoCD.ToString()) + " " + (row.IsaiteHojyoNameNull() ? string.Empty : row.aiteHojyoName);
                            }

                            // Tax text is printed only when the corporation setting
                            // PrintZeiMotoCho is on. The tax symbol goes one row below the short
                            // name.
                            if (Configuration.RowMHoujin.PrintZeiMotoCho && !row.IstaxShortNameNull())
                            {
                                this.XlsReportCtrl.Pos(posTax.X, posTax.Y + totalCount).Value = row.taxShortName;
                                if (!row.IsSymbolNull())
                                {
                                    this.XlsReportCtrl.Pos(posTax.X, posTax.Y + totalCount + 1).Value = row.Symbol;
                                }
                            }

                            if (!row.IsdrAmoNull())
                            {
                                this.XlsReportCtrl.Pos(posKarikata.X, posKarikata.Y + totalCount).Value = row.drAmo;
                            }

                            if (!row.IscrAmoNull())
                            {
                                this.XlsReportCtrl.Pos(posKasikata.X, posKasikata.Y + totalCount).Value = row.crAmo;
                            }

                            if (!row.IsbalanceNull())
                            {
                                this.XlsReportCtrl.Pos(posZandaka.X, posZandaka.Y + totalCount).Value = row.balance;
                            }

                            if (!row.Isremark3Null())
                            {
                                // remark3 and remark2 both target the second row of the entry.
                                // Because remark2 is written later, it is the value left when both
                                // exist, while the left alignment set here remains.
                                this.XlsReportCtrl.Pos(posTekiyou1.X, posTekiyou1.Y + totalCount + 1).Value = row.remark3;
                                XlsReportCtrl.Pos(posTekiyou1.X, posTekiyou1.Y + totalCount + 1).Attr.HorizontalAlignment = JalvoRia.VBReport.HorizontalAlignment.Left;
                            }
                            if (!row.Isremark1Null())
                            {
                                this.XlsReportCtrl.Pos(posTekiyou1.X, posTekiyou1.Y + totalCount).Value = row.remark1;
                            }
                            if (!row.Isremark2Null())
                            {
                                this.XlsReportCtrl.Pos(posTekiyou1.X, posTekiyou1.Y + totalCount + 1).Value = row.remark2;
                            }


                            string payeeName = string.Empty;
                            // A payee code is shown only when it is positive, followed by a space
                            // before the short name.
                            if (!row.IspayeeCdNull() && 0 < row.payeeCd)
                            {
                                payeeName = row.payeeCd.ToString() + " ";
                            }
                            if (!row.IspayeeNameShortNull())
                            {
                                payeeName += row.payeeNameShort;
                            }
                            // Always written, even as an empty string, in the third row of the
                            // entry.
                            this.XlsReportCtrl.Pos(posTekiyou1.X, posTekiyou1.Y + totalCount + 2).Value = payeeName;

                            lineNo = lineNo + 1;
                            // Three sheet rows per entry, matching the division used for rowLimit.
                            totalCount = totalCount + 3;
                        }
                        // Closes the last page without adding a new one.
                        this.XlsReportCtrl.Page.Next(false);

                        this.XlsReportCtrl.Page.End();
                    }

                    this.XlsReportCtrl.Report.End();
                }
                catch (Exception ex)
                {
                    // Closing is attempted so the control is not left open. A failure here is only
                    // written to the console, so the original exception message is the one shown.
                    try
                    {
                        this.XlsReportCtrl.Page.End();
                        this.XlsReportCtrl.Report.End();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                    MessageDialog.ShowError(ex.Message);
                }
                finally
                {

                    // Runs on success and failure alike, so DataSource cannot be enumerated again
                    // after Run.
                    this.DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads every subject for Configuration.Year into m科目DataTable. setHeader later searches
        /// it by ItemID.
        /// </summary>
        private void InitializeDataTable()
        {
            using (M科目TableAdapter adapter = new M科目TableAdapter())
            {
                adapter.FillByYear(this.m科目DataTable, this.Configuration.Year);
            }
        }

        /// <summary>
        /// Writes the header cells for a new page. The subject caption is "入力ID：科目表示用", with either
        /// part empty when null, and only the "：" when itemId is not found. Without a ReportTitle,
        /// the caption becomes the title. Otherwise it goes to KamokuName1.
        /// </summary>
        private void setHeader(int itemId)
        {
            this.XlsReportCtrl.Cell("**HoujinName").Value = this.Configuration.RowMHoujin.法人名称;

            string item = string.Empty;
            if (this.m科目DataTable.Where(x => x.ItemID == itemId).Any())
            {
                var r = m科目DataTable.Where(x => x.ItemID == itemId).First();
                item = r.Is入力IDNull() ? string.Empty : r.入力ID.ToString();
                item += "：";
                item += r.Is科目表示用Null() ? string.Empty : r.科目表示用.ToString();
            }

            if (string.IsNullOrEmpty(ReportTitle))
            {
                this.XlsReportCtrl.Cell("**Title").Value = item;
            }
            else
            {
                this.XlsReportCtrl.Cell("**Title").Value = ReportTitle;
                this.XlsReportCtrl.Cell("**KamokuName1").Value = item;
            }

            this.XlsReportCtrl.Cell("**KbnNameTop").Value = this.printSegNameTop;
            this.XlsReportCtrl.Cell("**KbnNameBottom").Value = this.printSegNameBottom;

            // The date cells are prefixed with an ideographic space and 自 (from) or 至 (to).
            this.XlsReportCtrl.Cell("**StartDate").Value = "\u3000自 " + this.StartDate;
            this.XlsReportCtrl.Cell("**EndDate").Value = "\u3000至 " + this.EndDate;
        }
    }
}
