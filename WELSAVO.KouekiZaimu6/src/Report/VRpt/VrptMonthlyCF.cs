/*
 * Renders the monthly CF statement into an Excel template through the CellReport control. Run
 * embeds the designer stream and starts the first page, then reads the positions of named marker
 * cells such as **MinRow and **Kamoku. It then writes one sheet row per DataSource row and breaks
 * to a new page whenever the row counter reaches the printable-row limit. setHeader fills the
 * header cells on the first page and after every break. Borders come from each row's 罫線 marks and
 * from group ends found in workPrintDataTable, so that table must hold the same rows as
 * DataSource. The properties must be set before Run, and Run disposes DataSource when it finishes.
 */
using System;
using System.Data;
using System.Linq;
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 月次CF計算書
    /// </summary>
    public sealed class VrptMonthlyCF : KaikeiReportBase
    {

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
         public VrptMonthlyCF() : base()
        {
        }
        #endregion

        /// <summary>出力データテーブル</summary>
        public Data.DsPrint.usp_MonthlyCFDataTable workPrintDataTable { get; set; }
        /// <summary>
        /// Written to the **KbnNameTop cell by setHeader on every page.
        /// </summary>
        public string printSegNameTop{ get; set; }
        public string printSegNameBottom { get; set; }
        /// <summary>
        /// When true, a row whose 改頁 is set pushes the row counter past the limit, so the next row
        /// starts a new page.
        /// </summary>
        public bool newLine { get; set; }
        /// <summary>
        /// Decides whether the right footer carries the print date and time in addition to the
        /// centre page number.
        /// </summary>
        public bool isPrintDate { get; set; }
        #region メソッド

        /// <summary>
        /// 月次CF計算書印刷
        /// </summary>
        public override void Run()
        {
            // A new CellReport is created on each Run, so nothing from an earlier run is carried
            // over.
            XlsReportCtrl = new JalvoRia.VBReport.CellReport();
            XlsReportCtrl.VarInsertMode = JalvoRia.VBReport.VarInsertMode.Inherite;
            using (System.IO.Stream iStream = GetDesignerStream())
            {
                // A missing template shows an error and returns before Report.Start, so no End
                // calls are needed on this path.
                if (iStream == null)
                {
                    this.ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }
                try
                {
                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(iStream);
                    using (FormProgressBar fpgBar = new FormProgressBar())
                    {
                        // The bar runs from 0 to the number of view rows and steps once per
                        // printed row.
                        fpgBar.ProgressMax = DataSource.Count;
                        fpgBar.ProgressMin = 0;
                        fpgBar.ProgressStep = 1;
                        fpgBar.Title = "レポート作成処理中";
                        fpgBar.CancelButtonVisible = false;
                        fpgBar.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        fpgBar.Show();
                        int row = 0;
                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        // The footer strings use Excel header/footer codes: &P/&N prints page
                        // number over page count, and &D &T prints the date and time, in 9-point
                        // ＭＳ 明朝.
                        if(isPrintDate)
                          XlsReportCtrl.Page.Attr.Footer("", "&\"ＭＳ 明朝\"&9 &P/&N", "&\"ＭＳ 明朝\"&9 &D &T");
                        else
                          XlsReportCtrl.Page.Attr.Footer("", "&\"ＭＳ 明朝\"&9 &P/&N", "");
                        // Both branches repeat the template page once; only the approval branch
                        // also calls MakeSyounin.
                        if (this.IsSyounin == true)
                        {
                            XlsReportCtrl.Page.Repeat(1);
                            this.MakeSyounin();
                        }
                        else
                        {
                            XlsReportCtrl.Page.Repeat(1);
                        }

                        // These positions are read once from the first page's marker cells. Y
                        // serves as the row and X as the column in every later Pos call.
                        System.Drawing.Point minRow = XlsReportCtrl.GetVarNamePos("**MinRow", 0);      //最小記述行
                        System.Drawing.Point maxRow = XlsReportCtrl.GetVarNamePos("**MaxRow", 0);      //最大記述行
                        System.Drawing.Point maxRow2 = XlsReportCtrl.GetVarNamePos("**MaxRow2", 0);     //最大記述行2(改頁印字非印字時に使用)
                        System.Drawing.Point minCol = XlsReportCtrl.GetVarNamePos("**MinCol", 0);      //最少記述列
                        System.Drawing.Point maxCol = XlsReportCtrl.GetVarNamePos("**MaxCol", 0);      //最大記述列

                        //勘定科目
                        System.Drawing.Point pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku", 0);
                        //期間金額１
                        System.Drawing.Point pointKingaku1 = XlsReportCtrl.GetVarNamePos("**Kingaku1", 0);
                        //期間金額2
                        System.Drawing.Point pointKingaku2 = XlsReportCtrl.GetVarNamePos("**Kingaku2", 0);
                        //期間金額3
                        System.Drawing.Point pointKingaku3 = XlsReportCtrl.GetVarNamePos("**Kingaku3", 0);
                        //期間金額4
                        System.Drawing.Point pointKingaku4 = XlsReportCtrl.GetVarNamePos("**Kingaku4", 0);
                        //比率
                        System.Drawing.Point pointPercent = XlsReportCtrl.GetVarNamePos("**Percent", 0);
                        //過年度金額開始(1～5)
                        System.Drawing.Point pointKakoS1 = XlsReportCtrl.GetVarNamePos("**KakoS1", 0);
                        System.Drawing.Point pointKakoS2 = XlsReportCtrl.GetVarNamePos("**KakoS2", 0);
                        System.Drawing.Point pointKakoS3 = XlsReportCtrl.GetVarNamePos("**KakoS3", 0);
                        System.Drawing.Point pointKakoS4 = XlsReportCtrl.GetVarNamePos("**KakoS4", 0);
                        System.Drawing.Point pointKakoS5 = XlsReportCtrl.GetVarNamePos("**KakoS5", 0);
                        //過年度金額終了(1～5)
                        System.Drawing.Point pointKakoE1 = XlsReportCtrl.GetVarNamePos("**KakoE1", 0);
                        System.Drawing.Point pointKakoE2 = XlsReportCtrl.GetVarNamePos("**KakoE2", 0);
                        System.Drawing.Point pointKakoE3 = XlsReportCtrl.GetVarNamePos("**KakoE3", 0);
                        System.Drawing.Point pointKakoE4 = XlsReportCtrl.GetVarNamePos("**KakoE4", 0);
                        System.Drawing.Point pointKakoE5 = XlsReportCtrl.GetVarNamePos("**KakoE5", 0);

                        // Draws the vertical rules for one sheet row: a thin left line at the 科目
                        // column and at each of the five KakoS columns, and a right line at
                        // maxCol. It is called once for each printed detail row.
                        System.Action<int> SetLine = delegate (int lineRow)
                        {
                            //勘定科目（左）
                            XlsReportCtrl.Pos(pointKamoku.X, lineRow).Attr.LineLeft(BorderStyle.Thin);
                            //前年度（左）
                            XlsReportCtrl.Pos(pointKakoS1.X, lineRow).Attr.LineLeft(BorderStyle.Thin);
                            //前年度構成比（左）
                            XlsReportCtrl.Pos(pointKakoS2.X, lineRow).Attr.LineLeft(BorderStyle.Thin);
                            //前年度対前年度当初（左）
                            XlsReportCtrl.Pos(pointKakoS3.X, lineRow).Attr.LineLeft(BorderStyle.Thin);
                            //前年度構成比（左）
                            XlsReportCtrl.Pos(pointKakoS4.X, lineRow).Attr.LineLeft(BorderStyle.Thin);
                            //前年度（左）
                            XlsReportCtrl.Pos(pointKakoS5.X, lineRow).Attr.LineLeft(BorderStyle.Thin);
                            //最大記述列（右）
                            XlsReportCtrl.Pos(maxCol.X, lineRow).Attr.LineRight(BorderStyle.Thin);
                        };



                        // For example, MinRow at row 10 and MaxRow at row 50 allow 40 detail rows
                        // per page.
                        int rowMax = maxRow.Y - minRow.Y; //データを記述できる最大行（フッタ等が記述されない最大の行番号）

                        //承認を使用しているかどうかで編集
                        if (this.IsSyounin == true)
                        {
                            // With approval, the rows between MaxRow and MaxRow2 are deleted and
                            // the limit stays at MaxRow. Without approval, rows 0–5 are hidden by
                            // setting their height to 0, and the limit stretches to MaxRow2, for
                            // example 56 − 10 = 46.
                            XlsReportCtrl.RowDelete(maxRow.Y + 1, maxRow2.Y - maxRow.Y);
                        }
                        else
                        {
                            XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;
                            rowMax = maxRow2.Y - minRow.Y; //非印字に時
                        }
                        //ヘッダ印字
                        setHeader();
                        // cRow counts the rows printed in the current group. Group1, Sort and
                        // Count describe that group: its key, its largest Sort value and its row
                        // count.
                        int pRow = 0;
                        int cRow = 0;
                        string Group1 = string.Empty;
                        int Sort = 0;
                        int Count = 0;
                        // The first group is the smallest Group1 in the table. First() throws if
                        // the table is empty.
                        Group1 = this.workPrintDataTable.OrderBy(x => x.Group1).First().Group1;
                        Sort = this.workPrintDataTable.Where(x => x.Group1 == Group1).Max(x => x.Sort);
                        Count = this.workPrintDataTable.Where(x => x.Group1 == Group1).Count();

                        //行印字
                        foreach (System.Data.DataRowView dataRow in DataSource)
                        {
                            fpgBar.PerformStep();
                            // DoEvents lets the progress form repaint during the loop.
                            System.Windows.Forms.Application.DoEvents();
                            var detailRow = dataRow.Row as WELSAVO.KouekiZaimu6.Data.DsPrint.usp_MonthlyCFRow;


                                // When row reaches rowMax, a new page is started, the template is
                                // repeated, rows 0–5 are hidden and the MaxRow2 limit is used.
                                // This happens whether or not approval is printed, so every page
                                // after the first follows the no-approval layout.
                                if (rowMax <= row)
                                {
                                    XlsReportCtrl.Page.Next(true);
                                    XlsReportCtrl.Page.Repeat(1);
                                    XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;
                                    rowMax = maxRow2.Y - minRow.Y; //非印字に時
                                    //鑑ヘッダ再印字
                                    setHeader();
                                    row = 0;
                                }

                            //科目
                            var 科目名 = detailRow.科目名;
                            // Only the text before the first CRLF is printed, so "現金\r\n預金" prints
                            // as "現金".
                            if (0 <= 科目名.IndexOf("\r\n"))
                            {
                                科目名 = 科目名.Substring(0, 科目名.IndexOf("\r\n"));
                            }
                            XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + row).Value = 科目名;

                            // A null amount leaves the template cell unchanged, and the same holds
                            // for each nullable column below.
                            if (!(detailRow.IsMoney1Null()))
                            {
                                XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + row).Value = detailRow.Money1;
                            }
                            if (!(detailRow.IsMoney2Null()))
                            {
                                XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + row).Value = detailRow.Money2;
                            }
                            if (!(detailRow.IsMoney3Null()))
                            {
                                XlsReportCtrl.Pos(pointKingaku3.X, pointKingaku3.Y + row).Value = detailRow.Money3;
                            }
                            if (!(detailRow.IsMoney4Null()))
                            {
                                XlsReportCtrl.Pos(pointKingaku4.X, pointKingaku4.Y + row).Value = detailRow.Money4;
                            }
                            if (!(detailRow.IsRituNull()))
                            {
                                XlsReportCtrl.Pos(pointPercent.X, pointPercent.Y + row).Value = detailRow.Ritu;
                            }
                            if (!(detailRow.IsKakoSNull()))
                            {
                                // The same KakoS value is written into all five KakoS columns, and
                                // KakoE below is handled the same way.
                                XlsReportCtrl.Pos(pointKakoS1.X, pointKakoS1.Y + row).Value = detailRow.KakoS;
                                XlsReportCtrl.Pos(pointKakoS2.X, pointKakoS2.Y + row).Value = detailRow.KakoS;
                                XlsReportCtrl.Pos(pointKakoS3.X, pointKakoS3.Y + row).Value = detailRow.KakoS;
                                XlsReportCtrl.Pos(pointKakoS4.X, pointKakoS4.Y + row).Value = detailRow.KakoS;
                                XlsReportCtrl.Pos(pointKakoS5.X, pointKakoS5.Y + row).Value = detailRow.KakoS;
                            }
                            if (!(detailRow.IsKakoENull()))
                            {
                                XlsReportCtrl.Pos(pointKakoE1.X, pointKakoE1.Y + row).Value = detailRow.KakoE;
                                XlsReportCtrl.Pos(pointKakoE2.X, pointKakoE2.Y + row).Value = detailRow.KakoE;
                                XlsReportCtrl.Pos(pointKakoE3.X, pointKakoE3.Y + row).Value = detailRow.KakoE;
                                XlsReportCtrl.Pos(pointKakoE4.X, pointKakoE4.Y + row).Value = detailRow.KakoE;
                                XlsReportCtrl.Pos(pointKakoE5.X, pointKakoE5.Y + row).Value = detailRow.KakoE;
                            }
                            if (!detailRow.Is罫線Null())
                            {
                                // A "T" anywhere in 罫線 draws a top line from the first KakoS
                                // column to maxCol. The 科目 column is not included.
                                if (0 <= detailRow.罫線.IndexOf("T"))
                                {
                                    XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + row, maxCol.X, pointKamoku.Y + row).Attr.LineTop(BorderStyle.Thin);
                                }                                
                            }
                            pRow++;
                            cRow++;

                            bool bflg = false;
                            // When cRow reaches Count, the current group is finished. The next
                            // group is the smallest Group1 among rows whose Sort is greater than
                            // the finished group's largest Sort.
                            if (Count == cRow)
                            {
                                if (this.workPrintDataTable.Where(x => Sort < x.Sort).Any())
                                {
                                    Group1 = this.workPrintDataTable.Where(x => Sort < x.Sort).OrderBy(x => x.Group1).First().Group1;
                                    Sort = this.workPrintDataTable.Where(x => x.Group1 == Group1).Max(x => x.Sort);
                                    Count = this.workPrintDataTable.Where(x => x.Group1 == Group1).Count();
                                    cRow = 0;
                                    // The second test holds whenever Count is positive, so this
                                    // checks only that the next group has between 1 and rowMax
                                    // rows. With rowMax 40, a 12-row group sets bflg and a 45-row
                                    // group does not. After the last group, bflg is always set.
                                    if (Count <= rowMax && rowMax < rowMax + Count)
                                        bflg = true;
                                }
                                else
                                    bflg = true;
                            }
                            // A group end, or any "B" in 罫線, draws a bottom line from the first
                            // KakoS column to maxCol. Because "B2" also contains "B", a B2 row
                            // gets this line as well as the wider one below.
                            if (bflg || (!detailRow.Is罫線Null() && 0 <= detailRow.罫線.IndexOf("B")))
                            {
                                XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + row, maxCol.X, pointKamoku.Y + row).Attr.LineBottom(BorderStyle.Thin);
                            }
                            // "B2" extends the bottom line so it starts at the 科目 column.
                            if (!detailRow.Is罫線Null() && 0 <= detailRow.罫線.IndexOf("B2"))
                            {
                                XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + row, maxCol.X, pointKamoku.Y + row).Attr.LineBottom(BorderStyle.Thin);
                            }
                            SetLine(pointKamoku.Y + row);


                            //改頁可能チェック付きかつ改頁印字台場合は規定の行を増やす
                            if (detailRow.改頁 && this.newLine == true)
                            {
                                // Adding rowMax makes the next iteration's rowMax <= row check
                                // true. For example, row 7 with rowMax 40 becomes 48 after the
                                // increment below, which forces a page break.
                                row += rowMax;
                            }

                            row++;
                        }
                        //知事印エリアの維持用改ページ
                        XlsReportCtrl.Page.Next(false);

                        // Page.End must come before Report.End, the same order the error path
                        // uses.
                        XlsReportCtrl.Page.End();
                    }
                    XlsReportCtrl.Report.End();
                }
                catch (Exception ex)
                {
                    // Cleanup after a failure tries to close the page and the report. If that
                    // cleanup throws, the error goes only to the console, and the user sees the
                    // original exception's message.
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception exEnd)
                    {
                        System.Console.WriteLine(exEnd.Message);
                    }
                    MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // DataSource is disposed whether or not the run succeeded, so running the
                    // report again needs a new view.
                    this.DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// Cells are looked up by marker name on the current page, which is why Run calls this
        /// after every Page.Repeat. The corporate name is read from Configuration.RowMHoujin on
        /// each call.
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

        #endregion
    }
}
