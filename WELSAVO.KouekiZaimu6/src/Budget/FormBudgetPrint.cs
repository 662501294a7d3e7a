/*
 * Collects the print conditions for a budget report and passes them to GenerateBudgetPrint for
 * printing or previewing. InitializeForm sets the defaults, sets the PL panel's report kind, loads
 * each panel's saved settings and reads the period dates for Configuration.Year. The report-type
 * combo decides which of the two UcBudgetPrint panels is shown. A function key runs check and then
 * print, which builds the report in GetReport from the panel that matches the selected type. On
 * closing, both panels write their settings back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;

namespace WELSAVO.KouekiZaimu6.Budget
{
	/// <summary>
	/// 予算書印刷
	/// </summary>
	public partial class FormBudgetPrint : UIBaseForm.FormBaseSummary
	{
		/// <summary>
		/// Period bounds for the report header, read from the first DBInfo row for
		/// Configuration.Year in InitializeForm. GetReport turns them into the "…から…まで" text, so
		/// they hold default DateTime values until InitializeForm has run.
		/// </summary>
		DateTime _startDate;
		DateTime _endDate;

		/// <summary>予算書印刷
		/// 
		/// </summary>
		public FormBudgetPrint()
		{
			InitializeComponent();
		}

		#region Overrideメソッド

		/// <summary>
		/// FunctionKey
		/// </summary>
		protected override IFunctionKey myFkey
		{
			get
			{
				// A new FunctionKeyPrint instance is returned on every read of the property.
				return new FunctionKeyPrint();
			}
		}

		protected override void InitializeForm()
		{
			base.InitializeForm();

			// The designer disables this combo, so it only displays the configured year.
			comboYear1.SelectedValue = Configuration.Year;
			this.lblSummury.Text = "予算書を印刷します";

			//事業区分メニューの初期化
			ucSelectKbn.Initialize();

            ucBudgetPrintCF.Dock = DockStyle.Fill;
            ucBudgetPrintPL.Dock = DockStyle.Fill;
			// The designer gives both panels kaikeiType CF. Only the PL panel is switched here, to
			// the fund or non-fund comparison type, before settingRead is called.
			if (Configuration.RowMHoujin.UseFund)
			{
                ucBudgetPrintPL.kaikeiType = PrintSettlementReport.PLComp_Fund;
			}
			else
			{
                ucBudgetPrintPL.kaikeiType = PrintSettlementReport.PLComp;
			}

            ucBudgetPrintCF.settingRead();
            ucBudgetPrintPL.settingRead();

			// Only the two amount columns get showBefBudget. The remark combo keeps the designer's
			// false.
			ucComboBudget1.showBefBudget = true;
			ucComboBudget2.showBefBudget = true;

			// Picks the last entry as the default. On an empty list Count - 1 is -1, which leaves
			// the combo with no selection.
			ucComboBudget1.SelectedIndex = ucComboBudget1.Items.Count - 1;
			ucComboBudget3.SelectedIndex = ucComboBudget3.Items.Count - 1;

			this.ModeChange(KindOfState.First);

			// The CF panel is the one shown at start-up. After that, the report-type combo's
			// SelectedIndexChanged switches panels.
			settingControl(PrintSettlementReport.CF);

			using (var adap = new Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
			{
				using (var ds = new Data.DsWELSAVO_SYS_CFG.DBInfoDataTable())
				{
					// First() throws InvalidOperationException when no DBInfo row exists for the
					// year.
					adap.FillByYear(ds, Configuration.Year);
					_startDate = ds.First().StartDate;
					_endDate = ds.First().EndDate;
				}
			}
		}

		protected override void ActionFnKeyPress(string procedureName)
		{
			switch (procedureName)
			{
				// The case labels must match the function-key captions exactly, including the
				// space in "印 刷".
				case "印 刷":
					if (!this.check()) return;
					this.print(false);
					break;
				case "プレビュー":
					if (!this.check()) return;
					this.print(true);
					break;
				case "閉じる":
					this.Close();
					break;
			}
		}

		#endregion

		//並び順
		string _sort => "Sort, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6";

		/// <summary>入力チェック
		/// 
		/// </summary>
		/// <returns></returns>
		bool check()
		{
			// Every rule is checked before returning, so both error icons can appear at once.
			bool ret = true;

			errorProvider1.Clear();

			// Nz.Replace turns a null SelectedValue into 0. If nothing is selected in either
			// amount combo, both are 0 and the equality rule fails.
			int col1No = Nz.Replace(ucComboBudget1.SelectedValue, 0).ToInt32();
			int col2No = Nz.Replace(ucComboBudget2.SelectedValue, 0).ToInt32();
			int remark = Nz.Replace(ucComboBudget3.SelectedValue, 0).ToInt32();

			if (col1No == col2No)
			{
				errorProvider1.SetError(ucComboBudget1, "金額1と金額2が同じです");
				ret = false;
			}

			// The remark column must reuse one of the amount budgets. For example, col1 = 3, col2
			// = 4, remark = 5 fails, while remark = 4 passes.
			if (col1No != remark && col2No != remark)
			{
				errorProvider1.SetError(ucComboBudget3, "備考は金額1か金額2の予算と同じ必要があります");
				ret = false;
			}

			return ret;
		}

		/// <summary>帳票印刷
		/// 
		/// </summary>
		void print(bool isPreview)
		{
			// The inner GetReport returning null means that no data matches the conditions, and
			// the user is told so.
			var reportData = this.GetReport().GetReport();
			if (reportData == null)
			{
				Common.MessageDialog.ShowInformation("指定条件のデータは存在しません。");
				return;
			}

			if (isPreview)
			{
				this.Cursor = Cursors.WaitCursor;
				reportData.Preview();
				this.Cursor = Cursors.Default;
			}
			else
			{
				this.Cursor = Cursors.WaitCursor;
				reportData.Print();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>作成するレポートのインスタンスを返します
		/// 
		/// </summary>
		/// <returns>作成するレポートのインスタンス</returns>
		GenerateReportBase GetReport()
		{
			string topSegName;
			string bottomSegName;
			// For a JigyoKbn selection, the parent name comes first and the selected name second.
			// For any other segment type, the selected name is the top line and the second line is
			// empty.
			if (ucSelectKbn.SelectedSegType == SegType.JigyoKbn)
			{
				topSegName = ucSelectKbn.GetTopSegName();
				bottomSegName = ucSelectKbn.SelectedSegName;
			}
			else
			{
				topSegName = ucSelectKbn.SelectedSegName;
				bottomSegName = "";
			}

			GenerateReportBase report = null;
			switch ((Common.PrintSettlementReport)ucComboBudgetReport.SelectedValue)
			{
				case PrintSettlementReport.CF:
					string selectBudgetCF = string.Empty;
					// The label for the chosen amount column becomes "(name)". It stays empty when
					// neither radio button is checked.
					if (ucBudgetPrintCF.radioButtonCol1.Checked) selectBudgetCF = "(" + ucComboBudget1.Text + ")";
					else if (ucBudgetPrintCF.radioButtonCol2.Checked) selectBudgetCF = "(" + ucComboBudget2.Text + ")";

					// The arguments are positional, so the order must match the
					// GenerateBudgetPrint constructor. SelectedSegID 0 is passed as true.
					report = new GenerateBudgetPrint(
						(Common.PrintSettlementReport)ucComboBudgetReport.SelectedValue,
						ucSelectKbn.SelectedSegType,
						(int)ucComboBudget1.SelectedValue,
						(int)ucComboBudget2.SelectedValue,
						(int)ucComboBudget3.SelectedValue,
						ucComboBudget1.Text,
						ucComboBudget2.Text,
						ucBudgetPrintCF.checkBoxPrintKessai.Checked,
						(int)ucBudgetPrintCF.ucComboPrintKamoku.SelectedValue,
						ucBudgetPrintCF.checkBoxPrintSeg.Checked ? topSegName : string.Empty,
						ucBudgetPrintCF.checkBoxPrintSeg.Checked ? bottomSegName : string.Empty,
						ucBudgetPrintCF.gcTextBoxTitle.Text,
						Common.FncZ.FormatJapaneseCalendar(this._startDate) + "から" + Common.FncZ.FormatJapaneseCalendar(this._endDate) + "まで",
						(int)ucBudgetPrintCF.ucComboKamokuLevel.SelectedValue,
						ucSelectKbn.SelectedSegID == 0 ? true : false,
						ucBudgetPrintCF.checkBoxPrintLKamokuMoney.Checked,
						ucBudgetPrintCF.checkBoxNewLine.Checked,
						(int)ucComboSaiBudgetInpType1.SelectedValue,
						(int)ucBudgetPrintCF.ucComboKakoL.SelectedValue,
						(int)ucBudgetPrintCF.ucComboKakoM.SelectedValue,
						ucBudgetPrintCF.checkBoxPrintRemark.Checked,
						this._sort,
						ucSelectKbn.dtSubSegIds,
						ucSelectKbn.SelectedSegID,
                        ucBudgetPrintCF.checkBoxThousandYen.Checked,
                        ucBudgetPrintCF.checkBoxPrintNote.Checked,
                        selectBudgetCF,
                        ucBudgetPrintCF.numericUpDownLeft.InputValue()
						);
					break;

				// Both PL report kinds share this branch. It matches the CF branch except that the
				// panel-specific values come from ucBudgetPrintPL.
				case PrintSettlementReport.PLComp:
				case PrintSettlementReport.PLComp_Fund:
					string selectBudgetPL = string.Empty;
					if (ucBudgetPrintPL.radioButtonCol1.Checked) selectBudgetPL = "(" + ucComboBudget1.Text + ")";
					else if (ucBudgetPrintPL.radioButtonCol2.Checked) selectBudgetPL = "(" + ucComboBudget2.Text + ")";

					report = new GenerateBudgetPrint(
						(Common.PrintSettlementReport)ucComboBudgetReport.SelectedValue,
						ucSelectKbn.SelectedSegType,
						(int)ucComboBudget1.SelectedValue,
						(int)ucComboBudget2.SelectedValue,
						(int)ucComboBudget3.SelectedValue,
						ucComboBudget1.Text,
						ucComboBudget2.Text,
						ucBudgetPrintPL.checkBoxPrintKessai.Checked,
						(int)ucBudgetPrintPL.ucComboPrintKamoku.SelectedValue,
						ucBudgetPrintPL.checkBoxPrintSeg.Checked ? topSegName : string.Empty,
						ucBudgetPrintPL.checkBoxPrintSeg.Checked ? bottomSegName : string.Empty,
						ucBudgetPrintPL.gcTextBoxTitle.Text,
						Common.FncZ.FormatJapaneseCalendar(this._startDate) + "から" + Common.FncZ.FormatJapaneseCalendar(this._endDate) + "まで",
						(int)ucBudgetPrintPL.ucComboKamokuLevel.SelectedValue,
						ucSelectKbn.SelectedSegID == 0 ? true : false,
						ucBudgetPrintPL.checkBoxPrintLKamokuMoney.Checked,
						ucBudgetPrintPL.checkBoxNewLine.Checked,
						(int)ucComboSaiBudgetInpType1.SelectedValue,
						(int)ucBudgetPrintPL.ucComboKakoL.SelectedValue,
						(int)ucBudgetPrintPL.ucComboKakoM.SelectedValue,
						ucBudgetPrintPL.checkBoxPrintRemark.Checked,
						this._sort,
						ucSelectKbn.dtSubSegIds,
						ucSelectKbn.SelectedSegID,
                        ucBudgetPrintPL.checkBoxThousandYen.Checked,
                        ucBudgetPrintPL.checkBoxPrintNote.Checked,
                        selectBudgetPL,
                        ucBudgetPrintPL.numericUpDownLeft.InputValue()
						);
					break;
			}
			return report;
		}

		/// <summary>
		/// 選択した帳票種類に対する設定コントロールの表示状態を切り替える。
		/// </summary>
		private void settingControl(PrintSettlementReport rpt)
		{
			// Exactly one panel is visible for CF and for either PL kind. Any other value leaves
			// the visibility unchanged.
			switch (rpt)
			{
                case PrintSettlementReport.CF:
                    this.ucBudgetPrintCF.Visible = true;
                    this.ucBudgetPrintPL.Visible = false;
                    break;
				case PrintSettlementReport.PLComp:
				case PrintSettlementReport.PLComp_Fund:
                    this.ucBudgetPrintCF.Visible = false;
                    this.ucBudgetPrintPL.Visible = true;
                    break;
			}
		}

		/// <summary>帳票種類
		/// 
		/// </summary>
		private void ucComboBudgetReport_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedValue can be null, for example while the combo has no selection, and casting
			// null would throw.
			if (this.ucComboBudgetReport.SelectedValue == null)
				return;

			this.settingControl((Common.PrintSettlementReport)this.ucComboBudgetReport.SelectedValue);
		}

        /// <summary>
        /// 印刷設定メモリに保存
        /// </summary>
        private void FormBudgetPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The settings of both panels are saved on every close, whichever panel is visible.
            ucBudgetPrintCF.settingWrite();
            ucBudgetPrintPL.settingWrite();
        }
	}
}
