/*
 * Copies the balance-sheet print options between the application's user settings and the controls
 * built in the designer half of this class. settingRead fills each control from its SettlementBS_
 * key, and settingWrite reverses the same nine mappings and then saves.
 */
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 決算書印刷の設定（貸借対照表）
    /// </summary>
    public partial class UcSettlementBS : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcSettlementBS()
        {
            // This creates the controls that both methods touch; the fields stay null until it
            // runs.
            InitializeComponent();
        }

        /// <summary>
        /// 設定読み込み
        /// </summary>
        public void settingRead()
        {
            gcTextBoxTitle.Text = Settings.Default.SettlementBS_PrintTitle;
            // Only the display falls back. If the user clears the box, settingWrite stores an
            // empty string, and the next read shows the default title again.
            if (gcTextBoxTitle.Text.Length == 0)
            {
                gcTextBoxTitle.Text = "貸借対照表";
            }
            ucComboPrintKamoku.SelectedValue = Settings.Default.SettlementBS_PrintKamoku;
            ucComboKamokuLebel.SelectedValue = Settings.Default.SettlementBS_KamokuLevel;
            ucComboKakoM.SelectedValue = Settings.Default.SettlementBS_KakoM;
            ucComboSai.SelectedValue = Settings.Default.SettlementBS_Diff;
            // The NumericUpDown Value setter throws unless the stored margin lies within the
            // control's range, which the designer sets to 0 through 99.
            numericUpDownLeft.Value = Settings.Default.SettlementBS_MarginL;
            checkBoxPrintKessai.Checked = Settings.Default.SettlementBS_IsKessai;
            checkBoxPrintSeg.Checked = Settings.Default.SettlementBS_PrintSeg;
            checkBoxNewLine.Checked = Settings.Default.SettlementBS_NewLine;
        }

        /// <summary>
        /// 設定書き込み
        /// </summary>
        public void settingWrite()
        {
            Settings.Default.SettlementBS_PrintTitle = gcTextBoxTitle.Text;
            Settings.Default.SettlementBS_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
            Settings.Default.SettlementBS_KamokuLevel = Nz.Replace(ucComboKamokuLebel.SelectedValue, 2).ToInt32();
            Settings.Default.SettlementBS_KakoM = Nz.Replace(ucComboKakoM.SelectedValue, 0).ToInt32();
            Settings.Default.SettlementBS_Diff = Nz.Replace(ucComboSai.SelectedValue, 1).ToInt32();
            Settings.Default.SettlementBS_MarginL = numericUpDownLeft.InputValue();
            Settings.Default.SettlementBS_IsKessai = checkBoxPrintKessai.Checked;
            Settings.Default.SettlementBS_PrintSeg = checkBoxPrintSeg.Checked;
            Settings.Default.SettlementBS_NewLine = checkBoxNewLine.Checked;
            // Save runs once after every assignment; until then the new values exist only in
            // memory.
            Settings.Default.Save();
        }
    }
}
