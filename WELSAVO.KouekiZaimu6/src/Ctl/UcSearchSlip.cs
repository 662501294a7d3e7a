/*
 * Collects the filter conditions for searching slips. Each filter pairs a checkbox with an input,
 * and each CheckedChanged handler enables or disables its input to match. Each public getter
 * returns the input's value only while its checkbox is checked. Otherwise it returns a neutral
 * value: 0, null, an empty string, false, or -1 for SavecheckSW. At run time, InitLayout calls
 * initializeControls, which loads the term rows for Configuration.Year, fills the child pickers,
 * hides the closing-adjustment checkboxes when no such term exists, and finishes with Clear. The
 * two closing checkboxes copy the closing term's start date into the date pickers and lock them.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.DB;
using GrapeCity.Win.Editors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 伝票データを絞り込み
    /// </summary>
    public partial class UcSearchSlip : UserControl
    {
        /// <summary>
        /// 課税区分
        /// </summary>
        public string TaxType
        {
            get
            {
                // The field starts as string.Empty until the setter runs.
                return _TaxType;
            }
            set
            {
                // The value is stored and then pushed to ucTaxId1, and the list is refilled at
                // once, so ucTaxId1 reflects a change of tax type without a further call.
                _TaxType = value;

                this.ucTaxId1.TaxType = _TaxType;
                this.ucTaxId1.fill();
            }
        }

        /// <summary>
        /// 会計種類
        /// </summary>
        public ABKaikeiType kaikeiType
        {
            get
            {
                return _kaikeiType;
            }
            set
            {
                // Values other than AKaikei and BKaikei are ignored, and the previous type is
                // kept.
                if (value == ABKaikeiType.AKaikei || value == ABKaikeiType.BKaikei)
                {
                    _kaikeiType = value;

                    this.ucKamokuHojyo1.ABKaikei = value;
                    if (value == ABKaikeiType.BKaikei)
                    {
                        // For BKaikei the user cannot tick these four filters. While they stay
                        // unchecked, TaxID, PayeeID and PayeeName, Remark and SavecheckSW return
                        // their neutral values.
                        this.checkBoxTax.Enabled = false;         // 消費税
                        this.checkBoxPayee.Enabled = false;       // 支払先
                        this.checkBoxRemark.Enabled = false;      // 摘要
                        this.checkBoxSavecheckSW.Enabled = false; // 保存要件
                    }
                }
            }
        }

        /// <summary>
        /// 事業区分ID
        /// taxファイル参照用
        /// </summary>
        [Browsable(false)]
        public int SegID
        {
            get
            {
                // Returns 0 while the segment filter is off. Clear leaves checkBoxSeg checked, so
                // by default the selected segment is returned.
                if (this.checkBoxSeg.Checked == false)
                    return 0;
                else
                    return this.ucSeg1.SegID;
            }
            set
            {
                // The setter writes to ucSeg1 whether or not checkBoxSeg is checked, and
                // ucSeg1_ValueChanged then passes the id on to ucKamokuHojyo1.
                this.ucSeg1.SegID = value;
            }
        }

        /// <summary>
        /// 伝票番号
        /// </summary>
        [Browsable(false)]
        public int SlipNoS
        {
            get
            {
                int slipNoS = 0;
                // Returns 0 if the filter is off or the box is empty. The designer limits the box
                // to 6 integer digits, no decimals and a positive sign, so the largest entry,
                // 999999, fits in an int.
                if (this.checkBoxSlipNo.Checked == true) {
                    if (this.gcNumberSlipNoS.Value.HasValue) {
                        slipNoS = this.gcNumberSlipNoS.Value.Value.ToInt32();
                    }
                }

                return slipNoS;
                
            }
        }

        /// <summary>
        /// 伝票番号
        /// </summary>
        [Browsable(false)]
        public int SlipNoE
        {
            get
            {
                int slipNoE = 0;
                // Follows the same rule as SlipNoS: 0 when the filter is off or the end box is
                // empty. Nothing here checks that the end is not below the start.
                if (this.checkBoxSlipNo.Checked == true) {
                    if (gcNumberSlipNoE.Value.HasValue) {
                        slipNoE = this.gcNumberSlipNoE.Value.Value.ToInt32();
                    }
                }

                return slipNoE;
            }
        }

        /// <summary>
        /// 検索番号
        /// </summary>
        [Browsable(false)]
        public int SearchNoS
        {
            get
            {
                int searchNoS = 0;
                // Returns 0 when the search-number filter is off. When HideSearchNo hides these
                // controls, checkBoxSearchNo stays unchecked after Clear, so both search-number
                // getters return 0.
                if (this.checkBoxSearchNo.Checked == true)
                {
                    if (this.gcNumberSearchNoS.Value.HasValue)
                    {
                        searchNoS = this.gcNumberSearchNoS.Value.Value.ToInt32();
                    }
                }

                return searchNoS;

            }
        }

        /// <summary>
        /// 検索番号
        /// </summary>
        [Browsable(false)]
        public int SearchNoE
        {
            get
            {
                int SearchNoE = 0;
                if (this.checkBoxSearchNo.Checked == true)
                {
                    if (this.gcNumberSearchNoE.Value.HasValue)
                    {
                        SearchNoE = this.gcNumberSearchNoE.Value.Value.ToInt32();
                    }
                }

                return SearchNoE;
            }
        }

        /// <summary>
        /// 集計日付－開始
        /// </summary>
        [Browsable(false)]
        public DateTime? SlipDateS
        {
            get
            {
                DateTime? slipDataS = null;
                // Returns null when the date filter is off or the picker has no date. The setter
                // writes the picker regardless of the checkbox.
                if (this.checkBoxSlipDate.Checked == true) {
                    if (this.ucDate_MD1.YMD.HasValue) {
                        slipDataS = this.ucDate_MD1.YMD;
                    }
                }
                return slipDataS;
            }
            set {
                this.ucDate_MD1.YMD = value;
            }
        }

        /// <summary>
        /// 集計日付－終了
        /// </summary>
        [Browsable(false)]
        public DateTime? SlipDateE {
            get {
                DateTime? slipDateE = null;
                // Follows the same rule for the end picker, ucDate_MD2.
                if (this.checkBoxSlipDate.Checked == true) {
                    if (this.ucDate_MD2.YMD.HasValue) {
                        slipDateE = this.ucDate_MD2.YMD;
                    }
                }
                return slipDateE;
            }
            set {
                this.ucDate_MD2.YMD = value;
            }
        }

        /// <summary>
        /// 決算整理－開始
        /// </summary>
        [Browsable(false)]
        public bool Kessan1S
        {
            get
            {
                // This is the raw checkbox state. Unchecking checkBoxSlipDate forces both closing
                // checkboxes to false, so they cannot stay true while the date filter is off.
                return this.checkBoxKessan1S.Checked;
            }
        }

        /// <summary>
        /// 決算整理－終了
        /// </summary>
        [Browsable(false)]
        public bool Kessan1E
        {
            get
            {
                return this.checkBoxKessan1E.Checked;
            }
        }

        /// <summary>
        /// 勘定科目ID
        /// </summary>
        [Browsable(false)]
        public int ItemID
        {
            get
            {
                // The account id comes back as a nullable int. The getter yields 0 when it is null
                // or when the account filter is off.
                int? itemID = this.ucKamokuHojyo1.ItemID;
                if (itemID.HasValue && this.checkBoxKamokuID.Checked == true) {
                    return itemID.Value;
                } else {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 補助科目ID
        /// </summary>
        [Browsable(false)]
        public int HojyoID
        {
            get
            {
                // The sub-account filter shares checkBoxKamokuID with the account filter. It has
                // no checkbox of its own.
                int hojyoID = this.ucKamokuHojyo1.HojyoID;

                if (this.checkBoxKamokuID.Checked == false)
                {
                    return 0;
                }
                else
                {
                    return hojyoID;
                }
            }
        }

        /// <summary>
        /// 課税区分ID
        /// </summary>
        [Browsable(false)]
        public int TaxID
        {
            get
            {
                int taxID = this.ucTaxId1.TaxID;

                if (this.checkBoxTax.Checked == false)
                {
                    return 0;
                }
                else
                {
                    return taxID;
                }
            }
        }

        /// <summary>
        /// 摘要
        /// </summary>
        [Browsable(false)]
        public string Remark
        {
            get
            {
                if (this.checkBoxRemark.Checked == false)
                    return string.Empty;
                else
                    return this.gcTextBoxTekiyo.Text;
            }
        }

        /// <summary>
        /// 仮登録
        /// true:仮登録データのみ
        /// false:仮登録データを含まない
        /// </summary>
        [Browsable(false)]
        public bool IsProvisional
        {
            get
            {

                return this.checkBoxProvisional.Checked;
            }
        }

        /// <summary>
        /// 請求書区分
        /// </summary>
        [Browsable(false)]
        public int InvoiceSegType
        {
            get
            {
                // A null invoice segment is mapped to 0 before the checkbox is tested.
                int seg = this.ucInvoiceSeg1.InvoiceSegType.HasValue ? this.ucInvoiceSeg1.InvoiceSegType.Value : 0;

                if (this.checkBoxInvoiceSeg.Checked == false)
                {
                    return 0;
                }
                else
                {
                    return seg;
                }
            }
        }

        /// <summary>
        /// 支払先ID
        /// </summary>
        [Browsable(false)]
        public int PayeeID
        {
            get
            {
                int payeeID = this.ucPayee1.PayeeID;

                if (this.checkBoxPayee.Checked == false)
                {
                    return 0;
                }
                else
                {
                    return payeeID;
                }
            }
        }
        /// <summary>
        /// Reads from the same picker and checkbox as PayeeID, but returns an empty string rather
        /// than 0 when the filter is off.
        /// </summary>
        public string PayeeName
        {
            get
            {
                string payeeName = this.ucPayee1.PayeeName;

                if (this.checkBoxPayee.Checked == false)
                {
                    return string.Empty;
                }
                else
                {
                    return payeeName;
                }
            }
        }

        /// <summary>
        /// 保存要件
        /// </summary>
        [Browsable(false)]
        public Int16 SavecheckSW
        {
            get
            {
                // Unchecked yields -1, not the 0 the other filters use, so callers must test for
                // -1 to detect that this filter is off.
                Int16 savecheckSW = this.comboSavecheckSW1.SelectedValue.Replace(0).ToInt16();

                if (this.checkBoxSavecheckSW.Checked == false)
                {
                    return -1;
                }
                else
                {
                    return savecheckSW;
                }
            }
        }

        public string strOrder
        {
            get
            {
                string order = string.Empty;
                // SelectedValue is cast to int. Value 1 gives the column list ordered by slip date
                // first, and value 2 gives the list ordered by slip number first. Any other value
                // returns string.Empty.
                if ((int)this.ucComboSlipOrder1.SelectedValue == 1)
                {
                    order = "伝票日付, 集計ID, id, Seq";
                }
                else if ((int)this.ucComboSlipOrder1.SelectedValue == 2)
                {
                    order = "伝票番号, id, Seq";
                }

                return order;
            }
        }


        /// <summary>
        /// Filled once per initializeControls with the term rows of Configuration.Year.
        /// changeKessanCheckState reads the closing term from it.
        /// </summary>
        WELSAVO.KouekiZaimu6.Data.DsCalc.M集計期間DataTable m集計期間DataTable = new Data.DsCalc.M集計期間DataTable();

        string _TaxType = string.Empty;

        /// <summary>
        /// This default, or any value set earlier through kaikeiType, is pushed to ucKamokuHojyo1
        /// again during initializeControls.
        /// </summary>
        ABKaikeiType _kaikeiType = ABKaikeiType.AKaikei;

        public UcSearchSlip()
        {
            // Only builds the controls. Loading from the database waits for InitLayout, so the
            // designer never loads data.
            this.InitializeComponent();
        }

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void initializeControls()
        {
            // Only the direct children are visited here. Controls inside gbSlipDate and groupBox1
            // are not reached by this loop.
            foreach (Control ctrl in this.Controls)
            {
                // 外観の設定
                this.setGcDateFormat(ctrl);
                this.setCheckBox(ctrl);
            }

            // ucYMDの代入
            this.ucDate_MD1.initializeControls(Configuration.Year);  // 伝票日付下限
            // Both pickers are set up with the same Configuration.Year.
            this.ucDate_MD2.initializeControls(Configuration.Year);  // 伝票日付上限

            // M集計期間のレコード取得
            using (var ta = new WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters.M集計期間TableAdapter())
            {
                // The table adapter is disposed right after the fill, and only the filled
                // DataTable is kept.
                ta.FillByYear(this.m集計期間DataTable, Configuration.Year);
            }

            // 事業区分
            this.ucSeg1.CanAllTotal = true;
            // "(全区分)" is the label for the all-segments entry that CanAllTotal enables.
            this.ucSeg1.AllTotalString = "(全区分)";
            this.ucSeg1.fill(Configuration.Year);

            // Term type Kessan1 marks the closing-adjustment period. Without such a row the closing
            // checkboxes are hidden, which keeps changeKessanCheckState from calling First() on an
            // empty sequence.
            bool isExistKessan = m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Kessan1).Any();
            this.checkBoxKessan1S.Visible = isExistKessan;
            this.checkBoxKessan1E.Visible = isExistKessan;

            this.ucKamokuHojyo1.ABKaikei = this._kaikeiType;
            // With the argument 2, string.Format yields " (科目性質ID = 2 AND 0 < ISNULL(入力ID, 0)) ".
            // A row whose 入力ID is null is counted as 0 and is therefore excluded.
            this.ucKamokuHojyo1.kamokuSeisituFilter = string.Format(" (科目性質ID = {0} AND 0 < ISNULL(入力ID, 0)) ", 2); // 通常科目のみのフィルタ
            this.ucKamokuHojyo1.Fill(Configuration.Year);

            // Replaces the designer's InputOnly = false before the list is filled.
            this.ucTaxId1.InputOnly = true;
            this.ucTaxId1.fill();

            if (Configuration.RowMHoujin.HideSearchNo)
            {
                this.checkBoxSearchNo.Visible = false;
                this.gcNumberSearchNoS.Visible = false;
                this.gcNumberSearchNoE.Visible = false;
                this.labelSearchNo.Visible = false;

            }

            // Clear must run after all the fills, because its checkbox toggles fire the handlers
            // that disable each input.
            this.ucPayee1.fill(Configuration.Year);

            // 初期化設定
            this.Clear();
        }

        /// <summary>
        /// GcDateTimeのFieldsの形式を本会計に合わせる。
        /// </summary>
        /// <param name="ctrl"></param>
        private void setGcDateFormat(Control ctrl)
        {
            // Other control types pass through unchanged.
            if (ctrl is GrapeCity.Win.Editors.GcDateTime)
            {
                var edit = ctrl as GrapeCity.Win.Editors.GcDateTime;
                edit.Fields.Clear();
                edit.Fields.AddRange(FncZ.GetGcDateFormat());

                edit.DisplayFields.Clear();
                edit.DisplayFields.AddRange(FncZ.GetGcDateFormat());
            }
        }

        /// <summary>
        /// Setting Checked to true and then false makes CheckedChanged fire at least once whatever
        /// the starting state. As a result every handler runs with the final unchecked state and
        /// disables its input. checkBoxProvisional has no handler and is only reset.
        /// </summary>
        private void setCheckBox(Control ctrl)
        {
            if (ctrl is CheckBox)
            {
                (ctrl as CheckBox).Checked = true;
                (ctrl as CheckBox).Checked = false;
            }

            // This runs after every control, so once any pass over a control list has finished,
            // the segment filter is on.
            this.checkBoxSeg.Checked = true;
        }

        /// <summary>
        /// Resets every filter to off, except the segment filter. The closing checkboxes inside
        /// gbSlipDate are not in either loop. They are cleared indirectly, because toggling
        /// checkBoxSlipDate off makes its handler set them to false.
        /// </summary>
        public void Clear()
        {
            // 初期化設定
            foreach (Control ctrl in this.Controls)
            {
                this.setCheckBox(ctrl);
            }
            // The save-requirement checkbox sits inside groupBox1, so it needs its own pass.
            foreach (Control ctrl in this.groupBox1.Controls)
            {
                this.setCheckBox(ctrl);
            }


        }

        protected override void InitLayout()
        {
            base.InitLayout();

            // Data loading and filling are skipped in the designer. At run time InitLayout calls
            // initializeControls.
            if (Configuration.IsDesignMode == false)
            {
                this.initializeControls();
            }
        }

        private void checkBoxSeg_CheckedChanged(object sender, EventArgs e)
        {
            this.ucSeg1.Enabled = this.checkBoxSeg.Checked;
        }

        private void checkBoxSlipNo_CheckedChanged(object sender, EventArgs e)
        {
            this.gcNumberSlipNoS.Enabled = this.checkBoxSlipNo.Checked;
            this.gcNumberSlipNoE.Enabled = this.checkBoxSlipNo.Checked;
        }

        private void checkBoxSearchNo_CheckedChanged(object sender, EventArgs e)
        {
            this.gcNumberSearchNoS.Enabled = this.checkBoxSearchNo.Checked;
            this.gcNumberSearchNoE.Enabled = this.checkBoxSearchNo.Checked;
        }

        private void checkBoxSlipDate_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling or disabling the group box covers both date pickers and both closing
            // checkboxes together.
            this.gbSlipDate.Enabled = this.checkBoxSlipDate.Checked;

            if (!this.checkBoxSlipDate.Checked)
            {
                this.checkBoxKessan1S.Checked = false;
                this.checkBoxKessan1E.Checked = false;
            }
        }

        private void checkBoxKamokuID_CheckedChanged(object sender, EventArgs e)
        {
            this.ucKamokuHojyo1.Enabled = this.checkBoxKamokuID.Checked;
        }

        private void checkBoxTax_CheckedChanged(object sender, EventArgs e)
        {
            this.ucTaxId1.Enabled = this.checkBoxTax.Checked;
        }

        private void checkBoxInvoiceSeg_CheckedChanged(object sender, EventArgs e)
        {
            this.ucInvoiceSeg1.Enabled = this.checkBoxInvoiceSeg.Checked;
        }

        private void checkBoxRemark_CheckedChanged(object sender, EventArgs e)
        {
            this.gcTextBoxTekiyo.Enabled = this.checkBoxRemark.Checked;
        }

        private void checkBoxPayee_CheckedChanged(object sender, EventArgs e)
        {
            this.ucPayee1.Enabled = this.checkBoxPayee.Checked;
        }

        private void ucSeg1_ValueChanged(object sender, WELSAVO.KouekiZaimu6.Event.SelectedIdEventArgs e)
        {
            // The segment id is forwarded even while checkBoxSeg is unchecked.
            this.ucKamokuHojyo1.SegID = this.ucSeg1.SegID;
        }

        private void checkBoxKessan1S_CheckedChanged(object sender, EventArgs e)
        {
            this.changeKessanCheckState();
        }

        private void checkBoxKessan1E_CheckedChanged(object sender, EventArgs e)
        {
            this.changeKessanCheckState();
        }

        private void checkBoxSavecheckSW_CheckedChanged(object sender, EventArgs e)
        {
            this.comboSavecheckSW1.Enabled = this.checkBoxSavecheckSW.Checked;
        }

        private void changeKessanCheckState()
        {
            // Both pickers are unlocked first, so unchecking one closing box frees its picker
            // again. Its date stays at the closing-term value that was filled in.
            this.ucDate_MD1.Enabled = true;
            this.ucDate_MD2.Enabled = true;
            if (this.checkBoxKessan1S.Checked)
            {
                // Takes the StartDate of the first Kessan1 term row. Both ends read the same
                // StartDate, so ticking both boxes gives a range that begins and ends on that one
                // date.
                this.ucDate_MD1.YMD = this.m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Kessan1).First().StartDate;
                this.ucDate_MD1.Enabled = false;
            }
            if (this.checkBoxKessan1E.Checked)
            {
                this.ucDate_MD2.YMD = this.m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Kessan1).First().StartDate;
                this.ucDate_MD2.Enabled = false;
            }

        }

        private void ucComboSegItem_KeyDown(object sender, KeyEventArgs e)
        {
            // ドロップダウンが開いてしまうのを防ぐ
            if (e.KeyCode == Keys.F4)
            {
                // Marking F4 as handled keeps it from reaching the combo box's own key processing.
                e.Handled = true;
            }
        }

        private void ucComboSlipOrder1_KeyDown(object sender, KeyEventArgs e)
        {
            // ドロップダウンが開いてしまうのを防ぐ
            if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
            }
        }
    }
}
