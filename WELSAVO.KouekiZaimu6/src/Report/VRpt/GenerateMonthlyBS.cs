/*
 * Builds the monthly B/S breakdown report object. The constructor stores the print options and
 * points the shared Designer at the MonthlyBS template, choosing the sheet by paper type.
 * GetReport wraps the data table in a DataView, runs it through FilterView, applies the stored
 * sort expression, and hands the view and every option to a new VrptMonthlyBS. It returns null
 * when the table or the filtered view has no rows.
 */
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 月次B/S内訳
    /// </summary>
    internal sealed class GenerateMonthlyBS : GenerateReportBase
    {
        /// <summary>
        /// Source rows for the report. FilterView and Sort act on a DataView over this table rather
        /// than on the table itself.
        /// </summary>
        private usp_MonthlyBSDataTable _datasource;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="rpttype">レポートタイプ {@link WELSAVO.KouekiZaimu6.Common.PrintMonthlyReport}</param>
        /// <param name="datasource">データソース</param>
        /// <param name="printKessai">承認印字有無</param>
        /// <param name="printSegNameTop">セグメント名印字文言上</param>
        /// <param name="printSegNameBottom">セグメント名印字文言下</param>
        /// <param name="title">帳票タイトル</param>
        /// <param name="printDateS">印字対象期間（開始日）</param>
        /// <param name="printDateE">印字対象期間（終了日）</param>
        /// <param name="newLine">セグメント改頁の有無</param>
        public GenerateMonthlyBS(PrintMonthlyReport rpttype, usp_MonthlyBSDataTable datasource, bool printKessai, string printSegNameTop, string printSegNameBottom, string title, string printDateS, string printDateE, bool newLine, string sort, int calcIds, bool isPrintDate, int paperType)
        {
            this._reportType = rpttype;
            this._datasource = datasource;
            this._printKessai = printKessai;
            this._printSegNameTop = printSegNameTop;
            this._printSegNameBottom = printSegNameBottom;
            this._title = title;
            this._printDateS = printDateS;
            this._printDateE = printDateE;
            this._newLine = newLine;
            this._sort = sort;
            this._calcIds = calcIds;
            this._isPrintDate = isPrintDate;
            // StreamPath names the MonthlyBS.xlsx template, and SheetName below picks the sheet in
            // it that is used.
            this.Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.MonthlyBS.xlsx";
            // Only paperType 1 selects "MonthlyBS"; any other value, for example 0 or 2, falls
            // through to "MonthlyBS2".
            if (paperType == 1)
                this.Designer.SheetName = "MonthlyBS";
            else
                this.Designer.SheetName = "MonthlyBS2";
        }
        #endregion

        #region プロパティ
        private PrintMonthlyReport _reportType { get; set; }
        private bool _printKessai { get; set; }
        private string _printDateS { get; set; }
        private string _printDateE { get; set; }
        private string _printSegNameTop { get; set; }
        private string _printSegNameBottom { get; set; }
        private string _title { get; set; }
        private bool _newLine { get; set; }
        private string _sort { get; set; }
        /// <summary>
        /// Passed unchanged to the report's calcIds in GetReport. Of the three generators here,
        /// only this one carries it.
        /// </summary>
        private int _calcIds { get; set; }
        private bool _isPrintDate { get; set; }
        #endregion

        #region メソッド

        /// <summary>
        /// The rows are filtered first and then sorted, and the result is returned as a configured
        /// but not yet run report. Each call creates a new VrptMonthlyBS over a new DataView.
        /// </summary>
        public override IReport GetReport()
        {
            var rpt = new VrptMonthlyBS();

            // An empty table returns null before any view is built, so callers must handle a null
            // report.
            if (_datasource.Rows.Count <= 0)
            {
                return null; //処理起動前にチェック済みの為、ここには通らない。
            }
            //計算書対象行表示対象データ取得
            System.Data.DataView dv = new System.Data.DataView(_datasource);
            // FilterView reassigns the view's RowFilter. With its current empty filter string, dv
            // still shows every table row.
            dv = this.FilterView(dv);

            if (dv.Count > 0)
            {
                // The sort is set only on the view, so the report's row order follows _sort and
                // not the table's order.
                dv.Sort = _sort;
                // The report receives the same Designer object, so the template path and sheet
                // name chosen in the constructor reach it.
                rpt.Designer = this.Designer;
                rpt.DataSource = dv;
                rpt.IsSyounin = _printKessai;
                rpt.ReportTitle = _title;
                rpt.printSegNameTop = _printSegNameTop;
                rpt.printSegNameBottom = _printSegNameBottom;
                rpt.newLine = _newLine;
                rpt.calcIds = _calcIds;
                rpt.StartDate = _printDateS;
                rpt.EndDate = _printDateE;
                rpt.isPrintDate = _isPrintDate;
                // The base Title serves as both Title and DocumentName, while _title goes
                // separately to ReportTitle.
                rpt.Title = this.Title;
                rpt.DocumentName = this.Title;
                return rpt;
            }
            else
            {
                return null; //処理起動前にチェック済みの為、ここには通らない。
            }
        }

        /// <summary>
        /// Conditions are meant to be joined with a trailing " AND ", and the last five characters
        /// are trimmed when the string is not empty. For example, "A=1 AND B=2 AND " (16
        /// characters) becomes "A=1 AND B=2". An empty string is kept as is and leaves the view
        /// unfiltered.
        /// </summary>
        private System.Data.DataView FilterView(System.Data.DataView dv)
        {
            string filter = "";

            if (filter.Length > 0)
                filter = filter.Substring(0, filter.Length - " AND ".Length);

            dv.RowFilter = filter;
            return dv;
        }
        #endregion
    }
}
