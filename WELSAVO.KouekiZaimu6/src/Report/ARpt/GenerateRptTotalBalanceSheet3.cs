/*
 * Produces the second layout of the balance sheet, ArptTotalBalanceSheet3, as an A4 portrait
 * report from the caller's usp_TotalBalanceSheet table. It follows the same flow as
 * GenerateRptTotalBalanceSheet. Any previous "ZZZ" total is dropped, a new total row with the six
 * summed amounts is appended, and the table is viewed through FilterView and sorted by the
 * caller's expression. The report gets the header strings and the view as its data source. The
 * table passed in is modified in place, and null means no report.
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
    /// State is fixed at construction, and GetReport reads it. Each call rebuilds the total row on
    /// the same shared table.
    /// </summary>
    public sealed class GenerateRptTotalBalanceSheet3 : IAReport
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
        /// This is the sort expression applied to the DataView. It decides where the total row
        /// lands relative to the detail rows.
        /// </summary>
        string _strOrder { get; set; }
        DateTime _printDate { get; set; }
        /// <summary>
        /// The caller's table replaces this initial empty table in the constructor, so changes made
        /// by GetReport are visible to the caller.
        /// </summary>
        DsPrint.usp_TotalBalanceSheetDataTable _dt = new DsPrint.usp_TotalBalanceSheetDataTable();
        #endregion

        /// <summary>
        /// 日計表（新形式）コンストラクタ
        /// </summary>
        public GenerateRptTotalBalanceSheet3(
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
            // The table reference is kept as is, and later row edits act on the caller's object.
            this._dt = dt;
        }


        /// <summary>
        /// 日計表レポート
        /// </summary>
        public GrapeCity.ActiveReports.SectionReport GetReport()
        {
            // Decalre Report
            ArptTotalBalanceSheet3 RptWK = new ArptTotalBalanceSheet3();
            // These page settings apply only to the ArptTotalBalanceSheet3 layout created just
            // above.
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
                // Only the first "ZZZ" row is dropped, so at most one earlier total is removed per
                // call. The query skips deleted rows, so a second "ZZZ" row that was
                // already deleted is not picked again by First().
                _dt.Where(x => x.RowState != DataRowState.Deleted && x.Group1 == "ZZZ").First().Delete();
            }
            // This uses the table's own row factory, so the row matches its columns but is not yet
            // part of the table.
            DsPrint.usp_TotalBalanceSheetRow _total = _dt.Newusp_TotalBalanceSheetRow();
            _total.Group1 = "ZZZ";
            // All seven sort columns get 999999999. Whichever of them _strOrder uses, the total
            // stays last in ascending order.
            _total.Sort = 999999999;
            _total.Sort1 = 999999999;
            _total.Sort2 = 999999999;
            _total.Sort3 = 999999999;
            _total.Sort4 = 999999999;
            _total.Sort5 = 999999999;
            _total.Sort6 = 999999999;
            // "合計" goes in the level-5 subject name, and the other name columns are left unset.
            _total.科目名5 = "合計";
            // Null MoneySum1 values are skipped rather than counted as zero. For example, rows
            // with 40, null and -15 give Money1 = 25.
            _total.Money1 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum1Null()).Sum(x => x.MoneySum1);
            _total.Money2 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum2Null()).Sum(x => x.MoneySum2);
            _total.Money3 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum3Null()).Sum(x => x.MoneySum3);
            _total.Money4 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum4Null()).Sum(x => x.MoneySum4);
            _total.Money5 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum5Null()).Sum(x => x.MoneySum5);
            _total.Money6 = _dt.Where(x => x.RowState != DataRowState.Deleted && !x.IsMoneySum6Null()).Sum(x => x.MoneySum6);
            // The total is appended last, after all the sums, so it never adds itself into Money1
            // to Money6.
            _dt.Addusp_TotalBalanceSheetRow(_total);


            // -----
            // スレージにデータセットを移す
            System.Data.DataView _DataList;
            // The view is built over the table after the total row has been added.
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
            // The start and end dates are passed as strings, so the report prints them as given.
            RptWK.startDateStr = _printDateS;       // 起票日ー開始
            RptWK.endDateStr = _printDateE;     // 起票日ー終了
            RptWK.segName1 = _printSegName1;        // セグ１設定
            RptWK.segName2 = _printSegName2;        // セグ２設定
            // The title comes straight from the constructor argument.
            RptWK.title = _title;
            // Set DataSource
            RptWK.DataSource = _DataList;
            // The report uses the filtered, sorted view as its data source.
            return RptWK;
        }


        /// <summary>
        /// Assigns a composed filter expression to the view's RowFilter and returns that same view.
        /// </summary>
        private DataView FilterView(DataView dv)
        {
            //2013/06/21 官公庁対応 -sta-
            string sFilter = "";
            //切り捨て
            if (sFilter.Length > 0)
            {
                // Removing the last " AND " leaves a valid expression. For example, "X = 2 AND Y =
                // 3 AND " becomes "X = 2 AND Y = 3".
                sFilter = sFilter.Substring(0, sFilter.Length - " AND ".Length);
            }
            // The assignment filters the view in place before it is returned to GetReport.
            dv.RowFilter = sFilter;
            return dv;
        }


 

    }
}
