/*
 * Writes a monthly budget breakdown into an Excel template through a VBReport CellReport, one row
 * per data row and one amount column per segment plus a trailing total column. Run picks the
 * template sheet from the column count and paper size, locates the output cells from "**" marker
 * names, and then walks the DataView. For each row it writes the indented account name, the
 * per-segment amounts and their sum, the KakoS/KakoE values and the borders. Pages break when the
 * row counter reaches the per-page limit or a row asks for a break. setHeader fills the title
 * cells on every page, using the active-segment table that Run loads first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using WELSAVO.DB;
using JalvoRia.VBReport;
using System.Data.SqlClient;
using System.IO;
using VBReport = JalvoRia.VBReport;
using Point = System.Drawing.Point;
using BorderStyle = JalvoRia.VBReport.BorderStyle;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// Filled by GenerateMonthlyBudgetBreakdown, which sets DataSource, segItems, groupId, newLine
    /// and the base-class print options before Run is called.
    /// </summary>
    public sealed class VrptMonthlyBudgetBreakdown : KaikeiReportBase
    {
        /// <summary>
        /// When true, rows flagged 改頁 force a page break after them.
        /// </summary>
        public bool newLine { get; set; }
        public bool isSummaryStyle { get; set; }
        /// <summary>
        /// Picks the row of qMasSubSegDspDataTable whose names setHeader prints.
        /// </summary>
        public int groupId { get; set; }

        /// <summary>
        /// Filled in Run before any header is written; setHeader needs at least one row with
        /// groupId, or First throws.
        /// </summary>
        private DsSeg.QMasSubSegDspDataTable qMasSubSegDspDataTable = new DsSeg.QMasSubSegDspDataTable();
        /// <summary>
        /// Segment columns in display order with the total entry last; index i maps to template
        /// marker "**Kingaku(i+1)" and data column "Money(i+1)".
        /// </summary>
        public List<KeyValuePair<int, string>> segItems = new List<KeyValuePair<int, string>>();

        public VrptMonthlyBudgetBreakdown()
        {
        }

        public override void Run()
        {
            // NO_INSERT_COL_ROW keeps the template's rows and columns fixed, so every position
            // computed from the markers below stays valid while cells are filled.
            this.XlsReportCtrl = new CellReport();
            this.XlsReportCtrl.VarInsertMode = VarInsertMode.NO_INSERT_COL_ROW;
            this.XlsReportCtrl.ExcelMode = true;

            using (Stream st = this.GetDesignerStream())
            {
                // Without a template the method stops after an error dialog and writes nothing.
                if (st == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {
                    using (Data.DsSegTableAdapters.QMasSubSegDspTableAdapter taSeg = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter())
                    {
                        taSeg.FillByActiveSeg(this.qMasSubSegDspDataTable);
                    }

                    this.XlsReportCtrl.Report.Start();
                    this.XlsReportCtrl.Report.Embed(st);

                    using (FormProgressBar frm = new FormProgressBar())
                    {
                        frm.ProgressMax = this.DataSource.Count;
                        frm.ProgressMin = 0;
                        frm.ProgressStep = 1;
                        frm.Title = "レポート作成処理中";
                        frm.CancelButtonVisible = false;
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.Show();

                        int baseRow = 0;
                        // The sheet name encodes the column count, so the template needs a sheet
                        // for each possible count. For example, 4 segments plus the total give
                        // "Kbn5", or "Kbn5A3" on A3 paper.
                        string kbn = "Kbn" + this.segItems.Count;
                        if (this.PaperType == (int)PrintPaperType.A3)
                        {
                            kbn = "Kbn" + this.segItems.Count + "A3";
                        }
                        this.XlsReportCtrl.Page.Start(kbn, "1-" + 99999);

                        if (this.IsSyounin)
                        {
                            this.XlsReportCtrl.Page.Repeat(1);
                            this.MakeSyounin();  //ヘッダ部分印刷前に実行する必要あり
                        }
                        else
                        {
                            this.XlsReportCtrl.Page.Repeat(1);
                        }


                        //科目名の上下位置取得
                        Point pointMinRow = this.XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        // These marker positions bound the page body. MinRow to MaxRow is the body
                        // height when the signature block is printed, and MinRow to MaxRow2 is the
                        // height without it.
                        Point pointMaxRow = this.XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        Point pointMaxRow2 = this.XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);
                        Point pointMinCol = this.XlsReportCtrl.GetVarNamePos("**MinCol", 0);
                        Point pointMaxCol = this.XlsReportCtrl.GetVarNamePos("**MaxCol", 0);

                        //科目名列、過去行位置
                        Point pointKamoku = this.XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        //金額行
                        var pointKingaku = new Point[this.segItems.Count];
                        var pointKakoS = new Point[this.segItems.Count];
                        var pointKakoE = new Point[this.segItems.Count];

                        // 一ページあたりの出力行数
                        int onePageRowMax = 0;

                        // Markers are numbered from 1, so the loop runs 1..Count and stores at i -
                        // 1. The last entry is the total column's position.
                        for (int i = 1; i <= pointKingaku.Count(); i++)
                        {
                            pointKingaku[i - 1] = this.XlsReportCtrl.GetVarNamePos("**Kingaku" + i, 0);
                            pointKakoS[i - 1] = this.XlsReportCtrl.GetVarNamePos("**KakoS" + i, 0);
                            pointKakoE[i - 1] = this.XlsReportCtrl.GetVarNamePos("**KakoE" + i, 0);

                        }

                        // For example, MinRow at row 8 and MaxRow at row 48 allow 40 data rows per
                        // page.
                        onePageRowMax = pointMaxRow.Y - pointMinRow.Y;

                        // Draws the vertical rules of one output row: left of the account column,
                        // left of every segment's KakoS column and right of the last column.
                        Action<int> setLine = (row) =>
                        {
                            this.XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(BorderStyle.FINE, xlColor.Black);
                            for (int j = 0; j < this.segItems.Count; j++)
                            {
                                this.XlsReportCtrl.Pos(pointKakoS[j].X, row).Attr.LineLeft(BorderStyle.FINE, xlColor.Black);
                            }
                            this.XlsReportCtrl.Pos(pointMaxCol.X, row).Attr.LineRight(BorderStyle.FINE, xlColor.Black);
                        };

                        if (this.IsSyounin)
                        {
                            // With a signature block, the rows between MaxRow and MaxRow2 are
                            // deleted, so the page keeps the shorter body height set above.
                            this.XlsReportCtrl.RowDelete(pointMaxRow.Y + 1, pointMaxRow2.Y - pointMaxRow.Y);
                        }
                        else
                        {
                            //署名がない場合は、1行目の高さを0にして、プリント範囲の高を調整。
                            this.XlsReportCtrl.Pos(0, 0, 0, 6).RowHeight = 0;
                            // The larger span applies because the rows that would hold the
                            // signature block stay in the body.
                            onePageRowMax = pointMaxRow2.Y - pointMinRow.Y;
                        }

                        this.setHeader();

                        // baseRow is the offset of the current output row from the "**Kamoku"
                        // marker row, counted from 0 on each page.
                        foreach (DataRowView rowv in this.DataSource)
                        {
                            frm.PerformStep();
                            Application.DoEvents();

                            var row = rowv.Row as DsPrint.usp_BudgetBreakdownRow;

                            //科目名が２行にまたがるかどうか
                            bool linefeed = false;

                            //改ページ処理
                            if (onePageRowMax <= baseRow)
                            {
                                // Later pages always use the hidden top range and the taller body,
                                // whichever branch the first page took. Resetting onePageRowMax
                                // also cancels the reductions made for two-line names on the
                                // previous page.
                                this.XlsReportCtrl.Page.Next(true);
                                this.XlsReportCtrl.Page.Repeat(1);

                                this.XlsReportCtrl.Pos(0, 0, 0, 6).RowHeight = 0;
                                onePageRowMax = pointMaxRow2.Y - pointMinRow.Y;
                                this.setHeader();
                                baseRow = 0;
                            }

                            // The ten name parts are joined with full-width spaces, and null parts
                            // stay empty. A name found only in KamokuName3 therefore starts with
                            // two full-width spaces, which act as its indentation level; the
                            // trailing spaces are removed by TrimEnd when the cell is written.
                            string kamokuName = (row.IsKamokuName1Null() ? string.Empty : row.KamokuName1) + "　"
                                                + (row.IsKamokuName2Null() ? string.Empty : row.KamokuName2) + "　"
                                                + (row.IsKamokuName3Null() ? string.Empty : row.KamokuName3) + "　"
                                                + (row.IsKamokuName4Null() ? string.Empty : row.KamokuName4) + "　"
                                                + (row.IsKamokuName5Null() ? string.Empty : row.KamokuName5) + "　"
                                                + (row.IsKamokuName6Null() ? string.Empty : row.KamokuName6) + "　"
                                                + (row.IsKamokuName7Null() ? string.Empty : row.KamokuName7) + "　"
                                                + (row.IsKamokuName8Null() ? string.Empty : row.KamokuName8) + "　"
                                                + (row.IsKamokuName9Null() ? string.Empty : row.KamokuName9) + "　"
                                                + (row.IsKamokuName10Null() ? string.Empty : row.KamokuName10);


                            //改行処理
                            if (kamokuName.IndexOf("\r\n") > -1)
                            {
                                int pos = kamokuName.IndexOf("\r\n");

                                // indentPos is the count of leading spaces, found by locating the
                                // first non-space character. Only the first line break is handled.
                                int indentPos = kamokuName.IndexOf(kamokuName.TrimStart().Substring(0, 1));


                                string lfFrontString = kamokuName.Substring(0, pos);
                                string lfBackString = "".PadLeft(indentPos, '　') + kamokuName.Substring(pos + 2).TrimEnd();

                                kamokuName = lfFrontString + "\r\n" + lfBackString;

                                //改行
                                linefeed = true;
                            }

                            this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + baseRow).Value = kamokuName.TrimEnd();

                            decimal? money = null;
                            //金額を配置
                            for (int i=0;i<this.segItems.Count-1;i++)
                            {
                                if (row["Money" + (i + 1)] != DBNull.Value)
                                {

                                    // money stays null until some segment has a value, so a row
                                    // whose amounts are all null leaves the total cell blank
                                    // instead of showing 0. For example, Money1 = 100, Money2 null
                                    // and Money3 = 50 give a total of 150.
                                    if (!money.HasValue)
                                    {
                                        money = 0;
                                    }
                                    this.XlsReportCtrl.Pos(pointKingaku[i].X, pointKingaku[i].Y + baseRow).Value = row["Money" + (i + 1)];
                                    money += Nz.Replace(row["Money" + (i + 1)], 0).ToDecimal();
                                }
                            }
                            if (money != null)
                            {
                                this.XlsReportCtrl.Pos(pointKingaku[pointKingaku.Length -1].X, pointKingaku[pointKingaku.Length - 1].Y + baseRow).Value = money;
                            }

                            //科目名が2行になる場合
                            if (linefeed)
                            {
                                // A two-line name needs a taller row, which takes the space of one
                                // row, so this page holds one fewer row.
                                this.XlsReportCtrl.Pos(0, pointKamoku.Y + baseRow).RowHeight = 27;
                                onePageRowMax -= 1;
                            }

                            if (!row.IsKakoSNull())
                            {
                                // The same KakoS and KakoE values are written under every column,
                                // the total included.
                                for (int i=0;i<this.segItems.Count;i++)
                                {
                                    this.XlsReportCtrl.Pos(pointKakoS[i].X, pointKakoS[i].Y + baseRow).Value = row.KakoS;
                                }
                            }
                            if (!row.IsKakoENull())
                            {
                                for (int i = 0; i < this.segItems.Count; i++)
                                {
                                    this.XlsReportCtrl.Pos(pointKakoE[i].X, pointKakoE[i].Y + baseRow).Value = row.KakoE;
                                }
                            }

                            //罫線
                            if (!row.Is罫線Null() && row.罫線.IndexOf("T") > -1)
                            {
                                // Row borders run from the first KakoS column to the last column
                                // and leave out the account-name column.
                                this.XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + baseRow, pointMaxCol.X, pointKamoku.Y + baseRow).Attr.LineTop(BorderStyle.FINE, xlColor.Black);
                            }
                            // "B2" is tested before "B" because it also contains "B"; otherwise a
                            // double bottom rule would be drawn as a single one.
                            if (!row.Is罫線Null() && row.罫線.IndexOf("B2") > -1)
                            {
                                this.XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + baseRow, pointMaxCol.X, pointKamoku.Y + baseRow).Attr.LineBottom(BorderStyle.DOUBLE, xlColor.Black);
                            }
                            else if (!row.Is罫線Null() && row.罫線.IndexOf("B") > -1)
                            {
                                this.XlsReportCtrl.Pos(pointKakoS[0].X, pointKamoku.Y + baseRow, pointMaxCol.X, pointKamoku.Y + baseRow).Attr.LineBottom(BorderStyle.FINE, xlColor.Black);
                            }
                            setLine(pointKamoku.Y + baseRow);
                            if (!row.Is改頁Null() && row.改頁 && newLine == true)
                            {
                                if (!row.Is改頁Null() && row.改頁)
                                {
                                    this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + baseRow).Attr.LineBottom(BorderStyle.FINE, xlColor.Black);
                                }

                                // Adding the full page height pushes baseRow to or past
                                // onePageRowMax, so the next row starts a new page.
                                baseRow += onePageRowMax;
                            }


                            baseRow += 1;
                        }

                        //最終行に線を引く（仮で、pointKakoS[0]までの長さにしている
                        this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + baseRow, pointKakoS[0].X - 1, pointKamoku.Y + baseRow).Attr.LineTop(BorderStyle.FINE, xlColor.Black);

                        this.XlsReportCtrl.Page.Next(false);
                        this.XlsReportCtrl.Page.End();
                    }

                    // Reached only after the page has been closed. The catch below tries both End
                    // calls again and ignores errors from them, so that a failure at any point
                    // still ends the report.
                    this.XlsReportCtrl.Report.End();
                }
                catch (Exception ex)
                {
                    try
                    {
                        //既に呼ばれている場合の考慮
                        this.XlsReportCtrl.Page.End();
                        this.XlsReportCtrl.Report.End();
                    }
                    catch (Exception ex2) { Console.WriteLine(ex2.Message); }

                    MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // The DataView passed in by the generator is disposed here whether or not the
                    // output succeeded.
                    this.DataSource.Dispose();
                }

            }
        }

        /// <summary>
        /// Called for the first page and again after each page break, because every page repeats
        /// the template header.
        /// </summary>
        private void setHeader()
        {
            this.XlsReportCtrl.Cell("**HoujinName").Value = this.Configuration.RowMHoujin.法人名称;
            this.XlsReportCtrl.Cell("**Title").Value = this.ReportTitle;
            this.XlsReportCtrl.Cell("**Kikan").Value = this.EndDate;
            this.XlsReportCtrl.Cell("**Unit").Value = "（単位：円）";
            // The group's account class name and group name come from the first active-segment row
            // with this groupId; at least one such row must exist.
            this.XlsReportCtrl.Cell("**KbnNameTop").Value = this.qMasSubSegDspDataTable.Where(x => x.GroupID == this.groupId).First().会計区分名;
            this.XlsReportCtrl.Cell("**KbnNameBottom").Value = this.qMasSubSegDspDataTable.Where(x => x.GroupID == this.groupId).First().グループ名;

            int j = 1;
            // Column headers go to "**Title1".."**TitleN" in segItems order, so the last one gets
            // the total label.
            foreach (KeyValuePair<int, string> r in this.segItems)
            {
                this.XlsReportCtrl.Cell("**Title" + j).Value = r.Value;
                j++;
            }
        }
    }
}
