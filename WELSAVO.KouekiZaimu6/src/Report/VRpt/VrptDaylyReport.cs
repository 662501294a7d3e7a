/*
 * Fills the daily journal Excel template through VBReport's CellReport. Run loads the embedded
 * template and reads the marker cells **MinRow, **MaxRow, **MaxRow2, **Kamoku, **Kingaku1–4 and
 * **MaxCol for row limits and column positions. It then writes one line per view row, with the
 * subject name and four amounts, draws its borders, and starts a new page when the row budget runs
 * out. The printed amounts come from Money1–4, but the totals line sums Money9–12, skipping nulls.
 * setHeader rewrites the header cells on every page. Designer and DataSource must be set before
 * Run, and the view is disposed afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using BorderStyle = JalvoRia.VBReport.BorderStyle;
using HorizontalAlignment = JalvoRia.VBReport.HorizontalAlignment;




namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 日誌
    /// </summary>
    public sealed  class VrptDaylyReport : KaikeiReportBase
    {

        // 区分の階層パス
        public string printSegNameTop { get; set; }
        /// <summary>
        /// Written to the **KbnNameBottom cell on every page by setHeader.
        /// </summary>
        public string printSegNameBottom { get; set; }
        /// <summary>
        /// setHeader compares this with the year's StartDate to decide whether the opening-balance
        /// label is printed.
        /// </summary>
        public DateTime dateS { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VrptDaylyReport(){}

        /// <summary>
        /// テンプレートに流し込む
        /// </summary>
        public override void Run()
        {

            // VBReportのコントロールを作る
            XlsReportCtrl = new CellReport();
            // 変数の挿入モードを設定
            XlsReportCtrl.VarInsertMode = JalvoRia.VBReport.VarInsertMode.FunctionCompatible;
            // Excelモードを有効に  ０行目空行非表示
            XlsReportCtrl.ExcelMode = true;

            // If the stream is null, the method returns before the try block. On that path the
            // data source is not disposed, and Report.End is not needed.
            using (Stream s = GetDesignerStream())
            {
                if (s == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }
                try
                {

                    // デザイナファイルをロード
                    XlsReportCtrl.Report.Start();
                    // The template is embedded from the resource stream after Report.Start. Both
                    // must come before Page.Start.
                    XlsReportCtrl.Report.Embed(s);


                    using (FormProgressBar f = new FormProgressBar())
                    {
                        #region プログレスバーの設定
                        // There is one progress step per view row, so the bar reaches its maximum
                        // when the last row is written.
                        f.ProgressMax = this.DataSource.Count; // 最大目盛りの設定
                        f.ProgressMin = 0; // 最小目盛りの設定
                        f.ProgressStep = 1; // 1回のステップで進む目盛りの量
                        f.Title = "レポート作成処理中";
                        // The cancel button is hidden, so report building cannot be stopped once
                        // it starts.
                        f.CancelButtonVisible = false;
                        f.StartPosition = FormStartPosition.CenterScreen;
                        f.Show();
                        #endregion


                        // cnt is the zero-based row offset from the marker rows on the current
                        // page.
                        int cnt = 0;
                        XlsReportCtrl.Page.Start(this.Designer.SheetName, "1");

                        // 行の繰り返しを設定
                        if (IsSyounin)
                        {
                            // Both branches call Repeat(1) the same way. Only the call to
                            // MakeSyounin differs.
                            this.XlsReportCtrl.Page.Repeat(1);
                            // 承認欄印字 
                            MakeSyounin(); 
                        }
                        else
                        {
                            this.XlsReportCtrl.Page.Repeat(1);
                        }

                        // テンプレート上の変数名に基づいて、変数位置座標を取得しセルの位置を変数に格納する。
                        Point pointMinRow = this.XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        Point pointMaxRow = this.XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        Point pointMaxRow2 = this.XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);
                        Point pointMinCol = this.XlsReportCtrl.GetVarNamePos("**MinCol", 0);
                        Point pointMaxCol = this.XlsReportCtrl.GetVarNamePos("**MaxCol", 0);
                        Point pointKamoku = this.XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        Point pointKingaku1 = this.XlsReportCtrl.GetVarNamePos("**Kingaku1", 0);
                        Point pointKingaku2 = this.XlsReportCtrl.GetVarNamePos("**Kingaku2", 0);
                        Point pointKingaku3 = this.XlsReportCtrl.GetVarNamePos("**Kingaku3", 0);
                        Point pointKingaku4 = this.XlsReportCtrl.GetVarNamePos("**Kingaku4", 0);


                        // 行単位に罫線引く
                        Action<int> SetBorder = row =>
                        {
                            // Draws the bottom line across the Kamoku to MaxCol span, plus
                            // vertical lines at the subject column, each amount column and the
                            // right edge.
                            XlsReportCtrl.Pos(pointKamoku.X, row, pointMaxCol.X, pointKamoku.Y+ cnt).Attr.LineBottom(BorderStyle.thin, xlColor.Black);
                            // The lambda captures cnt, so the end row of the bottom-line range
                            // uses cnt's current value. Every caller passes row as pointKamoku.Y +
                            // cnt, so that range covers one row.
                            XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(BorderStyle.thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKingaku1.X, row).Attr.LineLeft(BorderStyle.thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKingaku2.X, row).Attr.LineLeft(BorderStyle.thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKingaku3.X, row).Attr.LineLeft(BorderStyle.thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointKingaku4.X, row).Attr.LineLeft(BorderStyle.thin, xlColor.Black);
                            XlsReportCtrl.Pos(pointMaxCol.X, row).Attr.LineRight(BorderStyle.thin, xlColor.Black);
                        };


                        // j is the number of rows per page. With approval it spans MinRow to
                        // MaxRow; without, it spans MinRow to MaxRow2, because the approval rows
                        // are hidden. Example: MinRow 10 and MaxRow 40 give 30 rows.
                        int j = pointMaxRow.Y - pointMinRow.Y;
                        // With approval, RowDelete gets MaxRow.Y + 1 and MaxRow2.Y − MaxRow.Y. For
                        // example, MaxRow 40 and MaxRow2 45 give 41 and 5.
                        if (IsSyounin)
                        {
                            // 承認欄削除
                            this.XlsReportCtrl.RowDelete(pointMaxRow.Y + 1, pointMaxRow2.Y - pointMaxRow.Y);

                        }
                        else
                        {
                            // 承認欄非表示
                            this.XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;
                            // Rows 0 to 5 are set to zero height, and the budget is widened to the
                            // MaxRow2 span. For example, MinRow 10 and MaxRow2 45 give 35 rows.
                            j = pointMaxRow2.Y - pointMinRow.Y;

                        }

                        // The first page's header is written here, and each page break writes it
                        // again.
                        this.setHeader();

                        // The four totals are kept as decimals and are written once, on the totals
                        // line after the last row.
                        decimal sumMoney1 = 0;
                        decimal sumMoney2 = 0;
                        decimal sumMoney3 = 0;
                        decimal sumMoney4 = 0;
                        foreach (DataRowView r in this.DataSource)
                        {

                            // The progress bar advances before the row is written, and DoEvents
                            // lets the form repaint during this UI-thread loop.
                            f.PerformStep();
                            Application.DoEvents();

                            // The view must come from a usp_DaylyReportDataTable, as
                            // GenerateDaylyReport supplies, for this cast to give a row.
                            DsPrint.usp_DaylyReportRow row = r.Row as DsPrint.usp_DaylyReportRow;
                            // The page is full once cnt reaches j. Later pages never carry the
                            // approval block, so j switches to the MaxRow2 span.
                            if (j <= cnt)
                            {
                                // 改頁
                                this.XlsReportCtrl.Page.Next(true);

                                // The new page repeats the template, hides rows 0 to 5, resets the
                                // budget, writes the header again and restarts cnt at 0, so
                                // writing continues at the marker rows.
                                this.XlsReportCtrl.Page.Repeat(1);
                                this.XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;
                                j = pointMaxRow2.Y - pointMinRow.Y;
                                this.setHeader();
                                cnt = 0;

                            }

                            #region 印字処理
                            // 科目
                            this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + cnt).Value = row.KamokuName;

                            // 金額
                            this.XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + cnt).Value = row.Money1;
                            // The printed value is Money1, but the total adds Money9. A null
                            // Money9 adds nothing; for example, Money9 values of 100, null and 250
                            // give sumMoney1 = 350.
                            if (!row.IsMoney9Null())
                            {
                                sumMoney1 += row.Money9;
                            }

                            // Same pattern as above: Money2 is printed and Money10 is summed.
                            this.XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + cnt).Value = row.Money2;
                            if (!row.IsMoney10Null())
                            {
                                sumMoney2 += row.Money10;
                            }

                            // Money3 is printed and Money11 is summed.
                            this.XlsReportCtrl.Pos(pointKingaku3.X, pointKingaku3.Y + cnt).Value = row.Money3;
                            if (!row.IsMoney11Null())
                            {
                                sumMoney3 += row.Money11;
                            }

                            // Money4 is printed and Money12 is summed.
                            this.XlsReportCtrl.Pos(pointKingaku4.X, pointKingaku4.Y + cnt).Value = row.Money4;
                            if (!row.IsMoney12Null())
                            {
                                sumMoney4 += row.Money12;
                            }

                            // Borders are drawn for the line just written, before cnt moves on.
                            SetBorder(pointKamoku.Y + cnt);

                            #endregion

                            // After the last row, cnt points at the first free line on the current
                            // page, and the totals line goes there.
                            cnt += 1;
                        }
                    
                        // 合計の処理****************************
                        this.XlsReportCtrl.Pos(pointKamoku.X, pointKingaku1.Y + cnt).Value = "合　　計";
                        // The totals line uses Kingaku1's row as its base, puts the label in the
                        // subject column and spreads it with distributed alignment.
                        this.XlsReportCtrl.Pos(pointKamoku.X, pointKingaku1.Y + cnt).Attr.HorizontalAlignment = HorizontalAlignment.distributedCenter;
                        // 合計行の計算
                        this.XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + cnt).Value = sumMoney1;
                        this.XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + cnt).Value = sumMoney2;
                        this.XlsReportCtrl.Pos(pointKingaku3.X, pointKingaku3.Y + cnt).Value = sumMoney3;
                        this.XlsReportCtrl.Pos(pointKingaku4.X, pointKingaku4.Y + cnt).Value = sumMoney4;
                        // 罫線***********************
                        SetBorder(pointKamoku.Y + cnt);

                        // Next(false) closes the last page without starting a new one.
                        this.XlsReportCtrl.Page.Next(false);
                        // The page is ended here, and the report is ended after the progress form
                        // is disposed.
                        this.XlsReportCtrl.Page.End();
                    }
                    this.XlsReportCtrl.Report.End();
                    return;
                }
                catch (Exception ex)
                {
                    // Cleanup is attempted even though the page or report may not have started.
                    try
                    {
                        this.XlsReportCtrl.Page.End();
                        this.XlsReportCtrl.Report.End();
                    }
                    catch (Exception ex2)
                    {
                        // A cleanup error goes only to the console, so it does not replace the
                        // original error.
                        System.Console.WriteLine(ex2.Message);
                    }
                    // The user sees the first exception's message, and the finally block still
                    // disposes the view.
                    MessageDialog.ShowError(ex.Message);
                    return;
                }
                finally
                {
                    // The data source is disposed on every path after the template loads, so a
                    // view can be printed only once.
                    this.DataSource.Dispose();
                }
            }


        }
        /// <summary>
        /// setHeader writes the header cells by marker name. It is called on the first page and
        /// after each page break, so every page gets the same header.
        /// </summary>
        private void setHeader()
        {
            // ヘッダー情報印字
            this.XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;
            this.XlsReportCtrl.Cell("**Title").Value = this.ReportTitle;
            this.XlsReportCtrl.Cell("**KbnNameTop").Value = printSegNameTop;
            this.XlsReportCtrl.Cell("**KbnNameBottom").Value = printSegNameBottom;
            this.XlsReportCtrl.Cell("**TermStart").Value = this.StartDate;
            this.XlsReportCtrl.Cell("**TermEnd").Value = this.EndDate;

            // setHeader runs for each page, so this query is repeated once per page.
            DsWELSAVO_SYS_CFG.DBInfoDataTable dt = new DsWELSAVO_SYS_CFG.DBInfoDataTable();

            using (Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter ta = new Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
            {
                // The system DBInfo table is read for Configuration.Year on every call, so this
                // query runs once per page.
                ta.FillByYear(dt, Configuration.Year);

            }

            // 日誌日付が期首の場合
            if (this.dateS == dt.First().StartDate)
            {
                // The cell is addressed as S12, not by marker, and the label is written only when
                // dateS equals the year's start date. First() throws if DBInfo has no row for the
                // year.
                this.XlsReportCtrl.Cell("S12").Value = "期首残高";
            }

            // The column heading is always 科目, whatever the subject hierarchy setting.
            this.XlsReportCtrl.Cell("**Title1").Value = "科目";
        }
    }
}
