/*
 * Prints or previews a budget breakdown report for one business-group segment and a month range.
 * The report is either cash-flow style (CF) or profit/loss style (PL, or PL_Fund when the
 * corporation uses funds). InitializeForm sets up the combos and loads saved per-report options
 * into two UcBudgetBreakdown option panels, one for PL and one for CF, then shows the CF panel.
 * The report-type combo then switches which panel is visible. A function key calls print, which
 * asks GetReport to build a GenerateMonthlyBudgetBreakdown from the matching panel plus the shared
 * segment and month selections. Closing the form writes both panels back to application settings.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.UIBaseForm;
using WELSAVO.KouekiZaimu6.Properties;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Report.VRpt;
namespace WELSAVO.KouekiZaimu6.Settlement
{
    /// <summary>
    /// 帳票出力画面
    /// </summary>
    public partial class FormPrintMonthlyBudgetBreakdown : FormBaseSummary
    {
        #region フィールド・プロパティ・定数
        /// <summary>
        /// ファンクションキー
        /// </summary>
        protected override IFunctionKey myFkey
        {
            // A new FunctionKeyPrint is created on every read of this property, so no key-bar
            // state is kept between reads.
            get { return new FunctionKeyPrint(); }
        }

        /// <summary>
        /// 並び順文字列
        /// </summary>
        private string _sort
        {
            get
            {
                // The same column list is passed as the sort order to
                // GenerateMonthlyBudgetBreakdown for PL, PL_Fund and CF reports alike.
                return "Sort, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6";
            }
        }

        #endregion


        #region コンストラクタ

        //<summary>
        //コンストラクタ
        //</summary>
        public FormPrintMonthlyBudgetBreakdown()
        {
            InitializeComponent();
        }
        #endregion

        #region イベントハンドラ
        /// <summary>
        /// 初期化処理
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            //サマリー
            lblSummury.Text = "事業グループ単位内訳表を印刷します";

            // The segment combo is set to business groups only, with no all-total or unset entry,
            // so ucComboSegItem1.SelectedValue always names one concrete group when GetReport
            // casts it to int.
            ucComboSegItem1.FlatStyle = FlatStyle.Flat;
            ucComboSegItem1.DropDownStyle = ComboBoxStyle.DropDownList;
            ucComboSegItem1.ActiveSegType = SegType.JigyoGroup;
            ucComboSegItem1.CanAllTotal = false;
            ucComboSegItem1.CanNonSet = false;
            // Filling runs after ActiveSegType, CanAllTotal and CanNonSet are set, so the loaded
            // items follow those settings.
            ucComboSegItem1.FillComboData(true);

            // The start-month combo is disabled, so the range always begins at its initial
            // selection; GetReport reads its StartDate for the period text.
            ucComboMonth1.Enabled = false;
            // The end month defaults to the last item, so the range covers every month offered
            // unless the user narrows it.
            ucComboMonth2.SelectedIndex = ucComboMonth2.Items.Count - 1;
            // Both option panels fill the same SplitContainer panel and overlap; settingControl
            // makes only one of them visible at a time.
            ucBudgetBreakdownCF.Dock = DockStyle.Fill;
            ucBudgetBreakdownPL.Dock = DockStyle.Fill;

            //UseFund設定に応じて帳票種類を切り替える
            if(Configuration.RowMHoujin.UseFund)
            {
                // With UseFund on, the PL panel is switched to the fund variant of the PL report.
                ucBudgetBreakdownPL.reportType = PrintBudgetBreakdownReport.PL_Fund;
            }else
            {
                ucBudgetBreakdownPL.reportType = PrintBudgetBreakdownReport.PL;
            }

            //非表示
            ucBudgetBreakdownCF.checkBoxInnerStyle.Visible = false;
            // Both option panels hide their inner-style checkbox.
            ucBudgetBreakdownPL.checkBoxInnerStyle.Visible = false;

            //CF、PLについてはチェック内容が取れないため、非表示とする
            ucBudgetBreakdownCF.checkBoxThousandYen.Visible = false;
            ucBudgetBreakdownPL.checkBoxThousandYen.Visible = false;

            // Saved options are loaded before ModeChange and before the report-type handler is
            // attached, so loading them raises no panel switching.
            settingRead();

            ModeChange(KindOfState.First);

            // The handler is attached here, after InitializeComponent and settingRead, so
            // selection changes made during setup are not handled.
            ucComboBudgetBreakDownReport.SelectedIndexChanged += ucComboBudgetBreakDownReport_SelectedIndexChanged;

            // The CF panel is shown at start whatever the report combo holds; later changes go
            // through ucComboBudgetBreakDownReport_SelectedIndexChanged.
            settingControl(PrintBudgetBreakdownReport.CF);
        }

        /// <summary>
        /// ファンクションキーイベント
        /// </summary>
        /// <param name="procedureName"></param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // procedureName is compared with the key captions as written, including the full-width
            // space in "印 刷"; any other name is ignored.
            switch (procedureName)
            {
                case "印 刷":
                    //印刷
                    print(false);
                    break;

                case "プレビュー":
                    //プレビュー
                    print(true);
                    break;

                case "閉じる":
                    //閉じる
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// 設定読込
        /// </summary>
        private void settingRead()
        {
            // Each control is set from its own PL setting; the CF block below repeats this with
            // the CF settings, so the two panels keep separate options.
            ucBudgetBreakdownPL.ucComboKamokuLevel.SelectedValue = Properties.Settings.Default.MonthlyBudgetBreakdownPL_KamokuLevel;
            ucBudgetBreakdownPL.checkBoxNewLine.Checked = Properties.Settings.Default.MonthlyBudgetBreakdownPL_NewLine;
            ucBudgetBreakdownPL.ucComboPrintKamoku.SelectedValue = Properties.Settings.Default.MonthlyBudgetBreakdownPL_PrintKamoku;
            ucBudgetBreakdownPL.checkBoxPrintKessai.Checked = Properties.Settings.Default.MonthlyBudgetBreakdownPL_IsKessai;
            ucBudgetBreakdownPL.gcTextBoxTitle.Text = Properties.Settings.Default.MonthlyBudgetBreakdownPL_PrintTitle;
            // An empty saved title falls back to the default PL title, so a first run or a cleared
            // setting still prints a heading.
            if (ucBudgetBreakdownPL.gcTextBoxTitle.Text.Length == 0)
            { ucBudgetBreakdownPL.gcTextBoxTitle.Text = "損益予算書内訳表"; }
            // The processing (Kako) and paper-size combos get their saved values here; settingSave
            // later reads them back with direct int casts.
            ucBudgetBreakdownPL.ucComboKakoL.SelectedValue = Properties.Settings.Default.MonthlyBudgetBreakdownPL_KakoL;
            ucBudgetBreakdownPL.ucComboKakoM.SelectedValue = Properties.Settings.Default.MonthlyBudgetBreakdownPL_KakoM;
            ucBudgetBreakdownPL.ucComboPaperSize1.SelectedValue = Properties.Settings.Default.MonthlyBudgetBreakdownPL_PaperSize;
            ucBudgetBreakdownPL.checkBoxPrintLKamokuMoney.Checked = Properties.Settings.Default.MonthlyBudgetBreakdownPL_PrintLKamokuMoney;

            ucBudgetBreakdownCF.ucComboKamokuLevel.SelectedValue = Properties.Settings.Default.MonthlyBudgetBreakdownCF_KamokuLevel;
            ucBudgetBreakdownCF.checkBoxNewLine.Checked = Properties.Settings.Default.MonthlyBudgetBreakdownCF_NewLine;
            ucBudgetBreakdownCF.ucComboPrintKamoku.SelectedValue = Properties.Settings.Default.MonthlyBudgetBreakdownCF_PrintKamoku;
            ucBudgetBreakdownCF.checkBoxPrintKessai.Checked = Properties.Settings.Default.MonthlyBudgetBreakdownCF_IsKessai;
            ucBudgetBreakdownCF.gcTextBoxTitle.Text = Properties.Settings.Default.MonthlyBudgetBreakdownCF_PrintTitle;
            // The same empty-title fallback applies to the CF panel, using the default CF title.
            if (ucBudgetBreakdownCF.gcTextBoxTitle.Text.Length == 0)
            { ucBudgetBreakdownCF.gcTextBoxTitle.Text = "収支予算書内訳表"; }
            ucBudgetBreakdownCF.ucComboKakoL.SelectedValue = Properties.Settings.Default.MonthlyBudgetBreakdownCF_KakoL;
            ucBudgetBreakdownCF.ucComboKakoM.SelectedValue = Properties.Settings.Default.MonthlyBudgetBreakdownCF_KakoM;
            ucBudgetBreakdownCF.ucComboPaperSize1.SelectedValue = Properties.Settings.Default.MonthlyBudgetBreakdownCF_PaperSize;
            ucBudgetBreakdownCF.checkBoxPrintLKamokuMoney.Checked = Properties.Settings.Default.MonthlyBudgetBreakdownCF_PrintLKamokuMoney;
        }

        /// <summary>
        /// 設定保存
        /// </summary>
        private void settingSave()
        {
            // Nz.Replace turns a null selection into 1 before ToInt32, so the Kamoku level and
            // print-Kamoku settings are stored as 1 when nothing is selected. The Kako and
            // paper-size values below are cast directly and need a selected value.
            Properties.Settings.Default.MonthlyBudgetBreakdownPL_KamokuLevel = Nz.Replace(ucBudgetBreakdownPL.ucComboKamokuLevel.SelectedValue, 1).ToInt32();
            Properties.Settings.Default.MonthlyBudgetBreakdownPL_NewLine = ucBudgetBreakdownPL.checkBoxNewLine.Checked;
            Properties.Settings.Default.MonthlyBudgetBreakdownPL_PrintKamoku = Nz.Replace(ucBudgetBreakdownPL.ucComboPrintKamoku.SelectedValue, 1).ToInt32();
            Properties.Settings.Default.MonthlyBudgetBreakdownPL_IsKessai = ucBudgetBreakdownPL.checkBoxPrintKessai.Checked;
            Properties.Settings.Default.MonthlyBudgetBreakdownPL_PrintTitle = ucBudgetBreakdownPL.gcTextBoxTitle.Text;
            Properties.Settings.Default.MonthlyBudgetBreakdownPL_KakoL = (int)ucBudgetBreakdownPL.ucComboKakoL.SelectedValue;
            Properties.Settings.Default.MonthlyBudgetBreakdownPL_KakoM = (int)ucBudgetBreakdownPL.ucComboKakoM.SelectedValue;
            Properties.Settings.Default.MonthlyBudgetBreakdownPL_PaperSize = (int)ucBudgetBreakdownPL.ucComboPaperSize1.SelectedValue;
            Properties.Settings.Default.MonthlyBudgetBreakdownPL_PrintLKamokuMoney = ucBudgetBreakdownPL.checkBoxPrintLKamokuMoney.Checked;

            // The CF options are saved the same way, with the same fallback of 1 for the level and
            // print-Kamoku combos.
            Properties.Settings.Default.MonthlyBudgetBreakdownCF_KamokuLevel = Nz.Replace(ucBudgetBreakdownCF.ucComboKamokuLevel.SelectedValue, 1).ToInt32();
            Properties.Settings.Default.MonthlyBudgetBreakdownCF_NewLine = ucBudgetBreakdownCF.checkBoxNewLine.Checked;
            Properties.Settings.Default.MonthlyBudgetBreakdownCF_PrintKamoku = Nz.Replace(ucBudgetBreakdownCF.ucComboPrintKamoku.SelectedValue, 1).ToInt32();
            Properties.Settings.Default.MonthlyBudgetBreakdownCF_IsKessai = ucBudgetBreakdownCF.checkBoxPrintKessai.Checked;
            Properties.Settings.Default.MonthlyBudgetBreakdownCF_PrintTitle = ucBudgetBreakdownCF.gcTextBoxTitle.Text;
            Properties.Settings.Default.MonthlyBudgetBreakdownCF_KakoL = (int)ucBudgetBreakdownCF.ucComboKakoL.SelectedValue;
            Properties.Settings.Default.MonthlyBudgetBreakdownCF_KakoM = (int)ucBudgetBreakdownCF.ucComboKakoM.SelectedValue;
            Properties.Settings.Default.MonthlyBudgetBreakdownCF_PaperSize = (int)ucBudgetBreakdownCF.ucComboPaperSize1.SelectedValue;
            Properties.Settings.Default.MonthlyBudgetBreakdownCF_PrintLKamokuMoney = ucBudgetBreakdownCF.checkBoxPrintLKamokuMoney.Checked;

            // The values written above last beyond this session only once Save is called.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 印刷を実施する
        /// </summary>
        /// <param name="isPreview">trueの場合にプレビューとして表示し、falseの場合即時印刷</param>
        private void print(bool isPreview)
        {
            //帳票作成
            IReport vrpt = GetReport().GetReport();

            // A null report means no data matched the chosen conditions; the user is told so and
            // nothing is printed or previewed.
            if (vrpt == null)
            {
                MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }

            if (isPreview)
            {
                // The wait cursor covers report rendering and is reset afterwards.
                this.Cursor = Cursors.WaitCursor;

                //プレビュー
                vrpt.Preview();

                this.Cursor = Cursors.Default;
            }
            else
            {
                // Printing uses the same wait-cursor pattern as preview.
                this.Cursor = Cursors.WaitCursor;

                //即時印刷
                vrpt.Print();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 帳票を作る
        /// </summary>
        /// <returns>作成した帳票</returns>
        private GenerateReportBase GetReport()
        {
            GenerateReportBase rpt = null;

            // PL and PL_Fund both read the PL panel; only the report type passed on differs
            // between them.
            switch ((PrintBudgetBreakdownReport)ucComboBudgetBreakDownReport.SelectedValue)
            {
                case PrintBudgetBreakdownReport.PL:
                case PrintBudgetBreakdownReport.PL_Fund:
                    //用紙サイズ
                    int size1 = (int)ucBudgetBreakdownPL.ucComboPaperSize1.SelectedValue;
                    //レポートタイプ(借対or収支)
                    PrintBudgetBreakdownReport reportType1 = (PrintBudgetBreakdownReport)ucComboBudgetBreakDownReport.SelectedValue;
                    //セグタイプ
                    SegType segType1 = SegType.JigyoGroup;
                    //決算科目印刷有無
                    bool printKessai1 = ucBudgetBreakdownPL.checkBoxPrintKessai.Checked;
                    //予算科目印刷有無
                    int printBudget1 = (int)ucBudgetBreakdownPL.ucComboPrintKamoku.SelectedValue;
                    //印刷タイトル
                    string title1 = ucBudgetBreakdownPL.gcTextBoxTitle.Text;

                    // The period text joins the formatted StartDate of the first month combo and
                    // the EndDate of the second, for example "<start>から<end>まで". The segment type
                    // is fixed to JigyoGroup, and the last argument is the selected group's value.
                    rpt = new GenerateMonthlyBudgetBreakdown(
                        reportType1,//借対or収支チェック
                        segType1,//セグタイプ     
                        printKessai1,//決算科目印刷有無  
                        printBudget1,//予算科目印刷有無
                        title1,//印刷タイトル
                        FncZ.FormatJapaneseCalendar(ucComboMonth1.StartDate.Value) + "から" + FncZ.FormatJapaneseCalendar(ucComboMonth2.EndDate.Value) + "まで",
                        (int)ucBudgetBreakdownPL.ucComboKamokuLevel.SelectedValue,//勘定科目レベル
                        ucBudgetBreakdownPL.checkBoxPrintLKamokuMoney.Checked,//マスタ勘定科目名印刷
                        ucBudgetBreakdownPL.checkBoxNewLine.Checked,//出力制御
                        (int)ucBudgetBreakdownPL.ucComboKakoL.SelectedValue,//加工表示（大区分）
                        (int)ucBudgetBreakdownPL.ucComboKakoM.SelectedValue,//加工表示（中区分）  
                        size1,
                        _sort,//並び順
                        (int)ucBudgetBreakdownPL.ucComboBudget1.SelectedValue,//会計
                        (int)ucComboSegItem1.SelectedValue
                        );
                    break;

                // CF builds the same report object, with every option read from the CF panel
                // instead of the PL panel.
                case PrintBudgetBreakdownReport.CF:
                    //用紙サイズ
                    int size2 = (int)ucBudgetBreakdownCF.ucComboPaperSize1.SelectedValue;
                    //レポートタイプ(借対or収支)
                    PrintBudgetBreakdownReport reportType2 = (PrintBudgetBreakdownReport)ucComboBudgetBreakDownReport.SelectedValue;
                    //セグタイプ
                    SegType segType2 = SegType.JigyoGroup;
                    //決算科目印刷有無
                    bool printKessai2 = ucBudgetBreakdownCF.checkBoxPrintKessai.Checked;
                    //予算科目印刷有無
                    int printBudget2 = (int)ucBudgetBreakdownCF.ucComboPrintKamoku.SelectedValue;
                    //印刷タイトル
                    string title2 = ucBudgetBreakdownCF.gcTextBoxTitle.Text;

                    rpt = new GenerateMonthlyBudgetBreakdown(
                        reportType2,//借対or収支チェック
                        segType2,//セグタイプ     
                        printKessai2,//決算科目印刷有無  
                        printBudget2,//予算科目印刷有無
                        title2,//印刷タイトル
                        FncZ.FormatJapaneseCalendar(ucComboMonth1.StartDate.Value) + "から" + FncZ.FormatJapaneseCalendar(ucComboMonth2.EndDate.Value) + "まで",
                        (int)ucBudgetBreakdownCF.ucComboKamokuLevel.SelectedValue,//勘定科目レベル
                        ucBudgetBreakdownCF.checkBoxPrintLKamokuMoney.Checked,//マスタ勘定科目名印刷
                        ucBudgetBreakdownCF.checkBoxNewLine.Checked,//出力制御
                        (int)ucBudgetBreakdownCF.ucComboKakoL.SelectedValue,//加工表示（大区分）
                        (int)ucBudgetBreakdownCF.ucComboKakoM.SelectedValue,//加工表示（中区分）  
                        size2,
                        _sort,//並び順
                        (int)ucBudgetBreakdownCF.ucComboBudget1.SelectedValue,//会計
                        (int)ucComboSegItem1.SelectedValue
                        );
                    break;
            }
            // rpt is the report built by whichever case matched.
            return rpt;
        }
        /// <summary>
        /// コンボボックスの表示制御
        /// </summary>
        /// <param name="rpt"></param>
        private void settingControl(PrintBudgetBreakdownReport rpt)
        {
            // Each case shows one panel and hides the other, so GetReport always reads the panel
            // the user can see.
            switch (rpt)
            {
                case PrintBudgetBreakdownReport.PL:
                case PrintBudgetBreakdownReport.PL_Fund:
                    {
                        ucBudgetBreakdownPL.Visible = true;
                        ucBudgetBreakdownCF.Visible = false;
                        break;
                    }
                case PrintBudgetBreakdownReport.CF:
                    {
                        ucBudgetBreakdownPL.Visible = false;
                        ucBudgetBreakdownCF.Visible = true;
                        break;
                    }

            }
        }
        #endregion

        private void FormPrintMonthlyBudgetBreakdown_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing is wired in the designer, so options are saved each time the form
            // closes, whether or not anything was printed.
            settingSave();
        }

        private void ucComboBudgetBreakDownReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue cannot be cast to the enum, so the handler returns early and
            // leaves the visible panel unchanged.
            if (ucComboBudgetBreakDownReport.SelectedValue == null)
            {
                return;
            }
            settingControl((PrintBudgetBreakdownReport)ucComboBudgetBreakDownReport.SelectedValue);
        }
    }
}
