/*
 * Edits, for the year in Configuration.Year, the item rows attached to each row of M特定収入内訳. The
 * left grid lists the parent rows, and the right grid follows the current parent through a
 * relation-bound BindingSource. The user adds or removes item rows with the two buttons and sets
 * each row's subject by typing its 入力ID or by choosing it in a search dialog. Both paths check the
 * choice against a subject table loaded at form load, and typed codes are also checked for
 * duplicates. The register key refuses any row still holding ItemID 0, saves every change in one
 * transaction, and then reloads through ModeChange(First) followed by Modify, which is the same
 * reload the cancel key uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;

using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;

namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc
{
    public partial class FormTokuDetails : FormBase
    {
        #region 定数
        private const string CELL_TAX_NAME = "labelCellTaxName";
        private const string CELL_TAX_ID = "labelCellTaxID";
        private const string CELL_TAX_ID_DSP = "labelCellTaxIDDsp";
        private const string CELL_TAX_INVOICE_SEG_TYPE = "labelCellInvoiceSegType";
        private const string CELL_TAX_INVOICE_SEG_TYPE_DSP = "labelCellInvoiceSegTypeDsp";
        private const string CELL_RENDOU_MONEY = "gcNumCellRendouMoney";
        private const string CELL_TAXIN_MONEY = "gcNumCellTaxIn";
        private const string CELL_TAXOUT_MONEY = "gcNumCellTaxOut";
        private const string CELL_TAXRATE = "gcNumCellTaxRate";
        #endregion


        #region Member
        protected override IFunctionKey myFkey
        {
            get { return new FunctionKeyMstOnlyModify(); }
        }
        #endregion

        #region Property
        private string _taxType { get; set; }

        /// <summary>
        /// Subject master for the configured year, filled once in InitializeForm; the search
        /// callback and the code-entry handler look subjects up here by ItemID or 入力ID.
        /// </summary>
        private DsKamoku.M科目DataTable m科目DataTable = new DsKamoku.M科目DataTable();
        /// <summary>
        /// Subject list that InitializeForm replaces with GetKamokuFirstCharA's result; the item
        /// search dialog receives it as a table.
        /// </summary>
        private List<KeyValuePair<string, string>> _KamokuItem  = new List<KeyValuePair<string, string>>();
        #endregion

        #region フォームイベント
        #region コンストラクタ   
        public FormTokuDetails()
        {
            InitializeComponent();
            this.MaximizeBox = false;
        }
        #endregion

        #region InitializeForm
        /// <summary>
        ///  FormLoad
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();
            using (var ta = new Data.DsKamokuTableAdapters.M科目TableAdapter())
            {
                // Loaded before any grid event can fire, because both subject lookups query this
                // table and would match nothing if it were still empty.
                ta.FillByYear(this.m科目DataTable, Configuration.Year);
            }

            // 科目読み込み
            using (WELSAVO.KouekiZaimu6.Common.Kamoku itemCollection = new WELSAVO.KouekiZaimu6.Common.Kamoku())
            {
                // Initialize must run with the year before GetKamokuFirstCharA is read, and both
                // calls must finish before the using block disposes the collection.
                itemCollection.Initialize(Configuration.Year);
                _KamokuItem = itemCollection.GetKamokuFirstCharA();
            }

            // Enter 設定
            gcMultiRow1.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
            // Return is unregistered and then re-registered so that Enter moves to the next cell
            // and, after the last cell, on to the next control, rather than doing its default
            // action; the item grid gets the same mapping below.
            gcMultiRow1.ShortcutKeyManager.Unregister(Keys.Return);
            gcMultiRow1.ShortcutKeyManager.Register(GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCellThenControl, Keys.Return);

            gcMultiRowDelete.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
            gcMultiRowDelete.ShortcutKeyManager.Unregister(Keys.Return);
            gcMultiRowDelete.ShortcutKeyManager.Register(GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCellThenControl, Keys.Return);

            // The combo is disabled in the designer, so it only displays the year; Fill must run
            // first so that the SelectedValue assignment has an entry to match.
            comboYear1.Fill();
            try
            {
                comboYear1.SelectedValue = Configuration.Year;
            }
            catch (Exception ex)
            {
                // A failure to select the year is reported but does not stop the form from
                // loading.
                MessageDialog.ShowError(ex.Message);
            }
            // Loads the parent and item tables and styles the rows; the relation rebinding below
            // has to come after this load, and Modify then hides the unused function keys.
            ModeChange(KindOfState.First);
            // Mono の BindingSource は親が空のうちに結んだ関連を親の一覧のまま持ち続けるため、読み込み後に結び直す
            fKM特定収入内訳ItemM特定収入内訳BindingSource.DataMember = string.Empty;
            fKM特定収入内訳ItemM特定収入内訳BindingSource.DataMember = "FK_M特定収入内訳_M特定収入内訳Item";
            ModeChange(KindOfState.Modify);
        }
        #endregion

        #region アクションイベント
        #region FunctionKeyPress
        
        /// <summary>
        /// イベント
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate plus EndEdit push the value in an open cell and any pending row edit into
            // the DataSet, so Check and SaveData see what is on screen; errors here are only
            // written to the console and do not stop the action.
            this.Validate();
            try
            {
                this.m特定収入内訳BindingSource.EndEdit();
                this.fKM特定収入内訳ItemM特定収入内訳BindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            switch (procedureName)
            {
                // procedureName is matched against the function-key captions, spaces included; any
                // other caption does nothing.
                case "登 録":
                    if (MessageDialog.ShowQuestion("登録します"))
                    {
                        if (Check())
                        {
                            if (SaveData())
                            {

                                MessageDialog.ShowInformation("登録が完了しました");
                                // A successful save reloads from the database, so rows that have
                                // been saved no longer count as changes.
                                ModeChange(KindOfState.First);
                                ModeChange(KindOfState.Modify);
                                
                            }
                        }
                    }
                    break;
                
                case "中 止":
                    if (MessageDialog.ShowQuestion("編集内容を破棄します。\r\n宜しいですか？"))
                    {
                        // Discarding works by clearing and reloading rather than by RejectChanges,
                        // so item rows added since the last load are dropped as well.
                        ModeChange(KindOfState.First);
                        ModeChange(KindOfState.Modify);
                    }
                    break;

                case "閉じる":
                    Close();
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region ModeChange
        /// <summary>
        /// モードによってコントロール制御を行う
        /// </summary>
        protected override void ModeChange(KindOfState state)
        {
            base.ModeChange(state);

            switch (this.Mode)
            {
                // *****
                // 初期化
                // *****
                case KindOfState.First:
                    // Clearing first empties both tables before they are filled again for
                    // Configuration.Year.
                    this.dsTaxDeclarationDoc.Clear();
                    //Viewから取得
                    this.m特定収入内訳TableAdapter.FillByYear(this.dsTaxDeclarationDoc.M特定収入内訳, Configuration.Year);
                    this.m特定収入内訳ItemTableAdapter.Fill(this.dsTaxDeclarationDoc.M特定収入内訳Item, Configuration.Year);

                    foreach (Row r in this.gcMultiRow1.Rows)
                    {
                        // Rows flagged IsFix get a read-only section name with the empty-color
                        // background, and the number label of every row takes that color too; the
                        // checkbox value is run through Replace(false) before ToBoolean.
                        if (r["checkBoxCellIsFix"].Value.Replace(false).ToBoolean())
                        {
                            r.Cells["gcTextBoxCellSectionName"].ReadOnly = true;
                            r.Cells["gcTextBoxCellSectionName"].Style.BackColor
                             = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);
                        }
                        r.Cells["labelCellSectionNo"].Style.BackColor = FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEmpty);

                    }
                    break;

                // *****
                // 変更
                // *****
                case KindOfState.Modify:
                    // Hides the function-key buttons at indexes 1, 2, 4, 5 and 6; the register,
                    // cancel and close keys handled in ActionFnKeyPress are meant to stay visible.
                    this.gcFunctionKey.FunctionKeyButtons[1].Visible = false;
                    this.gcFunctionKey.FunctionKeyButtons[2].Visible = false;
                    this.gcFunctionKey.FunctionKeyButtons[4].Visible = false;
                    this.gcFunctionKey.FunctionKeyButtons[5].Visible = false;
                    this.gcFunctionKey.FunctionKeyButtons[6].Visible = false;

                    break;
            }
        }
        #endregion

        #region 主なメソッド
        /// <summary>
        /// チェック
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            bool isGood = true;
            // The binding position moves along with the loop, so when a parent fails the check the
            // break leaves it as Current and the right grid shows the offending items. For
            // example, with three parents where the second has an item with ItemID 0, the first is
            // checked at position 0, MoveNext goes to 1, the second fails, and the loop stops with
            // position 1 selected.
            this.m特定収入内訳BindingSource.MoveFirst();
            foreach (var m in this.m特定収入内訳BindingSource)
            {
                var r = (m as DataRowView).Row as DsTaxDeclarationDoc.M特定収入内訳Row;

                // 科目IDが登録されているか
                if (r.GetM特定収入内訳ItemRows().Where(x => x.ItemID == 0).Any())
                {
                    MessageDialog.ShowExclamation("科目が未設定です。");
                    isGood = false;
                    break;
                }
                this.m特定収入内訳BindingSource.MoveNext();
            }
            if (isGood)
            {
                // When every parent passes, the selection goes back to the first row.
                this.m特定収入内訳BindingSource.MoveFirst();
            }
            return isGood;
        }

        /// <summary>
        /// フォームを閉じる
        /// </summary>
        /// <returns>成功の有無</returns>
        private bool Cancel()
        {
            //データに変更があれば作業中のデータを破棄する
            if (IsDataChange())
            {
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 編集を確定し、データ変更の有無を返す
        /// </summary>
        /// <returns></returns>
        private bool IsDataChange()
        {
            this.Validate();
            try
            {
                this.m特定収入内訳BindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// 登録
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            // Returns true only when the EndEdit calls and every Update succeed; any exception
            // shows a message and returns false, leaving the DataSet changes in place.
            bool isGood = true;

            this.Validate();
            try
            {
                this.m特定収入内訳BindingSource.EndEdit();
                this.fKM特定収入内訳ItemM特定収入内訳BindingSource.EndEdit();

            }
            catch (Exception ex)
            {
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }
            try
            {
                System.Data.DataRow[] updated;
                using (System.Transactions.TransactionScope c = new System.Transactions.TransactionScope())
                {
                    // The item adapter reuses the parent adapter's open connection, so both
                    // adapters run on a single connection inside the TransactionScope.
                    this.m特定収入内訳TableAdapter.Connection.Open();
                    this.m特定収入内訳ItemTableAdapter.Connection = this.m特定収入内訳TableAdapter.Connection;
                //削除済みの行
                    updated = this.dsTaxDeclarationDoc.M特定収入内訳Item.Select("", "", System.Data.DataViewRowState.Deleted);
                    if (updated.Length > 0)
                    {
                        this.m特定収入内訳ItemTableAdapter.Update(updated);
                    }

                    //削除済みの行
                    updated = this.dsTaxDeclarationDoc.M特定収入内訳.Select("", "", System.Data.DataViewRowState.Deleted);
                    if (updated.Length > 0)
                    {
                        this.m特定収入内訳TableAdapter.Update(updated);
                    }

                    //新しい行
                    updated = this.dsTaxDeclarationDoc.M特定収入内訳.Select("", "", System.Data.DataViewRowState.Added);
                    if (updated.Length > 0)
                    {
                        this.m特定収入内訳TableAdapter.Update(updated);
                    }

                    //新しい行
                    updated = this.dsTaxDeclarationDoc.M特定収入内訳Item.Select("", "", System.Data.DataViewRowState.Added);
                    if (updated.Length > 0)
                    {
                        this.m特定収入内訳ItemTableAdapter.Update(updated);
                    }

                    //変更された行
                    updated = this.dsTaxDeclarationDoc.M特定収入内訳.Select("", "", System.Data.DataViewRowState.ModifiedCurrent);
                    if (updated.Length > 0)
                    {
                        this.m特定収入内訳TableAdapter.Update(updated);
                    }

                    //変更された行
                    updated = this.dsTaxDeclarationDoc.M特定収入内訳Item.Select("", "", System.Data.DataViewRowState.ModifiedCurrent);
                    if (updated.Length > 0)
                    {
                        this.m特定収入内訳ItemTableAdapter.Update(updated);
                    }

                    // Without Complete, disposing the scope rolls back every statement above,
                    // which is what happens when an Update throws.
                    c.Complete();
                }
                this.m特定収入内訳TableAdapter.Connection.Close();
                return isGood;
            }
            catch (Exception ex)
            {
                this.m特定収入内訳TableAdapter.Connection.Close();
                //更新失敗
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                isGood = false;
            }
            return isGood;
        }
        #endregion
        #endregion

        private void gcMultiRow1_CellValueChanged(object sender, CellEventArgs e)
        {
            this.gcMultiRow1.CellValueChanged -= new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellValueChanged);
           
            this.gcMultiRow1.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellValueChanged);


        }

        private void gcMultiRow2_CellValueChanged(object sender, CellEventArgs e)
        {
            this.gcMultiRowDelete.CellValueChanged -= new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow2_CellValueChanged);
          
            this.gcMultiRowDelete.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow2_CellValueChanged);
        }

        /// <summary>
        /// 行追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRowAdd_Click(object sender, EventArgs e)
        {
            //Rowの追加
            var view = (DataRowView)this.m特定収入内訳BindingSource.Current;
            // Current is null when the left grid has no rows; there is then no parent to attach an
            // item to.
            if (view == null) { return; }

            var r = (view.Row as DsTaxDeclarationDoc.M特定収入内訳Row);
            
            // The new item carries the current parent's Year and SectionNo. Its ItemID of 0 leaves
            // it unset, so Check blocks saving until a subject is chosen.
            var newRow = this.dsTaxDeclarationDoc.M特定収入内訳Item.NewM特定収入内訳ItemRow();
            newRow.Year = r.Year;
            newRow.SectionNo = r.SectionNo;
            newRow.ItemID = 0;
            this.dsTaxDeclarationDoc.M特定収入内訳Item.AddM特定収入内訳ItemRow(newRow);
            
        }

        /// <summary>
        /// 行削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRowDelete_Click(object sender, EventArgs e)
        {
            // RemoveCurrent is only called when the right grid has rows, so pressing delete on an
            // empty list does nothing. Rows that were loaded from the database stay in the table
            // as Deleted until SaveData sends them.
            if (0 < this.fKM特定収入内訳ItemM特定収入内訳BindingSource.Count)
            {
                this.fKM特定収入内訳ItemM特定収入内訳BindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// Handles only clicks on the btnCellItem button cell. Clicks on the header, on a read-only
        /// grid, on a negative row index or on a disabled cell return without doing anything.
        /// </summary>
        private void gcMultiRowDelete_CellClick(object sender, CellEventArgs e)
        {
            //ヘッダーを除く全行・全列をチェック
            if (e.Scope == CellScope.ColumnHeader)
            {
                return;
            }

            var gcMultiRow = (GrapeCity.Win.MultiRow.GcMultiRow)sender;

            //マルチロウが編集不可の場合はスルー
            if (gcMultiRow.ReadOnly)
            {
                return;
            }
            //行NoがマイナスならContinue
            if (e.RowIndex < 0)
            {
                return;
            }
            // セルが入力可でなければContinue
            if (!gcMultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Enabled)
            {
                return;
            }

            string sCellName = e.CellName;

            switch (sCellName)
            {
                case "btnCellItem":
                    // 科目検索
                    using (var formSearchItem = new WELSAVO.KouekiZaimu6.Search.FormSearchKamoku("入力ID", FncZ.GetDataTable_KeuValueListFormat(_KamokuItem), Configuration.Year, 0, string.Format("科目性質ID = {0}", (int)KamokuSeisituType.Jituzai)))
                    {
                        // The dialog reports the chosen subject through kamokuIdSelected; the
                        // handler is attached before ShowDialog, so the selection is written to
                        // the current row while the dialog is still open.
                        formSearchItem.kamokuIdSelected += this.formSearchItem_IDSelected;
                        formSearchItem.ShowDialog(this);
                    }
                    break;
                default:
                    break;
            }
        }


        #region Formのイベント
        /// <summary>
        /// Detaching CellValueChanged keeps these three writes from starting the code-entry
        /// handler. That handler would otherwise run its lookup again, and because ItemID is
        /// written first, its duplicate scan would find the row itself and clear it. An ItemID that
        /// is not in the subject table leaves the row unchanged.
        /// </summary>
        private void formSearchItem_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            this.gcMultiRowDelete.CellValueChanged -= new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowDelete_CellValueChanged);
            // 入力Idから検索
            if (this.m科目DataTable.Where(x => x.ItemID == e.ItemID).Any())
            {
                this.gcMultiRowDelete.CurrentRow["gcNumCellItemID"].Value = e.ItemID;
                this.gcMultiRowDelete.CurrentRow["gcNumCellItemCD"].Value = this.m科目DataTable.Where(x => x.ItemID == e.ItemID).First().入力ID;
                this.gcMultiRowDelete.CurrentRow["labelCellItemName"].Value = this.m科目DataTable.Where(x => x.ItemID == e.ItemID).First().科目表示用;
            }

            this.gcMultiRowDelete.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowDelete_CellValueChanged);
        }
        #endregion

        #region セルイベント

        /// <summary>
        /// 科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcMultiRowDelete_CellValueChanged(object sender, CellEventArgs e)
        {
            // Reacts only to edits of gcNumCellItemCD, the typed 入力ID, and from it fills the
            // hidden ItemID and the displayed name.
            GcMultiRow mr = sender as GcMultiRow;
            string strSyukeiSection = string.Empty;

            #region 入力ID
            // 科目
            if (e.CellName == "gcNumCellItemCD")
            {

                int inpId = mr.Rows[e.RowIndex].Cells[e.CellIndex].Value.Replace(0).ToInt32();

                // A code is accepted only if it is positive, not null and belongs to a subject
                // whose 科目性質ID is Jituzai, which is the same filter the search dialog receives.
                if (this.m科目DataTable.Where(x => !x.Is入力IDNull() && 0 < x.入力ID && x.入力ID == inpId && x.科目性質ID == (int)KamokuSeisituType.Jituzai).Any())
                {
                    var formData = this.m科目DataTable.Where(x => !x.Is入力IDNull() && x.入力ID == inpId && x.科目性質ID == (int)KamokuSeisituType.Jituzai).First();

                    var dupulicate = false;

                    //判定で多重登録をしない制限をかける
                    foreach (var r in mr.Rows)
                    {
                        if (r["gcNumCellItemID"].Value.Replace(0).ToInt32() == formData.ItemID)
                        {
                            dupulicate = true;
                        }
                    }

                    if (dupulicate)
                    {
                        MessageDialog.ShowExclamation("科目が重複しているため、登録できません。");
                        mr.Rows[e.RowIndex].Cells["gcNumCellItemID"].Value = 0;
                        mr.Rows[e.RowIndex].Cells["labelCellItemName"].Value = string.Empty;
                        mr.Rows[e.RowIndex].Cells[e.CellIndex].Value = 0;
                    }
                    else
                    {
                        mr.Rows[e.RowIndex].Cells["gcNumCellItemID"].Value = formData.ItemID;
                        mr.Rows[e.RowIndex].Cells["labelCellItemName"].Value = formData.科目表示用;
                    }
                    
                    
                }
                else
                {
                    // A cleared code (0) simply empties the row. An unknown non-zero code shows
                    // "ERR" as the name and keeps ItemID 0, so Check still blocks the save.
                    if (inpId == 0)
                    {
                        mr.Rows[e.RowIndex].Cells["gcNumCellItemID"].Value = 0;
                        mr.Rows[e.RowIndex].Cells["labelCellItemName"].Value = string.Empty;
                    }
                    else
                    {
                        mr.Rows[e.RowIndex].Cells["gcNumCellItemID"].Value = 0;
                        mr.Rows[e.RowIndex].Cells["labelCellItemName"].Value = "ERR";
                    }
                }
            }
            #endregion
        }
        #endregion
        #endregion
    }
}
