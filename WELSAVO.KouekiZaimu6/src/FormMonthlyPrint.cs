/*
 * Shows only the settings control that matches the report type given to the two-argument
 * constructor, fills it with its saved settings, and on a function key writes them back and closes
 * with a DialogResult. _ReportType and _customMode are set once in the constructor and read later
 * by InitializeForm and IniSave, so both methods must take the same branch for a given type. For
 * the CF, transition and Hojyo reports, a budget is chosen by default through getBudgetID when
 * none was saved. If the type matches no branch, every control stays hidden and IniSave writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6
{
    /// <summary>
    /// 月次 入力画面
    /// </summary>
    public partial class FormMonthlyPrint : FormBase
    {
        /// <summary>
        /// Picks both the visible control and the control whose settings IniSave writes; with the
        /// parameterless constructor it keeps the enum's default value.
        /// </summary>
        PrintMonthlyReport _ReportType { get; set; }

        /// <summary>
        /// Only read in the TotalBalanceSheetA branch of InitializeForm.
        /// </summary>
        Common.CustomModeType _customMode;

        /// <summary>コンストラクタ</summary>
        public FormMonthlyPrint()
        {
            InitializeComponent();
        }

        /// <summary>コンストラクタ</summary>
        public FormMonthlyPrint(PrintMonthlyReport RptType, WELSAVO.KouekiZaimu6.Common.CustomModeType mode)
            : this()
        {
            _ReportType = RptType;
            _customMode = mode;
            // The window title is the label attached to the report type, replacing the designer's
            // placeholder text.
            this.Text = LabeledEnumAttribute.GetLabel(RptType);
        }

        /// <summary>画面の初期化時</summary>
        protected override void InitializeForm()
        {
            // ベースクラスの初期化
            base.InitializeForm();

            // All six controls share one group box at overlapping designer positions, so each one
            // is hidden first and only the chosen one is shown again.
            this.ucMonthlyBS1.Visible = false;
            this.ucMonthlyPL1.Visible = false;
            this.ucMonthlyTotalBalanceSheet.Visible = false;
            this.ucMonthlyCF1.Visible = false;
            this.ucTransitionReport1.Visible = false;
            this.ucMonthlyHojyo1.Visible = false;

            //UCを種類により使い分ける
            if (_ReportType == PrintMonthlyReport.BS || _ReportType == PrintMonthlyReport.BS_Fund)
            {
                this.ucMonthlyBS1.Visible = true;
                // Docking to Fill makes the chosen control take the whole group box, whatever its
                // designer location and size.
                this.ucMonthlyBS1.Dock = DockStyle.Fill;
                // Unlike the later branches, kaikeiType is not assigned here, so the control keeps
                // the value it had before this call.
                this.ucMonthlyBS1.settingRead();
            }
            else if (_ReportType == PrintMonthlyReport.PL || _ReportType == PrintMonthlyReport.PL_Fund)
            {
                this.ucMonthlyPL1.Visible = true;
                this.ucMonthlyPL1.Dock = DockStyle.Fill;
                this.ucMonthlyPL1.settingRead();
            }
            else if (_ReportType == PrintMonthlyReport.TotalBalanceSheetA)
            {
                this.ucMonthlyTotalBalanceSheet.Visible = true;
                this.ucMonthlyTotalBalanceSheet.Dock = DockStyle.Fill;
                // TotalBalanceSheetA and TotalBalanceSheetB share this one control, so the type is
                // assigned to it before its settings are read.
                this.ucMonthlyTotalBalanceSheet.kaikeiType = _ReportType;

                // The Ralvilor mode replaces the paper-size choices with five fixed entries. This
                // must run before settingRead so that a saved paper size can match one of these
                // keys.
                if (_customMode == Common.CustomModeType.Ralvilor) //独自カスタマイズ
                {
                    List<KeyValuePair<Int32, string>> pairs = new List<KeyValuePair<int, string>>();
                    pairs.Add(new KeyValuePair<int, string>(1, "A4縦"));
                    pairs.Add(new KeyValuePair<int, string>(2, "A4横"));
                    pairs.Add(new KeyValuePair<int, string>(3, "A4(両面用)"));
                    pairs.Add(new KeyValuePair<int, string>(4, "A4縦(装飾無し)"));
                    pairs.Add(new KeyValuePair<int, string>(5, "B4"));
                    ucMonthlyTotalBalanceSheet.ucComboPaperSizeTotalBalanceSheet.fill(pairs);
                }

                this.ucMonthlyTotalBalanceSheet.settingRead();
            }
            else if (_ReportType == PrintMonthlyReport.TotalBalanceSheetB)
            {
                this.ucMonthlyTotalBalanceSheet.Visible = true;
                this.ucMonthlyTotalBalanceSheet.Dock = DockStyle.Fill;
                this.ucMonthlyTotalBalanceSheet.kaikeiType = _ReportType;
                // No paper-size replacement here: the custom mode only affects the
                // TotalBalanceSheetA branch.
                this.ucMonthlyTotalBalanceSheet.settingRead();
            }
            else if (_ReportType == PrintMonthlyReport.CF || _ReportType == PrintMonthlyReport.PLComp || _ReportType == PrintMonthlyReport.PLComp_Fund)
            {
                this.ucMonthlyCF1.Visible = true;
                this.ucMonthlyCF1.Dock = DockStyle.Fill;
                this.ucMonthlyCF1.kaikeiType = _ReportType;
                this.ucMonthlyCF1.settingRead();
                // When no budget was restored, the latest budget for the year is selected and
                // written back at once, so the default is saved even if the dialog is then
                // cancelled.
                if (this.ucMonthlyCF1.ucComboBudget1.SelectedValue == null)
                {
                    this.ucMonthlyCF1.ucComboBudget1.SelectedValue = getBudgetID();
                    this.ucMonthlyCF1.settingWrite();
                }
            }
            else if (_ReportType == PrintMonthlyReport.TransitionReportCF || _ReportType == PrintMonthlyReport.TransitionReportPL)
            {
                this.ucTransitionReport1.Visible = true;
                this.ucTransitionReport1.Dock = DockStyle.Fill;
                this.ucTransitionReport1.kaikeiType = _ReportType;
                this.ucTransitionReport1.settingRead();
                // The same budget defaulting as in the CF branch.
                if (this.ucTransitionReport1.ucComboBudget1.SelectedValue == null)
                {
                    this.ucTransitionReport1.ucComboBudget1.SelectedValue = getBudgetID();
                    this.ucTransitionReport1.settingWrite();
                }
            }
            else if (_ReportType == PrintMonthlyReport.HojyoCF || _ReportType == PrintMonthlyReport.HojyoPL)
            {
                this.ucMonthlyHojyo1.Visible = true;
                this.ucMonthlyHojyo1.Dock = DockStyle.Fill;
                this.ucMonthlyHojyo1.kaikeiType = _ReportType;
                this.ucMonthlyHojyo1.settingRead();
                // The same budget defaulting as in the CF branch.
                if (this.ucMonthlyHojyo1.ucComboBudget1.SelectedValue == null)
                {
                    this.ucMonthlyHojyo1.ucComboBudget1.SelectedValue = getBudgetID();
                    this.ucMonthlyHojyo1.settingWrite();
                }
            }

            this.ModeChange(WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.KindOfState.First);
        }

        /// <summary>
        /// 予算IDを取得する
        /// </summary>
        /// <returns></returns>
        int getBudgetID()
        {
            // Stays 0 when the year has no row that qualifies.
            int BudGetID = 0;
            using (Data.DsBudget.B予算DataTable dt = new Data.DsBudget.B予算DataTable())
            using (B予算TableAdapter adapter = new B予算TableAdapter())
            {
                // Only the budget rows of the configured year are loaded.
                adapter.FillByYear(dt, Configuration.Year);
                // A row qualifies when its 日付 is not null and its BudGetType is greater than -1.
                // For example, given a type 0 row, a later type 1 row and a still later type -1
                // row, the type -1 row is excluded and the type 1 row's BudGetID is returned.
                if (dt.Where(x => !x.Is日付Null() && -1 < x.BudGetType).Any())
                {
                    BudGetID = dt.Where(x => !x.Is日付Null() && -1 < x.BudGetType).OrderByDescending(x => x.日付).First().BudGetID;
                }
            }
            return BudGetID;
        }

        protected override IFunctionKey myFkey
        {
            // Every read of this property creates a new FunctionKeyMonthlyPrintDlg.
            get { return new FunctionKeyMonthlyPrintDlg(); }
        }

        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate runs first so that an edit still pending in the focused control is
            // committed before IniSave reads the control values.
            this.Validate();
            switch (procedureName)
            {
                case "登 録":
                    // Saves the settings and returns OK to the caller.
                    IniSave();
                    this.DialogResult = DialogResult.OK;
                    Close();
                    break;
                case "登録（再計算）":
                    IniSave();
                    // Saves exactly as 登 録 does but returns Retry, so the caller can tell a
                    // recalculation request apart from a plain save.
                    this.DialogResult = DialogResult.Retry;
                    Close();
                    break;
                case "中 止":
                    // Closes without saving and without setting DialogResult; procedure names not
                    // listed here are ignored.
                    Close();
                    break;
            }
        }

        /// <summary>
        /// ダイアログを閉じた時に、コントロールの値をローカル設定ファイルにセーブ
        /// </summary>
        private void IniSave()
        {
            // Mirrors the branches of InitializeForm. Both TotalBalanceSheet types share one
            // branch because they use the same control.
            if (this._ReportType == PrintMonthlyReport.BS || this._ReportType == PrintMonthlyReport.BS_Fund)
            {
                this.ucMonthlyBS1.settingWrite();
            }
            else if (this._ReportType == PrintMonthlyReport.PL || this._ReportType == PrintMonthlyReport.PL_Fund)
            {
                this.ucMonthlyPL1.settingWrite();
            }
            else if (this._ReportType == PrintMonthlyReport.TotalBalanceSheetA || this._ReportType == PrintMonthlyReport.TotalBalanceSheetB)
            {
                this.ucMonthlyTotalBalanceSheet.settingWrite();
            }
            else if (this._ReportType == PrintMonthlyReport.CF || this._ReportType == PrintMonthlyReport.PLComp || this._ReportType == PrintMonthlyReport.PLComp_Fund)
            {
                this.ucMonthlyCF1.settingWrite();
            }
            else if (this._ReportType == PrintMonthlyReport.TransitionReportCF || this._ReportType == PrintMonthlyReport.TransitionReportPL)
            {
                this.ucTransitionReport1.settingWrite();
            }
            else if (this._ReportType == PrintMonthlyReport.HojyoCF || this._ReportType == PrintMonthlyReport.HojyoPL)
            {
                this.ucMonthlyHojyo1.settingWrite();
            }
        }

        private void ucMonthlyHojyo1_Load(object sender, EventArgs e)
        {

        }

    }
}
