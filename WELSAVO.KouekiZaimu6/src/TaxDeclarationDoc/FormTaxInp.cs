/*
 * Lets the user check and correct consumption-tax amounts for Configuration.Year in two GcMultiRow
 * grids, one per tab: rows with TaxInpSeq 0 to 99 go in the first and rows with 100 and above in
 * the second. InitializeForm reads the year's M消費税基礎 row to choose between the 一括 and 個別 columns,
 * and closes the form when 課税別 is 0. ModeChange(First) loads TaxInp, adds computed summary rows
 * 9000 to 9002, copies everything into the grids and derives each tax-excluded amount. Cell edits
 * recompute through calcTaxOut and, in the second grid, calcSubTotal2. SaveData deletes the year's
 * stored rows and reinserts the grids' regular rows in one transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

using GrapeCity.Win.MultiRow;

using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc
{
    public partial class FormTaxInp : FormBase
    {
        /// <summary>
        /// Cell names in the tplTaxInp template. The designer gives both grids the same template
        /// instance, so these names address the same columns in gcMultiRow1 and gcMultiRow2. The ID
        /// and InvoiceSegType cells hold the row keys that SaveData reads back. The Dsp variants
        /// are displayed copies and are filled only for regular rows below 9000.
        /// </summary>
        private const string CELL_TAX_NAME = "labelCellTaxName";
        private const string CELL_TAX_ID = "labelCellTaxID";
        private const string CELL_TAX_ID_DSP = "labelCellTaxIDDsp";
        private const string CELL_TAX_INVOICE_SEG_TYPE = "labelCellInvoiceSegType";
        private const string CELL_TAX_INVOICE_SEG_TYPE_DSP = "labelCellInvoiceSegTypeDsp";
        /// <summary>
        /// RENDOU shows 決算金額. TAXIN holds an optional correction that is saved as 訂正後金額 and 税込金額.
        /// TAXOUT holds the tax-excluded amount that calcTaxOut derives and SaveData stores as
        /// 税抜金額. TAXRATE is the rate in percent.
        /// </summary>
        private const string CELL_RENDOU_MONEY = "gcNumCellRendouMoney";
        private const string CELL_TAXIN_MONEY = "gcNumCellTaxIn";
        private const string CELL_TAXOUT_MONEY = "gcNumCellTaxOut";
        private const string CELL_TAXRATE = "gcNumCellTaxRate";

        /// <summary>
        /// 控除別 and 課税別 of the year's M消費税基礎 row, read once in InitializeForm. They stay -1 when no
        /// row has the value set. _koujyo 1 or 3 selects the 一括 names, flags and filter, and 2
        /// selects the 個別 ones. _kz 0 makes the form close itself.
        /// </summary>
        private int _koujyo = -1;
        private int _kz = -1;

        protected override IFunctionKey myFkey
        {
            // Each access builds a new FunctionKeyMstOnlyModify. ModeChange(Modify) then hides
            // five of its buttons.
            get { return new FunctionKeyMstOnlyModify(); }
        }

        public FormTaxInp()
        {
            InitializeComponent();

            this.Text = "消費税データ入力";
            this.MaximizeBox = false;
        }

        protected override void InitializeForm()
        {
            base.InitializeForm();

            // The adapter and the table are disposed at the end of the block, so only the two int
            // fields outlive it.
            using (var da = new M消費税基礎TableAdapter())
            using (var data = new DsTaxDeclarationDoc.M消費税基礎DataTable())
            {
                da.FillByYear(data, Configuration.Year);

                // The Any check guards First, which throws on an empty sequence. When no row for
                // the year has 控除別 set, _koujyo stays -1, and ModeChange then falls into the 個別
                // filter.
                if (data.Where(x => x.Year == Configuration.Year && !x.Is控除別Null()).Any())
                {
                    _koujyo = data.Where(x => x.Year == Configuration.Year).First().控除別;
                }

                if (data.Where(x => x.Year == Configuration.Year && !x.Is課税別Null()).Any())
                {
                    _kz = data.Where(x => x.Year == Configuration.Year).First().課税別;
                }

            }

            // A 課税別 of 0 ends setup here, before the grids are configured or any TaxInp data is
            // loaded.
            if (_kz == 0)
            {
                MessageDialog.ShowInformation("簡易課税の場合は使用しない機能です。");
                // Load 中に破棄すると Mono の ShowDialog が例外になるため、閉じる (呼び出し元の using が破棄する)
                Close();
                return;
            }

            // 編集開始モードを変更
            gcMultiRow1.EditMode = EditMode.EditOnKeystrokeOrShortcutKey;
            // Enter is rebound so it moves to the next cell and, after the last cell, on to the
            // next control. Editing starts on a keystroke or a shortcut key.
            gcMultiRow1.ShortcutKeyManager.Unregister(Keys.Return);
            gcMultiRow1.ShortcutKeyManager.Register(SelectionActions.MoveToNextCellThenControl,
                Keys.Return);

            gcMultiRow2.EditMode = EditMode.EditOnKeystrokeOrShortcutKey;
            gcMultiRow2.ShortcutKeyManager.Unregister(Keys.Return);
            gcMultiRow2.ShortcutKeyManager.Register(SelectionActions.MoveToNextCellThenControl,
                Keys.Return);

            // The year combo is filled and set to Configuration.Year for display only. The
            // designer disables it, so the year cannot be changed on this screen. A failing
            // assignment is reported but does not stop the load.
            this.comboYear1.Fill();

            try
            {
                comboYear1.SelectedValue = Configuration.Year;
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError(ex.Message);
            }

            // First loads and renders the data, and Modify then hides the unused function keys.
            // ActionFnKeyPress repeats this same pair of calls to reload the screen after a save
            // or a cancel.
            this.ModeChange(KindOfState.First);
            this.ModeChange(KindOfState.Modify);
        }

        /// <summary>
        /// ボタンがクリックされた時最初に呼び出される処理(ボタンによらず)
        /// </summary>
        /// <param name="procedureName"></param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate and EndEdit commit any pending edit before a button acts. A failure in
            // EndEdit is only written to the console, and the button's action still runs.
            Validate();

            try
            {
                taxInpBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            switch (procedureName)
            {
                // The case labels are button captions and include the full-width space. After a
                // successful save the screen reloads, so the grids show the stored rows with
                // freshly computed summary rows.
                case "登 録":
                    if (!MessageDialog.ShowQuestion("登録します")) break;
                    if (SaveData())
                    {
                        MessageDialog.ShowInformation("登録が完了しました");
                        this.ModeChange(KindOfState.First);
                        this.ModeChange(KindOfState.Modify);
                    }
                    break;
                case "中 止":
                    // When Cancel returns true, the grids are reloaded from the database and any
                    // unsaved cell values are lost.
                    if (Cancel())
                    {
                        this.ModeChange(KindOfState.First);
                        this.ModeChange(KindOfState.Modify);
                    }
                    break;

                case "閉じる":
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 画面モードに応じてコントロールを調整する
        /// </summary>
        /// <param name="state"></param>
        protected override void ModeChange(KindOfState state)
        {
            base.ModeChange(state);
            //現在の状態別に処理
            switch (this.Mode)
            {
                case KindOfState.First:
                    // ClearBeforeFill is set in the designer, so this replaces the table contents,
                    // including summary rows added by an earlier pass. Without it, every reload
                    // would add another set of rows 9000 to 9002.
                    taxInpTableAdapter.Fill(this.dsTaxDeclarationDoc.TaxInp, Configuration.Year);

                    #region 消費税ID = 9000 使途特定の特定収入合計の生成

                    // The summary rows 9000, 9001 and 9002 exist only in the DataTable and the
                    // grids. SaveData refills the table and writes back only IDs from 1 to 8999.
                    DsTaxDeclarationDoc.TaxInpRow taxInpRow_9000 = null;

                    decimal ryousyuuSyoukei_9000 = 0;
                    decimal kouseiRyousyuuSyoukei_9000 = 0;

                    // Sums 決算金額 over the listed ID ranges. For example, rows 16 = 500 and 23 = 300
                    // give 800. The outer Any only skips work on a table with no amounts, since
                    // Sum over an empty selection already gives 0.
                    if (this.dsTaxDeclarationDoc.TaxInp.Where(x => !x.Is決算金額Null()).Any())
                    {
                        ryousyuuSyoukei_9000 = this.dsTaxDeclarationDoc.TaxInp
                            .Where(x => !x.Is決算金額Null() && (16 <= x.消費税ID && x.消費税ID <= 18 || 22 <= x.消費税ID && x.消費税ID <= 24 || 122 <= x.消費税ID && x.消費税ID <= 124 || 222 <= x.消費税ID && x.消費税ID <= 224))
                            .Sum(x => x.決算金額);
                    }

                    // AddTaxInpRow below adds the row to the DataTable only. Fields that are not
                    // assigned here keep the table's defaults.
                    taxInpRow_9000 = dsTaxDeclarationDoc.TaxInp.NewTaxInpRow();
                    taxInpRow_9000.消費税ID = 9000;
                    taxInpRow_9000.InvoiceSegType = 0;
                    taxInpRow_9000.Year = Configuration.Year;
                    taxInpRow_9000.課税 = true;
                    // Exactly one of 一括 and 個別 is true when _koujyo is 1, 2 or 3, so the grid
                    // filter below picks this row up. For any other _koujyo both flags are false,
                    // and the filter's 個別 = 1 leaves the row out.
                    taxInpRow_9000.一括 = 1 == this._koujyo || 3 == this._koujyo;
                    taxInpRow_9000.一括名称 = "使途特定の特定収入合計";
                    taxInpRow_9000.一括略称 = "使途特定の特定収入合計";
                    taxInpRow_9000.個別 = 2 == this._koujyo;
                    taxInpRow_9000.個別名称 = "使途特定の特定収入合計";
                    taxInpRow_9000.個別略称 = "使途特定の特定収入合計";
                    // TaxInpSeq 4 places this row in grid 1 (below 100), sorted after every row
                    // with a smaller TaxInpSeq.
                    taxInpRow_9000.TaxInpSeq = 4;
                    taxInpRow_9000.IsInvoice = false;
                    // Only 決算金額 is set on this row. Its 訂正後金額 stays null, so the grid's TAXIN cell
                    // for it is not written.
                    taxInpRow_9000.決算金額 = ryousyuuSyoukei_9000;

                    this.dsTaxDeclarationDoc.TaxInp.AddTaxInpRow(taxInpRow_9000);
                    #endregion 消費税ID = 9000 使途特定の特定収入合計の生成

                    #region 消費税ID = 9001 国内課税支出合計の生成

                    // 9001 follows the same pattern for IDs 50-52, 90-92, 190-192 and 290-292, but
                    // sums both 決算金額 and 訂正後金額. Rows without 訂正後金額 add nothing to the second
                    // total. TaxInpSeq 100 sends the row to grid 2.
                    ryousyuuSyoukei_9000 = 0;
                    kouseiRyousyuuSyoukei_9000 = 0;

                    if (this.dsTaxDeclarationDoc.TaxInp.Where(x => !x.Is決算金額Null()).Any())
                    {
                        ryousyuuSyoukei_9000 = this.dsTaxDeclarationDoc.TaxInp
                            .Where(x => !x.Is決算金額Null() && (50 <= x.消費税ID && x.消費税ID <= 52 || 90 <= x.消費税ID && x.消費税ID <= 92 || 190 <= x.消費税ID && x.消費税ID <= 192 || 290 <= x.消費税ID && x.消費税ID <= 292))
                            .Sum(x => x.決算金額);
                    }

                    if (this.dsTaxDeclarationDoc.TaxInp.Where(x => !x.Is訂正後金額Null()).Any())
                    {
                        kouseiRyousyuuSyoukei_9000 = this.dsTaxDeclarationDoc.TaxInp
                            .Where(x => !x.Is訂正後金額Null() && (50 <= x.消費税ID && x.消費税ID <= 52 || 90 <= x.消費税ID && x.消費税ID <= 92 || 190 <= x.消費税ID && x.消費税ID <= 192 || 290 <= x.消費税ID && x.消費税ID <= 292))
                            .Sum(x => x.訂正後金額);
                    }

                    taxInpRow_9000 = dsTaxDeclarationDoc.TaxInp.NewTaxInpRow();
                    taxInpRow_9000.消費税ID = 9001;
                    taxInpRow_9000.InvoiceSegType = 0;
                    taxInpRow_9000.Year = Configuration.Year;
                    taxInpRow_9000.課税 = true;
                    taxInpRow_9000.一括 = 1 == this._koujyo || 3 == this._koujyo;
                    taxInpRow_9000.一括名称 = "国内課税支出合計";
                    taxInpRow_9000.一括略称 = "国内課税支出合計";
                    taxInpRow_9000.個別 = 2 == this._koujyo;
                    taxInpRow_9000.個別名称 = "国内課税支出合計";
                    taxInpRow_9000.個別略称 = "国内課税支出合計";
                    taxInpRow_9000.TaxInpSeq = 100;
                    taxInpRow_9000.IsInvoice = false;
                    taxInpRow_9000.決算金額 = ryousyuuSyoukei_9000;
                    taxInpRow_9000.訂正後金額 = kouseiRyousyuuSyoukei_9000;

                    this.dsTaxDeclarationDoc.TaxInp.AddTaxInpRow(taxInpRow_9000);
                    #endregion 消費税ID = 9001 国内課税支出合計の生成

                    #region 消費税ID = 9002 輸入課税支出合計の生成

                    // 9002 repeats this for IDs 53-55, 93-95, 193-195 and 293-295. With TaxInpSeq
                    // 110 it sorts after 9001 in grid 2.
                    ryousyuuSyoukei_9000 = 0;
                    kouseiRyousyuuSyoukei_9000 = 0;

                    if (this.dsTaxDeclarationDoc.TaxInp.Where(x => !x.Is決算金額Null()).Any())
                    {
                        ryousyuuSyoukei_9000 = this.dsTaxDeclarationDoc.TaxInp
                            .Where(x => !x.Is決算金額Null() && (53 <= x.消費税ID && x.消費税ID <= 55 || 93 <= x.消費税ID && x.消費税ID <= 95 || 193 <= x.消費税ID && x.消費税ID <= 195 || 293 <= x.消費税ID && x.消費税ID <= 295))
                            .Sum(x => x.決算金額);
                    }

                    if (this.dsTaxDeclarationDoc.TaxInp.Where(x => !x.Is訂正後金額Null()).Any())
                    {
                        kouseiRyousyuuSyoukei_9000 = this.dsTaxDeclarationDoc.TaxInp
                            .Where(x => !x.Is訂正後金額Null() && (53 <= x.消費税ID && x.消費税ID <= 55 || 93 <= x.消費税ID && x.消費税ID <= 95 || 193 <= x.消費税ID && x.消費税ID <= 195 || 293 <= x.消費税ID && x.消費税ID <= 295))
                            .Sum(x => x.訂正後金額);
                    }

                    taxInpRow_9000 = dsTaxDeclarationDoc.TaxInp.NewTaxInpRow();
                    taxInpRow_9000.消費税ID = 9002;
                    taxInpRow_9000.InvoiceSegType = 0;
                    taxInpRow_9000.Year = Configuration.Year;
                    taxInpRow_9000.課税 = true;
                    taxInpRow_9000.一括 = 1 == this._koujyo || 3 == this._koujyo;
                    taxInpRow_9000.一括名称 = "輸入課税支出合計";
                    taxInpRow_9000.一括略称 = "輸入課税支出合計";
                    taxInpRow_9000.個別 = 2 == this._koujyo;
                    taxInpRow_9000.個別名称 = "輸入課税支出合計";
                    taxInpRow_9000.個別略称 = "輸入課税支出合計";
                    taxInpRow_9000.TaxInpSeq = 110;
                    taxInpRow_9000.IsInvoice = false;
                    taxInpRow_9000.決算金額 = ryousyuuSyoukei_9000;
                    taxInpRow_9000.訂正後金額 = kouseiRyousyuuSyoukei_9000;

                    this.dsTaxDeclarationDoc.TaxInp.AddTaxInpRow(taxInpRow_9000);
                    #endregion 消費税ID = 9002 輸入課税支出合計の生成

                    // One view filters and sorts the table for each grid in turn. Each grid row
                    // index follows the view order.
                    DataView dv = new DataView(this.dsTaxDeclarationDoc.TaxInp);
                    int index = 0;


                    string filter = string.Empty;

                    if (1 == this._koujyo || 3 == this._koujyo)
                    {
                        filter = " 一括 = 1";
                    }
                    else
                    {
                        filter = " 個別 = 1";
                    }

                    // Grid 1 takes TaxInpSeq 0 to 99, and the second filter below takes 100 and
                    // above, so a row with a negative TaxInpSeq appears in neither grid.
                    filter += " AND (-1 < TaxInpSeq AND TaxInpSeq < 100) ";

                    dv.RowFilter = filter;
                    // Sorting on TaxInpSeq first places each summary row after source rows with a
                    // lower TaxInpSeq. The total loop below reads the cells as they stand at that
                    // moment.
                    dv.Sort = "[TaxInpSeq], 消費税ID, InvoiceSegType";

                    // RowCount is set before filling, and rows are then written by index in view
                    // order.
                    gcMultiRow1.RowCount = dv.Count;

                    // The handler is detached while values are written, so SetValue does not
                    // trigger calcTaxOut for each cell. calcTaxOut runs once per row at the end of
                    // the loop body, and the handler is reattached after the loop.
                    gcMultiRow1.CellValueChanged -= gcMultiRow1_CellValueChanged;

                    foreach (DataRowView item in dv)
                    {
                        var row = (DsTaxDeclarationDoc.TaxInpRow)item.Row;

                        if (1 == this._koujyo || 3 == this._koujyo)
                        {
                            // The displayed name is the 一括 or 個別 short name plus Symbol when
                            // present. For a _koujyo other than 1, 2 or 3 the name cell is not
                            // written.
                            this.gcMultiRow1.SetValue(index, CELL_TAX_NAME, Nz.Replace(row["一括略称"], string.Empty).ToString() + (row.IsSymbolNull() ? "" : row.Symbol));
                        }
                        else if (2 == this._koujyo)
                        {
                            this.gcMultiRow1.SetValue(index, CELL_TAX_NAME, Nz.Replace(row["個別略称"], string.Empty).ToString() + (row.IsSymbolNull() ? "" : row.Symbol));
                        }

                        // A null 決算金額 shows as 0 in RENDOU. A null 訂正後金額 leaves TAXIN unwritten,
                        // and calcTaxOut and SaveData read an empty TAXIN as no correction.
                        if (row.Is決算金額Null())
                        {
                            this.gcMultiRow1.SetValue(index, CELL_RENDOU_MONEY, 0.ToDecimal());
                        }
                        else
                        {
                            this.gcMultiRow1.SetValue(index, CELL_RENDOU_MONEY, Nz.Replace(row.決算金額, 0.ToDecimal()).ToDecimal());
                        }

                        if (!row.Is訂正後金額Null())
                        {
                            this.gcMultiRow1.SetValue(index, CELL_TAXIN_MONEY, Nz.Replace(row.訂正後金額, 0.ToDecimal()).ToDecimal());
                        }

                        if (!row.IsTaxRateNull())
                        {
                            this.gcMultiRow1.SetValue(index, CELL_TAXRATE, Nz.Replace(row.TaxRate, 0.ToDecimal()).ToDecimal());
                        }

                        this.gcMultiRow1.SetValue(index, CELL_TAX_ID, Nz.Replace(row.消費税ID, 0).ToInt32());
                        this.gcMultiRow1.SetValue(index, CELL_TAX_INVOICE_SEG_TYPE, Nz.Replace(row.InvoiceSegType, 0).ToInt32());

                        // Regular rows get a visible ID and InvoiceSegType, and some amount cells
                        // are locked by TaxInpSeq. TaxInpSeq 4 and above locks TAXIN, 5 also locks
                        // TAXOUT, and 3 locks only TAXOUT. Locked cells are greyed out and made
                        // unselectable.
                        if (row.消費税ID < 9000)
                        {
                            this.gcMultiRow1.SetValue(index, CELL_TAX_ID_DSP, Nz.Replace(row.消費税ID, 0).ToInt32());
                            this.gcMultiRow1.SetValue(index, CELL_TAX_INVOICE_SEG_TYPE_DSP, Nz.Replace(row.InvoiceSegType, 0).ToInt32());

                            if (4 <= row.TaxInpSeq)
                            {
                                this.gcMultiRow1.Rows[index][CELL_TAXIN_MONEY].Style.BackColor = Color.WhiteSmoke;
                                this.gcMultiRow1.Rows[index][CELL_TAXIN_MONEY].Selectable = false;

                                if (5 == row.TaxInpSeq)
                                {

                                    this.gcMultiRow1.Rows[index][CELL_TAXOUT_MONEY].Style.BackColor = Color.WhiteSmoke;
                                    this.gcMultiRow1.Rows[index][CELL_TAXOUT_MONEY].Selectable = false;
                                }
                            }
                            else
                            {
                                if (3 == row.TaxInpSeq)
                                {
                                    this.gcMultiRow1.Rows[index][CELL_TAXOUT_MONEY].Style.BackColor = Color.WhiteSmoke;
                                    this.gcMultiRow1.Rows[index][CELL_TAXOUT_MONEY].Selectable = false;
                                }
                            }
                        }
                        else
                        {
                            // Summary rows are greyed out and their TAXIN is made unselectable.
                            // Their TAXOUT is the sum of the TAXOUT cells in the same ID ranges
                            // that fed 決算金額 for 9000.
                            this.gcMultiRow1.Rows[index][CELL_TAX_NAME].Style.BackColor = Color.WhiteSmoke;
                            this.gcMultiRow1.Rows[index][CELL_TAX_ID].Style.BackColor = Color.WhiteSmoke;
                            this.gcMultiRow1.Rows[index][CELL_RENDOU_MONEY].Style.BackColor = Color.WhiteSmoke;
                            this.gcMultiRow1.Rows[index][CELL_TAXIN_MONEY].Style.BackColor = Color.WhiteSmoke;
                            this.gcMultiRow1.Rows[index][CELL_TAXOUT_MONEY].Style.BackColor = Color.WhiteSmoke;

                            this.gcMultiRow1.Rows[index][CELL_TAXIN_MONEY].Selectable = false;

                            decimal zeikomiTotal = 0.ToDecimal();

                            // Scans every grid row but reads cells as they stand now. For example,
                            // source rows above this one showing TAXOUT 100 and 200 give 300.
                            foreach (var r2 in this.gcMultiRow1.Rows)
                            {
                                var r2Idx = Nz.Replace(r2.Cells[CELL_TAX_ID].Value, 0).ToInt32();

                                if (16 <= r2Idx && r2Idx <= 18 || 22 <= r2Idx && r2Idx <= 24 || 122 <= r2Idx && r2Idx <= 124 || 222 <= r2Idx && r2Idx <= 224)
                                {
                                    zeikomiTotal += Nz.Replace(r2.Cells[CELL_TAXOUT_MONEY].Value, 0.ToDecimal()).ToDecimal();
                                }
                            }

                            this.gcMultiRow1.Rows[index][CELL_TAXOUT_MONEY].Value = zeikomiTotal;
                        }

                        // The summary row has no TaxRate in the table, so TAXRATE is not written
                        // for it here. For regular rows, calcTaxOut derives TAXOUT from the
                        // amounts and the rate.
                        this.calcTaxOut(gcMultiRow1, index);

                        index += 1;
                    }
                    this.gcMultiRow1.CellValueChanged += gcMultiRow1_CellValueChanged;

                    if (1 == this._koujyo || 3 == this._koujyo)
                    {
                        filter = " 一括 = 1";
                    }
                    else
                    {
                        filter = " 個別 = 1";
                    }

                    // Grid 2 takes TaxInpSeq 100 and above, which includes 9001 (100) and 9002
                    // (110). Its sort has no InvoiceSegType key.
                    filter += " AND (99 < TaxInpSeq) ";

                    dv.RowFilter = filter;
                    dv.Sort = "[TaxInpSeq], 消費税ID";

                    gcMultiRow2.RowCount = dv.Count;

                    index = 0;

                    gcMultiRow2.CellValueChanged -= gcMultiRow2_CellValueChanged;

                    foreach (DataRowView item in dv)
                    {
                        var row = (DsTaxDeclarationDoc.TaxInpRow)item.Row;

                        if (1 == this._koujyo || 3 == this._koujyo)
                        {
                            this.gcMultiRow2.SetValue(index, CELL_TAX_NAME, Nz.Replace(row["一括略称"], string.Empty).ToString() + (row.IsSymbolNull() ? "" : row.Symbol));
                        }
                        else if (2 == this._koujyo)
                        {
                            this.gcMultiRow2.SetValue(index, CELL_TAX_NAME, Nz.Replace(row["個別略称"], string.Empty).ToString() + (row.IsSymbolNull() ? "" : row.Symbol));
                        }

                        if (row.Is決算金額Null())
                        {
                            this.gcMultiRow2.SetValue(index, CELL_RENDOU_MONEY, 0.ToDecimal());
                        }
                        else
                        {
                            this.gcMultiRow2.SetValue(index, CELL_RENDOU_MONEY, Nz.Replace(row.決算金額, 0.ToDecimal()).ToDecimal());
                        }

                        if (!row.Is訂正後金額Null())
                        {
                            this.gcMultiRow2.SetValue(index, CELL_TAXIN_MONEY, Nz.Replace(row.訂正後金額, 0.ToDecimal()).ToDecimal());
                        }

                        if (!row.IsTaxRateNull())
                        {
                            this.gcMultiRow2.SetValue(index, CELL_TAXRATE, Nz.Replace(row.TaxRate, 0.ToDecimal()).ToDecimal());
                        }

                        this.gcMultiRow2.SetValue(index, CELL_TAX_ID, Nz.Replace(row.消費税ID, 0).ToInt32());
                        this.gcMultiRow2.SetValue(index, CELL_TAX_INVOICE_SEG_TYPE, Nz.Replace(row.InvoiceSegType, 0).ToInt32());

                        if (row.消費税ID < 9000)
                        {
                            this.gcMultiRow2.SetValue(index, CELL_TAX_ID_DSP, Nz.Replace(row.消費税ID, 0).ToInt32());
                            this.gcMultiRow2.SetValue(index, CELL_TAX_INVOICE_SEG_TYPE_DSP, Nz.Replace(row.InvoiceSegType, 0).ToInt32());

                            // In grid 2 only TaxInpSeq 120 locks TAXIN, and TAXOUT stays editable
                            // on every regular row.
                            if (120 == row.TaxInpSeq)
                            {
                                this.gcMultiRow2.Rows[index][CELL_TAXIN_MONEY].Style.BackColor = Color.WhiteSmoke;
                                this.gcMultiRow2.Rows[index][CELL_TAXIN_MONEY].Selectable = false;
                            }
                        }
                        else
                        {

                            this.gcMultiRow2.Rows[index][CELL_TAX_NAME].Style.BackColor = Color.WhiteSmoke;
                            this.gcMultiRow2.Rows[index][CELL_TAX_ID].Style.BackColor = Color.WhiteSmoke;
                            this.gcMultiRow2.Rows[index][CELL_RENDOU_MONEY].Style.BackColor = Color.WhiteSmoke;
                            this.gcMultiRow2.Rows[index][CELL_TAXIN_MONEY].Style.BackColor = Color.WhiteSmoke;
                            this.gcMultiRow2.Rows[index][CELL_TAXOUT_MONEY].Style.BackColor = Color.WhiteSmoke;

                            this.gcMultiRow2.Rows[index][CELL_TAXIN_MONEY].Selectable = false;

                            decimal zeikomiTotal = 0.ToDecimal();

                            // The summary ID decides which ranges feed its TAXOUT. A summary row
                            // with any other ID keeps a total of 0.
                            if (9001 == row.消費税ID)
                            {
                                foreach (var r2 in this.gcMultiRow2.Rows)
                                {
                                    var r2Idx = Nz.Replace(r2.Cells[CELL_TAX_ID].Value, 0).ToInt32();

                                    if (50 <= r2Idx && r2Idx <= 52 || 90 <= r2Idx && r2Idx <= 92 || 190 <= r2Idx && r2Idx <= 192 || 290 <= r2Idx && r2Idx <= 292)
                                    {
                                        zeikomiTotal += Nz.Replace(r2.Cells[CELL_TAXOUT_MONEY].Value, 0.ToDecimal()).ToDecimal();
                                    }
                                }
                            }
                            else if (9002 == row.消費税ID)
                            {
                                foreach (var r2 in this.gcMultiRow2.Rows)
                                {
                                    var r2Idx = Nz.Replace(r2.Cells[CELL_TAX_ID].Value, 0).ToInt32();

                                    if (53 <= r2Idx && r2Idx <= 55 || 93 <= r2Idx && r2Idx <= 95 || 193 <= r2Idx && r2Idx <= 195 || 293 <= r2Idx && r2Idx <= 295)
                                    {
                                        zeikomiTotal += Nz.Replace(r2.Cells[CELL_TAXOUT_MONEY].Value, 0.ToDecimal()).ToDecimal();
                                    }
                                }
                            }

                            this.gcMultiRow2.Rows[index][CELL_TAXOUT_MONEY].Value = zeikomiTotal;
                        }

                        this.calcTaxOut(gcMultiRow2, index);

                        index += 1;
                    }
                    this.gcMultiRow2.CellValueChanged += gcMultiRow2_CellValueChanged;

                    break;
                case KindOfState.Modify:
                    // Hides five positions on the function key bar. The captions at each position
                    // come from FunctionKeyMstOnlyModify.
                    this.gcFunctionKey.FunctionKeyButtons[1].Visible = false;
                    this.gcFunctionKey.FunctionKeyButtons[2].Visible = false;
                    this.gcFunctionKey.FunctionKeyButtons[4].Visible = false;
                    this.gcFunctionKey.FunctionKeyButtons[5].Visible = false;
                    this.gcFunctionKey.FunctionKeyButtons[6].Visible = false;

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            bool ret = true;

            return ret;
        }

        /// <summary>
        /// 作業中の内容を破棄してよいか確認する
        /// </summary>
        private bool Cancel()
        {
            // Asks for confirmation only when IsDataChange reports a change. Otherwise it returns
            // true at once, and the caller reloads.
            if (this.IsDataChange())
            {
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 入力中の内容を確定し、データ変更の有無を返す
        /// </summary>
        private bool IsDataChange()
        {
            this.Validate();
            try
            {
                taxInpBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return false;

        }

        /// <summary>
        /// Derives one row's TAXOUT as amount * 100 / (100 + rate), rounded with RoundType.Floor.
        /// The amount is TAXIN when it holds a nonzero value different from RENDOU, and RENDOU
        /// otherwise. For rate 10 and RENDOU 1100 the division gives 1000; for RENDOU 1000 it gives
        /// 909.09 before rounding. A rate of zero or less, or an empty TAXRATE, leaves TAXOUT
        /// unchanged.
        /// </summary>
        private void calcTaxOut(GcMultiRow multiRow, int rowIndex)
        {
            var idx = Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_TAX_ID].Value, 0).ToInt32();
            decimal taxRate = Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_TAXRATE].Value, 0).ToDecimal();

            if (decimal.Zero < taxRate)
            {
                // TAXRATE is a percentage, so 10 becomes the divisor base 110.
                taxRate += 100.ToDecimal();
                if (Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_TAXIN_MONEY].Value, 0).ToDecimal() != decimal.Zero)
                {
                    // A TAXIN equal to RENDOU carries no correction, so it is cleared and the code
                    // falls through to compute from RENDOU. SaveData then stores no 訂正後金額 for the
                    // row. Clearing the cell changes a value, which is why callers detach
                    // CellValueChanged first.
                    if (Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_RENDOU_MONEY].Value, 0).ToDecimal() == Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_TAXIN_MONEY].Value, 0).ToDecimal())
                    {
                        multiRow.Rows[rowIndex].Cells[CELL_TAXIN_MONEY].Value = null;
                    }
                    else
                    {
                        var x = Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_TAXIN_MONEY].Value, 0).ToDecimal();
                        multiRow.Rows[rowIndex].Cells[CELL_TAXOUT_MONEY].Value =
                            FncZ.SetRounding(x * 100.ToDecimal() / taxRate, RoundType.Floor);
                        return;
                    }
                }

                // Reached when TAXIN is empty, is zero, or was just cleared, so a zero TAXIN is
                // computed from RENDOU as well.
                multiRow.Rows[rowIndex].Cells[CELL_TAXOUT_MONEY].Value =
                    FncZ.SetRounding(Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_RENDOU_MONEY].Value, decimal.Zero).ToDecimal() * 100.ToDecimal() / taxRate, RoundType.Floor);
            }
        }

        /// <summary>
        /// Refreshes grid 2's summary rows after one row changes. If that row's ID lies in the 9001
        /// source ranges, the RENDOU, TAXIN and TAXOUT of all such rows are summed into every row
        /// with ID 9001, and the 9002 ranges work the same way. Empty cells count as 0, so TAXOUT
        /// 1000 in row 50 and 909 in row 90 give 1909. Edits elsewhere change no total, and grid
        /// 1's 9000 row is computed only in ModeChange.
        /// </summary>
        private void calcSubTotal2(int rowIndex)
        {
            decimal ryousyuuTotal = 0.ToDecimal();
            decimal zeikomiRyousyuuTotal = 0.ToDecimal();
            decimal zeikomiTyoumonTotal = 0.ToDecimal();

            var idx = Nz.Replace(this.gcMultiRow2.Rows[rowIndex].Cells[CELL_TAX_ID].Value, 0).ToInt32();

            // The two range sets do not overlap, so at most one of the two blocks runs, and the
            // shared totals start from 0 in either.
            if (50 <= idx && idx <= 52 || 90 <= idx && idx <= 92 || 190 <= idx && idx <= 192 || 290 <= idx && idx <= 292)
            {
                foreach (var r in this.gcMultiRow2.Rows)
                {
                    var r2Idx = Nz.Replace(r.Cells[CELL_TAX_ID].Value, 0).ToInt32();

                    if (50 <= r2Idx && r2Idx <= 52 || 90 <= r2Idx && r2Idx <= 92 || 190 <= r2Idx && r2Idx <= 192 || 290 <= r2Idx && r2Idx <= 292)
                    {
                        ryousyuuTotal += Nz.Replace(r.Cells[CELL_RENDOU_MONEY].Value, 0.ToDecimal()).ToDecimal();
                        zeikomiRyousyuuTotal += Nz.Replace(r.Cells[CELL_TAXIN_MONEY].Value, 0.ToDecimal()).ToDecimal();
                        zeikomiTyoumonTotal += Nz.Replace(r.Cells[CELL_TAXOUT_MONEY].Value, 0.ToDecimal()).ToDecimal();
                    }
                }

                // Writing into the summary cells raises CellValueChanged, which is why
                // gcMultiRow2's handler is detached around this call.
                foreach (var r in this.gcMultiRow2.Rows.Where(x => Nz.Replace(x.Cells[CELL_TAX_ID].Value, 0).ToInt32() == 9001))
                {
                    r.Cells[CELL_RENDOU_MONEY].Value = ryousyuuTotal;
                    r.Cells[CELL_TAXIN_MONEY].Value = zeikomiRyousyuuTotal;
                    r.Cells[CELL_TAXOUT_MONEY].Value = zeikomiTyoumonTotal;
                }
            }

            if (53 <= idx && idx <= 55 || 93 <= idx && idx <= 95 || 193 <= idx && idx <= 195 || 293 <= idx && idx <= 295)
            {
                foreach (var r in this.gcMultiRow2.Rows)
                {
                    var r2Idx = Nz.Replace(r.Cells[CELL_TAX_ID].Value, 0).ToInt32();

                    if (53 <= r2Idx && r2Idx <= 55 || 93 <= r2Idx && r2Idx <= 95 || 193 <= r2Idx && r2Idx <= 195 || 293 <= r2Idx && r2Idx <= 295)
                    {
                        ryousyuuTotal += Nz.Replace(r.Cells[CELL_RENDOU_MONEY].Value, 0.ToDecimal()).ToDecimal();
                        zeikomiRyousyuuTotal += Nz.Replace(r.Cells[CELL_TAXIN_MONEY].Value, 0.ToDecimal()).ToDecimal();
                        zeikomiTyoumonTotal += Nz.Replace(r.Cells[CELL_TAXOUT_MONEY].Value, 0.ToDecimal()).ToDecimal();
                    }
                }

                foreach (var r in this.gcMultiRow2.Rows.Where(x => Nz.Replace(x.Cells[CELL_TAX_ID].Value, 0).ToInt32() == 9002))
                {
                    r.Cells[CELL_RENDOU_MONEY].Value = ryousyuuTotal;
                    r.Cells[CELL_TAXIN_MONEY].Value = zeikomiRyousyuuTotal;
                    r.Cells[CELL_TAXOUT_MONEY].Value = zeikomiTyoumonTotal;
                }
            }
        }

        /// <summary>
        /// Replaces the year's stored TaxInp rows with the regular rows of both grids. It reloads
        /// the table and marks every loaded row deleted, then adds one new row per grid row whose
        /// ID is 1 to 8999. It returns false after showing the error if any update throws.
        /// </summary>
        private bool SaveData()
        {
            var ret = true;

            // With ClearBeforeFill, this refill drops the summary rows and the earlier table
            // contents, so the deletes below cover exactly the rows this Fill returned.
            this.taxInpTableAdapter.Fill(this.dsTaxDeclarationDoc.TaxInp, Configuration.Year);

            foreach (var item in dsTaxDeclarationDoc.TaxInp)
            {
                // Delete on freshly filled, unchanged rows only marks them Deleted and does not
                // remove them. The enumeration therefore keeps its rows, and they reach Update as
                // deletes.
                item.Delete();
            }

            foreach (var multiRow in new GcMultiRow[] { gcMultiRow1, gcMultiRow2})
            {
                foreach (var row in multiRow.Rows)
                {
                    var TaxID = Nz.Replace(row.Cells[CELL_TAX_ID].Value, 0).ToInt32();

                    // ID 0 (an empty ID cell) and the summary IDs 9000 and above are skipped, so
                    // computed totals are never stored.
                    if (0 < TaxID && TaxID < 9000)
                    {
                        // RENDOU and TAXOUT default to 0 when their cells are empty, and TAXIN
                        // defaults to null, which means no correction.
                        Nullable<decimal> ryousyuuKingaku = Nz.Replace(0.ToDecimal(), 0.ToDecimal()).ToDecimal();
                        Nullable<decimal> kouseiRyousyuuKingaku = null;
                        Nullable<decimal> taxPrice = Nz.Replace(0.ToDecimal(), 0.ToDecimal()).ToDecimal();

                        if (row.Cells[CELL_RENDOU_MONEY].Value != null)
                        {
                            ryousyuuKingaku = Nz.Replace(row.Cells[CELL_RENDOU_MONEY].Value, 0.ToDecimal()).ToDecimal();
                        }

                        if (row.Cells[CELL_TAXIN_MONEY].Value != null)
                        {
                            kouseiRyousyuuKingaku = Nz.Replace(row.Cells[CELL_TAXIN_MONEY].Value, 0.ToDecimal()).ToDecimal();
                        }

                        if (row.Cells[CELL_TAXOUT_MONEY].Value != null)
                        {
                            taxPrice = Nz.Replace(row.Cells[CELL_TAXOUT_MONEY].Value, 0.ToDecimal()).ToDecimal();
                        }

                        var taxInpRow = dsTaxDeclarationDoc.TaxInp.NewTaxInpRow();

                        taxInpRow.消費税ID = TaxID;
                        taxInpRow.InvoiceSegType = Nz.Replace(row.Cells[CELL_TAX_INVOICE_SEG_TYPE].Value, 0).ToInt32();
                        taxInpRow.Year = Configuration.Year;

                        // 税抜金額 takes TAXOUT as shown, which is either what calcTaxOut last
                        // computed or what the user typed.
                        taxInpRow.税抜金額 = taxPrice.Value;

                        if (ryousyuuKingaku.HasValue)
                        {
                            taxInpRow.決算金額 = ryousyuuKingaku.Value;
                        }

                        // 税込金額 is set in every branch. With no TAXIN, or a TAXIN equal to RENDOU,
                        // it takes 決算金額 and 訂正後金額 stays null; otherwise both take TAXIN. For
                        // example, RENDOU 1100 with TAXIN 1078 stores 1078 in 訂正後金額 and in 税込金額.
                        if (!kouseiRyousyuuKingaku.HasValue)
                        {
                            taxInpRow.Set訂正後金額Null();
                            taxInpRow.税込金額 = ryousyuuKingaku.Value;
                        }
                        else if (kouseiRyousyuuKingaku == ryousyuuKingaku)
                        {
                            taxInpRow.Set訂正後金額Null();
                            taxInpRow.税込金額 = ryousyuuKingaku.Value;
                        }
                        else
                        {
                            taxInpRow.訂正後金額 = kouseiRyousyuuKingaku.Value;
                            taxInpRow.税込金額 = kouseiRyousyuuKingaku.Value;
                        }

                        dsTaxDeclarationDoc.TaxInp.AddTaxInpRow(taxInpRow);
                    }
                }
            }

            try
            {
                // Opening the connection inside the scope enlists it in the ambient transaction,
                // so the three Update calls commit or roll back together.
                using (var ts = new TransactionScope())
                {
                    taxInpTableAdapter.Connection.Open();

                    // Updating one row state at a time fixes the order of the statements: deletes
                    // first, then inserts, then modified rows. The new rows come from grid rows
                    // loaded from these same stored rows, so they can carry the same 消費税ID, Year
                    // and InvoiceSegType as the deleted ones.
                    var dr = dsTaxDeclarationDoc.TaxInp.Select("", "", DataViewRowState.Deleted);
                    if (dr.Any()) taxInpTableAdapter.Update(dr);

                    dr = dsTaxDeclarationDoc.TaxInp.Select("", "", DataViewRowState.Added);
                    if (dr.Any()) taxInpTableAdapter.Update(dr);

                    dr = dsTaxDeclarationDoc.TaxInp.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (dr.Any()) taxInpTableAdapter.Update(dr);


                    // If Complete is not reached, disposing the scope rolls the transaction back,
                    // and that is what happens when an Update throws.
                    ts.Complete();
                }
                taxInpTableAdapter.Connection.Close();

                return ret;
            }
            catch (Exception ex)
            {
                // The connection is also closed on failure. The table keeps its pending Deleted
                // and Added rows until the next Fill clears them.
                taxInpTableAdapter.Connection.Close();
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                ret = false;
            }

            return ret;
        }

        #region イベント系

        /// <summary>
        /// Recomputes the edited row's TAXOUT. The handler detaches itself first because calcTaxOut
        /// writes cells, which would raise this event again.
        /// </summary>
        private void gcMultiRow1_CellValueChanged(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            this.gcMultiRow1.CellValueChanged -= gcMultiRow1_CellValueChanged;
            calcTaxOut(gcMultiRow1, e.RowIndex);
            this.gcMultiRow1.CellValueChanged += gcMultiRow1_CellValueChanged;
        }

        /// <summary>
        /// calcTaxOut runs before calcSubTotal2 so that the summary row sums the edited row's new
        /// TAXOUT.
        /// </summary>
        private void gcMultiRow2_CellValueChanged(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            this.gcMultiRow2.CellValueChanged -= gcMultiRow2_CellValueChanged;
            calcTaxOut(gcMultiRow2, e.RowIndex);
            calcSubTotal2(e.RowIndex);
            this.gcMultiRow2.CellValueChanged += gcMultiRow2_CellValueChanged;
        }

        #endregion イベント系
    }
}
