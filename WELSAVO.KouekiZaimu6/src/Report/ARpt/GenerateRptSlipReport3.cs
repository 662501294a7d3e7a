/*
 * Builds a printable A4 portrait slip report. GetReport fills a typed slip table from the database
 * through the table adapter, using the date range, condition table and sub-segment table kept by
 * the constructor. It wraps the rows in a DataView, passes the view through FilterView, sorts it
 * by the stored order expression and binds it to an ArptSlipReport3 along with the header values.
 * The query runs inside a delegate handed to a waiting dialog, and database errors are shown to
 * the user rather than rethrown. When no rows are fetched, or none remain after filtering,
 * GetReport returns null instead of a report.
 */
using System;
using System.Data;
using System.Linq;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.Report.ARpt;
using GrapeCity.ActiveReports;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 支払伝票レポート用ジェネレータ
    /// </summary>
    public sealed class GenerateRptSlipReport3 : IAReport
    {
        /// <summary>
        /// The sub-segment table and the condition table are handed straight to the fill query;
        /// they are stored as given and not changed here.
        /// </summary>
        private DataTable _dtSubSeg = null;
        private DataTable _dtCalcIds = null;

        /// <summary>
        /// Selects the fill query: type1 uses FillBySlipReportK and every other value uses
        /// FillBySlipReportS.
        /// </summary>
        private SlipReportType _slipReportType { get; set; }
        private bool _printKessai { get; set; }
        private DateTime _slipDateS { get; set; }
        private DateTime _slipDateE { get; set; }
        private string _printSegName1 { get; set; }
        private string _printSegName2 { get; set; }
        private string _title { get; set; }
        private string _printDateS { get; set; }
        private string _printDateE { get; set; }
        /// <summary>
        /// This is a DataView sort expression, so the columns it names must exist in the slip table
        /// that DataView.Sort resolves them against.
        /// </summary>
        private string _strOrder { get; set; }
        private DateTime _printDate { get; set; }

        /// <summary>
        /// 支払伝票レポート用コンストラクタ
        /// </summary>
        /// <param name="rpttype">帳票タイプ</param>
        /// <param name="dtSubSeg">補助科目ガイド情報</param>
        /// <param name="printKessai">印刷する場合：True 、印刷しない場合：False</param>
        /// <param name="slipDateS">伝票日付開始日</param>
        /// <param name="slipDateE">伝票日付終了日</param>
        /// <param name="dtCalcIds">印字条件データテーブル</param>
        /// <param name="printSegName1">処理区分名</param>
        /// <param name="printSegName2">補助科目名</param>
        /// <param name="title">タイトル</param>
        /// <param name="printDateS">印字条件：伝票日</param>
        /// <param name="printDateE">印字条件：硬貨</param>
        /// <param name="strOrder">並び順</param>
        /// <param name="printDate">伝票形状</param>
        public GenerateRptSlipReport3(SlipReportType rpttype, DataTable dtSubSeg, bool printKessai, DateTime slipDateS, DateTime slipDateE, DataTable dtCalcIds,
            string printSegName1, string printSegName2, string title, string printDateS, string printDateE, string strOrder, DateTime printDate)
        {
            // The constructor only stores the arguments and no query runs until GetReport, so each
            // GetReport call fetches into a fresh table.
            _slipReportType = rpttype;
            _dtSubSeg = dtSubSeg;
            _printKessai = printKessai;
            _slipDateS = slipDateS;
            _slipDateE = slipDateE;
            _dtCalcIds = dtCalcIds;
            _printSegName1 = printSegName1;
            _printSegName2 = printSegName2;
            _title = title;
            _printDateS = printDateS;
            _printDateE = printDateE;
            _strOrder = strOrder;
            _printDate = printDate;
        }

        /// <summary>
        /// Returns the bound report, or null when there is nothing to print, so callers must check
        /// for null before previewing or printing.
        /// </summary>
        public SectionReport GetReport()
        {
            //データの取得
            DsPrint.usp_SlipReportDataTable dt = new DsPrint.usp_SlipReportDataTable();
            // The adapter is disposed at the end of this block, and Fnc uses it, so the waiting
            // dialog that receives Fnc is shown inside the block.
            using (usp_SlipReportTableAdapter ta = new usp_SlipReportTableAdapter())
            {
                // Fnc captures dt and the adapter. GetReport does not read its int result; it
                // checks dt itself after the dialog closes.
                Func<int> Fnc = new Func<int>(delegate()
                {
                    try
                    {
                        if (_slipReportType == SlipReportType.type1)
                        {
                            return ta.FillBySlipReportK(dt, _slipDateS, _slipDateE, _dtCalcIds, _dtSubSeg);
                        }
                        else
                        {
                            return ta.FillBySlipReportS(dt, _slipDateS, _slipDateE, _dtCalcIds, _dtSubSeg);
                        }
                    }
                    catch (System.Data.SqlClient.SqlException exc)
                    {
                        // Number -2 is the SqlClient timeout code, so a timed-out query gets a
                        // retry-later message while other SQL errors show the server message.
                        if (exc.Number == -2)
                        {
                            MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            MessageDialog.ShowError("データの取得に失敗しました。\r\n" + exc.Message);
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any other failure is also shown in a dialog and swallowed rather than
                        // rethrown.
                        MessageDialog.ShowError("データの取得に失敗しました。\r\n" + exc.Message);
                    }
                    // This is reached only after an error. The table may then hold no rows, and
                    // the check below turns that into a null result.
                    return 0;
                });

                using (FormWaiting frm = new FormWaiting())
                {
                    frm.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    frm.Func = Fnc;
                    frm.ShowDialog();
                }
            }
            // An empty table, whether the query matched nothing or failed, ends here with null
            // before any report object is created.
            if (dt.Rows.Count <= 0)
            {
                return null;
            }

            // The report binds to this view, so filtering and sorting are applied to the view and
            // leave dt itself as fetched.
            DataView dv = new DataView(dt);
            dv = this.FilterView(dv);
            if (dv.Count <= 0)
            {
                return null;
            }
            // Sort is set after the count check. It reorders rows without changing dv.Count, so
            // recCount below matches the bound rows.
            dv.Sort = _strOrder;

            ArptSlipReport3 rpt = new ArptSlipReport3();

            // A4 portrait is fixed here whatever the constructor arguments were.
            rpt.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            rpt.Document.Printer.Landscape = false;

            //レポートで使用する変数の初期化
            rpt.recCount = dv.Count;

            // These header values are passed as given, while the DateTime range stored in the
            // constructor is used only for the query.
            rpt.isPrintSyounin = _printKessai;
            rpt.startDateStr = _printDateS;
            rpt.endDateStr = _printDateE;

            rpt.segName1 = _printSegName1;
            rpt.segName2 = _printSegName2;

            //データベースから取得したデータをデータソースに設定する
            rpt.DataSource = dv;

            return rpt;
        }

        /// <summary>
        /// フィルタをかける
        /// </summary>
        /// <param name="dv"></param>
        /// <returns></returns>
        private DataView FilterView(DataView dv)
        {
            // 指定された条件でフィルタをかける。
            dv.RowFilter = "";
            // An empty RowFilter applies no filter, so every row stays visible; the same DataView
            // object that came in is returned.
            return dv;
        }
    }
}
