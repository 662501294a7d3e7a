/*
 * Maintains the list of business segments (事業区分) in a grid-and-detail form. Rows come from the
 * QMasSubSegDsp query into dsSeg, and the detail editors are bound to the current row only while
 * revising. Function key captions route to AlterMode, which switches between the Init, New, Revise
 * and Sort states and resets the editors on Init. 追加登録 and 登録 validate with Check and persist
 * through Save, while 削除 runs CheckBefDelete against journals, budgets, balances, templates and
 * allocations before Delete removes the row together with its budget and per-account records in
 * one transaction. Drag and drop reorders rows in memory, 反映 writes the new order as Sort numbers,
 * and opening and closing the form set and clear an in-use flag through FncZ for this procedure
 * and two others.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Tpl;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsKamoku;
using static WELSAVO.KouekiZaimu6.Data.DsSeg;
using System.Transactions;
using WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters;
using static WELSAVO.KouekiZaimu6.Data.DsSlip;
using static WELSAVO.KouekiZaimu6.Data.DsBudget;
using static WELSAVO.KouekiZaimu6.Data.DsCalc;
using static WELSAVO.KouekiZaimu6.Data.DsStartBalance;
using static WELSAVO.KouekiZaimu6.Data.DsTeikeiSlipZ;
using static WELSAVO.KouekiZaimu6.Data.DsAllocation;
using WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsStartBalanceTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsTeikeiSlipZTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsAllocationTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// 事業区分設定
    /// </summary>
    public partial class FormMasSubSeg : FormMasterMentBase
    {
        #region 内部変数
        /// <summary>事業区分登録最大値</summary>
        private const int MAX_SUBSEG_COUNT = 99;

        /// <summary>同時起動の為別プロシージャーでシステム使用フラグを立てる</summary>
        string[] _ControlProcName;
        #endregion

        #region プロパティ
        /// <summary>
        /// FunctionKeyの定義取得
        /// </summary>
        protected override WELSAVO.KouekiZaimu6.Fkey.IFkey myFkey
        {
            // A fresh FkeyMasterMentSubSeg is created on every read of this property.
            get { return new FkeyMasterMentSubSeg(); }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 事業区分設定
        /// </summary>
        public FormMasSubSeg()
        {
            InitializeComponent();
        }
        #endregion

        #region イベント
        /// <summary>
        /// 略称に名称をセット
        /// </summary>
        private void gcTextBoxName_Leave(object sender, EventArgs e)
        {
            // Only an empty short name is filled, so a short name the user already typed is kept
            // when the full name changes.
            if (gcTextBoxShortName.Text == "")
            {
                gcTextBoxShortName.Text = gcTextBoxName.Text;
            }
        }

        /// <summary>
        /// イベント:ドラッグ完了
        /// </summary>
        private void FormMasSubSeg_DragComplate(object sender, DragCompleteEventArgs e)
        {
            //ドラッグする行をコピーしておく
            List<DataRow> MovRowlist = new List<DataRow>();
            // Each selected row is copied into a new detached row of the same table, so its values
            // survive the removals below.
            foreach (int rowIndex in e.listRowIndexSelect)
            {
                Object[] rowItemArray = dsSeg.QMasSubSegDsp.Rows[rowIndex].ItemArray;
                DataRow addRow = dsSeg.QMasSubSegDsp.NewRow();
                addRow.ItemArray = rowItemArray;
                MovRowlist.Add(addRow);
            }

            //選択行を削除
            int i = 0;
            // The selected indexes must be in ascending order: each earlier removal shifts later
            // rows up by one, and subtracting the count already removed lands on the intended row.
            // Example: for selected rows 2 and 3, index 2 is removed, then 3 - 1 = 2.
            foreach (int rowIndex in e.listRowIndexSelect)
            {
                dsSeg.QMasSubSegDsp.Rows.RemoveAt(rowIndex - i);
                i++;
            }

            //ドロップ位置に選択行を挿入
            for (int j = MovRowlist.Count - 1; 0 <= j; j--)
            {
                // Inserting from the last copy to the first at the same drop index keeps the moved
                // rows in their original order. With copies A and B and drop index 0, B goes in
                // first and A then lands in front of it. DropRowIndex counts rows after the
                // removals.
                dsSeg.QMasSubSegDsp.Rows.InsertAt(MovRowlist[j], e.DropRowIndex);
            }
            // The copies were inserted as Added rows and the originals were removed rather than
            // deleted. Accepting changes makes every row Unchanged, so a later SortSave writes
            // only the new Sort values instead of inserting the copies as new records.
            dsSeg.QMasSubSegDsp.AcceptChanges();

            //ドロップ位置の行を選択
            gcMultiRow.Rows[e.DropRowIndex].Selected = true;
        }
        #endregion

        #region メソッド

        #region 基底クラスメソッドオーバーライド
        /// <summary>
        /// 初期化
        /// </summary>
        protected override void InitializeForm()
        {
            //初期化
            base.ProcName = "事業区分設定";
            // These two procedure names go to FncZ.UseFlgOnZ when the form opens and to
            // FncZ.UseFlgOffZ when it closes.
            _ControlProcName = new string[] { "区分メンテナンス", "配分率設定" };

            //事業区分未使用の場合は終了
            if (!Configuration.RowMHoujin.事業区分使用)
            {
                // When 事業区分使用 is off, the form closes before any data is loaded or the in-use flag
                // is set.
                MessageDialog.ShowExclamation("事業区分を使用しない場合、事業の設定はできません");
                this.Close();
                return;
            }

            //事業区分データ取得
            this.qMasSubSegDspTableAdapter.FillByActiveSeg(this.dsSeg.QMasSubSegDsp);

            //コンボボックスセットアップ:使用区分による会計区分のみ
            this.ucComboSegItemSeg.FillComboData();

            //コンボボックスセットアップ:追加登録行は”設定なし"
            this.ucComboSegItemGroup.CanNonSet = true;
            this.ucComboSegItemGroup.FillComboData(false);

            //コンボボックスセットアップ:追加登録行は”設定なし"
            this.ucComboSegItemYear16.CanNonSet = true;
            this.ucComboSegItemYear16.FillComboData(false);

            //初期モードの設定
            AlterMode(MoveModeType.Init);

            //同時起動の為別プロシージャーでシステム使用フラグを立てる
            FncZ.UseFlgOnZ("事業区分設定", _ControlProcName);
        }

        /// <summary>
        /// 状態変更
        /// </summary>
        /// <param name="Mode">モード</param>
        protected override void AlterMode(MoveModeType Mode)
        {
            // The base class handles the mode first, and the cases below then adjust this form's
            // editors on top of it.
            base.AlterMode(Mode);

            switch (Mode)
            {
                case MoveModeType.Init:
                    // Initialize drops all detail bindings and blanks the editors, so in Init the
                    // detail area is disconnected from the grid until Revise rebinds it.
                    Initialize();
                    // ClearBeforeFill is true, so this reload replaces the table's rows instead of
                    // appending to them. It also discards the rows loaded by FillByActiveSeg in
                    // InitializeForm and any drag reordering that 反映 did not save.
                    this.qMasSubSegDspTableAdapter.Fill(this.dsSeg.QMasSubSegDsp);
                    //ロック処理
                    if (Configuration.IsLockYear(false))
                    {
                        //検索,追加,修正,ソートは非活性
                        this.gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
                        this.gcFunctionKey.FunctionKeyButtons[1].Enabled = false;
                        this.gcFunctionKey.FunctionKeyButtons[2].Enabled = false;
                        this.gcFunctionKey.FunctionKeyButtons[6].Enabled = false;
                    }
                    gcMultiRow.Focus();
                    break;
                //追加
                case MoveModeType.New:
                    //最大限界チェック
                    object objCount = dsSeg.QMasSubSegDsp.Compute("COUNT(ID)", "Del = 0");
                    // Only rows whose Del is 0 count toward the limit, so 98 active rows still
                    // allow a 99th, but 99 refuse another. On refusal only the base Init runs, so
                    // this override's Initialize and reload are skipped.
                    if (MAX_SUBSEG_COUNT <= Nz.Replace(objCount, 0).ToInt32())
                    {
                        MessageDialog.ShowExclamation("設定可能な事業数に達しています。");
                        base.AlterMode(MoveModeType.Init);
                        return;
                    }

                    // No binding is attached in New mode, so the editors hold the new segment's
                    // values directly until 追加登録 copies them into a row.
                    this.gcNumberInnerID.Value = CreateInnerID();
                    // A row being added cannot be marked deleted, so the checkbox stays disabled
                    // until Initialize re-enables it.
                    this.checkBoxDel.Enabled = false;
                    // Setting SelectedIndex to 0 on an empty combo list throws, hence the count
                    // checks on both lines.
                    if (0 < this.ucComboSegItemGroup.Items.Count) { this.ucComboSegItemGroup.SelectedIndex = 0; }
                    if (0 < this.ucComboSegItemYear16.Items.Count) { this.ucComboSegItemYear16.SelectedIndex = 0; }
                    this.gcNumberDspID.Focus();
                    break;
                case MoveModeType.Revise:
                    //バインディング
                    this.gcNumberInnerID.DataBindings.Add(new Binding("Value", this.bindingSource, "ID", true));
                    this.gcNumberDspID.DataBindings.Add(new Binding("Value", this.bindingSource, "DspID", true));
                    this.gcTextBoxShortName.DataBindings.Add(new Binding("Text", this.bindingSource, "略称", true));
                    this.gcTextBoxName.DataBindings.Add(new Binding("Text", this.bindingSource, "名称", true));
                    this.checkBoxDel.DataBindings.Add(new Binding("Checked", this.bindingSource, "Del", true));
                    this.ucComboSegItemSeg.DataBindings.Add(new Binding("SelectedValue", this.bindingSource, "会計区分ID", true));
                    this.ucComboSegItemGroup.DataBindings.Add(new Binding("SelectedValue", this.bindingSource, "GroupID", true));
                    this.ucComboSegItemYear16.DataBindings.Add(new Binding("SelectedValue", this.bindingSource, "Seg16YearID", true));
                    this.gcTextBoxPrintDsp.DataBindings.Add(new Binding("Text", this.bindingSource, "PrintDspName", true));

                    //会計区分は変更不可
                    if (Convert.ToBoolean(this.dsSeg.QMasSubSegDsp.Rows[bindingSource.Position]["System"]))
                    { this.ucComboSegItemSeg.Enabled = false; }

                    // Focus goes to the input code because the inner ID editor is disabled.
                    this.gcNumberDspID.Focus();
                    break;
                case MoveModeType.Search:
                case MoveModeType.Sort:
                    break;
            }
        }

        /// <summary>
        /// Function key　クリック時
        /// </summary>
        /// <param name="stKeyCaption">Functionkeyの文字列</param>
        protected override void FKeyClicked(string stKeyCaption)
        {
            // Cases match the exact button captions, including the full-width space inside each
            // one, so a caption changed in the function-key definition must be changed here too.
            switch (stKeyCaption)
            {
                case "修　正":
                    //修正モード
                    if (0 < this.gcMultiRow.RowCount)
                    { AlterMode(MoveModeType.Revise); }
                    break;
                // The form returns to Init only if the Sort update succeeded, and a failed save
                // leaves the reordered rows on screen.
                case "反　映":
                    //ソート保存
                    if (SortSave())
                    { AlterMode(MoveModeType.Init); }
                    break;
                case "並び替え":
                    //並び替えモード
                    AlterMode(MoveModeType.Sort);
                    break;

                case "追　加":
                    //新規モード
                    AlterMode(MoveModeType.New);
                    break;
                // Deletion acts on the row at bindingSource.Position, and the user is asked to
                // confirm only after CheckBefDelete finds no remaining use of the segment.
                case "削　除":
                    //削除前チェック
                    if (!CheckBefDelete()) { return; }
                    if (MessageDialog.ShowQuestion("選択行のデータを削除します。宜しいですか？"))
                    {
                        //削除
                        if (Delete()) { AlterMode(MoveModeType.Init); }
                    }
                    break;
                case "登　録":
                    //入力ﾁｪｯｸ
                    if (!Check()) { return; }
                    if (MessageDialog.ShowQuestion("更新を行います。宜しいですか？"))
                    {
                        //保存
                        if (Save()) { AlterMode(MoveModeType.Init); }
                    }
                    break;
                case "追加登録":
                    //追加前チェック
                    if (!Check()) { return; }
                    if (MessageDialog.ShowQuestion("追加を行います。宜しいですか？"))
                    {
                        //新規データ設定
                        WELSAVO.KouekiZaimu6.Data.DsSeg.QMasSubSegDspRow addNewRow = this.dsSeg.QMasSubSegDsp.NewQMasSubSegDspRow();
                        // The ID is the one CreateInnerID put into the disabled inner-code editor
                        // when New mode began.
                        addNewRow.ID = Convert.ToInt32(this.gcNumberInnerID.Value);
                        addNewRow.DspID = Convert.ToInt32(this.gcNumberDspID.Value);
                        addNewRow.Del = false;
                        addNewRow.修正中 = false;
                        addNewRow.名称 = this.gcTextBoxName.Text;
                        addNewRow.略称 = this.gcTextBoxShortName.Text;
                        addNewRow.PrintDspName = this.gcTextBoxPrintDsp.Text;
                        addNewRow.会計区分ID = Convert.ToInt32(this.ucComboSegItemSeg.SelectedValue);
                        // A null selection leaves GroupID and Seg16YearID unassigned on the new
                        // row rather than setting them to 0.
                        if (this.ucComboSegItemGroup.SelectedValue != null) { addNewRow.GroupID = Convert.ToInt32(this.ucComboSegItemGroup.SelectedValue); }
                        if (this.ucComboSegItemYear16.SelectedValue != null) { addNewRow.Seg16YearID = Convert.ToInt32(this.ucComboSegItemYear16.SelectedValue); }
                        // New rows get Sort 99 until SortSave replaces it with the row's position,
                        // so the sixth row gets 6.
                        addNewRow.Sort = MAX_SUBSEG_COUNT;
                        addNewRow.System = false;
                        // AllocationSeg and JigyoOnceOnly are copied from the M会計区分 row whose ID
                        // equals the chosen 会計区分 ID. If no row matches, both are set to false.
                        using (M会計区分TableAdapter adapter = new M会計区分TableAdapter())
                        {
                            using (M会計区分DataTable dt = new M会計区分DataTable())
                            {
                                // The whole M会計区分 table is read and then filtered in memory.
                                adapter.Fill(dt);
                                if (dt.Where(x => x.ID == Nz.Replace(this.ucComboSegItemSeg.SelectedValue, 0).ToInt32()).Any())
                                {
                                    addNewRow.AllocationSeg = dt.Where(x => x.ID == Nz.Replace(this.ucComboSegItemSeg.SelectedValue, 0).ToInt32()).First().AllocationSeg;
                                    addNewRow.JigyoOnceOnly = dt.Where(x => x.ID == Nz.Replace(this.ucComboSegItemSeg.SelectedValue, 0).ToInt32()).First().JigyoOnceOnly;
                                }
                                else
                                {
                                    addNewRow.AllocationSeg = false;
                                    addNewRow.JigyoOnceOnly = false;
                                }
                            }
                        }
                        // The row is added only after every column is set, so Save sees it as one
                        // Added row. If Save fails, RejectChanges undoes it along with any other
                        // uncommitted change in dsSeg, and the form stays in its current mode with
                        // the typed values still in the editors.
                        this.dsSeg.QMasSubSegDsp.AddQMasSubSegDspRow(addNewRow);

                        //保存
                        if (Save())
                        {
                            AlterMode(MoveModeType.Init);
                        }
                        else
                        {
                            //行追加取り消し
                            this.dsSeg.RejectChanges();
                        }
                    }
                    break;
                case "中　止":
                    //キャンセル
                    if (Cancel())
                    { AlterMode(MoveModeType.Init); }
                    break;
                case "終　了":
                    this.Dispose();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize()
        {
            //バインディング（Mono は外したバインドも値をやり取りし続けるため、先に止める）
            foreach (Control c in new Control[] { gcNumberInnerID, gcNumberDspID, gcTextBoxShortName, gcTextBoxName, ucComboSegItemSeg, ucComboSegItemGroup, ucComboSegItemYear16, checkBoxDel, gcTextBoxPrintDsp })
                foreach (Binding b in c.DataBindings) { b.DataSourceUpdateMode = DataSourceUpdateMode.Never; b.ControlUpdateMode = ControlUpdateMode.Never; }
            // Clearing also removes the bindings the designer attached at construction, so after
            // the first Init the detail controls stay unbound until Revise.
            this.gcNumberInnerID.DataBindings.Clear();
            this.gcNumberDspID.DataBindings.Clear();
            this.gcTextBoxShortName.DataBindings.Clear();
            this.gcTextBoxName.DataBindings.Clear();
            this.ucComboSegItemSeg.DataBindings.Clear();
            this.ucComboSegItemGroup.DataBindings.Clear();
            this.ucComboSegItemYear16.DataBindings.Clear();
            this.checkBoxDel.DataBindings.Clear();
            this.gcTextBoxPrintDsp.DataBindings.Clear();

            //初期化
            this.gcNumberInnerID.Value = null;
            this.gcNumberDspID.Value = null;
            this.gcTextBoxShortName.Text = "";
            this.gcTextBoxName.Text = "";
            ucComboSegItemSeg.SelectedValue = 0;
            ucComboSegItemGroup.SelectedValue = 0;
            ucComboSegItemYear16.SelectedValue = 0;
            this.checkBoxDel.Checked = false;
            this.gcTextBoxPrintDsp.Text = "";

            // Re-enables the two controls that New and Revise may have disabled.
            this.checkBoxDel.Enabled = true;
            this.ucComboSegItemSeg.Enabled = true;

            //事業グループがなければ非表示
            if (ucComboSegItemGroup.Items.Count == 0) { ucComboSegItemGroup.Visible = false; }
            //16年度基準がなければ非表示
            if (ucComboSegItemYear16.Items.Count == 0) { ucComboSegItemYear16.Visible = false; }
        }

        /// <summary>
        /// 事業IDを作成
        /// </summary>
        /// <returns></returns>
        private int CreateInnerID()
        {
            // The result of GetNonUseMinID is passed to Nz.Replace with 1 as its second argument
            // and then converted to int. The number has to fit the two-digit inner-code editor.
            return Nz.Replace(this.qMasSubSegDspTableAdapter.GetNonUseMinID(), 1).ToInt32();
        }

        /// <summary>
        /// Delete　データ削除
        /// </summary>
        /// <returns>成否</returns>
        private bool Delete()
        {
            //現行データをカラムに返却
            int intSegID = Convert.ToInt32(this.dsSeg.QMasSubSegDsp.Rows[bindingSource.Position]["ID"]);

            //画面クリア
            this.bindingSource.RemoveAt(this.gcMultiRow.CurrentRow.Index);

            // The ID was read before RemoveAt because afterwards the position points at another
            // row. RemoveAt on a binding source over a DataTable marks an existing row Deleted
            // instead of dropping it, and that is the state the select below looks for.
            this.ValidateChildren();
            bindingSource.EndEdit();
            try
            {
                using (TransactionScope tx = new TransactionScope())
                {
                    // The connection is opened inside the scope and then given to both other
                    // adapters, so every command below runs on one connection enlisted in the same
                    // transaction.
                    this.qMasSubSegDspTableAdapter.Connection.Open();

                    //削除処理
                    this.b事業区分予算管理TableAdapter.Connection = this.qMasSubSegDspTableAdapter.Connection;
                    this.m事業区分別科目TableAdapter.Connection = this.qMasSubSegDspTableAdapter.Connection;
                    // Budget-management and per-account rows for the segment are deleted before
                    // the segment row itself.
                    this.b事業区分予算管理TableAdapter.DeleteSubSegID(intSegID);
                    this.m事業区分別科目TableAdapter.DeleteBySegID(intSegID);

                    //Execute（事業区分)
                    System.Data.DataRow[] drs = dsSeg.QMasSubSegDsp.Select("", "", DataViewRowState.Deleted);
                    if (drs.Length != 0)
                    {
                        // Passing only the Deleted rows makes Update send only DELETE commands for
                        // them.
                        this.qMasSubSegDspTableAdapter.Update(drs);
                    }

                    // If Complete is not reached, leaving the using block rolls back every
                    // statement above.
                    tx.Complete();
                }
                this.qMasSubSegDspTableAdapter.Connection.Close();
                return true;
            }
            catch (Exception er)
            {
                // The connection is closed on both paths because it was opened explicitly.
                // Returning false keeps the caller from switching to Init.
                qMasSubSegDspTableAdapter.Connection.Close();
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + er.Message);
                return false;
            }
        }

        /// <summary>
        /// Save　黄色行(追加分)を取得して保存処理を行う
        /// </summary>
        /// <returns>成否</returns>
        private bool Save()
        {
            // Pending editor values are pushed into the bound row so that its RowState is Modified
            // before the selects below run.
            this.ValidateChildren();
            bindingSource.EndEdit();

            //事業区分別科目
            M事業区分別科目DataTable m事業区分別科目dt = new M事業区分別科目DataTable();

            // Per-account rows for a new segment are built in memory before the transaction and
            // inserted inside it after the segment row.
            if (MoveMode == MoveModeType.New)
            {
                //科目別事業区分別科目
                using (M科目TableAdapter m科目Adapter = new M科目TableAdapter())
                {
                    //科目データ取得
                    using (M科目DataTable m科目dt = new M科目DataTable())
                    {
                        m科目Adapter.Fill(m科目dt);

                        //システム固定科目
                        foreach (var systemKamoku in m科目dt.Where(a => a.システム).Select(a => new { a.ItemID }))
                        {
                            //システム固定科目テーブル初期作成
                            M事業区分別科目Row addSystemKamokuRow = m事業区分別科目dt.NewM事業区分別科目Row();
                            // Every system account gets a row with UsedSW true whatever its Year,
                            // and this happens without asking the user.
                            addSystemKamokuRow.事業区分ID = Convert.ToInt32(gcNumberInnerID.Value);
                            addSystemKamokuRow.ItemID = systemKamoku.ItemID;
                            addSystemKamokuRow.UsedSW = true;
                            m事業区分別科目dt.AddM事業区分別科目Row(addSystemKamokuRow);
                        }

                        //システム固定以外の科目
                        if (MessageDialog.ShowQuestion("現在の全科目に新規追加事業区分での使用フラグをたてて宜しいですか？"))
                        {
                            // Non-system accounts are limited to Configuration.Year and are added
                            // only after a yes. With a no, the new segment gets rows for system
                            // accounts alone.
                            foreach (var kamoku in m科目dt.Where(a => !a.システム && a.Year == Configuration.Year).Select(a => new { a.ItemID }))
                            {
                                //通常科目テーブル初期作成
                                M事業区分別科目Row addKamokuRow = m事業区分別科目dt.NewM事業区分別科目Row();
                                addKamokuRow.事業区分ID = Convert.ToInt32(gcNumberInnerID.Value);
                                addKamokuRow.ItemID = kamoku.ItemID;
                                addKamokuRow.UsedSW = true;
                                m事業区分別科目dt.AddM事業区分別科目Row(addKamokuRow);
                            }
                        }
                    }
                }
            }

            try
            {
                using (TransactionScope tx = new TransactionScope())
                {
                    // As in Delete, one explicitly opened connection is shared by every adapter
                    // inside the transaction scope.
                    this.qMasSubSegDspTableAdapter.Connection.Open();

                    //Execute（事業区分)
                    System.Data.DataRow[] drs = dsSeg.QMasSubSegDsp.Select("", "", DataViewRowState.Deleted);
                    // Changes go out in three passes, deleted rows first, then added rows, then
                    // modified rows, and each pass sends only the rows in that state.
                    if (drs.Length != 0)
                    {
                        this.qMasSubSegDspTableAdapter.Update(drs);
                    }

                    drs = dsSeg.QMasSubSegDsp.Select("", "", DataViewRowState.Added);
                    if (drs.Length != 0)
                    {
                        this.qMasSubSegDspTableAdapter.Update(drs);
                    }

                    drs = dsSeg.QMasSubSegDsp.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (drs.Length != 0)
                    {
                        this.qMasSubSegDspTableAdapter.Update(drs);
                    }

                    //更新（事業区分別科目テーブル）<新規のみ>
                    if (MoveMode == MoveModeType.New)
                    {
                        // The rows built before the transaction are all Added, so Update inserts
                        // them on the shared connection after the segment row has been written.
                        using (M事業区分別科目TableAdapter m事業区分別科目Adapter
                            = new M事業区分別科目TableAdapter())
                        {
                            //事業区分別科目テーブルアダプタ設定
                            m事業区分別科目Adapter.Connection
                                = qMasSubSegDspTableAdapter.Connection;
                            //事業区分別科目テーブル更新
                            m事業区分別科目Adapter.Update(m事業区分別科目dt);
                        }
                    }

                    // The segment changes and the per-account inserts commit together or not at
                    // all.
                    tx.Complete();
                }
                this.qMasSubSegDspTableAdapter.Connection.Close();
                return true;
            }
            catch (Exception er)
            {
                qMasSubSegDspTableAdapter.Connection.Close();
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + er.Message);
                return false;
            }
        }

        /// <summary>
        /// ソート保存
        /// </summary>
        /// <returns>成否</returns>
        private bool SortSave()
        {
            for (int i = 0; i < this.dsSeg.QMasSubSegDsp.Rows.Count; i++)
            {
                // Sort becomes the 1-based table position, so the third row gets 3. Rows flagged
                // Del are numbered as well.
                dsSeg.QMasSubSegDsp.Rows[i]["Sort"] = i + 1;
            }

            // 事業区分データ更新
            try
            {
                // Update sends every changed row of the table, and unlike Save and Delete it runs
                // without a transaction scope.
                this.qMasSubSegDspTableAdapter.Update(this.dsSeg.QMasSubSegDsp);
                return true;
            }
            catch (Exception er)
            {
                WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(er.Message);
                return false;
            }
        }

        /// <summary>
        /// Cancel  中止処理
        /// </summary>
        private bool Cancel()
        {
            //変更を破棄する？（新規入力時）
            if (MoveMode == MoveModeType.New)
            {
                // In New mode the question is always asked because the typed values are not in any
                // row yet, so IsDataChange would not see them.
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                {
                    //いいえの場合何もしない
                    return false;
                }
                return true;
            }

            //新規,修正時に変更を破棄する？
            else if (IsDataChange() && !MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
            {
                //いいえの場合何もしない
                return false;
            }
            // Outside New mode the question is asked only when IsDataChange finds Modified or
            // Added rows. When nothing has changed, Cancel returns true at once.
            return true;
        }

        /// <summary>
        /// DataChange データ変更チェック
        /// </summary>
        /// <returns></returns>
        private bool IsDataChange()
        {
            this.ValidateChildren();
            this.bindingSource.EndEdit();

            // ValidateChildren and EndEdit push pending control values into the row first, so the
            // row states reflect what is on screen.
            if (dsSeg.QMasSubSegDsp.Select("", "", DataViewRowState.ModifiedCurrent).Length != 0)//修正の場合
            {
                return true;
            }

            if (dsSeg.QMasSubSegDsp.Select("", "", DataViewRowState.Added).Length != 0)//新規の場合
            {
                return true;
            }

            // Rows in the Deleted state are not counted as a change here.
            return false;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool Check()
        {
            // Checks run in a fixed order and stop at the first failure, which focuses the editor
            // concerned. blnOK is never set to false, so reaching the end means every check
            // passed.
            bool blnOK = true;

            //入力コードが未入力
            if (this.gcNumberDspID.Value.ToString() == "")
            {
                MessageDialog.ShowExclamation("入力IDを入力して下さい。");
                this.gcNumberDspID.Focus();
                return false;
            }

            //名称が未入力
            if (gcTextBoxName.Text == "")
            {
                MessageDialog.ShowExclamation("名称を入力して下さい。");
                this.gcTextBoxName.Focus();
                return false;
            }

            //略称が未入力
            if (gcTextBoxShortName.Text == "")
            {
                MessageDialog.ShowExclamation("略称を入力して下さい。");
                this.gcTextBoxShortName.Focus();
                return false;
            }

            //帳票表示名が未入力
            if (gcTextBoxPrintDsp.Text == "")
            {
                MessageDialog.ShowExclamation("帳票表示名を入力して下さい。");
                this.gcTextBoxPrintDsp.Focus();
                return false;
            }

            //会計区分が未入力
            if (ucComboSegItemSeg.SelectedValue == null)
            {
                MessageDialog.ShowExclamation("会計区分を選択して下さい。");
                this.ucComboSegItemSeg.Focus();
                return false;
            }

            //ユニークチェック
            for (int i = 0; i < gcMultiRow.RowCount; i++)
            {
                // In New mode every grid row is compared, and otherwise the current row is skipped
                // so that a revised segment may keep its own code. Example: revising a row with
                // DspID 5 fails only if another row already shows 5.
                if (MoveMode == MoveModeType.New || this.gcMultiRow.CurrentRow.Index != i)
                {
                    // The grid cell textBoxCellDspID is converted to decimal and compared with the
                    // editor's value.
                    decimal colID = Convert.ToDecimal(gcMultiRow[i, "textBoxCellDspID"].Value);
                    if (colID == this.gcNumberDspID.Value)
                    {
                        MessageDialog.ShowExclamation("入力用コード" + this.gcNumberDspID.Text + "は既に使用されてます");
                        this.gcNumberDspID.Focus();
                        return false;
                    }
                }
            }
            return blnOK;
        }
        
        /// <summary>
        /// 削除前チェック
        /// </summary>
        /// <returns></returns>
        private bool CheckBefDelete()
        {
            //Systemフラグが立っていれば削除不可
            if (Convert.ToBoolean(this.dsSeg.QMasSubSegDsp.Rows[bindingSource.Position]["System"]))
            {
                MessageDialog.ShowExclamation("システム固定事業のため、削除することができません。");
                return false;
            }
            // The checks that follow share one pattern: load data, look for this segment ID, and
            // refuse with a specific message at the first match.
            int intSegID = Convert.ToInt32(dsSeg.QMasSubSegDsp.Rows[bindingSource.Position]["ID"]);

            //仕訳で使われているなら削除不可
            using (J仕訳HeadTableAdapter adapter = new J仕訳HeadTableAdapter())
            {
                using (J仕訳HeadDataTable dt = new J仕訳HeadDataTable())
                {
                    // The whole journal header table is loaded and filtered in memory.
                    adapter.Fill(dt);

                    if (dt.Where(x => x.事業区分ID == intSegID).Any())
                    {
                        MessageDialog.ShowExclamation("仕訳が存在するため削除できません。");
                        return false;
                    }
                }
            }

            // 本年度予算
            using (B事業区分予算明細TableAdapter adapter = new B事業区分予算明細TableAdapter())
            {
                using (B事業区分予算明細DataTable dt = new B事業区分予算明細DataTable())
                {
                    // Budget detail rows are loaded for this segment only, and rows whose 予算 is 0
                    // do not block deletion.
                    adapter.FillBySegID(dt, intSegID);

                    if (dt.Where(x => x.予算 != 0).Any())
                    {
                        MessageDialog.ShowExclamation("予算が存在するため削除できません。");
                        return false;
                    }
                }
            }

            // S科目集計
            using (S科目集計KDataTable dt = new S科目集計KDataTable())
            {
                using (S科目集計KTableAdapter adapter = new S科目集計KTableAdapter())
                {
                    // The whole totals table is loaded, and past-year rows are checked along with
                    // the current year's.
                    adapter.Fill(dt);
                    // A totals row blocks deletion when either its debit or its credit total is
                    // non-zero.
                    if (dt.Where(x => x.事業区分ID == intSegID && (x.借方計 != 0 || x.貸方計 != 0)).Any())
                    {
                        MessageDialog.ShowExclamation("残高（過年度含む）が存在するため削除できません。");
                        return false;
                    }
                }
            }

            // K開始残高
            using (KStartBalanceKDataTable dt = new KStartBalanceKDataTable())
            {
                using (KStartBalanceKTableAdapter adapter = new KStartBalanceKTableAdapter())
                {
                    adapter.Fill(dt);
                    // The same rule applies to opening balances.
                    if (dt.Where(x => x.事業区分ID == intSegID && (x.DrAmount != 0 || x.CrAmount != 0)).Any())
                    {
                        MessageDialog.ShowExclamation("開始残高（過年度含む）が存在するため削除できません。");
                        return false;
                    }
                }
            }

            // K前年度残高
            using (KBeforeBalanceKDataTable dt = new KBeforeBalanceKDataTable())
            {
                using (KBeforeBalanceKTableAdapter adapter = new KBeforeBalanceKTableAdapter())
                {
                    adapter.Fill(dt);
                    // The same rule applies to prior-year balances.
                    if (dt.Where(x => x.事業区分ID == intSegID && (x.DrAmount != 0 || x.CrAmount != 0)).Any())
                    {
                        MessageDialog.ShowExclamation("前年度決算額（過年度含む）が存在するため削除できません。");
                        return false;
                    }
                }
            }

            // M定型仕訳
            using (M定型HeadTableAdapter ad = new M定型HeadTableAdapter())
            {
                using (M定型HeadDataTable dt = new M定型HeadDataTable())
                {
                    ad.Fill(dt);
                    // 事業区分ID is tested for null first because reading a null column through a
                    // typed row property throws, so templates without a segment are skipped.
                    if (dt.Where(x => !x.Is事業区分IDNull() && x.事業区分ID == intSegID).Any())
                    {
                        MessageDialog.ShowExclamation("定型仕訳で使用されているため削除できません。");
                        return false;
                    }
                }
            }

            //M配分（ヘッダー）
            using (MAllocationHeadTableAdapter ad = new MAllocationHeadTableAdapter())
            {
                using (MAllocationHeadDataTable dt = new MAllocationHeadDataTable())
                {
                    // Any allocation header for the segment blocks deletion, whatever its
                    // contents.
                    ad.FillBySegID(dt, intSegID);
                    if (0 < dt.Count)
                    {
                        MessageDialog.ShowExclamation("配分マスタで使用されているため削除できません。");
                        return false;
                    }
                }
            }

            //M配分（明細）
            using (MAllocationBodyTableAdapter ad = new MAllocationBodyTableAdapter())
            {
                using (MAllocationBodyDataTable dt = new MAllocationBodyDataTable())
                {
                    // Allocation detail rows are checked separately from the headers but give the
                    // same message.
                    ad.FillBySegID(dt, intSegID);
                    if (0 < dt.Count)
                    {
                        MessageDialog.ShowExclamation("配分マスタで使用されているため削除できません。");
                        return false;
                    }
                }
            }
            // Reaching this point means none of the checks found the segment in use.
            return true;
        }
        #endregion

        /// <summary>
        /// FormMasSubSeg　終了処理
        /// </summary>
        private void FormMasSubSeg_FormClosing(object sender, FormClosingEventArgs e)
        {

            //データがある場合は、"増加無し"を”使用中”にマーキング
            using (M事業グループTableAdapter adapter = new M事業グループTableAdapter())
            {
                // DelFlgをオンにする(使用されているレコード)
                adapter.UpdateDelFlgOn();
                // DelFlgをオフにする(使用されていないレコード)
                adapter.UpdateDelFlgOff();
            }
            //データがある場合は、"増加無し"を”使用中”にマーキング
            using (MSeg16YearTableAdapter adapter = new MSeg16YearTableAdapter())
            {
                // DelFlgをオンにする(使用されているレコード)
                adapter.UpdateDelFlgOn();
                // DelFlgをオフにする(使用されていないレコード)
                adapter.UpdateDelFlgOff();
            }
            //同時起動の為別プロシージャーでシステム使用フラグを落とす
            FncZ.UseFlgOffZ(_ControlProcName);
        }

        /// <summary>入力構成詞変更:会計区分でF4ボタンキーを無効に(注意：相手コントロールのKeyDownイベント)</summary>
        private void ucComboSegItemSeg_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking F4 as handled keeps the combo from opening its drop-down list on that key.
            if (e.KeyCode == Keys.F4) { e.Handled = true; }
        }

        /// <summary>入力構成詞変更:事業グループでF4ボタンキーを無効に(注意：相手コントロールのKeyDownイベント)</summary>
        private void ucComboSegItemGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Same F4 suppression for the business group combo.
            if (e.KeyCode == Keys.F4) { e.Handled = true; }
        }

        /// <summary>入力構成詞変更:16年度基準でF4ボタンキーを無効に(注意：相手コントロールのKeyDownイベント)</summary>
        private void ucComboSegItemYear16_KeyDown(object sender, KeyEventArgs e)
        {
            // Same F4 suppression for the 16-year standard combo.
            if (e.KeyCode == Keys.F4) { e.Handled = true; }
        }
    }
}
