/*
 * Renders rows of account figures into a spreadsheet report built from a designer template. Run
 * embeds the template and reads the cell positions of named markers. It then walks DataSource and
 * writes the account name, four amounts, a rate and the past-figure values into sheet rows offset
 * from those markers. A running offset, rowC, is compared with the page capacity, gapPos, to
 * decide when a new page starts. Each new page gets a fresh template copy, and setHeader writes
 * its header values. The two public flags, the inherited IsSyounin setting and per-row flags
 * control the footer, the first page's layout, the borders and forced page breaks.
 */
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using System;
using System.Windows.Forms;
using BorderStyle = JalvoRia.VBReport.BorderStyle;

namespace WELSAVO.KouekiZaimu6.Report.VRpt {

    /// <summary>
    /// Callers set DataSource, the header strings and the two flags before calling Run. A progress
    /// form takes one step per data row while the report is built.
    /// </summary>
    public sealed class VrptMonthlyHojyo : KaikeiReportBase {

        /// <summary>
        /// データテーブル
        /// </summary>
        public usp_MonthlyHojyoDataTable workPrintDataTable { get; set; }

        /// <summary>
        /// 集計区分名 見出し用
        /// </summary>
        public string printSegNameTop { get; set; }

        /// <summary>
        /// 集計区分名 施設数値列見出し用
        /// </summary>
        public string printSegNameBottom { get; set; }

        /// <summary>
        /// When true, a row whose 改頁 flag is set pushes the offset past the page capacity, so the
        /// next row starts a new page. When false, that flag has no effect.
        /// </summary>
        public bool newLine { get; set; }
        /// <summary>
        /// When true, the third footer section shows the print date and time beside the centred
        /// page/total number. Otherwise that section is left empty.
        /// </summary>
        public bool isPrintDate { get; set; }

        public VrptMonthlyHojyo() : base() {}

