/*
 * A user control that collects the filters for a journal-entry history search: business segment,
 * settlement-period flags for the start and end dates, slip date range, slip number range,
 * registering user, registration date range and a provisional-entries flag. Each filter is a
 * checkbox or a checkable date picker paired with an input, and each getter returns a "no filter"
 * value (0, -1 or null) while that filter is unchecked. Initialize loads the segment list and the
 * user list, then calls Clear, so it must run before segment IDs can be assigned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 仕訳履歴の検索条件
    /// </summary>
    public partial class UcSlipHistory : UserControl, ISupportInitialize
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcSlipHistory()
        {
            InitializeComponent();
            // Each handler keeps an input enabled only while its checkbox is checked.
            checkBoxFacilities.CheckedChanged += (s, e) => ucSubSeg.Enabled = checkBoxFacilities.Checked;
            checkBoxSlipNo.CheckedChanged += (s, e) => numericUpDownSlipNoS.Enabled = numericUpDownSlipNoE.Enabled = checkBoxSlipNo.Checked;
            checkBoxUserAdd.CheckedChanged += (s, e) => ucComboLoginUser.Enabled = checkBoxUserAdd.Checked;
        }

        /// <summary>事業区分ID（0は全て）</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FacilitiesID
        {
            // While unchecked this is 0; it is also 0 when the typed code matches no loaded
            // segment, because UcSubSeg.SegID falls back to 0.
            get { return checkBoxFacilities.Checked ? ucSubSeg.SegID : 0; }
            // The setter does not touch the checkbox. An ID that is not in the loaded segment
            // table leaves the code box unchanged, so fill has to run first.
            set { ucSubSeg.SegID = value; }
        }

        /// <summary>事業区分で絞り込むか</summary>
        [DefaultValue(false)]
        public bool FacilitiesIDCheck
        {
            get { return checkBoxFacilities.Checked; }
            // Enabled is also set directly because assigning the value the box already has raises
            // no CheckedChanged.
            set { checkBoxFacilities.Checked = value; ucSubSeg.Enabled = value; }
        }

        /// <summary>開始日を決算期間とするか（1:する -1:しない）</summary>
        [DefaultValue(-1)]
        public int KessanS
        {
            get { return checkBoxKessanS.Checked ? 1 : -1; }
            // Any value of 0 or more checks the box, so 0 and 5 both read back as 1, and any
            // negative value reads back as -1.
            set { checkBoxKessanS.Checked = 0 <= value; }
        }

        /// <summary>終了日を決算期間とするか（1:する -1:しない）</summary>
        [DefaultValue(-1)]
        public int KessanE
        {
            get { return checkBoxKessanE.Checked ? 1 : -1; }
            set { checkBoxKessanE.Checked = 0 <= value; }
        }

        /// <summary>伝票日付（開始）</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? SlipDateS
        {
            // Date drops the time part, so the picker's time of day never reaches the search.
            get { return dateTimePickerSlipS.Checked ? dateTimePickerSlipS.Value.Date : (DateTime?)null; }
            set { SetDate(dateTimePickerSlipS, value); }
        }

        /// <summary>伝票日付（終了）</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? SlipDateE
        {
            get { return dateTimePickerSlipE.Checked ? dateTimePickerSlipE.Value.Date : (DateTime?)null; }
            set { SetDate(dateTimePickerSlipE, value); }
        }

        /// <summary>伝票番号（開始、-1は指定なし）</summary>
        [Browsable(false)]
        public int SlipNoS
        {
            get { return checkBoxSlipNo.Checked ? (int)numericUpDownSlipNoS.InputValue() : -1; }
        }

        /// <summary>伝票番号（終了、-1は指定なし）</summary>
        [Browsable(false)]
        public int SlipNoE
        {
            get { return checkBoxSlipNo.Checked ? (int)numericUpDownSlipNoE.InputValue() : -1; }
        }

        /// <summary>登録者のログインユーザーID（-1は全て）</summary>
        [Browsable(false)]
        public int UserAdd
        {
            // When the box is checked but no user is selected, SelectedValue is null and the
            // result is still -1, meaning all users.
            get { return checkBoxUserAdd.Checked && ucComboLoginUser.SelectedValue != null ? Convert.ToInt32(ucComboLoginUser.SelectedValue) : -1; }
        }

        /// <summary>登録日（開始）</summary>
        [Browsable(false)]
        public DateTime? SlipAddDateS
        {
            get { return dateTimePickerAddS.Checked ? dateTimePickerAddS.Value.Date : (DateTime?)null; }
        }

        /// <summary>登録日（終了）</summary>
        [Browsable(false)]
        public DateTime? SlipAddDateE
        {
            get { return dateTimePickerAddE.Checked ? dateTimePickerAddE.Value.Date : (DateTime?)null; }
        }

        /// <summary>仮登録の仕訳を含めるか</summary>
        [DefaultValue(false)]
        public bool KariRegCheck
        {
            get { return checkBoxKariReg.Checked; }
            set { checkBoxKariReg.Checked = value; }
        }

        /// <summary>
        /// 初期化（事業区分と登録者の読込）
        /// </summary>
        public void Initialize()
        {
            // Segments are loaded for the configured year, so codes typed later resolve against
            // that year's rows only.
            ucSubSeg.fill(Configuration.Year);
            ucComboLoginUser.FillComboData();
            Clear();
        }

        /// <summary>
        /// 条件をクリア
        /// </summary>
        public void Clear()
        {
            FacilitiesIDCheck = false;
            KessanS = -1;
            KessanE = -1;
            SlipDateS = null;
            SlipDateE = null;
            checkBoxSlipNo.Checked = false;
            // Enabled is set explicitly because unchecking a box that is already unchecked fires
            // no CheckedChanged handler. Clear leaves KariRegCheck and the segment code as they
            // are.
            numericUpDownSlipNoS.Enabled = numericUpDownSlipNoE.Enabled = false;
            checkBoxUserAdd.Checked = false;
            ucComboLoginUser.Enabled = false;
            dateTimePickerAddS.Checked = false;
            dateTimePickerAddE.Checked = false;
        }

        /// <summary>
        /// 日付の設定（nullは未指定）
        /// </summary>
        private static void SetDate(DateTimePicker picker, DateTime? value)
        {
            if (value.HasValue)
            {
                // A null value keeps the picker's previous date and only unchecks it.
                picker.Value = value.Value;
            }
            picker.Checked = value.HasValue;
        }

        /// <summary>
        /// Empty on purpose: implementing ISupportInitialize lets designer code wrap this control
        /// in BeginInit and EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
