/*
 * Runs a lock-maintenance screen: it loads lock rows for the configured year into the dsLock
 * DataSet, lets the user toggle them, and writes the changes back in one transaction. Function-key
 * captions arrive in FKeyClicked, which commits pending edits and then routes to Check, Save or
 * Cancel, each followed by an AlterMode call. AlterMode(Init) clears all four lock tables and
 * hides every group box. AlterMode(Revise) fills either LockYearALL alone, when the
 * comboFacilitiesItem value is 0, or LockMonth, LockBudGet and LockYear for the chosen item, and
 * shows the matching boxes. While the year-lock checkbox is checked, the month and budget boxes
 * are disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data.DsLockTableAdapters;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.DB;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// ロック
    /// </summary>
    public partial class FormLock : WELSAVO.KouekiZaimu6.Common.FormSlipHistoryBase
    {
        #region myFkey
        /// <summary>
        /// 以下の定義でファンクションキーの変更が可能です
        /// FunctionKeyNone()    ：なし
        /// FunctionKeyBase()    ：表示、実行、中止、終了
        /// FunctionKeySearch()  ：条件、検索、クリア、戻る、選択
        /// FunctionKeyString()  ：前月、検索
        /// FunctionKeySlip()    ：表示、中止、更新、取消、終了
        /// FunctionKeyHistory() ：表示、実行、中止、終了
        /// </summary>
        protected override IFkey myFkey
        {
            // A new FunctionKeyLock is returned on every read, so nothing is shared between reads
            // of this property.
            get { return new FunctionKeyLock(); }
        }
        #endregion
        # region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormLock()
            : base()
        {
            // Must run first: the checkboxes that get a BindingContext on the next lines are
            // created inside InitializeComponent.
            InitializeComponent();
            // 親より後に置かれたチェックボックスにもバインド先を渡す（Mono は配置時に渡さない）
            this.checkBoxBudGetLock.BindingContext = this.BindingContext;
            this.checkBoxYearLock.BindingContext = this.BindingContext;
        }
        #endregion

        #region メソッドR
        /// <summary>
        /// フォームの表示を初期化する。
        /// </summary>
        protected override void InitializeForm()
        {
            // The base initialisation runs before the grids and combos are adjusted here, so these
            // settings are applied after whatever the base class sets.
            base.InitializeForm();
            // 画面のレイアウトを変更
            this.gcMultiRowMenu.EditMode = EditMode.EditOnEnter;
            // Return is unregistered before it is registered again, so Enter moves to the next
            // cell and then leaves the grid rather than keeping the grid's default Return action.
            this.gcMultiRowMenu.ShortcutKeyManager.Unregister(Keys.Return);
            this.gcMultiRowMenu.ShortcutKeyManager.Register(SelectionActions.MoveToNextCellThenControl,
                Keys.Return);
            // The year grid gets the same Enter handling as the month grid because only one of the
            // two grids is visible at a time, depending on the comboFacilitiesItem value.
            this.gcMultiRowYear.EditMode = EditMode.EditOnEnter;
            this.gcMultiRowYear.ShortcutKeyManager.Unregister(Keys.Return);
            this.gcMultiRowYear.ShortcutKeyManager.Register(SelectionActions.MoveToNextCellThenControl,
                Keys.Return);
            // 右クリックメニューの設定
            this.setContextMenuStrip();
            // 各コンボボックスの初期化
            this.comboFacilitiesItem.ActiveSegType = SegType.JigyoKbn;
            // ActiveSegType must be set before FillComboData so that the list is filled for
            // SegType.JigyoKbn rather than the designer's SegType.Non.
            this.comboFacilitiesItem.FillComboData();
            // 処理年度のコンボ初期化
            this.comboYear1.Fill();
            // comboYear1 is disabled in the designer, so it only shows the year. The loads in
            // AlterMode read Configuration.Year directly, not this combo, and a failure here only
            // shows an error and does not stop initialisation.
            try
            {
                this.comboYear1.SelectedValue = WELSAVO.KouekiZaimu6.Configuration.Year;
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError(ex.Message);
            }
            // The form starts in Init mode: all tables are empty and every group box is hidden
            // until 表示 is pressed.
            this.AlterMode(MoveModeType.Init);
        }

        /// <summary>
        /// FunctionKeyが押された時に動作する処理
        /// </summary>
        /// <param name="stKeyCaption"></param>
        protected override void FKeyClicked(string stKeyCaption)
        {
            // 子要素の入力要素から情報を吸い上げ
            this.Validate();
            // Validate and EndEdit push any pending checkbox or grid edit into the dsLock rows, so
            // row states are current before Check, Save or IsDataChange read them. An EndEdit
            // failure is only written to the console, and the command still runs.
            try
            {
                this.monthBindingSource.EndEdit();
                this.buggetBindingSource.EndEdit();
                this.yearBindingSource.EndEdit();
                this.yearALLBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            // Captions are compared as exact strings, including the full-width space inside each
            // one, so a caption written any other way falls through to default and does nothing.
            switch (stKeyCaption)
            {
                case "表　示":
                    //入力のチェック ---------------------------------------------------------------
                    if (!Check())
                    {
                        return;
                    }
                    // Revise performs the database load. Check only rejects a null selection, so a
                    // selected value of 0 still reaches Revise.
                    this.AlterMode(MoveModeType.Revise);
                    break;
                case "実　行":
                    //問い合わせ
                    if (!MessageDialog.ShowQuestion("表示内容でロック処理を行います。宜しいですか？"))
                    {
                        return; ;
                    }
                    //表示---------------------------
                    if (!Save())
                    {
                        return;
                    }
                    // After a successful save, Init clears the loaded rows, so the user must press
                    // 表示 again to see the saved state. A failed save leaves the screen and its
                    // edits as they are.
                    this.AlterMode(MoveModeType.Init);
                    break;
                case "中　止":
                    if (!this.Cancel())
                    {
                        return;
                    }
                    // Cancel returns false only when there are unsaved modifications and the user
                    // declines, which keeps the current edits on screen.
                    this.AlterMode(MoveModeType.Init);
                    break;
                case "終　了":
                    this.Dispose();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 画面の初期モードを処理する。
        /// </summary>
        /// <param name="Mode">モード種別">modeを示す列挙型</param>
        protected override void AlterMode(MoveModeType Mode)
        {
            // The base mode switch runs first; the lock-specific clearing, loading and visibility
            // changes follow it.
            base.AlterMode(Mode);
            switch (Mode)
            {
                case MoveModeType.Init:
                    //データ表示部分をクリア
                    this.dsLock.LockMonth.Clear();
                    this.dsLock.LockBudGet.Clear();
                    this.dsLock.LockYear.Clear();
                    this.dsLock.LockYearALL.Clear();
                    //事業区分選択コンボを有効
                    this.comboFacilitiesItem.Enabled = true;
                    //☆年度ロック
                    this.groupBoxMonth.Visible = false;
                    this.groupBoxBudGet.Visible = false;
                    this.groupBoxYear.Visible = false;
                    this.groupBoxYearAll.Visible = false;
                    break;
                case MoveModeType.Revise:
                    // The selected value is converted to an int, and a result of 0 takes the
                    // year-wide branch. For example, selecting the entry whose value is 0 loads
                    // only LockYearALL, while a value of 5 loads the three per-item tables with 5
                    // as their second argument.
                    int outID = Nz.Replace(this.comboFacilitiesItem.SelectedValue, 0).ToInt32();
                    if (outID == 0)
                    {
                        // Only LockYearALL is filled in this branch, so the other three tables
                        // stay empty from Init and Save finds no rows in them.
                        this.lockYearALLTableAdapter.Fill(this.dsLock.LockYearALL, Configuration.Year);
                        //事業区分をコンボを無効
                        this.comboFacilitiesItem.Enabled = false;

                        this.groupBoxMonth.Visible = false;
                        this.groupBoxBudGet.Visible = false;
                        this.groupBoxYear.Visible = false;
                        this.groupBoxYearAll.Visible = true;
                        this.gcMultiRowYear.Focus();
                    }
                    else
                    {
                        // All three per-item tables are filled with the same year and id, so their
                        // rows describe one selection and can be saved together.
                        this.lockMonthTableAdapter.Fill(this.dsLock.LockMonth, Configuration.Year, outID);
                        this.lockBudGetTableAdapter.Fill(this.dsLock.LockBudGet, Configuration.Year, outID);
                        this.lockYearTableAdapter.Fill(this.dsLock.LockYear, Configuration.Year, outID);
                        //事業区分をコンボを無効
                        this.comboFacilitiesItem.Enabled = false;

                        this.groupBoxMonth.Visible = true;
                        this.groupBoxBudGet.Visible = true;
                        this.groupBoxYear.Visible = true;
                        this.groupBoxYearAll.Visible = false;
                        //年度ロック状態によってコントロールを制御
                        if (this.checkBoxYearLock.Checked)
                        {
                            this.groupBoxMonth.Enabled = false;
                            this.groupBoxBudGet.Enabled = false;
                        }
                        else
                        {
                            this.groupBoxMonth.Enabled = true;
                            this.groupBoxBudGet.Enabled = true;
                        }
                        this.checkBoxYearLock.Focus();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 右クリックメニューの作成
        /// </summary>
        private void setContextMenuStrip()
        {
            // One menu is built and attached only to the year grid; the month grid gets no context
            // menu.
            System.Windows.Forms.ContextMenuStrip cms = new System.Windows.Forms.ContextMenuStrip();
            // 行選択メニュー
            cms.Items.AddRange(new ToolStripItem[]{ 
                        new System.Windows.Forms.ToolStripMenuItem("すべての行をチェック"),
                        new System.Windows.Forms.ToolStripMenuItem("すべてのチェック解除")});
            this.gcMultiRowYear.ContextMenuStrip = cms;
            // 行選択メニュー
            cms.Items[0].Click -= new System.EventHandler(this.selecteRows_AllSelect);
            // Handlers are attached by index, so item 0 must stay the check-all entry and item 1
            // the uncheck-all entry if the AddRange order changes.
            cms.Items[0].Click += new System.EventHandler(this.selecteRows_AllSelect);
            cms.Items[1].Click -= new System.EventHandler(this.selecteRows_AllUnCheck);
            cms.Items[1].Click += new System.EventHandler(this.selecteRows_AllUnCheck);
        }

        /// <summary>
        /// 行選択（すべて：右クリックメニューから実行）
        /// </summary>
        private void selecteRows_AllSelect(object sender, EventArgs e)
        {
            this.checkAll();
        }

        /// <summary>
        /// 行選択解除（選択行：右クリックメニューから実行）
        /// </summary>
        private void selecteRows_AllUnCheck(object sender, EventArgs e)
        {
            this.unCheckAll();
        }

        # endregion
        #region 独自メソッド

        /// <summary>
        /// データセットの中身を走査してチェックしてチェックをON
        /// </summary>
        private void checkAll()
        {
            // Changes are written through the grid cells, so they reach the LockYearALL rows
            // through yearALLBindingSource and are picked up as modified rows by Save and
            // IsDataChange.
            foreach (GrapeCity.Win.MultiRow.Row gcrow in this.gcMultiRowYear.Rows)
            {
                try
                {
                    // Disabled cells are skipped, so rows the template has made read-only keep
                    // their value. On an exception the loop stops, and rows already set before
                    // that point stay checked.
                    if (gcrow.Cells["checkBoxCellIsLocked"].Enabled)
                    {
                        gcrow["checkBoxCellIsLocked"].Value = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowError("選択中に例外が発生しました。処理を中止します。\r\n" + ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// データセットの中身を走査して選択の解除
        /// </summary>
        private void unCheckAll()
        {
            foreach (GrapeCity.Win.MultiRow.Row gcrow in this.gcMultiRowYear.Rows)
            {
                try
                {
                    // This mirrors checkAll: only enabled cells are cleared, and an exception ends
                    // the loop with earlier rows already unchecked.
                    if (gcrow.Cells["checkBoxCellIsLocked"].Enabled)
                    {
                        gcrow["checkBoxCellIsLocked"].Value = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowError("選択解除中に例外が発生しました。処理を中止します。\r\n" + ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// 入力のチェック
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            // Only the presence of a selection is checked; the loaded lock rows themselves are not
            // validated here.
            bool isValid = true;
            //事業区分の存在チェック
            if(this.comboFacilitiesItem.SelectedValue == null)
            {
                MessageDialog.ShowExclamation("事業区分を選択してください。");
                this.comboFacilitiesItem.Focus();
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// 更新
        /// </summary>
        private bool Save()
        {
            // 子要素の入力要素から情報を吸い上げ
            this.ValidateChildren();
            // This repeats the commit done in FKeyClicked so the row states are final just before
            // the tables are scanned.
            try
            {
                this.monthBindingSource.EndEdit();
                this.buggetBindingSource.EndEdit();
                this.yearBindingSource.EndEdit();
                this.yearALLBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            //データ保存
            try
            {
                DataRow[] foundRows = null;
                using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope())
                {
                    //データベースに対して接続を開く
                    this.lockMonthTableAdapter.Connection.Open();
                    this.lockBudGetTableAdapter.Connection = this.lockMonthTableAdapter.Connection;
                    this.lockYearTableAdapter.Connection = this.lockMonthTableAdapter.Connection;
                    this.lockYearALLTableAdapter.Connection = this.lockMonthTableAdapter.Connection;
                    //追加データが変更されているかどうか
                    foundRows = this.dsLock.LockMonth.Select("", "", DataViewRowState.Added);
                    if (foundRows.Length != 0)
                    {
                        this.lockMonthTableAdapter.Update(foundRows);
                    }
                    //追加データが変更されているかどうか
                    foundRows = this.dsLock.LockBudGet.Select("", "", DataViewRowState.Added);
                    if (foundRows.Length != 0)
                    {
                        this.lockBudGetTableAdapter.Update(foundRows);
                    }
                    //追加データが変更されているかどうか
                    foundRows = this.dsLock.LockYear.Select("", "", DataViewRowState.Added);
                    if (foundRows.Length != 0)
                    {
                        this.lockYearTableAdapter.Update(foundRows);
                    }
                    //追加データが変更されているかどうか
                    foundRows = this.dsLock.LockYearALL.Select("", "", DataViewRowState.Added);
                    if (foundRows.Length != 0)
                    {
                        this.lockYearALLTableAdapter.Update(foundRows);
                    }

                    //Updated
                    //データが変更されているかどうか
                    foundRows = this.dsLock.LockMonth.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (foundRows.Length != 0)
                    {
                        this.lockMonthTableAdapter.Update(foundRows);
                    }
                    //データが変更されているかどうか
                    foundRows = this.dsLock.LockBudGet.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (foundRows.Length != 0)
                    {
                        this.lockBudGetTableAdapter.Update(foundRows);
                    }
                    //データが変更されているかどうか
                    foundRows = this.dsLock.LockYear.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (foundRows.Length != 0)
                    {
                        this.lockYearTableAdapter.Update(foundRows);
                    }
                    //データが変更されているかどうか
                    foundRows = this.dsLock.LockYearALL.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (foundRows.Length != 0)
                    {
                        this.lockYearALLTableAdapter.Update(foundRows);
                    }
                    //データベースに対して行った処理をデータベースに反映させます
                    // Complete is reached only after every Update succeeds; if any Update throws,
                    // the scope is disposed without it and nothing is committed.
                    ts.Complete();
                }
                // The shared connection is closed only after the scope has been disposed, both
                // here and on the failure path below.
                this.lockMonthTableAdapter.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure in an Update or in the transaction lands here. The user sees the
                // message, and false keeps the screen in its current mode with the edits still in
                // the tables.
                this.lockMonthTableAdapter.Connection.Close();
                MessageDialog.ShowError("更新に失敗しました。" + System.Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        private bool Cancel()
        {
            //未保存データのチェック
            if (this.IsDataChange())
            {
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                {
                    return false;
                }
            }
            // When nothing has changed, Cancel returns true without asking the user anything.
            return true;
        }

        /// <summary>
        /// データベースとの不整合チェック
        /// </summary>
        /// <returns></returns>
        private bool IsDataChange()
        {
            // 子要素の入力要素から情報を吸い上げ
            this.Validate();
            try
            {
                this.monthBindingSource.EndEdit();
                this.buggetBindingSource.EndEdit();
                this.yearBindingSource.EndEdit();
                this.yearALLBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            //データが変更されているかどうか
            if (this.dsLock.LockMonth.Select("", "", DataViewRowState.ModifiedCurrent).Length != 0)
            {
                return true;
            }
            //データが変更されているかどうか
            if (this.dsLock.LockBudGet.Select("", "", DataViewRowState.ModifiedCurrent).Length != 0)
            {
                return true;
            }
            //データが変更されているかどうか
            if (this.dsLock.LockYear.Select("", "", DataViewRowState.ModifiedCurrent).Length != 0)
            {
                return true;
            }
            //データが変更されているかどうか
            if (this.dsLock.LockYearALL.Select("", "", DataViewRowState.ModifiedCurrent).Length != 0)
            {
                return true;
            }
            // 変更されていない
            return false;
        }
        #endregion

        /// <summary>
        /// 年度のチェックコントロールにより画面制御を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxYearLock_CheckedChanged(object sender, EventArgs e)
        {
            // This handler fires for user clicks and also when binding changes the value, for
            // example during a Fill in Revise. Checking the year lock greys out the month and
            // budget boxes but does not change their data.
            if (this.checkBoxYearLock.Checked)
            {
                this.groupBoxMonth.Enabled = false;
                this.groupBoxBudGet.Enabled = false;
            }
            else
            {
                this.groupBoxMonth.Enabled = true;
                this.groupBoxBudGet.Enabled = true;
            }
        }

        /// <summary>
        /// フォームのリソースを破棄する
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources, error provider, tooltip and shortcut created
            // with it in InitializeComponent, so disposing it releases them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
