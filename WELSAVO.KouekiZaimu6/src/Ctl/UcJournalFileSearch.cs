/*
 * A search-criteria panel in which each criterion pairs a checkbox with one or two input controls.
 * Each CheckedChanged handler enables the inputs only while their checkbox is ticked. Each public
 * property reads its input but hands it out only when the checkbox is ticked; otherwise it returns
 * a "not used" value: -1, 0, an empty string or null. Callers read the properties after the user
 * has filled the panel. Initialize and Clear reset every checkbox, which fires those handlers and
 * disables the inputs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcJournalFileSearch : UserControl, ISupportInitialize
    {
        /// <summary>
        /// 区分
        /// </summary>
        [Browsable(false)]
        public short Kubun
        {
            get
            {
                // The combo value is read before the checkbox test, so it is computed even when it
                // is then discarded.
                short val = Nz.Replace(this.comboKubun.SelectedValue, 0).ToInt16();

                // -1 means "no filter on this item", which keeps it apart from any real selection,
                // including 0.
                if (!this.checkBoxKubun.Checked)
                    return -1;
                else
                    return val;
            }
        }

        /// <summary>
        /// 書類区分
        /// </summary>
        [Browsable(false)]
        public short DocumentKind
        {
            get
            {
                // Same scheme as Kubun: the combo value is read first and -1 is returned when the
                // checkbox is off.
                short val = Nz.Replace(this.comboDocumentKind.SelectedValue, 0).ToInt16();

                if (!this.checkBoxDocumentKind.Checked)
                    return -1;
                else
                    return val;
            }
        }

        /// <summary>
        /// 添付ファイル名
        /// </summary>
        [Browsable(false)]
        public string FileName
        {
            get
            {
                // A ticked box with an empty text box also yields an empty string, so callers see
                // the same result as for an unticked box.
                if (!this.checkBoxFileName.Checked)
                    return string.Empty;
                else
                    return this.gcTextBoxFileName.Text;
            }
        }

        /// <summary>
        /// 取引先ID
        /// </summary>
        [Browsable(false)]
        public int PayeeID
        {
            get
            {
                // The ID comes from the payee editor even when it is then dropped in favour of 0
                // below.
                int val = this.ucPayee.PayeeID;

                // 0 stands for "no payee filter".
                if (!this.checkBoxPayee.Checked)
                    return 0;
                else
                    return val;
            }
        }


        /// <summary>
        /// 取引先名
        /// </summary>
        [Browsable(false)]
        public string PayeeName
        {
            get
            {
                // Shares checkBoxPayee with PayeeID, so the ID and the name are always switched on
                // or off together.
                if (!this.checkBoxPayee.Checked)
                    return string.Empty;
                else
                    return this.ucPayee.LName;
            }
        }

        /// <summary>
        /// 適格請求書番号
        /// </summary>
        [Browsable(false)]
        public string InvoiceNo
        {
            get
            {
                // The text box is limited to 13 characters in the designer; the leading label text
                // ends in "T" and that letter is not part of the returned value.
                return checkBoxInvoiceNo.Checked ? gcTextBoxInvoiceNo.Text : string.Empty;
            }
        }

        /// <summary>
        /// 取引年月日1
        /// </summary>
        [Browsable(false)]
        public DateTime? TorihikiYMD1
        {
            get
            {
                DateTime? val = null;

                // One checkbox governs both ends of the transaction-date range.
                if (this.checkBoxTorihikiYMD.Checked)
                {
                    // When ticked, an empty end stays null, so a caller can get a range open at
                    // one side, e.g. only TorihikiYMD1 set.
                    if (this.gcDateTimeTorihikiYMD1.Value.HasValue)
                        val = this.gcDateTimeTorihikiYMD1.Value;
                }

                return val;
            }
        }

        /// <summary>
        /// 取引年月日2
        /// </summary>
        [Browsable(false)]
        public DateTime? TorihikiYMD2
        {
            get
            {
                DateTime? val = null;

                // Read independently of TorihikiYMD1; the two ends are not compared here.
                if (this.checkBoxTorihikiYMD.Checked)
                {
                    if (this.gcDateTimeTorihikiYMD2.Value.HasValue)
                        val = this.gcDateTimeTorihikiYMD2.Value;
                }

                return val;
            }
        }

        /// <summary>
        /// 受領年月日1
        /// </summary>
        [Browsable(false)]
        public DateTime? JyuryoYMD1
        {
            get
            {
                DateTime? val = null;

                // One checkbox governs both ends of the receipt-date range, with the same null
                // handling as the transaction dates.
                if (this.checkBoxJyuryoYMD.Checked)
                {
                    if (this.gcDateTimeJyuryoYMD1.Value.HasValue)
                        val = this.gcDateTimeJyuryoYMD1.Value;
                }

                return val;
            }
        }

        /// <summary>
        /// 受領年月日2
        /// </summary>
        [Browsable(false)]
        public DateTime? JyuryoYMD2
        {
            get
            {
                DateTime? val = null;

                if (this.checkBoxJyuryoYMD.Checked)
                {
                    if (this.gcDateTimeJyuryoYMD2.Value.HasValue)
                        val = this.gcDateTimeJyuryoYMD2.Value;
                }

                return val;
            }
        }

        /// <summary>
        /// 金額1
        /// </summary>
        [Browsable(false)]
        public decimal Mny1
        {
            get
            {
                // 0 is returned both for "unticked" and for "ticked but empty", so a caller cannot
                // tell those apart from an entered 0.
                decimal val = 0;

                if (this.checkBoxMny.Checked)
                {
                    // The designer limits the input to 9 integer digits and no decimals, so the
                    // value is at most 999,999,999.
                    if (this.gcNumMny1.Value.HasValue)
                        val = Nz.Replace(this.gcNumMny1.Value.Value, 0).ToDecimal();
                }

                return val;
            }
        }

        /// <summary>
        /// 金額2
        /// </summary>
        [Browsable(false)]
        public decimal Mny2
        {
            get
            {
                // Built the same way as Mny1, from gcNumMny2 and the same checkbox.
                decimal val = 0;

                if (this.checkBoxMny.Checked)
                {
                    if (this.gcNumMny2.Value.HasValue)
                        val = Nz.Replace(this.gcNumMny2.Value.Value, 0).ToDecimal();
                }

                return val;
            }
        }

        /// <summary>
        /// 備考
        /// </summary>
        [Browsable(false)]
        public string Biko
        {
            get
            {
                // The text box is limited in the designer to 40 bytes, not 40 characters.
                if (!this.checkBoxBiko.Checked)
                    return string.Empty;
                else
                    return this.gcTextBoxBiko.Text;
            }
        }

        public UcJournalFileSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the panel through Clear; the constructor alone leaves the designer's initial
        /// checkbox and enabled states.
        /// </summary>
        public void Initialize()
        {
            this.Clear();
        }

        /// <summary>
        /// Empty: the control needs no work between BeginInit and EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        #region イベント
        //区分
        private void checkBoxKubun_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled follows Checked, so an unticked item cannot be edited, and the property
            // above ignores it anyway.
            this.comboKubun.Enabled = this.checkBoxKubun.Checked;
        }

        // 書類区分
        private void checkBoxDocumentKind_CheckedChanged(object sender, EventArgs e)
        {
            this.comboDocumentKind.Enabled = this.checkBoxDocumentKind.Checked;
        }

        //添付ファイル名
        private void checkBoxFileName_CheckedChanged(object sender, EventArgs e)
        {
            this.gcTextBoxFileName.Enabled = this.checkBoxFileName.Checked;
        }

        //取引先
        private void checkBoxPayee_CheckedChanged(object sender, EventArgs e)
        {
            this.ucPayee.Enabled = this.checkBoxPayee.Checked;
        }

        /// <summary>
        /// 適格請求書番号
        /// </summary>
        private void checkBoxInvoiceNo_CheckedChanged(object sender, EventArgs e)
        {
            this.gcTextBoxInvoiceNo.Enabled = this.checkBoxInvoiceNo.Checked;
        }

        //取引日
        private void checkBoxTorihikiYMD_CheckedChanged(object sender, EventArgs e)
        {
            // Both ends of the range are switched together, matching the single checkbox read by
            // TorihikiYMD1 and TorihikiYMD2.
            this.gcDateTimeTorihikiYMD1.Enabled = this.checkBoxTorihikiYMD.Checked;
            this.gcDateTimeTorihikiYMD2.Enabled = this.checkBoxTorihikiYMD.Checked;
        }

        //受領日
        private void checkBoxJyuryoYMD_CheckedChanged(object sender, EventArgs e)
        {
            this.gcDateTimeJyuryoYMD1.Enabled = this.checkBoxJyuryoYMD.Checked;
            this.gcDateTimeJyuryoYMD2.Enabled = this.checkBoxJyuryoYMD.Checked;
        }

        //金額
        private void checkBoxMny_CheckedChanged(object sender, EventArgs e)
        {
            // The amount inputs start disabled in the designer; this handler is what enables them.
            this.gcNumMny1.Enabled = this.checkBoxMny.Checked;
            this.gcNumMny2.Enabled = this.checkBoxMny.Checked;
        }

        //備考
        private void checkBoxBiko_CheckedChanged(object sender, EventArgs e)
        {
            this.gcTextBoxBiko.Enabled = this.checkBoxBiko.Checked;
        }

        /// <summary>
        /// 項目コンボボックスを操作した場合のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboKubun_DropDown(object sender, EventArgs e)
        {
            // Detaches the KeyDown handler while the list is open. Removal works with a new
            // delegate because delegates with the same target and method compare equal.
            this.comboKubun.KeyDown -= new KeyEventHandler(this.comboKubun_KeyDown);
        }

        private void comboKubun_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// コンボボックスが閉じた際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboKubun_DropDownClosed(object sender, EventArgs e)
        {
            // Reattaches the handler removed in comboKubun_DropDown, so the two events must come
            // in pairs to keep exactly one subscription.
            this.comboKubun.KeyDown += new KeyEventHandler(this.comboKubun_KeyDown);
        }

        /// <summary>
        /// 項目コンボボックスを操作した場合のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboDocumentKind_DropDown(object sender, EventArgs e)
        {
            this.comboDocumentKind.KeyDown -= new KeyEventHandler(this.comboDocumentKind_KeyDown);
        }

        private void comboDocumentKind_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// コンボボックスが閉じた際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboDocumentKind_DropDownClosed(object sender, EventArgs e)
        {
            this.comboDocumentKind.KeyDown += new KeyEventHandler(this.comboDocumentKind_KeyDown);
        }

        #endregion

        #region メソッド

        /// <summary>
        /// チェックボックスをロード時のチェック状態に戻す
        /// </summary>
        /// <param name="ctrl"></param>
        private void setCheckBox(Control ctrl)
        {
            // Controls other than checkboxes are left untouched.
            if (ctrl is CheckBox)
            {
                CheckBox chk = ctrl as CheckBox;

                if (ctrl.Name != "checkBoxKessanS" && ctrl.Name != "checkBoxKessanE")
                {
                    // Setting true and then false makes CheckedChanged fire at least once with
                    // Checked false. For example, an already unticked box fires on both steps, and
                    // a ticked box fires on the second step. Either way the paired inputs end up
                    // disabled.
                    chk.Checked = true;
                    chk.Checked = false;
                }
                else
                {
                    if (chk.Checked)
                    {
                        chk.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// テキストボックス、コンボボックス、チェックボックスをロード時の状態に戻す
        /// </summary>
        public void Clear()
        {
            // Only the direct children of groupBox2 are visited. Text and values in the inputs are
            // kept; they are just disabled and ignored by the properties.
            foreach (Control ctrl in this.groupBox2.Controls)
            {
                if (ctrl != null)
                {
                    this.setCheckBox(ctrl);
                }
            }
        }
        #endregion


    }
}
