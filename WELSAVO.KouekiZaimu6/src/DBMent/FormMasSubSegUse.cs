/*
 * A screen for one accounting year that lets the user mark each business-segment row in M事業区分Year
 * as used or unused. InitializeForm loads that year's rows into dsSettei through the table adapter
 * and claims a usage flag, which the FormClosing handler releases. The grid stays disabled until
 * the Revise function key enables it. When a checkbox is cleared, the change handler looks for
 * slips, budgets, balances, template slips and allocation settings that use that segment ID, and
 * sets the check back if it finds any. Register saves only modified rows inside a transaction,
 * then reloads the year.
 */
using System;
using System.Data;
using System.Drawing;

using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Fkey;
using System.Transactions;
using GrapeCity.Win.Editors;
using WELSAVO.DB;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using System.Linq;
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DBMent {
	/// <summary>
	/// 市町村・マスター設定・事業区分使用設定
	/// </summary>
	public class FormMasSubSegUse : FormMasterMentBase {

		#region 宣言

		/// <summary>
		/// The same two-name array must be passed to FncZ.UseFlgOnZ when claiming the flag and to
		/// FncZ.UseFlgOffZ when releasing it.
		/// </summary>
		string[] _ControlProcName;
		private const string CELL_NAME_LID = "textBoxCellLID";
		/// <summary>
		/// Name of the template's checkbox cell that checkAll and unCheckAll set on every grid row.
		/// </summary>
		private const string CELL_NAME_USEDSW = "checkBoxCellUsedSW";

		/// <summary>
		/// Each read returns a new FkeyMasterMentSeg instance, so the base class gets a fresh
		/// function-key definition every time it asks.
		/// </summary>
		protected override IFkey myFkey {
			get { return new FkeyMasterMentSeg(); }
		}

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormMasSubSegUse() {
			InitializeComponent();
		}

		/// <summary>
		/// 事業区分の更新
		/// </summary>
		private bool Save() {
			// 検証
			this.ValidateChildren();
			//バインド制御
			bindingSource.EndEdit();
			try {
				DataRow[] rows;
				// Opening the connection inside the ambient TransactionScope enlists it, so the
				// update is rolled back if Complete is not reached.
				using (TransactionScope scope = new TransactionScope()) {

					m事業区分YearTableAdapter.Connection.Open();

					// Empty filter and sort strings with ModifiedCurrent select only modified
					// rows; added or deleted rows are not sent.
					rows = dsSettei.M事業区分Year.Select("", "", DataViewRowState.ModifiedCurrent);
					// When no row changed, Update is skipped, but Complete still runs and the
					// method returns true.
					if (0 < rows.Length)
						m事業区分YearTableAdapter.Update(rows);

					scope.Complete();
				}
				// The connection is closed only after the scope is disposed; the catch also closes
				// it, so a failed Open or Update does not leave it open.
				m事業区分YearTableAdapter.Connection.Close();
				return true;
			}
			catch (Exception ex) {
				m事業区分YearTableAdapter.Connection.Close();
				// Reporting false keeps the caller in Revise mode with the user's edits still in
				// the table.
				MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// 取消
		/// </summary>
		/// <returns></returns>
		private bool Cancel() {
			// IsDataChange first calls Validate and EndEdit, so an edit still open in the grid
			// counts as a change; the method returns false only when the user declines to discard
			// edits.
			if (IsDataChange()) {
				if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
					return false;
			}
			return true;
		}

		/// <summary>
		/// データの変更状態を返す
		/// </summary>
		private bool IsDataChange() {
			// 検証
			this.Validate();
			//バインド制御
			bindingSource.EndEdit();

			// 修正中データの有無を返す
			if (0 < dsSettei.M事業区分Year.Select("", "", DataViewRowState.ModifiedCurrent).Length)
				return true;

			return false;
		}
		#region フォームコントロール変更
		/// <summary>
		/// フォームを初期化する。
		/// </summary>
		protected override void InitializeForm() {
			this.ProcName = this.Text;

			// フォーム作成時に使用チェックする
			_ControlProcName = new string[2];
			// These two names identify this screen in the usage-flag calls made here and in
			// FormMasSubSegUse_FormClosing.
			_ControlProcName[0] = "設定";
			_ControlProcName[1] = "事業区分使用設定";

			// 年度コンボ作成
			comboYear1.Fill();
			// If setting the selected year throws, the message is shown and setup continues.
			try {
				comboYear1.SelectedValue = Configuration.Year;
			}
			catch (Exception ex) {
				MessageDialog.ShowError(ex.Message);
			}

			// 登録テーブルにデータ表示
			AlterMode(MoveModeType.Init);
			SendKeys.Send("{TAB}");

			// できなかったら、閉じる
			if (!FncZ.UseFlgOnZ("事業区分使用設定", _ControlProcName)) {
				// The closing handler is unhooked first, so that closing does not release a flag
				// this form never claimed. BeginInvoke then defers Dispose until InitializeForm
				// has returned.
				FormClosing -= FormMasSubSegUse_FormClosing;
				BeginInvoke(new MethodInvoker(Dispose));
			}
		}

		#endregion

		#region モード変更

		/// <summary>
		/// 画面モードを変更する
		/// </summary>
		/// <param name="Mode"></param>
		protected override void AlterMode(MoveModeType Mode) {
			base.AlterMode(Mode);
			switch (Mode) {
				case MoveModeType.Init:
					// Init refills the table for Configuration.Year, and ClearBeforeFill drops any
					// unsaved edits. The grid is then locked for viewing.
					m事業区分YearTableAdapter.Fill(dsSettei.M事業区分Year, Configuration.Year);
					gcMultiRow.Enabled = false;
					gcContainer.Visible = false;
					break;

				// Revise unlocks the grid and gives it focus; gcContainer stays hidden in both
				// modes.
				case MoveModeType.Revise:
					gcMultiRow.Enabled = true;
					gcContainer.Visible = false;
					// フォーカスをセットする
					gcMultiRow.Focus();

					break;
			}
		}

		#endregion

		#region ファンクションキーイベント
		/// <summary>
		/// ファンクションキーのクリック時のイベントを処理する
		/// </summary>
		/// <param name="stKeyCaption"></param>
		protected override void FKeyClicked(string stKeyCaption) {

			// Each caption has a full-width space (U+3000) between its two characters, and it must
			// match exactly.
			switch (stKeyCaption) {
				case "修\u3000正":
					// 画面モードを修正モードに
					AlterMode(MoveModeType.Revise);
					break;

				// Register is refused while the year is locked, and it needs the user's
				// confirmation. After a successful save, Init reloads the stored rows.
				case "登\u3000録":
					// ロック中の場合
					if (Configuration.IsLockYear(false)) {
						//修正不可
						MessageDialog.ShowExclamation("ロックしています。\r\n参照モードになります。");
						break;
					}
					if (!MessageDialog.ShowQuestion("更新を行います。宜しいですか？")) {
						break;
					}
					if (Save()) {
						// 画面モードを参照モードに
						AlterMode(MoveModeType.Init);
					}
					break;

				// When the year is locked, the discard question is skipped. Otherwise, declining
				// the question leaves the screen in Revise mode.
				case "中\u3000止":
					// ロック中の場合
					if (!Configuration.IsLockYear(false)) {
						if (!Cancel()) {
							break;
						}
					}
					// 画面モードを参照モードに
					AlterMode(MoveModeType.Init);
					break;

				case "終\u3000了":
					Dispose();
					break;
			}
		}
		/// <summary>
		///  セルの値が変更された時折のイベント
		/// </summary>
		private void gcMultiRow_CellEditedFormattedValueChanged(object sender, CellEditedFormattedValueChangedEventArgs e) {

			var gc = sender as GcMultiRow;
			// The checks below run only while a checkbox cell is in edit mode and its new value is
			// unchecked; checking a segment needs no test.
			if (gc.IsCurrentCellInEditMode && gc.CurrentCell is CheckBoxCell) {
				var cb = gc.CurrentCell as CheckBoxCell;
				if (!(bool)cb.EditedFormattedValue) {

					var cellId = gc.CurrentRow["textBoxCellID"] as TextBoxCell;
					// Nz.Replace turns a null ID into 0 before the conversion.
					var id = Nz.Replace(cellId.Value, 0).ToInt32();

					// 使用中→未使用に変更しようとしている場合のみ
					#region 確認処理

					//データの存在をチェック
					//　1.仕訳 2.開始残高 3.前年度決算 4.定型仕訳 5.配分

					//仕訳データの存在をチェック
					using (var jdha = new Data.DsSlipTableAdapters.J仕訳HeadTableAdapter()) {
						using (var jdh = new Data.DsSlip.J仕訳HeadDataTable()) {
							// All slip headers for the year are loaded and filtered in memory; a
							// header blocks the change only if it has this segment ID and UsedSW
							// is true.
							jdha.FillByYear(jdh, Configuration.Year);
							if (jdh.Where(x => x.事業区分ID == id && x.UsedSW).Any()) {
								MessageDialog.ShowExclamation("仕訳が存在するため削除できません。");
								// Writing true into the editing value reverts the user's uncheck.
								// The return stops the remaining checks, so only the first reason
								// found is shown.
								cb.EditingCellFormattedValue = true;
								return;
							}
						}
					}

					// 予算の存在チェック
					using (var da = new Data.DsBudgetTableAdapters.B事業区分予算明細TableAdapter())
					using (var dt = new Data.DsBudget.B事業区分予算明細DataTable()) {
						da.FillByYearSegID(dt, id, Configuration.Year);
						// Budget detail rows whose amount is zero do not block the change.
						if (dt.Where(x => x.予算 != 0).Any()) {
							MessageDialog.ShowExclamation("予算が存在するため削除できません。");
							cb.EditingCellFormattedValue = true;
							return;
						}
					}

					// 科目集計の存在チェック
					using (var dt = new Data.DsCalc.S科目集計KDataTable())
					using (var da = new Data.DsCalcTableAdapters.S科目集計KTableAdapter()) {
						da.FillByYearSegID(dt, id, Configuration.Year);
						// A row blocks the change when either the debit total or the credit
						// total is nonzero.
						if (dt.Where(x => 0 != x.借方計 || 0 != x.貸方計).Any()) {
							MessageDialog.ShowExclamation("残高が存在するため削除できません。");
							cb.EditingCellFormattedValue = true;
							return;
						}
					}

					// 開始残高の存在チェック
					using (var da = new Data.DsStartBalanceTableAdapters.KStartBalanceKTableAdapter())
					using (var dt = new Data.DsStartBalance.KStartBalanceKDataTable()) {
						da.FillByYearSegID(dt, id, Configuration.Year);
						// As with the tallies above, a row blocks the change when either
						// amount is nonzero.
						if (dt.Where(x => 0 != x.DrAmount || 0 != x.CrAmount).Any()) {
							MessageDialog.ShowExclamation("開始残高が存在するため削除できません。");
							cb.EditingCellFormattedValue = true;
							return;
						}
					}

					// 前年度決算額の存在チェック
					using (var da = new Data.DsStartBalanceTableAdapters.KBeforeBalanceKTableAdapter())
					using (var dt = new Data.DsStartBalance.KBeforeBalanceKDataTable()) {
						da.FillByYearSegID(dt, id, Configuration.Year);
						if (dt.Where(x => x.DrAmount != 0 || x.CrAmount != 0).Any()) {
							MessageDialog.ShowExclamation("前年度決算額が存在するため削除できません。");
							cb.EditingCellFormattedValue = true;
							return;
						}
					}

					// 定型仕訳の存在チェック
					using (var dt = new Data.DsTeikeiSlipZ.M定型HeadDataTable())
					using (var da = new Data.DsTeikeiSlipZTableAdapters.M定型HeadTableAdapter()) {
						da.FillByYear(dt, Configuration.Year);
						// The null test must come before the comparison, because reading a null
						// column on a typed row throws.
						if (dt.Where(x => !x.Is事業区分IDNull() && x.事業区分ID == id && x.Year == Configuration.Year).Any()) {
							MessageDialog.ShowExclamation("定型仕訳が存在するため削除できません。");
							cb.EditingCellFormattedValue = true;
							return;
						}
					}

					// 配分設定の存在チェック
					using (var da = new Data.DsAllocationTableAdapters.MAllocationHeadTableAdapter())
					using (var dt = new Data.DsAllocation.MAllocationHeadDataTable()) {
						da.Fill(dt, Configuration.Year);
						// Allocation heads are matched on SegID and bodies on AllocationSegID, and
						// a match in either one blocks the change.
						if (0 < dt.Where(x => x.SegID == id).Count()) {
							MessageDialog.ShowExclamation("配分マスタで使用されているため削除できません。");
							cb.EditingCellFormattedValue = true;
							return;
						}
					}

					// 配分設定の存在チェック
					using (var da = new Data.DsAllocationTableAdapters.MAllocationBodyTableAdapter())
					using (var dt = new Data.DsAllocation.MAllocationBodyDataTable()) {
						da.Fill(dt, Configuration.Year);
						if (0 < dt.Where(x => x.AllocationSegID == id).Count()) {
							MessageDialog.ShowExclamation("配分マスタで使用されているため削除できません。");
							cb.EditingCellFormattedValue = true;
						}
					}
					#endregion
				}
			}
		}

		/// <summary>
		/// すべて選択する
		/// </summary>
		private void checkAll() {
			this.Cursor = Cursors.WaitCursor;
			// チェックを付ける
			foreach (Row row in this.gcMultiRow.Rows) {
				try {
					// Each grid row's checkbox cell is set directly on the cell, not through the
					// editor.
					row[CELL_NAME_USEDSW].Value = true;
				}
				catch (Exception ex) {
					MessageDialog.ShowError("選択中に例外が発生しました。処理を中止します。\r\n" + ex.Message);
					// An exception stops the loop, and rows set before it keep their new value.
					return;
				}
			}
			// EndEdit afterwards commits the current row's pending edit to the bound table.
			this.Cursor = Cursors.Default;
			// バインド処理
			this.bindingSource.EndEdit();
		}

		/// <summary>
		/// チェックを外す
		/// </summary>
		private void unCheckAll() {
			this.Cursor = Cursors.WaitCursor;
			//チェックを外す
			foreach (Row row in this.gcMultiRow.Rows) {
				try {
					// Values set here do not go through the existence checks, which run only for a
					// cell in edit mode.
					row[CELL_NAME_USEDSW].Value = false;
				}
				catch (Exception ex) {
					MessageDialog.ShowError("選択解除中に例外が発生しました。処理を中止します。\r\n" + ex.Message);
					return;
				}
			}
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// フォームを閉じるイベント
		/// </summary>
		private void FormMasSubSegUse_FormClosing(object sender, FormClosingEventArgs e) {
			// 上で使用チェックしたフラグをＯＦＦにする
			FncZ.UseFlgOffZ(_ControlProcName);
		}

		#region Diposeフォーム削除処理

		/// <summary>
		/// 使用しているリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			// The designer container is disposed only when disposing is true and the container was
			// created.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#endregion

		#region Designer生成コード
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasSubSegUse));
			this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
			this.dsSettei = new WELSAVO.KouekiZaimu6.Data.DsSegYear();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
			this.m事業区分YearTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegYearTableAdapters.M事業区分YearTableAdapter();
			this.tplMasSubSegUse = new WELSAVO.KouekiZaimu6.Tpl.TplMasSubSegUse();
			((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSettei)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
			this.SuspendLayout();
			// 
			// gcMultiRow
			// 
			this.gcMultiRow.AllowAutoExtend = true;
			this.gcMultiRow.AllowUserToAddRows = false;
			this.gcMultiRow.AllowUserToResize = false;
			this.gcMultiRow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
			this.gcMultiRow.ColumnHeadersDefaultCellStyle = cellStyle1;
			this.gcMultiRow.DataSource = this.bindingSource;
			this.gcMultiRow.Location = new System.Drawing.Point(254, 44);
			this.gcMultiRow.MultiSelect = false;
			this.gcMultiRow.ReadOnly = false;
			this.gcMultiRow.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.gcMultiRow.Size = new System.Drawing.Size(360, 593);
			this.gcMultiRow.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
			this.gcMultiRow.Template = this.tplMasSubSegUse;
			this.gcMultiRow.ViewMode = GrapeCity.Win.MultiRow.ViewMode.MultiRow;
			this.gcMultiRow.CellEditedFormattedValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEditedFormattedValueChangedEventArgs>(this.gcMultiRow_CellEditedFormattedValueChanged);
			// 
			// gcContainer
			// 
			this.gcContainer.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Center, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Normal, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.WordWrap);
			this.gcContainer.Location = new System.Drawing.Point(591, 11);
			this.gcShortcut1.SetShortcuts(this.gcContainer, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                    System.Windows.Forms.Keys.Return}, new object[] {
                    this.gcShortcut1}, new string[] {
                    "NextControl"}));
			this.gcContainer.Size = new System.Drawing.Size(199, 27);
			// 
			// bindingSource
			// 
			this.bindingSource.DataMember = "M事業区分Year";
			this.bindingSource.DataSource = this.dsSettei;
			// 
			// gcFunctionKey
			// 
			this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
			this.gcFunctionKey.Size = new System.Drawing.Size(909, 30);
			// 
			// dsSettei
			// 
			this.dsSettei.DataSetName = "DsSettei";
			this.dsSettei.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Name = "contextMenuStrip1";
			this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(138, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 18);
			this.label2.TabIndex = 37;
			this.label2.Text = "処理年度";
			// 
			// comboYear1
			// 
			this.comboYear1.BackColor = System.Drawing.Color.MistyRose;
			this.comboYear1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboYear1.Enabled = false;
			this.comboYear1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.comboYear1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboYear1.FormattingEnabled = true;
			this.comboYear1.IniFileKeyName = null;
			this.comboYear1.IniFileSecName = null;
			this.comboYear1.Location = new System.Drawing.Point(197, 10);
			this.comboYear1.Name = "comboYear1";
			this.comboYear1.Size = new System.Drawing.Size(87, 28);
			this.comboYear1.TabIndex = 36;
			this.comboYear1.TabStop = false;
			// 
			// m事業区分YearTableAdapter
			// 
			this.m事業区分YearTableAdapter.ClearBeforeFill = true;
			// 
			// FormMasSubSegUse
			// 
			this.ClientSize = new System.Drawing.Size(909, 694);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboYear1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMasSubSegUse";
			this.Text = "事業区分使用設定";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasSubSegUse_FormClosing);
			this.Controls.SetChildIndex(this.comboYear1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.gcFunctionKey, 0);
			this.Controls.SetChildIndex(this.gcMultiRow, 0);
			this.Controls.SetChildIndex(this.gcContainer, 0);
			((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSettei)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
		/// <summary>
		/// Typed data set bound through bindingSource to its M事業区分Year table, which Save and
		/// IsDataChange read for modified rows.
		/// </summary>
		private Data.DsSegYear dsSettei;
		private ContextMenuStrip contextMenuStrip;
		private Label label2;
		private Ctl.UcComboYear comboYear1;
		/// <summary>
		/// ClearBeforeFill is true, so each Fill replaces the table's rows instead of adding to
		/// them.
		/// </summary>
		private WELSAVO.KouekiZaimu6.Data.DsSegYearTableAdapters.M事業区分YearTableAdapter m事業区分YearTableAdapter;
		private WELSAVO.KouekiZaimu6.Tpl.TplMasSubSegUse tplMasSubSegUse;
		#endregion
	}
}
