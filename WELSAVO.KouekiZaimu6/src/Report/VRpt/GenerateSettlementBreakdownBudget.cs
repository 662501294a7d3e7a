/*
 * Builds the 収支計算書内訳書 budget breakdown report, whose columns are the segments of the configured
 * year plus 小計, 内部取引等消去 and 合計 columns. GetReport first builds that column list with GetItem and
 * refuses to print when it has more than 15 entries. It then fetches usp_BudgetBreakdown for those
 * column ids behind a waiting dialog, numbers the rows and sets the money style through base class
 * helpers, and filters and sorts a view. Finally it passes the view, with the column list, to
 * VrptSettlementBreakdownBudget. The protected settings stored by the constructor drive both the
 * query and the report layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 収支計算書内訳書
    /// </summary>
    internal class GenerateSettlementBreakdownBudget : GenerateSettlementBreakdownBase
    {
        /// <summary>
        /// Report kind, passed to the query as an int. The CF value also switches two numeric query
        /// arguments in GetReport.
        /// </summary>
        protected PrintBudgetBreakdownReport _printBudgetBreakdownReport { get; set; }

        /// <summary>
        /// Decides in GetItem whether columns come from individual segments (JigyoKbn) or from
        /// business groups (JigyoGroup), and is passed to the query as a byte.
        /// </summary>
        protected SegType _segType { get; set; }

        protected bool _moneyPrint { get; set; }

        protected int _paperSize { get; set; }

        protected int _budgetId { get; set; }

        protected bool _isSummaryStyle { get; set; }

        protected bool _thousandYen { get; set; }

        /// <summary>
        /// When true, GetItem also keeps entries flagged AllocationSeg; when false they are left
        /// out of the columns.
        /// </summary>
        protected bool _isInnerStyle { get; set; }

        /// <summary>
        /// printDate is stored as the end date shown on the report. The template sheet is fixed to
        /// SettlementBreakdownPL whatever paperSize is, and paperSize only reaches the report as
        /// PaperType.
        /// </summary>
        public GenerateSettlementBreakdownBudget(PrintBudgetBreakdownReport rpttype, SegType segtype, bool printKessai, int printKamoku, string title, string printDate,
                                                 int kamokuSize, bool moneyPrint, bool newLine, int kakoL, int kakoM, int paperSize, string sort, int budgetId, bool isSummaryStyle,
                                                 bool thousandYen, bool isInnerStyle)
        {
            _printBudgetBreakdownReport = rpttype;
            _segType = segtype;
            _printKessai = printKessai;
            _printKamoku = printKamoku;
            _title = title;
            _printDateE = printDate;
            _kamokuSize = kamokuSize;
            this._moneyPrint = moneyPrint;
            _newLine = newLine;
            _kakoL = kakoL;
            _kakoM = kakoM;
            _paperSize = paperSize;
            _sort = sort;
            _budgetId = budgetId;
            this._isSummaryStyle = isSummaryStyle;
            this._thousandYen = thousandYen;
            this._isInnerStyle = isInnerStyle;

            Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.SettlementBreakdownPL.xlsx";
            Designer.SheetName = "SettlementBreakdownPL";
        }

        public override IReport GetReport()
        {
            var lsSeg = new List<int>();
            var segItem = new List<KeyValuePair<int, string>>();
            segItem = GetItem();

            // The limit counts every entry GetItem returns, including subtotal, elimination and
            // total columns. For example, one 会計区分 with 13 segments gives 13 + 小計 + 内部取引等消去 + 合計 =
            // 16 entries and is refused, with the user pointed to Excel output.
            if (segItem.Count > 15)
            {
                Common.MessageDialog.ShowExclamation("区分が多い為、印刷・プレビューができません。\r\nExcel出力で保存して下さい。");
                return null;
            }

            // Every key goes to the query, including the marker ids for subtotal, elimination and
            // total. The subtotal id appears once for each subtotal column, so keys here are not
            // unique.
            foreach (var item in segItem)
            {
                lsSeg.Add(item.Key);
            }
            var dt = new Data.DsPrint.usp_BudgetBreakdownDataTable();
            var rpt = new VrptSettlementBreakdownBudget();

            using (var ta = new Data.DsPrintTableAdapters.usp_BudgetBreakdownTableAdapter())
            {
                Func<int> func = () =>
                {
                    try
                    {
                        // The two arguments after _budgetId are 7 and 8 for the CF report and 5
                        // and 6 for every other kind. The segment ids travel as a DataTable built
                        // by GetDataTable_intValueListFormat.
                        return ta.Fill(dt, (byte)_segType, _kamokuSize, _printKamoku, _moneyPrint, (int)_printBudgetBreakdownReport,
                            Common.FncZ.GetDataTable_intValueListFormat(lsSeg), _budgetId, _printBudgetBreakdownReport == Common.PrintBudgetBreakdownReport.CF ? 7 : 5,
                            _printBudgetBreakdownReport == Common.PrintBudgetBreakdownReport.CF ? 8 : 6, false);
                    }
                    catch (System.Data.SqlClient.SqlException sqlExp)
                    {
                        if (sqlExp.Number == -2)
                        {
                            Common.MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            Common.MessageDialog.ShowError("データの取得に失敗しました。\r\n" + sqlExp.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        Common.MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                    }
                    // Only reached on failure. Clearing the partial rows makes the row check below
                    // return null.
                    dt.Clear();
                    return 0;
                };
                using (Ctl.FormWaiting frm = new Ctl.FormWaiting())
                {
                    frm.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    frm.Func = func;
                    frm.ShowDialog();
                }
            }

            // Row numbering and money style change dt itself, so they run before the view is
            // created. AddNo is given an expression matching rows whose 大中小細 equals
            // Common.LMSN.Large.
            if (dt.Rows.Count <= 0) return null;
            AddNo(dt, string.Format("大中小細 = {0}", (int)Common.LMSN.Large));
            SetDspMoneyStyle(dt, _kakoL, _kakoM);

            var dv = new DataView(dt);
            // The view returned by the base FilterView replaces dv, so the empty check and the
            // sort apply to that result.
            dv = FilterView(dv);
            if (dv.Count > 0)
            {
                dv.Sort = _sort;
                rpt.Designer = this.Designer;
                rpt.DataSource = dv;
                rpt.segType = _segType;
                // segItems is the column list built by GetItem, names included: the same list
                // whose keys went into the query.
                rpt.segItems = segItem;
                rpt.IsSyounin = _printKessai;
                rpt.ReportTitle = _title;
                rpt.newLine = this._newLine;
                rpt.PaperType = _paperSize;
                rpt.EndDate = _printDateE;
                rpt.isSummaryStyle = this._isSummaryStyle;
                rpt.thousandYen = this._thousandYen;
                rpt.Title = this.Title;
                rpt.DocumentName = this.Title;
                return rpt;
            }
            return null;
        }

        /// <summary>
        /// Returns the column list as id/name pairs. Rows are ordered by 会計区分ID and then by sort
        /// order. Each time the 会計区分ID changes, a 小計 entry closes the previous group if that group
        /// had more than one column. For example, group A with three segments and group B with one
        /// give a1, a2, a3, 小計, b1, 内部取引等消去, 合計. A SegType other than the two handled yields only
        /// the last two entries.
        /// </summary>
        protected List<KeyValuePair<int, string>> GetItem()
        {
            var lstData = new List<KeyValuePair<int, string>>();

            if (_segType == SegType.JigyoKbn)
            {
                using (var _dsSeg = new Data.DsSeg.QMasSubSegDspDataTable())
                {
                    using (var ta = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter())
                    {
                        ta.FillByYear(_dsSeg, Configuration.Year);
                        // pKbn starts at 0, so the first row only opens a group, and the 0 < pKbn
                        // test keeps a subtotal from being added before any segment.
                        var pKbn = 0;
                        var segCnt = 0;
                        // Rows without AllocationSeg always pass; flagged rows pass only when
                        // _isInnerStyle is true.
                        foreach (var u in _dsSeg.Where(x => !x.AllocationSeg || x.AllocationSeg == _isInnerStyle).OrderBy(x => x.会計区分ID).ThenBy(x => x.Sort))
                        {
                            if (pKbn != u.会計区分ID)
                            {
                                //小計の追加
                                if (0 < pKbn && 1 < segCnt)
                                {
                                    lstData.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                                }
                                pKbn = u.会計区分ID;
                                segCnt = 0;
                            }
                            lstData.Add(new KeyValuePair<int, string>(u.ID, u.名称));
                            segCnt += 1;
                        }
                        //最後の会計区分の小計を追加
                        if (1 < segCnt)
                        {
                            lstData.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                        }
                    }
                }
            }
            if (_segType == SegType.JigyoGroup)
            {
                using (var _dsSeg = new Data.DsSeg.Q会計区分join事業グループDataTable())
                {
                    using (var ta = new Data.DsSegTableAdapters.Q会計区分join事業グループTableAdapter())
                    {
                        ta.Fill(_dsSeg, Configuration.Year);
                        var pKbn = 0;
                        var segCnt = 0;
                        // Uses the same grouping as the segment branch, but columns are business
                        // groups keyed by GroupID and named by GroupNameShort, ordered by
                        // GroupSort within each 会計区分.
                        foreach (var u in _dsSeg.Where(x => !x.AllocationSeg || x.AllocationSeg == _isInnerStyle).OrderBy(x => x.会計区分ID).ThenBy(x => x.GroupSort))
                        {
                            if (pKbn != u.会計区分ID)
                            {
                                if (0 < pKbn && 1 < segCnt)
                                {
                                    lstData.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                                }
                                pKbn = u.会計区分ID;
                                segCnt = 0;
                            }
                            lstData.Add(new KeyValuePair<int, string>(u.GroupID, u.GroupNameShort));
                            segCnt += 1;
                        }
                        //最後の会計区分の小計を追加
                        if (1 < segCnt)
                        {
                            lstData.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                        }
                    }
                }
            }

            // Added for every segment type, so the list always ends with these two entries and
            // never has fewer than two.
            lstData.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.insider, "内部取引等消去"));

            lstData.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.total, "合計"));

            return lstData;
        }
    }
}
