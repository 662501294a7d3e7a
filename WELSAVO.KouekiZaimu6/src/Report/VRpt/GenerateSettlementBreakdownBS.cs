/*
 * Builds the balance-sheet settlement breakdown report. The constructor stores the print options
 * and picks the Excel template sheet from the segment type. GetReport then finds the
 * opening-balance term id and collects the active divisions into an id list and a caption list. It
 * runs the breakdown procedure under a waiting dialog, sets the bracket styles through the base
 * class, and gives the sorted view and captions to VrptSettlementBreakdownBS. GetReport returns
 * null when the fetch fails or returns no rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using GrapeCity.ActiveReports;
using System.Data.SqlClient;


namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 決算書の内訳印刷
    /// </summary>
    sealed class GenerateSettlementBreakdownBS : GenerateSettlementBreakdownBase
    {
        /// <summary>
        /// Cast to int and passed to the procedure as the report type.
        /// </summary>
        private PrintSettlementBreakdownReport _printSettlementBreakdownReport { get; set; }
        private int _paperSize { get; set; }
        private bool _isSummaryStyle { get; set; }
        private bool _isInnerStyle { get; set; }
        /// <summary>
        /// Sent to the procedure as a byte, used by the constructor to choose the template, and
        /// handed to the report.
        /// </summary>
        private SegType _segType { get; set; }

        /// <summary>
        /// There is a single kako parameter, which styles level 2 rows. Level 1 is fixed to style
        /// 0, a blank pad.
        /// </summary>
        public GenerateSettlementBreakdownBS(PrintSettlementBreakdownReport rpttype, SegType segtype, bool printKessai, int printKamoku, string title, string printDate, int kamokuSize, bool newLine, int calcIdE, int kako, int paperSize, string sort, bool isSummaryStyle, bool isInnerStyle)
        {
            this._printSettlementBreakdownReport = rpttype;
            this._segType = segtype;
            this._printKessai = printKessai;
            this._printKamoku = printKamoku;
            this._title = title;
            this._printDateE = printDate;//(1:単月、2:累計、3:平均)
            this._kamokuSize = kamokuSize;
            this._newLine = newLine;
            this._calcIdE = calcIdE;
            this._kakoL = 0;
            this._kakoM = kako;
            this._paperSize = paperSize;
            this._sort = sort;

            this._isSummaryStyle = isSummaryStyle;
            this._isInnerStyle = isInnerStyle;

            // Only the division type uses the PL sheet. Every other type uses the separate BS
            // workbook.
            if (this._segType == SegType.JigyoKbn)
            {
                Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.SettlementBreakdownPL.xlsx";
                Designer.SheetName = "SettlementBreakdownPL";
            }
            else
            {
                Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.SettlementBreakdownBS.xlsx";
                Designer.SheetName = "SettlementBreakdownBS";
            }
        }

        public override IReport GetReport()
        {
            int startZanId = 0;
            using (var termTable = new DsCalc.M集計期間DataTable())
            using (var ta = new M集計期間TableAdapter())
            {
                ta.FillByYear(termTable, Configuration.Year);
                // The opening-balance term is the first term of Configuration.Year whose TermType
                // is Start. First() throws InvalidOperationException if the year has none, before
                // any dialog is shown.
                startZanId = termTable.Where(x => x.TermType == (int)Common.TermType.Start).First().ID;
            }

            var lsSeg = new List<int>();
            var group = new List<KeyValuePair<int, string>>();
            // Caption keys are consecutive column positions starting at 1, not segment ids. Only
            // included divisions advance the position.
            int tabIndex = 1;

            using (var segTable = new DsSeg.M会計区分DataTable())
            using (var ta = new M会計区分TableAdapter())
            {
                // Only active divisions are loaded. Ordering by Sort fixes the column order, and
                // lsSeg and group are appended together, so both keep that order.
                ta.FillByActiveSeg(segTable);

                foreach (var dr in segTable.OrderBy(x => x.Sort))
                {
                    /// 按分区分
                    if (dr.AllocationSeg)
                    {
                        /// 内部の場合のみ、リストに含める
                        if (this._isInnerStyle)
                        {
                            lsSeg.Add(dr.ID);
                            // The caption key is the column position, while lsSeg receives the
                            // division id.
                            group.Add(new KeyValuePair<int, string>(tabIndex, dr.名称));
                            tabIndex++;
                        }
                    }
                    else
                    {
                        lsSeg.Add(dr.ID);
                        group.Add(new KeyValuePair<int, string>(tabIndex, dr.名称));
                        tabIndex++;
                    }
                }
            }
            // Elimination and total use fixed positions 5 and 6. They follow the divisions only
            // when exactly four divisions were added; otherwise the keys overlap or leave a gap.
            // Unlike the PL side, there is no column-count check.
            group.Add(new KeyValuePair<int, string>(5, "内部取引等消去"));
            group.Add(new KeyValuePair<int, string>(6, "合計"));

            DsPrint.usp_SettlementBreakdownDataTable dt = new DsPrint.usp_SettlementBreakdownDataTable();
            var rpt = new VrptSettlementBreakdownBS();

            using (var ta = new usp_SettlementBreakdownTableAdapter())
            {
                // The timeout is 300 seconds. SqlException number -2 is the client-side timeout,
                // which gets its own retry message instead of the generic failure text.
                ta.CommandTimeout = 300;
                // The delegate runs while the FormWaiting dialog is shown. A successful Fill
                // returns its row count directly, so the code after the catch blocks runs only
                // after an error.
                Func<int> func = delegate
                {
                    try
                    {
                        // Passes false where the PL side passes moneyPrint.
                        return ta.Fill(dt, (byte)this._segType, this._kamokuSize, this._printKamoku, false, (int)this._printSettlementBreakdownReport
                                             , startZanId, this._calcIdE
                                             , FncZ.GetDataTable_intValueListFormat(lsSeg)
                                             , false);
                    }
                    catch (SqlException ex)
                    {
                        if (ex.Number == -2)
                        {
                            MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                    }

                    // Clearing dt after an error makes the row check below return null instead of
                    // printing partial data.
                    dt.Clear();
                    return 0;
                };
                using (var fw = new FormWaiting())
                {
                    fw.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    fw.Func = func;
                    fw.ShowDialog();
                }
            }

            // Null covers both an empty result and a failed fetch, so the caller cannot tell them
            // apart.
            if (dt.Rows.Count <= 0)
            {
                return null;
            }

            // No circled numbering is done for the balance sheet. Level 1 rows get the blank style
            // 0 pad.
            SetDspMoneyStyle(dt, _kakoL, _kakoM);

            DataView dv = new DataView(dt);
            // FilterView always clears RowFilter, so dv.Count here equals the number of rows in
            // dt.
            dv = FilterView(dv);

            if (dv.Count > 0)
            {
                // The sort is applied to the view only after the styles are set. _sort must name
                // columns of the procedure result, or the DataView throws.
                dv.Sort = this._sort;
                rpt.Designer = this.Designer;
                rpt.DataSource = dv;
                // The report receives the captions keyed by column position, not the division ids
                // in lsSeg.
                rpt.segItems = group;
                rpt.IsSyounin = this._printKessai;
                rpt.ReportTitle = this._title;
                rpt.newLine = this._newLine;
                rpt.PaperType = this._paperSize;
                rpt.EndDate = this._printDateE;
                rpt.isSummaryStyle = this._isSummaryStyle;
                // Unlike the PL report, segType is set after the summary flag. Each property is a
                // plain assignment here, so the order has no effect on this code.
                rpt.segType = this._segType;
                rpt.Title = this.Title;
                rpt.DocumentName = this.Title;

                return rpt;
            }
            else
            {
                return null;
            }
        }
    }
}
