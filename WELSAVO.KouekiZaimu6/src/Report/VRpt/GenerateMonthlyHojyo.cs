/*
 * Lays out a monthly sub-account report from a table the caller has already filled; nothing is
 * fetched here. The constructor stores the header text, sort order and date-print flag, and
 * chooses the sheet from paperType. GetReport returns null when the table or its filtered view is
 * empty. Otherwise it passes a sorted view plus the full table to a VrptMonthlyHojyo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Common;

using System.Drawing.Printing;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 月次資金収支表（補助科目）
    /// </summary>
    internal sealed class GenerateMonthlyHojyo : GenerateReportBase
    {
        private PrintMonthlyReport _reportType { get; set; }
        private DsPrint.usp_MonthlyHojyoDataTable _datasource;
        private bool _printKessai { get; set; }
        private string _printDateS { get; set; }
        private string _printDateE { get; set; }
        private string _printSegNameTop { get; set; }
        private string _printSegNameBottom { get; set; }
        private string _title { get; set; }
        private bool _newLine { get; set; }
        private string _sort { get; set; }
        private bool _isPrintDate { get; set; }

        public GenerateMonthlyHojyo(PrintMonthlyReport rpttype, DsPrint.usp_MonthlyHojyoDataTable datasource, bool printKessai, string printSegNameTop, string printSegNameBottom, string title, string printDateS, string printDateE, string sort, bool isPrintDate, int paperType)
        {
            _reportType = rpttype;
            _datasource = datasource;
            _printKessai = printKessai;
            _printSegNameTop = printSegNameTop;
            _printSegNameBottom = printSegNameBottom;
            _title = title;
            _printDateS = printDateS;
            _printDateE = printDateE;
            _sort = sort;
            _isPrintDate = isPrintDate;

            this.Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.MonthlyCF.xlsx";//新バージョン(2016/07/02)
            // Only 1 picks MonthlyCF; 0, 2 or any other value falls through to MonthlyCF2.
            if (paperType == 1)
            {
                this.Designer.SheetName = "MonthlyCF";
            }
            else
            {
                this.Designer.SheetName = "MonthlyCF2";
            }
        }




        
        public override IReport GetReport()
        {
            VrptMonthlyHojyo vrpt = new VrptMonthlyHojyo();

            // データ読込み中止
            if (_datasource.Rows.Count <= 0)
            {
                // An empty source yields null before any view is built, so callers must treat null
                // as nothing to print.
                return null;
            }
            DataView dv = new DataView((DataTable)_datasource);

            dv = FilterView(dv);
            if (dv.Count > 0)
            {
                // _sort is the caller's DataView sort expression and must name columns of
                // usp_MonthlyHojyo, otherwise setting Sort throws.
                dv.Sort = _sort;
                vrpt.Designer = this.Designer;
                vrpt.DataSource = dv;
                vrpt.IsSyounin = _printKessai;
                vrpt.ReportTitle = _title;
                vrpt.printSegNameTop = _printSegNameTop;
                vrpt.printSegNameBottom = _printSegNameBottom;
                vrpt.newLine = _newLine;
                // The report gets the whole unfiltered table here in addition to the filtered,
                // sorted view in DataSource.
                vrpt.workPrintDataTable = _datasource;
                vrpt.StartDate = _printDateS;
                vrpt.EndDate = _printDateE;
                vrpt.isPrintDate = _isPrintDate;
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
            // Uses the same trailing ' AND ' trimming pattern as the other generators; with no
            // conditions the empty RowFilter keeps every row.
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
