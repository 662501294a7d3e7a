/*
 * Builds the notes sheet from the embedded template. Run loads the account master for
 * Configuration.Year into m科目DataTable, then fills marker cells with account names filtered by ID
 * prefix and level. For each marker, SetNeedRow first inserts rows so that the template's
 * three-row block fits the list, then SetValue writes the names down from the marker; both count a
 * name holding a CRLF as two rows. The DataView's RowFilter is shared, so each filter applies to
 * every marker until the next assignment, and A30 and A40 each feed two markers. Errors close the
 * report and are shown in a dialog.
 */
using static WELSAVO.KouekiZaimu6.Data.DsKamoku;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using System;
using System.Data;
using System.IO;
using System.Drawing;
using JalvoRia.VBReport;
using WELSAVO.KouekiZaimu6.Ctl;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 注記
    /// </summary>
    public sealed class VrptCyuuki : KaikeiReportBase
    {
        /// <summary>
        /// Account master rows for Configuration.Year, filled at the start of Run and read through
        /// a DataView by every section.
        /// </summary>
        M科目DataTable m科目DataTable = new M科目DataTable();
        public VrptCyuuki()
            : base()
        {

        }

        /// <summary>
        /// The order is: start the report, embed the template, start the page, fill the sections,
        /// then Page.Next and the two End calls. The catch block ends the page and report if any
        /// step fails.
        /// </summary>
        public override void Run()
        {


            XlsReportCtrl = new CellReport();
            XlsReportCtrl.VarInsertMode = JalvoRia.VBReport.VarInsertMode.ExcelFormat;
            XlsReportCtrl.ExcelMode = true;
            using (Stream stream = GetDesignerStream())
            {
                if (stream == null)
                {
                    // Without the template no report is started, so Run only shows the error and
                    // returns.
                    ShowErrorDialog("デザイナファイルが見つかりません");
                    return;
                }

                try
                {

                    using (M科目TableAdapter ta = new M科目TableAdapter())
                    {
                        ta.FillByYear(m科目DataTable, Configuration.Year);
                    }



                    XlsReportCtrl.Report.Start();
                    XlsReportCtrl.Report.Embed(stream);
                    XlsReportCtrl.Page.Start(Designer.SheetName, "1");
                    // Repeat(0) leaves the template page as designed; the sections below grow it
                    // by inserting rows.
                    XlsReportCtrl.Page.Repeat(0);



                    using (FormProgressBar progress = new FormProgressBar())
                    {

                        progress.ProgressMin = 0;
                        progress.ProgressStep = 1;
                        progress.Title = "レポート作成処理中";
                        progress.CancelButtonVisible = false;
                        progress.StartPosition = FormStartPosition.CenterScreen;
                        progress.Show();

                        DataView dv = new DataView(m科目DataTable);

                        string targetVar = string.Empty;

                        //A30
                        dv.RowFilter = "大中小細 < 3 AND 科目ID LIKE 'A30%'";
                        targetVar = "**A30-1";
                        this.SetNeedRow(targetVar, dv);
                        this.SetValue(targetVar, dv);

                        //A30
                        targetVar = "**A30-2";
                        this.SetNeedRow(targetVar, dv);
                        this.SetValue(targetVar, dv);

                        //A40
                        dv.RowFilter = "大中小細 < 3 AND 科目ID LIKE 'A40%'";
                        targetVar = "**A40-1";
                        this.SetNeedRow(targetVar, dv);
                        this.SetValue(targetVar, dv);

                        //A40
                        targetVar = "**A40-2";
                        this.SetNeedRow(targetVar, dv);
                        this.SetValue(targetVar, dv);

                        //A50
                        dv.RowFilter = "大中小細 = 2 AND 科目ID LIKE 'A50%'";
                        targetVar = "**A50";
                        this.SetNeedRow(targetVar, dv);
                        this.SetValue(targetVar, dv);



                        // Finishes the one page that was started, then ends the page and the
                        // report.
                        XlsReportCtrl.Page.Next(false);
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                }
                catch (Exception ex)
                {
                    // レポートが開始している場合、強制的に終了させる
                    try
                    {
                        XlsReportCtrl.Page.End();
                        XlsReportCtrl.Report.End();
                    }
                    catch (Exception e)
                    {
                        // A failure while closing is only written to the console, so the dialog
                        // below still shows the original error.
                        Console.WriteLine(e.Message);
                    }
                    MessageDialog.ShowError(ex.Message);
                }
                finally
                {
                    // DataSource is not used by this report and may be null, hence the check
                    // before disposing.
                    if (DataSource != null)
                    {
                        DataSource.Dispose();
                    }
                }
            }
        }


        /// <summary>
        /// 大
        /// </summary>
        /// <param name="kamokuId"></param>
        private void SetLargeKamoku(string kamokuId,bool isSetKako)
        {
        }

        /// <summary>
        /// 中
        /// </summary>
        /// <param name="kamokuId"></param>
        private void SetMiddleKamoku(string kamokuId)
        {
        }

        /// <summary>
        /// テンプレートファイルの行挿入
        /// </summary>
        /// <param name="targetCellName">レポート出力挿入位置のセル名</param>
        /// <param name="dv">出力データ</param>
        private void SetNeedRow(string targetCellName, DataView dv)
        {
            Point p = XlsReportCtrl.GetVarNamePos(targetCellName);
            // Starts at one row per account in the current filter; the loop adds one for each name
            // with a line break.
            int cnt = dv.Count;
            foreach (object dr in dv)
            {
                M科目Row Data = (dr as DataRowView).Row as M科目Row;
                string s = Data.名称;
                // A name holding CRLF takes two rows, so it counts one extra; only the first CRLF
                // is taken into account.
                if (-1 < s.IndexOf("\r\n"))
                {
                    cnt += 1;
                }
            }

            // e.g. 4 names, one with a line break, give 5 rows, so 2 rows are inserted below the
            // marker.
            if (3 < cnt)
            {
                // 挿入行の調整
                XlsReportCtrl.RowInsert(p.Y + 1, cnt - 3);

                // With the marker at row 10 and cnt 5, rows 11 and 12 are inserted, and each is
                // paired in RowCopy with row 13, the template row pushed down by the insert.
                for (int i = 1; i <= cnt - 3; i++)
                {
                    // p.Y + (cnt - 3) + 1 is the row just below the inserted block.
                    XlsReportCtrl.RowCopy(p.Y + (cnt - 3) + 1, p.Y + i);
                }
            }
        }

        /// <summary>
        /// Writes each account name down the marker's column, starting at the marker row. It runs
        /// after SetNeedRow so that the rows it writes into exist with the template's layout.
        /// </summary>
        private void SetValue(string targetCellName, DataView dv)
        {
            Point p = XlsReportCtrl.GetVarNamePos(targetCellName);
            // Row offset from the marker; it advances by two for a name with a line break,
            // matching the extra row counted in SetNeedRow.
            int j = 0;
            foreach (object dr in dv)
            {
                M科目Row Data = (dr as DataRowView).Row as M科目Row;
                string s = Data.名称;
                // Splits at the first CRLF only; any later break stays inside the second cell.
                if (-1 < s.IndexOf("\r\n"))
                {
                    int i = s.IndexOf("\r\n");
                    string s1 = s.Substring(0,i);
                    // i + 2 skips both characters of the CRLF.
                    string s2 = s.Substring(i+2);
                    XlsReportCtrl.Pos(p.X, p.Y + j).Value = s1;
                    XlsReportCtrl.Pos(p.X, p.Y + j + 1).Value = s2;
                    j += 2;
                }
                else
                {
                    XlsReportCtrl.Pos(p.X, p.Y + j).Value = s;
                    j += 1;
                }
            }
        }
    }
}
