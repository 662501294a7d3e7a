/*
 * Builds a printable A4 portrait balance-sheet report from a caller-supplied usp_TotalBalanceSheet
 * table. GetReport first removes any earlier grand-total row marked "ZZZ". It then appends a fresh
 * total holding the column sums and wraps the table in a DataView. FilterView applies a row filter
 * to that view, and the caller's sort expression is set on it. The header fields are copied onto
 * an ArptTotalBalanceSheet, which is returned. The caller's table is changed in place, and null is
 * returned when there is nothing to print.
 */
using System;
using System.Linq;
using System.Drawing.Printing;
using System.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// Holds the header values and the data table from construction, so GetReport can be called
    /// later without arguments.
    /// </summary>
    public sealed class GenerateRptTotalBalanceSheet : IAReport
    {
        #region param
        PrintMonthlyReport _reportType { get; set; }
        bool _printKessai { get; set; }
        string _printSegName1 { get; set; }
        string _printSegName2 { get; set; }
        string _title { get; set; }
        string _printDateS { get; set; }
        string _printDateE { get; set; }
        /// <summary>
        /// This is a DataView sort expression, applied only after the total row has been appended.
        /// </summary>
        string _strOrder { get; set; }
        DateTime _printDate { get; set; }
        /// <summary>
        /// The constructor replaces this empty table with the caller's table reference. Adding and
        /// deleting rows in GetReport therefore changes the caller's table too.
        /// </summary>
        DsPrint.usp_TotalBalanceSheetDataTable _dt = new DsPrint.usp_TotalBalanceSheetDataTable();
        #endregion

        /// <summary>
        /// 日計表（新形式）コンストラクタ
        /// </summary>
        public GenerateRptTotalBalanceSheet(
           PrintMonthlyReport rpttype
            , bool printKessai
            , string printSegName1, string printSegName2, string title, string printDateS, string printDateE
            , string strOrder
            , DateTime printDate
            , WELSAVO.KouekiZaimu6.Data.DsPrint.usp_TotalBalanceSheetDataTable dt
        )
        {
            this._reportType = rpttype;
            this._printKessai = printKessai;
            this._printSegName1 = printSegName1;
            this._printSegName2 = printSegName2;
            this._title = title;
            this._printDateS = printDateS;
            this._printDateE = printDateE;
            this._strOrder = strOrder;

            this._printDate = printDate;
            // Only the reference is stored, not a copy of the table.
            this._dt = dt;
        }


        /// <summary>
        /// 日計表レポート
        /// </summary>
        public GrapeCity.ActiveReports.SectionReport GetReport()
        {
            // Decalre Report
            ArptTotalBalanceSheet RptWK = new ArptTotalBalanceSheet();
            // The paper size and orientation are set before the empty-data check, so a report
            // object is built even when null is returned.
            RptWK.PageSettings.PaperKind = PaperKind.A4;
            RptWK.Document.Printer.Landscape = false;

            // ============================================
            // データなしの場合、帳票なしで返す
            // ============================================
            if (_dt.Rows.Count <= 0) return null;

          

            //■■■■■帳票の改修はここから：他のreportのソースを流用できる■■■■■

            //■処理順　strOrderに依存している
            // ============================================
            // 合計をデータセットの最後に持ってくる
            // ============================================
            if (_dt.Where(x => x.RowState != DataRowState.Deleted && x.Group1 == "ZZZ").Any())
            {
                // Deletes an earlier total row so that repeated calls leave a single total. This
                // skips rows already in deleted state.
                _dt.Where(x => x.RowState != DataRowState.Deleted && x.Group1 == "ZZZ").First().Delete();
            }
            // The total row is created from the same table so it has the same schema as the detail
            // rows.
            DsPrint.usp_TotalBalanceSheetRow _total = _dt.Newusp_TotalBalanceSheetRow();
            _total.Group1 = "ZZZ";
            // Every sort key is set to 999999999, so the total sorts after the detail rows when
            // the order uses these columns ascending.
            _total.Sort = 999999999;
            _total.Sort1 = 999999999;
            _total.Sort2 = 999999999;
            _total.Sort3 = 999999999;
            _total.Sort4 = 999999999;
            _total.Sort5 = 999999999;
            _total.Sort6 = 999999999;
            // Only the level-5 subject name is filled, so the label "合計" shows in that column.
            _total.科目名5 = "合計";
            // Deleted rows and null MoneySum1 values are skipped. For example, rows with 100, 250
            // and null give Money1 = 350.
            _total.Money1 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum1Null()).Sum(x => x.MoneySum1);
            _total.Money2 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum2Null()).Sum(x => x.MoneySum2);
            _total.Money3 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum3Null()).Sum(x => x.MoneySum3);
            _total.Money4 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum4Null()).Sum(x => x.MoneySum4);
            _total.Money5 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum5Null()).Sum(x => x.MoneySum5);
            _total.Money6 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum6Null()).Sum(x => x.MoneySum6);
            // The row is added only after all six sums are computed, so the new total is never
            // part of its own sums.
            _dt.Addusp_TotalBalanceSheetRow(_total);


            // -----
            // スレージにデータセットを移す
            System.Data.DataView _DataList;
            // A new view reflects the current rows, including the total just added.
            _DataList = new System.Data.DataView(_dt);

            //ADD 2013/06/24 -sta- フィルタ動作が行われない不具合を修正
            _DataList = FilterView(_DataList);
            //ADD 2013/06/24 -end-
            // 抽出データがない場合は、帳票を出さない
            if (_DataList.Count <= 0) return null;
            // ソート順
            _DataList.Sort = _strOrder; // "BM5 , DEPT , SEG1 , SEG2 , SEG3 , KANJOU , HOJO "


            // PageHeaderの帳票変数
            RptWK.isPrintSyounin = _printKessai;    // 起票者印欄フィルタ
            // These header values are passed through unchanged, so their format is whatever the
            // caller supplied.
            RptWK.startDateStr = _printDateS;       // 起票日ー開始
            RptWK.endDateStr = _printDateE;     // 起票日ー終了
            RptWK.segName1 = _printSegName1;        // セグ１設定
            RptWK.segName2 = _printSegName2;        // セグ２設定
            RptWK.title = _title;
            // Set DataSource
            RptWK.DataSource = _DataList;
            // The returned report is bound to the filtered, sorted view, not to the table
            // directly.
            return RptWK;
        }


        /// <summary>
        /// Builds a row-filter expression in which each condition would end with " AND ", assigns
        /// it to the view, and returns the same view instance.
        /// </summary>
        private DataView FilterView(DataView dv)
        {
            //UPD 2013/05/23 国公改修対応 -sta-
            //拡張補助対応の為、日計表がエラーになる為抽出条件を修正
            string sFilter = "";
            if (sFilter.Length > 0)
            {
                // This strips the trailing separator. For example, "A = 1 AND " has 10 characters,
                // and cutting 5 leaves "A = 1".
                sFilter = sFilter.Substring(0, sFilter.Length - " AND ".Length);
            }
            // Setting RowFilter takes effect on the view immediately, so the caller's Count check
            // sees the filtered rows.
            dv.RowFilter = sFilter;
            return dv;
        }



    }
}
