/*
 * Builds the monthly report screen. The user picks a report kind, a segment and a month range, and
 * the form fetches the matching stored-procedure result into the shared DsPrint dataset, binds it
 * to the MultiRow grid, and can then print or preview it. Every path runs through the same order:
 * FillMain clears the dataset and routes by report kind to one of the Exec methods, those load a
 * table and point the binding source at it, and AddNo and SetDspMoneyStyle then rewrite label and
 * text columns. Fill binds the grid, colors rows, and switches to Search mode, which locks the
 * selection panel until 中止 resets it. Printing reuses the filled tables, or fills them first
 * without binding when the form is still in First mode.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Report.ARpt;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.MotoCho;
using GrapeCity.Win.MultiRow;
using System.Data.SqlClient;
using GrapeCity.ActiveReports;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using System.Drawing;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Tpl;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;

namespace WELSAVO.KouekiZaimu6.Monthly
{
    /// <summary>
    /// 月次帳票
    /// </summary>
    public partial class FormMonthly : FormBase
    {
        /// <summary>
        /// Set only by the mode constructor; it is forwarded to FormMonthlyPrint when the settings
        /// dialog opens.
        /// </summary>
        private CustomModeType _customMode = CustomModeType.Normal;

        /// <summary>
        /// Aggregation periods for Configuration.Year, loaded once in InitializeForm. The
        /// transition report uses them to count month columns and to build its month header
        /// captions.
        /// </summary>
        private DsCalc.M集計期間DataTable m集計期間DataTable = new DsCalc.M集計期間DataTable();
        private WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters.M集計期間TableAdapter m集計期間TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters.M集計期間TableAdapter();
        /// <summary>
        /// Budgets for Configuration.Year, loaded once in InitializeForm. Every budget lookup
        /// checks the configured budget ID against this table and falls back to the row with
        /// BudGetType 0 when that ID is absent.
        /// </summary>
        private DsBudget.B予算DataTable b予算DataTable = new DsBudget.B予算DataTable();
        private WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters.B予算TableAdapter b予算TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters.B予算TableAdapter();

        #region コンストラクタ
        public FormMonthly()
        {
            // The designer setup has to run before anything touches the grid or the combo boxes
            // below.
            InitializeComponent();

            Text = "月次帳票";

            //ヘッダを選択できないようにする
            this.gcMultiRow1.TabStop = false;
        }


        /// <summary>
        /// Chains to the default constructor, so all controls exist before the mode is stored.
        /// </summary>
        public FormMonthly(CustomModeType mode)
            : this()
        {
            _customMode = mode;
        }
        #endregion

        /// <summary>
        /// ファンクションキー
        /// </summary>
        protected override IFunctionKey myFkey
        {
            get
            {
                // A new key set is created on every read; no instance is cached.
                return new FunctionKeyMonthlyPrint();
            }
        }

        /// <summary>
        /// ソ－トオプション
        /// </summary>
        private string _sort
        {
            // Gives the sort expression used for the binding source, for ColorSetting, and for the
            // report generators. Both branches return the same seven-key order. Any other report
            // kind, including the Hojyo reports, gets an empty string; the Hojyo paths set their
            // own "科目ID, HojyoID" sort instead.
            get
            {
                string strSort = string.Empty;

                if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetA
                 || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetB
                    )
                {
                    strSort = "Sort, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6";
                }
                else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.BS
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.BS_Fund
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL_Fund
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.CF
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp_Fund
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportCF
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportPL)
                {
                    strSort = "Sort, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6";
                }

                return strSort;
            }
        }

        /// <summary>
        /// モードの変更
        /// </summary>
        /// <param name="state">KindOfState</param>
        protected override void ModeChange(KindOfState state)
        {
            // The base class updates this.Mode first, so the switch below reads the new state.
            base.ModeChange(state);

            switch (this.Mode)
            {
                // First clears every table in the dataset and reopens the selection panel, so the
                // grid empties and the user can choose new conditions.
                case KindOfState.First:
                    this.dsPrint.Clear();
                    gcContainer1.Enabled = true;

                    break;
                // Search locks the selection panel. The conditions on screen then stay the ones
                // the displayed data was fetched with, and print, preview and double-click all
                // reread them.
                case KindOfState.Search:
                    gcContainer1.Enabled = false;

                    break;
            }
        }

        /// <summary>
        /// アクションのキーを押した
        /// </summary>
        /// <param name="procedureName">プロシージャ名</param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // The cases match the captions of the function keys that the base form passes in as
            // procedure names.
            switch (procedureName)
            {
                case "表 示":
                    // The end month must not come before the start month. For example, start 10
                    // and end 3 shows the warning and returns focus to the start combo without
                    // fetching; equal values are accepted.
                    if ((int)ucComboMonth2.SelectedValue < (int)ucComboMonth1.SelectedValue)
                    {
                        MessageDialog.ShowExclamation("月指定が不正です。");
                        ucComboMonth1.Focus();
                    }
                    else
                    {
                        Fill();
                    }

                    break;

                case "印 刷":
                    // print(false) sends the report to the printer and print(true) opens a
                    // preview. Both can be pressed before 表 示, because the print path fills the
                    // data itself when the form is still in First mode.
                    print(false);

                    break;

                case "プレビュー":
                    print(true);

                    break;

                case "中 止":
                    // Cancel goes back to First, which clears the data and unlocks the selection
                    // panel.
                    ModeChange(KindOfState.First);

                    break;

                case "設 定":
                    // Opens the settings dialog for the selected report kind. A Retry result means
                    // the settings changed, so the data is fetched and shown again with the new
                    // Properties.Settings values.
                    using (FormMonthlyPrint form = new FormMonthlyPrint((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue, this._customMode))
                    {
                        if (form.ShowDialog(this) == System.Windows.Forms.DialogResult.Retry)
                        {
                            Fill();
                        }
                    }
                    break;

                case "閉じる":
                    Close();

                    break;
            }
        }

        /// <summary>
        /// インスタンスの作成
        /// </summary>
        protected override void InitializeForm()
        {
            // Runs the base initialization before the lookup tables load and the first ModeChange
            // applies.
            base.InitializeForm();



            // Both lookup tables are filled here, once. Later changes to periods or budgets are
            // not seen until the form is opened again.
            this.m集計期間TableAdapter.FillByYear(m集計期間DataTable, Configuration.Year);
            this.b予算TableAdapter.FillByYear(b予算DataTable, Configuration.Year);

            this.gcMultiRow1.AllowUserToResize = false;

            // The segment selector has to be initialized before ModeChange enables the panel that
            // holds it.
            ucSelectKbn.Initialize();

            //モードの設定
            ModeChange(KindOfState.First);
        }

        private void gcMultiRow1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only double-clicks on a data row open the ledger; header and empty-area hits are
            // ignored.
            if (gcMultiRow1.HitTest(e.Location).Type == HitTestType.Row)
            {
                //クリックしたときのカーソル位置のデータ行を取得
                DataRowView drv = (DataRowView)bindingSource.Current;
                // Current can be null when nothing is bound, for example before the first display.
                if (drv == null)
                {
                    return;
                }

                // These stay 0 unless the row supplies values. Zero IDs and a type other than 2
                // are rejected below.
                int KamokuID = 0;
                int HojyoID = 0;
                byte type = 0;

                // The row is cast to the table type that FillMain loaded for the current report
                // kind. The report combo must not change between display and double-click, and the
                // locked panel in Search mode keeps it fixed.
                if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.CF
                 || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp
                 || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp_Fund
                    )
                {
                    // CF and the PL comparisons share the usp_MonthlyCF table, so the same row
                    // type applies.
                    DsPrint.usp_MonthlyCFRow row = drv.Row as DsPrint.usp_MonthlyCFRow;
                    if (!row.IsItemIDNull())
                    {
                        KamokuID = row.ItemID;
                    }
                    if (!row.Is科目性質IDNull())
                    {
                        type = row.科目性質ID;
                    }
                }
                else  if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.BS
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.BS_Fund
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL_Fund
                    )
                {
                    // Monthly BS and PL share usp_MonthlyBS.
                    DsPrint.usp_MonthlyBSRow row = drv.Row as DsPrint.usp_MonthlyBSRow;
                    if (!row.IsItemIDNull())
                    {
                        KamokuID = row.ItemID;
                    }
                    if (!row.Is科目性質IDNull())
                    {
                        type = row.科目性質ID;
                    }
                }
                else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetA
                        || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetB
                    )
                {
                    // Only the total balance sheets carry a sub-ledger ID alongside the account
                    // ID.
                    DsPrint.usp_TotalBalanceSheetRow row = drv.Row as DsPrint.usp_TotalBalanceSheetRow;
                    if (!row.IsItemIDNull())
                    {
                        KamokuID = row.ItemID;
                    }
                    if (!row.Is補助IDNull())
                    {
                        HojyoID = row.補助ID;
                    }
                    if (!row.Is科目性質IDNull())
                    {
                        type = row.科目性質ID;
                    }
                }
                else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.HojyoCF
                        || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.HojyoPL
                    )
                {
                    // Sub-ledger rows have no account-nature column, so type is forced to 2 to let
                    // them pass the check below whenever an account ID is present.
                    DsPrint.usp_MonthlyHojyoRow row = drv.Row as DsPrint.usp_MonthlyHojyoRow;
                    if (!row.IsItemIDNull())
                    {
                        KamokuID = row.ItemID;
                    }
                    if (!row.IsHojyoIDNull())
                    {
                        HojyoID = row.HojyoID;
                    }
                    type = 2;
                }
                else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportCF
                        || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportPL
                    )
                {
                    // Transition reports are also loaded into usp_MonthlyCF by
                    // ExecTransitionReport.
                    DsPrint.usp_MonthlyCFRow row = drv.Row as DsPrint.usp_MonthlyCFRow;

                    if (!row.IsItemIDNull())
                    {
                        KamokuID = row.ItemID;
                    }
                    if (!row.Is科目性質IDNull())
                    {
                        type = row.科目性質ID;
                    }
                }


                // Only detail accounts, with a non-zero ID and nature 2, can open a ledger. A
                // heading or total row, or any row whose report kind matched no branch above, gets
                // the warning.
                if (KamokuID == 0
                 || type != 2
                    )
                {
                    MessageDialog.ShowExclamation("見出し・合計科目のため元帳を表示できません。");
                    return;
                }

                // The ledger kind defaults to A. The B-based totals, CF and HojyoCF switch it to
                // B.
                PrintMotoChoReport report = PrintMotoChoReport.AKaikei;
                if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetB
                 || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.CF
                 || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.HojyoCF
                    )
                {
                    report = PrintMotoChoReport.BKaikei;
                }

                // The ledger opens modally with the same segment, account, sub-ledger and month
                // range as the displayed report, and the form is disposed when it closes.
                using (FormMotoCho2 frm = new FormMotoCho2(report, ucSelectKbn.SelectedSegType, ucSelectKbn.SelectedSegID, KamokuID, HojyoID, (int)ucComboMonth1.SelectedValue, (int)ucComboMonth2.SelectedValue))
                {
                    frm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Fires while the combo's data source is being set up, when SelectedValue can still be
        /// null, so those calls are ignored.
        /// </summary>
        private void ucComboMonthlyReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ucComboMonthlyReport.SelectedValue == null)
            {
                return;
            }

            // Re-enabled first so that switching away from a transition report unlocks the start
            // month again.
            ucComboMonth1.Enabled = true;

            if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportCF
             || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportPL
                )
            {
                // Transition reports always start at the first entry of the month list, so the
                // start month is reset and locked.
                ucComboMonth1.SelectedIndex = 0;
                ucComboMonth1.Enabled = false;
            }
        }

        #region 表示処理

        /// <summary>
        /// 合計残高試算表
        /// </summary>
        private void ExecTotalBalanceSheet()
        {
            // Picks the K settings group for A and the S group for B. Any other report kind does
            // nothing.
            if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetA)
            {
                ExecTotalBalanceSheet(PrintMonthlyReport.TotalBalanceSheetA
                    , Properties.Settings.Default.MonthlyTotalSheetK_NaibuTorihiki
                    , Properties.Settings.Default.MonthlyTotalSheetK_PrintKamoku
                    , Properties.Settings.Default.MonthlyTotalSheetK_PrintHojyo
                    );
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetB)
            {
                ExecTotalBalanceSheet(PrintMonthlyReport.TotalBalanceSheetB
                    , Properties.Settings.Default.MonthlyTotalSheetS_NaibuTorihiki
                    , Properties.Settings.Default.MonthlyTotalSheetS_PrintKamoku
                    , Properties.Settings.Default.MonthlyTotalSheetS_PrintHojyo
                    );
            }
        }

        /// <summary>
        /// 合計残高試算表
        /// </summary>
        private void ExecTotalBalanceSheet(PrintMonthlyReport report
            , bool isNaibuSousai
            , int printKamoku
            , bool printHojyo
            )
        {
            // A fresh adapter is used for each fetch and disposed afterwards. The 300-second
            // timeout allows for long-running procedures.
            using (usp_TotalBalanceSheetTableAdapter ta = new usp_TotalBalanceSheetTableAdapter())
            {
                ta.CommandTimeout = 300;
                // The third argument is true only for TotalBalanceSheetA; the other report
                // kind-specific options come from the settings group chosen by the caller.
                ta.Fill(this.dsPrint.usp_TotalBalanceSheet
                        , (byte?)ucSelectKbn.SelectedSegType
                        , (int?)ucSelectKbn.SelectedSegID
                        , (report == PrintMonthlyReport.TotalBalanceSheetA)
                        , isNaibuSousai
                        , (byte?)printKamoku
                        , printHojyo
                        , (int)ucComboMonth1.SelectedValue
                        , (int)ucComboMonth2.SelectedValue
                        , ucSelectKbn.dtSubSegIds
                        , false
                        );
            }

            // Sort is cleared before DataMember changes, so a sort string naming columns of the
            // previous table is never applied to the new one. The sort is set again once the new
            // member is bound.
            this.bindingSource.Sort = string.Empty;
            this.bindingSource.DataMember = this.dsPrint.usp_TotalBalanceSheet.ToString();
            this.bindingSource.Sort = _sort;

            //明細幅設定
            this.gcMultiRow1.Template = new TplMonthlyBalanceSheet();
        }

        /// <summary>
        /// 月次CF
        /// </summary>
        private void ExecCF()
        {
            // For CF and the PL comparisons, the configured budget is used only if it exists in
            // this year's budgets.
            if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.CF)
            {
                // 予算の指定がなければ通常予算を使う
                int budgetId = Properties.Settings.Default.MonthlyCF_BudgetID;
                // A missing budget ID falls back to the first budget with BudGetType 0. First()
                // throws if this year has no such budget, so one must exist.
                if (!b予算DataTable.Where(x => x.BudGetID == budgetId).Any())
                {
                    budgetId = b予算DataTable.Where(x => x.BudGetType == 0).First().BudGetID;
                }

                ExecCF(PrintMonthlyReport.CF
                          , budgetId
                          , Properties.Settings.Default.MonthlyCF_NaibuTorihiki
                          , Properties.Settings.Default.MonthlyCF_KamokuLevel
                          , Properties.Settings.Default.MonthlyCF_PrintKamoku
                          , Properties.Settings.Default.MonthlyCF_PrintLKamokuMoney
                          , Properties.Settings.Default.MonthlyCF_Diff
                          );
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp_Fund
                    )
            {
                // 予算の指定がなければ通常予算を使う
                int budgetId = Properties.Settings.Default.MonthlyPLComp_BudgetID;
                if (!b予算DataTable.Where(x => x.BudGetID == budgetId).Any())
                {
                    budgetId = b予算DataTable.Where(x => x.BudGetType == 0).First().BudGetID;
                }

                // Passes the selected kind through, so PLComp and PLComp_Fund stay distinct in the
                // procedure's report-type argument.
                ExecCF((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue
                          , budgetId
                          , Properties.Settings.Default.MonthlyPLComp_NaibuTorihiki
                          , Properties.Settings.Default.MonthlyPLComp_KamokuLevel
                          , Properties.Settings.Default.MonthlyPLComp_PrintKamoku
                          , Properties.Settings.Default.MonthlyPLComp_PrintLKamokuMoney
                          , Properties.Settings.Default.MonthlyPLComp_Diff
                          );
            }
        }

        /// <summary>
        /// 月次CF
        /// </summary>
        private void ExecCF(PrintMonthlyReport report
            , int budgetId
            , bool isNaibuSousai
            , int kamokuSize
            , int printKamoku
            , bool moneyPrint
            , int diffType
            )
        {
            // The all-segments flag is sent only when no specific segment is chosen (SegID 0) and
            // the internal-transaction option is on. For example, SegID 0 with the option on sends
            // true; SegID 5 with the option on sends false.
            bool allflag = false;
            if (ucSelectKbn.SelectedSegID == 0 && isNaibuSousai)
            {
                allflag = true;
            }

            using (usp_MonthlyCFTableAdapter ta = new usp_MonthlyCFTableAdapter())
            {
                ta.CommandTimeout = 300;
                // The third argument marks the PL comparison kinds; (int)report is also passed so
                // the procedure can tell CF, PLComp and PLComp_Fund apart.
                ta.Fill(this.dsPrint.usp_MonthlyCF
                        , (byte?)ucSelectKbn.SelectedSegType
                        , (int?)ucSelectKbn.SelectedSegID
                        , report == PrintMonthlyReport.PLComp || report == PrintMonthlyReport.PLComp_Fund
                        , budgetId
                        , allflag
                        , kamokuSize
                        , printKamoku
                        , moneyPrint
                        , false
                        , diffType
                        , (int)report
                        , (int)ucComboMonth1.SelectedValue
                        , (int)ucComboMonth2.SelectedValue
                        , ucSelectKbn.dtSubSegIds
                        , false
                        );
            }

            this.bindingSource.Sort = string.Empty;
            this.bindingSource.DataMember = this.dsPrint.usp_MonthlyCF.ToString();
            this.bindingSource.Sort = _sort;

            //明細幅設定
            this.gcMultiRow1.Template = new TplMonthlyCF();

            //予算額列の名称変更
            string caption = "予算額";
            // The template is read back after assignment so its header cell can be edited and then
            // reassigned, which makes the grid apply the new caption.
            var template = this.gcMultiRow1.Template;
            // Budgets are reloaded here instead of using b予算DataTable, so the name reflects the
            // current database state.
            using (var ta = new WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters.B予算TableAdapter())
            using (var dt = new WELSAVO.KouekiZaimu6.Data.DsBudget.B予算DataTable())
            {
                ta.FillByYear(dt, Configuration.Year);
                // The budget name is appended on a second line only when this budget exists and
                // has a name. For example, "予算額" becomes "予算額\r\n(name)"; otherwise the caption
                // stays "予算額".
                if (dt.Where(x => x.BudGetID == budgetId && !x.Is名称Null()).Any())
                {
                    caption += "\r\n(" + dt.Where(x => x.BudGetID == budgetId).First().名称 + ")";
                }
            }

            // Assumes the CF template has a first column-header section with a cell named
            // columnHeaderCell2.
            template.ColumnHeaders[0].Cells["columnHeaderCell2"].Value = caption;
            this.gcMultiRow1.Template = template;
        }

        /// <summary>
        /// 見込表
        /// </summary>
        private void ExecTransitionReport(PrintMonthlyReport report)
        {
            // Both transition kinds resolve their budget like ExecCF and pass SegID == 0 as the
            // internal-transaction flag, instead of reading a setting for it.
            if (report == PrintMonthlyReport.TransitionReportCF)
            {
                // 予算の指定がなければ通常予算を使う
                int budgetId = Properties.Settings.Default.TransitionReportCF_BudgetID;
                if (!b予算DataTable.Where(x => x.BudGetID == budgetId).Any())
                {
                    budgetId = b予算DataTable.Where(x => x.BudGetType == 0).First().BudGetID;
                }

                ExecTransitionReport(report
                          , budgetId
                          , ucSelectKbn.SelectedSegID == 0 ? true : false
                          , Properties.Settings.Default.TransitionReportCF_KamokuLevel
                          , Properties.Settings.Default.TransitionReportCF_PrintKamoku
                          , Properties.Settings.Default.TransitionReportCF_PrintLKamokuMoney
                          , Properties.Settings.Default.TransitionReportCF_Unit
                          , Properties.Settings.Default.TransitionReportCF_DiffShowType
                          );
            }
            else if (report == PrintMonthlyReport.TransitionReportPL)
            {
                // 予算の指定がなければ通常予算を使う
                int budgetId = Properties.Settings.Default.TransitionReportPL_BudgetID;
                if (!b予算DataTable.Where(x => x.BudGetID == budgetId).Any())
                {
                    budgetId = b予算DataTable.Where(x => x.BudGetType == 0).First().BudGetID;
                }

                ExecTransitionReport(report
                          , budgetId
                          , ucSelectKbn.SelectedSegID == 0 ? true : false
                          , Properties.Settings.Default.TransitionReportPL_KamokuLevel
                          , Properties.Settings.Default.TransitionReportPL_PrintKamoku
                          , Properties.Settings.Default.TransitionReportPL_PrintLKamokuMoney
                          , Properties.Settings.Default.TransitionReportPL_Unit
                          , Properties.Settings.Default.TransitionReportPL_DiffShowType
                          );
            }
        }

        /// <summary>
        /// 見込表
        /// </summary>
        private void ExecTransitionReport(PrintMonthlyReport report
            , int budgetId
            , bool isNaibuSousai
            , int kamokuSize
            , int printKamoku
            , bool moneyPrint
            , int unit
            , bool diffShowType
            )
        {
            // The procedure is always asked for a managerial report: CF for the CF transition
            // report, and PLComp or PLComp_Fund for the PL one, chosen by whether the corporation
            // uses funds.
            PrintMonthlyReport repo = PrintMonthlyReport.CF;
            if (report == PrintMonthlyReport.TransitionReportPL)
            {
                if (Configuration.RowMHoujin.UseFund)
                {
                    repo = PrintMonthlyReport.PLComp_Fund;
                }
                else
                {
                    repo = PrintMonthlyReport.PLComp;
                }
            }

            using (usp_MonthlyCFTableAdapter ta = new usp_MonthlyCFTableAdapter())
            {
                ta.CommandTimeout = 300;
                // The diff argument is fixed at 1, and the report-type argument is the mapped repo
                // value, not the transition kind itself.
                ta.Fill(this.dsPrint.usp_MonthlyCF
                        , (byte?)ucSelectKbn.SelectedSegType
                        , (int?)ucSelectKbn.SelectedSegID
                        , report == PrintMonthlyReport.TransitionReportPL
                        , budgetId
                        , isNaibuSousai
                        , kamokuSize
                        , printKamoku
                        , moneyPrint
                        , false
                        , 1       // 1固定
                        , (int)repo    // 固定　管理の CF or PLComp
                        , (int)ucComboMonth1.SelectedValue
                        , (int)ucComboMonth2.SelectedValue
                        , ucSelectKbn.dtSubSegIds
                        , false
                        );
            }

            // The end selection, as an int, marks the last period counted for the month columns.
            int calc_month = ucComboMonth2.SelectedValue.Replace(0).ToInt32();

            // Counts the period rows up to the end selection that are months or the first closing
            // period, which is how many m1..mN columns get processed below. For example, if IDs 1
            // to 6 are all month terms and the end selection is 6, cnt is 6, so only m1 through m6
            // are touched.
            int cnt = m集計期間DataTable.Where(x => x.ID <= calc_month && (x.TermType == (int)TermType.Month || x.TermType == (int)TermType.Kessan1)).Count();

            //1000円単位設定
            if (unit == (int)MoneyDisplayUnitType.type1)
            {
                // In thousand-yen mode, Money1, Money3 and each counted month column are divided
                // by 1000 in the dataset itself. The grid and the printed report therefore show
                // the same scaled values.
                foreach (DsPrint.usp_MonthlyCFRow row in this.dsPrint.usp_MonthlyCF)
                {
                    if (!row.IsMoney1Null())
                    {
                        row.Money1 = row.Money1 / 1000;
                    }

                    if (!row.IsMoney3Null())
                    {
                        row.Money3 = row.Money3 / 1000;
                    }

                    for (int i = 1; i <= cnt; i++)
                    {
                        if (row[$"m{i}"] != DBNull.Value)
                        {
                            // Month columns go through ToInt32 and integer division, so fractions
                            // are cut off. For example, 12,345 becomes 12, and -1,500 becomes -1.
                            row[$"m{i}"] = row[$"m{i}"].Replace(0).ToInt32() / 1000;
                        }
                    }

                    if (diffShowType)
                    {
                        // When the difference layout is on, m13 is folded into m12, matching the
                        // "month + closing" header given to the twelfth month column. For example,
                        // m12 of 100 and m13 of 20 leave m12 at 120. The fold happens only when
                        // both values are non-null.
                        if (!row.Ism12Null() && !row.Ism13Null())
                        {
                            row.m12 = row.Ism12Null() ? 0 : row.m12 + (row.Ism13Null() ? 0 : row.m13);
                        }
                    }
                }
            }

            // Rows tagged with an amount-replacement account ID have their month columns rebuilt
            // from other tagged rows. Rows are handled in table order, so a total row reads
            // whatever its source rows hold at that moment.
            var rows = dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換_科目IDNull());
            foreach (var row in rows)
            {
                if (row.金額置換_科目ID == "Z20")
                {
                    // Z20 becomes a running balance: m1 is the opening amount (Money3), and each
                    // later month is the previous month's own value plus the previous month's
                    // value of the Z10 row. Example: Money3 100, Z10 m1 20, Z10 m2 30 gives m1
                    // 100, m2 120 and m3 150.
                    if (!row.IsMoney3Null()) { row.m1 = row.Money3; }
                    // First() needs a Z10 row in the result; without one this throws.
                    var rabe = dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == "Z10").First();

                    decimal cum = (rabe.Ism1Null() ? decimal.Zero : rabe.m1) + (row.Ism1Null() ? decimal.Zero : row.m1);
                    for (int i = 2; i <= cnt; i++)
                    {
                        row[$"m{i}"] = cum;
                        // The balance is carried forward only while Z10 has an id for that month.
                        // After the first missing id, every later month repeats the last computed
                        // balance.
                        if (rabe[$"id{i}"] != DBNull.Value)
                        {
                            decimal rabeMoney = rabe[$"m{i}"].Replace(0).ToDecimal();
                            decimal rowMoney = row[$"m{i}"].Replace(0).ToDecimal();
                            cum = rabeMoney + rowMoney;
                        }
                    }
                }
                else if (row.金額置換_科目ID == "Z")
                {
                    // Z is the per-month sum of Z20 and Z10. It uses their values as already
                    // rewritten earlier in this loop, so Z20 must come before Z in the table for
                    // its running balance to be included.
                    var rabeBef = dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == "Z20").First();
                    var rabeCur = dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == "Z10").First();

                    for (int i = 1; i <= cnt; i++)
                    {
                        decimal bef = decimal.Zero;
                        decimal cur = decimal.Zero;

                        if (rabeBef[$"m{i}"] != DBNull.Value)
                        {
                            bef = rabeBef[$"m{i}"].Replace(0).ToDecimal();
                        }
                        if (rabeCur[$"m{i}"] != DBNull.Value)
                        {
                            cur = rabeCur[$"m{i}"].Replace(0).ToDecimal();
                        }

                        // A null on either source counts as 0. For example, Z20 120 and a null Z10
                        // give 120.
                        row[$"m{i}"] = bef + cur;
                    }

                    if (diffShowType)
                    {
                        if (!row.Ism12Null() && !row.Ism13Null())
                        {
                            // For the summed rows in the difference layout, m12 simply takes m13
                            // when both are non-null.
                            row.m12 = row.Ism13Null() ? 0 : row.m13;
                        }
                    }
                }
                else if (row.金額置換_科目ID == "C2010")
                {
                    // Same running balance as Z20, paired with C2020. Here the opening amount
                    // replaces m1 only when Money3 is non-zero, and a month is overwritten only
                    // when the carried value is non-zero.
                    if (!row.IsMoney3Null() && row.Money3 != default)
                    { row.m1 = row.Money3; }

                    var rabe = dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == "C2020").First();

                    decimal cum = (rabe.Ism1Null() ? decimal.Zero : rabe.m1) + (row.Ism1Null() ? decimal.Zero : row.m1);
                    for (int i = 2; i <= cnt; i++)
                    {
                        // A zero carried value leaves the month's fetched amount in place instead
                        // of writing 0.
                        if (cum != default)
                        {
                            row[$"m{i}"] = cum;
                        }

                        if (rabe[$"id{i}"] != DBNull.Value)
                        {
                            decimal rabeMoney = rabe[$"m{i}"].Replace(0).ToDecimal();
                            decimal rowMoney = row[$"m{i}"].Replace(0).ToDecimal();
                            cum = rabeMoney + rowMoney;
                        }
                    }
                }
                else if (row.金額置換_科目ID == "C6010"
                      || row.金額置換_科目ID == "C6060"
                        )
                {
                    // C6010 and C6060 both run the same carry-forward against C6020.
                    if (!row.IsMoney3Null() && row.Money3 != default)
                    { row.m1 = row.Money3; }

                    var rabe = dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == "C6020").First();

                    decimal cum = (rabe.Ism1Null() ? decimal.Zero : rabe.m1) + (row.Ism1Null() ? decimal.Zero : row.m1);
                    for (int i = 2; i <= cnt; i++)
                    {
                        if (cum != default)
                        {
                            row[$"m{i}"] = cum;
                        }

                        if (rabe[$"id{i}"] != DBNull.Value)
                        {
                            decimal rabeMoney = rabe[$"m{i}"].Replace(0).ToDecimal();
                            decimal rowMoney = row[$"m{i}"].Replace(0).ToDecimal();
                            cum = rabeMoney + rowMoney;
                        }
                    }
                }
                else if (row.金額置換_科目ID == "C10"
                      || row.金額置換_科目ID == "C50"
                      || row.金額置換_科目ID == "C05"
                        )
                {
                    // Each of these totals adds one balance row and one flow row per month. C10
                    // uses C2010 and C2020, C50 uses C6010 and C6020, and C05 uses the pair
                    // assigned just below.
                    string rabeBr = string.Empty;
                    string rabeCr = string.Empty;

                    if (row.金額置換_科目ID == "C10")
                    {
                        rabeBr = "C2010";
                        rabeCr = "C2020";
                    }
                    if (row.金額置換_科目ID == "C50")
                    {
                        rabeBr = "C6010";
                        rabeCr = "C6020";
                    }
                    if (row.金額置換_科目ID == "C05")
                    {
                        rabeBr = "C0610";
                        rabeCr = "C6020";
                    }

                    // First() throws if either paired row is missing, so both IDs must be present
                    // whenever the total row is.
                    var rabebBef = dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == rabeBr).First();
                    var rabeCur = dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == rabeCr).First();

                    for (int i = 1; i <= cnt; i++)
                    {
                        decimal bef = decimal.Zero;
                        decimal cur = decimal.Zero;

                        if (rabebBef[$"m{i}"] != DBNull.Value)
                        {
                            bef = rabebBef[$"m{i}"].Replace(0).ToDecimal();
                        }
                        if (rabeCur[$"m{i}"] != DBNull.Value)
                        {
                            cur = rabeCur[$"m{i}"].Replace(0).ToDecimal();
                        }

                        row[$"m{i}"] = bef + cur;
                    }

                    if (diffShowType)
                    {
                        if (!row.Ism12Null() && !row.Ism13Null())
                        {
                            row.m12 = row.Ism13Null() ? 0 : row.m13;
                        }
                    }
                }
                else if (row.金額置換_科目ID == "C")
                {
                    // The grand total C sums C10, C50 and C05. Each source is looked up only if it
                    // exists, so a missing one counts as 0 instead of throwing.
                    DsPrint.usp_MonthlyCFRow rabe1 = null;
                    DsPrint.usp_MonthlyCFRow rabe3 = null;
                    DsPrint.usp_MonthlyCFRow rabe5 = null;

                    if (dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == "C10").Any())
                    {
                        rabe1 = dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == "C10").First();
                    }
                    if (dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == "C50").Any())
                    {
                        rabe3 = dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == "C50").First();
                    }
                    if (dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == "C05").Any())
                    {
                        rabe5 = dsPrint.usp_MonthlyCF.Where(x => !x.Is金額置換Null() && x.金額置換_科目ID == "C05").First();
                    }

                    for (int i = 1; i <= cnt; i++)
                    {
                        decimal rabe1amt = decimal.Zero;
                        decimal rabe3amt = decimal.Zero;
                        decimal rabe5amt = decimal.Zero;

                        if (rabe1 != null && rabe1[$"m{i}"] != DBNull.Value)
                        {
                            rabe1amt = rabe1[$"m{i}"].Replace(0).ToDecimal();
                        }

                        if (rabe3 != null && rabe3[$"m{i}"] != DBNull.Value)
                        {
                            rabe3amt = rabe3[$"m{i}"].Replace(0).ToDecimal();
                        }

                        if (rabe5 != null && rabe5[$"m{i}"] != DBNull.Value)
                        {
                            rabe5amt = rabe5[$"m{i}"].Replace(0).ToDecimal();
                        }

                        // For example, C10 500, C50 -200 and no C05 row give 300 for that month.
                        row[$"m{i}"] = rabe1amt + rabe3amt + rabe5amt;
                    }

                    if (diffShowType)
                    {
                        if (!row.Ism12Null() && !row.Ism13Null())
                        {
                            row.m12 = row.Ism13Null() ? 0 : row.m13;
                        }
                    }
                }
            }

            // Rebinds to the adjusted CF table, clearing the sort first for the same reason as in
            // the other Exec methods.
            this.bindingSource.Sort = string.Empty;
            this.bindingSource.DataMember = this.dsPrint.usp_MonthlyCF.ToString();
            this.bindingSource.Sort = _sort;

            // The difference layout and the plain layout use different templates. Only the
            // difference layout labels its twelfth month column with the closing.
            if (diffShowType)
            {
                gcMultiRow1.Template = new TplTransitionReport();
            }
            else
            {
                gcMultiRow1.Template = new TplTransitionReport2();
            }

            // Month headers start at columnHeaderCell4 and are filled in period-ID order with each
            // period's start month. For example, a year starting in April gives cell4 "4月" through
            // cell15 "3月", and cell15 becomes "3月＋決算" in the difference layout.
            int k = 4;
            var tplate = gcMultiRow1.Template;
            // Each month period needs a matching header cell; more month rows than the template
            // has cells would look up a missing name.
            foreach (var dr in m集計期間DataTable.Where(x => x.TermType == (int)TermType.Month).OrderBy(x => x.ID))
            {
                if (k == 15 && diffShowType)
                {
                    tplate.ColumnHeaders[0][$"columnHeaderCell{k}"].Value = dr.StartDate.Month + "月＋決算";
                }
                else
                {
                    tplate.ColumnHeaders[0][$"columnHeaderCell{k}"].Value = dr.StartDate.Month + "月";
                }

                k++;
            }
            gcMultiRow1.Template = tplate;
        }

        /// <summary>
        /// 月次BS、PL
        /// </summary>
        private void ExecBSPL(PrintMonthlyReport report)
        {
            // BS kinds never print large-heading amounts (false is passed); PL kinds take that
            // option from settings.
            if (report == PrintMonthlyReport.BS
             || report == PrintMonthlyReport.BS_Fund
                )
            {
                ExecBSPL(
                          Properties.Settings.Default.MonthlyBS_KamokuLevel
                        , Properties.Settings.Default.MonthlyBS_NaibuTorihiki
                        , Properties.Settings.Default.MonthlyBS_PrintKamoku
                        , false
                        );
            }
            else if (report == PrintMonthlyReport.PL
                  || report == PrintMonthlyReport.PL_Fund
                    )
            {
                ExecBSPL(
                          Properties.Settings.Default.MonthlyPL_KamokuLevel
                        , Properties.Settings.Default.MonthlyPL_NaibuTorihiki
                        , Properties.Settings.Default.MonthlyPL_PrintKamoku
                        , Properties.Settings.Default.MonthlyPL_PrintLKamokuMoney
                        );
            }
        }
        /// <summary>
        /// 月次BS、PL
        /// </summary>
        private void ExecBSPL(
            int kamokuSize
            , bool isNaibuSousai
            , int printKamoku
            , bool moneyPrint
            )
        {
            // All control values are read up front, so the delegate run under FormWaiting works
            // only with local copies.
            byte segType = (byte)ucSelectKbn.SelectedSegType;
            int segId = ucSelectKbn.SelectedSegID;
            int reportType = (int)ucComboMonthlyReport.SelectedValue;
            int startCalcId = (int)ucComboMonth1.SelectedValue;
            int endCalcId = (int)ucComboMonth2.SelectedValue;
            DataTable subSegIdList = ucSelectKbn.dtSubSegIds;

            // Same rule as ExecCF: offsetting is sent only for all segments (SegID 0) with the
            // option on.
            bool sousai = false;
            if (ucSelectKbn.SelectedSegID == 0 && isNaibuSousai)
            {
                sousai = true;
            }

            using (usp_MonthlyBSTableAdapter ta = new usp_MonthlyBSTableAdapter())
            {
                ta.CommandTimeout = 300;

                // The fetch is wrapped in a delegate so FormWaiting can run it while its wait
                // message is shown. Errors are reported inside the delegate, so a failed fetch
                // leaves the table as it is and display continues with whatever rows it holds.
                Func<int> func = () =>
                {
                    try
                    {
                        ta.Fill(this.dsPrint.usp_MonthlyBS
                                , segType
                                , segId
                                , (byte)kamokuSize
                                , sousai
                                , (byte)printKamoku
                                , moneyPrint
                                , reportType
                                , startCalcId
                                , endCalcId
                                , subSegIdList
                                , false
                               );
                    }
                    catch (SqlException ex)
                    {
                        // SqlClient reports a command timeout as error number -2, which gets the
                        // "try again later" message instead of the raw error text.
                        if (ex.Number == -2)
                        {
                            MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                    }

                    return 0;
                };

                // ShowDialog blocks until FormWaiting finishes the delegate, so the binding below
                // sees the filled table.
                using (FormWaiting frm = new FormWaiting())
                {
                    frm.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    frm.Func = func;
                    frm.ShowDialog();
                }
            }

            // Rebinds to the BS/PL table with the shared sort.
            this.bindingSource.Sort = string.Empty;
            this.bindingSource.DataMember = this.dsPrint.usp_MonthlyBS.ToString();
            this.bindingSource.Sort = _sort;

            //明細幅設定
            this.gcMultiRow1.Template = new TplMonthlyBSPL();
        }

        /// <summary>
        /// 月次補助CF
        /// </summary>
        private void ExecHojyo(PrintMonthlyReport report)
        {
            // Budget fallback works as in ExecCF, using the Hojyo-specific settings.
            if (report == PrintMonthlyReport.HojyoCF)
            {
                // 予算の指定がなければ通常予算を使う
                int budgetId = Properties.Settings.Default.MonthlyHojyoCF_BudgetID;
                if (!b予算DataTable.Where(x => x.BudGetID == budgetId).Any())
                {
                    budgetId = b予算DataTable.Where(x => x.BudGetType == 0).First().BudGetID;
                }

                ExecHojyo(report
                          , budgetId
                          , Properties.Settings.Default.MonthlyHojyoCF_PrintKamoku
                          , Properties.Settings.Default.MonthlyHojyoCF_Diff
                          );
            }
            else if (report == PrintMonthlyReport.HojyoPL)
            {
                // 予算の指定がなければ通常予算を使う
                int budgetId = Properties.Settings.Default.MonthlyHojyoPL_BudgetID;
                if (!b予算DataTable.Where(x => x.BudGetID == budgetId).Any())
                {
                    budgetId = b予算DataTable.Where(x => x.BudGetType == 0).First().BudGetID;
                }

                ExecHojyo(report
                        , budgetId
                        , Properties.Settings.Default.MonthlyHojyoPL_PrintKamoku
                        , Properties.Settings.Default.MonthlyHojyoPL_Diff
                        );
            }
        }

        /// <summary>
        /// 月次補助CF
        /// </summary>
        private void ExecHojyo(PrintMonthlyReport report
            , int budgetId
            , int printKamoku
            , int diffType
            )
        {
            // Month range and sub-segment list are captured before the delegate runs. Unlike the
            // other fetches, no segment type or ID is sent; the year comes from
            // Configuration.Year.
            int startCalcId = (int)ucComboMonth1.SelectedValue;
            int endCalcId = (int)ucComboMonth2.SelectedValue;
            DataTable subSegIdList = ucSelectKbn.dtSubSegIds;

            using (usp_MonthlyHojyoTableAdapter ta = new usp_MonthlyHojyoTableAdapter())
            {
                // Same error handling as ExecBSPL: timeout (-2) and other failures show a message
                // and return normally.
                Func<int> func = () =>
                {
                    try
                    {
                        ta.Fill(this.dsPrint.usp_MonthlyHojyo
                                , (int)report
                                , Configuration.Year
                                , subSegIdList
                                , startCalcId
                                , endCalcId
                                , budgetId
                                , (byte)printKamoku
                                , diffType
                                , true
                               );
                    }
                    catch (SqlException ex)
                    {
                        if (ex.Number == -2)
                        {
                            MessageDialog.ShowError("データベースが応答していません。2～3分後に再度実行してください。");
                        }
                        else
                        {
                            MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageDialog.ShowError("データの取得に失敗しました。\r\n" + ex.Message);
                    }

                    return 0;
                };

                using (FormWaiting frm = new FormWaiting())
                {
                    frm.Description = "データを読み込んでいます。\r\nしばらくお待ちください。";
                    frm.Func = func;
                    frm.ShowDialog();
                }
            }

            this.bindingSource.Sort = string.Empty;
            this.bindingSource.DataMember = this.dsPrint.usp_MonthlyHojyo.ToString();
            // Sub-ledger rows sort by account and then sub-ledger, so _sort is not used here.
            this.bindingSource.Sort = "科目ID, HojyoID";

            //明細幅設定
            this.gcMultiRow1.Template = new TplMonthlyCF();
        }

        /// <summary>
        /// 連番追加
        /// </summary>
        private void AddNo(DataTable dt)
        {
            // Circled numerals ① to ⑳. Each Sort group may hold at most 20 numbered rows, because
            // addcount indexes this array.
            string[] mySign = new string[] { "①", "②", "③", "④", "⑤", "⑥", "⑦", "⑧", "⑨", "⑩"
                                           , "⑪", "⑫", "⑬", "⑭", "⑮", "⑯", "⑰", "⑱", "⑲", "⑳" };
            string graphSort = "";
            int addcount = 0;
            // Only top-level rows (大中小細 = 1) flagged AddNo = 1 are numbered, in the shared
            // seven-key order, so the numbers follow display order.
            DataRow[] dr = dt.Select("大中小細 = " + 1 + " AND AddNo = 1", "Sort, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6");
            for (int i = 0; i < dr.Length; i++)
            {
                //合計見出し名変更
                if (graphSort != dr[i]["Sort"].ToString())
                {
                    // A new Sort value starts a new group, and numbering restarts at ①.
                    graphSort = dr[i]["Sort"].ToString();
                    addcount = 0;
                }
                //科目名連番付与
                for (byte j = 1; j <= 10; j++)
                {
                    // The name is placed in the first non-blank 科目名1..科目名10 column, and that
                    // column's index sets the indent. Rows with all ten columns blank are skipped
                    // but still use up a number.
                    if (0 < dr[i]["科目名" + j.ToString()].ToString().Trim().Length)
                    {
                        dr[i]["科目名" + j.ToString()] = mySign[addcount] + "  " + dr[i]["科目名" + j.ToString()].ToString();
                        // 科目名 gets the numeral left-padded by (j-1)*2 characters. For example, the
                        // third row in a group whose name sits in 科目名2 becomes " ③  name", while
                        // 科目名2 becomes "③  name".
                        string temp = mySign[addcount].PadLeft((j - 1) * 2) + "  " + dr[i]["科目名"].ToString().Trim();
                        dr[i]["科目名"] = temp;
                        break;
                    }
                }

                addcount++;
            }
        }



        /// <summary>
        /// 背景色設定
        /// </summary>
        private void ColorSetting(DataTable dt)
        {
            //ソートをかけて行を回す
            int idx = 0;
            // Rows are walked in the same sort the binding source uses, so idx lines up with grid
            // row order. This holds only if the grid is bound with that same sort and without
            // filtering.
            DataRow[] drs = dt.Select(string.Empty, _sort);
            foreach (DataRow dr in drs)
            {
                //帳票の行を回す
                int colorkbn = dr["色"].Replace(0).ToInt32();

                // Color codes 1 to 6 select the corporation's Color01 to Color06 settings, read as
                // OLE colors. Any other code, including a null code, leaves the row's default
                // color.
                if (1 <= colorkbn && colorkbn <= 6)
                {
                    int color = Convert.ToInt32(Configuration.RowMHoujin["Color0" + colorkbn.ToString()].ToString());
                    gcMultiRow1.Rows[idx].BackColor = System.Drawing.ColorTranslator.FromOle(color);
                }

                idx++;
            }
        }

        private void SetDspMoneyStyle(DataTable dt, int KakoL, int KakoM, bool IsLMoneyPrint, bool IsUka, byte MinusType)
        {
            // MinusType 1 uses "-" in a 14-character field; any other value uses "△" in a
            // 12-character field. Positive amounts always use 14.
            string MinusChar = "";
            int MinusCharLen = 0;

            //マイナスの設定
            if (MinusType == 1)
            {
                MinusChar = "-";
                MinusCharLen = 14;
            }
            else
            {
                MinusChar = "△";
                MinusCharLen = 12;
            }

            //括弧の設定
            string[] sKako = new string[] { " ", "(", "[", "<" };
            // Bracket indices 0 to 3 give blank, ( ), [ ] and < >. KakoL applies to 大 rows and
            // KakoM to 中 rows; a value outside 0 to 3 would index past the arrays.
            string[] eKako = new string[] { " ", ")", "]", ">" };

            string[] kakoS = new string[2];
            string[] kakoE = new string[2];

            kakoS[0] = sKako[KakoL];
            kakoS[1] = sKako[KakoM];
            kakoE[0] = eKako[KakoL];
            kakoE[1] = eKako[KakoM];

            //金額設定
            DataRow[] dr = null;

            // The callers here pass IsLMoneyPrint as false, so only rows with a non-null Money1
            // are formatted. Rows with a null Money1 keep their text columns unchanged.
            string whereLine = "NOT Money1 IS NULL";
            if (IsLMoneyPrint)
            {
                whereLine = " AND 大中小細 != " + 1;
            }
            dr = dt.Select(whereLine, _sort);

            int colCount = 0;
            // IsUka selects six amount columns instead of four.
            if (IsUka)
            {
                colCount = 6;
            }
            else
            {
                colCount = 4;
            }

            for (int i = 0; i < dr.Length; i++)
            {
                //表示区分で適当な括弧の種類を使う
                string[] kako = new string[2];
                // 大中小細 1 uses the large-heading brackets and 2 the medium ones; every other level
                // gets blank padding on both sides.
                if (Convert.ToInt32(dr[i]["大中小細"]) == 1 || Convert.ToInt32(dr[i]["大中小細"]) == 2)
                {
                    kako[0] = kakoS[Convert.ToInt32(dr[i]["大中小細"]) - 1];
                    kako[1] = kakoE[Convert.ToInt32(dr[i]["大中小細"]) - 1];
                }
                else
                {
                    kako[0] = " ";
                    kako[1] = " ";
                }

                //金額
                string str = "";
                decimal dec;

                for (int j = 1; j <= colCount; j++)
                {
                    dec = Nz.NullReplace(dr[i]["Money" + j], 0).ToDecimal();
                    str = kako[0];
                    if (dec < 0)
                    {
                        // A negative amount gets the minus sign and its absolute value with
                        // thousands separators, right-aligned in the field. For example, -1234567
                        // with "-" gives "    -1,234,567", and with KakoL 1 on a 大 row the result
                        // is "(    -1,234,567)".
                        str += FncZ.Right(MinusChar.PadLeft(MinusCharLen) + (dec * -1).ToString("#,##0"), MinusCharLen);
                    }
                    else
                    {
                        str += FncZ.Right("".PadLeft(14) + dec.ToString("#,##0"), 14);
                    }
                    str += kako[1];

                    dr[i]["DspMoney" + j] = str;

                    //始め括弧
                    if (0 < kako[0].Trim().Length)
                    {
                        dr[i]["KakoS"] = kako[0];
                    }
                    //終わり括弧
                    if (0 < kako[1].Trim().Length)
                    {
                        dr[i]["KakoE"] = kako[1];
                    }
                }

                //率
                dec = Nz.NullReplace(dr[i]["Ritu"], 0).ToDecimal();
                str = kako[0];
                // A zero or null rate is shown as "    0.00". Other rates use two decimals
                // right-aligned in 8 characters; negative rates keep their sign from the number
                // format.
                if (dec == 0)
                {
                    str += "    0.00";
                }
                else
                {
                    str += FncZ.Right("".PadLeft(8) + dec.ToString("0.00"), 8);
                }
                str += kako[1];

                dr[i]["DspRitu"] = str;
            }
        }

        /// <summary>
        /// 負数アイテムの色変更
        /// </summary>
        private void SettingNegativeColor()
        {
            // Colors each row's text cell red when its paired numeric cell holds a negative value.
            // This assumes the current template defines every named cell, which Fill ensures by
            // calling it only for the CF and PL comparison kinds.
            foreach (Row row in this.gcMultiRow1.Rows)
            {
                if (row.Cells["gcNumCellMoney1"].Value.Replace(0).ToDecimal() < 0)
                {
                    row.Cells["textBoxCell3"].Style.ForeColor = Color.Red;
                }

                if (row.Cells["gcNumCellMoney2"].Value.Replace(0).ToDecimal() < 0)
                {
                    row.Cells["textBoxCell4"].Style.ForeColor = Color.Red;
                }

                if (row.Cells["gcNumCellMoney3"].Value.Replace(0).ToDecimal() < 0)
                {
                    row.Cells["textBoxCell5"].Style.ForeColor = Color.Red;
                }

                if (row.Cells["gcNumCellMoney4"].Value.Replace(0).ToDecimal() < 0)
                {
                    row.Cells["textBoxCell6"].Style.ForeColor = Color.Red;
                }

                if (row.Cells["gcNumCellRitu"].Value.Replace(0).ToDecimal() < 0)
                {
                    row.Cells["textBoxCell2"].Style.ForeColor = Color.Red;
                }
            }
        }

        #endregion

        #region 印刷処理
        /// <summary>
        /// 印刷処理
        /// </summary>
        private void print(bool isPreview)
        {
            // Total balance sheets printed in the simple, standard or detailed paper types take
            // the section-report path and return early; all other cases go through GetReport. Type
            // 5 is accepted only for A.
            if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetA)
            {
                if (Properties.Settings.Default.MonthlyTotalSheetK_PaperType == 1  // 簡易書式
                 || Properties.Settings.Default.MonthlyTotalSheetK_PaperType == 3  // 標準書式
                 || Properties.Settings.Default.MonthlyTotalSheetK_PaperType == 5  // 詳細書式
                    )
                {
                    printTotalBalanceSheet_Type1(isPreview);
                    return;
                }
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetB)
            {
                if (Properties.Settings.Default.MonthlyTotalSheetS_PaperType == 1  // 簡易書式
                 || Properties.Settings.Default.MonthlyTotalSheetS_PaperType == 3  // 標準書式
                    )
                {
                    printTotalBalanceSheet_Type1(isPreview);
                    return;
                }
            }

            // A null report from the generator means there is nothing to print.
            IReport report = this.GetReport().GetReport();

            if (report == null)
            {
                MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }

            if (isPreview)
            {
                // The wait cursor covers the whole preview or print call and is reset afterwards.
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

        /// <summary>
        /// レポートタイプを設定し、レポートを作成する
        /// </summary>
        /// <returns>GenerateReportBase</returns>
        private GenerateReportBase GetReport()
        {
            // Stays null if the selected kind matches none of the branches below.
            GenerateReportBase report = null;

            // In First mode nothing has been fetched, so the data is filled without binding the
            // grid. The screen stays in First mode.
            if (this.Mode == KindOfState.First)
            {
                this.Fill(false);
            }

            string titleName1;
            string titleName2;

            // Business-division segments print the top segment name on the first title line and
            // the selected name on the second; other segment types use one line.
            if (ucSelectKbn.SelectedSegType == SegType.JigyoKbn)
            {
                titleName1 = ucSelectKbn.GetTopSegName();
                titleName2 = ucSelectKbn.SelectedSegName;
            }
            else
            {
                titleName1 = ucSelectKbn.SelectedSegName;
                titleName2 = "";
            }

            if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.BS
             || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL
             || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.BS_Fund
             || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL_Fund
                )
            {
                // BS settings are the defaults and are replaced by the PL group for PL kinds. The
                // same pattern repeats in each branch below.
                bool isKessai = Properties.Settings.Default.MonthlyBS_IsKessai;
                string printTitle = Properties.Settings.Default.MonthlyBS_PrintTitle;
                bool isNewLine = Properties.Settings.Default.MonthlyBS_NewLine;
                bool isPrintDate = Properties.Settings.Default.MonthlyBS_IsPrintDate;
                int paperType = Properties.Settings.Default.MonthlyBS_PaperType;

                if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL
                 || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL_Fund
                    )
                {
                    isKessai = Properties.Settings.Default.MonthlyPL_IsKessai;
                    printTitle = Properties.Settings.Default.MonthlyPL_PrintTitle;
                    isNewLine = Properties.Settings.Default.MonthlyPL_NewLine;
                    isPrintDate = Properties.Settings.Default.MonthlyPL_IsPrintDate;
                    paperType = Properties.Settings.Default.MonthlyPL_PaperType;
                }

                // The generator receives the filled table, the date strings from the month combos,
                // and _sort, so printed order matches the grid.
                report = new GenerateMonthlyBS((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue,
                                                this.dsPrint.usp_MonthlyBS,
                                                isKessai,
                                                titleName1,
                                                titleName2,
                                                printTitle,
                                                ucComboMonth1.strStartDate,
                                                ucComboMonth2.strEndDate,
                                                isNewLine,
                                                _sort,
                                                (int)ucComboMonth1.SelectedValue,
                                                isPrintDate,
                                                paperType);
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.CF
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp_Fund
                    )
            {
                bool isKessai = Properties.Settings.Default.MonthlyCF_IsKessai;
                string printTitle = Properties.Settings.Default.MonthlyCF_PrintTitle;
                bool isNewLine = Properties.Settings.Default.MonthlyCF_NewLine;
                bool isPrintDate = Properties.Settings.Default.MonthlyCF_IsPrintDate;
                int paperType = Properties.Settings.Default.MonthlyCF_PaperType;

                if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp
                 || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp_Fund
                    )
                {
                    isKessai = Properties.Settings.Default.MonthlyPLComp_IsKessai;
                    printTitle = Properties.Settings.Default.MonthlyPLComp_PrintTitle;
                    isNewLine = Properties.Settings.Default.MonthlyPLComp_NewLine;
                    isPrintDate = Properties.Settings.Default.MonthlyPLComp_IsPrintDate;
                    paperType = Properties.Settings.Default.MonthlyPLComp_PaperType;
                }

                report = new GenerateMonthlyCF((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue,
                                                this.dsPrint.usp_MonthlyCF,
                                                isKessai,
                                                titleName1,
                                                titleName2,
                                                printTitle,
                                                ucComboMonth1.strStartDate,
                                                ucComboMonth2.strEndDate,
                                                isNewLine,
                                                _sort,
                                                isPrintDate,
                                                paperType);
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetA
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetB
                    )
            {
                bool isKessai = Properties.Settings.Default.MonthlyTotalSheetK_IsKessai;
                string printTitle = Properties.Settings.Default.MonthlyTotalSheetK_PrintTitle;
                bool isPrintDate = Properties.Settings.Default.MonthlyTotalSheetK_IsPrintDate;
                int paperType = Properties.Settings.Default.MonthlyTotalSheetK_PaperType;

                if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetB)
                {
                    isKessai = Properties.Settings.Default.MonthlyTotalSheetS_IsKessai;
                    printTitle = Properties.Settings.Default.MonthlyTotalSheetS_PrintTitle;
                    isPrintDate = Properties.Settings.Default.MonthlyTotalSheetS_IsPrintDate;
                    paperType = Properties.Settings.Default.MonthlyTotalSheetS_PaperType;
                }

                report = new GenerateTotalBalanceSheet((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue,
                                                this.dsPrint.usp_TotalBalanceSheet,
                                                isKessai,
                                                titleName1,
                                                titleName2,
                                                printTitle,
                                                ucComboMonth1.strStartDate,
                                                ucComboMonth2.strEndDate,
                                                _sort,
                                                isPrintDate,
                                                paperType);
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportCF
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportPL
            )
            {
                // Transition reports pass unit and diffShowType again so the layout matches the
                // scaling and headers applied in ExecTransitionReport.
                string printTitle = Properties.Settings.Default.TransitionReportCF_PrintTitle;
                bool isNewLine = Properties.Settings.Default.TransitionReportCF_NewLine;
                int unit = Properties.Settings.Default.TransitionReportCF_Unit;
                bool diffShowType = Properties.Settings.Default.TransitionReportCF_DiffShowType;
                int paperType = Properties.Settings.Default.TransitionReportCF_PaperType;

                if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportPL)
                {
                    printTitle = Properties.Settings.Default.TransitionReportPL_PrintTitle;
                    isNewLine = Properties.Settings.Default.TransitionReportPL_NewLine;
                    unit = Properties.Settings.Default.TransitionReportPL_Unit;
                    diffShowType = Properties.Settings.Default.TransitionReportPL_DiffShowType;
                    paperType = Properties.Settings.Default.TransitionReportPL_PaperType;
                }

                report = new GenerateTransitionReport((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue,
                                                this.dsPrint.usp_MonthlyCF,
                                                titleName1,
                                                titleName2,
                                                printTitle,
                                                isNewLine,
                                                _sort,
                                                unit,
                                                diffShowType,
                                                paperType);
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.HojyoCF
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.HojyoPL
                    )
            {
                bool isKessai = Properties.Settings.Default.MonthlyHojyoCF_IsKessai;
                string printTitle = Properties.Settings.Default.MonthlyHojyoCF_PrintTitle;
                bool isPrintDate = Properties.Settings.Default.MonthlyHojyoCF_IsPrintDate;
                int paperType = Properties.Settings.Default.MonthlyHojyoCF_PaperType;

                if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.HojyoPL)
                {
                    isKessai = Properties.Settings.Default.MonthlyHojyoPL_IsKessai;
                    printTitle = Properties.Settings.Default.MonthlyHojyoPL_PrintTitle;
                    isPrintDate = Properties.Settings.Default.MonthlyHojyoPL_IsPrintDate;
                    paperType = Properties.Settings.Default.MonthlyHojyoPL_PaperType;
                }

                // Sub-ledger reports print with the same fixed sort used for display.
                report = new GenerateMonthlyHojyo((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue,
                                                this.dsPrint.usp_MonthlyHojyo,
                                                isKessai,
                                                titleName1,
                                                titleName2,
                                                printTitle,
                                                ucComboMonth1.strStartDate,
                                                ucComboMonth2.strEndDate,
                                                "科目ID, HojyoID",
                                                isPrintDate,
                                                paperType);
            }

            return report;
        }

        #region 合計残高試算表出力（簡易書式・標準書式・詳細書式）

        /// <summary>
        /// 合計残高試算表を印刷する(簡易書式・標準書式・詳細書式)
        /// </summary>
        private void printTotalBalanceSheet_Type1(bool isPreview)
        {
            // rpt is replaced by the generator's report further down; the SectionReport created
            // here is never run.
            IAReport report = null;
            SectionReport rpt = new SectionReport();

            // As in GetReport, the data is fetched without binding when nothing has been displayed
            // yet.
            if (this.Mode == KindOfState.First)
            {
                this.Fill(false);
            }

            string titleName1;
            string titleName2;

            if (ucSelectKbn.SelectedSegType == SegType.JigyoKbn)
            {
                titleName1 = ucSelectKbn.GetTopSegName();
                titleName2 = ucSelectKbn.SelectedSegName;
            }
            else
            {
                titleName1 = ucSelectKbn.SelectedSegName;
                titleName2 = "";
            }

            // K settings are the defaults and are swapped for the S group for TotalBalanceSheetB.
            // Which generator runs depends on paperType.
            string printTitle = Properties.Settings.Default.MonthlyTotalSheetK_PrintTitle;
            bool isKessai = Properties.Settings.Default.MonthlyTotalSheetK_IsKessai;
            int paperType = Properties.Settings.Default.MonthlyTotalSheetK_PaperType;
            bool isNaibuSousai = Properties.Settings.Default.MonthlyTotalSheetK_NaibuTorihiki;
            int printKamoku = Properties.Settings.Default.MonthlyTotalSheetK_PrintKamoku;
            bool printHojyo = Properties.Settings.Default.MonthlyTotalSheetK_PrintHojyo;

            if ((PrintMonthlyReport)this.ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetB)
            {
                printTitle = Properties.Settings.Default.MonthlyTotalSheetS_PrintTitle;
                isKessai = Properties.Settings.Default.MonthlyTotalSheetS_IsKessai;
                paperType = Properties.Settings.Default.MonthlyTotalSheetS_PaperType;
                isNaibuSousai = Properties.Settings.Default.MonthlyTotalSheetS_NaibuTorihiki;
                printKamoku = Properties.Settings.Default.MonthlyTotalSheetS_PrintKamoku;
                printHojyo = Properties.Settings.Default.MonthlyTotalSheetS_PrintHojyo;
            }

            if (paperType == 1)       // 簡易書式
            {
                report = new GenerateRptTotalBalanceSheet((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue,
                                                isKessai,
                                                titleName1,
                                                titleName2,
                                                printTitle,
                                                "自 " + ucComboMonth1.strStartDate,
                                                "至 " + ucComboMonth2.strEndDate,
                                                this._sort,
                                                DateTime.Now.Date,
                                                this.dsPrint.usp_TotalBalanceSheet);
            }
            else if (paperType == 3)  // 標準書式
            {
                report = new GenerateRptTotalBalanceSheet3((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue,
                                                isKessai,
                                                titleName1,
                                                titleName2,
                                                printTitle,
                                                "自 " + ucComboMonth1.strStartDate,
                                                "至 " + ucComboMonth2.strEndDate,
                                                this._sort,
                                                DateTime.Now.Date,
                                                this.dsPrint.usp_TotalBalanceSheet);
            }
            else if (paperType == 5)  // 詳細書式
            {
                // The detailed format receives the selection parameters instead of the filled
                // table, including the offset and print options.
                report = new GenerateRptTotalBalanceSheet5(ucSelectKbn.SelectedSegID,
                                                isKessai,
                                                titleName1,
                                                titleName2,
                                                printTitle,
                                                "自 " + ucComboMonth1.strStartDate,
                                                "至 " + ucComboMonth2.strEndDate,
                                                DateTime.Now.Date,
                                                isNaibuSousai,
                                                printKamoku,
                                                printHojyo,
                                                (int)ucComboMonth1.SelectedValue,
                                                (int)ucComboMonth2.SelectedValue,
                                                ucSelectKbn.dtSubSegIds);
            }

            rpt = report.GetReport();

            if (rpt is IReportWithProgressBar)
            {
                ((IReportWithProgressBar)rpt).OwnerForm = this;
            }

            if (null == rpt)
            {
                MessageDialog.ShowInformation("印刷対象のデータはありませんでした。");
                this.Cursor = Cursors.Default;
                return;
            }
            // The report is run once before branching. The print branch runs it again with
            // Run(false) before checking the page count.
            rpt.Run();

            if (isPreview)
            {
                FormARptViewer viewer = null;
                viewer = new FormARptViewer();
                viewer.Text = "合計残高試算表";
                viewer.rpt = rpt;
                viewer.RunRpt = false;
                if (viewer.rpt is IReportWithProgressBar)
                {
                    ((IReportWithProgressBar)viewer.rpt).OwnerForm = this;
                }

                if (null != viewer && false == viewer.IsDisposed)
                {
                    // The form is hidden while the modal viewer is open and shown again when it
                    // closes.
                    this.Hide();
                    viewer.ShowDialog(this);
                    this.Show();
                }
                viewer.Dispose();
            }
            else
            {
                if (rpt is IReportWithProgressBar)
                {
                    ((IReportWithProgressBar)rpt).OwnerForm = this;
                }
                rpt.Run(false);

                // A run with no pages counts as no data, and nothing is sent to the printer.
                if (null == rpt || rpt.Document.Pages.Count <= 0)
                {
                    MessageDialog.ShowInformation("印刷対象のデータはありませんでした。");
                    this.Cursor = Cursors.Default;
                    return;
                }
                try
                {
                    // Printer errors are caught and shown under a print-error title instead of
                    // propagating.
                    rpt.Document.Print(true, true, false);
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowError(ex.Message, "印刷エラー");
                }
            }
        }
        #endregion

        #endregion

        #region DataSourceへの設定、クリア

        /// <summary>
        /// DataSourceに追加、クリアを行う
        /// </summary>
        private void Fill()
        {
            // The display path always binds the grid; the print paths call Fill(false).
            Fill(true);
        }

        /// <summary>
        /// DataSourceに追加、クリアを行う
        /// </summary>
        private void Fill(bool bindingMultiRow)
        {
            // FillMain fetches and reshapes the data first; binding happens only afterwards, so
            // the grid never shows a half-processed table.
            FillMain();

            if (bindingMultiRow)
            {
                // Binding must come before ColorSetting and SettingNegativeColor, since both work
                // on the grid's rows.
                this.gcMultiRow1.DataSource = this.bindingSource;

                if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.CF
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp_Fund
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportCF
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportPL
                    )
                {
                    // Row coloring uses the table that matches the report kind. Hojyo reports are
                    // not colored.
                    ColorSetting(this.dsPrint.usp_MonthlyCF);
                }
                else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.BS
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.BS_Fund
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL_Fund
                    )
                {
                    ColorSetting(this.dsPrint.usp_MonthlyBS);
                }
                else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetA
                        || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetB
                        )
                {
                    ColorSetting(this.dsPrint.usp_TotalBalanceSheet);
                }

                if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.CF
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp
                    || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp_Fund
                    )
                {
                    // Negative-value coloring applies only to the layouts that have the named
                    // money and text cells.
                    SettingNegativeColor();
                }

                // Search mode, which locks the panel, is entered only when rows came back; an
                // empty result leaves the conditions editable.
                if (0 < gcMultiRow1.RowCount)
                {
                    ModeChange(KindOfState.Search);
                }
            }
        }

        /// <summary>
        /// DataSourceに追加、クリアを行う
        /// </summary>
        private void FillMain()
        {
            // The dataset is cleared and the grid unbound before fetching, so no rows from a
            // previous report kind remain in any table.
            dsPrint.Clear();
            this.gcMultiRow1.DataSource = null;

            // Routes the selected report kind to the method that fills its table, sets the binding
            // source, and sets the template.
            if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.BS
             || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.BS_Fund
             || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL
             || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL_Fund
                )
            {
                ExecBSPL((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue);
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.CF
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp_Fund
                    )
            {
                ExecCF();
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetA
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TotalBalanceSheetB
            )
            {
                ExecTotalBalanceSheet();
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportCF
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportPL
            )
            {
                ExecTransitionReport((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue);
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.HojyoCF
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.HojyoPL
                    )
            {
                ExecHojyo((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue);
            }

            //PL時に連番付加
            if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL
             || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PL_Fund
                )
            {
                AddNo(this.dsPrint.usp_MonthlyBS);
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp_Fund
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.CF
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportCF
                  || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.TransitionReportPL
            )
            {
                AddNo(this.dsPrint.usp_MonthlyCF);
            }

            //スタイル付加
            if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.CF
             || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp
             || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp_Fund
                )
            {
                int kakoL = 0;
                int kakoM = 0;

                if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.CF)
                {
                    kakoL = Properties.Settings.Default.MonthlyCF_KakoL;
                    kakoM = Properties.Settings.Default.MonthlyCF_KakoM;
                }
                else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp
                      || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.PLComp_Fund
                        )
                {
                    kakoL = Properties.Settings.Default.MonthlyPLComp_KakoL;
                    kakoM = Properties.Settings.Default.MonthlyPLComp_KakoM;
                }

                SetDspMoneyStyle(this.dsPrint.usp_MonthlyCF, kakoL, kakoM, false, false, 1);
            }
            else if ((PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.HojyoCF
                 || (PrintMonthlyReport)ucComboMonthlyReport.SelectedValue == PrintMonthlyReport.HojyoPL
                )
            {
                // Sub-ledger reports use fixed brackets: ( ) for large headings and blank padding
                // for medium ones.
                SetDspMoneyStyle(this.dsPrint.usp_MonthlyHojyo, 1, 0, false, false, 1);
            }
        }

        #endregion
    }
}
