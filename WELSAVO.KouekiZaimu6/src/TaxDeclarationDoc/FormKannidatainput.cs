/*
 * Lets the user enter simplified-taxation sales for Configuration.Year, one row per business
 * category, plus bad-debt and bad-debt-recovery tax amounts for each rate. On load it reads the
 * year's M消費税基礎 row and closes unless 課税別 is 0. The form moves between two modes: First reloads
 * T事業区分別売上高 and leaves only the input-kind combo usable, while Modify rebinds the grid's amount
 * cells to tax-excluded or tax-included columns, adds any missing category rows and shows the grid
 * and editors. Function-key actions commit pending edits, then save, cancel or close; saving
 * copies combo and editor values into their rows, derives totals and writes everything in one
 * transaction.
 */
using System;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Tpl;
using GrapeCity.Win.MultiRow.InputMan;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc
{
    /// <summary>
    /// 簡易課税データ入力フォーム
    /// </summary>
    public partial class FormKannidatainput : UIBaseFormAcademicFee.FormBase
    {
        #region フィールド名

        private const string CELL_TAX_NAME = "labelCellTaxName";
        private const string CELL_TAX_ID = "labelCellTaxID";
        private const string CELL_TAX_INVOICE_SEG_TYPE = "labelCellInvoiceSegType";
        private const string CELL_TAX_INVOICE_SEG_TYPE_DSP = "labelCellInvoiceSegTypeDsp";
        private const string CELL_RENDOU_MONEY = "gcNumCellRendouMoney";
        private const string CELL_TAXIN_MONEY = "gcNumCellTaxIn";
        private const string CELL_TAXOUT_MONEY = "gcNumCellTaxOut";
        private const string CELL_TAXRATE = "gcNumCellTaxRate";

        #endregion

        #region プロパティ

        /// <summary> ファンクションキークラスを提供 </summary>
        protected override IFunctionKey myFkey { get { return new FunctionKeyKannidatainput(); } }

        #endregion

        #region’■コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormKannidatainput()
        {
            // Builds the designer controls, which every later step, including InitializeForm,
            // relies on.
            InitializeComponent();

            Text = "消費税データ入力";
            this.MaximizeBox = false;
        }

        #endregion

        #region’■イベントメソッド

        /// <summary>
        /// Form Load イベント
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            // The -1 start value means a missing row for the year, or a null 課税別, still fails the
            // check below and closes the form; only a stored 0 lets setup continue.
            int hantei = -1;
            using (var ta = new Data.DsTaxDeclarationDocTableAdapters.M消費税基礎TableAdapter())
            using (var dt = new DsTaxDeclarationDoc.M消費税基礎DataTable())
            {
                ta.FillByYear(dt, Configuration.Year);

                // Reads 課税別 only when at least one row for the year has it set; the value taken is
                // the one on the first row for the year.
                if (dt.Where(x => x.Year == Configuration.Year && !x.Is課税別Null()).Any())
                {
                    hantei = dt.Where(x => x.Year == Configuration.Year).First().課税別;
                }
            }
            if (hantei != 0)
            {
                // Shown for any value other than 0, including the -1 left when no setting was
                // found.
                MessageDialog.ShowInformation("本則課税の場合は使用しない機能です。");
                // The form is closed right here (the caller disposes it), and the return skips the rest of setup.
                Close();
                return;
            }

            // Editing starts as soon as a key is typed in a cell, so the user does not have to
            // enter edit mode first.
            gcMultiRow1.EditMode = EditMode.EditOnKeystrokeOrShortcutKey;

            // Return is unregistered before being registered again, so the grid's existing Return
            // action is replaced by moving to the next cell and then out to the next control.
            gcMultiRow1.ShortcutKeyManager.Unregister(Keys.Return);
            gcMultiRow1.ShortcutKeyManager.Register(SelectionActions.MoveToNextCellThenControl, Keys.Return);

            // The year list has to be filled before SelectedValue can select Configuration.Year in
            // it.
            comboYear1.Fill();
            try
            {
                // If this assignment throws, the message is shown and loading goes on with the
                // combo left unselected.
                comboYear1.SelectedValue = Configuration.Year;
            }
            catch (Exception err)
            {
                MessageDialog.ShowError(err.Message);
            }

            // Must run before ModeChange(First), because First mode sets
            // comboBoxInpKubun.SelectedValue, which only matches once this method has bound the
            // combo's items.
            this.InitializeMultiRow();

            ModeChange(KindOfState.First);
        }

        /// <summary>
        /// プロシージャ名の分岐を行う
        /// </summary>
        /// <param name="procedureName">プロシージャ名称</param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate and EndEdit push any open cell edit into the dataset before the chosen
            // action reads or saves it; a failed EndEdit is only written to the console.
            this.Validate();

            // バインディングにコミットする 
            try
            { taxInpBindingSource.EndEdit(); }
            catch (Exception ex)
            {
                // Cathostrophic failure が発生時に落とす
                System.Console.WriteLine(ex.Message);
            }

            // The names must match the function-key captions exactly, including the space inside;
            // any other name does nothing.
            switch (procedureName)
            {
                case "閉じる":
                    // Closes without the unsaved-change prompt that 終 了 gives.
                    this.Close();
                    break;

                case "入 力":
                    ModeChange(KindOfState.Modify);
                    break;

                case "登 録":
                    // Saving runs only after the user confirms; on success the form returns to
                    // First, which reloads the table from the database.
                    if (MessageDialog.ShowQuestion("登録します"))
                    {
                        if (this.SaveData())
                        {
                            MessageDialog.ShowInformation("登録が完了しました");
                            ModeChange(KindOfState.First);
                        }
                    }
                    break;

                case "中 止":
                    // Back in First mode the table is refilled with ClearBeforeFill set, so
                    // unsaved edits are dropped.
                    if (this.Cancel())
                    {
                        ModeChange(KindOfState.First);
                    }
                    break;

                case "終 了":
                    if (this.Cancel())
                    {
                        this.Close();
                    }
                    break;
            }
        }

        /// <summary>
        /// モード切り替え
        /// </summary>
        /// <param name="state">モード状態</param>
        protected override void ModeChange(KindOfState state)
        {
            // The switch below reads this.Mode after the base call rather than the state argument,
            // so it follows whatever mode the base class settles on.
            base.ModeChange(state);

            switch (this.Mode)
            {
                case KindOfState.First:
                    // Filter and sort are cleared first so the refill and the TaxInpType lookup
                    // see every row of the year.
                    taxInpBindingSource.RemoveFilter();
                    this.taxInpBindingSource.Sort = string.Empty;
                    // With ClearBeforeFill set, this replaces the table's rows, so added or
                    // modified rows from an earlier Modify session are gone.
                    t事業区分別売上高TableAdapter.FillByYear(dsTaxDeclarationDoc.T事業区分別売上高, Configuration.Year);

                    // When no TaxInpType row exists, the combo keeps its current selection.
                    if (dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.TaxInpType).Any())
                    {
                        // Mono の ComboBox は一覧の値 (Int32) と decimal を等しいとみなさないため、Int32 で渡す
                        comboBoxInpKubun.SelectedValue = dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.TaxInpType).First().決算金額.ToInt32();
                    }
                    comboBoxInpKubun.Enabled = true;
                    // In First mode only the input-kind combo can be used; grid and bad-debt
                    // editors stay hidden until Modify.
                    this.grpKasi.Visible = false;
                    gcMultiRow1.Visible = false;
                    break;
                case KindOfState.Modify:
                    // The template is changed and then assigned back so the grid picks up the new
                    // DataField bindings.
                    Template template = gcMultiRow1.Template;

                    // A null selection counts as 0; a value matching neither Exclude nor 1 leaves
                    // the previous bindings in place.
                    if (Nz.Replace(comboBoxInpKubun.SelectedValue, 0).ToInt32() == (int)TaxInpKubun.Exclude)
                    {
                        template.Row.Cells["gcNumCellUri4"].DataField = "税抜金額5";
                        template.Row.Cells["gcNumCellUri63"].DataField = "税抜金額8";
                        template.Row.Cells["gcNumCellUri624"].DataField = "税抜金額軽8";
                        template.Row.Cells["gcNumCellUri78"].DataField = "税抜金額10";
                    }
                    else if (Nz.Replace(comboBoxInpKubun.SelectedValue, 0).ToInt32() == 1)
                    {
                        template.Row.Cells["gcNumCellUri4"].DataField = "税込金額5";
                        template.Row.Cells["gcNumCellUri63"].DataField = "税込金額8";
                        template.Row.Cells["gcNumCellUri624"].DataField = "税込金額軽8";
                        template.Row.Cells["gcNumCellUri78"].DataField = "税込金額10";
                    }
                    gcMultiRow1.Template = template;

                    //計算対象区分
                    foreach (KannidataJigyoKubun i in Enum.GetValues(typeof(KannidataJigyoKubun)))
                    {
                        // Adds a row for each KannidataJigyoKubun value the year lacks; these
                        // Added rows make IsDataChange report a change even if the user edits
                        // nothing.
                        if (!(dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)i).Any()))
                        {
                            DsTaxDeclarationDoc.T事業区分別売上高Row row = dsTaxDeclarationDoc.T事業区分別売上高.NewT事業区分別売上高Row();
                            row.Year = Configuration.Year;
                            row.事業区分 = (int)i;
                            dsTaxDeclarationDoc.T事業区分別売上高.AddT事業区分別売上高Row(row);
                        }
                    }
                    //貸し倒れ
                    if (dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreTax && !x.Is決算金額8Null()).Any())
                    {
                        // Each editor is set only when its column is not null; otherwise it keeps
                        // whatever value it already had.
                        gcNumKashi63.Value = dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreTax).First().決算金額8;
                    }
                    if (dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreTax && !x.Is決算金額軽8Null()).Any())
                    {
                        gcNumKashi624.Value = dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreTax).First().決算金額軽8;
                    }
                    if (dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreTax && !x.Is決算金額10Null()).Any())
                    {
                        gcNumKashi78.Value = dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreTax).First().決算金額10;
                    }
                    //貸し倒れ回収
                    if (dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreKaisyuTax && !x.Is決算金額8Null()).Any())
                    {
                        gcNumKaisyu63.Value = dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreKaisyuTax).First().決算金額8;
                    }
                    if (dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreKaisyuTax && !x.Is決算金額軽8Null()).Any())
                    {
                        gcNumKaisyu624.Value = dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreKaisyuTax).First().決算金額軽8;
                    }
                    if (dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreKaisyuTax && !x.Is決算金額10Null()).Any())
                    {
                        gcNumKaisyu78.Value = dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreKaisyuTax).First().決算金額10;
                    }
                    // Rows whose 事業区分 is above Kubun6 stay in the table but are not shown in the
                    // grid.
                    taxInpBindingSource.Filter = "事業区分 <= " + (int)KannidataJigyoKubun.Kubun6;
                    taxInpBindingSource.Sort = "事業区分";
                    // The combo is locked while editing so the input kind matches the columns
                    // bound above.
                    comboBoxInpKubun.Enabled = false;
                    this.grpKasi.Visible = true;
                    gcMultiRow1.Visible = true;
                    gcMultiRow1.Focus();
                    break;
            }
        }

        #endregion

        #region ’■プライベートメソッド

        /// <summary>
        /// マルチローの初期化
        /// </summary>
        private void InitializeMultiRow()
        {
            // Gives the 63, 624 and 78 amount cells the entry colour from the corporation
            // settings, converted from VB6 colour format.
            Template template = gcMultiRow1.Template;
            (template.Row.Cells["gcNumCellUri63"] as GcNumberCell).Style.BackColor = Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color();
            (template.Row.Cells["gcNumCellUri624"] as GcNumberCell).Style.BackColor = Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color();
            (template.Row.Cells["gcNumCellUri78"] as GcNumberCell).Style.BackColor = Configuration.RowMHoujin.ColorEnter.ConvertColorFromVB6Color();

            // Each item pairs the TaxInpKubun integer, used as the selected value elsewhere in
            // this form, with its enum label.
            var listComboBoxKubun = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>();
            listComboBoxKubun.Add(new System.Collections.Generic.KeyValuePair<int, string>((int)TaxInpKubun.Exclude, LabeledEnumAttribute.GetLabel(TaxInpKubun.Exclude)));
            listComboBoxKubun.Add(new System.Collections.Generic.KeyValuePair<int, string>((int)TaxInpKubun.Include, LabeledEnumAttribute.GetLabel(TaxInpKubun.Include)));
            FncZ.SettingComboBox(comboBoxInpKubun, listComboBoxKubun);
            listComboBoxKubun.Clear();

            (template.Row.Cells["comboBoxCell1"] as ComboBoxCell).GenerateComboBoxCellKanniJigyo();
            // Assigned back so the grid uses the changed template.
            gcMultiRow1.Template = template;
        }

        /// <summary>
        /// データチェック
        /// </summary>
        private bool Check()
        {
            return true;
        }

        /// <summary>
        /// 中 止 処 理
        /// </summary>
        /// <returns>false:中止せず</returns>
        private bool Cancel()
        {
            // Prompts only when rows were changed or added; returns false, and so keeps editing,
            // if the user declines.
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
        /// データ変更の有無を判定
        /// </summary>
        private bool IsDataChange()
        {
            // Validate and EndEdit make sure the last cell edit is in the dataset before rows are
            // counted.
            this.Validate(); //フォームにフォーカスを外す

            // バインディングにコミットする 
            try
            { taxInpBindingSource.EndEdit(); }
            catch (Exception ex)
            {
                // Cathostrophic failure が発生時に落とす
                System.Console.WriteLine(ex.Message);
            }

            // Only modified and added rows count; deleted rows do not make this return true.
            DataRow[] drs = dsTaxDeclarationDoc.T事業区分別売上高.Select("", "", DataViewRowState.ModifiedCurrent);
            DataRow[] dra = dsTaxDeclarationDoc.T事業区分別売上高.Select("", "", DataViewRowState.Added);
            if (drs.Length > 0 || dra.Length > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// データ保存
        /// </summary>
        private bool SaveData()
        {
            bool blnRet = true;

            this.Validate(); //フォームにフォーカスを外す

            // バインディングにコミットする 
            try
            { taxInpBindingSource.EndEdit(); }
            catch (Exception ex)
            {
                // Cathostrophic failure が発生時に落とす
                System.Console.WriteLine(ex.Message);
            }

            DataRow[] drs;

            // The filter is saved and removed here and put back after the special rows are
            // written.
            string filter = taxInpBindingSource.Filter;
            taxInpBindingSource.RemoveFilter();

            DBDataValue inputKbn;

            //入力区分保存
            foreach (DsTaxDeclarationDoc.T事業区分別売上高Row row in dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.TaxInpType))
            {
                // A null selection is stored as 0.
                inputKbn = Nz.Replace(comboBoxInpKubun.SelectedValue, 0);
                row.決算金額 = inputKbn.ToInt32();
            }
            //貸し倒れ保存
            foreach (DsTaxDeclarationDoc.T事業区分別売上高Row row in dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreTax))
            {
                // Empty editors are stored as 0, and 決算金額 is their sum; for example 1000, empty
                // and 2500 give 3500.
                row.決算金額8 = this.gcNumKashi63.Value ?? 0;
                row.決算金額軽8 = this.gcNumKashi624.Value ?? 0;
                row.決算金額10 = this.gcNumKashi78.Value ?? 0;
                row.決算金額 = row.決算金額8 + row.決算金額軽8 + row.決算金額10;
            }
            //貸し倒れ回収
            foreach (DsTaxDeclarationDoc.T事業区分別売上高Row row in dsTaxDeclarationDoc.T事業区分別売上高.Where(x => x.事業区分 == (int)KannidataJigyoKubun.KashiDaoreKaisyuTax))
            {
                row.決算金額8 = this.gcNumKaisyu63.Value ?? 0;
                row.決算金額軽8 = this.gcNumKaisyu624.Value ?? 0;
                row.決算金額10 = this.gcNumKaisyu78.Value ?? 0;
                row.決算金額 = row.決算金額8 + row.決算金額軽8 + row.決算金額10;
            }
            // The loops below walk the binding source, so with the filter back they update only
            // the rows it shows.
            taxInpBindingSource.Filter = filter;

            //0:税抜 1:税込
            inputKbn = Nz.Replace(comboBoxInpKubun.SelectedValue, 0);
            // Exclude keeps the tax-excluded figures and zeroes every tax-included column; the
            // other branch works from the tax-included figures instead.
            if (inputKbn.ToInt32() == (int)TaxInpKubun.Exclude)
            {
                //税抜は為念クリア
                foreach (DataRowView drv in taxInpBindingSource)
                {
                    DsTaxDeclarationDoc.T事業区分別売上高Row row = (DsTaxDeclarationDoc.T事業区分別売上高Row)(drv).Row;

                    // Null parts count as 0, so 税抜金額 is the sum of the 8, 軽8 and 10 columns.
                    row.税抜金額 = (row.Is税抜金額8Null() ? 0 : row.税抜金額8) + (row.Is税抜金額軽8Null() ? 0 : row.税抜金額軽8) + (row.Is税抜金額10Null() ? 0 : row.税抜金額10);
                    row.税込金額 = 0;

                    row.税込金額8 = 0;
                    row.税込金額軽8 = 0;
                    row.税込金額10 = 0;
                }
            }
            else
            {
                //税込
                foreach (DataRowView drv in taxInpBindingSource)
                {
                    DsTaxDeclarationDoc.T事業区分別売上高Row row = (DsTaxDeclarationDoc.T事業区分別売上高Row)(drv).Row;
                    // Each tax-excluded part is its tax-included amount divided by 108 or 110,
                    // times 100, rounded down; for example 10800 in 税込金額8 gives 10000 in 税抜金額8.
                    row.税込金額 = (row.Is税込金額8Null() ? 0 : row.税込金額8) + (row.Is税込金額軽8Null() ? 0 : row.税込金額軽8) + (row.Is税込金額10Null() ? 0 : row.税込金額10);

                    row.税抜金額8 = ((row.Is税込金額8Null() ? 0 : row.税込金額8) / 108 * 100).SetRounding(RoundType.Floor, 0);
                    row.税抜金額軽8 = ((row.Is税込金額軽8Null() ? 0 : row.税込金額軽8) / 108 * 100).SetRounding(RoundType.Floor, 0);
                    row.税抜金額10 = ((row.Is税込金額10Null() ? 0 : row.税込金額10) / 110 * 100).SetRounding(RoundType.Floor, 0);
                    row.税抜金額 = row.税抜金額8 + row.税抜金額軽8 + row.税抜金額10;
                }
            }

            //コミット
            try
            {
                // The connection is opened inside the scope so the updates below run under the
                // transaction; leaving the scope without Complete rolls them back.
                using (TransactionScope tScope = new TransactionScope())
                {
                    t事業区分別売上高TableAdapter.Connection.Open();

                    // Rows are sent by state: deletes first, then inserts, then updates.
                    drs = dsTaxDeclarationDoc.T事業区分別売上高.Select("", "", DataViewRowState.Deleted);
                    if (drs.Length > 0) t事業区分別売上高TableAdapter.Update(drs);
                    drs = dsTaxDeclarationDoc.T事業区分別売上高.Select("", "", DataViewRowState.Added);
                    if (drs.Length > 0) t事業区分別売上高TableAdapter.Update(drs);
                    drs = dsTaxDeclarationDoc.T事業区分別売上高.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (drs.Length > 0) t事業区分別売上高TableAdapter.Update(drs);


                    // Commits only once all three batches have succeeded.
                    tScope.Complete();
                }
                t事業区分別売上高TableAdapter.Connection.Close();
                return blnRet;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and false returned, so ActionFnKeyPress stays in
                // the current mode with the edits kept.
                t事業区分別売上高TableAdapter.Connection.Close();
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                blnRet = false;
            }

            return blnRet;
        }

        #endregion

        /// <summary>
        /// CellValueChangedだけ
        /// </summary>
        private void gcMultiRow1_CellValueChanged(object sender, CellEventArgs e)
        {
            // Detaches and reattaches this same handler, leaving the handler list as it was; no
            // cell value is read here.
            gcMultiRow1.CellValueChanged -= new EventHandler<CellEventArgs>(this.gcMultiRow1_CellValueChanged);
            gcMultiRow1.CellValueChanged += new EventHandler<CellEventArgs>(this.gcMultiRow1_CellValueChanged);
        }
    }
}
