/*
 * Binds an already-filled tax-difference table to an A4 portrait ArptTukiZei report, with the two
 * segment names shown as headers; nothing is fetched from the database here. GetReport returns
 * null when the table has no rows or none remain after FilterView.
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
    /// 税相違一覧レポート用ジェネレータ
    /// </summary>
    public sealed class GenerateRptTaxDiffList : IAReport
    {
        private string _printSegName1 { get; set; }
        private string _printSegName2 { get; set; }
        private string _strOrder { get; set; }

        /// <summary>
        /// The empty table created here is replaced by the constructor's datasource, so a null
        /// datasource makes GetReport throw at the row count check.
        /// </summary>
        DsPrint.usp_TaxDiffListDataTable dt = new DsPrint.usp_TaxDiffListDataTable();
        public GenerateRptTaxDiffList(DsPrint.usp_TaxDiffListDataTable datasource, string printSegName1, string printSegName2)
        {
            this.dt = datasource;
            this._printSegName1 = printSegName1;
            this._printSegName2 = printSegName2;
            // The sort order is always empty in this class, and an empty DataView.Sort keeps the
            // rows in the order the table holds them.
            this._strOrder = string.Empty;
        }

        public SectionReport GetReport()
        {
            // The report is created and sized before the emptiness check, so a null return simply
            // drops this instance.
            ArptTukiZei rpt = new ArptTukiZei();

            rpt.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            rpt.Document.Printer.Landscape = false;

            if (dt.Rows.Count <= 0)
            {
                return null;
            }

            DataView dv = new DataView(dt);
            dv = this.FilterView(dv);
            if (dv.Count <= 0)
            {
                return null;
            }
            dv.Sort = _strOrder;

            rpt.SegName = _printSegName1;
            rpt.SubSegName = _printSegName2;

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
