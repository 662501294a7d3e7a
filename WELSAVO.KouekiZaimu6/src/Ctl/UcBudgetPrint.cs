/*
 * Holds the print options for a budget report and moves them between its controls and the
 * application settings. The kaikeiType property picks the settings group: CF uses the BudgetCF_
 * values, and PLComp or PLComp_Fund use the BudgetPL_ values. A caller sets kaikeiType, then calls
 * settingRead to fill the controls and settingWrite to store them back and save. For any other
 * type both methods skip their branches, so settingRead leaves the controls as they are and
 * settingWrite only calls Save.
 */
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public partial class UcBudgetPrint : UserControl
    {
        /// <summary> 会計タイプ </summary>
        public PrintSettlementReport kaikeiType {
            // The getter just returns the backing field, which starts as CF.
            get
            {
                return _kaikeiType;
            }
            // Assigning a new type does not reload the controls; it only changes which group the
            // next settingRead or settingWrite uses.
            set
            {
                _kaikeiType = value;
            }
        }
        /// <summary> 会計タイプ </summary>
        private PrintSettlementReport _kaikeiType = PrintSettlementReport.CF;

        /// <summary>
        /// Only builds the controls; no saved values are shown until a caller runs settingRead.
        /// </summary>
        public UcBudgetPrint()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 設定読み込み
        /// </summary>
        public void settingRead()
        {

            // Each branch sets every option control from its own group, so switching kaikeiType
            // and reading again replaces all visible values.
            if (_kaikeiType == PrintSettlementReport.CF)
            {
                ucComboKamokuLevel.SelectedValue = Properties.Settings.Default.BudgetCF_KamokuLevel;
                checkBoxNewLine.Checked = Properties.Settings.Default.BudgetCF_NewLine;
                ucComboPrintKamoku.SelectedValue = Properties.Settings.Default.BudgetCF_PrintKamoku;
                checkBoxPrintKessai.Checked = Properties.Settings.Default.BudgetCF_IsKessai;
                checkBoxPrintSeg.Checked = Properties.Settings.Default.BudgetCF_PrintSeg;
                gcTextBoxTitle.Text = Properties.Settings.Default.BudgetCF_PrintTitle;
                // A blank saved title is replaced with the default heading. settingWrite stores a
                // title the user cleared as empty, so on the next read it comes back as this
                // default.
                if(gcTextBoxTitle.Text.Length == 0)
                {
                    this.gcTextBoxTitle.Text = "収支予算書";
                }
                checkBoxPrintLKamokuMoney.Checked = Properties.Settings.Default.BudgetCF_PrintLKamokuMoney;
                ucComboKakoL.SelectedValue = Properties.Settings.Default.BudgetCF_KakoL;
                ucComboKakoM.SelectedValue = Properties.Settings.Default.BudgetCF_KakoM;
                checkBoxPrintRemark.Checked = Properties.Settings.Default.BudgetCF_PrintRemark;
                checkBoxPrintNote.Checked = Properties.Settings.Default.BudgetCF_PrintNote;
                checkBoxThousandYen.Checked = Properties.Settings.Default.BudgetCF_ThousandYen;
                // The stored value 0, 1 or 2 picks one of the three radio buttons. Any other
                // number leaves whichever button was checked before.
                if (Properties.Settings.Default.BudgetCF_PrintHeaderBudgetName == 0)
                {
                    radioButtonNon.Checked = true;
                }
                else if (Properties.Settings.Default.BudgetCF_PrintHeaderBudgetName == 1)
                {
                    radioButtonCol1.Checked = true;
                }
                else if (Properties.Settings.Default.BudgetCF_PrintHeaderBudgetName == 2)
                {
                    radioButtonCol2.Checked = true;
                }
                // NumericUpDown.Value throws ArgumentOutOfRangeException for values outside
                // Minimum to Maximum. The designer sets Maximum to 99 and keeps the default
                // Minimum of 0, so a saved margin outside 0 to 99 fails here.
                numericUpDownLeft.Value = Properties.Settings.Default.BudgetCF_MarginL;
            }
            else if (_kaikeiType == PrintSettlementReport.PLComp || _kaikeiType == PrintSettlementReport.PLComp_Fund)
            {
                ucComboKamokuLevel.SelectedValue = Properties.Settings.Default.BudgetPL_KamokuLevel;
                checkBoxNewLine.Checked = Properties.Settings.Default.BudgetPL_NewLine;
                ucComboPrintKamoku.SelectedValue = Properties.Settings.Default.BudgetPL_PrintKamoku;
                checkBoxPrintKessai.Checked = Properties.Settings.Default.BudgetPL_IsKessai;
                checkBoxPrintSeg.Checked = Properties.Settings.Default.BudgetPL_PrintSeg;
                gcTextBoxTitle.Text = Properties.Settings.Default.BudgetPL_PrintTitle;
                // Same blank-title fallback as the CF branch, with the PL heading as default.
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    this.gcTextBoxTitle.Text = "損益予算書";
                }
                checkBoxPrintLKamokuMoney.Checked = Properties.Settings.Default.BudgetPL_PrintLKamokuMoney;
                ucComboKakoL.SelectedValue = Properties.Settings.Default.BudgetPL_KakoL;
                ucComboKakoM.SelectedValue = Properties.Settings.Default.BudgetPL_KakoM;
                checkBoxPrintRemark.Checked = Properties.Settings.Default.BudgetPL_PrintRemark;
                checkBoxPrintNote.Checked = Properties.Settings.Default.BudgetPL_PrintNote;
                checkBoxThousandYen.Checked = Properties.Settings.Default.BudgetPL_ThousandYen;
                if (Properties.Settings.Default.BudgetPL_PrintHeaderBudgetName == 0)
                {
                    radioButtonNon.Checked = true;
                }
                else if (Properties.Settings.Default.BudgetPL_PrintHeaderBudgetName == 1)
                {
                    radioButtonCol1.Checked = true;
                }
                else if (Properties.Settings.Default.BudgetPL_PrintHeaderBudgetName == 2)
                {
                    radioButtonCol2.Checked = true;
                }
                numericUpDownLeft.Value = Properties.Settings.Default.BudgetPL_MarginL;
            }

        }
        /// <summary>
        /// 設定書き込み
        /// </summary>
        public void settingWrite()
        {
            // Writes mirror settingRead field for field, so a value read from one group is written
            // back to the same group.
            if (_kaikeiType == PrintSettlementReport.CF)
            {
                // Each combo value goes through Nz.Replace with its own fallback before ToInt32: 1
                // for the print subject here, 2 for the level, and 0 for both bracket combos.
                Properties.Settings.Default.BudgetCF_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Properties.Settings.Default.BudgetCF_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
                Properties.Settings.Default.BudgetCF_NewLine = checkBoxNewLine.Checked;
                Properties.Settings.Default.BudgetCF_IsKessai = checkBoxPrintKessai.Checked;
                Properties.Settings.Default.BudgetCF_PrintSeg = checkBoxPrintSeg.Checked;
                Properties.Settings.Default.BudgetCF_PrintTitle = gcTextBoxTitle.Text;
                Properties.Settings.Default.BudgetCF_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
                Properties.Settings.Default.BudgetCF_KakoL = Nz.Replace(ucComboKakoL.SelectedValue, 0).ToInt32();
                Properties.Settings.Default.BudgetCF_KakoM = Nz.Replace(ucComboKakoM.SelectedValue, 0).ToInt32();
                Properties.Settings.Default.BudgetCF_PrintRemark = checkBoxPrintRemark.Checked;
                Properties.Settings.Default.BudgetCF_PrintNote = checkBoxPrintNote.Checked;
                Properties.Settings.Default.BudgetCF_ThousandYen = checkBoxThousandYen.Checked;
                // The order checks None, then column 1, then column 2. If no button is checked,
                // the stored header value is left as it was.
                if (radioButtonNon.Checked)
                {
                    Properties.Settings.Default.BudgetCF_PrintHeaderBudgetName = 0;
                }
                else if (radioButtonCol1.Checked)
                {
                    Properties.Settings.Default.BudgetCF_PrintHeaderBudgetName = 1;
                }
                else if (radioButtonCol2.Checked)
                {
                    Properties.Settings.Default.BudgetCF_PrintHeaderBudgetName = 2;
                }
                // The margin goes through the InputValue extension on the control rather than the
                // Value property.
                Properties.Settings.Default.BudgetCF_MarginL = this.numericUpDownLeft.InputValue();
            }
            else if (_kaikeiType == PrintSettlementReport.PLComp || _kaikeiType == PrintSettlementReport.PLComp_Fund)
            {
                Properties.Settings.Default.BudgetPL_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
                Properties.Settings.Default.BudgetPL_NewLine = checkBoxNewLine.Checked;
                Properties.Settings.Default.BudgetPL_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Properties.Settings.Default.BudgetPL_IsKessai = checkBoxPrintKessai.Checked;
                Properties.Settings.Default.BudgetPL_PrintSeg = checkBoxPrintSeg.Checked;
                Properties.Settings.Default.BudgetPL_PrintTitle = gcTextBoxTitle.Text;
                Properties.Settings.Default.BudgetPL_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
                Properties.Settings.Default.BudgetPL_KakoL = Nz.Replace(ucComboKakoL.SelectedValue, 0).ToInt32();
                Properties.Settings.Default.BudgetPL_KakoM = Nz.Replace(ucComboKakoM.SelectedValue, 0).ToInt32();
                Properties.Settings.Default.BudgetPL_PrintRemark = checkBoxPrintRemark.Checked;
                Properties.Settings.Default.BudgetPL_PrintNote = checkBoxPrintNote.Checked;
                Properties.Settings.Default.BudgetPL_ThousandYen = checkBoxThousandYen.Checked;
                // Same radio-to-number mapping as the CF branch, so 0, 1 and 2 round-trip through
                // settingRead.
                if (radioButtonNon.Checked)
                {
                    Properties.Settings.Default.BudgetPL_PrintHeaderBudgetName = 0;
                }
                else if (radioButtonCol1.Checked)
                {
                    Properties.Settings.Default.BudgetPL_PrintHeaderBudgetName = 1;
                }
                else if(radioButtonCol2.Checked)
                {
                    Properties.Settings.Default.BudgetPL_PrintHeaderBudgetName = 2;
                }
                Properties.Settings.Default.BudgetPL_MarginL = this.numericUpDownLeft.InputValue();

            }

            // Save persists the whole settings object, not just the group updated above. It also
            // runs when kaikeiType matched neither branch.
            Properties.Settings.Default.Save();

        }

    }
}
