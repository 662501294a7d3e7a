/*
 * Loads the aggregated balance-sheet rows through a table adapter while a waiting dialog is shown,
 * appends three hand-built total rows, and returns an ActiveReports section report bound to a
 * sorted view of the result. The constructor only stores the print settings; GetReport reads them
 * in one pass: fill, empty check, totals, view filtering and sorting, then report setup. Load
 * errors are shown to the user and end in an empty table, so GetReport returns null both when
 * loading fails and when there is nothing to print.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 財務状況一覧表（集計）作成
    /// </summary>
    public sealed class GenerateRptTotalBalanceSheet5 : IAReport
    {
        /// <summary>出力帳票種別</summary>
        private PrintMonthlyReport _reportType { get; set; }
        /// <summary>出力セグID</summary>
        private int _segId { get; set; }
        /// <summary>決算書</summary>
        private bool _printKessai { get; set; }
        /// <summary>出力セグ名1</summary>
        private string _printSegName1 { get; set; }
        /// <summary>出力セグ名2</summary>
        private string _printSegName2 { get; set; }
        /// <summary>タイトル</summary>
        private string _title { get; set; }
        /// <summary>出力期間</summary>
        private string _printDateS { get; set; }
        /// <summary>出力期間</summary>
        private string _printDateE { get; set; }
        /// <summary>月次年度区分</summary>
        private DateTime _printDate { get; set; }
        /// <summary>レベル指定</summary>
        private bool _isNaibuSousai { get; set; }
        /// <summary>科目表示</summary>
        private int _printKamoku { get; set; }
        /// <summary>補助科目</summary>
        private bool _printHojyo { get; set; }
        /// <summary>開始期間</summary>
        private int _calcIds { get; set; }
        /// <summary>終了期間</summary>
        private int _calcIde { get; set; }
        /// <summary>使用可能サブセグメント</summary>
        private DataTable _dtSubSeg;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="segId">出力セグID</param>
        /// <param name="printKessai">決算書</param>
        /// <param name="printSegName1">出力セグ名1</param>
        /// <param name="printSegName2">出力セグ名2</param>
        /// <param name="title">タイトル</param>
        /// <param name="printDateS">出力期間</param>
        /// <param name="printDateE">出力期間</param>
        /// <param name="printDate">月次年度区分</param>
        /// <param name="isNaibuSousai">レベル指定</param>
        public GenerateRptTotalBalanceSheet5(int segId, bool printKessai, string printSegName1, string printSegName2, string title, string printDateS, string printDateE, DateTime printDate, bool isNaibuSousai, int printKamoku, bool printHojyo, int calcIds, int calcIde, DataTable dtSubSegIds)
        {
            // Arguments are stored unchanged. The sub-segment DataTable is kept by reference, so
            // changes the caller makes to it before GetReport reach the Fill call.
            this._segId = segId;
            this._printKessai = printKessai;
            this._printSegName1 = printSegName1;
            this._printSegName2 = printSegName2;
            this._title = title;
            this._printDateS = printDateS;
            this._printDateE = printDateE;
            this._printDate = printDate;
            this._isNaibuSousai = isNaibuSousai;
            this._printKamoku = printKamoku;
            this._printHojyo = printHojyo;
            this._calcIds = calcIds;
            this._calcIde = calcIde;
            this._dtSubSeg = dtSubSegIds;
        }

        /// <summary>
        /// 帳票作成
        /// </summary>
        /// <returns>作成された帳票</returns>
        public GrapeCity.ActiveReports.SectionReport GetReport()
        {
            //表示データ取得
            var dt = new DsPrint.usp_TotalBalanceSheetRalvilorDataTable();

            using (var ta = new Data.DsPrintTableAdapters.usp_TotalBalanceSheetRalvilorTableAdapter())
            {
                // The loader always returns 0, and every failure is reported here in a dialog and
                // then swallowed. After an error, dt is emptied of whatever Fill managed to load,
                // and the caller only finds out through the empty check further down.
                Func<int> action = () =>
                {
                    try
                    {
                        // The (byte) cast narrows printKamoku. In C#'s default unchecked context,
                        // values outside 0–255 wrap, so 256 becomes 0.
                        ta.Fill(dt
                            , this._segId
                            , this._isNaibuSousai
                            , (byte)this._printKamoku
                            , this._printHojyo
                            , this._calcIds
                            , this._calcIde
                            , this._dtSubSeg
                            , false //予算含む
                        );
                    }
                    catch (System.Data.SqlClient.SqlException sqlEx)
                    {
                        dt.Clear();
                        if (sqlEx.Number == -2) //送信がタイムアウトしました
                        {
                            MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            MessageDialog.ShowError("データの取得に失敗しました。" + Environment.NewLine + sqlEx.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        dt.Clear();
                        MessageDialog.ShowError("データの取得に失敗しました。" + Environment.NewLine + ex.Message);
                    }
                    return 0;
                };

                // The loader is not called directly here. It is handed to FormWaiting through Func
                // before ShowDialog, and dt is read only after this block ends.
                using (var pd = new FormWaiting())
                {
                    pd.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    pd.Func = action;
                    pd.ShowDialog();
                }
            }

            // Failure and an empty result look the same to the caller: both return null before any
            // total rows are built.
            if (dt.Rows.Count <= 0) { return null; }


            #region 手作業で結果行を作成…

            // The first total row closes the Sort 1 section. No 99999 makes it sort after that
            // section's detail rows once the view is ordered by Sort and then No.
            var row = dt.Newusp_TotalBalanceSheetRalvilorRow();
            row.Sort = 1;
            row.No = 99999;

            row.Dr科目名2 = "資　産　合　計";
            row.Cr科目名2 = "負債・正味財産合計";
            // Each MoneyN total adds the MoneySumN values of the Sort 1 rows and skips rows where
            // that column is null. For example, 100, null and 250 give 350.
            row.Money1 = dt.Where(x => !x.IsMoneySum1Null() && x.Sort == 1).Sum(x => x.MoneySum1);
            row.Money2 = dt.Where(x => !x.IsMoneySum2Null() && x.Sort == 1).Sum(x => x.MoneySum2);
            row.Money3 = dt.Where(x => !x.IsMoneySum3Null() && x.Sort == 1).Sum(x => x.MoneySum3);
            row.Money4 = dt.Where(x => !x.IsMoneySum4Null() && x.Sort == 1).Sum(x => x.MoneySum4);
            row.Money5 = dt.Where(x => !x.IsMoneySum5Null() && x.Sort == 1).Sum(x => x.MoneySum5);
            row.Money6 = dt.Where(x => !x.IsMoneySum6Null() && x.Sort == 1).Sum(x => x.MoneySum6);
            row.Money7 = dt.Where(x => !x.IsMoneySum7Null() && x.Sort == 1).Sum(x => x.MoneySum7);
            row.Money8 = dt.Where(x => !x.IsMoneySum8Null() && x.Sort == 1).Sum(x => x.MoneySum8);

            dt.Addusp_TotalBalanceSheetRalvilorRow(row);

            // The second total row closes the Sort 2 section. Rows appended earlier are already in
            // dt when the next sums run. They count only through their own MoneySum values,
            // because the totals are written to the Money columns.
            row = dt.Newusp_TotalBalanceSheetRalvilorRow();
            row.Sort = 2;
            row.No = 99998;
            row.Dr科目名2 = "費　用　合　計";
            row.Cr科目名2 = "収　益　合　計";
            row.Money1 = dt.Where(x => !x.IsMoneySum1Null() && x.Sort == 2).Sum(x => x.MoneySum1);
            row.Money2 = dt.Where(x => !x.IsMoneySum2Null() && x.Sort == 2).Sum(x => x.MoneySum2);
            row.Money3 = dt.Where(x => !x.IsMoneySum3Null() && x.Sort == 2).Sum(x => x.MoneySum3);
            row.Money4 = dt.Where(x => !x.IsMoneySum4Null() && x.Sort == 2).Sum(x => x.MoneySum4);
            row.Money5 = dt.Where(x => !x.IsMoneySum5Null() && x.Sort == 2).Sum(x => x.MoneySum5);
            row.Money6 = dt.Where(x => !x.IsMoneySum6Null() && x.Sort == 2).Sum(x => x.MoneySum6);
            row.Money7 = dt.Where(x => !x.IsMoneySum7Null() && x.Sort == 2).Sum(x => x.MoneySum7);
            row.Money8 = dt.Where(x => !x.IsMoneySum8Null() && x.Sort == 2).Sum(x => x.MoneySum8);

            dt.Addusp_TotalBalanceSheetRalvilorRow(row);

            // Because this row shares Sort 2 with the previous one, No 99999 puts it after the
            // 99998 row. The section therefore ends with its subtotal followed by this combined
            // total.
            row = dt.Newusp_TotalBalanceSheetRalvilorRow();
            row.Sort = 2;
            row.No = 99999;
            row.Dr科目名2 = "資産の部＋費用合計";
            row.Cr科目名2 = "負債・正味財産の部＋収益合計";
            // No Sort condition here, so every row with a non-null MoneySumN counts, covering both
            // sections in one sum.
            row.Money1 = dt.Where(x => !x.IsMoneySum1Null()).Sum(x => x.MoneySum1);
            row.Money2 = dt.Where(x => !x.IsMoneySum2Null()).Sum(x => x.MoneySum2);
            row.Money3 = dt.Where(x => !x.IsMoneySum3Null()).Sum(x => x.MoneySum3);
            row.Money4 = dt.Where(x => !x.IsMoneySum4Null()).Sum(x => x.MoneySum4);
            row.Money5 = dt.Where(x => !x.IsMoneySum5Null()).Sum(x => x.MoneySum5);
            row.Money6 = dt.Where(x => !x.IsMoneySum6Null()).Sum(x => x.MoneySum6);
            row.Money7 = dt.Where(x => !x.IsMoneySum7Null()).Sum(x => x.MoneySum7);
            row.Money8 = dt.Where(x => !x.IsMoneySum8Null()).Sum(x => x.MoneySum8);

            dt.Addusp_TotalBalanceSheetRalvilorRow(row);

            #endregion


            // The view wraps the whole table, including the appended total rows, and FilterView
            // narrows it in place.
            var dv = new DataView(dt);

            dv = FilterView(dv);

            // A second empty check is needed because the row filter can hide every row even when
            // dt is not empty.
            if (dv.Count <= 0) { return null; }

            // The bracketed column names are escaped for the DataView sort expression, which
            // orders by section first and then by No within a section.
            dv.Sort = "[Sort], [No]";


            ArptTotalBalanceSheet5 rp = new ArptTotalBalanceSheet5();
            // The report is set to B4 paper in landscape before binding. The remaining fields pass
            // the stored print settings to the report layout.
            rp.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.B4;
            rp.Document.Printer.Landscape = true;
            rp.isPrintSyounin = _printKessai;

            rp.startDateStr = _printDateS;
            rp.endDateStr = _printDateE;

            rp.segName1 = this._printSegName1;
            rp.segName2 = this._printSegName2;
            rp.title = _title;
            // The report binds to the filtered and sorted view rather than to dt, so it uses the
            // view's row order.
            rp.DataSource = dv;
            return rp;
        }

        /// <summary>
        /// Builds a RowFilter string from conditions that each end in " AND ", removes the trailing
        /// separator, and assigns it to the view passed in. The same DataView instance is returned.
        /// </summary>
        private DataView FilterView(DataView dv)
        {

            string filter = "";

            //最終のAND/ORを除く
            if (filter.Length > 0)
            {
                // Cutting off the length of " AND " removes only the final separator. For example,
                // "A = 1 AND B = 2 AND " becomes "A = 1 AND B = 2".
                filter = filter.Substring(0, filter.Length - " AND ".Length);
            }

            // Assigning RowFilter changes which rows the given view exposes. No new view is
            // created.
            dv.RowFilter = filter;

            return dv;

        }


    }
}
