/*
 * Lets the user print, preview or export to Excel a budget breakdown report for the configured
 * year, in either a CF layout or a PL layout (PL_Fund when the corporation uses funds).
 * InitializeForm loads the year's start and end dates, fills the segment combo and loads saved
 * settings into two UcBudgetBreakdown panels that share one area, with only one visible at a time,
 * chosen by the report-type combo. Function-key presses are dispatched by button text to print or
 * export, which build a generator from the visible panel's settings and report when it yields
 * nothing. Closing the form writes both panels' settings back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.UIBaseForm;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters;
using DBInfoDataTable = WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG.DBInfoDataTable;

namespace WELSAVO.KouekiZaimu6.Budget
{
    /// <summary>
    /// 予算内訳表印刷フォーム
    /// </summary>
    public partial class FormPrintBudgetBreakdown : FormBaseSummary
    {
        /// <summary>
        /// Start and end of the processing year, read once in InitializeForm and turned into the
        /// period phrase that every report receives.
        /// </summary>
        DateTime _startDate;
        DateTime _endDate;

        #region プロパティ

        /// <summary>
        /// Returns a new FunctionKeyPrint on every read, so no instance is shared between reads.
        /// </summary>
        protected override IFunctionKey myFkey
        {
            get { return new FunctionKeyPrint(); }
        }

        /// <summary>
        /// Fixed ordering string passed unchanged as the sort argument to both report generators,
        /// for every report type.
        /// </summary>
        private string _sort
        {
            get { return "Sort, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6"; }
        }
        #endregion

        #region コンストラクタ

        public FormPrintBudgetBreakdown()
        {
            InitializeComponent();
        }

        #endregion

        #region オーバーライドメソッド

        /// <summary>
        /// 画面初期化
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();
            
            // 画面レイアウト
            comboYear1.SelectedValue = Configuration.Year;

            // Both the adapter and the table are disposed at the end of the block, after the two
            // dates have been copied into fields.
            using (DBInfoTableAdapter da = new DBInfoTableAdapter())
            using (DBInfoDataTable dt = new DBInfoDataTable())
            {
                da.FillByYear(dt, Configuration.Year);
                // First needs at least one row for the configured year; if FillByYear returns
                // none, it throws and the form does not finish initializing.
                _startDate = dt.First().StartDate;
                _endDate = dt.First().EndDate;
            }

            // タイトル
            this.lblSummury.Text = "予算内訳表を印刷します";

            // The handler is detached while the combo is filled, so loading the JigyoKbn and
            // JigyoGroup items does not raise it, and it is reattached afterwards.
            ucComboSeg1.SelectedIndexChanged -= ucComboSeg1_SelectedIndexChanged;
            ucComboSeg1.FillComboData(SegType.JigyoKbn, SegType.JigyoGroup);
            ucComboSeg1.SelectedIndexChanged += ucComboSeg1_SelectedIndexChanged;

            // The designer gives the two panels separate fixed positions; docking both to Fill
            // stacks them over the same Panel2 area, so Visible alone decides which one the user
            // sees.
            ucBudgetBreakdownCF.Dock = DockStyle.Fill;
            ucBudgetBreakdownPL.Dock = DockStyle.Fill;

            // This replaces the CF value the designer assigns to the PL panel's reportType, so
            // that panel ends up as PL_Fund when funds are used and PL otherwise.
            if (Configuration.RowMHoujin.UseFund)
                ucBudgetBreakdownPL.reportType = PrintBudgetBreakdownReport.PL_Fund;
            else 
                ucBudgetBreakdownPL.reportType = PrintBudgetBreakdownReport.PL;

            // Loads each panel's saved settings; settingWrite in
            // FormPrintBudgetBreakdown_FormClosing is the matching save.
            ucBudgetBreakdownCF.settingRead();
            ucBudgetBreakdownPL.settingRead();

            ModeChange(KindOfState.First);

            // Shows the CF panel on open, whatever the report combo holds, until its
            // SelectedIndexChanged handler runs settingControl again.
            settingControl(PrintBudgetBreakdownReport.CF);

            // Button 6 is relabelled and enabled here; its text "Excel出力" must match the case
            // string in ActionFnKeyPress, because dispatch is by button text.
            this.gcFunctionKey.FunctionKeyButtons[6].Text = "Excel出力";
            this.gcFunctionKey.FunctionKeyButtons[6].Enabled = true;
            this.gcFunctionKey.FunctionKeyButtons[6].DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
        }

        /// <summary>
        /// 画面固有のファンクション押下時
        /// </summary>
        /// <param name="procedureName"></param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Button text is the key; any text without a case here is ignored.
            switch (procedureName)
            {

                case "印 刷":
                    print(false);
                    break;

                case "プレビュー":
                    print(true);
                    break;

                case "Excel出力":
                    export();
                    break;

                case "閉じる":
                    Close();
                    break;
            }
        }
        #endregion

        #region privateメソッド

        /// <summary>
        /// プレビュー
        /// </summary>
        /// <param name="isPreview"></param>
        private void print(bool isPreview)
        {
            // GetReport builds the generator from the visible panel's controls; a null from its
            // own GetReport is taken to mean no data matched the conditions.
            var report = GetReport().GetReport();
            if (report == null)
            {

                MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }

            // The wait cursor is shown only while Preview or Print runs and is reset to the
            // default afterwards.
            if (isPreview)
            {
                this.Cursor = Cursors.WaitCursor;
                report.Preview();
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                report.Print();
                this.Cursor = Cursors.Default;
            }
        }

        //Excel出力
        private void export()
        {
            // Same flow as print, but it uses GetReport2 and the
            // GenerateSettlementBreakdownBudget2 generator, and exports instead of printing.
            var report = GetReport2().GetReport();
            if (report == null)
            {

                MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            report.ExportExcel(string.Empty);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The report-type combo picks the source panel: CF reads ucBudgetBreakdownCF, and PL or
        /// PL_Fund read ucBudgetBreakdownPL. Any other value leaves report null. The 17 constructor
        /// arguments are positional, and checkBoxSummary and the period phrase are shared by both
        /// branches.
        /// </summary>
        private GenerateReportBase GetReport()
        {
            GenerateReportBase report = null;

            // The cast unboxes SelectedValue, so the combo's values must be
            // PrintBudgetBreakdownReport; each (int) cast below likewise needs the matching combo
            // to hold a boxed int.
            switch ((PrintBudgetBreakdownReport)ucComboBudgetBreakDownReport.SelectedValue)
            {
                case PrintBudgetBreakdownReport.CF:
                    report = new GenerateSettlementBreakdownBudget
                        (
                        (PrintBudgetBreakdownReport)ucComboBudgetBreakDownReport.SelectedValue, //レポートタイトル
                        (SegType)ucComboSeg1.SelectedValue,
                        ucBudgetBreakdownCF.checkBoxPrintKessai.Checked, //決裁欄印刷の有無
                        (int)ucBudgetBreakdownCF.ucComboPrintKamoku.SelectedValue, //印字科目
                        ucBudgetBreakdownCF.gcTextBoxTitle.Text, //表タイトル
                        _startDate.FormatJapaneseCalendar() + "から" + _endDate.FormatJapaneseCalendar() + "まで", //日付文言(固定）
                        (int)ucBudgetBreakdownCF.ucComboKamokuLevel.SelectedValue,//勘定科目レベル
                        ucBudgetBreakdownCF.checkBoxPrintLKamokuMoney.Checked,//合計金額印字の有無
                        ucBudgetBreakdownCF.checkBoxNewLine.Checked, //同一科目改ページフラグ
                        (int)ucBudgetBreakdownCF.ucComboKakoL.SelectedValue, //科目括弧(大)文言
                        (int)ucBudgetBreakdownCF.ucComboKakoM.SelectedValue, //科目括弧(中)文言
                        (int)ucBudgetBreakdownCF.ucComboPaperSize1.SelectedValue,  //用紙サイズ
                        _sort, //並び順
                        (int)ucBudgetBreakdownCF.ucComboBudget1.SelectedValue,
                        checkBoxSummary.Checked,
                        ucBudgetBreakdownCF.checkBoxThousandYen.Checked,
                        ucBudgetBreakdownCF.checkBoxInnerStyle.Checked);

                    break;

                case PrintBudgetBreakdownReport.PL:
                case PrintBudgetBreakdownReport.PL_Fund:
                    report = new GenerateSettlementBreakdownBudget
                        (
                        (PrintBudgetBreakdownReport)ucComboBudgetBreakDownReport.SelectedValue, //レポートタイトル
                        (SegType)ucComboSeg1.SelectedValue,
                        ucBudgetBreakdownPL.checkBoxPrintKessai.Checked, //決裁欄印刷の有無
                        (int)ucBudgetBreakdownPL.ucComboPrintKamoku.SelectedValue, //印字科目
                        ucBudgetBreakdownPL.gcTextBoxTitle.Text, //表タイトル
                        _startDate.FormatJapaneseCalendar() + "から" + _endDate.FormatJapaneseCalendar() + "まで", //日付文言(固定）
                        (int)ucBudgetBreakdownPL.ucComboKamokuLevel.SelectedValue,//勘定科目レベル
                        ucBudgetBreakdownPL.checkBoxPrintLKamokuMoney.Checked,//合計金額印字の有無
                        ucBudgetBreakdownPL.checkBoxNewLine.Checked, //同一科目改ページフラグ
                        (int)ucBudgetBreakdownPL.ucComboKakoL.SelectedValue, //科目括弧(大)文言
                        (int)ucBudgetBreakdownPL.ucComboKakoM.SelectedValue, //科目括弧(中)文言
                        (int)ucBudgetBreakdownPL.ucComboPaperSize1.SelectedValue,  //用紙サイズ
                        _sort, //並び順
                        (int)ucBudgetBreakdownPL.ucComboBudget1.SelectedValue,
                        checkBoxSummary.Checked,
                        ucBudgetBreakdownPL.checkBoxThousandYen.Checked,
                        ucBudgetBreakdownPL.checkBoxInnerStyle.Checked);
                    break;
            }

            return report;
        }

        /// <summary>
        /// Mirrors GetReport argument for argument but builds GenerateSettlementBreakdownBudget2; a
        /// change to the parameter list must be made in both methods, and in both branches of each.
        /// </summary>
        private GenerateReportBase GetReport2()
        {
            GenerateReportBase report = null;

            switch ((PrintBudgetBreakdownReport)ucComboBudgetBreakDownReport.SelectedValue)
            {
                case PrintBudgetBreakdownReport.CF:
                    report = new GenerateSettlementBreakdownBudget2
                        (
                        (PrintBudgetBreakdownReport)ucComboBudgetBreakDownReport.SelectedValue, //レポートタイトル
                        (SegType)ucComboSeg1.SelectedValue,
                        ucBudgetBreakdownCF.checkBoxPrintKessai.Checked, //決裁欄印刷の有無
                        (int)ucBudgetBreakdownCF.ucComboPrintKamoku.SelectedValue, //印字科目
                        ucBudgetBreakdownCF.gcTextBoxTitle.Text, //表タイトル
                        _startDate.FormatJapaneseCalendar() + "から" + _endDate.FormatJapaneseCalendar() + "まで", //日付文言(固定）
                        (int)ucBudgetBreakdownCF.ucComboKamokuLevel.SelectedValue,//勘定科目レベル
                        ucBudgetBreakdownCF.checkBoxPrintLKamokuMoney.Checked,//合計金額印字の有無
                        ucBudgetBreakdownCF.checkBoxNewLine.Checked, //同一科目改ページフラグ
                        (int)ucBudgetBreakdownCF.ucComboKakoL.SelectedValue, //科目括弧(大)文言
                        (int)ucBudgetBreakdownCF.ucComboKakoM.SelectedValue, //科目括弧(中)文言
                        (int)ucBudgetBreakdownCF.ucComboPaperSize1.SelectedValue,  //用紙サイズ
                        _sort, //並び順
                        (int)ucBudgetBreakdownCF.ucComboBudget1.SelectedValue,
                        checkBoxSummary.Checked,
                        ucBudgetBreakdownCF.checkBoxThousandYen.Checked,
                        ucBudgetBreakdownCF.checkBoxInnerStyle.Checked);

                    break;

                case PrintBudgetBreakdownReport.PL:
                case PrintBudgetBreakdownReport.PL_Fund:
                    report = new GenerateSettlementBreakdownBudget2
                        (
                        (PrintBudgetBreakdownReport)ucComboBudgetBreakDownReport.SelectedValue, //レポートタイトル
                        (SegType)ucComboSeg1.SelectedValue,
                        ucBudgetBreakdownPL.checkBoxPrintKessai.Checked, //決裁欄印刷の有無
                        (int)ucBudgetBreakdownPL.ucComboPrintKamoku.SelectedValue, //印字科目
                        ucBudgetBreakdownPL.gcTextBoxTitle.Text, //表タイトル
                        _startDate.FormatJapaneseCalendar() + "から" + _endDate.FormatJapaneseCalendar() + "まで", //日付文言(固定）
                        (int)ucBudgetBreakdownPL.ucComboKamokuLevel.SelectedValue,//勘定科目レベル
                        ucBudgetBreakdownPL.checkBoxPrintLKamokuMoney.Checked,//合計金額印字の有無
                        ucBudgetBreakdownPL.checkBoxNewLine.Checked, //同一科目改ページフラグ
                        (int)ucBudgetBreakdownPL.ucComboKakoL.SelectedValue, //科目括弧(大)文言
                        (int)ucBudgetBreakdownPL.ucComboKakoM.SelectedValue, //科目括弧(中)文言
                        (int)ucBudgetBreakdownPL.ucComboPaperSize1.SelectedValue,  //用紙サイズ
                        _sort, //並び順
                        (int)ucBudgetBreakdownPL.ucComboBudget1.SelectedValue,
                        checkBoxSummary.Checked,
                        ucBudgetBreakdownPL.checkBoxThousandYen.Checked,
                        ucBudgetBreakdownPL.checkBoxInnerStyle.Checked);
                    break;
            }

            return report;
        }

        /// <summary>
        /// Keeps exactly one panel visible for the three handled values; any other value leaves
        /// visibility unchanged.
        /// </summary>
        private void settingControl(PrintBudgetBreakdownReport rpt)
        {
            switch (rpt)
            {
                case PrintBudgetBreakdownReport.CF:
                    ucBudgetBreakdownCF.Visible = true;
                    ucBudgetBreakdownPL.Visible = false;
                    break;
                case PrintBudgetBreakdownReport.PL: 
                case PrintBudgetBreakdownReport.PL_Fund:
                    ucBudgetBreakdownCF.Visible = false;
                    ucBudgetBreakdownPL.Visible = true;
                    break;
            }
        }
        #endregion

        private void ucComboBudgetBreakDownReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early while the combo has no selected value, because unboxing null to the
            // enum would throw.
            if (ucComboBudgetBreakDownReport.SelectedValue == null) return;
            settingControl((PrintBudgetBreakdownReport)ucComboBudgetBreakDownReport.SelectedValue);
        }

        /// <summary>
        /// 終了時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormPrintBudgetBreakdown_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves both panels, not just the visible one, so settings changed in either panel
            // during the session are kept.
            ucBudgetBreakdownCF.settingWrite();
            ucBudgetBreakdownPL.settingWrite();
        }

        private void ucComboSeg1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
