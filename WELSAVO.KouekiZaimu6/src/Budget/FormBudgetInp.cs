/*
 * Budget entry screen that shows one 事業区分's amounts for two chosen budget categories side by side
 * in a 損益 grid and a 収支 grid, recomputes differences, roll-ups and footer totals as cells change,
 * and writes amounts and remarks back with generated SQL. Pressing 表示 inserts a B予算修正 row for the
 * segment and year that works as an editing lock; 登録, 削除, 中止 or closing while editing deletes it
 * again through ReviseFlgOFF. 予算反映 pushes values from one grid to the other through the work table
 * WBudgetInpPL. The settings panel is frozen while editing, so every method reads the same combo
 * and checkbox state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.DB;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Ctl;
using DsKamoku = WELSAVO.KouekiZaimu6.Data.DsKamoku;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using DsSaiBudgetTableAdapters = WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters;
using DsSaiBudget = WELSAVO.KouekiZaimu6.Data.DsBudget;

namespace WELSAVO.KouekiZaimu6.Budget
{
    /// <summary>
    /// 予算入力
    /// </summary>
    public partial class FormBudgetInp : UIBaseFormAcademicFee.FormBase
    {
        #region Custom Constants
        /// <summary>
        /// Header cell names in both templates; ModeChange writes the selected budget names into
        /// these cells and InitializeMultiRow blanks them. Every cell constant here must match a
        /// cell name in tplBudgetInpPL and tplBudgetInpCF, because the grids are indexed by these
        /// strings.
        /// </summary>
        const string CELL_HEADER_MONEY1 = "colHeaderCellMoney1";
        const string CELL_HEADER_MONEY2 = "colHeaderCellMoney2";

        /// <summary>
        /// Row cell names shared by the 損益 and 収支 templates, so fill, sumVertical and the change
        /// handler can treat both grids the same way through one GcMultiRow parameter.
        /// </summary>
        const string CELL_ITEM_ID = "labelCellItemID";
        const string CELL_KAMOKU_ID = "labelCellKamokuID";
        const string CELL_KAMOKU_NM = "labelCellKamokuNM";
        const string CELL_KAMOKU_SIZE = "labelCellKamokuSize";
        /// <summary>
        /// The two amount cells end in the digits 1 and 2 on purpose: sumVertical builds
        /// "gcNumCellMoney{col}" and the change handler takes the last character of the cell name
        /// as the column number, so a rename that drops the trailing digit breaks both.
        /// </summary>
        const string CELL_MONEY1 = "gcNumCellMoney1";
        const string CELL_MONEY2 = "gcNumCellMoney2";
        /// <summary>
        /// Holds the difference between the two amounts; its sign depends on
        /// ucComboSaiBudgetInpType1, as the subtraction order flips between 予算1基準 and the other
        /// choice.
        /// </summary>
        const string CELL_MONEY3 = "gcNumCellDiff";
        const string CELL_REMARK1 = "gcTextCellBiko1";
        const string CELL_REMARK2 = "gcTextCellBiko2";

        /// <summary>
        /// Holds 集計先1, the ItemID of the row this row rolls up into; the change handler follows
        /// this value from row to row, and sumVertical counts a row as a top-level figure when its
        /// own ItemID equals this value.
        /// </summary>
        const string CELL_SUMMARY_KAMOKU_ID = "labelCellSummaryKamokuID";

        /// <summary>
        /// Holds the 資負正収支 value of the row, compared against KamokuType members to decide whether
        /// an amount counts as profit or as cost.
        /// </summary>
        const string CELL_KAMOKU_TYPE = "labelCellKamokuType";
        const string CELL_DRCF_ITEMID = "labelCellDrCFItemID";
        const string CELL_CRCF_ITEMID = "labelCellCrCFItemID";

        /// <summary>
        /// Footer cell names; summaryCell* cells are computed by sumVertical and
        /// sumSubtotalHorizontal, while gcNumCell* footer cells are typed in by the user and saved
        /// as the amounts of fixed account codes. Many are also built at run time with
        /// string.Format and a trailing 1 or 2, so the digit suffix is part of the contract.
        /// </summary>
        const string CELL_FOOTER_PROFIT1 = "summaryCellProfit1";
        const string CELL_FOOTER_PROFIT2 = "summaryCellProfit2";
        const string CELL_FOOTER_COST1 = "summaryCellCost1";
        const string CELL_FOOTER_COST2 = "summaryCellCost2";
        const string CELL_FOOTER_GENERAL_PROPERTY1 = "gcNumCellGeneralProperty1";
        const string CELL_FOOTER_GENERAL_PROPERTY2 = "gcNumCellGeneralProperty2";
        const string CELL_FOOTER_GENERAL_PROPERTYDIFF = "summaryCellGeneralPropertyDiff";
        const string CELL_FOOTER_SPECIFIED_PROPERTY1 = "gcNumCellSpecifiedProperty1";
        const string CELL_FOOTER_SPECIFIED_PROPERTY2 = "gcNumCellSpecifiedProperty2";
        const string CELL_FOOTER_SPECIFIED_PROPERTYDIFF = "summaryCellSpecifiedPropertyDiff";
        const string CELL_FOOTER_FUND1 = "gcNumCellFund1";
        const string CELL_FOOTER_FUND2 = "gcNumCellFund2";
        const string CELL_FOOTER_BALANCE1 = "summaryCellBalance1";
        const string CELL_FOOTER_BALANCE2 = "summaryCellBalance2";
        /// <summary>
        /// Despite the BALANCE_DIFF name these map to gcNumCellBalance1/2, the editable 収支 footer
        /// cells that hold the Z20 amounts, while BALANCE1/2 are the computed 損益 balance totals.
        /// </summary>
        const string CELL_FOOTER_BALANCE_DIFF1 = "gcNumCellBalance1";
        const string CELL_FOOTER_BALANCE_DIFF2 = "gcNumCellBalance2";
        const string CELL_FOOTER_SUBTOTAL1 = "summaryCellSubTotal1";
        const string CELL_FOOTER_SUBTOTAL2 = "summaryCellSubTotal2";

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormBudgetInp()
        {
            // Only builds controls; data loading and default selections happen later in
            // InitializeForm.
            InitializeComponent();
        }
        /// <summary>
        /// ファンクションキー設定
        /// </summary>
        protected override UIBaseFormAcademicFee.IFunctionKey myFkey { get { return new UIBaseFormAcademicFee.FunctionKeyBudgetInp(); } }



        /// <summary>
        /// 予算入力画面の初期化処理
        /// </summary>
        protected override void InitializeForm()
        {
            // Runs before the combos and grids are set up here, so anything the base form prepares
            // is in place when ModeChange is called at the end of this method.
            base.InitializeForm();

            // The year combo is disabled in the designer and only mirrors Configuration.Year; fill
            // and ReviseFlgOFF read its SelectedValue to build the key of the B予算修正 lock row.
            comboYear1.SelectedValue = Configuration.Year;
            // Setting Value raises trackBar_ValueChanged, which applies the stored zoom to both
            // grids; the stored setting must lie in the bar's range of 0 to 40, since TrackBar
            // rejects values outside Minimum and Maximum.
            trackBar.Value = Properties.Settings.Default.BudGetInp_Zoom;
            //事業区分の設定
            ucSeg1.CanAllTotal = false;
            // The segment list is filled for the year before SegID is assigned, so the saved
            // segment id can be matched against loaded entries; with CanAllTotal false there is no
            // all-total entry, and 表示 refuses a SegID of 0.
            ucSeg1.fill(Configuration.Year);
            //セグメント前回終了データ取得しセット
            ucSeg1.SegID = Properties.Settings.Default.DefSubSegID;
            // Only the two amount combos show earlier budgets; the remark combo keeps
            // showBefBudget false as set in the designer.
            ucComboBudget1.showBefBudget = true;
            ucComboBudget2.showBefBudget = true;
            // Defaults put the first budget in the 金額1 column and the last budget in both the 金額2
            // and remark columns, so the remark category matches 金額2 and the 表示 check passes
            // without changes.
            ucComboBudget1.SelectedIndex = 0;
            ucComboBudget2.SelectedIndex = ucComboBudget2.Items.Count - 1;
            ucComboBudget3.SelectedIndex = ucComboBudget3.Items.Count - 1;

            // Return is re-registered inside the grid to move to the next cell, while the controls
            // in the settings panel use Return to jump to the next control through gcShortcut1.
            gcMultiRowPL.ShortcutKeyManager.Unregister(System.Windows.Forms.Keys.Return);
            gcMultiRowPL.ShortcutKeyManager.Register(SelectionActions.MoveToNextCell, System.Windows.Forms.Keys.Return);
            // Splitting and resizing are turned off so the template layout, which the footer cells
            // and headers rely on, stays as designed.
            gcMultiRowPL.SplitMode = SplitMode.None;
            gcMultiRowPL.AllowUserToResize = false;

            gcMultiRowCF.ShortcutKeyManager.Unregister(System.Windows.Forms.Keys.Return);
            gcMultiRowCF.ShortcutKeyManager.Register(SelectionActions.MoveToNextCell, System.Windows.Forms.Keys.Return);
            gcMultiRowCF.SplitMode = SplitMode.None;
            gcMultiRowCF.AllowUserToResize = false;

            // Loads the account master for the year once into m科目DataTable; generateSaveSql and
            // CopyToWorkTable map fixed account codes to ItemIDs with it, and the change handler
            // looks up the code of a roll-up target.
            using (Data.DsKamokuTableAdapters.M科目TableAdapter ta = new Data.DsKamokuTableAdapters.M科目TableAdapter())
            {
                ta.FillByYear(m科目DataTable, Configuration.Year);
            }

            // Starts in the First state: empty read-only grids and an enabled settings panel.
            ModeChange(UIBaseFormAcademicFee.KindOfState.First);
        }
        /// <summary>
        /// Set to true by gcMultiRow_CellValueChanged and back to false by ModeChange;
        /// FormBudgetInp_FormClosing only asks before discarding when this is true.
        /// </summary>
        private bool Modified 
        {
            get;
            set;
        }
        /// <summary>
        /// Account master rows for Configuration.Year, filled once in InitializeForm and read-only
        /// afterwards; a code lookup with First throws InvalidOperationException if the code is
        /// absent for that year.
        /// </summary>
        DsKamoku.M科目DataTable m科目DataTable = new DsKamoku.M科目DataTable();
        /// <summary>
        /// モードで処理を切り分ける
        /// </summary>
        /// <param name="procedureName">ファンクションキー割り当て名称</param>
        protected override void ActionFnKeyPress(String procedureName)
        {
            // Validate commits the value still being edited in a grid cell, so Save, copy and
            // Reflection read what the user last typed rather than the previous cell value.
            this.Validate();
            // The case labels are compared exactly with the names supplied by the function key
            // definition, including the space inside "表 示" and similar labels.
            switch (procedureName)
            {
                case "表 示":
                    #region 表示
                    // A SegID of 0 means no segment is selected; every SQL statement built later
                    // uses SegID in its WHERE clause.
                    if (ucSeg1.SegID == 0)
                    {
                        MessageDialog.ShowExclamation("事業区分を入力して下さい。");
                        ucSeg1.Focus();
                        return;
                    }

                    // The remark category must be the same as one of the two amount categories;
                    // for example 金額1 = budget A, 金額2 = budget B and remark = budget C is
                    // rejected. CopyToWorkTable relies on this to choose which side supplies Biko1
                    // and Biko2.
                    if ((int)ucComboBudget1.SelectedValue != (int)ucComboBudget3.SelectedValue && (int)ucComboBudget2.SelectedValue != (int)ucComboBudget3.SelectedValue)
                    {
                        MessageDialog.ShowExclamation("備考は金額1、金額2いずれかの予算区分を選択して下さい。");
                        return;
                    }
                    // When both columns show the same budget, only the 金額1 column stays enabled
                    // for input, so Save writes that category once; the change handler mirrors
                    // every edit into the other column while the two match.
                    if ((int)ucComboBudget1.SelectedValue == (int)ucComboBudget2.SelectedValue && checkBoxMoney1Input.Checked && checkBoxMoney2Input.Checked)
                    {
                        checkBoxMoney2Input.Checked = false;
                    }

                    // fill inserts the lock row and loads both grids; on failure the screen stays
                    // in the First state and no edit mode starts.
                    if (!fill())
                    {
                        return;
                    }

                    // Enters edit mode first; the lock checks below may then switch the grids back
                    // to read-only display while the mode stays Modify.
                    ModeChange(KindOfState.Modify);

                    int votingRightId = ucSeg1.SegID;

                    // The segment-specific lock from IsLockBadGet is checked first, and only when
                    // it is off does the year lock decide, so either lock alone makes the data
                    // read-only.
                    bool isLockToDisplay = Configuration.IsLockBadGet(votingRightId);

                    if (!isLockToDisplay)
                    {
                        //利用可否ロックが掛かっていない場合
                        //ロック年度で確認する
                        isLockToDisplay = Configuration.IsLockYear(votingRightId);
                    }
                    bool isLockToValidation = Configuration.IsLockBadGet();

                    // In a locked state four function key buttons are disabled and both grids
                    // become read-only, but the B予算修正 row inserted by fill still exists, so 中止 or
                    // closing the form is what removes it.
                    if (isLockToDisplay)
                    {
                        //編集不可にする
                        gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
                        gcFunctionKey.FunctionKeyButtons[1].Enabled = false;
                        gcFunctionKey.FunctionKeyButtons[4].Enabled = false;
                        gcFunctionKey.FunctionKeyButtons[5].Enabled = false;
                        gcMultiRowPL.ReadOnly = true;
                        gcMultiRowPL.ViewMode = ViewMode.Display;
                        gcMultiRowCF.ReadOnly = true;
                        gcMultiRowCF.ViewMode = ViewMode.Display;
                    }

                    break;
                #endregion
                case "予算区分設定":
                    #region 予算区分設定
                    // The master dialog may add or remove budget categories, so all three combos
                    // are refilled after it closes and reset to the same defaults as
                    // InitializeForm, discarding the previous selections.
                    using (DBMent.FormMasBudget dlg = new DBMent.FormMasBudget())
                    {
                        dlg.ShowDialog(this);
                        ucComboBudget1.fill();
                        ucComboBudget2.fill();
                        ucComboBudget3.fill();
                        ucComboBudget1.SelectedIndex = 0;
                        ucComboBudget2.SelectedIndex = ucComboBudget2.Items.Count - 1;
                        ucComboBudget3.SelectedIndex = ucComboBudget3.Items.Count - 1;
                    }

                    break;
                #endregion
                case "登 録":
                    #region 登録
                    // After a successful save the lock row is removed, the grids are reset, and
                    // recalcFlgOn records the changed budgets; the checkbox and combo values it
                    // reads are not touched by ModeChange, so they still describe what was just
                    // saved.
                    if (!(MessageDialog.ShowQuestion("登録します"))) { return; }

                    if (Save())
                    {
                        ReviseFlgOFF();
                        ModeChange(KindOfState.First);
                        recalcFlgOn();
                    }

                    break;
                #endregion
                case "予算反映":
                    #region 予算反映
                    // Opens the reflection dialog; the actual copy happens in
                    // dlg_budgetReflectionResult while the dialog is shown.
                    budgetReflection();

                    break;
                #endregion
                case "削 除":
                    #region 削除
                    // Delete removes every detail row of each checked amount category for the
                    // segment, not only the rows visible in the grids; remarks kept under the
                    // remark category are removed only when it equals a checked category.
                    if (!(MessageDialog.ShowQuestion("表示中の予算を削除します"))) { return; }

                    if (Delete())
                    {
                        ReviseFlgOFF();
                        ModeChange(KindOfState.First);
                        recalcFlgOn();
                    }

                    break;
                #endregion
                case "予算金額複写":
                    #region 予算金額複写
                    // Copies only within the grid on the visible tab; the other grid is left
                    // unchanged.
                    copy(tabControl1.SelectedIndex == 0 ? gcMultiRowPL : gcMultiRowCF);

                    break;
                #endregion
                case "中 止":
                    #region 中止
                    // Cancel discards unsaved edits: the lock row is deleted and the grids are
                    // rebuilt empty without writing anything.
                    ReviseFlgOFF();
                    ModeChange(KindOfState.First);

                    break;
                #endregion
                case "注記入力":
                    #region 注記入力
                    // The note dialog is opened for the current segment and for the statement type
                    // of the visible tab.
                    using (DialogCyuukiInput dlg = new DialogCyuukiInput(ucSeg1.SegID, tabControl1.SelectedIndex == 0 ? BudGetType.PL : BudGetType.CF))
                    {
                        dlg.ShowDialog(this);
                    }

                    break;
                #endregion
                case "閉じる":
                case "終 了":
                    #region 閉じる
                    // Close raises FormBudgetInp_FormClosing, which handles unsaved edits and
                    // releases the lock row when the form is in edit mode.
                    this.Close();

                    break;
                #endregion
            }
        }

        /// <summary>
        /// 画面の表示の切り替え
        /// </summary>
        /// <param name="state">画面の状態</param>
        protected override void ModeChange(UIBaseFormAcademicFee.KindOfState state)
        {
            // The switch below reads Mode rather than the state argument, so the base call has to
            // run first for the new state to be seen.
            base.ModeChange(state);

            switch (Mode)
            {
                case KindOfState.First:
                    //期首状態
                    InitializeMultiRow(gcMultiRowPL);
                    InitializeMultiRow(gcMultiRowCF);
                    this.groupBox1.Enabled = true;
                    gcMultiRowPL.ReadOnly = true;
                    gcMultiRowPL.ViewMode = ViewMode.Display;
                    gcMultiRowCF.ReadOnly = true;
                    gcMultiRowCF.ViewMode = ViewMode.Display;
                    this.Modified = false;
                    break;
                case KindOfState.Modify:
                    //編集状態
                    this.gcMultiRowCF.ColumnHeaders[0].Cells[CELL_HEADER_MONEY1].Value = this.ucComboBudget1.Text;
                    this.gcMultiRowCF.ColumnHeaders[0].Cells[CELL_HEADER_MONEY2].Value = this.ucComboBudget2.Text;
                    this.gcMultiRowPL.ColumnHeaders[0].Cells[CELL_HEADER_MONEY1].Value = this.ucComboBudget1.Text;
                    this.gcMultiRowPL.ColumnHeaders[0].Cells[CELL_HEADER_MONEY2].Value = this.ucComboBudget2.Text;
                    // Disabling the settings panel freezes the segment, budgets and input
                    // checkboxes, which Save, Delete, Reflection and the change handler all read,
                    // for the whole edit session.
                    this.groupBox1.Enabled = false;
                    gcMultiRowPL.ReadOnly = false;
                    gcMultiRowPL.ViewMode = ViewMode.Default;
                    gcMultiRowCF.ReadOnly = false;
                    gcMultiRowCF.ViewMode = ViewMode.Default;
                    //表示したコントロールへフォーカスを当てる
                    if (this.tabControl1.SelectedTab == this.tabPage1)
                    {
                        this.gcMultiRowPL.Focus();
                    }
                    else
                        if (this.tabControl1.SelectedTab == this.tabPage2)
                        {
                            this.gcMultiRowCF.Focus();
                        }
                    // Loading sets cell values with the change handler detached, so nothing is
                    // modified yet when edit mode begins.
                    this.Modified = false;
                    break;
            }
        }

        #region Method
        /// <summary>
        /// 予算修正レコードを削除して編集中の状態を解除する
        /// </summary>
        private void ReviseFlgOFF()
        {
            // Loads every B予算修正 row and picks the one for the current segment and year; First
            // throws InvalidOperationException when no such row exists, so this must only run
            // after fill inserted it.
            using (DsSaiBudget.B予算修正DataTable revise = new DsSaiBudget.B予算修正DataTable())
            {
                using (DsSaiBudgetTableAdapters.B予算修正TableAdapter ta = new DsSaiBudgetTableAdapters.B予算修正TableAdapter())
                {
                    //予算修正レコードを読み込む
                    ta.Fill(revise);
                    //選択事業区分の所属年度の予算修正レコードを取得する
                    DsSaiBudget.B予算修正Row record = revise.Where(new Func<DsSaiBudget.B予算修正Row, bool>(x => x.事業区分ID == ucSeg1.SegID && x.Year == (comboYear1.SelectedValue.Replace(0).ToInt16()))).First();
                    //取得したレコードを削除する
                    record.Delete();
                    //テーブルを更新する
                    ta.Update(record);
                }
            }
        }
        /// <summary>
        /// Replacing the template resets the grid structure, rows, header texts and footer values;
        /// the PL grid then greys out and locks its fund footer cells when the corporation does not
        /// use a fund.
        /// </summary>
        private void InitializeMultiRow(GcMultiRow gcMultiRow)
        {
            // The template is cleared before a fresh instance is assigned, so no cell state from
            // the previous display survives.
            gcMultiRow.Template = null;
            if (gcMultiRow == gcMultiRowPL)
            {
                gcMultiRow.Template = new WELSAVO.KouekiZaimu6.Tpl.tplBudgetInpPL();
            }
            else
                if (gcMultiRow == gcMultiRowCF)
            {
                gcMultiRow.Template = new WELSAVO.KouekiZaimu6.Tpl.tplBudgetInpCF();
            }

            gcMultiRow.RowCount = 0;
            gcMultiRow.ColumnHeaders[0].Cells[CELL_HEADER_MONEY1].Value = string.Empty;
            gcMultiRow.ColumnHeaders[0].Cells[CELL_HEADER_MONEY2].Value = string.Empty;
            if (gcMultiRow == gcMultiRowPL)
            {
                // Without a fund the fund label is blanked and both fund entry cells become
                // unselectable and read-only; sumVertical also leaves the fund out of the 損益
                // balance in this case.
                if (!Configuration.RowMHoujin.UseFund)
                {
                    gcMultiRow.ColumnFooters[0].Cells["labelCellFund"].Value = string.Empty;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].Enabled = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].Selectable = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].ReadOnly = true;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].Style.BackColor = Color.LightGray;

                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].Enabled = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].Selectable = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].ReadOnly = true;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].Style.BackColor = Color.LightGray;
                }
            }
        }
        #region budgetReflection
        /// <summary>
        /// 予算反映ボタンを押下した時の処理
        /// </summary>
        private void budgetReflection()
        {
            // The dialog receives the three input checkbox states; its result arrives through the
            // budgetReflectionResult event while ShowDialog is running, and the dialog is disposed
            // once it closes.
            using (DialogBudgetReflection dialogBudgetReflection = new DialogBudgetReflection(checkBoxMoney1Input.Checked, checkBoxMoney2Input.Checked, checkBoxRemarkInput.Checked))
            {
                dialogBudgetReflection.budgetReflectionResult += new DialogBudgetReflection.ResultEventHandler(dlg_budgetReflectionResult);
                dialogBudgetReflection.ShowDialog(this);
            }
        }
        /// <summary>
        /// 予算反映確認ダイアログから返却された情報を使用して処理を行う
        /// </summary>
        /// <param name="sender">ダイアログ</param>
        /// <param name="e">反映処理の判定用情報</param>
        private void dlg_budgetReflectionResult(object sender, BudgetReflectionResultEventArgs e)
        {
            // Nothing is reflected when the dialog returns all three flags off, so the work table
            // and grids stay untouched.
            if (e.budget1Check || e.budget2Check || e.bikoCheck)
            {
                Reflection(e.copyDirection, e.budget1Check, e.budget2Check, e.bikoCheck);
            }
        }
        #endregion
        /// <summary>
        /// Copies every 金額1 value into 金額2 in the given grid, plus the matching footer entry cells.
        /// Each assignment fires gcMultiRow_CellValueChanged, so differences and roll-ups are
        /// recomputed row by row before the final totals below.
        /// </summary>
        private void copy(GcMultiRow gcMultiRow)
        {
            // Budget ids are compared as integers; when the target id is smaller than the source
            // id a stronger confirmation is asked instead of the plain copy message.
            if ((int)ucComboBudget2.SelectedValue < (int)ucComboBudget1.SelectedValue)
            {
                if (!MessageDialog.ShowQuestion("以前の補正予算に複写しようとしています。\r\n本当によろしいですか？"))
                {
                    return;
                }
            }
            else if (!MessageDialog.ShowQuestion(string.Format("{0}の金額を{1}に複写します", this.ucComboBudget1.Text, this.ucComboBudget2.Text)))
            {
                return;
            }
            // All rows are copied, including rows that fill locked and greyed, because the loop
            // writes cell values directly rather than through user input.
            foreach (Row dr in gcMultiRow.Rows)
            {
                dr.Cells[CELL_MONEY2].Value = dr.Cells[CELL_MONEY1].Value;
            }
            // In the 収支 grid the only footer entry is the Z20 amount; in the 損益 grid the general
            // property, specified property and fund footer entries are copied.
            if (gcMultiRow == gcMultiRowCF)
            {
                gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF2].Value = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF1].Value;
            }

            if (gcMultiRow == gcMultiRowPL)
            {
                gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY2].Value = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY1].Value;
                gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY2].Value = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY1].Value;
                gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].Value = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].Value;
            }
            // Column 2 totals and the difference cells are recomputed once more after all rows and
            // footer entries changed, so the footer reflects the copied values.
            sumVertical(2, gcMultiRow);
            sumSubtotalHorizontal(gcMultiRow);

            MessageDialog.ShowInformation("処理が終了しました");
        }
        /// <summary>
        /// Loads one grid from usp_BudgetInp for the three selected budgets and the segment, keeps
        /// the rows whose 資負正収支 lies in the grid's type range, and writes them in sort order into
        /// the rows. Cell locking depends on 科目性質ID and the input checkboxes; footer entry cells
        /// are filled from fixed account codes and the totals are computed at the end.
        /// </summary>
        private void fill(GcMultiRow gcMultiRow)
        {
            Data.DsBudgetTableAdapters.usp_BudgetInpTableAdapter ta = new Data.DsBudgetTableAdapters.usp_BudgetInpTableAdapter();
            DsBudget.usp_BudgetInpDataTable dt = new DsBudget.usp_BudgetInpDataTable();
            // The procedure returns rows for both statement types; the filter below separates
            // them, so the same result feeds either grid.
            ta.Fill(dt, (int)ucComboBudget1.SelectedValue, (int)ucComboBudget2.SelectedValue, (int)ucComboBudget3.SelectedValue, ucSeg1.SegID, 3, 9);
            DataView dataView = new DataView(dt);

            int cnt = 0;
            KamokuType lowerType, higherType;
            // 収支 takes the types from Syuunyuu to Sisyutu and 損益 from Syuueki to Hiyou; the filter
            // compares the integer enum values, so it keeps every type whose value lies between
            // the two bounds inclusive.
            if (gcMultiRow == gcMultiRowCF)
            {
                lowerType = KamokuType.Syuunyuu;
                higherType = KamokuType.Sisyutu;
            }
            else
            {
                lowerType = KamokuType.Syuueki;
                higherType = KamokuType.Hiyou;
            }
            dataView.RowFilter = string.Format("{0} <= 資負正収支 AND 資負正収支 <= {1}", (int)lowerType, (int)higherType);
            // Seq followed by Sort1 to Sort6 fixes the display order of accounts.
            dataView.Sort = "Seq, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6";
            // The row count is set before the loop so every SetValue call writes into an existing
            // row index cnt.
            gcMultiRow.RowCount = dataView.Count;
            // The handler is detached during loading so the hundreds of SetValue calls do not
            // trigger roll-ups or mark the screen as modified; it is attached again at the end of
            // this method.
            gcMultiRow.CellValueChanged -= new EventHandler<CellEventArgs>(gcMultiRow_CellValueChanged);
            foreach (DataRowView row in dataView)
            {
                DsBudget.usp_BudgetInpRow r = row.Row as DsBudget.usp_BudgetInpRow;
                string kamokuName = string.Empty;

                {
                    // The name is indented with full-width spaces, one per level in 大中小細; a level
                    // of 2 puts two full-width spaces before 科目表示用.
                    kamokuName = "".PadLeft(r.大中小細, '　') + r.科目表示用;
                }
                gcMultiRow.SetValue(cnt, CELL_ITEM_ID, r.ItemID);
                gcMultiRow.SetValue(cnt, CELL_KAMOKU_TYPE, r.資負正収支);
                gcMultiRow.SetValue(cnt, CELL_KAMOKU_ID, r.科目ID);
                gcMultiRow.SetValue(cnt, CELL_KAMOKU_NM, kamokuName);
                gcMultiRow.SetValue(cnt, CELL_KAMOKU_SIZE, r.大中小細);
                // Null columns are skipped, leaving the cell empty rather than showing zero.
                if (!r.IsDrCFItemIDNull()) gcMultiRow.SetValue(cnt, CELL_DRCF_ITEMID, r.DrCFItemID);
                if (!r.IsCrCFItemIDNull()) gcMultiRow.SetValue(cnt, CELL_CRCF_ITEMID, r.CrCFItemID);
                if (!r.Is予算1Null()) gcMultiRow.SetValue(cnt, CELL_MONEY1, r.予算1);
                if (!r.Is予算2Null()) gcMultiRow.SetValue(cnt, CELL_MONEY2, r.予算2);
                if (!r.Is備考1Null()) gcMultiRow.SetValue(cnt, CELL_REMARK1, r.備考1);
                if (!r.Is備考2Null()) gcMultiRow.SetValue(cnt, CELL_REMARK2, r.備考2);
                if (!r.Is集計先1Null()) gcMultiRow.SetValue(cnt, CELL_SUMMARY_KAMOKU_ID, r.集計先1);
                //金額の差を求める
                if ((int)ucComboSaiBudgetInpType1.SelectedValue == (int)SaiBudgetInpType.予算1基準)
                {
                    if (!(r.Is予算1Null() || r.Is予算2Null()))
                    {
                        gcMultiRow.SetValue(cnt, CELL_MONEY3, r.予算1 - r.予算2);
                    }
                }
                else
                {
                    if (!(r.Is予算1Null() || r.Is予算2Null()))
                    {
                        gcMultiRow.SetValue(cnt, CELL_MONEY3, r.予算2 - r.予算1);
                    }
                }

                // Only Jituzai rows accept input, and even then each unchecked input checkbox
                // greys out and locks its own column; every other row is fully greyed and its
                // amount and remark cells are locked.
                if (r.科目性質ID == (int)KamokuSeisituType.Jituzai)
                {
                    if (!checkBoxMoney1Input.Checked)
                    {
                        gcMultiRow.Rows[cnt].Cells[CELL_MONEY1].Style.BackColor = Color.LightGray;
                        gcMultiRow.Rows[cnt].Cells[CELL_MONEY1].Selectable = false;
                        gcMultiRow.Rows[cnt].Cells[CELL_MONEY1].ReadOnly = true;
                    }
                    if (!checkBoxMoney2Input.Checked)
                    {
                        gcMultiRow.Rows[cnt].Cells[CELL_MONEY2].Style.BackColor = Color.LightGray;
                        gcMultiRow.Rows[cnt].Cells[CELL_MONEY2].Selectable = false;
                        gcMultiRow.Rows[cnt].Cells[CELL_MONEY2].ReadOnly = true;
                    }
                    // One checkbox controls both remark cells, matching Save, which writes 備考1 and
                    // 備考2 together.
                    if (!checkBoxRemarkInput.Checked)
                    {
                        gcMultiRow.Rows[cnt].Cells[CELL_REMARK1].Style.BackColor = Color.LightGray;
                        gcMultiRow.Rows[cnt].Cells[CELL_REMARK1].Selectable = false;
                        gcMultiRow.Rows[cnt].Cells[CELL_REMARK1].ReadOnly = true;
                        gcMultiRow.Rows[cnt].Cells[CELL_REMARK2].Style.BackColor = Color.LightGray;
                        gcMultiRow.Rows[cnt].Cells[CELL_REMARK2].Selectable = false;
                        gcMultiRow.Rows[cnt].Cells[CELL_REMARK2].ReadOnly = true;
                    }
                }
                else
                {
                    gcMultiRow.Rows[cnt].Cells[CELL_KAMOKU_ID].Style.BackColor = Color.LightGray;
                    gcMultiRow.Rows[cnt].Cells[CELL_KAMOKU_NM].Style.BackColor = Color.LightGray;
                    gcMultiRow.Rows[cnt].Cells[CELL_KAMOKU_SIZE].Style.BackColor = Color.LightGray;
                    gcMultiRow.Rows[cnt].Cells[CELL_DRCF_ITEMID].Style.BackColor = Color.LightGray;
                    gcMultiRow.Rows[cnt].Cells[CELL_CRCF_ITEMID].Style.BackColor = Color.LightGray;
                    gcMultiRow.Rows[cnt].Cells[CELL_ITEM_ID].Style.BackColor = Color.LightGray;
                    gcMultiRow.Rows[cnt].Cells[CELL_MONEY1].Style.BackColor = Color.LightGray;
                    gcMultiRow.Rows[cnt].Cells[CELL_MONEY2].Style.BackColor = Color.LightGray;
                    gcMultiRow.Rows[cnt].Cells[CELL_MONEY3].Style.BackColor = Color.LightGray;
                    gcMultiRow.Rows[cnt].Cells[CELL_REMARK1].Style.BackColor = Color.LightGray;
                    gcMultiRow.Rows[cnt].Cells[CELL_REMARK2].Style.BackColor = Color.LightGray;
                    gcMultiRow.Rows[cnt].Cells[CELL_MONEY1].Selectable = false;
                    gcMultiRow.Rows[cnt].Cells[CELL_MONEY1].ReadOnly = true;
                    gcMultiRow.Rows[cnt].Cells[CELL_MONEY2].Selectable = false;
                    gcMultiRow.Rows[cnt].Cells[CELL_MONEY2].ReadOnly = true;
                    gcMultiRow.Rows[cnt].Cells[CELL_REMARK1].Selectable = false;
                    gcMultiRow.Rows[cnt].Cells[CELL_REMARK1].ReadOnly = true;
                    gcMultiRow.Rows[cnt].Cells[CELL_REMARK2].Selectable = false;
                    gcMultiRow.Rows[cnt].Cells[CELL_REMARK2].ReadOnly = true;
                }
                cnt++;
            }
            // The 収支 footer Z20 cells are filled from the Z20 row of the procedure result when
            // that row exists and has the amount; otherwise the cells keep the value the new
            // template gave them.
            if (gcMultiRow == gcMultiRowCF)
            {
                {
                    if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => x.科目ID == "Z20")) select x).Any())
                    {
                        if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算1Null() && x.科目ID == "Z20")) select x).Any())
                        {
                            gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF1].Value = dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算1Null() && x.科目ID == "Z20")).First().予算1;
                        }
                        if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算2Null() && x.科目ID == "Z20")) select x).Any())
                        {
                            gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF2].Value = dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算2Null() && x.科目ID == "Z20")).First().予算2;
                        }
                    }
                }

                // Column totals are computed after the Z20 cells are set, because the 収支 subtotal
                // adds the Z20 amount to the profit total.
                sumVertical(1, gcMultiRow);
                sumVertical(2, gcMultiRow);

                //入力対象外の金額は編集不可とする
                if (!checkBoxMoney1Input.Checked)
                {
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF1].Style.BackColor = Color.LightGray;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF1].Selectable = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF1].ReadOnly = true;
                }
                if (!checkBoxMoney2Input.Checked)
                {
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF2].Style.BackColor = Color.LightGray;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF2].Selectable = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF2].ReadOnly = true;
                }
            }
            else
            {
                // With a fund, the general property and fund footer cells are filled from the
                // result rows; when the tested account row is absent both cells of that pair are
                // set to 0m, so sumVertical never reads an empty footer.
                if (Configuration.RowMHoujin.UseFund)
                {
                    if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => x.科目ID == "C6060")) select x).Any())
                    {
                        if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算1Null() && x.科目ID == "C6010")) select x).Any())
                        {
                            gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY1].Value = dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算1Null() && x.科目ID == "C6010")).First().予算1;
                        }
                        if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算2Null() && x.科目ID == "C6010")) select x).Any())
                        {
                            gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY2].Value = dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算2Null() && x.科目ID == "C6010")).First().予算2;
                        }
                    }
                    else
                    {
                        gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY1].Value = 0m;
                        gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY2].Value = 0m;
                    }
                    if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => x.科目ID == "C0610")) select x).Any())
                    {
                        if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算1Null() && x.科目ID == "C0610")) select x).Any())
                        {
                            gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].Value = dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算1Null() && x.科目ID == "C0610")).First().予算1;
                        }
                        if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算2Null() && x.科目ID == "C0610")) select x).Any())
                        {
                            gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].Value = dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算2Null() && x.科目ID == "C0610")).First().予算2;
                        }
                    }
                    else
                    {
                        gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].Value = 0m;
                        gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].Value = 0m;
                    }
                }
                else
                {
                    // Without a fund only the general property pair is filled, from C6010, with 0m
                    // when no C6010 row is returned.
                    if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => x.科目ID == "C6010")) select x).Any())
                    {
                        if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算1Null() && x.科目ID == "C6010")) select x).Any())
                        {
                            gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY1].Value = dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算1Null() && x.科目ID == "C6010")).First().予算1;
                        }
                        if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算2Null() && x.科目ID == "C6010")) select x).Any())
                        {
                            gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY2].Value = dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算2Null() && x.科目ID == "C6010")).First().予算2;
                        }
                    }
                    else
                    {
                        gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY1].Value = 0m;
                        gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY2].Value = 0m;
                    }
                }

                // The specified property pair comes from C2010 whether or not a fund is used.
                if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => x.科目ID == "C2010")) select x).Any())
                {
                    if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算1Null() && x.科目ID == "C2010")) select x).Any())
                    {
                        gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY1].Value = dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算1Null() && x.科目ID == "C2010")).First().予算1;
                    }
                    if ((from x in dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算2Null() && x.科目ID == "C2010")) select x).Any())
                    {
                        gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY2].Value = dt.Where(new Func<DsBudget.usp_BudgetInpRow, bool>(x => !x.Is予算2Null() && x.科目ID == "C2010")).First().予算2;
                    }
                }
                else
                {
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY1].Value = 0m;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY2].Value = 0m;
                }

                // The 損益 balance adds the footer entry cells set above, so the totals have to be
                // computed after them.
                sumVertical(1, gcMultiRow);
                sumVertical(2, gcMultiRow);

                //入力対象外の金額は編集不可とする
                if (!checkBoxMoney1Input.Checked)
                {
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY1].Style.BackColor = Color.LightGray;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY1].Selectable = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY1].ReadOnly = true;

                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].Style.BackColor = Color.LightGray;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].Selectable = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].ReadOnly = true;

                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY1].Style.BackColor = Color.LightGray;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY1].Selectable = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY1].ReadOnly = true;
                }
                if (!checkBoxMoney2Input.Checked)
                {
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY2].Style.BackColor = Color.LightGray;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY2].Selectable = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY2].ReadOnly = true;

                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].Style.BackColor = Color.LightGray;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].Selectable = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].ReadOnly = true;

                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY2].Style.BackColor = Color.LightGray;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY2].Selectable = false;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY2].ReadOnly = true;
                }
            }
            //集計行計算処理
            sumSubtotalHorizontal(gcMultiRow);

            // Re-attaching here means the handler is active for every later user edit and every
            // programmatic change made in edit mode.
            gcMultiRow.CellValueChanged += new EventHandler<CellEventArgs>(gcMultiRow_CellValueChanged);
        }
        /// <summary>
        /// 対象年度の予算を表示
        /// </summary>
        /// <returns>取得の成功判定</returns>
        private bool fill()
        {
            // Succeeds only if the aggregation, the lock insert and both grid loads all run
            // without a SqlException; any other exception type is not caught here and reaches the
            // caller.
            bool isSuccess = true;

            try
            {
                //集計処理
                using (Data.DsZaimuQueriesTableAdapters.QueriesTableAdapter ta = new Data.DsZaimuQueriesTableAdapters.QueriesTableAdapter())
                {
                    int? ret = null;
                    // usp_Addup runs for the year before anything is displayed; the output value
                    // placed in ret is not read.
                    ta.usp_Addup(ref ret, Configuration.Year);
                }

                // Inserting the B予算修正 row for segment and year marks the data as being edited; a
                // second session trying the same insert fails on the unique key, which is the case
                // handled in the catch block.
                using (DsSaiBudget.B予算修正DataTable revise = new DsSaiBudget.B予算修正DataTable())
                {
                    using (DsSaiBudgetTableAdapters.B予算修正TableAdapter ta = new DsSaiBudgetTableAdapters.B予算修正TableAdapter())
                    {
                        //予算修正レコードを生成しDataTableに追加する
                        DsSaiBudget.B予算修正Row record = revise.NewB予算修正Row();
                        record.事業区分ID = ucSeg1.SegID;
                        record.Year = (comboYear1.SelectedValue.Replace(0).ToInt16());
                        revise.AddB予算修正Row(record);
                        //テーブルを更新する
                        ta.Update(record);
                    }
                }

                // 収支 is loaded before 損益; the two loads are independent and each queries the
                // procedure again.
                fill(gcMultiRowCF);
                fill(gcMultiRowPL);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Any SqlException makes the method return false; only the unique-key error number
                // 2627 gets a message box, other SQL errors are only written to the console.
                isSuccess = false;
                System.Console.WriteLine(ex.Message);
                // 一意制約エラー（他のパソコンで予算入力の編集をしている場合）
                if (ex.Number == 2627)
                {
                    MessageDialog.ShowError("別のパソコンで入力中の為、編集できません。");

                    return isSuccess;
                }
            }
            return isSuccess;

        }
        /// <summary>
        /// 登録を行うSQLを返す
        /// </summary>
        /// <param name="gcMultiRow">収支・損益</param>
        /// <returns>登録を行うSQL配列</returns>
        private List<string> generateSaveSql(GcMultiRow gcMultiRow)
        {
            string query = string.Empty;
            var sqlList = new List<string>();

            // Every grid row is written, including locked non-input rows, so roll-up values
            // computed on screen are stored as well.
            for (int i = 0; i < gcMultiRow.RowCount; i++)
            {
                int itemId = gcMultiRow[i, CELL_ITEM_ID].Value.Replace(0).ToInt32();

                string kamokuCode = gcMultiRow[i, CELL_KAMOKU_ID].Value.Replace(string.Empty).ToString();
    
                // For example ItemID 120, budget id 5, segment 2 and an amount of 1000 produce "IF
                // EXISTS (SELECT * FROM B事業区分予算明細 WHERE BudGetID = 5 AND 事業区分ID = 2 AND ItemID =
                // 120 AND Insider = 0) UPDATE ... SET 予算 = 1000 ... ELSE INSERT ... VALUES (5, 2,
                // 120, 1000)".
                if (checkBoxMoney1Input.Checked)
                {
                    //--予算があれば修正、なければ新規作成
                    decimal money1 = gcMultiRow[i, CELL_MONEY1].Value.Replace(0).ToDecimal();
                    // The amount upserts only match rows with Insider = 0, while the INSERT branch
                    // does not set Insider.
                    string whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2} AND Insider = 0", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId);
                    sqlList.Add(
                        string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                        + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money1, whereConditions)
                        + " ELSE "
                        + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                        + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId, money1));
                }
                if (checkBoxMoney2Input.Checked)
                {
                    //--予算があれば修正、なければ新規作成
                    decimal money2 = gcMultiRow[i, CELL_MONEY2].Value.Replace(0).ToDecimal();
                    string whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2} AND Insider = 0", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId);
                    sqlList.Add(
                        string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                        + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money2, whereConditions)
                        + " ELSE "
                        + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                        + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId, money2));
                }
                // Remarks are stored under the remark category from ucComboBudget3, whose WHERE
                // clause has no Insider condition; only 備考1 and 備考2 are set, so an existing amount
                // in that row is left as it is.
                if (checkBoxRemarkInput.Checked)
                {
                    //--予算があれば修正、なければ新規作成
                    string biko1 = gcMultiRow[i, CELL_REMARK1].Value.Replace(string.Empty).ToString();
                    string biko2 = gcMultiRow[i, CELL_REMARK2].Value.Replace(string.Empty).ToString();
                    string whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget3.SelectedValue, ucSeg1.SegID, itemId);
                    sqlList.Add(
                        string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                        + string.Format(" UPDATE B事業区分予算明細 SET 備考1 = '{0}', 備考2 = '{1}' {2}", biko1.Replace("'", "''"), biko2.Replace("'", "''"), whereConditions)
                        + " ELSE "
                        + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 備考1, 備考2)"
                        + string.Format(" VALUES ({0}, {1}, {2}, '{3}', '{4}')", ucComboBudget3.SelectedValue, ucSeg1.SegID, itemId, biko1.Replace("'", "''"), biko2.Replace("'", "''")));
                }
            }

            //Z20はフッタの計を入力値とする
            if (gcMultiRow == gcMultiRowCF)
            {
                // The Z20 ItemID comes from the account master loaded at start-up; the 収支 footer
                // entries are saved as that account's amounts for each checked column.
                int itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID =="Z20")).First().ItemID;

                if (checkBoxMoney1Input.Checked)
                {
                        //--予算があれば修正、なければ新規作成
                        decimal money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF1].Value.Replace(0).ToDecimal();
                        string whereConditions = string.Format("WHERE BudgetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId, money));
                }
                if (checkBoxMoney2Input.Checked)
                {
                        //--予算があれば修正、なければ新規作成
                        decimal money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF2].Value.Replace(0).ToDecimal();
                        string whereConditions =string.Format("WHERE BudgetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId, money));
                    }
                }

            //C6010、C0610、C2010は集計先が無い為フッタの計を入力値とする
            if (gcMultiRow == gcMultiRowPL)
            {
                // With a fund three footer accounts are saved (C6010, C0610, C2010); without a
                // fund only C6010 and C2010, matching the footer cells that fill makes editable.
                if (Configuration.RowMHoujin.UseFund)
                {
                    int itemId = 0;

                    if (checkBoxMoney1Input.Checked)
                    {
                        //予算があれば修正、なければ新規作成
                        decimal money;
                        money = 0;
                        string whereConditions = string.Empty;

                        itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == "C6010")).First().ItemID;
                        money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY1].Value.Replace(0).ToDecimal();
                        whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId, money));

                        itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == "C0610")).First().ItemID;
                        money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].Value.Replace(0).ToDecimal();
                        whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId, money));

                        itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == "C2010")).First().ItemID;
                        money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY1].Value.Replace(0).ToDecimal();
                        whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId, money));
                    }
                    if (checkBoxMoney2Input.Checked)
                    {
                        //予算があれば修正、なければ新規作成
                        decimal money;
                        money = 0;
                        string whereConditions = string.Empty;

                        itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == "C6010")).First().ItemID;
                        money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY2].Value.Replace(0).ToDecimal();
                        whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId, money));

                        itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == "C0610")).First().ItemID;
                        money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].Value.Replace(0).ToDecimal();
                        whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId, money));

                        itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == "C2010")).First().ItemID;
                        money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY2].Value.Replace(0).ToDecimal();
                        whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId, money));
                    }
                }
                else
                {
                    int itemId = 0;

                    if (checkBoxMoney1Input.Checked)
                    {
                        //予算があれば修正、なければ新規作成
                        decimal money;
                        money = 0;
                        string whereConditions = string.Empty;

                        itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == "C6010")).First().ItemID;
                        money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY1].Value.Replace(0).ToDecimal();
                        whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId, money));

                        itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == "C2010")).First().ItemID;
                        money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY1].Value.Replace(0).ToDecimal();
                        whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget1.SelectedValue, ucSeg1.SegID, itemId, money));
                    }
                    if (checkBoxMoney2Input.Checked)
                    {
                        //予算があれば修正、なければ新規作成
                        decimal money;
                        money = 0;
                        string whereConditions = string.Empty;

                        itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == "C6010")).First().ItemID;
                        money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY2].Value.Replace(0).ToDecimal();
                        whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId, money));

                        itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == "C2010")).First().ItemID;
                        money = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY2].Value.Replace(0).ToDecimal();
                        whereConditions = string.Format("WHERE BudGetID = {0} AND 事業区分ID = {1} AND ItemID = {2}", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId);
                        sqlList.Add(
                            string.Format("IF EXISTS (SELECT * FROM B事業区分予算明細 {0})", whereConditions)
                            + string.Format(" UPDATE B事業区分予算明細 SET 予算 = {0} {1}", money, whereConditions)
                            + " ELSE "
                            + " INSERT INTO B事業区分予算明細 (BudGetID, 事業区分ID, ItemID, 予算)"
                            + string.Format(" VALUES ({0}, {1}, {2}, {3})", ucComboBudget2.SelectedValue, ucSeg1.SegID, itemId, money));
                    }
                }
            }
            // Statements are returned in row order followed by the footer statements; no statement
            // depends on an earlier one.
            return sqlList;
        }

        /// <summary>
        /// 表示中の予算の削除処理
        /// </summary>
        private bool Delete()
        {
            // Builds one DELETE per checked amount category; with neither checkbox checked the
            // list is empty.
            var sqlList = new List<string>();

            if (checkBoxMoney1Input.Checked)
            {
                sqlList.Add(string.Format("DELETE FROM B事業区分予算明細 WHERE BudGetID = {0} AND 事業区分ID = {1}", ucComboBudget1.SelectedValue, ucSeg1.SegID));
            }
            if (checkBoxMoney2Input.Checked)
            {
                sqlList.Add(string.Format("DELETE FROM B事業区分予算明細 WHERE BudGetID = {0} AND 事業区分ID = {1}", ucComboBudget2.SelectedValue, ucSeg1.SegID));
            }
            bool result = true;
            try
            {
                // On an exception the error text is shown and false is returned, so the caller
                // keeps the screen in edit mode and the lock row stays.
                WELSAVO.KouekiZaimu6.DB.ManipulationOfDB.executeUpdateQuery(sqlList);
            }
            catch (Exception ex)
            {
                result = false;
                MessageDialog.ShowError(ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 収支 statements come first, then 損益, all passed in one call to executeUpdateQuery.
        /// </summary>
        private bool Save()
        {
            var sqlList = new List<string>();

            sqlList.AddRange(generateSaveSql(gcMultiRowCF));
            sqlList.AddRange(generateSaveSql(gcMultiRowPL));

            bool result = true;
            try
            {
                // A failure shows the exception message and returns false, so ActionFnKeyPress
                // keeps the lock row and the edit mode.
                WELSAVO.KouekiZaimu6.DB.ManipulationOfDB.executeUpdateQuery(sqlList);
            }
            catch (Exception ex)
            {
                result = false;
                MessageDialog.ShowError(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 行の集計結果
        /// </summary>
        /// <param name="gcMultiRow"></param>
        private void sumSubtotalHorizontal(GcMultiRow gcMultiRow)
        {
            // Writes the difference cells of the footer from totals that sumVertical and the
            // footer entries already hold; it computes nothing from rows. With profit1 = 5000 and
            // profit2 = 4200, 予算1基準 gives a ProfitDiff of 800 and 予算2基準 gives -800.
            if (gcMultiRow == gcMultiRowPL)
            {
                decimal profit1 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_PROFIT1].Value.Replace(0).ToDecimal(); // 収益
                decimal profit2 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_PROFIT2].Value.Replace(0).ToDecimal(); // 収益
                decimal cost1 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_COST1].Value.Replace(0).ToDecimal();     // 費用
                decimal cost2 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_COST2].Value.Replace(0).ToDecimal();     // 費用
                decimal general1 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY1].Value.Replace(0).ToDecimal(); // 一般正味財産増減
                decimal general2 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTY2].Value.Replace(0).ToDecimal(); // 一般正味財産増減
                decimal specified1 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY1].Value.Replace(0).ToDecimal(); // 特定正味財産増減
                decimal specified2 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTY2].Value.Replace(0).ToDecimal(); // 特定正味財産増減
                decimal fund1 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND1].Value.Replace(0).ToDecimal();    // 基金増減
                decimal fund2 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_FUND2].Value.Replace(0).ToDecimal();    // 基金増減

                decimal subTotal1 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE1].Value.Replace(0).ToDecimal();    // 収支差額
                decimal subTotal2 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE2].Value.Replace(0).ToDecimal();    // 収支差額

                // If the selected value matches neither 予算1基準 nor 予算2基準, none of the difference
                // cells is updated.
                if ((int)ucComboSaiBudgetInpType1.SelectedValue == (int)SaiBudgetInpType.予算1基準)
                {
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellProfitDiff"].Value = profit1 - profit2;
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellCostDiff"].Value = cost1 - cost2;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTYDIFF].Value = general1 - general2;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTYDIFF].Value = specified1 - specified2;

                    // The fund difference is only written when a fund is used, so the cell keeps
                    // its previous value otherwise.
                    if (Configuration.RowMHoujin.UseFund)
                    {
                        gcMultiRow.ColumnFooters[0].Cells["summaryCellFundDiff"].Value = fund1 - fund2;
                    }

                    gcMultiRow.ColumnFooters[0].Cells["summaryCellBalanceDiff"].Value = subTotal1 - subTotal2;
                }
                else
                    if ((int)ucComboSaiBudgetInpType1.SelectedValue == (int)SaiBudgetInpType.予算2基準)
                {
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellProfitDiff"].Value = profit2 - profit1;
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellCostDiff"].Value = cost2 - cost1;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_GENERAL_PROPERTYDIFF].Value = general2 - general1;
                    gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SPECIFIED_PROPERTYDIFF].Value = specified2 - specified1;

                    if (Configuration.RowMHoujin.UseFund)
                    {
                        gcMultiRow.ColumnFooters[0].Cells["summaryCellFundDiff"].Value = fund2 - fund1;
                    }

                    gcMultiRow.ColumnFooters[0].Cells["summaryCellBalanceDiff"].Value = subTotal2 - subTotal1;
                }
            }
            // In the 収支 grid the differences cover income, cost, the Z20 entry and the subtotal
            // that sumVertical builds from them.
            if (gcMultiRow == gcMultiRowCF)
            {
                decimal profit1 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_PROFIT1].Value.Replace(0).ToDecimal(); // 収入
                decimal profit2 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_PROFIT2].Value.Replace(0).ToDecimal(); // 収入
                decimal subTotal1 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF1].Value.Replace(0).ToDecimal(); // 収支差額
                decimal subTotal2 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_BALANCE_DIFF2].Value.Replace(0).ToDecimal(); // 収支差額
                decimal kei1 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SUBTOTAL1].Value.Replace(0).ToDecimal(); // 合計
                decimal kei2 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_SUBTOTAL2].Value.Replace(0).ToDecimal(); // 合計
                decimal cost1 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_COST1].Value.Replace(0).ToDecimal(); // 支出
                decimal cost2 = gcMultiRow.ColumnFooters[0].Cells[CELL_FOOTER_COST2].Value.Replace(0).ToDecimal(); // 支出
                if ((int)ucComboSaiBudgetInpType1.SelectedValue == (int)SaiBudgetInpType.予算1基準)
                {
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellProfitDiff"].Value = profit1 - profit2;
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellBalanceDiff"].Value = subTotal1 - subTotal2;
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellSubTotalDiff"].Value = kei1 - kei2;
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellCostDiff"].Value = cost1 - cost2;
                }
                else
                    if ((int)ucComboSaiBudgetInpType1.SelectedValue == (int)SaiBudgetInpType.予算2基準)
                {
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellProfitDiff"].Value = profit2 - profit1;
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellBalanceDiff"].Value = subTotal2 - subTotal1;
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellSubTotalDiff"].Value = kei2 - kei1;
                    gcMultiRow.ColumnFooters[0].Cells["summaryCellCostDiff"].Value = cost2 - cost1;
                }
            }
        }
        /// <summary>
        /// 列の集計結果
        /// </summary>
        /// <param name="col">集計列の番号</param>
        /// <param name="gcMultiRow">収支・損益</param>
        private void sumVertical(int col, GcMultiRow gcMultiRow)
        {
            // Totals one amount column into profit and cost, then writes the footer totals. A row
            // counts when its level is 1 or its ItemID equals its own roll-up target, so child
            // rows already contained in a parent are not added twice.
            decimal profit = 0;
            decimal cost = 0;

            foreach (Row dataRow in gcMultiRow.Rows)
            {
                int size = dataRow.Cells[CELL_KAMOKU_SIZE].Value.Replace(0).ToInt32();
                int itemId = dataRow.Cells[CELL_ITEM_ID].Value.Replace(0).ToInt32();
                string kamokuCode = dataRow.Cells[CELL_KAMOKU_ID].Value.Replace(string.Empty).ToString();
                int sumItemId = dataRow.Cells[CELL_SUMMARY_KAMOKU_ID].Value.Replace(0).ToInt32();
                if (size == 1 || itemId == sumItemId)
                {
                    int type = dataRow.Cells[CELL_KAMOKU_TYPE].Value.Replace(0).ToInt32();

                    // Syuueki and Syuunyuu rows add to profit, Hiyou and Sisyutu rows add to cost;
                    // rows of any other type are ignored.
                    if (type == (int)KamokuType.Syuueki
                        || type == (int)KamokuType.Syuunyuu)
                    {
                        profit += dataRow.Cells[string.Format("gcNumCellMoney{0}", col)].Value.Replace(0).ToDecimal();
                    }
                    else
                        if (type == (int)KamokuType.Hiyou
                        || type == (int)KamokuType.Sisyutu)
                    {
                        cost += dataRow.Cells[string.Format("gcNumCellMoney{0}", col)].Value.Replace(0).ToDecimal();
                    }
                }
            }

            // The 損益 balance is profit minus cost plus the general and specified property entries,
            // plus the fund entry only when a fund is used; with 10000, 7000, 500, 200 and a fund
            // of 100 it comes to 3800.
            if (gcMultiRow == gcMultiRowPL)
            {
                decimal balance = 0;

                gcMultiRow.ColumnFooters[0].Cells[string.Format("summaryCellProfit{0}", col)].Value = profit;
                gcMultiRow.ColumnFooters[0].Cells[string.Format("summaryCellCost{0}", col)].Value = cost;

                balance = profit - cost +
                    gcMultiRow.ColumnFooters[0].Cells[string.Format("gcNumCellGeneralProperty{0}", col)].Value.Replace(0).ToDecimal() +
                    gcMultiRow.ColumnFooters[0].Cells[string.Format("gcNumCellSpecifiedProperty{0}", col)].Value.Replace(0).ToDecimal();
                if (Configuration.RowMHoujin.UseFund)
                {
                    balance += gcMultiRow.ColumnFooters[0].Cells[string.Format("gcNumCellFund{0}", col)].Value.Replace(0).ToDecimal();
                }
                gcMultiRow.ColumnFooters[0].Cells[string.Format("summaryCellBalance{0}", col)].Value = balance;
            }
            // The 収支 subtotal is the Z20 footer entry plus income; with an entry of 2000 and
            // income of 15000 it shows 17000.
            if (gcMultiRow == gcMultiRowCF)
            {
                gcMultiRow.ColumnFooters[0].Cells[string.Format("summaryCellProfit{0}", col)].Value = profit;
                gcMultiRow.ColumnFooters[0].Cells[string.Format("summaryCellCost{0}", col)].Value = cost;
                gcMultiRow.ColumnFooters[0].Cells[string.Format("summaryCellSubTotal{0}", col)].Value = gcMultiRow.ColumnFooters[0].Cells[string.Format("gcNumCellBalance{0}", col)].Value.Replace(0).ToDecimal() + profit;
            }
        }
        /// <summary>
        /// Records each saved amount category with the segment in B予算変更; it runs only after a
        /// successful save or delete and reads the same checkboxes, so the categories match what
        /// was written.
        /// </summary>
        private void recalcFlgOn()
        {
            using (DsSaiBudget.B予算変更DataTable saiBudgetChange = new DsSaiBudget.B予算変更DataTable())
            {
                using (DsSaiBudgetTableAdapters.B予算変更TableAdapter ta = new DsSaiBudgetTableAdapters.B予算変更TableAdapter())
                {
                    //予算変更レコードを読み込む
                    ta.Fill(saiBudgetChange);
                    if (checkBoxMoney1Input.Checked)
                    {
                        //予算変更レコードを生成しDataTableに追加する
                        saiBudgetChange.AddB予算変更Row((int)ucComboBudget1.SelectedValue, ucSeg1.SegID);
                    }
                    if (checkBoxMoney2Input.Checked)
                    {
                        //予算変更レコードを生成しDataTableに追加する
                        saiBudgetChange.AddB予算変更Row((int)ucComboBudget2.SelectedValue, ucSeg1.SegID);
                    }
                    //テーブルを更新する
                    ta.Update(saiBudgetChange);
                }
            }
        }
        #endregion
        #region gcMulti event
        /// <summary>
        /// 収支・損益のセルの値を変更した時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcMultiRow_CellValueChanged(object sender, CellEventArgs e)
        {
            // Handles a typed amount: mirrors it when both columns show one budget, recomputes the
            // row difference, then walks up the roll-up chain rewriting each parent's total, and
            // finally refreshes the footer totals. The handler is detached while it writes so its
            // own assignments do not call it again.
            if (e.CellName == CELL_MONEY1 || e.CellName == CELL_MONEY2) //金額1か金額2か
            {
                GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow = sender as GrapeCity.Win.MultiRow.GcMultiRow;

                gcMultiRow.CellValueChanged -= new EventHandler<CellEventArgs>(gcMultiRow_CellValueChanged);
                // With identical budgets the other amount column receives the same value, keeping
                // both columns equal as Save only writes one of them.
                if (Equals(ucComboBudget1.SelectedValue, ucComboBudget2.SelectedValue))
                {
                    gcMultiRow[e.RowIndex, e.CellName == CELL_MONEY1 ? CELL_MONEY2 : CELL_MONEY1].Value = gcMultiRow[e.RowIndex, e.CellName].Value;
                }

                //金額の差を求める
                decimal money1 = gcMultiRow[e.RowIndex, CELL_MONEY1].Value.Replace(0).ToDecimal();
                decimal money2 = gcMultiRow[e.RowIndex, CELL_MONEY2].Value.Replace(0).ToDecimal();
                if ((int)ucComboSaiBudgetInpType1.SelectedValue == (int)SaiBudgetInpType.予算1基準)
                {
                    gcMultiRow[e.RowIndex, CELL_MONEY3].Value = money1 - money2;
                }
                else
                {
                    gcMultiRow[e.RowIndex, CELL_MONEY3].Value = money2 - money1;
                }

                //集計先を取得し再集計
                int summaryItemId = gcMultiRow[e.RowIndex, CELL_SUMMARY_KAMOKU_ID].Value.Replace(0).ToInt32();
                int summaryRowIndex = -1;

                // For example rows 11 and 12 with roll-up target 10 hold 300 and 200; the row with
                // ItemID 10 is set to 500, and the loop continues with row 10's own target until a
                // target of 0 ends it.
                while (summaryItemId != 0)
                {
                    decimal money = 0;
                    int cnt = 0;

                    // Each pass scans all rows, summing the changed column over rows whose target
                    // is the current id and noting the index of the row whose ItemID is that id.
                    foreach (Row dataRow in gcMultiRow.Rows)
                    {
                        if (summaryItemId == dataRow.Cells[CELL_SUMMARY_KAMOKU_ID].Value.Replace(0).ToInt32())
                        {
                            string kamokuCode = string.Empty;

                            if (m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.ItemID == summaryItemId)).Any())
                            {
                                kamokuCode = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.ItemID == summaryItemId)).First().科目ID;
                            }

                            // When the target account's code is "J", Hiyou rows are subtracted
                            // instead of added; a child income of 1000 and a Hiyou child of 400
                            // give 600.
                            if (kamokuCode == "J")
                            {
                                if (dataRow.Cells[CELL_KAMOKU_TYPE].Value.Replace((int)KamokuType.Hiyou).ToInt32() == (int)KamokuType.Hiyou)
                                {
                                    money -= dataRow.Cells[e.CellName].Value.Replace(0).ToDecimal();
                                }
                                else
                                {
                                    money += dataRow.Cells[e.CellName].Value.Replace(0).ToDecimal();
                                }
                            }
                            else
                            {
                                money += dataRow.Cells[e.CellName].Value.Replace(0).ToDecimal();
                            }
                        }
                        //集計先の科目の行番号を取得する
                        if (dataRow.Cells[CELL_ITEM_ID].Value.Replace(0).ToInt32() == summaryItemId)
                        {
                            //対象行
                            summaryRowIndex = cnt;
                        }

                        cnt++;
                    }
                    //集計先の行が無い、または変更行自身の場合は終了する
                    if (0 > summaryRowIndex || e.RowIndex == summaryRowIndex)
                    {
                        break; 
                    }

                    gcMultiRow.SetValue(summaryRowIndex, e.CellName, money);
                    if ((int)ucComboSaiBudgetInpType1.SelectedValue == (int)SaiBudgetInpType.予算1基準)
                    {
                        gcMultiRow[summaryRowIndex, CELL_MONEY3].Value = gcMultiRow[summaryRowIndex, CELL_MONEY1].Value.Replace(0).ToDecimal() - gcMultiRow[summaryRowIndex, CELL_MONEY2].Value.Replace(0).ToDecimal();
                    }
                    else
                    {
                        gcMultiRow[summaryRowIndex, CELL_MONEY3].Value = gcMultiRow[summaryRowIndex, CELL_MONEY2].Value.Replace(0).ToDecimal() - gcMultiRow[summaryRowIndex, CELL_MONEY1].Value.Replace(0).ToDecimal();
                    }
                    // The next pass rolls up into the parent's own target, so changes climb every
                    // level of the hierarchy.
                    summaryItemId = gcMultiRow[summaryRowIndex, CELL_SUMMARY_KAMOKU_ID].Value.Replace(0).ToInt32();
                    summaryRowIndex = -1;
                }
                // The column number is the last character of the cell name, so gcNumCellMoney2
                // refreshes column 2 totals only.
                sumVertical(e.CellName.Substring(e.CellName.Length - 1, 1).Replace(0).ToInt32(), gcMultiRow);
                //各行の小計を算出
                sumSubtotalHorizontal(gcMultiRow);

                gcMultiRow.CellValueChanged += new EventHandler<CellEventArgs>(gcMultiRow_CellValueChanged);
            }
            else
                if (e.CellName == CELL_FOOTER_GENERAL_PROPERTY1 || e.CellName == CELL_FOOTER_GENERAL_PROPERTY2 
                    || e.CellName == CELL_FOOTER_SPECIFIED_PROPERTY1 || e.CellName == CELL_FOOTER_SPECIFIED_PROPERTY2 
                    || e.CellName == CELL_FOOTER_FUND1 || e.CellName == CELL_FOOTER_FUND2) //一般正味財産増減額か特定正味財産増減額か基金増減額
            {
                GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow = sender as GrapeCity.Win.MultiRow.GcMultiRow;
                gcMultiRow.CellValueChanged -= new EventHandler<CellEventArgs>(gcMultiRow_CellValueChanged);

                //選択した予算区分が同じ時
                if (Equals(ucComboBudget1.SelectedValue, ucComboBudget2.SelectedValue))
                {
                    // The partner cell name swaps the trailing digit, for example gcNumCellFund1
                    // becomes gcNumCellFund2.
                    gcMultiRow.ColumnFooters[0].Cells[e.CellName.Substring(e.CellName.Length - 1, 1) == "1" 
                        ? e.CellName.Substring(0, e.CellName.Length - 1) + "2" 
                        : e.CellName.Substring(0, e.CellName.Length - 1) + "1"].Value = gcMultiRow.ColumnFooters[0].Cells[e.CellName].Value;
                }

                //収支差額再集計
                int tantoNumber = e.CellName.Substring(e.CellName.Length - 1, 1).Replace(0).ToInt32(); ;
                decimal money;
                money = 0;
                // Same formula as sumVertical's 損益 balance, but the fund entry is always added
                // here; the profit and cost totals already in the footer are reused.
                money = gcMultiRow.ColumnFooters[0].Cells[string.Format("summaryCellProfit{0}", tantoNumber)].Value.Replace(0).ToDecimal() - gcMultiRow.ColumnFooters[0].Cells[string.Format("summaryCellCost{0}", tantoNumber)].Value.Replace(0).ToDecimal() + gcMultiRow.ColumnFooters[0].Cells[string.Format("gcNumCellGeneralProperty{0}", tantoNumber)].Value.Replace(0).ToDecimal() + gcMultiRow.ColumnFooters[0].Cells[string.Format("gcNumCellSpecifiedProperty{0}", tantoNumber)].Value.Replace(0).ToDecimal() + gcMultiRow.ColumnFooters[0].Cells[string.Format("gcNumCellFund{0}", tantoNumber)].Value.Replace(0).ToDecimal();
                gcMultiRow.ColumnFooters[0].Cells[string.Format("summaryCellBalance{0}", tantoNumber)].Value = money;

                //集計行計算処理のみすればOK
                sumSubtotalHorizontal(gcMultiRow);
                gcMultiRow.CellValueChanged += new EventHandler<CellEventArgs>(gcMultiRow_CellValueChanged);
            }
            else
                if (e.CellName == CELL_FOOTER_BALANCE_DIFF1 || e.CellName == CELL_FOOTER_BALANCE_DIFF2) //Z20
            {
                GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow = sender as GrapeCity.Win.MultiRow.GcMultiRow;
                gcMultiRow.CellValueChanged -= new EventHandler<CellEventArgs>(gcMultiRow_CellValueChanged);

                int tantoNumber = e.CellName.Substring(e.CellName.Length - 1, 1).Replace(0).ToInt32(); ;
                //選択した予算区分が同じ時
                if (Equals(ucComboBudget1.SelectedValue, ucComboBudget2.SelectedValue))
                {
                    gcMultiRow.ColumnFooters[0].Cells[tantoNumber == 1 ? e.CellName.Substring(0, e.CellName.Length - 1) + "2" 
                        : e.CellName.Substring(0, e.CellName.Length - 1) + "1"].Value = gcMultiRow.ColumnFooters[0].Cells[e.CellName].Value;
                }
                //収支差額再集計
                decimal cost;
                cost = gcMultiRow.ColumnFooters[0].Cells[string.Format("gcNumCellBalance{0}", tantoNumber)].Value.Replace(0).ToDecimal() + gcMultiRow.ColumnFooters[0].Cells[string.Format("summaryCellProfit{0}", tantoNumber)].Value.Replace(0).ToDecimal();
                gcMultiRow.ColumnFooters[0].Cells[string.Format("summaryCellSubTotal{0}", tantoNumber)].Value = cost;

                //集計行計算処理のみすればOK
                sumSubtotalHorizontal(gcMultiRow);

                gcMultiRow.CellValueChanged += new EventHandler<CellEventArgs>(gcMultiRow_CellValueChanged);
            }
            // Set for every cell change, including remarks and cells the branches above do not
            // handle, so closing in edit mode asks before discarding.
            Modified = true;
        }

        /// <summary>
        /// Each step of the bar is 10 percent: a value of 12 shows "120%" and sets ZoomFactor 1.2
        /// on both grids, while 0 shows "0%" but keeps the grids at 0.1.
        /// </summary>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            TrackBar trackBar = (TrackBar)sender;
            this.labelZoomFactor.Text = (trackBar.Value * 10).ToString() + "%";
            if (trackBar.Value > 0)
            {
                this.gcMultiRowPL.ZoomFactor = (float)(trackBar.Value * 0.1);
                this.gcMultiRowCF.ZoomFactor = (float)(trackBar.Value * 0.1);
            }
            else
            {
                this.gcMultiRowPL.ZoomFactor = (float)(0.1);
                this.gcMultiRowCF.ZoomFactor = (float)(0.1);
            }
        }
        #endregion

        /// <summary>
        /// 予算反映時に予算反映元のレコードを一時テーブルに保存する
        /// </summary>
        private void CopyToWorkTable()
        {
            var sqlList = new List<string>();
            string query = string.Empty;
            var targetTables = new List<string>();
            targetTables.Add("WBudgetInpPL");

            int budget1 = ucComboBudget1.SelectedValue.Replace(0).ToInt32();
            int budget2 = ucComboBudget2.SelectedValue.Replace(0).ToInt32();
            int budgetBiko = ucComboBudget3.SelectedValue.Replace(0).ToInt32();

            // The list holds a single table, so the loop runs once; every statement is built with
            // the table name from it.
            foreach (var tableName in targetTables)
            {
                //一時テーブルの削除
                sqlList.Add(string.Format("DELETE FROM {0}", tableName));

                //対象SQL
                query = string.Format("INSERT INTO {0} (ItemID, Mny1, Mny2, Biko1, Biko2)", tableName);
                query += " SELECT 科目.ItemID,";
                query += " 予算1.予算 AS Mny1,";
                query += " 予算2.予算 AS Mny2,";
                // Remarks come from whichever amount category equals the remark category; the 表示
                // check ensures one of the two branches applies while the settings panel stays
                // frozen.
                if (budget1 == ucComboBudget3.SelectedValue.Replace(0).ToInt32())
                {
                    query += " 予算1.備考1 AS Biko1,";
                    query += " 予算1.備考2 AS Biko2";
                }
                else
                    if (budget2 == ucComboBudget3.SelectedValue.Replace(0).ToInt32())
                {
                    query += " 予算2.備考1 AS Biko1,";
                    query += " 予算2.備考2 AS Biko2";
                }
                // Nested RIGHT JOINs keep every account row even when it has no detail in either
                // budget, leaving Mny1, Mny2 and the remarks NULL for it.
                query += " FROM ";
                query += " (SELECT ItemID,";
                query += " 予算,";
                query += " 備考1,";
                query += " 備考2";
                query += " FROM B事業区分予算明細";
                query += string.Format(" WHERE BudGetID = {0}", budget2);
                query += string.Format(" AND 事業区分ID = {0}", ucSeg1.SegID);
                query += " ) AS 予算2";
                query += " RIGHT JOIN (";
                query += " SELECT ItemID,";
                query += " 予算,";
                query += " 備考1,";
                query += " 備考2";
                query += " FROM B事業区分予算明細";
                query += string.Format(" WHERE BudGetID = {0}", budget1);
                query += string.Format(" AND 事業区分ID = {0}", ucSeg1.SegID);
                query += " ) AS 予算1";
                query += " RIGHT JOIN ";
                query += " (SELECT M科目.ItemID, 科目ID";
                query += " FROM M科目 ";
                // A positive SegID limits the accounts to those assigned to the segment with
                // UsedSW = 1.
                if (0 < ucSeg1.SegID)
                {
                    query += " INNER JOIN M事業区分別科目 ON M科目.ItemID = M事業区分別科目.ItemID";
                    query += string.Format(" AND M事業区分別科目.事業区分ID = {0}", ucSeg1.SegID);
                    query += " AND UsedSW = 1";
                }
                query += string.Format(" WHERE (資負正収支 BETWEEN {0} AND {1})", (int)KamokuType.Syuueki, (int)KamokuType.Sisyutu);
                query += " AND M科目.DspOff = 0) AS 科目";
                query += " ON 予算1.ItemID = 科目.ItemID ON 予算2.ItemID = 科目.ItemID";
                query += " ORDER BY 科目.科目ID";
                sqlList.Add(query);
                //フッタの計のItemIDとして使用する
                List<string> kamokucodeList = new List<string>();
                kamokucodeList.Add("Z20");
                kamokucodeList.Add("C2010");
                if (Configuration.RowMHoujin.UseFund)
                {
                    kamokucodeList.Add("C6060");
                    kamokucodeList.Add("C0610");
                }
                else
                {
                    kamokucodeList.Add("C6010");
                }
                foreach (var kamoku in kamokucodeList)
                {
                    if ((from x in m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == kamoku)) select x).Any())
                    {
                        int itemId = m科目DataTable.Where(new Func<DsKamoku.M科目Row, bool>(x => x.科目ID == kamoku)).First().ItemID;

                        query = string.Format("INSERT INTO {0} (ItemID, Mny1, Mny2)", tableName);
                        query += string.Format(" SELECT {0} AS ItemID,", itemId);
                        query += string.Format(" SUM(CASE WHEN BudGetID = {0} THEN 予算 ELSE 0 END),", budget1);
                        query += string.Format(" SUM(CASE WHEN BudGetID = {0} THEN 予算 ELSE 0 END)", budget2);
                        query += " FROM B事業区分予算明細";
                        query += string.Format(" WHERE ItemID = {0}", itemId);
                        query += " AND Insider = 0";
                        if (0 < ucSeg1.SegID)
                        {
                            query += string.Format(" AND 事業区分ID = {0}", ucSeg1.SegID);
                        }
                        sqlList.Add(query);
                    }
                }
                //反対側の勘定科目を設ける
                query = string.Format("UPDATE {0} SET", tableName);
                query += " Relation = M科目.DrCFItemID";
                query += " FROM M科目";
                query += string.Format(" WHERE {0}.ItemID = M科目.ItemID", tableName);
                query += " AND M科目.正残区分 = 1";
                sqlList.Add(query);
                query = string.Format("UPDATE {0} SET", tableName);
                query += " Relation = M科目.CrCFItemID";
                query += " FROM M科目";
                query += string.Format(" WHERE {0}.ItemID = M科目.ItemID", tableName);
                query += " AND M科目.正残区分 = -1";
                sqlList.Add(query);
                query = string.Format("UPDATE {0} SET", tableName);
                query += " Relation = M科目.CrCFItemID,";
                query += " RelationMinus = M科目.DrCFItemID";
                query += " FROM M科目";
                query += string.Format(" WHERE {0}.ItemID = M科目.ItemID", tableName);
                query += string.Format(" AND M科目.ItemID IN (SELECT ItemID FROM M科目 WHERE [Year] = {0} AND 科目ID = '{1}')", Configuration.Year, "W1010");
                sqlList.Add(query);
                // A counter account claimed by more than one row gets no Relation, so no target
                // receives values from several sources through this step.
                query = string.Format("UPDATE {0} SET", tableName);
                query += " Relation = Null";
                query += " WHERE Relation IN";
                query += " (";
                query += " SELECT Relation";
                query += string.Format(" FROM {0}", tableName);
                query += " WHERE Relation IS NOT NULL";
                query += " GROUP BY Relation";
                query += " HAVING COUNT(*) > 1)";
                sqlList.Add(query);

                //反対側の勘定科目を設ける -> 手直し
                //自分側が収益科目だったら、反対側は主勘定になるように修正
                query = string.Format("UPDATE {0} SET", tableName);
                query += " Relation = M科目.ItemID";
                query += " FROM M科目";
                query += string.Format(" WHERE {0}.ItemID = M科目.DrCFItemID", tableName);
                query += " AND M科目.正残区分 = 1";
                query += string.Format(" AND {0} <= M科目.資負正収支", (int)KamokuType.Syuueki);
                sqlList.Add(query);
                query = string.Format("UPDATE {0} SET", tableName);
                query += " Relation = M科目.ItemID";
                query += " FROM M科目";
                query += string.Format(" WHERE {0}.ItemID = M科目.CrCFItemID", tableName);
                query += " AND M科目.正残区分 = -1";
                query += string.Format(" AND {0} <= M科目.資負正収支", (int)KamokuType.Syuueki);
                sqlList.Add(query);
                //収支差額勘定科目の対応なので、反対側に振り直し
                query = string.Format("UPDATE {0} SET", tableName);
                query += " Relation = M科目.ItemID";
                query += " FROM M科目";
                query += string.Format(" WHERE {0}.ItemID = M科目.CrCFItemID", tableName);
                query += string.Format(" AND M科目.ItemID IN (SELECT ItemID FROM M科目 WHERE [Year] = {0} AND 科目ID = '{1}')", Configuration.Year, "W1010");
                sqlList.Add(query);
                query = string.Format("UPDATE {0} SET", tableName);
                query += " RelationMinus = M科目.ItemID,";
                query += " Relation = Null";
                query += " FROM M科目";
                query += string.Format(" WHERE {0}.ItemID = M科目.DrCFItemID", tableName);
                query += string.Format(" AND M科目.ItemID IN (SELECT ItemID FROM M科目 WHERE [Year] = {0} AND 科目ID = '{1}')", Configuration.Year, "W1010");
                sqlList.Add(query);
                query = string.Format("UPDATE {0} SET", tableName);
                query += " Relation = Null";
                query += " WHERE Relation IN";
                query += " (";
                query += " SELECT Relation";
                query += string.Format(" FROM {0}", tableName);
                // The placeholder [??] is replaced twice to produce one statement joining on
                // DrCFItemID and one on CrCFItemID, each clearing Relation values claimed more
                // than once.
                query += string.Format(" INNER JOIN M科目 ON M科目.[??]CFItemID = {0}.ItemID", tableName);
                query += " WHERE Relation IS NOT NULL";
                query += " GROUP BY Relation";
                query += " HAVING COUNT(*) > 1)";
                sqlList.Add(query.Replace("[??]", "Dr"));
                sqlList.Add(query.Replace("[??]", "Cr"));
            }
            // Every statement runs through one executeUpdateQuery call after the whole list is
            // built.
            WELSAVO.KouekiZaimu6.DB.ManipulationOfDB.executeUpdateQuery(sqlList);
        }

        /// <summary>
        /// 予算反映処理
        /// </summary>
        /// <param name="plcf">損益から収支へ、収支から損益への切り替え</param>
        /// <param name="budget1Check">反映項目1を反映させるか</param>
        /// <param name="budget2Check">反映項目2を反映させるか</param>
        /// <param name="bikoCheck">注記を反映させるか</param>
        private void Reflection(copyDirectionType plcf, bool budget1Check, bool budget2Check, bool bikoCheck)
        {
            // Rebuilds the work table first, then overwrites its amounts and remarks with the
            // current grid values so unsaved edits are what gets reflected.
            CopyToWorkTable();

            //どちら向けの反映をするか
            GcMultiRow[] targetMultiRows = new GcMultiRow[] { gcMultiRowCF, gcMultiRowPL };

            int budget1 = ucComboBudget1.SelectedValue.Replace(0).ToInt32();
            int budget2 = ucComboBudget2.SelectedValue.Replace(0).ToInt32();
            int budgetBiko = ucComboBudget3.SelectedValue.Replace(0).ToInt32();

            string tableName = "WBudgetInpPL";
            var queries = new List<string>();
            string query = string.Empty;

            //画面の値を一時テーブルに反映
            foreach (GcMultiRow gcMultiRow in targetMultiRows)
            {
                // One UPDATE per grid row keyed by ItemID; rows of both grids go into the same
                // work table.
                foreach (Row dataRow in gcMultiRow.Rows)
                {
                    query = string.Format("UPDATE {0} SET", tableName);
                    query += string.Format(" Mny1 = {0}", dataRow.Cells[CELL_MONEY1].Value.Replace(0).ToDecimal());
                    query += string.Format(",Mny2 = {0}", dataRow.Cells[CELL_MONEY2].Value.Replace(0).ToDecimal());
                    query += string.Format(",Biko1 = '{0}'", dataRow.Cells[CELL_REMARK1].Value.Replace(string.Empty).ToString().Replace("'", "''"));
                    query += string.Format(",Biko2 = '{0}'", dataRow.Cells[CELL_REMARK2].Value.Replace(string.Empty).ToString().Replace("'", "''"));
                    query += string.Format(" WHERE ItemID = {0}", dataRow.Cells[CELL_ITEM_ID].Value);
                    queries.Add(query);
                }
            }

            // Each reflection statement updates target rows t from source rows f of the same
            // table, with f limited to the source statement's type range by sqlTempTarget4.
            string sqlTempTarget1 = string.Format("UPDATE {0} SET ", "t");
            string sqlTempTarget2 = string.Format(" FROM {0} AS f ", tableName);
            string sqlTempTarget3 = string.Empty;
            string sqlTempTarget4 = string.Empty;

            //損益から
            if (plcf == copyDirectionType.PLtoCF)
            {
                sqlTempTarget4 = string.Format(" WHERE f.ItemID IN (SELECT ItemID FROM M科目 WHERE {0} <= 資負正収支 AND 資負正収支 <= {1})", (int)KamokuType.Syuueki, (int)KamokuType.Hiyou);
            }
            //収支から
            else if (plcf == copyDirectionType.CFtoPL)
            {
                sqlTempTarget4 = string.Format(" WHERE f.ItemID IN (SELECT ItemID FROM M科目 WHERE {0} <= 資負正収支 AND 資負正収支 <= {1})", (int)KamokuType.Syuunyuu, (int)KamokuType.Sisyutu);
            }

            string wherekind = string.Empty;
            // Targets linked to any source first lose their remarks, then plain relations copy
            // remarks; for rows with RelationMinus the two passes differ only in the sign
            // condition on the amount of the category matching the remark combo.
            if (bikoCheck)
            {
                string sqlTargetCollLast = string.Empty;

                sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.Relation = t.ItemID OR f.RelationMinus = t.ItemID) ";
                sqlTempTarget3 = string.Format(" {0}.Biko1 = Null, {0}.Biko2 = Null", "t");
                queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);

                sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.Relation = t.ItemID AND f.RelationMinus IS NULL) ";
                sqlTempTarget3 = string.Format(" {0}.Biko1 = f.Biko1, {0}.Biko2 = f.Biko2", "t");
                queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);

                sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.Relation = t.ItemID AND NOT f.RelationMinus IS NULL) ";
                sqlTempTarget3 = string.Format(" {0}.Biko1 = f.Biko1, {0}.Biko2 = f.Biko2", "t");
                //金額が負の時
                if (budget1 == budgetBiko)
                {
                    wherekind += " AND f.Mny1 < 0";
                }
                else
                {
                    wherekind += " AND f.Mny2 < 0";
                }
                queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);

                sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.Relation = t.ItemID AND NOT f.RelationMinus IS NULL) ";
                sqlTempTarget3 = string.Format(" {0}.Biko1 = f.Biko1, {0}.Biko2 = f.Biko2", "t");
                //金額が正の時
                if (budget1 == budgetBiko)
                {
                    wherekind = " AND 0 < f.Mny1";
                }
                else
                {
                    wherekind = " AND 0 < f.Mny2";
                }
                queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);
                //金額の反映には備考の符号の条件を付けない
                wherekind = string.Empty;
            }
            // Targets are first set to 0, then plain relations copy the amount. From 損益, a source
            // with Relation 50, RelationMinus 60 and Mny1 -300 writes 300 into row 60, while Mny1
            // 300 writes 300 into row 50.
            if (budget1Check)
            {
                string sqlTargetCollLast = string.Empty;

                sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.Relation = t.ItemID OR f.RelationMinus = t.ItemID) ";
                sqlTempTarget3 = string.Format(" {0}.Mny1 = 0", "t");
                queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);

                sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.Relation = t.ItemID AND f.RelationMinus IS NULL) ";
                sqlTempTarget3 = string.Format(" {0}.Mny1 = f.Mny1", "t");
                queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);

                if (plcf == copyDirectionType.PLtoCF)
                {
                    sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.RelationMinus = t.ItemID AND NOT f.RelationMinus IS NULL) ";
                    sqlTargetCollLast += " AND f.Mny1 < 0";
                    sqlTempTarget3 = string.Format(" {0}.Mny1 = f.Mny1 * -1", "t");
                    queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);

                    sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON f.Relation = t.ItemID AND NOT f.RelationMinus IS NULL AND 0 < f.Mny1 ";
                    sqlTempTarget3 = string.Format(" {0}.Mny1 = f.Mny1", "t");
                    queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);
                }
                else
                {
                    sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.RelationMinus = t.ItemID AND NOT f.RelationMinus IS NULL) AND (0 < f.Mny1 OR f.Mny1 < 0)";
                    sqlTempTarget3 = string.Format(" {0}.Mny1 = f.Mny1 * -1", "t");
                    queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);
                }
            }
            if (budget2Check)
            {
                string sqlTargetCollLast = string.Empty;

                sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.Relation = t.ItemID OR f.RelationMinus = t.ItemID) ";
                sqlTempTarget3 = string.Format(" {0}.Mny2 = 0", "t");
                queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);

                sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.Relation = t.ItemID AND f.RelationMinus IS NULL) ";
                sqlTempTarget3 = string.Format(" {0}.Mny2 = f.Mny2", "t");
                queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);

                if (plcf == copyDirectionType.PLtoCF)
                {
                    sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.RelationMinus = t.ItemID AND NOT f.RelationMinus IS NULL) ";
                    sqlTargetCollLast += " AND f.Mny2 < 0";
                    sqlTempTarget3 = string.Format(" {0}.Mny2 = f.Mny2 * -1", "t");
                    queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);

                    sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON f.Relation = t.ItemID AND NOT f.RelationMinus IS NULL AND 0 < f.Mny2 ";
                    sqlTempTarget3 = string.Format(" {0}.Mny2 = f.Mny2", "t");
                    queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);
                }
                else
                {
                    sqlTargetCollLast = " INNER JOIN WBudgetInpPL t ON (f.RelationMinus = t.ItemID AND NOT f.RelationMinus IS NULL) AND (0 < f.Mny2 OR f.Mny2 < 0)";
                    sqlTempTarget3 = string.Format(" {0}.Mny2 = f.Mny2 * -1", "t");
                    queries.Add(sqlTempTarget1 + sqlTempTarget3 + sqlTempTarget2 + sqlTargetCollLast + sqlTempTarget4 + wherekind);
                }
            }

            //反映元レコードの削除
            if (plcf == copyDirectionType.PLtoCF)
            {
                queries.Add("DELETE FROM WBudgetInpPL "
                    + string.Format("WHERE ItemID IN (SELECT ItemID FROM M科目 WHERE 資負正収支 IN ({0}, {1}))", (int)KamokuType.Syuueki, (int)KamokuType.Hiyou));
            }
            else
            {
                queries.Add("DELETE FROM WBudgetInpPL "
                    + string.Format("WHERE ItemID IN (SELECT ItemID FROM M科目 WHERE 資負正収支 IN ({0}, {1}))", (int)KamokuType.Syuunyuu, (int)KamokuType.Sisyutu));
            }

            // The screen-value updates, reflection statements and deletion run together in this
            // one call, in list order.
            ManipulationOfDB.executeUpdateQuery(queries);

            // Only the target grid is refreshed; the source grid keeps its values on screen.
            if (plcf == copyDirectionType.PLtoCF)
            {
                //反映の方向
                fillFromWorkTable(targetMultiRows[0], budget1Check, budget2Check, bikoCheck);
            }
            else
                if (plcf == copyDirectionType.CFtoPL)
            {
                fillFromWorkTable(targetMultiRows[1], budget1Check, budget2Check, bikoCheck);
            }

            MessageDialog.ShowInformation("予算を反映させました。");
        }

        /// <summary>
        /// 反映後得られた一時テーブルの値を画面に反映させる
        /// </summary>
        /// <param name="gcMultiRow">反映先</param>
        /// <param name="budget1Check">予算1反映可否</param>
        /// <param name="budget2Check">予算2反映可否</param>
        /// <param name="bikoCheck">注記反映可否</param>
        private void fillFromWorkTable(GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow, bool budget1Check, bool budget2Check, bool bikoCheck)
        {
            // Copies work table values into grid rows with the same ItemID, only for the
            // categories chosen in the dialog and only when the work table value is not null. Each
            // assignment fires gcMultiRow_CellValueChanged in edit mode, so row differences and
            // roll-ups follow the copied values.
            Data.DsBudgetTableAdapters.WBudgetInpPLTableAdapter ta = new Data.DsBudgetTableAdapters.WBudgetInpPLTableAdapter();
            DsBudget.WBudgetInpPLDataTable dt = new DsBudget.WBudgetInpPLDataTable();
            ta.Fill(dt);

            foreach (DsBudget.WBudgetInpPLRow r in dt)
            {
                IEnumerable<Row> callRow = gcMultiRow.Rows.Where(x => x.Cells[CELL_ITEM_ID].Value.Replace(0).ToInt32() == r.ItemID);
                foreach (Row row in callRow)
                {
                    if (budget1Check)
                    {
                        if (!r.IsMny1Null())
                        {
                            row.Cells[CELL_MONEY1].Value = r.Mny1;
                        }
                    }
                    if (budget2Check)
                    {
                        if (!r.IsMny2Null())
                        {
                            row.Cells[CELL_MONEY2].Value = r.Mny2;
                        }
                    }
                    // A remark cleared to NULL in the work table leaves the grid remark unchanged
                    // because null values are skipped.
                    if (bikoCheck)
                    {
                        if (!r.IsBiko1Null())
                        {
                            row.Cells[CELL_REMARK1].Value = r.Biko1;
                        }
                        if (!r.IsBiko2Null())
                        {
                            row.Cells[CELL_REMARK2].Value = r.Biko2;
                        }
                    }
                }
            }

            // Totals are refreshed only for the columns that were reflected, then the difference
            // cells.
            if (budget1Check)
            {
                sumVertical(1, gcMultiRow);
            }
            if (budget2Check)
            {
                sumVertical(2, gcMultiRow);
            }
            sumSubtotalHorizontal(gcMultiRow);
        }

        /// <summary>
        /// 終了時に予算修正テーブルのレコードをリセットする
        /// </summary>
        /// <param name="sender">フォーム</param>
        /// <param name="e">フォームが閉じている時の情報</param>
        private void FormBudgetInp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only edit mode holds a lock row; in the First state nothing needs releasing and the
            // form closes at once.
            if (this.Mode == WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.KindOfState.Modify)
            {
                bool closeFlag = true;
                if (this.Modified)
                {
                    // The question only appears when a cell changed since edit mode began;
                    // otherwise the lock row is released without asking.
                    closeFlag = WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowQuestion("現在画面に表示されている内容は登録されません\r\n今までの変更を破棄してよろしいですか？");
                }
                if (closeFlag)
                {
                    // Releasing the lock here covers closing through the window frame as well as
                    // through the close function keys.
                    this.ReviseFlgOFF();
                }
                else
                {
                    // Answering no cancels the close and keeps the lock row and the edits on
                    // screen.
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
