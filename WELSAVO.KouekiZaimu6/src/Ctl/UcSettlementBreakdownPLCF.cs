/*
 * Moves the settlement breakdown print options between the on-screen controls and the
 * application's user settings. The caller sets reportType, then calls settingRead to fill the
 * controls and settingWrite to store them back and save. PL and PL_Fund share one set of PL
 * setting keys, while CF has its own CF keys, so the two report families keep separate values.
 * Both methods branch on reportType the same way and handle the same ten fields.
 */
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 決算内訳表印刷の設定（正味財産増減計算書・収支計算書内訳表）
    /// </summary>
    public partial class UcSettlementBreakdownPLCF : UserControl
    {
        /// <summary> 帳票の種類（settingRead/settingWriteの前に設定） </summary>
        public PrintSettlementBreakdownReport reportType { get; set; } = PrintSettlementBreakdownReport.CF;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcSettlementBreakdownPLCF()
        {
            // InitializeComponent creates the controls that settingRead and settingWrite assign
            // to, so neither method can be used before this constructor has run.
            InitializeComponent();
        }

        /// <summary>
        /// 設定読み込み
        /// </summary>
        public void settingRead()
        {
            // PL and PL_Fund read the same PL keys, so switching between them shows the same title
            // and options. A reportType that is none of PL, PL_Fund or CF matches neither branch,
            // and the controls keep their current contents.
            if (reportType == PrintSettlementBreakdownReport.PL || reportType == PrintSettlementBreakdownReport.PL_Fund)
            {
                gcTextBoxTitle.Text = Settings.Default.SettlementBreakdownPL_PrintTitle;
                // The default heading fills the box only for display. Nothing is saved here, so
                // the stored title stays empty until settingWrite stores whatever the box then
                // holds.
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "正味財産増減計算書内訳表";
                }
                ucComboPrintKamoku.SelectedValue = Settings.Default.SettlementBreakdownPL_PrintKamoku;
                ucComboKamokuLevel.SelectedValue = Settings.Default.SettlementBreakdownPL_KamokuLevel;
                ucComboKakoL.SelectedValue = Settings.Default.SettlementBreakdownPL_KakoL;
                ucComboKakoM.SelectedValue = Settings.Default.SettlementBreakdownPL_KakoM;
                ucComboPaperSize1.SelectedValue = Settings.Default.SettlementBreakdownPL_PaperSize;
                checkBoxPrintKessai.Checked = Settings.Default.SettlementBreakdownPL_IsKessai;
                checkBoxNewLine.Checked = Settings.Default.SettlementBreakdownPL_NewLine;
                checkBoxPrintLKamokuMoney.Checked = Settings.Default.SettlementBreakdownPL_PrintLKamokuMoney;
                checkBoxInnerStyle.Checked = Settings.Default.SettlementBreakdownPL_InnerStyle;
            }
            else if (reportType == PrintSettlementBreakdownReport.CF)
            {
                // Same field mapping as the PL branch, but against the CF keys and with its own
                // default heading.
                gcTextBoxTitle.Text = Settings.Default.SettlementBreakdownCF_PrintTitle;
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "収支計算書内訳表";
                }
                ucComboPrintKamoku.SelectedValue = Settings.Default.SettlementBreakdownCF_PrintKamoku;
                ucComboKamokuLevel.SelectedValue = Settings.Default.SettlementBreakdownCF_KamokuLevel;
                ucComboKakoL.SelectedValue = Settings.Default.SettlementBreakdownCF_KakoL;
                ucComboKakoM.SelectedValue = Settings.Default.SettlementBreakdownCF_KakoM;
                ucComboPaperSize1.SelectedValue = Settings.Default.SettlementBreakdownCF_PaperSize;
                checkBoxPrintKessai.Checked = Settings.Default.SettlementBreakdownCF_IsKessai;
                checkBoxNewLine.Checked = Settings.Default.SettlementBreakdownCF_NewLine;
                checkBoxPrintLKamokuMoney.Checked = Settings.Default.SettlementBreakdownCF_PrintLKamokuMoney;
                checkBoxInnerStyle.Checked = Settings.Default.SettlementBreakdownCF_InnerStyle;
            }
        }

        /// <summary>
        /// 設定書き込み
        /// </summary>
        public void settingWrite()
        {
            // The branch choice matches settingRead's, so each value goes back to the key it was
            // loaded from.
            if (reportType == PrintSettlementBreakdownReport.PL || reportType == PrintSettlementBreakdownReport.PL_Fund)
            {
                // The title is stored exactly as typed, even when empty. For example, clearing the
                // box and saving stores "", and the next settingRead shows the default heading
                // again.
                Settings.Default.SettlementBreakdownPL_PrintTitle = gcTextBoxTitle.Text;
                // Each combo value goes through Nz.Replace with its own second argument before
                // ToInt32: 1 here, 2 for the level, 0 for both bracket combos and 1 for paper
                // size.
                Settings.Default.SettlementBreakdownPL_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.SettlementBreakdownPL_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
                Settings.Default.SettlementBreakdownPL_KakoL = Nz.Replace(ucComboKakoL.SelectedValue, 0).ToInt32();
                Settings.Default.SettlementBreakdownPL_KakoM = Nz.Replace(ucComboKakoM.SelectedValue, 0).ToInt32();
                Settings.Default.SettlementBreakdownPL_PaperSize = Nz.Replace(ucComboPaperSize1.SelectedValue, 1).ToInt32();
                Settings.Default.SettlementBreakdownPL_IsKessai = checkBoxPrintKessai.Checked;
                Settings.Default.SettlementBreakdownPL_NewLine = checkBoxNewLine.Checked;
                Settings.Default.SettlementBreakdownPL_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
                Settings.Default.SettlementBreakdownPL_InnerStyle = checkBoxInnerStyle.Checked;
            }
            else if (reportType == PrintSettlementBreakdownReport.CF)
            {
                // Mirrors the PL branch field for field, with the same Nz.Replace arguments, but
                // writes the CF keys.
                Settings.Default.SettlementBreakdownCF_PrintTitle = gcTextBoxTitle.Text;
                Settings.Default.SettlementBreakdownCF_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.SettlementBreakdownCF_KamokuLevel = Nz.Replace(ucComboKamokuLevel.SelectedValue, 2).ToInt32();
                Settings.Default.SettlementBreakdownCF_KakoL = Nz.Replace(ucComboKakoL.SelectedValue, 0).ToInt32();
                Settings.Default.SettlementBreakdownCF_KakoM = Nz.Replace(ucComboKakoM.SelectedValue, 0).ToInt32();
                Settings.Default.SettlementBreakdownCF_PaperSize = Nz.Replace(ucComboPaperSize1.SelectedValue, 1).ToInt32();
                Settings.Default.SettlementBreakdownCF_IsKessai = checkBoxPrintKessai.Checked;
                Settings.Default.SettlementBreakdownCF_NewLine = checkBoxNewLine.Checked;
                Settings.Default.SettlementBreakdownCF_PrintLKamokuMoney = checkBoxPrintLKamokuMoney.Checked;
                Settings.Default.SettlementBreakdownCF_InnerStyle = checkBoxInnerStyle.Checked;
            }
            // Save runs after either branch, and also when reportType matched neither branch; in
            // that case it persists Settings.Default without any change made here.
            Settings.Default.Save();
        }
    }
}
