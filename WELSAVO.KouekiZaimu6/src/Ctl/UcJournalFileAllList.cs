/*
 * A user control holding attachment-list search conditions: its own journal filters (segment, slip
 * date range, slip number range, save-requirement setting, latest edition, file use) plus the
 * conditions of an embedded UcJournalFileSearch, which its getters pass through. Most filters are
 * switched on by a check box, and when it is off the getter returns a fixed value (0, -1 or null)
 * instead of the input's contents. Call Initialize once after creation to load the segment list
 * and reset all conditions; Clear alone resets without reloading.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 添付ファイル一覧の検索条件（仕訳と添付ファイル）
    /// </summary>
    public partial class UcJournalFileAllList : UserControl, ISupportInitialize
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcJournalFileAllList()
        {
            InitializeComponent();
            this.AutoScroll = true;
            // These handlers keep each input enabled only while its check box is ticked; the
            // getters below test the check box, not Enabled.
            checkBoxFacilities.CheckedChanged += (s, e) => ucSubSeg.Enabled = checkBoxFacilities.Checked;
            // One check box governs both slip-number inputs.
            checkBoxSlipNo.CheckedChanged += (s, e) => numericUpDownSlipNoS.Enabled = numericUpDownSlipNoE.Enabled = checkBoxSlipNo.Checked;
            checkBoxSavecheckSW.CheckedChanged += (s, e) => comboSavecheckSW.Enabled = checkBoxSavecheckSW.Checked;
        }

        /// <summary>事業区分ID（0は全て）</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FacilitiesID
        {
            // Unticked returns 0 whatever segment is selected; the setter only selects the segment
            // and leaves the check box as it is.
            get { return checkBoxFacilities.Checked ? ucSubSeg.SegID : 0; }
            set { ucSubSeg.SegID = value; }
        }

        /// <summary>事業区分で絞り込むか</summary>
        [DefaultValue(false)]
        public bool FacilitiesIDCheck
        {
            get { return checkBoxFacilities.Checked; }
            // Enabled is set here as well, because CheckedChanged does not fire when Checked
            // already has this value.
            set { checkBoxFacilities.Checked = value; ucSubSeg.Enabled = value; }
        }

        /// <summary>開始日を決算期間とするか（1:する -1:しない）</summary>
        [DefaultValue((short)-1)]
        public short KessanS
        {
            get { return checkBoxKessanS.Checked ? (short)1 : (short)-1; }
            // Any value of 0 or more ticks the box, so setting 0 and then reading back gives 1.
            set { checkBoxKessanS.Checked = 0 <= value; }
        }

        /// <summary>終了日を決算期間とするか（1:する -1:しない）</summary>
        [DefaultValue((short)-1)]
        public short KessanE
        {
            get { return checkBoxKessanE.Checked ? (short)1 : (short)-1; }
            set { checkBoxKessanE.Checked = 0 <= value; }
        }

        /// <summary>伝票日付（開始）</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? SlipDateS
        {
            // Unticked gives null; otherwise the time of day is dropped.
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
            // Both ends share one check box, so they are either both given or both -1.
            get { return checkBoxSlipNo.Checked ? (int)numericUpDownSlipNoS.InputValue() : -1; }
        }

        /// <summary>伝票番号（終了、-1は指定なし）</summary>
        [Browsable(false)]
        public int SlipNoE
        {
            get { return checkBoxSlipNo.Checked ? (int)numericUpDownSlipNoE.InputValue() : -1; }
        }

        /// <summary>保存要件（-1は全て）</summary>
        [Browsable(false)]
        public short SavecheckSW
        {
            // Unticked gives -1 whatever the combo box shows.
            get { return checkBoxSavecheckSW.Checked ? Nz.Replace(comboSavecheckSW.SelectedValue, 0).ToInt16() : (short)-1; }
        }

        /// <summary>最新の版のみ（1:最新のみ 0:全て）</summary>
        [Browsable(false)]
        public short EditNolatest
        {
            // The off value here is 0, unlike the -1 that FileUsedSW and the slip numbers use.
            get { return checkBoxEditNolatest.Checked ? (short)1 : (short)0; }
        }

        /// <summary>使用中のファイルのみ（1:使用中のみ -1:全て）</summary>
        [Browsable(false)]
        public short FileUsedSW
        {
            get { return checkBoxFileUsed.Checked ? (short)1 : (short)-1; }
        }

        /// <summary>区分</summary>
        [Browsable(false)]
        public short Kubun { get { return ucJournalFileSearch.Kubun; } }

        /// <summary>書類区分</summary>
        [Browsable(false)]
        public short DocumentKind { get { return ucJournalFileSearch.DocumentKind; } }

        /// <summary>取引先ID</summary>
        [Browsable(false)]
        public int PayeeID { get { return ucJournalFileSearch.PayeeID; } }

        /// <summary>取引先名</summary>
        [Browsable(false)]
        public string PayeeName { get { return ucJournalFileSearch.PayeeName; } }

        /// <summary>取引年月日（開始）</summary>
        [Browsable(false)]
        public DateTime? TorihikiYMD1 { get { return ucJournalFileSearch.TorihikiYMD1; } }

        /// <summary>取引年月日（終了）</summary>
        [Browsable(false)]
        public DateTime? TorihikiYMD2 { get { return ucJournalFileSearch.TorihikiYMD2; } }

        /// <summary>受領年月日（開始）</summary>
        [Browsable(false)]
        public DateTime? JyuryoYMD1 { get { return ucJournalFileSearch.JyuryoYMD1; } }

        /// <summary>受領年月日（終了）</summary>
        [Browsable(false)]
        public DateTime? JyuryoYMD2 { get { return ucJournalFileSearch.JyuryoYMD2; } }

        /// <summary>金額（下限）</summary>
        [Browsable(false)]
        public decimal Mny1 { get { return ucJournalFileSearch.Mny1; } }

        /// <summary>金額（上限）</summary>
        [Browsable(false)]
        public decimal Mny2 { get { return ucJournalFileSearch.Mny2; } }

        /// <summary>備考</summary>
        [Browsable(false)]
        public string Biko { get { return ucJournalFileSearch.Biko; } }

        /// <summary>
        /// 初期化（事業区分の読込）
        /// </summary>
        public void Initialize()
        {
            // Clear runs last, so every condition, including those of the embedded control, starts
            // reset once the lists are loaded.
            ucSubSeg.fill(Configuration.Year);
            ucJournalFileSearch.Initialize();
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
            // Enabled states are set explicitly because unticking a box that is already unticked
            // raises no CheckedChanged.
            numericUpDownSlipNoS.Enabled = numericUpDownSlipNoE.Enabled = false;
            checkBoxSavecheckSW.Checked = false;
            comboSavecheckSW.Enabled = false;
            checkBoxEditNolatest.Checked = false;
            checkBoxFileUsed.Checked = false;
            ucJournalFileSearch.Clear();
        }

        /// <summary>
        /// 日付の設定（nullは未指定）
        /// </summary>
        private static void SetDate(DateTimePicker picker, DateTime? value)
        {
            // For null, the picker keeps its old Value and is only unticked, so SlipDateS and
            // SlipDateE then read null.
            if (value.HasValue)
            {
                picker.Value = value.Value;
            }
            picker.Checked = value.HasValue;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
