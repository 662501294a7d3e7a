/*
 * Builds the print screen for monthly breakdown reports (BS, PL or CF) grouped by the segment
 * chosen in ucComboSegItem1. InitializeForm sets up the three option panels, restores their
 * last-used values through settingRead, and shows the BS panel first. Changing the report combo
 * calls settingControl, which shows only the matching panel. Pressing print or preview calls
 * print, which asks GetReport for a GenerateMonthlyBreakdown built from the visible panel's
 * options, the month range and the segment. On closing, settingSave writes every panel's options
 * back to the application settings, so the next opening restores them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Settlement
{
    /// <summary>
    /// 事業グループ帳票印刷
    /// </summary>
    public partial class FormPrintMonthlyBreakdown : UIBaseForm.FormBaseSummary
    {
        /// <summary>
        /// ファンクションキーボタン動作
        /// </summary>
        protected override IFunctionKey myFkey
        {
            // A new FunctionKeyPrint is created on every read of this property, so no key-button
            // state is shared between reads.
            get
            {
                return new FunctionKeyPrint();
            }
        }

        /// <summary>
        /// Fixed column list passed unchanged as the sort argument to every
        /// GenerateMonthlyBreakdown built in GetReport, whatever report type is chosen.
        /// </summary>
        private string _sort
        { get { return "Sort, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6"; } }

        /// <summary>
        /// 	コンストラクタ
        /// </summary>
        public FormPrintMonthlyBreakdown()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base setup first, then configures the combos and panels; settingRead must run
        /// after the panels get their settings so the restored values are not overwritten.
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            this.lblSummury.Text = "事業グループ単位内訳表を印刷します";

            this.ucComboSegItem1.FlatStyle = FlatStyle.Flat;
            this.ucComboSegItem1.DropDownStyle = ComboBoxStyle.DropDownList;
            // The segment combo lists business groups only, with no "all total" or "not set"
            // entry, so SelectedValue is expected to hold a group ID for the int cast in
            // GetReport.
            this.ucComboSegItem1.ActiveSegType = SegType.JigyoGroup;
            this.ucComboSegItem1.CanAllTotal = false;
            this.ucComboSegItem1.CanNonSet = false;
            this.ucComboSegItem1.FillComboData(true);

            // The start month cannot be changed by the user; PL and CF titles read their start
            // date from this combo, while BS reads only the end month.
            ucComboMonth1.Enabled = false;

            // デフォルトで一番大きい月にする
            ucComboMonth2.SelectedIndex = ucComboMonth2.Items.Count - 1;

            // All three panels fill the same area of Panel2 and overlap, so settingControl must
            // keep exactly one visible.
            this.ucSettlementBreakdownBS1.Dock = DockStyle.Fill;
            this.ucSettlementBreakdownCF.Dock = DockStyle.Fill;
            this.ucSettlementBreakdownPL.Dock = DockStyle.Fill;

            // The designer gives this panel the CF type too; it is switched to PL here so the two
            // PLCF panels act as different reports.
            this.ucSettlementBreakdownPL.reportType = PrintSettlementBreakdownReport.PL;

            // The inner-style checkbox is hidden on every panel, and GetReport never reads it.
            this.ucSettlementBreakdownBS1.checkBoxInnerStyle.Visible = false;
            this.ucSettlementBreakdownPL.checkBoxInnerStyle.Visible = false;
            this.ucSettlementBreakdownCF.checkBoxInnerStyle.Visible = false;

            this.ucSettlementBreakdownBS1.ucComboPaperSize1.Visible = true;
            // Restores the saved options before ModeChange and before the first settingControl
            // call.
            settingRead();
            this.ModeChange(KindOfState.First);

            this.ucComboSettlementBreakdownReport.SelectedIndexChanged += ucComboSettlementBreakdownReport_SelectedIndexChanged;
            // Matches the panels to the starting state by showing the BS panel, without waiting
            // for a change event from the report combo.
            this.settingControl(PrintSettlementBreakdownReport.BS);
        }

        /// <summary>
        /// キー押下
        /// </summary>
        /// <param name="procedureName"></param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // procedureName is the caption of the function-key button; any caption not listed here
            // is ignored.
            switch (procedureName)
            {
                case "印 刷":
                    print(false);
                    break;

                case "プレビュー":
                    print(true);
                    break;

                case "閉じる":
                    this.Close();
                    break;

                default:
                    break;
            }
        }


        /// <summary>
        /// Loads each panel's options from Properties.Settings.Default in BS, PL, CF order; the BS
        /// panel has no KakoL or PrintLKamokuMoney controls, so it has fewer entries.
        /// </summary>
        private void settingRead()
        {
            //BS
            this.ucSettlementBreakdownBS1.ucComboKamokuLevel.SelectedValue = Properties.Settings.Default.MonthlyBreakdownBS_KamokuLevel;
            this.ucSettlementBreakdownBS1.checkBoxNewLine.Checked = Properties.Settings.Default.MonthlyBreakdownBS_NewLine;
            this.ucSettlementBreakdownBS1.ucComboPrintKamoku.SelectedValue = Properties.Settings.Default.MonthlyBreakdownBS_PrintKamoku;
            this.ucSettlementBreakdownBS1.checkBoxPrintKessai.Checked = Properties.Settings.Default.MonthlyBreakdownBS_IsKessai;
            this.ucSettlementBreakdownBS1.ucComboPaperSize1.SelectedValue = Properties.Settings.Default.MonthlyBreakdownBS_PaperSize;
            this.ucSettlementBreakdownBS1.gcTextBoxTitle.Text = Properties.Settings.Default.MonthlyBreakdownBS_PrintTitle;
            // A saved title that is empty falls back to the report's default title, so a cleared
            // title field is replaced at the next opening and is never printed blank.
            if (this.ucSettlementBreakdownBS1.gcTextBoxTitle.Text.Length == 0)
            {
                this.ucSettlementBreakdownBS1.gcTextBoxTitle.Text = "貸借対照表内訳表";
            }
            this.ucSettlementBreakdownBS1.ucComboKakoM.SelectedValue = Properties.Settings.Default.MonthlyBreakdownBS_KakoM;

            //PL
            this.ucSettlementBreakdownPL.ucComboKamokuLevel.SelectedValue = Properties.Settings.Default.MonthlyBreakdownPL_KamokuLevel;
            this.ucSettlementBreakdownPL.checkBoxNewLine.Checked = Properties.Settings.Default.MonthlyBreakdownPL_NewLine;
            this.ucSettlementBreakdownPL.ucComboPrintKamoku.SelectedValue = Properties.Settings.Default.MonthlyBreakdownPL_PrintKamoku;
            this.ucSettlementBreakdownPL.checkBoxPrintKessai.Checked = Properties.Settings.Default.MonthlyBreakdownPL_IsKessai;
            this.ucSettlementBreakdownPL.gcTextBoxTitle.Text = Properties.Settings.Default.MonthlyBreakdownPL_PrintTitle;
            if (this.ucSettlementBreakdownPL.gcTextBoxTitle.Text.Length == 0)
            {
                this.ucSettlementBreakdownPL.gcTextBoxTitle.Text = "正味財産増減計算書内訳表";
            }
            this.ucSettlementBreakdownPL.ucComboKakoL.SelectedValue = Properties.Settings.Default.MonthlyBreakdownPL_KakoL;
            this.ucSettlementBreakdownPL.ucComboKakoM.SelectedValue = Properties.Settings.Default.MonthlyBreakdownPL_KakoM;
            this.ucSettlementBreakdownPL.ucComboPaperSize1.SelectedValue = Properties.Settings.Default.MonthlyBreakdownPL_PaperSize;
            this.ucSettlementBreakdownPL.checkBoxPrintLKamokuMoney.Checked = Properties.Settings.Default.MonthlyBreakdownPL_PrintLKamokuMoney;

            //CF
            this.ucSettlementBreakdownCF.ucComboKamokuLevel.SelectedValue = Properties.Settings.Default.MonthlyBreakdownCF_KamokuLevel;
            this.ucSettlementBreakdownCF.checkBoxNewLine.Checked = Properties.Settings.Default.MonthlyBreakdownCF_NewLine;
            this.ucSettlementBreakdownCF.ucComboPrintKamoku.SelectedValue = Properties.Settings.Default.MonthlyBreakdownCF_PrintKamoku;
            this.ucSettlementBreakdownCF.checkBoxPrintKessai.Checked = Properties.Settings.Default.MonthlyBreakdownCF_IsKessai;
            this.ucSettlementBreakdownCF.gcTextBoxTitle.Text = Properties.Settings.Default.MonthlyBreakdownCF_PrintTitle;
            if (this.ucSettlementBreakdownCF.gcTextBoxTitle.Text.Length == 0)
            {
                this.ucSettlementBreakdownCF.gcTextBoxTitle.Text = "収支計算書内訳表";
            }
            this.ucSettlementBreakdownCF.ucComboKakoL.SelectedValue = Properties.Settings.Default.MonthlyBreakdownCF_KakoL;
            this.ucSettlementBreakdownCF.ucComboKakoM.SelectedValue = Properties.Settings.Default.MonthlyBreakdownCF_KakoM;
            this.ucSettlementBreakdownCF.ucComboPaperSize1.SelectedValue = Properties.Settings.Default.MonthlyBreakdownCF_PaperSize;
            this.ucSettlementBreakdownCF.checkBoxPrintLKamokuMoney.Checked = Properties.Settings.Default.MonthlyBreakdownCF_PrintLKamokuMoney;
        }
        /// <summary>
        /// Writes the same keys that settingRead loads, then persists them with
        /// Settings.Default.Save so they survive a restart.
        /// </summary>
        private void settingSave()
        {
            //BS
            Properties.Settings.Default.MonthlyBreakdownBS_KamokuLevel = Nz.Replace(this.ucSettlementBreakdownBS1.ucComboKamokuLevel.SelectedValue, 1).ToInt32();
            Properties.Settings.Default.MonthlyBreakdownBS_NewLine = this.ucSettlementBreakdownBS1.checkBoxNewLine.Checked;
            Properties.Settings.Default.MonthlyBreakdownBS_PrintKamoku = Nz.Replace(this.ucSettlementBreakdownBS1.ucComboPrintKamoku.SelectedValue, 1).ToInt32();
            Properties.Settings.Default.MonthlyBreakdownBS_IsKessai = this.ucSettlementBreakdownBS1.checkBoxPrintKessai.Checked;
            Properties.Settings.Default.MonthlyBreakdownBS_PaperSize = Nz.Replace(this.ucSettlementBreakdownBS1.ucComboPaperSize1.SelectedValue, 1).ToInt32();
            Properties.Settings.Default.MonthlyBreakdownBS_PrintTitle = this.ucSettlementBreakdownBS1.gcTextBoxTitle.Text;
            Properties.Settings.Default.MonthlyBreakdownBS_KakoM = (int)this.ucSettlementBreakdownBS1.ucComboKakoM.SelectedValue;

            //PL
            Properties.Settings.Default.MonthlyBreakdownPL_KamokuLevel = Nz.Replace(this.ucSettlementBreakdownPL.ucComboKamokuLevel.SelectedValue, 1).ToInt32();
            Properties.Settings.Default.MonthlyBreakdownPL_NewLine = this.ucSettlementBreakdownPL.checkBoxNewLine.Checked;
            Properties.Settings.Default.MonthlyBreakdownPL_PrintKamoku = Nz.Replace(this.ucSettlementBreakdownPL.ucComboPrintKamoku.SelectedValue, 1).ToInt32();
            Properties.Settings.Default.MonthlyBreakdownPL_IsKessai = this.ucSettlementBreakdownPL.checkBoxPrintKessai.Checked;
            Properties.Settings.Default.MonthlyBreakdownPL_PrintTitle = this.ucSettlementBreakdownPL.gcTextBoxTitle.Text;
            Properties.Settings.Default.MonthlyBreakdownPL_KakoL = (int)this.ucSettlementBreakdownPL.ucComboKakoL.SelectedValue;
            Properties.Settings.Default.MonthlyBreakdownPL_KakoM = (int)this.ucSettlementBreakdownPL.ucComboKakoM.SelectedValue;
            Properties.Settings.Default.MonthlyBreakdownPL_PaperSize = (int)this.ucSettlementBreakdownPL.ucComboPaperSize1.SelectedValue;
            Properties.Settings.Default.MonthlyBreakdownPL_PrintLKamokuMoney = this.ucSettlementBreakdownPL.checkBoxPrintLKamokuMoney.Checked;

            //CF
            Properties.Settings.Default.MonthlyBreakdownCF_KamokuLevel = Nz.Replace(this.ucSettlementBreakdownCF.ucComboKamokuLevel.SelectedValue, 1).ToInt32();
            Properties.Settings.Default.MonthlyBreakdownCF_NewLine = this.ucSettlementBreakdownCF.checkBoxNewLine.Checked;
            Properties.Settings.Default.MonthlyBreakdownCF_PrintKamoku = Nz.Replace(this.ucSettlementBreakdownCF.ucComboPrintKamoku.SelectedValue, 1).ToInt32();
            Properties.Settings.Default.MonthlyBreakdownCF_IsKessai = this.ucSettlementBreakdownCF.checkBoxPrintKessai.Checked;
            Properties.Settings.Default.MonthlyBreakdownCF_PrintTitle = this.ucSettlementBreakdownCF.gcTextBoxTitle.Text;
            Properties.Settings.Default.MonthlyBreakdownCF_KakoL = (int)this.ucSettlementBreakdownCF.ucComboKakoL.SelectedValue;
            Properties.Settings.Default.MonthlyBreakdownCF_KakoM = (int)this.ucSettlementBreakdownCF.ucComboKakoM.SelectedValue;
            Properties.Settings.Default.MonthlyBreakdownCF_PaperSize = (int)this.ucSettlementBreakdownCF.ucComboPaperSize1.SelectedValue;
            Properties.Settings.Default.MonthlyBreakdownCF_PrintLKamokuMoney = this.ucSettlementBreakdownCF.checkBoxPrintLKamokuMoney.Checked;

            Settings.Default.Save();
        }

        /// <summary>
        /// isPreview picks between showing the report on screen and sending it to the printer; both
        /// paths build it the same way through GetReport.
        /// </summary>
        private void print(bool isPreview)
        {
            IReport rpt = this.GetReport().GetReport();
            // A null report means no rows match the chosen conditions, so the user gets an
            // information message and nothing is previewed or printed.
            if (rpt == null)
            {
                MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }
            if (isPreview)
            {
                // The wait cursor covers the time Preview or Print takes to render, and the
                // default cursor comes back once the call returns.
                this.Cursor = Cursors.WaitCursor;
                rpt.Preview();
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                rpt.Print();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the generator from the options of the panel that matches the selected report
        /// type, plus the end month (ucComboMonth2) and the segment ID; gen stays null for a report
        /// type not listed in these cases.
        /// </summary>
        private GenerateReportBase GetReport()
        {
            GenerateReportBase gen = null;
            PrintSettlementBreakdownReport type = ((PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue); ;
            switch (type)
            {
                case PrintSettlementBreakdownReport.BS:
                case PrintSettlementBreakdownReport.BS_Fund:
                    // BS and BS_Fund share the BS panel; the constructor still receives the exact
                    // enum value, so the generator can tell the two apart.
                    int pSize = (int)this.ucSettlementBreakdownBS1.ucComboPaperSize1.SelectedValue;
                    // For BS the period text is a single date: the end date of ucComboMonth2 in
                    // Japanese-calendar form followed by "現在" (as of). PrintLKamokuMoney is passed
                    // as false and KakoL as 0, since the BS panel has neither control.
                    gen = new GenerateMonthlyBreakdown((PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue, SegType.JigyoKbn, ucSettlementBreakdownBS1.checkBoxPrintKessai.Checked,
                        (int)ucSettlementBreakdownBS1.ucComboPrintKamoku.SelectedValue,
                        ucSettlementBreakdownBS1.gcTextBoxTitle.Text,
                        ucComboMonth2.EndDate.Value.FormatJapaneseCalendar() + "現在", (int)ucSettlementBreakdownBS1.ucComboKamokuLevel.SelectedValue,
                        false, ucSettlementBreakdownBS1.checkBoxNewLine.Checked, (int)this.ucComboMonth2.SelectedValue, 0,
                        (int)ucSettlementBreakdownBS1.ucComboKakoM.SelectedValue, pSize, _sort, (int)this.ucComboSegItem1.SelectedValue);
                    break;

                case PrintSettlementBreakdownReport.PL:
                case PrintSettlementBreakdownReport.PL_Fund:
                    // PL and PL_Fund share the PL panel, and the selected enum value is passed
                    // through so the generator can tell them apart.
                    int pSize2 = (int)this.ucSettlementBreakdownPL.ucComboPaperSize1.SelectedValue;
                    // The period text joins ucComboMonth1's start date and ucComboMonth2's end
                    // date, each in Japanese-calendar form, as "<start>から<end>まで" (from start to
                    // end).
                    gen = new GenerateMonthlyBreakdown((PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue, SegType.JigyoKbn, ucSettlementBreakdownPL.checkBoxPrintKessai.Checked,
                        (int)ucSettlementBreakdownPL.ucComboPrintKamoku.SelectedValue,
                        ucSettlementBreakdownPL.gcTextBoxTitle.Text,
                        ucComboMonth1.StartDate.Value.FormatJapaneseCalendar()
                        + "から" + ucComboMonth2.EndDate.Value.FormatJapaneseCalendar() +
                        "まで", (int)ucSettlementBreakdownPL.ucComboKamokuLevel.SelectedValue,
                        ucSettlementBreakdownPL.checkBoxPrintLKamokuMoney.Checked, ucSettlementBreakdownPL.checkBoxNewLine.Checked, (int)this.ucComboMonth2.SelectedValue,
                        (int)this.ucSettlementBreakdownPL.ucComboKakoL.SelectedValue, (int)this.ucSettlementBreakdownPL.ucComboKakoM.SelectedValue, pSize2, _sort, (int)this.ucComboSegItem1.SelectedValue);
                    break;

                case PrintSettlementBreakdownReport.CF:
                    // CF builds its arguments the same way as PL, including the period text, but
                    // reads every option from the CF panel.
                    int pSize3 = (int)this.ucSettlementBreakdownCF.ucComboPaperSize1.SelectedValue;
                    gen = new GenerateMonthlyBreakdown((PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue, SegType.JigyoKbn, ucSettlementBreakdownCF.checkBoxPrintKessai.Checked,
                        (int)ucSettlementBreakdownCF.ucComboPrintKamoku.SelectedValue,
                        ucSettlementBreakdownCF.gcTextBoxTitle.Text,
                       ucComboMonth1.StartDate.Value.FormatJapaneseCalendar()
                       + "から" + ucComboMonth2.EndDate.Value.FormatJapaneseCalendar() +
                       "まで", (int)ucSettlementBreakdownCF.ucComboKamokuLevel.SelectedValue,
                        ucSettlementBreakdownCF.checkBoxPrintLKamokuMoney.Checked, ucSettlementBreakdownCF.checkBoxNewLine.Checked, (int)this.ucComboMonth2.SelectedValue,
                        (int)this.ucSettlementBreakdownCF.ucComboKakoL.SelectedValue,
                        (int)this.ucSettlementBreakdownCF.ucComboKakoM.SelectedValue, pSize3, _sort, (int)this.ucComboSegItem1.SelectedValue);
                    break;
            }
            return gen;
        }

        /// <summary>
        /// Shows exactly one of the three overlapping panels; BS and BS_Fund share one panel, PL
        /// and PL_Fund share another, and a value not listed leaves visibility as it was.
        /// </summary>
        private void settingControl(PrintSettlementBreakdownReport rpt)
        {
            switch (rpt)
            {
                case PrintSettlementBreakdownReport.BS:
                case PrintSettlementBreakdownReport.BS_Fund:
                    {
                        this.ucSettlementBreakdownBS1.Visible = true;
                        this.ucSettlementBreakdownPL.Visible = false;
                        this.ucSettlementBreakdownCF.Visible = false;
                        break;
                    }
                case PrintSettlementBreakdownReport.PL:
                case PrintSettlementBreakdownReport.PL_Fund:
                    {
                        this.ucSettlementBreakdownBS1.Visible = false;
                        this.ucSettlementBreakdownPL.Visible = true;
                        this.ucSettlementBreakdownCF.Visible = false;
                        break;
                    }
                case PrintSettlementBreakdownReport.CF:
                    {
                        this.ucSettlementBreakdownBS1.Visible = false;
                        this.ucSettlementBreakdownPL.Visible = false;
                        this.ucSettlementBreakdownCF.Visible = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Options are saved on every close, whether or not anything was printed, and also when
        /// closed through the close function key, because that path calls Close too.
        /// </summary>
        private void FormPrintMonthlyBreakdown_FormClosing(object sender, FormClosingEventArgs e)
        {
            settingSave();
        }

        private void ucComboSettlementBreakdownReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the combo is being filled or has no selection;
            // returning early keeps the enum cast from running on null.
            if (this.ucComboSettlementBreakdownReport.SelectedValue == null)
            {
                return;
            }
            this.settingControl(((PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue));
        }
    }
}
