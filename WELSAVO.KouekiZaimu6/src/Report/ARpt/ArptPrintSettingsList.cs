/*
 * Prints a landscape B4 list of print settings, with one block of rows for each value of the 帳票
 * field. Each block starts on its own page because the group footer forces a page break after it.
 * At report start the current time is captured once. The page footer then prints that same time on
 * every page, next to a running page number and the total page count. When each group header is
 * formatted, it shows the template code together with a label taken from one of two enums,
 * depending on whether the corporation uses fund accounting.
 */
namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// ArptPrintSettingList の概要の説明です。
    /// </summary>
    public class ArptPrintSettingsList : GrapeCity.ActiveReports.SectionReport
	{
		#region Designer 生成コード
		//'注意: このプロシージャは、Visual Basic デザイナのために必要です。
		//'      Visual Basic デザイナを使用して取り除かないでください。
		private System.DateTime _PrintDateTime { get; set; }

		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk月次除外;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGroup1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSort;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt色;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt科目名1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt科目名2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt科目名3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt科目名4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt科目名5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt科目名6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt科目名7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt科目置換;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt大中小細;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt罫線;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk改頁;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt金額置換;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt金額加算;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field5;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line1;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk非印刷;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label21;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelNow;
		/// <summary>
		/// Header section of the grouping on 帳票: a new group starts whenever the value of that
		/// field changes from one row to the next.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghReport;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxReport;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label16;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label18;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label19;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label20;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfReport;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line2;

		/// <summary>
		/// InitializeComponent must run first, because it sets an 8.5 by 11 paper size that the
		/// lines after it override.
		/// </summary>
		public ArptPrintSettingsList()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			this.InitializeComponent();
			// 印刷用紙をB4とします
			base.PageSettings.DefaultPaperSize = false;
			// Turning off the default paper size comes first so that this B4 choice is actually
			// applied to the page settings.
			base.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.B4;
			base.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
		}

		// ActiveReport のリソース クリーンアップを含む
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		// メモ : 以下のプロシージャは、Win フォーム デザイナで必要です。
		// Win フォーム デザイナを使用して修正できます。
		// コード エディタを使って修正しないでください。
		private void InitializeComponent()
		{
			GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptPrintSettingsList));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.ghReport = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.gfReport = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.textBoxReport = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chk月次除外 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.txtGroup1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSort = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt色 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt科目名1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt科目名2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt科目名3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt科目名4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt科目名5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt科目名6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt科目名7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt科目置換 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt大中小細 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt罫線 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.chk改頁 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.txt金額置換 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt金額加算 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.chk非印刷 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.Line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtPageCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelNow = new GrapeCity.ActiveReports.SectionReportModel.Label();
			((System.ComponentModel.ISupportInitialize)(this.textBoxReport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chk月次除外)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt色)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目置換)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt大中小細)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt罫線)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chk改頁)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt金額置換)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt金額加算)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chk非印刷)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelNow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			//
			// Detail
			//
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.chk月次除外,
				this.txtGroup1,
				this.txtSort,
				this.txt色,
				this.txt科目名1,
				this.txt科目名2,
				this.txt科目名3,
				this.txt科目名4,
				this.txt科目名5,
				this.txt科目名6,
				this.txt科目名7,
				this.txt科目置換,
				this.Field3,
				this.txt大中小細,
				this.txt罫線,
				this.chk改頁,
				this.txt金額置換,
				this.Field4,
				this.txt金額加算,
				this.Field5,
				this.Line1,
				this.chk非印刷});
			this.Detail.Height = 0.2708333F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			//
			// PageHeader
			//
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			//
			// PageFooter
			//
			this.PageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.Label21,
				this.lblOf,
				this.txtPageCount,
				this.txtPageNumber,
				this.labelNow});
			this.PageFooter.Height = 0.3958333F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
			//
			// ghReport
			//
			this.ghReport.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.textBoxReport,
				this.Label1,
				this.Label2,
				this.Label3,
				this.Label4,
				this.Label5,
				this.Label6,
				this.Label7,
				this.Label8,
				this.Label9,
				this.Label16,
				this.Label18,
				this.Label19,
				this.Label20});
			this.ghReport.DataField = "帳票";
			this.ghReport.Height = 0.7916667F;
			this.ghReport.KeepTogether = true;
			this.ghReport.Name = "ghReport";
			this.ghReport.Format += new System.EventHandler(this.gh帳票_Format);
			//
			// gfReport
			//
			this.gfReport.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.Line2});
			this.gfReport.Height = 0.04166667F;
			this.gfReport.KeepTogether = true;
			this.gfReport.Name = "gfReport";
			this.gfReport.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
			//
			// textBoxReport
			//
			this.textBoxReport.DataField = "帳票";
			this.textBoxReport.Height = 0.1965278F;
			this.textBoxReport.Left = 0F;
			this.textBoxReport.Name = "textBoxReport";
			this.textBoxReport.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 1".Replace("9pt", "11pt");
			this.textBoxReport.Text = "帳票";
			this.textBoxReport.Top = 0F;
			this.textBoxReport.Width = 4.527778F;
			//
			// Label1
			//
			this.Label1.Height = 0.5909722F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 0F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 9pt; vertical-align: bottom; ddo-char-set: 1";
			this.Label1.Text = "月次除外";
			this.Label1.Top = 0.1965278F;
			this.Label1.Width = 0.1965278F;
			//
			// Label2
			//
			this.Label2.Height = 0.5909722F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 0.39375F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 9pt; vertical-align: bottom";
			this.Label2.Text = "グループ";
			this.Label2.Top = 0.1965278F;
			this.Label2.Width = 0.1965278F;
			//
			// Label3
			//
			this.Label3.Height = 0.525F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 0.7215278F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 9pt; vertical-align: bottom; ddo-char-set: 1";
			this.Label3.Text = "並順";
			this.Label3.Top = 0.1965278F;
			this.Label3.Width = 0.1972222F;
			//
			// Label4
			//
			this.Label4.Height = 0.13125F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 1.246528F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 9pt; vertical-align: bottom; ddo-char-set: 1";
			this.Label4.Text = "色";
			this.Label4.Top = 0.5902778F;
			this.Label4.Width = 0.1972222F;
			//
			// Label5
			//
			this.Label5.Height = 0.2625F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 1.509028F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 9pt; vertical-align: bottom; ddo-char-set: 1";
			this.Label5.Text = "科目";
			this.Label5.Top = 0.4590278F;
			this.Label5.Width = 0.8534722F;
			//
			// Label6
			//
			this.Label6.Height = 0.4590278F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 4.593056F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-size: 8.5pt; vertical-align: bottom";
			this.Label6.Text = "科目置換 (科目IDの先頭が指定ID で、置換開始レベルから、 画面で指定されたレベルまでの科目に置き換える)";
			this.Label6.Top = 0F;
			this.Label6.Width = 2.821528F;
			//
			// Label7
			//
			this.Label7.Height = 0.2951389F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 6.791667F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-size: 9pt; vertical-align: bottom; ddo-char-set: 1";
			this.Label7.Text = "置換開始 レベル";
			this.Label7.Top = 0.4923611F;
			this.Label7.Width = 0.5902778F;
			//
			// Label8
			//
			this.Label8.Height = 0.1965278F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 4.593056F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "font-size: 9pt; vertical-align: bottom; ddo-char-set: 1";
			this.Label8.Text = "科目ID先頭";
			this.Label8.Top = 0.525F;
			this.Label8.Width = 0.8534722F;
			//
			// Label9
			//
			this.Label9.Height = 0.525F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 4.199306F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-size: 9pt; vertical-align: bottom; ddo-char-set: 1";
			this.Label9.Text = "罫線 括弧";
			this.Label9.Top = 0.1965278F;
			this.Label9.Width = 0.39375F;
			//
			// Label16
			//
			this.Label16.Height = 0.5902778F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 7.480556F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-size: 9pt; vertical-align: bottom; ddo-char-set: 1";
			this.Label16.Text = "金額置換(指定の科目IDの金額に置き換える)";
			this.Label16.Top = 0.13125F;
			this.Label16.Width = 2.427778F;
			//
			// Label18
			//
			this.Label18.Height = 0.525F;
			this.Label18.HyperLink = null;
			this.Label18.Left = 1.05F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "font-size: 9pt; vertical-align: bottom; ddo-char-set: 1";
			this.Label18.Text = "改頁";
			this.Label18.Top = 0.1965278F;
			this.Label18.Width = 0.1965278F;
			//
			// Label19
			//
			this.Label19.Height = 0.5902778F;
			this.Label19.HyperLink = null;
			this.Label19.Left = 9.973611F;
			this.Label19.Name = "Label19";
			this.Label19.Style = "font-size: 9pt; vertical-align: bottom; ddo-char-set: 1";
			this.Label19.Text = "金額加算 (金額置換後、さらに指定科目を加算する)";
			this.Label19.Top = 0.13125F;
			this.Label19.Width = 2.427778F;
			//
			// Label20
			//
			this.Label20.Height = 0.525F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 0.1965278F;
			this.Label20.Name = "Label20";
			this.Label20.Style = "font-size: 9pt; vertical-align: bottom; ddo-char-set: 1";
			this.Label20.Text = "非印刷";
			this.Label20.Top = 0.1965278F;
			this.Label20.Width = 0.2625F;
			//
			// chk月次除外
			//
			this.chk月次除外.DataField = "月次除外";
			this.chk月次除外.Height = 0.1972222F;
			this.chk月次除外.Left = 0F;
			this.chk月次除外.Name = "chk月次除外";
			this.chk月次除外.Style = "font-size: 9pt";
			this.chk月次除外.Text = "CheckBox";
			this.chk月次除外.Top = 0.06527778F;
			this.chk月次除外.Width = 0.13125F;
			//
			// txtGroup1
			//
			this.txtGroup1.DataField = "Group1";
			this.txtGroup1.Height = 0.1972222F;
			this.txtGroup1.Left = 0.39375F;
			this.txtGroup1.Name = "txtGroup1";
			this.txtGroup1.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
			this.txtGroup1.Text = "Group1";
			this.txtGroup1.Top = 0.06527778F;
			this.txtGroup1.Width = 0.2625F;
			//
			// txtSort
			//
			this.txtSort.DataField = "Sort";
			this.txtSort.Height = 0.1972222F;
			this.txtSort.Left = 0.65625F;
			this.txtSort.Name = "txtSort";
			this.txtSort.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
			this.txtSort.Text = "Sort";
			this.txtSort.Top = 0.06527778F;
			this.txtSort.Width = 0.39375F;
			//
			// txt色
			//
			this.txt色.DataField = "色";
			this.txt色.Height = 0.1972222F;
			this.txt色.Left = 1.246528F;
			this.txt色.Name = "txt色";
			this.txt色.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt色.Text = "色";
			this.txt色.Top = 0.06527778F;
			this.txt色.Width = 0.1972222F;
			//
			// txt科目名1
			//
			this.txt科目名1.DataField = "科目名1";
			this.txt科目名1.Height = 0.1972222F;
			this.txt科目名1.Left = 1.509028F;
			this.txt科目名1.Name = "txt科目名1";
			this.txt科目名1.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt科目名1.Text = "科目名1";
			this.txt科目名1.Top = 0.06527778F;
			this.txt科目名1.Width = 2.690278F;
			//
			// txt科目名2
			//
			this.txt科目名2.DataField = "科目名2";
			this.txt科目名2.Height = 0.1972222F;
			this.txt科目名2.Left = 1.771528F;
			this.txt科目名2.Name = "txt科目名2";
			this.txt科目名2.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt科目名2.Text = "科目名2";
			this.txt科目名2.Top = 0.06527778F;
			this.txt科目名2.Width = 2.427778F;
			//
			// txt科目名3
			//
			this.txt科目名3.DataField = "科目名3";
			this.txt科目名3.Height = 0.1972222F;
			this.txt科目名3.Left = 2.034028F;
			this.txt科目名3.Name = "txt科目名3";
			this.txt科目名3.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt科目名3.Text = "科目名3";
			this.txt科目名3.Top = 0.06527778F;
			this.txt科目名3.Width = 2.165278F;
			//
			// txt科目名4
			//
			this.txt科目名4.DataField = "科目名4";
			this.txt科目名4.Height = 0.1972222F;
			this.txt科目名4.Left = 2.23125F;
			this.txt科目名4.Name = "txt科目名4";
			this.txt科目名4.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt科目名4.Text = "科目名4";
			this.txt科目名4.Top = 0.06527778F;
			this.txt科目名4.Width = 1.968056F;
			//
			// txt科目名5
			//
			this.txt科目名5.DataField = "科目名5";
			this.txt科目名5.Height = 0.1972222F;
			this.txt科目名5.Left = 2.427778F;
			this.txt科目名5.Name = "txt科目名5";
			this.txt科目名5.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt科目名5.Text = "科目名5";
			this.txt科目名5.Top = 0.06527778F;
			this.txt科目名5.Width = 1.771528F;
			//
			// txt科目名6
			//
			this.txt科目名6.DataField = "科目名6";
			this.txt科目名6.Height = 0.1972222F;
			this.txt科目名6.Left = 2.625F;
			this.txt科目名6.Name = "txt科目名6";
			this.txt科目名6.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt科目名6.Text = "科目名6";
			this.txt科目名6.Top = 0.06527778F;
			this.txt科目名6.Width = 1.574306F;
			//
			// txt科目名7
			//
			this.txt科目名7.DataField = "科目名7";
			this.txt科目名7.Height = 0.1972222F;
			this.txt科目名7.Left = 2.821528F;
			this.txt科目名7.Name = "txt科目名7";
			this.txt科目名7.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt科目名7.Text = "科目名7";
			this.txt科目名7.Top = 0.06527778F;
			this.txt科目名7.Width = 1.377778F;
			//
			// txt科目置換
			//
			this.txt科目置換.DataField = "科目置換";
			this.txt科目置換.Height = 0.1972222F;
			this.txt科目置換.Left = 4.593056F;
			this.txt科目置換.Name = "txt科目置換";
			this.txt科目置換.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt科目置換.Text = "科目置換";
			this.txt科目置換.Top = 0.06527778F;
			this.txt科目置換.Width = 0.525F;
			//
			// Field3
			//
			this.Field3.DataField = "科目置換_科目名";
			this.Field3.Height = 0.1972222F;
			this.Field3.Left = 5.118055F;
			this.Field3.Name = "Field3";
			this.Field3.Style = "font-size: 9pt; ddo-char-set: 1";
			this.Field3.Text = "M科目_科目置換.科目表示用";
			this.Field3.Top = 0.06527778F;
			this.Field3.Width = 1.902778F;
			//
			// txt大中小細
			//
			this.txt大中小細.DataField = "大中小細Str";
			this.txt大中小細.Height = 0.1972222F;
			this.txt大中小細.Left = 6.758333F;
			this.txt大中小細.Name = "txt大中小細";
			this.txt大中小細.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
			this.txt大中小細.Text = "大中小細";
			this.txt大中小細.Top = 0.06527778F;
			this.txt大中小細.Width = 0.65625F;
			//
			// txt罫線
			//
			this.txt罫線.DataField = "罫線";
			this.txt罫線.Height = 0.1972222F;
			this.txt罫線.Left = 4.199306F;
			this.txt罫線.Name = "txt罫線";
			this.txt罫線.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt罫線.Text = "罫線";
			this.txt罫線.Top = 0.06527778F;
			this.txt罫線.Width = 0.39375F;
			//
			// chk改頁
			//
			this.chk改頁.DataField = "改頁";
			this.chk改頁.Height = 0.1972222F;
			this.chk改頁.Left = 1.05F;
			this.chk改頁.Name = "chk改頁";
			this.chk改頁.Style = "font-size: 9pt";
			this.chk改頁.Text = "CheckBox";
			this.chk改頁.Top = 0.06527778F;
			this.chk改頁.Width = 0.13125F;
			//
			// txt金額置換
			//
			this.txt金額置換.DataField = "金額置換";
			this.txt金額置換.Height = 0.1972222F;
			this.txt金額置換.Left = 7.480556F;
			this.txt金額置換.Name = "txt金額置換";
			this.txt金額置換.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt金額置換.Text = "金額置換";
			this.txt金額置換.Top = 0.06527778F;
			this.txt金額置換.Width = 0.525F;
			//
			// Field4
			//
			this.Field4.DataField = "金額置換_科目名";
			this.Field4.Height = 0.1972222F;
			this.Field4.Left = 8.005555F;
			this.Field4.Name = "Field4";
			this.Field4.Style = "font-size: 9pt; ddo-char-set: 1";
			this.Field4.Text = "M科目_金額置換.科目表示用";
			this.Field4.Top = 0.06527778F;
			this.Field4.Width = 1.902778F;
			//
			// txt金額加算
			//
			this.txt金額加算.DataField = "金額加算";
			this.txt金額加算.Height = 0.1972222F;
			this.txt金額加算.Left = 9.973611F;
			this.txt金額加算.Name = "txt金額加算";
			this.txt金額加算.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt金額加算.Text = "金額加算";
			this.txt金額加算.Top = 0.06527778F;
			this.txt金額加算.Width = 0.525F;
			//
			// Field5
			//
			this.Field5.DataField = "金額加算_科目名";
			this.Field5.Height = 0.1972222F;
			this.Field5.Left = 10.49861F;
			this.Field5.Name = "Field5";
			this.Field5.Style = "font-size: 9pt; ddo-char-set: 1";
			this.Field5.Text = "M科目_科目加算.科目表示用";
			this.Field5.Top = 0.06527778F;
			this.Field5.Width = 1.902778F;
			//
			// Line1
			//
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0F;
			this.Line1.Width = 12.40139F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 12.40139F;
			this.Line1.Y1 = 0F;
			this.Line1.Y2 = 0F;
			//
			// chk非印刷
			//
			this.chk非印刷.DataField = "非印刷";
			this.chk非印刷.Height = 0.1972222F;
			this.chk非印刷.Left = 0.1965278F;
			this.chk非印刷.Name = "chk非印刷";
			this.chk非印刷.Style = "font-size: 9pt";
			this.chk非印刷.Text = "CheckBox";
			this.chk非印刷.Top = 0.06527778F;
			this.chk非印刷.Width = 0.13125F;
			//
			// Line2
			//
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0F;
			this.Line2.Width = 12.40139F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 12.40139F;
			this.Line2.Y1 = 0F;
			this.Line2.Y2 = 0F;
			//
			// Label21
			//
			this.Label21.Height = 0.13125F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 0F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "font-size: 9pt; ddo-char-set: 1";
			this.Label21.Text = "月次除外:月次帳票の場合に除外する項目  非印刷:印刷しない項目\u3000グループ:同一ページに印刷するグループ  色:法人設定の\u3000色[1～6]に対応    罫線:T..上罫線、B..下罫線、B2 下２重線、K 金額を括弧で囲む";
			this.Label21.Top = 0F;
			this.Label21.Width = 12.40139F;
			//
			// lblOf
			//
			this.lblOf.Height = 0.1972222F;
			this.lblOf.HyperLink = null;
			this.lblOf.Left = 12.00764F;
			this.lblOf.Name = "lblOf";
			this.lblOf.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt";
			this.lblOf.Text = "/";
			this.lblOf.Top = 0.1965278F;
			this.lblOf.Width = 0.13125F;
			//
			// txtPageCount
			//
			this.txtPageCount.Height = 0.1972222F;
			this.txtPageCount.Left = 12.13889F;
			this.txtPageCount.Name = "txtPageCount";
			this.txtPageCount.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt";
			this.txtPageCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			this.txtPageCount.Text = null;
			this.txtPageCount.Top = 0.1965278F;
			this.txtPageCount.Width = 0.2625F;
			//
			// txtPageNumber
			//
			this.txtPageNumber.Height = 0.1972222F;
			this.txtPageNumber.Left = 11.67986F;
			this.txtPageNumber.Name = "txtPageNumber";
			this.txtPageNumber.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right";
			this.txtPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.txtPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			this.txtPageNumber.Text = null;
			this.txtPageNumber.Top = 0.1965278F;
			this.txtPageNumber.Width = 0.3277778F;
			//
			// labelNow
			//
			this.labelNow.Height = 0.1972222F;
			this.labelNow.HyperLink = null;
			this.labelNow.Left = 0F;
			this.labelNow.Name = "labelNow";
			this.labelNow.Style = "font-size: 9pt; ddo-char-set: 1";
			this.labelNow.Text = "";
			this.labelNow.Top = 0.1965278F;
			this.labelNow.Width = 2.75625F;
			//
			// ArptPrintSettingsList
			//
			this.MasterReport = false;
			oleDBDataSource1.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=F:\\財務VB\\Program\\改正ﾌﾛｰPrg\\H15\\ZAIMUDATA.MDB;Persist Security Info=False";
			oleDBDataSource1.SQL = resources.GetString("oleDBDataSource1.SQL");
			this.DataSource = oleDBDataSource1;
			this.PageSettings.Margins.Bottom = 0.2083333F;
			this.PageSettings.Margins.Left = 0.5555556F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.3472222F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 12.42708F;
			this.ScriptLanguage = "VB.NET";
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.ghReport);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfReport);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'Times New Roman'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
			this.ReportStart += new System.EventHandler(this.ArptPrintSettingsList_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.textBoxReport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk月次除外)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt色)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目置換)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Field3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt大中小細)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt罫線)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk改頁)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt金額置換)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Field4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt金額加算)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Field5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk非印刷)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelNow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion

		/// <summary>
		/// Runs each time the page footer is formatted, so it sets the print time once per page.
		/// </summary>
		private void PageFooter_Format(object sender, System.EventArgs e)
		{
			// The format has no zero padding, so 9:05:03 on 1 March 2024 prints as 2024年3月1日
			// 9:5:3.
			labelNow.Text = _PrintDateTime.ToString("yyyy年M月d日 H:m:s");
		}

		/// <summary>
		/// Fires once before any section is formatted, so every page footer shows the same print
		/// time instead of the time of its own page.
		/// </summary>
		private void ArptPrintSettingsList_ReportStart(object sender, System.EventArgs e)
		{
			_PrintDateTime = System.DateTime.Now;
		}

        /// <summary>
        /// Sets the heading for each group to the code, a colon and the code's label, for example
        /// 3: followed by the label for 3. The field value is unboxed into an enum, so it must be
        /// boxed as that enum's underlying type, or the cast throws.
        /// </summary>
        private void gh帳票_Format(object sender, System.EventArgs e)
        {
			// 非資金会計の場合は使用できない帳票パターンの内容を再設定する。
			if (Configuration.RowMHoujin.UseFund)
			{
                var x = Fields["帳票"].Value;
                // With fund accounting the code is read through the PrintTemplateCode_UseFund
                // enum. The same number can therefore get a different label than in the non-fund
                // branch.
                textBoxReport.Text = x + ":" + Common.LabeledEnumAttribute.GetLabel((Common.PrintTemplateCode_UseFund)Fields["帳票"].Value);
            }
            else
			{
                // Without fund accounting the code is read through the plain PrintTemplateCode
                // enum.
                textBoxReport.Text = Fields["帳票"].Value + ":" + Common.LabeledEnumAttribute.GetLabel((Common.PrintTemplateCode)Fields["帳票"].Value);
            }
        }
    }
}
