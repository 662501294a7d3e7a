/*
 * Produces the balance sheet report from the SettlementBS worksheet of the SettlementBS template.
 * The constructor stores the options in base-class fields. GetReport looks up this year's
 * current-term and opening-term IDs and runs usp_SettlementBS behind a waiting dialog. It then
 * applies SetDspMoneyStyle and the base FilterView, sorts the view and copies the options onto a
 * VrptSettlementBS. It returns null when the query yields no rows or none survive the filter.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 貸借対照表の帳表生成クラス
    /// </summary>
    /// <remarks>
    /// 汎用化によるメンテナンス性を考慮
    /// 1．電子申請仕様書
    /// </remarks>   
    internal sealed class GenerateSettlementBS : GenerateSettlementBase
    {

        /// <summary> 余白【左】 </summary>
        private float _marginLeft { get; set; }

        /// <summary>
        /// 貸借対照表の帳表生成クラス
        /// </summary>
        /// <param name="rpttype">帳票種別</param>  
        /// <param name="dtSubSeg">絞込対象</param>    
        /// <param name="printKessai">決裁欄印字フラグ</param>
        /// <param name="printKamoku">印字科目</param>
        /// <param name="printSegNameTop">印字セグメント名称【上】</param>
        /// <param name="printSegNameBottom">印字セグメント名称【下】</param>
        /// <param name="printDate">印字日付【終了】</param>
        /// <param name="kamokuSize">科目印字サイズ</param>
        /// <param name="clearInside">内訳科目クリア</param>
        /// <param name="newLine">科目名改行</param>
        /// <param name="calcIdE">計算ID【終了】</param>
        /// <param name="sai">採第</param>
        /// <param name="kako">累計期間【中】</param>
        /// <param name="showPrevYearMoney">前年比較</param>
        /// <param name="sort">ソート順</param>
        public GenerateSettlementBS(PrintSettlementReport rpttype, DataTable dtSubSeg, bool printKessai, int printKamoku, string printSegNameTop, string printSegNameBottom, string title, string printDate, int kamokuSize, bool clearInside, bool newLine, int calcIdE, int sai, int kako, bool showPrevYearMoney, string sort, int segId, decimal marginLeft) : base()
        {
            // These fields belong to GenerateSettlementBase and are read only later by GetReport.
            _printSettlementReport = rpttype;
            _dtSubSeg = dtSubSeg;
            _printKessai = printKessai;
            _printKamoku = printKamoku;
            _printSegNameTop = printSegNameTop;
            _printSegNameBottom = printSegNameBottom;
            _title = title;
            _printDateE = printDate;
            _kamokuSize = kamokuSize;
            _clearInside = clearInside;
            _newLine = newLine;
            _calcIdE = calcIdE;
            _sai = sai;
            // The balance sheet always uses 0 as the small accumulation period and takes only the
            // middle one from kako; both go to SetDspMoneyStyle.
            _kakoL = 0;
            _kakoM = kako;
            _showPrevYearMoney = showPrevYearMoney;
            _sort = sort;
            _segId = segId;

            Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.SettlementBS.xlsx";
            Designer.SheetName = "SettlementBS";

            // The decimal margin is narrowed to float for the report object.
            _marginLeft = (float)marginLeft;
        }

        /// <summary>
        /// 帳票処理
        /// </summary>
        /// <remarks>
        /// 処理の主な流れ
        /// 1．DB検索
        /// 2．帳票フォーマット読込
        /// 3．表示用データにフォーマット引渡し
        /// 4．データにフィルタ
        /// 5．オブジェクト返却
        /// </remarks>    
        public override IReport GetReport()
        {
            #region データ取得前処理

            // Both IDs come from the term master for Configuration.Year. First throws if that year
            // lacks a current-term or opening-term row, so both rows must exist before this report
            // can run.
            int startId;
            int prevId;

            using (var ta = new Data.DsCalcTableAdapters.M集計期間TableAdapter())
            using (var dtTerm = new Data.DsCalc.M集計期間DataTable())
            {
                ta.FillByYear(dtTerm, Configuration.Year);
                startId = dtTerm.Where(x => x.TermType == (int)PrintTerm.当期).First().ID;
                prevId = dtTerm.Where(x => x.TermType == (int)PrintTerm.期首).First().ID;
            }

            #endregion

            #region 貸借対照表データ取得

            Data.DsPrint.usp_SettlementBSDataTable dt = new Data.DsPrint.usp_SettlementBSDataTable();

            var r = new VrptSettlementBS();

            using (var ta = new Data.DsPrintTableAdapters.usp_SettlementBSTableAdapter())
            {
                // Timeout in seconds; exceeding it raises SqlException number -2, which is handled
                // below.
                ta.CommandTimeout = 300;
                // On any failure the lambda shows an error, clears dt and returns 0, so the
                // empty-table check below ends the method with null.
                Func<int> func = () =>
                {
                    try
                    {
                        // Previous-year data is requested when either middle settlement or the
                        // prior-year comparison is on. The money-only argument is fixed to false
                        // and the argument after _sai is fixed to true. The next argument is true
                        // only for segment ID 0.
                        return ta.Fill(dt, _kamokuSize, _clearInside, _printKamoku, false, (int)_printSettlementReport, startId, _calcIdE, prevId, _dtSubSeg, _middleSettlement || _showPrevYearMoney, _sai, true, _segId == 0, false, false);
                    }
                    catch (System.Data.SqlClient.SqlException ex)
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

                    dt.Clear();
                    return 0;
                };

                using (var f = new Ctl.FormWaiting())
                {
                    f.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    f.Func = func;
                    f.ShowDialog();
                }

            }

            // This catches both a query with no data and a failed query, since the lambda clears
            // dt on error.
            if (dt.Rows.Count == 0)
            {
                return null;
            }

            // Money styling runs on the whole table before the view is built, so rows hidden later
            // by the filter are styled too.
            SetDspMoneyStyle(dt, _kakoL, _kakoM);

            #endregion

            var dv = new DataView(dt);
            dv = FilterView(dv);

            if (dv.Count > 0)
            {

                // Sorting happens after filtering and only when rows remain; _sort must name
                // columns of usp_SettlementBS.
                dv.Sort = _sort;


                // Sharing this Designer gives the report the template and sheet chosen in the
                // constructor.
                r.Designer = this.Designer;

                r.DataSource = dv;
                r.IsSyounin = _printKessai;
                r.ReportTitle = _title;
                r.printSegNameTop = _printSegNameTop;
                r.printSegNameBottom = _printSegNameBottom;
                r.newLine = _newLine;
                r.isMiddleSettlement = _middleSettlement;
                r.EndDate = _printDateE;

                r.Title = Title;
                r.DocumentName = Title;
                // The query parameters are copied onto the report alongside the display options.
                r.curCalcIdE = _calcIdE;
                r.printSettlementReport = _printSettlementReport;
                r.kamokuSize = _kamokuSize;
                r.clearInside = _clearInside;
                r.segId = _segId;
                r.printKamoku = _printKamoku;
                r.dtSubSeg = _dtSubSeg;
                r.sai = _sai;
                r.showPrevYearMoney = this._showPrevYearMoney;
                r.marginLeft = _marginLeft;

                return r;
            }

            return null;
        }
    }

}
