/*
 * Base form for the balance-maintenance screens. It lets the user pick a business segment in a
 * combo box, toggles between Init mode (combo active, grid group hidden) and Revise mode (grid
 * shown, combo locked), and dispatches the common function keys. Save turns each grid row into SQL
 * upserts or deletes on the baseTableName + "K" and + "S" tables, adds a change marker row in
 * J仕訳変更, and runs them as one batch. A derived form's Load handler is expected to set _termType,
 * then call InitializeForm and InitiarizeMultiRow, then switch to Init mode. CalcTotal,
 * PrintReport and FormKeyDown are empty hooks that derived forms fill in.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;

using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.UIBaseForm;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;
using WELSAVO.KouekiZaimu6.DB;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.MentZandaka
{
    /// <summary>
    /// 資金流動　基本画面
    /// </summary>
    public class FormMentZandakaBase2 : WELSAVO.KouekiZaimu6.UIBaseForm.FormBase
    {
        /// <summary>
        /// Starts false, so derived totals code does nothing until a derived form enables it after
        /// loading data.
        /// </summary>
        protected bool CanProcessEvent = false;

        /// <summary>
        /// Set by derived forms on cell edits and cleared in Init mode. It decides whether exit,
        /// cancel and print ask for confirmation.
        /// </summary>
        protected bool HasModified = false;

        /// <summary> 集計対象IDの集計対象の種類(月次・事業前・初残) </summary>
        protected TermType _termType;

        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem ucComboSegItem1;
        private System.Windows.Forms.Label label1;

        /// <summary> 事業区分・会計区分の集計対象一覧 </summary>
        private DsCalc.M集計期間DataTable m集計期間DataTable = new DsCalc.M集計期間DataTable();

        /// <summary> 科目一覧 </summary>
        private DsKamoku.M科目DataTable m科目DataTable = new DsKamoku.M科目DataTable();

        #region プロパティ
        /// <summary> 対象の集計ID </summary>
        private int TargetCalcID
        {
            // Stays 0 unless InitializeForm finds a matching aggregation period. It is written
            // into the J仕訳変更 marker row on every save.
            get;
            set;
        }

        /// <summary>
        /// 各画面専用のFキー群を継承先から設定する
        /// </summary>
        protected override IFkey myFkey
        {
            get
            {
                // A new key-set object is returned on every access.
                return new FkeyMentZandakaStartBalance();
            }
        }

        #endregion
        #region コンストラクタ
        /// <summary>
        /// デザイナー用のコンストラクタ
        /// </summary>
        public FormMentZandakaBase2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// メニューから選択した時に呼び出されるコンストラクタ
        /// </summary>
        public FormMentZandakaBase2(string stProc)
            : base(stProc)
        {
            InitializeComponent();
        }
        #endregion

        #region 初期化等
        /// <summary>
        /// GcMultiRow初期化
        /// </summary>
        protected void InitiarizeMultiRow(GcMultiRow gcMultiRow)
        {
            // The grid is set to single selection with fixed rows and sizes, vertical scrolling
            // only, and editing as soon as a cell is entered.
            gcMultiRow.MultiSelect = false;
            gcMultiRow.AllowUserToResize = false;
            gcMultiRow.AllowUserToAddRows = false;
            gcMultiRow.AllowUserToDeleteRows = false;
            gcMultiRow.SplitMode = SplitMode.None;
            gcMultiRow.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            gcMultiRow.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnEnter;

            // ENTER確定を↓方向に移動へ変更
            gcMultiRow.ShortcutKeyManager.Unregister(Keys.Return);
            // Enter is re-registered as move-down instead of its default action. Derived
            // FormKeyDown overrides adjust this movement to skip disabled amount cells.
            gcMultiRow.ShortcutKeyManager.Register(SelectionActions.MoveDown, Keys.Return);
        }

        /// <summary>
        /// フォーム初期化
        /// </summary>
        protected void InitializeForm()
        {
            // ComboBox設定
            this.ucComboSegItem1.CanAllTotal = false;
            // The combo is switched to business segments, overriding the designer's
            // accounting-segment setting. The options must be set before FillComboData loads the
            // entries.
            this.ucComboSegItem1.ActiveSegType = SegType.JigyoKbn;
            this.ucComboSegItem1.FillComboData();

            // 科目一覧の取得
            using (var adapter = new M科目TableAdapter())
            {
                adapter.FillByYear(this.m科目DataTable, Configuration.Year);
            }

            // 集計対象の取得
            using (var adapter = new M集計期間TableAdapter())
            {
                adapter.FillByYear(this.m集計期間DataTable, Configuration.Year);
            }

            // Only the first period of the matching term type is used. If none exists,
            // TargetCalcID keeps its prior value.
            var prd = this.m集計期間DataTable.Where(x => x.TermType == (byte)this._termType);
            if (prd.Any())
            {
                this.TargetCalcID = prd.First().ID;
            }
        }

        /// <summary>
        /// 仕訳参照・更新用SQL (登録用)
        /// </summary>
        protected string GenerateSaveSQL(int itemId, decimal deLeftMny, decimal deRightMny, string tableName)
        {
            string stQuery;

            // Composite format. {0} is the table, {1} the selected segment, {2} the item, {3}
            // DrAmount and {4} CrAmount. The batch inserts the row when the segment-and-item pair
            // is absent and otherwise updates both amounts.
            stQuery = "IF NOT EXISTS (SELECT * FROM {0} WHERE 事業区分ID = {1} AND ItemID = {2})";
            stQuery += " BEGIN";
            stQuery += " INSERT INTO {0} (事業区分ID, ItemID, DrAmount, CrAmount) VALUES ({1}, {2}, {3}, {4})";
            stQuery += " END";
            stQuery += " ELSE";
            stQuery += " BEGIN";
            stQuery += " UPDATE {0} SET DrAmount = {3}, CrAmount = {4} ";
            stQuery += " WHERE 事業区分ID = {1} AND ItemID = {2}";
            stQuery += " END";

            // Example: table "KBeforeBalanceK", segment 3, item 12, left 1500, right 0 gives an
            // insert of (3, 12, 1500, 0), or an update that sets DrAmount = 1500 and CrAmount = 0.
            return string.Format(stQuery, tableName, (int)this.ucComboSegItem1.SelectedValue, itemId, deLeftMny, deRightMny);
        }

        /// <summary>
        /// 仕訳参照・更新用SQL (削除用)
        /// </summary>
        protected string GenerateDeleteSQL(int itemId, string tableName)
        {
            string stQuery;

            // Removes the row for the selected segment and the given item. The table is named by
            // the caller with its K or S suffix.
            stQuery = "DELETE FROM {0} WHERE 事業区分ID = {1} AND ItemID = {2}";

            return string.Format(stQuery, tableName, (int)this.ucComboSegItem1.SelectedValue, itemId);
        }

        /// <summary>
        /// データの保存
        /// </summary>
        /// <param name="gcMultiRow">対象GcMultiRow</param>
        /// <param name="baseTableName">対象テーブル</param>
        /// <returns></returns>
        protected bool Save(GcMultiRow gcMultiRow, string baseTableName)
        {
            // Every statement is collected first and executed in one call at the end. An exception
            // while building the list therefore means nothing is sent.
            var executeList = new System.Collections.Generic.List<string>();    // 実行クエリーのリスト

            int iUpdItemId = 0;
            decimal deLeftMny = 0;
            decimal deRightMny = 0;
            bool saved = false;

            try
            {
                for (int i = 0; i < gcMultiRow.Rows.Count; i++)
                {
                    //--------------------
                    // 貸借左側
                    //--------------------
                    if (gcMultiRow.GetValue(i, "labelCellInnerCodeL") != DBNull.Value)
                    {
                        iUpdItemId = gcMultiRow.GetValue(i, "labelCellInnerCodeL").Replace(0).ToInt32();
                        // If the amount cell holds DBNull, Convert throws InvalidCastException.
                        // That lands in the catch below, so the save reports an error and returns
                        // false.
                        deLeftMny = Convert.ToDecimal(gcMultiRow.GetValue(i, "gcNumberCellMnyL"));
                        deRightMny = 0;
                        saved = Convert.ToBoolean(gcMultiRow.GetValue(i, "labelCellSikinSyuusiL"));

                        // A zero amount deletes the item's rows instead of storing zero. The "S"
                        // table is touched only when the row's fund flag is true.
                        if (deLeftMny == 0)
                        {
                            // 資金以外の科目を削除
                            executeList.Add(this.GenerateDeleteSQL(iUpdItemId, baseTableName + "K"));
                            // 資金科目も削除
                            if (saved)
                            {
                                executeList.Add(this.GenerateDeleteSQL(iUpdItemId, baseTableName + "S"));
                            }
                        }
                        else
                        {
                            // 資金以外に保存
                            executeList.Add(this.GenerateSaveSQL(iUpdItemId, deLeftMny, deRightMny, baseTableName + "K"));
                            // 資金科目に保存
                            if (saved)
                            {
                                executeList.Add(this.GenerateSaveSQL(iUpdItemId, deLeftMny, deRightMny, baseTableName + "S"));
                            }
                        }
                    }

                    //--------------------
                    // 貸借右側
                    //--------------------
                    if (gcMultiRow.GetValue(i, "labelCellInnerCodeR") != DBNull.Value)
                    {
                        iUpdItemId = gcMultiRow.GetValue(i, "labelCellInnerCodeR").Replace(0).ToInt32();
                        deLeftMny = 0;
                        deRightMny = Convert.ToDecimal(gcMultiRow.GetValue(i, "gcNumberCellMnyR"));
                        saved = Convert.ToBoolean(gcMultiRow.GetValue(i, "labelCellSikinSyuusiR"));

                        if (deRightMny == 0)
                        {
                            // 資金以外の科目を削除
                            executeList.Add(this.GenerateDeleteSQL(iUpdItemId, baseTableName + "K"));
                            // 資金科目も削除
                            if (saved)
                            {
                                executeList.Add(this.GenerateDeleteSQL(iUpdItemId, baseTableName + "S"));
                            }
                        }
                        else
                        {
                            // 資金以外に保存
                            executeList.Add(this.GenerateSaveSQL(iUpdItemId, deLeftMny, deRightMny, baseTableName + "K"));
                            // 資金科目に保存
                            if (saved)
                            {
                                executeList.Add(this.GenerateSaveSQL(iUpdItemId, deLeftMny, deRightMny, baseTableName + "S"));
                            }
                        }
                    }
                }

                // Only the Start term type adds an extra row: the footer's gcNumberCellBef total
                // is stored as CrAmount on the Z20 item in the "S" table. First throws when Z20 is
                // absent, which the catch reports.
                switch (this._termType)
                {
                    case TermType.Start:
                        //--------------------
                        // 初年度残高金額登録
                        //--------------------
                        deRightMny = Convert.ToDecimal(gcMultiRow.ColumnFooters["columnFooterSection1"].Cells["gcNumberCellBef"].Value);

                        // 事業活動収支予算書金額と貸借対照表予算額差配分額をキー情報に取得
                        iUpdItemId = m科目DataTable.Where(x => x.科目ID == "Z20").First().ItemID;

                        executeList.Add(this.GenerateSaveSQL(iUpdItemId, 0, deRightMny, baseTableName + "S"));
                        break;
                }

                // J仕訳変更
                executeList.Add("if (not exists(select * from J仕訳変更 where 集計ID = " + this.TargetCalcID + " and 事業区分ID = " + (int)this.ucComboSegItem1.SelectedValue + "))"
                                + " insert into J仕訳変更 (集計ID, 事業区分ID)"
                                + " values (" + this.TargetCalcID + ", " + (int)this.ucComboSegItem1.SelectedValue + ")");

                // Executed only after every row has been turned into SQL. Any exception from
                // building or executing the statements is shown with its message, and the method
                // returns false.
                ManipulationOfDB.executeUpdateQuery(executeList);
            }
            catch (Exception ex)
            {
                MessageDialog.ShowExclamation("登録中にエラーが発生しました。" + "\n" + ex.Message);
                return false;
            }

            // True means the whole list was handed to executeUpdateQuery without an exception
            // being raised.
            return true;
        }

        /// <summary>
        /// 強制退避モード起動時
        /// </summary>
        protected override bool UseFlgOnZ()
        {
            // Passes straight through to the base class. Derived forms call it at load time.
            return base.UseFlgOnZ();
        }

        /// <summary>
        /// 強制退避モード終了時
        /// </summary>
        protected override bool UseFlgOffZ()
        {
            // Called from FormClosing, so the base class's closing handling runs whenever the form
            // closes.
            return base.UseFlgOffZ();
        }
        #endregion

        /// <summary>
        /// 画面表示モードの切替処理
        /// </summary>
        /// <param name="Mode">切り替えるモード状態</param>
        protected override void AlterMode(MoveModeType Mode)
        {
            base.AlterMode(Mode);

            switch (Mode)
            {
                case MoveModeType.Init:
                    // Init discards the modified state, hides the grid group and hands focus back
                    // to the segment combo so the next segment can be picked.
                    this.HasModified = false;
                    this.groupBox1.Visible = false;
                    this.ucComboSegItem1.Enabled = true;
                    this.ucComboSegItem1.Focus();
                    break;

                case MoveModeType.Revise:
                    this.groupBox1.Visible = true;
                    // The combo is locked while editing, because Save and the SQL builders read
                    // its SelectedValue. A segment change would otherwise write the edits under
                    // another segment.
                    this.ucComboSegItem1.Enabled = false;
                    break;
            }
        }

        #region Fキー
        /// <summary>
        /// 各ファンクションキーが押下された際に発生するメソッド
        /// </summary>
        protected override void FKeyClicked(string stKeyCaption)
        {
            // Base keys are handled first. Derived overrides call this method and then handle
            // their own captions, such as register.
            base.FKeyClicked(stKeyCaption);

            switch (stKeyCaption)
            {
                // The captions must match the key texts exactly, including the full-width space
                // between the characters.
                case "表\u3000示":
                    // 表示
                    AlterMode(MoveModeType.Revise);
                    break;

                case "終\u3000了":
                    // 終了
                    if (this.HasModified)
                    {
                        if (!MessageDialog.ShowQuestion("入力中の内容は破棄されます。よろしいですか？"))
                        {
                            return;
                        }
                    }
                    this.Dispose();
                    break;

                case "中\u3000止":
                    // 中止
                    if (this.HasModified)
                    {
                        if (!MessageDialog.ShowQuestion("入力中の内容は破棄されます。よろしいですか？"))
                        {
                            return;
                        }
                    }
                    // Cancel drops the edits without saving and returns to segment selection.
                    AlterMode(MoveModeType.Init);
                    break;

                case "プレビュー":
                    // プレビュー
                    this.PrintReport(true);
                    break;

                case "印\u3000刷":
                    // 印刷
                    this.PrintReport(false);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 合計計算
        /// </summary>
        /// <remarks>継承先のフォームで個別に実装</remarks>
        protected virtual void CalcTotal(string stCellName)
        {
        }

        /// <summary>
        /// 印刷
        /// </summary>
        /// <param name="IsPreview">プレビューフラグ</param>
        /// <remarks>継承先のフォームで個別に実装</remarks>
        protected virtual void PrintReport(bool IsPreview)
        {
        }

        /// <summary>
        /// フォームのキーイベント
        /// </summary>
        /// <remarks>継承先のフォームで個別に実装</remarks>
        protected virtual void FormKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void FormMentZandakaBase_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards every form key press to the overridable hook, so derived forms can change
            // Enter navigation without wiring the event themselves.
            this.FormKeyDown(sender, e);
        }

        private void FormMentZandakaBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.UseFlgOffZ();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// Builds the segment combo and a group box holding a label. Derived forms add their grid
        /// to this group box. FormClosing and KeyDown are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucComboSegItem1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 654);
            // 
            // ucComboSegItem1
            // 
            this.ucComboSegItem1.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.KaikeiKbn;
            this.ucComboSegItem1.AllTotalString = "(全体合計)";
            this.ucComboSegItem1.CanAllTotal = false;
            this.ucComboSegItem1.CanNonSet = false;
            this.ucComboSegItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSegItem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSegItem1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSegItem1.FormattingEnabled = true;
            this.ucComboSegItem1.Location = new System.Drawing.Point(12, 12);
            this.ucComboSegItem1.Name = "ucComboSegItem1";
            this.ucComboSegItem1.SelectedOuterID = 0;
            this.ucComboSegItem1.Size = new System.Drawing.Size(330, 26);
            this.ucComboSegItem1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(980, 609);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(781, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 18);
            this.label1.TabIndex = 2;
            this.label1.Text = "*の科目は、資金科目です";
            // 
            // FormMentZandakaBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 684);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucComboSegItem1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FormMentZandakaBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMentZandakaBase_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMentZandakaBase_KeyDown);
            this.Controls.SetChildIndex(this.ucComboSegItem1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
