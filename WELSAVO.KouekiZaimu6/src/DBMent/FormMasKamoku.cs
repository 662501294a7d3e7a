/*
 * Maintains the account tree for the current processing year in up to six levels, each shown in
 * its own spread. Picking a division in the MultiRow on the left calls fill for level 1. fill
 * filters the table that load has cached and then recurses down the levels, following the active
 * row of each level, and moving to another row in a spread refills every level below it. In browse
 * mode the context menus on the top three levels run addKamoku, which checks the division letter
 * and the parent, suggests an ID and a Sort, and opens the add dialog; a double-click opens the
 * same input form for editing, and a save there runs load and fill again. In reorder mode rows can
 * be dragged, and DragComplate renumbers Sort for the whole level in both the database and the
 * cached table. load must run before any fill, and ModeChange swaps the event handlers whenever
 * the mode changes.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using GrapeCity.Win.MultiRow;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using WELSAVO.KouekiZaimu6.DB;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// The base class calls InitializeForm, ModeChange and ActionFnKeyPress through their
    /// overrides. gcContainerMain and gcFunctionKey are not declared in this class, so they come
    /// from FormBase; the layout code and ModeChange both depend on them.
    /// </summary>
    public class FormMasKamoku : FormBase
    {
        #region 列挙

        /// <summary> 科目スプレッドの列インデックス </summary>
        public enum ColIndex
        {
            /// <summary> ID </summary>
            ID = 0,
            /// <summary> 名称 </summary>
            Name = 1,
            /// <summary> Sort </summary>
            Sort = 2,
            /// <summary> 補助FLG </summary>
            HojyoFlg = 3,
            /// <summary> 資負正収支 </summary>
            KamokuType = 4,
            /// <summary> 科目性質 </summary>
            KamokuSeisitu = 5,
            /// <summary> 親科目Id </summary>
            ParentItemId = 6,
            /// <summary> ItemId </summary>
            ItemId = 7,
        }

        /// <summary> 科目設定画面の起動モード </summary>
        public enum SettingMode
        {
            /// <summary> 補助科目設定 </summary>
            HMA,
            /// <summary> 一般 </summary>
            Normal
        }

        #endregion


        #region フィールド・プロパティー

        /// <summary>階層別科目スプレッド配列</summary>
        private FpSpread[] fpSpread;

        /// <summary>
        /// Set only by the constructor that takes a mode. The parameterless constructor leaves it
        /// at the enum default, which is HMA, the first member.
        /// </summary>
        private SettingMode _setMode;

        /// <summary>科目仕様テーブル</summary>
        private DsKamoku.M科目DataTable m科目DataTable = new DsKamoku.M科目DataTable();

        /// <summary>
        /// gcMultiRowKamoku_MouseDown refills this list from the MultiRow's current row each time a
        /// drag starts.
        /// </summary>
        private readonly List<int> _listRowIndexSelect = new List<int>();

        /// <summary>
        /// Section index hit by the last mouse-down in the MultiRow. DragOver compares it with the
        /// drop target to decide whether a pointer that is off every section means the first row or
        /// the last row.
        /// </summary>
        private int _rowIndexFromMouseDown = -1;
        /// <summary>
        /// Section index that currently has the red drop frame. The value -1 means no target, so
        /// the next DragOver over any section repaints.
        /// </summary>
        private int _dragDropDestRowIndex = -1;

        /// <summary>
        /// Sentinel that createDefaultKamokuID returns when CheckInnerCode refuses the parent.
        /// addKamoku compares the suggested ID with it and stops, so a real suggested ID equal to
        /// this text would also end the add.
        /// </summary>
        private const string NOT_CREATE_INNER_CODE = "XX999XX";

        protected override IFunctionKey myFkey
        {
            // A new FunctionKeyMasterKamoku is built on every read, so each caller gets its own
            // instance.
            get { return new FunctionKeyMasterKamoku(); }
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMasKamoku()
        {
            // This has to run first, because everything below and InitializeForm use the spreads,
            // the MultiRow and the combo that it creates.
            InitializeComponent();

            // The same text is the key passed to UseFlgOnZ when the form starts and to UseFlgOffZ
            // when it closes.
            Text = "勘定科目設定";
            MaximizeBox = false;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mode">起動モード</param>
        public FormMasKamoku(SettingMode mode) : this()
        {
            // The mode is stored only after the chained parameterless constructor has built the
            // controls and set the caption.
            this._setMode = mode;
        }
        #endregion

        #region イベント
        /// <summary>
        /// 初期化処理を実行
        /// </summary>
        protected override void InitializeForm()
        {
            // 処理年度を取得
            comboYear1.SelectedValue = Configuration.Year;

            // Index in this array equals hierarchy minus one, and fill, addKamoku and the
            // double-click handlers all rely on that order; fpSpread1 must stay first and
            // fpSpread6 last.
            fpSpread = new FpSpread[] { fpSpread1, fpSpread2, fpSpread3, fpSpread4, fpSpread5, fpSpread6 };

            // Only levels 1 to 3 are hooked here; the designer already wires EnterCell for levels
            // 2 to 5, so these handlers can end up attached more than once.
            fpSpread1.EnterCell += fpSpread1_EnterCell;
            fpSpread2.EnterCell += fpSpread2_EnterCell;
            fpSpread3.EnterCell += fpSpread3_EnterCell;

            //MultiRow初期化
            InitializeMultiRow();

            //Spread初期化
            InitializeSpread();

            // The table must be loaded before the first fill, because fill filters only the cached
            // table and never queries the database.
            load();

            //列ヘッダ固定列を表示
            fill("A", 1, true);

            //ファンクションキー表示
            ModeChange(KindOfState.First);

            // When the use flag cannot be taken for this screen, the form disposes itself right
            // after it has been shown, without the FormClosing that would release the other
            // user's use flag.
            if (!FncZ.UseFlgOnZ("勘定科目設定"))
            {
                this.FormClosing -= this.FormMasKamoku_FormClosing;
                // Dispose is posted to the message loop rather than called here, so InitializeForm
                // finishes before the form is torn down.
                this.BeginInvoke(new MethodInvoker(this.Dispose));
            }
        }

        /// <summary>
        /// モードチェンジを実行
        /// </summary>
        /// <param name="state">状態</param>
        protected override void ModeChange(KindOfState state)
        {
            //ロック対応
            bool isLock = Configuration.IsLockYear(false);

            // The base call runs first so the function keys are in place before a key is disabled
            // below for a locked year.
            base.ModeChange(state);
            // Only First and Modify do anything here; any other state gets just the base
            // behaviour.
            switch (state)
            {
                case KindOfState.First:
                    // Browse mode turns off row dragging and swaps the drag-complete handlers for
                    // double-click editing; Modify does the reverse, so each handler is attached
                    // in exactly one mode.
                    foreach (var v in fpSpread) { v.AllowRowMove = false; }

                    fpSpread1.RowDragMoveCompleted -= fpSpread1_RowDragMoveCompleted;
                    fpSpread2.RowDragMoveCompleted -= fpSpread2_RowDragMoveCompleted;
                    fpSpread3.RowDragMoveCompleted -= fpSpread3_RowDragMoveCompleted;
                    fpSpread4.RowDragMoveCompleted -= fpSpread4_RowDragMoveCompleted;
                    fpSpread5.RowDragMoveCompleted -= fpSpread5_RowDragMoveCompleted;
                    fpSpread6.RowDragMoveCompleted -= fpSpread6_RowDragMoveCompleted;

                    // The += and -= pairs stay balanced only while First and Modify alternate. The
                    // paths shown keep that order: startup calls First, 並び替え calls Modify and
                    // 並び替え終了 calls First. If First ran twice in a row, a double-click would open
                    // the input form twice.
                    fpSpread1.CellDoubleClick += fpSpread1_CellDoubleClick;
                    fpSpread2.CellDoubleClick += fpSpread2_CellDoubleClick;
                    fpSpread3.CellDoubleClick += fpSpread3_CellDoubleClick;
                    fpSpread4.CellDoubleClick += fpSpread4_CellDoubleClick;
                    fpSpread5.CellDoubleClick += fpSpread5_CellDoubleClick;
                    fpSpread6.CellDoubleClick += fpSpread6_CellDoubleClick;

                    // ロック対応
                    if (isLock)
                    {
                        // ロック中の場合、並び替え終了も悪ファンクションキーをできないようにする。
                        gcFunctionKey.FunctionKeyButtons[4].Enabled = false;
                        // For a locked year the method returns before the context menus are
                        // attached, which leaves the year with no add menu.
                        return;
                    }

                    setContextMenuStrip();
                    break;

                case KindOfState.Modify:
                    // In reorder mode double-click editing and the add menus are removed, so a
                    // drag cannot collide with an edit or an insert.
                    foreach (var v in fpSpread) { v.AllowRowMove = true; }

                    fpSpread1.RowDragMoveCompleted += fpSpread1_RowDragMoveCompleted;
                    fpSpread2.RowDragMoveCompleted += fpSpread2_RowDragMoveCompleted;
                    fpSpread3.RowDragMoveCompleted += fpSpread3_RowDragMoveCompleted;
                    fpSpread4.RowDragMoveCompleted += fpSpread4_RowDragMoveCompleted;
                    fpSpread5.RowDragMoveCompleted += fpSpread5_RowDragMoveCompleted;
                    fpSpread6.RowDragMoveCompleted += fpSpread6_RowDragMoveCompleted;

                    fpSpread1.CellDoubleClick -= fpSpread1_CellDoubleClick;
                    fpSpread2.CellDoubleClick -= fpSpread2_CellDoubleClick;
                    fpSpread3.CellDoubleClick -= fpSpread3_CellDoubleClick;
                    fpSpread4.CellDoubleClick -= fpSpread4_CellDoubleClick;
                    fpSpread5.CellDoubleClick -= fpSpread5_CellDoubleClick;
                    fpSpread6.CellDoubleClick -= fpSpread6_CellDoubleClick;

                    // The menus are disposed here and built anew by setContextMenuStrip when the
                    // form returns to browse mode.
                    remContextMenuStrip();
                    break;
            }
        }

        /// <summary>
        /// ファンクションキー押下処理を実行
        /// </summary>
        /// <param name="procedureName">ファンクション名</param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate commits any pending cell edit before the function key action runs.
            this.Validate();

            // The case strings must match the procedure names that the function-key definition
            // reports. Any other name falls to default and nothing happens.
            switch (procedureName)
            {
                // 並び替え
                case "並び替え":
                    // Only the mode changes here. Sort values are written one level at a time by
                    // DragComplate as each drag finishes.
                    ModeChange(KindOfState.Modify);
                    break;

                // 並び替え終了
                case "並び替え終了":
                    // Reloading before going back to browse mode makes the cached table match the
                    // Sort values that the drags wrote.
                    load();
                    // First re-attaches double-click editing and, unless the year is locked,
                    // builds the add menus again.
                    ModeChange(KindOfState.First);
                    break;

                // 一覧修正
                case "一覧修正":
                    // The list-edit dialog is modal. No load or fill follows it, so its edits show
                    // here only after a later reload, such as a save in the input form or the end
                    // of a reorder.
                    using (var form = new FormMasKamokuIchiran())
                    {
                        form.ShowDialog(this);
                    }
                    break;

                // 対応設定
                case "対応設定":
                    // This modal dialog receives 対応設定 through its constructor and is disposed as
                    // soon as it closes.
                    using (var form = new FormMasKamokuCF("対応設定"))
                    {
                        form.ShowDialog(this);
                    }
                    break;

                // 閉じる
                case "閉じる":
                    // Close raises FormClosing, whose handler releases the use flag taken at
                    // startup.
                    Close();
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region メソッド

        #region 初期化
        /// <summary>
        /// MultiRowを初期化
        /// </summary>
        private void InitializeMultiRow()
        {
            // The template is changed and then assigned back; the grid shows the change only after
            // that assignment.
            var template = gcMultiRowKamoku.Template;

            // When funds are not used, the K division cell is blanked, made unselectable and
            // greyed, so it cannot be chosen as a division and no fill runs for K.
            if (!Configuration.RowMHoujin.UseFund)
            {
                //財務非表示

                ((Section)template.Row).Cells["labelCellK"].Value = string.Empty;
                ((Section)template.Row).Cells["labelCellK"].Selectable = false;
                ((Section)template.Row).Cells["labelCellK"].Style.BackColor = System.Drawing.Color.FromArgb(0xE0, 0xE0, 0xE0);
            }

            // CellEnter is detached while the template is reassigned, so the assignment does not
            // run fill before the form is ready.
            gcMultiRowKamoku.CellEnter -= gcMultiRowKamoku_CellEnter;
            gcMultiRowKamoku.Template = template;
            gcMultiRowKamoku.CellEnter += gcMultiRowKamoku_CellEnter;
        }

        /// <summary>
        /// Spreadを初期化
        /// </summary>
        private void InitializeSpread()
        {
            // 全Spread、ID・名称列以外を非表示にし、リサイズを不可にする
            foreach (var spread in fpSpread)
            {
                for (int i = 0; i < spread.Sheets[0].Columns.Count; i++)
                {
                    // Every column of every sheet, ID and Name included, is locked against
                    // resizing, whatever the sheet default in the layout code.
                    spread.Sheets[0].Columns[i].Resizable = false;
                    // Every column after Name is hidden. Sort, flags, type, nature and the item
                    // IDs stay only as hidden data that later code reads back by ColIndex.
                    if (ColIndex.Name < (ColIndex)i)
                    {
                        spread.Sheets[0].Columns[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// コンテキストメニュー
        /// </summary>
        private void setContextMenuStrip()
        {
            //大科目
            var contextMenuL = new ContextMenuStrip();
            // Each spread gets its own menu: level 1 can add a level-1 or level-2 account, level 2
            // adds level 3, and level 3 adds level 4. No menu is attached to levels 4 to 6.
            contextMenuL.Items.AddRange(new ToolStripItem[] {
                new ToolStripMenuItem("大科目追加"),
                new ToolStripMenuItem("中科目追加")});

            //中科目
            var contextMenuM = new ContextMenuStrip();
            contextMenuM.Items.AddRange(new ToolStripItem[] {
                new ToolStripMenuItem ("小目科目追加")});

            //小科目
            var contextMenuS = new ContextMenuStrip();
            contextMenuS.Items.AddRange(new ToolStripItem[] {
                new ToolStripMenuItem("細科目追加")});


            //fpSpread1_Sheet1にコンテキストメニュー追加
            fpSpread1.ContextMenuStrip = contextMenuL;
            //コンテキストメニューのメニュー押下 ( fpSpread1_Sheet1 )
            contextMenuL.Items[0].Click -= addKamokuL_Click;
            // Each Click handler is removed before it is added. The menu items are new objects on
            // every call, so the removal finds nothing and each item ends up with exactly one
            // handler.
            contextMenuL.Items[0].Click += addKamokuL_Click;
            contextMenuL.Items[1].Click -= addKamokuM_Click;
            contextMenuL.Items[1].Click += addKamokuM_Click;

            //fpSpread2にコンテキストメニュー追加
            fpSpread2.ContextMenuStrip = contextMenuM;
            //コンテキストメニューのメニュー押下 ( fpSpread2_Sheet1 )
            contextMenuM.Items[0].Click -= addKamokuS_Click;
            contextMenuM.Items[0].Click += addKamokuS_Click;

            //fpSpread3にコンテキストメニュー追加
            fpSpread3.ContextMenuStrip = contextMenuS;
            //コンテキストメニューのメニュー押下 ( fpSpread3_Sheet1 )
            contextMenuS.Items[0].Click -= addKamokuN_Click;
            contextMenuS.Items[0].Click += addKamokuN_Click;
        }

        /// <summary>
        /// Only the three menus that setContextMenuStrip creates are disposed.
        /// </summary>
        private void remContextMenuStrip()
        {
            // Each call disposes whatever menu each of the three spreads holds at that moment, so
            // setContextMenuStrip must have attached one to all three since the last call.
            fpSpread1.ContextMenuStrip.Dispose();
            fpSpread2.ContextMenuStrip.Dispose();
            fpSpread3.ContextMenuStrip.Dispose();
        }

        #endregion

        #region 処理呼び出し
        /// <summary>
        /// 科目マスタデータを取得し科目データテーブルに格納する
        /// </summary>
        private void load()
        {
            // FillByYear refills the shared table for the current processing year; the Sort values
            // written by drags and every screen refresh read from here.
            using (var ad = new M科目TableAdapter())
            {
                //科目データの取得
                ad.FillByYear(this.m科目DataTable, Configuration.Year);
            }

        }

        /// <summary>
        /// 階層別科目スプレッド内容更新
        /// </summary>
        /// <param name="keyword">科目ID</param>
        /// <param name="hierarchy">階層</param>
        /// <param name="isActiveRowReset">アクティブセルをリセットするか否か(上位科目選択時)</param>
        private void fill(string keyword, byte hierarchy, bool isActiveRowReset)
        {
            // The guard covers calls such as CellEnter that can arrive before InitializeForm has
            // built the array.
            if (fpSpread == null) { return; }

            //編集対象となるスプレッド
            FpSpread currentSpread = fpSpread[hierarchy - 1];
            // 表示行位置の取得(リセットの場合は先頭)
            var activeRow = isActiveRowReset ? 0 : currentSpread.ActiveSheet.ActiveRowIndex;

            //科目スプレッド初期化
            currentSpread.Sheets[0].RowCount = 0;

            //科目を科目IDでソート
            var dv = new System.Data.DataView(this.m科目DataTable);

            //大科目なら大中小細が1のものを科目IDから先頭１桁が表示キーワードと一致するもの
            //以下なら大中小科が、選択されている科目IDと親科目CalcUpItemIDが一致するもの
            if (hierarchy == (byte)LMSN.Large)
            {
                // Level 1 is chosen by the first character of 科目ID matching the division letter
                // taken from the MultiRow cell name. Accounts with DspOff set are left out at
                // every level.
                dv.RowFilter = string.Format("大中小細 = {0} AND DspOff = 0 AND SUBSTRING(科目ID, 1, 1) = '{1}'", hierarchy, keyword);
            }
            else
            {
                // The spread one level up: level 2 reads fpSpread1 and level 6 reads fpSpread5.
                // Its active row decides whose children this level shows.
                var selectSpread = this.fpSpread[hierarchy - 2];
                // Lower levels are the children of the active row one level up, matched by its
                // hidden ItemId against CalcUpItemID. The parent level must therefore be filled
                // first.
                dv.RowFilter = string.Format("大中小細 = {0} AND DspOff = 0 AND CalcUpItemID = {1}",
                                hierarchy, selectSpread.Sheets[0].GetValue(selectSpread.Sheets[0].ActiveRowIndex, (int)ColIndex.ItemId));
            }

            // Rows with the same Sort keep a stable order because 科目ID breaks the tie.
            dv.Sort = "Sort, 科目ID";

            //科目スプレッド行数設定
            currentSpread.Sheets[0].RowCount = dv.Count;

            //科目データを科目スプレッドに追加
            int index = 0;
            // Rows are written in DataView order, so a row's position on screen follows Sort and
            // then 科目ID. DragComplate later turns that position back into Sort.
            foreach (var d in dv)
            {
                //科目データ行(方向キャスト)
                var kamokuDataRow = ((DataRowView)d).Row as DsKamoku.M科目Row;

                //科目スプレッド科目ID
                currentSpread.Sheets[0].SetValue(index, (int)ColIndex.ID, kamokuDataRow.科目ID);
                //科目スプレッド名称
                currentSpread.Sheets[0].SetValue(index, (int)ColIndex.Name, kamokuDataRow.科目表示用);
                //Sort
                currentSpread.Sheets[0].SetValue(index, (int)ColIndex.Sort, kamokuDataRow.Sort);
                //補助FLG
                currentSpread.Sheets[0].SetValue(index, (int)ColIndex.HojyoFlg, kamokuDataRow.補助FLG);
                //科目種類
                currentSpread.Sheets[0].SetValue(index, (int)ColIndex.KamokuType, kamokuDataRow.資負正収支);
                //科目性質
                currentSpread.Sheets[0].SetValue(index, (int)ColIndex.KamokuSeisitu, kamokuDataRow.科目性質ID);
                //ParentItemID
                if (!kamokuDataRow.IsCalcUpItemIDNull())
                {
                    // ParentItemId stays empty for top-level rows with no CalcUpItemID. The
                    // double-click handler then reads it as 0.
                    currentSpread.Sheets[0].SetValue(index, (int)ColIndex.ParentItemId, kamokuDataRow.CalcUpItemID);
                }
                //科目スプレッドItemID
                currentSpread.Sheets[0].SetValue(index, (int)ColIndex.ItemId, kamokuDataRow.ItemID);

                index++;
            }

            // When a level has no rows, it and every deeper level are hidden and cleared, so stale
            // children of the earlier parent never stay on screen.
            if (dv.Count == 0)
            {
                // i runs from the empty level up to 6 and indexes with i - 1. For example, an
                // empty level 3 hides and clears spreads 3, 4, 5 and 6.
                for (int i = hierarchy; i <= 6; i++)
                {
                    this.fpSpread[i - 1].Visible = false;
                    this.fpSpread[i - 1].Sheets[0].RowCount = 0;
                }
            }
            else
            {
                // A level can have been hidden by an earlier empty result, so it is made visible
                // again whenever it has rows.
                currentSpread.Visible = true;

                //科目登録数からアクティブを決める
                currentSpread.Sheets[0].ActiveRowIndex = activeRow;
                // The whole active row is selected so the highlight matches the row selection
                // mode.
                currentSpread.Sheets[0].AddSelection(currentSpread.ActiveSheet.ActiveRowIndex, -1, 1, -1);
                //スクロール位置を先頭の行に設定
                currentSpread.ShowActiveCell(VerticalPosition.Top, HorizontalPosition.Left);

                // Recursion fills each deeper level from the first row of the level above, and it
                // stops at level 6 or at the first empty level.
                if (hierarchy <= (byte)LMSN.hierarchy5) { fill(keyword, (byte)(hierarchy + 1), true); }
            }
        }

        /// <summary>
        /// 勘定科目設定で選択された階層で科目追加処理
        /// </summary>
        /// <param name="hierarchy">階層</param>
        private void addKamoku(byte hierarchy)
        {

            // デフォルト値初期値
            int itemIdDefault = 10;

            // The MultiRow cell name ends in the division letter, and every rule below depends on
            // that final character.
            var key = this.gcMultiRowKamoku.CurrentCell.Name;

            //科目追加の事前チェック
            string kubunChar = key.Substring(key.Length - 1, 1);
            // Division R is refused before any check that depends on the level, so no level of
            // that division accepts new accounts.
            if (kubunChar == "R")
            {
                MessageDialog.ShowExclamation("予備費に科目を追加することはできません。");
                return;
            }

            // For division C, accounts can be added only down to level 2.
            if ((hierarchy == (byte)LMSN.Small) && (kubunChar == "C"))
            {
                // This check covers the Small level only. A level-2 add under C passes it, but
                // CheckInnerCode can still refuse parents C05 and C50.
                MessageDialog.ShowExclamation("正味財産の部は中科目までです。");
                return;
            }

            // 大科目追加可能かチェック
            if (hierarchy == (byte)LMSN.Large)
            {
                // These divisions accept children under existing accounts but never a new level-1
                // account.
                if (kubunChar == "A"
                    || kubunChar == "B"
                    || kubunChar == "C"
                    || kubunChar == "K"
                    || kubunChar == "U")
                {
                    MessageDialog.ShowExclamation("該当の区分に大科目を追加する事はできません。");
                    return;
                }
            }

            // 大科目が追加できないように設定する
            if (kubunChar == "H")
            {
                // Division H is refused at every level, the first level included.
                MessageDialog.ShowExclamation("該当の区分に科目を追加する事はできません。");
                return;
            }

            //親科目の補助FLGが立っていた場合、処理終了
            if ((byte)LMSN.Middle < hierarchy)
            {
                // For levels deeper than Middle, the parent's hidden HojyoFlg is read from its
                // active row. Nz.Replace turns a null cell into false, so an empty flag lets the
                // add continue.
                var parentHojyoFlgCell = this.fpSpread[hierarchy - 2].Sheets[0].GetValue(this.fpSpread[hierarchy - 2].Sheets[0].ActiveRowIndex, (int)ColIndex.HojyoFlg);
                if (Nz.Replace(parentHojyoFlgCell, false).ToBoolean())
                {
                    MessageDialog.ShowExclamation("補助科目が存在する科目に科目を追加することはできません。");
                    return;
                }
            }


            // From level 2 this call can show a message and return the sentinel, which ends the
            // add with no dialog.
            string defaultKamokuId = createDefaultKamokuID(hierarchy);

            // 採番しない条件
            if (defaultKamokuId == NOT_CREATE_INNER_CODE) return;

            // Guide, KamokuID, KamokuSize, ParentItemId, Sort and the suggested number in
            // IdControl are all set before ShowDialog. The dialog is disposed when this block
            // ends.
            using (var dlg = new DialogKamokuAdd())
            {
                //科目追加ダイアログを起動
                int parentItemId = 0; // 親科目になる科目ID
                // The dialog gets the Sort value to place the new account; from level 2 down this
                // is the largest sibling Sort plus one, or 1 when there are no siblings.
                int sort = 0;

                // A level-1 parent comes from the division letter. A deeper parent comes from the
                // active row one level up.
                if (hierarchy == (byte)LMSN.Large)
                {
                    //大科目の追加なら親項目は固定

                    string cueName = string.Empty;

                    // The division letter picks a prefix for the guide text. Letters not listed
                    // leave cueName empty, so the guide starts straight with the MultiRow cell's
                    // value.
                    switch (FncZ.Right(key, 1))
                    {
                        case "D":
                        case "E":
                            cueName = "経常";
                            break;
                        case "F":
                        case "G":
                            cueName = "経常外";
                            break;
                        case "L":
                        case "M":
                            cueName = "事業活動";
                            break;
                        case "N":
                        case "O":
                            cueName = "投資活動";
                            break;
                        case "P":
                        case "Q":
                            cueName = "財務活動";
                            break;
                    }
                    dlg.Guide = cueName + this.gcMultiRowKamoku.CurrentCell.Value.ToString() + "の大科目を追加";

                    // The level-1 parent is the account whose 科目ID is exactly the division letter,
                    // for example D. First throws InvalidOperationException when nothing matches,
                    // so that account must be loaded, and so must at least one child of it for the
                    // Sort lookup that follows.
                    string keyword = FncZ.Right(key, 1);

                    //親科目の科目IDを取得
                    parentItemId = m科目DataTable
                                        .Where(x => x.科目ID == keyword)
                                        .First()
                                        .ItemID;

                    //ソート番号の大きな科目を取得
                    sort = this.m科目DataTable
                                .Where(x => !x.IsCalcUpItemIDNull() && x.CalcUpItemID == parentItemId)
                                .OrderByDescending(x => x.Sort)
                                .First().Sort;
                }
                else
                {
                    //親科目ガイド表示
                    dlg.Guide = this.fpSpread[hierarchy - 2].Sheets[0].GetValue(this.fpSpread[hierarchy - 2].Sheets[0].ActiveRowIndex, (int)ColIndex.Name).ToString() + "の従属科目を追加";
                    //親科目idの取得
                    var parentCell = this.fpSpread[hierarchy - 2].Sheets[0].GetValue(this.fpSpread[hierarchy - 2].Sheets[0].ActiveRowIndex, (int)ColIndex.ItemId);
                    // A null ItemId cell in the parent row is read as 0.
                    parentItemId = Nz.Replace(parentCell, 0).ToInt32();

                    //親科目配下があればソート番号の最大値を取得
                    if (this.m科目DataTable
                            .Where(x => !x.IsCalcUpItemIDNull() && x.CalcUpItemID == parentItemId)
                            .Any())
                    {
                        sort = this.m科目DataTable
                                    .Where(x => !x.IsCalcUpItemIDNull() && x.CalcUpItemID == parentItemId)
                                    .OrderByDescending(x => x.Sort)
                                    .First().Sort;
                    }
                    // For example, with siblings at Sort 3 and 7 the new account gets 8.
                    sort++;
                }
                // KamokuID is the suggested code from createDefaultKamokuID, such as A20XX or DXX.
                dlg.KamokuID = defaultKamokuId;
                dlg.KamokuSize = hierarchy;
                dlg.ParentItemId = parentItemId;
                dlg.Sort = sort;

                //科目スプレッド内ID表示桁数最大値
                if (this.fpSpread[hierarchy - 1].Visible)
                {
                    // Visible is false when fill found no rows for this level under the current
                    // parent, so the scan runs only over rows that fill wrote for that parent.
                    int preKeta, lastKeta;
                    preKeta = lastKeta = 0;
                    // Only the last two characters of each sibling ID are used. preKeta holds the
                    // previous highest value, so the step between the two highest codes can be
                    // repeated.
                    for (int i = 0; i < this.fpSpread[hierarchy - 1].Sheets[0].RowCount; i++)
                    {
                        //ID桁数取得
                        var cell = Nz.Replace(this.fpSpread[hierarchy - 1].Sheets[0].GetValue(i, (int)ColIndex.ID), 0);
                        // For example, siblings with IDs ending in 10, 20 and 30 give preKeta 20
                        // and lastKeta 30.
                        var trueKamokuId = Nz.Replace(FncZ.Right(cell.ToString(), 2), 0);
                        // A cell with no ID is read as 0 and never raises lastKeta.
                        int keta = trueKamokuId.ToInt32();
                        //桁数が増えているなら更新
                        if (lastKeta < keta)
                        {
                            // preKeta changes only when a new maximum appears in screen order.
                            // Rows ending 30, 10 and 20 therefore give preKeta 0 and lastKeta 30,
                            // and the suggestion becomes 60.
                            preKeta = lastKeta;
                            lastKeta = keta;
                        }
                    }


                    // 0 stays the marker for "no number found" in the checks below.
                    int newId = 0;

                    // 順番に空きを探す対応
                    if (99 < lastKeta + (lastKeta - preKeta))
                    {
                        // When the step would pass 99, the lowest number from 1 to 99 that no
                        // sibling ends in is taken instead. For example, siblings ending 10, 50
                        // and 90 give a step of 130, so the scan returns 1.
                        for (int i = 1; i <= 99; i++)
                        {
                            // newId is set first and put back to 0 on a match, so a number
                            // survives only when no sibling ID ends in it.
                            newId = i;
                            for (int j = 0; j < this.fpSpread[hierarchy - 1].Sheets[0].RowCount; j++)
                            {
                                //ID桁数取得
                                var cell = Nz.Replace(this.fpSpread[hierarchy - 1].Sheets[0].GetValue(j, (int)ColIndex.ID), 0);
                                var trueKamokuId = Nz.Replace(FncZ.Right(cell.ToString(), 2), 0);
                                int keta = trueKamokuId.ToInt32();

                                if (keta == i)
                                {
                                    newId = 0; break;
                                }
                            }

                            //newIdを取得したならbreak
                            if (0 < newId) break;
                        }
                    }
                    else
                    {
                        // With siblings ending in 10, 20 and 30 the suggestion is 30 + (30 − 20) =
                        // 40. With a single sibling ending in 05 it is 5 + 5 = 10.
                        newId = lastKeta + (lastKeta - preKeta);   //桁数が最大値+(最大値-前回値)の値をデフォルト値にすることで、入力時間短縮実現
                    }

                    // 明細数がMAXの場合エラー
                    if (newId == 0)
                    {
                        // Reached when 1 to 99 are all taken, or when the step gives 0, as happens
                        // when every sibling ID ends in 00.
                        MessageDialog.ShowExclamation("これ以上科目を追加できません。");
                        return;
                    }

                    // The suggested number is shown in the dialog's ID control, for example 40
                    // after siblings ending 10, 20 and 30.
                    dlg.IdControl.Value = newId;
                }
                else
                {
                    // When the level is hidden because it has no rows yet, the suggestion starts
                    // at 10.
                    dlg.IdControl.Value = itemIdDefault;
                }


                // The result handler fires inside ShowDialog, so the input form opens before the
                // add dialog is disposed.
                dlg.kamokuAddResult += this.dlg_kamokuAddResult;
                //科目追加ダイアログを表示
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// ダイアログの正規入力時科目マスタ登録に伴う処理
        /// </summary>
        /// <param name="e">科目追加結果</param>
        private void dlg_kamokuAddResult(object sender, KamokuAddResultEventArgs e)
        {
            // An empty KamokuID means the dialog gave no code, so nothing is registered.
            if (0 < e.KamokuID.Length)
            {
                //重複チェック(保持しているデータテーブルの科目IDと一致する物が存在していたらエラー)
                if (this.m科目DataTable
                        .Where(x => x.科目ID == e.KamokuID)
                        .Any())
                {
                    // Only the codes loaded for the processing year are compared, so the check
                    // covers the cached table and nothing else.
                    MessageDialog.ShowError("このコードは既に使用されています");
                    return;
                }

                byte kamokuType = 0;
                // The nature defaults to 2, a level-1 account uses 1, and division C forces 4
                // whatever the level.
                byte kamokuSeisitsu = (byte)KamokuSeisituType.Jituzai;

                if (e.KamokuSize == (byte)LMSN.Large)
                {
                    //大科目追加なら収支正味
                    kamokuSeisitsu = (byte)KamokuSeisituType.Syuukei;
                }

                // The type comes from the first letter of the new code. Letters not listed here
                // leave kamokuType at 0.
                switch (e.KamokuID.Substring(0, 1))
                {
                    //--１
                    case "A":
                        kamokuType = (byte)KamokuType.Sisan;

                        break;
                    case "B":
                        kamokuType = (byte)KamokuType.Fusai;
                        break;
                    // C sets the nature after the level check has run, so a level-1 account under
                    // C also gets SyoumiMeisai.
                    case "C":
                        kamokuType = (byte)KamokuType.Syoumi;
                        kamokuSeisitsu = (byte)KamokuSeisituType.SyoumiMeisai;
                        break;
                    case "D":
                    case "F":
                        kamokuType = (byte)KamokuType.Syuueki;
                        break;
                    //--２
                    case "E":
                    case "G":
                    case "H":
                        kamokuType = (byte)KamokuType.Hiyou;
                        break;
                    case "J":
                    case "U":
                    case "K":
                        kamokuType = (byte)KamokuType.Syuueki;
                        break;
                    //--３
                    case "L":
                    case "N":
                    case "P":
                        kamokuType = (byte)KamokuType.Syuunyuu;
                        break;
                    case "M":
                    case "O":
                    case "Q":
                        kamokuType = (byte)KamokuType.Sisyutu;
                        break;
                }

                // Nothing is saved here. The input form, opened in New mode, receives the derived
                // type and nature together with the code, level, parent, Sort and ItemID from the
                // event.
                InputKamoku(Common.MoveModeType.New, kamokuType, e.KamokuID, e.KamokuSize, kamokuSeisitsu, e.ParentItemId, e.Sort, e.ItemID);
            }
        }

        /// <summary>
        /// 科目マスタ変更画面開く
        /// </summary>
        private void InputKamoku(MoveModeType mode, byte kamokuType, string kamokuId, byte kamokuSize, byte kamokuSeisitu, int parentItemID, int kamokuSort, int itemId)
        {
            // The input form is modal and disposed at the end of this block. Its result handler
            // reloads and redraws this screen while ShowDialog is still running.
            using (var fmInput = new FormMasKamokuInp(mode))
            {
                fmInput.kamokuType = kamokuType;
                fmInput.kamokuId = kamokuId;
                fmInput.kamokuSize = kamokuSize;
                fmInput.kamokuSeisituType = kamokuSeisitu;
                fmInput.parentItemId = parentItemID;
                fmInput.sort = kamokuSort;
                fmInput.itemId = itemId;

                // This handler reloads and redraws the screen after the input form saves.
                fmInput.kamokuInpResult += this.formMasKamokuInp_kamokuInpResult;
                //科目マスタ変更画面表示
                fmInput.ShowDialog(this);
            }
            // 表示中に自分をDisposeして閉じた画面のShowDialogは、Monoではこの画面を使用不可のまま返す
            this.Enabled = true;
        }

        /// <summary>
        /// 科目マスタ変更画面の正規入力時の処理(再描画処理)
        /// </summary>
        private void formMasKamokuInp_kamokuInpResult(object sender, KamokuInpResultEventArgs e)
        {
            //現在の行位置取得
            int rowIndex = this.fpSpread[e.kamokuSize - 1].ActiveSheet.ActiveRowIndex;

            //再描画
            load();
            // Redrawing starts one level above the changed account, so its parent's children are
            // rebuilt. Level 1 redraws itself by the first letter of the code.
            fill(e.kamokuId.Substring(0, 1), e.kamokuSize <= 1 ? e.kamokuSize : (byte)(e.kamokuSize - 1), false);
        }
        #endregion

        #region 科目ID自動生成関数
        /// <summary>
        /// 科目ID自動生成関数
        /// </summary>
        private string createDefaultKamokuID(byte hierarchy)
        {
            string defaultID = string.Empty;

            // This branch and the Middle branch build the code the same way, parent ID plus XX,
            // and differ only in which hierarchy values reach them.
            if ((byte)LMSN.Small <= hierarchy)
            {
                //3階層目以降の科目ID生成
                //親科目IDが「XX」を付ける
                var parentSpread = this.fpSpread[hierarchy - 2];

                // The suggested code is the parent's ID followed by "XX". For example, the parent
                // A20 gives A20XX.
                defaultID = Nz.Replace(parentSpread.Sheets[0].GetValue(parentSpread.Sheets[0].ActiveRowIndex, (int)ColIndex.ID), string.Empty).ToString() + "XX";

                //内部コード採番するしないのフラグ
                if (!this.CheckInnerCode(defaultID))
                {
                    // CheckInnerCode has already shown its message, so addKamoku returns on the
                    // sentinel without a second message.
                    defaultID = NOT_CREATE_INNER_CODE;
                }
            }

            else if (hierarchy == (byte)LMSN.Middle)
            {
                //階層指定B~P選択時に大中科目(正味) CからXXなら何も処理しない
                var parentSpread = this.fpSpread[hierarchy - 2];
                // Nz.Replace turns a missing parent ID into an empty string, which leaves just XX.
                defaultID = Nz.Replace(parentSpread.Sheets[0].GetValue(parentSpread.Sheets[0].ActiveRowIndex, (int)ColIndex.ID), string.Empty).ToString() + "XX";

                //内部コード採番するしないのフラグ
                if (!this.CheckInnerCode(defaultID))
                {
                    defaultID = NOT_CREATE_INNER_CODE;
                }
            }
            else
            {
                //1階層目科目ID生成

                //現在選択している大科目
                var key = this.gcMultiRowKamoku.CurrentCell.Name;
                //キーの最後の一文字に「XX」を付ける
                defaultID = key.Substring(key.Length - 1, 1) + "XX"; //科目IDデフォルト表示値切り出し文字列の先頭ﾌｫｰﾏｯﾄ："XXXXXX"
            }

            return defaultID;
        }

        // 採番しないインターフェース
        private bool CheckInnerCode(string code)
        {
            // Both blocks are checked one after the other, so a matching code shows its message
            // and returns false.
            bool ret = true;
            // 現金領収書は入力不可　合計試算表算出できなくなる為
            if (code == "C05XX" || code == "A20XX" || code == "C50XX")
            {
                // The comparison is exact and case-sensitive, so only these complete suggested
                // codes are refused.
                MessageDialog.ShowExclamation("この科目に追加することはできません");
                ret = false;
            }

            // 当期活動増減差額明細書のすべて
            if (code == "Q99XX" || code == "P99XX" || code == "Q9910XX" || code == "P9910XX")
            {
                // The last two codes come from level-3 parents Q9910 and P9910. The first two come
                // from their level-2 parents.
                MessageDialog.ShowExclamation("この科目に追加することはできません");
                ret = false;
            }

            // true lets createDefaultKamokuID keep its suggested code.
            return ret;
        }
        #endregion

        #region スプレッドのコンテキストメニュー


        #region 科目追加(コンテキストメニュー)


        /// <summary>
        /// These thin wrappers pass the hierarchy to addKamoku. Only L, M, S and N are attached to
        /// the menus.
        /// </summary>
        private void addKamokuL_Click(object sender, System.EventArgs e)
        {
            // The number passed here becomes the hierarchy, so it must match the level that the
            // clicked menu adds. The level-1 menu also offers level 2 through addKamokuM_Click.
            this.addKamoku(1);
        }
        private void addKamokuM_Click(object sender, System.EventArgs e)
        {
            this.addKamoku(2);
        }
        private void addKamokuS_Click(object sender, System.EventArgs e)
        {
            this.addKamoku(3);
        }
        private void addKamokuN_Click(object sender, System.EventArgs e)
        {
            this.addKamoku(4);
        }
        /// <summary>
        /// Follows the same pattern as the other wrappers, for levels 5 and 6.
        /// </summary>
        private void addKamoku5_Click(object sender, System.EventArgs e)
        {
            this.addKamoku(5);
        }
        private void addKamoku6_Click(object sender, System.EventArgs e)
        {
            this.addKamoku(6);
        }
        #endregion


        #endregion

        #region イベント
        /// <summary>
        /// 閉じる時のUseFlgオフ
        /// </summary>
		private void FormMasKamoku_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the use flag taken for this screen when the form opens.
            FncZ.UseFlgOffZ("勘定科目設定");
        }
        #endregion

        #region ドラッグ・ドロップイベント
        /// <summary>
        /// 移動ポインタを押してカーソルが移動できるように変更一覧を押させる
        /// スプレッドアクションと同時に処理するためドラッグ（アクティブチェック）とドロップ（配置箇所チェック）の機能を実行する。
        /// 実際の移動処理はスプレッドのロードイベントで発生させ処理する
        /// </summary>
        /// <param name="sender"></param>ドラッグ処理を実行したスプレッド
        /// <param name="e"></param>ドラッグ処理を実行したスプレッドのイベント引数
        private void gcMultiRowKamoku_MouseDown(object sender, MouseEventArgs e)
        {

            var multiRow = sender as GcMultiRow;
            // MouseEventArgs already gives client coordinates, so no conversion is needed here,
            // unlike DragOver. The hit index is stored before the section check, so a click
            // outside a section still records it.
            var hitTestInfo = multiRow.HitTest(e.X, e.Y);

            //クリックしたセクションのインデックスを取得
            this._rowIndexFromMouseDown = hitTestInfo.SectionIndex;
            //セクションではなくセルがクリックされたら処理終了
            if (hitTestInfo.Type != GrapeCity.Win.MultiRow.HitTestType.Section) { return; }

            // ドラッグする行のインデックスを保持（キー値）
            // 範囲選択を追加した時は複数行移動できるように配列に格納する
            this._listRowIndexSelect.Clear();
            // The dragged key is the current row, not the hit-tested section. Only one entry is
            // kept.
            this._listRowIndexSelect.Add(((Section)multiRow.CurrentRow).Index);
            //ドラッグアンドドロップイベント開始
            multiRow.DoDragDrop(multiRow.Rows[hitTestInfo.SectionIndex], DragDropEffects.Move);
        }

        /// <summary>
        /// クリックした行をドラッグ状態で移動中
        /// </summary>
        /// <param name="sender"></param>移動ポインタが乗ったスプレッド
        /// <param name="e"></param>移動ポインタが乗ったスプレッドのイベント引数
        private void gcMultiRowKamoku_DragOver(object sender, DragEventArgs e)
        {

            //移動処理を許可
            e.Effect = DragDropEffects.Move;
            // ドラッグ処理行インデックスの取得
            var multiRow = sender as GcMultiRow;
            // マウス位置はクライアント座標系に変換して取得
            var point = multiRow.PointToClient(new System.Drawing.Point(e.X, e.Y));

            //マウス位置の行のインデックス
            var hitTestInfo = multiRow.HitTest(point.X, point.Y);

            // 移動ポインタに赤い枠を表示する
            if (hitTestInfo.Type == GrapeCity.Win.MultiRow.HitTestType.Section)
            {
                // The grid is repainted only when the target row changes, which limits flicker
                // during the drag.
                if (this._dragDropDestRowIndex != hitTestInfo.SectionIndex)
                {
                    this._dragDropDestRowIndex = hitTestInfo.SectionIndex;
                    // Invalidate clears the old red frame. The new frame is drawn straight onto
                    // the control below and is not kept, so any later repaint also removes it.
                    multiRow.Invalidate();
                }
            }

            else if (hitTestInfo.Type == GrapeCity.Win.MultiRow.HitTestType.VerticalScrollBarDown)
            {
                //マウス位置が下のスクロールバー上のとき下にスクロールする
                var pos = multiRow.FirstDisplayedCellPosition;
                // Hovering on the scroll arrows scrolls one row per DragOver event, and upward
                // scrolling stops at row 0.
                multiRow.FirstDisplayedCellPosition = new CellPosition(pos.RowIndex + 1, pos.CellIndex);
            }

            else if (hitTestInfo.Type == GrapeCity.Win.MultiRow.HitTestType.VerticalScrollBarUp)
            {
                //マウス位置が上のスクロールバー上のとき上にスクロールする
                var pos = multiRow.FirstDisplayedCellPosition;
                if (pos.RowIndex != 0)
                    multiRow.FirstDisplayedCellPosition = new CellPosition(pos.RowIndex - 1, pos.CellIndex);
            }

            //マウス位置がセル上のとき、一番下にスクロールした場合マウス位置が取得できないため以下の条件を追加
            int index = hitTestInfo.SectionIndex;
            // Off a section the hit test gives -1, so the frame goes to the first row when the
            // drag is above its start and to the last row otherwise.
            if (index < 0)
            {
                //ドラッグ元より上に移動している場合(マウス位置のインデックスは-1と返しているため0に補正)
                if (this._dragDropDestRowIndex < this._rowIndexFromMouseDown)
                    index = 0;
                else//ドラッグ元より下なら(上と返しているため最下行に補正)
                    index = multiRow.RowCount - 1;
            }

            //赤枠の矩形を設定
            // ドラッグ時の移動先行インデックスから行背景に赤枠をつける
            var rect = multiRow.GetRowDisplayRectangle(index);
            
            //描く
            using (var g = multiRow.CreateGraphics())
            using (var redPen = new System.Drawing.Pen(System.Drawing.Color.Red, 2f))
                g.DrawRectangle(redPen, rect);

        }

        /// <summary>
        /// ドラッグ・ドロップ中断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcMultiRowKamoku_DragLeave(object sender, System.EventArgs e)
        {
            //指定したビットマップを表示効果つきで無効にする
            (sender as GcMultiRow).Invalidate();
            // Resetting the target forces the next DragOver to repaint.
            this._dragDropDestRowIndex = -1;

            //SendKeysは送信した値を処理するメソッド。
            //上の処理ではビットマップを呼び出しているだけで、ESCキーは押されていないから強制的に送る。
            SendKeys.Send("{ESC}");
        }

        /// <summary>
        /// 科目移動終了後の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void DragComplate(object sender, DragMoveCompletedEventArgs e)
        {

            //科目移動対象のスプレッド
            var fpSpread = sender as FpSpread;

            //移動対象の階層
            int index = 0;
            // The level is found by position in the array, so index ends up as hierarchy minus
            // one.
            foreach (var spread in this.fpSpread)
            {
                // The local fpSpread hides the field, so the level array is reached through
                // this.fpSpread, comparing references.
                if (spread == fpSpread) break;
                index++;
            }

            //科目IDリスト
            var kamokuIdList = new List<string>();

            // After a drag every row at this level gets Sort 1 to n in its new on-screen order.
            // For example, rows shown as B, A, C become 1, 2, 3.
            for (int i = 0; i < fpSpread.Sheets[0].RowCount; i++)
            {
                //科目ID
                int itemId = Nz.Replace(fpSpread.Sheets[0].GetValue(i, (int)ColIndex.ItemId), 0).ToInt32();

                //科目Sortの更新文字列作成
                string kamokuSortSql = string.Empty;
                // One UPDATE per row is collected, and executeUpdateQuery gets the whole list
                // after the loop. The matching cached row is fetched with First, which throws if
                // the ItemID read from the sheet is not in the table, and its Sort is set to the
                // same value so that a fill before the next load shows the new order.
                kamokuSortSql = "UPDATE M科目 SET";
                kamokuSortSql += string.Format(" Sort = {0}", i + 1);
                // ItemID is an integer read from the sheet, so only a number goes into the
                // statement.
                kamokuSortSql += string.Format($@" WHERE ItemID = {itemId}");

                //科目SortのUpdate文字列をリストに格納
                kamokuIdList.Add(kamokuSortSql);

                //更新対象のitemId
                var count = m科目DataTable
                                .Where(x => x.ItemID == itemId)
                                .First();
                //変更した科目ソートを科目データテーブルに格納
                count.Sort = i + 1;
            }

            //DB側でトランザクションを構成していないので一つでもエラーがでると科目ソート順が崩れてしまうが、意図的にそのままSQL文に突っ込み対象のサーバー上で一つでもエラーがでればテーブルがロールバックする仕様に変更
            ManipulationOfDB.executeUpdateQuery(kamokuIdList);
        }
        #endregion

        #region イベント(CellEnter)
        /// <summary>
        /// MultiRow行移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcMultiRowKamoku_CellEnter(object sender, CellEventArgs e)
        {
            // Picking a division on the left rebuilds the whole tree from level 1 for that
            // division's letter.
            fill(e.CellName.Substring(e.CellName.Length - 1, 1), 1, true);
        }

        /// <summary>
        /// Each of the six handlers only forwards to DragComplate, which finds the level from the
        /// sender. ModeChange attaches them in Modify and removes them in First.
        /// </summary>
        private void fpSpread1_RowDragMoveCompleted(object sender, DragMoveCompletedEventArgs e)
        {
            DragComplate(sender, e);
        }

        private void fpSpread2_RowDragMoveCompleted(object sender, DragMoveCompletedEventArgs e)
        {
            DragComplate(sender, e);
        }

        private void fpSpread3_RowDragMoveCompleted(object sender, DragMoveCompletedEventArgs e)
        {
            DragComplate(sender, e);
        }

        private void fpSpread4_RowDragMoveCompleted(object sender, DragMoveCompletedEventArgs e)
        {
            DragComplate(sender, e);
        }

        private void fpSpread5_RowDragMoveCompleted(object sender, DragMoveCompletedEventArgs e)
        {
            DragComplate(sender, e);
        }

        private void fpSpread6_RowDragMoveCompleted(object sender, DragMoveCompletedEventArgs e)
        {
            DragComplate(sender, e);
        }
        #endregion

        #region イベント(スプレッドセル移動時)
        /// <summary>
        /// 大科目移動時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpSpread1_EnterCell(object sender, EnterCellEventArgs e)
        {
            // 他で使用しているため多重管理しないと、EnterCell再度EnterCellが発生する為
            this.fpSpread2.EnterCell -= this.fpSpread2_EnterCell;
            // fill moves the active row of every lower spread, which would raise their EnterCell
            // and start nested fills. The list stops at fpSpread5 because level 6 has no level
            // below it to refill.
            this.fpSpread3.EnterCell -= this.fpSpread3_EnterCell;
            this.fpSpread4.EnterCell -= this.fpSpread4_EnterCell;
            this.fpSpread5.EnterCell -= this.fpSpread5_EnterCell;

            // 動作が重くなってしまうため実装を変更
            fill(string.Empty, 2, true);

            // These handlers were attached once in the layout code. One -= followed by one +=
            // leaves the number of subscriptions as it was.
            this.fpSpread2.EnterCell += this.fpSpread2_EnterCell;
            this.fpSpread3.EnterCell += this.fpSpread3_EnterCell;
            this.fpSpread4.EnterCell += this.fpSpread4_EnterCell;
            this.fpSpread5.EnterCell += this.fpSpread5_EnterCell;
        }

        /// <summary>
        /// 中科目移動時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpSpread2_EnterCell(object sender, EnterCellEventArgs e)
        {
            // Level 2 itself is not detached because fill starts at level 3 and never moves level
            // 2's rows. The keyword is empty because fill reads it only at level 1.
            this.fpSpread3.EnterCell -= this.fpSpread3_EnterCell;
            this.fpSpread4.EnterCell -= this.fpSpread4_EnterCell;
            this.fpSpread5.EnterCell -= this.fpSpread5_EnterCell;

            // 動作が重くなってしまうため実装を変更
            fill(string.Empty, 3, true);

            this.fpSpread3.EnterCell += this.fpSpread3_EnterCell;
            this.fpSpread4.EnterCell += this.fpSpread4_EnterCell;
            this.fpSpread5.EnterCell += this.fpSpread5_EnterCell;
        }

        /// <summary>
        /// 小科目移動時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpSpread3_EnterCell(object sender, EnterCellEventArgs e)
        {
            // Same pattern as above: only the spreads below level 3 that fill will refill are
            // detached.
            this.fpSpread4.EnterCell -= this.fpSpread4_EnterCell;
            this.fpSpread5.EnterCell -= this.fpSpread5_EnterCell;

            // 動作が重くなってしまうため実装を変更
            fill(string.Empty, 4, true);

            this.fpSpread4.EnterCell += this.fpSpread4_EnterCell;
            this.fpSpread5.EnterCell += this.fpSpread5_EnterCell;
        }

        /// <summary>
        /// 細科目移動時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpSpread4_EnterCell(object sender, EnterCellEventArgs e)
        {
            // Only level 5 is detached, because the fill at level 6 does not recurse any further.
            this.fpSpread5.EnterCell -= this.fpSpread5_EnterCell;

            // 動作が重くなってしまうため実装を変更
            fill(string.Empty, 5, true);
            this.fpSpread5.EnterCell += this.fpSpread5_EnterCell;
        }

        /// <summary>
        /// 5階層目科目移動時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpSpread5_EnterCell(object sender, EnterCellEventArgs e)
        {
            // 動作が重くなってしまうため実装を変更
            fill(string.Empty, 6, true);
        }
        #endregion

        #region スプレッドダブルクリック
        /// <summary>
        /// 科目選択時に科目変更画面起動
        /// </summary>
        /// <param name="sender">fpSpread1_Sheet1</param>
        /// <param name="e">スプレッドのクリックイベント</param>
		private void fpSpread1_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // The hierarchy number passed here must match the spread's place in the fpSpread
            // array.
            this.fpSpread_CellDoubleClick(e.Row, 1);
        }

        /// <summary>
        /// 科目選択時に科目変更画面起動
        /// </summary>
        /// <param name="sender">fpSpread2_Sheet1</param>
        /// <param name="e">スプレッドのクリックイベント</param>
		private void fpSpread2_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            this.fpSpread_CellDoubleClick(e.Row, 2);
        }

        /// <summary>
        /// 科目選択時に科目変更画面起動
        /// </summary>
        /// <param name="sender">fpSpread3_Sheet1</param>
        /// <param name="e">スプレッドのクリックイベント</param>
		private void fpSpread3_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            this.fpSpread_CellDoubleClick(e.Row, 3);
        }

        /// <summary>
        /// 科目選択時に科目変更画面起動
        /// </summary>
        /// <param name="sender">fpSpread4_Sheet1</param>
        /// <param name="e">スプレッドのクリックイベント</param>
		private void fpSpread4_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            this.fpSpread_CellDoubleClick(e.Row, 4);
        }

        /// <summary>
        /// 科目選択時に科目変更画面起動
        /// </summary>
        /// <param name="sender">fpSpread5_Sheet1</param>
        /// <param name="e">スプレッドのクリックイベント</param>
		private void fpSpread5_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            this.fpSpread_CellDoubleClick(e.Row, 5);
        }

        /// <summary>
        /// 科目選択時に科目変更画面起動
        /// </summary>
        /// <param name="sender">fpSpread6_Sheet1</param>
        /// <param name="e">スプレッドのクリックイベント</param>
		private void fpSpread6_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            this.fpSpread_CellDoubleClick(e.Row, 6);
        }

        /// <summary>
        /// Every value is read back from the hidden columns of the clicked row, and missing values
        /// become 0.
        /// </summary>
        private void fpSpread_CellDoubleClick(int rowIndex, byte hierarchy)
        {
            //科目性質
            byte kamokuSeisitu = Nz.Replace(this.fpSpread[hierarchy - 1].Sheets[0].GetValue(rowIndex, (int)ColIndex.KamokuSeisitu), 0).ToByte();
            //科目ID
            string id = Nz.Replace(fpSpread[hierarchy - 1].Sheets[0].GetValue(rowIndex, (int)ColIndex.ID), string.Empty).ToString();
            //科目種類
            byte kamokuType = Nz.Replace(fpSpread[hierarchy - 1].Sheets[0].GetValue(rowIndex, (int)ColIndex.KamokuType), 0).ToByte();
            //科目親科目ItemID
            int parentItemID = Nz.Replace(fpSpread[hierarchy - 1].Sheets[0].GetValue(rowIndex, (int)ColIndex.ParentItemId), 0).ToInt32();
            //科目掲示順
            int sort = Nz.Replace(fpSpread[hierarchy - 1].Sheets[0].GetValue(rowIndex, (int)ColIndex.Sort), string.Empty).ToInt32();
            //科目ItemID
            int itemID = Nz.Replace(fpSpread[hierarchy - 1].Sheets[0].GetValue(rowIndex, (int)ColIndex.ItemId), 0).ToInt32();

            // The edit form's save goes through formMasKamokuInp_kamokuInpResult, which reloads
            // and redraws from one level up.
            InputKamoku(Common.MoveModeType.Revise, kamokuType, id, hierarchy, kamokuSeisitu, parentItemID, sort, itemID);
        }
        #endregion

        #region コンポーネント デザイナで生成されたコード
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // In the layout code only gcShortcut1 is created with components. The spreads and the
            // MultiRow are child controls, so base.Dispose releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType1 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType2 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType3 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType4 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType5 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType6 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasKamoku));
            this.gcMultiRowKamoku = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplKamokuDivision1 = new WELSAVO.KouekiZaimu6.Tpl.tplKamokuDivision();
            this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
            this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.fpSpread2 = new FarPoint.Win.Spread.FpSpread();
            this.sheetView1 = new FarPoint.Win.Spread.SheetView();
            this.fpSpread3 = new FarPoint.Win.Spread.FpSpread();
            this.sheetView2 = new FarPoint.Win.Spread.SheetView();
            this.fpSpread4 = new FarPoint.Win.Spread.FpSpread();
            this.sheetView3 = new FarPoint.Win.Spread.SheetView();
            this.fpSpread5 = new FarPoint.Win.Spread.FpSpread();
            this.sheetView4 = new FarPoint.Win.Spread.SheetView();
            this.fpSpread6 = new FarPoint.Win.Spread.FpSpread();
            this.sheetView5 = new FarPoint.Win.Spread.SheetView();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label5 = new System.Windows.Forms.Label();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.comboYear1);
            this.gcContainerMain.Controls.Add(this.label5);
            this.gcContainerMain.Controls.Add(this.fpSpread6);
            this.gcContainerMain.Controls.Add(this.fpSpread5);
            this.gcContainerMain.Controls.Add(this.fpSpread4);
            this.gcContainerMain.Controls.Add(this.fpSpread3);
            this.gcContainerMain.Controls.Add(this.fpSpread2);
            this.gcContainerMain.Controls.Add(this.fpSpread1);
            this.gcContainerMain.Controls.Add(this.gcMultiRowKamoku);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRowKamoku, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.fpSpread1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.fpSpread2, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.fpSpread3, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.fpSpread4, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.fpSpread5, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.fpSpread6, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label5, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.comboYear1, 0);
            // 
            // gcMultiRowKamoku
            // 
            this.gcMultiRowKamoku.AllowUserToAddRows = false;
            this.gcMultiRowKamoku.AllowUserToDeleteRows = false;
            this.gcMultiRowKamoku.Location = new System.Drawing.Point(12, 48);
            this.gcMultiRowKamoku.MultiSelect = false;
            this.gcMultiRowKamoku.Name = "gcMultiRowKamoku";
            this.gcMultiRowKamoku.RowCount = 1;
            this.gcMultiRowKamoku.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gcMultiRowKamoku.Size = new System.Drawing.Size(163, 402);
            this.gcMultiRowKamoku.TabIndex = 2;
            this.gcMultiRowKamoku.Template = this.tplKamokuDivision1;
            this.gcMultiRowKamoku.Text = "gcMultiRow1";
            this.gcMultiRowKamoku.CellEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowKamoku_CellEnter);
            // 
            // fpSpread1
            // 
            this.fpSpread1.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 3, ";
            this.fpSpread1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcContainerMain.SetCaptionFormat(this.fpSpread1, new GrapeCity.Win.Containers.CaptionFormat(20, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.WordWrap));
            this.gcContainerMain.SetCaptionText(this.fpSpread1, "大科目");
            this.fpSpread1.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread1.Location = new System.Drawing.Point(204, 12);
            this.fpSpread1.Name = "fpSpread1";
            this.fpSpread1.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread1.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSpread1_Sheet1});
            this.fpSpread1.Size = new System.Drawing.Size(377, 299);
            this.fpSpread1.TabIndex = 18;
            // 
            // fpSpread1_Sheet1
            // 
            this.fpSpread1_Sheet1.Reset();
            this.fpSpread1_Sheet1.SheetName = "Sheet1";
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpSpread1_Sheet1.ColumnCount = 8;
            this.fpSpread1_Sheet1.ActiveColumnIndex = 3;
            this.fpSpread1_Sheet1.ColumnFooter.Columns.Default.Resizable = true;
            this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "ID";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "名称";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Sort";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "補助FLG";
            this.fpSpread1_Sheet1.ColumnHeader.Columns.Default.Resizable = true;
            this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpSpread1_Sheet1.Columns.Default.Resizable = true;
            this.fpSpread1_Sheet1.Columns.Get(0).Label = "ID";
            this.fpSpread1_Sheet1.Columns.Get(0).Width = 110F;
            this.fpSpread1_Sheet1.Columns.Get(1).Label = "名称";
            this.fpSpread1_Sheet1.Columns.Get(1).Width = 211F;
            this.fpSpread1_Sheet1.Columns.Get(2).Label = "Sort";
            this.fpSpread1_Sheet1.Columns.Get(2).Width = 110F;
            this.fpSpread1_Sheet1.Columns.Get(3).CellType = checkBoxCellType1;
            this.fpSpread1_Sheet1.Columns.Get(3).Label = "補助FLG";
            this.fpSpread1_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSpread1_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSpread1_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSpread1_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.fpSpread1_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSpread1_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSpread1_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSpread1_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.fpSpread1_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSpread1_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSpread1_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSpread1_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.fpSpread1_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.SingleSelect;
            this.fpSpread1_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSpread1_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSpread1_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSpread1_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpSpread1_Sheet1.RowHeader.Rows.Default.Resizable = false;
            this.fpSpread1_Sheet1.Rows.Default.Resizable = false;
            this.fpSpread1_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.fpSpread1_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.fpSpread1_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSpread1_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSpread1_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpSpread1_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // Formulas and custom names must be loaded with A1 reference style
            // 
            // fpSpread2
            // 
            this.fpSpread2.AccessibleDescription = "fpSpread2, Sheet1, Row 0, Column 3, ";
            this.gcContainerMain.SetCaptionFormat(this.fpSpread2, new GrapeCity.Win.Containers.CaptionFormat(20, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.WordWrap));
            this.gcContainerMain.SetCaptionText(this.fpSpread2, "中科目");
            this.fpSpread2.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread2.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread2.Location = new System.Drawing.Point(204, 317);
            this.fpSpread2.Name = "fpSpread2";
            this.fpSpread2.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread2.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpSpread2.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sheetView1});
            this.fpSpread2.Size = new System.Drawing.Size(377, 299);
            this.fpSpread2.TabIndex = 18;
            this.fpSpread2.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpSpread2_EnterCell);
            // 
            // sheetView1
            // 
            this.sheetView1.Reset();
            this.sheetView1.SheetName = "Sheet1";
            this.sheetView1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sheetView1.ColumnCount = 8;
            this.sheetView1.ActiveColumnIndex = 3;
            this.sheetView1.ColumnFooter.Columns.Default.Resizable = true;
            this.sheetView1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.sheetView1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.sheetView1.ColumnHeader.Cells.Get(0, 0).Value = "ID";
            this.sheetView1.ColumnHeader.Cells.Get(0, 1).Value = "名称";
            this.sheetView1.ColumnHeader.Cells.Get(0, 2).Value = "Sort";
            this.sheetView1.ColumnHeader.Cells.Get(0, 3).Value = "補助FLG";
            this.sheetView1.ColumnHeader.Columns.Default.Resizable = true;
            this.sheetView1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.sheetView1.Columns.Default.Resizable = true;
            this.sheetView1.Columns.Get(0).Label = "ID";
            this.sheetView1.Columns.Get(0).Resizable = false;
            this.sheetView1.Columns.Get(0).Width = 110F;
            this.sheetView1.Columns.Get(1).Label = "名称";
            this.sheetView1.Columns.Get(1).Resizable = false;
            this.sheetView1.Columns.Get(1).Width = 211F;
            this.sheetView1.Columns.Get(2).Label = "Sort";
            this.sheetView1.Columns.Get(2).Width = 110F;
            this.sheetView1.Columns.Get(3).CellType = checkBoxCellType2;
            this.sheetView1.Columns.Get(3).Label = "補助FLG";
            this.sheetView1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView1.DefaultStyle.Parent = "DataAreaDefault";
            this.sheetView1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.sheetView1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.sheetView1.OperationMode = FarPoint.Win.Spread.OperationMode.SingleSelect;
            this.sheetView1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.sheetView1.RowHeader.Rows.Default.Resizable = false;
            this.sheetView1.Rows.Default.Resizable = false;
            this.sheetView1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.sheetView1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.sheetView1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.sheetView1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // Formulas and custom names must be loaded with A1 reference style
            // 
            // fpSpread3
            // 
            this.fpSpread3.AccessibleDescription = "fpSpread3, Sheet1, Row 0, Column 3, ";
            this.gcContainerMain.SetCaptionFormat(this.fpSpread3, new GrapeCity.Win.Containers.CaptionFormat(20, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.WordWrap));
            this.gcContainerMain.SetCaptionText(this.fpSpread3, "小科目");
            this.fpSpread3.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread3.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread3.Location = new System.Drawing.Point(615, 12);
            this.fpSpread3.Name = "fpSpread3";
            this.fpSpread3.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread3.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpSpread3.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sheetView2});
            this.fpSpread3.Size = new System.Drawing.Size(377, 299);
            this.fpSpread3.TabIndex = 18;
            this.fpSpread3.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpSpread3_EnterCell);
            // 
            // sheetView2
            // 
            this.sheetView2.Reset();
            this.sheetView2.SheetName = "Sheet1";
            this.sheetView2.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sheetView2.ColumnCount = 8;
            this.sheetView2.ActiveColumnIndex = 3;
            this.sheetView2.ColumnFooter.Columns.Default.Resizable = true;
            this.sheetView2.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView2.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView2.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView2.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.sheetView2.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView2.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView2.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView2.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.sheetView2.ColumnHeader.Cells.Get(0, 0).Value = "ID";
            this.sheetView2.ColumnHeader.Cells.Get(0, 1).Value = "名称";
            this.sheetView2.ColumnHeader.Cells.Get(0, 2).Value = "Sort";
            this.sheetView2.ColumnHeader.Cells.Get(0, 3).Value = "補助FLG";
            this.sheetView2.ColumnHeader.Columns.Default.Resizable = true;
            this.sheetView2.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView2.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView2.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView2.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.sheetView2.Columns.Default.Resizable = true;
            this.sheetView2.Columns.Get(0).Label = "ID";
            this.sheetView2.Columns.Get(0).Resizable = false;
            this.sheetView2.Columns.Get(0).Width = 110F;
            this.sheetView2.Columns.Get(1).Label = "名称";
            this.sheetView2.Columns.Get(1).Resizable = false;
            this.sheetView2.Columns.Get(1).Width = 211F;
            this.sheetView2.Columns.Get(2).Label = "Sort";
            this.sheetView2.Columns.Get(2).VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.sheetView2.Columns.Get(2).Width = 110F;
            this.sheetView2.Columns.Get(3).CellType = checkBoxCellType3;
            this.sheetView2.Columns.Get(3).Label = "補助FLG";
            this.sheetView2.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView2.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView2.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView2.DefaultStyle.Parent = "DataAreaDefault";
            this.sheetView2.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView2.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView2.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView2.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.sheetView2.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView2.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView2.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView2.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.sheetView2.OperationMode = FarPoint.Win.Spread.OperationMode.SingleSelect;
            this.sheetView2.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView2.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView2.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView2.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.sheetView2.RowHeader.Rows.Default.Resizable = false;
            this.sheetView2.Rows.Default.Resizable = false;
            this.sheetView2.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.sheetView2.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.sheetView2.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView2.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView2.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView2.SheetCornerStyle.Parent = "CornerEnhanced";
            this.sheetView2.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // Formulas and custom names must be loaded with A1 reference style
            // 
            // fpSpread4
            // 
            this.fpSpread4.AccessibleDescription = "fpSpread4, Sheet1, Row 0, Column 3, ";
            this.gcContainerMain.SetCaptionFormat(this.fpSpread4, new GrapeCity.Win.Containers.CaptionFormat(20, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.WordWrap));
            this.gcContainerMain.SetCaptionText(this.fpSpread4, "細科目");
            this.fpSpread4.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread4.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread4.Location = new System.Drawing.Point(615, 317);
            this.fpSpread4.Name = "fpSpread4";
            this.fpSpread4.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread4.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sheetView3});
            this.fpSpread4.Size = new System.Drawing.Size(377, 299);
            this.fpSpread4.TabIndex = 18;
            this.fpSpread4.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpSpread4_EnterCell);
            // 
            // sheetView3
            // 
            this.sheetView3.Reset();
            this.sheetView3.SheetName = "Sheet1";
            this.sheetView3.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sheetView3.ColumnCount = 8;
            this.sheetView3.ActiveColumnIndex = 3;
            this.sheetView3.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView3.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView3.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView3.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.sheetView3.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView3.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView3.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView3.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.sheetView3.ColumnHeader.Cells.Get(0, 0).Value = "ID";
            this.sheetView3.ColumnHeader.Cells.Get(0, 1).Value = "名称";
            this.sheetView3.ColumnHeader.Cells.Get(0, 2).Value = "Sort";
            this.sheetView3.ColumnHeader.Cells.Get(0, 3).Value = "補助FLG";
            this.sheetView3.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView3.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView3.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView3.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.sheetView3.Columns.Get(0).Label = "ID";
            this.sheetView3.Columns.Get(0).Resizable = false;
            this.sheetView3.Columns.Get(0).Width = 110F;
            this.sheetView3.Columns.Get(1).Label = "名称";
            this.sheetView3.Columns.Get(1).Resizable = false;
            this.sheetView3.Columns.Get(1).Width = 211F;
            this.sheetView3.Columns.Get(2).Label = "Sort";
            this.sheetView3.Columns.Get(2).Width = 110F;
            this.sheetView3.Columns.Get(3).CellType = checkBoxCellType4;
            this.sheetView3.Columns.Get(3).Label = "補助FLG";
            this.sheetView3.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView3.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView3.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView3.DefaultStyle.Parent = "DataAreaDefault";
            this.sheetView3.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView3.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView3.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView3.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.sheetView3.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView3.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView3.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView3.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.sheetView3.OperationMode = FarPoint.Win.Spread.OperationMode.SingleSelect;
            this.sheetView3.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView3.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView3.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView3.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.sheetView3.RowHeader.Rows.Default.Resizable = false;
            this.sheetView3.Rows.Default.Resizable = false;
            this.sheetView3.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.sheetView3.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.sheetView3.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView3.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView3.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView3.SheetCornerStyle.Parent = "CornerEnhanced";
            this.sheetView3.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // Formulas and custom names must be loaded with A1 reference style
            // 
            // fpSpread5
            // 
            this.fpSpread5.AccessibleDescription = "fpSpread5, Sheet1, Row 0, Column 3, ";
            this.gcContainerMain.SetCaptionFormat(this.fpSpread5, new GrapeCity.Win.Containers.CaptionFormat(20, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.WordWrap));
            this.gcContainerMain.SetCaptionText(this.fpSpread5, "５階層目");
            this.fpSpread5.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread5.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread5.Location = new System.Drawing.Point(27, 465);
            this.fpSpread5.Name = "fpSpread5";
            this.fpSpread5.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread5.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sheetView4});
            this.fpSpread5.Size = new System.Drawing.Size(41, 48);
            this.fpSpread5.TabIndex = 18;
            this.fpSpread5.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpSpread5_EnterCell);
            // 
            // sheetView4
            // 
            this.sheetView4.Reset();
            this.sheetView4.SheetName = "Sheet1";
            this.sheetView4.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sheetView4.ColumnCount = 8;
            this.sheetView4.ActiveColumnIndex = 3;
            this.sheetView4.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView4.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView4.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView4.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.sheetView4.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView4.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView4.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView4.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.sheetView4.ColumnHeader.Cells.Get(0, 0).Value = "ID";
            this.sheetView4.ColumnHeader.Cells.Get(0, 1).Value = "名称";
            this.sheetView4.ColumnHeader.Cells.Get(0, 2).Value = "Sort";
            this.sheetView4.ColumnHeader.Cells.Get(0, 3).Value = "補助FLG";
            this.sheetView4.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView4.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView4.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView4.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.sheetView4.Columns.Get(0).Label = "ID";
            this.sheetView4.Columns.Get(0).Resizable = false;
            this.sheetView4.Columns.Get(0).Width = 110F;
            this.sheetView4.Columns.Get(1).Label = "名称";
            this.sheetView4.Columns.Get(1).Resizable = false;
            this.sheetView4.Columns.Get(1).Width = 211F;
            this.sheetView4.Columns.Get(2).Label = "Sort";
            this.sheetView4.Columns.Get(2).Width = 110F;
            this.sheetView4.Columns.Get(3).CellType = checkBoxCellType5;
            this.sheetView4.Columns.Get(3).Label = "補助FLG";
            this.sheetView4.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView4.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView4.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView4.DefaultStyle.Parent = "DataAreaDefault";
            this.sheetView4.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView4.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView4.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView4.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.sheetView4.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView4.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView4.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView4.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.sheetView4.OperationMode = FarPoint.Win.Spread.OperationMode.SingleSelect;
            this.sheetView4.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView4.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView4.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView4.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.sheetView4.RowHeader.Rows.Default.Resizable = false;
            this.sheetView4.Rows.Default.Resizable = false;
            this.sheetView4.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.sheetView4.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.sheetView4.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView4.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView4.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView4.SheetCornerStyle.Parent = "CornerEnhanced";
            this.sheetView4.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // Formulas and custom names must be loaded with A1 reference style
            // 
            // fpSpread6
            // 
            this.fpSpread6.AccessibleDescription = "fpSpread6, Sheet1, Row 0, Column 3, ";
            this.gcContainerMain.SetCaptionFormat(this.fpSpread6, new GrapeCity.Win.Containers.CaptionFormat(20, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.WordWrap));
            this.gcContainerMain.SetCaptionText(this.fpSpread6, "６階層目");
            this.fpSpread6.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread6.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread6.Location = new System.Drawing.Point(27, 528);
            this.fpSpread6.Name = "fpSpread6";
            this.fpSpread6.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpSpread6.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sheetView5});
            this.fpSpread6.Size = new System.Drawing.Size(41, 43);
            this.fpSpread6.TabIndex = 18;
            // 
            // sheetView5
            // 
            this.sheetView5.Reset();
            this.sheetView5.SheetName = "Sheet1";
            this.sheetView5.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sheetView5.ColumnCount = 8;
            this.sheetView5.ActiveColumnIndex = 3;
            this.sheetView5.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView5.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView5.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView5.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.sheetView5.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView5.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView5.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView5.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.sheetView5.ColumnHeader.Cells.Get(0, 0).Value = "ID";
            this.sheetView5.ColumnHeader.Cells.Get(0, 1).Value = "名称";
            this.sheetView5.ColumnHeader.Cells.Get(0, 2).Value = "Sort";
            this.sheetView5.ColumnHeader.Cells.Get(0, 3).Value = "補助FLG";
            this.sheetView5.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView5.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView5.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView5.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.sheetView5.Columns.Get(0).Label = "ID";
            this.sheetView5.Columns.Get(0).Resizable = false;
            this.sheetView5.Columns.Get(0).Width = 110F;
            this.sheetView5.Columns.Get(1).Label = "名称";
            this.sheetView5.Columns.Get(1).Resizable = false;
            this.sheetView5.Columns.Get(1).Width = 211F;
            this.sheetView5.Columns.Get(2).Label = "Sort";
            this.sheetView5.Columns.Get(2).Width = 110F;
            this.sheetView5.Columns.Get(3).CellType = checkBoxCellType6;
            this.sheetView5.Columns.Get(3).Label = "補助FLG";
            this.sheetView5.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView5.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView5.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView5.DefaultStyle.Parent = "DataAreaDefault";
            this.sheetView5.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView5.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView5.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView5.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.sheetView5.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView5.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView5.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView5.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.sheetView5.OperationMode = FarPoint.Win.Spread.OperationMode.SingleSelect;
            this.sheetView5.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView5.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView5.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView5.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.sheetView5.RowHeader.Rows.Default.Resizable = false;
            this.sheetView5.Rows.Default.Resizable = false;
            this.sheetView5.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.sheetView5.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.sheetView5.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView5.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView5.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sheetView5.SheetCornerStyle.Parent = "CornerEnhanced";
            this.sheetView5.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // Formulas and custom names must be loaded with A1 reference style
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
            this.comboYear1.Location = new System.Drawing.Point(74, 8);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 49;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(12, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 18);
            this.label5.TabIndex = 48;
            this.label5.Text = "処理年度";
            // 
            // FormMasKamoku
            // 
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMasKamoku";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasKamoku_FormClosing);
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Division list on the left. Its CellEnter starts fill at level 1 with the last letter of
        /// the chosen cell's name.
        /// </summary>
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowKamoku;
        /// <summary>
        /// Template assigned in the layout code. InitializeMultiRow reads it back through the
        /// grid's Template property and assigns it again.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Tpl.tplKamokuDivision tplKamokuDivision1;
        /// <summary>
        /// Level-6 spread, placed small at the lower left. It has no EnterCell handler and no
        /// context menu.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpSpread6;
        private FarPoint.Win.Spread.SheetView sheetView5;
        /// <summary>
        /// Level-5 spread, also small at the lower left. Its EnterCell fills level 6.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpSpread5;
        private FarPoint.Win.Spread.SheetView sheetView4;
        /// <summary>
        /// Level-4 spread on the lower right. Its EnterCell refills level 5.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpSpread4;
        private FarPoint.Win.Spread.SheetView sheetView3;
        /// <summary>
        /// Level-3 spread on the upper right. Its menu adds level-4 accounts.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpSpread3;
        private FarPoint.Win.Spread.SheetView sheetView2;
        /// <summary>
        /// Level-2 spread below level 1. Its menu adds level-3 accounts.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpSpread2;
        private FarPoint.Win.Spread.SheetView sheetView1;
        /// <summary>
        /// Level-1 spread, top left of the spread area. Its menu adds level-1 or level-2 accounts.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpSpread1;
        /// <summary>
        /// Each of the six sheets has 8 columns laid out to match ColIndex. InitializeSpread hides
        /// every column after Name.
        /// </summary>
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;
        /// <summary>
        /// Created with the components container, so it is released through components in Dispose.
        /// </summary>
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        /// <summary>
        /// Shows the processing year. It is disabled in the layout code, and InitializeForm sets
        /// its value from Configuration.Year.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label label5;

        #endregion

        #endregion

    }
}
