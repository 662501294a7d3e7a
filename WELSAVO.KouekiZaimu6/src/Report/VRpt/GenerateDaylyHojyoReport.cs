/*
 * Builds the daily sub-account report. The constructor stores the print conditions and selects the
 * DaylyReport.xlsx template sheet. GetReport then fills a DsPrint table through a stored-procedure
 * adapter while a waiting dialog runs the query. A failed query is shown to the user and leaves
 * the table empty, so GetReport returns null. Otherwise the rows are filtered, sorted by item and
 * sub-account code, and handed with the header strings to a VrptDaylyHojyoReport.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;

using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 日計表（補助科目）
    /// </summary>
    internal sealed class GenerateDaylyHojyoReport : GenerateReportBase
    {
        private DaylyReportType _daylyReportType { get; set; }
        private DataTable _dtSubSeg;
        private bool _printKessai { get; set; }
        /// <summary>
        /// Slip date range sent to the query; the _printDateS and _printDateE strings are only
        /// header text for the report.
        /// </summary>
        private DateTime _slipDateS { get; set; }
        private DateTime _slipDateE { get; set; }
        /// <summary>
        /// Table of earlier calculation IDs, passed unchanged to Fill alongside the single _calcId.
        /// </summary>
        private DataTable _dtBefCalcIds;
        private string _printDateS { get; set; }
        private string _printDateE { get; set; }
        private int _calcId { get; set; }
        private int _printKamoku { get; set; }
        private string _printSegNameTop { get; set; }
        private string _printSegNameBottom { get; set; }
        private string _title { get; set; }
        private bool _isDspKamokuHierarcy { get; set; }
        private bool _clearInside { get; set; }
        private int _inpIdS { get; set; }
        private int _inpIdE { get; set; }

        /// <summary>
        /// Only stores its arguments and picks the template; no data is read until GetReport is
        /// called.
        /// </summary>
        public GenerateDaylyHojyoReport(DaylyReportType rpttype, DataTable dtSubSeg, bool printKessai, DateTime slipDateS, DateTime slipDateE, int calcId, DataTable befCalcIds, int printKamoku, string printSegNameTop, string printSegNameBottom, string title, string printDateS, string printDateE, int inpIdS, int inpIdE, bool isDspKamokuHierarcy, bool clearInside)
        {
            _daylyReportType = rpttype;
            _dtSubSeg = dtSubSeg;
            _printKessai = printKessai;
            _slipDateS = slipDateS;
            _slipDateE = slipDateE;
            _calcId = calcId;
            _dtBefCalcIds = befCalcIds;
            _printKamoku = printKamoku;
            _printSegNameTop = printSegNameTop;
            _printSegNameBottom = printSegNameBottom;
            _title = title;
            _printDateS = printDateS;
            _printDateE = printDateE;
            _inpIdS = inpIdS;
            _inpIdE = inpIdE;
            _isDspKamokuHierarcy = isDspKamokuHierarcy;
            _clearInside = clearInside;

            this.Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.DaylyReport.xlsx";//新バージョン(2016/07/04)
            this.Designer.SheetName = "DaylyHojyoReport";
        }
        
        public override IReport GetReport()
        {
            DsPrint.usp_DaylyHojyoReportDataTable dt = new DsPrint.usp_DaylyHojyoReportDataTable();

            VrptDaylyHojyoReport vrpt = new VrptDaylyHojyoReport();

            using (var ta = new usp_DaylyHojyoReportTableAdapter())
            {
                // Runs inside FormWaiting. On success it returns the Fill row count; on any
                // exception it shows a message, clears any partial rows and returns 0.
                Func<int> action = () =>
                {
                    try
                    {
                        return ta.Fill(dt, Configuration.Year, (int)_daylyReportType, _dtBefCalcIds, _calcId, _slipDateS, _slipDateE, _dtSubSeg, _printKamoku, _inpIdS, _inpIdE);
                    }
                    catch (System.Data.SqlClient.SqlException sqle)
                    {
                        // -2 is the SqlClient error number for a command timeout, so the user is
                        // asked to retry later instead of seeing the raw message.
                        if (sqle.Number == -2)
                        {
                            MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            MessageDialog.ShowError("データの取得に失敗しました。\r\n" + sqle.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                    }
                    dt.Clear();
                    return 0;
                };

                using (var waitingForm = new FormWaiting())
                {
                    waitingForm.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    waitingForm.Func = action;
                    waitingForm.ShowDialog();
                }
            }

            // The table is empty after a failed or empty fetch; null tells the caller there is
            // nothing to print.
            if (dt.Rows.Count <= 0)
            {
                return null;
            }
            DataView dv = new DataView((DataTable)dt);

            dv = FilterView(dv);
            if (dv.Count > 0)
            {
                // Rows print ordered by item code, then sub-account code; both column names must
                // exist in usp_DaylyHojyoReport or setting Sort throws.
                dv.Sort = "ItemCD, HojyoCD";

                vrpt.Designer = this.Designer;
                vrpt.DataSource = dv;
                vrpt.IsSyounin = _printKessai;
                vrpt.ReportTitle = _title;
                vrpt.printSegNameTop = _printSegNameTop;
                vrpt.printSegNameBottom = _printSegNameBottom;
                // dateS gets the real slip start date, while StartDate and EndDate below get the
                // caller's display strings.
                vrpt.dateS = _slipDateS;
                vrpt.StartDate = _printDateS;
                vrpt.EndDate = _printDateE;
                vrpt.Title = this.Title;
                vrpt.DocumentName = this.Title;
                return vrpt;
            }
            return null;
        }

        /// <summary>
        /// 取得したデータの絞込みを行います。
        /// </summary>
        /// <param name="dv"></param>
        /// <returns></returns>
        private DataView FilterView(DataView dv)
        {
            // Each condition would be appended with a trailing ' AND ', which the Substring
            // strips: 'A = 1 AND ' (10 characters) becomes 'A = 1'. With no conditions the
            // RowFilter is empty and every row stays visible.
            string filter = "";;
                    
            if (filter.Length > 0)
            {
                filter = filter.Substring(0, filter.Length - " AND ".Length);
            }

            dv.RowFilter = filter;
            return dv;
        }
    }
}
