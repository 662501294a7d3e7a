/*
 * Shows every row of the DBInfo table in a MultiRow grid, where the user picks a previous-year ID
 * for each row from a drop-down of that table's IDs and then saves. InitializeForm sets up the
 * grid: Enter moves to the next cell, the start and end date cells show Japanese-era dates, and
 * the combo is bound to the PrevID column. It then loads the rows through fill and hides the
 * function-key buttons at indexes 1 to 6. The save key asks for confirmation and calls Save. Save
 * writes deleted, added and modified rows through one table adapter inside a single
 * TransactionScope, and the form closes only when Save succeeds.
 */
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using System.Transactions;

namespace WELSAVO.KouekiZaimu6.DBOperation
{
    public class FormPrevIDSettei : UIBaseFormAcademicFee.FormBase
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowFurikae;
        private WELSAVO.KouekiZaimu6.Tpl.TplPrevIDSettei tplPrevIDSettei1;
        /// <summary>
        /// The data set being edited: the grid is bound to its DBInfo table through
        /// dBInfoBindingSource, and Save writes its changed rows back through dBInfoTableAdapter.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG dsWELSAVO_SYS_CFG;
        private System.Windows.Forms.BindingSource dBInfoBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter dBInfoTableAdapter;

        /// <summary>
        /// ファンクションキーは登録・閉じるで作る
        /// </summary>
        protected override IFunctionKey myFkey
        {
            get { return new FunctionKeySaveEnd(); }
        }

        #region "コンストラクタ"

        public FormPrevIDSettei()
        {
            InitializeComponent();

        }

        #endregion "コンストラクタ"

        #region "フォームを開始するために必要な情報を設定して下さい。"
        /// <summary>
        /// フォームを開始するために必要な情報を設定して下さい。
        /// この処理より先に、表示されるフォームの設定書式、DB接続のセットアップが行われます。     
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();
            InitializeMultiRow();
            // The grid template is set up before fill loads rows, so the combo and the date
            // formats are already in place when the data appears.
            fill();
            this.ModeChange(WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.KindOfState.First);

