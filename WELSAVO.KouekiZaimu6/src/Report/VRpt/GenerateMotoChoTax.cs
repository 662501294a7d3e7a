/*
 * Builds the tax-inclusive general-ledger report object. A constructor picks the Excel template
 * and worksheet, and GetReport fills the row table from a stored-procedure table adapter when
 * needed, sorts it and hands it with the header values to a VrptMotoChoTax instance. The long
 * constructor stores the query ranges the fetch uses, while the shorter one takes ready rows and
 * marks them prepared. Both chain to the parameterless constructor first, so the template path is
 * set before a sheet name is chosen. GetReport returns null when no rows remain, so callers must
 * check the result before printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using static WELSAVO.KouekiZaimu6.Ctl.UcPrintDateOption;
using WELSAVO.KouekiZaimu6.Data;
using static WELSAVO.KouekiZaimu6.Data.DsPrint;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// The underscore fields assigned below, apart from _datasource, are not declared in this
    /// class, so they come from GenerateMotoCho together with Designer and Title.
    /// </summary>
    internal sealed class GenerateMotoChoTax : GenerateMotoCho
    {
        /// <summary>
        /// Starts as an empty table rather than null, so GetReport can test Rows.Count before any
        /// fetch; the fetch fills this same instance, and the report also receives it as
        /// motoChoDataTable.
        /// </summary>
        private usp_MotoChoTaxDataTable _datasource = new usp_MotoChoTaxDataTable();

        /// <summary>
        /// 元帳税込用レポートのインスタンスを取得します。
        /// </summary>
        public GenerateMotoChoTax()
            : base()
        {
            // Resource name of the embedded workbook; the worksheet inside it is picked by the
            // other constructors.
            this.Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.MotoCho.xlsx";
        }

        /// <summary>
        /// 元帳税込用レポートのインスタンスを取得します。
        /// </summary>
        public GenerateMotoChoTax(ABKaikeiType rpttype, DataTable dtSubSegIds, string dateS, string dateE, int calcIds, int calcIde, List<int> itemIds, DataTable dtKamokuLevel, int printKamoku, string printSegNameTop, string printSegNameBottom, string title, string strOrder, PrintOutDateOption printOutDateOption, int paperType, SegType segType)
            : this()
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

            // paperType 2 selects MotoChoTax2 and 3 the landscape sheet; any other value, such as
            // 0 or 1, falls back to the default MotoChoTax sheet.
            if (paperType == 2)
            {
                this.Designer.SheetName = "MotoChoTax2";
            }
            else if (paperType == 3)
            {
                this.Designer.SheetName = "MotoChoTaxLandscape";
            }
            else
            {
                this.Designer.SheetName = "MotoChoTax";
            }
        }

        /// <summary>
        /// 元帳税込用レポートのインスタンスを取得します。
        /// </summary>
        public GenerateMotoChoTax(usp_MotoChoTaxDataTable datasource, ABKaikeiType rpttype, DataTable dtSubSegIds, string dateS, string dateE, string printSegNameTop, string printSegNameBottom, string title, string strOrder, PrintOutDateOption printOutDateOption, int paperType, SegType segType)
            : this()
        {
            // A caller-supplied table skips the database fetch in GetReport, which needs the item
            // and calc ranges that this overload never sets.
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
            _segType = segType;
            // Same sheet mapping as the other constructor, and here paperType is used only for
            // this choice.
            if (paperType == 2)
            {
                this.Designer.SheetName = "MotoChoTax2";
            }
            else if (paperType == 3)
            {
                this.Designer.SheetName = "MotoChoTaxLandscape";
            }
            else
            {
                this.Designer.SheetName = "MotoChoTax";
            }
        }

        public override IReport GetReport()
        {
            VrptMotoChoTax report = new VrptMotoChoTax();

            //データが取得できていなければ取得
            if (_datasource.Rows.Count == 0 && !_isPreparedData)
            {
                // Reached only when the table is still empty and was not supplied by a caller; a
                // prepared but empty table skips the fetch and leads to a null result.
                using (usp_MotoChoTaxTableAdapter taMotocho = new usp_MotoChoTaxTableAdapter())
                {
                    // Gives the stored procedure up to 300 seconds before the client raises a
                    // timeout.
                    taMotocho.CommandTimeout = 300;
                    Func<int> funcGetMotochoData = new Func<int>(() =>
                    {
                        try
                        {
                            // Fill returns the number of rows loaded; on success the delegate
                            // returns here and never reaches the clear below.
                            return taMotocho.Fill(
                                _datasource
                                , _calcIds
                                , _calcIde
                                , FncZ.GetDataTable_intValueListFormat(_lsItemIds)
                                , this._dtSubSegIds
                                , _dtKamokuLevel
                                , false
                                , _printKamoku
                                , true);
                        }
                        catch (System.Data.SqlClient.SqlException ex)
                        {
                            // -2 is the SqlClient timeout number, so only a timeout gets the
                            // retry-later message; other SQL errors show their own text.
                            if (ex.Number == -2)
                            {
                                MessageDialog.ShowError("データベースが応答していません。" +
                                    "2～3分後に再度実行してください。");
                            }
                            else
                            {
                                MessageDialog.ShowError("データの取得に失敗しました。" +
                                    "\r\n" + ex.Message);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageDialog.ShowError("データの取得に失敗しました。" +
                                "\r\n" + ex.Message);
                        }
                        // Reached only after an error: clearing discards any partly loaded rows,
                        // so GetReport returns null instead of an incomplete ledger.
                        _datasource.Clear();
                        return 0;
                    });

                    using (FormWaiting waiting = new FormWaiting())
                    {
                        waiting.Description = "データを読み込んでいます。" + Environment.NewLine + "しばらくお待ちください。";
                        // The fetch is handed to the waiting dialog as its Func and the dialog is
                        // shown modally, so the table is read only after the dialog closes.
                        waiting.Func = funcGetMotochoData;
                        waiting.ShowDialog();
                    }
                }
            }

            // A view lets the report read rows in _strOrder order without reordering the table
            // itself.
            DataView dv = new DataView(_datasource);

            if (dv.Count > 0)
            {
                // _strOrder is a DataView sort expression of column names with optional ASC or
                // DESC; an unknown column name makes this assignment throw.
                dv.Sort = this._strOrder;
                report.Designer = Designer;
                report.DataSource = dv;
                report.motoChoDataTable = _datasource;
                report.ReportTitle = this._title;
                report.printSegNameTop = this._printSegNameTop;
                report.printSegNameBottom = this._printSegNameBottom;
                report.StartDate = this._printDateS;
                report.EndDate = this._printDateE;
                // Title comes from the base generator and also names the print document, while
                // ReportTitle carries the title string given to the constructor.
                report.Title = this.Title;
                report.DocumentName = this.Title;
                report.PrintOutDateOption = this._printOutDateOption;
                report.segType = this._segType;

                return report;
            }
            // No rows, whether fetched or supplied, gives null rather than an empty report.
            return null;
        }
    }
}
