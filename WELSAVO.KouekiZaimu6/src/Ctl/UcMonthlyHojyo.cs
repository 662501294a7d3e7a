/*
 * Loads and saves the print options of a monthly sub-account report. The options move between this
 * control's title box, four combo boxes and three check boxes and the application's user settings.
 * kaikeiType chooses which of two parallel sets of settings keys both methods use:
 * MonthlyHojyoCF_* or MonthlyHojyoPL_*. It must be set before either method is called and kept the
 * same between a read and the matching write. settingRead fills the controls from the chosen keys,
 * and settingWrite copies the controls back to them and then saves the settings store.
 */
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 月次帳票印刷の設定（補助科目）
    /// </summary>
    public partial class UcMonthlyHojyo : UserControl
    {
        /// <summary> 帳票の種類（settingRead/settingWriteの前に設定） </summary>
        public PrintMonthlyReport kaikeiType { get; set; } = PrintMonthlyReport.HojyoCF;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcMonthlyHojyo()
        {
            // InitializeComponent creates the child controls that settingRead and settingWrite
            // access, so those methods work only after construction.
            InitializeComponent();
        }

        /// <summary>
        /// 設定読み込み
        /// </summary>
        public void settingRead()
        {
            // When kaikeiType is neither HojyoCF nor HojyoPL, no branch runs and the controls keep
            // their current values.
            if (kaikeiType == PrintMonthlyReport.HojyoCF)
            {
                gcTextBoxTitle.Text = Settings.Default.MonthlyHojyoCF_PrintTitle;
                // An empty stored title is shown as the default CF title, but the empty value
                // stays in the settings until settingWrite stores whatever the box then holds.
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "補助科目収支計算書";
                }
                ucComboPrintKamoku.SelectedValue = Settings.Default.MonthlyHojyoCF_PrintKamoku;
                ucComboBudget1.SelectedValue = Settings.Default.MonthlyHojyoCF_BudgetID;
                ucComboSai.SelectedValue = Settings.Default.MonthlyHojyoCF_Diff;
                ucComboPaperType.SelectedValue = Settings.Default.MonthlyHojyoCF_PaperType;
                checkBoxPrintKessai.Checked = Settings.Default.MonthlyHojyoCF_IsKessai;
                checkBoxIsPrintDate.Checked = Settings.Default.MonthlyHojyoCF_IsPrintDate;
                checkBoxPrintSeg.Checked = Settings.Default.MonthlyHojyoCF_PrintSeg;
            }
            else if (kaikeiType == PrintMonthlyReport.HojyoPL)
            {
                // Same steps as the CF branch, reading the PL keys and falling back to the PL
                // title.
                gcTextBoxTitle.Text = Settings.Default.MonthlyHojyoPL_PrintTitle;
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "補助科目正味財産増減計算書";
                }
                ucComboPrintKamoku.SelectedValue = Settings.Default.MonthlyHojyoPL_PrintKamoku;
                ucComboBudget1.SelectedValue = Settings.Default.MonthlyHojyoPL_BudgetID;
                ucComboSai.SelectedValue = Settings.Default.MonthlyHojyoPL_Diff;
                ucComboPaperType.SelectedValue = Settings.Default.MonthlyHojyoPL_PaperType;
                checkBoxPrintKessai.Checked = Settings.Default.MonthlyHojyoPL_IsKessai;
                checkBoxIsPrintDate.Checked = Settings.Default.MonthlyHojyoPL_IsPrintDate;
                checkBoxPrintSeg.Checked = Settings.Default.MonthlyHojyoPL_PrintSeg;
            }
        }

        /// <summary>
        /// 設定書き込み
        /// </summary>
        public void settingWrite()
        {
            if (kaikeiType == PrintMonthlyReport.HojyoCF)
            {
                Settings.Default.MonthlyHojyoCF_PrintTitle = gcTextBoxTitle.Text;
                // Each combo value goes through Nz.Replace with a fallback argument and is
                // converted with ToInt32 for the integer settings. The argument is 1 for print
                // kamoku, difference and paper, and 0 for the budget.
                Settings.Default.MonthlyHojyoCF_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyHojyoCF_BudgetID = Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32();
                Settings.Default.MonthlyHojyoCF_Diff = Nz.Replace(ucComboSai.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyHojyoCF_PaperType = Nz.Replace(ucComboPaperType.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyHojyoCF_IsKessai = checkBoxPrintKessai.Checked;
                Settings.Default.MonthlyHojyoCF_IsPrintDate = checkBoxIsPrintDate.Checked;
                Settings.Default.MonthlyHojyoCF_PrintSeg = checkBoxPrintSeg.Checked;
            }
            else if (kaikeiType == PrintMonthlyReport.HojyoPL)
            {
                // Mirrors the CF branch, writing the PL keys with the same fallback arguments.
                Settings.Default.MonthlyHojyoPL_PrintTitle = gcTextBoxTitle.Text;
                Settings.Default.MonthlyHojyoPL_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyHojyoPL_BudgetID = Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32();
                Settings.Default.MonthlyHojyoPL_Diff = Nz.Replace(ucComboSai.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyHojyoPL_PaperType = Nz.Replace(ucComboPaperType.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyHojyoPL_IsKessai = checkBoxPrintKessai.Checked;
                Settings.Default.MonthlyHojyoPL_IsPrintDate = checkBoxIsPrintDate.Checked;
                Settings.Default.MonthlyHojyoPL_PrintSeg = checkBoxPrintSeg.Checked;
            }
            // Save runs after either branch, and also when kaikeiType matches neither, persisting
            // the whole settings store.
            Settings.Default.Save();
        }
    }
}
