/*
 * Produces the cash flow statement report from usp_MonthlyCF. The constructor stores the options
 * and picks sheet SettlementCF when remarks are printed, otherwise SettlementCF3. GetReport looks
 * up this year's term IDs and loads the data behind a waiting dialog. It then runs AddNo and
 * SetDspMoneyStyle, sorts a view over every row, and fills a VrptSettlementCF. That report can
 * also get note text read from BCyuuki. It returns null when the query yields no rows.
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
    /// CF計算書の帳表生成クラス
    /// </summary>
    internal sealed class GenerateSettlementCF : GenerateSettlementBase
    {

        /// <summary>
        /// Fields only this report has: the segment type goes to the query and the note lookup, and
        /// the budget ID goes only to the query. The money-only, remark and note flags select
        /// output options.
        /// </summary>
        private SegType _segType { get; set; }
        private int _budgetId { get; set; }
        private bool _moneyPrint { get; set; }
        private bool _printRemark { get; set; }
        private bool _printNote { get; set; }

        /// <summary> 余白【左】 </summary>
        private float _marginLeft { get; set; }

        /// <summary>
        /// CF計算書の帳表生成クラスのコンストラクタ
        /// </summary>
        /// <param name="rpttype">帳票種別</param>
        /// <param name="segType">セグ種別</param>
        /// <param name="segId">セグID</param>
        /// <param name="budgetId">予算ID</param>        
        /// <param name="printKessai">決裁欄印字フラグ</param>
        /// <param name="printKamoku">印字科目</param>       
        /// <param name="printSegNameTop">印字セグメント名称【上】</param>
        /// <param name="printSegNameBottom">印字セグメント名称【下】</param>
        /// <param name="printDateE">印字日付終了</param>
        /// <param name="kamokuSize">科目印字サイズ</param>               
        /// <param name="clearInside">内訳科目クリア</param>
        /// <param name="moneyPrint">金額のみ印字</param>
        /// <param name="newLine">科目名改行</param>
        /// <param name="calcIdE">計算ID【終了】</param>
        /// <param name="sai">採第</param>
        /// <param name="kakoL">累計期間【小】</param>
        /// <param name="kakoM">累計期間【中】</param>
        /// <param name="printRemark">摘要欄印字フラグ</param>
        /// <param name="printNote">末尾備考印字フラグ</param>
        /// <param name="showPrevYearMoney">前年比較</param>
        /// <param name="sort">ソート順</param>
        /// <remarks>
        /// 注：コンストラクタで指定したパラメータは、帳票クラスへ渡され帳票レイアウトに印字される。
        /// めったに使われる事がないパラメータはプロパティによる設定とした。
        /// </remarks>   
        public GenerateSettlementCF(PrintSettlementReport rpttype, SegType segType, int segId, int budgetId, bool printKessai, int printKamoku, string printSegNameTop, string printSegNameBottom, string title, string printDateE, int kamokuSize, bool clearInside, bool moneyPrint, bool newLine, int calcIdE, int sai, int kakoL, int kakoM, bool printRemark, bool printNote, bool showPrevYearMoney, string sort, DataTable dtSubSegIds, decimal marginLeft) : base()
        {

            // Everything is stored for GetReport; nothing is loaded until it runs.
            _printSettlementReport = rpttype;
            _segType = segType;
            _segId = segId;
            _budgetId = budgetId;
            _printKessai = printKessai;
            _printKamoku = printKamoku;
            _printSegNameTop = printSegNameTop;
            _printSegNameBottom = printSegNameBottom;
            _title = title;
            _printDateE = printDateE;
            _kamokuSize = kamokuSize;
            _clearInside = clearInside;
            _moneyPrint = moneyPrint;
            _newLine = newLine;
            _calcIdE = calcIdE;
            _sai = sai;
            _kakoL = kakoL;
            _kakoM = kakoM;
            _printRemark = printRemark;
            _printNote = printNote;
            _showPrevYearMoney = showPrevYearMoney;
            _sort = sort;
            _dtSubSeg = dtSubSegIds;

            Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.SettlementCF.xlsx";
            // With the remark column the SettlementCF sheet is used; without it, SettlementCF3.
            if (printRemark)
            {
                Designer.SheetName = "SettlementCF";
            }
            else
            {
                Designer.SheetName = "SettlementCF3";
            }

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

            // Both IDs are read but only startId reaches this query. First still throws if either
            // term row is missing for Configuration.Year.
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

            #region  帳簿用データ取得

            Data.DsPrint.usp_MonthlyCFDataTable dt = new Data.DsPrint.usp_MonthlyCFDataTable();

            var r = new VrptSettlementCF();

            using (var ta = new Data.DsPrintTableAdapters.usp_MonthlyCFTableAdapter())
            {
                // Timeout in seconds; exceeding it raises SqlException number -2.
                ta.CommandTimeout = 300;
                // On failure the lambda shows an error, clears dt and returns 0, leading to the
                // null return below.
                Func<int> func = () =>
                {
                    try
                    {
                        // The segment type is narrowed to byte. The flag after the segment ID is
                        // false only for the plain CF report type and true for every other type.
                        // The last argument is always false.
                        return ta.Fill(dt, (byte)_segType, _segId, (_printSettlementReport == PrintSettlementReport.CF ? false : true), _budgetId, _clearInside, _kamokuSize, _printKamoku, _moneyPrint, true, _sai, (int)_printSettlementReport, startId, _calcIdE, _dtSubSeg, false);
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

            // This handles both an empty result and a failed query.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            // AddNo runs after the empty check and before money styling. Its filter selects
            // small-level rows with AddNo = 1.
            AddNo(dt, string.Format("大中小細 = {0} AND AddNo = 1", (int)ItemHierarchy.Small));

            // Unlike the balance sheet, both accumulation periods come from the caller.
            SetDspMoneyStyle(dt, _kakoL, _kakoM);

            #endregion

            // No row filter is applied to this view, so it exposes every row of dt.
            var dv = new DataView(dt);
            if (dv.Count > 0)
            {

                dv.Sort = _sort;

                r.Designer = this.Designer;

                r.DataSource = dv;
                r.IsSyounin = _printKessai;
                r.ReportTitle = _title;
                r.printRemark = _printRemark;
                r.printSegNameTop = _printSegNameTop;
                r.printSegNameBottom = _printSegNameBottom;
                r.newLine = _newLine;
                r.isMiddleSettlement = _middleSettlement;
                r.EndDate = _printDateE;

                #region 備考
                // The note is loaded only on request, by report type, year, segment type and
                // segment ID. When at least one row has text, the first row's text becomes the
                // report's note; otherwise cyuuki is left unset.
                if (_printNote)
                {
                    using (var ta = new Data.DsBudgetTableAdapters.BCyuukiTableAdapter())
                    using (var dtCyuuki = new Data.DsBudget.BCyuukiDataTable())
                    {
                        ta.FillByYear(dtCyuuki, (int)_printSettlementReport, Configuration.Year, (byte)_segType, _segId);
                        if (dtCyuuki.Where(x => x.IsContent_textNull() == false).Any())
                        {
                            r.cyuuki = dtCyuuki.First().Content_text;
                        }
                    }
                }
                #endregion


                // The query parameters are copied onto the report alongside the display options.
                r.Title = Title;
                r.DocumentName = Title;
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
