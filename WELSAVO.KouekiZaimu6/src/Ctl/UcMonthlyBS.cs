/*
 * Moves the monthly balance-sheet print options between the application's Settings.Default store
 * and the controls on this user control. settingRead copies each of the nine stored values into
 * its text box, combo or check box, and settingWrite copies the same nine back and saves.
 */
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 月次帳票印刷の設定（貸借対照表）
    /// </summary>
    public partial class UcMonthlyBS : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcMonthlyBS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 設定読み込み
        /// </summary>
        public void settingRead()
        {
            gcTextBoxTitle.Text = Settings.Default.MonthlyBS_PrintTitle;
            // Only the screen gets the default title. settingWrite stores whatever the box holds,
            // so a title the user clears is saved as empty and shows as 貸借対照表 again on the next
            // read.
            if (gcTextBoxTitle.Text.Length == 0)
            {
                gcTextBoxTitle.Text = "貸借対照表";
            }
            ucComboPrintKamoku.SelectedValue = Settings.Default.MonthlyBS_PrintKamoku;
            ucComboKamokuLevel.SelectedValue = Settings.Default.MonthlyBS_KamokuLevel;
            ucComboPaperType.SelectedValue = Settings.Default.MonthlyBS_PaperType;
            checkBoxPrintKessai.Checked = Settings.Default.MonthlyBS_IsKessai;
            checkBoxIsPrintDate.Checked = Settings.Default.MonthlyBS_IsPrintDate;
            checkBoxPrintSeg.Checked = Settings.Default.MonthlyBS_PrintSeg;
            checkBoxNewLine.Checked = Settings.Default.MonthlyBS_NewLine;
            checkBoxNaibuTorihiki.Checked = Settings.Default.MonthlyBS_NaibuTorihiki;
        }

        /// <summary>
        /// 設定書き込み
        /// </summary>
        public void settingWrite()
        {
            Settings.Default.MonthlyBS_PrintTitle = gcTextBoxTitle.Text;
            // Each combo value passes through Nz.Replace with its own second argument before being
            // converted to int. That argument is 1 here and for the paper type, and 2 for the
            // level.
            Settings.Default.MonthlyBS_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
            Settings.Default.MonthlyBS_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
            Settings.Default.MonthlyBS_PaperType = Nz.Replace(ucComboPaperType.SelectedValue, 1).ToInt32();
            Settings.Default.MonthlyBS_IsKessai = checkBoxPrintKessai.Checked;
            Settings.Default.MonthlyBS_IsPrintDate = checkBoxIsPrintDate.Checked;
            Settings.Default.MonthlyBS_PrintSeg = checkBoxPrintSeg.Checked;
            Settings.Default.MonthlyBS_NewLine = checkBoxNewLine.Checked;
            Settings.Default.MonthlyBS_NaibuTorihiki = checkBoxNaibuTorihiki.Checked;
            // Save persists the whole settings object, including values changed elsewhere that
            // were not yet saved.
            Settings.Default.Save();
        }
    }
}
