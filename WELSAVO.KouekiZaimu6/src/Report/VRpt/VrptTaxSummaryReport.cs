/*
 * Builds a consumption-tax summary sheet (消費税集計表) by embedding a designer workbook into a VBReport
 * CellReport and filling one page with account rows, one totals row and 160 tax columns, numbered
 * 4 to 163. Run walks DataSource and writes each qualifying row's name and 決算額 itself. It passes
 * every non-null tax cell to setTax, which prints the cell and returns the amount only for
 * LMSN.Large rows, so the running totals leave out nested levels. After the loop, setTotal writes
 * each column total and can zero its width when zeroColHide is set. setCol then hides fixed column
 * ranges chosen by syouhizeiType and syouhizeiHaibunType. The public fields and DataSource must be
 * set before Run, and every run that reaches the try block disposes DataSource.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using JalvoRia.VBReport;
using BorderStyle = JalvoRia.VBReport.BorderStyle;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary> 消費税集計表を印刷するクラス </summary>
    public sealed class VrptTaxSummaryReport : KaikeiReportBase
    {
        /// <summary>
        /// When true, setTotal hides any tax column whose total-row value is exactly zero. Column 4
        /// is never hidden this way, because its total is written directly instead of through
        /// setTotal.
        /// </summary>
        public bool zeroColHide = false;
        /// <summary>
        /// Chooses which fixed column blocks setCol hides. Values other than Honsoku and Kani leave
        /// every column visible.
        /// </summary>
        public WELSAVO.KouekiZaimu6.Common.SyouhizeiType syouhizeiType;
        /// <summary>
        /// Only read when syouhizeiType is Honsoku. With the value All, setCol hides a further set
        /// of columns on top of the Honsoku set.
        /// </summary>
        public WELSAVO.KouekiZaimu6.Common.SyouhizeiHaibunType syouhizeiHaibunType;
        /// <summary> デフォルトのコンストラクタ（親クラスのコンストラクタを単純に継承するため記述の必要なし </summary>
        public VrptTaxSummaryReport()
        { }
        /// <summary>
        /// Reportを実行する
        /// デザイナで整形されたエクセルをVBReportが取り込み、グリッドを描画する
        /// 印刷処理中にその旨を知らせるためにプログレスバーを表示する
        /// </summary>
        public override void Run()
        {
            // A new CellReport is created on every call, so nothing from an earlier run's sheet
            // carries over into this one.
            XlsReportCtrl = new CellReport();
            // Both settings go onto the new control before Report.Start, so they are already set
            // when the designer stream is embedded inside the try block.
            XlsReportCtrl.VarInsertMode = VarInsertMode.Row;
            XlsReportCtrl.ExcelMode = true;
            // The designer stream is disposed when this block exits, on the early return as well
            // as after printing.
            using (var wstream = GetDesignerStream())
            {
                // This return happens before the try block, so DataSource is not disposed when the
                // designer file is missing. Only the paths that reach the try block dispose it in
                // finally.
                if (wstream == null)
                {
                    // Nothing has been started on XlsReportCtrl yet, so leaving here needs no
                    // Page.End or Report.End, and the catch block's cleanup is never involved.
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                // Every step from Report.Start through Report.End runs inside this try. An
                // exception from VBReport, from a row whose cast gave null, or an
                // OverflowException from a decimal running total all end in the catch below
                // instead of leaving Run.
                try
                {
                    // Report.Start must come before Embed and Page.Start. The catch block calls
                    // Page.End and Report.End in reverse order to close whatever was opened.
                    XlsReportCtrl.Report.Start();
                    // Embed reads the stream from GetDesignerStream. That stream stays open until
                    // the outer using block ends, which comes after Report.End on success and
                    // after the catch block on failure.
                    XlsReportCtrl.Report.Embed(wstream);

                    // The progress form's using block sits inside the try. On an exception the
                    // form is disposed first, and only then does the catch show its error dialog.
                    // On success it is disposed right after Page.End.
                    using (var progressBar = new Ctl.FormProgressBar())
                    {
                        // The bar's maximum is the number of data rows, but rows outside 資負正収支
                        // 1..6 are skipped without printing. The bar still steps once for them, so
                        // it reaches the maximum exactly when the loop ends.
                        progressBar.ProgressMax = this.DataSource.Count;
                        progressBar.ProgressMin = 0;
                        progressBar.ProgressStep = 1;
                        progressBar.Title = "レポート作成処理中";
                        // The loop never checks for cancellation, so once the bar is shown the run
                        // goes on to the end or to the catch block.
                        progressBar.CancelButtonVisible = false;
                        progressBar.StartPosition = FormStartPosition.CenterScreen;
                        // The loop below steps the bar once for each data row. With an empty
                        // DataSource, ProgressMin and ProgressMax are both 0, and the bar is shown
                        // and disposed without any step.
                        progressBar.Show();
                        // Data starts at sheet row 1. Row 0 is the row that setCol and the
                        // right-edge border address as the column reference. Only printed rows
                        // advance this counter, so skipped data rows leave no gaps.
                        int row = 1;
                        // Every Pos call in this method and in setTax, setTotal and setCol falls
                        // between this Start and the Page.End below, on the sheet named by
                        // Designer.SheetName.
                        XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                        // This is the grand total of 決算額, built from top-level rows (大中小細 == 1)
                        // only. Lower levels are already included in their parent amounts, so
                        // adding them would double-count. For example, a level-1 row of 1000 with
                        // level-2 children of 600 and 400 gives a total of 1000, not 2000.
                        decimal kessanTotal = 0;
                        // Each taxTotal variable belongs to exactly one sheet column. It follows
                        // the same level-1-only rule as kessanTotal, because setTax returns
                        // zero for any other level. A null cell adds nothing and leaves the cell
                        // blank rather than writing 0.
                        decimal taxTotal0 = 0;
                        // Every taxTotal variable starts at 0 and grows only through setTax's
                        // return value. A column whose cells are all null, or belong only to
                        // non-Large rows, still prints 0 on the totals row. taxTotal5 to
                        // taxTotal25 feed columns 5 to 22.
                        decimal taxTotal5 = 0;
                        decimal taxTotal6 = 0;
                        decimal taxTotal10 = 0;
                        decimal taxTotal11 = 0;
                        decimal taxTotal12 = 0;
                        decimal taxTotal13 = 0;
                        decimal taxTotal14 = 0;
                        decimal taxTotal15 = 0;
                        decimal taxTotal16 = 0;
                        decimal taxTotal17 = 0;
                        decimal taxTotal18 = 0;
                        decimal taxTotal19 = 0;
                        decimal taxTotal20 = 0;
                        decimal taxTotal21 = 0;
                        decimal taxTotal22 = 0;
                        decimal taxTotal23 = 0;
                        decimal taxTotal24 = 0;
                        decimal taxTotal25 = 0;
                        // taxTotal31 to taxTotal46 feed columns 23 to 34.
                        decimal taxTotal31 = 0;
                        decimal taxTotal32 = 0;
                        decimal taxTotal33 = 0;
                        decimal taxTotal34 = 0;
                        decimal taxTotal35 = 0;
                        decimal taxTotal36 = 0;
                        decimal taxTotal41 = 0;
                        decimal taxTotal42 = 0;
                        decimal taxTotal43 = 0;
                        decimal taxTotal44 = 0;
                        decimal taxTotal45 = 0;
                        decimal taxTotal46 = 0;
                        // taxTotal50 to taxTotal58, with their sub-column variables, feed columns
                        // 35 to 55.
                        decimal taxTotal50 = 0;
                        decimal taxTotal50_1 = 0;
                        decimal taxTotal50_2 = 0;
                        decimal taxTotal50_11 = 0;
                        decimal taxTotal50_12 = 0;
                        decimal taxTotal51 = 0;
                        decimal taxTotal51_1 = 0;
                        decimal taxTotal51_2 = 0;
                        decimal taxTotal51_11 = 0;
                        decimal taxTotal51_12 = 0;
                        decimal taxTotal52 = 0;
                        decimal taxTotal52_1 = 0;
                        decimal taxTotal52_2 = 0;
                        decimal taxTotal52_11 = 0;
                        decimal taxTotal52_12 = 0;
                        decimal taxTotal53 = 0;
                        decimal taxTotal54 = 0;
                        decimal taxTotal55 = 0;
                        decimal taxTotal56 = 0;
                        decimal taxTotal57 = 0;
                        decimal taxTotal58 = 0;
                        // taxTotal61 to taxTotal76 feed columns 56 to 67.
                        decimal taxTotal61 = 0;
                        decimal taxTotal62 = 0;
                        decimal taxTotal63 = 0;
                        decimal taxTotal64 = 0;
                        decimal taxTotal65 = 0;
                        decimal taxTotal66 = 0;
                        decimal taxTotal71 = 0;
                        decimal taxTotal72 = 0;
                        decimal taxTotal73 = 0;
                        decimal taxTotal74 = 0;
                        decimal taxTotal75 = 0;
                        decimal taxTotal76 = 0;
                        // taxTotal80 feeds column 68, the single column between the 61–76 block
                        // and the 90 block.
                        decimal taxTotal80 = 0;
                        // taxTotal90 to taxTotal124, with their sub-column variables, feed columns
                        // 69 to 93.
                        decimal taxTotal90 = 0;
                        decimal taxTotal90_1 = 0;
                        decimal taxTotal90_2 = 0;
                        decimal taxTotal90_11 = 0;
                        decimal taxTotal90_12 = 0;
                        decimal taxTotal91 = 0;
                        decimal taxTotal91_1 = 0;
                        decimal taxTotal91_2 = 0;
                        decimal taxTotal91_11 = 0;
                        decimal taxTotal91_12 = 0;
                        decimal taxTotal92 = 0;
                        decimal taxTotal92_1 = 0;
                        decimal taxTotal92_2 = 0;
                        decimal taxTotal92_11 = 0;
                        decimal taxTotal92_12 = 0;
                        decimal taxTotal93 = 0;
                        decimal taxTotal94 = 0;
                        decimal taxTotal95 = 0;
                        decimal taxTotal96 = 0;
                        decimal taxTotal97 = 0;
                        decimal taxTotal105 = 0;
                        decimal taxTotal106 = 0;
                        decimal taxTotal122 = 0;
                        decimal taxTotal123 = 0;
                        decimal taxTotal124 = 0;
                        // taxTotal161 to taxTotal176 feed columns 94 to 105.
                        decimal taxTotal161 = 0;
                        decimal taxTotal162 = 0;
                        decimal taxTotal163 = 0;
                        decimal taxTotal164 = 0;
                        decimal taxTotal165 = 0;
                        decimal taxTotal166 = 0;
                        decimal taxTotal171 = 0;
                        decimal taxTotal172 = 0;
                        decimal taxTotal173 = 0;
                        decimal taxTotal174 = 0;
                        decimal taxTotal175 = 0;
                        decimal taxTotal176 = 0;
                        // taxTotal190 to taxTotal224 feed columns 106 to 130.
                        decimal taxTotal190 = 0;
                        decimal taxTotal190_1 = 0;
                        decimal taxTotal190_2 = 0;
                        decimal taxTotal190_11 = 0;
                        decimal taxTotal190_12 = 0;
                        decimal taxTotal191 = 0;
                        decimal taxTotal191_1 = 0;
                        decimal taxTotal191_2 = 0;
                        decimal taxTotal191_11 = 0;
                        decimal taxTotal191_12 = 0;
                        decimal taxTotal192 = 0;
                        decimal taxTotal192_1 = 0;
                        decimal taxTotal192_2 = 0;
                        decimal taxTotal192_11 = 0;
                        decimal taxTotal192_12 = 0;
                        decimal taxTotal193 = 0;
                        decimal taxTotal194 = 0;
                        decimal taxTotal195 = 0;
                        decimal taxTotal196 = 0;
                        decimal taxTotal197 = 0;
                        decimal taxTotal205 = 0;
                        decimal taxTotal206 = 0;
                        decimal taxTotal222 = 0;
                        decimal taxTotal223 = 0;
                        decimal taxTotal224 = 0;
                        // taxTotal261 to taxTotal276 feed columns 131 to 142.
                        decimal taxTotal261 = 0;
                        decimal taxTotal262 = 0;
                        decimal taxTotal263 = 0;
                        decimal taxTotal264 = 0;
                        decimal taxTotal265 = 0;
                        decimal taxTotal266 = 0;
                        decimal taxTotal271 = 0;
                        decimal taxTotal272 = 0;
                        decimal taxTotal273 = 0;
                        decimal taxTotal274 = 0;
                        decimal taxTotal275 = 0;
                        decimal taxTotal276 = 0;
                        // taxTotal290 to taxTotal297, with their sub-column variables, feed
                        // columns 143 to 162.
                        decimal taxTotal290 = 0;
                        decimal taxTotal290_1 = 0;
                        decimal taxTotal290_2 = 0;
                        decimal taxTotal290_11 = 0;
                        decimal taxTotal290_12 = 0;
                        decimal taxTotal291 = 0;
                        decimal taxTotal291_1 = 0;
                        decimal taxTotal291_2 = 0;
                        decimal taxTotal291_11 = 0;
                        decimal taxTotal291_12 = 0;
                        decimal taxTotal292 = 0;
                        decimal taxTotal292_1 = 0;
                        decimal taxTotal292_2 = 0;
                        decimal taxTotal292_11 = 0;
                        decimal taxTotal292_12 = 0;
                        decimal taxTotal293 = 0;
                        decimal taxTotal294 = 0;
                        decimal taxTotal295 = 0;
                        decimal taxTotal296 = 0;
                        decimal taxTotal297 = 0;
                        // taxTotal999 feeds column 163, the last tax column.
                        decimal taxTotal999 = 0;
                        // Reused as the running column index, first for each data row (4 to 163)
                        // and then for the totals row. Its value after the loop is not used.
                        int colCount;
                        // j visits every DataSource row by index, but row counts only printed
                        // rows, so the two drift apart once a row is filtered out. For example, if
                        // data rows 0 and 2 qualify and row 1 does not, they print on sheet rows 1
                        // and 2.
                        for (int j = 0; j < this.DataSource.Count; j++)
                        {
                            // The step happens before the row filter, so skipped rows also advance
                            // the bar.
                            progressBar.PerformStep();
                            // This lets the progress form repaint during a long loop on the UI
                            // thread. Other queued UI events can also run at this point while the
                            // report is half built.
                            Application.DoEvents();
                            // Rows are read by position in DataSource's current order. Nothing
                            // here sorts them, so sheet order is the order DataSource holds.
                            var rowView = DataSource[j];
                            // The cast uses `as`, so a row of any other type yields null. The next
                            // line would then throw, and the catch block would turn that into an
                            // error dialog.
                            var data = rowView.Row as WELSAVO.KouekiZaimu6.Data.DsPrint.usp_TaxSummaryReportRow;

                            // Only rows with 資負正収支 from 1 to 6 are printed or counted in any
                            // total. Everything else is skipped, and row is not advanced for it.
                            if (data.資負正収支 >= 1 && data.資負正収支 <= 6)
                            {
                                // A null name leaves column 1 empty and without its left border.
                                // The amount cells of that row are still written.
                                if (!data.Is科目表示用Null())
                                {
                                    // Indents the name by level with full-width spaces: one space
                                    // for level 2, two for level 3, three for level 4. Level 1 and
                                    // any other value get no indent.
                                    string balancePrefix = string.Empty;
                                    if (data.大中小細 == (int)Common.LMSN.Middle)
                                        balancePrefix = "　";
                                    if (data.大中小細 == (int)Common.LMSN.Small)
                                        balancePrefix = "　　";
                                    if (data.大中小細 == (int)Common.LMSN.Narrow)
                                        balancePrefix = "　　　";
                                    XlsReportCtrl.Pos(1, row).Value = balancePrefix + data.科目表示用;
                                    // Only rows that have a name get the thin left line in column
                                    // 1. The totals row draws its own line at the end of Run.
                                    XlsReportCtrl.Pos(1, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                                }

                                // A null 決算額 leaves column 3 blank without its hair-line border.
                                // It also adds nothing to kessanTotal, even for a level-1 row.
                                if (!data.Is決算額Null())
                                {
                                    XlsReportCtrl.Pos(3, row).Value = data.決算額;
                                    XlsReportCtrl.Pos(3, row).Attr.LineLeft(BorderStyle.Hair, xlColor.Black);
                                    // The same top-level-only rule that setTax applies to the tax
                                    // columns.
                                    if (data.大中小細 == (int)Common.LMSN.Large)
                                        kessanTotal += data.決算額;
                                }
                                // Tax columns run from 4 to 163 in the fixed order below. That
                                // order must match the designer's headers, the setTotal sequence,
                                // the border loop bound, and the ranges in setCol. Inserting or
                                // removing a block here shifts every later column, so all four
                                // places need updating together.
                                colCount = 4;
                                // Column 4 (Tax0). A null Tax0 skips setTax entirely, so this
                                // row's cell gets neither a value nor its hair-line left border.
                                // The totals row later draws borders on every column from 4 to 163
                                // whatever the data rows held.
                                if (!data.IsTax0Null())
                                {
                                    taxTotal0 += this.setTax(colCount, row, data.Tax0, data.大中小細);
                                }
                                colCount++;//5
                                // Column 5 (Tax5) opens the range 5 to 22, which setCol hides when
                                // syouhizeiType is Kani.
                                if (!data.IsTax5Null())
                                {
                                    taxTotal5 += this.setTax(colCount, row, data.Tax5, data.大中小細);
                                }
                                colCount++;//6
                                if (!data.IsTax6Null())
                                {
                                    taxTotal6 += this.setTax(colCount, row, data.Tax6, data.大中小細);
                                }
                                colCount++;//7
                                if (!data.IsTax10Null())
                                {
                                    taxTotal10 += this.setTax(colCount, row, data.Tax10, data.大中小細);
                                }
                                colCount++;//8
                                if (!data.IsTax11Null())
                                {
                                    taxTotal11 += this.setTax(colCount, row, data.Tax11, data.大中小細);
                                }
                                colCount++;//9
                                if (!data.IsTax12Null())
                                {
                                    taxTotal12 += this.setTax(colCount, row, data.Tax12, data.大中小細);
                                }
                                colCount++;//10
                                if (!data.IsTax13Null())
                                {
                                    taxTotal13 += this.setTax(colCount, row, data.Tax13, data.大中小細);
                                }
                                colCount++;//11
                                if (!data.IsTax14Null())
                                {
                                    taxTotal14 += this.setTax(colCount, row, data.Tax14, data.大中小細);
                                }
                                colCount++;//12
                                if (!data.IsTax15Null())
                                {
                                    taxTotal15 += this.setTax(colCount, row, data.Tax15, data.大中小細);
                                }
                                colCount++;//13
                                if (!data.IsTax16Null())
                                {
                                    taxTotal16 += this.setTax(colCount, row, data.Tax16, data.大中小細);
                                }
                                colCount++;//14
                                // Columns 14 and 15 (Tax17, Tax18) are among the extra columns
                                // setCol hides under Honsoku when syouhizeiHaibunType is All.
                                if (!data.IsTax17Null())
                                {
                                    taxTotal17 += this.setTax(colCount, row, data.Tax17, data.大中小細);
                                }
                                colCount++;//15
                                if (!data.IsTax18Null())
                                {
                                    taxTotal18 += this.setTax(colCount, row, data.Tax18, data.大中小細);
                                }
                                colCount++;//16
                                if (!data.IsTax19Null())
                                {
                                    taxTotal19 += this.setTax(colCount, row, data.Tax19, data.大中小細);
                                }
                                colCount++;//17
                                if (!data.IsTax20Null())
                                {
                                    taxTotal20 += this.setTax(colCount, row, data.Tax20, data.大中小細);
                                }
                                colCount++;//18
                                if (!data.IsTax21Null())
                                {
                                    taxTotal21 += this.setTax(colCount, row, data.Tax21, data.大中小細);
                                }
                                colCount++;//19
                                if (!data.IsTax22Null())
                                {
                                    taxTotal22 += this.setTax(colCount, row, data.Tax22, data.大中小細);
                                }
                                colCount++;//20
                                // Columns 20 and 21 (Tax23, Tax24) are another pair hidden under
                                // Honsoku with All.
                                if (!data.IsTax23Null())
                                {
                                    taxTotal23 += this.setTax(colCount, row, data.Tax23, data.大中小細);
                                }
                                colCount++;//21
                                if (!data.IsTax24Null())
                                {
                                    taxTotal24 += this.setTax(colCount, row, data.Tax24, data.大中小細);
                                }
                                colCount++;//22
                                // Column 22 (Tax25) closes the Kani range 5–22.
                                if (!data.IsTax25Null())
                                {
                                    taxTotal25 += this.setTax(colCount, row, data.Tax25, data.大中小細);
                                }
                                colCount++;//23
                                // Column 23 (Tax31) starts the twelve columns 23–34 (Tax31 to
                                // Tax46) that setCol hides under Honsoku. Kani leaves them
                                // visible.
                                if (!data.IsTax31Null())
                                {
                                    taxTotal31 += this.setTax(colCount, row, data.Tax31, data.大中小細);
                                }
                                colCount++;//24
                                if (!data.IsTax32Null())
                                {
                                    taxTotal32 += this.setTax(colCount, row, data.Tax32, data.大中小細);
                                }
                                colCount++;//25
                                if (!data.IsTax33Null())
                                {
                                    taxTotal33 += this.setTax(colCount, row, data.Tax33, data.大中小細);
                                }
                                colCount++;//26
                                if (!data.IsTax34Null())
                                {
                                    taxTotal34 += this.setTax(colCount, row, data.Tax34, data.大中小細);
                                }
                                colCount++;//27
                                if (!data.IsTax35Null())
                                {
                                    taxTotal35 += this.setTax(colCount, row, data.Tax35, data.大中小細);
                                }
                                colCount++;//28
                                if (!data.IsTax36Null())
                                {
                                    taxTotal36 += this.setTax(colCount, row, data.Tax36, data.大中小細);
                                }
                                colCount++;//29
                                if (!data.IsTax41Null())
                                {
                                    taxTotal41 += this.setTax(colCount, row, data.Tax41, data.大中小細);
                                }
                                colCount++;//30
                                if (!data.IsTax42Null())
                                {
                                    taxTotal42 += this.setTax(colCount, row, data.Tax42, data.大中小細);
                                }
                                colCount++;//31
                                if (!data.IsTax43Null())
                                {
                                    taxTotal43 += this.setTax(colCount, row, data.Tax43, data.大中小細);
                                }
                                colCount++;//32
                                if (!data.IsTax44Null())
                                {
                                    taxTotal44 += this.setTax(colCount, row, data.Tax44, data.大中小細);
                                }
                                colCount++;//33
                                if (!data.IsTax45Null())
                                {
                                    taxTotal45 += this.setTax(colCount, row, data.Tax45, data.大中小細);
                                }
                                colCount++;//34
                                if (!data.IsTax46Null())
                                {
                                    taxTotal46 += this.setTax(colCount, row, data.Tax46, data.大中小細);
                                }
                                colCount++;//35
                                // Column 35 (Tax50) starts the Kani range 35–55. That block holds
                                // three groups of five columns, Tax50, Tax51 and Tax52, each
                                // followed by its _1, _2, _11 and _12 sub-columns, and then Tax53
                                // to Tax58 in columns 50–55.
                                if (!data.IsTax50Null())
                                {
                                    taxTotal50 += this.setTax(colCount, row, data.Tax50, data.大中小細);
                                }
                                colCount++;//36
                                if (!data.IsTax50_1Null())
                                {
                                    taxTotal50_1 += this.setTax(colCount, row, data.Tax50_1, data.大中小細);
                                }
                                colCount++;//37
                                if (!data.IsTax50_2Null())
                                {
                                    taxTotal50_2 += this.setTax(colCount, row, data.Tax50_2, data.大中小細);
                                }
                                colCount++;//38
                                if (!data.IsTax50_11Null())
                                {
                                    taxTotal50_11 += this.setTax(colCount, row, data.Tax50_11, data.大中小細);
                                }
                                colCount++;//39
                                if (!data.IsTax50_12Null())
                                {
                                    taxTotal50_12 += this.setTax(colCount, row, data.Tax50_12, data.大中小細);
                                }
                                colCount++;//40
                                // Columns 40–49, the Tax51 and Tax52 groups with their
                                // sub-columns, are hidden under Honsoku with All. Columns 35–39
                                // (the Tax50 group) are not.
                                if (!data.IsTax51Null())
                                {
                                    taxTotal51 += this.setTax(colCount, row, data.Tax51, data.大中小細);
                                }
                                colCount++;//41
                                if (!data.IsTax51_1Null())
                                {
                                    taxTotal51_1 += this.setTax(colCount, row, data.Tax51_1, data.大中小細);
                                }
                                colCount++;//42
                                if (!data.IsTax51_2Null())
                                {
                                    taxTotal51_2 += this.setTax(colCount, row, data.Tax51_2, data.大中小細);
                                }
                                colCount++;//43
                                if (!data.IsTax51_11Null())
                                {
                                    taxTotal51_11 += this.setTax(colCount, row, data.Tax51_11, data.大中小細);
                                }
                                colCount++;//44
                                if (!data.IsTax51_12Null())
                                {
                                    taxTotal51_12 += this.setTax(colCount, row, data.Tax51_12, data.大中小細);
                                }
                                colCount++;//45
                                if (!data.IsTax52Null())
                                {
                                    taxTotal52 += this.setTax(colCount, row, data.Tax52, data.大中小細);
                                }
                                colCount++;//46
                                if (!data.IsTax52_1Null())
                                {
                                    taxTotal52_1 += this.setTax(colCount, row, data.Tax52_1, data.大中小細);
                                }
                                colCount++;//47
                                if (!data.IsTax52_2Null())
                                {
                                    taxTotal52_2 += this.setTax(colCount, row, data.Tax52_2, data.大中小細);
                                }
                                colCount++;//48
                                if (!data.IsTax52_11Null())
                                {
                                    taxTotal52_11 += this.setTax(colCount, row, data.Tax52_11, data.大中小細);
                                }
                                colCount++;//49
                                if (!data.IsTax52_12Null())
                                {
                                    taxTotal52_12 += this.setTax(colCount, row, data.Tax52_12, data.大中小細);
                                }
                                colCount++;//50
                                if (!data.IsTax53Null())
                                {
                                    taxTotal53 += this.setTax(colCount, row, data.Tax53, data.大中小細);
                                }
                                colCount++;//51
                                // Columns 51 and 52 (Tax54, Tax55) are also hidden under Honsoku
                                // with All. Column 50 (Tax53) and columns 53–55 (Tax56 to Tax58)
                                // are not.
                                if (!data.IsTax54Null())
                                {
                                    taxTotal54 += this.setTax(colCount, row, data.Tax54, data.大中小細);
                                }
                                colCount++;//52
                                if (!data.IsTax55Null())
                                {
                                    taxTotal55 += this.setTax(colCount, row, data.Tax55, data.大中小細);
                                }
                                colCount++;//53
                                if (!data.IsTax56Null())
                                {
                                    taxTotal56 += this.setTax(colCount, row, data.Tax56, data.大中小細);
                                }
                                colCount++;//54
                                if (!data.IsTax57Null())
                                {
                                    taxTotal57 += this.setTax(colCount, row, data.Tax57, data.大中小細);
                                }
                                colCount++;//55
                                if (!data.IsTax58Null())
                                {
                                    taxTotal58 += this.setTax(colCount, row, data.Tax58, data.大中小細);
                                }
                                colCount++;//56
                                // Column 56 (Tax61) starts the Honsoku-hidden block 56–67 (Tax61
                                // to Tax76).
                                if (!data.IsTax61Null())
                                {
                                    taxTotal61 += this.setTax(colCount, row, data.Tax61, data.大中小細);
                                }
                                colCount++;//57
                                if (!data.IsTax62Null())
                                {
                                    taxTotal62 += this.setTax(colCount, row, data.Tax62, data.大中小細);
                                }
                                colCount++;//58
                                if (!data.IsTax63Null())
                                {
                                    taxTotal63 += this.setTax(colCount, row, data.Tax63, data.大中小細);
                                }
                                colCount++;//59
                                if (!data.IsTax64Null())
                                {
                                    taxTotal64 += this.setTax(colCount, row, data.Tax64, data.大中小細);
                                }
                                colCount++;//60
                                if (!data.IsTax65Null())
                                {
                                    taxTotal65 += this.setTax(colCount, row, data.Tax65, data.大中小細);
                                }
                                colCount++;//61
                                if (!data.IsTax66Null())
                                {
                                    taxTotal66 += this.setTax(colCount, row, data.Tax66, data.大中小細);
                                }
                                colCount++;//62
                                if (!data.IsTax71Null())
                                {
                                    taxTotal71 += this.setTax(colCount, row, data.Tax71, data.大中小細);
                                }
                                colCount++;//63
                                if (!data.IsTax72Null())
                                {
                                    taxTotal72 += this.setTax(colCount, row, data.Tax72, data.大中小細);
                                }
                                colCount++;//64
                                if (!data.IsTax73Null())
                                {
                                    taxTotal73 += this.setTax(colCount, row, data.Tax73, data.大中小細);
                                }
                                colCount++;//65
                                if (!data.IsTax74Null())
                                {
                                    taxTotal74 += this.setTax(colCount, row, data.Tax74, data.大中小細);
                                }
                                colCount++;//66
                                if (!data.IsTax75Null())
                                {
                                    taxTotal75 += this.setTax(colCount, row, data.Tax75, data.大中小細);
                                }
                                colCount++;//67
                                if (!data.IsTax76Null())
                                {
                                    taxTotal76 += this.setTax(colCount, row, data.Tax76, data.大中小細);
                                }

                                colCount++;//68
                                // Column 68 (Tax80) lies between the two blocks and falls in no
                                // setCol range. It stays visible under both Honsoku and Kani
                                // unless zeroColHide hides it.
                                if (!data.IsTax80Null())
                                {
                                    taxTotal80 += this.setTax(colCount, row, data.Tax80, data.大中小細);
                                }
                                colCount++;//69
                                // Column 69 (Tax90) starts the Kani range 69–93, which has the
                                // same layout as 35–55. It holds the Tax90, Tax91 and Tax92 groups
                                // of five columns each, then Tax93 to Tax97, Tax105, Tax106 and
                                // Tax122 to Tax124.
                                if (!data.IsTax90Null())
                                {
                                    taxTotal90 += this.setTax(colCount, row, data.Tax90, data.大中小細);
                                }
                                colCount++;//70
                                if (!data.IsTax90_1Null())
                                {
                                    taxTotal90_1 += this.setTax(colCount, row, data.Tax90_1, data.大中小細);
                                }
                                colCount++;//71
                                if (!data.IsTax90_2Null())
                                {
                                    taxTotal90_2 += this.setTax(colCount, row, data.Tax90_2, data.大中小細);
                                }
                                colCount++;//72
                                if (!data.IsTax90_11Null())
                                {
                                    taxTotal90_11 += this.setTax(colCount, row, data.Tax90_11, data.大中小細);
                                }
                                colCount++;//73
                                if (!data.IsTax90_12Null())
                                {
                                    taxTotal90_12 += this.setTax(colCount, row, data.Tax90_12, data.大中小細);
                                }
                                colCount++;//74
                                // Columns 74–83, the Tax91 and Tax92 groups, are hidden under
                                // Honsoku with All, just as columns 40–49 are in the earlier
                                // block.
                                if (!data.IsTax91Null())
                                {
                                    taxTotal91 += this.setTax(colCount, row, data.Tax91, data.大中小細);
                                }
                                colCount++;//75
                                if (!data.IsTax91_1Null())
                                {
                                    taxTotal91_1 += this.setTax(colCount, row, data.Tax91_1, data.大中小細);
                                }
                                colCount++;//76
                                if (!data.IsTax91_2Null())
                                {
                                    taxTotal91_2 += this.setTax(colCount, row, data.Tax91_2, data.大中小細);
                                }
                                colCount++;//77
                                if (!data.IsTax91_11Null())
                                {
                                    taxTotal91_11 += this.setTax(colCount, row, data.Tax91_11, data.大中小細);
                                }
                                colCount++;//78
                                if (!data.IsTax91_12Null())
                                {
                                    taxTotal91_12 += this.setTax(colCount, row, data.Tax91_12, data.大中小細);
                                }
                                colCount++;//79
                                if (!data.IsTax92Null())
                                {
                                    taxTotal92 += this.setTax(colCount, row, data.Tax92, data.大中小細);
                                }
                                colCount++;//80
                                if (!data.IsTax92_1Null())
                                {
                                    taxTotal92_1 += this.setTax(colCount, row, data.Tax92_1, data.大中小細);
                                }
                                colCount++;//81
                                if (!data.IsTax92_2Null())
                                {
                                    taxTotal92_2 += this.setTax(colCount, row, data.Tax92_2, data.大中小細);
                                }
                                colCount++;//82
                                if (!data.IsTax92_11Null())
                                {
                                    taxTotal92_11 += this.setTax(colCount, row, data.Tax92_11, data.大中小細);
                                }
                                colCount++;//83
                                if (!data.IsTax92_12Null())
                                {
                                    taxTotal92_12 += this.setTax(colCount, row, data.Tax92_12, data.大中小細);
                                }
                                colCount++;//84
                                if (!data.IsTax93Null())
                                {
                                    taxTotal93 += this.setTax(colCount, row, data.Tax93, data.大中小細);
                                }
                                colCount++;//85
                                // Columns 85 and 86 (Tax94, Tax95) are hidden under Honsoku with
                                // All, the same place in this block that columns 51–52 hold in the
                                // 50 block.
                                if (!data.IsTax94Null())
                                {
                                    taxTotal94 += this.setTax(colCount, row, data.Tax94, data.大中小細);
                                }
                                colCount++;//86
                                if (!data.IsTax95Null())
                                {
                                    taxTotal95 += this.setTax(colCount, row, data.Tax95, data.大中小細);
                                }
                                colCount++;//87
                                if (!data.IsTax96Null())
                                {
                                    taxTotal96 += this.setTax(colCount, row, data.Tax96, data.大中小細);
                                }
                                colCount++;//88
                                if (!data.IsTax97Null())
                                {
                                    taxTotal97 += this.setTax(colCount, row, data.Tax97, data.大中小細);
                                }
                                colCount++;//89
                                if (!data.IsTax105Null())
                                {
                                    taxTotal105 += this.setTax(colCount, row, data.Tax105, data.大中小細);
                                }
                                colCount++;//90
                                if (!data.IsTax106Null())
                                {
                                    taxTotal106 += this.setTax(colCount, row, data.Tax106, data.大中小細);
                                }
                                colCount++;//91
                                if (!data.IsTax122Null())
                                {
                                    taxTotal122 += this.setTax(colCount, row, data.Tax122, data.大中小細);
                                }
                                colCount++;//92
                                // Columns 92 and 93 (Tax123, Tax124) are hidden under Honsoku with
                                // All. Column 91 (Tax122) is not.
                                if (!data.IsTax123Null())
                                {
                                    taxTotal123 += this.setTax(colCount, row, data.Tax123, data.大中小細);
                                }
                                colCount++;//93
                                if (!data.IsTax124Null())
                                {
                                    taxTotal124 += this.setTax(colCount, row, data.Tax124, data.大中小細);
                                }
                                colCount++;//94
                                // Column 94 (Tax161) starts the Honsoku-hidden block 94–105
                                // (Tax161 to Tax176).
                                if (!data.IsTax161Null())
                                {
                                    taxTotal161 += this.setTax(colCount, row, data.Tax161, data.大中小細);
                                }
                                colCount++;//95
                                if (!data.IsTax162Null())
                                {
                                    taxTotal162 += this.setTax(colCount, row, data.Tax162, data.大中小細);
                                }
                                colCount++;//96
                                if (!data.IsTax163Null())
                                {
                                    taxTotal163 += this.setTax(colCount, row, data.Tax163, data.大中小細);
                                }
                                colCount++;//97
                                if (!data.IsTax164Null())
                                {
                                    taxTotal164 += this.setTax(colCount, row, data.Tax164, data.大中小細);
                                }
                                colCount++;//98
                                if (!data.IsTax165Null())
                                {
                                    taxTotal165 += this.setTax(colCount, row, data.Tax165, data.大中小細);
                                }
                                colCount++;//99
                                if (!data.IsTax166Null())
                                {
                                    taxTotal166 += this.setTax(colCount, row, data.Tax166, data.大中小細);
                                }
                                colCount++;//100
                                if (!data.IsTax171Null())
                                {
                                    taxTotal171 += this.setTax(colCount, row, data.Tax171, data.大中小細);
                                }
                                colCount++;//101
                                if (!data.IsTax172Null())
                                {
                                    taxTotal172 += this.setTax(colCount, row, data.Tax172, data.大中小細);
                                }
                                colCount++;//102
                                if (!data.IsTax173Null())
                                {
                                    taxTotal173 += this.setTax(colCount, row, data.Tax173, data.大中小細);
                                }
                                colCount++;//103
                                if (!data.IsTax174Null())
                                {
                                    taxTotal174 += this.setTax(colCount, row, data.Tax174, data.大中小細);
                                }
                                colCount++;//104
                                if (!data.IsTax175Null())
                                {
                                    taxTotal175 += this.setTax(colCount, row, data.Tax175, data.大中小細);
                                }
                                colCount++;//105
                                if (!data.IsTax176Null())
                                {
                                    taxTotal176 += this.setTax(colCount, row, data.Tax176, data.大中小細);
                                }
                                colCount++;//106
                                // Column 106 (Tax190) starts the Kani range 106–130. It repeats
                                // the 69–93 layout with each Tax number raised by 100: Tax190 to
                                // Tax192 groups, Tax193 to Tax197, Tax205, Tax206 and Tax222 to
                                // Tax224.
                                if (!data.IsTax190Null())
                                {
                                    taxTotal190 += this.setTax(colCount, row, data.Tax190, data.大中小細);
                                }
                                colCount++;//107
                                if (!data.IsTax190_1Null())
                                {
                                    taxTotal190_1 += this.setTax(colCount, row, data.Tax190_1, data.大中小細);
                                }
                                colCount++;//108
                                if (!data.IsTax190_2Null())
                                {
                                    taxTotal190_2 += this.setTax(colCount, row, data.Tax190_2, data.大中小細);
                                }
                                colCount++;//109
                                if (!data.IsTax190_11Null())
                                {
                                    taxTotal190_11 += this.setTax(colCount, row, data.Tax190_11, data.大中小細);
                                }
                                colCount++;//110
                                if (!data.IsTax190_12Null())
                                {
                                    taxTotal190_12 += this.setTax(colCount, row, data.Tax190_12, data.大中小細);
                                }
                                colCount++;//111
                                // Columns 111–120, the Tax191 and Tax192 groups, are hidden under
                                // Honsoku with All.
                                if (!data.IsTax191Null())
                                {
                                    taxTotal191 += this.setTax(colCount, row, data.Tax191, data.大中小細);
                                }
                                colCount++;//112
                                if (!data.IsTax191_1Null())
                                {
                                    taxTotal191_1 += this.setTax(colCount, row, data.Tax191_1, data.大中小細);
                                }
                                colCount++;//113
                                if (!data.IsTax191_2Null())
                                {
                                    taxTotal191_2 += this.setTax(colCount, row, data.Tax191_2, data.大中小細);
                                }
                                colCount++;//114
                                if (!data.IsTax191_11Null())
                                {
                                    taxTotal191_11 += this.setTax(colCount, row, data.Tax191_11, data.大中小細);
                                }
                                colCount++;//115
                                if (!data.IsTax191_12Null())
                                {
                                    taxTotal191_12 += this.setTax(colCount, row, data.Tax191_12, data.大中小細);
                                }
                                colCount++;//116
                                if (!data.IsTax192Null())
                                {
                                    taxTotal192 += this.setTax(colCount, row, data.Tax192, data.大中小細);
                                }
                                colCount++;//117
                                if (!data.IsTax192_1Null())
                                {
                                    taxTotal192_1 += this.setTax(colCount, row, data.Tax192_1, data.大中小細);
                                }
                                colCount++;//118
                                if (!data.IsTax192_2Null())
                                {
                                    taxTotal192_2 += this.setTax(colCount, row, data.Tax192_2, data.大中小細);
                                }
                                colCount++;//119
                                if (!data.IsTax192_11Null())
                                {
                                    taxTotal192_11 += this.setTax(colCount, row, data.Tax192_11, data.大中小細);
                                }
                                colCount++;//120
                                if (!data.IsTax192_12Null())
                                {
                                    taxTotal192_12 += this.setTax(colCount, row, data.Tax192_12, data.大中小細);
                                }
                                colCount++;//121
                                if (!data.IsTax193Null())
                                {
                                    taxTotal193 += this.setTax(colCount, row, data.Tax193, data.大中小細);
                                }
                                colCount++;//122
                                // Columns 122 and 123 (Tax194, Tax195) are hidden under Honsoku
                                // with All. Column 121 (Tax193) and column 124 (Tax196) are not.
                                if (!data.IsTax194Null())
                                {
                                    taxTotal194 += this.setTax(colCount, row, data.Tax194, data.大中小細);
                                }
                                colCount++;//123
                                if (!data.IsTax195Null())
                                {
                                    taxTotal195 += this.setTax(colCount, row, data.Tax195, data.大中小細);
                                }
                                colCount++;//124
                                if (!data.IsTax196Null())
                                {
                                    taxTotal196 += this.setTax(colCount, row, data.Tax196, data.大中小細);
                                }
                                colCount++;//125
                                if (!data.IsTax197Null())
                                {
                                    taxTotal197 += this.setTax(colCount, row, data.Tax197, data.大中小細);
                                }
                                colCount++;//126
                                if (!data.IsTax205Null())
                                {
                                    taxTotal205 += this.setTax(colCount, row, data.Tax205, data.大中小細);
                                }
                                colCount++;//127
                                if (!data.IsTax206Null())
                                {
                                    taxTotal206 += this.setTax(colCount, row, data.Tax206, data.大中小細);
                                }
                                colCount++;//128
                                if (!data.IsTax222Null())
                                {
                                    taxTotal222 += this.setTax(colCount, row, data.Tax222, data.大中小細);
                                }
                                colCount++;//129
                                // Columns 129 and 130 (Tax223, Tax224) are hidden under Honsoku
                                // with All. Column 128 (Tax222) is not.
                                if (!data.IsTax223Null())
                                {
                                    taxTotal223 += this.setTax(colCount, row, data.Tax223, data.大中小細);
                                }
                                colCount++;//130
                                if (!data.IsTax224Null())
                                {
                                    taxTotal224 += this.setTax(colCount, row, data.Tax224, data.大中小細);
                                }
                                colCount++;//131
                                // Column 131 (Tax261) starts the last Honsoku-hidden block,
                                // 131–142 (Tax261 to Tax276).
                                if (!data.IsTax261Null())
                                {
                                    taxTotal261 += this.setTax(colCount, row, data.Tax261, data.大中小細);
                                }
                                colCount++;//132
                                if (!data.IsTax262Null())
                                {
                                    taxTotal262 += this.setTax(colCount, row, data.Tax262, data.大中小細);
                                }
                                colCount++;//133
                                if (!data.IsTax263Null())
                                {
                                    taxTotal263 += this.setTax(colCount, row, data.Tax263, data.大中小細);
                                }
                                colCount++;//134
                                if (!data.IsTax264Null())
                                {
                                    taxTotal264 += this.setTax(colCount, row, data.Tax264, data.大中小細);
                                }
                                colCount++;//135
                                if (!data.IsTax265Null())
                                {
                                    taxTotal265 += this.setTax(colCount, row, data.Tax265, data.大中小細);
                                }
                                colCount++;//136
                                if (!data.IsTax266Null())
                                {
                                    taxTotal266 += this.setTax(colCount, row, data.Tax266, data.大中小細);
                                }
                                colCount++;//137
                                if (!data.IsTax271Null())
                                {
                                    taxTotal271 += this.setTax(colCount, row, data.Tax271, data.大中小細);
                                }
                                colCount++;//138
                                if (!data.IsTax272Null())
                                {
                                    taxTotal272 += this.setTax(colCount, row, data.Tax272, data.大中小細);
                                }
                                colCount++;//139
                                if (!data.IsTax273Null())
                                {
                                    taxTotal273 += this.setTax(colCount, row, data.Tax273, data.大中小細);
                                }
                                colCount++;//140
                                if (!data.IsTax274Null())
                                {
                                    taxTotal274 += this.setTax(colCount, row, data.Tax274, data.大中小細);
                                }
                                colCount++;//141
                                if (!data.IsTax275Null())
                                {
                                    taxTotal275 += this.setTax(colCount, row, data.Tax275, data.大中小細);
                                }
                                colCount++;//142
                                if (!data.IsTax276Null())
                                {
                                    taxTotal276 += this.setTax(colCount, row, data.Tax276, data.大中小細);
                                }
                                colCount++;//143
                                // Column 143 (Tax290) starts the Kani range 143–162. It holds the
                                // Tax290, Tax291 and Tax292 groups of five, then Tax293 to Tax297.
                                if (!data.IsTax290Null())
                                {
                                    taxTotal290 += this.setTax(colCount, row, data.Tax290, data.大中小細);
                                }
                                colCount++;//144
                                if (!data.IsTax290_1Null())
                                {
                                    taxTotal290_1 += this.setTax(colCount, row, data.Tax290_1, data.大中小細);
                                }
                                colCount++;//145
                                if (!data.IsTax290_2Null())
                                {
                                    taxTotal290_2 += this.setTax(colCount, row, data.Tax290_2, data.大中小細);
                                }
                                colCount++;//146
                                if (!data.IsTax290_11Null())
                                {
                                    taxTotal290_11 += this.setTax(colCount, row, data.Tax290_11, data.大中小細);
                                }
                                colCount++;//147
                                if (!data.IsTax290_12Null())
                                {
                                    taxTotal290_12 += this.setTax(colCount, row, data.Tax290_12, data.大中小細);
                                }
                                colCount++;//148
                                // Columns 148–157, the Tax291 and Tax292 groups, are hidden under
                                // Honsoku with All.
                                if (!data.IsTax291Null())
                                {
                                    taxTotal291 += this.setTax(colCount, row, data.Tax291, data.大中小細);
                                }
                                colCount++;//149
                                if (!data.IsTax291_1Null())
                                {
                                    taxTotal291_1 += this.setTax(colCount, row, data.Tax291_1, data.大中小細);
                                }
                                colCount++;//150
                                if (!data.IsTax291_2Null())
                                {
                                    taxTotal291_2 += this.setTax(colCount, row, data.Tax291_2, data.大中小細);
                                }
                                colCount++;//151
                                if (!data.IsTax291_11Null())
                                {
                                    taxTotal291_11 += this.setTax(colCount, row, data.Tax291_11, data.大中小細);
                                }
                                colCount++;//152
                                if (!data.IsTax291_12Null())
                                {
                                    taxTotal291_12 += this.setTax(colCount, row, data.Tax291_12, data.大中小細);
                                }
                                colCount++;//153
                                if (!data.IsTax292Null())
                                {
                                    taxTotal292 += this.setTax(colCount, row, data.Tax292, data.大中小細);
                                }
                                colCount++;//154
                                if (!data.IsTax292_1Null())
                                {
                                    taxTotal292_1 += this.setTax(colCount, row, data.Tax292_1, data.大中小細);
                                }
                                colCount++;//155
                                if (!data.IsTax292_2Null())
                                {
                                    taxTotal292_2 += this.setTax(colCount, row, data.Tax292_2, data.大中小細);
                                }
                                colCount++;//156
                                if (!data.IsTax292_11Null())
                                {
                                    taxTotal292_11 += this.setTax(colCount, row, data.Tax292_11, data.大中小細);
                                }
                                colCount++;//157
                                if (!data.IsTax292_12Null())
                                {
                                    taxTotal292_12 += this.setTax(colCount, row, data.Tax292_12, data.大中小細);
                                }
                                colCount++;//158
                                if (!data.IsTax293Null())
                                {
                                    taxTotal293 += this.setTax(colCount, row, data.Tax293, data.大中小細);
                                }
                                colCount++;//159
                                // Columns 159 and 160 (Tax294, Tax295) are hidden under Honsoku
                                // with All. Column 158 (Tax293) and columns 161–162 (Tax296,
                                // Tax297) are not.
                                if (!data.IsTax294Null())
                                {
                                    taxTotal294 += this.setTax(colCount, row, data.Tax294, data.大中小細);
                                }
                                colCount++;//160
                                if (!data.IsTax295Null())
                                {
                                    taxTotal295 += this.setTax(colCount, row, data.Tax295, data.大中小細);
                                }
                                colCount++;//161
                                if (!data.IsTax296Null())
                                {
                                    taxTotal296 += this.setTax(colCount, row, data.Tax296, data.大中小細);
                                }
                                colCount++;//162
                                if (!data.IsTax297Null())
                                {
                                    taxTotal297 += this.setTax(colCount, row, data.Tax297, data.大中小細);
                                }
                                colCount++;//163
                                // Column 163 (Tax999) is the last tax column. Like columns 4 and
                                // 68, it lies outside every setCol range.
                                if (!data.IsTax999Null())
                                {
                                    taxTotal999 += this.setTax(colCount, row, data.Tax999, data.大中小細);
                                }
                                // The row advances only after a printed row, so the totals row
                                // lands directly below the last printed account. With no
                                // qualifying rows, the totals row is row 1.
                                row++;
                            }

                        }
                        // On the totals row, columns 1 and 2 are merged so the label spans the
                        // name area.
                        XlsReportCtrl.Pos(1, row, 2, row).Attr.MergeCells = true;
                        // The label goes into column 1 of the merged range 1–2. Column 2 gets no
                        // value of its own.
                        XlsReportCtrl.Pos(1, row).Value = "合　計";
                        // The sum of level-1 決算額 from printed rows only. It is 0 if none
                        // qualified.
                        XlsReportCtrl.Pos(3, row).Value = kessanTotal;
                        // The totals row reuses colCount from 4, so each setTotal call must stay
                        // in the same order as the per-row blocks above.
                        colCount = 4;
                        // Column 4 is written directly and not through setTotal, so zeroColHide
                        // never hides it even when its total is 0.
                        XlsReportCtrl.Pos(colCount++, row).Value = taxTotal0;
                        // From here on, setTotal writes each total and may hide its column when
                        // the total is zero. Because it sets ColWidth, hiding affects the whole
                        // sheet column, not just this row.
                        setTotal(colCount++, row, taxTotal5);
                        // setTotal receives colCount before the increment, so this call writes
                        // column 6 and leaves colCount at 7 for the next call. Each line pairs one
                        // column with one variable, so a missing or extra line would shift every
                        // later total one column away from its data.
                        setTotal(colCount++, row, taxTotal6);
                        setTotal(colCount++, row, taxTotal10);
                        setTotal(colCount++, row, taxTotal11);
                        setTotal(colCount++, row, taxTotal12);
                        setTotal(colCount++, row, taxTotal13);
                        setTotal(colCount++, row, taxTotal14);
                        setTotal(colCount++, row, taxTotal15);
                        setTotal(colCount++, row, taxTotal16);
                        setTotal(colCount++, row, taxTotal17);
                        setTotal(colCount++, row, taxTotal18);
                        setTotal(colCount++, row, taxTotal19);
                        setTotal(colCount++, row, taxTotal20);
                        setTotal(colCount++, row, taxTotal21);
                        setTotal(colCount++, row, taxTotal22);
                        setTotal(colCount++, row, taxTotal23);
                        setTotal(colCount++, row, taxTotal24);
                        setTotal(colCount++, row, taxTotal25);
                        // Column 23 (taxTotal31). Under Honsoku, setCol hides this column
                        // afterwards whatever its total, so zeroColHide only changes what is seen
                        // here when syouhizeiType is Kani or some other value.
                        setTotal(colCount++, row, taxTotal31);
                        setTotal(colCount++, row, taxTotal32);
                        setTotal(colCount++, row, taxTotal33);
                        setTotal(colCount++, row, taxTotal34);
                        setTotal(colCount++, row, taxTotal35);
                        setTotal(colCount++, row, taxTotal36);
                        setTotal(colCount++, row, taxTotal41);
                        setTotal(colCount++, row, taxTotal42);
                        setTotal(colCount++, row, taxTotal43);
                        setTotal(colCount++, row, taxTotal44);
                        setTotal(colCount++, row, taxTotal45);
                        setTotal(colCount++, row, taxTotal46);
                        // Column 35 (taxTotal50). Under Kani, setCol later hides it even when its
                        // total is non-zero, so the total is written into a zero-width column.
                        setTotal(colCount++, row, taxTotal50);
                        setTotal(colCount++, row, taxTotal50_1);
                        setTotal(colCount++, row, taxTotal50_2);
                        setTotal(colCount++, row, taxTotal50_11);
                        setTotal(colCount++, row, taxTotal50_12);
                        setTotal(colCount++, row, taxTotal51);
                        setTotal(colCount++, row, taxTotal51_1);
                        setTotal(colCount++, row, taxTotal51_2);
                        setTotal(colCount++, row, taxTotal51_11);
                        setTotal(colCount++, row, taxTotal51_12);
                        setTotal(colCount++, row, taxTotal52);
                        setTotal(colCount++, row, taxTotal52_1);
                        setTotal(colCount++, row, taxTotal52_2);
                        setTotal(colCount++, row, taxTotal52_11);
                        setTotal(colCount++, row, taxTotal52_12);
                        setTotal(colCount++, row, taxTotal53);
                        setTotal(colCount++, row, taxTotal54);
                        setTotal(colCount++, row, taxTotal55);
                        setTotal(colCount++, row, taxTotal56);
                        setTotal(colCount++, row, taxTotal57);
                        setTotal(colCount++, row, taxTotal58);
                        setTotal(colCount++, row, taxTotal61);
                        setTotal(colCount++, row, taxTotal62);
                        setTotal(colCount++, row, taxTotal63);
                        setTotal(colCount++, row, taxTotal64);
                        setTotal(colCount++, row, taxTotal65);
                        setTotal(colCount++, row, taxTotal66);
                        setTotal(colCount++, row, taxTotal71);
                        setTotal(colCount++, row, taxTotal72);
                        setTotal(colCount++, row, taxTotal73);
                        setTotal(colCount++, row, taxTotal74);
                        setTotal(colCount++, row, taxTotal75);
                        setTotal(colCount++, row, taxTotal76);
                        // Column 68 (taxTotal80) depends on zeroColHide alone, because setCol
                        // never touches it.
                        setTotal(colCount++, row, taxTotal80);
                        setTotal(colCount++, row, taxTotal90);
                        setTotal(colCount++, row, taxTotal90_1);
                        setTotal(colCount++, row, taxTotal90_2);
                        setTotal(colCount++, row, taxTotal90_11);
                        setTotal(colCount++, row, taxTotal90_12);
                        setTotal(colCount++, row, taxTotal91);
                        setTotal(colCount++, row, taxTotal91_1);
                        setTotal(colCount++, row, taxTotal91_2);
                        setTotal(colCount++, row, taxTotal91_11);
                        setTotal(colCount++, row, taxTotal91_12);
                        setTotal(colCount++, row, taxTotal92);
                        setTotal(colCount++, row, taxTotal92_1);
                        setTotal(colCount++, row, taxTotal92_2);
                        setTotal(colCount++, row, taxTotal92_11);
                        setTotal(colCount++, row, taxTotal92_12);
                        setTotal(colCount++, row, taxTotal93);
                        setTotal(colCount++, row, taxTotal94);
                        setTotal(colCount++, row, taxTotal95);
                        setTotal(colCount++, row, taxTotal96);
                        setTotal(colCount++, row, taxTotal97);
                        setTotal(colCount++, row, taxTotal105);
                        setTotal(colCount++, row, taxTotal106);
                        setTotal(colCount++, row, taxTotal122);
                        setTotal(colCount++, row, taxTotal123);
                        setTotal(colCount++, row, taxTotal124);
                        // Column 94 (taxTotal161), the first column of the third Honsoku-hidden
                        // block.
                        setTotal(colCount++, row, taxTotal161);
                        setTotal(colCount++, row, taxTotal162);
                        setTotal(colCount++, row, taxTotal163);
                        setTotal(colCount++, row, taxTotal164);
                        setTotal(colCount++, row, taxTotal165);
                        setTotal(colCount++, row, taxTotal166);
                        setTotal(colCount++, row, taxTotal171);
                        setTotal(colCount++, row, taxTotal172);
                        setTotal(colCount++, row, taxTotal173);
                        setTotal(colCount++, row, taxTotal174);
                        setTotal(colCount++, row, taxTotal175);
                        setTotal(colCount++, row, taxTotal176);
                        // Column 106 (taxTotal190), the start of the fourth Kani-hidden range.
                        setTotal(colCount++, row, taxTotal190);
                        setTotal(colCount++, row, taxTotal190_1);
                        setTotal(colCount++, row, taxTotal190_2);
                        setTotal(colCount++, row, taxTotal190_11);
                        setTotal(colCount++, row, taxTotal190_12);
                        setTotal(colCount++, row, taxTotal191);
                        setTotal(colCount++, row, taxTotal191_1);
                        setTotal(colCount++, row, taxTotal191_2);
                        setTotal(colCount++, row, taxTotal191_11);
                        setTotal(colCount++, row, taxTotal191_12);
                        setTotal(colCount++, row, taxTotal192);
                        setTotal(colCount++, row, taxTotal192_1);
                        setTotal(colCount++, row, taxTotal192_2);
                        setTotal(colCount++, row, taxTotal192_11);
                        setTotal(colCount++, row, taxTotal192_12);
                        setTotal(colCount++, row, taxTotal193);
                        setTotal(colCount++, row, taxTotal194);
                        setTotal(colCount++, row, taxTotal195);
                        setTotal(colCount++, row, taxTotal196);
                        setTotal(colCount++, row, taxTotal197);
                        setTotal(colCount++, row, taxTotal205);
                        setTotal(colCount++, row, taxTotal206);
                        setTotal(colCount++, row, taxTotal222);
                        setTotal(colCount++, row, taxTotal223);
                        setTotal(colCount++, row, taxTotal224);
                        // Column 131 (taxTotal261), the first column of the last Honsoku-hidden
                        // block.
                        setTotal(colCount++, row, taxTotal261);
                        setTotal(colCount++, row, taxTotal262);
                        setTotal(colCount++, row, taxTotal263);
                        setTotal(colCount++, row, taxTotal264);
                        setTotal(colCount++, row, taxTotal265);
                        setTotal(colCount++, row, taxTotal266);
                        setTotal(colCount++, row, taxTotal271);
                        setTotal(colCount++, row, taxTotal272);
                        setTotal(colCount++, row, taxTotal273);
                        setTotal(colCount++, row, taxTotal274);
                        setTotal(colCount++, row, taxTotal275);
                        setTotal(colCount++, row, taxTotal276);
                        // Column 143 (taxTotal290), the start of the last Kani-hidden range.
                        setTotal(colCount++, row, taxTotal290);
                        setTotal(colCount++, row, taxTotal290_1);
                        setTotal(colCount++, row, taxTotal290_2);
                        setTotal(colCount++, row, taxTotal290_11);
                        setTotal(colCount++, row, taxTotal290_12);
                        setTotal(colCount++, row, taxTotal291);
                        setTotal(colCount++, row, taxTotal291_1);
                        setTotal(colCount++, row, taxTotal291_2);
                        setTotal(colCount++, row, taxTotal291_11);
                        setTotal(colCount++, row, taxTotal291_12);
                        setTotal(colCount++, row, taxTotal292);
                        setTotal(colCount++, row, taxTotal292_1);
                        setTotal(colCount++, row, taxTotal292_2);
                        setTotal(colCount++, row, taxTotal292_11);
                        setTotal(colCount++, row, taxTotal292_12);
                        setTotal(colCount++, row, taxTotal293);
                        setTotal(colCount++, row, taxTotal294);
                        setTotal(colCount++, row, taxTotal295);
                        setTotal(colCount++, row, taxTotal296);
                        setTotal(colCount++, row, taxTotal297);
                        // Column 163 is the last tax column, and colCount ends at 164, which is
                        // the column that gets the outer right border below.
                        setTotal(colCount++, row, taxTotal999);


                        // Borders on the totals row are drawn here because that row is never drawn
                        // through setTax.
                        XlsReportCtrl.Pos(1, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                        // Column 3's border on the totals row is hair, like the 決算額 cells on the
                        // data rows. Column 1 uses thin, like the names.
                        XlsReportCtrl.Pos(3, row).Attr.LineLeft(BorderStyle.Hair, xlColor.Black);

                        // 163 is the last tax column. This bound must move if tax columns are
                        // added or removed.
                        for (int i = 4; i <= 163; i++)
                        {
                            // Every totals cell from 4 to 163 gets this border, even in columns
                            // where every data cell was null and therefore never got one from
                            // setTax.
                            XlsReportCtrl.Pos(i, row).Attr.LineLeft(BorderStyle.Hair, xlColor.Black);
                        }
                        // A thin left line on column 164 from row 0 to the totals row forms the
                        // right edge of the whole table.
                        XlsReportCtrl.Pos(164, 0, 164, row).Attr.LineLeft(BorderStyle.Thin, xlColor.Black);
                        // Thin lines above and below, across columns 1 to 163, mark off the totals
                        // row from the data rows.
                        XlsReportCtrl.Pos(1, row, 163, row).Attr.LineTop(BorderStyle.Thin, xlColor.Black);
                        // The top and bottom lines stop at column 163. Column 164 adds only the
                        // vertical right edge drawn just above.
                        XlsReportCtrl.Pos(1, row, 163, row).Attr.LineBottom(BorderStyle.Thin, xlColor.Black);

                        // setCol runs after the totals have been written. Both it and the zero
                        // check only hide columns and never widen them, so a column hidden by
                        // either one stays hidden.
                        setCol();

                        // Page.Next(false) is followed by Page.End to close the only page this
                        // report writes.
                        XlsReportCtrl.Page.Next(false);
                        // Page.End runs while the progress form is still open. The form is
                        // disposed when the using block ends right after this call.
                        XlsReportCtrl.Page.End();
                    }

                    // Reached only on success. The catch block ends the report itself.
                    XlsReportCtrl.Report.End();
                }
                catch (Exception ex)
                {
                    // Closing the page and report is attempted even after a failure part-way
                    // through. An exception from this cleanup (for example if Start never ran) is
                    // only written to the console, so it cannot hide the original error shown
                    // next.
                    try
                    {
                        // Page.End is called first and Report.End second, the reverse of the Start
                        // order. If Page.End itself throws, Report.End in the same try is skipped.
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception exEnd)
                    {
                        Console.WriteLine(exEnd.Message);
                    }

                    // The user sees the message of the original exception, not of the cleanup.
                    WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(ex.Message);

                }
                finally
                {
                    // DataSource is disposed on both success and failure, so it cannot be read
                    // again after Run, and a second Run needs a new DataSource.
                    this.DataSource.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes one tax cell with its hair-line left border and returns the amount to add to the
        /// column total. It returns the amount only for level-1 rows (itemSize == 1); any other
        /// level returns 0. For example, tax 500 on a level-1 row returns 500, and the same value
        /// on a level-3 row returns 0 but is still printed.
        /// </summary>
        private decimal setTax(int colCount, int rowCount,decimal tax, byte itemSize)
        {
            // ret starts at 0, so any level other than LMSN.Large adds nothing to the caller's
            // running total.
            decimal ret = 0;
            // The value is written for every level, so nested rows still show their amounts even
            // though the totals leave them out.
            XlsReportCtrl.Pos(colCount, rowCount).Value = tax;
            XlsReportCtrl.Pos(colCount, rowCount).Attr.LineLeft(BorderStyle.Hair, xlColor.Black);
            // itemSize is compared with LMSN.Large cast to int. Any other value, including one
            // that matches no LMSN member, falls through with ret still 0.
            if (itemSize == (int)Common.LMSN.Large)
            {
                ret = tax;
            }
            // The caller adds this result to the column's variable, and negative amounts are
            // summed like positive ones. A level-Large row with tax -200 lowers that column's
            // total by 200.
            return ret;
        }

        /// <summary>
        /// Writes one totals-row cell. When zeroColHide is on and the total is exactly zero, it
        /// also sets the column width to 0. A negative total or any non-zero amount keeps the
        /// column visible.
        /// </summary>
        private void setTotal(int colCount, int rowCount, decimal tax)
        {

            // The width is set before the value, but both target the same cell, so the value is
            // still written into the hidden column.
            if (tax == 0 && this.zeroColHide == true)
            {
                // The zero test is decimal equality, so 0.00 also counts as zero, while a total of
                // 0.01 or -0.01 keeps the column. With an empty DataSource every total is 0, so
                // turning on zeroColHide hides every column from 5 to 163.
                XlsReportCtrl.Pos(colCount, rowCount).ColWidth = 0.0;
            }
            // The value is written whether or not the column was hidden. The totals row therefore
            // holds a number in every column from 4 to 163, including 0 for columns that were all
            // null.
            XlsReportCtrl.Pos(colCount, rowCount).Value = tax;
        }

        /// <summary>
        /// Hides whole column ranges based on the calculation method. Column numbers follow the
        /// order in which Run writes tax columns (4 = Tax0 through 163 = Tax999), so these ranges
        /// must change whenever that order changes. Widths are set on row 0, which hides the entire
        /// column.
        /// </summary>
        private void setCol()
        {
            // In the Honsoku case, four blocks of twelve columns are always hidden: 23–34, 56–67,
            // 94–105 and 131–142. These are the Tax31–Tax46, Tax61–Tax76, Tax161–Tax176 and
            // Tax261–Tax276 columns.
            if (this.syouhizeiType == KouekiZaimu6.Common.SyouhizeiType.Honsoku)
            {
                //課税取引本則計算
                for (int i = 23; i <= 34; i++)
                {
                    // Each loop sets the width on row 0 only. No data or totals cell is cleared,
                    // so the values stay in the sheet even where their column is hidden.
                    XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                }
                for (int i = 56; i <= 67; i++)
                {
                    XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                }
                for (int i = 94; i <= 105; i++)
                {
                    XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                }
                for (int i = 131; i <= 142; i++)
                {
                    // After these four loops, a Honsoku sheet still shows columns 4–22, 35–55,
                    // 68–93, 106–130 and 143–163, unless All or zeroColHide hides more.
                    XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                }

                // With All, the further columns listed below are hidden as well. Ranges 40–49,
                // 74–83, 111–120 and 148–157 are the 51/52, 91/92, 191/192 and 291/292 groups,
                // including their sub-columns.
                if (this.syouhizeiHaibunType == KouekiZaimu6.Common.SyouhizeiHaibunType.All)
                {
                    //個別対応方式地１
                    for (int i = 14; i <= 15; i++)
                    {
                        // Columns 14 and 15 hold Tax17 and Tax18.
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }

                    //個別対応方式地２
                    for (int i = 20; i <= 21; i++)
                    {
                        // Columns 20 and 21 hold Tax23 and Tax24.
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }

                    //個別対応方式地４
                    for (int i = 40; i <= 49; i++)
                    {
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }
                    for (int i = 51; i <= 52; i++)
                    {
                        // Columns 51 and 52 hold Tax54 and Tax55. Column 50 (Tax53), between the
                        // two ranges, stays visible.
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }


                    //個別対応方式地７
                    for (int i = 74; i <= 83; i++)
                    {
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }
                    for (int i = 85; i <= 86; i++)
                    {
                        // Columns 85 and 86 hold Tax94 and Tax95. Column 84 (Tax93), between this
                        // range and 74–83, stays visible.
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }


                    //個別対応方式地９
                    for (int i = 92; i <= 93; i++)
                    {
                        // Columns 92 and 93 hold Tax123 and Tax124. Column 91 (Tax122) stays
                        // visible.
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }


                    //個別対応方式地１２
                    for (int i = 111; i <= 120; i++)
                    {
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }
                    for (int i = 122; i <= 123; i++)
                    {
                        // Columns 122 and 123 hold Tax194 and Tax195. Column 121 (Tax193), between
                        // this range and 111–120, stays visible.
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }

                    //個別対応方式地１６
                    for (int i = 129; i <= 130; i++)
                    {
                        // Columns 129 and 130 hold Tax223 and Tax224. Column 128 (Tax222) stays
                        // visible.
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }

                    //個別対応方式地１９
                    for (int i = 148; i <= 157; i++)
                    {
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }
                    for (int i = 159; i <= 160; i++)
                    {
                        // Columns 159 and 160 hold Tax294 and Tax295. With All added, a Honsoku
                        // sheet shows only 4–13, 16–19, 22, 35–39, 50, 53–55, 68–73, 84, 87–91,
                        // 106–110, 121, 124–128, 143–147, 158 and 161–163, before any zeroColHide
                        // hiding.
                        XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                    }
                }
            }
            else if (this.syouhizeiType == KouekiZaimu6.Common.SyouhizeiType.Kani)
            {
                //課税取引簡易計算
                for (int i = 5; i <= 22; i++)
                {
                    // Columns 5–22 hold Tax5 through Tax25. Column 4 (Tax0) is left visible.
                    XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                }
                for (int i = 35; i <= 55; i++)
                {
                    // Columns 35–55 hold Tax50 through Tax58, including the _1, _2, _11 and _12
                    // sub-columns.
                    XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                }
                for (int i = 69; i <= 93; i++)
                {
                    // Columns 69–93 hold Tax90 through Tax124. Column 68 (Tax80), just before
                    // them, stays visible.
                    XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                }
                for (int i = 106; i <= 130; i++)
                {
                    // Columns 106–130 hold Tax190 through Tax224.
                    XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                }
                for (int i = 143; i <= 162; i++)
                {
                    // Columns 143–162 hold Tax290 through Tax297, which leaves column 163
                    // (Tax999). A Kani sheet therefore shows columns 4, 23–34, 56–68, 94–105,
                    // 131–142 and 163. These are exactly the blocks Honsoku hides, plus columns 4,
                    // 68 and 163, which both types keep.
                    XlsReportCtrl.Pos(i, 0).ColWidth = 0.0;
                }
            }
        }
    }
}
