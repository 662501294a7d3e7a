/*
 * Loads the budget rows (B予算) for the configured year into a dataset, shows them in a MultiRow
 * grid through a binding source, and writes the edits back. InitializeForm first reads the year's
 * start and end dates, so that InitializeMultiRow can limit the date cell to that period. It then
 * fills the grid and hides function keys 1 to 6. After a confirmation, Save pushes deleted, added
 * and modified rows in that order inside one transaction. When the budget or the year is locked,
 * the grid becomes read-only and button 0 is hidden.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    public class FormMasBudget : WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.FormBase
    {
        #region 変数
        /// <summary>
        /// The configured year's period, taken from the first DBInfo row in InitializeForm; it must
        /// be set before InitializeMultiRow copies it into the date cell bounds.
        /// </summary>
        DateTime _startDate;
        DateTime _endDate;

        private IContainer components;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowFurikae;
        private WELSAVO.KouekiZaimu6.Tpl.TplMasBudget tplMasBudget1;
        private WELSAVO.KouekiZaimu6.Data.DsBudget dsBudget;
        private BindingSource b予算BindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters.B予算TableAdapter b予算TableAdapter;
        #endregion 変数
        #region コンストラクタ
        public FormMasBudget()
        {
            InitializeComponent();
        }
        #endregion コンストラクタ
        #region IFunctionKey 実装

        /// <summary>
        /// Supplies the base form's function-key layout; each read returns a new instance.
        /// </summary>
        protected override UIBaseFormAcademicFee.IFunctionKey myFkey
        {
            get
            {
                return new UIBaseFormAcademicFee.FunctionKeySaveEnd();
            }
        }
        #endregion IFunctionKey 実装
        #region 諸設定
        /// <summary>
        /// 画面固有の初期化処理
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            using (var dbInfoTableAdapter = new Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
            using (var dbInfoDataTable = new DsWELSAVO_SYS_CFG.DBInfoDataTable())
            {
                //年度の学年度期間のみ表示
                dbInfoTableAdapter.FillByYear(dbInfoDataTable, Configuration.Year);
                // First() throws when the year has no DBInfo row, so the form cannot initialize
                // for such a year.
                _startDate = dbInfoDataTable.First().StartDate;
                _endDate = dbInfoDataTable.First().EndDate;
            }
            // Order matters: the dates above must exist before the template is configured, and the
            // template is set up before fill loads the rows.
            InitializeMultiRow();
            this.fill();

            this.ModeChange(UIBaseFormAcademicFee.KindOfState.First);

            // ファンクションキーボタンの使用可否を切り替えます。
            this.gcFunctionKey.FunctionKeyButtons[1].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[2].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[3].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[4].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[5].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[6].Visible = false;

            // Either lock makes the whole grid read-only and also hides button 0, on top of the
            // buttons hidden above.
            var isLockBadGet = Configuration.IsLockBadGet(false);
            var isLockYear = Configuration.IsLockYear(false);
            if (isLockBadGet || isLockYear)
            {
                gcMultiRowFurikae.ReadOnly = true;
                this.gcFunctionKey.FunctionKeyButtons[0].Visible = false;
            }
        }
        /// <summary>
        /// マルチロウ初期化
        /// </summary>
        private void InitializeMultiRow()
        {
            // Return moves to the next cell instead of its default action; the remap is repeated
            // after the template is reassigned below.
            gcMultiRowFurikae.ShortcutKeyManager.Unregister(Keys.Return);
            gcMultiRowFurikae.ShortcutKeyManager.Register(GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell, Keys.Return);

            // 列固定表示を行わない
            gcMultiRowFurikae.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            // 利用者による行サイズ変更を不許可
            gcMultiRowFurikae.AllowUserToResize = false;

            var tpl = this.gcMultiRowFurikae.Template;
            // Configures one template cell by name: applies the date format, then bounds both
            // typed input and the drop-down calendar to _startDate.._endDate. An unknown name
            // makes the cast yield null, and the resulting exception is shown as an error message
            // instead of propagating.
            var action = new Action<string>((strGcDateTimeCellName) =>
            {
                try
                {
                    var gcDateCell = tpl.Row.Cells[strGcDateTimeCellName] as GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell;
                    FormatGcDateTimeCell(gcDateCell);

                    gcDateCell.MinDate = this._startDate;
                    gcDateCell.MaxDate = this._endDate;
                    gcDateCell.DropDownCalendar.MinDate = this._startDate;
                    gcDateCell.DropDownCalendar.MaxDate = this._endDate;
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowError(ex.Message);
                }
            });
            // 日付
            action("gcDateCellBudgetDate");
            // Reassigning the template makes the grid use the edited cell settings.
            this.gcMultiRowFurikae.Template = tpl;


            // The edit mode is briefly set to EditOnKeystroke around the second Return remap, then
            // restored to the designer's EditOnKeystrokeOrShortcutKey.
            this.gcMultiRowFurikae.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystroke;
            gcMultiRowFurikae.ShortcutKeyManager.Unregister(Keys.Return);
            gcMultiRowFurikae.ShortcutKeyManager.Register(GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell, Keys.Return);
            this.gcMultiRowFurikae.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
        }
        /// <summary>
        /// Gc日付セルのフォーマット
        /// </summary>
        /// <param name="gcDateCell"></param>
        private void FormatGcDateTimeCell(GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell gcDateCell)
        {
            try
            {
                // Display and edit fields get the same era-style pattern, so a date reads the same
                // while shown and while being edited.
                gcDateCell.DisplayFields.Clear();
                gcDateCell.DisplayFields.AddRange(
                    @"gee年MM月dd日"
                );

                gcDateCell.Fields.Clear();
                gcDateCell.Fields.AddRange(
                     @"gee年MM月dd日"
                );
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError(ex.Message);
            }
        }
        #endregion 諸設定
        //ファンクションキーが押された時の定義
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Commits the cell being edited, so a value just typed is included when Save runs.
            this.Validate();

            switch (procedureName)
            {
                // 登録
                case "登 録":
                    // Save runs only after a yes answer, and the form closes only on success, so a
                    // failed save keeps the edits on screen.
                    if (MessageDialog.ShowQuestion("登録します"))
                    {
                        if (this.Save())
                        {
                            this.Close();
                        }
                    }
                    break;

                // 閉じる
                case "閉じる":
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Loads the year's rows, emptying the table first because ClearBeforeFill is set. The
        /// filter hides rows with a negative BudGetType, but those rows stay in the table and would
        /// still be saved if changed.
        /// </summary>
        private void fill()
        {
            this.b予算TableAdapter.FillByYear(this.dsBudget.B予算, Configuration.Year);
            this.b予算BindingSource.Filter = "BudGetType >= 0";
        }
        #region 登録実行

        private bool Save()
        {
            this.Validate();
            // Ends the current row's pending edit, so its RowState is counted by the selections
            // below.
            this.b予算BindingSource.EndEdit();

            try
            {
                DataRow[] drs;
                using (TransactionScope tran = new TransactionScope())
                {
                    // The connection is opened inside the scope and stays open across all three
                    // Update calls. Deletes go first, then inserts, then modifications, each call
                    // touching only the rows passed in.
                    this.b予算TableAdapter.Connection.Open();
                    //削除
                    drs = this.dsBudget.B予算.Select("", "", DataViewRowState.Deleted);
                    if (drs.Length > 0) this.b予算TableAdapter.Update(drs);
                    //追加
                    drs = this.dsBudget.B予算.Select("", "", DataViewRowState.Added);
                    if (drs.Length > 0) this.b予算TableAdapter.Update(drs);
                    //変更
                    drs = this.dsBudget.B予算.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (drs.Length > 0) this.b予算TableAdapter.Update(drs);

                    // Without Complete, disposing the scope rolls back everything above; an
                    // exception skips this line and lands in the catch.
                    tran.Complete();
                }
                this.b予算TableAdapter.Connection.Close();

                return true;

            }
            catch (Exception ex)
            {
                // Closed here as well, because the exception skips the close after the scope.
                this.b予算TableAdapter.Connection.Close();
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Designer setup: the grid is bound through b予算BindingSource to dsBudget's B予算 table, and
        /// user row adding and deleting are off, so through the grid rows can only be edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasBudget));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcMultiRowFurikae = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.b予算BindingSource = new BindingSource(this.components);
            this.dsBudget = new WELSAVO.KouekiZaimu6.Data.DsBudget();
            this.tplMasBudget1 = new WELSAVO.KouekiZaimu6.Tpl.TplMasBudget();
            this.b予算TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters.B予算TableAdapter();
            this.gcContainerMain.SuspendLayout();
            ((ISupportInitialize)(this.gcMultiRowFurikae)).BeginInit();
            ((ISupportInitialize)(this.b予算BindingSource)).BeginInit();
            ((ISupportInitialize)(this.dsBudget)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.gcMultiRowFurikae);
            this.gcContainerMain.Size = new System.Drawing.Size(353, 608);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRowFurikae, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 578);
            this.gcFunctionKey.Size = new System.Drawing.Size(353, 30);
            // 
            // gcMultiRowFurikae
            // 
            this.gcMultiRowFurikae.AllowUserToAddRows = false;
            this.gcMultiRowFurikae.AllowUserToDeleteRows = false;
            this.gcMultiRowFurikae.DataSource = this.b予算BindingSource;
            this.gcMultiRowFurikae.Dock = DockStyle.Fill;
            this.gcMultiRowFurikae.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
            this.gcMultiRowFurikae.Location = new System.Drawing.Point(0, 0);
            this.gcMultiRowFurikae.MultiSelect = false;
            this.gcMultiRowFurikae.Name = "gcMultiRowFurikae";
            this.gcMultiRowFurikae.Size = new System.Drawing.Size(353, 578);
            this.gcMultiRowFurikae.TabIndex = 2;
            this.gcMultiRowFurikae.Template = this.tplMasBudget1;
            this.gcMultiRowFurikae.Text = "gcMultiRow1";
            // 
            // b予算BindingSource
            // 
            this.b予算BindingSource.DataMember = "B予算";
            this.b予算BindingSource.DataSource = this.dsBudget;
            // 
            // dsBudget
            // 
            this.dsBudget.DataSetName = "DsBudget";
            this.dsBudget.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // b予算TableAdapter
            // 
            this.b予算TableAdapter.ClearBeforeFill = true;
            // 
            // FormMasBudget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 608);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMasBudget";
            this.Text = "予算区分設定";
            this.gcContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowFurikae)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b予算BindingSource)).EndInit();
            ((ISupportInitialize)(this.dsBudget)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Windows フォーム デザイナで生成されたコード
    }
}