        public override void Run() {

            XlsReportCtrl = new CellReport();
            XlsReportCtrl.VarInsertMode = VarInsertMode.Parent;
            XlsReportCtrl.ExcelMode = true;
            using (var settingStream = GetDesignerStream()) {

                // A null stream means the template was not found. The error is shown and the
                // method ends before any report is started.
                if (settingStream == null) {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try {

                    // Report.Start must come before Embed and before every Page call, and
                    // Report.End closes it. The catch block repeats the End calls so that a
                    // failure partway through still closes the report.
                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(settingStream);
                    using (var frm = new FormProgressBar()) {

                        // One step is taken per DataSource row, so the maximum is the row count.
                        frm.ProgressMax = DataSource.Count;
                        frm.ProgressMin = 0;
                        frm.ProgressStep = 1;
                        frm.Title = "レポート作成処理中";
                        frm.CancelButtonVisible = false;
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.Show();

                        // 処理開始
                        int rowC = 0;
                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        // &P/&N prints the current page over the total page count, and &D and &T
                        // add date and time; these are standard spreadsheet footer codes.
                        if (isPrintDate) {
                            XlsReportCtrl.Page.Attr.Footer("", "&\"ＭＳ 明朝\"&9 &P/&N", "&\"ＭＳ 明朝\"&9 &D &T");
                        }
                        else {
                            XlsReportCtrl.Page.Attr.Footer("", "&\"ＭＳ 明朝\"&9 &P/&N", "");
                        }

                        // Both branches lay out the first template copy. Only the IsSyounin branch
                        // also calls MakeSyounin, and only for the first page, because pages
                        // started inside the loop never call it.
                        if (IsSyounin) {
                            XlsReportCtrl.Page.Repeat(1);
                            MakeSyounin();
                        }
                        else {
                            XlsReportCtrl.Page.Repeat(1);
                        }

                        // 最小行を取得
                        var pointMinRow = XlsReportCtrl.GetVarNamePos("**MinRow");
                        var pointMaxRow = XlsReportCtrl.GetVarNamePos("**MaxRow");
                        var pointMaxRow2 = XlsReportCtrl.GetVarNamePos("**MaxRow2");
                        var pointMinCol = XlsReportCtrl.GetVarNamePos("**MinCol");
                        var pointMaxCol = XlsReportCtrl.GetVarNamePos("**MaxCol");
                        var pointKamoku = XlsReportCtrl.GetVarNamePos("**Kamoku");
                        var pointKingaku1 = XlsReportCtrl.GetVarNamePos("**Kingaku1");
                        var pointKingaku2 = XlsReportCtrl.GetVarNamePos("**Kingaku2");
                        var pointKingaku3 = XlsReportCtrl.GetVarNamePos("**Kingaku3");
                        var pointKingaku4 = XlsReportCtrl.GetVarNamePos("**Kingaku4");
                        var pointPercent = XlsReportCtrl.GetVarNamePos("**Percent");
                        var pointKakoS1 = XlsReportCtrl.GetVarNamePos("**KakoS1");
                        var pointKakoS2 = XlsReportCtrl.GetVarNamePos("**KakoS2");
                        var pointKakoS3 = XlsReportCtrl.GetVarNamePos("**KakoS3");
                        var pointKakoS4 = XlsReportCtrl.GetVarNamePos("**KakoS4");
                        var pointKakoS5 = XlsReportCtrl.GetVarNamePos("**KakoS5");
                        var pointKakoE1 = XlsReportCtrl.GetVarNamePos("**KakoE1");
                        var pointKakoE2 = XlsReportCtrl.GetVarNamePos("**KakoE2");
                        var pointKakoE3 = XlsReportCtrl.GetVarNamePos("**KakoE3");
                        var pointKakoE4 = XlsReportCtrl.GetVarNamePos("**KakoE4");
                        var pointKakoE5 = XlsReportCtrl.GetVarNamePos("**KakoE5");

                        // sensyori draws the vertical rules for one sheet row: left borders at the
                        // account column and the five past-figure columns, and a right border at
                        // the last column. Every written row is therefore boxed whichever values
                        // it held.
                        Action<int> sensyori = (row) => {
                            // 科目
                            XlsReportCtrl.Pos(pointKamoku.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            // 施設1（過去実績）
                            XlsReportCtrl.Pos(pointKakoS1.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            // 施設2（過去実績）
                            XlsReportCtrl.Pos(pointKakoS2.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            // 施設3（過去実績）
                            XlsReportCtrl.Pos(pointKakoS3.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            // 施設4（過去実績）
                            XlsReportCtrl.Pos(pointKakoS4.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            // 施設5（過去実績）
                            XlsReportCtrl.Pos(pointKakoS5.X, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                            // 最終行の右
                            XlsReportCtrl.Pos(pointMaxCol.X, row).Attr.LineRight(BorderStyle.Thin, xlColor.Black);
                        };

                        // ２施設間のy座標の差
                        int gapPos = pointMaxRow.Y - pointMinRow.Y;
                        // ２施設間の行数を算出
                        if (IsSyounin) {
                            // With IsSyounin, the rows between MaxRow and MaxRow2 are deleted and
                            // capacity stays at MaxRow−MinRow. Otherwise capacity becomes
                            // MaxRow2−MinRow. Example: MinRow 10, MaxRow 40 and MaxRow2 45 give 30
                            // rows after deleting 5 rows from row 41, or 35 rows otherwise.
                            XlsReportCtrl.RowDelete(pointMaxRow.Y + 1, pointMaxRow2.Y - pointMaxRow.Y);
                        }
                        else {
                            // Zero height hides the rows of this range on the copy just laid out.
                            XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;
                            gapPos = pointMaxRow2.Y - pointMinRow.Y;
                        }

                        // The header is written only after the layout is final, and again after
                        // each page break, because every template copy needs its own header
                        // values.
                        setHeader();

                        // oldGroup1 starts empty, so nothing counts as a previous group until the
                        // first row sets it.
                        var oldGroup1 = String.Empty;
                        foreach (System.Data.DataRowView r in DataSource) {

                            // プログレスバー処理
                            frm.PerformStep();

                            // ユーザーからの処理要求待ち処理
                            Application.DoEvents();

                            var row = r.Row as usp_MonthlyHojyoRow;

                            // 改ページ処理
                            if (gapPos <= rowC) {
                                // 欄外に罫線を伸ばして出力されないようにする
                                if (oldGroup1 != row.Group1) {
                                    // When the group changes at a break, a bottom border from the
                                    // first past-figure column to the last column is drawn at the
                                    // current offset before the page is closed. A break within the
                                    // same group draws no border.
                                    XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + rowC, pointMaxCol.X, pointKamoku.Y + rowC).Attr.LineBottom(BorderStyle.Thin, xlColor.Black);
                                }
                                // Later pages always use the non-IsSyounin layout: rows hidden,
                                // capacity MaxRow2−MinRow, header rewritten, offset reset to zero.
                                // In the example above, the first page holds 30 rows and every
                                // later page holds 35.
                                XlsReportCtrl.Page.Next(true);
                                XlsReportCtrl.Page.Repeat(1);
                                // 施設数の出力数ごとに行の高さを再調整する
                                XlsReportCtrl.Pos(0, 0, 0, 5).RowHeight = 0;
                                gapPos = pointMaxRow2.Y - pointMinRow.Y;
                                setHeader();
                                rowC = 0;
                            }

                            // The account name is always written. The other cells are written only
                            // when their column is non-null, so a null value leaves the template
                            // cell as it was.
                            XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + rowC).Value = row.科目名;

                            // 金額１～４
                            if (!row.IsMoney1Null()) {
                                XlsReportCtrl.Pos(pointKingaku1.X, pointKingaku1.Y + rowC).Value = row.Money1;
                            }
                            if (!row.IsMoney2Null()) {
                                XlsReportCtrl.Pos(pointKingaku2.X, pointKingaku2.Y + rowC).Value = row.Money2;
                            }
                            if (!row.IsMoney3Null()) {
                                XlsReportCtrl.Pos(pointKingaku3.X, pointKingaku3.Y + rowC).Value = row.Money3;
                            }
                            if (!row.IsMoney4Null()) {
                                XlsReportCtrl.Pos(pointKingaku4.X, pointKingaku4.Y + rowC).Value = row.Money4;
                            }
                            // 率
                            if (!row.IsRituNull()) {
                                XlsReportCtrl.Pos(pointPercent.X, pointPercent.Y + rowC).Value = row.Ritu;
                            }
                            // 施設（過去実績）
                            if (!row.IsKakoSNull()) {
                                // One KakoS value fills all five past-figure columns, and KakoE
                                // below likewise fills all five of its columns.
                                XlsReportCtrl.Pos(pointKakoS1.X, pointKakoS1.Y + rowC).Value = row.KakoS;
                                XlsReportCtrl.Pos(pointKakoS2.X, pointKakoS2.Y + rowC).Value = row.KakoS;
                                XlsReportCtrl.Pos(pointKakoS3.X, pointKakoS3.Y + rowC).Value = row.KakoS;
                                XlsReportCtrl.Pos(pointKakoS4.X, pointKakoS4.Y + rowC).Value = row.KakoS;
                                XlsReportCtrl.Pos(pointKakoS5.X, pointKakoS5.Y + rowC).Value = row.KakoS;
                            }
                            // 施設（実績時点）
                            if (!row.IsKakoENull()) {
                                XlsReportCtrl.Pos(pointKakoE1.X, pointKakoE1.Y + rowC).Value = row.KakoE;
                                XlsReportCtrl.Pos(pointKakoE2.X, pointKakoE2.Y + rowC).Value = row.KakoE;
                                XlsReportCtrl.Pos(pointKakoE3.X, pointKakoE3.Y + rowC).Value = row.KakoE;
                                XlsReportCtrl.Pos(pointKakoE4.X, pointKakoE4.Y + rowC).Value = row.KakoE;
                                XlsReportCtrl.Pos(pointKakoE5.X, pointKakoE5.Y + rowC).Value = row.KakoE;
                            }

                            // 上線
                            if (!row.Is罫線Null() && 0 <= row.罫線.IndexOf("T")) {
                                // 科目
                                XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + rowC, pointMaxCol.X, pointKamoku.Y + rowC).Attr.LineTop(BorderStyle.Thin, xlColor.Black);
                            }
                            // 下線
                            if (!row.Is罫線Null() && 0 <= row.罫線.IndexOf("B")) {
                                // 科目
                                XlsReportCtrl.Pos(pointKakoS1.X, pointKamoku.Y + rowC, pointMaxCol.X, pointKamoku.Y + rowC).Attr.LineBottom(BorderStyle.Thin, xlColor.Black);
                            }

                            // Horizontal rules come from the 罫線 string: a T anywhere in it draws a
                            // top rule and a B draws a bottom rule. Both span from the first
                            // past-figure column to the last column, not under the account column.
                            // sensyori then adds the vertical rules.
                            sensyori(pointKamoku.Y + rowC);

                            // ２施設間の差分の算出
                            if (row.改頁 && newLine) {
                                // Adding gapPos makes the offset pass the capacity after the
                                // increment below, so the next row triggers a break. Example:
                                // gapPos 35 and rowC 12 become 47, then 48.
                                rowC += gapPos;
                            }
                            // The group recorded here is what the next page break compares
                            // against.
                            oldGroup1 = row.Group1;
                            rowC++;
                        }

                        // A bottom border from the account column to the last column closes the
                        // table on the last written row. With an empty DataSource, rowC is 0, so
                        // the border falls on the row above the first detail row.
                        XlsReportCtrl.Pos(pointKamoku.X, pointKamoku.Y + rowC - 1, pointMaxCol.X, pointKamoku.Y + rowC - 1).Attr.LineBottom(BorderStyle.Thin, xlColor.Black);
                        // Page.Next(false) and Page.End finish the last page before Report.End
                        // closes the report.
                        XlsReportCtrl.Page.Next(false);
                        XlsReportCtrl.Page.End();
                    };

                    XlsReportCtrl.Report.End();

                }
                catch(Exception ex) {
                    // Errors from this cleanup only go to the console, so the user sees the
                    // original error message.
                    try {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch(Exception ex1) {
                        Console.WriteLine(ex1.Message);
                    }
                    WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(ex.Message);
                }
                finally {
                    // The data source is disposed whether or not rendering succeeded, so each Run
                    // needs a freshly supplied one.
                    DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// Fills the current page's named header cells from configuration, the inherited title and
        /// dates, and the two segment name properties. It writes values only and never changes the
        /// row offset.
        /// </summary>
        private void setHeader() {

            // 法人名
            XlsReportCtrl.Cell("**HoujinName").Value = Configuration.RowMHoujin.法人名称;
            // 報告書名（科目名）
            XlsReportCtrl.Cell("**Title").Value = ReportTitle;
            // 見出し用集計区分名
            XlsReportCtrl.Cell("**KbnNameTop").Value = printSegNameTop;
            // 施設数値用集計区分名
            XlsReportCtrl.Cell("**KbnNameBottom").Value = printSegNameBottom;
            // 開始日
            XlsReportCtrl.Cell("**TermStart").Value = StartDate;
            // 終了日
            XlsReportCtrl.Cell("**TermEnd").Value = EndDate;
        }
    }
}
