/*
 * Builds spreadsheet-style reports from an embedded template through the report control and shows
 * finished documents in a viewer form. VrptMonthlyBS and VrptTotalBalanceSheet both open the
 * designer stream, embed it, find named marker cells, and write one row per DataSource entry below
 * the subject marker, starting a new page once the row counter reaches the per-page limit. The
 * total balance sheet also adds up the MoneySum columns into a closing total row.
 * GenerateSlipReport loads slip rows behind a waiting dialog, filters and sorts them in a
 * DataView, and passes them with its settings to a VrptSlipReport, or returns null when no rows
 * remain. FormVBReportViewer displays a document maximized with a close button.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Linq;
using System.Text;

namespace WELSAVO.KouekiZaimu6.Report.VRpt {
    
    
    /// <summary>
    ///月次資金収支表
    ///</summary>
    public sealed class VrptMonthlyBS : KaikeiReportBase
    {
	/// <summary>
	/// Text written into the **KbnNameTop and **KbnNameBottom header cells by setHeader on every
	/// page.
	/// </summary>
	public string printSegNameTop {get; set;}
	public string printSegNameBottom {get; set;}
	/// <summary>
	/// When true, a row whose 改頁 flag is set forces the next row onto a new page (see the cnt
	/// adjustment at the end of the row loop).
	/// </summary>
	public bool newLine{get; set;}
	/// <summary>
	/// Compared in setHeader with the ID of the earliest monthly period; a match relabels the S12
	/// heading.
	/// </summary>
	public int calcIds{get; set;}
	/// <summary>
	/// Selects the footer: with the date and time on the right, or with only the page number.
	/// </summary>
	public bool isPrintDate {get; set;}
        /// <summary>
        /// Period rows for the configured year. Run fills it before any setHeader call, and
        /// setHeader reads it on every page, so setHeader must not run before Run has filled it.
        /// </summary>
        WELSAVO.KouekiZaimu6.Data.DsCalc.M集計期間DataTable m集計期間DataTable = new WELSAVO.KouekiZaimu6.Data.DsCalc.M集計期間DataTable();

        public VrptMonthlyBS()
        {
        }

	/// <summary>
	/// Writes the monthly report into the template. The order matters: load periods, start the
	/// report, embed the template, start the page, set up the layout, then write rows, then end the
	/// page and the report.
	/// </summary>
	public override void Run()
	{
        //  Ctrl
        XlsReportCtrl = new JalvoRia.VBReport.CellReport();
        XlsReportCtrl.VarInsertMode = JalvoRia.VBReport.VarInsertMode.InsideFromRight;

            using (System.IO.Stream s = GetDesignerStream())
            {
                // The return happens before the try block, so the finally that disposes DataSource
                // does not run on this path.
                if (s == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }
                try
                {
                    // The adapter is disposed as soon as the period table is filled; only the
                    // filled table is used later.
                    using(Data.DsCalcTableAdapters.M集計期間TableAdapter ta = new Data.DsCalcTableAdapters.M集計期間TableAdapter())
                    {
                    ta.FillByYear(m集計期間DataTable, Configuration.Year);
                    }
                    // Start must come before Embed, and every page call after them works on the
                    // embedded template.
                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(s);

                    using (Ctl.FormProgressBar formProgress = new Ctl.FormProgressBar())
                    {
                        // One progress step per DataSource row, matching the PerformStep call in
                        // the loop.
                        formProgress.ProgressMax = DataSource.Count;
                        formProgress.ProgressMin = 0;
                        formProgress.ProgressStep = 1;
                        formProgress.Title = "レポート作成処理中";
                        formProgress.CancelButtonVisible = false;
                        formProgress.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        formProgress.Show();
                        int cnt = 0;

                        // The sheet name comes from the designer settings and must name a sheet in
                        // the embedded template.
                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        if (isPrintDate)
                        {
                            // Excel footer codes: center shows page/total pages (&P/&N) and right
                            // shows date and time (&D &T), both in the given font at size 9.
                            XlsReportCtrl.Page.Attr.Footer("", "&\"ＭＳ 明朝\"&9 &P/&N", "&\"ＭＳ 明朝\"&9 &D &T");
                        }
                        else
                        {
                            XlsReportCtrl.Page.Attr.Footer("", "&\"ＭＳ 明朝\"&9 &P/&N", "");
                        }
                        // Both branches repeat the template page once. Only the approval case then
                        // calls MakeSyounin, after Repeat, so the approval block goes onto the
                        // page that has already been started.
                        if (IsSyounin)
                        {
                            XlsReportCtrl.Page.Repeat(1);
                            MakeSyounin();
                        }
                        else
                        {
                            XlsReportCtrl.Page.Repeat(1);
                        }

                        // Each marker's cell position in the template: X is the column and Y the
                        // row. Every detail cell is written at a marker's row plus cnt, so the
                        // markers set the layout.
                        System.Drawing.Point pointMinRow = XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        System.Drawing.Point pointMaxRow = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        System.Drawing.Point pointMaxRow2 = XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);
                        System.Drawing.Point pointMinCol = XlsReportCtrl.GetVarNamePos("**MinCol", 0);
                        System.Drawing.Point pointMaxCol = XlsReportCtrl.GetVarNamePos("**MaxCol", 0);
                        System.Drawing.Point pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        System.Drawing.Point pointKingaku1 = XlsReportCtrl.GetVarNamePos("**Kingaku1", 0);
                        System.Drawing.Point pointKingaku2 = XlsReportCtrl.GetVarNamePos("**Kingaku2", 0);
                        System.Drawing.Point pointKingaku3 = XlsReportCtrl.GetVarNamePos("**Kingaku3", 0);
                        System.Drawing.Point pointKingaku4 = XlsReportCtrl.GetVarNamePos("**Kingaku4", 0);

                        // Draws the grid for one detail row: a thin black bottom line from the
                        // subject column to the last column, left lines at the subject and each
                        // amount column, and a right line at the last column. The lambda captures
                        // cnt, and every call passes pointKamoku.Y + cnt, so the range starts and
                        // ends on the same row.
                        Action<int> SetBorder = row =>
                          {
                              XlsReportCtrl.Pos(pointKamoku.X, row, pointMaxCol.X, pointKamoku.Y + cnt).Attr
                                 .LineBottom(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                              XlsReportCtrl.Pos(pointKamoku.X, row).Attr
                                  .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                              XlsReportCtrl.Pos(pointKingaku1.X, row).Attr
                                  .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                              XlsReportCtrl.Pos(pointKingaku2.X, row).Attr
                                  .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                              XlsReportCtrl.Pos(pointKingaku3.X, row).Attr
                                  .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                              XlsReportCtrl.Pos(pointKingaku4.X, row).Attr
                                  .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                              XlsReportCtrl.Pos(pointMaxCol.X, row).Attr
                                  .LineRight(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                          };
                        // Rows per page from the top marker to the lower marker. For example,
                        // MinRow at row 10 and MaxRow at row 40 give 30 detail rows.
                        var lineNum = pointMaxRow.Y - pointMinRow.Y;        // Excel行数(出力シート行の上部まで)
                        if (IsSyounin)
                        {
                            // In approval mode the rows between the two lower markers are deleted,
                            // so the page keeps the shorter MaxRow limit. With MaxRow at 40 and
                            // MaxRow2 at 45, five rows starting at row 41 are removed.
                            XlsReportCtrl.RowDelete(pointMaxRow.Y + 1, pointMaxRow2.Y - pointMaxRow.Y);                 // 明細行下部行を出力しない
                        }
                        else
                        {
                            // Without approval, rows 0 to 5 get zero height and the detail area
                            // runs to MaxRow2. With MinRow 10 and MaxRow2 45 that gives 35 rows
                            // per page.
                            XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;    // 5行は表示しない
                            lineNum = pointMaxRow2.Y - pointMinRow.Y;
                        }

                        // Header cells are filled only after the layout is changed, and again on
                        // each new page, because each repeated page starts with a fresh template
                        // copy.
                        setHeader();
                        foreach (System.Data.DataRowView dtView in DataSource)
                        {
                            formProgress.PerformStep();
                            // Lets the progress form repaint while the loop runs on the UI thread.
                            System.Windows.Forms.Application.DoEvents();
                            var data = dtView.Row as Data.DsPrint.usp_MonthlyBSRow;
                            // 通常最大行超えの場合は次の出力シートへ
                            if (lineNum <= cnt )
                            {
                                // Reached once cnt equals the page limit. With lineNum 35, the
                                // 36th row starts a new page. Later pages always use the
                                // non-approval layout (hidden top rows, MaxRow2 limit), whatever
                                // IsSyounin is.
                                XlsReportCtrl.Page.Next(true);             // 改ページ
                                XlsReportCtrl.Page.Repeat(1);
                                XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;    // 5行は表示しない
                                lineNum = pointMaxRow2.Y - pointMinRow.Y;
                                setHeader();
                                cnt = 0;
                            }
                            //科目名
                            string str科目名 = data.科目名;
                            // Only the text before the first CRLF is printed, so "A\r\nB" becomes
                            // "A". The total balance sheet instead removes every CRLF.
                            if (str科目名.IndexOf("\r\n") > -1)
                                str科目名 = str科目名.Substring(0, str科目名.IndexOf("\r\n"));
                                XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + cnt).Value = str科目名;
                            // A null amount leaves its cell blank instead of writing zero. The
                            // same holds for each amount column.
                            if (!data.IsMoney1Null())
                            {
                                XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + cnt).Value = data.Money1;
                            }
                            if (!data.IsMoney2Null())
                            {
                                XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + cnt).Value = data.Money2;
                            }
                            if (!data.IsMoney3Null())
                            {
                                XlsReportCtrl.Pos(pointKingaku3.X, pointKingaku3.Y + cnt).Value = data.Money3;
                            }
                            if (!data.IsMoney4Null())
                            {
                                XlsReportCtrl.Pos(pointKingaku4.X, pointKingaku4.Y + cnt).Value = data.Money4;
                            }

                            //罫線
                            SetBorder(pointKamoku.Y + cnt);

                            // Moves the write position to the next row. The border call above uses
                            // the value before this step.
                            cnt ++;

                            // Pushes cnt to the page limit or past it, so the next row starts a
                            // new page. With lineNum 35 and cnt 12, cnt becomes 47 and the check
                            // at the top of the next iteration passes. After the last row the loop
                            // ends and no extra page is made.
                            if (newLine && data.改頁)
                            {
                                cnt += lineNum;
                            }
                        }
                        //フッタぶん
                        XlsReportCtrl.Page.Next(false);

                        XlsReportCtrl.Page.End();
                    }
                    XlsReportCtrl.Report.End();
                }
                catch (Exception ex)
                {
                    // Any failure while building tries to close the page and the report so the
                    // control is not left open. A failure during that cleanup only goes to the
                    // console, and the first error is the one shown to the user.
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch(Exception ex2)
                    { Console.WriteLine(ex2.Message); }
                    Common.MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // Runs after success and after failure, so DataSource is no longer usable once
                    // Run returns.
                    DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// Fills the named header cells on the current page and, when calcIds matches the earliest
        /// monthly period, changes the S12 heading. It must run after m集計期間DataTable is filled.
        /// </summary>
        private void setHeader()
        {
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;
            XlsReportCtrl.Cell("**Title").Value = this.ReportTitle;
            XlsReportCtrl.Cell("**KbnNameTop").Value = printSegNameTop;
            XlsReportCtrl.Cell("**KbnNameBottom").Value = printSegNameBottom;
            XlsReportCtrl.Cell("**TermStart").Value = this.StartDate;
            XlsReportCtrl.Cell("**TermEnd").Value = this.EndDate;
            // If no month-type period exists the heading stays as in the template. Otherwise the
            // month rows are ordered by StartDate and the first one is taken. For example, with
            // April as ID 5 and May as ID 6, calcIds 5 relabels S12 and calcIds 6 leaves it.
            if(m集計期間DataTable.Where(x=>x.TermType == (int)Common.TermType.Month).Count() > 0 )
            {
                var First期間Row = m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Month).OrderBy(x => x.StartDate).First();
                int FirstID = First期間Row.ID;
                if(calcIds == FirstID)
                {
                    //最初の期間の場合は、見出しに「期首残高」に変更
                    XlsReportCtrl.Cell("S12").Value = "期首残高";
                }
            }
        }

    }

    /// <summary>
    ///計算書類／合計残高試算表(VBレポート版)
    ///</summary>
    public sealed class VrptTotalBalanceSheet : KaikeiReportBase
    {
        #region プロパティ

        /// <summary>
        /// 期区分名Top
        /// </summary>
        public string printSegNameTop { get; set; }

        /// <summary>
        /// 期区分名Bottom
        /// </summary>
        public string printSegNameBottom { get; set; }

        /// <summary>
        /// 日付印字設定
        /// </summary>
        public bool isPrintDate { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VrptTotalBalanceSheet()
        {
        }

        #endregion

        #region 出力処理

        /// <summary>
        /// 出力処理
        /// </summary>
        public override void Run()
        {
            //  Ctrl
            XlsReportCtrl = new JalvoRia.VBReport.CellReport();
            XlsReportCtrl.VarInsertMode = JalvoRia.VBReport.VarInsertMode.InsideFromRight;

            // Set before the designer stream is opened and before Report.Start, so it is in place
            // for the whole run.
            XlsReportCtrl.ExcelMode = true;

            using (System.IO.Stream s = GetDesignerStream())
            {
                if (s == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }
                try
                {
                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(s);

                    using (Ctl.FormProgressBar formProgress = new Ctl.FormProgressBar())
                    {
                        formProgress.ProgressMax = DataSource.Count;
                        formProgress.ProgressMin = 0;
                        formProgress.ProgressStep = 1;
                        formProgress.Title = "レポート作成処理中";
                        formProgress.CancelButtonVisible = false;
                        formProgress.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        formProgress.Show();
                        int cnt = 0;

                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        if (isPrintDate)
                        {
                            XlsReportCtrl.Page.Attr.Footer("", "&\"ＭＳ 明朝\"&9 &P/&N", "&\"ＭＳ 明朝\"&9 &D &T");
                        }
                        else
                        {
                            // Without the date, the page number moves to the right section and the
                            // center stays empty. This differs from the monthly report, which
                            // keeps it centered.
                            XlsReportCtrl.Page.Attr.Footer("", "", "&\"ＭＳ 明朝\"&9 &P/&N");
                        }
                        if (IsSyounin)
                        {
                            XlsReportCtrl.Page.Repeat(1);
                            MakeSyounin();
                        }
                        else
                        {
                            XlsReportCtrl.Page.Repeat(1);
                        }

                        System.Drawing.Point pointMinRow = XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        System.Drawing.Point pointMaxRow = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        System.Drawing.Point pointMaxRow2 = XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);
                        System.Drawing.Point pointMinCol = XlsReportCtrl.GetVarNamePos("**MinCol", 0);
                        System.Drawing.Point pointMaxCol = XlsReportCtrl.GetVarNamePos("**MaxCol", 0);
                        System.Drawing.Point pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        System.Drawing.Point pointKingaku1 = XlsReportCtrl.GetVarNamePos("**Kingaku1", 0);
                        System.Drawing.Point pointKingaku2 = XlsReportCtrl.GetVarNamePos("**Kingaku2", 0);
                        System.Drawing.Point pointKingaku3 = XlsReportCtrl.GetVarNamePos("**Kingaku3", 0);
                        System.Drawing.Point pointKingaku4 = XlsReportCtrl.GetVarNamePos("**Kingaku4", 0);
                        System.Drawing.Point pointKingaku5 = XlsReportCtrl.GetVarNamePos("**Kingaku5", 0);
                        System.Drawing.Point pointKingaku6 = XlsReportCtrl.GetVarNamePos("**Kingaku6", 0);

                        Action<int> SetBorder = row =>
                        {
                            // Same grid as the monthly report but with six amount columns. The
                            // bottom line starts at the first amount column and not at the subject
                            // column, and the subject column still gets its own left line.
                            XlsReportCtrl.Pos(pointKingaku1.X, row, pointMaxCol.X, pointKamoku.Y + cnt).Attr
                               .LineBottom(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                            XlsReportCtrl.Pos(pointKingaku1.X, row).Attr
                                .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                            XlsReportCtrl.Pos(pointKingaku2.X, row).Attr
                                .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                            XlsReportCtrl.Pos(pointKingaku3.X, row).Attr
                                .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                            XlsReportCtrl.Pos(pointKamoku.X, row).Attr
                                .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                            XlsReportCtrl.Pos(pointKingaku4.X, row).Attr
                                .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                            XlsReportCtrl.Pos(pointKingaku5.X, row).Attr
                                .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                            XlsReportCtrl.Pos(pointKingaku6.X, row).Attr
                                .LineLeft(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                            XlsReportCtrl.Pos(pointMaxCol.X, row).Attr
                                .LineRight(JalvoRia.VBReport.BorderStyle.Thin, JalvoRia.VBReport.xlColor.Black);
                        };

                        // The page limit works as in the monthly report: MaxRow − MinRow rows in
                        // approval mode, MaxRow2 − MinRow otherwise, and later pages always use
                        // MaxRow2.
                        var lineNum = pointMaxRow.Y - pointMinRow.Y;        // Excel行数(出力シート行の上部まで)
                        if (IsSyounin)
                        {
                            XlsReportCtrl.RowDelete(pointMaxRow.Y + 1, pointMaxRow2.Y - pointMaxRow.Y);
                        }
                        else
                        {
                            XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;    // 5行は表示しない
                            lineNum = pointMaxRow2.Y - pointMinRow.Y;
                        }

                        setHeader();
                        // Running totals for the whole report, across all pages. Each one adds
                        // only non-null MoneySum values, so a null counts as zero.
                        decimal iMoneySum1 = 0;
                        decimal iMoneySum2 = 0;
                        decimal iMoneySum3 = 0;
                        decimal iMoneySum4 = 0;
                        decimal iMoneySum5 = 0;
                        decimal iMoneySum6 = 0;
                        foreach (System.Data.DataRowView dtView in DataSource)
                        {
                            formProgress.PerformStep();
                            System.Windows.Forms.Application.DoEvents();
                            var data = dtView.Row as Data.DsPrint.usp_TotalBalanceSheetRow;
                            // 通常最大行超えの場合は次の出力シートへ
                            if (lineNum <= cnt)
                            {
                                // A new page resets cnt but keeps the running totals, so the total
                                // row covers every page.
                                XlsReportCtrl.Page.Next(true);
                                XlsReportCtrl.Page.Repeat(1);
                                XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;    // 5行は表示しない
                                lineNum = pointMaxRow2.Y - pointMinRow.Y;
                                setHeader();
                                cnt = 0;
                            }
                            //科目名
                            XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + cnt).Value = data.科目名.Replace("\r\n", "");

                            if (!data.IsMoney1Null())
                            {
                                XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + cnt).Value = data.Money1;
                            }
                            if (!data.IsMoney2Null())
                            {
                                XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + cnt).Value = data.Money2;
                            }
                            if (!data.IsMoney3Null())
                            {
                                XlsReportCtrl.Pos(pointKingaku3.X, pointKingaku3.Y + cnt).Value = data.Money3;
                            }
                            if (!data.IsMoney4Null())
                            {
                                XlsReportCtrl.Pos(pointKingaku4.X, pointKingaku4.Y + cnt).Value = data.Money4;
                            }
                            if (!data.IsMoney5Null())
                            {
                                XlsReportCtrl.Pos(pointKingaku5.X, pointKingaku5.Y + cnt).Value = data.Money5;
                            }
                            if (!data.IsMoney6Null())
                            {
                                XlsReportCtrl.Pos(pointKingaku6.X, pointKingaku6.Y + cnt).Value = data.Money6;
                            }

                            // The totals add the separate MoneySum fields and not the printed
                            // Money values, so the total row can differ from the sum of the
                            // visible columns.
                            if (!data.IsMoneySum1Null())
                            {
                                iMoneySum1 += data.MoneySum1;
                            }
                            if (!data.IsMoneySum2Null())
                            {
                                iMoneySum2 += data.MoneySum2;
                            }
                            if (!data.IsMoneySum3Null())
                            {
                                iMoneySum3 += data.MoneySum3;
                            }
                            if (!data.IsMoneySum4Null())
                            {
                                iMoneySum4 += data.MoneySum4;
                            }
                            if (!data.IsMoneySum5Null())
                            {
                                iMoneySum5 += data.MoneySum5;
                            }
                            if (!data.IsMoneySum6Null())
                            {
                                iMoneySum6 += data.MoneySum6;
                            }

                            //罫線
                            SetBorder(pointKamoku.Y + cnt);

                            cnt++;
                        }

                        // The total row goes in the row after the last detail row on the current
                        // page (cnt has already been incremented). Its label is centered across
                        // the selection.
                        XlsReportCtrl.Pos(pointKamoku.X, pointKingaku1.Y + cnt).Value = "合　　計";
                        XlsReportCtrl.Pos(pointKamoku.X, pointKingaku1.Y + cnt).Attr.HorizontalAlignment = JalvoRia.VBReport.HorizontalAlignment.CenterContinuous;
                        // A total of zero is still written as 0, unlike detail cells, which stay
                        // blank when null.
                        XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + cnt).Value = iMoneySum1;
                        XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + cnt).Value = iMoneySum2;
                        XlsReportCtrl.Pos(pointKingaku3.X, pointKingaku3.Y + cnt).Value = iMoneySum3;
                        XlsReportCtrl.Pos(pointKingaku4.X, pointKingaku4.Y + cnt).Value = iMoneySum4;
                        XlsReportCtrl.Pos(pointKingaku5.X, pointKingaku5.Y + cnt).Value = iMoneySum5;
                        XlsReportCtrl.Pos(pointKingaku6.X, pointKingaku6.Y + cnt).Value = iMoneySum6;
                        // Gives the total row the same grid lines as a detail row.
                        SetBorder(pointKamoku.Y + cnt);

                        // Same closing sequence as the monthly report. The finally below disposes
                        // DataSource here as well.
                        XlsReportCtrl.Page.Next(false);
                        XlsReportCtrl.Page.End();
                    }
                    XlsReportCtrl.Report.End();
                }
                catch (Exception ex)
                {
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception ex2)
                    { Console.WriteLine(ex2.Message); }
                    Common.MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    DataSource.Dispose();
                }
            }
        }

        #endregion
        /// <summary>
        /// Fills the same header cells as the monthly report, but has no period lookup and no S12
        /// relabel, so it can run at any time after the page starts.
        /// </summary>
        private void setHeader()
        {
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;
            XlsReportCtrl.Cell("**Title").Value = this.ReportTitle;
            XlsReportCtrl.Cell("**KbnNameTop").Value = printSegNameTop;
            XlsReportCtrl.Cell("**KbnNameBottom").Value = printSegNameBottom;
            XlsReportCtrl.Cell("**TermStart").Value = this.StartDate;
            XlsReportCtrl.Cell("**TermEnd").Value = this.EndDate;
        }
    }
    /// <summary>
    /// VBReportビューワ
    /// </summary>
    public class FormVBReportViewer : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The viewer that shows the document; it fills the form, and the close button is placed on
        /// top of it.
        /// </summary>
        private JalvoRia.VBReport.ViewerControl viewerControl1;
        private System.Windows.Forms.Button buttonClose;

	/// <summary>
	/// Write-only: passes the finished document to the viewer control.
	/// </summary>
	public JalvoRia.VBReport.Document doc
	{
		set {
			this.viewerControl1.Document = value;
		}
	}

	/// <summary>
	/// Write-only: becomes the viewer's default name when the user saves.
	/// </summary>
	public string DefaultFileName
	{
	    set {
		this.viewerControl1.SaveFileName = value;
	    }
	}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormVBReportViewer()
        {
            //
            // Windows フォーム デザイナのサポートに必要です。
            //
            InitializeComponent();

            // Opens at 100% zoom with the viewer's Excel-print option hidden, and keeps the form
            // out of the taskbar.
            viewerControl1.ViewZoom = 100;

            viewerControl1.ShowUseExcelPrint = false;
            
            this.ShowInTaskbar = false;

            this.Icon = global::WELSAVO.KouekiZaimu6.Properties.Resources.ZAIMU;
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// アプリケーションで使用されているリソースに後始末をします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only during explicit disposal, then lets the
            // base form dispose the rest.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.viewerControl1 = new JalvoRia.VBReport.ViewerControl();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // viewerControl1
            // 
            this.viewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerControl1.Enabled = false;
            this.viewerControl1.Location = new System.Drawing.Point(0, 0);
            this.viewerControl1.MinimumSize = new System.Drawing.Size(64, 64);
            this.viewerControl1.Name = "viewerControl1";
            this.viewerControl1.ShowReportFrame = JalvoRia.VBReport.ReportFrame.None;
            this.viewerControl1.Size = new System.Drawing.Size(777, 262);
            this.viewerControl1.TabIndex = 0;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(681, 3);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(89, 31);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "閉じる(&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormVBReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 262);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.viewerControl1);
            this.Name = "FormVBReportViewer";
            this.Text = "FormVBReportViewer";
            this.Load += new System.EventHandler(this.FormVBReportViewer_Load);
            this.ResumeLayout(false);

        }

        #endregion


	private void FormVBReportViewer_Load(object sender, System.EventArgs e)
	{
	    // Maximizes on Load instead of in the designer, so the designer size of 777×262 is only
	    // the starting size.
	    this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
	}

	private void buttonClose_Click(object sender, System.EventArgs e)
	{
	    // The close button just closes the form. Whoever created it still owns its disposal.
	    this.Close();
	}
    }
    /// <summary>
    ///伝票検索レポート
    ///</summary>
    internal sealed class GenerateSlipReport : GenerateReportBase
    {
        #region プロパティ

        /// <summary>
        /// 帳票種別
        /// </summary>
        private Common.SlipReportType _slipReportType { get; set; }

        /// <summary>
        /// 決裁欄印字
        /// </summary>
        private bool _printKessai { get; set; }

        /// <summary>
        /// 計上日：開始日
        /// </summary>
        private DateTime _slipDateS { get; set; }

        /// <summary>
        /// 計上日：終了日
        /// </summary>
        private DateTime _slipDateE { get; set; }

        /// <summary>
        /// 期区分名
        /// </summary>
        private string _printSegName { get; set; }

        /// <summary>
        /// タイトル
        /// </summary>
        private string _title { get; set; }

        /// <summary>
        /// ソート情報
        /// </summary>
        private string _strOrder { get; set; }

        /// <summary>
        /// 帳票印刷日付
        /// </summary>
        private DateTime _printDate { get; set; }

        /// <summary>
        /// 部門選択
        /// </summary>
        private DataTable _dtSubSeg;

        /// <summary>
        /// データ範囲
        /// </summary>
        private DataTable _dtCalcIds;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GenerateSlipReport()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="rpttype">帳票種別</param>
        /// <param name="dtSubSeg">部門選択</param>
        /// <param name="printKessai">決裁欄印字</param>
        /// <param name="slipDateS">計上日：開始日</param>
        /// <param name="slipDateE">計上日：終了日</param>
        /// <param name="dtCalcIds">データ範囲</param>
        /// <param name="printSegName">期区分名</param>
        /// <param name="title">タイトル</param>
        /// <param name="strOrder">ソート情報</param>
        /// <param name="printDate">帳票印刷日付</param>
        public GenerateSlipReport(Common.SlipReportType rpttype,
            DataTable dtSubSeg, bool printKessai,
            DateTime slipDateS, DateTime slipDateE, DataTable dtCalcIds,
            string printSegName, string title, string strOrder, DateTime printDate)
        {
            // Stores each setting for GetReport. Nothing is checked here, so null tables or an
            // order string that does not parse only fail later, at fill or sort time.
            this._slipReportType = rpttype;
            this._dtSubSeg = dtSubSeg;
            this._printKessai = printKessai;
            this._slipDateS = slipDateS;
            this._slipDateE = slipDateE;
            this._dtCalcIds = dtCalcIds;
            this._printSegName = printSegName;
            this._title = title;
            this._strOrder = strOrder;
            this._printDate = printDate;

            //ReportBaseのプロパティに設定
            this.Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.SlipReport.xlsx";
            // The sheet name must match a sheet in the template set by the path on the line above.
            // The same Designer object is handed to the report in GetReport.
            this.Designer.SheetName = "SlipReport";
        }

        #endregion

        #region レポート情報取得処理

        /// <summary>
        /// Loads the rows, filters and sorts them, and returns a configured VrptSlipReport, or null
        /// when the query returns no rows or the filter removes them all. Callers must handle null.
        /// </summary>
        public override IReport GetReport()
        {
            WELSAVO.KouekiZaimu6.Data.DsPrint.usp_SlipReportDataTable printData
                = new WELSAVO.KouekiZaimu6.Data.DsPrint.usp_SlipReportDataTable();
            VrptSlipReport report = new VrptSlipReport();

            using (Data.DsPrintTableAdapters.usp_SlipReportTableAdapter ta
              = new Data.DsPrintTableAdapters.usp_SlipReportTableAdapter())
            {
                // Runs the fill and returns its row count. On failure it shows a message and
                // returns 0, and printData stays empty, which leads to the null return below.
                Func<int> action = () =>
                {
                    try
                    {
                        // type1 uses the K fill and every other type uses the S fill. Both take
                        // the same date range, range table and department table.
                        if (_slipReportType == Common.SlipReportType.type1)
                        {
                            return ta.FillBySlipReportK(printData,
                              _slipDateS, _slipDateE, _dtCalcIds, _dtSubSeg);
                        }
                        else
                        {
                            return ta.FillBySlipReportS(printData,
                              _slipDateS, _slipDateE, _dtCalcIds, _dtSubSeg);
                        }
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        // SqlException number -2 is the client timeout, so it gets a retry-later
                        // message. Other SQL errors show the server message.
                        if (ex.Number == -2)
                        {
                            Common.MessageDialog.ShowError(
                            "データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            Common.MessageDialog.ShowError(
                            "データの取得に失敗しました。" + Environment.NewLine + ex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        Common.MessageDialog.ShowError(
                            "データの取得に失敗しました。" + Environment.NewLine + ex.Message);
                    }
                    return default(int);
                };

                // The loader is given to the waiting dialog, which is shown modally. Both the
                // dialog and the adapter are disposed before the rows are checked.
                using (Ctl.FormWaiting formProgress = new Ctl.FormWaiting())
                {
                    formProgress.Description = "データを読み込んでいます。" + Environment.NewLine
                        + "しばらくお待ちください。";
                    formProgress.Func = action;
                    formProgress.ShowDialog();
                }
            }
            // A failed or empty fill ends here before any view is built.
            if (printData.Rows.Count <= 0)
                return null;
            DataView dvMain = new DataView(printData);
            dvMain = FilterView(dvMain);
            if (dvMain.Count > 0)
            {
                // _strOrder uses DataView sort syntax, for example a column name followed by ASC
                // or DESC.
                dvMain.Sort = _strOrder;
                // The report shares this object's Designer, so it gets the template path and sheet
                // name set in the constructor.
                report.Designer = this.Designer;
                report.DataSource = dvMain;
                report.slipReportType = this._slipReportType;
                // The settlement-column flag becomes the report's approval switch.
                report.IsSyounin = this._printKessai;
                report.ReportTitle = this._title;
                report.printSegName = this._printSegName;
                report.printDate = this._printDate;
                report.Title = this.Title;
                report.DocumentName = this.Title;
                return report;
            }
            else
                return null;
        }
        #endregion
        #region 条件でVIEWを絞り込む
        /// <summary>
        /// VIEWの絞り込みを行います
        /// </summary>
        /// <param name="dv">フィルタを行うビュー</param>
        /// <returns></returns>
        private DataView FilterView(DataView dv)
        {
            // Builds the row-filter text from nothing and applies it to the given view.
            StringBuilder filter = new StringBuilder();

            if (filter.Length > 0)
            {
                // Drops the last five characters, the length of " AND ", so that conditions joined
                // with " AND " do not end with a dangling one.
                filter.Remove(filter.Length - " AND ".Length, " AND ".Length);
            }
            // Changes and returns the same view instance, so dvMain in GetReport is the filtered
            // view.
            dv.RowFilter = filter.ToString();
            return dv;
        }
        #endregion
    }
}
