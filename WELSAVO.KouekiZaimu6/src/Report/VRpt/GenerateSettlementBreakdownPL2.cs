/*
 * Builds a profit-and-loss settlement breakdown report with one column per segment. The
 * constructor only stores print options and points the shared Designer at an Excel template, and
 * GetReport does the rest in one pass. GetReport first finds the start-term ID for the configured
 * year. It then builds the ordered segment column IDs, with subtotal markers, plus a parallel list
 * of column captions, and fetches the breakdown rows behind a wait dialog along with a detail
 * table. The rows pass through base-class numbering, money-style and filter helpers before going
 * to a VrptSettlementBreakdownPL2, and null is returned when nothing is left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    internal sealed class GenerateSettlementBreakdownPL2 : GenerateSettlementBreakdownBase
    {
        /// <summary>
        /// Report variant code, cast to int and passed to both stored procedures as their
        /// report-type argument.
        /// </summary>
        private Common.PrintSettlementBreakdownReport _printSettlementBreakdownReport { get; set; }
        private Common.SegType _segType { get; set; }
        private bool _moneyPrint { get; set; }
        private int _paperSize { get; set; }
        private bool _isSummaryStyle { get; set; }
        private bool _isInnerStyle { get; set; }

        /// <summary>
        /// Several arguments are stored in base-class fields, and no database access happens until
        /// GetReport is called.
        /// </summary>
        public GenerateSettlementBreakdownPL2(Common.PrintSettlementBreakdownReport rpttype, Common.SegType segtype, bool printKessai, int printKamoku, string title, string printDate, int kamokuSize, bool moneyPrint, bool newLine, int calcIdE, int kakoL, int kakoM, string sort, bool isSummaryStyle, bool isInnerStyle)
        {
            this._printSettlementBreakdownReport = rpttype;
            this._segType = segtype;
            this._printKessai = printKessai;
            this._printKamoku = printKamoku;
            this._title = title;
            this._printDateE = printDate;

            this._kamokuSize = kamokuSize;
            this._moneyPrint = moneyPrint;
            this._newLine = newLine;
            this._calcIdE = calcIdE;
            this._kakoL = kakoL;
            this._kakoM = kakoM;
            this._sort = sort;
            this._isSummaryStyle = isSummaryStyle;
            this._isInnerStyle = isInnerStyle;

            // This is a manifest resource name, so the template must be embedded under exactly
            // this name.
            this.Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.SettlementBreakdownPL.xlsx";
            this.Designer.SheetName = @"Sheet1";
        }

        public override IReport GetReport()
        {

            //決算日の取得
            int startZanId = 0;
            using (DsCalc.M集計期間DataTable dt = new DsCalc.M集計期間DataTable())
            using (Data.DsCalcTableAdapters.M集計期間TableAdapter ta = new Data.DsCalcTableAdapters.M集計期間TableAdapter())
            {
                ta.FillByYear(dt, Configuration.Year);
                // First throws InvalidOperationException when the year has no Start-term row. The
                // ID found here goes to both queries below.
                startZanId = dt.Where(x => x.TermType == (int)Common.TermType.Start).First().ID;
            }

            //区分取得
            List<int> lsSeg = new List<int>();
            List<KeyValuePair<int, string>> sumSeg_idNames = new List<KeyValuePair<int, string>>();
            // Any other segment type leaves lsSeg empty, so the captions hold only the
            // internal-elimination and total entries.
            if (this._segType == Common.SegType.JigyoKbn)
            {
                using (DsSeg.QMasSubSegDspDataTable dtSeg = new DsSeg.QMasSubSegDspDataTable())
                using (Data.DsSegTableAdapters.QMasSubSegDspTableAdapter daSeg = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter())
                {
                    daSeg.FillByYear(dtSeg, Configuration.Year);

                    int kbn = 0;
                    int cnt = 0;
                    // With _isInnerStyle true every row passes, and with false only rows whose
                    // AllocationSeg is false are kept. Sorting by 会計区分ID keeps each group
                    // contiguous for the subtotal logic below.
                    foreach (DsSeg.QMasSubSegDspRow dr in dtSeg.Where(x => (x.AllocationSeg == false || x.AllocationSeg == this._isInnerStyle)).OrderBy(x => x.会計区分ID).ThenBy(x => x.Sort))
                    {
                        if (kbn != dr.会計区分ID)
                        {
                            // A subtotal marker closes the previous group only if it had two or
                            // more segments. For example, with group 1 = {A, B} and group 2 = {C},
                            // lsSeg ends as [A, B, subTotal, C]. The check on kbn stops a marker
                            // before the very first row.
                            if (0 < kbn && 1 < cnt)
                            {
                                lsSeg.Add((int)Common.BreakdownBaseColIdType.subTotal);
                                sumSeg_idNames.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                            }
                            kbn = dr.会計区分ID;
                            cnt = 0;
                        }

                        lsSeg.Add(dr.ID);
                        sumSeg_idNames.Add(new KeyValuePair<int, string>(dr.ID, dr.名称));
                        cnt++;
                    }
                    // Closes the last group, which the loop never reaches a group change for.
                    if (1 < cnt)
                    {
                        lsSeg.Add((int)Common.BreakdownBaseColIdType.subTotal);
                        sumSeg_idNames.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                    }
                }
            }
            else if (this._segType == Common.SegType.JigyoGroup)
            {
                using (DsSeg.Q会計区分join事業グループDataTable dtSeg = new DsSeg.Q会計区分join事業グループDataTable())
                using (Data.DsSegTableAdapters.Q会計区分join事業グループTableAdapter daSeg = new Data.DsSegTableAdapters.Q会計区分join事業グループTableAdapter())
                {
                    daSeg.Fill(dtSeg, Configuration.Year);

                    int kbn = 0;
                    int cnt = 0;
                    // Same grouping rule as above, but columns are business groups keyed by
                    // GroupID, captioned with the short name and ordered by GroupSort.
                    foreach (DsSeg.Q会計区分join事業グループRow dr in dtSeg.Where(x => (x.AllocationSeg == false || x.AllocationSeg == this._isInnerStyle)).OrderBy(x => x.会計区分ID).ThenBy(x => x.GroupSort))
                    {
                        if (kbn != dr.会計区分ID)
                        {
                            if (0 < kbn && 1 < cnt)
                            {
                                lsSeg.Add((int)Common.BreakdownBaseColIdType.subTotal);
                                sumSeg_idNames.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                            }
                            kbn = dr.会計区分ID;
                            cnt = 0;
                        }

                        lsSeg.Add(dr.GroupID);
                        sumSeg_idNames.Add(new KeyValuePair<int, string>(dr.GroupID, dr.GroupNameShort));
                        cnt++;
                    }
                    if (1 < cnt)
                    {
                        lsSeg.Add((int)Common.BreakdownBaseColIdType.subTotal);
                        sumSeg_idNames.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.subTotal, "小計"));
                    }
                }
            }
            // These two captions go into sumSeg_idNames only, never into lsSeg, so the ID list
            // sent to the queries contains just segment IDs and subtotal markers.
            sumSeg_idNames.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.insider, "内部取引等消去"));
            sumSeg_idNames.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.total, "合計"));

            //データ取得
            DsPrint.usp_SettlementBreakdownDataTable dt1 = new DsPrint.usp_SettlementBreakdownDataTable();
            VrptSettlementBreakdownPL2 report = new VrptSettlementBreakdownPL2();
            using (Data.DsPrintTableAdapters.usp_SettlementBreakdownTableAdapter ta1 = new Data.DsPrintTableAdapters.usp_SettlementBreakdownTableAdapter())
            {
                // The timeout is in seconds, which allows a five-minute wait for the stored
                // procedure.
                ta1.CommandTimeout = 300;

                // On success this returns Fill's row count. On any exception it shows a message
                // and falls through to clear the table and return 0.
                Func<int> func = delegate ()
                {
                    try
                    {
                        return ta1.Fill(dt1, (byte)this._segType, this._kamokuSize, this._printKamoku, this._moneyPrint, (int)this._printSettlementBreakdownReport, startZanId, this._calcIdE, Common.FncZ.GetDataTable_intValueListFormat(lsSeg), false);
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        // SqlClient reports a command timeout as error number -2, which gets a
                        // retry-later message instead of the raw error text.
                        if (ex.Number == -2)
                        {
                            WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                    }

                    // Clearing any partially filled rows makes the Rows.Count check below see
                    // zero, so a failed load yields null.
                    dt1.Clear();
                    return 0;
                };

                using (Ctl.FormWaiting frm = new Ctl.FormWaiting())
                {
                    frm.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    // The query runs as the wait form's Func, and dt1 is read only after the modal
                    // dialog has closed.
                    frm.Func = func;
                    frm.ShowDialog();
                }

            }

            if (0 < dt1.Rows.Count)
            {
                //明細取得(科目集計用)
                DsPrint.usp_SettlementBreakdownBaseDataDetailDataTable dtDt = new DsPrint.usp_SettlementBreakdownBaseDataDetailDataTable();
                using (Data.DsPrintTableAdapters.usp_SettlementBreakdownBaseDataDetailTableAdapter ta = new Data.DsPrintTableAdapters.usp_SettlementBreakdownBaseDataDetailTableAdapter())
                {
                    // This call sits outside any try/catch, so its exceptions reach the caller. It
                    // uses the same arguments as the breakdown query plus one extra trailing flag.
                    ta.Fill(dtDt, (byte)this._segType, this._kamokuSize, this._printKamoku, this._moneyPrint, (int)this._printSettlementBreakdownReport, startZanId, this._calcIdE, Common.FncZ.GetDataTable_intValueListFormat(lsSeg), false, true);
                }

                AddNo(dt1, string.Format("大中小細 = {0}", (int)Common.LMSN.Large));

                //---自治体へのデータ出力対応 Start
                SetDspMoneyStyle(dt1, this._kakoL, this._kakoM);

                DataView dv1 = new DataView(dt1);
                // The result is reassigned because FilterView returns the view to use from here
                // on.
                dv1 = this.FilterView(dv1);

                if (dv1.Count > 0)
                {
                    // The sort expression from the constructor is applied only after filtering.
                    dv1.Sort = this._sort;

                    report.Designer = this.Designer;
                    report.DataSource = dv1;
                    report.settlementBreakdownBaseDataDetailDataTable = dtDt;
                    report.segType = this._segType;
                    // The captions run in column order, with subtotals where the loops placed
                    // them, then internal elimination and total.
                    report.segItems = sumSeg_idNames;
                    report.IsSyounin = this._printKessai;
                    report.ReportTitle = this._title;
                    report.newLine = this._newLine;
                    report.PaperType = this._paperSize;
                    report.EndDate = this._printDateE;
                    report.isSummaryStyle = this._isSummaryStyle;

                    //---自治体へのデータ出力対応 End

                    report.Title = this.Title;
                    report.DocumentName = this.Title;
                    return report;
                }

            }

            // Reached when the load failed, returned no rows, or every row was filtered out.
            return null;
        }
    }
}
