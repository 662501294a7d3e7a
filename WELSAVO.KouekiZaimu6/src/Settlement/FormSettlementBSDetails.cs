/*
 * Shows the balance-sheet detail rows for one segment in a grid and writes two of the amounts back
 * to the database. Rows come from a stored-procedure table adapter, and only rows of the
 * SyoumiMeisai account nature can be edited. On those rows the third amount is recomputed from the
 * first two as the user types. InitializeForm must look up the start and previous period IDs
 * before it calls fill, because fill passes them to the procedure. The ReadOnly flags that fill
 * sets on cells then decide which amounts Save turns into SQL statements.
 */
namespace WELSAVO.KouekiZaimu6.Settlement
{
    using WELSAVO.KouekiZaimu6;
    using WELSAVO.KouekiZaimu6.Common;
    using WELSAVO.KouekiZaimu6.Data;
    using WELSAVO.KouekiZaimu6.DB;
    using WELSAVO.KouekiZaimu6.Properties;
    using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
    using WELSAVO.DB;
    using GrapeCity.Win.Editors;
    using GrapeCity.Win.MultiRow;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class FormSettlementBSDetails : FormBase
    {
        private const string CELL_KAMOKU_ID = "txtKamokuID";
        private const string CELL_ITEM_ID = "txtItemID";
        private const string CELL_MONEY1 = "gcNumCellMoney1";
        private const string CELL_MONEY2 = "gcNumCellMoney2";
        private const string CELL_MONEY3 = "gcNumCellMoney3";
        private IContainer components;
        private GcShortcut gcShortcut1;
        private WELSAVO.KouekiZaimu6.Tpl.TplSettlementBSDetails tplSettlementBSDetails1;
        private GcMultiRow gcMultiRowFurikae;

        /// <summary>
        /// The function-key bar for this form is the save-and-end set; ActionFnKeyPress handles its
        /// button captions.
        /// </summary>
        protected override IFunctionKey myFkey =>
            new FunctionKeySaveEnd();

        /// <summary>
        /// Segment ID given by the caller; it is used in every WHERE clause in Save, and fill also
        /// passes whether it is zero as a flag to the procedure.
        /// </summary>
        private int _segId
        {
            get; set;
        }

        /// <summary>
        /// ID of the period row whose TermType is Start for the configured year; it is set in
        /// InitializeForm and stays zero until then.
        /// </summary>
        private int _startId
        {
            get; set;
        }

        /// <summary>
        /// ID of the period row whose TermType is Bef; Save stores Money2 amounts under this ID.
        /// </summary>
        private int _prevId
        {
            get; set;
        }

        private PrintSettlementReport _ReportType
        {
            get; set;
        }

        /// <summary>
        /// Aggregation ID given by the caller; Save stores Money1 amounts under it.
        /// </summary>
        private int _calcId
        {
            get; set;
        }

        /// <summary>
        /// Only the caller's values are stored here; the period IDs are loaded later in
        /// InitializeForm.
        /// </summary>
        public FormSettlementBSDetails(PrintSettlementReport RptType, int calcId, int segId)
        {
            this.InitializeComponent();
            this._ReportType = RptType;
            this._calcId = calcId;
            this._segId = segId;
        }

        protected override void ActionFnKeyPress(string procedureName)
        {
            // Commits a pending cell edit, so the value being typed is included in the save (Mono implements no Validate()).
            this.ValidateChildren();
            // Captions other than the two compared here do nothing past the validation. After a
            // register, the form closes only if the user confirms and Save returns true, so a
            // failed save leaves the edits on screen.
            if (procedureName != "登 録")
            {
                if (procedureName == "閉じる")
                {
                    this.Close();
                }
            }
            else if (MessageDialog.ShowQuestion("登録します") && this.Save())
            {
                this.Close();
            }
        }

        private void fill()
        {
            using (Data.DsPrintTableAdapters.usp_SettlementBSTableAdapter adapter = new Data.DsPrintTableAdapters.usp_SettlementBSTableAdapter())
            {
                using (DsPrint.usp_SettlementBSDataTable table = new DsPrint.usp_SettlementBSDataTable())
                {
                    List<int> parameters = new List<int> {
                        this._segId
                    };
                    adapter.Fill(table, new int?(Settings.Default.SettlementBS_KamokuLevel), new bool?(false), new int?(Settings.Default.SettlementBS_PrintKamoku), new bool?(false), new int?((int)this._ReportType), new int?(this._startId), new int?(this._calcId), new int?(this._prevId), FncZ.GetDataTable_intValueListFormat(parameters), new bool?(true), new int?(Settings.Default.SettlementBS_Diff), new bool?(true), new bool?(this._segId == 0), new bool?(true), new bool?(false));
                    // RowCount is set to the table's row count before the loop, so every index
                    // that SetValue writes already exists. Sorting the view changes only the
                    // order, not the count.
                    this.gcMultiRowFurikae.RowCount = table.Count;
                    // The grid shows rows in this seven-key order, not in the order the procedure
                    // returned them.
                    DataView view = new DataView(table) {
                        Sort = "Sort, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6"
                    };
                    int rowIndex = 0;
                    // The handler is detached while values load, so writing Money1 and Money2 does
                    // not recompute and overwrite the Money3 value that came from the procedure.
                    // It is reattached after the loop.
                    this.gcMultiRowFurikae.CellValueChanged -= new EventHandler<CellEventArgs>(this.gcMultiRowFurikae_CellValueChanged);
                    foreach (DataRowView rowView in view)
                    {
                        DsPrint.usp_SettlementBSRow row = (DsPrint.usp_SettlementBSRow) rowView.Row;
                        // The seven name parts are joined with full-width spaces, and a null part
                        // becomes empty but keeps its separator. For example, part 1 "A" with all
                        // other parts null gives "A" followed by six full-width spaces.
                        string kamokuName = ((((((((((((row.Is科目名1Null() ? string.Empty : row.科目名1) + @"　") + (row.Is科目名2Null() ? string.Empty : row.科目名2)) + @"　") + (row.Is科目名3Null() ? string.Empty : row.科目名3)) + @"　") + (row.Is科目名4Null() ? string.Empty : row.科目名4)) + @"　") + (row.Is科目名5Null() ? string.Empty : row.科目名5)) + @"　") + (row.Is科目名6Null() ? string.Empty : row.科目名6)) + @"　") + (row.Is科目名7Null() ? string.Empty : row.科目名7);
                        if (!row.IsItemIDNull())
                        {
                            this.gcMultiRowFurikae.SetValue(rowIndex, "txtItemID", row.ItemID);
                        }
                        if (!row.Is科目IDNull())
                        {
                            this.gcMultiRowFurikae.SetValue(rowIndex, "txtKamokuID", row.科目ID);
                        }
                        this.gcMultiRowFurikae.SetValue(rowIndex, "txtKamokuName", kamokuName);
                        if (!row.IsMoney1Null())
                        {
                            this.gcMultiRowFurikae.SetValue(rowIndex, "gcNumCellMoney1", row.Money1);
                        }
                        if (!row.IsMoney2Null())
                        {
                            this.gcMultiRowFurikae.SetValue(rowIndex, "gcNumCellMoney2", row.Money2);
                        }
                        if (!row.IsMoney3Null())
                        {
                            this.gcMultiRowFurikae.SetValue(rowIndex, "gcNumCellMoney3", row.Money3);
                        }
                        // Only rows of this nature get editable, selectable Money1 and Money2
                        // cells, with Money3 greyed because it is computed. The current cell moves
                        // to each such row's Money2, so it ends on the last one. All other rows
                        // keep the template's cell settings and are greyed.
                        if (!row.Is科目性質IDNull() && (row.科目性質ID == (int)KamokuSeisituType.SyoumiMeisai))
                        {
                            this.gcMultiRowFurikae[rowIndex, "gcNumCellMoney1"].ReadOnly = false;
                            this.gcMultiRowFurikae[rowIndex, "gcNumCellMoney1"].Selectable = true;
                            this.gcMultiRowFurikae[rowIndex, "gcNumCellMoney2"].ReadOnly = false;
                            this.gcMultiRowFurikae[rowIndex, "gcNumCellMoney2"].Selectable = true;
                            this.gcMultiRowFurikae[rowIndex, "gcNumCellMoney3"].Style.BackColor = Color.LightGray;
                            this.gcMultiRowFurikae.CurrentCellPosition = new CellPosition(rowIndex, "gcNumCellMoney2");
                        }
                        else
                        {
                            this.gcMultiRowFurikae[rowIndex, "txtKamokuName"].Style.BackColor = Color.LightGray;
                            this.gcMultiRowFurikae[rowIndex, "gcNumCellMoney1"].Style.BackColor = Color.LightGray;
                            this.gcMultiRowFurikae[rowIndex, "gcNumCellMoney2"].Style.BackColor = Color.LightGray;
                            this.gcMultiRowFurikae[rowIndex, "gcNumCellMoney3"].Style.BackColor = Color.LightGray;
                        }
                        rowIndex++;
                    }
                    this.gcMultiRowFurikae.CellValueChanged += new EventHandler<CellEventArgs>(this.gcMultiRowFurikae_CellValueChanged);
                }
            }
        }

        /// <summary>
        /// Treats an empty cell as 0. The setting SettlementBS_Diff picks the sign: with 1, Money1
        /// 500 and Money2 300 give 200; with any other value they give -200.
        /// </summary>
        private void gcMultiRowFurikae_CellValueChanged(object sender, CellEventArgs e)
        {
            if ((e.CellName == "gcNumCellMoney1") || (e.CellName == "gcNumCellMoney2"))
            {
                decimal money1 = Nz.Replace(this.gcMultiRowFurikae[e.RowIndex, "gcNumCellMoney1"].Value, 0M).ToDecimal();
                decimal money2 = Nz.Replace(this.gcMultiRowFurikae[e.RowIndex, "gcNumCellMoney2"].Value, 0M).ToDecimal();
                if (Settings.Default.SettlementBS_Diff == 1)
                {
                    this.gcMultiRowFurikae[e.RowIndex, "gcNumCellMoney3"].Value = money1 - money2;
                }
                else
                {
                    this.gcMultiRowFurikae[e.RowIndex, "gcNumCellMoney3"].Value = money2 - money1;
                }
            }
        }

        protected override void InitializeForm()
        {
            base.InitializeForm();
            // Enter is rebound to move to the next cell instead of its default grid action.
            this.gcMultiRowFurikae.ShortcutKeyManager.Unregister(Keys.Return);
            this.gcMultiRowFurikae.ShortcutKeyManager.Register(SelectionActions.MoveToNextCell, Keys.Return);
            this.gcMultiRowFurikae.SplitMode = SplitMode.None;
            this.gcMultiRowFurikae.AllowUserToResize = false;
            using (Data.DsCalcTableAdapters.M集計期間TableAdapter adapter = new Data.DsCalcTableAdapters.M集計期間TableAdapter())
            {
                using (DsCalc.M集計期間DataTable table = new DsCalc.M集計期間DataTable())
                {
                    adapter.FillByYear(table, Configuration.Year);
                    // The year must have at least one period row for each of Start and Bef; First
                    // throws InvalidOperationException if there is none.
                    this._startId = table.Where<DsCalc.M集計期間Row>(x => (x.TermType == (int)TermType.Start)).First<DsCalc.M集計期間Row>().ID;
                    this._prevId = table.Where<DsCalc.M集計期間Row>(x => (x.TermType == (int)TermType.Bef)).First<DsCalc.M集計期間Row>().ID;
                }
            }
            // fill runs only after both period IDs are set, because it passes them to the
            // procedure.
            this.fill();
            SendKeys.Send("{TAB}");
            base.ModeChange(KindOfState.First);
            // For a locked year, the first function-key button is disabled and the whole grid
            // becomes read-only, so no edit can reach Save.
            if (Configuration.IsLockYear(this._segId))
            {
                this.gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
                this.gcMultiRowFurikae.ReadOnly = true;
            }
        }

        /// <summary>
        /// Builds the grid and places it to fill the main container above the function-key bar. The
        /// grid uses the detail template and hooks up the value-changed handler from the start.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormSettlementBSDetails));
            this.gcShortcut1 = new GcShortcut(this.components);
            this.gcMultiRowFurikae = new GcMultiRow();
            this.tplSettlementBSDetails1 = new WELSAVO.KouekiZaimu6.Tpl.TplSettlementBSDetails();
            this.gcContainerMain.SuspendLayout();
            this.gcMultiRowFurikae.BeginInit();
            base.SuspendLayout();
            this.gcContainerMain.Controls.Add(this.gcMultiRowFurikae);
            this.gcContainerMain.Size = new Size(0x37d, 0x260);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRowFurikae, 0);
            this.gcFunctionKey.Location = new Point(0, 0x242);
            this.gcFunctionKey.Size = new Size(0x37d, 30);
            this.gcMultiRowFurikae.AllowUserToAddRows = false;
            this.gcMultiRowFurikae.AllowUserToDeleteRows = false;
            this.gcMultiRowFurikae.Dock = DockStyle.Fill;
            this.gcMultiRowFurikae.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrF2;
            this.gcMultiRowFurikae.Location = new Point(0, 0);
            this.gcMultiRowFurikae.MultiSelect = false;
            this.gcMultiRowFurikae.Name = "gcMultiRowFurikae";
            this.gcMultiRowFurikae.Size = new Size(0x37d, 0x242);
            this.gcMultiRowFurikae.TabIndex = 2;
            this.gcMultiRowFurikae.Template = this.tplSettlementBSDetails1;
            this.gcMultiRowFurikae.Text = "gcMultiRow1";
            this.gcMultiRowFurikae.CellValueChanged += new EventHandler<CellEventArgs>(this.gcMultiRowFurikae_CellValueChanged);
            base.AutoScaleDimensions = new SizeF(7f, 18f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x37d, 0x260);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSettlementBSDetails";
            this.Text = "正味財産明細入力";
            this.gcContainerMain.ResumeLayout(false);
            this.gcMultiRowFurikae.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Collects every statement into one list and runs them in a single executeUpdateQuery
        /// call. Any exception is shown to the user and the method returns false.
        /// </summary>
        private bool Save()
        {
            List<string> sqls = new List<string>();
            for (int i = 0; i < this.gcMultiRowFurikae.RowCount; i++)
            {
                // A row with no ItemID is written with ItemID 0.
                int itemId = Nz.Replace(this.gcMultiRowFurikae[i, "txtItemID"].Value, 0).ToInt32();
                // The ReadOnly flags set in fill decide what is saved, so only SyoumiMeisai rows
                // produce statements. Money3 is never written.
                if (!this.gcMultiRowFurikae[i, "gcNumCellMoney1"].ReadOnly)
                {
                    decimal money1 = Nz.Replace(this.gcMultiRowFurikae[i, "gcNumCellMoney1"].Value, 0M).ToDecimal();
                    string where = $"WHERE 集計ID = {this._calcId} AND 事業区分ID = {this._segId} AND ItemID = {itemId}";
                    // A zero amount deletes the row instead of storing 0. Any other amount is
                    // updated or inserted as a credit total with debit 0; for example, 1200 gives
                    // 借方計 = 0, 貸方計 = 1200 under the current aggregation ID.
                    if (money1 == 0M)
                    {
                        sqls.Add("DELETE FROM S科目集計K " + where);
                    }
                    else
                    {
                        sqls.Add($"IF EXISTS (SELECT * FROM S科目集計K {where})" + $" UPDATE S科目集計K SET 借方計 = 0, 貸方計 = {money1} {where}" + " ELSE " + " INSERT INTO S科目集計K (事業区分ID, ItemID, 集計ID, 借方計, 貸方計)" + $" VALUES ({this._segId}, {itemId}, {this._calcId}, 0, {money1})");
                    }
                }
                // Money2 follows the same delete-or-upsert rule, but under the previous period ID.
                if (!this.gcMultiRowFurikae[i, "gcNumCellMoney2"].ReadOnly)
                {
                    decimal money2 = Nz.Replace(this.gcMultiRowFurikae[i, "gcNumCellMoney2"].Value, 0M).ToDecimal();
                    string wherePrev = $"WHERE 集計ID = {this._prevId} AND 事業区分ID = {this._segId} AND ItemID = {itemId}";
                    if (money2 == 0M)
                    {
                        sqls.Add("DELETE FROM S科目集計K " + wherePrev);
                    }
                    else
                    {
                        sqls.Add($"IF EXISTS (SELECT * FROM S科目集計K {wherePrev})" + $" UPDATE S科目集計K SET 借方計 = 0, 貸方計 = {money2} {wherePrev}" + " ELSE " + " INSERT INTO S科目集計K (事業区分ID, ItemID, 集計ID, 借方計, 貸方計)" + $" VALUES ({this._segId}, {itemId}, {this._prevId}, 0, {money2})");
                    }
                }
            }
            // A J仕訳変更 entry for both the current and the previous ID is added on every save, even
            // when no row was editable. IF NOT EXISTS keeps a repeated save from inserting a
            // duplicate.
            sqls.Add($"IF NOT EXISTS (SELECT * FROM J仕訳変更 WHERE 集計ID = {this._calcId} AND 事業区分ID = {this._segId})" + " INSERT INTO J仕訳変更 (事業区分ID, 集計ID)" + $" VALUES ({this._segId}, {this._calcId})");
            sqls.Add($"IF NOT EXISTS (SELECT * FROM J仕訳変更 WHERE 集計ID = {this._prevId} AND 事業区分ID = {this._segId})" + " INSERT INTO J仕訳変更 (事業区分ID, 集計ID)" + $" VALUES ({this._segId}, {this._prevId})");
            bool result = false;
            try
            {
                result = ManipulationOfDB.executeUpdateQuery(sqls);
            }
            catch (Exception exception)
            {
                MessageDialog.ShowError(exception.Message);
            }
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components, such as the shortcut component, only on an explicit
            // dispose, before the base form releases its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
