/*
 * Builds the tax summary report from usp_TaxSummaryReport rows for a range of calculation ids.
 * GetReport fetches the rows behind a waiting dialog and keeps only rows down to the chosen 大中小細
 * depth. It passes the view, with the consumption tax settings and the zero-column option, to
 * VrptTaxSummaryReport, or returns null when nothing is left.
 */
using System;
using System.Data;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    internal sealed class GenerateTaxSummaryReport : GenerateReportBase
    {
        private int _startCalcId;
        private int _endCalcId;
        private int _kamokuSize;
        private bool _zeroColHide;
        private SyouhizeiType _syouhizeiType;
        private SyouhizeiHaibunType _syouhizeiHaibunType;
        public GenerateTaxSummaryReport(int startCalcId, int endCalcId, int kamokuSize, bool ZeroColHide, SyouhizeiType syouhizeiType, SyouhizeiHaibunType syouhizeiHaibunType)
        {
            _startCalcId = startCalcId;
            _endCalcId = endCalcId;
            _kamokuSize = kamokuSize;
            _zeroColHide = ZeroColHide;
            _syouhizeiType = syouhizeiType;
            _syouhizeiHaibunType = syouhizeiHaibunType;

            Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.TaxSummaryReport.xlsx";
            Designer.SheetName = "TaxSummaryReport";
        }

        public override IReport GetReport()
        {
            var rpt = new VrptTaxSummaryReport();
            var dt = new Data.DsPrint.usp_TaxSummaryReportDataTable();
            using (var ta = new Data.DsPrintTableAdapters.usp_TaxSummaryReportTableAdapter())
            {
                Func<int> func = () =>
                {
                    try
                    {
                        // Only the calculation id range reaches the query; the other settings act
                        // later, on the view or on the report.
                        return ta.Fill(dt, _startCalcId, _endCalcId);
                    }
                    catch (System.Data.SqlClient.SqlException sqlExp)
                    {
                        if (sqlExp.Number == -2)
                        {
                            Common.MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            Common.MessageDialog.ShowError("データの取得に失敗しました。\r\n" + sqlExp.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        Common.MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                    }
                    // On any exception the message is shown and partial rows are dropped, so the
                    // view is empty and null is returned.
                    dt.Clear();
                    return 0;
                };

                using (Ctl.FormWaiting frm = new Ctl.FormWaiting())
                {
                    frm.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    frm.Func = func;
                    frm.ShowDialog();
                }
            }
            var dv = new DataView(dt);
            // FilterView sets RowFilter on the same view it returns, so ignoring the return value
            // still filters dv. No sort is set, so rows keep the table's order.
            FilterView(dv);
            if (dv.Count > 0)
            {
                rpt.Designer = this.Designer;
                rpt.DataSource = dv;
                rpt.Title = this.Title;
                rpt.DocumentName = this.Title;
                rpt.zeroColHide = this._zeroColHide;
                rpt.syouhizeiType = this._syouhizeiType;
                rpt.syouhizeiHaibunType = this._syouhizeiHaibunType;
                return rpt;
            }
            return null;
        }
        /// <summary>
        /// With _kamokuSize 2 the expression is 大中小細 &lt;= 2, so rows whose 大中小細 is 3 or more are
        /// hidden from the view.
        /// </summary>
        private DataView FilterView(DataView dv)
        {
            string expr;
            expr = string.Format("大中小細 <= {0}", this._kamokuSize);
            dv.RowFilter = expr;
            return dv;
        }

    }
}
