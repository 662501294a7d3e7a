/*
 * Builds the profit-and-loss settlement breakdown report. The constructor records the print
 * options and picks a sheet of the embedded Excel template. GetReport then finds the start term
 * for the configured year and builds the segment columns with subtotal, elimination and total
 * headers. It fills usp_SettlementBreakdown behind a waiting dialog, decorates the rows with the
 * base-class helpers and hands a sorted view to VrptSettlementBreakdownPL. A fill error, an empty
 * result or more than fifteen headers ends in a null report.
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
    class GenerateSettlementBreakdownPL : GenerateSettlementBreakdownBase
    {
        private PrintSettlementBreakdownReport _printSettlementBreakdownReport { get; set; }
        private SegType _segType { get; set; }
        private bool _moneyPrint { get; set; }
        private int _paperSize { get; set; }
        private bool _isSummaryStyle { get; set; }
        /// <summary>
        /// _isInnerStyle decides whether allocation segments become columns, while _isSummaryStyle
        /// is only passed on to the report.
        /// </summary>
        private bool _isInnerStyle { get; set; }

        public GenerateSettlementBreakdownPL() { }

        public GenerateSettlementBreakdownPL(PrintSettlementBreakdownReport rpttype, SegType segtype, bool printKessai, int printKamoku, string title, string printDate, int kamokuSize, bool moneyPrint, bool newLine, int calcIdE, int kakoL, int kakoM, int paperSize, string sort, bool isSummaryStyle, bool isInnerStyle)
        {
            this._printSettlementBreakdownReport = rpttype;
            this._segType = segtype;
            this._printKessai = printKessai;
            this._printKamoku = printKamoku;
            this._title = title;
            this._printDateE = printDate;//(1:単月、2:累計、3:平均)
            this._kamokuSize = kamokuSize;
            this._moneyPrint = moneyPrint;
            this._newLine = newLine;
            this._calcIdE = calcIdE;
            this._kakoL = kakoL;
            this._kakoM = kakoM;
            this._paperSize = paperSize;
            this._sort = sort;

            this._isSummaryStyle = isSummaryStyle;
            this._isInnerStyle = isInnerStyle;

            // Both branches load the same template. Division and group columns use the
            // SettlementBreakdownPL sheet, and every other seg type uses SettlementBreakdownBS.
            if (this._segType == SegType.JigyoKbn || this._segType == SegType.JigyoGroup)
            {
                Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.SettlementBreakdownPL.xlsx";
                Designer.SheetName = "SettlementBreakdownPL";
            }
            else
            {
                Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.SettlementBreakdownPL.xlsx";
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
                // First throws if the year has no start term, so GetReport needs one to exist.
                startZanId = termTable.Where(x => x.TermType == (int)Common.TermType.Start).First().ID;
            }

            // lsSeg holds the column IDs sent to the fill, and group holds the same IDs with their
            // header labels. Both gain each subtotal at the same point, so they stay aligned until
            // group receives the two fixed columns.
            var lsSeg = new List<int>();
            var group = new List<KeyValuePair<int, string>>();
            if (this._segType == SegType.JigyoKbn)
            {
                using (var segTable = new DsSeg.QMasSubSegDspDataTable())
                using (var ta = new QMasSubSegDspTableAdapter())
                {
                    ta.FillByYear(segTable, Configuration.Year);
                    int preKbnId = 0;
                    int subTotalCount = 0;

                    // Allocation segments pass only when _isInnerStyle is true. Ordering by
                    // division, then by Sort, keeps each division's segments together.
                    foreach (var dr in segTable.Where(x => !x.AllocationSeg || x.AllocationSeg == this._isInnerStyle).OrderBy(x => x.会計区分ID).ThenBy(x => x.Sort))
                    {
                        if (preKbnId != dr.会計区分ID)
                        {
                            // A subtotal closes the previous division only if it had two or more
                            // segments. Division A with segments 1 and 2 and division B with
                            // segment 3 give 1, 2, subtotal, 3.
                            if (0 < preKbnId && 1 < subTotalCount)
                            {
                                lsSeg.Add((int)Common.BreakdownBaseColIdType.subTotal);
                                group.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                            }

                            preKbnId = dr.会計区分ID;
                            subTotalCount = 0;
                        }

                        lsSeg.Add(dr.ID);
                        group.Add(new KeyValuePair<int, string>(dr.ID, dr.名称));
                        subTotalCount++;
                    }
                    // The last division gets its subtotal here, since no later boundary triggers
                    // it.
                    if (1 < subTotalCount)
                    {
                        lsSeg.Add((int)Common.BreakdownBaseColIdType.subTotal);
                        group.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                    }

                }
            }
            else if (this._segType == SegType.JigyoGroup)
            {
                using (var groupTable = new DsSeg.Q会計区分join事業グループDataTable())
                using (var ta = new Q会計区分join事業グループTableAdapter())
                {
                    ta.Fill(groupTable, Configuration.Year);
                    int preKbnId = 0;
                    int subTotalCount = 0;

                    // The group branch inserts subtotals at boundaries inside the loop and adds a
                    // trailing subtotal for the last division, like the division branch.
                    foreach (var dr in groupTable.Where(x => !x.AllocationSeg || x.AllocationSeg == this._isInnerStyle).OrderBy(x => x.会計区分ID).ThenBy(x => x.GroupSort))
                    {
                        if (preKbnId != dr.会計区分ID)
                        {
                            if (0 < preKbnId && 1 < subTotalCount)
                            {
                                lsSeg.Add((int)Common.BreakdownBaseColIdType.subTotal);
                                group.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                            }

                            preKbnId = dr.会計区分ID;
                            subTotalCount = 0;
                        }

                        // Group IDs and short names take the place of segment IDs and names.
                        lsSeg.Add(dr.GroupID);
                        group.Add(new KeyValuePair<int, string>(dr.GroupID, dr.GroupNameShort));
                        subTotalCount++;
                    }
                    if (1 < subTotalCount)
                    {
                        lsSeg.Add((int)Common.BreakdownBaseColIdType.subTotal);
                        group.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                    }
                }
            }

            // These two columns are added for every seg type, so a type other than division or
            // group has only these headers and sends an empty ID list.
            group.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.insider, "内部取引等消去"));
            group.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.total, "合計"));

            // Fifteen headers, counting subtotals and the two fixed columns, is the limit for
            // preview and print. Beyond that the user is sent to Excel output.
            if (group.Count > 15)
            {
                MessageDialog.ShowExclamation("区分が多い為、印刷・プレビューができません。\r\nExcel出力で保存して下さい。");
                return null;
            }

            DsPrint.usp_SettlementBreakdownDataTable dt = new DsPrint.usp_SettlementBreakdownDataTable();
            var rpt = new VrptSettlementBreakdownPL();

            using (var ta = new usp_SettlementBreakdownTableAdapter())
            {
                // Timeout in seconds for the fill.
                ta.CommandTimeout = 300;
                Func<int> func = delegate
                {
                    try
                    {
                        return ta.Fill(dt, (byte)this._segType, this._kamokuSize, this._printKamoku, this._moneyPrint, (int)this._printSettlementBreakdownReport
                                             , startZanId, this._calcIdE
                                             , FncZ.GetDataTable_intValueListFormat(lsSeg)
                                             , false);
                    }
                    catch (SqlException ex)
                    {
                        // Number -2 is the SqlClient timeout code, so it gets a retry-later
                        // message instead of the raw error.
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
                    // Reached only after an error. The table is emptied so the row check below
                    // returns null.
                    dt.Clear();
                    return 0;
                };
                using (var fw = new FormWaiting())
                {
                    fw.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    fw.Func = func;
                    // dt is read only after ShowDialog returns.
                    fw.ShowDialog();
                }
            }

            if (dt.Rows.Count <= 0)
            {
                return null;
            }

            // Circled numbers go only on large-level rows, restarting for each Sort group.
            AddNo(dt, string.Format("大中小細 = {0}", (int)Common.LMSN.Large));
            SetDspMoneyStyle(dt, this._kakoL, this._kakoM);

            DataView dv = new DataView(dt);
            // FilterView keeps every row, so dv.Count is zero only when dt is empty.
            dv = FilterView(dv);

            if (dv.Count > 0)
            {
                // The same sort expression that ordered the numbering orders the printed rows, so
                // the marks appear in sequence.
                dv.Sort = this._sort;
                rpt.Designer = this.Designer;
                rpt.DataSource = dv;
                rpt.segType = this._segType;
                // segItems carries the header labels in column order, including subtotals,
                // elimination and total.
                rpt.segItems = group;
                rpt.IsSyounin = this._printKessai;
                rpt.ReportTitle = this._title;
                rpt.newLine = this._newLine;
                rpt.PaperType = this._paperSize;
                rpt.EndDate = this._printDateE;
                rpt.isSummaryStyle = this._isSummaryStyle;
                // ReportTitle carries the user's title, while Title and DocumentName come from the
                // inherited Title.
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
