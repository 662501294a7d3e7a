/*
 * Moves the net-asset change statement print options between this panel's controls and
 * Settings.Default, always using the SettlementPL_ keys. settingRead fills the controls from the
 * stored values, and settingWrite stores them back and saves.
 */
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 決算書印刷の設定（正味財産増減計算書）
    /// </summary>
    public partial class UcSettlementPL : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcSettlementPL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 設定読み込み
        /// </summary>
        public void settingRead()
        {
            gcTextBoxTitle.Text = Settings.Default.SettlementPL_PrintTitle;
            // An empty saved title is shown as the default title, which is then saved on the next
            // settingWrite.
            if (gcTextBoxTitle.Text.Length == 0)
            {
                gcTextBoxTitle.Text = "正味財産増減計算書";
            }
            ucComboPrintKamoku.SelectedValue = Settings.Default.SettlementPL_PrintKamoku;
            ucComboKamokuLebel.SelectedValue = Settings.Default.SettlementPL_KamokuLevel;
            ucComboKakoL.SelectedValue = Settings.Default.SettlementPL_KakoL;
            ucComboKakoM.SelectedValue = Settings.Default.SettlementPL_KakoM;
            ucComboSai.SelectedValue = Settings.Default.SettlementPL_Diff;
            // The designer sets Maximum to 99 with one decimal place and leaves Minimum at its
            // default of 0. A stored margin outside that range makes the Value setter throw
            // ArgumentOutOfRangeException.
            numericUpDownLeft.Value = Settings.Default.SettlementPL_MarginL;
            checkBoxPrintKessai.Checked = Settings.Default.SettlementPL_IsKessai;
            checkBoxPrintSeg.Checked = Settings.Default.SettlementPL_PrintSeg;
            checkBoxNewLine.Checked = Settings.Default.SettlementPL_NewLine;
            checkBoxPrintLKamokuMoney.Checked = Settings.Default.SettlementPL_PrintLKamokuMoney;
        }

        /// <summary>
        /// 設定書き込み
        /// </summary>
        public void settingWrite()
        {
            Settings.Default.SettlementPL_PrintTitle = gcTextBoxTitle.Text;
            // With no selection, PrintKamoku is saved as 1, KamokuLevel as 2, both bracket styles
            // as 0 and Diff as 1.
            Settings.Default.SettlementPL_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
            Settings.Default.SettlementPL_KamokuLevel = Nz.Replace(ucComboKamokuLebel.SelectedValue, 2).ToInt32();
            Settings.Default.SettlementPL_KakoL = Nz.Replace(ucComboKakoL.SelectedValue, 0).ToInt32();
            Settings.Default.SettlementPL_KakoM = Nz.Replace(ucComboKakoM.SelectedValue, 0).ToInt32();
            Settings.Default.SettlementPL_Diff = Nz.Replace(ucComboSai.SelectedValue, 1).ToInt32();
            Settings.Default.SettlementPL_MarginL = numericUpDownLeft.InputValue();
            Settings.Default.SettlementPL_IsKessai = checkBoxPrintKessai.Checked;
            Settings.Default.SettlementPL_PrintSeg = checkBoxPrintSeg.Checked;
            Settings.Default.SettlementPL_NewLine = checkBoxNewLine.Checked;
            Settings.Default.SettlementPL_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
            // Save persists every pending change on Settings.Default, not only the keys set above.
            Settings.Default.Save();
        }
    }
}
