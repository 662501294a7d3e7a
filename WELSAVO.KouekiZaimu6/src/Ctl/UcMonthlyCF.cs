/*
 * Moves the monthly print options for two report families between Settings.Default and this
 * control's text box, combos and check boxes. The kaikeiType property picks the family: CF reads
 * and writes the MonthlyCF_ settings, while PLComp and PLComp_Fund both use the single
 * MonthlyPLComp_ group, so those two share one title and one set of options. settingRead fills the
 * controls from the chosen group, and settingWrite copies them back and saves. kaikeiType must
 * keep the same value between the two calls, because a change in between writes the edited values
 * into the other group.
 */
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 月次帳票印刷の設定（収支計算書・予算対比）
    /// </summary>
    public partial class UcMonthlyCF : UserControl
    {
        /// <summary> 帳票の種類（settingRead/settingWriteの前に設定） </summary>
        public PrintMonthlyReport kaikeiType { get; set; } = PrintMonthlyReport.CF;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcMonthlyCF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 設定読み込み
        /// </summary>
        public void settingRead()
        {
            // A kaikeiType other than CF, PLComp or PLComp_Fund matches neither branch, so the
            // controls keep whatever they held before.
            if (kaikeiType == PrintMonthlyReport.CF)
            {
                gcTextBoxTitle.Text = Settings.Default.MonthlyCF_PrintTitle;
                // An empty MonthlyCF_PrintTitle shows 収支計算書 here, and the PLComp branch has its
                // own default below. The empty text is still what settingWrite saves if the user
                // leaves the box blank.
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "収支計算書";
                }
                ucComboPrintKamoku.SelectedValue = Settings.Default.MonthlyCF_PrintKamoku;
                ucComboKamokuLevel.SelectedValue = Settings.Default.MonthlyCF_KamokuLevel;
                // ucComboKakoL and ucComboKakoM are two instances of the same UcComboKako type,
                // and each is read from its own setting.
                ucComboKakoL.SelectedValue = Settings.Default.MonthlyCF_KakoL;
                ucComboKakoM.SelectedValue = Settings.Default.MonthlyCF_KakoM;
                ucComboBudget1.SelectedValue = Settings.Default.MonthlyCF_BudgetID;
                ucComboSai.SelectedValue = Settings.Default.MonthlyCF_Diff;
                ucComboPaperType.SelectedValue = Settings.Default.MonthlyCF_PaperType;
                checkBoxPrintKessai.Checked = Settings.Default.MonthlyCF_IsKessai;
                checkBoxIsPrintDate.Checked = Settings.Default.MonthlyCF_IsPrintDate;
                checkBoxPrintSeg.Checked = Settings.Default.MonthlyCF_PrintSeg;
                checkBoxNewLine.Checked = Settings.Default.MonthlyCF_NewLine;
                checkBoxNaibuTorihiki.Checked = Settings.Default.MonthlyCF_NaibuTorihiki;
                checkBoxPrintLKamokuMoney.Checked = Settings.Default.MonthlyCF_PrintLKamokuMoney;
            }
            else if (kaikeiType == PrintMonthlyReport.PLComp || kaikeiType == PrintMonthlyReport.PLComp_Fund)
            {
                gcTextBoxTitle.Text = Settings.Default.MonthlyPLComp_PrintTitle;
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "予算対比正味財産増減計算書";
                }
                ucComboPrintKamoku.SelectedValue = Settings.Default.MonthlyPLComp_PrintKamoku;
                ucComboKamokuLevel.SelectedValue = Settings.Default.MonthlyPLComp_KamokuLevel;
                ucComboKakoL.SelectedValue = Settings.Default.MonthlyPLComp_KakoL;
                ucComboKakoM.SelectedValue = Settings.Default.MonthlyPLComp_KakoM;
                ucComboBudget1.SelectedValue = Settings.Default.MonthlyPLComp_BudgetID;
                ucComboSai.SelectedValue = Settings.Default.MonthlyPLComp_Diff;
                ucComboPaperType.SelectedValue = Settings.Default.MonthlyPLComp_PaperType;
                checkBoxPrintKessai.Checked = Settings.Default.MonthlyPLComp_IsKessai;
                checkBoxIsPrintDate.Checked = Settings.Default.MonthlyPLComp_IsPrintDate;
                checkBoxPrintSeg.Checked = Settings.Default.MonthlyPLComp_PrintSeg;
                checkBoxNewLine.Checked = Settings.Default.MonthlyPLComp_NewLine;
                checkBoxNaibuTorihiki.Checked = Settings.Default.MonthlyPLComp_NaibuTorihiki;
                checkBoxPrintLKamokuMoney.Checked = Settings.Default.MonthlyPLComp_PrintLKamokuMoney;
            }
        }

        /// <summary>
        /// 設定書き込み
        /// </summary>
        public void settingWrite()
        {
            // Writing uses the same three-way test as settingRead. For any other kaikeiType
            // nothing is copied, yet Save below still runs.
            if (kaikeiType == PrintMonthlyReport.CF)
            {
                Settings.Default.MonthlyCF_PrintTitle = gcTextBoxTitle.Text;
                // Combo values go through Nz.Replace with a second argument chosen per setting: 1
                // for the printed kamoku, the Sai combo and the paper type, 2 for the level, and 0
                // for both Kako combos and the budget ID. Each result is then converted to int
                // before it is stored.
                Settings.Default.MonthlyCF_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyCF_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
                Settings.Default.MonthlyCF_KakoL = Nz.Replace(ucComboKakoL.SelectedValue, 0).ToInt32();
                Settings.Default.MonthlyCF_KakoM = Nz.Replace(ucComboKakoM.SelectedValue, 0).ToInt32();
                Settings.Default.MonthlyCF_BudgetID = Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32();
                Settings.Default.MonthlyCF_Diff = Nz.Replace(ucComboSai.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyCF_PaperType = Nz.Replace(ucComboPaperType.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyCF_IsKessai = checkBoxPrintKessai.Checked;
                Settings.Default.MonthlyCF_IsPrintDate = checkBoxIsPrintDate.Checked;
                Settings.Default.MonthlyCF_PrintSeg = checkBoxPrintSeg.Checked;
                Settings.Default.MonthlyCF_NewLine = checkBoxNewLine.Checked;
                Settings.Default.MonthlyCF_NaibuTorihiki = checkBoxNaibuTorihiki.Checked;
                // This flag has no counterpart among the settings that UcMonthlyBS saves.
                Settings.Default.MonthlyCF_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
            }
            else if (kaikeiType == PrintMonthlyReport.PLComp || kaikeiType == PrintMonthlyReport.PLComp_Fund)
            {
                // The PLComp group receives the same fields with the same Nz.Replace arguments as
                // the CF branch. The two branches must be kept in step whenever a field or its
                // replacement argument changes.
                Settings.Default.MonthlyPLComp_PrintTitle = gcTextBoxTitle.Text;
                Settings.Default.MonthlyPLComp_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyPLComp_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
                Settings.Default.MonthlyPLComp_KakoL = Nz.Replace(ucComboKakoL.SelectedValue, 0).ToInt32();
                Settings.Default.MonthlyPLComp_KakoM = Nz.Replace(ucComboKakoM.SelectedValue, 0).ToInt32();
                Settings.Default.MonthlyPLComp_BudgetID = Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32();
                Settings.Default.MonthlyPLComp_Diff = Nz.Replace(ucComboSai.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyPLComp_PaperType = Nz.Replace(ucComboPaperType.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyPLComp_IsKessai = checkBoxPrintKessai.Checked;
                Settings.Default.MonthlyPLComp_IsPrintDate = checkBoxIsPrintDate.Checked;
                Settings.Default.MonthlyPLComp_PrintSeg = checkBoxPrintSeg.Checked;
                Settings.Default.MonthlyPLComp_NewLine = checkBoxNewLine.Checked;
                Settings.Default.MonthlyPLComp_NaibuTorihiki = checkBoxNaibuTorihiki.Checked;
                Settings.Default.MonthlyPLComp_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
            }
            // Save runs after either branch or after none, and it persists every setting
            // Settings.Default currently holds, not only the ones written above.
            Settings.Default.Save();
        }
    }
}
