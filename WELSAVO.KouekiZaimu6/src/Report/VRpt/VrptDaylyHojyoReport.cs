/*
 * Lays out the daily subaccount report in an Excel template. Run embeds the designer workbook,
 * finds marker cells that give column and row positions, and writes one sheet row per DataSource
 * row, starting a new page whenever the row capacity is reached. Parent rows (HojyoID 0) get their
 * amounts in parentheses, solid borders and a green fill, while subaccount rows get an indented
 * name and a dashed bottom border. setHeader rewrites the header cells on every page and reads the
 * fiscal year's start date from the DBInfo table. DataSource is disposed when the try block ends,
 * whether it succeeded or failed.
 */
using WELSAVO.KouekiZaimu6.Common;
using static WELSAVO.KouekiZaimu6.Ctl.UcPrintDateOption;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Drawing;
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Ctl;
using System.Windows.Forms;
using static WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG;
using WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters;
using BorderStyle = JalvoRia.VBReport.BorderStyle;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// DataSource, Designer, StartDate, EndDate, ReportTitle and IsSyounin are not declared here,
    /// so they come from KaikeiReportBase. The properties below must be set before Run, because
    /// setHeader reads them on every page.
    /// </summary>
    public sealed class VrptDaylyHojyoReport : KaikeiReportBase
    {
        /// <summary>
        /// 単位区分上
        /// </summary>
        public string printSegNameTop { get; set; }

        /// <summary>
        /// 単位区分下
        /// </summary>
        public string printSegNameBottom { get; set; }

        /// <summary>
        /// 全体期間開始日
        /// </summary>
        public DateTime dateS { get; set; }

        public VrptDaylyHojyoReport()
            : base()
        {
        }

        public override void Run()
        {
            XlsReportCtrl = new CellReport();
            XlsReportCtrl.VarInsertMode = JalvoRia.VBReport.VarInsertMode.ExcelFormat;
            XlsReportCtrl.ExcelMode = true;

            // A null stream means the designer resource could not be opened; the method shows an
            // error and returns without starting the report.
            using (Stream stream = GetDesignerStream())
            {
                if (stream == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {
                    // Start must come before Embed and before any page call; the matching
                    // Report.End runs either at the end of the try block or in the catch.
                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(stream);

                    using (FormProgressBar progress = new FormProgressBar())
                    {
                        // The bar advances one step per data row, so its maximum is the row count.
                        // It is shown modeless and without a cancel button, so the loop cannot be
                        // stopped.
                        progress.ProgressMax = this.DataSource.Count;
                        progress.ProgressMin = 0;
                        progress.ProgressStep = 1;
                        progress.Title = "レポート作成処理中";
                        progress.CancelButtonVisible = false;
                        progress.StartPosition = FormStartPosition.CenterScreen;
                        progress.Show();
                        int cnt = 0;

                        // Starts the first page from the sheet chosen by the generator. Both
                        // branches call Repeat(1), and only approval mode also builds the approval
                        // area.
                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        if (IsSyounin)
                        {
                            XlsReportCtrl.Page.Repeat(1);
                            //作成したレポート専用の承認欄作成処理を行います
                            MakeSyounin();
                        }
                        else
                        {
                            XlsReportCtrl.Page.Repeat(1);
                        }
                        // Marker cells give the positions. The MinRow, MaxRow and MaxRow2 rows fix
                        // page capacity, and MinCol and MaxCol bound the shaded and bordered area.
                        // The Kamoku, Kingaku and Kako markers give the columns and first data row
                        // for the name, the four amounts and their bracket cells.
                        Point pointMinRow = XlsReportCtrl.GetVarNamePos("**MinRow");
                        Point pointMaxRow = XlsReportCtrl.GetVarNamePos("**MaxRow");
                        Point pointMaxRow2 = XlsReportCtrl.GetVarNamePos("**MaxRow2");
                        Point pointMinCol = XlsReportCtrl.GetVarNamePos("**MinCol");
                        Point pointMaxCol = XlsReportCtrl.GetVarNamePos("**MaxCol");
                        Point pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku");
                        Point pointKingaku1 = XlsReportCtrl.GetVarNamePos("**Kingaku1");
                        Point pointKingaku2 = XlsReportCtrl.GetVarNamePos("**Kingaku2");
                        Point pointKingaku3 = XlsReportCtrl.GetVarNamePos("**Kingaku3");
                        Point pointKingaku4 = XlsReportCtrl.GetVarNamePos("**Kingaku4");
                        Point pointKakoS1 = XlsReportCtrl.GetVarNamePos("**KakoS1");
                        Point pointKakoE1 = XlsReportCtrl.GetVarNamePos("**KakoE1");
                        Point pointKakoS2 = XlsReportCtrl.GetVarNamePos("**KakoS2");
                        Point pointKakoE2 = XlsReportCtrl.GetVarNamePos("**KakoE2");
                        Point pointKakoS3 = XlsReportCtrl.GetVarNamePos("**KakoS3");
                        Point pointKakoE3 = XlsReportCtrl.GetVarNamePos("**KakoE3");
                        Point pointKakoS4 = XlsReportCtrl.GetVarNamePos("**KakoS4");
                        Point pointKakoE4 = XlsReportCtrl.GetVarNamePos("**KakoE4");

                        // Draws a solid box for one parent row: top and bottom lines from Kamoku
                        // to MaxCol, left lines at the name column and each opening-bracket
                        // column, and a right line at MaxCol. The range end row is pointKamoku.Y +
                        // cnt, the same row callers pass, so each call touches only that row.
                        Action<int> borderSet1 = new Action<int>((row) =>
                        {
                            XlsReportCtrl.Pos(pointKamoku.X, row, pointMaxCol.X, pointKamoku.Y + cnt).Attr.LineTop(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKamoku.X, row, pointMaxCol.X, pointKamoku.Y + cnt).Attr.LineBottom(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKakoS1.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKakoS2.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKakoS3.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKakoS4.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointMaxCol.X, row).Attr.LineRight(BorderStyle.Thin, xlColor.Black);
                        });

                        // Draws the same vertical lines as borderSet1, but only a dashed bottom
                        // line and no top line, so consecutive subaccount rows are separated by
                        // dashes.
                        Action<int> borderSet2 = new Action<int>((row) =>
                        {
                            XlsReportCtrl.Pos(pointKamoku.X, row, pointMaxCol.X, pointKamoku.Y + cnt).Attr.LineBottom(BorderStyle.Dashed, xlColor.Black);
                            XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKakoS1.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKakoS2.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKakoS3.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKakoS4.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointMaxCol.X, row).Attr.LineRight(BorderStyle.Thin, xlColor.Black);
                        });

                        // 'MaxRow' と 'MaxRow2'のセルの先頭から先頭までの行数。
                        int intMaxRow = pointMaxRow.Y - pointMinRow.Y;
                        // In approval mode the rows after MaxRow up to MaxRow2 are deleted, and
                        // capacity stays MaxRow − MinRow. Otherwise rows 0 to 5 are collapsed to
                        // zero height and capacity becomes MaxRow2 − MinRow. For example, with
                        // MinRow at 10, MaxRow at 40 and MaxRow2 at 50, a page holds 30 rows with
                        // approval and 40 without.
                        if (IsSyounin)
                        {
                            XlsReportCtrl.RowDelete(pointMaxRow.Y + 1, pointMaxRow2.Y - pointMaxRow.Y);
                        }
                        else
                        {
                            XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;
                            intMaxRow = pointMaxRow2.Y - pointMinRow.Y;
                        }

                        // Header cells are written once per page: here for the first page, and in
                        // the page-break branch for each following page.
                        this.setHeader();

                        foreach (DataRowView dr in DataSource)
                        {
                            // DoEvents lets the progress bar repaint while this loop keeps the UI
                            // thread busy.
                            progress.PerformStep();
                            System.Windows.Forms.Application.DoEvents();
                            // The as cast yields null if a view row is not a
                            // usp_DaylyHojyoReportRow, and the next property read would then throw
                            // into the catch below.
                            usp_DaylyHojyoReportRow Data = dr.Row as usp_DaylyHojyoReportRow;

                            // When cnt reaches capacity, a new page starts and cnt returns to 0,
                            // so writes resume at the first data row. Every later page collapses
                            // rows 0 to 5 and uses the MaxRow2-based capacity, whatever IsSyounin
                            // is.
                            if (intMaxRow <= cnt)
                            {
                                XlsReportCtrl.Page.Next(true);
                                XlsReportCtrl.Page.Repeat(1);
                                XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;
                                intMaxRow = pointMaxRow2.Y - pointMinRow.Y;
                                this.setHeader();
                                cnt = 0;
                            }

                            // A positive HojyoID marks a subaccount line, printed after a
                            // full-width space; zero or any other value prints ItemName instead.
                            if (0 < Data.HojyoID)
                            {
                                // 補助科目の場合科目インデントをつける
                                XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + cnt).Value = "　" + Data.HojyoName;
                            }
                            else
                            {
                                XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + cnt).Value = Data.ItemName;//科目名称
                            }

                            XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + cnt).Value = Data.Money1;

                            // For parent rows (HojyoID 0) only, brackets are written in the Kako
                            // start and end columns on either side of each of the four amounts.
                            if (Data.HojyoID == 0)
                            {
                                XlsReportCtrl.Pos(pointKakoS1.X, pointKakoS1.Y + cnt).Value = "(";
                                XlsReportCtrl.Pos(pointKakoE1.X, pointKakoE1.Y + cnt).Value = ")";
                            }

                            XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + cnt).Value = Data.Money2;

                            if (Data.HojyoID == 0)
                            {
                                XlsReportCtrl.Pos(pointKakoS2.X, pointKakoS2.Y + cnt).Value = "(";
                                XlsReportCtrl.Pos(pointKakoE2.X, pointKakoE2.Y + cnt).Value = ")";
                            }

                            XlsReportCtrl.Pos(pointKingaku3.X, pointKingaku3.Y + cnt).Value = Data.Money3;

                            if (Data.HojyoID == 0)
                            {
                                XlsReportCtrl.Pos(pointKakoS3.X, pointKakoS3.Y + cnt).Value = "(";
                                XlsReportCtrl.Pos(pointKakoE3.X, pointKakoE3.Y + cnt).Value = ")";
                            }

                            XlsReportCtrl.Pos(pointKingaku4.X, pointKingaku4.Y + cnt).Value = Data.Money4;

                            if (Data.HojyoID == 0)
                            {
                                XlsReportCtrl.Pos(pointKakoS4.X, pointKakoS4.Y + cnt).Value = "(";
                                XlsReportCtrl.Pos(pointKakoE4.X, pointKakoE4.Y + cnt).Value = ")";
                            }

                            // Parent rows get the solid box and a LawnGreen fill from MinCol to
                            // MaxCol; every other HojyoID value gets the dashed layout.
                            if (Data.HojyoID == 0)
                            {
                                // 罫線
                                borderSet1(pointKamoku.Y + cnt);

                                // セルの色付け
                                XlsReportCtrl.Pos(pointMinCol.X, pointKamoku.Y + cnt, pointMaxCol.X, pointKamoku.Y + cnt).Attr.BackColor = System.Drawing.Color.LawnGreen;
                            }
                            else
                            {
                                //補助科目は下の枠線を破線にします
                                borderSet2(pointKamoku.Y + cnt);
                            }
                            // cnt is both the row offset from the first data row and the number of
                            // rows already on the current page.
                            cnt += 1;
                        }

                        // Closes the table with a top line on the row after the last one written;
                        // with no data rows, cnt is 0 and the line falls on the first data row.
                        XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + cnt, pointMaxCol.X, pointKamoku.Y + cnt).Attr.LineTop(BorderStyle.Thin, xlColor.Black);
                        // Next(false) followed by End finishes the last page; Report.End runs only
                        // after the progress bar has been disposed.
                        XlsReportCtrl.Page.Next(false);
                        XlsReportCtrl.Page.End();
                    }

                    XlsReportCtrl.Report.End();
                }
                catch (Exception ex)
                {
                    // レポートが開始している場合、強制的に終了させる
                    try
                    {
                        // Tries to close the page and the report. Any failure here is only written
                        // to the console, so the user sees the original error message.
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                    MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // Disposes DataSource on success and failure alike; the early return for a
                    // missing designer happens before the try and never reaches this line.
                    this.DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// ヘッダー出力処理
        /// </summary>
        private void setHeader()
        {
            // 法人名
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;

            // タイトル
            XlsReportCtrl.Cell("**Title").Value = this.ReportTitle;

            //単位区分上
            XlsReportCtrl.Cell("**KbnNameTop").Value = this.printSegNameTop;

            //単位区分下
            XlsReportCtrl.Cell("**KbnNameBottom").Value = this.printSegNameBottom;

            //期間
            XlsReportCtrl.Cell("**TermStart").Value = this.StartDate;
            XlsReportCtrl.Cell("**TermEnd").Value = this.EndDate;

            // 会計開始日
            DBInfoDataTable dtDBInfo = new DBInfoDataTable();
            // DBInfo is queried for Configuration.Year on every call, which means once per page.
            using (DBInfoTableAdapter ta = new DBInfoTableAdapter())
            {
                ta.FillByYear(dtDBInfo,Configuration.Year);
            }

            // First() throws when no DBInfo row exists for the year, and inside Run that exception
            // is shown through the catch. The comparison is exact DateTime equality, so any time
            // part on either value prevents a match. S12 is a fixed cell address rather than a **
            // marker, so moving that cell in the template requires a code change.
            if (this.dateS == dtDBInfo.First().StartDate)
            {
                // 会計開始日と「全体」期間開始日とが同日なら「期首残高」をS12セルに書く
                XlsReportCtrl.Cell("S12").Value = "期首残高";
            }
        }
    }
}
