/*
 * Builds the supplementary statement as an Excel-mode cell report for Configuration.Year. The
 * account master and the detail rows are loaded once into the two fields, and every later step
 * reads from them. The sheet has three sections: A30, A40, and the rows flagged Expect = 1. Each
 * section is filled in the same two steps: SetNeedRow first inserts extra template rows so that
 * every line has a formatted row, then SetValue writes each row's name, start balance, increase,
 * decrease and end balance downward from the section's Middle cell. SetValue also writes column
 * totals for A30 and A40. Any exception after the designer check ends the report and is shown in
 * an error dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 付属明細書
    /// </summary>
    public sealed class VrptMeisai: KaikeiReportBase
    {
        #region Fields
        /// <summary>
        /// Every name lookup in this class takes the First() master row with a matching 科目ID. A
        /// detail row whose 科目ID is missing here therefore throws InvalidOperationException, and
        /// Run's catch turns that into an error dialog.
        /// </summary>
        private DsKamoku.M科目DataTable m科目DataTable = new DsKamoku.M科目DataTable();
        /// <summary>
        /// Filled once in Run and read by both SetNeedRow and SetValue. The A30 and A40 sections
        /// pick rows from it by substring match on 科目ID, and the Expect section picks rows through
        /// a DataView.
        /// </summary>
        private DsPrint.FuzokuMeisaiDetailsDataDataTable fuzokuMeisaiDetailsDataDataTable = new DsPrint.FuzokuMeisaiDetailsDataDataTable();
        #endregion Fields

        /// <summary>
        /// 初期化
        /// </summary>
        public VrptMeisai()
        {
        }

        #region Publicメソッド
        /// <summary>
        /// レポート作成の実行
        /// </summary>
        public override void Run()
        {
            //当表は⑤付属明細書として、Excelのまま出力するので
            //CellReportをVBReport.CellReportに変数宣言する
            //CellReport固有のメソッドは使っていない
            XlsReportCtrl = new JalvoRia.VBReport.CellReport();
            XlsReportCtrl.VarInsertMode = default(JalvoRia.VBReport.VarInsertMode);
            XlsReportCtrl.ExcelMode = true;
            
            using (Stream st = GetDesignerStream())
            {
                // A missing designer stream returns before the try, so nothing is loaded, no
                // report is started and DataSource is not disposed.
                if (st == null) 
                {
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {
                    //データ抽出
                    using (M科目TableAdapter adapter = new M科目TableAdapter())
                    {
                        // Loaded before the detail rows are used, because the section headings and
                        // every line's name come from this table.
                        adapter.FillByYear(this.m科目DataTable, Configuration.Year);
                    }

                    using (FuzokuMeisaiDetailsDataTableAdapter adapter = new FuzokuMeisaiDetailsDataTableAdapter())
                    {
                        adapter.Fill(this.fuzokuMeisaiDetailsDataDataTable, Configuration.Year);
                    }

                    // Report.Start and Embed must come before Page.Start, which opens the sheet
                    // named by Designer.SheetName in the embedded designer.
                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(st);

                    XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                    XlsReportCtrl.Page.Repeat(0);

                    // No ProgressMax is set and PerformStep is never called, so the form only
                    // shows a busy window while the sheet is filled.
                    using (FormProgressBar formProgress = new FormProgressBar())
                    {
                        formProgress.ProgressMin = 0;
                        formProgress.ProgressStep = 1;
                        formProgress.Title = "レポート作成処理中";
                        formProgress.CancelButtonVisible = false;
                        formProgress.StartPosition = FormStartPosition.CenterScreen;
                        formProgress.Show();

                        //元請補助金等返還金と他団体補助金返還金の科目名
                        XlsReportCtrl.Cell("**A30").Value = m科目DataTable.Where(x => x.科目ID == "A30").First().名称;
                        // First() throws when the master has no A30 or A40 row for the year; the
                        // exception goes to the catch below.
                        XlsReportCtrl.Cell("**A40").Value = m科目DataTable.Where(x => x.科目ID == "A40").First().名称;

                        //元請補助金等返還金(１２月末のみ)
                        SetNeedRow("A30");
                        // SetNeedRow must run before SetValue, because SetValue writes past the
                        // template's rows. A40's cell positions are read only after A30's rows
                        // have been inserted.
                        SetValue("A30", "**A30", true);

                        //他団体補助金返還金(１２月末のみ)
                        SetNeedRow("A40");
                        SetValue("A40", "**A40", true);

                        // The filter picks rows by the Expect flag alone, whatever their 科目ID.
                        // SetValue gets false, so this section writes no total cells.
                        DataView dv = new DataView(fuzokuMeisaiDetailsDataDataTable, "Expect = 1", string.Empty, DataViewRowState.CurrentRows);
                        SetNeedRow("Expect", dv);
                        SetValue("**Expect", false, dv);

                        // The report has a single page, so it is closed without opening another.
                        XlsReportCtrl.Page.Next(false);
                        XlsReportCtrl.Page.End();

                        XlsReportCtrl.Report.End();
                    }
                }
                catch (Exception eX)
                {
                    // Ending the page and report is guarded by its own try. An error there cannot
                    // replace the original exception; it is only written to the console, and the
                    // user sees the first message.
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception eX2)
                    {
                        Console.WriteLine(eX2.Message);
                    }

                    MessageDialog.ShowError(eX.Message);
                }
                finally
                {
                    // Disposed whether the report succeeded or failed; Run does not otherwise read
                    // DataSource.
                    if (DataSource != null)
                    {
                        DataSource.Dispose();
                    }
                }
            }
        }
        #endregion Publicメソッド

        #region Privateメソッド
        /// <summary>
        /// 名称の改行を見て、行数を増やす
        /// </summary>
        /// <param name="kamokuId">科目ID</param>
        private void SetNeedRow(string kamokuId)
        {
            // The anchor row of the section's name column; any extra rows are inserted directly
            // beneath it.
            Point posMiddle = XlsReportCtrl.GetVarNamePos("**" + kamokuId + "Middle");

            //改行にしなければならない数
            int middleKaigyou = fuzokuMeisaiDetailsDataDataTable.Where(x => x.科目ID.Contains(kamokuId)).Count();
            //行間隔を増やす比率
            foreach (DsPrint.FuzokuMeisaiDetailsDataRow r in fuzokuMeisaiDetailsDataDataTable.Where(x => x.科目ID.Contains(kamokuId)))
            {
                string middleName = m科目DataTable.Where(x => x.科目ID == r.科目ID).First().名称;
                if (0 <= middleName.IndexOf(Environment.NewLine))
                {
                    middleKaigyou++;
                }
            }
            // The template provides three lines, and only the excess is inserted. Example: 4
            // matching rows with one two-line name give 5 lines, so 2 rows are inserted at
            // posMiddle.Y + 1.
            if (3 < middleKaigyou)
            {
                XlsReportCtrl.RowInsert(posMiddle.Y + 1, middleKaigyou - 3);
                for (int i = 1; i <= middleKaigyou - 3; i++)
                {
                    // After the insert, the old row posMiddle.Y + 1 sits at posMiddle.Y +
                    // (middleKaigyou - 3) + 1, and its format is copied into each new row. In the
                    // example, row Y+3 is copied to Y+1 and Y+2.
                    XlsReportCtrl.RowCopy(posMiddle.Y + (middleKaigyou - 3) + 1, posMiddle.Y + i);
                }
            }
        }

        /// <summary>
        /// 名称の改行を見て、行数を増やす
        /// </summary>
        /// <param name="kamokuId">科目ID</param>
        private void SetNeedRow(string kamokuId, DataView dv)
        {
            // Same sizing as the other overload, but the line count starts at dv.Count and the
            // names come from the view's rows. kamokuId is used only to build the anchor name.
            Point posMiddle = XlsReportCtrl.GetVarNamePos("**" + kamokuId + "Middle");

            //改行にしなければならない数
            int middleKaigyou = dv.Count;
            //行間隔を増やす比率
            foreach (DataRowView rView in dv)
            {
                DsPrint.FuzokuMeisaiDetailsDataRow r = rView.Row as DsPrint.FuzokuMeisaiDetailsDataRow;
                string middleName = m科目DataTable.Where(x => x.科目ID == r.科目ID).First().名称;
                if (0 <= middleName.IndexOf(Environment.NewLine))
                {
                    middleKaigyou++;
                }
            }
            if (3 < middleKaigyou)
            {
                XlsReportCtrl.RowInsert(posMiddle.Y + 1, middleKaigyou - 3);
                for (int i = 1; i <= middleKaigyou - 3; i++)
                {
                    XlsReportCtrl.RowCopy(posMiddle.Y + (middleKaigyou - 3) + 1, posMiddle.Y + i);
                }
            }
        }

        /// <summary>
        /// 値のセット
        /// </summary>
        /// <param name="kamokuId">科目ID</param>
        /// <param name="targetCellName">対象セル名</param>
        /// <param name="IsSetTotal">トータルをセットするかしないか</param>
        private void SetValue(string kamokuId, string targetCellName, bool IsSetTotal)
        {
            // These positions are read after SetNeedRow has inserted rows. Only X is taken from
            // the four amount anchors; every line's row is posMiddle.Y + n.
            Point posMiddle = XlsReportCtrl.GetVarNamePos(targetCellName + "Middle");
            Point posStartBalance = XlsReportCtrl.GetVarNamePos(targetCellName + "StartBalance");
            Point posIncrement = XlsReportCtrl.GetVarNamePos(targetCellName + "Increment");
            Point posDecrease = XlsReportCtrl.GetVarNamePos(targetCellName + "Decrease");
            Point posEndBalance = XlsReportCtrl.GetVarNamePos(targetCellName + "EndBalance");

            //合計
            decimal StartBalanceTotal = 0;
            decimal IncrementTotal = 0;
            decimal DecreaseTotal = 0;
            decimal EndBalanceTotal = 0;
           
            // n is the line offset from the Middle row. It grows by 2 for a two-line name, so it
            // uses exactly the lines SetNeedRow reserved.
            int n = 0;
            foreach (DsPrint.FuzokuMeisaiDetailsDataRow r in fuzokuMeisaiDetailsDataDataTable.Where(x => x.科目ID.Contains(kamokuId)))
            {
                string middleName = m科目DataTable.Where(x => x.科目ID == r.科目ID).First().名称;
                XlsReportCtrl.Pos(posStartBalance.X, posMiddle.Y + n).Value = r.StartBalance;
                StartBalanceTotal += r.StartBalance;
                XlsReportCtrl.Pos(posIncrement.X, posMiddle.Y + n).Value = r.Increment;
                IncrementTotal += r.Increment;
                XlsReportCtrl.Pos(posDecrease.X, posMiddle.Y + n).Value = r.Decrease;
                DecreaseTotal += r.Decrease;
                // The end balance is derived, not read. Example: StartBalance 1000, Increment 200
                // and Decrease 300 give 900, and the same 900 is added to EndBalanceTotal.
                XlsReportCtrl.Pos(posEndBalance.X, posMiddle.Y + n).Value = r.StartBalance + r.Increment - r.Decrease;
                EndBalanceTotal += r.StartBalance + r.Increment - r.Decrease;

                //科目名において、改行があれば、エクセルを改行する
                if (0 <= middleName.IndexOf(Environment.NewLine))
                {
                    //科目名を改行位置で２つに分割し、2行に渡って値を格納する
                    int indexKaigyou = middleName.IndexOf(Environment.NewLine);
                    // The name is split at the first newline only; any later newline stays in the
                    // bottom text. The amounts stay on the top line, and the second line holds
                    // only the name's remainder.
                    string displayNameTop = middleName.Substring(0, indexKaigyou);
                    string displayNameBottom = middleName.Substring(indexKaigyou + Environment.NewLine.Length);
                    XlsReportCtrl.Pos(posMiddle.X, posMiddle.Y + n).Value = displayNameTop;
                    XlsReportCtrl.Pos(posMiddle.X, posMiddle.Y + n + 1).Value = displayNameBottom;
                    n += 2;
                }
                else
                {
                    XlsReportCtrl.Pos(posMiddle.X, posMiddle.Y + n).Value = middleName;
                    n++;
                }
            }

            //合計をセットする
            if (IsSetTotal)
            {
                // Totals go to separately named cells, so their place does not depend on how many
                // lines were written.
                XlsReportCtrl.Cell(targetCellName + "StartBalanceTotal").Value = StartBalanceTotal;
                XlsReportCtrl.Cell(targetCellName + "IncrementTotal").Value = IncrementTotal;
                XlsReportCtrl.Cell(targetCellName + "DecreaseTotal").Value = DecreaseTotal;
                XlsReportCtrl.Cell(targetCellName + "EndBalanceTotal").Value = EndBalanceTotal;
            }
        }

        /// <summary>
        /// 値のセット
        /// </summary>
        /// <param name="targetCellName">対象セル名</param>
        /// <param name="IsSetTotal">トータルをセットするかしないか</param>
        private void SetValue(string targetCellName, bool IsSetTotal, DataView dv)
        {
            // Mirrors the kamokuId overload step for step, except that rows come from the view in
            // its order instead of from a substring match on 科目ID.
            Point posMiddle = XlsReportCtrl.GetVarNamePos(targetCellName + "Middle");
            Point posStartBalance = XlsReportCtrl.GetVarNamePos(targetCellName + "StartBalance");
            Point posIncrement = XlsReportCtrl.GetVarNamePos(targetCellName + "Increment");
            Point posDecrease = XlsReportCtrl.GetVarNamePos(targetCellName + "Decrease");
            Point posEndBalance = XlsReportCtrl.GetVarNamePos(targetCellName + "EndBalance");

            //合計
            decimal StartBalanceTotal = 0;
            decimal IncrementTotal = 0;
            decimal DecreaseTotal = 0;
            decimal EndBalanceTotal = 0;

            int n = 0;
            foreach (DataRowView rView in dv)
            {
                DsPrint.FuzokuMeisaiDetailsDataRow r = rView.Row as DsPrint.FuzokuMeisaiDetailsDataRow;
                string middleName = m科目DataTable.Where(x => x.科目ID == r.科目ID).First().名称;
                XlsReportCtrl.Pos(posStartBalance.X, posMiddle.Y + n).Value = r.StartBalance;
                StartBalanceTotal += r.StartBalance;
                XlsReportCtrl.Pos(posIncrement.X, posMiddle.Y + n).Value = r.Increment;
                IncrementTotal += r.Increment;
                XlsReportCtrl.Pos(posDecrease.X, posMiddle.Y + n).Value = r.Decrease;
                DecreaseTotal += r.Decrease;
                XlsReportCtrl.Pos(posEndBalance.X, posMiddle.Y + n).Value = r.StartBalance + r.Increment - r.Decrease;
                EndBalanceTotal += r.StartBalance + r.Increment - r.Decrease;

                //科目名において、改行があれば、エクセルを改行する
                if (0 <= middleName.IndexOf(Environment.NewLine))
                {
                    //科目名を改行位置で２つに分割し、2行に渡って値を格納する
                    int indexKaigyou = middleName.IndexOf(Environment.NewLine);
                    string displayNameTop = middleName.Substring(0, indexKaigyou);
                    string displayNameBottom = middleName.Substring(indexKaigyou + Environment.NewLine.Length);
                    XlsReportCtrl.Pos(posMiddle.X, posMiddle.Y + n).Value = displayNameTop;
                    XlsReportCtrl.Pos(posMiddle.X, posMiddle.Y + n + 1).Value = displayNameBottom;
                    n += 2;
                }
                else
                {
                    XlsReportCtrl.Pos(posMiddle.X, posMiddle.Y + n).Value = middleName;

                    n++;
                }
            }

            //合計をセットする
            if (IsSetTotal)
            {
                XlsReportCtrl.Cell(targetCellName + "StartBalanceTotal").Value = StartBalanceTotal;
                XlsReportCtrl.Cell(targetCellName + "IncrementTotal").Value = IncrementTotal;
                XlsReportCtrl.Cell(targetCellName + "DecreaseTotal").Value = DecreaseTotal;
                XlsReportCtrl.Cell(targetCellName + "EndBalanceTotal").Value = EndBalanceTotal;
            }
        }
        #endregion Privateメソッド
    }
}
