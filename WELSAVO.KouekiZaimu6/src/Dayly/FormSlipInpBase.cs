/*
 * Drives a journal-entry screen. It loads one fiscal year's slip headers, bodies and attachment
 * details into dsSlip, pages through the headers of the selected business segment, and saves or
 * deactivates slips in the database. Function keys arrive in FKeyClicked and switch modes through
 * AlterMode, which enables either the key strip or the two body strips and resets fields. Paging
 * and editing saves both end by setting the binding source's filter or position and calling
 * FillDetail, which copies the current header into the controls. Saving reloads the year into a
 * fresh DsSlip inside one TransactionScope, replaces the body rows, writes new attachments and
 * records segment/period pairs in J仕訳変更. _slip_deital_base is used without a null check on the
 * new-entry, delete and save paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Fkey;
using static WELSAVO.KouekiZaimu6.Data.DsSlip;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// 仕訳入力画面の基底フォーム（新規・修正・削除・登録・印刷の流れ）
    /// </summary>
    public partial class FormSlipInpBase : UIBaseForm.FormBase
    {
        #region 内部型
        /// <summary>
        /// 仕訳入力画面で行った処理
        /// </summary>
        public enum SlipInpActionType
        {
            /// <summary>新規登録</summary>
            entry,
            /// <summary>登録（新規・修正）</summary>
            save,
            /// <summary>修正</summary>
            edit,
            /// <summary>削除</summary>
            delete,
        }

        /// <summary>
        /// 処理終了イベントハンドラ
        /// </summary>
        public delegate void ProcessTerminatedEventHandler(object sender, SlipInpActionType e);

        /// <summary>
        /// 登録・削除の終了
        /// </summary>
        public event ProcessTerminatedEventHandler ProcessTerminated;
        #endregion

        #region フィールド
        /// <summary>開いた仕訳のID（0以下は新規）</summary>
        protected int _id;
        /// <summary>明細入力部品</summary>
        protected UcSlipDetailNomal _slip_deital_base;
        /// <summary>添付ファイル</summary>
        protected List<SlipFile> arrSlipFiles = new List<SlipFile>();
        /// <summary>読込時の添付ファイル</summary>
        protected List<SlipFile> arrSlipFilesCache = new List<SlipFile>();
        /// <summary>集計期間</summary>
        private readonly DsCalc.M集計期間DataTable m集計期間DataTable = new DsCalc.M集計期間DataTable();

        /// <summary>
        /// ヘッダ部の変更有無
        /// </summary>
        protected bool Modified { get; set; }
        #endregion

        /// <summary>
        /// ファンクションキー定義
        /// </summary>
        protected override IFkey myFkey
        {
            // A new FkeySlipInp instance is built on every read of this property.
            get { return new FkeySlipInp(); }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSlipInpBase()
        {
            InitializeComponent();
            // formClosing is empty here, so this subscription has an effect only when a derived
            // form overrides it.
            this.FormClosing += formClosing;
        }

        #region 派生フォームで上書きする処理
        /// <summary>
        /// 画面初期化
        /// </summary>
        protected virtual void InitializeForm()
        {
            ProcName = "仕訳入力";
            // The month-day date control is set up for the configured year.
            ucDate_MD1.initializeControls(Configuration.Year);
            using (var ta = new Data.DsCalcTableAdapters.M集計期間TableAdapter())
            {
                // The aggregation periods are loaded only here. GetCalcID, FillDetail's 決 check
                // and the default date for a new slip all read this cached table.
                ta.FillByYear(m集計期間DataTable, Configuration.Year);
            }
            // The 決 checkbox is shown only when the year has at least one period of
            // TermType.Kessan1.
            checkBoxKessan1.Visible = m集計期間DataTable.Any(x => x.TermType == (int)TermType.Kessan1);

            ucSeg1.fill(Configuration.Year);
            using (var ta = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter())
            {
                ta.FillByYear(dsSeg.QMasSubSegDsp, Configuration.Year);
            }
            // The default segment comes from the user settings.
            ucSeg1.SegID = Properties.Settings.Default.DefSubSegID;
            // The handler is attached after the default segment is assigned, so that assignment
            // cannot reach ChangeSeg through this handler.
            ucSeg1.ValueChanged += (s, e) => ChangeSeg();

            // Initial check states come from user settings; nothing in this class writes them
            // back.
            checkBoxTaxInpPermission.Checked = Properties.Settings.Default.SlipInp_TaxInp;
            checkBoxPayee.Checked = Properties.Settings.Default.SlipInp_PayeeInp;

            // Data is loaded before Init mode, and Init clears the binding filter so every loaded
            // header is visible.
            FillSlip();
            AlterMode(MoveModeType.Init);
        }

        /// <summary>
        /// 資金収支手入力の切替
        /// </summary>
        protected virtual void ChangeDirectCF()
        {
            // Only marks the header as changed, so that IsCancel asks before discarding.
            Modified = true;
        }

        /// <summary>
        /// 事業区分の変更
        /// </summary>
        protected virtual void ChangeSeg()
        {
            // Only a new slip is renumbered on a segment change. For example, if segment 3 holds
            // slip numbers 1, 2 and 5, the new slip gets 6. Existing slips keep their number.
            if (MoveMode == MoveModeType.New)
            {
                gcNumberSlipNo.Value = GetNextSlipNo(ucSeg1.SegID);
            }
        }

        /// <summary>
        /// 表示中の仕訳をヘッダ部に表示
        /// </summary>
        protected virtual void FillDetail()
        {
            // CurrentHead is null when the binding source is empty or has no position, and then
            // nothing is copied.
            var row = CurrentHead;
            if (row == null)
            {
                return;
            }
            // Null database fields become empty controls, so the typed properties that throw on
            // null are never read.
            gcNumberSlipNo.Value = row.Is伝票番号Null() ? (decimal?)null : row.伝票番号;
            gcNumberSearchNo.Value = row.IsSearchNoNull() ? (decimal?)null : row.SearchNo;
            gcTextBoxTag.Text = row.Is証憑番号Null() ? string.Empty : row.証憑番号;
            // The date is read through the untyped indexer; Convert.ToDateTime throws if the
            // header's date is DBNull.
            ucDate_MD1.YMD = Convert.ToDateTime(row["伝票日付"]);
            // 決 is checked only when the header's 集計ID matches a Kessan1 period in the cached
            // table.
            checkBoxKessan1.Checked = m集計期間DataTable.Any(x => x.ID == row.集計ID && x.TermType == (int)TermType.Kessan1);
            checkBoxCF.Checked = row.資金収支手入力;
            // Lock state is computed from the header's own segment and the date just placed in
            // ucDate_MD1, so the date must be set first. A locked year or month makes the 修正 key
            // do nothing.
            ucSlipLockState.CurrentMode = Configuration.IsLockYear(row.事業区分ID) || Configuration.IsLockMonth(row.事業区分ID, ucDate_MD1.YMD.Value)
                ? SlipLockType.locked : SlipLockType.Unlocked;
            // Displaying a slip is not a change, so the header is marked unmodified.
            Modified = false;
        }

        /// <summary>
        /// 入力をキャンセルしてよいかどうか
        /// </summary>
        protected virtual bool IsCancel()
        {
            // Returns true without asking when the header is unmodified; otherwise the user's
            // answer decides. The detail grid's own Modified flag is not consulted here.
            return !Modified || MessageDialog.ShowQuestion("今までの変更を破棄してよろしいですか？");
        }

        /// <summary>
        /// 画面を閉じるときの処理
        /// </summary>
        protected virtual void formClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// 添付ファイルの読込
        /// </summary>
        protected virtual void GetSlipFile(JournalFileDetailRow[] rowFDs)
        {
        }
        #endregion

        #region ファンクションキー
        /// <summary>
        /// 画面モードの切替
        /// </summary>
        protected override void AlterMode(MoveModeType Mode)
        {
            // Base mode handling runs first; the rest only adjusts this form's controls.
            base.AlterMode(Mode);

            // New, Revise, Selected and Sort unlock the body strips and lock the key strip. Init
            // and Search, which paging and saving use, do the reverse, so a shown slip stays
            // read-only until 修正.
            bool edit = Mode == MoveModeType.New || Mode == MoveModeType.Revise || Mode == MoveModeType.Selected || Mode == MoveModeType.Sort;
            gcContainerKey.Enabled = !edit;
            gcContainerBody1.Enabled = edit;
            gcContainerBody2.Enabled = edit;
            // The segment can be chosen only in New and Init; the 事業区分変更 key re-enables it in any
            // mode.
            ucSeg1.Enabled = Mode == MoveModeType.New || Mode == MoveModeType.Init;

            switch (Mode)
            {
                case MoveModeType.Init:
                    // An empty filter shows every loaded header.
                    j仕訳HeadBindingSource.Filter = string.Empty;
                    gcNumberSlipNo.Value = null;
                    gcNumberSearchNo.Value = null;
                    gcTextBoxTag.Text = string.Empty;
                    checkBoxCF.Checked = false;
                    checkBoxKessan1.Checked = false;
                    ucSlipLockState.CurrentMode = SlipLockType.Unlocked;
                    // Both attachment lists are replaced, so nothing from the previous slip
                    // reaches SaveSlipFiles.
                    arrSlipFiles = new List<SlipFile>();
                    arrSlipFilesCache = new List<SlipFile>();
                    Modified = false;
                    break;
                case MoveModeType.New:
                    _id = 0;
                    // 新規の仕訳は id 0 の見出し行を表示中とする（添付ファイルの画面は表示中の見出しの id を読む）
                    if (dsSlip.usp_SlipHeadSelect.Rows.Find(0L) == null)
                    {
                        // This id 0 header, with segment 0, is added only to the display dataset.
                        // SaveSlip builds its own DsSlip and never writes this row.
                        var head = dsSlip.usp_SlipHeadSelect.Newusp_SlipHeadSelectRow();
                        head.id = 0;
                        head.事業区分ID = 0;
                        dsSlip.usp_SlipHeadSelect.Addusp_SlipHeadSelectRow(head);
                    }
                    // Filtering to id 0 makes CurrentHead return that in-memory row while a new
                    // slip is being entered.
                    j仕訳HeadBindingSource.Filter = "id = 0";
                    // Numbering follows GetNextSlipNo for the current segment; ChangeSeg
                    // recomputes it if the segment changes while in New.
                    gcNumberSlipNo.Value = GetNextSlipNo(ucSeg1.SegID);
                    gcNumberSearchNo.Value = null;
                    gcTextBoxTag.Text = string.Empty;
                    checkBoxCF.Checked = false;
                    checkBoxKessan1.Checked = false;
                    arrSlipFiles = new List<SlipFile>();
                    arrSlipFilesCache = new List<SlipFile>();
                    // A date left from the previous entry is kept. Without one, the earliest start
                    // among Month-type periods is used, or today when the year has none.
                    if (!ucDate_MD1.YMD.HasValue)
                    {
                        ucDate_MD1.YMD = m集計期間DataTable.Where(x => x.TermType == (int)TermType.Month).Select(x => x.StartDate).DefaultIfEmpty(DateTime.Today).Min();
                    }
                    // Resetting the fields is not a user change.
                    Modified = false;
                    ucDate_MD1.Focus();
                    break;
                case MoveModeType.Revise:
                case MoveModeType.Selected:
                    ucDate_MD1.Focus();
                    break;
            }
        }

        /// <summary>
        /// ファンクションキー押下
        /// </summary>
        protected override void FKeyClicked(string stKeyCaption)
        {
            switch (stKeyCaption)
            {
                case "新規入力":
                    // The grid is cleared before the mode switch and without an IsCancel prompt,
                    // so unsaved lines are dropped at once.
                    _slip_deital_base.ClearMultioRow();
                    AlterMode(MoveModeType.New);
                    break;
                case "修　正":
                    // Revise is silently ignored when no slip is shown or the shown slip is
                    // locked.
                    if (CurrentHead != null && ucSlipLockState.CurrentMode == SlipLockType.Unlocked)
                    {
                        AlterMode(MoveModeType.Revise);
                    }
                    break;
                case "登　録":
                    // Both keys share Register; only the print flag differs.
                    Register(false);
                    break;
                case "伝票印刷登録":
                    Register(true);
                    break;
                case "削　除":
                    // Short-circuit order matters: confirmation is asked only when a slip is
                    // shown, and DeleteSlip runs only after a yes.
                    if (CurrentHead != null && MessageDialog.ShowQuestion("表示中の仕訳を削除します。宜しいですか？") && DeleteSlip(CurrentHead.id))
                    {
                        // Both flags are cleared so that Init does not later prompt about the
                        // deleted slip.
                        Modified = false;
                        _slip_deital_base.Modified = false;
                        // Subscribers are notified before the data reload.
                        ProcessTerminated?.Invoke(this, SlipInpActionType.delete);
                        // Reloads so the display tables reflect the database after the flag
                        // change.
                        FillSlip();
                        AlterMode(MoveModeType.Init);
                    }
                    break;
                case "中　止":
                    if (IsCancel())
                    {
                        AlterMode(MoveModeType.Init);
                    }
                    break;
                case "前　へ":
                    // -1 moves to the previous header, 1 to the next, within the current segment.
                    MoveSlip(-1);
                    break;
                case "次　へ":
                    MoveSlip(1);
                    break;
                case "事業区分変更":
                    // Enabling here bypasses AlterMode's rule for the segment control until the
                    // next mode change.
                    ucSeg1.Enabled = true;
                    ucSeg1.Focus();
                    break;
            }
        }
        #endregion

        #region 仕訳の読込・移動
        /// <summary>
        /// 表示中の仕訳ヘッダ
        /// </summary>
        private usp_SlipHeadSelectRow CurrentHead
        {
            get
            {
                // A binding source with no current item reports Position -1.
                if (j仕訳HeadBindingSource.Count == 0 || j仕訳HeadBindingSource.Position < 0)
                {
                    return null;
                }
                // Items of a DataTable binding are DataRowView objects; the typed row is taken
                // from their Row.
                return (j仕訳HeadBindingSource[j仕訳HeadBindingSource.Position] as DataRowView).Row as usp_SlipHeadSelectRow;
            }
        }

        /// <summary>
        /// 年度の仕訳を読込
        /// </summary>
        protected void FillSlip()
        {
            // Constraints are switched off so the four tables can be filled one after another
            // without constraint checks between partial loads.
            dsSlip.EnforceConstraints = false;
            using (var ta = new Data.DsSlipTableAdapters.usp_SlipHeadSelectTableAdapter())
            {
                // Each adapter loads only the configured year.
                ta.FillByYear(dsSlip.usp_SlipHeadSelect, Configuration.Year);
            }
            using (var ta = new Data.DsSlipTableAdapters.usp_SlipBodyKSelectTableAdapter())
            {
                ta.FillByYear(dsSlip.usp_SlipBodyKSelect, Configuration.Year);
            }
            using (var ta = new Data.DsSlipTableAdapters.usp_SlipBodySSelectTableAdapter())
            {
                ta.FillByYear(dsSlip.usp_SlipBodySSelect, Configuration.Year);
            }
            using (var ta = new Data.DsSlipTableAdapters.JournalFileDetailTableAdapter())
            {
                ta.FillByYear(dsSlip.JournalFileDetail, Configuration.Year);
            }
        }

        /// <summary>
        /// 事業区分内で前後の仕訳へ移動
        /// </summary>
        private void MoveSlip(int step)
        {
            // When the user keeps the changes, the filter and position stay as they were.
            if (!IsCancel())
            {
                return;
            }
            // The shown id is captured before refiltering, because changing the filter can move
            // the position.
            long shownId = CurrentHead == null ? 0 : CurrentHead.id;
            // The filter is replaced by the current segment, dropping an id filter left by New or
            // a save. The id 0 header has segment 0, so it is excluded unless SegID is 0.
            j仕訳HeadBindingSource.Filter = string.Format("事業区分ID = {0}", ucSeg1.SegID);
            if (j仕訳HeadBindingSource.Count == 0)
            {
                // An empty segment shows a message and falls back to Init.
                MessageDialog.ShowInformation("仕訳がありません。");
                AlterMode(MoveModeType.Init);
                return;
            }
            int pos;
            // Coming from Init or New there is no current slip, so previous jumps to the last
            // header and next to the first.
            if (MoveMode == MoveModeType.Init || MoveMode == MoveModeType.New)
            {
                pos = step < 0 ? j仕訳HeadBindingSource.Count - 1 : 0;
            }
            else
            {
                // 絞り込み直した一覧の中で、表示中の仕訳の位置から移る
                pos = Math.Max(0, Math.Min(j仕訳HeadBindingSource.Count - 1, j仕訳HeadBindingSource.Find("id", shownId) + step));
            }
            // The clamp keeps the step inside the list. From index 4 of 5 headers, next gives
            // min(4, 5) = 4, which stays on the last header. If Find returns -1, either step ends
            // at 0.
            j仕訳HeadBindingSource.Position = pos;
            // The new position's id becomes the open slip id.
            _id = (int)CurrentHead.id;
            // Search mode makes the strips read-only before FillDetail copies the header.
            AlterMode(MoveModeType.Search);
            FillDetail();
        }
        #endregion

        #region 登録・削除
        /// <summary>
        /// 入力内容を検証して登録
        /// </summary>
        private void Register(bool print)
        {
            // Validate commits any pending edit in the focused control before values are read.
            Validate();
            if (!CheckInput())
            {
                return;
            }
            // New versus update is decided by the mode, not by _id.
            bool isNew = MoveMode == MoveModeType.New;
            long id;
            try
            {
                // Any exception from the save, including a transaction failure, shows its message
                // and leaves the form in its current mode with Modified still set.
                id = SaveSlip(isNew ? 0 : CurrentHead.id);
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError("登録に失敗しました。" + Environment.NewLine + ex.Message);
                return;
            }
            Modified = false;
            _slip_deital_base.Modified = false;
            // Subscribers receive two events in this order: entry or edit, then save.
            ProcessTerminated?.Invoke(this, isNew ? SlipInpActionType.entry : SlipInpActionType.edit);
            ProcessTerminated?.Invoke(this, SlipInpActionType.save);
            // The reload makes the saved header, with its database id and numbers, visible.
            FillSlip();

            if (print)
            {
                // The print dialog opens modally after the save has already committed; nothing is
                // passed to it here.
                using (var form = new FormSlipPrint())
                {
                    form.ShowDialog(this);
                }
            }

            if (isNew)
            {
                // 登録した仕訳の添付ファイル数などを消してから次の新規入力へ
                AlterMode(MoveModeType.Init);
                _slip_deital_base.ClearMultioRow();
                AlterMode(MoveModeType.New);
            }
            else
            {
                // After an edit the list is narrowed to the saved id and shown read-only.
                j仕訳HeadBindingSource.Filter = string.Format("id = {0}", id);
                AlterMode(MoveModeType.Search);
                FillDetail();
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool CheckInput()
        {
            // A SegID of 0 or less means no segment is chosen.
            if (ucSeg1.SegID <= 0)
            {
                MessageDialog.ShowExclamation("事業区分を入力して下さい。");
                return false;
            }
            // The date must fall inside a period of the type chosen by the 決 checkbox; GetCalcID
            // returns 0 otherwise.
            if (!ucDate_MD1.YMD.HasValue || GetCalcID() == 0)
            {
                MessageDialog.ShowExclamation("伝票日付が会計期間外です。");
                return false;
            }
            // Locks are checked against the segment being saved, which may differ from the
            // header's original segment.
            if (Configuration.IsLockYear(ucSeg1.SegID) || Configuration.IsLockMonth(ucSeg1.SegID, ucDate_MD1.YMD.Value))
            {
                MessageDialog.ShowExclamation("ロックされている期間には登録できません。");
                return false;
            }
            // At least one row must come from the 振替 side, which GetInsertRow(false) returns.
            if (_slip_deital_base.GetInsertRow(false).Length == 0)
            {
                MessageDialog.ShowExclamation("明細を入力して下さい。");
                return false;
            }
            // 振替 is verified before 収支, and the first failure stops the check.
            foreach (bool isCF in new[] { false, true })
            {
                if (!_slip_deital_base.Verify(isCF).Verify)
                {
                    // 貸借が一致していれば、エラーの色にした明細のセル（補助・金額・科目）の誤り
                    var grid = isCF ? _slip_deital_base.gcMultiRowSyuusi : _slip_deital_base.gcMultiRowFurikae;
                    // Nz.Replace turns an empty footer value into 0, so an unset difference counts
                    // as balanced.
                    bool balanced = WELSAVO.DB.Nz.Replace(grid.ColumnFooters[0].Cells["summaryCellDiff"].Value, 0M).ToDecimal() == 0M;
                    MessageDialog.ShowExclamation((isCF ? "収支" : "振替") + (balanced ? "仕訳の明細に入力の誤りがあります。色の付いた箇所を確認して下さい。" : "仕訳の貸借が一致しません。"));
                    return false;
                }
            }
            // Line balance is checked first; the one-to-one check runs only when that passed and
            // the mode is OneToOne.
            string msg = _slip_deital_base.CheckLineBalance();
            if (msg.Length == 0 && ucSlipInpMode.CurrentMode == SlipInpModeType.OneToOne)
            {
                msg = _slip_deital_base.CheckOneToOne(false);
            }
            // Any non-empty message blocks the save.
            if (msg.Length != 0)
            {
                MessageDialog.ShowExclamation(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 伝票日付の集計ID
        /// </summary>
        private int GetCalcID()
        {
            // Callers reach this only after the date has a value; Value throws otherwise.
            DateTime date = ucDate_MD1.YMD.Value;
            // Both ends of the period are inclusive, so a date on a period's last day still
            // matches. When no period of the chosen type contains the date, the result is 0.
            int termType = checkBoxKessan1.Checked ? (int)TermType.Kessan1 : (int)TermType.Month;
            return m集計期間DataTable.Where(x => x.TermType == termType && x.StartDate <= date && date <= x.EndDate)
                .Select(x => x.ID).DefaultIfEmpty(0).First();
        }

        /// <summary>
        /// 事業区分の次の伝票番号
        /// </summary>
        private int GetNextSlipNo(int segId)
        {
            // The highest slip number in the segment among the loaded headers plus one, e.g. 1, 2,
            // 5 gives 6 and no numbered header gives 1. Headers with a null number, such as the id
            // 0 row, are skipped.
            return dsSlip.usp_SlipHeadSelect.Where(x => x.事業区分ID == segId && !x.Is伝票番号Null())
                .Select(x => x.伝票番号).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// 仕訳を登録（id 0 は新規）し、登録したIDを返す
        /// </summary>
        private long SaveSlip(long id)
        {
            // A fresh dataset keeps the save separate from the display tables.
            var ds = new DsSlip();
            ds.EnforceConstraints = false;
            using (var taHead = new Data.DsSlipTableAdapters.J仕訳HeadTableAdapter())
            using (var taK = new Data.DsSlipTableAdapters.J仕訳BodyKTableAdapter())
            using (var taS = new Data.DsSlipTableAdapters.J仕訳BodySTableAdapter())
            using (var taFlag = new Data.DsSlipTableAdapters.J仕訳変更TableAdapter())
            using (var scope = new TransactionScope())
            {
                // One opened connection is shared by all four adapters so their commands run on it
                // inside the transaction scope.
                taHead.Connection.Open();
                taK.Connection = taHead.Connection;
                taS.Connection = taHead.Connection;
                taFlag.Connection = taHead.Connection;
                // The whole year is loaded so the edited header and its body rows can be found
                // through the typed relations.
                taHead.FillByYear(ds.J仕訳Head, Configuration.Year);
                taK.FillByYear(ds.J仕訳BodyK, Configuration.Year);
                taS.FillByYear(ds.J仕訳BodyS, Configuration.Year);

                J仕訳HeadRow head;
                if (id == 0)
                {
                    head = ds.J仕訳Head.NewJ仕訳HeadRow();
                    // -1 is a temporary key until the insert returns the stored row.
                    head.id = -1;
                    // SearchNo is the highest in the segment across the loaded year plus one, e.g.
                    // 7 gives 8; with none it is 1.
                    head.SearchNo = ds.J仕訳Head.Where(x => x.事業区分ID == ucSeg1.SegID && !x.IsSearchNoNull()).Select(x => x.SearchNo).DefaultIfEmpty(0).Max() + 1;
                    head.UsedSW = true;
                    head.確定 = false;
                    head.按分 = false;
                    head.ReverseSlip = false;
                    // These columns are set through the untyped indexer.
                    head["仮登録"] = 0;
                    head["修正中"] = false;
                    head["WebOff"] = false;
                    head["伺書連動FLG"] = false;
                    if (Configuration.LoginUserID.HasValue) head.ins_UserID = (int)Configuration.LoginUserID.Value;
                }
                else
                {
                    // First throws when the id is not in the loaded year; SaveSlip's caller
                    // reports that as a failed save.
                    head = ds.J仕訳Head.Where(x => x.id == id).First();
                    // Old body rows are only marked deleted here; they are removed from the
                    // database in the update sequence below.
                    foreach (var row in head.GetJ仕訳BodyKRows()) row.Delete();
                    foreach (var row in head.GetJ仕訳BodySRows()) row.Delete();
                    // This flag records the header's old segment and period before they are
                    // overwritten; the second AddCalcFlag records the new ones, so both get
                    // recalculated.
                    AddCalcFlag(ds, head);
                }
                head.事業区分ID = ucSeg1.SegID;
                // The stored value is the product of the two enum integers.
                head["伝票種類"] = (int)_slip_deital_base.ActiveSlipType * (int)ucSlipInpMode.CurrentMode;
                // An empty slip-number field falls back to the next number for the segment.
                head.伝票番号 = (int)gcNumberSlipNo.Value.GetValueOrDefault(GetNextSlipNo(ucSeg1.SegID));
                head["証憑番号"] = gcTextBoxTag.Text;
                // The date is stored as a yyyy/MM/dd string.
                head["伝票日付"] = ucDate_MD1.YMD.Value.ToString("yyyy/MM/dd");
                // The period follows the 決 checkbox through GetCalcID.
                head["集計ID"] = GetCalcID();
                head["資金収支手入力"] = checkBoxCF.Checked;
                AddCalcFlag(ds, head);
                if (Configuration.LoginUserID.HasValue) head.upd_UserID = (int)Configuration.LoginUserID.Value;
                // The update time is recorded in UTC.
                head.upd_date = DateTime.UtcNow;

                SlipDetail[] rowsK = _slip_deital_base.GetInsertRow(false);
                SlipDetail[] rowsS = _slip_deital_base.GetInsertRow(true);
                // Line counts are taken from the same arrays that are written below.
                head.明細行数K = rowsK.Length;
                head.明細行数S = rowsS.Length;
                // Only a new header is added; an edited header is already in the table.
                if (id == 0)
                {
                    ds.J仕訳Head.AddJ仕訳HeadRow(head);
                }
                foreach (SlipDetail d in rowsK)
                {
                    var body = ds.J仕訳BodyK.NewJ仕訳BodyKRow();
                    SetBody(body, head.id, d);
                    body.借消費税ID = d.KariZeiID;
                    body.貸消費税ID = d.KasiZeiID;
                    body.DrInvoiceSegType = d.KariInvoiceSegType;
                    body.CrInvoiceSegType = d.KasiInvoiceSegType;
                    // IDs of 0 or less leave the counterparty columns null.
                    if (0 < d.DrTorihikiID) body.借取引先ID = d.DrTorihikiID;
                    body.借取引先名 = d.DrTorihikiNM;
                    if (0 < d.CrTorihikiID) body.貸取引先ID = d.CrTorihikiID;
                    body.貸取引先名 = d.CrTorihikiNM;
                    body.摘要2 = d.Tekiyo2 ?? string.Empty;
                    ds.J仕訳BodyK.AddJ仕訳BodyKRow(body);
                }
                foreach (SlipDetail d in rowsS)
                {
                    var body = ds.J仕訳BodyS.NewJ仕訳BodySRow();
                    SetBody(body, head.id, d);
                    // 振替から作った収支の行は、元の振替の行（同じ行番号）の摘要を持つ
                    if (!checkBoxCF.Checked)
                    {
                        // The 収支 row is matched to the 振替 row with the same Seq.
                        SlipDetail from = rowsK.FirstOrDefault(x => x.Seq == d.Seq);
                        body.摘要1 = from.Tekiyo1 ?? string.Empty;
                        body.摘要2 = from.Tekiyo2 ?? string.Empty;
                    }
                    ds.J仕訳BodyS.AddJ仕訳BodySRow(body);
                }

                // The insert returns its first record into the header row, which refreshes the id
                // returned at the end.
                taHead.Adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                // Order: deleted body rows go first, then the header, then added body rows. For a
                // new slip the header is therefore inserted before its bodies.
                DataRow[] rows = ds.J仕訳BodyK.Select(string.Empty, string.Empty, DataViewRowState.Deleted);
                if (0 < rows.Length) taK.Update(rows);
                rows = ds.J仕訳BodyS.Select(string.Empty, string.Empty, DataViewRowState.Deleted);
                if (0 < rows.Length) taS.Update(rows);
                taHead.Update(new DataRow[] { head });
                rows = ds.J仕訳BodyK.Select(string.Empty, string.Empty, DataViewRowState.Added);
                if (0 < rows.Length) taK.Update(rows);
                rows = ds.J仕訳BodyS.Select(string.Empty, string.Empty, DataViewRowState.Added);
                if (0 < rows.Length) taS.Update(rows);
                // Change flags are written last, one row per AddCalcFlag call.
                taFlag.Update(ds.J仕訳変更);
                // Attachments use the same connection, inside the same transaction.
                SaveSlipFiles(ds, head.id, taHead.Connection);

                // Complete marks the transaction to commit; an exception before this line skips
                // it, so the scope rolls back when disposed.
                scope.Complete();
                scope.Dispose();
                taHead.Connection.Close();
                return head.id;
            }
        }

        /// <summary>
        /// 添付ファイルを登録（新しい版は明細を加え、同じファイルNOの前の版の使用を外す）
        /// </summary>
        private void SaveSlipFiles(DsSlip ds, long id, System.Data.SqlClient.SqlConnection connection)
        {
            // Only files not found in the list cached at load, compared with List.Contains, are
            // saved.
            SlipFile[] files = arrSlipFiles.Where(x => !arrSlipFilesCache.Contains(x)).ToArray();
            // With nothing new, no attachment adapter is created.
            if (files.Length == 0)
            {
                return;
            }
            using (var taFile = new Data.DsSlipTableAdapters.JournalFileTableAdapter())
            using (var taDetail = new Data.DsSlipTableAdapters.JournalFileDetailTableAdapter())
            {
                taFile.Connection = connection;
                taDetail.Connection = connection;
                // The year's attachment details are loaded into the save dataset to find existing
                // versions.
                taDetail.FillByYear(ds.JournalFileDetail, Configuration.Year);
                foreach (SlipFile file in files)
                {
                    // A version is identified by slip id, FileNo, EditNo and BranchNo.
                    var saved = ds.JournalFileDetail.Where(x => x.id == id && x.FileNo == file.FileNo && x.EditNo == file.EditNo && x.BranchNo == file.BranchNo).FirstOrDefault();
                    if (saved != null)
                    {
                        // 登録済みの版は使用（削除）だけを反映
                        if (saved.UsedSW != file.UsedSW) saved.UsedSW = file.UsedSW;
                        // A version already stored never gets a second detail row.
                        continue;
                    }
                    // A new version that is already marked unused is never stored.
                    if (!file.UsedSW)
                    {
                        continue;
                    }
                    // Earlier used versions of the same FileNo for this slip are switched off, so
                    // the row added below is the only used one for that FileNo in the dataset.
                    foreach (var row in ds.JournalFileDetail.Where(x => x.id == id && x.FileNo == file.FileNo && x.UsedSW))
                    {
                        row.UsedSW = false;
                    }
                    long fileId = file.FileID;
                    // FileID 0 means the file content is not stored yet. The JournalFile row is
                    // written immediately, and the FileID read back from the row is used for the
                    // detail.
                    if (fileId == 0)
                    {
                        var rowFile = ds.JournalFile.NewJournalFileRow();
                        rowFile.Year = Configuration.Year;
                        rowFile.FileName = file.FileName;
                        rowFile.FileSize = file.FileSize;
                        rowFile.FileData = file.FileData;
                        SetFileInfo(rowFile, file);
                        if (Configuration.LoginUserID.HasValue) rowFile["UserID"] = (int)Configuration.LoginUserID.Value;
                        ds.JournalFile.AddJournalFileRow(rowFile);
                        taFile.Update(new DataRow[] { rowFile });
                        fileId = rowFile.FileID;
                    }
                    var rowDetail = ds.JournalFileDetail.NewJournalFileDetailRow();
                    rowDetail["id"] = id;
                    rowDetail["FileNo"] = file.FileNo;
                    rowDetail["EditNo"] = file.EditNo;
                    rowDetail["BranchNo"] = file.BranchNo;
                    // The file id is stored as an int.
                    rowDetail["FileID"] = (int)fileId;
                    SetFileInfo(rowDetail, file);
                    // Values are copied by reflection; each name must be a public field of
                    // SlipFile or GetField returns null and the call throws.
                    foreach (var column in new[] { "HorizontalResolution", "VerticalResolution", "pixelWidth", "pixelHeight", "Kaityo", "Size", "SizeWide", "SizeHeight", "SavecheckSW" })
                    {
                        rowDetail[column] = typeof(SlipFile).GetField(column).GetValue(file);
                    }
                    rowDetail["UsedSW"] = true;
                    ds.JournalFileDetail.AddJournalFileDetailRow(rowDetail);
                }
                // Added rows and UsedSW changes go out in one update.
                DataRow[] rows = ds.JournalFileDetail.Select(string.Empty, string.Empty, DataViewRowState.Added | DataViewRowState.ModifiedCurrent);
                if (0 < rows.Length) taDetail.Update(rows);
            }
        }

        /// <summary>
        /// 添付ファイルの書類情報（区分・取引先・日付・金額・備考）を設定
        /// </summary>
        private static void SetFileInfo(DataRow row, SlipFile file)
        {
            row["Kubun"] = file.Kubun;
            row["documentKind"] = file.documentKind;
            row["PayeeID"] = file.PayeeID;
            // Null strings become empty strings.
            row["PayeeName"] = file.PayeeName ?? string.Empty;
            row["InvoiceNo"] = file.InvoiceNo ?? string.Empty;
            // DateTime.MinValue means no date, so the column is left unset.
            if (file.TorihikiYMD != DateTime.MinValue) row["TorihikiYMD"] = file.TorihikiYMD;
            if (file.JyuryoYMD != DateTime.MinValue) row["JyuryoYMD"] = file.JyuryoYMD;
            row["MnyinputSW"] = file.MnyinputSW;
            row["Mny1"] = file.Mny1;
            row["Mny2"] = file.Mny2;
            row["Mny3"] = file.Mny3;
            row["Mny4"] = file.Mny4;
            row["Mny5"] = file.Mny5;
            row["Biko"] = file.Biko ?? string.Empty;
        }

        /// <summary>
        /// 明細行の共通列を設定
        /// </summary>
        private static void SetBody(DataRow body, long id, SlipDetail d)
        {
            body["id"] = id;
            body["Seq"] = d.Seq;
            // IDs of 0 or less leave the account and sub-account columns null.
            if (0 < d.DrItemID) body["DrItemID"] = d.DrItemID;
            if (0 < d.DrHojyoID) body["DrHojyoID"] = d.DrHojyoID;
            if (0 < d.CrItemID) body["CrItemID"] = d.CrItemID;
            if (0 < d.CrHojyoID) body["CrHojyoID"] = d.CrHojyoID;
            body["借金額"] = d.KariMoney;
            body["貸金額"] = d.KasiMoney;
            // A null description is stored as empty.
            body["摘要1"] = d.Tekiyo1 ?? string.Empty;
        }

        /// <summary>
        /// 仕訳の事業区分・集計IDを再集計の対象にする
        /// </summary>
        private static void AddCalcFlag(DsSlip ds, J仕訳HeadRow head)
        {
            // Each call adds another row; an edited slip gets two.
            var flag = ds.J仕訳変更.NewJ仕訳変更Row();
            flag.事業区分ID = head.事業区分ID;
            flag.集計ID = head.集計ID;
            ds.J仕訳変更.AddJ仕訳変更Row(flag);
        }

        /// <summary>
        /// 仕訳を削除（使用フラグを降ろす）
        /// </summary>
        private bool DeleteSlip(long id)
        {
            try
            {
                // A separate dataset keeps the delete apart from the display tables.
                var ds = new DsSlip();
                ds.EnforceConstraints = false;
                using (var ta = new Data.DsSlipTableAdapters.J仕訳HeadTableAdapter())
                {
                    // The whole year is loaded to find one header; an unknown id returns false
                    // without a message.
                    ta.FillByYear(ds.J仕訳Head, Configuration.Year);
                    var head = ds.J仕訳Head.Where(x => x.id == id).FirstOrDefault();
                    if (head == null)
                    {
                        return false;
                    }
                    // The slip is deactivated through UsedSW; its body rows are left untouched.
                    head.UsedSW = false;
                    if (Configuration.LoginUserID.HasValue) head.upd_UserID = (int)Configuration.LoginUserID.Value;
                    head.upd_date = DateTime.UtcNow;
                    // The header update and the flag update run as separate calls, with no
                    // transaction scope around them.
                    ta.Update(new DataRow[] { head });
                    AddCalcFlag(ds, head);
                    using (var taFlag = new Data.DsSlipTableAdapters.J仕訳変更TableAdapter()) taFlag.Update(ds.J仕訳変更);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is reported and returns false, so FKeyClicked skips the reload.
                MessageDialog.ShowError("削除に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }
        }
        #endregion

        #region 表示用の参照
        /// <summary>
        /// ログインユーザー名
        /// </summary>
        protected string GetUserName(short userId)
        {
            using (var ta = new Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter())
            using (var dt = new DsWELSAVO_SYS_CFG.LoginUserDataTable())
            {
                // The whole user table is loaded on every call; an unknown user gives an empty
                // string.
                ta.Fill(dt);
                var row = dt.FindByUserID(userId);
                return row == null ? string.Empty : Convert.ToString(row["UserName"]);
            }
        }

        /// <summary>
        /// 取引先の入力コード
        /// </summary>
        protected int GetPeyeeInpID(int payeeId)
        {
            using (var ta = new Data.DsTorihikisakiTableAdapters.M取引先TableAdapter())
            using (var dt = new DsTorihikisaki.M取引先DataTable())
            {
                ta.FillByYear(dt, Configuration.Year);
                // CD is converted with Convert.ToInt32; an unknown payee gives 0.
                return dt.Where(x => x.ID == payeeId).Select(x => Convert.ToInt32(x.CD)).DefaultIfEmpty(0).First();
            }
        }
        #endregion
    }
}
