/*
 * Collects the conditions for printing transfer slips and hands them to a report generator.
 * InitializeForm loads the current year's aggregation periods and fiscal-year bounds, then sets
 * default dates and closing-period checkboxes. While the form is open, changeKessanCheckState
 * keeps the date controls in step with those checkboxes. On Print or Preview, GetReport turns the
 * on-screen selections into a sorted list of period IDs plus filters, and print runs or previews
 * the result. The chosen sort order and title are saved to user settings when the form closes, and
 * InitializeForm restores them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WELSAVO.DB;

using WELSAVO.KouekiZaimu6;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.UIBaseForm;
using WELSAVO.KouekiZaimu6.Data;

namespace WELSAVO.KouekiZaimu6.Dayly
{
    /// <summary>
    /// 振替伝票印刷
    /// </summary>
    public partial class FormSlipPrint : WELSAVO.KouekiZaimu6.UIBaseForm.FormBaseSummary
    {
        #region private プロパティ

        /// <summary>
        /// ファンクションキー
        /// </summary>
        protected override UIBaseFormAcademicFee.IFunctionKey myFkey
        {
            // A new FunctionKeyPrint instance is created on every read of this property.
            get { return new UIBaseFormAcademicFee.FunctionKeyPrint(); }
        }

        #endregion

        #region プロパティ
        /// <summary>帳票の順番のSqlStatment
        /// </summary>
        private string strOrder
        {
            get
            {
                // Maps the combo selection to a sort-column list. A value of 1 sorts by slip date
                // and 2 by slip number, with ties in both cases broken by 事業区分ID, id and Seq. Any
                // other value yields an empty string.
                string strOrderList = string.Empty;

                if ((int)this.ucComboSlipOrder1.SelectedValue == 1)
                {
                    strOrderList = "伝票日付, 事業区分ID, id, Seq";
                }
                else if ((int)this.ucComboSlipOrder1.SelectedValue == 2)
                {
                    strOrderList = "伝票番号, 事業区分ID, id, Seq";
                }
                return strOrderList;
            }
        }
        #endregion

        #region メンバ変数

        /// <summary>
        /// The fiscal-year bounds are read from DBInfo in InitializeForm and used only to choose
        /// the default dates.
        /// </summary>
        private System.DateTime _startDate;
        private System.DateTime _endDate;

        /// <summary>
        /// Periods of Configuration.Year, filled once in InitializeForm. GetReport and
        /// changeKessanCheckState look up month periods (TermType.Month) and the closing period
        /// (TermType.Kessan1) in it, so it must be filled before either runs.
        /// </summary>
        DsCalc.M集計期間DataTable m集計期間DataTable = new DsCalc.M集計期間DataTable();
        #endregion

        #region コンストラクタ

        public FormSlipPrint()
        {
            InitializeComponent();
        }

        #endregion

        #region 画面初期化
        /// <summary>
        /// 画面初期化
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            //先にしないと計算期間が空白でビルドされる
            ModeChange(UIBaseFormAcademicFee.KindOfState.First);

            this.lblSummury.Text = "振替伝票を印刷します。";

            ucSelectKbn2.CanAllTotal = true;
            ucSelectKbn2.Initialize();
            ucDate_MD1.initializeControls(Configuration.Year);
            ucDate_MD2.initializeControls(Configuration.Year);

            // reportSetting.
            this.ucComboSlipOrder1.SelectedValue = Properties.Settings.Default.SlipReport_Order;

            //集計期間テーブル読込み
            using (var ta = new Data.DsCalcTableAdapters.M集計期間TableAdapter())
            {
                ta.FillByYear(this.m集計期間DataTable, Configuration.Year);
            }

            using (var ta2 = new Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
            using (var dbInfoTable = new DsWELSAVO_SYS_CFG.DBInfoDataTable()) 
            {
                ta2.FillByYear(dbInfoTable, Configuration.Year);

                // First() throws InvalidOperationException when no DBInfo row exists for the year.
                _startDate = dbInfoTable.First().StartDate;

                _endDate = dbInfoTable.First().EndDate;
            }

            // The closing checkboxes are shown only when the year defines a Kessan1 period. That
            // keeps the Kessan1 lookups in changeKessanCheckState from running on a year without
            // one.
            this.checkBoxKessan1S.Visible = this.m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).Any();

            this.checkBoxKessan1E.Visible = this.m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).Any();

            // If today is inside the fiscal year, both dates become today. Otherwise the start is
            // the fiscal start and the end closing box is checked when the year has a closing
            // period, which moves the end date to the closing period start.
            if ((_startDate <= DateTime.Now.Date && DateTime.Now.Date <= _endDate))
            {
                ucDate_MD1.YMD = DateTime.Now.Date;

                ucDate_MD2.YMD = DateTime.Now.Date;
            }
            else
            {
                ucDate_MD1.YMD = _startDate;
                checkBoxKessan1E.Checked = this.m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).Any();
            }

            // Called explicitly because setting Checked above raises CheckedChanged only when the
            // value actually changes. This call still applies the Enabled state when nothing
            // changed.
            changeKessanCheckState();

            // groupBox2 is hidden in the designer, so the format, one-slip-per-page and tax
            // options always come from these stored values.
            this.ucComboSlipRptTypeSetting.SelectedValue = Configuration.RowMHoujin.伝票種類;

            this.checkBoxSlipBottomWhiteOut.Checked = Properties.Settings.Default.SlipBottomWhiteOut;

            this.checkBoxIsPrintZei.Checked = Configuration.RowMHoujin.PrintZeiFurikae;

            this.textBoxTitle.Text = Properties.Settings.Default.SlipReport_PrintTitle;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ファンクションキー押下時のアクション
        /// </summary>
        /// <param name="procedureName"></param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            // Validate commits any pending edit in the focused control before its value is read.
            this.Validate();

            // procedureName is the function-key caption, and any caption not listed is ignored.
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
        private void print(bool isPreview)
        {
            // A null report is treated as meaning no slip matches the conditions.
            var report = GetReport().GetReport();

            if (report == null)
            {
                MessageDialog.ShowInformation("指定条件のデータは存在しません。");
                return;
            }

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
        /// <summary>
        /// 印刷条件を指定したQuery
        /// </summary>
        /// <returns></returns>
        Report.VRpt.GenerateReportBase GetReport()
        {
            // Example with month IDs 1–12 and a closing period with ID 13. Dates in months 4 and 6
            // give {4,5,6}. With only the end closing box checked, 13 is added, giving {4,5,6,13}.
            // With the start box checked, only {13} remains.
            var list = new List<int>();

            // Each date is mapped to the ID of the month period that contains it. First() throws
            // when no month period contains the date.
            int calcIdS = m集計期間DataTable.Where(x => x.StartDate <= ucDate_MD1.YMD && ucDate_MD1.YMD <= x.EndDate && x.TermType == (int)TermType.Month).First().ID;
            int calcIdE = m集計期間DataTable.Where(x => x.StartDate <= ucDate_MD2.YMD && ucDate_MD2.YMD <= x.EndDate && x.TermType == (int)TermType.Month).First().ID;

            //決算期間
            if (checkBoxKessan1S.Checked || checkBoxKessan1E.Checked)
            {
                list.Add(this.m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).First().ID);
            }

            //決算期間がチェックではない場合は、通常期間を追加する。
            if (!checkBoxKessan1S.Checked)
            {
                // Takes every period whose ID lies between the two month IDs, whatever its
                // TermType.
                foreach (var calc in this.m集計期間DataTable.Where(x => calcIdS <= x.ID & x.ID <= calcIdE))
                {
                    list.Add(calc.ID);
                }
            }

            // Sorted ascending before being converted to a table for the report.
            list.Sort();

            // Empty slip-number boxes are passed as 0.
            return new Report.VRpt.GenerateFurikae(
                ucSelectKbn2.dtSubSegIds,
                this.ucDate_MD1.YMD.Value,
                this.ucDate_MD2.YMD.Value,
                FncZ.GetDataTable_intValueListFormat(list),
                this.gcNumberSlipNoS.Value.HasValue ? FncZ.ToInt32(this.gcNumberSlipNoS.Value.Value) : 0,
                this.gcNumberSlipNoE.Value.HasValue ? FncZ.ToInt32(this.gcNumberSlipNoE.Value.Value) : 0,
                this.strOrder,
                Nz.Replace(this.ucComboSlipRptTypeSetting.SelectedValue, 0).ToInt32(),
                this.checkBoxSlipBottomWhiteOut.Checked,
                this.checkBoxIsPrintZei.Checked,
                this.textBoxTitle.Text);
        }

        #endregion

        private void FormSlipPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved here so that the next InitializeForm restores the same order and title.
            Properties.Settings.Default.SlipReport_Order = (int)this.ucComboSlipOrder1.SelectedValue;

            Properties.Settings.Default.SlipReport_PrintTitle = this.textBoxTitle.Text;

            Properties.Settings.Default.Save();
        }

        private void checkBoxMiddleS_CheckedChanged(object sender, EventArgs e)
        {
            changeKessanCheckState();
        }

        /// <summary>
        /// Every change to a closing checkbox re-applies the date rules below.
        /// </summary>
        private void checkBoxKessan1S_CheckedChanged(object sender, EventArgs e)
        {
            changeKessanCheckState();
        }

        private void checkBoxKessan2S_CheckedChanged(object sender, EventArgs e)
        {
            changeKessanCheckState();
        }

        private void checkBoxMiddleE_CheckedChanged(object sender, EventArgs e)
        {
            changeKessanCheckState();
        }

        private void checkBoxKessan1E_CheckedChanged(object sender, EventArgs e)
        {
            changeKessanCheckState();
        }

        private void checkBoxKessan2E_CheckedChanged(object sender, EventArgs e)
        {
            changeKessanCheckState();
        }

        /// <summary>
        /// With the start box checked, both dates become the closing-period start, the end box is
        /// forced on, and both dates lock. With only the end box checked, just the end date moves
        /// and locks. Setting checkBoxKessan1E.Checked re-enters this method once through
        /// CheckedChanged and repeats the same branch. Unchecking a box unlocks its date but leaves
        /// the value set here.
        /// </summary>
        private void changeKessanCheckState()
        {
            if (checkBoxKessan1S.Checked)
            {
                this.ucDate_MD1.YMD = this.m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).First().StartDate;
                this.ucDate_MD2.YMD = this.ucDate_MD1.YMD;

                this.checkBoxKessan1E.Checked = true;

                this.ucDate_MD1.Enabled = false;
                this.ucDate_MD2.Enabled = false;
            }
            else if (checkBoxKessan1E.Checked)
            {
                this.ucDate_MD2.YMD = this.m集計期間DataTable.Where(x => x.TermType == (int)TermType.Kessan1).First().StartDate;

                this.ucDate_MD2.Enabled = false;
            }

            // These two lines decide the final Enabled state, overriding the values assigned
            // inside the branches.
            this.ucDate_MD1.Enabled = !checkBoxKessan1S.Checked;
            this.ucDate_MD2.Enabled = !checkBoxKessan1E.Checked;
        }
    }
}
