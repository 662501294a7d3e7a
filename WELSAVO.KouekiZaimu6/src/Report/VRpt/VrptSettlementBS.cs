/*
 * Builds a balance-sheet report by copying a template sheet and writing one data row per sheet
 * row. Run opens the report, embeds the designer stream and starts the first page. It then reads
 * the cell positions of named markers and writes each data cell at a row offset from those
 * anchors. For each row of DataSource it writes an indented account name, three amount columns,
 * code-range columns and ruling lines, and it starts a new page when the row counter reaches the
 * row budget. setHeader fills the header cells after each page is started, and once the try block
 * is entered DataSource is disposed on success and failure alike.
 */
using System;
using System.Data;
using WELSAVO.KouekiZaimu6.Common;
using JalvoRia.VBReport;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// Fills the balance-sheet settlement template. It uses the same paging and row budget as the
    /// cash-flow report.
    /// </summary>
    public sealed class VrptSettlementBS : KaikeiReportBase
    {
        #region プロパティー
        /// <summary>
        /// 出力するセグメント名（上段）の取得・設定
        /// </summary>
        public string printSegNameTop { set; get; }
        /// <summary>
        /// 出力するセグメント名（下段）の取得・設定
        /// </summary>
        public string printSegNameBottom { set; get; }
        /// <summary>
        /// 改ページであっても詰めて出力するかの取得・設定
        /// </summary>
        public bool newLine { set; get; }
        /// <summary>
        /// 中間決算かどうかの取得・設定
        /// </summary>
        public bool isMiddleSettlement { set; get; }
        /// <summary>
        /// 出力されているセグメント情報の取得・設定
        /// </summary>
        public PrintSettlementReport printSettlementReport { get; set; }
        /// <summary>
        /// 当年度累計期間ID
        /// </summary>
        public int curCalcIdE { get; set; }
        /// <summary>
        /// 科目欄幅
        /// </summary>
        public int kamokuSize { set; get; }
        /// <summary>
        /// セグメント情報が補助、部門までは内訳を印字するかどうか
        /// </summary>
        public bool clearInside { set; get; }
        /// <summary>
        /// セグメントID
        /// </summary>
        public int segId { get; set; }
        /// <summary>
        /// 金額を印字するかを設定する
        /// </summary>
        public bool moneyPrint { set; get; }
        /// <summary>
        /// 印字する科目
        /// </summary>
        public int printKamoku { set; get; }
        /// <summary>
        /// 当年度と前年のセグ数を比較して多い方のセグ数 
        /// </summary>
        public int sai { set; get; }
        /// <summary>
        /// 前年度明細・増減感を表示するかどうか
        /// </summary>
        public bool showPrevYearMoney { set; get; }
        /// <summary>
        /// 左余白
        /// </summary>
        public float marginLeft { get; set; }
        /// <summary>
        /// 行数・列数の部門階層情報
        /// </summary>
        public DataTable dtSubSeg;
        #endregion

        #region フィールド
        /// <summary>
        /// 前年度の貸借対照表データテーブル
        /// </summary>
        WELSAVO.KouekiZaimu6.Data.DsPrint.usp_SettlementBSDataTable settlementBSDataTable_prev = new WELSAVO.KouekiZaimu6.Data.DsPrint.usp_SettlementBSDataTable();
        #endregion

        #region 公開処理
        /// <summary>
        /// レポートを実行します
        /// </summary>
        public override void Run()
        {
            // レポートを起動
            XlsReportCtrl = new CellReport();
            XlsReportCtrl.VarInsertMode = VarInsertMode.PutDefault;
            XlsReportCtrl.ExcelMode = true;

            // The null check sits outside the try block, so on this early return the finally block
            // does not run and DataSource is not disposed.
            using (System.IO.Stream rptDesign = this.GetDesignerStream())
            {
                if (rptDesign == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }
                try
                {
                    // The calls run in the order Report.Start, Embed, Page.Start, Page.End,
                    // Report.End. Page.Start refers to a sheet by Designer.SheetName, which is
                    // looked up after the design is embedded.
                    XlsReportCtrl.Report.Start(); // レポート開始
                    XlsReportCtrl.Report.Embed(rptDesign); // デザイナ情報をロード
                    using (WELSAVO.KouekiZaimu6.Ctl.FormProgressBar frmProg = new WELSAVO.KouekiZaimu6.Ctl.FormProgressBar())
                    {
                        // The maximum equals the row count and each loop pass steps once. With the
                        // cancel button hidden, the loop cannot be stopped from the form.
                        frmProg.ProgressMax = this.DataSource.Count;
                        frmProg.ProgressMin = 0;
                        frmProg.ProgressStep = 1;
                        frmProg.Title = "レポート作成処理中";
                        frmProg.CancelButtonVisible = false;
                        frmProg.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        frmProg.Show();
                        #region 印刷処理
                        // row is the zero-based offset of the current data row below the Kamoku
                        // anchor on the current page. It is reset to 0 after each page break.
                        int row = 0;
                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        // marginLeft is cast to int, so a fractional margin is truncated. For
                        // example, 12.7 becomes 12.
                        XlsReportCtrl.Page.Attr.Margin((int)this.marginLeft, 10, 15, 10, 13, 3);
                        #region 承認印
                        // Both branches call Repeat(1). They differ only in the MakeSyounin call
                        // that follows it.
                        if (this.IsSyounin)
                        {
                            XlsReportCtrl.Page.Repeat(1);
                            MakeSyounin();
                        }
                        else
                        {
                            XlsReportCtrl.Page.Repeat(1);

                        }
                        #endregion 承認印

                        // Each Point gives a marker's column in X and its row in Y. Moving a
                        // marker in the template moves the matching output.
                        System.Drawing.Point pointMinRow = this.XlsReportCtrl.GetVarNamePos("**MinRow", 0);
                        System.Drawing.Point pointMaxRow = this.XlsReportCtrl.GetVarNamePos("**MaxRow", 0);
                        System.Drawing.Point pointMaxRow2 = this.XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);
                        System.Drawing.Point pointMinCol = this.XlsReportCtrl.GetVarNamePos("**MinCol", 0);
                        System.Drawing.Point pointMaxCol = this.XlsReportCtrl.GetVarNamePos("**MaxCol", 0);
                        System.Drawing.Point pointKamoku = this.XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        System.Drawing.Point pointKingakuS1 = this.XlsReportCtrl.GetVarNamePos("**Kingaku1", 0);
                        System.Drawing.Point pointKakoS1 = this.XlsReportCtrl.GetVarNamePos("**KakoS1", 0);
                        System.Drawing.Point pointKakoE1 = this.XlsReportCtrl.GetVarNamePos("**KakoE1", 0);

                        System.Drawing.Point pointKingakuS2 = this.XlsReportCtrl.GetVarNamePos("**Kingaku2", 0);
                        System.Drawing.Point pointKakoS2 = this.XlsReportCtrl.GetVarNamePos("**KakoS2", 0);
                        System.Drawing.Point pointKakoE2 = this.XlsReportCtrl.GetVarNamePos("**KakoE2", 0);

                        System.Drawing.Point pointKingakuS3 = this.XlsReportCtrl.GetVarNamePos("**Kingaku3", 0);
                        System.Drawing.Point pointKakoS3 = this.XlsReportCtrl.GetVarNamePos("**KakoS3", 0);
                        System.Drawing.Point pointKakoE3 = this.XlsReportCtrl.GetVarNamePos("**KakoE3", 0);

                        // Draws the vertical hair lines for one sheet row: to the left of the name
                        // column and of each code-start column, and to the right of the MaxCol
                        // column.
                        Action<int> OutLineV = (lineRow) =>
                        {
                            this.XlsReportCtrl.Pos(pointKamoku.X, lineRow).Attr.LineLeft(BorderStyle.Hair);
                            this.XlsReportCtrl.Pos(pointKakoS1.X, lineRow).Attr.LineLeft(BorderStyle.Hair);
                            this.XlsReportCtrl.Pos(pointKakoS2.X, lineRow).Attr.LineLeft(BorderStyle.Hair);
                            this.XlsReportCtrl.Pos(pointKakoS3.X, lineRow).Attr.LineLeft(BorderStyle.Hair);
                            this.XlsReportCtrl.Pos(pointMaxCol.X, lineRow).Attr.LineRight(BorderStyle.Hair);
                        };
                        // minusH is the number of data rows left on this page. A wrapped account
                        // name takes one away because it occupies a double-height row.
                        int minusH = pointMaxRow.Y - pointMinRow.Y;

                        if (IsSyounin)
                        {
                            // With approval stamps, the rows between MaxRow and MaxRow2 are
                            // deleted rather than hidden, which shifts every later template row
                            // up.
                            XlsReportCtrl.RowDelete(pointMaxRow.Y + 1, pointMaxRow2.Y - pointMaxRow.Y);
                        }
                        else
                        {
                            // Without approval stamps, rows 0 through 5 are hidden and the budget
                            // runs to MaxRow2. For example, MinRow 10 and MaxRow2 50 give 40 rows.
                            this.XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0.0;
                            minusH = pointMaxRow2.Y - pointMinRow.Y;
                        }
                        // Holds the starting budget so that rows freed by wrapped names can be
                        // hidden at the next page break.
                        int wkMinusHeight = minusH;

                        // Fills the header of the first page. Later pages get theirs from the call
                        // after each Page.Next.
                        setHeader();
                        foreach (DataRowView row1 in DataSource)
                        {
                            // DoEvents lets the progress form repaint while the loop keeps the UI
                            // thread busy.
                            frmProg.PerformStep();
                            System.Windows.Forms.Application.DoEvents();
                            // The as-cast expects every row of DataSource to be a
                            // usp_SettlementBSRow.
                            WELSAVO.KouekiZaimu6.Data.DsPrint.usp_SettlementBSRow row2 = row1.Row as WELSAVO.KouekiZaimu6.Data.DsPrint.usp_SettlementBSRow;
                            // When the budget runs out, unused budget rows are hidden, a new page
                            // starts with its top rows hidden, and the budget resets.
                            if (minusH <= row)
                            {
                                // Hides the offsets from minusH through wkMinusHeight, both
                                // inclusive. For example, a budget of 40 with two wrapped names
                                // leaves minusH at 38, so offsets 38, 39 and 40 are hidden.
                                if (minusH < wkMinusHeight)
                                {
                                    for (int iRow = minusH; iRow <= wkMinusHeight; iRow++)
                                    {
                                        this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + iRow).RowHeight = 0.0;
                                    }
                                }
                                this.XlsReportCtrl.Page.Next(true);
                                // MakeSyounin is not called again and RowDelete is not repeated,
                                // so approval stamps appear on the first page only.
                                this.XlsReportCtrl.Page.Repeat(1);
                                this.XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0.0;
                                minusH = pointMaxRow2.Y - pointMinRow.Y;
                                wkMinusHeight = minusH;
                                setHeader();
                                row = 0;
                            }

                            // Reset for each row. If all ten levels are DBNull, no name is written
                            // to the cell.
                            string s科目名 = string.Empty;

                            // Only the deepest non-null name level survives, because later levels
                            // overwrite earlier ones. A level-i name is indented by (i-1)*2
                            // half-width spaces. For example, level 3 gets 4 spaces.
                            for (int i = 1; i <= 10; i++)
                            {
                                if (row2["科目名" + i] != DBNull.Value)
                                {
                                    s科目名 = row2["科目名" + i].ToString();

                                    // Only a CRLF pair counts as a wrap. A lone LF is written
                                    // unchanged and does not change the row height or the budget.
                                    if (s科目名.IndexOf("\r\n") > -1)
                                    {
                                        int ptCrLf = s科目名.IndexOf("\r\n");
                                        string s1 = (s科目名.Substring(0, ptCrLf));
                                        // Skips the two CRLF characters. For example, "AB\r\nCD"
                                        // at level 2 gives s1 "AB" and s2 "CD", which become "
                                        // AB\r\n  CD".
                                        string s2 = (s科目名.Substring(ptCrLf + 2));
                                        // Both lines of a wrapped name get the same indent, so the
                                        // continuation stays aligned under the first line.
                                        s科目名 = s1.PadLeft((s1.Length + ((i - 1) * 2)), ' ') + "\r\n" + s2.PadLeft((s2.Length + ((i - 1) * 2)), ' ');
                                        // The height is set on the same sheet row the name is
                                        // written to, which is the Kamoku anchor row plus row.
                                        this.XlsReportCtrl.Pos(0, pointKamoku.Y + row).RowHeight = 27;
                                        // This runs once per wrapped level, so several wrapped
                                        // levels in one row reduce the budget more than once.
                                        minusH--;
                                    }
                                    else
                                    {
                                        // The pad width is the length plus the indent, so exactly
                                        // (i-1)*2 spaces are added in front. A level-1 name gets
                                        // none.
                                        s科目名 = s科目名.PadLeft((s科目名.Length + ((i - 1) * 2)), ' ');
                                    }

                                    XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + row).Value = s科目名;
                                }
                            }

                            // Each amount is written only when it is non-null, so a null leaves
                            // the template cell as it was. Money1 to Money3 go to the columns
                            // headed 当年度, 前年度 and 増減.
                            if (!row2.IsMoney1Null())
                                XlsReportCtrl.Pos(pointKingakuS1.X, pointKingakuS1.Y + row).Value = row2.Money1;

                            if (!row2.IsMoney2Null())
                                XlsReportCtrl.Pos(pointKingakuS2.X, pointKingakuS2.Y + row).Value = row2.Money2;

                            if (!row2.IsMoney3Null())
                                XlsReportCtrl.Pos(pointKingakuS3.X, pointKingakuS3.Y + row).Value = row2.Money3;

                            // The same KakoS value goes into all three column groups. KakoE below
                            // is handled the same way.
                            if (!row2.IsKakoSNull())
                            {
                                this.XlsReportCtrl.Pos(pointKakoS1.X, pointKakoS1.Y + row).Value = row2.KakoS;
                                this.XlsReportCtrl.Pos(pointKakoS2.X, pointKakoS2.Y + row).Value = row2.KakoS;
                                this.XlsReportCtrl.Pos(pointKakoS3.X, pointKakoS3.Y + row).Value = row2.KakoS;
                            }

                            if (!row2.IsKakoENull())
                            {
                                this.XlsReportCtrl.Pos(pointKakoE1.X, pointKakoE1.Y + row).Value = row2.KakoE;
                                this.XlsReportCtrl.Pos(pointKakoE2.X, pointKakoE2.Y + row).Value = row2.KakoE;
                                this.XlsReportCtrl.Pos(pointKakoE3.X, pointKakoE3.Y + row).Value = row2.KakoE;
                            }

                            // The ruling code is tested by substring. The top line runs from the
                            // first code column to MaxCol and leaves the name column without a
                            // line.
                            if (!row2.Is罫線Null() && row2.罫線.IndexOf("T") > -1)
                            {
                                this.XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + row, pointMaxCol.X, pointKamoku.Y + row).Attr.LineTop(BorderStyle.Hair);
                            }

                            // "B2" is tested before "B" since "B2" also contains "B".
                            if (!row2.Is罫線Null() && row2.罫線.IndexOf("B2") > -1)
                            {
                                this.XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + row, pointMaxCol.X, pointKamoku.Y + row).Attr.LineBottom(BorderStyle.Double);
                            }
                            else if (!row2.Is罫線Null() && row2.罫線.IndexOf("B") > -1)
                            {
                                this.XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + row, pointMaxCol.X, pointKamoku.Y + row).Attr.LineBottom(BorderStyle.Hair);
                            }

                            // Vertical lines are drawn for every written row, including
                            // double-height ones.
                            OutLineV(pointKamoku.Y + row);

                            // A forced break happens only when newLine is set. Otherwise the 改頁
                            // flag is ignored and rows keep filling the page.
                            if (!row2.Is改頁Null() && row2.改頁 && this.newLine)
                            {
                                if (!row2.Is改頁Null() && row2.改頁)
                                    this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + row).Attr.LineBottom(BorderStyle.Hair);
                                // Moves the row pointer past the budget, so the next row triggers
                                // a new page.
                                row += minusH;
                            }
                            // For example, a break at row 5 with a budget of 40 makes row 45 and
                            // then 46, and since 40 <= 46 the next data row starts a new page.
                            row++;
                        }

                        //水平罫線
                        this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + row, pointKakoS1.X - 1, pointKamoku.Y + row).Attr.LineTop(BorderStyle.Hair);

                        // レポート終了
                        XlsReportCtrl.Page.Next(false);
                        // The final Page.Next(false) closes the last page before Page.End is
                        // called.
                        XlsReportCtrl.Page.End();
                        #endregion
                    }
                    // Report.End runs after the progress form has been disposed.
                    XlsReportCtrl.Report.End();
                }
                catch (Exception ex)
                {
                    // Closes the page and report after a failure. An error during that close is
                    // written to the console, so the original message is still shown.
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception ex2)
                    {
                        Console.WriteLine(ex2.Message);
                    }
                    // The error is shown and Run returns normally, so the caller gets no
                    // exception.
                    WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // The data source is disposed whether or not the build succeeded.
                    this.DataSource.Dispose();
                }
            }
        }
        /// <summary>
        /// Sets the fixed header text again on every page.
        /// </summary>
        private void setHeader()
        {
            // ReportTitle and EndDate come from the base class. Each value is written by marker
            // name and not by anchor offset.
            XlsReportCtrl.Cell("**Title").Value = ReportTitle;
            XlsReportCtrl.Cell("**KbnNameTop").Value = this.printSegNameTop;
            XlsReportCtrl.Cell("**KbnNameBottom").Value = this.printSegNameBottom;
            XlsReportCtrl.Cell("**Kikan").Value = this.EndDate;
            // The column headings are fixed and do not depend on isMiddleSettlement. They label
            // the Money1, Money2 and Money3 columns in that order.
            XlsReportCtrl.Cell("**ColTitle1").Value = "当年度";
            XlsReportCtrl.Cell("**ColTitle2").Value = "前年度";
            XlsReportCtrl.Cell("**ColTitle3").Value = "増減";
        }
        #endregion
    }
}
