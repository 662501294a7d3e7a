/*
 * Lets the user edit the opening balance of each auxiliary account for one segment chosen in the
 * combo box. Load sets up the combo, the grid and the start-term calculation ID, then enters Init
 * mode. The 表示 key enters Revise mode, which loads rows from a stored procedure. Each cell edit
 * sets HasModified and reruns Calc to refresh per-item totals. The 登録 key runs Check and then
 * Save, which sends one batch of SQL statements; HasModified is the shared flag that makes
 * closing, cancelling and printing ask first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GrapeCity.Win.MultiRow;

using WELSAVO.KouekiZaimu6.Fkey;

using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.MentZandaka {
    public partial class FormHojyoStartBalance : UIBaseForm.FormBase {
        /// <summary>
        /// A new function key definition object is built on every read of this property.
        /// </summary>
        protected override Fkey.IFkey myFkey {
            get { return new FkeyMentZandakaStartBalance(); }
        }
        /// <summary>
        /// Set by InitializeForm to the ID of the first M集計期間 row whose TermType is Start; it stays
        /// 0 when the year has no such row, and Save writes it into J仕訳変更.
        /// </summary>
        private int TargetCalcID { get; set; }
        /// <summary>
        /// Filled for Configuration.Year in InitializeForm; only its Start-term row is read.
        /// </summary>
        private Data.DsCalc.M集計期間DataTable m集計期間DataTable = new Data.DsCalc.M集計期間DataTable();
        private Data.DsKamoku.M科目DataTable m科目DataTable = new Data.DsKamoku.M科目DataTable();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormHojyoStartBalance() {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="stProc">呼出し先プロセス名</param>
        public FormHojyoStartBalance(string stProc)
            : base(stProc) {
            InitializeComponent();
        }

        /// <summary>
        /// マルチロウを初期化する
        /// </summary>
        /// <param name="gcMultiRow">対象のマルチロウ</param>
        protected void InitiarizeMultiRow(GcMultiRow gcMultiRow) {
            // With MultiSelect off and no user row add, delete or resize, the grid's row set
            // always matches the data source that Fill binds.
            gcMultiRow.MultiSelect = false;
            gcMultiRow.AllowUserToResize = false;
            gcMultiRow.AllowUserToAddRows = false;
            gcMultiRow.AllowUserToDeleteRows = false;
            gcMultiRow.SplitMode = SplitMode.None;
            gcMultiRow.ScrollBars = ScrollBars.Vertical;
            gcMultiRow.EditMode = EditMode.EditOnEnter;
            //Enterキーでの確定後は自動的に次のRowに移らないように処理
            gcMultiRow.ShortcutKeyManager.Unregister(Keys.Return);
            //Enterキーでの確定後は自動的に次のRowに移る処理
            gcMultiRow.ShortcutKeyManager.Register(SelectionActions.MoveDown, Keys.Return);
        }

        /// <summary>
        /// コンポーネントの初期化を行う
        /// </summary>
        protected void InitializeForm() {
            // Replaces the designer values, so the combo lists JigyoKbn segments instead of
            // KaikeiKbn, with no all-total entry.
            ucComboSegItem1.CanAllTotal = false;
            ucComboSegItem1.ActiveSegType = Common.SegType.JigyoKbn;
            ucComboSegItem1.FillComboData();

            // デフォルトのフォームクラス変数の色を変更
            var template = gcMultiRow1.Template;
            // The template row is cast to Section to reach the balance cell, whose back color
            // comes from Configuration.RowMHoujin.ColorEnter after conversion from a VB6 color
            // value.
            var sec = (Section)template.Row;
            var cell = (GrapeCity.Win.MultiRow.InputMan.GcNumberCell)sec.Cells["gcNumCellHojyoBalance"];
            cell.Style.BackColor = Common.FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);
            // Assigns the edited template back to the grid so the new cell style is applied.
            gcMultiRow1.Template = template;

            using (var tblAdp = new Data.DsKamokuTableAdapters.M科目TableAdapter()) {
                tblAdp.FillByYear(this.m科目DataTable, Configuration.Year);
            }

            using (var tblAdp = new Data.DsCalcTableAdapters.M集計期間TableAdapter()) {
                tblAdp.FillByYear(this.m集計期間DataTable, Configuration.Year);
            }

            // TargetCalcID is only assigned when a Start-term period exists, so it keeps its
            // previous value or 0 otherwise.
            if (this.m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Start).Any()) {
                this.TargetCalcID = this.m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Start).First().ID;
            }
        }

        /// <summary>
        /// データソースを取得する
        /// </summary>
        private Data.DsStartBalance.usp_GetHojyoStartBalanceDataTable GetDataSource() {
            var tbl = new Data.DsStartBalance.usp_GetHojyoStartBalanceDataTable();

            using (var tblAdp = new Data.DsStartBalanceTableAdapters.usp_GetHojyoStartBalanceTableAdapter()) {
                // Nz.Replace turns a null SelectedValue into 0 before ToInt32, so an empty combo
                // queries segment 0 instead of throwing.
                tblAdp.Fill(tbl, Configuration.Year, Nz.Replace(ucComboSegItem1.SelectedValue, 0).ToInt32());
            }

            return tbl;
        }

        /// <summary>
        /// データの保存を行う
        /// </summary>
        /// <returns>保存に成功した場合はTrue</returns>
        private bool Save() {
            // Collects all statements for every grid row and runs them in one executeUpdateQuery
            // call.
            var sqllist = new List<string>();

            int itemId = 0, hojyoId = 0;
            decimal drMny = 0, crMny = 0;

            try {
                for (int i = 0; i < gcMultiRow1.Rows.Count; i++) {
                    drMny = 0;
                    crMny = 0;

                    itemId = Nz.Replace(gcMultiRow1.GetValue(i, "gcNumCellItemID"), 0).ToInt32();
                    hojyoId = Nz.Replace(gcMultiRow1.GetValue(i, "gcNumCellHojyoID"), 0).ToInt32();

                    // A BalanceType of 1 puts the balance in the debit amount; any other value,
                    // including an empty cell read as 0, puts it in credit. For example, type 1
                    // with 5000 gives drMny 5000 and crMny 0, while type 2 gives drMny 0 and crMny
                    // 5000.
                    if (Nz.Replace(gcMultiRow1.GetValue(i, "gcNumCellBalanceType"), 0).ToInt32() == 1) {
                        drMny = Nz.Replace(gcMultiRow1.GetValue(i, "gcNumCellHojyoBalance"), decimal.Zero).ToDecimal();
                    }
                    else {
                        crMny = Nz.Replace(gcMultiRow1.GetValue(i, "gcNumCellHojyoBalance"), decimal.Zero).ToDecimal();
                    }

                    // A zero balance deletes the row from both the K and S tables instead of
                    // storing zero; any other amount is upserted into both.
                    if (drMny == 0 && crMny == 0) {
                        sqllist.Add(GenerateDeleteSQL(itemId, hojyoId, "K"));
                        sqllist.Add(GenerateDeleteSQL(itemId, hojyoId, "S"));
                    }
                    else {
                        sqllist.Add(GenerateSaveSQL(itemId, hojyoId, drMny, crMny, "K"));
                        sqllist.Add(GenerateSaveSQL(itemId, hojyoId, drMny, crMny, "S"));
                    }

                }

                // 再決算用のデータ作成
                sqllist.Add(
                           string.Format("if (not exists(select * from J仕訳変更 where 集計ID = {0} and 事業区分ID = {1}))"
                                       , TargetCalcID, (int)ucComboSegItem1.SelectedValue)
                             + " insert into J仕訳変更 (集計ID, 事業区分ID)"
                             + string.Format(" values ({0}, {1})"
                                       , TargetCalcID, (int)ucComboSegItem1.SelectedValue));

                // Any exception during statement building or execution shows a message and returns
                // false, so the caller stays in Revise mode with the edits intact.
                DB.ManipulationOfDB.executeUpdateQuery(sqllist);
            }
            catch (Exception ex) {
                Common.MessageDialog.ShowExclamation("登録中にエラーが発生しました。" + "\n" + ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds an insert-or-update for KStartBalanceHojyo plus the K or S suffix, keyed on the
        /// selected segment and HojyoID only.
        /// </summary>
        protected string GenerateSaveSQL(int itemId, int hojyoId, decimal drMny, decimal crMny, string KS) {
            string sql = "IF NOT EXISTS (SELECT * FROM KStartBalanceHojyo{0} WHERE 事業区分ID = {1} AND HojyoID = {2})"
                   + " BEGIN"
                   +     " INSERT INTO KStartBalanceHojyo{0} (事業区分ID, HojyoID, DrAmount, CrAmount) VALUES ({1}, {2}, {3}, {4})"
                   + " END"
                   + " ELSE"
                   + " BEGIN"
                   +     " UPDATE KStartBalanceHojyo{0} SET DrAmount = {3}, CrAmount = {4} "
                   +     " WHERE 事業区分ID = {1} AND HojyoID = {2}"
                   + " END";
            return string.Format(sql, KS, (int)ucComboSegItem1.SelectedValue, hojyoId, drMny, crMny);
        }

        /// <summary>
        /// Deletes by the same key that GenerateSaveSQL uses: the selected segment and HojyoID.
        /// </summary>
        protected string GenerateDeleteSQL(int itemId, int hojyoId, string KS) {
            return string.Format("DELETE FROM KStartBalanceHojyo{0} WHERE 事業区分ID = {1} AND HojyoID = {2}", KS, (int)ucComboSegItem1.SelectedValue, hojyoId);
        }

        /// <summary>
        /// データソースをコンポーネントに割り当てる
        /// </summary>
        private void Fill() {
            // Replaces the whole data source with a fresh query result, so earlier unsaved edits
            // are lost.
            gcMultiRow1.DataSource = GetDataSource();
        }

        /// <summary>
        /// 計算を行う
        /// </summary>
        private void Calc() {
            // Calc writes total cells, which would raise CellValueChanged again and re-enter Calc,
            // so the handler is detached until the end.
            gcMultiRow1.CellValueChanged -= gcMultiRow1_CellValueChanged;

            int r = 0;
            int itemId = 0;

            decimal mny = 0;
            int cnt = 0;

            // Reading Rows[0] requires the grid to hold at least one row.
            itemId = Nz.Replace(gcMultiRow1.Rows[0].Cells["gcNumCellItemID"].Value, 0).ToInt32();

            // Rows are treated as contiguous groups with the same item ID, and r is the index of
            // the group's first row. For item IDs 10, 10, 20 with balances 100, 200 and 50, row 0
            // gets 300 and row 2 gets 50. If the first row's item ID is 0 or less, itemId is never
            // updated, so every balance is summed into row 0.
            foreach (Row row in gcMultiRow1.Rows) {
                if (0 < itemId) {

                    if (itemId != Nz.Replace(row.Cells["gcNumCellItemID"].Value, 0).ToInt32()) {
                        // The total is written only to the first row of each group, and r moves to
                        // the current row index.
                        gcMultiRow1[r, "gcNumCellHojyoBalanceTotal"].Value = mny;
                        mny = 0;
                        r = cnt;

                        itemId = Nz.Replace(row.Cells["gcNumCellItemID"].Value, 0).ToInt32();
                    }
                }

                mny = mny + Nz.Replace(row.Cells["gcNumCellHojyoBalance"].Value, decimal.Zero).ToDecimal();

                cnt++;
            }

            // The final group has no following ID change, so its total is written after the loop.
            gcMultiRow1[r, "gcNumCellHojyoBalanceTotal"].Value = mny;

            gcMultiRow1.CellValueChanged += gcMultiRow1_CellValueChanged;
        }

        /// <summary>
        /// エラーチェックを行う
        /// </summary>
        /// <returns></returns>
        private bool Check() {
            //補助開始残高の入力チェック

            int r = 1;

            //開始残高と補助開始残高の入力チェック
            foreach (Row row in gcMultiRow1.Rows) {
                // Only a group's first row carries a total; other rows read an empty total as 0
                // and pass. The check stops at the first row where the total exceeds the item's
                // opening balance.
                if (Nz.Replace(row.Cells["gcNumCellItemBalance"].Value, decimal.Zero).ToDecimal() <
                    Nz.Replace(row.Cells["gcNumCellHojyoBalanceTotal"].Value, decimal.Zero).ToDecimal()) {

                    Common.MessageDialog.ShowExclamation("補助残高計が科目開始残高よりも高く設定されています。");
                    return false;
                }

                r++;
            }

            return true;
        }

        /// <summary>
        /// フォーム固有の開始処理
        /// </summary>
        /// <returns></returns>
        protected override bool UseFlgOnZ() {
            // Adds nothing to the base class's start processing.
            return base.UseFlgOnZ();
        }

        /// <summary>
        /// フォーム固有の終了処理
        /// </summary>
        /// <returns></returns>
        protected override bool UseFlgOffZ() {
            // Adds nothing to the base class's end processing.
            return base.UseFlgOffZ();
        }

        /// <summary>
        /// フォームのモードと同時に表示するコンポーネントをフォーム固有で変更するメソッド
        /// </summary>
        protected override void AlterMode(Common.MoveModeType Mode) {
            base.AlterMode(Mode);
            // Init hides the grid and unlocks the combo for a new segment choice. Revise loads
            // that segment's data and locks the combo while editing.
            switch (Mode) {
                //初期モード
                case Common.MoveModeType.Init:
                    HasModified = false;
                    gcMultiRow1.ReadOnly = false;

                    groupBox1.Visible = false;
                    ucComboSegItem1.Enabled = true;
                    ucComboSegItem1.Focus();
                    break;
                //修正モード
                case Common.MoveModeType.Revise:
                    groupBox1.Visible = true;

                    // The handler is detached while binding so loading data neither sets
                    // HasModified nor runs Calc.
                    gcMultiRow1.CellValueChanged -= gcMultiRow1_CellValueChanged;
                    this.Fill();
                    gcMultiRow1.CellValueChanged += gcMultiRow1_CellValueChanged;

                    ucComboSegItem1.Enabled = false;

                    HasModified = false;

                    // For a locked year, the first function key button is disabled and the grid is
                    // made read-only.
                    if (Configuration.IsLockYear(Nz.Replace(ucComboSegItem1.SelectedValue, 0).ToInt32())) {
                        gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
                        gcMultiRow1.ReadOnly = true;
                    }

                    break;
            }
        }

        /// <summary>
        /// ファンクションキー押下時のイベント
        /// </summary>
        /// <param name="stKeyCaption">ファンクションキー押下時の実際のテキスト</param>
        protected override void FKeyClicked(string stKeyCaption) {
            base.FKeyClicked(stKeyCaption);
            switch (stKeyCaption) {
                case "登　録":
                    // Validate runs first so that a cell edit still in progress is checked before
                    // Check reads the values.
                    this.Validate();

                    // Save runs only if Check passes, and the form returns to Init only after a
                    // successful save.
                    if (Check() && Save()) {
                        AlterMode(Common.MoveModeType.Init);
                    }

                    break;
                case "表　示":
                    AlterMode(Common.MoveModeType.Revise);
                    break;
                case "終　了":
                    // Exit asks for confirmation only when there are unsaved edits.
                    if (HasModified) {
                        if (!Common.MessageDialog.ShowQuestion("入力中の内容は破棄されます。よろしいですか？")) {
                            return;
                        }
                    }

                    UseFlgOffZ();
                    Dispose();
                    break;
                case "中　止":
                    if (HasModified) {
                        if (!Common.MessageDialog.ShowQuestion("入力中の内容は破棄されます。よろしいですか？")) {
                            return;
                        }
                    }

                    AlterMode(Common.MoveModeType.Init);
                    break;
                case "印　刷":
                    PrintReport(false);
                    break;
                case "プレビュー":
                    PrintReport(true);
                    break;
            }
        }

        /// <summary>
        /// The report queries the database again rather than reading the grid, so unsaved edits
        /// would not appear; this is why PrintReport saves first.
        /// </summary>
        private Report.ARpt.ArptHojyoStartBalance GetReport() {
            //プレビューを開く
            var rpt = new Report.ARpt.ArptHojyoStartBalance() {
                PageSettings = { PaperKind = System.Drawing.Printing.PaperKind.A4 },
                Document = { Printer = { Landscape = true } }
            };

            //データソースを詰める
            var tbl = GetDataSource();

            rpt.DataSource = tbl;
            rpt.RecordCount = tbl.Rows.Count;

            rpt.SegName = ucComboSegItem1.TopSegFormalName;
            rpt.SubSegName = ucComboSegItem1.Text;

            return rpt;
        }

        /// <summary>
        /// レポートの印刷
        /// </summary>
        /// <param name="IsPreview"></param>
        private void PrintReport(bool IsPreview) {
            // When there are unsaved edits, printing first asks, checks and saves, and a refusal
            // or failure at any step cancels printing. Unlike 登録, the form stays in Revise mode
            // after this save.
            if (HasModified) {
                if (!Common.MessageDialog.ShowQuestion("印刷を行う前にデータを保存します。宜しいですか？")) {
                    return;
                }

                if (!Check())
                    return;

                if (!Save())
                    return;

                // Saved, so later exits do not ask again.
                HasModified = false;
            }

            using (var frmView = new Report.ARpt.FormARptViewer()) {
                frmView.Text = "補助科目開始残高";
                using (var rpt = GetReport()) {
                    // The report is given this form as its owner through the
                    // IReportWithProgressBar interface before the viewer shows it modally.
                    if (rpt != null) (rpt as Report.ARpt.IReportWithProgressBar).OwnerForm = this;
                    frmView.IsPreview = IsPreview;
                    frmView.rpt = rpt;
                    frmView.ShowDialog(this);
                }
            }
        }


        #region イベントプロシージャ
        /// <summary>
        /// An empty hook that the KeyDown handler calls, so subclasses can add key handling.
        /// </summary>
        protected virtual void FormKeyDown(Object sender, KeyEventArgs e) {
        }
        private void FormHojyoStartBalance_KeyDown(object sender, KeyEventArgs e) {
            FormKeyDown(sender, e);
        }

        private void FormHojyoStartBalance_FormClosing(object sender, FormClosingEventArgs e) {
            // Runs the same end processing as the exit key when the window closes.
            UseFlgOffZ();
        }

        private void FormHojyoStartBalance_Load(object sender, EventArgs e) {
            // Combo and template setup run before the grid settings and the switch to Init mode,
            // and UseFlgOnZ runs last.
            InitializeForm();
            InitiarizeMultiRow(gcMultiRow1);

            AlterMode(Common.MoveModeType.Init);

            UseFlgOnZ();
        }

        private void gcMultiRow1_CellValueChanged(object sender, CellEventArgs e) {
            // Any cell change marks the form as modified and recomputes the group totals.
            HasModified = true;
            Calc();
        }
        #endregion
    }
}
