/*
 * Lays out debit and credit lines of a slip in two GcMultiRow grids, the Furikae grid and the
 * Syuusi grid, filling its lookup lists from typed datasets through table adapters.
 * fillReferenceDataTable loads the tax, summary, account, sub-account, payee and invoice-category
 * tables for Configuration.Year. SegFilterChange then narrows the account, summary and tax binding
 * sources, and assigning subSegId re-runs it. InitializeControl fixes the keyboard and editing
 * behaviour of both grids, and GetMultiRowTemplate enables or disables cells on a template passed
 * in by a derived class. ClearMultioRow resets both grids to _DefaultRowCount rows with their
 * CellEnter handlers detached.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcSlipDetailBase : System.Windows.Forms.UserControl, ISupportInitialize
    {
        /// <summary>
        /// Every other method uses the grids, datasets, table adapters and binding sources held in
        /// the component fields, so InitializeComponent runs before anything else touches the
        /// control.
        /// </summary>
        public UcSlipDetailBase()
        {
            InitializeComponent();
        }

        #region フィールド

        #region フォームフィールド

        /// <summary>
        /// 入出金モード
        /// </summary>
        public SlipInpModeType SlipInpMode { get => _SlipInpMode; set => _SlipInpMode = value; }
        /// <summary>
        /// Starts as OneToOne; the property only stores the value and triggers nothing.
        /// </summary>
        SlipInpModeType _SlipInpMode = SlipInpModeType.OneToOne;

        /// <summary>
        /// 科目反映モードタイプ
        /// </summary>
        public KamokuReflectionType KamokuReflection { get => _KamokuReflection; set => _KamokuReflection = value; }
        KamokuReflectionType _KamokuReflection;

        /// <summary>
        /// The setter calls SegFilterChange on every assignment, even when the value does not
        /// change. The integer goes straight into the filter text, so 3 gives "SegID = 3". If it is
        /// set while the tables are still empty, no filter is applied, and setting it again after
        /// loading is needed.
        /// </summary>
        public int subSegId { get => _subSegId; set { _subSegId = value; SegFilterChange(); } }
        int _subSegId;

        /// <summary>
        /// fillReferenceDataTable compares this with three exact strings. Any other value,
        /// including null, skips the tax fill entirely.
        /// </summary>
        public string TaxType { get; set; }


        #endregion

        #region codeのみ

        /// <summary>
        /// This is the row count that ClearMultioRow restores. It stays 0 unless a derived class
        /// sets it, and in that case a cleared grid has no rows at all.
        /// </summary>
        protected int _DefaultRowCount { get; set; }

        #endregion

        #region コンポーネント

        private System.ComponentModel.IContainer components;
        private Data.DsZeiTableAdapters.M消費税TableAdapter m消費税TableAdapter;
        private Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter kamokuInputSelectTableAdapter;
        private System.Windows.Forms.BindingSource tekiyoBindingSource;
        private System.Windows.Forms.BindingSource ZeiBindingSource;
        protected DsKamoku dsKamoku1;
        protected System.Windows.Forms.BindingSource kamokuAbindingSource;
        protected System.Windows.Forms.BindingSource kamokuBbindingSource;
        protected System.Windows.Forms.TabPage tabPageNyuukin;
        protected System.Windows.Forms.TabPage tabPageSyukin;
        protected System.Windows.Forms.TabPage tabPageFurikae;
        protected System.Windows.Forms.TabPage tabPageSyuusi;
        protected DsZei dsZei;
        protected DsKamoku dsKamoku2;
        protected DsTekiyo dsTekiyo;
        protected DsKamoku dsKamoku3;
        protected Data.DsKamokuTableAdapters.M補助TableAdapter m補助TableAdapter;
        protected System.Windows.Forms.BindingSource hojyoBindingSource;
        private Data.DsKamokuTableAdapters.M科目TableAdapter m科目TableAdapter;
        protected Data.DsTekiyoTableAdapters.M摘要TableAdapter m摘要TableAdapter;
        public GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowFurikae;
        public GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowSyuusi;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.BindingSource payeeBindingSource;
        private Data.DsTorihikisakiTableAdapters.M取引先TableAdapter m取引先TableAdapter;
        protected DsTorihikisaki dsTorihikisaki;
        private System.Windows.Forms.BindingSource m請求書区分BindingSource;
        private Data.DsZeiTableAdapters.M請求書区分TableAdapter m請求書区分TableAdapter;

        #endregion

        #region プロパティ(セル名)
        /// <summary>
        /// These cell names index template.Row.Cells in GetMultiRowTemplate, so each one must match
        /// a cell name in the grid templates. They come in pairs per side: Kari names are used in
        /// the blocks the code marks 借方 and Kasi names in the blocks marked 貸方.
        /// </summary>
        protected const string CELL_KARI_KAMOKU_CD = "gcTextCellKariKamoku";
        protected const string CELL_KARI_KAMOKU_NAME = "labelCellKariKamoku";

        protected const string CELL_KASI_KAMOKU_CD = "gcTextCellKasiKamoku";
        protected const string CELL_KASI_KAMOKU_NAME = "labelCellKasiKamoku";

        protected const string CELL_KARI_HOJYO_CD = "gcNumCellKariHojyo";
        protected const string CELL_KARI_HOJYO_NAME = "labelCellKariHojyoName";

        protected const string CELL_KASI_HOJYO_CD = "gcNumCellKasiHojyo";
        protected const string CELL_KASI_HOJYO_NAME = "labelCellKasiHojyoName";

        protected const string CELL_KARI_ZEI_CD = "gcNumCellKariZei";
        protected const string CELL_KARI_ZEI_NAME = "labelCellKariZeiName";

        protected const string CELL_KASI_ZEI_CD = "gcNumCellKasiZei";
        protected const string CELL_KASI_ZEI_NAME = "labelCellKasiZeiName";


        protected const string CELL_KARI_PAYEE_CD = "gcNumCellKariPayee";
        protected const string CELL_KARI_PAYEE_NAME = "gcTextBoxCellDrPayeeName";
        protected const string CELL_KASI_PAYEE_CD = "gcNumCellKasiPayee";
        protected const string CELL_KASI_PAYEE_NAME = "gcTextBoxCellCrPayeeName";

        protected const string CELL_KARI_MONEY = "gcNumCellKariMoney";
        protected const string CELL_KASI_MONEY = "gcNumCellKasiMoney";

        protected const string CELL_KARI_INV_CD = "gcNumCellKariInv";
        protected const string CELL_KARI_INV_NAME = "labelCellKariInvName";


        protected const string CELL_KASI_INV_CD = "gcNumCellKasiInv";
        protected const string CELL_KASI_INV_NAME = "labelCellKasiInvName";

        protected const string CELL_TEKIYO1 = "gcTextCellTekiyo1";
        protected const string CELL_TEKIYO2 = "gcTextCellTekiyo2";

        protected const string CELL_BTN_DR_KAMOKU = "btnCellDrKamoku";
        protected const string CELL_BTN_CR_KAMOKU = "btnCellCrKamoku";

        protected const string CELL_BTN_DR_HOJYO = "btnCellDrHojyo";
        protected const string CELL_BTN_CR_HOJYO = "btnCellCrHojyo";

        protected const string CELL_BTN_DR_TAX = "btnCellDrTax";
        protected const string CELL_BTN_CR_TAX = "btnCellCrTax";


        protected const string CELL_BTN_DR_PAYEE = "btnCellDrPayee";
        protected const string CELL_BTN_CR_PAYEE = "btnCellCrPayee";

        protected const string CELL_BTN_KARI_INV = "btnCellDrInv";
        protected const string CELL_BTN_KASI_INV = "btnCellCrInv";

        protected const string CELL_BTN_REMARK = "btnCellRemark";

        #endregion

        #endregion

        #region 読み取り専用プロパティ

        public virtual TabType ActiveSlipType { get; set; }
        protected GrapeCity.Win.Editors.GcTextBox _textEditingContoro1;
        protected GrapeCity.Win.Editors.GcTextBox _textEditingContoro2;

        /// <summary>
        /// Write-only. Both grids always get the same ReadOnly flag and a matching ViewMode:
        /// Display when true, Default when false.
        /// </summary>
        public virtual bool ReadOnly
        {
            set
            {
                gcMultiRowFurikae.ReadOnly = value;
                gcMultiRowSyuusi.ReadOnly = value;
                if (value)
                {
                    gcMultiRowFurikae.ViewMode = ViewMode.Display;
                    gcMultiRowSyuusi.ViewMode = ViewMode.Display;
                }
                else
                {
                    gcMultiRowFurikae.ViewMode = ViewMode.Default;
                    gcMultiRowSyuusi.ViewMode = ViewMode.Default;
                }
            }
        }

        public bool PayeeFiled { get; set; }

        /// <summary>
        /// 支払先入力欄の入力可否
        /// </summary>
        public bool PermissionTaxField { get; set; }

        /// <summary>
        /// 出納帳からの呼び出しかどうか。
        /// </summary>
        public bool DirectCF { get; set; }

        /// <summary>
        /// In this class it is only ever reset, to false, by ClearMultioRow.
        /// </summary>
        public bool Modified { get; set; }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// セグメント検索
        /// </summary>
        public virtual void SegFilterChange()
        {
            // Each filter is set only when its table already has rows, so calling this before
            // fillReferenceDataTable leaves the binding sources unfiltered. A filter set earlier
            // stays in place after a reload until this runs again. The check on dsKamoku1 guards
            // kamokuAbindingSource and the check on dsKamoku2 guards kamokuBbindingSource.
            if (0 < dsKamoku1.usp_KamokuInputSelect.Rows.Count)
            {
                //借方科目情報
                kamokuAbindingSource.Filter = "SegID = " + subSegId;
            }
            if (0 < dsKamoku2.usp_KamokuInputSelect.Rows.Count)
            {
                //貸方科目情報
                kamokuBbindingSource.Filter = "SegID = " + subSegId;
            }
            // With subSegId 2 this gives "事業区分ID = 2 OR 事業区分ID = 0", so rows with 事業区分ID 0 remain
            // visible in every segment.
            if (0 < dsTekiyo.M摘要.Rows.Count)
            {
                //摘要
                tekiyoBindingSource.Filter = "事業区分ID = " + subSegId + " OR 事業区分ID = 0";
            }
            // This filter does not depend on subSegId; it hides tax rows whose ID is 0 or lower.
            if (0 < dsZei.M消費税.Rows.Count)
            {
                //消費税
                ZeiBindingSource.Filter = "ID > 0";
            }
        }

        /// <summary>
        /// Gridクリア
        /// </summary>
        public virtual void ClearMultioRow()
        {
            // The handler is removed so that clearing and refilling the rows runs without
            // CellEnter being handled, and it is then added back. The -= followed by += keeps one
            // subscription; if none was attached, the += still adds one.
            gcMultiRowFurikae.CellEnter -= new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowFurikae_CellEnter);
            ClearMultioRow(gcMultiRowFurikae);
            gcMultiRowFurikae.CellEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowFurikae_CellEnter);

            gcMultiRowSyuusi.CellEnter -= new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowSyuusi_CellEnter);
            ClearMultioRow(gcMultiRowSyuusi);
            gcMultiRowSyuusi.CellEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowSyuusi_CellEnter);

            // Runs after both grids are reset, so a cleared control always reports itself as
            // unmodified.
            Modified = false;
        }
        /// <summary>
        /// Rows.Clear drops every row, then RowCount recreates blank ones; with _DefaultRowCount 10
        /// the grid ends with 10 empty rows.
        /// </summary>
        protected void ClearMultioRow(GrapeCity.Win.MultiRow.GcMultiRow MultiRow)
        {
            MultiRow.Rows.Clear();
            MultiRow.RowCount = _DefaultRowCount;
        }

        /// <summary>
        /// 画面初期処理
        /// </summary>
        protected virtual void InitializeControl()
        {
            // Enter is unregistered first so that it maps only to MoveToNextCell, moving across
            // cells instead of running its earlier action.
            gcMultiRowFurikae.ShortcutKeyManager.Unregister(Keys.Enter);
            gcMultiRowFurikae.ShortcutKeyManager.Register(SelectionActions.MoveToNextCell, Keys.Enter);

            gcMultiRowSyuusi.ShortcutKeyManager.Unregister(Keys.Enter);
            gcMultiRowSyuusi.ShortcutKeyManager.Register(SelectionActions.MoveToNextCell, Keys.Enter);

            // No split panes, selection hidden while unfocused, and no resizing by the user.
            gcMultiRowFurikae.SplitMode = SplitMode.None;
            gcMultiRowSyuusi.SplitMode = SplitMode.None;

            gcMultiRowFurikae.HideSelection = true;
            gcMultiRowSyuusi.HideSelection = true;

            gcMultiRowFurikae.AllowUserToResize = false;
            gcMultiRowSyuusi.AllowUserToResize = false;

            // Users cannot add or delete rows, so the row count changes only through code such as
            // ClearMultioRow.
            gcMultiRowFurikae.AllowUserToAddRows = false;
            gcMultiRowSyuusi.AllowUserToAddRows = false;

            gcMultiRowFurikae.AllowUserToDeleteRows = false;
            gcMultiRowSyuusi.AllowUserToDeleteRows = false;

            // Filters are applied last. They take effect only if fillReferenceDataTable has
            // already filled the tables.
            SegFilterChange();
        }

        #endregion

        #region 基底メソッド

        /// <summary>
        /// 基本用ReferenceDataTable読み込み
        /// </summary>
        public void fillReferenceDataTable()
        {
            // The tax table is filled by one of three queries chosen by TaxType. If none matches,
            // M消費税 is left as it was, and SegFilterChange skips its filter when the table is
            // empty.
            if (TaxType == "簡易")
            {
                this.m消費税TableAdapter.FillBySimple(this.dsZei.M消費税);
            }
            else if (TaxType == "一括")
            {
                this.m消費税TableAdapter.FillByLump(this.dsZei.M消費税);
            }
            else if (TaxType == "個別")
            {
                this.m消費税TableAdapter.FillByIndividual(this.dsZei.M消費税);
            }
            this.m摘要TableAdapter.Fill(this.dsTekiyo.M摘要);
            // The two result sets go into separate datasets, dsKamoku1 and dsKamoku2, which
            // SegFilterChange checks before filtering kamokuAbindingSource and
            // kamokuBbindingSource respectively.
            this.kamokuInputSelectTableAdapter.FillByAKaikei(this.dsKamoku1.usp_KamokuInputSelect, Configuration.Year);
            this.kamokuInputSelectTableAdapter.FillByBKaikei(this.dsKamoku2.usp_KamokuInputSelect, Configuration.Year);
            // dsKamoku3 holds both the account table and the sub-account table for the same year.
            this.m科目TableAdapter.FillByYear(this.dsKamoku3.M科目, Configuration.Year);
            this.m補助TableAdapter.FillByYear(this.dsKamoku3.M補助, Configuration.Year);

            m取引先TableAdapter.FillByYear(this.dsTorihikisaki.M取引先, Configuration.Year);

            // Unlike the year-based fills above, this invoice-category fill takes no year
            // argument. No filter is applied here; SegFilterChange must run afterwards for segment
            // filtering.
            m請求書区分TableAdapter.Fill(dsZei.M請求書区分);

        }

        /// <summary>
        /// 取引先テーブルアダプタフィル
        /// </summary>
        public void reloadTorihikisakiTableAdapter()
        {
            // Runs the same payee query as fillReferenceDataTable, so the payee table can be
            // refreshed without repeating the other fills.
            m取引先TableAdapter.FillByYear(this.dsTorihikisaki.M取引先, Configuration.Year);
        }
        #endregion

        #region 派生クラスに渡すメソッド

        /// <summary>
        /// マルチロー設定
        /// </summary>
        /// <param name="template"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        protected virtual GrapeCity.Win.MultiRow.Template GetMultiRowTemplate(GrapeCity.Win.MultiRow.Template template, TabType Value)
        {
            //---------------------------
            //科目
            ((GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell)
                template.Row.Cells[CELL_KARI_KAMOKU_CD]).Style.BackColor =
                FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);

            ((GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell)
                template.Row.Cells[CELL_KASI_KAMOKU_CD]).Style.BackColor =
                FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);

            //借方補助
            GrapeCity.Win.MultiRow.InputMan.GcNumberCell ckariHojyo = ((GrapeCity.Win.MultiRow.InputMan.GcNumberCell)template.Row.Cells[CELL_KARI_HOJYO_CD]);
            // The template passed in is changed in place. Account and amount cells, and the
            // summary cells outside Syuusi, get the ColorEnter colour from
            // Configuration.RowMHoujin. Sub-account, tax and invoice cells and their picker
            // buttons are turned off on both sides. Setting both Enabled and Selectable to false
            // stops input and keeps the cells from being selected.
            ckariHojyo.Enabled = false;
            ckariHojyo.Selectable = false;
            GrapeCity.Win.MultiRow.ButtonCell btnckariHojyo = ((GrapeCity.Win.MultiRow.ButtonCell)template.Row.Cells[CELL_BTN_DR_HOJYO]);
            btnckariHojyo.Enabled = false;
            btnckariHojyo.Selectable = false;

            //貸方補助
            GrapeCity.Win.MultiRow.InputMan.GcNumberCell ckasiHojyo = (GrapeCity.Win.MultiRow.InputMan.GcNumberCell)template.Row.Cells[CELL_KASI_HOJYO_CD];
            ckasiHojyo.Enabled = false;
            ckasiHojyo.Selectable = false;
            GrapeCity.Win.MultiRow.ButtonCell btnckasiHojyo = ((GrapeCity.Win.MultiRow.ButtonCell)template.Row.Cells[CELL_BTN_CR_HOJYO]);
            btnckasiHojyo.Enabled = false;
            btnckasiHojyo.Selectable = false;

            //消費税
            GrapeCity.Win.MultiRow.InputMan.GcNumberCell ckariZei = ((GrapeCity.Win.MultiRow.InputMan.GcNumberCell)template.Row.Cells[CELL_KARI_ZEI_CD]);
            // Tax cells are turned off on both sides whatever TaxType holds.
            ckariZei.Enabled = false;
            ckariZei.Selectable = false;
            GrapeCity.Win.MultiRow.ButtonCell btnckariZei = ((GrapeCity.Win.MultiRow.ButtonCell)template.Row.Cells[CELL_BTN_DR_TAX]);
            btnckariZei.Enabled = false;
            btnckariZei.Selectable = false;

            GrapeCity.Win.MultiRow.InputMan.GcNumberCell ckasiZei = (GrapeCity.Win.MultiRow.InputMan.GcNumberCell)template.Row.Cells[CELL_KASI_ZEI_CD];
            ckasiZei.Enabled = false;
            ckasiZei.Selectable = false;
            GrapeCity.Win.MultiRow.ButtonCell btnckasiZei = ((GrapeCity.Win.MultiRow.ButtonCell)template.Row.Cells[CELL_BTN_CR_TAX]);
            btnckasiZei.Enabled = false;
            btnckasiZei.Selectable = false;


            //金額
            ((GrapeCity.Win.MultiRow.InputMan.GcNumberCell)
                template.Row.Cells[CELL_KARI_MONEY]).Style.BackColor =
                FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);

            ((GrapeCity.Win.MultiRow.InputMan.GcNumberCell)
                template.Row.Cells[CELL_KASI_MONEY]).Style.BackColor =
                FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);

            //摘要
            if (Value == TabType.Syuusi)
            {
                // On the Syuusi tab both summary cells and the remark button are turned off; other
                // tabs instead get the entry colour on the summary cells.
                GrapeCity.Win.MultiRow.ButtonCell btnTekiyouRef = (
                    (GrapeCity.Win.MultiRow.ButtonCell)template.Row.Cells[CELL_BTN_REMARK]);
                btnTekiyouRef.Enabled = false;
                btnTekiyouRef.Selectable = false;

                GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell multiTBCellTekiyo1 = ((GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell)template.Row.Cells[CELL_TEKIYO1]);
                multiTBCellTekiyo1.Enabled = false;
                multiTBCellTekiyo1.Selectable = false;
                GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell multiTBCellTekiyo2 = ((GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell)template.Row.Cells[CELL_TEKIYO2]);
                multiTBCellTekiyo2.Enabled = false;
                multiTBCellTekiyo2.Selectable = false;
            }
            else
            {
                //摘要
                ((GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell)
                    template.Row.Cells[CELL_TEKIYO1]).Style.BackColor =
                    FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);

                ((GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell)
                    template.Row.Cells[CELL_TEKIYO2]).Style.BackColor =
                    FncZ.ConvertColorFromVB6Color(Configuration.RowMHoujin.ColorEnter);
            }
            //---------------------------
            //支払先

            {   //借方

                // Payee cells follow PermissionTaxField as it stands when this runs. Changing the
                // property later does not affect a template that was already returned.
                GrapeCity.Win.MultiRow.InputMan.GcNumberCell cCellKariPayee = ((GrapeCity.Win.MultiRow.InputMan.GcNumberCell)template.Row.Cells[CELL_KARI_PAYEE_CD]);
                cCellKariPayee.Enabled = PermissionTaxField;
                cCellKariPayee.Selectable = PermissionTaxField;

                GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell ckariPayName = ((GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell)template.Row.Cells[CELL_KARI_PAYEE_NAME]);
                ckariPayName.Enabled = PermissionTaxField;
                ckariPayName.Selectable = PermissionTaxField;

                GrapeCity.Win.MultiRow.ButtonCell btnPickerKari = ((GrapeCity.Win.MultiRow.ButtonCell)template.Row.Cells[CELL_BTN_DR_PAYEE]);
                btnPickerKari.Enabled = PermissionTaxField;
                btnPickerKari.Selectable = PermissionTaxField;

            }

            {   //貸方
                GrapeCity.Win.MultiRow.InputMan.GcNumberCell cCellKasiPayee = ((GrapeCity.Win.MultiRow.InputMan.GcNumberCell)template.Row.Cells[CELL_KASI_PAYEE_CD]);
                cCellKasiPayee.Enabled = PermissionTaxField;
                cCellKasiPayee.Selectable = PermissionTaxField;

                GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell ckasiPayName = ((GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell)template.Row.Cells[CELL_KASI_PAYEE_NAME]);
                ckasiPayName.Enabled = PermissionTaxField;
                ckasiPayName.Selectable = PermissionTaxField;

                GrapeCity.Win.MultiRow.ButtonCell btnPickerKasi = ((GrapeCity.Win.MultiRow.ButtonCell)template.Row.Cells[CELL_BTN_CR_PAYEE]);
                btnPickerKasi.Enabled = PermissionTaxField;
                btnPickerKasi.Selectable = PermissionTaxField;
            }
            //---------------------------
            //インボイス(請求書)



            {   //借方

                // Invoice code cells and their picker buttons are turned off on both sides
                // unconditionally.
                GrapeCity.Win.MultiRow.InputMan.GcNumberCell ckariInv = ((GrapeCity.Win.MultiRow.InputMan.GcNumberCell)template.Row.Cells[CELL_KARI_INV_CD]);
                ckariInv.Enabled = false;
                ckariInv.Selectable = false;

                GrapeCity.Win.MultiRow.ButtonCell btnckariInv = ((GrapeCity.Win.MultiRow.ButtonCell)template.Row.Cells[CELL_BTN_KARI_INV]);
                btnckariInv.Enabled = false;
                btnckariInv.Selectable = false;


            }

            {   //貸方


                //インボイス(請求書)
                GrapeCity.Win.MultiRow.InputMan.GcNumberCell ckasiInv = (GrapeCity.Win.MultiRow.InputMan.GcNumberCell)template.Row.Cells[CELL_KASI_INV_CD];
                ckasiInv.Enabled = false;
                ckasiInv.Selectable = false;


                GrapeCity.Win.MultiRow.ButtonCell btnckasiInv = ((GrapeCity.Win.MultiRow.ButtonCell)template.Row.Cells[CELL_BTN_KASI_INV]);
                btnckasiInv.Enabled = false;
                btnckasiInv.Selectable = false;
            }

            // The same instance that was passed in, now modified.
            return template;
        }

        /// <summary>
        /// CF転送処理
        /// </summary>
        public void SyncFurikae()
        {
            // CreateCFSlip runs only when DirectCF is false; when DirectCF is true this method
            // does nothing.
            if (DirectCF == false)
            {
                this.CreateCFSlip();
            }
        }
        #endregion
    }
}
