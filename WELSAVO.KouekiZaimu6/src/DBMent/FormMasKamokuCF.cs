/*
 * Lets the user edit the MKamokuCFSettei rows for the configured year in a MultiRow grid bound
 * through bindingSource to dsKamoku. On load it fills that table, builds six category codes L to Q
 * with their names, and loads _dtKamoku with account rows filtered by those codes; both search
 * handlers and the cell-change handler read _dtKamoku. An account is chosen by clicking a button
 * cell or pressing Space in an ID cell, and both open FormSearchKamoku. The chosen input ID is
 * written into the current row, and the CellValueChanged path then fills the item ID and display
 * name or clears them. Save sends only modified rows inside a transaction scope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Search;
using WELSAVO.KouekiZaimu6.Tpl;
using WELSAVO.KouekiZaimu6.UIBaseForm;
using WELSAVO.DB;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// 資金計画書科目設定画面クラス
    /// </summary>
    public partial class FormMasKamokuCF : FormBase
    {
        /// <summary>
        /// Gives the base form its function-key set, creating a new FkeySaveEnd on every read.
        /// </summary>
        protected override IFkey myFkey
        {
            get
            {
                return new FkeySaveEnd();
            }
        }

        /// <summary>
        /// 科目の所属
        /// </summary>
        List<KeyValuePair<string, string>> _items = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// 科目データテーブル
        /// </summary>
        DsKamoku.usp_KamokuInputSelectDataTable _dtKamoku = new DsKamoku.usp_KamokuInputSelectDataTable();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="stProc">業務名</param>
        public FormMasKamokuCF(string stProc)
            :
            base(stProc)
        {
            // Also attaches FormMasPrintStyle_Load and the grid's click, value-change and
            // editing-control handlers.
            InitializeComponent();
            // 画面のテキストを設定
            this.Text = stProc;
        }

        /// <summary>
        /// 画面ロードイベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void FormMasPrintStyle_Load(Object sender, EventArgs e)
        {
            AlterMode(Common.MoveModeType.Init);

            // Editing begins on a keystroke or shortcut key. Return's existing binding is removed
            // first so that its new binding makes Enter move to the next cell.
            gcMultiRow1.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
            gcMultiRow1.ShortcutKeyManager.Unregister(Keys.Return);
            gcMultiRow1.ShortcutKeyManager.Register(SelectionActions.MoveToNextCell, Keys.Return);

            // ClearBeforeFill is set on this adapter, so rows already in the table are dropped
            // before the year's rows load.
            mKamokuCFSetteiTableAdapter.Fill(dsKamoku.MKamokuCFSettei, Configuration.Year);

            // The Kamoku helper is initialized for the year before any name lookup and is disposed
            // once the six entries are built.
            using (var kamoku = new Common.Kamoku())
            {
                kamoku.Initialize(Configuration.Year);
                _items.Add(new KeyValuePair<string, string>("L", kamoku.GetKamokuName("L")));
                _items.Add(new KeyValuePair<string, string>("M", kamoku.GetKamokuName("M")));
                _items.Add(new KeyValuePair<string, string>("N", kamoku.GetKamokuName("N")));
                _items.Add(new KeyValuePair<string, string>("O", kamoku.GetKamokuName("O")));
                _items.Add(new KeyValuePair<string, string>("P", kamoku.GetKamokuName("P")));
                _items.Add(new KeyValuePair<string, string>("Q", kamoku.GetKamokuName("Q")));
            }
            // The category codes alone form the filter list that fills _dtKamoku for the year.
            var kamokuFirstChar = new List<String>();
            foreach (var item in _items)
            {
                kamokuFirstChar.Add(item.Key);
            }
            using (var kamokuAdapter = new Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter())
            {
                kamokuAdapter.FillByKamokuFirstChar(_dtKamoku, Configuration.Year, FncZ.GetDataTable_strValueListFormat(kamokuFirstChar));
            }
            // For a locked year the first function-key button is disabled.
            if (Configuration.IsLockYear(false))
            {
                gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
            }
        }

        /// <summary>
        /// ファンクションキー押下イベント
        /// </summary>
        /// <param name="sKeyCaption">キャプション</param>
        protected override void FKeyClicked(string sKeyCaption)
        {
            // The captions contain a full-width space, so only these exact strings match.
            switch (sKeyCaption)
            {
                case "終　了":
                    this.Close();
                    break;
                case "保　存":
                    // Save returns 0 on success and -1 on failure. On failure it has already shown
                    // the error, so the form stays open.
                    if (0 <= this.Save())
                    {
                        MessageDialog.ShowInformation("保存しました。");
                        this.Close();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 画面の内容を保存する
        /// </summary>
        private int Save()
        {
            var iRet = 0;

            // Validate and EndEdit push the cell still being edited into its DataRow. Without them
            // that change would not count as ModifiedCurrent and would not be saved.
            this.Validate();
            bindingSource.EndEdit();
            try
            {
                using (TransactionScope tScope = new TransactionScope())
                {
                    // The connection is opened inside the scope so that Update runs on it there.
                    mKamokuCFSetteiTableAdapter.Connection.Open();
                    // An empty filter and sort with ModifiedCurrent selects only changed rows. The
                    // grid blocks adding and deleting rows, so only these rows need sending.
                    var rw = dsKamoku.MKamokuCFSettei.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (rw.Length > 0) { mKamokuCFSetteiTableAdapter.Update(rw); }

                    // Complete lets the scope commit when it is disposed. An exception before this
                    // line rolls the update back.
                    tScope.Complete();
                }
                mKamokuCFSetteiTableAdapter.Connection.Close();
            }
            catch (Exception ex)
            {
                // Closes the connection only if it is still open, then reports the exception
                // message.
                if (mKamokuCFSetteiTableAdapter.Connection.State != ConnectionState.Closed)
                {
                    mKamokuCFSetteiTableAdapter.Connection.Close();
                }
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return -1;
            }

            return iRet;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <returns>処理結果</returns>
        bool Cancel()
        {
            if (IsDataChange())
            {
                if (false == MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？")) { return false; }
            }

            return true;
        }

        /// <summary>
        /// データが変更があったかどうか
        /// </summary>
        /// <returns></returns>
        bool IsDataChange()
        {
            this.Validate();
            bindingSource.EndEdit();

            return false;
        }

        /// <summary>
        /// マルチロウのセルクリック時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void gcMultiRow1_CellClick(object sender, CellEventArgs e)
        {
            // Header clicks, a read-only grid, negative row indexes and disabled cells are ignored
            // before the button name is checked.
            if (e.Scope == CellScope.ColumnHeader) { return; }

            var mr = (GcMultiRow)sender;
            if (mr.ReadOnly) { return; }
            if (e.RowIndex < 0) { return; }
            if (!mr.Rows[e.RowIndex].Cells[e.CellIndex].Enabled) { return; }

            switch (e.CellName)
            {
                case "btnCellDrKamoku":
                case "btnCellCrKamoku":
                    // The search lists the category table for the year, restricted by the filter
                    // to rows with 科目性質ID 2 and a positive 入力ID. The handler attached to the
                    // dialog decides whether the debit or credit ID cell receives the result.
                    // ShowDialog blocks until the dialog closes, and the using block then disposes
                    // it.
                    using (FormSearchKamoku frm = new FormSearchKamoku("入力ID", FncZ.GetDataTable_KeuValueListFormat(_items), Configuration.Year, 0, " (科目性質ID = 2 AND 0 < ISNULL(入力ID, 0)) "))
                    {
                        if (e.CellName == "btnCellDrKamoku")
                        {
                            frm.kamokuIdSelected += formSearchDrKamoku_IDSelected;
                        }
                        else
                        {
                            frm.kamokuIdSelected += formSearchCrKamoku_IDSelected;
                        }
                        frm.ShowDialog(this);
                    }
                    break;
            }
        }

        /// <summary>
        /// 借方科目検索画面からの科目IDを取得
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void formSearchDrKamoku_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            // The selection is applied only when its ItemID exists in _dtKamoku; otherwise nothing
            // changes.
            if (_dtKamoku.Where(x => x.ItemID == e.ItemID).Any())
            {
                this.settingKamoku(this.gcMultiRow1, KariKasiType.Kari, e.ID, _dtKamoku.Where(x => x.ItemID == e.ItemID).First().科目表示用);
                // Queues a Tab keystroke so focus moves on after the value is set.
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 貸方科目検索画面からの科目IDを取得
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void formSearchCrKamoku_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            if (_dtKamoku.Where(x => x.ItemID == e.ItemID).Any())
            {
                this.settingKamoku(this.gcMultiRow1, KariKasiType.Kasi, e.ID, _dtKamoku.Where(x => x.ItemID == e.ItemID).First().科目表示用);
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 科目を設定する
        /// </summary>
        /// <param name="multiRow">MultiRow画面</param>
        /// <param name="karikasi">貸借区分</param>
        /// <param name="id">ID</param>
        /// <param name="name">科目名</param>
        private void settingKamoku(GcMultiRow multiRow, KariKasiType karikasi, String id, String name)
        {
            // Writes e.ID into the current row's ID cell. That raises CellValueChanged, which
            // resolves the item ID and name.
            if (karikasi == KariKasiType.Kari)
            {
                ((Section)multiRow.CurrentRow)["gcTextCellDrKamokuID"].Value = id;
            }
            else
            {
                ((Section)multiRow.CurrentRow)["gcTextCellCrKamokuID"].Value = id;
            }
        }

        /// <summary>
        /// マルチロウのセル値が変更された時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void KamokuCellValueChanged(Object sender, CellEventArgs e)
        {
            // Maps the changed ID cell to its item-ID cell and name label. It is only reached for
            // the two ID cell names, so the default branch is not expected to run.
            var multiRow = sender as GcMultiRow;
            string sKamokuCellName = string.Empty;
            string sKamokuName = string.Empty;

            // 行を見て、その行の科目からもらってきているか
            switch (e.CellName)
            {
                case "gcTextCellDrKamokuID":
                    sKamokuCellName = "gcNumCellDrItemID";
                    sKamokuName = "labelCellDrKamokuName";
                    break;
                case "gcTextCellCrKamokuID":
                    sKamokuCellName = "gcNumCellCrItemID";
                    sKamokuName = "labelCellCrKamokuName";
                    break;

                default:
                    break;
            }

            // A null cell becomes 0. For example, if the user enters 101 and a Jituzai row has
            // 入力ID 101, that row's ItemID and display text are copied into the row. Any other
            // value clears the ID cell and item ID and blanks the name. Rows with a null 入力ID
            // never match.
            int inpID = Nz.Replace(multiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value, 0).ToInt32();
            // IDが入っている時、入力IDと科目IDを比較する
            if (_dtKamoku.Where(x => !x.Is入力IDNull() && x.入力ID == inpID && x.科目性質ID == (byte)KamokuSeisituType.Jituzai).Any())
            {
                var kamokuRow = _dtKamoku.Where(x => !x.Is入力IDNull() && x.入力ID == inpID && x.科目性質ID == (byte)KamokuSeisituType.Jituzai).First();
                multiRow.Rows[e.RowIndex].Cells[sKamokuCellName].Value = kamokuRow.ItemID;
                multiRow.Rows[e.RowIndex].Cells[sKamokuName].Value = kamokuRow.科目表示用;
            }
            else
            {
                // 当てはまらなかったらクリア
                multiRow.Rows[e.RowIndex].Cells[e.CellName].Value = DBNull.Value;
                // The ID cell itself was just cleared, which would raise CellValueChanged again if
                // the caller had not detached its handler.
                multiRow.Rows[e.RowIndex].Cells[sKamokuCellName].Value = DBNull.Value;
                multiRow.Rows[e.RowIndex].Cells[sKamokuName].Value = string.Empty;
            }
        }

        /// <summary>
        /// MultiRowのCellの値が変更された時に発生します
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void gcMultiRow1_CellValueChanged(object sender, CellEventArgs e)
        {
            // The handler is detached while KamokuCellValueChanged writes cells, because clearing
            // the ID cell would otherwise re-enter this handler. It is reattached afterwards.
            if (e.CellName == "gcTextCellDrKamokuID" || e.CellName == "gcTextCellCrKamokuID")
            {
                // 無限ループ防止
                gcMultiRow1.CellValueChanged -= gcMultiRow1_CellValueChanged;
                KamokuCellValueChanged(sender, e);
                gcMultiRow1.CellValueChanged += gcMultiRow1_CellValueChanged;
            }
        }

        /// <summary>
        /// MultirowのCellの編集コントロールが表示される時に発生します
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void gcMultiRow1_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
            // Removing the handler before adding it means a control shown again does not get the
            // KeyDown handler twice.
            if (e.Control != null)
            {
                e.Control.KeyDown -= InputCellFurikae_KeyDown;
                e.Control.KeyDown += InputCellFurikae_KeyDown;
            }
        }

        /// <summary>
        /// 科目コード入力セルでのキー押下時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyEventArgs</param>
        private void InputCellFurikae_KeyDown(Object sender, KeyEventArgs e)
        {
            // Space in either ID cell opens the same search as the button cells. Other keys and
            // cells are left alone.
            if (e.KeyCode == Keys.Space)
            {
                var sCellName = gcMultiRow1.CurrentCell.Name;

                switch (sCellName)
                {
                    case "gcTextCellDrKamokuID":
                    case "gcTextCellCrKamokuID":
                        using (FormSearchKamoku frm = new FormSearchKamoku("入力ID", FncZ.GetDataTable_KeuValueListFormat(_items), Configuration.Year, 0, " (科目性質ID = 2 AND 0 < ISNULL(入力ID, 0)) "))
                        {
                            // The current cell's name picks the debit or credit handler, just as
                            // the button name does in gcMultiRow1_CellClick.
                            if (sCellName == "gcTextCellDrKamokuID")
                            {
                                frm.kamokuIdSelected += formSearchDrKamoku_IDSelected;
                            }
                            else
                            {
                                frm.kamokuIdSelected += formSearchCrKamoku_IDSelected;
                            }
                            frm.ShowDialog(this);
                        }

                        break;

                    default:
                        break;
                }

            }
        }
    }
}
