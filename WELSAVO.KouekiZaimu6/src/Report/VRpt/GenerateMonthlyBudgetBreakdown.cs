/*
 * Builds the data for a monthly budget breakdown report for one segment group and returns a
 * VrptMonthlyBudgetBreakdown ready to run, or null when there is nothing to print. GetReport first
 * collects the current year's segments in the chosen group, in Sort order, and appends a total
 * column entry. It then calls the usp_BudgetBreakdown stored procedure behind a waiting dialog,
 * numbers and formats the rows, and filters and sorts them. Finally it passes the view, the column
 * list and the print options to the report object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using JalvoRia.VBReport;
using System.Data.SqlClient;
using VBReport = JalvoRia.VBReport;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// Holds the print options taken at construction and turns them into a filled report object in
    /// GetReport.
    /// </summary>
    internal sealed class GenerateMonthlyBudgetBreakdown : GenerateSettlementBreakdownBase
    {
        private PrintBudgetBreakdownReport _printBudgetBreakdownReport { get; set; }
        private SegType _segType { get; set; }
        private bool _moneyPrint { get; set; }
        private int _paperSize { get; set; }
        private int _budgetId { get; set; }
        private int _groupId { get; set; }

        public GenerateMonthlyBudgetBreakdown(PrintBudgetBreakdownReport rpttype, SegType segtype,
            bool printKessai, int printKamoku, string title, string printDate, int kamokuSize, bool moneyPrint, bool newLine,
            int kakoL, int kakoM, int paperSize, string sort, int budgetId, int groupId
             )
        {
            this._printBudgetBreakdownReport = rpttype;
            this._segType = segtype;
            this._printKessai = printKessai;
            this._printKamoku = printKamoku;
            this._title = title;
            this._printDateE = printDate;
            this._kamokuSize = kamokuSize;
            this._moneyPrint = moneyPrint;
            this._newLine = newLine;
            this._kakoL = kakoL;
            this._kakoM = kakoM;
            this._paperSize = paperSize;
            this._sort = sort;
            this._budgetId = budgetId;
            this._groupId = groupId;
            // Selects the embedded workbook template and sheet; GetReport hands this Designer to
            // the report object, which builds its pages from it.
            this.Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.MonthlyBreakdown.xlsx";
            this.Designer.SheetName = "MonthlyBreakdown";
        }

        public override IReport GetReport()
        {


            // lsSeg carries the segment IDs sent to the query, and segItems pairs each ID with its
            // display name. Both keep the same Sort order, which becomes the left-to-right column
            // order of the report.
            var lsSeg = new List<int>();
            var segItems = new List<KeyValuePair<int,string>>();

            using (DsSeg.QMasSubSegDspDataTable dt = new DsSeg.QMasSubSegDspDataTable())
            {
                using (Data.DsSegTableAdapters.QMasSubSegDspTableAdapter ta = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter())
                {
                    ta.FillByYear(dt, Configuration.Year);
                    // Rows with a null GroupID are skipped, so only segments assigned to the
                    // selected group become columns.
                    foreach (var v in dt.Where(x => !x.IsGroupIDNull() && x.GroupID == this._groupId).OrderBy(x => x.Sort))
                    {
                        lsSeg.Add(v.ID);
                        segItems.Add(new KeyValuePair<int, string>(v.ID,v.名称));
                    }
                }
            }
            using (DsCalc.M集計期間DataTable dtKikan = new DsCalc.M集計期間DataTable())
            {
                using (Data.DsCalcTableAdapters.M集計期間TableAdapter taKikan = new Data.DsCalcTableAdapters.M集計期間TableAdapter())
                {
                    taKikan.FillByYear(dtKikan, Configuration.Year);
                }
            }

            // With no segments the method returns null before querying. Otherwise the total entry
            // goes last, so segItems.Count is segments + 1; for example, 3 segments give 4 items
            // and the report picks template sheet "Kbn4".
            if (0 < segItems.Count)
            {
                segItems.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.total, "合計"));
            }
            else
            {
                return null;
            }

            DsPrint.usp_BudgetBreakdownDataTable dt2 = new DsPrint.usp_BudgetBreakdownDataTable();
            var rpt = new VrptMonthlyBudgetBreakdown();
            using (Data.DsPrintTableAdapters.usp_BudgetBreakdownTableAdapter ta = new Data.DsPrintTableAdapters.usp_BudgetBreakdownTableAdapter())
            {
                // FormWaiting runs this function while its dialog is shown. On success it returns
                // the row count from Fill. On any failure it shows a message, clears partly loaded
                // rows and returns 0, so the empty-table check below returns null.
                Func<int> func = () =>
                {
                    try
                    {
                        // The segment IDs are converted to a table value by
                        // FncZ.GetDataTable_intValueListFormat. The two numeric arguments after
                        // budgetId are 7 and 8 for the CF report type and 5 and 6 for every other
                        // type.
                        return ta.Fill(dt2, (byte)this._segType, this._kamokuSize, this._printKamoku, this._moneyPrint, (int)this._printBudgetBreakdownReport,
                                    FncZ.GetDataTable_intValueListFormat(lsSeg), this._budgetId, this._printBudgetBreakdownReport == PrintBudgetBreakdownReport.CF ? 7 : 5, this._printBudgetBreakdownReport == PrintBudgetBreakdownReport.CF ? 8 : 6, false);
                    }
                    catch (SqlException sex)
                    {
                        // SqlException number -2 is the SqlClient timeout, so the user is asked to
                        // retry in a few minutes rather than being shown the raw error.
                        if (sex.Number == -2)
                        {
                            MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            MessageDialog.ShowError("データの取得に失敗しました。\r\n" + sex.Message);
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                    }
                    dt2.Clear();
                    return 0;
                };

                using (FormWaiting frm = new FormWaiting())
                {
                    frm.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    frm.Func = func;
                    frm.ShowDialog();
                }
            }
            // Also reached after a failed load, because the function clears dt2.
            if (dt2.Rows.Count <= 0)
            {
                return null;
            }

            //行番号付加
            AddNo(dt2,"大中小細 = " + (int)Common.LMSN.Large);

            SetDspMoneyStyle(dt2, this._kakoL, this._kakoM);

            DataView dv = new DataView(dt2);
            // FilterView can narrow the rows. A view with no rows left gives null, just as an
            // empty query does.
            dv = this.FilterView(dv);
            if (dv.Count > 0)
            {
                // _sort must be a valid DataView sort expression over usp_BudgetBreakdown columns;
                // it decides the printed row order.
                dv.Sort = this._sort;

                // The report's Run disposes this DataView when it finishes, so the view belongs to
                // the report from here on.
                rpt.Designer = this.Designer;
                rpt.DataSource = dv;
                rpt.segItems = segItems;
                rpt.IsSyounin = this._printKessai;
                rpt.ReportTitle = this._title;
                rpt.newLine = this._newLine;
                rpt.PaperType = this._paperSize;
                rpt.EndDate = this._printDateE;
                rpt.groupId = this._groupId;

                rpt.Title = Title;
                rpt.DocumentName = Title;

                return rpt;
            }

            return null;
        }
    }
}
