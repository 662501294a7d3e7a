/*
 * Loads and saves the print options of the monthly trial balance sheet report between this
 * control's editors and the application's user settings. kaikeiType picks one of two parallel sets
 * of settings: TotalBalanceSheetA uses the MonthlyTotalSheetK_ keys and TotalBalanceSheetB the
 * MonthlyTotalSheetS_ keys. The two sets hold the same seven values: title, account choice, paper
 * size and four check boxes. Set kaikeiType before calling settingRead or settingWrite, because
 * both methods branch on it. A value that is neither A nor B makes both methods skip every field.
 */
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// 月次帳票印刷の設定（合計残高試算表）
    /// </summary>
    public partial class UcMonthlyTotalBalanceSheet : UserControl
    {
        /// <summary> 帳票の種類（settingRead/settingWriteの前に設定） </summary>
        public PrintMonthlyReport kaikeiType { get; set; } = PrintMonthlyReport.TotalBalanceSheetA;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcMonthlyTotalBalanceSheet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 設定読み込み
        /// </summary>
        public void settingRead()
        {
            // Only A and B are handled here. Any other kaikeiType leaves every editor exactly as
            // the designer or an earlier read left it.
            if (kaikeiType == PrintMonthlyReport.TotalBalanceSheetA)
            {
                gcTextBoxTitle.Text = Settings.Default.MonthlyTotalSheetK_PrintTitle;
                // An empty stored title is replaced by the fixed default, so the title box is
                // never blank after a read. A title the user clears is still written back as empty
                // and gets replaced again on the next read.
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "合計残高試算表";
                }
                ucComboPrintKamoku.SelectedValue = Settings.Default.MonthlyTotalSheetK_PrintKamoku;
                ucComboPaperSizeTotalBalanceSheet.SelectedValue = Settings.Default.MonthlyTotalSheetK_PaperType;
                checkBoxPrintKessai.Checked = Settings.Default.MonthlyTotalSheetK_IsKessai;
                checkBoxIsPrintDate.Checked = Settings.Default.MonthlyTotalSheetK_IsPrintDate;
                checkBoxPrintSeg.Checked = Settings.Default.MonthlyTotalSheetK_PrintSeg;
                checkBoxNaibuTorihiki.Checked = Settings.Default.MonthlyTotalSheetK_NaibuTorihiki;
                checkBoxPrintHojyo.Checked = Settings.Default.MonthlyTotalSheetK_PrintHojyo;
            }
            else if (kaikeiType == PrintMonthlyReport.TotalBalanceSheetB)
            {
                // These are the same seven editors as in the A branch, filled from the S-prefixed
                // keys instead of the K-prefixed ones.
                gcTextBoxTitle.Text = Settings.Default.MonthlyTotalSheetS_PrintTitle;
                if (gcTextBoxTitle.Text.Length == 0)
                {
                    gcTextBoxTitle.Text = "合計残高試算表";
                }
                ucComboPrintKamoku.SelectedValue = Settings.Default.MonthlyTotalSheetS_PrintKamoku;
                ucComboPaperSizeTotalBalanceSheet.SelectedValue = Settings.Default.MonthlyTotalSheetS_PaperType;
                checkBoxPrintKessai.Checked = Settings.Default.MonthlyTotalSheetS_IsKessai;
                checkBoxIsPrintDate.Checked = Settings.Default.MonthlyTotalSheetS_IsPrintDate;
                checkBoxPrintSeg.Checked = Settings.Default.MonthlyTotalSheetS_PrintSeg;
                checkBoxNaibuTorihiki.Checked = Settings.Default.MonthlyTotalSheetS_NaibuTorihiki;
                checkBoxPrintHojyo.Checked = Settings.Default.MonthlyTotalSheetS_PrintHojyo;
            }
        }

        /// <summary>
        /// 設定書き込み
        /// </summary>
        public void settingWrite()
        {
            // Writes to the same key set that settingRead uses for this kaikeiType. Reading after
            // writing therefore restores what the user last saw.
            if (kaikeiType == PrintMonthlyReport.TotalBalanceSheetA)
            {
                Settings.Default.MonthlyTotalSheetK_PrintTitle = gcTextBoxTitle.Text;
                // Each combo's selected value goes through Nz.Replace with 1 and is then converted
                // to int, because these settings are stored as integers.
                Settings.Default.MonthlyTotalSheetK_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyTotalSheetK_PaperType = Nz.Replace(ucComboPaperSizeTotalBalanceSheet.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyTotalSheetK_IsKessai = checkBoxPrintKessai.Checked;
                Settings.Default.MonthlyTotalSheetK_IsPrintDate = checkBoxIsPrintDate.Checked;
                Settings.Default.MonthlyTotalSheetK_PrintSeg = checkBoxPrintSeg.Checked;
                Settings.Default.MonthlyTotalSheetK_NaibuTorihiki = checkBoxNaibuTorihiki.Checked;
                Settings.Default.MonthlyTotalSheetK_PrintHojyo = checkBoxPrintHojyo.Checked;
            }
            else if (kaikeiType == PrintMonthlyReport.TotalBalanceSheetB)
            {
                Settings.Default.MonthlyTotalSheetS_PrintTitle = gcTextBoxTitle.Text;
                Settings.Default.MonthlyTotalSheetS_PrintKamoku = Nz.Replace(ucComboPrintKamoku.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyTotalSheetS_PaperType = Nz.Replace(ucComboPaperSizeTotalBalanceSheet.SelectedValue, 1).ToInt32();
                Settings.Default.MonthlyTotalSheetS_IsKessai = checkBoxPrintKessai.Checked;
                Settings.Default.MonthlyTotalSheetS_IsPrintDate = checkBoxIsPrintDate.Checked;
                Settings.Default.MonthlyTotalSheetS_PrintSeg = checkBoxPrintSeg.Checked;
                Settings.Default.MonthlyTotalSheetS_NaibuTorihiki = checkBoxNaibuTorihiki.Checked;
                Settings.Default.MonthlyTotalSheetS_PrintHojyo = checkBoxPrintHojyo.Checked;
            }
            // Save runs for every kaikeiType, even one that matched no branch and changed nothing.
            // It persists the whole Settings.Default object, not only the keys written above.
            Settings.Default.Save();
        }
    }
}
