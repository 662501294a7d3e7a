/*
 * Provides the journal detail entry control, which has two MultiRow grids and a bar of F9 to F12
 * keys on its left. One grid sits on the transfer tab and the other on the income and expenditure
 * tab. Initialisation gives each grid its own template, fills the starting rows and loads the
 * account display conditions that each tab's account search uses. A click on a button cell, or the
 * Space key in a code cell, opens a search dialog. The dialog's selection event resolves the
 * chosen ID through the inherited datasets, writes the code and name into the current row and
 * usually sends a TAB onward. The function keys act by their current label, which
 * FunctionKeyModeChange switches as remark cells are entered and left, and row insertion and
 * deletion always change both grids at the same index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GrapeCity.Win.MultiRow;
using InputMan = GrapeCity.Win.MultiRow.InputMan;
using Microsoft.VisualBasic;

using WELSAVO.KouekiZaimu6.DBMent;
using WELSAVO.KouekiZaimu6.Search;
using WELSAVO.KouekiZaimu6.Event;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Dayly;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 仕訳入力の振替・収支タブ用のデータエントリ
    /// </summary>
    public class UcSlipDetailNomal : UcSlipDetailBase
    {
        // ------------------------------------
        // 定数
        // ------------------------------------
        /// <summary>
        /// 初期表示行数(０ベース)
        /// </summary>
        private const int c_DEFAULT_ROWCOUNT = 70;

        /// <summary>
        /// ファンクションキーのボタンＩＤ
        /// </summary>
        private const String FKEY_REMARK_REG = "摘要登録";

        /// <summary>ファンクションキーのボタンＩＤ</summary>
        private const String FKEY_REMARK_COPY = "前行摘要複写";

        /// <summary>ファンクションキーのボタンＩＤ</summary>
        private const String FKEY_MOVE_CENTER = "中央";

        /// <summary>ファンクションキーのボタンＩＤ</summary>
        private const String FKEY_MOVE_RIGHT = "右寄せ";

        /// <summary>ファンクションキーのボタンＩＤ</summary>
        private const String FKEY_ROW_COPY = "前行複写";

        /// <summary>ファンクションキーのボタンＩＤ</summary>
        private const String FKEY_ROW_INS = "行挿入";

        /// <summary>ファンクションキーのボタンＩＤ</summary>
        private const String FKEY_ROW_DEL = "行削除";

        // ------------------------------------
        // コントロール
        // ------------------------------------
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bar of the F9 to F12 buttons, docked on the left. Its width is subtracted from the
        /// control's width on resize, and setting ReadOnly disables it whenever the control becomes
        /// read-only.
        /// </summary>
        private GrapeCity.Win.Bars.GcFunctionKey gcFunctionKey;
        /// <summary>
        /// F10 button, index 1 in FunctionKeyButtons. It starts with the row-copy label, and
        /// FunctionKeyModeChange gives it the previous-remark copy label in both of its modes.
        /// </summary>
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton10;
        /// <summary>
        /// F11 button, index 2 in FunctionKeyButtons. Its label switches between centring in remark
        /// cells and row insertion in other cells.
        /// </summary>
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton11;
        /// <summary>
        /// F12 button, index 3 in FunctionKeyButtons. Its label switches between right alignment in
        /// remark cells and row deletion in other cells.
        /// </summary>
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton12;
        /// <summary>
        /// Template that InitializeComponent assigns to the transfer grid. InitializeControl later
        /// replaces the templates of both grids with new tplSlipInp instances prepared by
        /// GetMultiRowTemplate.
        /// </summary>
        private Tpl.tplSlipInp tplSlipInp1;
        /// <summary>
        /// F9 button, index 0 in FunctionKeyButtons because it is added first. Its label switches
        /// between remark registration in remark cells and previous-row copy in other cells.
        /// </summary>
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton9;

        /// <summary>
        /// 年度
        /// </summary>
        public Int16 Year { get; set; }

        /// <summary>
        /// 【Get/Set】読取専用プロパティ
        /// </summary>
        public override Boolean ReadOnly
        {
            // Only the setter is overridden, so reading ReadOnly still goes through the inherited
            // getter.
            set
            {
                base.ReadOnly = value;
                // Function keys are disabled while read-only, so no row can be copied, inserted or
                // deleted through them.
                this.gcFunctionKey.Enabled = !value;
            }
        }

        /// <summary>
        /// [Get/Set] データエントリの有効なタブ種類
        /// </summary>
        [System.ComponentModel.DefaultValue(TabType.Furikae)]
        public override TabType ActiveSlipType
        {
            //---------------------------------------------
            // Get
            //---------------------------------------------
            get
            {
                // Any tab other than the transfer page is reported as the income and expenditure
                // tab.
                if (this.tabControl1.SelectedTab == this.tabControl1.TabPages["tabPageFurikae"])
                {
                    return TabType.Furikae;
                }
                else
                {
                    return TabType.Syuusi;
                }
            }
            //---------------------------------------------
            // Set
            //---------------------------------------------
            set
            {
                // Any value other than Furikae selects the page named tabPageSyuusi, so every
                // TabType value maps to one of the two pages.
                if (value == TabType.Furikae)
                {
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages["tabPageFurikae"];

                }
                else
                {
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages["tabPageSyuusi"];
                }
            }
        }

        /// <summary>
        /// 振替タブの科目の文字種ごとの表示条件
        /// </summary>
        private List<KeyValuePair<String, String>> _KamokuItem_Furikae = new List<KeyValuePair<String, String>>();

        /// <summary>
        /// 収支タブの科目の文字種ごとの表示条件
        /// </summary>
        private List<KeyValuePair<String, String>> _KamokuItem_Syuusi = new List<KeyValuePair<String, String>>();

        #region ■初期化処理
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcSlipDetailNomal()
        {
            // InitializeComponent creates the function key bar and its buttons, wires the grid and
            // key events and sets the first template before the tab pages are trimmed.
            this.InitializeComponent();

            // 以下はプロパティからの設定では実装できないコードです。
            this.tabControl1.TabPages.RemoveAt(1);
            // Index 1 is removed before index 0, so the first removal does not shift the page that
            // the second removal targets. Afterwards the first two pages of the collection are
            // gone.
            this.tabControl1.TabPages.RemoveAt(0);
        }
        /// <summary>
        /// レイアウト初期化処理
        /// </summary>
        protected override void InitLayout()
        {
            // The base layout runs first. InitializeControl is then called only at run time, so
            // the designer never runs the template set-up or the account lookups.
            base.InitLayout();
            // デザインビューの対応
            if (!this.DesignMode)
            {
                this.InitializeControl();
            }
        }
        /// <summary>
        /// 初期設定処理
        /// </summary>
         /// <remarks>
        /// 以下の２つのMultiRowを初期化し、初期表示に使用します。<br/>
        /// 振替と収支で科目の入力条件が違うため、入力条件は、それぞれのタブでコントロールします。
        /// </remarks>
        protected override void InitializeControl()
        {
            // The base set-up runs first. _DefaultRowCount is then set before ClearMultioRow is
            // called below, so that call sees the value 70.
            base.InitializeControl();

            // 初期表示行数を設定する。
            this._DefaultRowCount = c_DEFAULT_ROWCOUNT;

            //// 初期化処理実行
            this.gcMultiRowFurikae.Template = GetMultiRowTemplate(new Tpl.tplSlipInp(), TabType.Furikae);
            // Each grid gets a separate template instance, and the tab type is passed on to the
            // base set-up. This override then blanks zero amounts in both templates.
            this.gcMultiRowSyuusi.Template = GetMultiRowTemplate(new Tpl.tplSlipInp(), TabType.Syuusi);

            // 初期表示用の行をMultiRowに設定する。
            this.ClearMultioRow();

            // 科目テーブルの文字種ごとの表示条件を取得しておく。
            using (var kamoku = new Kamoku())
            {
                // The display conditions are loaded for Configuration.Year, not for the Year
                // property of this control.
                kamoku.Initialize(Configuration.Year);
                // List A feeds the transfer account search and list B the income and expenditure
                // search. Each list is converted to a DataTable again every time a search dialog
                // opens.
                this._KamokuItem_Furikae = kamoku.GetKamokuFirstCharA();
                this._KamokuItem_Syuusi = kamoku.GetKamokuFirstCharB();
            }
        }
        /// <summary>
        /// GcMultiRow初期化処理
        /// </summary>
        /// <param name="template">マルチロウテンプレート</param>
        /// <param name="Value">タブタイプ</param>
        /// <returns>マルチロウテンプレート</returns>
        /// <remarks>
        /// 金額セルのゼロ値を空白で表示するよう設定します。
        /// </remarks>
        protected override GrapeCity.Win.MultiRow.Template GetMultiRowTemplate(GrapeCity.Win.MultiRow.Template template, TabType Value)
        {
            // The base set-up works on the same template object that this method changes and
            // returns.
            base.GetMultiRowTemplate(template, Value);

            {
                // The cell is looked up by its template name and cast to GcNumberCell, so
                // CELL_KARI_MONEY must name a number cell in tplSlipInp.
                var formatter = ((InputMan.GcNumberCell)template.Row.Cells[CELL_KARI_MONEY]);
                // Both the display zero and the edit zero are shown as a blank, so untouched
                // amount cells look empty rather than showing 0.
                formatter.AlternateText.DisplayZero.Text = " ";
                formatter.AlternateText.Zero.Text = " ";
            }
            {
                // The credit amount gets the same blank zero texts as the debit amount.
                var formatter = ((InputMan.GcNumberCell)template.Row.Cells[CELL_KASI_MONEY]);
                formatter.AlternateText.DisplayZero.Text = " ";
                formatter.AlternateText.Zero.Text = " ";
            }

            return template;
        }
        #endregion

        #region ■各種メソッド
        /// <summary>
        /// MultiRowの値をクリアする
        /// </summary>
        /// <remarks>
        /// レイアウト<br/>
        ///  借方科目 貸方科目<br/>
        ///  借方補助 貸方補助<br/>
        ///  借方金額 貸方金額<br/>
        ///  借方税   貸方税<br/>
        ///  取引先   摘要（１）<br/>
        ///  付言     摘要（２）<br/>
        /// </remarks>
        public override void ClearMultioRow()
        {
            base.ClearMultioRow();
            // After a clear, F9 to F12 carry the row-operation labels until a remark cell is
            // entered.
            FunctionKeyModeChange(false);
        }
        #endregion

        #region ■デザインイベント処理
        /// <summary>
        /// リサイズ時の再描画処理
        /// </summary>
        private void UcSlipDetailNomal_Resize(object sender, EventArgs e)
        {
            // The tab control takes the full height and whatever width the function key bar on the
            // left leaves.
            this.tabControl1.Size = new System.Drawing.Size(this.Size.Width - this.gcFunctionKey.Width, this.Height);
        }
        #region MultiRowイベント
        /// <summary>
        /// 入力明細行クリック処理
        /// </summary>
        private void gcMultiRowFurikae_CellClick(System.Object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            // ヘッダ部クリックのときは処理を抜ける。
            if (e.Scope == GrapeCity.Win.MultiRow.CellScope.ColumnHeader)
            {
                return;
            }
            // sender is the grid that raised the event, so the read-only and enabled checks below
            // apply to the grid that was clicked.
            GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow = (GrapeCity.Win.MultiRow.GcMultiRow)sender;
            if (gcMultiRow.ReadOnly)
            {
                return;
            }
            // A negative row index means the click was not on a data row, and the Rows indexer
            // below needs a valid index.
            if (e.RowIndex < 0)
            {
                return;
            }
            // A click on a disabled cell is ignored whatever the cell's name, so disabling a
            // button cell switches off its search for that row.
            if (!gcMultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Enabled)
            {
                return;
            }

            // セルネームで処理分析
            switch (e.CellName)
            {
                // 借方科目ボタン
                case CELL_BTN_DR_KAMOKU:
                // 貸方科目ボタン
                case CELL_BTN_CR_KAMOKU:
                    {
                        // 科目検索ダイアログ起動
                        using (FormSearchKamoku formSearchKamoku = new FormSearchKamoku("入力ID", Common.FncZ.GetDataTable_KeuValueListFormat(_KamokuItem_Furikae), this.Year, subSegId, dsKamoku1.usp_KamokuInputSelect))
                        {
                            // 借方科目ボタン
                            if (e.CellName == CELL_BTN_DR_KAMOKU)
                            {
                                // Both account buttons open the same dialog, built from the
                                // transfer conditions, Year, subSegId and dsKamoku1's account
                                // list. The handler attached here alone decides whether the debit
                                // or the credit account code is written.
                                formSearchKamoku.kamokuIdSelected += formSearchFurikaeDrKamoku_IDSelected;
                            }
                            // 貸方科目ボタン
                            else
                            {
                                formSearchKamoku.kamokuIdSelected += formSearchFurikaeCrKamoku_IDSelected;
                            }

                            // ShowDialog returns when the dialog closes. The using block then
                            // disposes the dialog, so each handler is attached to one dialog
                            // instance only.
                            formSearchKamoku.ShowDialog(this);
                        }
                        break;
                    }

                // 借方補助ボタン
                case CELL_BTN_DR_HOJYO:
                    {
                        // 借方科目の設定値
                        int inputId = Nz.Replace(this.gcMultiRowFurikae.CurrentRow[CELL_KARI_KAMOKU_CD].Value, 0).ToInt32();
                        // The sub-account search opens only when an account is set. An account
                        // missing from the list opens the dialog with item ID 0.
                        if (0 < inputId)
                        {
                            // 科目情報
                            int kamokuItemID = 0;
                            // The account cell holds an input ID. Its row in dsKamoku1 supplies
                            // the ItemID that the sub-account search filters by. For example, an
                            // input ID whose row carries ItemID 12 opens the search for item 12.
                            if (dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).Any())
                            {
                                // First cannot fail here because Any has just found a match for
                                // the same condition.
                                kamokuItemID = dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).First().ItemID;
                            }
                            // 補助検索ダイアログ起動
                            using (FormSearchHojyo formSearchHojyo = FormSearchBase.createSearchHojyo(kamokuItemID))
                            {
                                formSearchHojyo.hojyoIdSelected += formSearchFurikaeDrHojyo_IDSelected;
                                formSearchHojyo.ShowDialog(this);
                            }
                        }
                        break;
                    }

                // 貸方補助ボタン
                case CELL_BTN_CR_HOJYO:
                    {
                        // 貸方科目の設定値
                        int inputId = Nz.Replace(this.gcMultiRowFurikae.CurrentRow[CELL_KASI_KAMOKU_CD].Value, 0).ToInt32();
                        // The sub-account search opens only when an account is set. An account
                        // missing from the list opens the dialog with item ID 0.
                        if (0 < inputId)
                        {
                            // 科目情報
                            int kamokuItemID = 0;
                            // This is the same lookup as on the debit side, but it starts from the
                            // credit account code.
                            if (dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).Any())
                            {
                                kamokuItemID = dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).First().ItemID;
                            }

                            // 補助検索ダイアログ起動
                            using (FormSearchHojyo formSearchHojyo = FormSearchBase.createSearchHojyo(kamokuItemID))
                            {
                                formSearchHojyo.hojyoIdSelected += formSearchFurikaeCrHojyo_IDSelected;
                                formSearchHojyo.ShowDialog(this);
                            }
                        }
                        break;
                    }

                // 借方消費税ボタン
                case CELL_BTN_DR_TAX:
                // 貸方消費税ボタン
                case CELL_BTN_CR_TAX:
                    // 消費税検索ダイアログ起動
                    using (FormSearchTax formSearchTax = FormSearchBase.createSearchTax(TaxType, true))
                    {
                        // 借方消費税ボタン
                        if (e.CellName == CELL_BTN_DR_TAX)
                        {
                            // The tax search is created with the control's TaxType and true for
                            // both sides, and only the attached handler picks the side.
                            formSearchTax.idSelected += formSearchFurikaeDrTax_IDSelected;
                        }
                        // 貸方消費税ボタン
                        else
                        {
                            formSearchTax.idSelected += formSearchFurikaeCrTax_IDSelected;
                        }

                        formSearchTax.ShowDialog(this);
                    }
                    break;

                    // 借方インボイスボタン
                    case CELL_BTN_KARI_INV:
                    // 貸方インボイスボタン
                    case CELL_BTN_KASI_INV:
                        // インボイス検索ダイアログ起動
                        using (FormSearchInvoice formSearchInvoice = FormSearchBase.createSearchInvoice())
                        {
                            // 借方インボイスボタン
                            if (e.CellName == CELL_BTN_KARI_INV)
                            {
                                // Invoice buttons are handled only on the transfer grid. The
                                // income and expenditure click handler has no case for them.
                                formSearchInvoice.idSelected += formSearchFurikaeDrInvoice_IDSelected;
                            }
                            else
                            {
                                formSearchInvoice.idSelected += formSearchFurikaeCrInvoice_IDSelected;
                            }

                            formSearchInvoice.ShowDialog(this);
                        }
                        break;

                // 借方取引先ボタン
                case CELL_BTN_DR_PAYEE:
                // 貸方取引先ボタン
                case CELL_BTN_CR_PAYEE:
                    // 取引先検索ダイアログ起動
                    using (FormSearchPayee formSearchPayee = FormSearchBase.createSearchPayee())
                    {
                        // 借方取引先ボタン
                        if (e.CellName == CELL_BTN_DR_PAYEE)
                        {
                            // The payee dialog reports a master ID, and settingPayee later turns
                            // that ID into the payee code held by the grid.
                            formSearchPayee.idSelected += formSearchFurikaeDrPayee_IDSelected;

                        }
                        // 貸方取引先ボタン
                        else
                        {
                            formSearchPayee.idSelected += formSearchFurikaeCrPayee_IDSelected;
                        }

                        formSearchPayee.ShowDialog(this);
                    }
                    break;

                // 摘要ボタン
                case CELL_BTN_REMARK:
                {
                    // The remark search is limited to subSegId. Its selection fills 摘要1 and 摘要2 of
                    // the current row and, unlike the other searches, sends no TAB.
                    using (FormSearchBase formSearchRemark = FormSearchBase.createSearchRemark(subSegId))
                    {
                        formSearchRemark.idSelected += formSearchFurikaeRemark_IDSelected;
                        formSearchRemark.ShowDialog(this);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 入力明細行クリック処理
        /// </summary>
        private void gcMultiRowSyuusi_CellClick(System.Object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            // ヘッダ部クリックのときは処理を抜ける。
            if (e.Scope == GrapeCity.Win.MultiRow.CellScope.ColumnHeader)
            {
                return;
            }
            GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow = (GrapeCity.Win.MultiRow.GcMultiRow)sender;
            if (gcMultiRow.ReadOnly)
            {
                return;
            }
            if (!gcMultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Enabled)
            {
                return;
            }

            // Only the account and sub-account buttons are handled on this grid. A click on any
            // other cell falls through the switch and does nothing.
            switch (e.CellName)
            {
                // 借方科目ボタン
                case CELL_BTN_DR_KAMOKU:
                // 貸方科目ボタン
                case CELL_BTN_CR_KAMOKU:
                    // 科目検索ダイアログ起動
                    using (FormSearchKamoku formSearchKamoku = new FormSearchKamoku("入力ID", Common.FncZ.GetDataTable_KeuValueListFormat(_KamokuItem_Syuusi), this.Year, subSegId, dsKamoku2.usp_KamokuInputSelect))
                    {
                        // 借方科目ボタン
                        if (e.CellName == CELL_BTN_DR_KAMOKU)
                        {
                            // This tab uses condition list B and dsKamoku2, so its dialog offers a
                            // different set of accounts from the transfer tab.
                            formSearchKamoku.kamokuIdSelected += formSearchSyuusiDrKamoku_IDSelected;
                        }
                        // 貸方科目ボタン
                        else
                        {
                            formSearchKamoku.kamokuIdSelected += formSearchSyuusiCrKamoku_IDSelected;
                        }

                        formSearchKamoku.ShowDialog(this);
                    }
                    break;

                // 借方補助ボタン
                case CELL_BTN_DR_HOJYO:
                    {

                        // 借方科目の設定値
                        int inputId = Nz.Replace(gcMultiRow.CurrentRow[CELL_KARI_KAMOKU_CD].Value, 0).ToInt32();
                        // The sub-account search opens only when an account is set. An account
                        // missing from the list opens the dialog with item ID 0.
                        if (0 < inputId)
                        {
                            // 科目情報
                            int kamokuItemID = 0;
                            // The account code is read from the grid that was clicked and resolved
                            // through dsKamoku2, the account list this tab uses.
                            if (dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).Any())
                            {
                                kamokuItemID = dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).First().ItemID;
                            }
                            // 補助検索ダイアログ起動
                            using (FormSearchHojyo formSearchHojyo = FormSearchBase.createSearchHojyo(kamokuItemID))
                            {
                                formSearchHojyo.hojyoIdSelected += formSearchSyuusiDrHojyo_IDSelected;
                                formSearchHojyo.ShowDialog(this);
                            }
                        }
                        break;
                    }
                // 貸方補助ボタン
                case CELL_BTN_CR_HOJYO:
                    {
                        // 貸方科目の設定値
                        int inputId = Nz.Replace(gcMultiRow.CurrentRow[CELL_KASI_KAMOKU_CD].Value, 0).ToInt32();
                        // The sub-account search opens only when an account is set. An account
                        // missing from the list opens the dialog with item ID 0.
                        if (0 < inputId)
                        {
                            // 科目情報
                            int kamokuItemID = 0;
                            if (dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).Any())
                            {
                                kamokuItemID = dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).First().ItemID;
                            }
                            // 補助検索ダイアログ起動
                            using (FormSearchHojyo formSearchHojyo = FormSearchBase.createSearchHojyo(kamokuItemID))
                            {
                                formSearchHojyo.hojyoIdSelected += formSearchSyuusiCrHojyo_IDSelected;
                                formSearchHojyo.ShowDialog(this);
                            }
                        }
                        break;
                    }
            }

        }
        #endregion
        #endregion

        #region ■業務イベント処理
        #region 外部イベント処理
        /// <summary>
        /// 選択された科目のIDをカレント行に設定し、新規入力行へ移動します
        /// </summary>
        private void formSearchFurikaeDrKamoku_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            // The event carries an ItemID, but the grid stores the input ID. The first dsKamoku1
            // row with that ItemID supplies the value to write. For example, ItemID 12 on a row
            // with 入力ID 101 puts 101 into the debit account cell.
            if (dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).Any())
            {
                settingKamoku(this.gcMultiRowFurikae, KariKasiType.Kari, dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).First().入力ID, dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).First().科目表示用);
                // After a choice the TAB moves on to the next cell. Nothing is written and the
                // cursor stays when the ID is not in the list.
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 選択された科目のIDをカレント行に設定し、次の入力行へ移動します
        /// </summary>
        private void formSearchFurikaeCrKamoku_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            if (dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).Any())
            {
                // The credit handler repeats the debit steps but writes to the credit account
                // cell.
                settingKamoku(this.gcMultiRowFurikae, KariKasiType.Kasi, dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).First().入力ID, dsKamoku1.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).First().科目表示用);
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 選択された科目のIDをカレント行に設定し、新規入力行へ移動します
        /// </summary>
        private void formSearchSyuusiDrKamoku_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            // The income and expenditure handlers resolve the ItemID through dsKamoku2, the list
            // their dialog was built from.
            if (dsKamoku2.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).Any())
            {
                settingKamoku(this.gcMultiRowSyuusi, KariKasiType.Kari, dsKamoku2.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).First().入力ID, dsKamoku2.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).First().科目表示用);
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 選択された科目のIDをカレント行に設定し、次の入力行へ移動します
        /// </summary>
        private void formSearchSyuusiCrKamoku_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            if (dsKamoku2.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).Any())
            {
                settingKamoku(this.gcMultiRowSyuusi, KariKasiType.Kasi, dsKamoku2.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).First().入力ID, dsKamoku2.usp_KamokuInputSelect.Where(x => x.ItemID == e.ItemID).First().科目表示用);
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 科目の値をセットする
        /// </summary>
        private void settingKamoku(GrapeCity.Win.MultiRow.GcMultiRow multiRow, KariKasiType karikasi, int id, string name)
        {
            // Only the account code cell of the chosen side receives a value in this method.
            if (karikasi == KariKasiType.Kari)
            {
                multiRow.CurrentRow[CELL_KARI_KAMOKU_CD].Value = id;
            }
            else
            {
                multiRow.CurrentRow[CELL_KASI_KAMOKU_CD].Value = id;
            }
        }


        /// <summary>
        /// 選択された補助のIDをカレント行に設定し、新規入力行へ移動します
        /// </summary>
        private void formSearchFurikaeDrHojyo_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            if (dsKamoku3.M補助.Where(x => x.HojyoID == e.HojyoID).Any())
            {
                // The grid receives the sub-account code from the event and the short name from
                // the master. The TAB only follows when the ID was found.
                settingHojyo(this.gcMultiRowFurikae, KariKasiType.Kari, e.HojyoCD, dsKamoku3.M補助.Where(x => x.HojyoID == e.HojyoID).First().略称);
                SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// 選択された補助のIDをカレント行に設定し、次の入力行へ移動します
        /// </summary>
        private void formSearchFurikaeCrHojyo_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            // The credit sub-account pair of the transfer grid is filled the same way as the debit
            // pair.
            if (dsKamoku3.M補助.Where(x => x.HojyoID == e.HojyoID).Any())
            {
                settingHojyo(this.gcMultiRowFurikae, KariKasiType.Kasi, e.HojyoCD, dsKamoku3.M補助.Where(x => x.HojyoID == e.HojyoID).First().略称);
                SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// 選択された補助のIDをカレント行に設定し、新規入力行へ移動します
        /// </summary>
        private void formSearchSyuusiDrHojyo_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            // M補助 in dsKamoku3 serves both tabs, so this lookup is the same as on the transfer
            // grid.
            if (dsKamoku3.M補助.Where(x => x.HojyoID == e.HojyoID).Any())
            {
                settingHojyo(this.gcMultiRowSyuusi, KariKasiType.Kari, e.HojyoCD, dsKamoku3.M補助.Where(x => x.HojyoID == e.HojyoID).First().略称);
                SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// 選択された補助のIDをカレント行に設定し、新規入力行へ移動します
        /// </summary>
        private void formSearchSyuusiCrHojyo_IDSelected(object sender, SelectedKamokuIdEventArgs e)
        {
            if (dsKamoku3.M補助.Where(x => x.HojyoID == e.HojyoID).Any())
            {
                settingHojyo(this.gcMultiRowSyuusi, KariKasiType.Kasi, e.HojyoCD, dsKamoku3.M補助.Where(x => x.HojyoID == e.HojyoID).First().略称);
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 補助の値をセットする
        /// </summary>
        private void settingHojyo(GrapeCity.Win.MultiRow.GcMultiRow multiRow, KariKasiType karikasi, int id, string name)
        {
            // The code and short name cells of the chosen side are set together in one call.
            if (karikasi == KariKasiType.Kari)
            {
                multiRow.CurrentRow[CELL_KARI_HOJYO_CD].Value = id;
                multiRow.CurrentRow[CELL_KARI_HOJYO_NAME].Value = name;
            }
            else
            {
                multiRow.CurrentRow[CELL_KASI_HOJYO_CD].Value = id;
                multiRow.CurrentRow[CELL_KASI_HOJYO_NAME].Value = name;
            }
        }

        /// <summary>
        /// 選択された消費税のIDをカレント行に設定し、新規入力行へ移動します
        /// </summary>
        private void formSearchFurikaeDrTax_IDSelected(object sender, SelectedIdEventArgs e)
        {
            if (dsZei.M消費税.Where(x => x.ID == e.ID).Any())
            {
                // The TAB to the next cell only follows when the chosen tax ID is in M消費税.
                settingTax(this.gcMultiRowFurikae, KariKasiType.Kari, e.ID, dsZei.M消費税.Where(x => x.ID == e.ID).First().略称);
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 選択された消費税のIDをカレント行に設定し、次の入力行へ移動します
        /// </summary>
        private void formSearchFurikaeCrTax_IDSelected(object sender, SelectedIdEventArgs e)
        {
            if (dsZei.M消費税.Where(x => x.ID == e.ID).Any())
            {
                settingTax(this.gcMultiRowFurikae, KariKasiType.Kasi, e.ID, dsZei.M消費税.Where(x => x.ID == e.ID).First().略称);
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 選択されたインボイスのIDをカレント行に設定し、新規入力行へ移動します
        /// </summary>
        private void formSearchFurikaeDrInvoice_IDSelected(object sender, SelectedIdEventArgs e)
        {
            // Invoice types are matched on InvoiceSegType, and the short name of the first match
            // becomes the name shown in the grid.
            if (dsZei.M請求書区分.Where(x => x.InvoiceSegType == e.ID).Any())
            {
                settingInvoice(this.gcMultiRowFurikae, KariKasiType.Kari, e.ID, dsZei.M請求書区分.Where(x => x.InvoiceSegType == e.ID).First().InvoiceSegNameShort);
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 選択されたインボイスのIDをカレント行に設定し、次の入力行へ移動します
        /// </summary>
        private void formSearchFurikaeCrInvoice_IDSelected(object sender, SelectedIdEventArgs e)
        {
            if (dsZei.M請求書区分.Where(x => x.InvoiceSegType == e.ID).Any())
            {
                settingInvoice(this.gcMultiRowFurikae, KariKasiType.Kasi, e.ID, dsZei.M請求書区分.Where(x => x.InvoiceSegType == e.ID).First().InvoiceSegNameShort);
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 消費税の値をセットする
        /// </summary>
        private void settingTax(GrapeCity.Win.MultiRow.GcMultiRow multiRow, KariKasiType karikasi, int id, string name)
        {
            // The tax code and name go into the debit or credit pair of the current row, and no
            // other cell is changed.
            if (karikasi == KariKasiType.Kari)
            {
                multiRow.CurrentRow[CELL_KARI_ZEI_CD].Value = id;
                multiRow.CurrentRow[CELL_KARI_ZEI_NAME].Value = name;
            }
            else
            {
                multiRow.CurrentRow[CELL_KASI_ZEI_CD].Value = id;
                multiRow.CurrentRow[CELL_KASI_ZEI_NAME].Value = name;
            }

        }

        /// <summary>
        /// インボイスの値をセットする
        /// </summary>
        private void settingInvoice(GrapeCity.Win.MultiRow.GcMultiRow multiRow, KariKasiType karikasi, int id, string name)
        {
            if (karikasi == KariKasiType.Kari)
            {
                multiRow.CurrentRow[CELL_KARI_INV_CD].Value = id;
                multiRow.CurrentRow[CELL_KARI_INV_NAME].Value = name;
            }
            else
            {
                multiRow.CurrentRow[CELL_KASI_INV_CD].Value = id;
                multiRow.CurrentRow[CELL_KASI_INV_NAME].Value = name;
            }
        }


        /// <summary>
        /// 選択された取引先のIDをカレント行に設定し、新規入力行へ移動します
        /// </summary>
        private void formSearchFurikaeDrPayee_IDSelected(object sender, SelectedIdEventArgs e)
        {
            // The payee short name comes from the first M取引先 row whose ID matches the event.
            if (dsTorihikisaki.M取引先.Where(x => x.ID == e.ID).Any())
            {
                settingPayee(this.gcMultiRowFurikae, KariKasiType.Kari, e.ID, dsTorihikisaki.M取引先.Where(x => x.ID == e.ID).First().NameShort);
                SendKeys.Send("{TAB}");
            }

        }
        /// <summary>
        /// 選択された取引先のIDをカレント行に設定し、次の入力行へ移動します
        /// </summary>
        private void formSearchFurikaeCrPayee_IDSelected(object sender, SelectedIdEventArgs e)
        {
            if (dsTorihikisaki.M取引先.Where(x => x.ID == e.ID).Any())
            {
                settingPayee(this.gcMultiRowFurikae, KariKasiType.Kasi, e.ID, dsTorihikisaki.M取引先.Where(x => x.ID == e.ID).First().NameShort);
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 取引先の値をセットする
        /// </summary>
        private void settingPayee(GrapeCity.Win.MultiRow.GcMultiRow multiRow, KariKasiType karikasi, int id, string name)
        {
            // The code starts at 0. An unknown ID therefore leaves code 0, which
            // MultiRowFurikae_CellEnter treats as no payee, so the cursor stays on the payee name.
            int cd = 0;

            // The search dialog returns the payee ID, but the grid cell holds the payee code. The
            // ID is translated here, and the code stays 0 when the ID is not in M取引先.
            if (dsTorihikisaki.M取引先.Where(x => x.ID == id).Any())
            {   
                cd = dsTorihikisaki.M取引先.Where(x => x.ID == id).First().CD;
            }
            if (karikasi == KariKasiType.Kari)
            {
                multiRow.CurrentRow[CELL_KARI_PAYEE_CD].Value = cd;
                multiRow.CurrentRow[CELL_KARI_PAYEE_NAME].Value = name;
            }
            else
            {
                multiRow.CurrentRow[CELL_KASI_PAYEE_CD].Value = cd;
                multiRow.CurrentRow[CELL_KASI_PAYEE_NAME].Value = name;
            }
        }

        /// <summary>
        /// 選択された摘要をカレント行に設定します
        /// </summary>
        private void formSearchFurikaeRemark_IDSelected(object sender, SelectedIdEventArgs e)
        {
            // Only the transfer grid is filled, because this handler is attached only by the
            // transfer grid's remark button.
            if (dsTekiyo.M摘要.Where(x => x.ID == e.ID).Any())
            {
                // A single M摘要 row with the selected ID supplies both remark lines.
                DsTekiyo.M摘要Row remarkRow = dsTekiyo.M摘要.Where(x => x.ID == e.ID).First();
                settingRemark(this.gcMultiRowFurikae, remarkRow.摘要1, remarkRow.摘要2);
            }
        }
        /// <summary>
        /// 摘要の値をセットする
        /// </summary>
        private void settingRemark(GrapeCity.Win.MultiRow.GcMultiRow multiRow, string remark1, string remark2)
        {
            // Both remark cells are overwritten, so whatever 摘要2 held before is replaced even when
            // the chosen remark's second line is empty.
            multiRow.CurrentRow[CELL_TEKIYO1].Value = remark1;
            multiRow.CurrentRow[CELL_TEKIYO2].Value = remark2;
        }

        /// <summary>
        /// 入力フォーカスを科目①に設定する
        /// </summary>
        public void EditStart()
        {
            // Both grids start at row 0 on the debit account, whichever tab is shown.
            this.gcMultiRowFurikae.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(0, UcSlipDetailNomal.CELL_KARI_KAMOKU_CD);
            this.gcMultiRowSyuusi.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(0, UcSlipDetailNomal.CELL_KARI_KAMOKU_CD);
        }
        #endregion

        /// <summary>
        /// ファンクションキーの名称を変更する
        /// </summary>
        private void FunctionKeyModeChange(Boolean isRemarkCell)
        {
            // In a remark cell, F9 to F12 become register, copy the previous remark, centre and
            // right-align. Elsewhere they are copy the previous row, copy the previous remark,
            // insert a row and delete a row. These labels override the texts set in
            // InitializeComponent, because ClearMultioRow sets the non-remark labels during
            // initialisation.
            if (isRemarkCell)
            {
                this.functionKeyButton9.Text = FKEY_REMARK_REG;
                this.functionKeyButton10.Text = FKEY_REMARK_COPY;
                this.functionKeyButton11.Text = FKEY_MOVE_CENTER;
                this.functionKeyButton12.Text = FKEY_MOVE_RIGHT;
            }
            else
            {
                this.functionKeyButton9.Text = FKEY_ROW_COPY;
                this.functionKeyButton10.Text = FKEY_REMARK_COPY;
                this.functionKeyButton11.Text = FKEY_ROW_INS;
                this.functionKeyButton12.Text = FKEY_ROW_DEL;
            }
        }
        #endregion

        /// <summary>
        /// 振替CellEnterイベント処理
        /// </summary>
        protected override void MultiRowFurikae_CellEnter(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            // 基底クラス側のイベント
            base.MultiRowFurikae_CellEnter(sender, e);

            // The function keys switch to remark mode only while 摘要1 or 摘要2 is current.
            FunctionKeyModeChange((e.CellName == CELL_TEKIYO1 || e.CellName == CELL_TEKIYO2));

            // 取引先名称にフォーカスが来た場合は、取引先が設定済みであれば次にすすめる。
            if (e.CellName == CELL_KARI_PAYEE_NAME)
            {
                // 取引先コードの値【借方】
                int payeeCd = Nz.Replace(this.gcMultiRowFurikae.CurrentRow[CELL_KARI_PAYEE_CD].Value, 0).ToInt32();
                // 取引先名称の値【借方】
                string payeeName = Nz.Replace(this.gcMultiRowFurikae.CurrentRow[CELL_KARI_PAYEE_NAME].Value, string.Empty).ToString();

                // Focus moves on past the payee name only when a payee code is set and its name
                // did not resolve to "ERR". Otherwise the cursor stays so the name can be typed.
                if (payeeCd == 0 || payeeName == "ERR")
                {
                    return;
                }

                //次の入力行に移動
                SendKeys.Send("{TAB}");
            }
            else if (e.CellName == CELL_KASI_PAYEE_NAME)
            {
                // 取引先コードの値【貸方】
                int payeeCd = Nz.Replace(this.gcMultiRowFurikae.CurrentRow[CELL_KASI_PAYEE_CD].Value, 0).ToInt32();
                // 取引先名称の値【貸方】
                string payeeName = Nz.Replace(this.gcMultiRowFurikae.CurrentRow[CELL_KASI_PAYEE_NAME].Value, string.Empty).ToString();

                // The credit payee name follows the same rule as the debit one: the cursor stays
                // unless a code is set and the name is not "ERR".
                if (payeeCd == 0 || payeeName == "ERR")
                {
                    return;
                }

                //次の入力行に移動
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 収支CellEnterイベント処理
        /// </summary>
        protected override void MultiRowSyuusi_CellEnter(object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            // 基底クラス側のイベント
            base.MultiRowSyuusi_CellEnter(sender, e);

            // The function keys switch to remark mode only while 摘要1 or 摘要2 is current.
            FunctionKeyModeChange((e.CellName == CELL_TEKIYO1 || e.CellName == CELL_TEKIYO2));
        }

        /// <summary>
        /// 編集コントロール表示時の設定処理
        /// </summary>
        protected override void MultiRowFurikae_EditingControlSettings(System.Object sender, EditingControlShowingEventArgs e)
        {
            // The base settings run first, and the key handler added below then acts on the same
            // editing control.
            base.MultiRowFurikae_EditingControlSettings(sender, e);

            if (e.Control != null)
            {
                // The handler is removed before it is added so that an editing control shown again
                // does not get the handler twice. Two handlers would open each search dialog
                // twice.
                e.Control.KeyDown -= InputCellFurikae_KeyDown;
                e.Control.KeyDown += InputCellFurikae_KeyDown;
            }
        }

        /// <summary>
        /// 編集コントロール表示時の設定処理
        /// </summary>
        protected override void MultiRowSyuusi_EditingControlSettings(System.Object sender, EditingControlShowingEventArgs e)
        {
            base.MultiRowSyuusi_EditingControlSettings(sender, e);

            if (e.Control != null)
            {
                // The handler is removed before it is added so that a reused editing control never
                // carries two handlers.
                e.Control.KeyDown -= InputCellSyuusi_KeyDown;
                e.Control.KeyDown += InputCellSyuusi_KeyDown;
            }
        }


        /// <summary>
        /// キーイベントの処理【振替】
        /// </summary>
        private void InputCellFurikae_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Space key is handled here. The current cell's name picks which search
            // opens, and every other key passes through unchanged.
            if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                // セルネームで処理分析
                String shiw_cellname = this.gcMultiRowFurikae.CurrentCell.Name;
                switch (shiw_cellname)
                {
                    // 科目
                    case CELL_KARI_KAMOKU_CD:
                    case CELL_KASI_KAMOKU_CD:
                        {
                            //　スペースキーを消すために1つ次の項目にいってから戻ってくる。
                            var cp = new GrapeCity.Win.MultiRow.CellPosition(this.gcMultiRowFurikae.CurrentRow.Index, this.gcMultiRowFurikae.CurrentCell.CellIndex);
                            // The space just typed into the code cell is dropped by tabbing to the
                            // next cell and coming back. DoEvents lets the queued TAB be processed
                            // before the position is restored. Without it the restore would run
                            // first and the TAB would then move away from the cell.
                            SendKeys.Send("{TAB}");
                            System.Windows.Forms.Application.DoEvents();
                            this.gcMultiRowFurikae.CurrentCellPosition = cp;

                            // 科目検索ダイアログ起動
                            using (FormSearchKamoku formSearchKamoku = new FormSearchKamoku("入力ID", Common.FncZ.GetDataTable_KeuValueListFormat(_KamokuItem_Furikae), this.Year, subSegId, dsKamoku1.usp_KamokuInputSelect))
                            {
                                // 借方科目
                                if (shiw_cellname == CELL_KARI_KAMOKU_CD)
                                {
                                    formSearchKamoku.kamokuIdSelected += formSearchFurikaeDrKamoku_IDSelected;
                                }
                                // 貸方科目
                                else
                                {
                                    formSearchKamoku.kamokuIdSelected += formSearchFurikaeCrKamoku_IDSelected;
                                }
                            
                                // The dialog opens only after the cursor is back on the account
                                // cell, so its handler writes to the same row and its TAB moves on
                                // from that cell.
                                formSearchKamoku.ShowDialog(this);
                            }

                            break;
                        }
                        

                    // 補助
                    case CELL_KARI_HOJYO_CD:
                    case CELL_KASI_HOJYO_CD:
                        {
                            // 借方科目検索か貸方科目検索かを振り分ける
                            string acountCell = CELL_KARI_KAMOKU_CD;
                            // The credit sub-account cell takes its account from the credit
                            // account cell. Every other case uses the debit account.
                            if (shiw_cellname == CELL_KASI_HOJYO_CD)
                            {
                                acountCell = CELL_KASI_KAMOKU_CD;
                            }

                            // 科目の設定値
                            int inputId = Nz.Replace(this.gcMultiRowFurikae.CurrentRow[acountCell].Value, 0).ToInt32();
                            // Without an account there is nothing to filter sub-accounts by, so
                            // the space key does nothing.
                            if (0 < inputId)
                            {
                                // 科目情報
                                int kamokuItemID = 0;
                                if (dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).Any())
                                {
                                    kamokuItemID = dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).First().ItemID;
                                }

                                // 補助検索ダイアログ起動
                                using (FormSearchHojyo formSearchHojyo = FormSearchBase.createSearchHojyo(kamokuItemID))
                                {
                                    // 借方科目
                                    if (shiw_cellname == CELL_KARI_HOJYO_CD)
                                    {
                                        // The handler chosen here decides whether the debit or the
                                        // credit sub-account pair is written.
                                        formSearchHojyo.hojyoIdSelected += formSearchFurikaeDrHojyo_IDSelected;
                                    }
                                    // 貸方科目
                                    else
                                    {
                                        formSearchHojyo.hojyoIdSelected += formSearchFurikaeCrHojyo_IDSelected;
                                    }

                                    formSearchHojyo.ShowDialog(this);
                                }
                            }


                            break;
                        }

                    // 消費税
                    case CELL_KARI_ZEI_CD:
                    // The tax, invoice and payee searches open at once, without the tab-and-return
                    // step used for the account cells.
                    case CELL_KASI_ZEI_CD:
                        {
                            // 消費税検索ダイアログ起動
                            using (FormSearchTax formSearchTax = FormSearchBase.createSearchTax(TaxType, true))
                            {
                                // 借方消費税
                                if (shiw_cellname == CELL_KARI_ZEI_CD)
                                {
                                    formSearchTax.idSelected += formSearchFurikaeDrTax_IDSelected;
                                }
                                // 貸方消費税
                                else
                                {
                                    formSearchTax.idSelected += formSearchFurikaeCrTax_IDSelected;
                                }

                                formSearchTax.ShowDialog(this);
                            }
                            break;
                        }

                    // インボイス区分
                    case CELL_KARI_INV_CD:
                    case CELL_KASI_INV_CD:
                        {
                            // インボイス検索ダイアログ起動
                            using (FormSearchInvoice formSearchInvoice = FormSearchBase.createSearchInvoice())
                            {
                                // 借方インボイス区分
                                if (shiw_cellname == CELL_KARI_INV_CD)
                                {
                                    formSearchInvoice.idSelected += formSearchFurikaeDrInvoice_IDSelected;
                                }
                                // 貸方インボイス区分
                                else
                                {
                                    formSearchInvoice.idSelected += formSearchFurikaeCrInvoice_IDSelected;
                                }

                                formSearchInvoice.ShowDialog(this);

                            }
                            break;
                        }

                    // 取引先
                    case CELL_KARI_PAYEE_CD:
                    case CELL_KASI_PAYEE_CD:
                        {
                            // 取引先検索ダイアログ起動
                            using (FormSearchPayee formSearchPayee = FormSearchBase.createSearchPayee())
                            {
                                // 借方取引先
                                if (shiw_cellname == CELL_KARI_PAYEE_CD)
                                {
                                    formSearchPayee.idSelected += formSearchFurikaeDrPayee_IDSelected;
                                }
                                // 貸方取引先
                                else
                                {
                                    formSearchPayee.idSelected += formSearchFurikaeCrPayee_IDSelected;
                                }

                                formSearchPayee.ShowDialog(this);
                            }
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// キーイベントの処理【収支】
        /// </summary>
        private void InputCellSyuusi_KeyDown(object sender, KeyEventArgs e)
        {
            // On this grid, Space opens a search only in the account and sub-account cells. The
            // account case opens its dialog without first tabbing away and back.
            if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                // セルネームで処理分析
                String shiw_cellname = this.gcMultiRowSyuusi.CurrentCell.Name;
                switch (shiw_cellname)
                {
                    // 科目
                    case CELL_KARI_KAMOKU_CD:
                    case CELL_KASI_KAMOKU_CD:
                        {
                            // 科目検索ダイアログ起動
                            using (FormSearchKamoku formSearchKamoku = new FormSearchKamoku("入力ID", Common.FncZ.GetDataTable_KeuValueListFormat(_KamokuItem_Syuusi), this.Year, subSegId, dsKamoku2.usp_KamokuInputSelect))
                            {
                                // 借方科目
                                if (shiw_cellname == CELL_KARI_KAMOKU_CD)
                                {
                                    formSearchKamoku.kamokuIdSelected += formSearchSyuusiDrKamoku_IDSelected;
                                }
                                // 貸方科目
                                else
                                {
                                    formSearchKamoku.kamokuIdSelected += formSearchSyuusiCrKamoku_IDSelected;
                                }

                                formSearchKamoku.ShowDialog(this);
                            }
                            break;
                        }


                    // 補助
                    case CELL_KARI_HOJYO_CD:
                    case CELL_KASI_HOJYO_CD:
                        {
                            // 借方科目検索か貸方科目検索かを振り分ける
                            string acountCell = CELL_KARI_KAMOKU_CD;
                            if (shiw_cellname == CELL_KASI_HOJYO_CD)
                            {
                                acountCell = CELL_KASI_KAMOKU_CD;
                            }

                            // 科目の設定値
                            int inputId = Nz.Replace(this.gcMultiRowSyuusi.CurrentRow[acountCell].Value, 0).ToInt32();
                            // Without an account there is nothing to filter sub-accounts by, so
                            // the space key does nothing.
                            if (0 < inputId)
                            {
                                // 科目情報
                                int kamokuItemID = 0;
                                if (dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).Any())
                                {
                                    kamokuItemID = dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == inputId).First().ItemID;
                                }
                                // 補助検索ダイアログ起動
                                using (FormSearchHojyo formSearchHojyo = FormSearchBase.createSearchHojyo(kamokuItemID))
                                {
                                    // 借方科目
                                    if (shiw_cellname == CELL_KARI_HOJYO_CD)
                                    {
                                        formSearchHojyo.hojyoIdSelected += formSearchSyuusiDrHojyo_IDSelected;
                                    }
                                    // 貸方科目
                                    else
                                    {
                                        formSearchHojyo.hojyoIdSelected += formSearchSyuusiCrHojyo_IDSelected;
                                    }

                                    formSearchHojyo.ShowDialog(this);
                                }
                            }


                            break;
                        }



                }

            }
        }

        #region [public]仕訳に転送する処理
        /// <summary>
        /// 明細情報検索
        /// </summary>
        /// <param name="IsCF">CFタブ用対応</param>
        /// <returns>明細情報</returns>
        public override SlipDetail[] GetInsertRow(Boolean IsCF)
        {
            // CF判別用
            if (IsCF)
            {
                // IsCF selects the income and expenditure grid; otherwise the transfer grid is
                // read.
                return this.GetInsertRow(this.gcMultiRowSyuusi);
            }
            else
            {
                return this.GetInsertRow(this.gcMultiRowFurikae);
            }
        }

        /// <summary>
        /// 入力済みの行から仕訳明細を作成する
        /// </summary>
        /// <returns>仕訳明細の配列（エラー時は <c>null</c>）</returns>
        protected override SlipDetail[] GetInsertRow(GrapeCity.Win.MultiRow.GcMultiRow MultiRow)
        {
            // 明細配列
            SlipDetail[] details = null;

            // 行保持用
            var wrow = new List<int>();

            // 行チェック処理(仕訳登録を行う行のみ取得)
            for (int index = 0; index < MultiRow.RowCount; index++)
            {
                // First pass: each row is kept unless both account cells read as empty and both
                // amounts as zero. For example, a row holding only a credit amount of 500 is kept,
                // while a row with all four of these cells blank is skipped.
                InputMan.GcTextBoxCell cell_kari_kamoku = (InputMan.GcTextBoxCell)MultiRow[index, CELL_KARI_KAMOKU_CD];
                InputMan.GcTextBoxCell cell_kasi_kamoku = (InputMan.GcTextBoxCell)MultiRow[index, CELL_KASI_KAMOKU_CD];
                InputMan.GcNumberCell cell_kari_money = (InputMan.GcNumberCell)MultiRow[index, CELL_KARI_MONEY];
                InputMan.GcNumberCell cell_kasi_money = (InputMan.GcNumberCell)MultiRow[index, CELL_KASI_MONEY];

                // 借方科目ID
                if (Nz.Replace(cell_kari_kamoku.Value, "").ToString() == "")
                {
                    // 貸方科目ID
                    if (Nz.Replace(cell_kasi_kamoku.Value, "").ToString() == "")
                    {
                        // 借方金額
                        if (Nz.Replace(cell_kari_money.Value, 0).ToDecimal() == 0M)                        
                        {
                            // 貸方金額
                            if (Nz.Replace(cell_kasi_money.Value, 0).ToDecimal() == 0M)                            
                            {
                                // 空行は仕訳登録しない
                                continue;
                            }
                        }
                    }
                }

                // 行ID(０ベース)
                wrow.Add(index);
            }

            // 明細単位
            details = new SlipDetail[wrow.Count];

            // 仕訳明細データクラスへセットする
            try
            {
                // Second pass: one detail is built per kept row, in grid order. Seq is the 1-based
                // grid row, so skipped rows leave gaps; rows 0 and 2 give Seq 1 and 3.
                for (int i = 0; i < wrow.Count; i++)
                {
                    // 取引先コード
                    int payee_cd = 0;

                    // テンプレートに明細単位でセットされている値を取得
                    InputMan.GcTextBoxCell cell_kari_kamoku = (InputMan.GcTextBoxCell)MultiRow[wrow[i], CELL_KARI_KAMOKU_CD];
                    InputMan.GcTextBoxCell cell_kasi_kamoku = (InputMan.GcTextBoxCell)MultiRow[wrow[i], CELL_KASI_KAMOKU_CD];
                    LabelCell cell_kari_kamoku_name = (LabelCell)MultiRow[wrow[i], CELL_KARI_KAMOKU_NAME];
                    LabelCell cell_kasi_kamoku_name = (LabelCell)MultiRow[wrow[i], CELL_KASI_KAMOKU_NAME];

                    // Sub-account, tax, invoice and payee codes are read from number cells, while
                    // the account codes are text box cells. Each cast must match the template's
                    // cell type, or the catch below turns the result into null.
                    InputMan.GcNumberCell cell_kari_hojyo = (InputMan.GcNumberCell)MultiRow[wrow[i], CELL_KARI_HOJYO_CD];
                    InputMan.GcNumberCell cell_kasi_hojyo = (InputMan.GcNumberCell)MultiRow[wrow[i], CELL_KASI_HOJYO_CD];
                    LabelCell cell_kari_hojyo_name = (LabelCell)MultiRow[wrow[i], CELL_KARI_HOJYO_NAME];
                    LabelCell cell_kasi_hojyo_name = (LabelCell)MultiRow[wrow[i], CELL_KASI_HOJYO_NAME];

                    InputMan.GcNumberCell cell_kari_money = (InputMan.GcNumberCell)MultiRow[wrow[i], CELL_KARI_MONEY];
                    InputMan.GcNumberCell cell_kasi_money = (InputMan.GcNumberCell)MultiRow[wrow[i], CELL_KASI_MONEY];
                    InputMan.GcTextBoxCell cell_tekiyo1 = (InputMan.GcTextBoxCell)MultiRow[wrow[i], CELL_TEKIYO1];
                    InputMan.GcTextBoxCell cell_tekiyo2 = (InputMan.GcTextBoxCell)MultiRow[wrow[i], CELL_TEKIYO2];
                    // Tax and invoice codes are number cells. Their names are label cells, filled
                    // by settingTax and settingInvoice.
                    InputMan.GcNumberCell cell_kari_zei = (InputMan.GcNumberCell)MultiRow[wrow[i], CELL_KARI_ZEI_CD];
                    InputMan.GcNumberCell cell_kasi_zei = (InputMan.GcNumberCell)MultiRow[wrow[i], CELL_KASI_ZEI_CD];
                    LabelCell cell_kari_zei_name = (LabelCell)MultiRow[wrow[i], CELL_KARI_ZEI_NAME];
                    LabelCell cell_kasi_zei_name = (LabelCell)MultiRow[wrow[i], CELL_KASI_ZEI_NAME];
                    InputMan.GcNumberCell cell_kari_inv = (InputMan.GcNumberCell)MultiRow[wrow[i], CELL_KARI_INV_CD];
                    InputMan.GcNumberCell cell_kasi_inv = (InputMan.GcNumberCell)MultiRow[wrow[i], CELL_KASI_INV_CD];
                    LabelCell cell_kari_inv_name = (LabelCell)MultiRow[wrow[i], CELL_KARI_INV_NAME];
                    LabelCell cell_kasi_inv_name = (LabelCell)MultiRow[wrow[i], CELL_KASI_INV_NAME];
                    InputMan.GcNumberCell cell_kari_payee = (InputMan.GcNumberCell)MultiRow[wrow[i], CELL_KARI_PAYEE_CD];
                    InputMan.GcNumberCell cell_kasi_payee = (InputMan.GcNumberCell)MultiRow[wrow[i], CELL_KASI_PAYEE_CD];
                    InputMan.GcTextBoxCell cell_kari_payee_name = (InputMan.GcTextBoxCell)MultiRow[wrow[i], CELL_KARI_PAYEE_NAME];
                    InputMan.GcTextBoxCell cell_kasi_payee_name = (InputMan.GcTextBoxCell)MultiRow[wrow[i], CELL_KASI_PAYEE_NAME];

                    // 明細ID設定
                    details[i].Seq = wrow[i] + 1;

                    #region 借方
                    // A name cell holding "ERR" marks a code that did not resolve. That side's
                    // account, sub-account and amount are then left unset for the detail.
                    if (cell_kari_kamoku.Value != null && cell_kari_kamoku_name.Value.ToString() != "ERR")
                    {
                        //借方（科目ID）
                        if (0 < Nz.Replace(cell_kari_kamoku.Value, 0).ToInt32())
                        {                            
                            // The anonymous value holds the resolved item ID. It stays 0 when
                            // neither account list contains the input ID.
                            var item = new { itemId = 0 };

                            // KariMoney, like every other debit field here, is set only when the
                            // debit account code is positive and its name is not "ERR". A debit
                            // amount on a row without such an account is not carried into the
                            // detail.
                            details[i].DrInputID = Nz.Replace(cell_kari_kamoku.Value, 0).ToInt32();
                            details[i].KariKamokuNM = cell_kari_kamoku_name.Value.ToString();

                            // The item ID is looked up first in the first account list, then in
                            // the second. If neither has the input ID, DrItemID keeps its default.
                            if (dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == details[i].DrInputID).Any())
                            {
                                item = new { itemId = dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && x.入力ID == details[i].DrInputID).First().ItemID };
                            }
                            else if (dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && 0 < x.入力ID && x.入力ID == details[i].DrInputID).Any())
                            {
                                // dsKamoku2 is searched only when dsKamoku1 has no match, so an
                                // input ID found in both lists takes its item ID from dsKamoku1.
                                item = new { itemId = dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && 0 < x.入力ID && x.入力ID == details[i].DrInputID).First().ItemID };
                            }
                            if (0 < item.itemId)
                            {
                                details[i].DrItemID = item.itemId;
                            }


                            // 補助
                            if (cell_kari_hojyo.Value != System.DBNull.Value)
                            {
                                // 補助CD
                                var hojyo = new { cd = Nz.Replace(cell_kari_hojyo.Value, 0).ToInt32() };

                                // 補助CDが0以上
                                if (0 < hojyo.cd)
                                {
                                    // 補助情報
                                    if (dsKamoku3.M補助.Where(x => x.ItemID == item.itemId && x.HojyoCD == hojyo.cd).Any())
                                    {
                                        // The sub-account ID is looked up by the resolved item ID
                                        // and the sub-account code together. The code and name
                                        // below are stored even when no M補助 row matches, and
                                        // DrHojyoID is then left unset.
                                        details[i].DrHojyoID = dsKamoku3.M補助.Where(x => x.ItemID == item.itemId && x.HojyoCD == hojyo.cd).First().HojyoID;
                                    }

                                    // 借方補助CD登録
                                    details[i].DrHojyoCD = hojyo.cd;
                                    // 借方補助略称登録
                                    details[i].DrHojyoNM = cell_kari_hojyo_name.Value.ToString();
                                }
                            }

                            // 金額
                            details[i].KariMoney = Convert.ToDecimal(cell_kari_money.Value);

                        }
                    }
                    #endregion

                    #region 貸方
                    if (cell_kasi_kamoku.Value != null && cell_kasi_kamoku_name.Value.ToString() != "ERR")
                    {
                        // 貸方科目ID
                        if (0 < Nz.Replace(cell_kasi_kamoku.Value, 0).ToInt32())
                        {
                            var item = new { itemId = 0 };

                            // CrInputID, the credit name, item, sub-account and KasiMoney are set
                            // under the same conditions as on the debit side.
                            details[i].CrInputID = Nz.Replace(cell_kasi_kamoku.Value, 0).ToInt32();
                            details[i].KasiKamokuNM = cell_kasi_kamoku_name.Value.ToString();

                            // The credit side resolves its item ID the same way as the debit side:
                            // the first account list first, then the second.
                            if (dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && 0 < x.入力ID && x.入力ID == details[i].CrInputID).Any())
                            {
                                item = new { itemId = dsKamoku1.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && 0 < x.入力ID && x.入力ID == details[i].CrInputID).First().ItemID };
                            }
                            else if (dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && 0 < x.入力ID && x.入力ID == details[i].CrInputID).Any())
                            {
                                item = new { itemId = dsKamoku2.usp_KamokuInputSelect.Where(x => !x.Is入力IDNull() && 0 < x.入力ID && x.入力ID == details[i].CrInputID).First().ItemID };
                            }
                            if (0 < item.itemId)
                            {
                                details[i].CrItemID = item.itemId;
                            }

                            // 補助
                            if (cell_kasi_hojyo.Value != System.DBNull.Value)
                            {
                                // 補助CD
                                var hojyo = new { cd = Nz.Replace(cell_kasi_hojyo.Value, 0).ToInt32() };

                                // 補助CDが0以上
                                if (0 < hojyo.cd)
                                {
                                    // 補助情報
                                    if (dsKamoku3.M補助.Where(x => x.ItemID == item.itemId && x.HojyoCD == hojyo.cd).Any())
                                    {
                                        details[i].CrHojyoID = dsKamoku3.M補助.Where(x => x.ItemID == item.itemId && x.HojyoCD == hojyo.cd).First().HojyoID;
                                    }

                                    // 貸方補助CD・略称登録
                                    details[i].CrHojyoCD = hojyo.cd;
                                    // As on the debit side, the code and short name are stored
                                    // even when M補助 has no matching row, and CrHojyoID is then
                                    // left unset.
                                    details[i].CrHojyoNM = cell_kasi_hojyo_name.Value.ToString();
                                }
                            }

                            // 金額
                            details[i].KasiMoney = Convert.ToDecimal(cell_kasi_money.Value);
                        }
                    }
                    #endregion

                    // 摘要①②
                    details[i].Tekiyo1 = Nz.Replace(cell_tekiyo1.Value, "").ToString();
                    details[i].Tekiyo2 = Nz.Replace(cell_tekiyo2.Value, "").ToString();

                    #region 消費税
                    // A tax name of "ERR" clears the tax to ID 0 with an empty name. Otherwise the
                    // cell values are taken, with an empty code becoming 0.
                    if (Nz.Replace(cell_kari_zei_name.Value, "").ToString() == "ERR")      // 借方     
                    {
                        details[i].KariZeiID = 0;
                        // An empty name, not null, is stored alongside the cleared tax ID.
                        details[i].KariZeiNM = String.Empty;
                    }
                    else
                    {
                        details[i].KariZeiID = Nz.Replace(cell_kari_zei.Value, 0).ToInt32();
                        details[i].KariZeiNM = Nz.Replace(cell_kari_zei_name.Value, "").ToString();
                    }

                    if (Nz.Replace(cell_kasi_zei_name.Value, "").ToString() == "ERR")      // 貸方
                    {
                        details[i].KasiZeiID = 0;
                        details[i].KasiZeiNM = String.Empty;
                    }
                    else
                    {
                        details[i].KasiZeiID = Nz.Replace(cell_kasi_zei.Value, 0).ToInt32();
                        details[i].KasiZeiNM = Nz.Replace(cell_kasi_zei_name.Value, "").ToString();
                    }
                    #endregion

                    #region インボイス
                    // An "ERR" name or a type of 0 clears all invoice fields. Otherwise the short
                    // name and symbol come from the first M請求書区分 row with that type. A type not
                    // found there makes First throw, and the catch turns that into a null result.
                    if (Nz.Replace(cell_kari_inv_name.Value, "").ToString() == "ERR" ||   // 借方     
                     Nz.Replace(cell_kari_inv.Value, 0).ToInt32() == 0)
                    {
                        details[i].KariInvoiceSegType = 0;
                        details[i].KariInvoiceSegName = String.Empty;
                        details[i].KariInvoiceSegNameShort = String.Empty;
                        details[i].KariSymbol = String.Empty;                        
                    }
                    else
                    {
                        details[i].KariInvoiceSegType = Nz.Replace(cell_kari_inv.Value, 0).ToInt32();
                        details[i].KariInvoiceSegName = Nz.Replace(cell_kari_inv_name.Value, "").ToString();
                        // For a valid type, the short name and symbol come from the master, while
                        // KariInvoiceSegName keeps the text shown in the grid.
                        details[i].KariInvoiceSegNameShort = dsZei.M請求書区分.Where(x => x.InvoiceSegType == details[i].KariInvoiceSegType).First().InvoiceSegNameShort;
                        details[i].KariSymbol = dsZei.M請求書区分.Where(x => x.InvoiceSegType == details[i].KariInvoiceSegType).First().Symbol;     // 記号
                    }

                    if (Nz.Replace(cell_kasi_inv_name.Value, "").ToString() == "ERR" ||   // 貸方     
                     Nz.Replace(cell_kasi_inv.Value, 0).ToInt32() == 0)
                    {
                        details[i].KasiInvoiceSegType = 0;
                        details[i].KasiInvoiceSegName = String.Empty;
                        details[i].KasiInvoiceSegNameShort = String.Empty;
                        details[i].KasiSymbol = String.Empty;
                    }
                    else
                    {
                        details[i].KasiInvoiceSegType = Nz.Replace(cell_kasi_inv.Value, 0).ToInt32();
                        details[i].KasiInvoiceSegName = Nz.Replace(cell_kasi_inv_name.Value, "").ToString();
                        details[i].KasiInvoiceSegNameShort = dsZei.M請求書区分.Where(x => x.InvoiceSegType == details[i].KasiInvoiceSegType).First().InvoiceSegNameShort;
                        details[i].KasiSymbol = dsZei.M請求書区分.Where(x => x.InvoiceSegType == details[i].KasiInvoiceSegType).First().Symbol;     // 記号
                    }
                    #endregion

                    #region 取引先
                    // 取引先コードの値【借方】
                    payee_cd = Nz.Replace(cell_kari_payee.Value, 0).ToInt32();
                    // The code and the typed name are stored before the lookup, so the code is
                    // kept whether or not a master row matches. Payee names are text box cells,
                    // while the other names are label cells.
                    details[i].DrTorihikiCD = payee_cd;     // 借方
                    details[i].DrTorihikiNM = Nz.Replace(cell_kari_payee_name.Value, "").ToString();        // 借方
                    
                    // If the payee code matches a master row, the ID is stored and the free-text
                    // name is cleared. If it does not match, the code and the typed name are kept
                    // as entered.
                    if (dsTorihikisaki.M取引先.Where(x => x.CD == payee_cd).Any())
                    {
                        details[i].DrTorihikiID = dsTorihikisaki.M取引先.Where(x => x.CD == payee_cd).First().ID;
                        details[i].DrTorihikiNM = string.Empty;
                    }

                    // 取引先コードの値【貸方】
                    payee_cd = Nz.Replace(cell_kasi_payee.Value, 0).ToInt32();
                    // The credit code is read from the cell again rather than taken from payee_cd,
                    // and both give the same value.
                    details[i].CrTorihikiCD = Nz.Replace(cell_kasi_payee.Value, 0).ToInt32(); // 貸方
                    details[i].CrTorihikiNM = Nz.Replace(cell_kasi_payee_name.Value, "").ToString(); // 貸方

                    // The credit payee follows the same rule as the debit payee: a matched code
                    // stores the ID and clears the name.
                    if (dsTorihikisaki.M取引先.Where(x => x.CD == payee_cd).Any())
                    {
                        details[i].CrTorihikiID = dsTorihikisaki.M取引先.Where(x => x.CD == payee_cd).First().ID;
                        details[i].CrTorihikiNM = string.Empty;
                    }
                    #endregion
                }
            }
            catch (Exception e)
            {
                // On any failure the partly filled array is discarded and the error text is shown,
                // so the caller receives null rather than incomplete details.
                details = null;
                Common.MessageDialog.ShowError(e.Message);
            }

            // With no non-empty rows, the result is an empty array rather than null, so null
            // signals only an error.
            return details;
        }
        #endregion

        /// <summary>
        /// ファンクションキーダウン
        /// </summary>
        /// <remarks>
        /// ファンクションキーと一括操作用のメソッドへの紐づけを行います。
        /// </remarks>
        private void gcFunctionKey_FunctionKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The label stays empty for keys other than F9 to F12, so the second switch then
            // matches nothing and no action runs.
            string button = string.Empty;

            switch (e.KeyCode)
            {
                // Ｆ９
                case Keys.F9:
                    // The button index follows the order in which the buttons were added in
                    // InitializeComponent: F9 is 0, F10 is 1, F11 is 2 and F12 is 3.
                    button = this.gcFunctionKey.FunctionKeyButtons[0].Text;
                    break;

                // Ｆ１０
                case Keys.F10:
                    button = this.gcFunctionKey.FunctionKeyButtons[1].Text;
                    break;

                // Ｆ１１
                case Keys.F11:
                    button = this.gcFunctionKey.FunctionKeyButtons[2].Text;
                    break;

                // Ｆ１２
                case Keys.F12:
                    button = this.gcFunctionKey.FunctionKeyButtons[3].Text;
                    break;
            }
            // 選択されたボタンでイベントを振り分ける
            switch (button)
            {
                // 前行摘要複写
                case FKEY_REMARK_COPY:
                    // The action follows the button's current label, not the key. F9 therefore
                    // copies the previous row in normal mode but registers a remark in remark
                    // mode.
                    RowRemarkCopy();
                    break;

                // 前行複写
                case FKEY_ROW_COPY:
                    RowCopy();
                    break;

                // 摘要登録
                case FKEY_REMARK_REG:
                    RowRemarkRegst();
                    break;

                // 中央
                case FKEY_MOVE_CENTER:
                    RowRemarkMid();
                    break;

                // 右寄せ
                case FKEY_MOVE_RIGHT:
                    RowRemarkRight();
                    break;

                // Deletion asks for confirmation first, while insertion below runs at once.
                case FKEY_ROW_DEL:
                    RowDelete();
                    break;

                case FKEY_ROW_INS:
                    RowAdd();
                    break;


            }

        }

        /// <summary>
        /// 摘要登録
        /// </summary>
        private void RowRemarkRegst()
        {
            // Both remark lines are read from the transfer grid's current row, whichever tab is
            // active.
            using (var RemarkAdd = new DialogTekiyoSave())
            {
                // EditedFormattedValue is used so that text still being edited is included in the
                // remark to register.
                String tekiyo1 = Nz.Replace(this.gcMultiRowFurikae.CurrentRow[UcSlipDetailNomal.CELL_TEKIYO1].EditedFormattedValue, string.Empty).ToString();
                String tekiyo2 = Nz.Replace(this.gcMultiRowFurikae.CurrentRow[UcSlipDetailNomal.CELL_TEKIYO2].EditedFormattedValue, string.Empty).ToString();

                RemarkAdd.tekiyo1 = tekiyo1;
                RemarkAdd.tekiyo2 = tekiyo2;

                // The dialog receives subSegId and reports back through remarkAddResult. The new
                // remark is saved in that handler, not in this method.
                RemarkAdd.subSegId = this.subSegId;
                RemarkAdd.remarkAddResult += DialogTekiyoSave_remarkAddResult;
                RemarkAdd.ShowDialog(this);

            }
        }

        /// <summary>
        /// 摘要情報登録
        /// </summary>
        private void DialogTekiyoSave_remarkAddResult(object sender, RemarkAddResultEventArgs e)
        {
            // 摘要
            DsTekiyo.M摘要Row _tekiyoRow = this.dsTekiyo.M摘要.NewM摘要Row();

            // The new remark is added to the dataset and written through the adapter at once, with
            // Seq 0 and 修正中 set to false.
            _tekiyoRow.摘要1 = e.tekiyo1;
            _tekiyoRow.摘要2 = e.tekiyo2;
            _tekiyoRow.よみ = e.yomi;
            _tekiyoRow.事業区分ID = e.subSegId;
            _tekiyoRow.修正中 = false;
            _tekiyoRow.Seq = 0;
            this.dsTekiyo.M摘要.AddM摘要Row(_tekiyoRow);
            // Update is passed only the new row, so this call writes that one row and no other
            // pending change in M摘要.
            this.m摘要TableAdapter.Update(_tekiyoRow);
        }


        /// <summary>
        /// 「中央」ボタンイベント処理
        /// </summary>
        private void RowRemarkMid()
        {
            // The text is taken from the editing control rather than the cell value, so the
            // operation acts on what is being typed in 摘要1 or 摘要2.
            GrapeCity.Win.MultiRow.GcMultiRow wMultiRow;

            if (this.ActiveSlipType == TabType.Furikae)
            {
                wMultiRow = this.gcMultiRowFurikae;
            }            
            else
            {
                // Centring applies only on the transfer tab.
                return;
            }

            if (wMultiRow.CurrentRow == null)
            {
                return;
            }

            string remark = string.Empty;
            // The current cell's name picks which editing control is read. In any other cell, the
            // remark stays empty.
            if (this.gcMultiRowFurikae.CurrentCell.Name == CELL_TEKIYO1)
            {
                if (this._textEditingContoro1 != null)
                {
                    remark = this._textEditingContoro1.Text;
                }
            }
            else if (this.gcMultiRowFurikae.CurrentCell.Name == CELL_TEKIYO2)
            {
                if (this._textEditingContoro2 != null)
                {
                    remark = this._textEditingContoro2.Text;
                }
            }

            // The centred text is the trimmed remark with full-width spaces in front, as many as
            // half the gap to 32 characters, rounded down. For example, 10 characters give (32 -
            // 10) / 2 = 11 spaces, 21 characters in all. 9 characters give 23 / 2 = 11 spaces,
            // because the integer division drops the odd one. Full-width spaces are used because
            // the half-width spaces from Strings.Space are replaced one for one.
            remark = Strings.Space((32 - remark.Trim().Length) / 2).ToString().Replace(' ', '　') + remark.Trim().ToString();

            // The centred text is written back to the same editing control that was read.
            if (this.gcMultiRowFurikae.CurrentCell.Name == CELL_TEKIYO1)
            {
                this._textEditingContoro1.Text = remark;
            }
            else if (this.gcMultiRowFurikae.CurrentCell.Name == CELL_TEKIYO2)
            {
                this._textEditingContoro2.Text = remark;
            }
        }

        /// <summary>
        /// 「右寄せ」ボタンイベント処理
        /// </summary>
        private void RowRemarkRight()
        {
            // The steps match RowRemarkMid; only the padding differs.
            GrapeCity.Win.MultiRow.GcMultiRow wMultiRow;

            if (this.ActiveSlipType == TabType.Furikae)
            {
                wMultiRow = this.gcMultiRowFurikae;
            }
            else
            {
                // Right alignment applies only on the transfer tab.
                return;
            }

            if (wMultiRow.CurrentRow == null)
            {
                return;
            }

            string remark = string.Empty;
            if (this.gcMultiRowFurikae.CurrentCell.Name == CELL_TEKIYO1)
            {
                if (this._textEditingContoro1 != null)
                {
                    remark = this._textEditingContoro1.Text;
                }
            }
            else if (this.gcMultiRowFurikae.CurrentCell.Name == CELL_TEKIYO2)
            {
                if (this._textEditingContoro2 != null)
                {
                    remark = this._textEditingContoro2.Text;
                }
            }

            // Right alignment pads the trimmed remark on the left with full-width spaces up to 32
            // characters. For example, 10 characters get 22 spaces in front. A remark already 32
            // or more characters long is left as it is, since PadLeft never shortens a string.
            remark = remark.Trim().ToString().PadLeft(32, '　');

            // The padded text is written back to the editing control that was read.
            if (this.gcMultiRowFurikae.CurrentCell.Name == CELL_TEKIYO1)
            {
                this._textEditingContoro1.Text = remark;
            }
            else if (this.gcMultiRowFurikae.CurrentCell.Name == CELL_TEKIYO2)
            {
                this._textEditingContoro2.Text = remark;
            }
        }

        /// <summary>
        /// 「摘要複写」ボタンイベント
        /// </summary>
        private void RowRemarkCopy()
        {
            // The active grid is used only to check for a current row and to take its index. The
            // copy itself reads and writes the transfer grid.
            GrapeCity.Win.MultiRow.GcMultiRow wMultiRow;
            if (this.ActiveSlipType == TabType.Furikae)
            {
                wMultiRow = this.gcMultiRowFurikae;
            }
            else
            {
                wMultiRow = this.gcMultiRowSyuusi;
            }
            if (wMultiRow.CurrentRow == null)
            {
                return;
            }

            int _current_RowIndex = wMultiRow.CurrentRow.Index;
            // The first row has no previous row to copy from.
            if (_current_RowIndex == 0)
            {
                return;
            }

            var row = _current_RowIndex;
            {
                // The row above supplies both remark lines. For example, with the cursor on row 5,
                // row 4's 摘要1 and 摘要2 are written into row 5.
                this.gcMultiRowFurikae.SetValue(_current_RowIndex, CELL_TEKIYO1, this.gcMultiRowFurikae.GetValue(row - 1, CELL_TEKIYO1));
                this.gcMultiRowFurikae.SetValue(_current_RowIndex, CELL_TEKIYO2, this.gcMultiRowFurikae.GetValue(row - 1, CELL_TEKIYO2));
            }


            // 画面最終位置にカレント設定
            this.gcMultiRowFurikae.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(row, CELL_TEKIYO2);
            // The cursor moves to 摘要2 and then to 摘要1 of the same row, ending on 摘要1.
            this.gcMultiRowFurikae.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(row, CELL_TEKIYO1);
            }

        /// <summary>
        /// 「複写」ボタンイベント
        /// </summary>
        private void RowCopy()
        {
            GrapeCity.Win.MultiRow.GcMultiRow wMultiRow;
            if (this.ActiveSlipType == TabType.Furikae)
            {
                wMultiRow = this.gcMultiRowFurikae;
            }
            else
            {
                wMultiRow = this.gcMultiRowSyuusi;
            }
            if (wMultiRow.CurrentRow == null)
            {
                return;
            }

            int _current_Row = wMultiRow.CurrentRow.Index;
            // The first row has no previous row to copy from.
            if (_current_Row == 0)
            {
                return;
            }
            // Every cell is copied, including the hidden codes and names, before SetDetailState
            // updates the row.
            foreach (GrapeCity.Win.MultiRow.Cell cell in wMultiRow.Rows[_current_Row - 1].Cells)
            {
                wMultiRow.Rows[_current_Row].Cells[cell.CellIndex].Value = cell.Value;
            }
            // SetDetailState runs on the copied row only after all its values are in place.
            SetDetailState(wMultiRow, _current_Row);

            // 画面最終位置にカレント設定
            wMultiRow.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(_current_Row - 1, wMultiRow.CurrentCellPosition.CellName);
            // Moving to the row above and back leaves the cursor on the same cell of the copied
            // row. The cell name is read from the position set just before, which keeps that name.
            wMultiRow.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(_current_Row, wMultiRow.CurrentCellPosition.CellName);
        }

        /// <summary>
        /// 「行挿入」ボタンイベント処理
        /// </summary>
        private void RowAdd()
        {
            GrapeCity.Win.MultiRow.GcMultiRow wMultiRow;
            if (this.ActiveSlipType == TabType.Furikae)
            {
                wMultiRow = this.gcMultiRowFurikae;
            }
            else
            {
                wMultiRow = this.gcMultiRowSyuusi;
            }
            if (wMultiRow.CurrentRow == null)
            {
                return;
            }

            // For example, with the cursor on row 3, each grid gets a blank row at index 3, the
            // old rows 3 onward move down by one and the former last row is dropped. Whatever that
            // last row held in either grid is lost.
            int _current_RowIndex = wMultiRow.CurrentRow.Index;

            // A row is inserted at the same index in both grids, and then the last row of each
            // grid is removed. This keeps the row count of both grids fixed and keeps row n of one
            // grid level with row n of the other. Dropping either RemoveAt would let the grids
            // grow and fall out of step.
            this.gcMultiRowFurikae.Rows.Insert(_current_RowIndex);
            this.gcMultiRowSyuusi.Rows.Insert(_current_RowIndex);

            this.gcMultiRowFurikae.Rows.RemoveAt(this.gcMultiRowFurikae.RowCount - 1);
            this.gcMultiRowSyuusi.Rows.RemoveAt(this.gcMultiRowSyuusi.RowCount - 1);

            // 画面最終位置にカレント設定
            wMultiRow.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(_current_RowIndex, UcSlipDetailNomal.CELL_KARI_KAMOKU_CD);

        }


        /// <summary>
        /// 入力行の削除処理
        /// </summary>
        private void RowDelete()
        {
            // アクティブ判定
            GrapeCity.Win.MultiRow.GcMultiRow wMultiRow;
            if (this.ActiveSlipType == TabType.Furikae)
            {
                wMultiRow = this.gcMultiRowFurikae;
            }
            else
            {
                wMultiRow = this.gcMultiRowSyuusi;
            }

            if (wMultiRow.CurrentRow == null)
            {
                return;
            }

            // カレント位置を取得
            int _current_Row = wMultiRow.CurrentRow.Index;

            // 削除確認
            if (Common.MessageDialog.ShowQuestion("[" + (_current_Row + 1).ToString() + "]行目を削除します。\n" + "宜しいですか？"))
            {
                // The row is removed from both grids at the same index, and one empty row is
                // appended to each. The row count stays constant and the two grids stay aligned by
                // index.
                this.gcMultiRowFurikae.Rows.RemoveAt(_current_Row);
                this.gcMultiRowSyuusi.Rows.RemoveAt(_current_Row);

                // For example, deleting index 4, shown to the user as row [5], moves the later
                // rows up by one in both grids and adds one blank row at the end of each.
                this.gcMultiRowFurikae.Rows.Add(1);
                this.gcMultiRowSyuusi.Rows.Add(1);
            }
        }

        #region Dispose処理
        /// <summary>
        /// リソースを破棄する
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は <c>true</c>、破棄しない場合は <c>false</c>。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and the base Dispose runs in every
            // case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.gcFunctionKey = new GrapeCity.Win.Bars.GcFunctionKey();
            this.functionKeyButton9 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton10 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton11 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton12 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.tplSlipInp1 = new Tpl.tplSlipInp();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuAbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuBbindingSource)).BeginInit();
            this.tabPageFurikae.SuspendLayout();
            this.tabPageSyuusi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsZei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTekiyo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hojyoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowFurikae)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowSyuusi)).BeginInit();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageNyuukin
            // 
            this.tabPageNyuukin.Size = new System.Drawing.Size(849, 456);
            // 
            // tabPageSyukin
            // 
            this.tabPageSyukin.Size = new System.Drawing.Size(849, 456);
            // 
            // tabPageFurikae
            // 
            this.tabPageFurikae.Size = new System.Drawing.Size(849, 456);
            // 
            // tabPageSyuusi
            // 
            this.tabPageSyuusi.Size = new System.Drawing.Size(849, 456);
            // 
            // gcMultiRowFurikae
            // 
            this.gcMultiRowFurikae.Size = new System.Drawing.Size(843, 450);
            this.gcMultiRowFurikae.Template = this.tplSlipInp1;
            this.gcMultiRowFurikae.CellClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowFurikae_CellClick);
            // 
            // gcMultiRowSyuusi
            // 
            this.gcMultiRowSyuusi.Size = new System.Drawing.Size(843, 450);
            this.gcMultiRowSyuusi.CellClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowSyuusi_CellClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(109, 0);
            this.tabControl1.Size = new System.Drawing.Size(857, 487);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.CombinationKeyDisplayMode = GrapeCity.Win.Bars.CombinationKeyDisplayMode.Manual;
            this.gcFunctionKey.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcFunctionKey.FunctionKeyButtons.AddRange(new GrapeCity.Win.Bars.FunctionKeyButton[] {
            this.functionKeyButton9,
            this.functionKeyButton10,
            this.functionKeyButton11,
            this.functionKeyButton12});
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 0);
            this.gcFunctionKey.Name = "gcFunctionKey";
            this.gcFunctionKey.Size = new System.Drawing.Size(105, 487);
            this.gcFunctionKey.TabIndex = 2;
            this.gcFunctionKey.Text = "gcFunctionKey1";
            this.gcFunctionKey.FunctionKeyDown += new System.Windows.Forms.KeyEventHandler(this.gcFunctionKey_FunctionKeyDown);
            // 
            // functionKeyButton9
            // 
            this.functionKeyButton9.FunctionKey = System.Windows.Forms.Keys.F9;
            this.functionKeyButton9.Name = "functionKeyButton9";
            this.functionKeyButton9.Size = new System.Drawing.Size(102, 20);
            this.functionKeyButton9.Text = FKEY_REMARK_COPY;
            // 
            // functionKeyButton10
            // 
            this.functionKeyButton10.FunctionKey = System.Windows.Forms.Keys.F10;
            this.functionKeyButton10.Name = "functionKeyButton10";
            this.functionKeyButton10.Size = new System.Drawing.Size(102, 20);
            this.functionKeyButton10.Text = FKEY_ROW_COPY;
            // 
            // functionKeyButton11
            // 
            this.functionKeyButton11.FunctionKey = System.Windows.Forms.Keys.F11;
            this.functionKeyButton11.Name = "functionKeyButton11";
            this.functionKeyButton11.Size = new System.Drawing.Size(102, 20);
            this.functionKeyButton11.Text = FKEY_ROW_INS;
            // 
            // functionKeyButton12
            // 
            this.functionKeyButton12.FunctionKey = System.Windows.Forms.Keys.F12;
            this.functionKeyButton12.Name = "functionKeyButton12";
            this.functionKeyButton12.Size = new System.Drawing.Size(102, 20);
            this.functionKeyButton12.Text = FKEY_ROW_DEL;
            // 
            // UcSlipDetailNomal
            // 
            this.ActiveSlipType = TabType.Furikae;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gcFunctionKey);
            this.Name = "UcSlipDetailNomal";
            this.Size = new System.Drawing.Size(972, 487);
            this.Resize += new System.EventHandler(this.UcSlipDetailNomal_Resize);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuAbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuBbindingSource)).EndInit();
            this.tabPageFurikae.ResumeLayout(false);
            this.tabPageSyuusi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsZei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTekiyo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hojyoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowFurikae)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowSyuusi)).EndInit();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
