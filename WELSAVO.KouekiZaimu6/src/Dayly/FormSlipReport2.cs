/*
 * Lets the user choose a report type, segment, paper type, date range, title and print options,
 * then builds a journal report and either previews it or sends it to the printer. InitializeForm
 * restores the saved options, loads the configured year's aggregation periods and fiscal start and
 * end dates into fields, and sets default dates. print later uses that same period table to turn
 * the two dates and the closing-period checkboxes into a sorted list of period IDs, then picks one
 * of four report generators. The two closing-period checkboxes drive changeKessanCheckState, which
 * pins dates and locks the date controls. FormClosing writes the options back to the user
 * settings.
 */
namespace WELSAVO.KouekiZaimu6.Dayly {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
	using WELSAVO.KouekiZaimu6.Common;
	using WELSAVO.KouekiZaimu6.Report.ARpt;
	using WELSAVO.DB;


	/// <summary>
	/// 日記帳印刷フォームクラス
	/// </summary>
	public partial class FormSlipReport2
		: WELSAVO.KouekiZaimu6.UIBaseForm.FormBaseSummary {

		/// <summary>
		/// 本体ファンクションキークラスを取得します。
		/// </summary>
		protected override WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.IFunctionKey myFkey {
			// A new FunctionKeyPrint instance is returned on every read.
			get { return new WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee.FunctionKeyPrint(); }
		}

		/// <summary>
		/// ソート部分取得
		/// </summary>
		private string strOrder {
			// Value 1 sorts by slip date and value 2 by slip number, each followed by id and Seq;
			// any other value gives an empty string.
			get {
				string strOrder = string.Empty;
				if ((int)ucComboSlipOrder1.SelectedValue == 1) {
					strOrder = "伝票日付, id, Seq";
				} else if ((int)ucComboSlipOrder1.SelectedValue == 2) {
					strOrder = "伝票番号, id, Seq";
				}
				return strOrder;
			}
		}


		/// <summary>
		/// Filled in InitializeForm with the configured year's periods; print and
		/// changeKessanCheckState query it, so they rely on that fill having happened.
		/// </summary>
		Data.DsCalc.M集計期間DataTable m集計期間DataTable = new Data.DsCalc.M集計期間DataTable();

		/// <summary>
		/// Fiscal year bounds, taken from the first DBInfo row for the configured year; they decide
		/// the default dates.
		/// </summary>
		private DateTime _startDate;
		private DateTime _endDate;


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormSlipReport2() {
			this.InitializeComponent();
		}


		/// <summary>
		/// 初期化時の画面制御処理
		/// </summary>
		protected override void InitializeForm() {

			base.InitializeForm();

			this.comboYear1.SelectedValue = WELSAVO.KouekiZaimu6.Configuration.Year;
			ModeChange(KindOfState.First);

			this.lblSummury.Text = "日記帳を印刷します。";

			// The date controls are set up for the configured year before any YMD value is
			// assigned to them below.
			this.ucDate_MD1.initializeControls(WELSAVO.KouekiZaimu6.Configuration.Year);
			this.ucDate_MD2.initializeControls(WELSAVO.KouekiZaimu6.Configuration.Year);

			this.ucSelectKbn2.CanAllTotal = true;
			this.ucSelectKbn2.Initialize();
			// The report type combo must be bound before changeReportType runs further down, since
			// that method reads its SelectedValue.
			this.settingComboBox();

			//設定の復元
			this.checkBoxPrintKessai.Checked = WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_PrintKessai;
			this.checkBoxPrintSeg.Checked = WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_PrintSeg;
			this.textBoxTitleNormal.Text = WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_PrintTitle_Normal;
			this.textBoxTitleCF.Text = WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_PrintTitle_CF;
			this.ucComboSlipOrder1.SelectedValue = WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_Order;
			this.ucComboPaperType21.SelectedValue = WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_PaperType;

			// An empty saved title falls back to the default title for that report type.
			if (string.IsNullOrEmpty(this.textBoxTitleNormal.Text)) {
				this.textBoxTitleNormal.Text = "仕訳日記帳";
			}
			if (string.IsNullOrEmpty(this.textBoxTitleCF.Text)) {
				this.textBoxTitleCF.Text = "資金収支日記帳";
			}

			this.changeReportType();

			using (var tblM集計期間 = new WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters.M集計期間TableAdapter()) {
				tblM集計期間.FillByYear(this.m集計期間DataTable, WELSAVO.KouekiZaimu6.Configuration.Year);
			}
			using (var tblTerm = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter()) {
				using (var dt = new Data.DsWELSAVO_SYS_CFG.DBInfoDataTable()) {
					tblTerm.FillByYear(dt, WELSAVO.KouekiZaimu6.Configuration.Year);
					this._startDate = dt.First().StartDate;
					this._endDate = dt.First().EndDate;
				}
			}
			// 年度またぎか
			this.checkBoxKessan1S.Visible = this.m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Kessan1).Any();
			// The end checkbox mirrors the start one, so both are shown only when the year has a
			// Kessan1 period.
			this.checkBoxKessan1E.Visible = this.checkBoxKessan1S.Visible;

			// When today falls inside the fiscal year, both dates default to today. Otherwise they
			// cover the whole year and end in the closing period, if the year has one.
			if (this._startDate <= System.DateTime.Now.Date
				&& System.DateTime.Now.Date <= this._endDate) {
				this.ucDate_MD1.YMD = DateTime.Now.Date;
				this.ucDate_MD2.YMD = DateTime.Now.Date;
			} else {
				this.ucDate_MD1.YMD = this._startDate;
				this.ucDate_MD2.YMD = this._endDate;
				// The end checkbox is ticked only when a Kessan1 period exists; ticking it raises
				// CheckedChanged, which pins the end date to that period's start.
				this.checkBoxKessan1E.Checked = this.m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Kessan1).Any();
			}
			// Called directly as well, so the enabled state of the date controls is applied even
			// when no CheckedChanged event fired.
			this.changeKessanCheckState();
		}


		/// <summary>
		/// ファンクションキーによる処理を実行します。
		/// </summary>
		protected override void ActionFnKeyPress(string procedureName) {
			// Commits any pending edit in the focused control before the values are read; names
			// other than the three cases do nothing.
			this.Validate();

			switch (procedureName) {
				case "印 刷": {
					this.print(false);
					break;
				}
				case "プレビュー": {
					this.print(true);
					break;
				}
				case "閉じる": {
					this.Close();
					break;
				}
			}
		}


		#region プライベートメソッド
		private void print(bool isPreview) {

			IAReport iReport;
			GrapeCity.ActiveReports.SectionReport rpt = new GrapeCity.ActiveReports.SectionReport();
			List<int> lsCalcId = new List<Int32>();

			// Each date is mapped to the ID of the Month-type period that contains it; First
			// requires such a period to exist.
			int calcIdS = this.m集計期間DataTable.Where(x => x.StartDate <= this.ucDate_MD1.YMD.Value && this.ucDate_MD1.YMD.Value <= x.EndDate && x.TermType == (int)Common.TermType.Month).First().ID;
			int calcIdE = this.m集計期間DataTable.Where(x => x.StartDate <= this.ucDate_MD2.YMD.Value && this.ucDate_MD2.YMD.Value <= x.EndDate && x.TermType == (int)Common.TermType.Month).First().ID;

			if (this.checkBoxKessan1S.Checked || this.checkBoxKessan1E.Checked) {
				lsCalcId.Add(this.m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Kessan1).First().ID);
			}
			// When the start checkbox is ticked, only the closing period is printed. Otherwise
			// every period with an ID between calcIdS and calcIdE is added, whatever its type. For
			// example, with month IDs 4 to 6 and Kessan1 ID 13 plus the end checkbox, the list
			// becomes 4, 5, 6, 13.
			if (false == this.checkBoxKessan1S.Checked) {
				foreach (var calc in this.m集計期間DataTable.Where(x => calcIdS <= x.ID && x.ID <= calcIdE)) {
					lsCalcId.Add(calc.ID);
				}
			}
			// Sorting is not needed for Min and Max below, but it puts the IDs in ascending order
			// before they are handed to the report.
			lsCalcId.Sort();
			if (lsCalcId.Count == 0) {
				WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowInformation("印刷対象のデータはありませんでした。");
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return;
			}


			string reportTitle = string.Empty;
			if ((SlipReportType)this.comboBoxReportType.SelectedValue == SlipReportType.type1) {
				reportTitle = this.textBoxTitleNormal.Text;
			} else if ((SlipReportType)this.comboBoxReportType.SelectedValue == SlipReportType.type2) {
				reportTitle = this.textBoxTitleCF.Text;
			}

			// The period with the lowest ID labels the start date and the one with the highest ID
			// labels the end date; a term name in parentheses is appended only when that period's
			// TermType is above zero.
			string dateText1 = Common.FncZ.FormatJapaneseCalendar(this.ucDate_MD1.YMD.Value);
			if (this.m集計期間DataTable.Where(x => x.ID == lsCalcId.Min() && 0 < x.TermType).Any()) {
				dateText1 += "(" + this.m集計期間DataTable.Where(x => x.ID == lsCalcId.Min() && 0 < x.TermType).First().TermName + ")";
			}
			string dateText2 = Common.FncZ.FormatJapaneseCalendar(this.ucDate_MD2.YMD.Value);
			if (this.m集計期間DataTable.Where(x => x.ID == lsCalcId.Max() && 0 < x.TermType).Any()) {
				dateText2 += "(" + this.m集計期間DataTable.Where(x => x.ID == lsCalcId.Max() && 0 < x.TermType).First().TermName + ")";
			}

			string mostTopSegmentName = string.Empty;
			string segmentName = string.Empty;
			// For a JigyoKbn segment, both the top segment name and the selected name are printed.
			// For any other segment type, the selected name goes into the top slot and segmentName
			// stays empty. When unchecked, both names stay empty.
			if (this.checkBoxPrintSeg.Checked) {
				if (this.ucSelectKbn2.SelectedSegType == SegType.JigyoKbn) {
					mostTopSegmentName = this.ucSelectKbn2.GetTopSegName();
					segmentName = this.ucSelectKbn2.SelectedSegName;
				} else {
					mostTopSegmentName = this.ucSelectKbn2.SelectedSegName;
				}
			}

			// The default comes from the corporation settings row; the checkbox overrides it only
			// while groupBox2 is visible, and the designer hides that group.
			bool IsPrintZei = Configuration.RowMHoujin.PrintZeiNitki;
			if (this.groupBox2.Visible) {
				IsPrintZei = this.checkBoxPrintZei.Checked;
			}

			// Generators 2 and 4 take a tax flag. They are used when no segment is selected, when
			// the segment is not JigyoKbn, or when tax printing is on. Generators 1 and 3 cover
			// the remaining case. Paper type 1, or a null value treated as 1, picks the first of
			// each pair.
			if ((this.ucSelectKbn2.SelectedSegID == 0 || (this.ucSelectKbn2.SelectedSegType != SegType.JigyoKbn))
				|| IsPrintZei) {

				if (Nz.Replace(this.ucComboPaperType21.SelectedValue, 1).ToInt32() == 1) {
					iReport = new GenerateRptSlipReport2(
						(SlipReportType)this.comboBoxReportType.SelectedValue,
						this.ucSelectKbn2.dtSubSegIds,
						this.checkBoxPrintKessai.Checked,
						this.ucDate_MD1.YMD.Value,
						this.ucDate_MD2.YMD.Value,
						FncZ.GetDataTable_intValueListFormat(lsCalcId),
						mostTopSegmentName,
						segmentName,
						reportTitle,
						dateText1,
						dateText2,
						this.strOrder,
						System.DateTime.Now.Date,
						IsPrintZei);
				} else {
					iReport = new GenerateRptSlipReport4(
						(SlipReportType)this.comboBoxReportType.SelectedValue,
						this.ucSelectKbn2.dtSubSegIds,
						this.checkBoxPrintKessai.Checked,
						this.ucDate_MD1.YMD.Value,
						this.ucDate_MD2.YMD.Value,
						FncZ.GetDataTable_intValueListFormat(lsCalcId),
						mostTopSegmentName,
						segmentName,
						reportTitle,
						dateText1,
						dateText2,
						this.strOrder,
						System.DateTime.Now.Date,
						IsPrintZei);
				}

			} else {
				if (Nz.Replace(this.ucComboPaperType21.SelectedValue, 1).ToInt32() == 1) {
					iReport = new GenerateRptSlipReport(
						(SlipReportType)this.comboBoxReportType.SelectedValue,
						this.ucSelectKbn2.dtSubSegIds,
						this.checkBoxPrintKessai.Checked,
						this.ucDate_MD1.YMD.Value,
						this.ucDate_MD2.YMD.Value,
						FncZ.GetDataTable_intValueListFormat(lsCalcId),
						mostTopSegmentName,
						segmentName,
						reportTitle,
						dateText1,
						dateText2,
						this.strOrder,
						System.DateTime.Now.Date);
				} else {
					iReport = new GenerateRptSlipReport3(
						(SlipReportType)this.comboBoxReportType.SelectedValue,
						this.ucSelectKbn2.dtSubSegIds,
						this.checkBoxPrintKessai.Checked,
						this.ucDate_MD1.YMD.Value,
						this.ucDate_MD2.YMD.Value,
						FncZ.GetDataTable_intValueListFormat(lsCalcId),
						mostTopSegmentName,
						segmentName,
						reportTitle,
						dateText1,
						dateText2,
						this.strOrder,
						System.DateTime.Now.Date);
				}
			}
			rpt = iReport.GetReport();

			if (rpt is IReportWithProgressBar) { ((IReportWithProgressBar)rpt).OwnerForm = this; }

			// A null report means there was nothing to print.
			if (rpt == null) {
				WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowInformation("印刷対象のデータはありませんでした。");
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return;
			}
			rpt.Run();

			//帳票プレビューを開く
			if (isPreview) {

				FormARptViewer docSetViewer = null;
				docSetViewer = new FormARptViewer();
				docSetViewer.Text = "仕訳日記帳";
				docSetViewer.rpt = rpt;

				//レポートの再描画を抑止
				docSetViewer.RunRpt = false;

				if (docSetViewer.rpt is IReportWithProgressBar) { ((IReportWithProgressBar)docSetViewer.rpt).OwnerForm = this; }

				if (docSetViewer != null && !docSetViewer.IsDisposed) {
					// This form stays hidden while the modal viewer is open, then is shown again
					// and the viewer is disposed.
					this.Hide();
					docSetViewer.ShowDialog(this);
					this.Show();
					docSetViewer.Dispose();
				}

			} else {
				if (rpt is IReportWithProgressBar) { ((IReportWithProgressBar)rpt).OwnerForm = this; }
				rpt.Run(false);
				// A document with zero pages is reported as having no data rather than being sent
				// to the printer.
				if (rpt == null || rpt.Document.Pages.Count == 0) {
					WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowInformation("印刷対象のデータはありませんでした。");
					this.Cursor = System.Windows.Forms.Cursors.Default;
					return;
				}
				try {
					// A printing failure is shown to the user in an error dialog instead of
					// propagating.
					GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, true, true, false);
				} catch (System.Exception ex) {
					WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(ex.Message, "印刷エラー");
				}
			}
		}

		private void settingComboBox() {

			// タイプ
			this.comboBoxReportType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxReportType.FlatStyle = FlatStyle.Flat;

			// The two report types are bound as ID/Name rows, with the display text taken from
			// each enum value's label.
			var tbl = new System.Data.DataTable();
			tbl.Columns.Add("ID", typeof(int));
			tbl.Columns.Add("Name", typeof(string));
			var list = new List<KeyValuePair<int, string>>();
			list.Add(new KeyValuePair<int, string>((int)SlipReportType.type1, LabeledEnumAttribute.GetLabel(SlipReportType.type1)));
			list.Add(new KeyValuePair<int, string>((int)SlipReportType.type2, LabeledEnumAttribute.GetLabel(SlipReportType.type2)));

			foreach (var pair in list) {
				var row = tbl.NewRow();
				row["ID"] = pair.Key;
				row["Name"] = pair.Value;
				tbl.Rows.Add(row);
			}

			this.comboBoxReportType.DisplayMember = "Name";
			this.comboBoxReportType.ValueMember = "ID";
			this.comboBoxReportType.DataSource = tbl;

		}

		private void changeReportType() {
			this.textBoxTitleNormal.Visible = false;
			this.textBoxTitleCF.Visible = false;
			// Both title boxes are hidden first, so an unknown value leaves neither shown; a null
			// selection is treated as type1.
			switch (Nz.Replace(this.comboBoxReportType.SelectedValue, 1).ToInt32()) {
				case (int)SlipReportType.type1:
					this.textBoxTitleNormal.Visible = true;
					break;
				case (int)SlipReportType.type2:
					this.textBoxTitleCF.Visible = true;
					break;
				default:
					break;
			}
		}

		private void changeKessanCheckState() {
			// With the start checkbox ticked, both dates are pinned to the Kessan1 start and the
			// end checkbox is forced on. That forced tick raises CheckedChanged and re-enters this
			// method.
			if (this.checkBoxKessan1S.Checked) {
				// 左下が有効
				this.ucDate_MD1.YMD = this.m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Kessan1).First().StartDate;
				this.ucDate_MD2.YMD = this.ucDate_MD1.YMD;
				this.checkBoxKessan1E.Checked = true;
				this.ucDate_MD1.Enabled = false;
				this.ucDate_MD2.Enabled = false;

			} else if (this.checkBoxKessan1E.Checked) {
				// 右下が有効
				this.ucDate_MD2.YMD = this.m集計期間DataTable.Where(x => x.TermType == (int)Common.TermType.Kessan1).First().StartDate;
				this.ucDate_MD2.Enabled = false;
			}
			// Enabled state always follows the checkboxes, so unticking re-enables a date control
			// but keeps the pinned date in it.
			this.ucDate_MD1.Enabled = !this.checkBoxKessan1S.Checked;
			this.ucDate_MD2.Enabled = !this.checkBoxKessan1E.Checked;
		}
		#endregion

		#region イベント
		private void comboBoxReportType_SelectedIndexChanged(object sender, EventArgs e) {
			this.changeReportType();
		}

		/// <summary>
		/// Runs on every close, including closes started from the function key; the casts need both
		/// combos to have a selected value.
		/// </summary>
		private void FormSlipReport2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {

			// 設定を記録
			WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_PrintKessai = this.checkBoxPrintKessai.Checked;
			WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_PrintSeg = this.checkBoxPrintSeg.Checked;
			WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_PrintTitle_Normal = this.textBoxTitleNormal.Text;
			WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_PrintTitle_CF = this.textBoxTitleCF.Text;
			WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_Order = (int)this.ucComboSlipOrder1.SelectedValue;
			WELSAVO.KouekiZaimu6.Properties.Settings.Default.SlipReport_PaperType = (int)this.ucComboPaperType21.SelectedValue;

			// Persists the values assigned above so that InitializeForm can restore them next
			// time.
			WELSAVO.KouekiZaimu6.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Both closing-period checkboxes share one handler path, so the start and end rules are
		/// always re-evaluated together.
		/// </summary>
		private void checkBoxKessan1S_CheckedChanged(object sender, EventArgs e) {
			this.changeKessanCheckState();
		}

		private void checkBoxKessan1E_CheckedChanged(object sender, EventArgs e) {
			this.changeKessanCheckState();
		}
		#endregion
	}
}
