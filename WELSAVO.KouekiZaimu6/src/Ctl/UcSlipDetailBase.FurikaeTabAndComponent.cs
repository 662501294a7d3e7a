/*
 * Defines the control's enumerations, its layout and disposal, and the transfer grid handler that
 * adds a consumption tax line when the cursor reaches an account cell of a new row. The handler
 * runs only when the company record has 消費税 1 and 内外 2. It reads the tax code and amounts of the
 * row above and asks FncZ whether that code is taxable. Equal debit and credit amounts are split
 * as tax-inclusive, while unequal ones get tax computed on top. InitializeComponent builds the
 * four tabs, the two grids with their event handlers, and the datasets, table adapters and binding
 * sources that the lookups in Fill read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Transactions;
using GrapeCity.Win.MultiRow;

using WELSAVO.KouekiZaimu6.Properties;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcSlipDetailBase : UserControl
    {
        // ==========================================================
        // 列挙値
        // ==========================================================
        #region 列挙値

        // 科目の指定方法
        public enum KamokuReflectionType
        {
            /// <summary>
            /// HMA is the first member, so it is the value an unset KamokuReflectionType field
            /// holds.
            /// </summary>
            HMA,         // HMAモードの科目転記
            Normal       // 通常モード（上に転記）
        };

        /// <summary>
        /// Members take the implicit values 0 to 3 in declaration order, so Non is 0, and inserting
        /// or reordering members changes the numbers of those after it.
        /// </summary>
        public enum ListType
        {
            Non,        // リストなし
            Kamoku,     // 科目リスト
            Torihiki,   // 取引先リスト
            Gyoumu      // 摘要リスト
        }
        #endregion

        #region 振替タブのイベント

        //==========================================================
        // 新しいセル位置が必要になったときのイベント
        //==========================================================
        private void gcMultiRowFurikae_NewCellPositionNeeded(object sender,
            NewCellPositionNeededEventArgs e)
        {
            // 会社情報.統合税区分が1（税区分・外税）、
            // 会社情報.内外=2（外税）の場合は行追加時に消費税行追加処理を行う
            if ((Configuration.RowMHoujin.消費税 == 1)
             && (Configuration.RowMHoujin.内外 == 2))
            {
                // 科目が新規行位置に入力されたときのみ処理する
                if (e.NewCellPosition.CellName == CELL_KARI_KAMOKU_CD ||
                    e.NewCellPosition.CellName == CELL_KASI_KAMOKU_CD)
                {
                    // Row 0 has no row above it to read tax from, so the first line never produces
                    // a tax line; every read below uses RowIndex - 1 as the source row.
                    if (0 < e.NewCellPosition.RowIndex)
                    {
                        // Debit is the default side. Both cell names are switched together below,
                        // so the account and amount of the new row always come from the same side
                        // as the tax code.
                        string tmpKamokuCell = CELL_KARI_KAMOKU_CD;
                        string tmpMoneyCell = CELL_KARI_MONEY;
                        // If this is still zero or negative after both reads, it goes to
                        // NeedCalcTax as it is, and that call alone decides whether any cell is
                        // written.
                        int tmpZeiCd = 0;

                        // 対象行の借方税区分取得
                        tmpZeiCd = this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex - 1]
                            .Cells[CELL_KARI_ZEI_CD].Value.Replace(0).ToInt32();

                        // 貸方税区分取得
                        if (tmpZeiCd <= 0)
                        {
                            // The debit tax code wins; the credit side is used only when the debit
                            // code is empty or not positive, and then the credit account and
                            // amount cells become the target too.
                            tmpZeiCd = this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex - 1]
                                .Cells[CELL_KASI_ZEI_CD].Value.Replace(0).ToInt32();
                            // The switch happens even when the credit code is also not positive.
                            // If NeedCalcTax then rejects the code, the handler ends without
                            // writing, so the switch has no effect.
                            tmpKamokuCell = CELL_KASI_KAMOKU_CD;
                            // From here on every amount read and write for the tax line uses this
                            // cell, on both the source row and the new row.
                            tmpMoneyCell = CELL_KASI_MONEY;
                        }

                        // 課税対象か調べる
                        if (FncZ.NeedCalcTax(tmpZeiCd))
                        {
                            // 行の借方金額と貸方金額の確認
                            if (this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex - 1]
                                .Cells[CELL_KARI_MONEY].Value.Replace(0m).ToDecimal()
                                == this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex - 1]
                                .Cells[CELL_KASI_MONEY].Value.Replace(0m).ToDecimal())
                            {
                                // Equal debit and credit amounts mean the source line holds a
                                // tax-inclusive figure, so the tax is extracted from it rather
                                // than added on top.
                                decimal moneyValue = this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex - 1]
                                    .Cells[tmpMoneyCell].Value.Replace(0m).ToDecimal();
                                // Example: debit and credit are both 1100, and CalcStaxInner
                                // returns 100. The source row's chosen side becomes 1000 and the
                                // new row gets 100 on that side. That side then sums to 1100
                                // across the two rows, matching the other side.
                                decimal zeigaku;
                                // CalcStaxInner extracts the tax contained in the amount, using
                                // the company rounding setting; the result is subtracted from the
                                // source line below so that source plus tax line still equals the
                                // original amount.
                                zeigaku = FncZ.CalcStaxInner(moneyValue, tmpZeiCd, (RoundType)Configuration.RowMHoujin.消費税端数処理);

                                // A zero tax amount leaves the new row untouched; no description
                                // or account is copied.
                                if (zeigaku == 0)
                                {
                                    // 消費税額が0円の場合は行追加しない
                                    return;
                                }

                                // 摘要
                                this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex].Cells[CELL_TEKIYO1].Value
                                    = this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex - 1].Cells[CELL_TEKIYO1].Value;
                                // Both description cells are copied so the tax line carries the
                                // same text as the line it was split from.
                                this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex].Cells[CELL_TEKIYO2].Value
                                    = this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex - 1].Cells[CELL_TEKIYO2].Value;

                                // 科目
                                if (50 <= tmpZeiCd && tmpZeiCd <= 57 || // 外 税込 売上
                                    90 <= tmpZeiCd && tmpZeiCd <= 97 || // 外 非課税等 売上
                                    190 <= tmpZeiCd && tmpZeiCd <= 197 || // 不明 非課税売上
                                    290 <= tmpZeiCd && tmpZeiCd <= 297) // 不明 資産譲渡等にあたらないもの
                                {
                                    // Codes in the listed sales-side ranges get account 997 and
                                    // all others get 998; the account goes into the same debit or
                                    // credit column the tax code was taken from.
                                    this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex].Cells[tmpKamokuCell].Value = Common.ConstKamokuID.ProvisionalPayTaxCd;
                                }
                                else
                                {
                                    // Only the chosen side is written, so the other column of the
                                    // new row keeps whatever it held.
                                    this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex].Cells[tmpKamokuCell].Value = Common.ConstKamokuID.ProvisionalReceivedTaxCd;
                                }

                                // 金額 (税込処理)
                                // 消費税分を元の金額から減額する。
                                this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex - 1].Cells[tmpMoneyCell].Value = moneyValue - zeigaku;
                                // 追加した行に消費税分を足し込む
                                this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex].Cells[tmpMoneyCell].Value = zeigaku;
                            }
                            else
                            {
                                // 金額 (税抜き処理)
                                decimal zeigaku = FncZ.CalcStax(this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex - 1]
                                        .Cells[tmpMoneyCell].Value.Replace(0m).ToDecimal(), tmpZeiCd, (RoundType)Configuration.RowMHoujin.消費税端数処理);

                                // 消費税額が0円の場合は行追加しない
                                if (zeigaku == 0)
                                {
                                    // In this branch the amounts differ, so the source amount is
                                    // treated as tax-exclusive: CalcStax computes tax on top and
                                    // the source line is left unchanged.
                                    return;
                                }

                                // 摘要
                                this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex].Cells[CELL_TEKIYO1].Value
                                    = this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex - 1].Cells[CELL_TEKIYO1].Value;
                                // Example for this branch: debit 1000 and credit 500 differ. If
                                // CalcStax returns 100, the new row gets 100 on the chosen side
                                // and the source row keeps 1000 and 500 unchanged.
                                this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex].Cells[CELL_TEKIYO2].Value
                                    = this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex - 1].Cells[CELL_TEKIYO2].Value;

                                // 科目
                                if (50 <= tmpZeiCd && tmpZeiCd <= 57 || // 外 税込 売上
                                    90 <= tmpZeiCd && tmpZeiCd <= 97 || // 外 非課税等 売上
                                    190 <= tmpZeiCd && tmpZeiCd <= 197 || // 不明 非課税売上
                                    290 <= tmpZeiCd && tmpZeiCd <= 297) // 不明 資産譲渡等にあたらないもの
                                {
                                    // Same account choice as in the inclusive branch; keep both
                                    // lists of ranges identical when changing either.
                                    this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex].Cells[tmpKamokuCell].Value = Common.ConstKamokuID.ProvisionalPayTaxCd;
                                }
                                else
                                {
                                    // Unlike the inclusive branch, the source amount is not
                                    // reduced here, so the new row adds to the slip total.
                                    this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex].Cells[tmpKamokuCell].Value = Common.ConstKamokuID.ProvisionalReceivedTaxCd;
                                }

                                // 金額
                                this.gcMultiRowFurikae.Rows[e.NewCellPosition.RowIndex].Cells[tmpMoneyCell].Value = zeigaku;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Registered for no event in InitializeComponent, so it currently runs for nothing.
        /// </summary>
        private void gcMultiRowFurikae_CellValidating(object sender,CellValidatingEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Follows the standard pattern. The framework passes disposing as true from an explicit
        /// Dispose and false from the finalizer, and only the true path may touch other managed
        /// objects such as components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the BindingSources created with it as container; disposing it
            // releases them along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths and after components. Control disposal also releases the child
            // controls added in InitializeComponent, including the tab control and both grids.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The transfer grid is the only one wired to NewCellPositionNeeded, so the automatic
        /// tax-line insertion applies to the 振替 tab alone. Both grids disallow user row add and
        /// delete, so rows come only from code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyleFurikae = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyleSyuusi = new GrapeCity.Win.MultiRow.CellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageNyuukin = new System.Windows.Forms.TabPage();
            this.tabPageSyukin = new System.Windows.Forms.TabPage();
            this.tabPageFurikae = new System.Windows.Forms.TabPage();
            this.gcMultiRowFurikae = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tabPageSyuusi = new System.Windows.Forms.TabPage();
            this.gcMultiRowSyuusi = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.dsTekiyo = new WELSAVO.KouekiZaimu6.Data.DsTekiyo();
            this.m消費税TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsZeiTableAdapters.M消費税TableAdapter();
            this.kamokuInputSelectTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter();
            this.kamokuAbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsKamoku1 = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.kamokuBbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsKamoku2 = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.m摘要TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTekiyoTableAdapters.M摘要TableAdapter();
            this.tekiyoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ZeiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsZei = new WELSAVO.KouekiZaimu6.Data.DsZei();
            this.dsKamoku3 = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.m補助TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M補助TableAdapter();
            this.hojyoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m科目TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M科目TableAdapter();
            this.payeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsTorihikisaki = new WELSAVO.KouekiZaimu6.Data.DsTorihikisaki();
            this.m取引先TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTorihikisakiTableAdapters.M取引先TableAdapter();
            this.m請求書区分BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m請求書区分TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsZeiTableAdapters.M請求書区分TableAdapter();
            this.tabControl1.SuspendLayout();
            this.tabPageFurikae.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowFurikae)).BeginInit();
            this.tabPageSyuusi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowSyuusi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTekiyo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuAbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuBbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tekiyoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZeiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hojyoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.payeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTorihikisaki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m請求書区分BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageNyuukin);
            this.tabControl1.Controls.Add(this.tabPageSyukin);
            this.tabControl1.Controls.Add(this.tabPageFurikae);
            this.tabControl1.Controls.Add(this.tabPageSyuusi);
            this.tabControl1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1006, 486);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabStop = false;
            // 
            // tabPageNyuukin
            // 
            this.tabPageNyuukin.Location = new System.Drawing.Point(4, 27);
            this.tabPageNyuukin.Name = "tabPageNyuukin";
            this.tabPageNyuukin.Size = new System.Drawing.Size(998, 455);
            this.tabPageNyuukin.TabIndex = 2;
            this.tabPageNyuukin.Text = "入金";
            this.tabPageNyuukin.UseVisualStyleBackColor = true;
            // 
            // tabPageSyukin
            // 
            this.tabPageSyukin.Location = new System.Drawing.Point(4, 27);
            this.tabPageSyukin.Name = "tabPageSyukin";
            this.tabPageSyukin.Size = new System.Drawing.Size(998, 455);
            this.tabPageSyukin.TabIndex = 3;
            this.tabPageSyukin.Text = "出金";
            this.tabPageSyukin.UseVisualStyleBackColor = true;
            // 
            // tabPageFurikae
            // 
            this.tabPageFurikae.Controls.Add(this.gcMultiRowFurikae);
            this.tabPageFurikae.Location = new System.Drawing.Point(4, 27);
            this.tabPageFurikae.Name = "tabPageFurikae";
            this.tabPageFurikae.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFurikae.Size = new System.Drawing.Size(998, 455);
            this.tabPageFurikae.TabIndex = 0;
            this.tabPageFurikae.Text = "振替";
            this.tabPageFurikae.UseVisualStyleBackColor = true;
            // 
            // gcMultiRowFurikae
            // 
            this.gcMultiRowFurikae.AllowUserToAddRows = false;
            this.gcMultiRowFurikae.AllowUserToDeleteRows = false;
            this.gcMultiRowFurikae.AllowUserToZoom = false;
            cellStyleFurikae.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gcMultiRowFurikae.AlternatingRowsDefaultCellStyle = cellStyleFurikae;
            this.gcMultiRowFurikae.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRowFurikae.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrF2;
            this.gcMultiRowFurikae.Location = new System.Drawing.Point(3, 3);
            this.gcMultiRowFurikae.MultiSelect = false;
            this.gcMultiRowFurikae.Name = "gcMultiRowFurikae";
            this.gcMultiRowFurikae.Size = new System.Drawing.Size(992, 449);
            this.gcMultiRowFurikae.TabIndex = 0;
            this.gcMultiRowFurikae.Text = "gcMultiRow1";
            this.gcMultiRowFurikae.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowFurikae_CellValueChanged);
            this.gcMultiRowFurikae.CellEndEdit += new System.EventHandler<GrapeCity.Win.MultiRow.CellEndEditEventArgs>(this.gcMultiRowFurikae_CellEndEdit);
            this.gcMultiRowFurikae.CellEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowFurikae_CellEnter);
            this.gcMultiRowFurikae.NewCellPositionNeeded += new System.EventHandler<GrapeCity.Win.MultiRow.NewCellPositionNeededEventArgs>(this.gcMultiRowFurikae_NewCellPositionNeeded);
            this.gcMultiRowFurikae.EditingControlShowing += new System.EventHandler<GrapeCity.Win.MultiRow.EditingControlShowingEventArgs>(this.gcMultiRowFurikae_EditingControlShowing);
            // 
            // tabPageSyuusi
            // 
            this.tabPageSyuusi.Controls.Add(this.gcMultiRowSyuusi);
            this.tabPageSyuusi.Location = new System.Drawing.Point(4, 27);
            this.tabPageSyuusi.Name = "tabPageSyuusi";
            this.tabPageSyuusi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSyuusi.Size = new System.Drawing.Size(998, 455);
            this.tabPageSyuusi.TabIndex = 1;
            this.tabPageSyuusi.Text = "収支";
            this.tabPageSyuusi.UseVisualStyleBackColor = true;
            // 
            // gcMultiRowSyuusi
            // 
            this.gcMultiRowSyuusi.AllowUserToAddRows = false;
            this.gcMultiRowSyuusi.AllowUserToDeleteRows = false;
            cellStyleSyuusi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gcMultiRowSyuusi.AlternatingRowsDefaultCellStyle = cellStyleSyuusi;
            this.gcMultiRowSyuusi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRowSyuusi.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrF2;
            this.gcMultiRowSyuusi.Location = new System.Drawing.Point(3, 3);
            this.gcMultiRowSyuusi.MultiSelect = false;
            this.gcMultiRowSyuusi.Name = "gcMultiRowSyuusi";
            this.gcMultiRowSyuusi.Size = new System.Drawing.Size(992, 449);
            this.gcMultiRowSyuusi.TabIndex = 1;
            this.gcMultiRowSyuusi.Text = "gcMultiRow2";
            this.gcMultiRowSyuusi.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowSyuusi_CellValueChanged);
            this.gcMultiRowSyuusi.CellEndEdit += new System.EventHandler<GrapeCity.Win.MultiRow.CellEndEditEventArgs>(this.gcMultiRowSyuusi_CellEndEdit);
            this.gcMultiRowSyuusi.CellEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowSyuusi_CellEnter);
            this.gcMultiRowSyuusi.EditingControlShowing += new System.EventHandler<GrapeCity.Win.MultiRow.EditingControlShowingEventArgs>(this.gcMultiRowSyuusi_EditingControlShowing);
            // 
            // dsTekiyo
            // 
            this.dsTekiyo.DataSetName = "DsTekiyo";
            this.dsTekiyo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m消費税TableAdapter
            // 
            this.m消費税TableAdapter.ClearBeforeFill = true;
            // 
            // kamokuInputSelectTableAdapter
            // 
            this.kamokuInputSelectTableAdapter.ClearBeforeFill = true;
            // 
            // kamokuAbindingSource
            // 
            this.kamokuAbindingSource.DataMember = "usp_KamokuInputSelect";
            this.kamokuAbindingSource.DataSource = this.dsKamoku1;
            // 
            // dsKamoku1
            // 
            this.dsKamoku1.DataSetName = "DsKamoku";
            this.dsKamoku1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // kamokuBbindingSource
            // 
            this.kamokuBbindingSource.DataMember = "usp_KamokuInputSelect";
            this.kamokuBbindingSource.DataSource = this.dsKamoku2;
            // 
            // dsKamoku2
            // 
            this.dsKamoku2.DataSetName = "DsKamoku";
            this.dsKamoku2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m摘要TableAdapter
            // 
            this.m摘要TableAdapter.ClearBeforeFill = true;
            // 
            // tekiyoBindingSource
            // 
            this.tekiyoBindingSource.DataMember = "M摘要";
            this.tekiyoBindingSource.DataSource = this.dsTekiyo;
            // 
            // ZeiBindingSource
            // 
            this.ZeiBindingSource.DataMember = "M消費税";
            this.ZeiBindingSource.DataSource = this.dsZei;
            // 
            // dsZei
            // 
            this.dsZei.DataSetName = "DsZei";
            this.dsZei.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsKamoku3
            // 
            this.dsKamoku3.DataSetName = "DsKamoku";
            this.dsKamoku3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m補助TableAdapter
            // 
            this.m補助TableAdapter.ClearBeforeFill = true;
            // 
            // hojyoBindingSource
            // 
            this.hojyoBindingSource.DataMember = "M補助";
            this.hojyoBindingSource.DataSource = this.dsKamoku1;
            // 
            // m科目TableAdapter
            // 
            this.m科目TableAdapter.ClearBeforeFill = true;
            // 
            // payeeBindingSource
            // 
            this.payeeBindingSource.DataMember = "M取引先";
            this.payeeBindingSource.DataSource = this.dsTorihikisaki;
            // 
            // dsTorihikisaki
            // 
            this.dsTorihikisaki.DataSetName = "DsTorihikisaki";
            this.dsTorihikisaki.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m取引先TableAdapter
            // 
            this.m取引先TableAdapter.ClearBeforeFill = true;
            // 
            // m請求書区分BindingSource
            // 
            this.m請求書区分BindingSource.DataMember = "M請求書区分";
            this.m請求書区分BindingSource.DataSource = this.dsZei;
            // 
            // m請求書区分TableAdapter
            // 
            this.m請求書区分TableAdapter.ClearBeforeFill = true;
            // 
            // UcSlipDetailBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "UcSlipDetailBase";
            this.Size = new System.Drawing.Size(1006, 487);
            this.tabControl1.ResumeLayout(false);
            this.tabPageFurikae.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowFurikae)).EndInit();
            this.tabPageSyuusi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowSyuusi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTekiyo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuAbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuBbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tekiyoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZeiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hojyoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.payeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTorihikisaki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m請求書区分BindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
