/*
 * Builds a settlement breakdown spreadsheet report from a designer template. Run embeds the
 * template, picks the sheet whose name is the designer sheet name plus the number of segment
 * items, and reads the marker cells that bound each page and anchor each column. It then walks the
 * data source one row at a time, writing the account-name text, six amount cells and period values
 * at a running row offset. Borders are drawn from each row's line flags, and a new page starts
 * when the offset reaches the page's row capacity. setHeader fills the title, period, unit and
 * segment headings and runs again on every new page, and the data source is disposed once
 * rendering finishes or fails.
 */
namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    using JalvoRia.VBReport;
    using WELSAVO.KouekiZaimu6.Common;
    using WELSAVO.KouekiZaimu6.Ctl;
    using static WELSAVO.KouekiZaimu6.Data.DsPrint;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using BorderStyle = JalvoRia.VBReport.BorderStyle;

    public sealed class VrptSettlementBreakdownBS : KaikeiReportBase
    {
        /// <summary>
        /// When true, a data row whose page-break flag is set ends the current page; when false
        /// that flag has no effect on paging.
        /// </summary>
        public bool newLine { get; set; }

        public bool isSummaryStyle { get; set; }

        public SegType segType { get; set; }

        /// <summary>
        /// Its count is appended to the designer sheet name to choose the template sheet, and each
        /// entry's value goes into the heading cell whose marker is **Title followed by the entry's
        /// key, e.g. key 2 fills **Title2.
        /// </summary>
        public List<KeyValuePair<int, string>> segItems = new List<KeyValuePair<int, string>>();

        public VrptSettlementBreakdownBS()
        {
        }

        public override void Run()
        {
            this.XlsReportCtrl = new CellReport();
            this.XlsReportCtrl.VarInsertMode = VarInsertMode.NearToRight;
            this.XlsReportCtrl.ExcelMode = true;
            // A missing designer stream only shows an error dialog; nothing is rendered and the
            // data source is not disposed on that path.
            using (Stream designerStream = GetDesignerStream())
            {
                if (designerStream == null)
                {
                    base.ShowErrorDialog("デザイナファイルが見つかりません");
                }
                else
                {
                    try
                    {
                        this.XlsReportCtrl.Report.Start();
                        this.XlsReportCtrl.Report.Embed(designerStream);
                        using (FormProgressBar progressBar = new FormProgressBar())
                        {
                            // Progress advances one step per data row, so the maximum equals the
                            // row count.
                            progressBar.ProgressMax = this.DataSource.Count;
                            progressBar.ProgressMin = 0;
                            progressBar.ProgressStep = 1;
                            progressBar.Title = "レポート作成処理中";
                            progressBar.CancelButtonVisible = false;
                            progressBar.StartPosition = FormStartPosition.CenterScreen;
                            progressBar.Show();
                            int rowOffset = 0;
                            bool forcedBreak = false;
                            string sheetName = string.Empty;
                            // The segment item count is appended to the designer sheet name, e.g.
                            // two items select the sheet named with a trailing "2".
                            sheetName = this.Designer.SheetName + this.segItems.Count;
                            this.XlsReportCtrl.Page.Start(sheetName, "1");
                            // Both branches repeat the page layout once; only the approval variant
                            // also fills the approval block through MakeSyounin.
                            if (this.IsSyounin)
                            {
                                this.XlsReportCtrl.Page.Repeat(1);
                                this.MakeSyounin();
                            }
                            else
                            {
                                this.XlsReportCtrl.Page.Repeat(1);
                            }
                            // Every write is anchored to these template markers: the row markers
                            // bound the usable rows, the column markers give each column's X, and
                            // each data row is written at the marker's Y plus rowOffset.
                            Point pointMinRow = this.XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                            Point pointMaxRow = this.XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                            Point pointMaxRow2 = this.XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);
                            this.XlsReportCtrl.GetVarNamePos("**MinCol", 0);
                            Point pointMaxCol = this.XlsReportCtrl.GetVarNamePos("**MaxCol", 0);
                            Point pointKamoku = this.XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                            Point pointKingaku1 = this.XlsReportCtrl.GetVarNamePos("**Kingaku1", 0);
                            Point pointKakoS1 = this.XlsReportCtrl.GetVarNamePos("**KakoS1", 0);
                            Point pointKakoE1 = this.XlsReportCtrl.GetVarNamePos("**KakoE1", 0);
                            Point pointKingaku2 = this.XlsReportCtrl.GetVarNamePos("**Kingaku2", 0);
                            Point pointKakoS2 = this.XlsReportCtrl.GetVarNamePos("**KakoS2", 0);
                            Point pointKakoE2 = this.XlsReportCtrl.GetVarNamePos("**KakoE2", 0);
                            Point pointKingaku3 = this.XlsReportCtrl.GetVarNamePos("**Kingaku3", 0);
                            Point pointKakoS3 = this.XlsReportCtrl.GetVarNamePos("**KakoS3", 0);
                            Point pointKakoE3 = this.XlsReportCtrl.GetVarNamePos("**KakoE3", 0);
                            Point pointKingaku4 = this.XlsReportCtrl.GetVarNamePos("**Kingaku4", 0);
                            Point pointKakoS4 = this.XlsReportCtrl.GetVarNamePos("**KakoS4", 0);
                            this.XlsReportCtrl.GetVarNamePos("**KakoE4", 0);
                            Point pointKingaku5 = this.XlsReportCtrl.GetVarNamePos("**Kingaku5", 0);
                            Point pointKakoS5 = this.XlsReportCtrl.GetVarNamePos("**KakoS5", 0);
                            this.XlsReportCtrl.GetVarNamePos("**KakoE5", 0);
                            Point pointKingaku6 = this.XlsReportCtrl.GetVarNamePos("**Kingaku6", 0);
                            Point pointKakoS6 = this.XlsReportCtrl.GetVarNamePos("**KakoS6", 0);
                            this.XlsReportCtrl.GetVarNamePos("**KakoE6", 0);
                            // Draws the thin gray column separators for one row: a left border at
                            // the account column and at each of the six period-start columns, plus
                            // a right border at the last column.
                            Action<int> drawVerticalLines = delegate (int row) {
                                this.XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.BorderLineGray);
                                this.XlsReportCtrl.Pos(pointKakoS1.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.BorderLineGray);
                                this.XlsReportCtrl.Pos(pointKakoS2.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.BorderLineGray);
                                this.XlsReportCtrl.Pos(pointKakoS3.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.BorderLineGray);
                                this.XlsReportCtrl.Pos(pointKakoS4.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.BorderLineGray);
                                this.XlsReportCtrl.Pos(pointKakoS5.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.BorderLineGray);
                                this.XlsReportCtrl.Pos(pointKakoS6.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.BorderLineGray);
                                this.XlsReportCtrl.Pos(pointMaxCol.X, row).Attr.LineRight(BorderStyle.Thin, xlColor.BorderLineGray);
                            };
                            int rowsPerPage = pointMaxRow.Y - pointMinRow.Y;
                            if (this.IsSyounin)
                            {
                                // With approval, the rows between the MaxRow and MaxRow2 markers
                                // are deleted, and the page keeps the smaller capacity measured to
                                // MaxRow.
                                this.XlsReportCtrl.RowDelete(pointMaxRow.Y + 1, pointMaxRow2.Y - pointMaxRow.Y);
                            }
                            else
                            {
                                // Without approval, the rows of the range from (0,0) to (0,4) are
                                // hidden by zero height, and the rows down to MaxRow2 become
                                // usable. For example, MinRow 10, MaxRow 40 and MaxRow2 45 give 30
                                // rows with approval and 35 without.
                                this.XlsReportCtrl.Pos(0, 0, 0, 4).RowHeight = 0.0;
                                rowsPerPage = pointMaxRow2.Y - pointMinRow.Y;
                            }
                            this.setHeader();
                            foreach (DataRowView rowView in this.DataSource)
                            {
                                progressBar.PerformStep();
                                // Lets the progress form repaint while the loop runs on the UI
                                // thread.
                                Application.DoEvents();
                                usp_SettlementBreakdownRow dataRow = rowView.Row as usp_SettlementBreakdownRow;
                                bool isMultiLine = false;
                                // rowOffset reaches capacity either by filling the page or because
                                // a forced break added rowsPerPage to it. The new page always uses
                                // the no-approval layout, so the approval block appears only on
                                // the first page. Capacity is reset here because multi-line rows
                                // may have reduced it on the previous page.
                                if (rowsPerPage <= rowOffset)
                                {
                                    this.XlsReportCtrl.Page.Next(true);
                                    this.XlsReportCtrl.Page.Repeat(1);
                                    this.XlsReportCtrl.Pos(0, 0, 0, 4).RowHeight = 0.0;
                                    rowsPerPage = pointMaxRow2.Y - pointMinRow.Y;
                                    this.setHeader();
                                    rowOffset = 0;
                                    forcedBreak = false;
                                }
                                // Joins the ten name levels with full-width spaces, a null level
                                // counting as empty, so a name's level becomes its indent. For
                                // example, with only level 3 set to X, the text is two full-width
                                // spaces, X, then seven trailing separators.
                                string kamokuText = (((((((((((((dataRow.IsKamokuName1Null() ? "" : dataRow.KamokuName1) + "　") + (dataRow.IsKamokuName2Null() ? "" : dataRow.KamokuName2)) + "　") + (dataRow.IsKamokuName3Null() ? "" : dataRow.KamokuName3)) + "　") + (dataRow.IsKamokuName4Null() ? "" : dataRow.KamokuName4)) + "　") + (dataRow.IsKamokuName5Null() ? "" : dataRow.KamokuName5)) + "　") + (dataRow.IsKamokuName6Null() ? "" : dataRow.KamokuName6)) + "　") + (dataRow.IsKamokuName7Null() ? "" : dataRow.KamokuName7)) + "　" + (dataRow.IsKamokuName8Null() ? "" : dataRow.KamokuName8) + "　" + (dataRow.IsKamokuName9Null() ? "" : dataRow.KamokuName9) + "　" + (dataRow.IsKamokuName10Null() ? "" : dataRow.KamokuName10);
                                // Only the first line break is used. indentCount is the index of
                                // the first non-whitespace character, which equals the number of
                                // leading spaces. The second line gets that many full-width spaces
                                // so it lines up under the first, and its trailing separators are
                                // trimmed. Example: two spaces, X, break, Y, seven separators
                                // gives breakIndex 3 and indentCount 2, producing two spaces, X,
                                // break, two spaces, Y.
                                if (kamokuText.IndexOf("\r\n") > -1)
                                {
                                    int breakIndex = kamokuText.IndexOf("\r\n");
                                    int indentCount = kamokuText.IndexOf(kamokuText.TrimStart(new char[0]).Substring(0, 1));
                                    string firstLine = kamokuText.Substring(0, breakIndex);
                                    string secondLine = "".PadLeft(indentCount, '　') + kamokuText.Substring(breakIndex + 2).TrimEnd(new char[0]);
                                    kamokuText = firstLine + "\r\n" + secondLine;
                                    isMultiLine = true;
                                }
                                this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + rowOffset).Value = kamokuText;
                                // A null amount leaves its cell blank instead of writing zero.
                                if (!dataRow.IsMoney1Null())
                                {
                                    this.XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + rowOffset).Value = dataRow.Money1;
                                }
                                if (!dataRow.IsMoney2Null())
                                {
                                    this.XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + rowOffset).Value = dataRow.Money2;
                                }
                                if (!dataRow.IsMoney3Null())
                                {
                                    this.XlsReportCtrl.Pos(pointKingaku3.X, pointKingaku3.Y + rowOffset).Value = dataRow.Money3;
                                }
                                if (!dataRow.IsMoney4Null())
                                {
                                    this.XlsReportCtrl.Pos(pointKingaku4.X, pointKingaku4.Y + rowOffset).Value = dataRow.Money4;
                                }
                                if (!dataRow.IsAmountInsideNull())
                                {
                                    this.XlsReportCtrl.Pos(pointKingaku5.X, pointKingaku5.Y + rowOffset).Value = dataRow.AmountInside;
                                }
                                if (!dataRow.IsAmountTotalNull())
                                {
                                    this.XlsReportCtrl.Pos(pointKingaku6.X, pointKingaku6.Y + rowOffset).Value = dataRow.AmountTotal;
                                }
                                // A two-line name needs a taller row, which takes up the space of
                                // one more template row, so one less row fits on this page.
                                if (isMultiLine)
                                {
                                    this.XlsReportCtrl.Pos(0, pointKamoku.Y + rowOffset).RowHeight = 27.0;
                                    rowsPerPage--;
                                }
                                // The same start and end values fill the first three period column
                                // pairs; the fourth to sixth period-start columns are only used
                                // for the vertical borders.
                                if (!dataRow.IsKakoSNull())
                                {
                                    this.XlsReportCtrl.Pos(pointKakoS1.X, pointKakoS1.Y + rowOffset).Value = dataRow.KakoS;
                                    this.XlsReportCtrl.Pos(pointKakoS2.X, pointKakoS2.Y + rowOffset).Value = dataRow.KakoS;
                                    this.XlsReportCtrl.Pos(pointKakoS3.X, pointKakoS3.Y + rowOffset).Value = dataRow.KakoS;
                                }
                                if (!dataRow.IsKakoENull())
                                {
                                    this.XlsReportCtrl.Pos(pointKakoE1.X, pointKakoE1.Y + rowOffset).Value = dataRow.KakoE;
                                    this.XlsReportCtrl.Pos(pointKakoE2.X, pointKakoE2.Y + rowOffset).Value = dataRow.KakoE;
                                    this.XlsReportCtrl.Pos(pointKakoE3.X, pointKakoE3.Y + rowOffset).Value = dataRow.KakoE;
                                }
                                // Flag T draws a thin top border across the amount area, from the
                                // first period-start column to the last column, leaving the
                                // account column untouched.
                                if (!dataRow.Is罫線Null() && (dataRow.罫線.IndexOf("T") > -1))
                                {
                                    this.XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + rowOffset, pointMaxCol.X, pointKamoku.Y + rowOffset).Attr.LineTop(BorderStyle.Thin, xlColor.BorderLineGray);
                                }
                                // B2 is tested before B because any flag containing B2 also
                                // contains B. B2 gives a double bottom border, and plain B gives a
                                // thin one.
                                if (!dataRow.Is罫線Null() && (dataRow.罫線.IndexOf("B2") > -1))
                                {
                                    this.XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + rowOffset, pointMaxCol.X, pointKamoku.Y + rowOffset).Attr.LineBottom(BorderStyle.Double, xlColor.BorderLineGray);
                                }
                                else if (!dataRow.Is罫線Null() && (dataRow.罫線.IndexOf("B") > -1))
                                {
                                    this.XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + rowOffset, pointMaxCol.X, pointKamoku.Y + rowOffset).Attr.LineBottom(BorderStyle.Thin, xlColor.BorderLineGray);
                                }
                                drawVerticalLines(pointKamoku.Y + rowOffset);
                                // A flagged row draws a thin line under its account cell and
                                // pushes rowOffset past the capacity, so the next row starts a new
                                // page. The increment below adds one more, which the <= check at
                                // the loop top still treats as a full page.
                                if (!dataRow.Is改頁Null() && (dataRow.改頁 && this.newLine))
                                {
                                    if (!dataRow.Is改頁Null() && dataRow.改頁)
                                    {
                                        this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + rowOffset).Attr.LineBottom(BorderStyle.Thin, xlColor.BorderLineGray);
                                    }
                                    rowOffset += rowsPerPage;
                                    forcedBreak = true;
                                }
                                rowOffset++;
                            }
                            // Closes the account column with a top border on the row after the
                            // last one, ending just before the first period-start column. It is
                            // skipped when the last row forced a break, because that row already
                            // drew its bottom line under the account cell.
                            if (!forcedBreak)
                            {
                                this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + rowOffset, pointKakoS1.X - 1, pointKamoku.Y + rowOffset).Attr.LineTop(BorderStyle.Thin, xlColor.BorderLineGray);
                            }
                            // Closes the last page before the page and the report are ended.
                            this.XlsReportCtrl.Page.Next(false);
                            this.XlsReportCtrl.Page.End();
                        }
                        this.XlsReportCtrl.Report.End();
                    }
                    catch (Exception ex)
                    {
                        // On failure the page and report are still ended. An error from that
                        // cleanup only goes to the console, so the dialog shows the original
                        // message.
                        try
                        {
                            this.XlsReportCtrl.Page.End();
                            this.XlsReportCtrl.Report.End();
                        }
                        catch (Exception ex2)
                        {
                            Console.WriteLine(ex2.Message);
                        }
                        MessageDialog.ShowError(ex.Message);
                    }
                    finally
                    {
                        // Runs whether rendering succeeded or failed, so the data source cannot be
                        // reused after Run.
                        this.DataSource.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the header cells by marker name. It is called for the first page and again after
        /// each page break, so every page shows the title, the end date as the period, the yen unit
        /// label and the segment headings.
        /// </summary>
        private void setHeader()
        {
            this.XlsReportCtrl.Cell("**Title").Value = this.ReportTitle;
            this.XlsReportCtrl.Cell("**Kikan").Value = this.EndDate;
            this.XlsReportCtrl.Cell("**Unit").Value = "（単位：円）";
            foreach (KeyValuePair<int, string> pair in this.segItems)
            {
                this.XlsReportCtrl.Cell($"**Title{pair.Key}").Value = pair.Value;
            }
        }
    }
}
