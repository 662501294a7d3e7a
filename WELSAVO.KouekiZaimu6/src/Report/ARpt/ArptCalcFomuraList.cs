/*
 * Defines a section report that prints calculation formulas, one per detail row: the calculation
 * order, the target account's ID and name, and five added accounts, each with a reverse marker.
 * Rows come from an OLE DB source whose SQL is read from the report's resources. The group header
 * ghKS splits rows by KSFlg, and its Format handler replaces the bound flag with a label.
 * ReportStart stores the print time, which PageFooter_Format then writes into every footer next to
 * the page number and page count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
	/// <summary>
	/// ArptCalcFomuraList の概要の説明です。
	/// </summary>
	public class ArptCalcFomuraList : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Holds the target account, the five added accounts, and the "=" and "+" signs between
		/// them. KeepTogether keeps each formula row on one page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReverse1;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
		/// <summary>
		/// Its DataField "Add４ID" uses a full-width digit, so the query column must be named with
		/// that same character; the same holds for the third and fifth IDs.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt加算４;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field9;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt科目ID;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt科目名;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt加算１;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt加算２;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt加算３;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt加算５;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field10;
		/// <summary>
		/// Each of the six rounded shapes frames one ID-over-name pair. Each has a height of
		/// 0.39375, about two text rows.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt計算順;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReverse3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReverse2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReverse4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReverse5;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape3;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape4;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape5;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape6;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
		/// <summary>
		/// SummaryType.PageCount without a running setting gives the report's total page count.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;
		/// <summary>
		/// Setting SummaryRunning.All on a page count makes it a running count, so each page shows
		/// its own number.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelNow;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line3;
		/// <summary>
		/// The group header breaks on the KSFlg field.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghKS;
		/// <summary>
		/// Bound to KSFlg, but ghKS_Format overwrites its text with a label for each group.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKSFlg;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblGuide;
		/// <summary>
		/// Its height of 0.03125 inch only adds a thin gap after each group.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfKS;

		///================================================================
		/// <summary>
		/// 印刷日時
		/// </summary>
		///================================================================
		private DateTime _PrintDateTime { get; set; }
		/// <summary>
		/// Builds the formula list: each row shows the calculation order, the account, and up to
		/// five added accounts. An added account marked "*" is summed with debit and credit
		/// reversed.
		/// </summary>
		public ArptCalcFomuraList()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// These settings run after InitializeComponent, so B4 landscape replaces the 8.5 x 11
			// paper size set there. Without DefaultPaperSize = false, the printer's default paper
			// would be used instead.
			this.PageSettings.DefaultPaperSize = false;
			// PaperKind.B4 is 250 × 353 mm, about 13.90 inches on its long side. That fits the
			// 12.72-inch PrintWidth plus the 0.69-inch left margin, about 13.41 inches.
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.B4;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
		}
		#region ActiveReports デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コード エディタで変更しないでください。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		/// <summary>
		/// Sections are added in the order page header, ghKS, Detail, gfKS, page footer, and this
		/// order nests the detail rows inside each KSFlg group.
		/// </summary>
		private void InitializeComponent()
		{
			GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptCalcFomuraList));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.ghKS = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.gfKS = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.txtKSFlg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblGuide = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtReverse1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt加算４ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txt科目ID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt科目名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt加算１ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt加算２ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt加算３ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt加算５ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txt計算順 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtReverse3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtReverse2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtReverse4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtReverse5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtPageCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelNow = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtKSFlg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGuide)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReverse1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt加算４)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目ID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt加算１)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt加算２)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt加算３)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt加算５)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt計算順)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReverse3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReverse2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReverse4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReverse5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelNow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtReverse1,
            this.Label4,
            this.txt加算４,
            this.Field9,
            this.Label3,
            this.Label2,
            this.txt科目ID,
            this.txt科目名,
            this.txt加算１,
            this.Field6,
            this.txt加算２,
            this.Field7,
            this.txt加算３,
            this.Field8,
            this.txt加算５,
            this.Field10,
            this.txt計算順,
            this.Label1,
            this.Label5,
            this.txtReverse3,
            this.txtReverse2,
            this.txtReverse4,
            this.txtReverse5,
            this.Shape1,
            this.Shape5,
            this.Shape2,
            this.Shape3,
            this.Shape4,
            this.Shape6});
			this.Detail.Height = 0.4062774F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0.05208333F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblOf,
            this.txtPageCount,
            this.txtPageNumber,
            this.labelNow,
            this.Line3});
			this.PageFooter.Height = 0.2083333F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
			// 
			// ghKS
			// 
			this.ghKS.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtKSFlg,
            this.lblGuide});
			this.ghKS.DataField = "KSFlg";
			this.ghKS.Height = 0.1979167F;
			this.ghKS.KeepTogether = true;
			this.ghKS.Name = "ghKS";
			this.ghKS.Format += new System.EventHandler(this.ghKS_Format);
			// 
			// gfKS
			// 
			this.gfKS.Height = 0.03125F;
			this.gfKS.KeepTogether = true;
			this.gfKS.Name = "gfKS";
			// 
			// txtKSFlg
			// 
			this.txtKSFlg.DataField = "KSFlg";
			this.txtKSFlg.Height = 0.1965278F;
			this.txtKSFlg.Left = 0F;
			this.txtKSFlg.Name = "txtKSFlg";
			this.txtKSFlg.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txtKSFlg.Text = "KSFlg";
			this.txtKSFlg.Top = 0F;
			this.txtKSFlg.Width = 1.902778F;
			// 
			// lblGuide
			// 
			this.lblGuide.Height = 0.1965278F;
			this.lblGuide.HyperLink = null;
			this.lblGuide.Left = 11.51597F;
			this.lblGuide.Name = "lblGuide";
			this.lblGuide.Style = "";
			this.lblGuide.Text = "*　は貸借逆集計";
			this.lblGuide.Top = 0F;
			this.lblGuide.Width = 1.082639F;
			// 
			// txtReverse1
			// 
			this.txtReverse1.DataField = "ReverseCalc1";
			this.txtReverse1.Height = 0.1979167F;
			this.txtReverse1.Left = 4.03125F;
			this.txtReverse1.Name = "txtReverse1";
			this.txtReverse1.Text = "*";
			this.txtReverse1.Top = 0F;
			this.txtReverse1.Width = 0.1979167F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1972222F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 8.464583F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 16pt; vertical-align: middle; ddo-char-set: 1";
			this.Label4.Text = "+";
			this.Label4.Top = 0.1965278F;
			this.Label4.Width = 0.1965278F;
			// 
			// txt加算４
			// 
			this.txt加算４.DataField = "Add４ID";
			this.txt加算４.Height = 0.1965278F;
			this.txt加算４.Left = 8.661111F;
			this.txt加算４.Name = "txt加算４";
			this.txt加算４.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.txt加算４.Text = "加算４";
			this.txt加算４.Top = 0F;
			this.txt加算４.Width = 1.18125F;
			// 
			// Field9
			// 
			this.Field9.CanGrow = false;
			this.Field9.DataField = "Add4Name";
			this.Field9.Height = 0.1972222F;
			this.Field9.Left = 8.661111F;
			this.Field9.Name = "Field9";
			this.Field9.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.Field9.Text = "M科目_4.科目表示用";
			this.Field9.Top = 0.1965278F;
			this.Field9.Width = 1.903472F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1972222F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 6.364583F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 16pt; vertical-align: middle; ddo-char-set: 1";
			this.Label3.Text = "+";
			this.Label3.Top = 0.1965278F;
			this.Label3.Width = 0.1972222F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1972222F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 4.265278F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 16pt; vertical-align: middle; ddo-char-set: 1";
			this.Label2.Text = "+";
			this.Label2.Top = 0.1965278F;
			this.Label2.Width = 0.1965278F;
			// 
			// txt科目ID
			// 
			this.txt科目ID.DataField = "KamokuID";
			this.txt科目ID.Height = 0.1965278F;
			this.txt科目ID.Left = 0.3277778F;
			this.txt科目ID.Name = "txt科目ID";
			this.txt科目ID.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.txt科目ID.Text = "科目ID";
			this.txt科目ID.Top = 0F;
			this.txt科目ID.Width = 1.903472F;
			// 
			// txt科目名
			// 
			this.txt科目名.CanGrow = false;
			this.txt科目名.DataField = "KamokuName";
			this.txt科目名.Height = 0.1972222F;
			this.txt科目名.Left = 0.3277778F;
			this.txt科目名.Name = "txt科目名";
			this.txt科目名.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.txt科目名.Text = "科目名";
			this.txt科目名.Top = 0.1965278F;
			this.txt科目名.Width = 1.903472F;
			// 
			// txt加算１
			// 
			this.txt加算１.DataField = "Add1ID";
			this.txt加算１.Height = 0.1965278F;
			this.txt加算１.Left = 2.362599F;
			this.txt加算１.Name = "txt加算１";
			this.txt加算１.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.txt加算１.Text = "加算１";
			this.txt加算１.Top = 0F;
			this.txt加算１.Width = 1.180556F;
			// 
			// Field6
			// 
			this.Field6.CanGrow = false;
			this.Field6.DataField = "Add1Name";
			this.Field6.Height = 0.1972222F;
			this.Field6.Left = 2.362599F;
			this.Field6.Name = "Field6";
			this.Field6.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.Field6.Text = "M科目_1.科目表示用";
			this.Field6.Top = 0.2090551F;
			this.Field6.Width = 1.902778F;
			// 
			// txt加算２
			// 
			this.txt加算２.DataField = "Add2ID";
			this.txt加算２.Height = 0.1965278F;
			this.txt加算２.Left = 4.461812F;
			this.txt加算２.Name = "txt加算２";
			this.txt加算２.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.txt加算２.Text = "加算２";
			this.txt加算２.Top = 0F;
			this.txt加算２.Width = 1.18125F;
			// 
			// Field7
			// 
			this.Field7.CanGrow = false;
			this.Field7.DataField = "Add2Name";
			this.Field7.Height = 0.1972222F;
			this.Field7.Left = 4.461805F;
			this.Field7.Name = "Field7";
			this.Field7.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.Field7.Text = "M科目_2.科目表示用";
			this.Field7.Top = 0.1965278F;
			this.Field7.Width = 1.902778F;
			// 
			// txt加算３
			// 
			this.txt加算３.DataField = "Add３ID";
			this.txt加算３.Height = 0.1965278F;
			this.txt加算３.Left = 6.561811F;
			this.txt加算３.Name = "txt加算３";
			this.txt加算３.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.txt加算３.Text = "加算３";
			this.txt加算３.Top = 0F;
			this.txt加算３.Width = 1.18125F;
			// 
			// Field8
			// 
			this.Field8.CanGrow = false;
			this.Field8.DataField = "Add3Name";
			this.Field8.Height = 0.1972222F;
			this.Field8.Left = 6.561806F;
			this.Field8.Name = "Field8";
			this.Field8.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.Field8.Text = "M科目_3.科目表示用";
			this.Field8.Top = 0.1965278F;
			this.Field8.Width = 1.902778F;
			// 
			// txt加算５
			// 
			this.txt加算５.DataField = "Add５ID";
			this.txt加算５.Height = 0.1965278F;
			this.txt加算５.Left = 10.76102F;
			this.txt加算５.Name = "txt加算５";
			this.txt加算５.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.txt加算５.Text = "加算５";
			this.txt加算５.Top = 0F;
			this.txt加算５.Width = 1.279167F;
			// 
			// Field10
			// 
			this.Field10.CanGrow = false;
			this.Field10.DataField = "Add5Name";
			this.Field10.Height = 0.1972222F;
			this.Field10.Left = 10.76111F;
			this.Field10.Name = "Field10";
			this.Field10.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.Field10.Text = "M科目_5.科目表示用";
			this.Field10.Top = 0.1965278F;
			this.Field10.Width = 1.902778F;
			// 
			// Shape1
			// 
			this.Shape1.Height = 0.39375F;
			this.Shape1.Left = 0.3277778F;
			this.Shape1.Name = "Shape1";
			this.Shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.Shape1.Top = 0F;
			this.Shape1.Width = 1.903472F;
			// 
			// txt計算順
			// 
			this.txt計算順.DataField = "CalcOrder";
			this.txt計算順.Height = 0.1965278F;
			this.txt計算順.Left = 0F;
			this.txt計算順.Name = "txt計算順";
			this.txt計算順.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
			this.txt計算順.Text = "計算順";
			this.txt計算順.Top = 0F;
			this.txt計算順.Width = 0.3277778F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1972222F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 2.23125F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 16pt; vertical-align: middle; ddo-char-set: 1";
			this.Label1.Text = "=";
			this.Label1.Top = 0.1965278F;
			this.Label1.Width = 0.1313487F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1972222F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 10.56458F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 16pt; vertical-align: middle; ddo-char-set: 1";
			this.Label5.Text = "+";
			this.Label5.Top = 0.1965278F;
			this.Label5.Width = 0.1965278F;
			// 
			// txtReverse3
			// 
			this.txtReverse3.DataField = "ReverseCalc3";
			this.txtReverse3.Height = 0.1965278F;
			this.txtReverse3.Left = 8.169444F;
			this.txtReverse3.Name = "txtReverse3";
			this.txtReverse3.Text = "*";
			this.txtReverse3.Top = 0F;
			this.txtReverse3.Width = 0.1965278F;
			// 
			// txtReverse2
			// 
			this.txtReverse2.DataField = "ReverseCalc2";
			this.txtReverse2.Height = 0.1965278F;
			this.txtReverse2.Left = 6.102083F;
			this.txtReverse2.Name = "txtReverse2";
			this.txtReverse2.Text = "*";
			this.txtReverse2.Top = 0F;
			this.txtReverse2.Width = 0.1972222F;
			// 
			// txtReverse4
			// 
			this.txtReverse4.DataField = "ReverseCalc4";
			this.txtReverse4.Height = 0.1965278F;
			this.txtReverse4.Left = 10.23611F;
			this.txtReverse4.Name = "txtReverse4";
			this.txtReverse4.Text = "*";
			this.txtReverse4.Top = 0F;
			this.txtReverse4.Width = 0.1972222F;
			// 
			// txtReverse5
			// 
			this.txtReverse5.DataField = "ReverseCalc5";
			this.txtReverse5.Height = 0.1965278F;
			this.txtReverse5.Left = 12.40139F;
			this.txtReverse5.Name = "txtReverse5";
			this.txtReverse5.Text = "*";
			this.txtReverse5.Top = 0F;
			this.txtReverse5.Width = 0.1972222F;
			// 
			// Shape2
			// 
			this.Shape2.Height = 0.39375F;
			this.Shape2.Left = 2.3625F;
			this.Shape2.Name = "Shape2";
			this.Shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.Shape2.Top = 0F;
			this.Shape2.Width = 1.902778F;
			// 
			// Shape3
			// 
			this.Shape3.Height = 0.39375F;
			this.Shape3.Left = 4.461805F;
			this.Shape3.Name = "Shape3";
			this.Shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.Shape3.Top = 0F;
			this.Shape3.Width = 1.902778F;
			// 
			// Shape4
			// 
			this.Shape4.Height = 0.39375F;
			this.Shape4.Left = 6.561806F;
			this.Shape4.Name = "Shape4";
			this.Shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.Shape4.Top = 0F;
			this.Shape4.Width = 1.902778F;
			// 
			// Shape5
			// 
			this.Shape5.Height = 0.39375F;
			this.Shape5.Left = 8.661111F;
			this.Shape5.Name = "Shape5";
			this.Shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.Shape5.Top = 0F;
			this.Shape5.Width = 1.903472F;
			// 
			// Shape6
			// 
			this.Shape6.Height = 0.39375F;
			this.Shape6.Left = 10.76111F;
			this.Shape6.Name = "Shape6";
			this.Shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.Shape6.Top = 0F;
			this.Shape6.Width = 1.902778F;
			// 
			// lblOf
			// 
			this.lblOf.Height = 0.1965278F;
			this.lblOf.HyperLink = null;
			this.lblOf.Left = 12.27014F;
			this.lblOf.Name = "lblOf";
			this.lblOf.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt";
			this.lblOf.Text = "/";
			this.lblOf.Top = 0F;
			this.lblOf.Width = 0.13125F;
			// 
			// txtPageCount
			// 
			this.txtPageCount.Height = 0.1965278F;
			this.txtPageCount.Left = 12.40139F;
			this.txtPageCount.Name = "txtPageCount";
			this.txtPageCount.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt";
			this.txtPageCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			this.txtPageCount.Text = null;
			this.txtPageCount.Top = 0F;
			this.txtPageCount.Width = 0.2625F;
			// 
			// txtPageNumber
			// 
			this.txtPageNumber.Height = 0.1965278F;
			this.txtPageNumber.Left = 11.94236F;
			this.txtPageNumber.Name = "txtPageNumber";
			this.txtPageNumber.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: right";
			this.txtPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.txtPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			this.txtPageNumber.Text = null;
			this.txtPageNumber.Top = 0F;
			this.txtPageNumber.Width = 0.3277778F;
			// 
			// labelNow
			// 
			this.labelNow.Height = 0.1965278F;
			this.labelNow.HyperLink = null;
			this.labelNow.Left = 0F;
			this.labelNow.Name = "labelNow";
			this.labelNow.Style = "font-size: 9pt; ddo-char-set: 1";
			this.labelNow.Text = null;
			this.labelNow.Top = 0F;
			this.labelNow.Width = 2.75625F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 0F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0F;
			this.Line3.Width = 12.66389F;
			this.Line3.X1 = 0F;
			this.Line3.X2 = 12.66389F;
			this.Line3.Y1 = 0F;
			this.Line3.Y2 = 0F;
			// 
			// ArptCalcFomuraList
			// 
			this.MasterReport = false;
			oleDBDataSource1.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=F:\\財務VB\\Program\\改正ﾌﾛｰPrg\\H15\\ZA" +
    "IMUDATA.MDB;Persist Security Info=False";
			oleDBDataSource1.SQL = resources.GetString("oleDBDataSource1.SQL");
			this.DataSource = oleDBDataSource1;
			this.PageSettings.Margins.Bottom = 0.3472222F;
			this.PageSettings.Margins.Left = 0.6944444F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.3472222F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 12.71875F;
			this.ScriptLanguage = "VB.NET";
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.ghKS);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfKS);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold" +
                    "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-weig" +
                    "ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold" +
                    "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
			this.ReportStart += new System.EventHandler(this.ArptCalcFomuraList_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtKSFlg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGuide)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReverse1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt加算４)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Field9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目ID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt科目名)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt加算１)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Field6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt加算２)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Field7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt加算３)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Field8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt加算５)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Field10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt計算順)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReverse3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReverse2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReverse4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReverse5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelNow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		/// <summary>
		/// ghKS starts a new group each time KSFlg changes, so rows must arrive sorted by that flag
		/// or a section will repeat.
		/// </summary>
		private void ghKS_Format(object sender, System.EventArgs e)
		{
			// Only "K" is shown as general ledger. Any other value, including an empty string, is
			// shown as cash flow.
			if (this.Fields["KSflg"].Value.ToString() == "K")
			{
				this.txtKSFlg.Text = "総勘定";
			}
			else
			{
				this.txtKSFlg.Text = "資金収支";
			}
		}

		/// <summary>
		/// The time is taken once at report start, so every page footer shows the same print time
		/// rather than each page's format time.
		/// </summary>
		private void ArptCalcFomuraList_ReportStart(object sender, System.EventArgs e)
		{
			//現在日時
			this._PrintDateTime = DateTime.Now;
		}

		/// <summary>
		/// Reads the value that ReportStart stored. If that handler were not wired, every footer
		/// would show DateTime's default of year 1.
		/// </summary>
		private void PageFooter_Format(object sender, System.EventArgs e)
		{
			// "H:m:s" does not pad with zeros, so 9:05:03 prints as "9:5:3", and the date has no
			// leading zeros either.
			labelNow.Text = this._PrintDateTime.ToString("yyyy年M月d日 H:m:s");
		}
	}
}
