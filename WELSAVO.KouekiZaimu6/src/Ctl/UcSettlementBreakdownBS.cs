/*
 * Copies the balance-sheet breakdown print options between the user settings and this control's
 * designer-built fields. Its keys carry the SettlementBreakdownBS_ prefix, so they stay separate
 * from the plain balance-sheet panel even though both use the same Settings.Default object.
 * settingRead and settingWrite handle the same eight values in the same order, and paper size and
 * inner-style printing take the place of the difference and margin options.
 */
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 決算内訳表印刷の設定（貸借対照表内訳表）
    /// </summary>
    public partial class UcSettlementBreakdownBS : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcSettlementBreakdownBS()
        {
            // The controls that settingRead and settingWrite use exist only after this call.
            InitializeComponent();
        }

        /// <summary>
        /// 設定読み込み
        /// </summary>
        public void settingRead()
        {
            gcTextBoxTitle.Text = Settings.Default.SettlementBreakdownBS_PrintTitle;
            // A blank stored title shows the default breakdown title. The stored value stays empty
            // until settingWrite saves the displayed text.
            if (gcTextBoxTitle.Text.Length == 0)
            {
                gcTextBoxTitle.Text = "貸借対照表内訳表";
            }
            ucComboPrintKamoku.SelectedValue = Settings.Default.SettlementBreakdownBS_PrintKamoku;
            ucComboKamokuLevel.SelectedValue = Settings.Default.SettlementBreakdownBS_KamokuLevel;
            ucComboKakoM.SelectedValue = Settings.Default.SettlementBreakdownBS_KakoM;
            // Paper size is read into a combo box like the other choices, so the stored number
            // must match one of that control's values.
            ucComboPaperSize1.SelectedValue = Settings.Default.SettlementBreakdownBS_PaperSize;
            checkBoxPrintKessai.Checked = Settings.Default.SettlementBreakdownBS_IsKessai;
            checkBoxNewLine.Checked = Settings.Default.SettlementBreakdownBS_NewLine;
            checkBoxInnerStyle.Checked = Settings.Default.SettlementBreakdownBS_InnerStyle;
        }

        /// <summary>
        /// 設定書き込み
        /// </summary>
        public void settingWrite()
        {
            Settings.Default.SettlementBreakdownBS_PrintTitle = gcTextBoxTitle.Text;
            Settings.Default.SettlementBreakdownBS_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
            Settings.Default.SettlementBreakdownBS_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
            Settings.Default.SettlementBreakdownBS_KakoM = Nz.Replace(ucComboKakoM.SelectedValue, 0).ToInt32();
            Settings.Default.SettlementBreakdownBS_PaperSize = Nz.Replace(ucComboPaperSize1.SelectedValue, 1).ToInt32();
            Settings.Default.SettlementBreakdownBS_IsKessai = checkBoxPrintKessai.Checked;
            Settings.Default.SettlementBreakdownBS_NewLine = checkBoxNewLine.Checked;
            Settings.Default.SettlementBreakdownBS_InnerStyle = checkBoxInnerStyle.Checked;
            // Save persists every user-scoped setting in memory, including values other panels
            // have assigned but not yet saved.
            Settings.Default.Save();
        }
    }
}
