/*
 * Produces the activity statement report by reusing the balance sheet pieces: the SettlementBS
 * template and sheet, usp_SettlementBS and VrptSettlementBS. GetReport looks up this year's term
 * IDs and loads the data behind a waiting dialog. It runs AddNo on small-level rows and
 * SetDspMoneyStyle with both caller-given accumulation periods, then filters, sorts and copies the
 * options onto the report. Its query call differs from the balance sheet one by passing the
 * money-only flag and a flag that is true only for PL and PL_Fund. It returns null when nothing is
 * loaded or nothing survives the filter.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 事業活動計算書の帳表生成クラス
    /// </summary>
    /// <remarks>
    /// 汎用化によるメンテナンス性を考慮
    /// 1．電子申請仕様書
    /// </remarks>   
    internal sealed class GenerateSettlementPL : GenerateSettlementBase
    {

        /// <summary>
        /// Money-only printing flag, passed to both the query and the report object.
        /// </summary>
        private bool _moneyPrint { get; set; }

        /// <summary> 余白【左】 </summary>
        private float _marginLeft { get; set; }

        /// <summary>
        /// 帳票生成クラスのコンストラクタ
        /// </summary>
        /// <param name="rpttype">帳票種別</param>    
        /// <param name="dtSubSeg">絞込対象</param>    
        /// <param name="printKessai">決裁欄印字フラグ</param>
        /// <param name="printKamoku">印字科目</param>       
        /// <param name="printSegNameTop">印字セグメント名称【上】</param>
        /// <param name="printSegNameBottom">印字セグメント名称【下】</param>
        /// <param name="printDate">印字日付終了</param>
        /// <param name="kamokuSize">科目印字サイズ</param>
        /// <param name="clearInside">内訳科目クリア</param>
        /// <param name="moneyPrint">金額のみ印字</param>
        /// <param name="newLine">科目名改行</param>
        /// <param name="calcIdE">計算ID【終了】</param>
        /// <param name="sai">採第</param>
        /// <param name="kakoL">累計期間【小】</param>
        /// <param name="kakoM">累計期間【中】</param>
        /// <param name="showPrevYearMoney">前年比較</param>
        /// <param name="sort">ソート順</param>
        /// <remarks>
        /// 注：コンストラクタで指定したパラメータは、帳票クラスへ渡され帳票レイアウトに印字される。
        /// めったに使われる事がないパラメータはプロパティによる設定とした。
        /// </remarks>   
        public GenerateSettlementPL(PrintSettlementReport rpttype, DataTable dtSubSeg, bool printKessai, int printKamoku, string printSegNameTop, string printSegNameBottom, string title, string printDate, int kamokuSize, bool clearInside, bool moneyPrint, bool newLine, int calcIdE, int sai, int kakoL, int kakoM, bool showPrevYearMoney, string sort, int segId, decimal marginLeft) : base()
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
            _moneyPrint = moneyPrint;
            _newLine = newLine;
            _calcIdE = calcIdE;
            _sai = sai;
            _kakoL = kakoL;
            _kakoM = kakoM;
            _showPrevYearMoney = showPrevYearMoney;
            _sort = sort;
            _segId = segId;

            // Same workbook and sheet as the balance sheet builder; GetReport likewise creates a
            // VrptSettlementBS.
            Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.SettlementBS.xlsx";
            Designer.SheetName = "SettlementBS";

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

            // First throws if Configuration.Year has no current-term or opening-term row, so both
            // must exist before this report can run.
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

            #region  事業活動計算書データ取得

            Data.DsPrint.usp_SettlementBSDataTable dt = new Data.DsPrint.usp_SettlementBSDataTable();

            var r = new VrptSettlementBS();

            using (var ta = new Data.DsPrintTableAdapters.usp_SettlementBSTableAdapter())
            {
                // Timeout in seconds; exceeding it raises SqlException number -2.
                ta.CommandTimeout = 300;
                Func<int> func = () =>
                {
                    try
                    {
                        // Unlike the balance sheet call, _moneyPrint is passed through, and the
                        // argument after _sai is true only for PL and PL_Fund. Previous-year data
                        // is still requested when middle settlement or the prior-year comparison
                        // is on.
                        return ta.Fill(dt, _kamokuSize, _clearInside, _printKamoku, _moneyPrint, (int)_printSettlementReport, startId, _calcIdE, prevId, _dtSubSeg, _middleSettlement || _showPrevYearMoney, _sai, _printSettlementReport == PrintSettlementReport.PL || _printSettlementReport == PrintSettlementReport.PL_Fund, _segId == 0, false, false);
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
                    // Reached only after an exception: dt is emptied and 0 returned, so the check
                    // below returns null.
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
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            // Unlike the cash flow builder, this filter selects every small-level row, without the
            // AddNo = 1 condition.
            AddNo(dt, string.Format("大中小細 = {0}", (int)ItemHierarchy.Small));

            // Both accumulation periods come from the caller, as in the cash flow report.
            SetDspMoneyStyle(dt, _kakoL, _kakoM);

            #endregion


            // Styling and AddNo have already run on the whole table; the filter only narrows what
            // the view exposes.
            var dv = new DataView(dt);
            dv = FilterView(dv);
            if (dv.Count > 0)
            {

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
                r.moneyPrint = _moneyPrint;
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
