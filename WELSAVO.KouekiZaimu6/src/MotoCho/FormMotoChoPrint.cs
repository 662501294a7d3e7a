/*
 * Collects the conditions for printing a general ledger, builds a report for the chosen ledger
 * type, and previews or prints it. Ledger types include plain, item-tax, budget, sub-account and
 * tax ledgers. InitializeForm restores saved choices from application settings, fills the ledger
 * type list in settingComboBox, and then calls changeReportType, which reconfigures the two
 * account pickers and shows the matching title box. A function key reaches print, which runs
 * check, then GetReport. GetReport picks a generator class and passes it the account list from
 * getItemIDList and the sort string from strOrder. strOrder, GetReport, getItemIDList and
 * changeReportType all branch on comboBoxReportType.SelectedValue, so a new ledger type has to be
 * added to each of them. FormMotoChoPrint_FormClosing writes the choices back to settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.DB;
using static WELSAVO.KouekiZaimu6.Data.DsKamoku;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using static WELSAVO.KouekiZaimu6.Data.DsCalc;
using GrapeCity.Win.Editors;
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.MotoCho
{
    /// <summary>
    /// 元帳印刷
    /// </summary>
    public partial class FormMotoChoPrint : UIBaseForm.FormBaseSummary
    {
        /// <summary> 機能ファンクション </summary>
        protected override IFunctionKey myFkey
        {
            // Each read returns a new FunctionKeyPrint instance. ActionFnKeyPress switches on
            // caption strings, so the captions reported for these keys decide which branch runs.
            get
            {
                return new FunctionKeyPrint();
            }
        }

        /// <summary>
        /// ソート項目取得
        /// </summary>
        private string strOrder
        {
            // Builds the sort order string that GetReport hands to every generator. The string is
            // chosen from the current ledger type each time the property is read.
            get
            {
                // Stays empty when no ledger type is selected, and the empty string is returned as
                // is.
                string ret = string.Empty;

                // SelectedValue holds the int from the ID column that settingComboBox binds, so it
                // can be cast back to PrintMotoChoReport below.
                if (comboBoxReportType.SelectedValue != null)
                {
                    // Default order for AKaikei, BKaikei, AKaikeiH and BKaikeiH, which have no
                    // branch of their own below. It uses the Japanese column names of those
                    // generators' data and sorts SlipDateDspStyle in descending order within a
                    // date.
                    ret = "入力ID, HojyoCD, 集計ID, 伝票日付, [SlipDateDspStyle] desc, 取引区分, 事業区分ID, 伝票番号, Seq, idcol";
                    // Each branch below replaces the default, and the branches are exclusive. The
                    // first match wins, and a type not named keeps the default.
                    if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.ItemTax)
                    {
                        // The item-tax order groups by input ID, then date, then calculation and
                        // record type, ending with idcol so rows that tie on every other key still
                        // come out in a fixed order.
                        ret = "inpId, slipDate, calcId, recordType, subSegSort, slipNo, idcol";
                    }
                    else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetCF || (PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetPL)
                    {
                        // Budget PL and Budget CF share the item-tax order exactly, because their
                        // generator sorts the same column set.
                        ret = "inpId, slipDate, calcId, recordType, subSegSort, slipNo, idcol";
                    }
                    else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetH_CF || (PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetH_PL)
                    {
                        // The sub-account budget order puts hojyoCd right after inpId, so all rows
                        // of one sub-account stay together under their account before the date
                        // order applies.
                        ret = "inpId, hojyoCd, slipDate, calcId, recordType, subSegSort, slipNo, idcol";
                    }
                    else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.Tax)
                    {
                        // The tax ledger groups by baseKamokuId first instead of by input ID. The
                        // remaining keys match the item-tax order.
                        ret = "[baseKamokuId], slipDate, calcId, recordType, subSegSort, slipNo, idcol";
                    }
                }

                // The caller passes this string unchanged as the order argument of the generator
                // constructor.
                return ret;
            }
        }

        private M集計期間DataTable m集計期間DataTable = new M集計期間DataTable();


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMotoChoPrint()
        {
            // Builds the designer controls and attaches the SelectedIndexChanged, SegChanged and
            // FormClosing handlers declared in the designer file.
            InitializeComponent();
        }

        /// <summary>
        /// Form.Loadイベント
        /// </summary>

        protected override void InitializeForm()
        {
            // The base setup runs first, before any control on this form is populated or any
            // settings are read.
            base.InitializeForm();

            // The year combo is disabled in the designer, so it only displays the configured
            // processing year and is never changed by the user.
            comboYear1.SelectedValue = Configuration.Year;
            // A second Initialize follows below, after CanAllTotal is set to true.
            ucSelectKbn.Initialize();
            //ビジネスメッセージラベルの初期化
            //メッセージ欄に文言を表示する場合は、ここで文言設定をします。
            ModeChange(KindOfState.First);
            // Replaces the summary text set by the base form with the description of this screen.
            lblSummury.Text = "元帳を印刷します。";

            //チェックの初期化
            ucSelectKbn.CanAllTotal = true;
            // Reloads the segment control now that CanAllTotal is true.
            ucSelectKbn.Initialize();
            // Must run before changeReportType below, because changeReportType casts SelectedValue
            // to the enum, and a null value would fail that cast.
            settingComboBox();

            // The saved flag for printing only months that have transactions. It is written back
            // on closing, so the last choice carries over to the next session.
            checkBoxExcludeNoDataMonth.Checked = Properties.Settings.Default.MotoCho_ExcludeNoDataMonth;

            // Restores the print-account choice. It is saved back as an int in
            // FormMotoChoPrint_FormClosing.
            ucComboPrintKamoku.SelectedValue = Properties.Settings.Default.MotoCho_PrintKamoku;
            // Restores whether segment names are printed. GetReport passes the names only while
            // this box is checked.
            checkBoxPrintSeg.Checked = Properties.Settings.Default.MotoCho_PrintSeg;


            // Each ledger type keeps its own title box. Restoring all nine here means that
            // switching types never loses a title the user typed for another type.
            textBoxTitleNormal.Text = Properties.Settings.Default.MotoChoK_PrintTitle;
            textBoxTitleCF.Text = Properties.Settings.Default.MotoChoS_PrintTitle;
            textBoxTitleItemTax.Text = Properties.Settings.Default.MotoChoItemTax_PrintTitle;
            textBoxTitleBudGetCF.Text = Properties.Settings.Default.MotoChoBudgetCF_PrintTitle;
            textBoxTitleBudGetPL.Text = Properties.Settings.Default.MotoChoBudgetPL_PrintTitle;
            textBoxTitleHojyoK.Text = Properties.Settings.Default.MotoChoHojyoK_PrintTitle;
            textBoxTitleHojyoS.Text = Properties.Settings.Default.MotoChoHojyoS_PrintTitle;
            textBoxTitleHojyoBudGetCF.Text = Properties.Settings.Default.MotoChoHojyoBudgetCF_PrintTitle;
            textBoxTitleHojyoBudGetPL.Text = Properties.Settings.Default.MotoChoHojyoBudgetPL_PrintTitle;

            // Applies the ledger type selected by the binding, which is the first row, to the
            // pickers, title boxes and sub-account controls. The handler was detached during
            // binding, so this is the first time it runs.
            changeReportType();

            //事業区分選択ユーザーコントロールの区分変更
            ucSelectKbn.SegChanged += new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2.SegChangeEventHandler(ucSelectKbn_SegChanged);

            //補助科目の読込
            ucHojyoFrom.Fill(Configuration.Year);
            // Both sub-account pickers are loaded for the configured year. They stay hidden unless
            // a sub-account ledger type is chosen in changeReportType.
            ucHojyoTo.Fill(Configuration.Year);
        }

        /// <summary>
        /// ファンクションキー処理の振分
        /// <param name="procedureName">イベント名称</param>
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validates the focused control first, so a value still being edited is committed
            // before print reads the conditions.
            this.Validate();
            // Dispatches on the caption text of the pressed function key.
            switch (procedureName)
            {
                case "印 刷":
                    // Sends the report directly to the printer.
                    print(false);
                    break;

                case "プレビュー":
                    // Opens the report in the preview window instead of printing it.
                    print(true);
                    break;

                case "閉じる":
                    // Closing raises FormClosing, which saves the current choices to settings.
                    this.Close();
                    break;
                // Any other caption is ignored without a message.
                default:
                    break;
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool check()
        {
            // Every check runs even after one fails, so both account pickers can show their error
            // marks at the same time.
            bool isCheck = true;

            // Clears marks from an earlier attempt, so a field the user has since corrected loses
            // its icon.
            this.errorProvider1.Clear();

            // Only a missing value is an error here. A reversed range passes, because
            // getItemIDList swaps the bounds.
            if (ucKamokuFrom.InputID == null)
            {
                errorProvider1.SetError(ucKamokuFrom, "科目を入力して下さい");
                isCheck = false;
            }

            // Same rule for the upper bound of the account range.
            if (ucKamokuTo.InputID == null)
            {
                errorProvider1.SetError(ucKamokuTo, "科目を入力して下さい");
                isCheck = false;
            }


            // False when at least one picker has no input ID. print then shows a single summary
            // message.
            return isCheck;
        }

        /// <summary>
        /// Checks the input, builds the report for the selected ledger type and either previews or
        /// prints it. Nothing is built when an account bound is missing, and a null report means no
        /// data matched the conditions.
        /// </summary>
        private void print(bool isPreview)
        {
            // Must run before GetReport, because getItemIDList casts both account InputID values
            // to int and relies on them being non-null.
            if (!check())
            {
                // Stops before any report is built, so no account query runs with a missing bound.
                MessageDialog.ShowExclamation("入力に不備があります");
                return;
            }


            //印刷準備
            IReport rpt = GetReport().GetReport();
            // GetReport returns null for any report type it has no branch for, so this message
            // also covers that case, not only an empty data set.
            if (rpt == null)
            {
                // Nothing is previewed or printed in this case.
                Common.MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }
            // The wait cursor is set only around Preview or Print. If either call throws, the
            // cursor is not reset to Default.
            if (isPreview)
            {
                this.Cursor = Cursors.WaitCursor;
                // The IReport from the generator is used only for this call. The form keeps no
                // reference to it afterwards.
                rpt.Preview();
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                // Same as the preview path, except that the output goes to the printer.
                rpt.Print();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Maps the selected ledger type to an accounting side (A or B), a title text box and a
        /// generator class, then passes it the shared conditions. AKaikei and the normal title are
        /// the defaults, so AKaikei has no branch of its own in the chain below.
        /// </summary>
        private GenerateReportBase GetReport()
        {
            // All ten ledger types listed in settingComboBox reach a constructor below, so ret
            // stays null only for a value outside that list.
            GenerateReportBase ret = null;

            // Only BKaikei, BudgetCF, BKaikeiH and BudgetH_CF switch to the B side. ItemTax, Tax
            // and all PL variants stay on the A side.
            ABKaikeiType kaikei = ABKaikeiType.AKaikei;
            // The normal title is the fallback and serves AKaikei. For Tax it is read here but
            // never passed on, because the Tax branch passes string.Empty.
            string titleName = textBoxTitleNormal.Text;
            // Each branch sets both the side and the title. The side later decides the generator's
            // data, and the title is printed on the report.
            if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BKaikei)
            {
                kaikei = ABKaikeiType.BKaikei;
                titleName = textBoxTitleCF.Text;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.ItemTax)
            {
                kaikei = ABKaikeiType.AKaikei;
                titleName = textBoxTitleItemTax.Text;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetPL)
            {
                kaikei = ABKaikeiType.AKaikei;
                titleName = textBoxTitleBudGetPL.Text;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetCF)
            {
                kaikei = ABKaikeiType.BKaikei;
                titleName = textBoxTitleBudGetCF.Text;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.AKaikeiH)
            {
                kaikei = ABKaikeiType.AKaikei;
                titleName = textBoxTitleHojyoK.Text;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BKaikeiH)
            {
                kaikei = ABKaikeiType.BKaikei;
                titleName = textBoxTitleHojyoS.Text;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetH_PL)
            {
                kaikei = ABKaikeiType.AKaikei;
                titleName = textBoxTitleHojyoBudGetPL.Text;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetH_CF)
            {
                kaikei = ABKaikeiType.BKaikei;
                titleName = textBoxTitleHojyoBudGetCF.Text;
            }

            // Both names stay empty unless the segment control supplies them. They are also
            // blanked later when segment names are not to be printed.
            string topSegNm = string.Empty;
            string subSegNm = string.Empty;
            // When a JigyoKbn segment is chosen but its ID is 0, segType is passed on as Non. The
            // names read above are still kept for printing. Other segment types pass through
            // unchanged, and their single name goes into topSegNm.
            SegType segType = ucSelectKbn.SelectedSegType;
            if (segType == SegType.JigyoKbn)
            {
                topSegNm = ucSelectKbn.GetTopSegName();
                subSegNm = ucSelectKbn.SelectedSegName;
                if (ucSelectKbn.SelectedSegID == 0)
                {
                    segType = SegType.Non;
                }
            }
            else
            {
                // For a non-JigyoKbn type there is no second level, so subSegNm is explicitly
                // empty.
                topSegNm = ucSelectKbn.SelectedSegName;
                subSegNm = "";
            }

            // The date position and alignment come straight from saved settings and are cast to
            // the control's enums. An out-of-range stored integer is cast without any check.
            var printOutOption = new UcPrintDateOption.PrintOutDateOption();
            // 印刷日付オプション
            printOutOption.OutputType = (UcPrintDateOption.PrintOutPutType)WELSAVO.KouekiZaimu6.Properties.Settings.Default.MotoCho_PrintDateOutPut;
            // Both options come from the same saved settings group, MotoCho_PrintDate*, and are
            // used by every ledger type alike.
            printOutOption.Alignment = (System.Windows.Forms.HorizontalAlignment)WELSAVO.KouekiZaimu6.Properties.Settings.Default.MotoCho_PrintDateHorizontal;

            // Every LMSN value is always added, so the month table never narrows the output here.
            // The range is limited only by the two month combos.
            var useMonth = new List<int>();
            // Enum.GetValues returns the LMSN values sorted by numeric value, so the list is built
            // in ascending order.
            foreach (LMSN lmsn in Enum.GetValues(typeof(LMSN)))
            {
                // Each value is stored as its int, which is the form
                // FncZ.GetDataTable_intValueListFormat takes.
                useMonth.Add((int)lmsn);
            }

            // AKaikei and BKaikei are plain ledgers, with no sub-account filter (empty string)
            // and the sub-account flag set to false.
            if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.AKaikei || (PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BKaikei)
            {
                // getItemIDList runs inside this argument list, so the account query is repeated
                // for every build. The segment names are blanked unless the print-segment box is
                // checked, and the false flag marks a non-sub-account ledger.
                ret = new GenerateMotoCho(kaikei,
                                            ucSelectKbn.dtSubSegIds,
                                            ucComboMonth1.strStartDate,
                        ucComboMonth2.strEndDate,
                        (int)ucComboMonth1.SelectedValue,
                        (int)ucComboMonth2.SelectedValue,
                                            getItemIDList(),
                                            FncZ.GetDataTable_intValueListFormat(useMonth),
                                            (int)ucComboPrintKamoku.SelectedValue,
                        checkBoxPrintSeg.Checked ? topSegNm : string.Empty,
                        checkBoxPrintSeg.Checked ? subSegNm : string.Empty,
                                            titleName,
                                            strOrder,
                        string.Empty,
                        printOutOption, false, (int)ucComboPaperSizeMotoCho1.SelectedValue, checkBoxExcludeNoDataMonth.Checked, segType
                                            );
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.ItemTax)
            {
                // The item-tax ledger takes no exclude-empty-month flag and no sub-account filter.
                ret = new GenerateMotoChoItemTax(kaikei,
                                                 ucSelectKbn.dtSubSegIds,
                                            ucComboMonth1.strStartDate,
                        ucComboMonth2.strEndDate,
                        (int)ucComboMonth1.SelectedValue,
                        (int)ucComboMonth2.SelectedValue,
                                                 getItemIDList(),
                                                 FncZ.GetDataTable_intValueListFormat(useMonth),
                                                 (int)ucComboPrintKamoku.SelectedValue,
                        checkBoxPrintSeg.Checked ? topSegNm : string.Empty,
                        checkBoxPrintSeg.Checked ? subSegNm : string.Empty,
                                                 titleName,
                        strOrder,
                        printOutOption, (int)ucComboPaperSizeMotoCho1.SelectedValue, segType
                                                 );
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetPL || (PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetCF)
            {
                // Budget PL and Budget CF share one generator; the accounting side set above
                // decides which one is built.
                ret = new GenerateMotoChoBudget(kaikei,
                                                   ucSelectKbn.dtSubSegIds,
                                            ucComboMonth1.strStartDate,
                        ucComboMonth2.strEndDate,
                        (int)ucComboMonth1.SelectedValue,
                        (int)ucComboMonth2.SelectedValue,
                                                   getItemIDList(),
                                                   FncZ.GetDataTable_intValueListFormat(useMonth),
                                                   (int)ucComboPrintKamoku.SelectedValue,
                        checkBoxPrintSeg.Checked ? topSegNm : string.Empty,
                        checkBoxPrintSeg.Checked ? subSegNm : string.Empty,
                                                   titleName,
                        strOrder,
                        printOutOption, (int)ucComboPaperSizeMotoCho1.SelectedValue, checkBoxExcludeNoDataMonth.Checked, segType
                                                   );
            }
            else
            {
                // The sub-account ledgers use the same generator as the plain ledgers. The
                // difference is a HojyoCD filter string and the sub-account flag set to true.
                if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.AKaikeiH || (PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BKaikeiH)
                {
                    // Empty means no HojyoCD limit. A bound counts only when it is non-null and
                    // greater than 0, so a cleared or zero code is ignored.
                    string whereHojyo = string.Empty;
                    if (ucHojyoFrom.HojyoCD != null && ucHojyoFrom.HojyoCD > 0 &&
                        ucHojyoTo.HojyoCD != null && ucHojyoTo.HojyoCD > 0)
                    {
                        // Bounds entered in either order give an ascending range. For example,
                        // From 120 and To 50 become "(50 <= HojyoCD AND HojyoCD <= 120)".
                        if (ucHojyoFrom.HojyoCD <= ucHojyoTo.HojyoCD)
                        {
                            whereHojyo = string.Format("({0} <= HojyoCD AND HojyoCD <= {1})", ucHojyoFrom.HojyoCD, ucHojyoTo.HojyoCD);
                        }
                        else if (ucHojyoTo.HojyoCD < ucHojyoFrom.HojyoCD)
                        {
                            whereHojyo = string.Format("({0} <= HojyoCD AND HojyoCD <= {1})", ucHojyoTo.HojyoCD, ucHojyoFrom.HojyoCD);
                        }
                    }
                    else if (ucHojyoFrom.HojyoCD != null && ucHojyoFrom.HojyoCD > 0)
                    {
                        // Only the lower bound is set, so the range is open upward. For example,
                        // From 120 gives "120 <= HojyoCD".
                        whereHojyo = string.Format("{0} <= HojyoCD", ucHojyoFrom.HojyoCD);
                    }
                    else if (ucHojyoTo.HojyoCD != null && ucHojyoTo.HojyoCD > 0)
                    {
                        // Only the upper bound is set, so the range is open downward. For example,
                        // To 50 gives "HojyoCD <= 50".
                        whereHojyo = string.Format("HojyoCD <= {0}", ucHojyoTo.HojyoCD);
                    }

                    // Same generator as the plain ledgers. whereHojyo goes in the slot that gets
                    // string.Empty there, and the flag is true.
                    ret = new GenerateMotoCho(kaikei,
                                                ucSelectKbn.dtSubSegIds,
                        ucComboMonth1.strStartDate,
                        ucComboMonth2.strEndDate,
                        (int)ucComboMonth1.SelectedValue,
                        (int)ucComboMonth2.SelectedValue,
                                                getItemIDList(),
                                                FncZ.GetDataTable_intValueListFormat(useMonth),
                                                (int)ucComboPrintKamoku.SelectedValue,
                        checkBoxPrintSeg.Checked ? topSegNm : string.Empty,
                        checkBoxPrintSeg.Checked ? subSegNm : string.Empty,
                                                titleName,
                        strOrder,
                        whereHojyo, printOutOption, true, (int)ucComboPaperSizeMotoCho1.SelectedValue, checkBoxExcludeNoDataMonth.Checked, segType
                                                );
                }
                else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetH_PL || (PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetH_CF)
                {
                    // Same HojyoCD range rules as the sub-account ledger above. The two blocks
                    // must be kept in step when either changes.
                    string whereHojyo = string.Empty;
                    if (ucHojyoFrom.HojyoCD != null && ucHojyoFrom.HojyoCD > 0 &&
                    ucHojyoTo.HojyoCD != null && ucHojyoTo.HojyoCD > 0)
                    {
                        if (ucHojyoFrom.HojyoCD <= ucHojyoTo.HojyoCD)
                        {
                            whereHojyo = string.Format("({0} <= HojyoCD AND HojyoCD <= {1})", ucHojyoFrom.HojyoCD, ucHojyoTo.HojyoCD);
                        }
                        else if (ucHojyoTo.HojyoCD < ucHojyoFrom.HojyoCD)
                        {
                            whereHojyo = string.Format("({0} <= HojyoCD AND HojyoCD <= {1})", ucHojyoTo.HojyoCD, ucHojyoFrom.HojyoCD);
                        }
                    }
                    else if (ucHojyoFrom.HojyoCD != null && ucHojyoFrom.HojyoCD > 0)
                    {
                        // Lower bound only, as in the sub-account ledger branch.
                        whereHojyo = string.Format("{0} <= HojyoCD", ucHojyoFrom.HojyoCD);
                    }
                    else if (ucHojyoTo.HojyoCD != null && ucHojyoTo.HojyoCD > 0)
                    {
                        // Upper bound only, as in the sub-account ledger branch.
                        whereHojyo = string.Format("HojyoCD <= {0}", ucHojyoTo.HojyoCD);
                    }

                    // The sub-account budget generator takes whereHojyo but no separate
                    // sub-account flag.
                    ret = new GenerateMotoChoHojyoBudget(kaikei,
                                                         ucSelectKbn.dtSubSegIds,
                        ucComboMonth1.strStartDate,
                        ucComboMonth2.strEndDate,
                        (int)ucComboMonth1.SelectedValue,
                        (int)ucComboMonth2.SelectedValue,
                                                         getItemIDList(),
                                                         FncZ.GetDataTable_intValueListFormat(useMonth),
                                                         (int)ucComboPrintKamoku.SelectedValue,
                        checkBoxPrintSeg.Checked ? topSegNm : string.Empty,
                        checkBoxPrintSeg.Checked ? subSegNm : string.Empty,
                                                         titleName,
                        strOrder,
                        whereHojyo, printOutOption, (int)ucComboPaperSizeMotoCho1.SelectedValue, checkBoxExcludeNoDataMonth.Checked, segType
                                                         );
                }
                else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.Tax)
                {
                    // The tax ledger always gets an empty title and no exclude-empty-month flag.
                    // Its title row is hidden in changeReportType.
                    ret = new GenerateMotoChoTax(kaikei,
                                                 ucSelectKbn.dtSubSegIds,
                                            ucComboMonth1.strStartDate,
                        ucComboMonth2.strEndDate,
                        (int)ucComboMonth1.SelectedValue,
                        (int)ucComboMonth2.SelectedValue,
                                                 getItemIDList(),
                                                 FncZ.GetDataTable_intValueListFormat(useMonth),
                                                 (int)ucComboPrintKamoku.SelectedValue,
                        checkBoxPrintSeg.Checked ? topSegNm : string.Empty,
                        checkBoxPrintSeg.Checked ? subSegNm : string.Empty,
                                                 string.Empty,
                        strOrder,
                        printOutOption, (int)ucComboPaperSizeMotoCho1.SelectedValue, segType);
                }
            }

            // Returned to print, which calls the generator's own GetReport to get the printable
            // report.
            return ret;
        }

        /// <summary>
        /// Fills the ledger type list from PrintMotoChoReport. The ID column holds the enum value,
        /// so SelectedValue can be cast back to the enum everywhere else. The row order here is the
        /// order shown to the user.
        /// </summary>
        private void settingComboBox()
        {
            // These repeat the designer settings for the combo, applied again just before the list
            // is bound.
            comboBoxReportType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxReportType.FlatStyle = FlatStyle.Flat;
            // A plain table bound as the DataSource. ID carries the enum value and Name the label
            // shown in the list.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));

            // Each label comes from the LabeledEnum attribute on the enum member, so renaming a
            // label there changes the text shown in the list.
            List<KeyValuePair<int, string>> keyValueList = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>((int)PrintMotoChoReport.AKaikei, LabeledEnumAttribute.GetLabel(PrintMotoChoReport.AKaikei)),
                new KeyValuePair<int, string>((int)PrintMotoChoReport.BKaikei, LabeledEnumAttribute.GetLabel(PrintMotoChoReport.BKaikei)),
                new KeyValuePair<int, string>((int)PrintMotoChoReport.ItemTax, LabeledEnumAttribute.GetLabel(PrintMotoChoReport.ItemTax)),
                new KeyValuePair<int, string>((int)PrintMotoChoReport.BudgetPL, LabeledEnumAttribute.GetLabel(PrintMotoChoReport.BudgetPL)),
                new KeyValuePair<int, string>((int)PrintMotoChoReport.BudgetCF, LabeledEnumAttribute.GetLabel(PrintMotoChoReport.BudgetCF)),
                new KeyValuePair<int, string>((int)PrintMotoChoReport.AKaikeiH, LabeledEnumAttribute.GetLabel(PrintMotoChoReport.AKaikeiH)),
                new KeyValuePair<int, string>((int)PrintMotoChoReport.BKaikeiH, LabeledEnumAttribute.GetLabel(PrintMotoChoReport.BKaikeiH)),
                new KeyValuePair<int, string>((int)PrintMotoChoReport.BudgetH_PL, LabeledEnumAttribute.GetLabel(PrintMotoChoReport.BudgetH_PL)),
                new KeyValuePair<int, string>((int)PrintMotoChoReport.BudgetH_CF, LabeledEnumAttribute.GetLabel(PrintMotoChoReport.BudgetH_CF)),
                new KeyValuePair<int, string>((int)PrintMotoChoReport.Tax, LabeledEnumAttribute.GetLabel(PrintMotoChoReport.Tax))
            };

            // Rows are added in list order, so the first entry, AKaikei, is the row selected after
            // binding.
            foreach (KeyValuePair<int, string> item in keyValueList)
            {
                DataRow r = dt.NewRow();
                r["ID"] = item.Key;
                r["Name"] = item.Value;
                dt.Rows.Add(r);
            }

            // DisplayMember and ValueMember are set before DataSource, so SelectedValue returns
            // the ID from the first selection onward.
            comboBoxReportType.DisplayMember = "Name";
            comboBoxReportType.ValueMember = "ID";

            // The handler is detached while DataSource is assigned, because binding selects the
            // first row and would otherwise run changeReportType during setup. InitializeForm
            // calls changeReportType itself once the titles are loaded.
            comboBoxReportType.SelectedIndexChanged -= new EventHandler(comboBoxReportType_SelectedIndexChanged);
            // Binding selects the first row while the handler is detached.
            comboBoxReportType.DataSource = dt;
            // Reattached once, after the detach above, so each later user change runs
            // changeReportType.
            comboBoxReportType.SelectedIndexChanged += new EventHandler(comboBoxReportType_SelectedIndexChanged);
        }

        /// <summary>
        /// Returns the ItemIDs of accounts whose input ID lies in the entered account range. Each
        /// ledger type adds its own extra conditions, and the range always includes both ends.
        /// </summary>
        private List<int> getItemIDList()
        {
            // Stays empty when no account matches. The generators then receive an empty list.
            List<int> ret = new List<int>();
            // Rows are kept only for this segment ID. When nothing is selected in the segment
            // control, SelectedSegID is 0 and only rows with SegID 0 match.
            int seg = ucSelectKbn.SelectedSegID;

            // Both bounds are held as int? so the range tests below are lifted comparisons. With
            // both values set, they behave like plain int comparisons.
            int? inpIdS = (int)ucKamokuFrom.InputID;
            int? inpIdE = (int)ucKamokuTo.InputID;
            // A reversed range is swapped so the filters below can test inpIdS <= x <= inpIdE. For
            // example, From 30 and To 10 become 10..30.
            if (inpIdE < inpIdS)
            {
                // inpIdS takes the old upper bound first, so inpIdE has to re-read the From picker
                // instead of using inpIdS. From 30 and To 10 leave inpIdS 10 and inpIdE 30.
                inpIdS = inpIdE;
                inpIdE = (int)ucKamokuFrom.InputID;
            }

            // Filled by exactly one adapter call in each branch below, except for Tax, which reads
            // a different table and leaves this one empty.
            usp_KamokuInputSelectDataTable dt = new usp_KamokuInputSelectDataTable();
            // AKaikei takes the A-side fill. Its rows are filtered by the common condition at
            // the end of the method.
            if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.AKaikei)
            {
                // The adapter is disposed right after the fill, and the loaded rows stay in dt for
                // the filter.
                using (usp_KamokuInputSelectTableAdapter allAdapter = new usp_KamokuInputSelectTableAdapter())
                {
                    // The segment type decides which fill query loads the candidate accounts.
                    // Every type other than JigyoGroup, KaikeiKbn and Year16, including Non, uses
                    // the plain JigyoKbn fill.
                    if (ucSelectKbn.SelectedSegType == SegType.JigyoGroup)
                    {
                        // 事業区分グループ
                        allAdapter.FillByAKaikeiGroup(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.KaikeiKbn)
                    {
                        // 会計区分
                        allAdapter.FillByAKaikeiSeg(dt, Configuration.Year);
                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.Year16)
                    {
                        // The Year16 segment type has its own fill query on the A side.
                        allAdapter.FillByAKaikeiSeg16Year(dt, Configuration.Year);
                    }
                    else
                    {
                        // 事業区分
                        allAdapter.FillByAKaikei(dt, Configuration.Year);
                    }
                }
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BKaikei)
            {
                // The B-side counterpart of the AKaikei block above, with the same choice of fill
                // by segment type.
                using (usp_KamokuInputSelectTableAdapter allAdapter = new usp_KamokuInputSelectTableAdapter())
                {
                    if (ucSelectKbn.SelectedSegType == SegType.JigyoGroup)
                    {
                        // 事業区分グループ
                        allAdapter.FillByBKaikeiGroup(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.KaikeiKbn)
                    {
                        // 会計区分
                        allAdapter.FillByBKaikeiSeg(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.Year16)
                    {
                        // The Year16 segment type has its own fill query on the B side.
                        allAdapter.FillByBKaikeiSeg16Year(dt, Configuration.Year);

                    }
                    else
                    {
                        // 事業区分
                        allAdapter.FillByBKaikei(dt, Configuration.Year);
                    }
                }
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.ItemTax)
            {
                // The column suffix for tax classes depends on the company's consumption tax
                // settings. The same suffix builds the list filter in changeReportType, so both
                // must agree.
                string taxFiledName = FncZ.GetUseSyouhizeiType((SyouhizeiType)Configuration.RowMHoujin.消費税, (SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別);
                // Item tax uses the A-side fills, chosen by segment type just as for AKaikei.
                using (usp_KamokuInputSelectTableAdapter allAdapter = new usp_KamokuInputSelectTableAdapter())
                {
                    if (ucSelectKbn.SelectedSegType == SegType.JigyoGroup)
                    {
                        // 事業区分グループ
                        allAdapter.FillByAKaikeiGroup(dt, Configuration.Year);
                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.KaikeiKbn)
                    {
                        // 会計区分
                        allAdapter.FillByAKaikeiSeg(dt, Configuration.Year);
                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.Year16)
                    {
                        allAdapter.FillByAKaikeiSeg16Year(dt, Configuration.Year);
                    }
                    else
                    {
                        // 事業区分
                        allAdapter.FillByAKaikei(dt, Configuration.Year);
                    }
                }

                // An account is kept when either its debit or its credit tax class is at least 0.
                // A null class is read as 0 and so counts as taxed.
                foreach (usp_KamokuInputSelectRow row in dt
                    .Where(x => !x.IsSegIDNull() && x.SegID == seg && !x.Is入力IDNull() &&
                                (inpIdS <= x.入力ID && x.入力ID <= inpIdE) &&
                                ((-1 < Nz.Replace(x[string.Format("借{0}", taxFiledName)], 0).ToInt32()) ||
                                 (-1 < Nz.Replace(x[string.Format("貸{0}", taxFiledName)], 0).ToInt32()))))
                {
                    // ItemID, not the input ID, is what the generators receive.
                    ret.Add(row.ItemID);
                }

                // Returning here skips the shared filter at the end of the method. Every branch
                // except AKaikei and BKaikei returns in the same way.
                return ret;

            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetPL)
            {
                // Budget PL loads candidates from the A-side fills.
                using (usp_KamokuInputSelectTableAdapter allAdapter = new usp_KamokuInputSelectTableAdapter())
                {
                    if (ucSelectKbn.SelectedSegType == SegType.JigyoGroup)
                    {
                        // 事業区分グループ
                        allAdapter.FillByAKaikeiGroup(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.KaikeiKbn)
                    {
                        // 会計区分
                        allAdapter.FillByAKaikeiSeg(dt, Configuration.Year);
                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.Year16)
                    {
                        // Year16 fill on the A side for Budget PL.
                        allAdapter.FillByAKaikeiSeg16Year(dt, Configuration.Year);
                    }
                    else
                    {
                        // 事業区分
                        allAdapter.FillByAKaikei(dt, Configuration.Year);
                    }
                }

                // Budget PL keeps property 2 accounts whose 資負正収支 is 5 or 6 (both inclusive).
                foreach (usp_KamokuInputSelectRow row in dt
                    .Where(x => !x.IsSegIDNull() && x.SegID == seg && !x.Is入力IDNull() &&
                                (inpIdS <= x.入力ID && x.入力ID <= inpIdE) &&
                                x.科目性質ID == (int)KamokuSeisituType.Jituzai &&
                                ((int)KamokuType.Syuueki <= x.資負正収支 && x.資負正収支 <= (int)KamokuType.Hiyou)))
                {
                    // Only ItemIDs that pass the segment, range, property and 資負正収支 tests are
                    // added.
                    ret.Add(row.ItemID);
                }

                // Returned before the shared range-only filter at the end.
                return ret;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetCF)
            {
                // Budget CF loads its candidates from the B-side fills, matching the BKaikei side
                // that GetReport sets for it.
                using (usp_KamokuInputSelectTableAdapter allAdapter = new usp_KamokuInputSelectTableAdapter())
                {
                    if (ucSelectKbn.SelectedSegType == SegType.JigyoGroup)
                    {
                        // 事業区分グループ
                        allAdapter.FillByBKaikeiGroup(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.KaikeiKbn)
                    {
                        // 会計区分
                        allAdapter.FillByBKaikeiSeg(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.Year16)
                    {
                        // Year16 fill on the B side for Budget CF.
                        allAdapter.FillByBKaikeiSeg16Year(dt, Configuration.Year);

                    }
                    else
                    {
                        // 事業区分
                        allAdapter.FillByBKaikei(dt, Configuration.Year);
                    }
                }

                // Budget CF uses the B-side fill and keeps 資負正収支 7 or 8.
                foreach (usp_KamokuInputSelectRow row in dt
                    .Where(x => !x.IsSegIDNull() && x.SegID == seg && !x.Is入力IDNull() &&
                                (inpIdS <= x.入力ID && x.入力ID <= inpIdE) &&
                                x.科目性質ID == (int)KamokuSeisituType.Jituzai &&
                                ((int)KamokuType.Syuunyuu <= x.資負正収支 && x.資負正収支 <= (int)KamokuType.Sisyutu)))
                {
                    // Added only when the row passes every Budget CF condition.
                    ret.Add(row.ItemID);
                }

                // Skips the shared filter at the end.
                return ret;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.AKaikeiH)
            {
                // The A-side sub-account ledger uses the same fill choice as AKaikei.
                using (usp_KamokuInputSelectTableAdapter allAdapter = new usp_KamokuInputSelectTableAdapter())
                {
                    if (ucSelectKbn.SelectedSegType == SegType.JigyoGroup)
                    {
                        // 事業区分グループ
                        allAdapter.FillByAKaikeiGroup(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.KaikeiKbn)
                    {
                        // 会計区分
                        allAdapter.FillByAKaikeiSeg(dt, Configuration.Year);
                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.Year16)
                    {
                        // Year16 fill on the A side for the sub-account ledger.
                        allAdapter.FillByAKaikeiSeg16Year(dt, Configuration.Year);
                    }
                    else
                    {
                        // 事業区分
                        allAdapter.FillByAKaikei(dt, Configuration.Year);
                    }
                }

                // Sub-account ledgers keep only property 2 accounts that are flagged as having
                // sub-accounts. This matches the filter given to the account pickers.
                foreach (usp_KamokuInputSelectRow row in dt
                    .Where(x => !x.IsSegIDNull() && x.SegID == seg && !x.Is入力IDNull() &&
                                (inpIdS <= x.入力ID && x.入力ID <= inpIdE) &&
                                x.科目性質ID == (int)KamokuSeisituType.Jituzai &&
                                x.補助FLG == true))
                {
                    // Each kept ItemID is an account flagged as carrying sub-accounts.
                    ret.Add(row.ItemID);
                }

                // Skips the shared filter at the end.
                return ret;

            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BKaikeiH)
            {
                // The B-side sub-account ledger uses the B-side fills.
                using (usp_KamokuInputSelectTableAdapter allAdapter = new usp_KamokuInputSelectTableAdapter())
                {
                    if (ucSelectKbn.SelectedSegType == SegType.JigyoGroup)
                    {
                        // 事業区分グループ
                        allAdapter.FillByBKaikeiGroup(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.KaikeiKbn)
                    {
                        // 会計区分
                        allAdapter.FillByBKaikeiSeg(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.Year16)
                    {
                        // Year16 fill on the B side for the sub-account ledger.
                        allAdapter.FillByBKaikeiSeg16Year(dt, Configuration.Year);

                    }
                    else
                    {
                        // 事業区分
                        allAdapter.FillByBKaikei(dt, Configuration.Year);
                    }
                }

                // The same conditions as the AKaikeiH filter, applied to the B-side rows.
                foreach (usp_KamokuInputSelectRow row in dt
                    .Where(x => !x.IsSegIDNull() && x.SegID == seg && !x.Is入力IDNull() &&
                                (inpIdS <= x.入力ID && x.入力ID <= inpIdE) &&
                                x.科目性質ID == (int)KamokuSeisituType.Jituzai &&
                                x.補助FLG == true))
                {
                    // Only B-side accounts that carry sub-accounts are added.
                    ret.Add(row.ItemID);
                }

                // Skips the shared filter at the end.
                return ret;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetH_PL)
            {
                // The sub-account budget PL uses the A-side fills.
                using (usp_KamokuInputSelectTableAdapter allAdapter = new usp_KamokuInputSelectTableAdapter())
                {
                    if (ucSelectKbn.SelectedSegType == SegType.JigyoGroup)
                    {
                        // 事業区分グループ
                        allAdapter.FillByAKaikeiGroup(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.KaikeiKbn)
                    {
                        // 会計区分
                        allAdapter.FillByAKaikeiSeg(dt, Configuration.Year);
                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.Year16)
                    {
                        // Year16 fill on the A side for the sub-account budget PL.
                        allAdapter.FillByAKaikeiSeg16Year(dt, Configuration.Year);
                    }
                    else
                    {
                        // 事業区分
                        allAdapter.FillByAKaikei(dt, Configuration.Year);
                    }
                }

                // The sub-account budget PL combines the sub-account flag with the 5..6 range used
                // by Budget PL.
                foreach (usp_KamokuInputSelectRow row in dt
                    .Where(x => !x.IsSegIDNull() && x.SegID == seg && !x.Is入力IDNull() &&
                                (inpIdS <= x.入力ID && x.入力ID <= inpIdE) &&
                                x.科目性質ID == (int)KamokuSeisituType.Jituzai &&
                                x.補助FLG == true &&
                                ((int)KamokuType.Syuueki <= x.資負正収支 && x.資負正収支 <= (int)KamokuType.Hiyou)))
                {
                    // A row is added only when it passes both the sub-account test and the PL
                    // range test.
                    ret.Add(row.ItemID);
                }

                // Skips the shared filter at the end.
                return ret;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.BudgetH_CF)
            {
                // The sub-account budget CF uses the B-side fills.
                using (usp_KamokuInputSelectTableAdapter allAdapter = new usp_KamokuInputSelectTableAdapter())
                {
                    if (ucSelectKbn.SelectedSegType == SegType.JigyoGroup)
                    {
                        // 事業区分グループ
                        allAdapter.FillByBKaikeiGroup(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.KaikeiKbn)
                    {
                        // 会計区分
                        allAdapter.FillByBKaikeiSeg(dt, Configuration.Year);

                    }
                    else if (ucSelectKbn.SelectedSegType == SegType.Year16)
                    {
                        // Year16 fill on the B side for the sub-account budget CF.
                        allAdapter.FillByBKaikeiSeg16Year(dt, Configuration.Year);

                    }
                    else
                    {
                        // 事業区分
                        allAdapter.FillByBKaikei(dt, Configuration.Year);
                    }
                }

                // The sub-account budget CF combines the sub-account flag with the 7..8 range used
                // by Budget CF.
                foreach (usp_KamokuInputSelectRow row in dt
                    .Where(x => !x.IsSegIDNull() && x.SegID == seg && !x.Is入力IDNull() &&
                                (inpIdS <= x.入力ID && x.入力ID <= inpIdE) &&
                                x.科目性質ID == (int)KamokuSeisituType.Jituzai &&
                                x.補助FLG == true &&
                                ((int)KamokuType.Syuunyuu <= x.資負正収支 && x.資負正収支 <= (int)KamokuType.Sisyutu)))
                {
                    // A row is added only when it passes both the sub-account test and the CF
                    // range test.
                    ret.Add(row.ItemID);
                }

                // Skips the shared filter at the end.
                return ret;
            }
            else if ((PrintMotoChoReport)comboBoxReportType.SelectedValue == PrintMotoChoReport.Tax)
            {
                // The tax ledger reads the year's account master directly. No segment condition is
                // applied, only the input ID range.
                using (M科目DataTable allAdapter = new M科目DataTable())
                {
                    // The M科目 table named allAdapter receives the rows, and the table adapter only
                    // fills it. Both are disposed when the block ends.
                    using (M科目TableAdapter taxAdapter = new M科目TableAdapter())
                    {
                        // Loads every account of the configured year, not only those offered by
                        // the Tax picker.
                        taxAdapter.FillByYear(allAdapter, Configuration.Year);

                        // Any account whose 入力ID falls between the two bounds is kept, including
                        // accounts between them that the picker never lists. Only rows with a null
                        // 入力ID are left out.
                        foreach (var r in allAdapter
                        .Where(x => (!x.Is入力IDNull() && (inpIdS <= x.入力ID && x.入力ID <= inpIdE))
                        ))
                        {
                            // ItemIDs are added in the order the rows were loaded.
                            ret.Add(r.ItemID);
                        }
                    }
                }


                // Returned before the shared filter at the end, which would not apply because dt
                // is empty here.
                return ret;
            }

            // Reached only for the plain A and B ledgers, whose branches above fill dt without
            // returning.
            foreach (usp_KamokuInputSelectRow row in dt
                .Where(x => !x.IsSegIDNull() && x.SegID == seg && !x.Is入力IDNull() &&
                            (inpIdS <= x.入力ID && x.入力ID <= inpIdE)))
            {
                // Keeps rows of the selected segment within the input ID range. There is no
                // account property or sub-account test in this path.
                ret.Add(row.ItemID);
            }

            // Result for AKaikei and BKaikei, and also for any ledger type that no branch above
            // names.
            return ret;
        }

        /// <summary>
        /// 選択変更
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベントパラメータ</param>
        private void comboBoxReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of ledger type reconfigures the pickers. This clears the chosen
            // accounts, because each case sets ItemID to 0.
            changeReportType();
        }

        /// <summary>
        /// レポート変更
        /// </summary>
        private void changeReportType()
        {
            // All nine title boxes share one position in the designer. Hiding them all first means
            // that at most one, the box the case below shows, is visible at that spot.
            labelPrintTitle.Visible = false;
            textBoxTitleNormal.Visible = false;
            textBoxTitleCF.Visible = false;
            textBoxTitleItemTax.Visible = false;
            textBoxTitleBudGetPL.Visible = false;
            textBoxTitleBudGetCF.Visible = false;
            textBoxTitleHojyoK.Visible = false;
            textBoxTitleHojyoS.Visible = false;
            textBoxTitleHojyoBudGetPL.Visible = false;
            textBoxTitleHojyoBudGetCF.Visible = false;
            // The sub-account range is hidden by default, and only the four sub-account cases show
            // it again.
            ucHojyoFrom.Visible = false;
            ucHojyoTo.Visible = false;
            labelHojyoFrom.Visible = false;
            labelHojyoTo.Visible = false;
            // Shown by default. Only the Tax case hides the title label and the print-account
            // selector again.
            labelPrintTitle.Visible = true;
            ucComboPrintKamoku.Visible = true;
            labelPrintKamoku.Visible = true;

            // The ValueChanged handlers are always removed first and re-added only in the four
            // sub-account cases. This keeps exactly one subscription per control, however often
            // the type changes.
            ucKamokuFrom.ValueChanged -= new UcKamokuInput2.SelectedIdEventHandler(ucKamokuFrom_ValueChanged);
            // Removing a handler that is not attached does nothing, so these lines work on the
            // first call too.
            ucKamokuTo.ValueChanged -= new UcKamokuInput2.SelectedIdEventHandler(ucKamokuTo_ValueChanged);

            // There is no default case. An unknown value keeps every title box hidden and leaves
            // the pickers as they were.
            switch ((PrintMotoChoReport)comboBoxReportType.SelectedValue)
            {
                // Unlike the other cases, AKaikei does not assign subSegId, so the pickers keep
                // whatever value they held before.
                case PrintMotoChoReport.AKaikei:

                    // In each case the picker's properties are set while IsFill is false, and the
                    // list is loaded once by fill(). Setting ItemID to 0 then clears any account
                    // chosen under the previous type.
                    ucKamokuFrom.year = Configuration.Year;
                    ucKamokuFrom.IsFill = false;
                    ucKamokuFrom.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuFrom.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuFrom.itemsKamokuFirstChar = null;
                    ucKamokuFrom.kamokuSeisituFilter = string.Empty;
                    ucKamokuFrom.IsFill = true;
                    ucKamokuFrom.fill();
                    ucKamokuFrom.ItemID = 0;

                    ucKamokuTo.year = Configuration.Year;
                    ucKamokuTo.IsFill = false;
                    ucKamokuTo.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuTo.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuTo.itemsKamokuFirstChar = null;
                    ucKamokuTo.kamokuSeisituFilter = string.Empty;
                    ucKamokuTo.IsFill = true;
                    ucKamokuTo.fill();
                    ucKamokuTo.ItemID = 0;

                    // Shows the normal title box, which GetReport reads for AKaikei.
                    labelPrintTitle.Visible = true;
                    textBoxTitleNormal.Visible = true;
                    break;
                // The B side, with the segment ID taken from the segment control so the picker
                // list follows the current selection.
                case PrintMotoChoReport.BKaikei:
                    ucKamokuFrom.year = Configuration.Year;
                    ucKamokuFrom.IsFill = false;
                    ucKamokuFrom.ABKaikei = ABKaikeiType.BKaikei;
                    ucKamokuFrom.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuFrom.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuFrom.itemsKamokuFirstChar = null;
                    ucKamokuFrom.kamokuSeisituFilter = string.Empty;
                    ucKamokuFrom.IsFill = true;
                    ucKamokuFrom.fill();
                    ucKamokuFrom.ItemID = 0;

                    ucKamokuTo.year = Configuration.Year;
                    ucKamokuTo.IsFill = false;
                    ucKamokuTo.ABKaikei = ABKaikeiType.BKaikei;
                    ucKamokuTo.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuTo.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuTo.itemsKamokuFirstChar = null;
                    ucKamokuTo.kamokuSeisituFilter = string.Empty;
                    ucKamokuTo.IsFill = true;
                    ucKamokuTo.fill();
                    ucKamokuTo.ItemID = 0;
                    labelPrintTitle.Visible = true;
                    // Shows the title box that GetReport reads for BKaikei.
                    textBoxTitleCF.Visible = true;
                    break;

                case PrintMotoChoReport.ItemTax:
                    // This builds the same tax-class condition as the ItemTax filter in
                    // getItemIDList, as a row filter string. The picker and the printed list
                    // therefore offer the same accounts.
                    string taxFilter = string.Format("(-1 < 借{0} OR -1 < 貸{0})",
                            FncZ.GetUseSyouhizeiType((SyouhizeiType)Configuration.RowMHoujin.消費税,
                            (SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別));

                    // Item tax uses the A-side account list, like GetReport, which sets AKaikei
                    // for this type.
                    ucKamokuFrom.year = Configuration.Year;
                    ucKamokuFrom.IsFill = false;
                    ucKamokuFrom.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuFrom.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuFrom.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuFrom.kamokuSeisituFilter = taxFilter;
                    ucKamokuFrom.itemsKamokuFirstChar = null;
                    ucKamokuFrom.IsFill = true;
                    ucKamokuFrom.fill();
                    ucKamokuFrom.ItemID = 0;

                    ucKamokuTo.year = Configuration.Year;
                    ucKamokuTo.IsFill = false;
                    ucKamokuTo.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuTo.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuTo.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuTo.kamokuSeisituFilter = taxFilter;
                    ucKamokuTo.itemsKamokuFirstChar = null;
                    ucKamokuTo.IsFill = true;
                    ucKamokuTo.fill();
                    ucKamokuTo.ItemID = 0;

                    // Shows the item-tax title box, which GetReport reads for ItemTax.
                    labelPrintTitle.Visible = true;
                    textBoxTitleItemTax.Visible = true;
                    break;

                case PrintMotoChoReport.Tax:

                    // The pickers are limited to these two account IDs.
                    string taxShouhizei = string.Format("(科目ID = '{0}' OR 科目ID = '{1}')", "A1099", "B1099");

                    // The Tax picker is set up on the A side with the two-ID filter above.
                    // getItemIDList for Tax then reads the account master directly.
                    ucKamokuFrom.year = Configuration.Year;
                    ucKamokuFrom.IsFill = false;
                    ucKamokuFrom.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuFrom.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuFrom.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuFrom.kamokuSeisituFilter = taxShouhizei;

                    ucKamokuFrom.itemsKamokuFirstChar = null;
                    ucKamokuFrom.IsFill = true;
                    ucKamokuFrom.fill();
                    ucKamokuFrom.ItemID = 0;

                    ucKamokuTo.year = Configuration.Year;
                    ucKamokuTo.IsFill = false;
                    ucKamokuTo.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuTo.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuTo.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuTo.kamokuSeisituFilter = taxShouhizei;

                    ucKamokuTo.itemsKamokuFirstChar = null;
                    ucKamokuTo.IsFill = true;
                    ucKamokuTo.fill();
                    ucKamokuTo.ItemID = 0;


                    // The tax ledger prints no title and has no print-account choice. These
                    // controls are hidden to match the empty title passed in GetReport.
                    labelPrintKamoku.Visible = false;
                    ucComboPrintKamoku.Visible = false;
                    labelPrintTitle.Visible = false;
                    break;
                case PrintMotoChoReport.BudgetPL:
                    // Restricts the picker to accounts whose names start with these keys. Each
                    // key's display name is looked up for the year.
                    List<KeyValuePair<string, string>> kamokuKanaKbn = new List<KeyValuePair<string, string>>();
                    // Initialize for the configured year runs before the name lookups, and the
                    // Kamoku object is disposed when the block ends.
                    using (Common.Kamoku kamoku = new Common.Kamoku())
                    {
                        kamoku.Initialize(Configuration.Year);

                        // Eight keys are added, each paired with its name for the year, and the
                        // picker receives them as itemsKamokuFirstChar.
                        kamokuKanaKbn.Add(new KeyValuePair<string, string>("D", kamoku.GetKamokuName("D")));
                        kamokuKanaKbn.Add(new KeyValuePair<string, string>("E", kamoku.GetKamokuName("E")));
                        kamokuKanaKbn.Add(new KeyValuePair<string, string>("F", kamoku.GetKamokuName("F")));
                        kamokuKanaKbn.Add(new KeyValuePair<string, string>("G", kamoku.GetKamokuName("G")));
                        kamokuKanaKbn.Add(new KeyValuePair<string, string>("H", kamoku.GetKamokuName("H")));
                        kamokuKanaKbn.Add(new KeyValuePair<string, string>("J", kamoku.GetKamokuName("J")));
                        kamokuKanaKbn.Add(new KeyValuePair<string, string>("K", kamoku.GetKamokuName("K")));
                        kamokuKanaKbn.Add(new KeyValuePair<string, string>("W", kamoku.GetKamokuName("W")));
                    }

                    // Property 2 only; GetReport and getItemIDList narrow it further by the 資負正収支
                    // range.
                    string actPLFilter = string.Format("科目性質ID = {0}", (int)KamokuSeisituType.Jituzai);

                    // PL budget accounts come from the A side, the side GetReport sets for
                    // BudgetPL.
                    ucKamokuFrom.year = Configuration.Year;
                    ucKamokuFrom.IsFill = false;
                    ucKamokuFrom.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuFrom.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuFrom.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuFrom.kamokuSeisituFilter = actPLFilter;
                    ucKamokuFrom.itemsKamokuFirstChar = kamokuKanaKbn;
                    ucKamokuFrom.IsFill = true;
                    ucKamokuFrom.fill();
                    ucKamokuFrom.ItemID = 0;

                    ucKamokuTo.year = Configuration.Year;
                    ucKamokuTo.IsFill = false;
                    ucKamokuTo.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuTo.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuTo.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuTo.kamokuSeisituFilter = actPLFilter;
                    ucKamokuTo.itemsKamokuFirstChar = kamokuKanaKbn;
                    ucKamokuTo.IsFill = true;
                    ucKamokuTo.fill();
                    ucKamokuTo.ItemID = 0;

                    // Shows the title box that GetReport reads for BudgetPL.
                    labelPrintTitle.Visible = true;
                    textBoxTitleBudGetPL.Visible = true;
                    break;
                // Budget CF follows the Budget PL pattern with six different keys and the B side.
                case PrintMotoChoReport.BudgetCF:
                    List<KeyValuePair<string, string>> shizKanaKbn = new List<KeyValuePair<string, string>>();
                    using (Common.Kamoku kamoku = new Common.Kamoku())
                    {
                        kamoku.Initialize(Configuration.Year);

                        // The six keys and their year-specific names build the first-character
                        // list for both pickers.
                        shizKanaKbn.Add(new KeyValuePair<string, string>("L", kamoku.GetKamokuName("L")));
                        shizKanaKbn.Add(new KeyValuePair<string, string>("M", kamoku.GetKamokuName("M")));
                        shizKanaKbn.Add(new KeyValuePair<string, string>("N", kamoku.GetKamokuName("N")));
                        shizKanaKbn.Add(new KeyValuePair<string, string>("O", kamoku.GetKamokuName("O")));
                        shizKanaKbn.Add(new KeyValuePair<string, string>("P", kamoku.GetKamokuName("P")));
                        shizKanaKbn.Add(new KeyValuePair<string, string>("Q", kamoku.GetKamokuName("Q")));
                    }

                    // The same property filter as Budget PL, with no sub-account condition.
                    string shizan = string.Format("科目性質ID = {0}", (int)KamokuSeisituType.Jituzai);

                    // B side, matching the BKaikei side that GetReport sets for BudgetCF.
                    ucKamokuFrom.year = Configuration.Year;
                    ucKamokuFrom.IsFill = false;
                    ucKamokuFrom.ABKaikei = ABKaikeiType.BKaikei;
                    ucKamokuFrom.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuFrom.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuFrom.kamokuSeisituFilter = shizan;
                    ucKamokuFrom.itemsKamokuFirstChar = shizKanaKbn;
                    ucKamokuFrom.IsFill = true;
                    ucKamokuFrom.fill();
                    ucKamokuFrom.ItemID = 0;

                    ucKamokuTo.year = Configuration.Year;
                    ucKamokuTo.IsFill = false;
                    ucKamokuTo.ABKaikei = ABKaikeiType.BKaikei;
                    ucKamokuTo.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuTo.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuTo.kamokuSeisituFilter = shizan;
                    ucKamokuTo.itemsKamokuFirstChar = shizKanaKbn;
                    ucKamokuTo.IsFill = true;
                    ucKamokuTo.fill();
                    ucKamokuTo.ItemID = 0;

                    // Shows the title box that GetReport reads for BudgetCF.
                    labelPrintTitle.Visible = true;
                    textBoxTitleBudGetCF.Visible = true;
                    break;

                case PrintMotoChoReport.AKaikeiH:
                    // Only the sub-account types listen for account changes, because only they
                    // have a sub-account range to enable or clear.
                    ucKamokuFrom.ValueChanged += new UcKamokuInput2.SelectedIdEventHandler(ucKamokuFrom_ValueChanged);
                    ucKamokuTo.ValueChanged += new UcKamokuInput2.SelectedIdEventHandler(ucKamokuTo_ValueChanged);

                    // The handlers are attached before the fill and the ItemID reset below, so
                    // those changes may already reach the ValueChanged handlers.
                    ucKamokuFrom.year = Configuration.Year;
                    ucKamokuFrom.IsFill = false;
                    ucKamokuFrom.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuFrom.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuFrom.subSegId = ucSelectKbn.SelectedSegID;
                    // The 補助FLG = 1 condition matches the 補助FLG == true test in getItemIDList, so
                    // the picker offers only accounts that the printed list can contain.
                    ucKamokuFrom.kamokuSeisituFilter = string.Format("科目性質ID = {0} AND 補助FLG = 1", (int)KamokuSeisituType.Jituzai);
                    ucKamokuFrom.itemsKamokuFirstChar = null;
                    ucKamokuFrom.IsFill = true;
                    ucKamokuFrom.fill();
                    ucKamokuFrom.ItemID = 0;

                    ucKamokuTo.year = Configuration.Year;
                    ucKamokuTo.IsFill = false;
                    ucKamokuTo.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuTo.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuTo.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuTo.kamokuSeisituFilter = string.Format("科目性質ID = {0} AND 補助FLG = 1", (int)KamokuSeisituType.Jituzai);
                    ucKamokuTo.itemsKamokuFirstChar = null;
                    ucKamokuTo.IsFill = true;
                    ucKamokuTo.fill();
                    ucKamokuTo.ItemID = 0;

                    // Shows the sub-account range and its labels, which changeReportType hides for
                    // every non-sub-account type.
                    ucHojyoFrom.Visible = true;
                    ucHojyoTo.Visible = true;
                    labelHojyoFrom.Visible = true;
                    labelHojyoTo.Visible = true;
                    labelPrintTitle.Visible = true;
                    // Shows the title box that GetReport reads for AKaikeiH.
                    textBoxTitleHojyoK.Visible = true;

                    // ItemID was just reset to 0, so both sub-account pickers start disabled until
                    // the same account is chosen on both sides.
                    ucHojyoFrom.Enabled = (0 < ucKamokuFrom.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);
                    ucHojyoTo.Enabled = (0 < ucKamokuTo.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);
                    break;
                // Mirrors AKaikeiH on the B side, including attaching the two ValueChanged
                // handlers.
                case PrintMotoChoReport.BKaikeiH:
                    ucKamokuFrom.ValueChanged += new UcKamokuInput2.SelectedIdEventHandler(ucKamokuFrom_ValueChanged);
                    ucKamokuTo.ValueChanged += new UcKamokuInput2.SelectedIdEventHandler(ucKamokuTo_ValueChanged);

                    ucKamokuFrom.year = Configuration.Year;
                    ucKamokuFrom.IsFill = false;
                    ucKamokuFrom.ABKaikei = ABKaikeiType.BKaikei;
                    ucKamokuFrom.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuFrom.subSegId = ucSelectKbn.SelectedSegID;
                    // The same property and sub-account condition as AKaikeiH.
                    ucKamokuFrom.kamokuSeisituFilter = string.Format("科目性質ID = {0} AND 補助FLG = 1", (int)KamokuSeisituType.Jituzai);
                    ucKamokuFrom.itemsKamokuFirstChar = null;
                    ucKamokuFrom.IsFill = true;
                    ucKamokuFrom.fill();
                    ucKamokuFrom.ItemID = 0;

                    ucKamokuTo.year = Configuration.Year;
                    ucKamokuTo.IsFill = false;
                    ucKamokuTo.ABKaikei = ABKaikeiType.BKaikei;
                    ucKamokuTo.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuTo.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuTo.kamokuSeisituFilter = string.Format("科目性質ID = {0} AND 補助FLG = 1", (int)KamokuSeisituType.Jituzai);
                    ucKamokuTo.itemsKamokuFirstChar = null;
                    ucKamokuTo.IsFill = true;
                    ucKamokuTo.fill();
                    ucKamokuTo.ItemID = 0;


                    // Shows the sub-account range for the B-side sub-account ledger.
                    ucHojyoFrom.Visible = true;
                    ucHojyoTo.Visible = true;
                    labelHojyoFrom.Visible = true;
                    labelHojyoTo.Visible = true;
                    labelPrintTitle.Visible = true;
                    // Shows the title box that GetReport reads for BKaikeiH.
                    textBoxTitleHojyoS.Visible = true;
                    // Both pickers start disabled because both ItemIDs were just reset to 0.
                    ucHojyoFrom.Enabled = (0 < ucKamokuFrom.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);
                    ucHojyoTo.Enabled = (0 < ucKamokuTo.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);
                    break;

                // Combines the Budget PL keys with the sub-account condition, and attaches the
                // ValueChanged handlers like the other sub-account cases.
                case PrintMotoChoReport.BudgetH_PL:
                    ucKamokuFrom.ValueChanged += new UcKamokuInput2.SelectedIdEventHandler(ucKamokuFrom_ValueChanged);
                    ucKamokuTo.ValueChanged += new UcKamokuInput2.SelectedIdEventHandler(ucKamokuTo_ValueChanged);

                    List<KeyValuePair<string, string>> shizActkanaKbn = new List<KeyValuePair<string, string>>();
                    using (Common.Kamoku kamoku = new Common.Kamoku())
                    {
                        kamoku.Initialize(Configuration.Year);

                        // Uses the same eight keys as Budget PL.
                        shizActkanaKbn.Add(new KeyValuePair<string, string>("D", kamoku.GetKamokuName("D")));
                        shizActkanaKbn.Add(new KeyValuePair<string, string>("E", kamoku.GetKamokuName("E")));
                        shizActkanaKbn.Add(new KeyValuePair<string, string>("F", kamoku.GetKamokuName("F")));
                        shizActkanaKbn.Add(new KeyValuePair<string, string>("G", kamoku.GetKamokuName("G")));
                        shizActkanaKbn.Add(new KeyValuePair<string, string>("H", kamoku.GetKamokuName("H")));
                        shizActkanaKbn.Add(new KeyValuePair<string, string>("J", kamoku.GetKamokuName("J")));
                        shizActkanaKbn.Add(new KeyValuePair<string, string>("K", kamoku.GetKamokuName("K")));
                        shizActkanaKbn.Add(new KeyValuePair<string, string>("W", kamoku.GetKamokuName("W")));
                    }

                    // Property and sub-account filter. The 資負正収支 range is applied later, in
                    // getItemIDList.
                    string shizActan = string.Format("科目性質ID = {0} AND 補助FLG = 1", (int)KamokuSeisituType.Jituzai);

                    // A side, matching the AKaikei side that GetReport sets for BudgetH_PL.
                    ucKamokuFrom.year = Configuration.Year;
                    ucKamokuFrom.IsFill = false;
                    ucKamokuFrom.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuFrom.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuFrom.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuFrom.kamokuSeisituFilter = shizActan;
                    ucKamokuFrom.itemsKamokuFirstChar = shizActkanaKbn;
                    ucKamokuFrom.IsFill = true;
                    ucKamokuFrom.fill();
                    ucKamokuFrom.ItemID = 0;

                    ucKamokuTo.year = Configuration.Year;
                    ucKamokuTo.IsFill = false;
                    ucKamokuTo.ABKaikei = ABKaikeiType.AKaikei;
                    ucKamokuTo.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuTo.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuTo.kamokuSeisituFilter = shizActan;
                    ucKamokuTo.itemsKamokuFirstChar = shizActkanaKbn;
                    ucKamokuTo.IsFill = true;
                    ucKamokuTo.fill();
                    ucKamokuTo.ItemID = 0;

                    ucHojyoFrom.Visible = true;
                    ucHojyoTo.Visible = true;
                    labelHojyoFrom.Visible = true;
                    labelHojyoTo.Visible = true;
                    labelPrintTitle.Visible = true;
                    // Shows the title box that GetReport reads for BudgetH_PL.
                    textBoxTitleHojyoBudGetPL.Visible = true;
                    // Disabled until the same account is chosen on both sides.
                    ucHojyoFrom.Enabled = (0 < ucKamokuFrom.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);
                    ucHojyoTo.Enabled = (0 < ucKamokuTo.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);
                    break;
                // Combines the Budget CF keys with the sub-account condition on the B side.
                case PrintMotoChoReport.BudgetH_CF:
                    ucKamokuFrom.ValueChanged += new UcKamokuInput2.SelectedIdEventHandler(ucKamokuFrom_ValueChanged);
                    ucKamokuTo.ValueChanged += new UcKamokuInput2.SelectedIdEventHandler(ucKamokuTo_ValueChanged);

                    List<KeyValuePair<string, string>> shizkanaKbn = new List<KeyValuePair<string, string>>();
                    using (Common.Kamoku kamoku = new Common.Kamoku())
                    {
                        kamoku.Initialize(Configuration.Year);

                        // Uses the same six keys as Budget CF.
                        shizkanaKbn.Add(new KeyValuePair<string, string>("L", kamoku.GetKamokuName("L")));
                        shizkanaKbn.Add(new KeyValuePair<string, string>("M", kamoku.GetKamokuName("M")));
                        shizkanaKbn.Add(new KeyValuePair<string, string>("N", kamoku.GetKamokuName("N")));
                        shizkanaKbn.Add(new KeyValuePair<string, string>("O", kamoku.GetKamokuName("O")));
                        shizkanaKbn.Add(new KeyValuePair<string, string>("P", kamoku.GetKamokuName("P")));
                        shizkanaKbn.Add(new KeyValuePair<string, string>("Q", kamoku.GetKamokuName("Q")));

                    }

                    // Property and sub-account filter. getItemIDList adds the 資負正収支 range.
                    string shizanH = string.Format("科目性質ID = {0} AND 補助FLG = 1", (int)KamokuSeisituType.Jituzai);

                    // B side, matching the BKaikei side that GetReport sets for BudgetH_CF.
                    ucKamokuFrom.year = Configuration.Year;
                    ucKamokuFrom.IsFill = false;
                    ucKamokuFrom.ABKaikei = ABKaikeiType.BKaikei;
                    ucKamokuFrom.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuFrom.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuFrom.kamokuSeisituFilter = shizanH;
                    ucKamokuFrom.itemsKamokuFirstChar = shizkanaKbn;
                    ucKamokuFrom.IsFill = true;
                    ucKamokuFrom.fill();
                    ucKamokuFrom.ItemID = 0;

                    ucKamokuTo.year = Configuration.Year;
                    ucKamokuTo.IsFill = false;
                    ucKamokuTo.ABKaikei = ABKaikeiType.BKaikei;
                    ucKamokuTo.SegType = ucSelectKbn.SelectedSegType;
                    ucKamokuTo.subSegId = ucSelectKbn.SelectedSegID;
                    ucKamokuTo.kamokuSeisituFilter = shizanH;
                    ucKamokuTo.itemsKamokuFirstChar = shizkanaKbn;
                    ucKamokuTo.IsFill = true;
                    ucKamokuTo.fill();
                    ucKamokuTo.ItemID = 0;

                    ucHojyoFrom.Visible = true;
                    ucHojyoTo.Visible = true;
                    labelHojyoFrom.Visible = true;
                    labelHojyoTo.Visible = true;
                    labelPrintTitle.Visible = true;
                    // Shows the title box that GetReport reads for BudgetH_CF.
                    textBoxTitleHojyoBudGetCF.Visible = true;
                    // Disabled until the same account is chosen on both sides.
                    ucHojyoFrom.Enabled = (0 < ucKamokuFrom.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);
                    ucHojyoTo.Enabled = (0 < ucKamokuTo.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);
                    break;
            }


        }
        /// <summary>
        /// 終了処理
        /// </summary>
        private void FormMotoChoPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close. The combo values are cast to int and stored next to the flags
            // that InitializeForm restores.
            Properties.Settings.Default.MotoCho_PrintKamoku = (int)ucComboPrintKamoku.SelectedValue;
            Properties.Settings.Default.MotoCho_PrintSeg = checkBoxPrintSeg.Checked;
            // The paper size is stored as an int under MotoCho_PaperType.
            Properties.Settings.Default.MotoCho_PaperType = (int)ucComboPaperSizeMotoCho1.SelectedValue;
            Properties.Settings.Default.MotoCho_ExcludeNoDataMonth = checkBoxExcludeNoDataMonth.Checked;

            // Each title box is written to its own settings key, matching the keys that
            // InitializeForm reads, so every type's title persists on its own.
            Properties.Settings.Default.MotoChoK_PrintTitle = textBoxTitleNormal.Text;
            Properties.Settings.Default.MotoChoS_PrintTitle = textBoxTitleCF.Text;
            Properties.Settings.Default.MotoChoItemTax_PrintTitle = textBoxTitleItemTax.Text;
            Properties.Settings.Default.MotoChoBudgetCF_PrintTitle = textBoxTitleBudGetCF.Text;
            Properties.Settings.Default.MotoChoBudgetPL_PrintTitle = textBoxTitleBudGetPL.Text;
            Properties.Settings.Default.MotoChoHojyoK_PrintTitle = textBoxTitleHojyoK.Text;
            Properties.Settings.Default.MotoChoHojyoS_PrintTitle = textBoxTitleHojyoS.Text;
            Properties.Settings.Default.MotoChoHojyoBudgetPL_PrintTitle = textBoxTitleHojyoBudGetPL.Text;
            Properties.Settings.Default.MotoChoHojyoBudgetCF_PrintTitle = textBoxTitleHojyoBudGetCF.Text;
            // Save writes the values out. Without it, the assignments above would last only for
            // the running process.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 「事業区分の区分が変更された時」イベント処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private void ucSelectKbn_SegChanged(object sender, WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2.SegChangeEventArgs e)
        {
            // Both pickers take the new segment type and ID. No fill is called here, so their
            // lists are reloaded only when changeReportType next runs.
            ucKamokuFrom.SegType = e.SegType;
            ucKamokuFrom.subSegId = e.ID;
            ucKamokuTo.SegType = e.SegType;
            ucKamokuTo.subSegId = e.ID;
        }

        /// <summary>
        /// The sub-account range is usable only when a single account is chosen, that is, From
        /// equals To and is above 0.
        /// </summary>
        private void ucKamokuFrom_ValueChanged(object sender, WELSAVO.KouekiZaimu6.Event.SelectedKamokuIdEventArgs e)
        {
            // The From picker's list is narrowed only for accounts that carry sub-accounts and
            // have an ID above 0.
            if (e.HojyoFlg && 0 < e.ItemID)
            {
                ucHojyoFrom.FilterItemID = e.ItemID;
            }

            // Uses the From picker's ItemID for the positive test. Because equality with To is
            // also required, the result is the same as testing To. For example, From 15 and To 15
            // enable both pickers, while To 0 disables both.
            ucHojyoFrom.Enabled = (0 < ucKamokuFrom.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);
            ucHojyoTo.Enabled = (0 < ucKamokuFrom.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);

            // A disabled picker is reset to 0 so a leftover code does not narrow the HojyoCD
            // filter that GetReport builds from it.
            if (!ucHojyoFrom.Enabled)
            {
                ucHojyoFrom.HojyoID = 0;
            }
            if (!ucHojyoTo.Enabled)
            {
                ucHojyoTo.HojyoID = 0;
            }
        }

        /// <summary>
        /// The To-side counterpart of ucKamokuFrom_ValueChanged. It updates the To sub-account
        /// filter and recomputes both enable states.
        /// </summary>
        private void ucKamokuTo_ValueChanged(object sender, WELSAVO.KouekiZaimu6.Event.SelectedKamokuIdEventArgs e)
        {
            // Unlike the From side, the To side has no ItemID > 0 test before setting the filter.
            if (e.HojyoFlg)
            {
                ucHojyoTo.FilterItemID = e.ItemID;
            }
            // Tests the To picker's ItemID. With the equality condition, this gives the same
            // result as the From handler for the same pair of accounts.
            ucHojyoFrom.Enabled = (0 < ucKamokuTo.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);
            ucHojyoTo.Enabled = (0 < ucKamokuTo.ItemID && ucKamokuFrom.ItemID == ucKamokuTo.ItemID);

            // Same reset of a disabled picker as in the From handler.
            if (!ucHojyoFrom.Enabled)
            {
                ucHojyoFrom.HojyoID = 0;
            }
            if (!ucHojyoTo.Enabled)
            {
                ucHojyoTo.HojyoID = 0;
            }
        }
    }
}
