/*
 * Collects settlement breakdown report options and hands them to a report generator for printing,
 * preview or Excel export. The report-type combo picks one of three option panels (BS, PL, CF)
 * docked in the lower pane, and settingControl shows only that panel, toggles the segment combo
 * and relabels function key button 6. Each print, preview or Excel key press builds a fresh
 * generator from the current control values through GetReport or GetReport2, then calls GetReport
 * on it, and a null result is reported as no matching data. Each panel loads its saved settings in
 * InitializeForm and writes them back when the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using GrapeCity.Win.Editors;


namespace WELSAVO.KouekiZaimu6.Settlement
{
    public partial class FormPrintSettlementBreakdown : WELSAVO.KouekiZaimu6.UIBaseForm.FormBaseSummary
    {
        /// <summary>
        /// Fixed ordering column list passed unchanged to every report generator, for both print
        /// and Excel.
        /// </summary>
        string _sort
        {
            get
            {
                return "Sort, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6";
            }
        }

        /// <summary>
        /// Supplies this form's function key set; a new FunctionKeyPrint is created on each read.
        /// </summary>
        protected override IFunctionKey myFkey
        {
            get { return new FunctionKeyPrint(); }
        }
        public FormPrintSettlementBreakdown()
        {
            InitializeComponent();
        }
        protected override void InitializeForm()
        {
            base.InitializeForm();
            this.lblSummury.Text = "決算内訳表を印刷します";
            // Detaching the handler before FillComboData keeps the item fill from running
            // settingControl while the panels and report combo are not yet set up; it is
            // reattached right after the fill.
            this.ucComboSeg1.SelectedIndexChanged -= new System.EventHandler(this.ucComboSeg1_SelectedIndexChanged);
            // Only JigyoKbn and JigyoGroup are offered; the generators receive checkBoxSummary's
            // state only while JigyoKbn is selected.
            this.ucComboSeg1.FillComboData(new WELSAVO.KouekiZaimu6.Common.SegType[] { WELSAVO.KouekiZaimu6.Common.SegType.JigyoKbn, WELSAVO.KouekiZaimu6.Common.SegType.JigyoGroup });

            this.ucComboSeg1.SelectedIndexChanged += new System.EventHandler(this.ucComboSeg1_SelectedIndexChanged);
            // The start month cannot be edited here, yet its StartDate still opens the PL and CF
            // period text; the end month defaults to the last item in its list.
            ucComboMonth1.Enabled = false;
            ucComboMonth2.SelectedIndex = this.ucComboMonth2.Items.Count - 1;

            // All three panels fill the same lower pane and overlap, so settingControl must keep
            // exactly one of them visible.
            ucSettlementBreakdownBS1.Dock = DockStyle.Fill;
            ucSettlementBreakdownCF.Dock = DockStyle.Fill;
            ucSettlementBreakdownPL.Dock = DockStyle.Fill;
            // The designer gives this control reportType CF; setting PL here, before settingRead,
            // is what makes it the PL panel.
            ucSettlementBreakdownPL.reportType = PrintSettlementBreakdownReport.PL;
            // Loads each panel's saved options; the FormClosing handler writes them back with
            // settingWrite.
            ucSettlementBreakdownBS1.settingRead();
            ucSettlementBreakdownCF.settingRead();
            ucSettlementBreakdownPL.settingRead();

            ModeChange(KindOfState.First);

            // Subscribed only after setup; the report combo reuses the segment handler, so a
            // change in either combo reapplies settingControl for the current report type.
            ucComboSettlementBreakdownReport.SelectedIndexChanged += new EventHandler(this.ucComboSeg1_SelectedIndexChanged);
            // Lays out the BS panel at start-up, before any report combo change has fired.
            settingControl(PrintSettlementBreakdownReport.BS);

        }

        /// <summary>
        /// 処理実行
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Dispatches on the exact key name; any name not listed here is ignored.
            if (procedureName == "印 刷")
            {
                print(false);
            }
            else if (procedureName == "プレビュー")
            {
                print(true);
            }
            else if (procedureName == "Excel出力")
            {
                export();
            }
            else if (procedureName == "閉じる")
            {
                Close();
            }

        }

        /// <summary>
        /// isPreview chooses an on-screen preview over sending the report straight to the printer.
        /// </summary>
        void print(bool isPreview)
        {
            // A generator is built from the current control values on every press, so no option
            // state is cached between presses; a null report is treated as no matching data.
            IReport rpt = GetReport().GetReport();

            if (rpt == null)
            {
                MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }
            if (isPreview)
            {
                // The wait cursor covers the time the report takes to render or print.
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
        void export()
        {
            // Excel goes through GetReport2, whose generators take no paper-size argument; BS has
            // no case there, and settingControl disables button 6 while BS is shown.
            IReport rpt = GetReport2().GetReport();

            if (rpt == null)
            {
                MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            rpt.ExportExcel(string.Empty);
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Maps the selected report type to a generator built from the matching panel's controls.
        /// BS and BS_Fund use GenerateSettlementBreakdownBS with the segment fixed to KaikeiKbn and
        /// an end-date title; PL, PL_Fund and CF use GenerateSettlementBreakdownPL with the chosen
        /// segment and a start-to-end period.
        /// </summary>
        GenerateReportBase GetReport()
        {
            GenerateReportBase obj = null;
            switch ((PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue)
            {
                case PrintSettlementBreakdownReport.BS:
                case PrintSettlementBreakdownReport.BS_Fund:
                    int paperSize = (int)ucSettlementBreakdownBS1.ucComboPaperSize1.SelectedValue;
                    // && binds tighter than ||, so paper size 3 becomes 1 when the summary box is
                    // unchecked or when the segment value is 2. Example: box checked, segment 1,
                    // paper 3 stays 3; box unchecked, paper 3 becomes 1; paper 2 is never changed.
                    if (checkBoxSummary.Checked == false && paperSize == 3 || (int)ucComboSeg1.SelectedValue == 2 && paperSize == 3)
                    {
                        paperSize = 1;
                    }

                    // The title period is the end month's EndDate in Japanese-calendar form
                    // followed by 現在; the summary flag is forwarded only for JigyoKbn, otherwise
                    // false.
                    obj = new GenerateSettlementBreakdownBS(
                        (PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue,
                        SegType.KaikeiKbn,
                        ucSettlementBreakdownBS1.checkBoxPrintKessai.Checked,
                        (int)ucSettlementBreakdownBS1.ucComboPrintKamoku.SelectedValue,
                        ucSettlementBreakdownBS1.gcTextBoxTitle.Text,
                        ((DateTime)this.ucComboMonth2.EndDate).FormatJapaneseCalendar() + "現在",
                        (int)ucSettlementBreakdownBS1.ucComboKamokuLevel.SelectedValue,
                        ucSettlementBreakdownBS1.checkBoxNewLine.Checked,
                        (int)this.ucComboMonth2.SelectedValue,
                        (int)ucSettlementBreakdownBS1.ucComboKakoM.SelectedValue,
                        paperSize,
                        this._sort,
                        (SegType)ucComboSeg1.SelectedValue == SegType.JigyoKbn ? this.checkBoxSummary.Checked : false,
                        ucSettlementBreakdownBS1.checkBoxInnerStyle.Checked
                        );
                    break;
                // The braces scope paperSizePL to this case so the CF case can declare the same
                // name.
                case PrintSettlementBreakdownReport.PL:
                case PrintSettlementBreakdownReport.PL_Fund:
                    {
                        int paperSizePL = (int)ucSettlementBreakdownPL.ucComboPaperSize1.SelectedValue;
                        if (checkBoxSummary.Checked == false && paperSizePL == 3 || (int)ucComboSeg1.SelectedValue == 2 && paperSizePL == 3)
                        {
                            paperSizePL = 1;
                        }

                        // Period text joins the start month's StartDate and the end month's
                        // EndDate with から and まで, both in Japanese-calendar form.
                        obj = new GenerateSettlementBreakdownPL(
                            (PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue,
                            (SegType)ucComboSeg1.SelectedValue,
                            ucSettlementBreakdownPL.checkBoxPrintKessai.Checked,
                            (int)ucSettlementBreakdownPL.ucComboPrintKamoku.SelectedValue,
                            ucSettlementBreakdownPL.gcTextBoxTitle.Text,
                            ((DateTime)this.ucComboMonth1.StartDate).FormatJapaneseCalendar() + "から" + ((DateTime)this.ucComboMonth2.EndDate).FormatJapaneseCalendar() + "まで",
                            (int)ucSettlementBreakdownPL.ucComboKamokuLevel.SelectedValue,
                            ucSettlementBreakdownPL.checkBoxPrintLKamokuMoney.Checked,
                            ucSettlementBreakdownPL.checkBoxNewLine.Checked,
                            (int)this.ucComboMonth2.SelectedValue,
                            (int)ucSettlementBreakdownPL.ucComboKakoL.SelectedValue,
                            (int)ucSettlementBreakdownPL.ucComboKakoM.SelectedValue,
                            paperSizePL,
                            this._sort,
                            (SegType)ucComboSeg1.SelectedValue == SegType.JigyoKbn ? this.checkBoxSummary.Checked : false,
                            ucSettlementBreakdownPL.checkBoxInnerStyle.Checked
                            );
                        break;
                    }
                case PrintSettlementBreakdownReport.CF:
                    {
                        int paperSizePL = (int)ucSettlementBreakdownCF.ucComboPaperSize1.SelectedValue;
                        // Unlike the BS and PL cases, this clamp checks only the summary box, so
                        // with the box checked and segment value 2, paper size 3 is kept.
                        if (checkBoxSummary.Checked == false && paperSizePL == 3)
                        {
                            paperSizePL = 1;
                        }

                        // CF reuses the PL generator; the first argument carries the CF report
                        // type so it differs from a PL build.
                        obj = new GenerateSettlementBreakdownPL(
                            (PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue,
                            (SegType)ucComboSeg1.SelectedValue,
                            ucSettlementBreakdownCF.checkBoxPrintKessai.Checked,
                            (int)ucSettlementBreakdownCF.ucComboPrintKamoku.SelectedValue,
                            ucSettlementBreakdownCF.gcTextBoxTitle.Text,
                            ((DateTime)this.ucComboMonth1.StartDate).FormatJapaneseCalendar() + "から" + ((DateTime)this.ucComboMonth2.EndDate).FormatJapaneseCalendar() + "まで",
                            (int)ucSettlementBreakdownCF.ucComboKamokuLevel.SelectedValue,
                            ucSettlementBreakdownCF.checkBoxPrintLKamokuMoney.Checked,
                            ucSettlementBreakdownCF.checkBoxNewLine.Checked,
                            (int)this.ucComboMonth2.SelectedValue,
                            (int)ucSettlementBreakdownCF.ucComboKakoL.SelectedValue,
                            (int)ucSettlementBreakdownCF.ucComboKakoM.SelectedValue,
                            paperSizePL,
                            this._sort,
                            (SegType)ucComboSeg1.SelectedValue == SegType.JigyoKbn ? this.checkBoxSummary.Checked : false,
                            ucSettlementBreakdownCF.checkBoxInnerStyle.Checked
                            );
                        break;
                    }
            }
            // Stays null when the selected value matches no case, which print reports as no data.
            return obj;
        }

        /// <summary>
        /// Excel counterpart of GetReport: the same arguments minus paper size, building
        /// GenerateSettlementBreakdownPL2; only PL, PL_Fund and CF have cases, so a BS type returns
        /// null.
        /// </summary>
        GenerateReportBase GetReport2()
        {
            GenerateReportBase obj = null;
            switch ((PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue)
            {
                case PrintSettlementBreakdownReport.PL:
                case PrintSettlementBreakdownReport.PL_Fund:
                    {

                        obj = new GenerateSettlementBreakdownPL2(
                            (PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue,
                            (SegType)ucComboSeg1.SelectedValue,
                            ucSettlementBreakdownPL.checkBoxPrintKessai.Checked,
                            (int)ucSettlementBreakdownPL.ucComboPrintKamoku.SelectedValue,
                            ucSettlementBreakdownPL.gcTextBoxTitle.Text,
                            ((DateTime)this.ucComboMonth1.StartDate).FormatJapaneseCalendar() + "から" + ((DateTime)this.ucComboMonth2.EndDate).FormatJapaneseCalendar() + "まで",
                            (int)ucSettlementBreakdownPL.ucComboKamokuLevel.SelectedValue,
                            ucSettlementBreakdownPL.checkBoxPrintLKamokuMoney.Checked,
                            ucSettlementBreakdownPL.checkBoxNewLine.Checked,
                            (int)this.ucComboMonth2.SelectedValue,
                            (int)ucSettlementBreakdownPL.ucComboKakoL.SelectedValue,
                            (int)ucSettlementBreakdownPL.ucComboKakoM.SelectedValue,
                            this._sort,
                            (SegType)ucComboSeg1.SelectedValue == SegType.JigyoKbn ? this.checkBoxSummary.Checked : false,
                            ucSettlementBreakdownPL.checkBoxInnerStyle.Checked
                            );
                        break;
                    }
                case PrintSettlementBreakdownReport.CF:

                    {

                        obj = new GenerateSettlementBreakdownPL2(
                            (PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue,
                            (SegType)ucComboSeg1.SelectedValue,
                            ucSettlementBreakdownCF.checkBoxPrintKessai.Checked,
                            (int)ucSettlementBreakdownCF.ucComboPrintKamoku.SelectedValue,
                            ucSettlementBreakdownCF.gcTextBoxTitle.Text,
                            ((DateTime)this.ucComboMonth1.StartDate).FormatJapaneseCalendar() + "から" + ((DateTime)this.ucComboMonth2.EndDate).FormatJapaneseCalendar() + "まで",
                            (int)ucSettlementBreakdownCF.ucComboKamokuLevel.SelectedValue,
                            ucSettlementBreakdownCF.checkBoxPrintLKamokuMoney.Checked,
                            ucSettlementBreakdownCF.checkBoxNewLine.Checked,
                            (int)this.ucComboMonth2.SelectedValue,
                            (int)ucSettlementBreakdownCF.ucComboKakoL.SelectedValue,
                            (int)ucSettlementBreakdownCF.ucComboKakoM.SelectedValue,
                            this._sort,
                            (SegType)ucComboSeg1.SelectedValue == SegType.JigyoKbn ? this.checkBoxSummary.Checked : false,
                            ucSettlementBreakdownCF.checkBoxInnerStyle.Checked
                            );
                        break;
                    }
            }
            return obj;
        }


        /// <summary>
        /// Shows the panel for rpt and hides the other two; the segment label and combo appear only
        /// for PL, PL_Fund and CF. A value matching no case leaves the layout unchanged.
        /// </summary>
        void settingControl(PrintSettlementBreakdownReport rpt)
        {
            switch (rpt)
            {
                case PrintSettlementBreakdownReport.BS:
                case PrintSettlementBreakdownReport.BS_Fund:
                    ucSettlementBreakdownBS1.Visible = true;
                    ucSettlementBreakdownPL.Visible = false;
                    ucSettlementBreakdownCF.Visible = false;
                    labelSeg.Visible = false;
                    ucComboSeg1.Visible = false;

                    // Button 6 is blanked, disabled and hidden for BS; the PL and CF branches
                    // restore it as Excel出力 with image and text.
                    this.gcFunctionKey.FunctionKeyButtons[6].Text = "";
                    this.gcFunctionKey.FunctionKeyButtons[6].Enabled =  false;
                    this.gcFunctionKey.FunctionKeyButtons[6].DisplayStyle = ToolStripItemDisplayStyle.None;
                    break;
                case PrintSettlementBreakdownReport.PL:
                case PrintSettlementBreakdownReport.PL_Fund:
                    ucSettlementBreakdownBS1.Visible = false;
                    ucSettlementBreakdownPL.Visible = true;
                    ucSettlementBreakdownCF.Visible = false;
                    labelSeg.Visible = true;
                    ucComboSeg1.Visible = true;
                    this.gcFunctionKey.FunctionKeyButtons[6].Text = "Excel出力";
                    this.gcFunctionKey.FunctionKeyButtons[6].Enabled =  true;
                    this.gcFunctionKey.FunctionKeyButtons[6].DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    break;
                case PrintSettlementBreakdownReport.CF:
                    ucSettlementBreakdownBS1.Visible = false;
                    ucSettlementBreakdownPL.Visible = false;
                    ucSettlementBreakdownCF.Visible = true;
                    labelSeg.Visible = true;
                    ucComboSeg1.Visible = true;
                    this.gcFunctionKey.FunctionKeyButtons[6].Text = "Excel出力";
                    this.gcFunctionKey.FunctionKeyButtons[6].Enabled =  true;
                    this.gcFunctionKey.FunctionKeyButtons[6].DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    break;
            }

        }

        #region イベント
        private void ucComboSettlementBreakdownReport_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Persists each panel's options so the settingRead calls in InitializeForm restore them
        /// next time the form opens.
        /// </summary>
        private void FormPrintSettlementBreakdown_FormClosing(object sender, FormClosingEventArgs e)
        {
            ucSettlementBreakdownBS1.settingWrite();
            ucSettlementBreakdownPL.settingWrite();
            ucSettlementBreakdownCF.settingWrite();
        }

        private void ucComboSeg1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Returns before anything is cast when the segment combo has no selected value.
            if (ucComboSeg1.SelectedValue == null) return;

            // Reads the report combo rather than the segment combo, so this handler serves the
            // change events of both combos.
            settingControl((WELSAVO.KouekiZaimu6.Common.PrintSettlementBreakdownReport)this.ucComboSettlementBreakdownReport.SelectedValue);

        }

        #endregion

    }
}