            //F2～F7は非表示
            this.gcFunctionKey.FunctionKeyButtons[1].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[2].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[3].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[4].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[5].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[6].Visible = false;
        }

        /// <summary>
        /// F?キーの動作を決めます。
        /// </summary>
        /// <param name="procedureName"></param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate commits the cell still being edited before the key is handled, so Save sees
            // a value that is still being typed.
            this.Validate();
            switch (procedureName)
            {
                // The caption has a space between its two characters and has to match exactly; any
                // other procedure name is ignored.
                case "登 録":
                    if (WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowQuestion("登録します"))
                    {
                        // If Save fails, the form stays open so the user can retry after seeing
                        // the error message.
                        if (Save())
                            this.Close();
                    }
                    break;
                case "閉じる":
                    this.Close();
                    break;
            }
        }

        private void InitializeMultiRow()
        {
            // The default Enter handling is removed before Enter is bound to moving to the next
            // cell.
            this.gcMultiRowFurikae.ShortcutKeyManager.Unregister(System.Windows.Forms.Keys.Return);
            this.gcMultiRowFurikae.ShortcutKeyManager.Register(GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell, Keys.Return);
            this.gcMultiRowFurikae.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;          // グリット分割を行わない
            this.gcMultiRowFurikae.AllowUserToResize = false;               // RowSizeを変更させない

            //適用日、和暦表示
            //gcDateTimeCell（適用日：初日）データフィールド
            var template = gcMultiRowFurikae.Template;

            // Errors here are shown as messages and do not stop the form: a cell that is not a
            // GcDateTimeCell becomes null and fails inside FormatGcDateTimeCell, which shows the
            // error itself.
            Action<string> action = (strGcDateTimeCellName) =>
            {
                try
                {
                    GcDateTimeCell gDate = template.Row.Cells[strGcDateTimeCellName] as GcDateTimeCell;
                    this.FormatGcDateTimeCell(gDate);

                }
                catch (Exception ex)
                {
                    MessageDialog.ShowError(ex.Message);
                }
            };
            action("gcDateCellStartDate");
            action("gcDateCellEndDate");
            //以下参照用前年度Dropdownlist
            WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG.DBInfoDataTable tblCombo = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG.DBInfoDataTable();
            using (var tblComboAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
                tblComboAdapter.Fill(tblCombo);
            ComboBoxCell cmbPrevID = template.Row.Cells["comboBoxCellPrevID"] as ComboBoxCell;
            cmbPrevID.DisplayMember = "ID";
            cmbPrevID.ValueMember = "ID";
            // Display and value are both the ID column, and the chosen value is written to the
            // row's PrevID field; for example, choosing the entry whose ID is 5 stores 5 in
            // PrevID.
            cmbPrevID.DataField = "PrevID";

            cmbPrevID.DataSource = tblCombo;

            // The configured template is assigned back so the grid uses the formatted date cells
            // and the bound combo.
            this.gcMultiRowFurikae.Template = template;

            this.gcMultiRowFurikae.EditMode = EditMode.EditOnKeystroke;

            this.gcMultiRowFurikae.ShortcutKeyManager.Unregister(System.Windows.Forms.Keys.Return);
            this.gcMultiRowFurikae.ShortcutKeyManager.Register(GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell, Keys.Return);
            // This last assignment is the edit mode in effect: either typing or a shortcut key
            // starts editing.
            this.gcMultiRowFurikae.EditMode = EditMode.EditOnKeystrokeOrShortcutKey;
        }



        private void FormatGcDateTimeCell(GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell gcDateCell)
        {
            try
            {
                // The display fields and the edit fields are both cleared before the era pattern
                // is added, so the pattern replaces the template's fields instead of being
                // appended to them.
                gcDateCell.DisplayFields.Clear();
                //strFormat = "yyyy/MM/dd"  ○
                //strFormat = "yyyyMMdd"    × 
                gcDateCell.DisplayFields.AddRange("gee年MM月dd日");
                gcDateCell.Fields.Clear();
                //strFormat = "yyyy/MM/dd"  ○
                //strFormat = "yyyyMMdd"    × 
                gcDateCell.Fields.AddRange("gee年MM月dd日");
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError(ex.Message);
            }

        }
        #endregion "フォームを開始するために必要な情報を設定して下さい。"


        #region "画面でFillすべきDataTable、TableAdapter、Connect関数はここで記述して下さい"
        /// <summary>
        /// テーブルにデータを読み込むメソッドの実装
        /// </summary>
        private void fill()
        {
            // ClearBeforeFill is set, so each call replaces the table's rows instead of adding to
            // them.
            this.dBInfoTableAdapter.Fill(this.dsWELSAVO_SYS_CFG.DBInfo);
        }
        #endregion "画面でFillすべきDataTable、TableAdapter、Connect関数はここで記述して下さい"     

        #region "フォーム独自のメソッド"

        /// <summary>
        /// 変更内容をデータベースに登録します
        /// </summary>
        private bool Save()
        {
            // Validate and EndEdit push the grid's pending edit into the DataTable; without them
            // the last edited cell could be missing from the ModifiedCurrent rows.
            this.Validate();
            this.dBInfoBindingSource.EndEdit();
            try
            {
                // The connection is opened inside the scope so the updates join the transaction;
                // if any Update throws, Complete is skipped and disposing the scope rolls back all
                // three passes.
                using (var scope = new TransactionScope())
                {

                    //データベースに接続
                    this.dBInfoTableAdapter.Connection.Open();
                    //削除行
                    DataRow[] delrows = dsWELSAVO_SYS_CFG.DBInfo.Select("", "", DataViewRowState.Deleted);
                    // Rows are written as deleted, then added, then modified, and each pass runs
                    // only when its Select found rows.
                    if (delrows.Length > 0)
                        this.dBInfoTableAdapter.Update(delrows);

                    //新規行
                    DataRow[] addrows = dsWELSAVO_SYS_CFG.DBInfo.Select("", "", DataViewRowState.Added);
                    if (addrows.Length > 0)
                        this.dBInfoTableAdapter.Update(addrows);

                    //変更行
                    DataRow[] modifrows = dsWELSAVO_SYS_CFG.DBInfo.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (modifrows.Length > 0)
                        this.dBInfoTableAdapter.Update(modifrows);



                    scope.Complete();

                }
                // The connection was opened by hand above, so it is closed on both the success
                // path and the error path.
                this.dBInfoTableAdapter.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                this.dBInfoTableAdapter.Connection.Close();
                MessageDialog.ShowError(
                    "更新に失敗しました。" + Environment.NewLine +
                    ex.Message);
                return false;
            }

        }


        #region "リソースの破棄"
        /// <summary>
        /// 使用中のリソースをすべて解放します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }           
            base.Dispose(disposing);
        }
        #endregion "リソースの破棄"

        #endregion "フォーム独自のメソッド"

        /// <summary>
        /// The grid is bound to dBInfoBindingSource over dsWELSAVO_SYS_CFG.DBInfo and uses the
        /// TplPrevIDSettei template, and the user cannot add or delete rows in it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrevIDSettei));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcMultiRowFurikae = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.dBInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsWELSAVO_SYS_CFG = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
            this.tplPrevIDSettei1 = new WELSAVO.KouekiZaimu6.Tpl.TplPrevIDSettei();
            this.dBInfoTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowFurikae)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.gcMultiRowFurikae);
            this.gcContainerMain.Size = new System.Drawing.Size(639, 608);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRowFurikae, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 578);
            this.gcFunctionKey.Size = new System.Drawing.Size(639, 30);
            // 
            // gcMultiRowFurikae
            // 
            this.gcMultiRowFurikae.AllowUserToAddRows = false;
            this.gcMultiRowFurikae.AllowUserToDeleteRows = false;
            this.gcMultiRowFurikae.DataSource = this.dBInfoBindingSource;
            this.gcMultiRowFurikae.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRowFurikae.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
            this.gcMultiRowFurikae.Location = new System.Drawing.Point(0, 0);
            this.gcMultiRowFurikae.MultiSelect = false;
            this.gcMultiRowFurikae.Name = "gcMultiRowFurikae";
            this.gcMultiRowFurikae.Size = new System.Drawing.Size(639, 578);
            this.gcMultiRowFurikae.TabIndex = 2;
            this.gcMultiRowFurikae.Template = this.tplPrevIDSettei1;
            this.gcMultiRowFurikae.Text = "gcMultiRow1";
            // 
            // dBInfoBindingSource
            // 
            this.dBInfoBindingSource.DataMember = "DBInfo";
            this.dBInfoBindingSource.DataSource = this.dsWELSAVO_SYS_CFG;
            // 
            // dsWELSAVO_SYS_CFG
            // 
            this.dsWELSAVO_SYS_CFG.DataSetName = "DsWELSAVO_SYS_CFG";
            this.dsWELSAVO_SYS_CFG.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dBInfoTableAdapter
            // 
            this.dBInfoTableAdapter.ClearBeforeFill = true;
            // 
            // FormPrevIDSettei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 608);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrevIDSettei";
            this.Text = "前年度ID設定";
            this.gcContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowFurikae)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
