/*
 * Shows one account's ledger for a month range in one of six modes: general, cash-flow, item tax,
 * tax, and two budget ledgers, chosen by the report kind given to the constructor. InitializeForm
 * uses that kind to pick the grid template, set up the account picker and bind the binding source
 * to a dsPrint table. Fill then runs the matching stored-procedure adapter into that table and
 * applies sort and filter. Printing, preview and Excel export build a report generator from the
 * rows already loaded with the same sort and filter, so Fill and GetReport must take matching
 * branches. Double-click or Enter on a row opens the voucher, and saving or deleting it reruns
 * Fill.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.Dayly;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.MotoCho
{
    /// <summary>
    /// 元帳参照
    /// </summary>
    public class FormMotoCho2 : FormBase
    {
        // セルID
        private const string CELL_ID = "labelCellID";

        private const string CELL_KARI = "gcNumCellKari";
        private const string CELL_KASI = "gcNumCellKasi";
        private const string CELL_ZAN = "gcNumCellZan";

        /// <summary>
        /// Report kind set by the mode constructor. The caption, template, picker setup, adapter,
        /// sort, title and report generator branches all test it.
        /// </summary>
        private PrintMotoChoReport _PrintMotoChoReport { get; set; }

        /// <summary>
        /// Preset segment type, written to the selector only on the preset path in InitializeForm.
        /// </summary>
        private SegType _SegType { get; set; }

        /// <summary>
        /// Compared with -1 in InitializeForm. A preset ID of 0 or more also becomes the selector's
        /// SelectedSegID there.
        /// </summary>
        private int _SegID { get; set; }

        /// <summary>
        /// Preset account, copied into ucKamokuHojyo1.ItemID before the preset Fill, which passes
        /// it to the adapter as the only item in the account list.
        /// </summary>
        private int _itemId { get; set; }
        /// <summary>
        /// Preset sub-account. A value above 0 makes Fill filter rows to it and, in the budget
        /// modes, switch to the sub-account table.
        /// </summary>
        private int _hojyoId { get; set; }

        /// <summary>
        /// Preset start month, assigned to ucComboMonth1.SelectedValue on the preset path and read
        /// back by Fill's (int) casts.
        /// </summary>
        private int _CalcIDS { get; set; }

        /// <summary>
        /// Preset end month for ucComboMonth2. The preset path does not compare it with the start
        /// month, unlike the display key.
        /// </summary>
        private int _CalcIDE { get; set; }

        /// <summary>
        /// Rebuilt on each read from _PrintMotoChoReport. Fill strips the square brackets before
        /// giving it to the binding source, while GetReport hands the bracketed form to the report
        /// generators.
        /// </summary>
        private string _sort
        {
            get
            {
                // Default order for the general and cash-flow ledgers. The same string is passed
                // to the report generators, so the grid and the printout list entries in the same
                // order.
                string ret = "ItemID, 集計ID, 伝票日付, [SlipDateDspStyle] desc, 取引区分, 事業区分ID, 伝票番号, Seq, idcol";

                if (this._PrintMotoChoReport == PrintMotoChoReport.ItemTax)
                {
                    // Item tax ledger rows are grouped by inpId first, then by date.
                    ret = "inpId, slipDate, calcId, recordType, subSegSort, slipNo, idcol";
                }
                else if (this._PrintMotoChoReport == PrintMotoChoReport.BudgetCF || this._PrintMotoChoReport == PrintMotoChoReport.BudgetPL)
                {
                    // Budget ledgers share the item tax order, so both budget tables need these
                    // column names for the binding source sort to apply.
                    ret = "inpId, slipDate, calcId, recordType, subSegSort, slipNo, idcol";
                }
                else if (this._PrintMotoChoReport == PrintMotoChoReport.Tax)
                {
                    // The tax ledger groups by the base account rather than by inpId, because all
                    // its rows come from the fixed accounts A1099 and B1099.
                    ret = "[baseItemId], slipDate, calcId, recordType, subSegSort, slipNo, idcol";
                }

                return ret;
            }
        }

        #region Constructor

        /// <summary>
        /// デフォルト コンストラクタ
        /// </summary>
        public FormMotoCho2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the report kind and caption. A kind outside the six branches keeps the designer
        /// caption that InitializeComponent set.
        /// </summary>
        public FormMotoCho2(PrintMotoChoReport MotoChoReport)
            : this()
        {
            this._PrintMotoChoReport = MotoChoReport;
            // -1 marks "no preset segment". InitializeForm only takes the preset path when the
            // full constructor has replaced this with a segment ID of 0 or more.
            this._SegID = -1;

            if (MotoChoReport == PrintMotoChoReport.AKaikei)
            {
                Text = "総勘定元帳参照";
            }
            else if (MotoChoReport == PrintMotoChoReport.BKaikei)
            {
                Text = "資金収支元帳参照";
            }
            else if (MotoChoReport == PrintMotoChoReport.ItemTax)
            {
                Text = "科目別消費税元帳参照";
            }
            else if (MotoChoReport == PrintMotoChoReport.Tax)
            {
                Text = "消費税元帳参照";
            }
            else if (MotoChoReport == PrintMotoChoReport.BudgetCF)
            {
                Text = "収支予算差引簿参照";
            }
            else if (MotoChoReport == PrintMotoChoReport.BudgetPL)
            {
                Text = "損益予算差引簿参照";
            }
        }

        /// <summary>
        /// Opens the screen already filtered. InitializeForm fills the grid at once and locks the
        /// conditions.
        /// </summary>
        public FormMotoCho2(PrintMotoChoReport MotoChoReport, SegType SegType, int SegID, int ItemID, int HojyoID, int CalcIDS, int CalcIDE)
            : this(MotoChoReport)
        {
            // These values are only stored here. InitializeForm applies them after the controls
            // have been loaded.
            this._SegType = SegType;
            this._SegID = SegID;
            this._itemId = ItemID;
            this._hojyoId = HojyoID;
            this._CalcIDS = CalcIDS;
            this._CalcIDE = CalcIDE;
        }

        #endregion Constructor

        #region " Override member "

        #region ファンクションキー設定

        /// <summary>
        /// Builds a new FunctionKeyMotoCho on every read instead of keeping one.
        /// </summary>
        protected override IFunctionKey myFkey
        {
            get { return new FunctionKeyMotoCho(); }
        }

        /// <summary>
        /// Calls the base first, then switches on Mode rather than on the state argument. States
        /// other than First and Search get no extra handling here.
        /// </summary>
        protected override void ModeChange(KindOfState state)
        {
            base.ModeChange(state);

            switch (Mode)
            {
                case KindOfState.First:
                    // Empties every table in the dataset, so going back to the first state also
                    // clears the grid.
                    dsPrint.Clear();
                    // Re-enables the condition area so new conditions can be chosen.
                    gcContainer1.Enabled = true;
                    break;

                case KindOfState.Search:
                    // Conditions stay locked until 中止 returns to the first state, so the grid
                    // always matches the shown conditions.
                    gcContainer1.Enabled = false;

                    if (_PrintMotoChoReport != PrintMotoChoReport.AKaikei && _PrintMotoChoReport != PrintMotoChoReport.BKaikei)
                    {
                        // Button 6 is only meaningful for the general and cash-flow ledgers. It
                        // stays hidden for the tax and budget modes once they have searched.
                        gcFunctionKey.FunctionKeyButtons[6].Visible = false;    // 参照
                    }
                    break;
            }
        }

        /// <summary>
        /// Dispatches on the function key caption text, spaces included. A caption that matches no
        /// case does nothing.
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            switch (procedureName)
            {
                // Redisplay runs exactly the same checks and Fill as Display.
                case "表 示":
                case "再表示":
                    // Both month combos must hold an int here; the cast fails on a null
                    // SelectedValue. An end month before the start month is refused before any
                    // query runs.
                    if ((int)ucComboMonth2.SelectedValue < (int)ucComboMonth1.SelectedValue)
                    {
                        // Example: a start month of 6 and an end month of 4 stops here with this
                        // message, and no query runs.
                        MessageDialog.ShowExclamation("月指定が不正です。");
                        ucComboMonth1.Focus();
                        break;
                    }

                    // ItemID is nullable, and Fill reads ItemID.Value. This guard keeps a null or
                    // non-positive account from reaching Fill.
                    if (ucKamokuHojyo1.ItemID != null && 0 < ucKamokuHojyo1.ItemID)
                    {
                        // Fill reads the same controls again, so the values checked above are the
                        // ones queried.
                        Fill();

                        // Focus moves to the grid only if it can take focus at that moment.
                        if (gcMultiRow1.CanFocus)
                        {
                            gcMultiRow1.Focus();    // DataGridViewにフォーカスを移動
                        }
                    }
                    else
                    {
                        // Reached when ItemID is null or 0 or less. Focus returns to the start
                        // month combo, not to the account picker.
                        MessageDialog.ShowExclamation("科目指定が不正です。");
                        ucComboMonth1.Focus();
                    }
                    break;

                case "印 刷":
                    // false prints directly. print shows the no-data message when the generator
                    // returns no report.
                    print(false);
                    break;

                case "プレビュー":
                    // true opens the preview instead of printing.
                    print(true);
                    break;

                case "EXCEL保存":
                    // Export builds its report from the rows already loaded, as printing does.
                    saveExcel();
                    break;

                case "中 止":
                    // The First state clears dsPrint and re-enables the condition area.
                    ModeChange(KindOfState.First);
                    break;

                // Intentionally does nothing, so the edit key cannot change entries from this
                // screen.
                case "修 正":
                    // 修正はしない様に変更・・・
                    break;

                case "閉じる":
                    Close();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// The First state is entered before the preset Fill, because ModeChange(First) clears
        /// dsPrint and would empty the grid if it ran afterwards.
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            // The year combo is disabled in the designer and only shows the working year from
            // Configuration.
            comboYear1.SelectedValue = Configuration.Year;

            // テンプレート切替
            if (_PrintMotoChoReport == PrintMotoChoReport.AKaikei
                    || _PrintMotoChoReport == PrintMotoChoReport.BKaikei)
            {
                // The template must be chosen before loadComboBox, which edits and reassigns
                // whatever template is current.
                gcMultiRow1.Template = tplMotoCho21;
            }
            else if (_PrintMotoChoReport == PrintMotoChoReport.BudgetPL
                    || this._PrintMotoChoReport == PrintMotoChoReport.BudgetCF)
            {
                // Both budget ledgers use the budget template.
                gcMultiRow1.Template = tplMotoChoBudget1;
            }
            else
            {
                // ItemTax and Tax land here, as does any kind not named above.
                gcMultiRow1.Template = tplMotoChoTax1;
            }

            // 区分のコンボボックスの読込
            loadComboBox();
            // Initialized before the preset or default path below reads SelectedSegID and
            // SelectedSegType.
            this.ucSelectKbn.Initialize();
            
            // Builds code and name pairs for the picker's itemsKamokuFirstChar. Each name is
            // looked up from Kamoku for the working year.
            if (this._PrintMotoChoReport == PrintMotoChoReport.BudgetPL)
            {
                var lstKamokuSeisitu = new List<KeyValuePair<string, string>>();
                // Kamoku is disposed as soon as the names are collected. Only the name strings are
                // kept.
                using (var wkKamoku = new Kamoku())
                {
                    wkKamoku.Initialize(Configuration.Year);
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("D", wkKamoku.GetKamokuName("D")));
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("E", wkKamoku.GetKamokuName("E")));
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("F", wkKamoku.GetKamokuName("F")));
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("G", wkKamoku.GetKamokuName("G")));
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("H", wkKamoku.GetKamokuName("H")));
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("J", wkKamoku.GetKamokuName("J"))); //科目性質「Ⅰ」から「Ⅴ」の表示名称が合わないが、数字で処理しているので、区分として扱う
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("K", wkKamoku.GetKamokuName("K")));
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("W", wkKamoku.GetKamokuName("W")));
                }

                // 科目の設定 -- 予算区分ごとに指定できる科目数が違う(2012年減捨投入により)
                string kamokuSeisituFilter = string.Format("科目性質ID = {0}", (int)KamokuSeisituType.Jituzai);
                // Limits the picker to accounts whose 科目性質ID equals the Jituzai value. BudgetCF
                // uses the same filter.
                this.ucKamokuHojyo1.kamokuSeisituFilter = kamokuSeisituFilter;
                // BudgetPL picks from the AKaikei side, and BudgetCF from the BKaikei side.
                this.ucKamokuHojyo1.ABKaikei = ABKaikeiType.AKaikei;
                this.ucKamokuHojyo1.SegType = SegType.JigyoKbn;
                this.ucKamokuHojyo1.itemsKamokuFirstChar = lstKamokuSeisitu;
                // Unlike BudgetCF, this branch leaves the binding source on the designer's
                // usp_MotoCho member until Fill switches it to a budget table.
                this.ucKamokuHojyo1.Fill(Configuration.Year);
            }
            else if (this._PrintMotoChoReport == PrintMotoChoReport.BudgetCF)
            {
                // Budget CF builds its own six code and name pairs the same way.
                var lstKamokuSeisitu = new List<KeyValuePair<string, string>>();
                using (var wkKamoku = new Kamoku())
                {
                    wkKamoku.Initialize(Configuration.Year);
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("L", wkKamoku.GetKamokuName("L")));
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("M", wkKamoku.GetKamokuName("M")));
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("N", wkKamoku.GetKamokuName("N")));
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("O", wkKamoku.GetKamokuName("O")));
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("P", wkKamoku.GetKamokuName("P")));
                    lstKamokuSeisitu.Add(new KeyValuePair<string, string>("Q", wkKamoku.GetKamokuName("Q")));
                }

                // 科目の設定 -- 予算区分ごとに指定できる科目数が違う(2012年減捨投入により)
                string kamokuSeisituFilter = string.Format("科目性質ID = {0}", (int)KamokuSeisituType.Jituzai);
                this.ucKamokuHojyo1.kamokuSeisituFilter = kamokuSeisituFilter;
                this.ucKamokuHojyo1.ABKaikei = ABKaikeiType.BKaikei;
                this.ucKamokuHojyo1.SegType = SegType.JigyoKbn;
                this.ucKamokuHojyo1.itemsKamokuFirstChar = lstKamokuSeisitu;
                this.ucKamokuHojyo1.Fill(Configuration.Year);

                // Budget CF binds to the budget table now. Fill may switch it to the sub-account
                // table later.
                this.usp_MotoChoBindingSource.DataMember = "usp_MotoChoBudget";
            }
            else if (_PrintMotoChoReport == PrintMotoChoReport.BKaikei)
            {
                // Cash-flow ledger: BKaikei accounts with no filter. The sub-account picker stays
                // visible.
                this.ucKamokuHojyo1.ABKaikei = ABKaikeiType.BKaikei;
                this.ucKamokuHojyo1.SegType = SegType.JigyoKbn;
                this.ucKamokuHojyo1.Fill(Configuration.Year);
            }
            else if (_PrintMotoChoReport == PrintMotoChoReport.AKaikei)
            {
                // General ledger: AKaikei accounts with no filter. The sub-account picker stays
                // visible.
                this.ucKamokuHojyo1.ABKaikei = ABKaikeiType.AKaikei;
                this.ucKamokuHojyo1.SegType = SegType.JigyoKbn;
                this.ucKamokuHojyo1.Fill(Configuration.Year);
            }
            else if (_PrintMotoChoReport == PrintMotoChoReport.ItemTax)
            {
                // 消費税集計の科目のみを検索します
                string filter = string.Format("(-1 < 借{0} OR -1 < 貸{0})",
                    FncZ.GetUseSyouhizeiType(
                        (SyouhizeiType)Configuration.RowMHoujin.消費税
                        , (SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別));

                this.ucKamokuHojyo1.ABKaikei = ABKaikeiType.AKaikei;
                this.ucKamokuHojyo1.SegType = SegType.JigyoKbn;
                this.ucKamokuHojyo1.kamokuSeisituFilter = filter;
                this.ucKamokuHojyo1.Fill(Configuration.Year);

                // Tax ledgers work per account only, so the sub-account picker is hidden.
                this.ucKamokuHojyo1.ucHojyo1.Visible = false;

                // Binds the grid to the item tax table before any Fill, so the first search shows
                // that table's rows.
                this.usp_MotoChoBindingSource.DataMember = "usp_MotoChoItemTax";
            }
            else if (_PrintMotoChoReport == PrintMotoChoReport.Tax)
            {
                // 不課税取引等の科目のみを検索します
                string filter = string.Format("(科目ID = '{0}' OR 科目ID = '{1}')", "A1099", "B1099");

                // Tax ledger: AKaikei side, narrowed by the filter to the two fixed account IDs.
                this.ucKamokuHojyo1.ABKaikei = ABKaikeiType.AKaikei;
                this.ucKamokuHojyo1.SegType = SegType.JigyoKbn;
                this.ucKamokuHojyo1.kamokuSeisituFilter = filter;
                this.ucKamokuHojyo1.Fill(Configuration.Year);

                // Sub-accounts are hidden here too, as in the item tax ledger.
                this.ucKamokuHojyo1.ucHojyo1.Visible = false;

                // Binds to the tax table before the first search.
                this.usp_MotoChoBindingSource.DataMember = "usp_MotoChoTax";
            }

            // Clears dsPrint and enables the conditions. The preset branch below disables them
            // again after its Fill.
            ModeChange(KindOfState.First);

            // Preset path: the segment, months, account and sub-account come from the constructor,
            // not from the user. Fill runs without the month and account checks that the display
            // key applies.
            if (-1 < this._SegID)
            {
                this.ucSelectKbn.SelectedSegType = this._SegType;    // 文言の表示位置が通常と違います
                this.ucSelectKbn.SelectedSegID = this._SegID;

                // Month values go in as ints, and Fill casts SelectedValue straight back to int.
                this.ucComboMonth1.SelectedValue = this._CalcIDS;
                this.ucComboMonth2.SelectedValue = this._CalcIDE;

                // ItemID and HojyoID must be set before Fill, which reads both from the picker.
                this.ucKamokuHojyo1.ItemID = this._itemId;
                this.ucKamokuHojyo1.HojyoID = this._hojyoId;

                Fill();

                // Fill's switch to Search has already disabled the conditions. This sets it once
                // more after the preset call.
                this.gcContainer1.Enabled = false;
                // Display is disabled, so the preset conditions cannot be re-queried with other
                // values.
                gcFunctionKey.FunctionKeyButtons[3].Enabled = false; // 表示
            }
            else
            {
                // 区分選択を決定します
                this.ucKamokuHojyo1.SegID = this.ucSelectKbn.SelectedSegID;

                // 区分の区切り変更のイベントを登録
                this.ucSelectKbn.SegChanged += new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2.SegChangeEventHandler(this.ucSelectKbn_SegChanged);
            }
        }

        /// <summary>
        /// コンボボックス読込
        /// </summary>
        private void loadComboBox()
        {
            // Edits whatever template is current, which InitializeForm has just chosen for the
            // mode.
            var template = gcMultiRow1.Template;

            // The as-cast gives null if the template has no ComboBoxCell of this name, and the
            // next assignment then throws.
            var cmbSubSeg = template.Row.Cells["comboBoxCellSubSeg"] as GrapeCity.Win.MultiRow.ComboBoxCell;
            using (var td = new QMasSubSegDspTableAdapter())
            {
                DsSeg.QMasSubSegDspDataTable dt = new DsSeg.QMasSubSegDspDataTable();
                // Loads only the active segments into a new table that becomes the cell's data
                // source.
                td.FillByActiveSeg(dt);

                // 空白行を追加（設定が保存されるのを防止するため）
                dt.AddQMasSubSegDspRow(0, string.Empty, string.Empty, null, null, false, string.Empty, 0, false, 0, false, null, string.Empty, string.Empty, string.Empty, false, false, 0, string.Empty);

                // Values are segment IDs. The text shown is PrintDspName.
                cmbSubSeg.DataSource = dt;
                cmbSubSeg.ValueMember = "ID";
                cmbSubSeg.DisplayMember = "PrintDspName";
                // Binds the combo to the 事業区分ID column. Fill may unbind it again per selection.
                cmbSubSeg.DataField = "事業区分ID";
            }

            // Reassigns the template so the grid picks up the edited cell.
            gcMultiRow1.Template = template;
        }

        /// <summary>
        /// 元帳データを読み込んで表示します
        /// </summary>
        private void Fill()
        {
            // Rewrites the template's segment column and width, reassigns the template, runs the
            // query, then sorts and enters the Search state.
            var template = gcMultiRow1.Template;

            // 事業区分は選択肢毎に変更します
            var cmbSubSeg = template.Row.Cells["comboBoxCellSubSeg"] as GrapeCity.Win.MultiRow.ComboBoxCell;
            // When one specific 事業区分 is selected, every row belongs to it. The column is left
            // unbound; otherwise it shows each row's own segment.
            if (ucSelectKbn.SelectedSegType == SegType.JigyoKbn && 0 < ucSelectKbn.SelectedSegID)
            {
                cmbSubSeg.DataField = string.Empty;
            }
            else
            {
                // Any other choice, for example 事業区分 with ID 0, binds the column so each row shows
                // its own segment.
                cmbSubSeg.DataField = "事業区分ID";
            }

            // 補助ありの場合は帳表の幅を変更
            if (_PrintMotoChoReport == PrintMotoChoReport.AKaikei
                || _PrintMotoChoReport == PrintMotoChoReport.BKaikei)
            {
                if (ucKamokuHojyo1.HojyoFlg)
                {
                    // 補助あり
                    template.Width = 1016;
                }
                else
                {
                    template.Width = 916;
                }
            }

            // Reassigning applies the DataField and width changes to the grid.
            gcMultiRow1.Template = template;

            // 科目列配列
            List<int> lstItemID = new List<int>();
            // Only one account is queried, but the procedures take a list table, so a one-item
            // list is built.
            lstItemID.Add(this.ucKamokuHojyo1.ItemID.Value);

            List<int> lstLMSN = new List<int>();
            // Passes every LMSN value, so no category of that kind is excluded.
            foreach (LMSN en in Enum.GetValues(typeof(LMSN)))
                lstLMSN.Add((int)en);

            // 縦持ち、縦にゼロを含む
            bool isTatemochi = false;

            if (_PrintMotoChoReport == PrintMotoChoReport.AKaikei
                || _PrintMotoChoReport == PrintMotoChoReport.BKaikei)
            {
                // Allows up to 300 seconds for the ledger query over a long month range.
                this.usp_MotoChoTableAdapter.CommandTimeout = 300;
                // Arguments in order: whether a sub-account is chosen, the corporation's 相手科目
                // setting, the selected segment IDs, true for the general ledger, the two months
                // and the two list tables. The trailing false and 3 are identical for every
                // adapter in this method.
                this.usp_MotoChoTableAdapter.Fill(this.dsPrint.usp_MotoCho, ucKamokuHojyo1.HojyoID > 0,
                                                  Configuration.RowMHoujin.相手科目,
                                                  ucSelectKbn.dtSubSegIds,
                                                  _PrintMotoChoReport == PrintMotoChoReport.AKaikei, // 総勘定か資金収支か
                                                  (int)ucComboMonth1.SelectedValue,
                                                  (int)ucComboMonth2.SelectedValue,
                                                  FncZ.GetDataTable_intValueListFormat(lstItemID),
                                                  FncZ.GetDataTable_intValueListFormat(lstLMSN),
                                                  false,
                                                  3,
                                                  isTatemochi);

                // Fill後にフィルタをかける
                this.usp_MotoChoBindingSource.Filter = string.Empty;
                // The procedure is told whether a sub-account was chosen, but narrowing to that
                // sub-account is done on the client. The same Filter string is later passed to the
                // report, so the printout shows the same subset.
                if (ucKamokuHojyo1.HojyoID > 0)
                {
                    // With HojyoID 5 the filter is "HojyoID = 5". With 0 or less it stays empty
                    // and every returned row is shown.
                    this.usp_MotoChoBindingSource.Filter = string.Format("HojyoID = {0}", ucKamokuHojyo1.HojyoID);
                }
            }
            else if (_PrintMotoChoReport == PrintMotoChoReport.ItemTax)
            {
                // Item tax ledger has no sub-account, so no filter is set. The binding member was
                // fixed in InitializeForm.
                this.usp_MotoChoItemTaxTableAdapter.CommandTimeout = 300;
                this.usp_MotoChoItemTaxTableAdapter.Fill(this.dsPrint.usp_MotoChoItemTax,
                                                         (int)ucComboMonth1.SelectedValue,
                                                         (int)ucComboMonth2.SelectedValue,
                                                         FncZ.GetDataTable_intValueListFormat(lstItemID),
                                                         ucSelectKbn.dtSubSegIds,
                                                         FncZ.GetDataTable_intValueListFormat(lstLMSN),
                                                         false,
                                                         3,
                                                         isTatemochi);
            }
            else if (_PrintMotoChoReport == PrintMotoChoReport.Tax)
            {
                // Tax ledger: same arguments as the item tax ledger, filled into its own table.
                this.usp_MotoChoTaxTableAdapter.CommandTimeout = 300;
                this.usp_MotoChoTaxTableAdapter.Fill(this.dsPrint.usp_MotoChoTax,
                                                     (int)ucComboMonth1.SelectedValue,
                                                     (int)ucComboMonth2.SelectedValue,
                                                     FncZ.GetDataTable_intValueListFormat(lstItemID),
                                                     ucSelectKbn.dtSubSegIds,
                                                     FncZ.GetDataTable_intValueListFormat(lstLMSN),
                                                     false,
                                                     3,
                                                     isTatemochi);
            }
            else if (_PrintMotoChoReport == PrintMotoChoReport.BudgetCF
                || _PrintMotoChoReport == PrintMotoChoReport.BudgetPL)
            {
                // A chosen sub-account needs a different procedure, table and report generator
                // than the plain budget ledger.
                if (0 < ucKamokuHojyo1.HojyoID)
                {
                    // In both budget branches BudgetPL passes true as the first flag and BudgetCF
                    // passes false.
                    this.usp_MotoChoHojyoBudgetTableAdapter.CommandTimeout = 300;
                    this.usp_MotoChoHojyoBudgetTableAdapter.Fill(this.dsPrint.usp_MotoChoHojyoBudget,
                                                            _PrintMotoChoReport == PrintMotoChoReport.BudgetPL,
                                                            (int)ucComboMonth1.SelectedValue,
                                                            (int)ucComboMonth2.SelectedValue,
                                                            FncZ.GetDataTable_intValueListFormat(lstItemID),
                                                            ucSelectKbn.dtSubSegIds,
                                                            FncZ.GetDataTable_intValueListFormat(lstLMSN),
                                                            false,
                                                            3,
                                                            isTatemochi);

                    // データセットのバインド
                    this.usp_MotoChoBindingSource.DataMember = "usp_MotoChoHojyoBudget";

                    // Narrows the bound rows to the chosen sub-account. GetReport passes this same
                    // filter to the sub-account generator.
                    this.usp_MotoChoBindingSource.Filter = string.Format("HojyoID = {0}", ucKamokuHojyo1.HojyoID);
                }
                else
                {
                    // 補助指定なしはフィルタをかけない
                    this.usp_MotoChoBindingSource.Filter = string.Empty;

                    this.usp_MotoChoBudgetTableAdapter.CommandTimeout = 300;
                    // A sub-account of 0 or less takes this branch and fills the plain budget
                    // table.
                    this.usp_MotoChoBudgetTableAdapter.Fill(this.dsPrint.usp_MotoChoBudget,
                                                            _PrintMotoChoReport == PrintMotoChoReport.BudgetPL,
                                                            (int)ucComboMonth1.SelectedValue,
                                                            (int)ucComboMonth2.SelectedValue,
                                                            FncZ.GetDataTable_intValueListFormat(lstItemID),
                                                            ucSelectKbn.dtSubSegIds,
                                                            FncZ.GetDataTable_intValueListFormat(lstLMSN),
                                                            false,
                                                            3,
                                                            isTatemochi);

                    // データセットのバインド
                    this.usp_MotoChoBindingSource.DataMember = "usp_MotoChoBudget";
                }
            }

            // 並び順の設定
            // Mono の BindingSource は [列名] の括弧を外さない
            this.usp_MotoChoBindingSource.Sort = this._sort.Replace("[", "").Replace("]", "");

            // Search mode locks the conditions and enables printing and export.
            ModeChange(KindOfState.Search); // 印刷ボタンをクリック可能にする
        }

        /// <summary>
        /// 印刷処理
        /// </summary>
        private void print(bool isPreview)
        {
            // A null report means the generator found no rows for the current conditions.
            IReport report = GetReport(false).GetReport();

            if (report == null)
            {
                MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }

            // Print and preview share GetReport(false). Only the final call differs.
            if (isPreview)
            {
                // プレビュー
                this.Cursor = Cursors.WaitCursor;
                report.Preview();
                this.Cursor = Cursors.Default;
            }
            else
            {
                // 印刷
                this.Cursor = Cursors.WaitCursor;
                report.Print();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// EXCEL保存
        /// </summary>
        private void saveExcel()
        {
            // true asks the generator for the Excel variant of the same report.
            IReport report = GetReport(true).GetReport();

            if (report == null)
            {
                MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }

            // The wait cursor shows while the export runs, then returns to the default.
            this.Cursor = Cursors.WaitCursor;
            report.ExportExcel(string.Empty);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds the report from the data already in dsPrint. It reuses the grid's sort and, where
        /// given, its filter instead of querying again.
        /// </summary>
        private GenerateReportBase GetReport(bool isSaveExcel)
        {
            // Assigned in exactly one branch below. The last else covers both budget kinds and any
            // other value.
            GenerateReportBase rpt = null;

            string topSegName;
            string subSegName;

            // A local copy, so setting it to Non below changes only the printout and not the
            // selector.
            SegType segType = this.ucSelectKbn.SelectedSegType;

            if (this.ucSelectKbn.SelectedSegType == SegType.JigyoKbn)
            {
                // Under 事業区分 the heading carries both the top-level name and the selected name.
                topSegName = this.ucSelectKbn.GetTopSegName();
                subSegName = this.ucSelectKbn.SelectedSegName;

                // Segment ID 0 under 事業区分 is handled as no segment, so the report prints no
                // segment heading for it.
                if (this.ucSelectKbn.SelectedSegID == 0)
                {
                    segType = SegType.Non;
                }
            }
            else
            {
                // For other segment types the selected name is the top name, and no sub name is
                // printed.
                topSegName = this.ucSelectKbn.SelectedSegName;
                subSegName = "";
            }

            // A setting can suppress both segment names on the printout, whatever is selected.
            if (!Settings.Default.MotoCho_PrintSeg)
            {
                // 事業区分、部課区分記号を空とする
                topSegName = string.Empty;
                subSegName = string.Empty;
            }

            // 帳表固有のパラメータ
            string title = string.Empty;

            if (this._PrintMotoChoReport == PrintMotoChoReport.AKaikei)
            {
                // 総勘定元帳
                title = Settings.Default.MotoChoK_PrintTitle;

                // A chosen sub-account switches to the separate sub-account title setting. The
                // same rule applies to the cash-flow and budget titles below.
                if (ucKamokuHojyo1.HojyoID > 0)
                {
                    title = Settings.Default.MotoChoHojyoK_PrintTitle;
                }
            }
            else if (this._PrintMotoChoReport == PrintMotoChoReport.BKaikei)
            {
                // 資金収支元帳
                title = Settings.Default.MotoChoS_PrintTitle;

                if (ucKamokuHojyo1.HojyoID > 0)
                {
                    title = Settings.Default.MotoChoHojyoS_PrintTitle;
                }
            }
            else if (this._PrintMotoChoReport == PrintMotoChoReport.ItemTax)
            {
                // 科目別消費税元帳
                title = Settings.Default.MotoChoItemTax_PrintTitle;
            }
            else if (this._PrintMotoChoReport == PrintMotoChoReport.Tax)
            {
                // 消費税元帳
                title = Settings.Default.MotoChoTax_PrintTitle;
            }
            else if (this._PrintMotoChoReport == PrintMotoChoReport.BudgetCF)
            {
                // 予算管理予算実績データ 収支
                title = Settings.Default.MotoChoBudgetCF_PrintTitle;

                if (ucKamokuHojyo1.HojyoID > 0)
                {
                    title = Settings.Default.MotoChoHojyoBudgetCF_PrintTitle;
                }
            }
            else if (this._PrintMotoChoReport == PrintMotoChoReport.BudgetPL)
            {
                // 予算管理予算実績データ 損益
                title = Settings.Default.MotoChoBudgetPL_PrintTitle;

                if (ucKamokuHojyo1.HojyoID > 0)
                {
                    title = Settings.Default.MotoChoHojyoBudgetPL_PrintTitle;
                }
            }

            // 用紙設定
            int paperType = Settings.Default.MotoCho_PaperType;

            // 日付印字オプション
            Ctl.UcPrintDateOption.PrintOutDateOption prnDateOption = new Ctl.UcPrintDateOption.PrintOutDateOption();
            // The stored setting ints are cast straight to the option enums.
            prnDateOption.OutputType = (Ctl.UcPrintDateOption.PrintOutPutType)Settings.Default.MotoCho_PrintDateOutPut;
            prnDateOption.Alignment = (HorizontalAlignment)Settings.Default.MotoCho_PrintDateHorizontal;

            if (this._PrintMotoChoReport == PrintMotoChoReport.AKaikei
                || this._PrintMotoChoReport == PrintMotoChoReport.BKaikei)
            {
                // The binding source filter goes along, so a sub-account ledger prints only that
                // sub-account's rows.
                rpt = new GenerateMotoCho(this.dsPrint.usp_MotoCho,
                                        (this._PrintMotoChoReport == PrintMotoChoReport.BKaikei) ? ABKaikeiType.BKaikei : ABKaikeiType.AKaikei,
                                        ucSelectKbn.dtSubSegIds,
                                        ucComboMonth1.strStartDate,
                                        ucComboMonth2.strEndDate,
                                        topSegName,
                                        subSegName,
                                        title,
                                        _sort,
                                        this.usp_MotoChoBindingSource.Filter,
                                        prnDateOption,
                                        paperType,
                                        false,  // sheet名にズレ印字を行うか
                                        segType);
            }
            else if (this._PrintMotoChoReport == PrintMotoChoReport.ItemTax)
            {
                // Item tax gets no filter argument, only its table and _sort.
                rpt = new GenerateMotoChoItemTax(this.dsPrint.usp_MotoChoItemTax,
                                        ABKaikeiType.AKaikei,
                                        ucSelectKbn.dtSubSegIds,
                                        ucComboMonth1.strStartDate,
                                        ucComboMonth2.strEndDate,
                                        topSegName,
                                        subSegName,
                                        title,
                                        _sort,
                                        prnDateOption,
                                        paperType,
                                        segType);
            }
            else if (this._PrintMotoChoReport == PrintMotoChoReport.Tax)
            {
                // Tax follows the same argument pattern as item tax, with its own table.
                rpt = new GenerateMotoChoTax(this.dsPrint.usp_MotoChoTax,
                                        ABKaikeiType.AKaikei,
                                        ucSelectKbn.dtSubSegIds,
                                        ucComboMonth1.strStartDate,
                                        ucComboMonth2.strEndDate,
                                        topSegName,
                                        subSegName,
                                        string.Empty,
                                        _sort,
                                        prnDateOption,
                                        paperType,
                                        segType);
            }
            else
            {
                // Must match the branch Fill used. The sub-account generator reads
                // usp_MotoChoHojyoBudget, the other reads usp_MotoChoBudget.
                if (0 < ucKamokuHojyo1.HojyoID)
                {
                    // BudgetCF maps to BKaikei and BudgetPL to AKaikei, matching the picker sides
                    // set in InitializeForm.
                    rpt = new GenerateMotoChoHojyoBudget(this.dsPrint.usp_MotoChoHojyoBudget,
                                                (this._PrintMotoChoReport == PrintMotoChoReport.BudgetCF) ? ABKaikeiType.BKaikei : ABKaikeiType.AKaikei,
                                                ucSelectKbn.dtSubSegIds,
                                                ucComboMonth1.strStartDate,
                                                ucComboMonth2.strEndDate,
                                                topSegName,
                                                subSegName,
                                                title,
                                                _sort,
                                                this.usp_MotoChoBindingSource.Filter,
                                                prnDateOption,
                                                paperType,
                                                segType);
                }
                else
                {
                    // The plain budget generator takes no filter, matching the unfiltered binding
                    // in Fill's else branch.
                    rpt = new GenerateMotoChoBudget(this.dsPrint.usp_MotoChoBudget,
                                                (this._PrintMotoChoReport == PrintMotoChoReport.BudgetCF) ? ABKaikeiType.BKaikei : ABKaikeiType.AKaikei,
                                                ucSelectKbn.dtSubSegIds,
                                                ucComboMonth1.strStartDate,
                                                ucComboMonth2.strEndDate,
                                                topSegName,
                                                subSegName,
                                                title,
                                                _sort,
                                                prnDateOption,
                                                paperType,
                                                segType);
                }
            }

            return rpt;
        }

        #endregion " Override member "

        #region " controll event "

        /// <summary>
        /// Keeps the account picker's segment in step with the selector, so the offered accounts
        /// belong to the chosen segment.
        /// </summary>
        private void ucSelectKbn_SegChanged(object sender, UcSelectKbn2.SegChangeEventArgs e)
        {
            // 科目コードのボックスを設定
            this.ucKamokuHojyo1.SegType = e.SegType;
            // The event's type and ID are copied as given, so an ID of 0 reaches the picker
            // unchanged.
            this.ucKamokuHojyo1.SegID = e.ID;
        }

        #endregion " controll event "

        #region " cell dobleClick. cell enterd "

        /// <summary>
        /// ダブルクリック
        /// </summary>
        private void gcMultiRow1_CellDoubleClick(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            // Only double-clicks on data rows open a voucher; header and other scopes are ignored.
            if (e.Scope == GrapeCity.Win.MultiRow.CellScope.Row)
            {
                // A missing ID becomes 0, which OnSelected ignores. This covers rows such as
                // carry-forward or total lines that have no voucher.
                int id = Nz.Replace(this.gcMultiRow1.CurrentRow.Cells[CELL_ID].Value, 0).ToInt32();
                OnSelected(id);
            }
        }

        private void gcMultiRow1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on a row does the same as a double-click.
            if (e.KeyChar == '\r')
            {
                // The sender is the grid that raised the event. The cast gives access to its rows.
                GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow = (GrapeCity.Win.MultiRow.GcMultiRow)sender;

                // With no current row, for example on an empty grid, Enter does nothing.
                if (gcMultiRow.CurrentRow != null)
                {
                    // Reads the same cell as the double-click handler, through Rows at the current
                    // row's index.
                    int id = Nz.Replace(gcMultiRow.Rows[gcMultiRow.CurrentRow.Index].Cells[CELL_ID].Value, 0).ToInt32();
                    OnSelected(id);
                }
            }
        }

        /// <summary>
        /// Opens the voucher modally. The using block disposes the form after the dialog closes.
        /// </summary>
        private void OnSelected(int id)
        {
            // Only positive IDs open a voucher. 0 and negative IDs are ignored.
            if (0 < id)
            {
                using (FormSlipInpNormal2 form = new FormSlipInpNormal2(id))
                {
                    // Subscribed before ShowDialog, so a save or delete inside the dialog is
                    // reported back here.
                    form.ProcessTerminated += new FormSlipInpBase.ProcessTerminatedEventHandler(this.form_ProcessTerminated);
                    // Modal with this form as owner, so the ledger waits until the voucher closes.
                    form.ShowDialog(this);
                }
            }
        }

        private void form_ProcessTerminated(object sender, FormSlipInpBase.SlipInpActionType e)
        {
            // Only a saved or deleted voucher reloads the ledger, with the same conditions. Other
            // outcomes leave the grid as it is.
            if (e == FormSlipInpBase.SlipInpActionType.entry || e == FormSlipInpBase.SlipInpActionType.delete)
            {
                // Fill rereads the condition controls, which Search mode keeps locked, so the
                // query repeats the previous one.
                this.Fill();
            }
        }

        #endregion " cell dobleClick. cell enterd "

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect ucComboMonth2;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect ucComboMonth1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Containers.GcContainer gcContainer1;
        /// <summary>
        /// Sits between dsPrint and the grid. InitializeForm and Fill switch its DataMember, and
        /// Fill sets its Filter and Sort.
        /// </summary>
        private System.Windows.Forms.BindingSource usp_MotoChoBindingSource;
        /// <summary>
        /// Holds one table per adapter. ModeChange(First) clears all of them at once.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Data.DsPrint dsPrint;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        /// <summary>
        /// Each adapter is set with ClearBeforeFill, so a Fill replaces the previous rows of its
        /// table instead of adding to them.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_MotoChoTableAdapter usp_MotoChoTableAdapter;
        /// <summary>
        /// Template used by the ItemTax and Tax modes.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Tpl.TplMotoChoTax tplMotoChoTax1;
        private WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_MotoChoItemTaxTableAdapter usp_MotoChoItemTaxTableAdapter;
        private WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_MotoChoBudgetTableAdapter usp_MotoChoBudgetTableAdapter;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Template used by both budget modes.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Tpl.TplMotoChoBudget tplMotoChoBudget1;
        /// <summary>
        /// Template for the general and cash-flow ledgers, and the grid's designer default.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Tpl.TplMotoCho2 tplMotoCho21;
        private WELSAVO.KouekiZaimu6.Ctl.UcKamokuHojyo ucKamokuHojyo1;
        private System.Windows.Forms.Label labelSimpleSlip;
        private System.Windows.Forms.Label labelPartnerItem;
        private WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_MotoChoHojyoBudgetTableAdapter usp_MotoChoHojyoBudgetTableAdapter;
        private WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_MotoChoTaxTableAdapter usp_MotoChoTaxTableAdapter;
        /// <summary>
        /// Segment selector. Its dtSubSegIds goes to every adapter and every report generator in
        /// this form.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2 ucSelectKbn;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent creates it, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared caption style for the condition container. Only the caption width and font name
        /// vary.
        /// </summary>
        private static GrapeCity.Win.Containers.CaptionFormat CreateCaptionFormat(int width, string fontName)
        {
            return new GrapeCity.Win.Containers.CaptionFormat(width, 0,
                System.Drawing.Color.Transparent,
                System.Drawing.SystemColors.ControlText,
                System.Drawing.Color.Empty,
                new System.Drawing.Font(fontName, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                GrapeCity.Win.Common.TextHAlign.Left,
                GrapeCity.Win.Common.TextVAlign.Top,
                GrapeCity.Win.Common.TextEffect.Flat,
                GrapeCity.Win.Containers.CaptionOrientation.Horizontal,
                GrapeCity.Win.Common.TextWrapMode.NoWrap);
        }

        /// <summary>
        /// Enter moves focus to the next control in the condition area.
        /// </summary>
        private GrapeCity.Win.Editors.ShortcutCollection CreateNextControlShortcut()
        {
            return new GrapeCity.Win.Editors.ShortcutCollection(
                new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return },
                new object[] { this.gcShortcut1 },
                new string[] { "NextControl" });
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMotoCho2));
            this.ucComboMonth2 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect(this.components);
            this.ucComboMonth1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect(this.components);
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcContainer1 = new GrapeCity.Win.Containers.GcContainer();
            this.ucKamokuHojyo1 = new WELSAVO.KouekiZaimu6.Ctl.UcKamokuHojyo();
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.usp_MotoChoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPrint = new WELSAVO.KouekiZaimu6.Data.DsPrint();
            this.tplMotoCho21 = new WELSAVO.KouekiZaimu6.Tpl.TplMotoCho2();
            this.usp_MotoChoTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_MotoChoTableAdapter();
            this.tplMotoChoTax1 = new WELSAVO.KouekiZaimu6.Tpl.TplMotoChoTax();
            this.usp_MotoChoItemTaxTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_MotoChoItemTaxTableAdapter();
            this.usp_MotoChoBudgetTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_MotoChoBudgetTableAdapter();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label7 = new System.Windows.Forms.Label();
            this.tplMotoChoBudget1 = new WELSAVO.KouekiZaimu6.Tpl.TplMotoChoBudget();
            this.labelPartnerItem = new System.Windows.Forms.Label();
            this.labelSimpleSlip = new System.Windows.Forms.Label();
            this.usp_MotoChoHojyoBudgetTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_MotoChoHojyoBudgetTableAdapter();
            this.usp_MotoChoTaxTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_MotoChoTaxTableAdapter();
            this.ucSelectKbn = new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth1)).BeginInit();
            this.gcContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuHojyo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usp_MotoChoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.labelSimpleSlip);
            this.gcContainerMain.Controls.Add(this.labelPartnerItem);
            this.gcContainerMain.Controls.Add(this.comboYear1);
            this.gcContainerMain.Controls.Add(this.label7);
            this.gcContainerMain.Controls.Add(this.gcContainer1);
            this.gcContainerMain.Controls.Add(this.gcMultiRow1);
            this.gcContainerMain.Size = new System.Drawing.Size(1187, 704);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRow1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcContainer1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label7, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.comboYear1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.labelPartnerItem, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.labelSimpleSlip, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 674);
            this.gcFunctionKey.Size = new System.Drawing.Size(1187, 30);
            // 
            // ucComboMonth2
            // 
            this.gcContainer1.SetCaptionFormat(this.ucComboMonth2, CreateCaptionFormat(30, "メイリオ"));
            this.gcContainer1.SetCaptionText(this.ucComboMonth2, "～");
            this.ucComboMonth2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonth2.FormattingEnabled = true;
            this.ucComboMonth2.Location = new System.Drawing.Point(411, 16);
            this.ucComboMonth2.Name = "ucComboMonth2";
            this.gcShortcut1.SetShortcuts(this.ucComboMonth2, CreateNextControlShortcut());
            this.ucComboMonth2.Size = new System.Drawing.Size(90, 31);
            this.ucComboMonth2.TabIndex = 2;
            // 
            // ucComboMonth1
            // 
            this.gcContainer1.SetCaptionFormat(this.ucComboMonth1, CreateCaptionFormat(30, "メイリオ"));
            this.gcContainer1.SetCaptionText(this.ucComboMonth1, "月");
            this.ucComboMonth1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonth1.FormattingEnabled = true;
            this.ucComboMonth1.Location = new System.Drawing.Point(289, 16);
            this.ucComboMonth1.Name = "ucComboMonth1";
            this.gcShortcut1.SetShortcuts(this.ucComboMonth1, CreateNextControlShortcut());
            this.ucComboMonth1.Size = new System.Drawing.Size(90, 31);
            this.ucComboMonth1.TabIndex = 1;
            // 
            // gcContainer1
            // 
            this.gcContainer1.CaptionFormat = CreateCaptionFormat(100, "MS UI Gothic");
            this.gcContainer1.Controls.Add(this.ucSelectKbn);
            this.gcContainer1.Controls.Add(this.ucKamokuHojyo1);
            this.gcContainer1.Controls.Add(this.ucComboMonth1);
            this.gcContainer1.Controls.Add(this.ucComboMonth2);
            this.gcContainer1.Location = new System.Drawing.Point(12, 48);
            this.gcContainer1.Name = "gcContainer1";
            this.gcContainer1.Size = new System.Drawing.Size(1165, 93);
            this.gcContainer1.TabIndex = 0;
            // 
            // ucKamokuHojyo1
            // 
            this.gcContainer1.SetCaptionFormat(this.ucKamokuHojyo1, CreateCaptionFormat(50, "メイリオ"));
            this.gcContainer1.SetCaptionText(this.ucKamokuHojyo1, "科目");
            this.ucKamokuHojyo1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucKamokuHojyo1.InputID = null;
            this.ucKamokuHojyo1.ItemID = 0;
            this.ucKamokuHojyo1.itemsKamokuFirstChar = null;
            this.ucKamokuHojyo1.Location = new System.Drawing.Point(562, 16);
            this.ucKamokuHojyo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucKamokuHojyo1.Name = "ucKamokuHojyo1";
            this.ucKamokuHojyo1.Size = new System.Drawing.Size(365, 57);
            this.ucKamokuHojyo1.TabIndex = 3;
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcMultiRow1.DataSource = this.usp_MotoChoBindingSource;
            this.gcMultiRow1.Location = new System.Drawing.Point(5, 147);
            this.gcMultiRow1.MultiSelect = false;
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.Size = new System.Drawing.Size(1172, 524);
            this.gcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow1.TabIndex = 1;
            this.gcMultiRow1.TabStop = false;
            this.gcMultiRow1.Template = this.tplMotoCho21;
            this.gcMultiRow1.Text = "gcMultiRow1";
            this.gcMultiRow1.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            this.gcMultiRow1.CellDoubleClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellDoubleClick);
            this.gcMultiRow1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gcMultiRow1_KeyPress);
            // 
            // usp_MotoChoBindingSource
            // 
            this.usp_MotoChoBindingSource.DataMember = "usp_MotoCho";
            this.usp_MotoChoBindingSource.DataSource = this.dsPrint;
            // 
            // dsPrint
            // 
            this.dsPrint.DataSetName = "DsPrint";
            this.dsPrint.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // usp_MotoChoTableAdapter
            // 
            this.usp_MotoChoTableAdapter.ClearBeforeFill = true;
            // 
            // usp_MotoChoItemTaxTableAdapter
            // 
            this.usp_MotoChoItemTaxTableAdapter.ClearBeforeFill = true;
            // 
            // usp_MotoChoBudgetTableAdapter
            // 
            this.usp_MotoChoBudgetTableAdapter.ClearBeforeFill = true;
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
            this.comboYear1.Location = new System.Drawing.Point(74, 14);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 51;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(12, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 18);
            this.label7.TabIndex = 50;
            this.label7.Text = "処理年度";
            // 
            // labelPartnerItem
            // 
            this.labelPartnerItem.AutoSize = true;
            this.labelPartnerItem.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPartnerItem.Location = new System.Drawing.Point(1122, 5);
            this.labelPartnerItem.Name = "labelPartnerItem";
            this.labelPartnerItem.Size = new System.Drawing.Size(52, 17);
            this.labelPartnerItem.TabIndex = 52;
            this.labelPartnerItem.Text = "相手科目";
            this.labelPartnerItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSimpleSlip
            // 
            this.labelSimpleSlip.AutoSize = true;
            this.labelSimpleSlip.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSimpleSlip.Location = new System.Drawing.Point(1100, 27);
            this.labelSimpleSlip.Name = "labelSimpleSlip";
            this.labelSimpleSlip.Size = new System.Drawing.Size(74, 17);
            this.labelSimpleSlip.TabIndex = 52;
            this.labelSimpleSlip.Text = "貸借同一金額";
            this.labelSimpleSlip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // usp_MotoChoHojyoBudgetTableAdapter
            // 
            this.usp_MotoChoHojyoBudgetTableAdapter.ClearBeforeFill = true;
            // 
            // usp_MotoChoTaxTableAdapter
            // 
            this.usp_MotoChoTaxTableAdapter.ClearBeforeFill = true;
            // 
            // ucSelectKbn
            // 
            this.ucSelectKbn.CanAllTotal = false;
            this.gcContainer1.SetCaptionFormat(this.ucSelectKbn, CreateCaptionFormat(39, "メイリオ"));
            this.gcContainer1.SetCaptionText(this.ucSelectKbn, "区分");
            this.ucSelectKbn.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSelectKbn.Location = new System.Drawing.Point(38, 13);
            this.ucSelectKbn.Margin = new System.Windows.Forms.Padding(4);
            this.ucSelectKbn.Name = "ucSelectKbn";
            this.ucSelectKbn.SelectedSegID = 0;
            this.ucSelectKbn.SelectedSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucSelectKbn, CreateNextControlShortcut());
            this.ucSelectKbn.Size = new System.Drawing.Size(218, 70);
            this.ucSelectKbn.TabIndex = 0;
            this.ucSelectKbn.SegChanged += new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2.SegChangeEventHandler(this.ucSelectKbn_SegChanged);
            // 
            // FormMotoCho2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1187, 704);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMotoCho2";
            this.Text = "FormMotoCho";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth1)).EndInit();
            this.gcContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuHojyo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usp_MotoChoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
