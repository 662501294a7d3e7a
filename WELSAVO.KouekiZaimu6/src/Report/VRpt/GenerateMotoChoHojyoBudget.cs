/*
 * Produces the sub-account budget comparison ledger on the MotoCho.xlsx template, using query
 * fields kept by the GenerateMotoCho base. One public constructor stores the parameters for a
 * database fetch. The other takes a filled table and marks it prepared; both pick the sheet from
 * paperType. GetReport fetches under a waiting dialog only when needed, filters rows by the
 * caller's sub-account condition and sorts by the caller's order. It then passes the view, the
 * full table and the header settings to a VrptMotoChoHojyoBudget, or returns null when no row
 * survives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.Data;

using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{

    /// <summary>
    /// 補助科目_予算比較元帳
    /// </summary>
    internal sealed class GenerateMotoChoHojyoBudget : GenerateMotoCho
    {
        /// <summary>
        /// Starts as an empty table so the fetch path in GetReport has a target; the prepared-data
        /// constructor replaces it.
        /// </summary>
        private DsPrint.usp_MotoChoHojyoBudgetDataTable _datasource = new DsPrint.usp_MotoChoHojyoBudgetDataTable();
                
        /// <summary>
        /// Sets only the template stream; the sheet name is chosen by the public constructors that
        /// chain to this one.
        /// </summary>
        public GenerateMotoChoHojyoBudget()
            : base()
        {
            this.Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.MotoCho.xlsx";
        }

        /// <summary>
        /// 一般あり
        /// </summary>
        /// <param name="rpttype"></param>
        /// <param name="dtSubSegIds"></param>
        /// <param name="dateS"></param>
        /// <param name="dateE"></param>
        /// <param name="calcIds"></param>
        /// <param name="calcIde"></param>
        /// <param name="itemIds"></param>
        /// <param name="dtKamokuLevel"></param>
        /// <param name="printKamoku"></param>
        /// <param name="printSegNameTop"></param>
        /// <param name="printSegNameBottom"></param>
        /// <param name="title"></param>
        /// <param name="strOrder"></param>
        /// <param name="printOutDateOption"></param>
        public GenerateMotoChoHojyoBudget(ABKaikeiType rpttype, DataTable dtSubSegIds, string dateS, string dateE, int calcIds, int calcIde, List<int> itemIds, DataTable dtKamokuLevel, int printKamoku, string printSegNameTop, string printSegNameBottom, string title, string strOrder, string strHojyoIDFilter, UcPrintDateOption.PrintOutDateOption printOutDateOption, int paperType, bool excludeNoDataMonth, SegType segType)
            : this()
        {
            this._kaikeiType = rpttype;
            this._dtSubSegIds = dtSubSegIds;
            this._printDateS = dateS;
            this._printDateE = dateE;
            this._calcIds = calcIds;
            this._calcIde = calcIde;
            this._lsItemIds = itemIds;
            this._dtKamokuLevel = dtKamokuLevel;
            this._printKamoku = printKamoku;
            this._printSegNameTop = printSegNameTop;
            this._printSegNameBottom = printSegNameBottom;
            this._title = title;
            this._strOrder = strOrder;
            this._strHojyoIDFilter = strHojyoIDFilter;
            this._printOutDateOption = printOutDateOption;
            this._excludeNoDataMonth = excludeNoDataMonth;
            this._segType = segType;

            // paperType 2 selects MotoChoBudget2 and 3 the landscape sheet; any other value,
            // including 1, selects the standard MotoChoBudget sheet.
            if (paperType == 2)
            {
                this.Designer.SheetName = "MotoChoBudget2";
            }
            else if (paperType == 3)
            {
                this.Designer.SheetName = "MotoChoBudgetLandscape";
            }
            else
            {
                this.Designer.SheetName = "MotoChoBudget";
            }

        }

        /// <summary>
        /// 一般なし
        /// </summary>
        /// <param name="datasource"></param>
        /// <param name="rpttype"></param>
        /// <param name="dtSubSegIds"></param>
        /// <param name="dateS"></param>
        /// <param name="dateE"></param>
        /// <param name="printSegNameTop"></param>
        /// <param name="printSegNameBottom"></param>
        /// <param name="title"></param>
        /// <param name="strOrder"></param>
        /// <param name="printOutDateOption"></param>
        public GenerateMotoChoHojyoBudget(DsPrint.usp_MotoChoHojyoBudgetDataTable datasource, ABKaikeiType rpttype, DataTable dtSubSegIds, string dateS, string dateE, string printSegNameTop, string printSegNameBottom, string title, string strOrder, string strHojyoIDFilter, UcPrintDateOption.PrintOutDateOption printOutDateOption,int paperType, SegType segType)
            : this()
        {
            // A caller that passes a table skips the database fetch in GetReport, which needs the
            // calc and item fields that this constructor leaves unset.
            this._datasource = datasource;
            // The flag stays true even for an empty table, so GetReport then returns null instead
            // of querying; datasource must not be null, since GetReport reads its Rows without a
            // check.
            this._isPreparedData = true;
            this._kaikeiType = rpttype;
            this._dtSubSegIds = dtSubSegIds;
            this._printDateS = dateS;
            this._printDateE = dateE;
            this._printSegNameTop = printSegNameTop;
            this._printSegNameBottom = printSegNameBottom;
            this._title = title;
            this._strOrder = strOrder;
            this._strHojyoIDFilter = strHojyoIDFilter;
            this._printOutDateOption = printOutDateOption;
            this._segType = segType;

            // Same paperType mapping as the fetching constructor.
            if (paperType == 2)
            {
                this.Designer.SheetName = "MotoChoBudget2";
            }
            else if(paperType == 3)
            {
                this.Designer.SheetName = "MotoChoBudgetLandscape";
            }
            else
            {
                this.Designer.SheetName = "MotoChoBudget";
            }

        }

        public override IReport GetReport()
        {
            VrptMotoChoHojyoBudget vrpt = new VrptMotoChoHojyoBudget();

            // Data is fetched only when no table was supplied, so supplied data is reused as it
            // is.
            if (_datasource.Rows.Count == 0 && !_isPreparedData)
            {

                using (var ta = new usp_MotoChoHojyoBudgetTableAdapter())
                {
                    // The timeout is raised to 300 before Fill; if it still elapses, the
                    // SqlException number -2 branch below asks the user to retry later.
                    ta.CommandTimeout = 300;
                    Func<int> action = () =>
                    {
                        try
                        {
                            // The first argument is true only for ABKaikeiType.AKaikei. The item
                            // ID list goes through FncZ.GetDataTable_intValueListFormat, and the
                            // subsegment and level tables are passed as given.
                            return ta.Fill(_datasource,
                                _kaikeiType == ABKaikeiType.AKaikei,
                                _calcIds,
                                _calcIde,
                                FncZ.GetDataTable_intValueListFormat(_lsItemIds),
                                _dtSubSegIds,
                                _dtKamokuLevel,
                                _excludeNoDataMonth,
                                _printKamoku,
                                false);
                            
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
                        // Reached only after an error. Clearing leaves the table empty, so a later
                        // GetReport call on the same instance fetches again; after a success, the
                        // stored rows are reused.
                        _datasource.Clear();
                        return 0;
                    };

                    using (var waitingForm = new FormWaiting())
                    {
                        waitingForm.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                        waitingForm.Func = action;
                        waitingForm.ShowDialog();
                    }
                }
            }
            // No empty check comes first here; an empty table simply gives a view with Count 0,
            // and null is returned.
            DataView dv = new DataView((DataTable)_datasource);

            dv = FilterView(dv);
            if (dv.Count > 0)
            {
                // _strOrder must be a valid sort expression over the table's columns, otherwise
                // setting Sort throws.
                dv.Sort = _strOrder;
                vrpt.Designer = this.Designer;
                vrpt.DataSource = dv;
                // The report receives the whole table as well as the filtered view in DataSource.
                vrpt.motoChoDataTable = _datasource;
                vrpt.ReportTitle = this._title;
                vrpt.printSegNameTop = this._printSegNameTop;
                vrpt.printSegNameBottom = this._printSegNameBottom;
                vrpt.StartDate = this._printDateS;
                vrpt.EndDate = this._printDateE;
                vrpt.Title = this.Title;
                vrpt.DocumentName = this.Title;
                vrpt.PrintOutDateOption = this._printOutDateOption;//20150421EDB(201590)
                vrpt.segType = this._segType;
                return vrpt;
            }
            return null;
        }

        /// <summary>
        /// 取得したデータの絞込みを行います。
        /// </summary>
        /// <param name="dv"></param>
        /// <returns></returns>
        private DataView FilterView(DataView dv)
        {
            // _strHojyoIDFilter must not be null, because its Length is read; an empty string
            // means no restriction. For example 'X = 3' becomes 'X = 3 AND ', and the Substring
            // then removes those last five characters again.
            string filter = "";;
            if (_strHojyoIDFilter.Length > 0)
            {
                filter = filter + _strHojyoIDFilter + " AND ";
            }
            
            if (filter.Length > 0)
            {
                filter = filter.Substring(0, filter.Length - " AND ".Length);
            }

            dv.RowFilter = filter;
            return dv;
        }


    }
}
