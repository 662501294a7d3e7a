/*
 * Produces the monthly ledger report. A constructor records the print options and picks a
 * worksheet of the MotoCho template according to paper type. GetReport then either queries
 * usp_MotoCho behind a waiting dialog or uses a table supplied ready-made, filters and sorts a
 * view of it, and hands the result to a VrptMotoCho. Both parameterized constructors chain to the
 * parameterless one, so the template path is set before the sheet name is chosen. FilterView turns
 * the sub-account filter string into the view's RowFilter. GetReport returns null whenever no row
 * survives, so callers must check for null.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 帳簿（月次）の帳表生成クラス
    /// </summary>
    internal class GenerateMotoCho : GenerateReportBase
    {
        /// <summary>
        /// 会計の種別（基金対応のため追加）
        /// </summary>
        protected ABKaikeiType _kaikeiType { get; set; }

        /// <summary>
        /// 絞込対象
        /// </summary>
        protected DataTable _dtSubSegIds { get; set; }

        /// <summary>
        /// 科目印字サイズ
        /// </summary>
        protected DataTable _dtKamokuLevel { get; set; }

        /// <summary>
        /// 計算ID開始
        /// </summary>
        protected int _calcIds { get; set; }


        /// <summary>
        /// 計算ID終了
        /// </summary>
        protected int _calcIde { get; set; }

        /// <summary>
        /// 項目名
        /// </summary>
        protected List<int> _lsItemIds { get; set; }

        /// <summary>
        /// 表示単位
        /// </summary>
        protected string _title { get; set; }
        
        /// <summary>
        /// ソート順
        /// </summary>
        protected string _strOrder { get; set; }

        /// <summary>
        /// 印字日付
        /// </summary>
        protected DateTime _printDate { get; set; }

        /// <summary>
        /// 印字日付【開始】
        /// </summary>
        protected string _printDateS { get; set; }

        /// <summary>
        /// 印字日付【終了】
        /// </summary>
        protected string _printDateE { get; set; }
        
        /// <summary>
        /// 印字セグメント名称【上】
        /// </summary>
        protected string _printSegNameTop { get; set; }

        /// <summary>
        /// 印字セグメント名称【下】
        /// </summary>
        protected string _printSegNameBottom { get; set; }

        /// <summary>
        /// 印字科目
        /// </summary>
        protected int _printKamoku { get; set; }

        /// <summary>
        /// 印字日付出力オプション
        /// </summary>
        protected UcPrintDateOption.PrintOutDateOption _printOutDateOption { get; set; }
        
        /// <summary>
        /// 補助科目IDフィルター情報
        /// </summary>
        protected string _strHojyoIDFilter { get; set; }


        /// <summary>
        /// 補助科目フラグ
        /// </summary>
        protected bool _isHojyo { get; set; }

        /// <summary>
        /// 帳簿用紙区分
        /// </summary>
        protected int _paperType { get; set; }

        /// <summary>
        /// 発生のない月を除く
        /// </summary>
        protected bool _excludeNoDataMonth { get; set; }

        /// <summary>
        /// Only passed through to the report object in GetReport; it is not an argument of the
        /// query.
        /// </summary>
        protected SegType _segType;

        /// <summary>
        /// 帳票生成クラスのコンストラクタ
        /// </summary>
        public GenerateMotoCho()
        {
            //ファイル名指定
            Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.MotoCho.xlsx";
        }


        /// <summary>
        /// Starts empty; GetReport fills it from the database unless a table was passed to the second
        /// constructor.
        /// </summary>
        Data.DsPrint.usp_MotoChoDataTable _datasource = new Data.DsPrint.usp_MotoChoDataTable();

        /// <summary>
        /// True when the data table was handed to the second constructor.
        /// </summary>
        protected bool _isPreparedData;
        /// <summary>
        /// 帳票生成クラスのコンストラクタ
        /// </summary>
        /// <param name="rpttype">帳票種別</param>
        /// <param name="dateS">印字日付【開始】</param>
        /// <param name="dateE">印字日付【終了】</param>
        /// <param name="calcIds">計算ID開始</param>
        /// <param name="calcIde">計算ID終了</param>
        /// <param name="printKamoku">印字科目</param>
        /// <param name="printSegNameTop">印字セグメント名称【上】</param>
        /// <param name="printSegNameBottom">印字セグメント名称【下】</param>
        /// <param name="title">表示単位</param>
        /// <param name="strOrder">ソート順</param>
        /// <param name="strHojyoIDFilter">補助科目IDフィルター情報</param>
        /// <param name="printOutDateOption">印字日付出力オプション</param>
        /// <param name="isHojyo">補助科目フラグ</param>
        /// <param name="paperType">帳簿用紙区分</param>
        /// <param name="excludeNoDataMonth">発生のない月を除く</param>
        /// <remarks>
        /// 注：コンストラクタで指定したパラメータは、帳票クラスへ渡され帳票レイアウトに印字される。
        /// めったに使われる事がないパラメータはプロパティによる設定とした。
        /// </remarks>   
        public GenerateMotoCho(ABKaikeiType rpttype, DataTable dtSubSegIds, string dateS, string dateE, int calcIds, int calcIde, List<int> itemIds, DataTable dtKamokuLevel, int printKamoku, string printSegNameTop, string printSegNameBottom, string title, string strOrder, string strHojyoIDFilter, UcPrintDateOption.PrintOutDateOption printOutDateOption, bool isHojyo, int paperType, bool excludeNoDataMonth, SegType segType) : this()
        {
            // Nothing is queried here; GetReport reads these fields later, so the query runs with
            // whatever values they hold when it is called.
            _kaikeiType = rpttype;
            _dtSubSegIds = dtSubSegIds;
            _printDateS = dateS;
            _printDateE = dateE;
            _calcIds = calcIds;
            _calcIde = calcIde;
            _lsItemIds = itemIds;
            _dtKamokuLevel = dtKamokuLevel;
            _printKamoku = printKamoku;
            _printSegNameTop = printSegNameTop;
            _printSegNameBottom = printSegNameBottom;
            _title = title;
            _strOrder = strOrder;
            _strHojyoIDFilter = strHojyoIDFilter;
            _printOutDateOption = printOutDateOption;
            _isHojyo = isHojyo;
            _paperType = paperType;
            _excludeNoDataMonth = excludeNoDataMonth;
            _segType = segType;

            // Paper type 2 selects sheet MotoCho2 and 3 selects MotoChoLandscape; 1, 0 and any
            // other value fall through to the MotoCho sheet.
            if (paperType == 2)
            {
                Designer.SheetName = "MotoCho2";
            }
            else if (paperType == 3)
            {
                Designer.SheetName = "MotoChoLandscape";
            }
            else
            {
                Designer.SheetName = "MotoCho";
            }
        }

        /// <summary>
        /// 帳票生成クラスのコンストラクタ
        /// </summary>
        /// <param name="datasource">データ</param>
        /// <param name="rpttype">帳票種別</param>
        /// <param name="printSegNameTop">印字セグメント名称【上】</param>
        /// <param name="printSegNameBottom">印字セグメント名称【下】</param>
        /// <param name="title">表示単位</param>
        /// <param name="strOrder">ソート順</param>
        /// <param name="strHojyoIDFilter">補助科目IDフィルター情報</param>
        /// <param name="printOutDateOption">印字日付出力オプション</param>
        /// <param name="paperType">帳簿用紙区分</param>
        /// <param name="excludeNoDataMonth">発生のない月を除く</param>
        /// <remarks>
        /// 注：コンストラクタで指定したパラメータは、帳票クラスへ渡され帳票レイアウトに印字される。
        /// めったに使われる事がないパラメータはプロパティによる設定とした。
        /// </remarks>   
        public GenerateMotoCho(Data.DsPrint.usp_MotoChoDataTable datasource, ABKaikeiType rpttype, DataTable dtSubSegIds, string dateS, string dateE, string printSegNameTop, string printSegNameBottom, string title, string strOrder, string strHojyoIDFilter, UcPrintDateOption.PrintOutDateOption printOutDateOption, int paperType, bool excludeNoDataMonth, SegType segType) : this()
        {
            // Setting _isPreparedData makes GetReport skip the database even when this table is
            // empty. The calc IDs, item IDs, level table, account and sub-account flag keep their
            // defaults because only the query uses them.
            _datasource = datasource;
            _isPreparedData = true;
            _kaikeiType = rpttype;
            _dtSubSegIds = dtSubSegIds;
            _printDateS = dateS;
            _printDateE = dateE;
            _printSegNameTop = printSegNameTop;
            _printSegNameBottom = printSegNameBottom;
            _title = title;
            _strOrder = strOrder;
            _strHojyoIDFilter = strHojyoIDFilter;
            _printOutDateOption = printOutDateOption;
            _excludeNoDataMonth = excludeNoDataMonth;
            _segType = segType;

            // Uses the same paper-type mapping as the other constructor, but paperType is not
            // copied into _paperType here.
            if (paperType == 2)
            {
                Designer.SheetName = "MotoCho2";
            }
            else if (paperType == 3)
            {
                Designer.SheetName = "MotoChoLandscape";
            }
            else
            {
                Designer.SheetName = "MotoCho";
            }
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
            #region  帳簿用データ取得

            // The report object is created up front, but it is returned only if rows remain after
            // filtering.
            var r = new VrptMotoCho();

            // A preloaded data table bypasses the query and its waiting dialog entirely.
            if (_datasource.Rows.Count == 0 && !_isPreparedData)
            {
                // Because the check tests both the row count and the flag, a second GetReport call
                // on the same instance reuses rows already loaded by a successful first call
                // instead of querying again.
                using (var ta = new Data.DsPrintTableAdapters.usp_MotoChoTableAdapter())
                {
                    // 300 is the command timeout in seconds; a query that runs longer surfaces as
                    // a SqlException with number -2, which is handled below.
                    ta.CommandTimeout = 300;
                    // On success the lambda returns Fill's result. On any exception it shows an
                    // error, empties _datasource so no partial rows reach the report, and returns
                    // 0. A failed load therefore continues as an empty table, and GetReport ends
                    // with null.
                    Func<int> func = () =>
                    {
                        try
                        {
                            // The ledger type is reduced to a boolean that is true only for
                            // AKaikei. The item ID list is turned into a table-valued argument by
                            // FncZ.GetDataTable_intValueListFormat. The final argument is always
                            // false.
                            return ta.Fill(_datasource, _isHojyo, Configuration.RowMHoujin.相手科目, _dtSubSegIds, _kaikeiType == ABKaikeiType.AKaikei ? true : false, _calcIds, _calcIde, FncZ.GetDataTable_intValueListFormat(_lsItemIds), _dtKamokuLevel, _excludeNoDataMonth, _printKamoku, false);
                        }
                        catch (System.Data.SqlClient.SqlException ex)
                        {
                            // Number -2 is the SQL Client timeout code, so it gets a retry-later
                            // message instead of the raw exception text.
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

                        _datasource.Clear();
                        return 0;
                    };

                    // ShowDialog blocks until the waiting form closes; the form receives the query
                    // through Func and is disposed on leaving the block.
                    using (var f = new Ctl.FormWaiting())
                    {
                        f.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                        f.Func = func;
                        f.ShowDialog();
                    }
                }
            }

            #endregion

            // The view wraps the whole table, so filtering and sorting change only what the view
            // exposes, not the rows of _datasource.
            var dv = new DataView(_datasource);
            dv = FilterView(dv);
            if (dv.Count > 0)
            {
                // The sort is applied only when rows remain. _strOrder must be a valid DataView
                // sort expression over the usp_MotoCho columns, or this assignment throws.
                dv.Sort = _strOrder;



                r.Designer = this.Designer;


                r.DataSource = dv;

                // The report receives both the filtered, sorted view and the complete unfiltered
                // table.
                r.motoChoDataTable = _datasource;

                r.ReportTitle = _title;
                r.printSegNameTop = _printSegNameTop;
                r.printSegNameBottom = _printSegNameBottom;
                // The start and end dates are the strings given to the constructor, passed on
                // unchanged.
                r.StartDate = _printDateS;
                r.EndDate = _printDateE;
                r.Title = Title;
                r.DocumentName = Title;

                r.PrintOutDateOption = _printOutDateOption;

                r.segType = _segType;

                return r;
            }

            // An empty result gives null instead of an empty report, whether it came from no data,
            // a failed query, an empty preloaded table or a filter that excluded everything.
            return null;
        }



        /// <summary>
        /// 帳票のフィルター
        /// </summary>
        private DataView FilterView(DataView dv)
        {
            // Each clause is appended with a trailing " AND ", and the final separator is cut off
            // afterwards. For example, a sub-account filter "X" becomes "X AND " and is trimmed
            // back to "X". With no clause, strFilter stays empty, which clears RowFilter so every
            // row shows.
            string strFilter = "";

            // _strHojyoIDFilter must not be null, because its Length is read directly.
            if (_strHojyoIDFilter.Length > 0)
            {
                strFilter = strFilter + _strHojyoIDFilter + " AND ";
            }

            if (strFilter.Length > 0)
            {
                strFilter = strFilter.Substring(0, strFilter.Length - " AND ".Length);
            }

            dv.RowFilter = strFilter;
            return dv;
        }
    }

}
