/*
 * Loads and saves the print options of the monthly net-assets-change report. The options move
 * between this control's title box, three combo boxes and six check boxes and the fixed
 * MonthlyPL_* user settings. settingRead fills the controls, and settingWrite copies them back and
 * saves, so the control must be constructed before either is called.
 */
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 月次帳票印刷の設定（正味財産増減計算書）
    /// </summary>
    public partial class UcMonthlyPL : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcMonthlyPL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 設定読み込み
        /// </summary>
        public void settingRead()
        {
            gcTextBoxTitle.Text = Settings.Default.MonthlyPL_PrintTitle;
            // An empty stored title is replaced on screen by the default title, so a later
            // settingWrite stores that default unless the user clears the box again.
            if (gcTextBoxTitle.Text.Length == 0)
            {
                gcTextBoxTitle.Text = "正味財産増減計算書";
            }
            ucComboPrintKamoku.SelectedValue = Settings.Default.MonthlyPL_PrintKamoku;
            ucComboKamokuLevel.SelectedValue = Settings.Default.MonthlyPL_KamokuLevel;
            ucComboPaperType.SelectedValue = Settings.Default.MonthlyPL_PaperType;
            checkBoxPrintKessai.Checked = Settings.Default.MonthlyPL_IsKessai;
            checkBoxIsPrintDate.Checked = Settings.Default.MonthlyPL_IsPrintDate;
            checkBoxPrintSeg.Checked = Settings.Default.MonthlyPL_PrintSeg;
            checkBoxNewLine.Checked = Settings.Default.MonthlyPL_NewLine;
            checkBoxNaibuTorihiki.Checked = Settings.Default.MonthlyPL_NaibuTorihiki;
            checkBoxPrintLKamokuMoney.Checked = Settings.Default.MonthlyPL_PrintLKamokuMoney;
        }

        /// <summary>
        /// 設定書き込み
        /// </summary>
        public void settingWrite()
        {
            Settings.Default.MonthlyPL_PrintTitle = gcTextBoxTitle.Text;
            Settings.Default.MonthlyPL_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
            // The kamoku level passes fallback argument 2 to Nz.Replace, while print kamoku and
            // paper type pass 1.
            Settings.Default.MonthlyPL_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
            Settings.Default.MonthlyPL_PaperType = Nz.Replace(ucComboPaperType.SelectedValue, 1).ToInt32();
            Settings.Default.MonthlyPL_IsKessai = checkBoxPrintKessai.Checked;
            Settings.Default.MonthlyPL_IsPrintDate = checkBoxIsPrintDate.Checked;
            Settings.Default.MonthlyPL_PrintSeg = checkBoxPrintSeg.Checked;
            Settings.Default.MonthlyPL_NewLine = checkBoxNewLine.Checked;
            Settings.Default.MonthlyPL_NaibuTorihiki = checkBoxNaibuTorihiki.Checked;
            Settings.Default.MonthlyPL_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
            // Save comes last so all ten assignments above are persisted together.
            Settings.Default.Save();
        }
    }
}
