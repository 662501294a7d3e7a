/*
 * Builds a paged monthly transition spreadsheet from the rows of DataSource, using a CellReport
 * loaded from the designer template. Run loads the year's aggregation periods, starts a template
 * page, finds the named marker cells, and writes one detail row per data row. A new page begins
 * when the page's row capacity is used up, or when a row flagged 改頁 asks for one while newLine is
 * set. setHeader fills the header on every page and reads m集計期間DataTable, so that table must be
 * filled before the first page is started. Once the template is found, DataSource is disposed
 * whether the run succeeds or fails.
 */
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using static WELSAVO.KouekiZaimu6.Data.DsCalc;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BorderStyle = JalvoRia.VBReport.BorderStyle;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// VBレポート・月次推移表　独自レポートクラス
    /// </summary>
    public sealed class VrptTransitionReport : KaikeiReportBase
    {
        public usp_MonthlyCFDataTable workPrintDataTable { get; set; }
        /// <summary>
        /// Written to the **KbnNameTop cell on each page header; printSegNameBottom goes to
        /// **KbnNameBottom.
        /// </summary>
        public string printSegNameTop { get; set; }
        public string printSegNameBottom { get; set; }
        /// <summary>
        /// When true, a row whose 改頁 flag is set is the last row on its page.
        /// </summary>
        public bool newLine { get; set; }
        /// <summary>
        /// Cast to MoneyDisplayUnitType in setHeader, and its label is shown in the **Unit cell.
        /// </summary>
        public int unit { get; set; }

        // 月次集計期間取得用
        M集計期間DataTable m集計期間DataTable = new M集計期間DataTable();

        public VrptTransitionReport()
        {
        }

        public override void Run()
        {
            XlsReportCtrl = new CellReport();
            XlsReportCtrl.VarInsertMode = VarInsertMode.Check;
            XlsReportCtrl.ExcelMode = true;

            using (var tmpStream = GetDesignerStream())
            {
                // Without a template, the method returns after the error dialog, before the try
                // block, so DataSource is not disposed on this path.
                if (tmpStream == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {
                    using (var ta = new M集計期間TableAdapter())
                    {
                        // Must run before setHeader, which takes the month column titles from this
                        // table.
                        ta.FillByYear(m集計期間DataTable, Configuration.Year);
                    }

                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(tmpStream);

                    // 進行状況ダイアログを表示
                    using (FormProgressBar win = new FormProgressBar())
                    {
                        // The progress bar advances by one step per data row, so its maximum is
                        // the row count.
                        win.ProgressMax = this.DataSource.Count;
                        win.ProgressMin = 0;
                        win.ProgressStep = 1;
                        win.Title = "レポート作成処理中";
                        win.CancelButtonVisible = false;
                        win.StartPosition = FormStartPosition.CenterScreen;

                        win.Show();

                        int row = 0;

                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        XlsReportCtrl.Page.Repeat(1);

                        // Marker positions are read from the first page. Each detail cell is then
                        // addressed as the marker's Y plus the current row offset.
                        Point pointMin = XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        Point pointMax = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        Point pointMinCol = XlsReportCtrl.GetVarNamePos("**MinCol", 0);
                        Point pointMaxCol = XlsReportCtrl.GetVarNamePos("**MaxCol", 0);

                        Point pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        Point pointKingaku1 = XlsReportCtrl.GetVarNamePos("**Kingaku1", 0);
                        Point pointKingaku2 = XlsReportCtrl.GetVarNamePos("**Kingaku2", 0);
                        Point pointKingaku4 = XlsReportCtrl.GetVarNamePos("**Kingaku4", 0);

                        // Draws thin left and bottom lines across the MinCol to MaxCol span of one
                        // sheet row, plus a right line on the MaxCol cell, so each written row
                        // gets its grid.
                        Action<int> settingDetailArea = (detailRow) =>
                        {
                            XlsReportCtrl.Pos(pointMinCol.X, detailRow, pointMaxCol.X, detailRow).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointMinCol.X, detailRow, pointMaxCol.X, detailRow).Attr.LineBottom(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointMaxCol.X, detailRow).Attr.LineRight(BorderStyle.Thin, xlColor.Black);
                        };


                        // This is the page capacity in detail rows. For example, MinRow on sheet
                        // row 8 and MaxRow on row 38 allow offsets 0 to 29, which is 30 rows.
                        int maxCount = pointMax.Y - pointMin.Y;

                        setHeader();

                        foreach (DataRowView rowView in this.DataSource)
                        {
                            win.PerformStep();
                            // Lets the progress dialog repaint while this loop holds the UI
                            // thread.
                            Application.DoEvents();

                            usp_MonthlyCFRow printRow = rowView.Row as usp_MonthlyCFRow;

                            // The check runs before writing, so a new page is opened only when
                            // another row actually needs it. With a capacity of 30, the 31st row
                            // triggers the new page.
                            if (maxCount <= row)
                            {
                                XlsReportCtrl.Page.Next(true);
                                XlsReportCtrl.Page.Repeat(1);

                                setHeader();
                                row = 0;
                            }

                            // 科目名
                            XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + (row)).Value = printRow.科目名;

                            // 予算額
                            if (!printRow.IsMoney1Null())
                                XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + (row)).Value = printRow.Money1;

                            // 合計差異
                            if (!printRow.IsMoney3Null())
                                XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + (row)).Value = printRow.Money3;

                            // 合計
                            if (!printRow.IsMoney4Null())
                                XlsReportCtrl.Pos(pointKingaku4.X, pointKingaku4.Y + (row)).Value = printRow.Money4;

                            // Fills the month columns m1 to m15, skipping DBNull values. Each
                            // column's marker position is looked up again for every row.
                            for (int i = 1; i <= 15; i++)
                            {
                                if (printRow[$"m{i}"] != DBNull.Value)
                                {
                                    Point p = XlsReportCtrl.GetVarNamePos($"**m{i}", 0);
                                    XlsReportCtrl.Pos(p.X, p.Y + (row)).Value = printRow[$"m{i}"];
                                }
                            }

                            // 明細部のセル枠線を設定
                            settingDetailArea(pointKamoku.Y + (row));

                            // 改頁
                            if (printRow.改頁 && this.newLine)
                            {
                                // Pushes the offset past capacity to force a break. With a
                                // capacity of 30 and a break on offset 4, row becomes 35 after the
                                // increment, so the next row opens a page. A break on the last row
                                // adds no empty page.
                                row += maxCount;
                            }
                            row++;
                        }

                        // Closes the last page before the page sequence ends.
                        XlsReportCtrl.Page.Next(false);
                        XlsReportCtrl.Page.End();
                    }

                    XlsReportCtrl.Report.End();

                }
                catch (Exception e)
                {
                    // Best-effort close after a failure. Any error raised here only goes to the
                    // console, so the user sees the original message.
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception tmpE)
                    {
                        Console.WriteLine(tmpE.Message);
                    }

                    MessageDialog.ShowError(e.Message);

                }
                finally
                {
                    this.DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes the organisation name, title, segment names and unit label. It then titles the
        /// month columns from the Month-type periods in ID order, as title1, title2 and onward with
        /// "&lt;month&gt;月". The twelfth period also fills title1213 with "&lt;month&gt;月＋決算". For
        /// example, if that period starts in March, title12 is "3月" and title1213 is "3月＋決算".
        /// </summary>
        private void setHeader()
        {
            XlsReportCtrl.Cell("**HoujinName").Value = this.Configuration.RowMHoujin.法人名称;
            XlsReportCtrl.Cell("**Title").Value = this.ReportTitle;

            XlsReportCtrl.Cell("**KbnNameTop").Value = printSegNameTop;
            XlsReportCtrl.Cell("**KbnNameBottom").Value = printSegNameBottom;
            XlsReportCtrl.Cell("**Unit").Value = LabeledEnumAttribute.GetLabel((MoneyDisplayUnitType)unit);

            int i = 1;
            foreach (var row in m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Month).OrderBy(x => x.ID))
            {
                XlsReportCtrl.Cell($"**title{i}").Value = $"{row.StartDate.Month}月";

                if (i == 12)
                    XlsReportCtrl.Cell($"**title1213").Value = $"{row.StartDate.Month}月＋決算";
                i++;
            }
        }
    }
}
