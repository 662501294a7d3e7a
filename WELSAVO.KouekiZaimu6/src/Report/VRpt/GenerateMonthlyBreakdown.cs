/*
 * Builds the monthly breakdown report by segment. GetReport first reads this year's sub-segments
 * whose GroupID equals the chosen group, ordered by Sort, and the opening carry-forward period ID.
 * If no segment matches, it returns null before calling any procedure. The segment IDs are then
 * passed to usp_SettlementBreakdown behind a waiting dialog, which turns any failure into an empty
 * table. The rows go through the base helpers AddNo and SetDspMoneyStyle, are filtered and sorted
 * by the caller's sort string, and are handed to VrptMonthlyBreakdown with the segment list and
 * print settings. Callers must handle a null result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;


namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// Builds the monthly breakdown by segment. The set of segments in the chosen group drives the
    /// columns and page breaks of VrptMonthlyBreakdown.
    /// </summary>
    sealed class GenerateMonthlyBreakdown : GenerateSettlementBreakdownBase
    {
        // 集計表類型
        PrintSettlementBreakdownReport _printSettlementBreakdownReport { get; set; }

        // 日誌指示区分
        SegType _segType { get; set; }
        // 移動・外部取引
        bool _moneyPrint { get; set; }
        // 用紙サイズ
        int _paperSize { get; set; }

        // グループID
        int _groupId { get; set; }

        /// <summary>
        /// Most of these fields belong to the base class. They are stored as given, with no checks.
        /// </summary>
        public GenerateMonthlyBreakdown(PrintSettlementBreakdownReport rpttype, SegType segtype, bool printKessai, int printKamoku, string title, string printDate, int kamokuSize, bool moneyPrint, bool newLine, int calcIdE, int kakoL, int kakoM, int paperSize, string sort,int groupId)
        {
            _printSettlementBreakdownReport = rpttype;
            _segType = segtype;
            _printKessai = printKessai;
            _printKamoku = printKamoku;
            _title = title;
            _printDateE = printDate;
            _kamokuSize = kamokuSize;
            _moneyPrint = moneyPrint;
            _newLine = newLine;
            _calcIdE = calcIdE;
            _kakoL = kakoL;
            _kakoM = kakoM;
            _paperSize = paperSize;
            // _sort is later assigned to DataView.Sort as it stands, so it must be a valid sort
            // expression over the columns the procedure returns.
            _sort = sort;
            _groupId = groupId;

            // The template is loaded as an embedded resource by this name, and the sheet name must
            // exist inside it.
            Designer.StreamPath = @"WELSAVO.KouekiZaimu6.Report.VRpt.Template.MonthlyBreakdown.xlsx";
            Designer.SheetName = "MonthlyBreakdown";
        }

        /// <summary>
        /// レポートの取得
        /// </summary>
        /// <returns></returns>
        public override IReport GetReport()
        { 
            // This stays 0 only until the period query below runs; if that query finds no start
            // period, First() throws instead of leaving 0.
            int startZanId = 0;

            #region 集計期間用のデータテーブルを設定する。
            // segItemsの数に応じて改ページ・印字のコントロールを行うので、セグメント取得情報読み込みをここに書きました。ここで取得情報を取得しています。

            List<int> lsSeg = new List<int>();
            List<KeyValuePair<int, string>> segItems = new List<KeyValuePair<int, string>>();

            // The table and adapter are disposed once the two lists are built, so only the IDs and
            // names outlive this block.
            using (DsSeg.QMasSubSegDspDataTable t = new DsSeg.QMasSubSegDspDataTable())
            {
                using (Data.DsSegTableAdapters.QMasSubSegDspTableAdapter ta = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter())
                {
                    ta.FillByYear(t, Configuration.Year);
                                        
                    // Only segments whose GroupID is non-null and equals _groupId are used,
                    // ordered by Sort. lsSeg and segItems are kept in the same order.
                    foreach (DsSeg.QMasSubSegDspRow dr in 
                        t.Where(x => !x.IsGroupIDNull() && x.GroupID == _groupId ).OrderBy(x => x.Sort)
                        )
                    {
                    // lsSeg holds only IDs for the procedure. segItems pairs each ID with its 名称
                    // for the printer and later gets the total entry, so it ends up one item
                    // longer than lsSeg.
                    lsSeg.Add(dr.ID);
                    segItems.Add(new KeyValuePair<int,string>(dr.ID, dr.名称));
                    }
                }
            }

            // 前期残高取得の判定のために集計テーブルから必要な情報を取得
            using (DsCalc.M集計期間DataTable t = new DsCalc.M集計期間DataTable())
            {
                using (Data.DsCalcTableAdapters.M集計期間TableAdapter ta = new Data.DsCalcTableAdapters.M集計期間TableAdapter())
                {
                    // This loads every period of Configuration.Year. The start period is then
                    // picked from those rows in memory.
                    ta.FillByYear(t, Configuration.Year);
                    // This is the TermType 2 period passed as the opening carry-forward ID.
                    // First() throws if the year has no such row.
                    startZanId = t.Where(x => x.TermType == (int)Common.TermType.Start).First().ID;
                }
            }

            // 項目が１つもないときにはここで終了
            if (segItems.Count > 0) { segItems.Add(new KeyValuePair<int, string>((int)Common.BreakdownBaseColIdType.total, "合計")); }
            else { return null; }

            #endregion


            //データを取得
            DsPrint.usp_SettlementBreakdownDataTable dt = new DsPrint.usp_SettlementBreakdownDataTable();
            // The report object is created up front but is returned only if filtered rows remain.
            VrptMonthlyBreakdown rpt = new VrptMonthlyBreakdown();

            using (usp_SettlementBreakdownTableAdapter ta = new usp_SettlementBreakdownTableAdapter())
            {
                // Allows 300 seconds for the procedure before SqlClient raises the -2 timeout
                // handled below.
                ta.CommandTimeout = 300;
                // FormWaiting runs this delegate. It returns the Fill count on success. On any
                // exception it clears dt and returns 0, so a failure reaches the empty-table check
                // below.
                Func<int> Func = delegate
                {
                    try
                    {

                        // Arguments are positional and must follow the procedure's parameter
                        // order. _segType is narrowed to Byte, and lsSeg passes through
                        // FncZ.GetDataTable_intValueListFormat before it is sent.
                        return ta.Fill(dt,
                        (Byte)_segType, // 区分
                        _kamokuSize, // 科目階層
                        _printKamoku, // 科目
                        _moneyPrint, // 移動
                        (int)_printSettlementBreakdownReport, // 収支報告書
                        startZanId, // 期首繰越集計ＩＤ
                        _calcIdE, // 集計ＩＤ
                        FncZ.GetDataTable_intValueListFormat(lsSeg), // 内訳ＩＤ
                        false
                        );

                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        // Because of the 300-second limit set above, this branch covers a
                        // procedure that runs longer than five minutes.
                        if (e.Number == -2)
                        {
                            MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            MessageDialog.ShowError("データの取得に失敗しました。" + "\r\n" + e.Message);
                        }
                    }
                    catch (Exception e)
                    {
                        MessageDialog.ShowError("データの取得に失敗しました。" + "\r\n" + e.Message);
                    }
                    // Clearing removes any rows a failed Fill may have added partway, so the count
                    // check treats the failure as no data.
                    dt.Clear();
                    return 0;
                };
                //待機中処理
                using (FormWaiting f = new FormWaiting())
                {
                    f.Description = ("データを読み込んでいます。" + ("\r\n" + "しばらくお待ちください。"));
                    f.Func = (Func);
                    // ShowDialog is modal, so the code below runs only after the dialog closes.
                    f.ShowDialog();
                }
            }
            // 取得件数が0件なら、そのままreturn。
            if (dt.Rows.Count <= 0)
            {
                // Both an empty result and a failed load end here with null.
                return null;
            }

            // The filter text is built from the integer value of LMSN.Large, in the form 大中小細 = n.
            AddNo(dt, string.Format("大中小細 = {0}", (int)Common.LMSN.Large));
            // The two display settings from the constructor are applied to the rows before the
            // view is created.
            SetDspMoneyStyle(dt, _kakoL, _kakoM);


            // フィルタ後のデータでViewを作成する。
            DataView dv = new DataView(dt);
            // Whether a report is returned depends on the row count after FilterView, not on dt's
            // row count.
            dv = this.FilterView(dv);
            if (dv.Count > 0)
            {
                // データを並び変えます。
                dv.Sort = _sort;

                rpt.Designer = this.Designer;
                rpt.DataSource = dv;
                // This list includes the trailing entry keyed by BreakdownBaseColIdType.total and
                // named 合計.
                rpt.segItems = segItems;
                rpt.IsSyounin = _printKessai;
                rpt.ReportTitle = _title;
                rpt.newLine = _newLine;
                rpt.PaperType = _paperSize;
                rpt.EndDate = _printDateE;
                // The group ID is passed on, so the printer sees the same group that chose the
                // segments.
                rpt.groupId = _groupId;
                // Title comes from the base class and is used for both the printed title and the
                // document name.
                rpt.Title = this.Title;
                rpt.DocumentName = this.Title;

                return rpt;
            }
            else
            { return null; }
        }
    }
}
