/*
 * Builds the budget-transfer (予算振替式) variant of the MotoCho ledger report from usp_MotoChoBudget
 * rows. There are two ways in. One constructor takes query arguments and leaves the table empty,
 * so GetReport fetches the rows through the table adapter behind a waiting dialog. The other takes
 * a table the caller has already filled and sets _isPreparedData, so no fetch happens. Both pick a
 * worksheet of the shared MotoCho.xlsx template from the paper type. GetReport then hands the
 * designer, a sorted view and the header values to VrptMotoChoBudget, or returns null when there
 * are no rows.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 予算振替式出納帳
    /// </summary>
    internal sealed class GenerateMotoChoBudget : GenerateMotoCho
    {
        /// <summary>
        /// Starts as an empty table, and an empty table with _isPreparedData unset is what triggers
        /// the query in GetReport. Rows fetched by a first call are therefore reused by any later
        /// call on the same instance.
        /// </summary>
        private Data.DsPrint.usp_MotoChoBudgetDataTable _datasource = new Data.DsPrint.usp_MotoChoBudgetDataTable();
        /// <summary>
        /// Every other constructor chains here, so the template path is set before the sheet name
        /// is chosen.
        /// </summary>
        public GenerateMotoChoBudget() : base()
        {
            Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.MotoCho.xlsx";
        }

        /// <summary>
        /// Stores the query arguments that GetReport passes to the stored procedure. paperType 2
        /// selects MotoChoBudget2, 3 selects MotoChoBudgetLandscape, and any other value, such as 1
        /// or 0, falls back to MotoChoBudget.
        /// </summary>
        public GenerateMotoChoBudget(Common.ABKaikeiType rpttype, DataTable dtSubSegIds, string dateS, string dateE, int calcIds, int calcIde, List<int> itemIds,
            DataTable dtKamokuLevel, int printKamoku, string printSegNameTop, string printSegNameBottom, string title, string strOrder,
            Ctl.UcPrintDateOption.PrintOutDateOption printOutDateOption, int paperType, bool excludeNoDataMonth, Common.SegType segType) : this()
        {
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
            _printOutDateOption = printOutDateOption;
            _paperType = paperType;
            _excludeNoDataMonth = excludeNoDataMonth;
            _segType = segType;

            if (paperType == 2)
            {
                Designer.SheetName = "MotoChoBudget2";
            }
            else
            {
                if (paperType == 3)
                {
                    Designer.SheetName = "MotoChoBudgetLandscape";
                }
                else
                {
                    Designer.SheetName = "MotoChoBudget";
                }
            }
        }

        /// <summary>
        /// Constructor for data already loaded by the caller; calculation ids, item ids and level
        /// filters stay unset because GetReport skips the query for this table.
        /// </summary>
        public GenerateMotoChoBudget(Data.DsPrint.usp_MotoChoBudgetDataTable datasource, Common.ABKaikeiType rpttype, DataTable dtSubSegIds, string dateS, string dateE,
            string printSegNameTop, string printSegNameBottom, string title, string strOrder, Ctl.UcPrintDateOption.PrintOutDateOption printOutDateOption, int paperType,
            Common.SegType segType) : this()
        {
            // Replaces the empty default table, so GetReport prints these rows as they are.
            // _isPreparedData stops the fetch even when the supplied table is empty, in which case
            // GetReport returns null.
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
            _printOutDateOption = printOutDateOption;
            _paperType = paperType;
            _segType = segType;

            if (paperType == 2)
            {
                Designer.SheetName = "MotoChoBudget2";
            }
            else
            {
                if (paperType == 3)
                {
                    Designer.SheetName = "MotoChoBudgetLandscape";
                }
                else
                {
                    Designer.SheetName = "MotoChoBudget";
                }
            }
        }

        public override IReport GetReport()
        {
            var rpt = new VrptMotoChoBudget();
            // Only queries when no table was supplied, so a caller-supplied table is printed as
            // is.
            if (_datasource.Rows.Count == 0 && !_isPreparedData)
            {
                using (var ta = new Data.DsPrintTableAdapters.usp_MotoChoBudgetTableAdapter())
                {
                    // A SqlException with Number -2 is the SqlClient timeout, which the catch
                    // below reports as an unresponsive database.
                    ta.CommandTimeout = 300;
                    // On success the lambda returns the Fill count and leaves the rows in
                    // _datasource. On any exception it shows a message, clears whatever was partly
                    // loaded and returns 0, so a failed fetch ends in the null return below rather
                    // than a half-filled report.
                    Func<int> func = () =>
                    {
                        try
                        {
                            // The first flag is true only when the report type is AKaikei, and the
                            // item ids go in as a DataTable built by
                            // GetDataTable_intValueListFormat.
                            return ta.Fill(_datasource, _kaikeiType == Common.ABKaikeiType.AKaikei, _calcIds, _calcIde,
                                Common.FncZ.GetDataTable_intValueListFormat(_lsItemIds), _dtSubSegIds, _dtKamokuLevel, _excludeNoDataMonth, _printKamoku, false);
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
                        _datasource.Clear();
                        return 0;
                    };
                    // The fetch is handed to the waiting form as its Func. The view below is built
                    // only after ShowDialog returns, so whatever _datasource holds at that point
                    // is what gets printed.
                    using (Ctl.FormWaiting frm = new Ctl.FormWaiting())
                    {
                        frm.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                        frm.Func = func;
                        frm.ShowDialog();
                    }
                }
            }

            // The view wraps _datasource, and the sort is applied only when rows exist. With zero
            // rows, whether fetched or supplied, the method returns null instead of a report.
            var dv = new DataView(_datasource);
            if (dv.Count > 0)
            {
                dv.Sort = _strOrder;
                rpt.Designer = this.Designer;
                rpt.DataSource = dv;
                // The report gets both the sorted view to page through and the underlying table
                // itself.
                rpt.motoChoDataTable = _datasource;
                rpt.ReportTitle = _title;
                rpt.printSegNameTop = _printSegNameTop;
                rpt.printSegNameBottom = _printSegNameBottom;
                rpt.StartDate = _printDateS;
                rpt.EndDate = _printDateE;
                rpt.Title = this.Title;
                rpt.DocumentName = this.Title;
                rpt.PrintOutDateOption = _printOutDateOption;
                rpt.segType = _segType;
                return rpt;
            }
            return null;
        }
    }
}
