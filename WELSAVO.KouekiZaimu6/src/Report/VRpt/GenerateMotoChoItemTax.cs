/*
 * Builds the item/tax variant of the MotoCho ledger from usp_MotoChoItemTax rows, using the
 * MotoChoTax sheets of MotoCho.xlsx. Either the caller passes query arguments and GetReport fills
 * an empty table through the adapter behind a waiting dialog, or the caller passes a filled table
 * and the fetch is skipped. GetReport then sorts a view of the table by _strOrder and passes it,
 * with the header values, to VrptMotoChoItemTax, returning null when no rows remain.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    internal sealed class GenerateMotoChoItemTax : GenerateMotoCho
    {
        /// <summary>
        /// Empty until filled. Because the fetch runs only while the table is empty, a second
        /// GetReport call on the same instance prints the earlier rows without querying again.
        /// </summary>
        private Data.DsPrint.usp_MotoChoItemTaxDataTable _datasource = new Data.DsPrint.usp_MotoChoItemTaxDataTable();
        public GenerateMotoChoItemTax() : base()
        {
            Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.MotoCho.xlsx";
        }
        /// <summary>
        /// Takes no no-data-month flag. paperType 2 maps to MotoChoTax2, 3 to MotoChoTaxLandscape,
        /// and every other value to MotoChoTax.
        /// </summary>
        public GenerateMotoChoItemTax(Common.ABKaikeiType rpttype, DataTable dtSubSegIds, string dateS, string dateE, int calcIds, int calcIde, List<int> itemIds,
            DataTable dtKamokuLevel, int printKamoku, string printSegNameTop, string printSegNameBottom, string title, string strOrder,
            Ctl.UcPrintDateOption.PrintOutDateOption printOutDateOption, int paperType, Common.SegType segType) : this()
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
            _segType = segType;

            if (paperType == 2)
            {
                Designer.SheetName = "MotoChoTax2";
            }
            else
            {
                if (paperType == 3)
                {
                    Designer.SheetName = "MotoChoTaxLandscape";
                }
                else
                {
                    Designer.SheetName = "MotoChoTax";
                }
            }
        }

        /// <summary>
        /// Pre-loaded constructor; the query arguments stay unset because a passed table skips the
        /// fetch.
        /// </summary>
        public GenerateMotoChoItemTax(Data.DsPrint.usp_MotoChoItemTaxDataTable datasource, Common.ABKaikeiType rpttype, DataTable dtSubSegIds, string dateS, string dateE,
           string printSegNameTop, string printSegNameBottom, string title, string strOrder, Ctl.UcPrintDateOption.PrintOutDateOption printOutDateOption, int paperType,
           Common.SegType segType) : this()
        {
            _datasource = datasource;
            // Set even for an empty table, which then yields null from GetReport rather than a
            // query.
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
                Designer.SheetName = "MotoChoTax2";
            }
            else
            {
                if (paperType == 3)
                {
                    Designer.SheetName = "MotoChoTaxLandscape";
                }
                else
                {
                    Designer.SheetName = "MotoChoTax";
                }
            }
        }
        public override IReport GetReport()
        {
            var rpt = new VrptMotoChoItemTax();
            // Queries only when no table was supplied.
            if (_datasource.Rows.Count == 0 && !_isPreparedData)
            {
                using (var ta = new Data.DsPrintTableAdapters.usp_MotoChoItemTaxTableAdapter())
                {
                    ta.CommandTimeout = 300;
                    Func<int> func = () =>
                    {
                        try
                        {
                            // No AKaikei flag is passed here, and the two trailing flags are the
                            // literals false and true with _printKamoku between them. The item ids
                            // are converted to a DataTable by GetDataTable_intValueListFormat.
                            return ta.Fill(this._datasource, _calcIds, _calcIde, Common.FncZ.GetDataTable_intValueListFormat(_lsItemIds),
                               _dtSubSegIds, _dtKamokuLevel, false, _printKamoku, true);
                        }
                        catch (System.Data.SqlClient.SqlException sqlExp)
                        {
                            // Number -2 is the SqlClient timeout code, which is what running past
                            // the CommandTimeout of 300 set above produces.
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
                        // Reached only after an exception: partial rows are discarded and 0 is
                        // returned, so the view below is empty and GetReport returns null.
                        _datasource.Clear();
                        return 0;
                    };
                    // ShowDialog returns only when the waiting form closes, and the rows left in
                    // _datasource at that point are what the view below reads.
                    using (Ctl.FormWaiting frm = new Ctl.FormWaiting())
                    {
                        frm.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                        frm.Func = func;
                        frm.ShowDialog();
                    }
                }
            }

            // The sort expression is applied only once rows are known to exist, and
            // rpt.motoChoDataTable receives the unsorted table alongside the sorted view.
            var dv = new DataView(_datasource);
            if (dv.Count > 0)
            {
                dv.Sort = _strOrder;
                rpt.Designer = this.Designer;
                rpt.DataSource = dv;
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
