/*
 * Renders a cash-flow settlement report into a spreadsheet template. Run loads the designer, fills
 * the current-year period table, then walks DataSource row by row, writing account names, three
 * amount columns, bracket marks, remarks and border lines at positions read from named marker
 * cells. A running row offset is compared with a per-page row budget (minusH), which shrinks
 * whenever a row is drawn double height; when the offset reaches it, unused template rows are
 * hidden and a new page begins. setHeader fills the title and captions on the first page and after
 * every break, reading the period table loaded earlier in Run. A trailing note is placed last, on
 * a new page if it would not fit.
 */
using System;
using System.Data;
using System.Linq;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsCalc;
using JalvoRia.VBReport;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// Of the public settings assigned before Run, the shown code reads printSegNameTop,
    /// printSegNameBottom, newLine, printRemark, cyuuki, isMiddleSettlement, curCalcIdE,
    /// prevCalcIdE and marginLeft.
    /// </summary>
    public sealed class VrptSettlementCF : KaikeiReportBase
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
        /// 備考を表示するかの取得・設定
        /// </summary>
        public bool printRemark { set; get; }
        /// <summary>
        /// 注釈の取得・設定
        /// </summary>
        public string cyuuki { set; get; }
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
        /// 前年度累計期間ID
        /// </summary>
        public int prevCalcIdE { get; set; }
        /// <summary>
        /// セグメント種別の取得・設定
        /// </summary>
        public SegType segType { set; get; }
        /// <summary>
        /// セグメントID
        /// </summary>
        public int segId { get; set; }
        /// <summary>
        /// 科目欄幅
        /// </summary>
        public int kamokuSize { set; get; }
        /// <summary>
        /// セグメント情報が補助、部門までは内訳を印字するかどうか
        /// </summary>
        public bool clearInside { set; get; }
        /// <summary>
        /// 印字する科目
        /// </summary>
        public int printKamoku { set; get; }
        /// <summary>
        /// 金額を印字するかを設定する
        /// </summary>
        public bool moneyPrint { set; get; }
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
        /// 当年度の累計期間データテーブル
        /// </summary>
        M集計期間DataTable m集計期間DataTable_cur = new M集計期間DataTable();
        /// <summary>
        /// 前年度の累計期間データテーブル
        /// </summary>
        M集計期間DataTable m集計期間DataTable_pre = new M集計期間DataTable();
        /// <summary>
        /// 前年度の月別収支表データテーブル
        /// </summary>
        WELSAVO.KouekiZaimu6.Data.DsPrint.usp_MonthlyCFDataTable monthlyCFDataTable_prev = new WELSAVO.KouekiZaimu6.Data.DsPrint.usp_MonthlyCFDataTable();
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

            // When the designer stream is missing, the dialog is shown and Run returns before the
            // try block, so DataSource is not disposed on this path.
            using (System.IO.Stream rptDesign = this.GetDesignerStream())
            {
                if (rptDesign == null)
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }
                try
                {
                    XlsReportCtrl.Report.Start(); // レポート開始
                    XlsReportCtrl.Report.Embed(rptDesign); // デザイナ情報をロード
                    // The current-year period table must be loaded before setHeader runs, because
                    // setHeader looks up curCalcIdE in it to build the mid-term column caption.
                    using (M集計期間TableAdapter adapter = new M集計期間TableAdapter())
                    {
                        adapter.Fill(m集計期間DataTable_cur);
                    }
                    using (WELSAVO.KouekiZaimu6.Ctl.FormProgressBar frmProg = new WELSAVO.KouekiZaimu6.Ctl.FormProgressBar())
                    {
                        // One progress step per data row, matching the PerformStep call at the top
                        // of the loop.
                        frmProg.ProgressMax = this.DataSource.Count;
                        frmProg.ProgressMin = 0;
                        frmProg.ProgressStep = 1;
                        frmProg.Title = "レポート作成処理中";
                        frmProg.CancelButtonVisible = false;
                        frmProg.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        frmProg.Show();
                        #region 印刷処理
                        int row = 0;
                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        // The left margin comes from marginLeft, truncated to an int; the other
                        // margin values are fixed.
                        XlsReportCtrl.Page.Attr.Margin((int)this.marginLeft, 5, 15, 10, 13, 3);
                        #region 承認印
                        // Both branches repeat the template once; only the approval-stamp variant
                        // also draws the stamp through MakeSyounin.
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

                        // The marker cells define the layout: the Y coordinates of MinRow, MaxRow
                        // and MaxRow2 bound the detail area, and the X coordinates of the Kamoku,
                        // Kingaku, KakoS/KakoE and Bikou markers give the columns. Each detail
                        // value is written at its marker's Y plus the running row offset.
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

                        System.Drawing.Point pointBikou = this.XlsReportCtrl.GetVarNamePos("**Bikou", 0);
                        System.Drawing.Point pointKingakuS4 = this.XlsReportCtrl.GetVarNamePos("**Kingaku4", 0);
                        // KakoS4 and KakoE4 are checked for -1 before use below, so a template may
                        // omit the fourth bracket pair.
                        System.Drawing.Point pointKakoS4 = this.XlsReportCtrl.GetVarNamePos("**KakoS4", 0);
                        System.Drawing.Point pointKakoE4 = this.XlsReportCtrl.GetVarNamePos("**KakoE4", 0);

                        // Draws the hairline vertical borders of one sheet row: left edges of the
                        // name column and of the three bracket-start columns, right edges of the
                        // third bracket-end column and of the last column.
                        Action<int> OutLineV = (lineRow) =>
                        {
                            this.XlsReportCtrl.Pos(pointKamoku.X, lineRow).Attr.LineLeft(BorderStyle.Hair);
                            this.XlsReportCtrl.Pos(pointKakoS1.X, lineRow).Attr.LineLeft(BorderStyle.Hair);
                            this.XlsReportCtrl.Pos(pointKakoS2.X, lineRow).Attr.LineLeft(BorderStyle.Hair);
                            this.XlsReportCtrl.Pos(pointKakoS3.X, lineRow).Attr.LineLeft(BorderStyle.Hair);
                            this.XlsReportCtrl.Pos(pointKakoE3.X, lineRow).Attr.LineRight(BorderStyle.Hair);
                            this.XlsReportCtrl.Pos(pointMaxCol.X, lineRow).Attr.LineRight(BorderStyle.Hair);
                        };
                        // Row budget for a page with the stamp: only MinRow..MaxRow is usable. For
                        // example MinRow at 10 and MaxRow at 40 gives a budget of 30 detail rows.
                        int minusH = pointMaxRow.Y - pointMinRow.Y;

                        if (IsSyounin)
                        {
                            // The rows after MaxRow up to MaxRow2 lie outside that budget and are
                            // collapsed to zero height.
                            this.XlsReportCtrl.Pos(0, pointMaxRow.Y + 1, 0, pointMaxRow2.Y).RowHeight = 0.0;
                        }
                        else
                        {
                            // Without a stamp, rows 0 to 5 are hidden instead and the budget
                            // extends to MaxRow2, adding MaxRow2 - MaxRow detail rows.
                            this.XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0.0;
                            minusH = pointMaxRow2.Y - pointMinRow.Y;
                        }
                        // Keeps the unreduced budget so that, at a page break, the rows between
                        // the reduced and the full budget can be hidden.
                        int wkMinusHeight = minusH;


                        // Header cells are written before the first detail row and again after
                        // each page break.
                        setHeader();
                        foreach (DataRowView row1 in DataSource)
                        {
                            frmProg.PerformStep();
                            // DoEvents lets the progress form repaint while the loop runs on the
                            // UI thread.
                            System.Windows.Forms.Application.DoEvents();
                            // Each view row is expected to wrap a usp_MonthlyCFRow; all typed
                            // accessors below rely on that.
                            WELSAVO.KouekiZaimu6.Data.DsPrint.usp_MonthlyCFRow row2 = row1.Row as WELSAVO.KouekiZaimu6.Data.DsPrint.usp_MonthlyCFRow;
                            bool isMakeNewLine = false;
                            // The page is full once the offset reaches the budget, either by
                            // filling rows or because a forced break added minusH to the offset.
                            if (minusH <= row)
                            {
                                // The note row is hidden on every page that ends in a break, since
                                // the note is only printed after the last detail row.
                                this.XlsReportCtrl.Cell("**cyuuki").RowHeight = 0.0;
                                // When double-height rows have shrunk the budget, the template
                                // rows from the reduced to the full budget stay empty and are
                                // collapsed. For example a budget of 30 reduced to 28 hides
                                // offsets 28 through 30.
                                if (minusH < wkMinusHeight)
                                {
                                    for (int iRow = minusH; iRow <= wkMinusHeight; iRow++)
                                    {
                                        this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + iRow).RowHeight = 0.0;
                                    }
                                }
                                // Pages after the first are always laid out without the stamp:
                                // rows 0 to 5 are hidden, the budget is reset to MaxRow2 - MinRow,
                                // the header is rewritten and the offset restarts at 0.
                                this.XlsReportCtrl.Page.Next(true);
                                this.XlsReportCtrl.Page.Repeat(1);
                                this.XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0.0;
                                minusH = pointMaxRow2.Y - pointMinRow.Y;
                                wkMinusHeight = minusH;
                                setHeader();
                                row = 0;
                            }
                            // Joins the ten name parts with an ideographic space after each of the
                            // first nine, treating null parts as empty, so the count of leading
                            // spaces depends on which part holds text. For example, only 科目名2 set
                            // to "現金" yields one ideographic space, "現金", then eight more spaces.
                            string s科目名 = (row2.Is科目名1Null() ? string.Empty : row2.科目名1) + "\u3000" + (row2.Is科目名2Null() ? string.Empty : row2.科目名2) + "\u3000" + (row2.Is科目名3Null() ? string.Empty : row2.科目名3) + "\u3000" + (row2.Is科目名4Null() ? string.Empty : row2.科目名4) + "\u3000" + (row2.Is科目名5Null() ? string.Empty : row2.科目名5) + "\u3000" + (row2.Is科目名6Null() ? string.Empty : row2.科目名6) + "\u3000" + (row2.Is科目名7Null() ? string.Empty : row2.科目名7) + "\u3000" + (row2.Is科目名8Null() ? string.Empty : row2.科目名8) + "\u3000" + (row2.Is科目名9Null() ? string.Empty : row2.科目名9) + "\u3000" + (row2.Is科目名10Null() ? string.Empty : row2.科目名10);

                            if (s科目名.IndexOf("\r\n") > -1)
                            {
                                int ptCrLf = s科目名.IndexOf("\r\n");
                                // TrimStart also strips ideographic spaces, so startPos is the
                                // index of the first visible character, i.e. the indent width.
                                int startPos = s科目名.IndexOf(s科目名.TrimStart().Substring(0, 1));
                                string s1 = (s科目名.Substring(0, ptCrLf));
                                string s2 = "".PadLeft((startPos), '\u3000') + s科目名.Substring(ptCrLf + 2).TrimEnd();
                                s科目名 = s1 + "\r\n" + s2;
                                isMakeNewLine = true;
                            }
                            XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + row).Value = s科目名;
                            // Money1, Money3 and Money4 go to the first, second and third amount
                            // columns; a null amount leaves its cell unwritten.
                            if (!row2.IsMoney1Null())
                                XlsReportCtrl.Pos(pointKingakuS1.X, pointKingakuS1.Y + row).Value = row2.Money1;

                            if (!row2.IsMoney3Null())
                                XlsReportCtrl.Pos(pointKingakuS2.X, pointKingakuS2.Y + row).Value = row2.Money3;
                            if (!row2.IsMoney4Null())
                            {
                                XlsReportCtrl.Pos(pointKingakuS3.X, pointKingakuS3.Y + row).Value = row2.Money4;
                            }
                            // Remark 1 and remark 2 are joined by a CRLF; a second remark sets the
                            // row height to 27 and takes one row off the page budget.
                            if (this.printRemark)
                            {
                                string s備考 = string.Empty;
                                if (!row2.Is備考1Null() && !string.IsNullOrEmpty(row2.備考1))
                                {
                                    s備考 += row2.備考1;
                                }
                                if (!row2.Is備考2Null() && !string.IsNullOrEmpty(row2.備考2))
                                {
                                    s備考 += "\r\n" + row2.備考2;
                                    this.XlsReportCtrl.Pos(0, pointBikou.Y + row).RowHeight = 27;
                                    minusH--;
                                }
                                this.XlsReportCtrl.Pos(pointBikou.X, pointBikou.Y + row).Value = s備考;

                            }
                            // A wrapped name also sets height 27 and takes one row off the budget;
                            // a row with both a wrapped name and a second remark lowers the budget
                            // by two.
                            if (isMakeNewLine)
                            {
                                this.XlsReportCtrl.Pos(0, pointKamoku.Y + row).RowHeight = 27;
                                minusH--;
                            }
                            // Bracket marks are written into all three bracket column pairs, and
                            // into the fourth only when its marker exists.
                            if (!row2.IsKakoSNull())
                            {
                                this.XlsReportCtrl.Pos(pointKakoS1.X, pointKakoS1.Y + row).Value = row2.KakoS;
                                this.XlsReportCtrl.Pos(pointKakoS2.X, pointKakoS2.Y + row).Value = row2.KakoS;
                                this.XlsReportCtrl.Pos(pointKakoS3.X, pointKakoS3.Y + row).Value = row2.KakoS;
                                if (pointKakoS4.X != -1 && pointKakoS4.Y != -1)
                                {
                                    this.XlsReportCtrl.Pos(pointKakoS4.X, pointKakoS4.Y + row).Value = row2.KakoS;
                                }
                            }
                            if (!row2.IsKakoENull())
                            {
                                this.XlsReportCtrl.Pos(pointKakoE1.X, pointKakoE1.Y + row).Value = row2.KakoE;
                                this.XlsReportCtrl.Pos(pointKakoE2.X, pointKakoE2.Y + row).Value = row2.KakoE;
                                this.XlsReportCtrl.Pos(pointKakoE3.X, pointKakoE3.Y + row).Value = row2.KakoE;
                                if (pointKakoE4.X != -1 && pointKakoE4.Y != -1)
                                {
                                    this.XlsReportCtrl.Pos(pointKakoE4.X, pointKakoE4.Y + row).Value = row2.KakoE;
                                }
                            }
                            // Border codes are matched by substring: "T" adds a hairline top edge
                            // from the first bracket column to the last column.
                            if (!row2.Is罫線Null() && row2.罫線.IndexOf("T") > -1)
                            {
                                this.XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + row, pointMaxCol.X, pointKamoku.Y + row).Attr.LineTop(BorderStyle.Hair);
                            }
                            // "B2" must be tested before "B", because any code containing "B2"
                            // also contains "B"; B2 draws a double bottom line, plain B a
                            // hairline.
                            if (!row2.Is罫線Null() && row2.罫線.IndexOf("B2") > -1)
                            {
                                this.XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + row, pointMaxCol.X, pointKamoku.Y + row).Attr.LineBottom(BorderStyle.Double);
                            }
                            else if (!row2.Is罫線Null() && row2.罫線.IndexOf("B") > -1)
                            {
                                this.XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + row, pointMaxCol.X, pointKamoku.Y + row).Attr.LineBottom(BorderStyle.Hair);
                            }

                            // Vertical borders are drawn for every detail row, whatever its border
                            // code.
                            OutLineV(pointKamoku.Y + row);

                            // A page-break flag only takes effect when newLine is set: the name
                            // cell gets a bottom line and the offset jumps by the budget, so after
                            // the increment below it is at least minusH and the next data row
                            // starts a new page.
                            if (!row2.Is改頁Null() && row2.改頁 && this.newLine)
                            {
                                if (!row2.Is改頁Null() && row2.改頁)
                                    this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + row).Attr.LineBottom(BorderStyle.Hair);
                                row += minusH;
                            }
                            row++;
                        }

                        //水平罫線
                        this.XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + row, pointKakoS1.X - 1, pointKamoku.Y + row).Attr.LineTop(BorderStyle.Hair);

                        #region 注釈
                        if (!string.IsNullOrEmpty(cyuuki))
                        {
                            // The note's line count is the number of "\n" in the trimmed text plus
                            // one; each line is given 13.5 of row height.
                            int gyosuu = (System.Text.RegularExpressions.Regex.Matches(cyuuki.Trim(), "\n").Count + 1);
                            // The note moves to a fresh page when the last detail offset plus its
                            // line count reaches the budget. For example with budget 30, row at 28
                            // (last offset 27) and 3 lines, 27 + 3 = 30 ≤ 30, so a new page is
                            // started.
                            if (minusH <= (row - 1) + gyosuu)
                            {
                                this.XlsReportCtrl.Page.Next(true);
                                this.XlsReportCtrl.Page.Repeat(pointMaxRow2.Y + 2);
                                this.XlsReportCtrl.Cell("**cyuuki").RowHeight = 13.5 * gyosuu;
                                this.XlsReportCtrl.Cell("**cyuuki").Value = this.cyuuki;
                            }
                            else
                            {
                                this.XlsReportCtrl.Cell("**cyuuki").RowHeight = 13.5 * gyosuu;
                                this.XlsReportCtrl.Cell("**cyuuki").Value = this.cyuuki;
                                // When the note fits, rows from pointKingakuS1.Y + row + 1 through
                                // MaxRow2 are collapsed to zero height, hiding template rows left
                                // unused on the last page.
                                this.XlsReportCtrl.Pos(0, pointKingakuS1.Y + row + 1, 0, pointMaxRow2.Y).RowHeight = 0.0;
                            }
                        }
                        #endregion 注釈
                        // レポート終了
                        XlsReportCtrl.Page.Next(false);
                        // The last page is closed with Next(false) and End before Report.End.
                        XlsReportCtrl.Page.End();
                        #endregion
                    }
                    XlsReportCtrl.Report.End();

                }
                catch (Exception ex)
                {
                    // After a failure the page and report are ended inside their own try; an
                    // exception there is only written to the console, and the original message is
                    // shown.
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception ex2)
                    {
                        Console.WriteLine(ex2.Message);
                    }
                    WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // DataSource is disposed whether rendering succeeded or failed.
                    this.DataSource.Dispose();
                }
            }
        }
        /// <summary>
        /// Writes title, segment names, period end and column captions into the current page; Run
        /// calls it for the first page and after every page break.
        /// </summary>
        private void setHeader()
        {
            XlsReportCtrl.Cell("**Title").Value = ReportTitle;
            XlsReportCtrl.Cell("**KbnNameTop").Value = this.printSegNameTop;
            XlsReportCtrl.Cell("**KbnNameBottom").Value = this.printSegNameBottom;
            XlsReportCtrl.Cell("**Kikan").Value = this.EndDate;
            // This default caption is replaced when isMiddleSettlement is set.
            XlsReportCtrl.Cell("**ColTitle1").Value = "予算額";

            if (isMiddleSettlement)
            {
                XlsReportCtrl.Cell("**ColTitle1").Value = "当年度予算";
                // The month is taken from the earliest StartDate among period rows whose ID equals
                // curCalcIdE; a September start gives "当年度(9月末)". First() throws when no such row
                // exists, which Run's catch turns into an error dialog.
                XlsReportCtrl.Cell("**ColTitle2").Value = "当年度(" + m集計期間DataTable_cur.Where(x => x.ID == curCalcIdE).OrderBy(x => x.StartDate).First().StartDate.Month + "月末)";

                // With no previous-year period row for prevCalcIdE, the caption falls back to
                // plain "前年度" instead of throwing.
                if (m集計期間DataTable_pre.Where(x => x.ID == prevCalcIdE).Any())
                    XlsReportCtrl.Cell("**ColTitle3").Value = "前年度(" + m集計期間DataTable_pre.Where(x => x.ID == prevCalcIdE).OrderBy(x => x.StartDate).First().StartDate.Month + "月末)";
                else
                    XlsReportCtrl.Cell("**ColTitle3").Value = "前年度";

                XlsReportCtrl.Cell("**ColTitle4").Value = "増減額";
            }

            XlsReportCtrl.Cell("**Unit").Value = "（単位：円）";
        }
        #endregion
    }
}
