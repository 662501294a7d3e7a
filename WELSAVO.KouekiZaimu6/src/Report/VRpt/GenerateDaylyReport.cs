/*
 * Builds the daily journal report. The constructor stores every print option and points the shared
 * designer at the DaylyReport template sheet. GetReport then loads rows through the
 * usp_DaylyReport table adapter behind a waiting form, passes them through FilterView and sorts
 * them. It hands the view and the header options to a VrptDaylyReport. GetReport returns null when
 * the query yields no rows, when loading fails, or when the view is empty, so callers must check
 * for null before printing.
 */
using System;
using System.Data;
using System.Linq;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;

using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// Each instance holds one fixed set of criteria set in the constructor, and every GetReport
    /// call reuses those same values for both the query and the sheet header.
    /// </summary>
    sealed class GenerateDaylyReport : GenerateReportBase
    {
        // 日誌タイプ
        DaylyReportType _daylyReportType { get; set; }
        // 承認欄印字
        bool _printKessai { get; set; }
        // 伝票日付
        DateTime _slipDateS { get; set; }
        /// <summary>
        /// _slipDateS and _slipDateE bound the query by slip date, and _slipDateS is also handed to
        /// the report as dateS.
        /// </summary>
        DateTime _slipDateE { get; set; }
        /// <summary>
        /// The printed period is kept as ready-made strings, separate from the DateTime range used
        /// for the query, and only these strings reach StartDate and EndDate on the report.
        /// </summary>
        string _printDateS { get; set; }
        string _printDateE { get; set; }
        // 科目
        int _printKamoku { get; set; }
        // 印字するセグメント指定文字列
        string _printSegNameTop { get; set; }
        /// <summary>
        /// The top and bottom segment strings go straight to the report for printing and are not
        /// query arguments.
        /// </summary>
        string _printSegNameBottom { get; set; }
        // タイトル
        string _title { get; set; }

        // 科目印字
        bool _isDspKamokuHierarcy { get; set; }
        // セグメント内訳
        bool _clearInside { get; set; }
        // 補助印字
        bool _hojyoPrint { get; set; }

        // 印字するサブセグメント
        DataTable _dtSubSeg;
        // 日誌検索処理を行う集計期間
        DataTable _dtCalcIds;
        // 期首繰越用ダミー集計期間 
        DataTable _dtBefCalcIds;

        /// <summary>
        /// DaylyReport コンストラクタ
        /// </summary>
        /// <param name="rpttype">日誌タイプ</param>
        /// <param name="dtSubSeg">印字するサブセグメント</param>
        /// <param name="printKessai">承認欄印字</param>
        /// <param name="slipDateS">伝票日付From</param>
        /// <param name="slipDateE">伝票日付To</param>
        /// <param name="dtCalcIds">集計期間</param>
        /// <param name="befCalcIds">期首繰越用集計期間</param>
        /// <param name="printKamoku">科目</param>
        /// <param name="printSegNameTop">印字するセグメント指定文字列（上段）</param>
        /// <param name="printSegNameBottom">印字するセグメント指定文字列（下段）</param>
        /// <param name="title">タイトル</param>
        /// <param name="printDateS">印字日付From</param>
        /// <param name="printDateE">印字日付To</param>
        /// <param name="isDspKamokuHierarcy">科目を一番下の階層で印字する場合False</param> 
        /// <param name="clearInside">セグメント内訳印字</param>
        /// <param name="hojyoPrint">補助印字の有無</param>
        public GenerateDaylyReport(DaylyReportType rpttype, DataTable dtSubSeg, bool printKessai, DateTime slipDateS, DateTime slipDateE, DataTable dtCalcIds, DataTable befCalcIds, int printKamoku, string printSegNameTop, string printSegNameBottom, string title, string printDateS, string printDateE, bool isDspKamokuHierarcy, bool clearInside, bool hojyoPrint)
        {
            _daylyReportType = rpttype;
            _dtSubSeg = dtSubSeg;
            _printKessai = printKessai;
            _slipDateS = slipDateS;
            _slipDateE = slipDateE;
            _dtCalcIds = dtCalcIds;
            _dtBefCalcIds = befCalcIds;
            _printKamoku = printKamoku;
            _printSegNameTop = printSegNameTop;
            _printSegNameBottom = printSegNameBottom;
            _title = title;
            _printDateS = printDateS;
            _printDateE = printDateE;
            _isDspKamokuHierarcy = isDspKamokuHierarcy;
            _clearInside = clearInside;
            _hojyoPrint = hojyoPrint;

            // The template is located by this dotted resource-style path and the DaylyReport
            // sheet, so both must match the template that ships with the program.
            Designer.StreamPath = @"WELSAVO.KouekiZaimu6.Report.VRpt.Template.DaylyReport.xlsx";
            Designer.SheetName = "DaylyReport";
        }

        /// <summary>
        /// レポートの取得
        /// </summary>
        /// <returns></returns>
        public override IReport GetReport()
        {
            // 仕訳
            DsPrint.usp_DaylyReportDataTable dt = new DsPrint.usp_DaylyReportDataTable();
            VrptDaylyReport rpt = new VrptDaylyReport();
            DataView dv;

            // データを取得
            using (usp_DaylyReportTableAdapter ta = new usp_DaylyReportTableAdapter())
            {
                // 待機画面処理
                Func<int> Func = delegate
                {
                    // Errors are caught and shown as dialogs inside the delegate instead of
                    // propagating out of the waiting form. The delegate returns the filled row
                    // count on success and 0 otherwise.
                    try
                    {
                        // Every stored option goes to the stored procedure together with
                        // Configuration.Year, and the report type enum is sent as its integer
                        // value.
                        return ta.Fill(dt, Configuration.Year,
                        (int)_daylyReportType,
                        _slipDateS,
                        _slipDateE,
                        _dtCalcIds,
                        _dtBefCalcIds,
                        _dtSubSeg,
                        _printKamoku,
                        _isDspKamokuHierarcy,
                        _clearInside,
                        _hojyoPrint,
                        false
                        );
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        // Error number -2 is the SqlClient timeout. It gets a retry-later message
                        // instead of the raw error text.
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
                    // This is reached only after a caught error. Clearing drops any rows Fill had
                    // already added, so the row-count check below treats the failure like an empty
                    // result.
                    dt.Clear();
                    return 0;
                };
                // 待機中処理
                using (FormWaiting f = new FormWaiting())
                {
                    f.Description = "データを読み込んでいます。" + "\r\n" + "しばらくお待ちください。";
                    f.Func = Func;
                    f.ShowDialog();
                }
            }

            // 取得件数が0件なら、そのままreturn。
            if (dt.Rows.Count <= 0)
            {
                // A null report means there is nothing to print, and the same value is returned
                // when the view below ends up empty.
                return null;
            }

            // フィルタ後のデータでViewを作成する。
            dv = new DataView(dt);
            // FilterView sets RowFilter on this same view and returns it, so dv.Count below
            // reflects the filtered rows.
            dv = this.FilterView(dv);
            if (0 < dv.Count)
            {
                // Rows are ordered by the five Sort columns from the query, with Sort first, and
                // the report reads the view in this order.
                dv.Sort = "Sort, Sort1, Sort2, Sort3, Sort4";

                // キャストするオブジェクトを設定
                rpt.Designer = this.Designer;
                // DataViewを設定
                rpt.DataSource = dv;
                // その他印刷指定
                rpt.IsSyounin = _printKessai;
                rpt.ReportTitle = _title;
                rpt.printSegNameTop = _printSegNameTop;
                rpt.printSegNameBottom = _printSegNameBottom;
                rpt.dateS = _slipDateS;
                rpt.StartDate = _printDateS;
                rpt.EndDate = _printDateE;
                // Title and DocumentName both come from the base-class Title, which is empty
                // unless the caller sets it, while ReportTitle carries the constructor's title
                // argument.
                rpt.Title = this.Title;
                rpt.DocumentName = this.Title;

                return rpt;
            }
            else
            { return null; }
        }

        /// <summary>
        /// フィルタを設定する
        /// </summary>
        /// <param name="dv">View</param>
        /// <returns></returns>
        private DataView FilterView(DataView dv)
        {
            // フィルタ作成用文字列
            string filter = "";

            // 後ろの" AND "を削除
            if (filter.Length > 0)
            {
                filter = filter.Substring(0, filter.Length - " AND ".Length);
            }
            dv.RowFilter = filter;

            return dv;
        }
    }
}
