/*
 * Builds the 推移報告書 from a usp_MonthlyCF table the caller has already filled; nothing is queried
 * here. The constructor picks a worksheet of TransitionReport.xlsx from diffShowType and
 * paperType. GetReport sorts a view of the table and passes it, with the full table and the header
 * values, to VrptTransitionReport.
 */
using System;
using System.Data;
using System.Linq;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 推移報告書
    /// </summary>
    internal sealed class GenerateTransitionReport : GenerateReportBase
    {
        private Data.DsPrint.usp_MonthlyCFDataTable _datasource;
        private PrintMonthlyReport _reportType { get; set; }
        private string _printSegNameTop { get; set; }
        private string _printSegNameBottom { get; set; }
        private string _title { get; set; }
        private bool _newLine { get; set; }
        private string _sort { get; set; }
        private int _unit { get; set; }

        /// <summary>
        /// diffShowType selects the TransitionReport2 family of sheets. paperType 1, 2 and 3 pick
        /// the default, A3 and B4 sheet of that family, and any other value leaves SheetName
        /// unassigned by this constructor.
        /// </summary>
        public GenerateTransitionReport(PrintMonthlyReport rpttype, Data.DsPrint.usp_MonthlyCFDataTable datasource, string printSegNameTop, string printSegNameBottom,
            string title, bool newLine, string sort, int unit, bool diffShowType, int paperType)
        {
            _reportType = rpttype;
            _datasource = datasource;
            _printSegNameTop = printSegNameTop;
            _printSegNameBottom = printSegNameBottom;
            _title = title;
            _newLine = newLine;
            _sort = sort;
            _unit = unit;

            Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.TransitionReport.xlsx";

            if (diffShowType)
            {
                if (paperType == 1)
                {
                    Designer.SheetName = "TransitionReport2";
                }
                else if (paperType == 2)
                {
                    Designer.SheetName = "TransitionReport2A3";
                }
                else if (paperType == 3)
                {
                    Designer.SheetName = "TransitionReport2B4";
                }
            }
            else
            {
                if (paperType == 1)
                {
                    Designer.SheetName = "TransitionReport";
                }
                else if (paperType == 2)
                {
                    Designer.SheetName = "TransitionReportA3";
                }
                else if (paperType == 3)
                {
                    Designer.SheetName = "TransitionReportB4";
                }
            }
        }
        /// <summary>
        /// 推移報告書を出力する
        /// </summary>
        public override IReport GetReport()
        {
            var rpt = new VrptTransitionReport();
            // An empty table returns null before any view is built. A non-empty table can still
            // yield null if the filtered view is empty.
            if (_datasource.Rows.Count <= 0) return null;

            var dv = new DataView(_datasource);
            dv = FilterView(dv);
            if (dv.Count > 0)
            {
                dv.Sort = _sort;
                rpt.Designer = this.Designer;
                rpt.DataSource = dv;
                rpt.ReportTitle = _title;
                rpt.printSegNameTop = this._printSegNameTop;
                rpt.printSegNameBottom = this._printSegNameBottom;
                rpt.newLine = _newLine;
                rpt.unit = _unit;
                // The report gets the unsorted source table in addition to the sorted view.
                rpt.workPrintDataTable = _datasource;
                rpt.Title = this.Title;
                rpt.DocumentName = this.Title;
                return rpt;
            }
            return null;
        }

        /// <summary>
        /// The expression stays empty, and an empty RowFilter leaves every row of the view visible,
        /// so in GetReport the view only gains its sort.
        /// </summary>
        private DataView FilterView(DataView dv)
        {
            string expr = "";
            if (expr.Length > 0)
            {
                expr = expr.Substring(0, expr.Length - " AND ".Length);
            }

            dv.RowFilter = expr;

            return dv;
        }
    }
}
