/*
 * Moves the settlement report print options between this panel's controls and Settings.Default.
 * kaikeiType picks the key group. CF uses the SettlementCF_ keys, while PLComp and PLComp_Fund
 * both use the SettlementPLComp_ keys, so those two reports share one saved set. A caller sets
 * kaikeiType first, then calls settingRead to fill the controls and settingWrite to store them and
 * save. For any other kaikeiType, settingRead leaves the controls unchanged and settingWrite
 * stores nothing but still calls Save.
 */
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 決算書印刷の設定（収支計算書・予算対比）
    /// </summary>
    public partial class UcSettlementCF : UserControl
    {
        /// <summary> 帳票の種類（settingRead/settingWriteの前に設定） </summary>
        public PrintSettlementReport kaikeiType { get; set; } = PrintSettlementReport.CF;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcSettlementCF()
        {
            // Only builds the controls. No saved value is shown until settingRead is called.
            InitializeComponent();
        }

        /// <summary>
        /// 設定読み込み
        /// </summary>
        public void settingRead()
        {
            // Both branches fill the same controls from different key groups. Each key must pair
            // with the same control in settingRead and settingWrite, or a value would come back in
            // a different control.
            if (kaikeiType == PrintSettlementReport.CF)
            {
                gcTextBoxTitle.Text = Settings.Default.SettlementCF_PrintTitle;
                // An empty saved title is replaced by the report's default title. The default is
                // then stored on the next settingWrite unless the user changes it.
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "収支計算書";
                }
                // The stored integers go straight into the combos as SelectedValue, the same
                // integers settingWrite reads back from them.
                ucComboPrintKamoku.SelectedValue = Settings.Default.SettlementCF_PrintKamoku;
                ucComboKamokuLevel.SelectedValue = Settings.Default.SettlementCF_KamokuLevel;
                ucComboKakoL.SelectedValue = Settings.Default.SettlementCF_KakoL;
                ucComboKakoM.SelectedValue = Settings.Default.SettlementCF_KakoM;
                ucComboBudget1.SelectedValue = Settings.Default.SettlementCF_BudgetID;
                ucComboSaiSettlementType.SelectedValue = Settings.Default.SettlementCF_Diff;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored margin
                // lies outside the control's Minimum and Maximum.
                numericUpDownLeft.Value = Settings.Default.SettlementCF_MarginL;
                checkBoxPrintKessai.Checked = Settings.Default.SettlementCF_IsKessai;
                checkBoxPrintSeg.Checked = Settings.Default.SettlementCF_PrintSeg;
                checkBoxNewLine.Checked = Settings.Default.SettlementCF_NewLine;
                checkBoxPrintLKamokuMoney.Checked = Settings.Default.SettlementCF_PrintLKamokuMoney;
                checkBoxPrintRemark.Checked = Settings.Default.SettlementCF_PrintRemark;
                checkBoxPrintNote.Checked = Settings.Default.SettlementCF_PrintNote;
            }
            else if (kaikeiType == PrintSettlementReport.PLComp || kaikeiType == PrintSettlementReport.PLComp_Fund)
            {
                // PLComp and PLComp_Fund both land here, so saving under one changes what the
                // other shows next time.
                gcTextBoxTitle.Text = Settings.Default.SettlementPLComp_PrintTitle;
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "予算対比正味財産増減計算書";
                }
                ucComboPrintKamoku.SelectedValue = Settings.Default.SettlementPLComp_PrintKamoku;
                ucComboKamokuLevel.SelectedValue = Settings.Default.SettlementPLComp_KamokuLevel;
                ucComboKakoL.SelectedValue = Settings.Default.SettlementPLComp_KakoL;
                ucComboKakoM.SelectedValue = Settings.Default.SettlementPLComp_KakoM;
                ucComboBudget1.SelectedValue = Settings.Default.SettlementPLComp_BudgetID;
                ucComboSaiSettlementType.SelectedValue = Settings.Default.SettlementPLComp_Diff;
                numericUpDownLeft.Value = Settings.Default.SettlementPLComp_MarginL;
                checkBoxPrintKessai.Checked = Settings.Default.SettlementPLComp_IsKessai;
                checkBoxPrintSeg.Checked = Settings.Default.SettlementPLComp_PrintSeg;
                checkBoxNewLine.Checked = Settings.Default.SettlementPLComp_NewLine;
                checkBoxPrintLKamokuMoney.Checked = Settings.Default.SettlementPLComp_PrintLKamokuMoney;
                checkBoxPrintRemark.Checked = Settings.Default.SettlementPLComp_PrintRemark;
                checkBoxPrintNote.Checked = Settings.Default.SettlementPLComp_PrintNote;
            }
        }

        /// <summary>
        /// 設定書き込み
        /// </summary>
        public void settingWrite()
        {
            if (kaikeiType == PrintSettlementReport.CF)
            {
                // The title is stored as typed. If the user clears it, an empty string is saved
                // and settingRead shows the default title again.
                Settings.Default.SettlementCF_PrintTitle = gcTextBoxTitle.Text;
                // Nz.Replace substitutes a default when a combo has no selection, before
                // converting to int: 1 for print accounts, 2 for account level, 0 for both bracket
                // styles and the budget, and 1 for the difference. For example, with nothing
                // selected in the level combo, KamokuLevel is saved as 2.
                Settings.Default.SettlementCF_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.SettlementCF_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
                Settings.Default.SettlementCF_KakoL = Nz.Replace(ucComboKakoL.SelectedValue, 0).ToInt32();
                Settings.Default.SettlementCF_KakoM = Nz.Replace(ucComboKakoM.SelectedValue, 0).ToInt32();
                Settings.Default.SettlementCF_BudgetID = Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32();
                Settings.Default.SettlementCF_Diff = Nz.Replace(ucComboSaiSettlementType.SelectedValue, 1).ToInt32();
                Settings.Default.SettlementCF_MarginL = numericUpDownLeft.InputValue();
                // Each check box maps one to one onto a boolean key.
                Settings.Default.SettlementCF_IsKessai = checkBoxPrintKessai.Checked;
                Settings.Default.SettlementCF_PrintSeg = checkBoxPrintSeg.Checked;
                Settings.Default.SettlementCF_NewLine = checkBoxNewLine.Checked;
                Settings.Default.SettlementCF_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
                Settings.Default.SettlementCF_PrintRemark = checkBoxPrintRemark.Checked;
                Settings.Default.SettlementCF_PrintNote = checkBoxPrintNote.Checked;
            }
            else if (kaikeiType == PrintSettlementReport.PLComp || kaikeiType == PrintSettlementReport.PLComp_Fund)
            {
                // Mirrors the CF branch with the same fallback defaults, writing the
                // SettlementPLComp_ keys instead.
                Settings.Default.SettlementPLComp_PrintTitle = gcTextBoxTitle.Text;
                Settings.Default.SettlementPLComp_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.SettlementPLComp_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
                Settings.Default.SettlementPLComp_KakoL = Nz.Replace(ucComboKakoL.SelectedValue, 0).ToInt32();
                Settings.Default.SettlementPLComp_KakoM = Nz.Replace(ucComboKakoM.SelectedValue, 0).ToInt32();
                Settings.Default.SettlementPLComp_BudgetID = Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32();
                Settings.Default.SettlementPLComp_Diff = Nz.Replace(ucComboSaiSettlementType.SelectedValue, 1).ToInt32();
                Settings.Default.SettlementPLComp_MarginL = numericUpDownLeft.InputValue();
                Settings.Default.SettlementPLComp_IsKessai = checkBoxPrintKessai.Checked;
                Settings.Default.SettlementPLComp_PrintSeg = checkBoxPrintSeg.Checked;
                Settings.Default.SettlementPLComp_NewLine = checkBoxNewLine.Checked;
                Settings.Default.SettlementPLComp_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
                Settings.Default.SettlementPLComp_PrintRemark = checkBoxPrintRemark.Checked;
                Settings.Default.SettlementPLComp_PrintNote = checkBoxPrintNote.Checked;
            }
            // Save persists every pending change on Settings.Default, including any made
            // elsewhere. It runs even when neither branch matched.
            Settings.Default.Save();
        }
    }
}
