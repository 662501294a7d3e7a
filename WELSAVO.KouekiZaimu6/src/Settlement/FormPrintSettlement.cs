/*
 * Runs the print screen for settlement statements. A report-type combo decides which of four
 * option panels is shown and which function-key buttons are enabled. Function keys arrive in
 * ActionFnKeyPress, which either opens a detail-entry dialog or calls print. print builds a report
 * generator from the visible panel's options, the month range and the segment selector. Each panel
 * loads its saved options in InitializeForm and saves them again in
 * FormPrintSettlement_FormClosing. InitializeForm also gives the CF and PLComp panels a default
 * budget: the latest dated budget row of Configuration.Year.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Ctl;
using GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6.Settlement
{
    public partial class FormPrintSettlement : WELSAVO.KouekiZaimu6.UIBaseForm.FormBaseSummary
    {
        /// <summary>
        /// Each read of this property returns a new FunctionKeySettlementPrint instance rather than
        /// a cached one.
        /// </summary>
        protected override IFunctionKey myFkey
        {
            get
            {
                return new FunctionKeySettlementPrint();
            }
        }
        /// <summary>
        /// Fixed sort column list passed to every generator in GetReport, so BS, PL, CF and PLComp
        /// reports all order their rows by the same Sort through Sort6 columns.
        /// </summary>
        private string _sort
        {
            get
            {
                return "Sort, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6";
            }
        }

        public FormPrintSettlement()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: the base form is set up first, then the segment selector, months and
        /// panels. The budget defaults are applied after settingRead has run. The BS layout is
        /// forced last.
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();
            this.lblSummury.Text = "決算書を印刷します";

            this.ucSelectKbn.Initialize();

            // The start month cannot be changed here. The end month starts on the last entry of
            // its list. With an empty list, Count - 1 is -1, which leaves the combo with no
            // selection.
            this.ucComboMonth1.Enabled = false;
            this.ucComboMonth2.SelectedIndex = (this.ucComboMonth2.Items.Count - 1);


            // All four panels sit in splitContainer1.Panel2 and fill it, so they overlap
            // completely. Only the Visible flags set in settingControl decide which one the user
            // sees.
            this.ucSettlementBS1.Dock = DockStyle.Fill;
            this.ucSettlementCF1.Dock = DockStyle.Fill;
            this.ucSettlementPL1.Dock = DockStyle.Fill;
            this.ucSettlementPLComp1.Dock = DockStyle.Fill;

            // Restores each panel's saved options. These are written back by settingWrite in
            // FormPrintSettlement_FormClosing, so the two lists must name the same four panels.
            this.ucSettlementBS1.settingRead();
            this.ucSettlementCF1.settingRead();
            this.ucSettlementPL1.settingRead();
            this.ucSettlementPLComp1.settingRead();

            // Loads every budget row for the configured year into a table that is disposed at the
            // end of this block. Undated rows are filtered out before the latest one is picked.
            using (Data.DsBudgetTableAdapters.B予算TableAdapter adap = new Data.DsBudgetTableAdapters.B予算TableAdapter())
            {
                using (DsBudget.B予算DataTable dt = new DsBudget.B予算DataTable())
                {
                    adap.FillByYear(dt, Configuration.Year);
                    var latestBudget = dt.Where(x => !x.Is日付Null()).OrderByDescending(x => x.日付).FirstOrDefault();

                    // Only an empty selection is filled. A budget already selected in the combo at
                    // this point, such as one loaded by settingRead just above, is left untouched.
                    if (this.ucSettlementCF1.ucComboBudget1.SelectedValue == null && latestBudget != null)
                    {
                        // When the year has no budget row with a date, no default is set. Of the
                        // dated budgets, the one with the latest 日付 becomes the default.
                        this.ucSettlementCF1.ucComboBudget1.SelectedValue = latestBudget.BudGetID;
                    }
                    // The PLComp panel gets the same default row under the same rule as the CF
                    // panel.
                    if (this.ucSettlementPLComp1.ucComboBudget1.SelectedValue == null && latestBudget != null)
                    {
                        this.ucSettlementPLComp1.ucComboBudget1.SelectedValue = latestBudget.BudGetID;
                    }
                }
            }


            this.ModeChange(KindOfState.First);

            // Sets the opening layout to BS: the BS panel is visible, function-key button 0 is
            // enabled, and buttons 1 and 2 are disabled.
            settingControl(PrintSettlementReport.BS);
        }


        /// <summary>
        /// Dispatches on the procedure name of the pressed function key. A name that matches no
        /// branch does nothing.
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            if (procedureName == "正味財産明細入力")
            {
                // Detail entry needs one concrete business division. An accounting-unit, group or
                // Year16 selection is rejected, and so is SegID 0, which means no single segment.
                // Focus then returns to the selector.
                if (this.ucSelectKbn.SelectedSegType == SegType.KaikeiKbn ||
                    this.ucSelectKbn.SelectedSegType == SegType.JigyoGroup ||
                    this.ucSelectKbn.SelectedSegType == SegType.Year16 ||
                    this.ucSelectKbn.SelectedSegID == 0)
                {
                    MessageDialog.ShowError("正味財産明細入力は、事業区分毎に入力して下さい。");
                    this.ucSelectKbn.Focus();
                    return;
                }
                // Passes the report type, the end month and the segment. The dialog is modal and
                // is disposed once it closes.
                using (FormSettlementBSDetails f = new FormSettlementBSDetails((PrintSettlementReport)this.ucComboSettlementReport1.SelectedValue, (int)this.ucComboMonth2.SelectedValue, this.ucSelectKbn.SelectedSegID))
                {
                    f.ShowDialog(this);
                }
            }
            else if (procedureName == "計算書備考入力")
            {
                // Same single-division guard as the detail-entry branch above, with its own error
                // text.
                if (this.ucSelectKbn.SelectedSegType == SegType.KaikeiKbn ||
                    this.ucSelectKbn.SelectedSegType == SegType.JigyoGroup ||
                    this.ucSelectKbn.SelectedSegType == SegType.Year16 ||
                    this.ucSelectKbn.SelectedSegID == 0)
                {
                    MessageDialog.ShowError("計算書備考入力は、事業区分毎に入力して下さい。");
                    this.ucSelectKbn.Focus();
                    return;
                }

                if (this.ucSettlementCF1.ucComboBudget1.SelectedValue == null)
                {
                    MessageDialog.ShowError("予算を選択して下さい。");
                    this.ucSettlementCF1.ucComboBudget1.Focus();
                    return;
                }

                // Values start from the CF panel. The block below replaces all three with the
                // PLComp panel's values when the selected report is PLComp or PLComp_Fund.
                int budgetId = (int)this.ucSettlementCF1.ucComboBudget1.SelectedValue;
                bool isPrintKamokuMoney = this.ucSettlementCF1.checkBoxPrintLKamokuMoney.Checked; ;
                int saiSettlementType = (int)this.ucSettlementCF1.ucComboSaiSettlementType.SelectedValue;

                if ((PrintSettlementReport)this.ucComboSettlementReport1.SelectedValue == PrintSettlementReport.PLComp || (PrintSettlementReport)this.ucComboSettlementReport1.SelectedValue == PrintSettlementReport.PLComp_Fund)
                {
                    budgetId = (int)this.ucSettlementPLComp1.ucComboBudget1.SelectedValue;
                    isPrintKamokuMoney = this.ucSettlementPLComp1.checkBoxPrintLKamokuMoney.Checked; ;
                    saiSettlementType = (int)this.ucSettlementPLComp1.ucComboSaiSettlementType.SelectedValue;
                }

                // Unlike the detail-entry dialog, this dialog receives both the start month and
                // the end month along with the budget options.
                using (FormSettlementCFRemarkInp f = new FormSettlementCFRemarkInp(
                    (PrintSettlementReport)this.ucComboSettlementReport1.SelectedValue,
                    this.ucSelectKbn.SelectedSegID,
                    budgetId,
                    isPrintKamokuMoney,
                    saiSettlementType,
                    (int)this.ucComboMonth1.SelectedValue,
                    (int)this.ucComboMonth2.SelectedValue
                    ))
                {
                    f.ShowDialog(this);
                }

            }
            else if (procedureName == "注記入力")
            {
                // Note entry has no segment guard. It passes the segment type as well as the ID,
                // so any kind of selection reaches the dialog.
                using (var f = new DialogCyuukiInput((PrintSettlementReport)this.ucComboSettlementReport1.SelectedValue, this.ucSelectKbn.SelectedSegType, this.ucSelectKbn.SelectedSegID))
                {
                    f.ShowDialog(this);
                }
            }
            else if (procedureName == "印 刷")
            {
                this.print(false);
            }
            else if (procedureName == "プレビュー")
            {
                this.print(true);
            }
            else if (procedureName == "閉じる")
            {
                this.Close();
            }
        }

        /// <summary>
        /// The generator's own GetReport returns null when nothing matches the chosen conditions.
        /// In that case only an information message is shown. Otherwise the wait cursor is shown
        /// while the report previews or prints, then reset to the default cursor.
        /// </summary>
        private void print(bool isPreview)
        {

            var rpt = this.GetReport().GetReport();
            if (rpt == null)
            {
                MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }

            if (isPreview)
            {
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
        /// Builds, but does not run, the generator for the selected report type. It combines the
        /// visible panel's options with the shared segment selector, month combos, check box and
        /// sort list.
        /// </summary>
        private GenerateReportBase GetReport()
        {

            string segName;
            string subSegName;
            // Heading names depend on the segment type. For JigyoKbn, the heading is the name from
            // GetTopSegName and the sub-heading is the selected segment's name. Every other type
            // uses the selected name as the heading and an empty sub-heading.
            if (this.ucSelectKbn.SelectedSegType == SegType.JigyoKbn)
            {
                segName = this.ucSelectKbn.GetTopSegName();
                subSegName = this.ucSelectKbn.SelectedSegName;
            }
            else
            {
                segName = this.ucSelectKbn.SelectedSegName;
                subSegName = "";
            }

            GenerateReportBase rpt = null;

            // A report type outside the listed cases leaves rpt null.
            switch ((PrintSettlementReport)this.ucComboSettlementReport1.SelectedValue)
            {
                case PrintSettlementReport.BS:
                case PrintSettlementReport.BS_Fund:
                    // The balance sheet uses only the end of month2 plus "現在" as its date text, a
                    // single point in time. The other reports print a from–to range instead.
                    // Segment names go out as empty strings when the panel's print-segment box is
                    // unchecked. The SegID == 0 test becomes the all-segments flag. checkBox1 is
                    // labelled as suppressing the previous year's figures, so its inverse is
                    // passed.
                    rpt = new GenerateSettlementBS(
                        (PrintSettlementReport)this.ucComboSettlementReport1.SelectedValue,
                        this.ucSelectKbn.dtSubSegIds,
                        this.ucSettlementBS1.checkBoxPrintKessai.Checked,
                         (int)this.ucSettlementBS1.ucComboPrintKamoku.SelectedValue,
                        this.ucSettlementBS1.checkBoxPrintSeg.Checked ? segName : string.Empty,
                        this.ucSettlementBS1.checkBoxPrintSeg.Checked ? subSegName : string.Empty,
                        this.ucSettlementBS1.gcTextBoxTitle.Text,
                        FncZ.FormatJapaneseCalendar(this.ucComboMonth2.EndDate.Value) + "現在",
                        (int)this.ucSettlementBS1.ucComboKamokuLebel.SelectedValue,
                        this.ucSelectKbn.SelectedSegID == 0 ? true : false,
                        this.ucSettlementBS1.checkBoxNewLine.Checked,
                        (int)this.ucComboMonth2.SelectedValue,
                        (int)this.ucSettlementBS1.ucComboSai.SelectedValue,
                        (int)this.ucSettlementBS1.ucComboKakoM.SelectedValue,
                        !this.checkBox1.Checked,
                        this._sort,
                        this.ucSelectKbn.SelectedSegID,
                        this.ucSettlementBS1.numericUpDownLeft.InputValue()
                        );
                    break;
                case PrintSettlementReport.PL:
                case PrintSettlementReport.PL_Fund:
                    // The period text runs from the start date of month1 to the end date of
                    // month2. Unlike BS, this generator also takes the L-kamoku money flag and
                    // both the KakoL and KakoM settings.
                    rpt = new GenerateSettlementPL(
                        (PrintSettlementReport)this.ucComboSettlementReport1.SelectedValue,
                        this.ucSelectKbn.dtSubSegIds,
                        this.ucSettlementPL1.checkBoxPrintKessai.Checked,
                         (int)this.ucSettlementPL1.ucComboPrintKamoku.SelectedValue,
                        this.ucSettlementPL1.checkBoxPrintSeg.Checked ? segName : string.Empty,
                        this.ucSettlementPL1.checkBoxPrintSeg.Checked ? subSegName : string.Empty,
                        this.ucSettlementPL1.gcTextBoxTitle.Text,
                        FncZ.FormatJapaneseCalendar(this.ucComboMonth1.StartDate.Value) + "から" + FncZ.FormatJapaneseCalendar(this.ucComboMonth2.EndDate.Value) + "まで",
                        (int)this.ucSettlementPL1.ucComboKamokuLebel.SelectedValue,
                        this.ucSelectKbn.SelectedSegID == 0 ? true : false,
                        this.ucSettlementPL1.checkBoxPrintLKamokuMoney.Checked,
                        this.ucSettlementPL1.checkBoxNewLine.Checked,
                        (int)this.ucComboMonth2.SelectedValue,
                        (int)this.ucSettlementPL1.ucComboSai.SelectedValue,
                        (int)this.ucSettlementPL1.ucComboKakoL.SelectedValue,
                        (int)this.ucSettlementPL1.ucComboKakoM.SelectedValue,
                       !this.checkBox1.Checked,
                       this._sort,
                        this.ucSelectKbn.SelectedSegID,
                        this.ucSettlementPL1.numericUpDownLeft.InputValue()
                        );
                    break;
                case PrintSettlementReport.CF:
                    // This generator takes its arguments in a different order from BS and PL. The
                    // segment type and ID come first, and dtSubSegIds comes near the end. It also
                    // needs a budget ID and the remark and note print flags.
                    rpt = new GenerateSettlementCF(
                        (PrintSettlementReport)this.ucComboSettlementReport1.SelectedValue,
                        this.ucSelectKbn.SelectedSegType,
                        this.ucSelectKbn.SelectedSegID,
                        (int)this.ucSettlementCF1.ucComboBudget1.SelectedValue,
                        this.ucSettlementCF1.checkBoxPrintKessai.Checked,
                        (int)this.ucSettlementCF1.ucComboPrintKamoku.SelectedValue,
                        this.ucSettlementCF1.checkBoxPrintSeg.Checked ? segName : string.Empty,
                        this.ucSettlementCF1.checkBoxPrintSeg.Checked ? subSegName : string.Empty,
                        this.ucSettlementCF1.gcTextBoxTitle.Text,
                        FncZ.FormatJapaneseCalendar(this.ucComboMonth1.StartDate.Value) + "から" + FncZ.FormatJapaneseCalendar(this.ucComboMonth2.EndDate.Value) + "まで",
                        (int)this.ucSettlementCF1.ucComboKamokuLevel.SelectedValue,
                        this.ucSelectKbn.SelectedSegID == 0 ? true : false,
                        this.ucSettlementCF1.checkBoxPrintLKamokuMoney.Checked,
                        this.ucSettlementCF1.checkBoxNewLine.Checked,
                        (int)this.ucComboMonth2.SelectedValue,
                        (int)this.ucSettlementCF1.ucComboSaiSettlementType.SelectedValue,
                        (int)this.ucSettlementCF1.ucComboKakoL.SelectedValue,
                        (int)this.ucSettlementCF1.ucComboKakoM.SelectedValue,
                        this.ucSettlementCF1.checkBoxPrintRemark.Checked,
                        this.ucSettlementCF1.checkBoxPrintNote.Checked,
                        !this.checkBox1.Checked,
                        this._sort,
                        this.ucSelectKbn.dtSubSegIds,
                        this.ucSettlementCF1.numericUpDownLeft.InputValue()
                        );
                    break;
                case PrintSettlementReport.PLComp:
                case PrintSettlementReport.PLComp_Fund:
                    // PLComp reports reuse GenerateSettlementCF, but every option is read from the
                    // PLComp panel. The report type passed first is what separates them from the
                    // CF report.
                    rpt = new GenerateSettlementCF(
                        (PrintSettlementReport)this.ucComboSettlementReport1.SelectedValue,
                        this.ucSelectKbn.SelectedSegType,
                        this.ucSelectKbn.SelectedSegID,
                        (int)this.ucSettlementPLComp1.ucComboBudget1.SelectedValue,
                        this.ucSettlementPLComp1.checkBoxPrintKessai.Checked,
                        (int)this.ucSettlementPLComp1.ucComboPrintKamoku.SelectedValue,
                        this.ucSettlementPLComp1.checkBoxPrintSeg.Checked ? segName : string.Empty,
                        this.ucSettlementPLComp1.checkBoxPrintSeg.Checked ? subSegName : string.Empty,
                        this.ucSettlementPLComp1.gcTextBoxTitle.Text,
                        FncZ.FormatJapaneseCalendar(this.ucComboMonth1.StartDate.Value) + "から" + FncZ.FormatJapaneseCalendar(this.ucComboMonth2.EndDate.Value) + "まで",
                        (int)this.ucSettlementPLComp1.ucComboKamokuLevel.SelectedValue,
                        this.ucSelectKbn.SelectedSegID == 0 ? true : false,
                        this.ucSettlementPLComp1.checkBoxPrintLKamokuMoney.Checked,
                        this.ucSettlementPLComp1.checkBoxNewLine.Checked,
                        (int)this.ucComboMonth2.SelectedValue,
                        (int)this.ucSettlementPLComp1.ucComboSaiSettlementType.SelectedValue,
                        (int)this.ucSettlementPLComp1.ucComboKakoL.SelectedValue,
                        (int)this.ucSettlementPLComp1.ucComboKakoM.SelectedValue,
                        this.ucSettlementPLComp1.checkBoxPrintRemark.Checked,
                        this.ucSettlementPLComp1.checkBoxPrintNote.Checked,
                        !this.checkBox1.Checked,
                        this._sort,
                        this.ucSelectKbn.dtSubSegIds,
                        this.ucSettlementPLComp1.numericUpDownLeft.InputValue()
                       );
                    break;
            }

            return rpt;
        }

        /// <summary>
        /// Each listed case makes exactly one panel visible. Function-key button 0 is enabled only
        /// for BS and BS_Fund, and buttons 1 and 2 only for CF, PLComp and PLComp_Fund. PL enables
        /// none of them. Any other value changes nothing.
        /// </summary>
        private void settingControl(PrintSettlementReport rpt)
        {
            switch (rpt)
            {
                case PrintSettlementReport.BS:
                case PrintSettlementReport.BS_Fund:
                    this.gcFunctionKey.FunctionKeyButtons[0].Enabled = true;
                    this.gcFunctionKey.FunctionKeyButtons[1].Enabled = false;
                    this.gcFunctionKey.FunctionKeyButtons[2].Enabled = false;
                    this.ucSettlementBS1.Visible = true;
                    this.ucSettlementPL1.Visible = false;
                    this.ucSettlementCF1.Visible = false;
                    this.ucSettlementPLComp1.Visible = false;
                    break;
                case PrintSettlementReport.PL:
                case PrintSettlementReport.PL_Fund:
                    this.gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
                    this.gcFunctionKey.FunctionKeyButtons[1].Enabled = false;
                    this.gcFunctionKey.FunctionKeyButtons[2].Enabled = false;
                    this.ucSettlementBS1.Visible = false;
                    this.ucSettlementPL1.Visible = true;
                    this.ucSettlementCF1.Visible = false;
                    this.ucSettlementPLComp1.Visible = false;
                    break;
                case PrintSettlementReport.CF:
                    this.gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
                    this.gcFunctionKey.FunctionKeyButtons[1].Enabled = true;
                    this.gcFunctionKey.FunctionKeyButtons[2].Enabled = true;
                    this.ucSettlementBS1.Visible = false;
                    this.ucSettlementPL1.Visible = false;
                    this.ucSettlementCF1.Visible = true;
                    this.ucSettlementPLComp1.Visible = false;
                    break;
                case PrintSettlementReport.PLComp:
                case PrintSettlementReport.PLComp_Fund:
                    this.gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
                    this.gcFunctionKey.FunctionKeyButtons[1].Enabled = true;
                    this.gcFunctionKey.FunctionKeyButtons[2].Enabled = true;
                    this.ucSettlementBS1.Visible = false;
                    this.ucSettlementPL1.Visible = false;
                    this.ucSettlementCF1.Visible = false;
                    this.ucSettlementPLComp1.Visible = true;
                    break;
            }
        }

        private void ucComboSettlementReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null, for example while the combo has no selection. Unboxing
            // null to the enum would throw, so the handler returns early.
            if (this.ucComboSettlementReport1.SelectedValue == null)
            {
                return;
            }
            settingControl((PrintSettlementReport)this.ucComboSettlementReport1.SelectedValue);
        }

        /// <summary>
        /// Saves the options of all four panels, not just the visible one, each time the form
        /// starts closing. This is the counterpart of the settingRead calls in InitializeForm.
        /// </summary>
        private void FormPrintSettlement_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ucSettlementBS1.settingWrite();
            this.ucSettlementPL1.settingWrite();
            this.ucSettlementCF1.settingWrite();
            this.ucSettlementPLComp1.settingWrite();
        }

    }
}
