/*
 * Data entry form for the year in Configuration.Year. Rows of T特定収入内訳 are edited in a MultiRow
 * grid bound through taxInpBindingSource, and on save the grid's column footer totals are copied
 * into rows of T消費税決算数字. InitializeForm reads two setting values for the year, closes the form
 * when _kazei is 0, and otherwise sets up keys and loads both tables through ModeChange(First)
 * followed by ModeChange(Modify). Each function key goes through ActionFnKeyPress, which commits
 * pending edits; register then runs setTaxKessanTable before SaveData, which writes both tables in
 * one transaction over one shared connection. The shared field _koujyo decides which grid cells
 * are locked and which footer totals land in which settlement rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc
{
    public partial class FormToku : FormBase
    {
        /// <summary>
        /// Cell names looked up by string in each grid row, so they must match the names of the
        /// cells in the grid template; calcTaxOut reads and writes cells through the ones used
        /// there.
        /// </summary>
        private const String CELL_TAX_NAME = "labelCellTaxName";
        private const String CELL_TAX_ID = "labelCellTaxID";
        private const String CELL_TAX_INVOICE_SEG_TYPE = "labelCellInvoiceSegType";
        private const String CELL_TAX_INVOICE_SEG_TYPE_DSP = "labelCellInvoiceSegTypeDsp";
        private const String CELL_RENDOU_MONEY = "gcNumCellRendouMoney";
        private const String CELL_TAXIN_MONEY = "gcNumCellTaxIn";
        private const String CELL_TAXOUT_MONEY = "gcNumCellTaxOut";
        private const String CELL_TAXRATE = "gcNumCellTaxRate";

        /// <summary>
        /// A new FunctionKeyToku instance is returned on every read of this property.
        /// </summary>
        override protected IFunctionKey myFkey
        {
            get { return new FunctionKeyToku(); }
        }

        /// <summary>
        /// Holds -1 until InitializeForm reads the year's setting. Values 1 and 3 lock six amount
        /// cells in ModeChange, and 2 makes setTaxKessanTable split its results over three IDs per
        /// group instead of one.
        /// </summary>
        private int _koujyo = -1;
        /// <summary>
        /// Holds -1 until InitializeForm reads it; 0 makes InitializeForm close the form before any
        /// data is loaded.
        /// </summary>
        private int _kazei = -1;

        /// <summary>
        /// Made here rather than by the designer. SaveData points its Connection at the other
        /// adapter's connection so both tables are written on one connection inside one
        /// transaction.
        /// </summary>
        private T消費税決算数字TableAdapter t消費税決算数字TableAdapter = new T消費税決算数字TableAdapter();

        public FormToku()
        {
            // InitializeComponent must run first, because the title and MaximizeBox set below
            // would otherwise be overwritten by the designer setup.
            InitializeComponent();
            this.Text = "消費税データ入力";
            this.MaximizeBox = false;
        }

        /// <summary>
        /// Reads this year's basic consumption tax settings before building the screen. When no row
        /// exists, or the column is null, _koujyo and _kazei keep -1. So -1 means the value is unset.
        /// </summary>
        protected override void InitializeForm()
        {
            // The base setup runs before the settings are read, so the shared form parts exist
            // before this form adds to them or closes itself.
            base.InitializeForm();

            using (var mst = new M消費税基礎TableAdapter())
            using (var dt = new DsTaxDeclarationDoc.M消費税基礎DataTable())
            {
                // Only rows whose Year equals Configuration.Year are used below. Each value is
                // taken only when such a row with a non-null column exists, so a missing row
                // leaves the field at -1 instead of throwing from First.
                mst.FillByYear(dt, Configuration.Year);

                if (dt.Where(x => x.Year == Configuration.Year && !x.Is控除別Null()).Any())
                {
                    _koujyo = dt.Where(x => x.Year == Configuration.Year).First().控除別;
                }

                if (dt.Where(x => x.Year == Configuration.Year && !x.Is課税別Null()).Any())
                {
                    _kazei = dt.Where(x => x.Year == Configuration.Year).First().課税別;
                }
            }

            // _kazei of 0 closes the form right after the message. The rest of the setup, including
            // loading data, never runs.
            if (_kazei == 0)
            {
                MessageDialog.ShowInformation("簡易課税の場合は使用しない機能です。");
                // Load 中に破棄すると Mono の ShowDialog が例外になるため、閉じる (呼び出し元の using が破棄する)
                Close();
                return;
            }

            // Typing a key or pressing F2 starts editing, so a value can be overtyped without
            // first entering edit mode.
            gcMultiRow1.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrF2;
            // The existing Return binding is removed before the new one is registered, so Enter
            // ends up bound only to the move action.
            gcMultiRow1.ShortcutKeyManager.Unregister(Keys.Return);
            //Enterキーで移動
            gcMultiRow1.ShortcutKeyManager.Register(SelectionActions.MoveToNextCellThenControl, Keys.Return);

            // The combo is filled with its years before a value is selected. It is disabled and
            // not a tab stop in the designer, so it only shows the working year.
            comboYear1.Fill();
            // When selecting the year fails, the message is shown as an error but setup goes on
            // and the data is still loaded.
            try
            {
                comboYear1.SelectedValue = Configuration.Year;
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError(ex.Message);
            }
            // First loads both tables from the database and sets cell styles; Modify then hides
            // the function keys this form does not use. The same pair runs again after each save
            // and cancel.
            ModeChange(KindOfState.First);
            ModeChange(KindOfState.Modify);
        }

        /// <summary>
        /// Runs for every function key press, with procedureName holding the key's label. The
        /// labels are matched as exact strings, spaces included, and an unknown label does nothing
        /// beyond committing pending edits.
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate and EndEdit commit the cell being edited into the DataSet before any
            // action. Without them, the last typed value would be missing from the totals and the
            // save. A failure in EndEdit is only written to the console, and the action still goes
            // ahead.
            // Mono は Validate() を実装しないため、入力中の値を ValidateChildren() で確定する
            this.ValidateChildren();

            try
            {
                this.taxInpBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }


            switch (procedureName)
            {
                // Declining the prompt returns before setTaxKessanTable, so no footer totals are
                // copied and nothing is written.
                case "登 録":
                    //登録します メッセージ
                    if (!MessageDialog.ShowQuestion("登録します"))
                    {
                        return;
                    }

                    // The settlement rows must be set before SaveData, because SaveData only
                    // writes rows already in the Added, Modified or Deleted state.
                    setTaxKessanTable();

                    // Only after a successful save is the data reloaded. On failure SaveData has
                    // already shown the error, and the grid keeps the user's edits so they can be
                    // fixed and saved again.
                    if(SaveData())
                    {
                        MessageDialog.ShowInformation("登録が完了しました");
                        ModeChange(KindOfState.First);
                        ModeChange(KindOfState.Modify);
                    }
                    break;
                case "中 止":
                    // Cancel returns false only when it reports changed data and the user
                    // declines. Otherwise the reload through First throws away the edits in the
                    // DataSet.
                    if (Cancel())
                    {
                        ModeChange(KindOfState.First);
                        ModeChange(KindOfState.Modify);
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
        /// The switch reads Mode, not the state argument, so it relies on base.ModeChange having
        /// stored the new state before it runs.
        /// </summary>
        protected override void ModeChange(KindOfState state)
        {
            base.ModeChange(state);

            switch (Mode)
            {
                // Both tables are refilled from the database for Configuration.Year, replacing any
                // edits in the DataSet. The grid follows through the binding source set up in the
                // designer.
                case KindOfState.First:
                    //テーブルアダプター
                    t消費税決算数字TableAdapter.FillByYear(dsTaxDeclarationDoc.T消費税決算数字, Configuration.Year);
                    t特定収入内訳TableAdapter.FillByYear(dsTaxDeclarationDoc.T特定収入内訳, Configuration.Year);

                    // Every row's section name and section number cells get a grey background,
                    // marking them apart from the amount cells.
                    foreach (var row in gcMultiRow1.Rows)
                    {
                        row.Cells["gcTextBoxCellSectionName"].Style.BackColor = Color.WhiteSmoke;
                        row.Cells["labelCellSectionNo"].Style.BackColor = Color.WhiteSmoke;
                    }

                    // For _koujyo 1 or 3, the horizontal scroll bar is dropped and six amount
                    // cells in each row stop taking selection, so Enter and Tab skip them. Any
                    // other value, including the unset -1, leaves them selectable.
                    if (_koujyo == 1 || _koujyo == 3)
                    {
                        gcMultiRow1.ScrollBars = ScrollBars.Vertical;

                        foreach (var row in gcMultiRow1.Rows)
                        {
                            row.Cells["gcNumCellUri8"].Selectable = false;
                            row.Cells["gcNumCellUriLight8"].Selectable = false;
                            row.Cells["gcNumCellUri10"].Selectable = false;
                            row.Cells["gcNumCellKyo8"].Selectable = false;
                            row.Cells["gcNumCellKyoLight8"].Selectable = false;
                            row.Cells["gcNumCellKyo10"].Selectable = false;
                        }
                    }

                    break;
                // Function key buttons at indexes 1, 2, 4, 5 and 6 are hidden; the rest, which
                // include register, cancel and close, stay visible.
                case KindOfState.Modify: //登録後等に通る
                    gcFunctionKey.FunctionKeyButtons[1].Visible = false;
                    gcFunctionKey.FunctionKeyButtons[2].Visible = false;
                    gcFunctionKey.FunctionKeyButtons[4].Visible = false;
                    gcFunctionKey.FunctionKeyButtons[5].Visible = false;
                    gcFunctionKey.FunctionKeyButtons[6].Visible = false;

                    break;
                default:
                    break;
            }
        }

        private bool Check()
        {
            return true;
        }

        /// <summary>
        /// Returns true when the caller may discard the edits and reload. A false result leaves the
        /// screen as it is.
        /// </summary>
        private bool Cancel()
        {
            if (IsDataChange() == true)
            {
                if (MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？") == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Commits the grid's pending edit into the DataSet the same way ActionFnKeyPress does. It
        /// returns false in every path.
        /// </summary>
        private bool IsDataChange()
        {
            this.Validate();

            try
            {
                this.taxInpBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Recomputes the tax-out cell of one row from its rate and amounts. Nothing changes when
        /// the rate cell is empty or its rate is 0 or less.
        /// </summary>
        private void calcTaxOut(GcMultiRow multiRow, int rowIndex)
        {
            Int32 taxId = Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_TAX_ID].Value, 0).ToInt32();
            decimal taxRate = Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_TAXRATE].Value, 0).ToDecimal();


            if (0 < taxRate)
            {
                // Turning the percentage into a divisor: a rate of 10 gives 110, so an amount of
                // 1100 becomes 1100 * 100 / 110 = 1000.
                taxRate = taxRate + 100;

                // A non-zero tax-in amount is used as the base, unless it equals the linked
                // amount. In that case the tax-in cell is cleared and the linked amount is used
                // below.
                if (Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_TAXIN_MONEY].Value, 0).ToDecimal() != 0)
                {
                    if (Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_RENDOU_MONEY].Value, 0).ToDecimal() == Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_TAXIN_MONEY].Value, 0).ToDecimal())
                    {
                        multiRow.Rows[rowIndex].Cells[CELL_TAXIN_MONEY].Value = null;
                    }
                    else
                    {
                        decimal taxinTotal = Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_TAXIN_MONEY].Value, 0).ToDecimal();
                        // Example: tax-in 1000 at rate 8 gives 1000 * 100 / 108 = 925.9..., and
                        // RoundType.Floor with 0 digits stores 925. The return skips the
                        // linked-amount calculation below.
                        multiRow.Rows[rowIndex].Cells[CELL_TAXOUT_MONEY].Value = FncZ.SetRounding(taxinTotal * 100 / taxRate, RoundType.Floor, 0);
                        return;
                    }
                }

                // Reached when the tax-in cell is 0 or empty, or when it was just cleared. For
                // example, a linked amount of 1080 at rate 8 gives 1080 * 100 / 108 = 1000.
                multiRow.Rows[rowIndex].Cells[CELL_TAXOUT_MONEY].Value = FncZ.SetRounding(Nz.Replace(multiRow.Rows[rowIndex].Cells[CELL_RENDOU_MONEY].Value, 0M).ToDecimal() * 100 / taxRate, RoundType.Floor, 0);
            }
        }

        /// <summary>
        /// Returns false only when writing throws. The error message is shown here, so callers only
        /// check the result.
        /// </summary>
        private bool SaveData()
        {
            bool result = true;
            // Pending edits are committed before the row states are read, so the last typed value
            // is part of the change set.
            this.Validate();

            try
            {
                this.taxInpBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            try
            {
                DataRow[] rows;

                using (System.Transactions.TransactionScope tran = new System.Transactions.TransactionScope())
                {
                    // The connection is opened inside the TransactionScope, so its commands join
                    // the scope's transaction. The second adapter is then given the same
                    // connection so its writes share that transaction.
                    t特定収入内訳TableAdapter.Connection.Open();
                    t消費税決算数字TableAdapter.Connection = t特定収入内訳TableAdapter.Connection;

                    // Deletions are sent first, then additions, then modifications. This lets an
                    // added row reuse the key of a deleted row without clashing with it.
                    rows = dsTaxDeclarationDoc.T特定収入内訳.Select("", "", DataViewRowState.Deleted);
                    if (0 < rows.Length) t特定収入内訳TableAdapter.Update(rows);

                    rows = dsTaxDeclarationDoc.T特定収入内訳.Select("", "", DataViewRowState.Added);
                    if (0 < rows.Length) t特定収入内訳TableAdapter.Update(rows);

                    rows = dsTaxDeclarationDoc.T特定収入内訳.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (0 < rows.Length) t特定収入内訳TableAdapter.Update(rows);

                    // The settlement table is written after the breakdown table, inside the same
                    // scope, so either both sets of changes are committed or neither is.
                    rows = dsTaxDeclarationDoc.T消費税決算数字.Select("", "", DataViewRowState.Deleted);
                    if (0 < rows.Length) t消費税決算数字TableAdapter.Update(rows);

                    rows = dsTaxDeclarationDoc.T消費税決算数字.Select("", "", DataViewRowState.Added);
                    if (0 < rows.Length) t消費税決算数字TableAdapter.Update(rows);

                    rows = dsTaxDeclarationDoc.T消費税決算数字.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (0 < rows.Length) t消費税決算数字TableAdapter.Update(rows);


                    // Without Complete, disposing the scope rolls back every update made above. An
                    // exception before this line therefore leaves the database unchanged.
                    tran.Complete();
                }
                // The connection is closed after the scope is disposed, on the success path and in
                // the catch alike.
                t特定収入内訳TableAdapter.Connection.Close();
                return result;
            }
            catch (Exception ex)
            {
                t特定収入内訳TableAdapter.Connection.Close();
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// セルの値が変更された時に発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// ※eが全項目で使用できるように、共通のプロシージャにしているので、
        /// 個別の実装が発生した場合は、便宜上、セルNoの判定を行うこと
        /// </remarks>
        private void gcMultiRow1_CellValueChanged(object sender, CellEventArgs e)
        {
            // セルの値変更イベントの一時抑止
            gcMultiRow1.CellValueChanged -= gcMultiRow1_CellValueChanged;
            calcTaxOut(gcMultiRow1, e.RowIndex);
            gcMultiRow1.CellValueChanged += gcMultiRow1_CellValueChanged;
        }

        /// <summary>
        /// 消費税決算数字テーブルに登録用データをセットします
        /// </summary>
        private void setTaxKessanTable()
        {
            // With _koujyo 2 the first group uses three IDs: 22 from summaryCell6, 23 from
            // summaryCell9, and 24 as summaryCell3 minus both. Otherwise only 22 is written, from
            // summaryCell3, and any loaded 23 or 24 rows are left as they were.
            if (_koujyo == 2)
            {
                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 22).Any())
                {
                    // Assigning to a row that came from the fill marks it Modified, and SaveData
                    // picks it up through its ModifiedCurrent pass.
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 22).First();

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row.税込金額 = value.ToDecimal();
                }
                else
                {
                    // A new row is marked Added once it is appended, so SaveData inserts it on the
                    // Added pass.
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();

                    row1.消費税ID = 22;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;
                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row1.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row1.税込金額 = value.ToDecimal();

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }

                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 23).Any())
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 23).First();

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row.税込金額 = value.ToDecimal();
                }
                else
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();
                    row1.消費税ID = 23;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row1.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row1.税込金額 = value.ToDecimal();

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }

                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 24).Any())
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 24).First();


                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0);
                    decimal taxin = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    decimal taxOut = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);

                    // Example: summaryCell3 1000, summaryCell6 600 and summaryCell9 300 give 1000
                    // - (600 + 300) = 100. No lower bound applies, so a larger sum is stored as a
                    // negative amount.
                    decimal total = taxin - (taxOut + value.ToDecimal());

                    row.決算金額 = total;
                    row.税込金額 = total;
                }
                else
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();
                    row1.消費税ID = 24;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0);
                    decimal taxin = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    decimal taxOut = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);

                    decimal total = taxin - (taxOut + value.ToDecimal());

                    row1.決算金額 = total;
                    row1.税込金額 = total;

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }
            }
            else
            {
                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 22).Any())
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 22).First();

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0);
                    row.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0);
                    row.税込金額 = value.ToDecimal();
                }
                else
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();
                    row1.消費税ID = 22;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0);
                    row1.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0);
                    row1.税込金額 = value.ToDecimal();

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }
            }


            // The second group follows the same pattern with IDs 122, 123 and 124, reading the
            // same footer cells as the first group when _koujyo is 2. Otherwise only 122 is
            // written, from summaryCell4.
            if (_koujyo == 2)
            {
                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 122).Any())
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 122).First();

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row.税込金額 = value.ToDecimal();
                }
                else
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();

                    row1.消費税ID = 122;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;
                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row1.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row1.税込金額 = value.ToDecimal();

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }

                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 123).Any())
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 123).First();

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row.税込金額 = value.ToDecimal();
                }
                else
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();

                    row1.消費税ID = 123;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;
                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row1.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row1.税込金額 = value.ToDecimal();

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }

                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 124).Any())
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 124).First();

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0);
                    decimal taxin = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    decimal taxOut = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);

                    decimal total = taxin - (taxOut + value.ToDecimal());

                    row.決算金額 = total;
                    row.税込金額 = total;
                }
                else
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();

                    row1.消費税ID = 124;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;
                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0);
                    decimal taxin = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    decimal taxOut = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);

                    decimal total = taxin - (taxOut + value.ToDecimal());

                    row1.決算金額 = total;
                    row1.税込金額 = total;

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }
            }
            else
            {
                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 122).Any())
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 122).First();

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell4"].Value, 0);
                    row.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell4"].Value, 0);
                    row.税込金額 = value.ToDecimal();
                }
                else
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();

                    row1.消費税ID = 122;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;
                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell4"].Value, 0);
                    row1.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell4"].Value, 0);
                    row1.税込金額 = value.ToDecimal();

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }
            }

            // The third group does the same with IDs 222, 223 and 224. Otherwise only 222 is
            // written, from summaryCell5.
            if (_koujyo == 2)
            {
                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 222).Any())
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 222).First();

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row.税込金額 = value.ToDecimal();
                }
                else
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();

                    row1.消費税ID = 222;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;
                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row1.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    row1.税込金額 = value.ToDecimal();

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }

                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 223).Any())
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 223).First();

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row.税込金額 = value.ToDecimal();
                }
                else
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();

                    row1.消費税ID = 223;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;
                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row1.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);
                    row1.税込金額 = value.ToDecimal();

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }

                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 224).Any())
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 224).First();


                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0);
                    decimal taxin = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    decimal taxOut = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);

                    decimal total = taxin - (taxOut + value.ToDecimal());

                    row.決算金額 = total;
                    row.税込金額 = total;
                }
                else
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();

                    row1.消費税ID = 224;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;
                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0);
                    decimal taxin = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell6"].Value, 0);
                    decimal taxOut = value.ToDecimal();
                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell9"].Value, 0);

                    decimal total = taxin - (taxOut + value.ToDecimal());

                    row1.決算金額 = total;
                    row1.税込金額 = total;

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }
            }
            else
            {
                if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 222).Any())
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 222).First();

                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell5"].Value, 0);
                    row.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell5"].Value, 0);
                    row.税込金額 = value.ToDecimal();
                }
                else
                {
                    DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();

                    row1.消費税ID = 222;
                    row1.Year = Configuration.Year;
                    row1.InvoiceSegType = 0;
                    DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell5"].Value, 0);
                    row1.決算金額 = value.ToDecimal();

                    value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell5"].Value, 0);
                    row1.税込金額 = value.ToDecimal();

                    dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
                }
            }


            // ID 25 is written whatever _koujyo is, as summaryCell2 minus the sum of summaryCell3,
            // 4 and 5. For example, 5000 - (1000 + 500 + 200) = 3300 goes into both amount
            // columns.
            if (dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 25).Any())
            {
                DsTaxDeclarationDoc.T消費税決算数字Row row = dsTaxDeclarationDoc.T消費税決算数字.Where(x => x.消費税ID == 25).First();

                DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell2"].Value, 0);
                row.決算金額 = value.ToDecimal() - (Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0).ToDecimal() + Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell4"].Value, 0).ToDecimal() + Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell5"].Value, 0).ToDecimal());

                value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell2"].Value, 0);
                row.税込金額 = value.ToDecimal() - (Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0).ToDecimal() + Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell4"].Value, 0).ToDecimal() + Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell5"].Value, 0).ToDecimal());
            }
            else
            {
                DsTaxDeclarationDoc.T消費税決算数字Row row1 = dsTaxDeclarationDoc.T消費税決算数字.NewT消費税決算数字Row();
                row1.消費税ID = 25;
                row1.Year = Configuration.Year;
                row1.InvoiceSegType = 0;

                DBDataValue value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell2"].Value, 0);
                row1.決算金額 = value.ToDecimal() - (Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0).ToDecimal() + Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell4"].Value, 0).ToDecimal() + Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell5"].Value, 0).ToDecimal());

                value = Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell2"].Value, 0);
                row1.税込金額 = value.ToDecimal() - (Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell3"].Value, 0).ToDecimal() + Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell4"].Value, 0).ToDecimal() + Nz.Replace(gcMultiRow1.ColumnFooters[0].Cells["summaryCell5"].Value, 0).ToDecimal());

                dsTaxDeclarationDoc.T消費税決算数字.AddT消費税決算数字Row(row1);
            }
        }
    }
}
