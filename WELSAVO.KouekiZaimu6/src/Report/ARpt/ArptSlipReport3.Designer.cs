namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
	partial class ArptSlipReport3
	{
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 借金額;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSearchNo;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 伝票番号;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 摘要1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 摘要2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 貸金額;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 貸科目名;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 貸補助名;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 貸科目ID;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox Field16;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 借科目名;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 借科目ID;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 借補助ID;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 借補助名;
		private GrapeCity.ActiveReports.SectionReportModel.Line LinePageEnd;
		private GrapeCity.ActiveReports.SectionReportModel.Line lineDetailEnd;
		private GrapeCity.ActiveReports.SectionReportModel.Line li明細1;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line4;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line5;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line6;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line7;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line8;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt明細行数;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader ReportHeader;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport rptSyounin1;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter ReportFooter;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader Ph;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label24;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl10;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl借科目;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl帳票名称;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl至;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label11;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl8;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label16;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label20;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblSearchNo;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl貸科目;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl法人名称;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl自;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line13;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line15;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line16;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line17;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line18;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line19;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line21;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line22;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line23;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameBottom;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameTop;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line20;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter Pf;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GroupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GroupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GroupHeader2;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GroupFooter2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 伝票月;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCounter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox 伝票日;
		private GrapeCity.ActiveReports.SectionReportModel.Line li日付;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptSlipReport3));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.借科目名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.借金額 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSearchNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.伝票番号 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.摘要1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.摘要2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.貸金額 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.貸科目名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.貸補助名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.貸科目ID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Field16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.借科目ID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.借補助ID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.借補助名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lineDetailEnd = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.li明細1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.txt明細行数 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.伝票月 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCounter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.伝票日 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.li日付 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.LinePageEnd = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.ReportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.rptSyounin1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.ReportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.Ph = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.Label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl借科目 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl帳票名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl至 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblSearchNo = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl貸科目 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl法人名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl自 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lblSegNameBottom = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblSegNameTop = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Pf = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtPageCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GroupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GroupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GroupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GroupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.借科目名)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.借金額)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearchNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.伝票番号)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.摘要1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.摘要2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.貸金額)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.貸科目名)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.貸補助名)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.貸科目ID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.借科目ID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.借補助ID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.借補助名)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt明細行数)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.伝票月)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCounter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.伝票日)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl借科目)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl至)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSearchNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl貸科目)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl自)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.借科目名,
			this.借金額,
			this.txtSearchNo,
			this.伝票番号,
			this.摘要1,
			this.摘要2,
			this.貸金額,
			this.貸科目名,
			this.貸補助名,
			this.貸科目ID,
			this.Field16,
			this.借科目ID,
			this.借補助ID,
			this.借補助名,
			this.lineDetailEnd,
			this.li明細1,
			this.Line5,
			this.Line6,
			this.Line7,
			this.Line8,
			this.Line9,
			this.txt明細行数,
			this.txtNo,
			this.伝票月,
			this.txtCounter,
			this.伝票日,
			this.li日付,
			this.textBox1,
			this.textBox2,
			this.textBox3,
			this.textBox4,
			this.line1,
			this.Line4,
			this.Line3,
			this.LinePageEnd});
			this.Detail.Height = 0.5039445F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.Detail.BeforePrint += new System.EventHandler(this.Detail_BeforePrint);
			// 
			// 借科目名
			// 
			this.借科目名.CanGrow = false;
			this.借科目名.DataField = "借科目名";
			this.借科目名.Height = 0.1965278F;
			this.借科目名.Left = 1.115F;
			this.借科目名.MultiLine = false;
			this.借科目名.Name = "借科目名";
			this.借科目名.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
			this.借科目名.Text = "○○○○○○○○○○○○○○○";
			this.借科目名.Top = 0F;
			this.借科目名.Width = 1.903F;
			// 
			// 借金額
			// 
			this.借金額.CanGrow = false;
			this.借金額.DataField = "借金額";
			this.借金額.Height = 0.1638889F;
			this.借金額.Left = 2.234F;
			this.借金額.MultiLine = false;
			this.借金額.Name = "借金額";
			this.借金額.OutputFormat = resources.GetString("借金額.OutputFormat");
			this.借金額.Style = "font-family: 'ＭＳ 明朝'; font-size: 8.25pt; text-align: right; vertical-align: middle; ddo-shrink-to-fit: none";
			this.借金額.Text = "9,999,999,999";
			this.借金額.Top = 0.1638889F;
			this.借金額.Width = 0.7840557F;
			// 
			// txtSearchNo
			// 
			this.txtSearchNo.CanGrow = false;
			this.txtSearchNo.DataField = "SearchNo";
			this.txtSearchNo.Height = 0.1638889F;
			this.txtSearchNo.Left = 0.328F;
			this.txtSearchNo.MultiLine = false;
			this.txtSearchNo.Name = "txtSearchNo";
			this.txtSearchNo.OutputFormat = resources.GetString("txtSearchNo.OutputFormat");
			this.txtSearchNo.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; text-align: right; vertical-align: middle";
			this.txtSearchNo.Text = "99999999";
			this.txtSearchNo.Top = 0F;
			this.txtSearchNo.Width = 0.525F;
			// 
			// 伝票番号
			// 
			this.伝票番号.CanGrow = false;
			this.伝票番号.DataField = "伝票番号";
			this.伝票番号.Height = 0.1638889F;
			this.伝票番号.Left = 0.328F;
			this.伝票番号.MultiLine = false;
			this.伝票番号.Name = "伝票番号";
			this.伝票番号.OutputFormat = resources.GetString("伝票番号.OutputFormat");
			this.伝票番号.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; text-align: right; vertical-align: middle";
			this.伝票番号.Text = "99999999";
			this.伝票番号.Top = 0.164F;
			this.伝票番号.Width = 0.525F;
			// 
			// 摘要1
			// 
			this.摘要1.CanGrow = false;
			this.摘要1.DataField = "摘要1";
			this.摘要1.Height = 0.13125F;
			this.摘要1.Left = 5.184028F;
			this.摘要1.MultiLine = false;
			this.摘要1.Name = "摘要1";
			this.摘要1.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: bottom";
			this.摘要1.Text = "○○○○○○○○○○○○○○○○";
			this.摘要1.Top = 0.03263889F;
			this.摘要1.Width = 1.836806F;
			// 
			// 摘要2
			// 
			this.摘要2.CanGrow = false;
			this.摘要2.DataField = "摘要2";
			this.摘要2.Height = 0.13125F;
			this.摘要2.Left = 5.184028F;
			this.摘要2.MultiLine = false;
			this.摘要2.Name = "摘要2";
			this.摘要2.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: bottom";
			this.摘要2.Text = "○○○○○○○○○○";
			this.摘要2.Top = 0.1638889F;
			this.摘要2.Width = 1.836806F;
			// 
			// 貸金額
			// 
			this.貸金額.CanGrow = false;
			this.貸金額.DataField = "貸金額";
			this.貸金額.Height = 0.1638889F;
			this.貸金額.Left = 4.4F;
			this.貸金額.MultiLine = false;
			this.貸金額.Name = "貸金額";
			this.貸金額.OutputFormat = resources.GetString("貸金額.OutputFormat");
			this.貸金額.Style = "font-family: 'ＭＳ 明朝'; font-size: 8.25pt; text-align: right; vertical-align: middle";
			this.貸金額.Text = "9,999,999,999";
			this.貸金額.Top = 0.164F;
			this.貸金額.Width = 0.784F;
			// 
			// 貸科目名
			// 
			this.貸科目名.CanGrow = false;
			this.貸科目名.DataField = "貸科目名";
			this.貸科目名.Height = 0.1965278F;
			this.貸科目名.Left = 3.281F;
			this.貸科目名.MultiLine = false;
			this.貸科目名.Name = "貸科目名";
			this.貸科目名.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
			this.貸科目名.Text = "○○○○○○○○○○○○○○○";
			this.貸科目名.Top = 0F;
			this.貸科目名.Width = 1.870139F;
			// 
			// 貸補助名
			// 
			this.貸補助名.CanGrow = false;
			this.貸補助名.DataField = "貸補助名";
			this.貸補助名.Height = 0.1638889F;
			this.貸補助名.Left = 3.281F;
			this.貸補助名.MultiLine = false;
			this.貸補助名.Name = "貸補助名";
			this.貸補助名.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
			this.貸補助名.Text = "○○○○○○○○○○";
			this.貸補助名.Top = 0.169F;
			this.貸補助名.Width = 1.119F;
			// 
			// 貸科目ID
			// 
			this.貸科目ID.DataField = "貸入力ID";
			this.貸科目ID.Height = 0.1965278F;
			this.貸科目ID.Left = 3.018055F;
			this.貸科目ID.MultiLine = false;
			this.貸科目ID.Name = "貸科目ID";
			this.貸科目ID.OutputFormat = resources.GetString("貸科目ID.OutputFormat");
			this.貸科目ID.Style = "font-family: 'ＭＳ 明朝'; font-size: 8.25pt; text-align: right; vertical-align: middle";
			this.貸科目ID.Text = "9999";
			this.貸科目ID.Top = 0F;
			this.貸科目ID.Width = 0.263F;
			// 
			// Field16
			// 
			this.Field16.DataField = "CrHojyoCD";
			this.Field16.Height = 0.1638889F;
			this.Field16.Left = 3.018055F;
			this.Field16.MultiLine = false;
			this.Field16.Name = "Field16";
			this.Field16.OutputFormat = resources.GetString("Field16.OutputFormat");
			this.Field16.Style = "font-family: 'ＭＳ 明朝'; font-size: 8.25pt; text-align: right; vertical-align: middle";
			this.Field16.Text = "xxx";
			this.Field16.Top = 0.1638889F;
			this.Field16.Width = 0.263F;
			// 
			// 借科目ID
			// 
			this.借科目ID.DataField = "借入力ID";
			this.借科目ID.Height = 0.1965278F;
			this.借科目ID.Left = 0.8527778F;
			this.借科目ID.MultiLine = false;
			this.借科目ID.Name = "借科目ID";
			this.借科目ID.OutputFormat = resources.GetString("借科目ID.OutputFormat");
			this.借科目ID.Style = "font-family: 'ＭＳ 明朝'; font-size: 8.25pt; text-align: right; vertical-align: middle";
			this.借科目ID.Text = "1234";
			this.借科目ID.Top = 0F;
			this.借科目ID.Width = 0.2622222F;
			// 
			// 借補助ID
			// 
			this.借補助ID.DataField = "DrHojyoCD";
			this.借補助ID.Height = 0.1638889F;
			this.借補助ID.Left = 0.8527778F;
			this.借補助ID.MultiLine = false;
			this.借補助ID.Name = "借補助ID";
			this.借補助ID.OutputFormat = resources.GetString("借補助ID.OutputFormat");
			this.借補助ID.Style = "font-family: 'ＭＳ 明朝'; font-size: 8.25pt; text-align: right; vertical-align: middle";
			this.借補助ID.Text = "xxx";
			this.借補助ID.Top = 0.1638889F;
			this.借補助ID.Width = 0.2625F;
			// 
			// 借補助名
			// 
			this.借補助名.CanGrow = false;
			this.借補助名.DataField = "借補助名";
			this.借補助名.Height = 0.1638889F;
			this.借補助名.Left = 1.115278F;
			this.借補助名.MultiLine = false;
			this.借補助名.Name = "借補助名";
			this.借補助名.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
			this.借補助名.Text = "○○○○○○○○○○";
			this.借補助名.Top = 0.1638889F;
			this.借補助名.Width = 1.118722F;
			// 
			// lineDetailEnd
			// 
			this.lineDetailEnd.Height = 0F;
			this.lineDetailEnd.Left = 0.853F;
			this.lineDetailEnd.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.lineDetailEnd.LineWeight = 1F;
			this.lineDetailEnd.Name = "lineDetailEnd";
			this.lineDetailEnd.Top = 0.497F;
			this.lineDetailEnd.Width = 6.168056F;
			this.lineDetailEnd.X1 = 0.853F;
			this.lineDetailEnd.X2 = 7.021056F;
			this.lineDetailEnd.Y1 = 0.497F;
			this.lineDetailEnd.Y2 = 0.497F;
			// 
			// li明細1
			// 
			this.li明細1.Height = 0.497F;
			this.li明細1.Left = 0F;
			this.li明細1.LineWeight = 1F;
			this.li明細1.Name = "li明細1";
			this.li明細1.Top = 0F;
			this.li明細1.Width = 0F;
			this.li明細1.X1 = 0F;
			this.li明細1.X2 = 0F;
			this.li明細1.Y1 = 0F;
			this.li明細1.Y2 = 0.497F;
			// 
			// Line5
			// 
			this.Line5.Height = 0.497F;
			this.Line5.Left = 5.184F;
			this.Line5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0F;
			this.Line5.Width = 0F;
			this.Line5.X1 = 5.184F;
			this.Line5.X2 = 5.184F;
			this.Line5.Y1 = 0F;
			this.Line5.Y2 = 0.497F;
			// 
			// Line6
			// 
			this.Line6.Height = 0.497F;
			this.Line6.Left = 7.020833F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0F;
			this.Line6.Width = 0F;
			this.Line6.X1 = 7.020833F;
			this.Line6.X2 = 7.020833F;
			this.Line6.Y1 = 0F;
			this.Line6.Y2 = 0.497F;
			// 
			// Line7
			// 
			this.Line7.Height = 0.1638889F;
			this.Line7.Left = 2.234F;
			this.Line7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.Line7.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 0.164F;
			this.Line7.Width = 0F;
			this.Line7.X1 = 2.234F;
			this.Line7.X2 = 2.234F;
			this.Line7.Y1 = 0.164F;
			this.Line7.Y2 = 0.3278889F;
			// 
			// Line8
			// 
			this.Line8.Height = 0.1638889F;
			this.Line8.Left = 4.4F;
			this.Line8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.Line8.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line8.LineWeight = 1F;
			this.Line8.Name = "Line8";
			this.Line8.Top = 0.164F;
			this.Line8.Width = 0F;
			this.Line8.X1 = 4.4F;
			this.Line8.X2 = 4.4F;
			this.Line8.Y1 = 0.164F;
			this.Line8.Y2 = 0.3278889F;
			// 
			// Line9
			// 
			this.Line9.Height = 0F;
			this.Line9.Left = 0.8527778F;
			this.Line9.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.Line9.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line9.LineWeight = 1F;
			this.Line9.Name = "Line9";
			this.Line9.Top = 0.1638889F;
			this.Line9.Width = 4.33125F;
			this.Line9.X1 = 0.8527778F;
			this.Line9.X2 = 5.184028F;
			this.Line9.Y1 = 0.1638889F;
			this.Line9.Y2 = 0.1638889F;
			// 
			// txt明細行数
			// 
			this.txt明細行数.DataField = "明細行数";
			this.txt明細行数.Height = 0.06597222F;
			this.txt明細行数.Left = 1.771528F;
			this.txt明細行数.Name = "txt明細行数";
			this.txt明細行数.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txt明細行数.Text = "明細行数";
			this.txt明細行数.Top = 0.06527778F;
			this.txt明細行数.Visible = false;
			this.txt明細行数.Width = 0.13125F;
			// 
			// txtNo
			// 
			this.txtNo.DataField = "Seq";
			this.txtNo.Height = 0.06597222F;
			this.txtNo.Left = 1.3125F;
			this.txtNo.Name = "txtNo";
			this.txtNo.Style = "font-size: 9pt; ddo-char-set: 1";
			this.txtNo.Text = "Field18";
			this.txtNo.Top = 0.06527778F;
			this.txtNo.Visible = false;
			this.txtNo.Width = 0.06527778F;
			// 
			// 伝票月
			// 
			this.伝票月.CanGrow = false;
			this.伝票月.DataField = "伝票日付";
			this.伝票月.Height = 0.1576389F;
			this.伝票月.Left = 0F;
			this.伝票月.MultiLine = false;
			this.伝票月.Name = "伝票月";
			this.伝票月.OutputFormat = resources.GetString("伝票月.OutputFormat");
			this.伝票月.Style = "font-family: 'ＭＳ 明朝'; font-size: 8.25pt; text-align: center; vertical-align: middle";
			this.伝票月.Text = "m";
			this.伝票月.Top = 0.131F;
			this.伝票月.Width = 0.328F;
			// 
			// txtCounter
			// 
			this.txtCounter.CanGrow = false;
			this.txtCounter.Height = 0.1576389F;
			this.txtCounter.Left = 0F;
			this.txtCounter.MultiLine = false;
			this.txtCounter.Name = "txtCounter";
			this.txtCounter.OutputFormat = resources.GetString("txtCounter.OutputFormat");
			this.txtCounter.Style = "font-family: 'ＭＳ 明朝'; font-size: 8.25pt; text-align: center; vertical-align: middle";
			this.txtCounter.Text = "1";
			this.txtCounter.Top = 0F;
			this.txtCounter.Visible = false;
			this.txtCounter.Width = 0.328F;
			// 
			// 伝票日
			// 
			this.伝票日.CanGrow = false;
			this.伝票日.DataField = "伝票日付";
			this.伝票日.Height = 0.1576389F;
			this.伝票日.Left = 5.603F;
			this.伝票日.MultiLine = false;
			this.伝票日.Name = "伝票日";
			this.伝票日.OutputFormat = resources.GetString("伝票日.OutputFormat");
			this.伝票日.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
			this.伝票日.Text = "d";
			this.伝票日.Top = 0.333F;
			this.伝票日.Visible = false;
			this.伝票日.Width = 0.2368056F;
			// 
			// li日付
			// 
			this.li日付.Height = 0.1576388F;
			this.li日付.Left = 5.484945F;
			this.li日付.LineWeight = 1F;
			this.li日付.Name = "li日付";
			this.li日付.Top = 0.328F;
			this.li日付.Visible = false;
			this.li日付.Width = 0.1180553F;
			this.li日付.X1 = 5.603F;
			this.li日付.X2 = 5.484945F;
			this.li日付.Y1 = 0.328F;
			this.li日付.Y2 = 0.4856388F;
			// 
			// textBox1
			// 
			this.textBox1.DataField = "借取引先CD";
			this.textBox1.Height = 0.1638889F;
			this.textBox1.Left = 0.8520001F;
			this.textBox1.MultiLine = false;
			this.textBox1.Name = "textBox1";
			this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
			this.textBox1.Style = "font-family: 'ＭＳ 明朝'; font-size: 8.25pt; text-align: center; vertical-align: middle";
			this.textBox1.Text = "12345678";
			this.textBox1.Top = 0.333F;
			this.textBox1.Width = 0.526F;
			// 
			// textBox2
			// 
			this.textBox2.CanGrow = false;
			this.textBox2.DataField = "借取引先名";
			this.textBox2.Height = 0.1638889F;
			this.textBox2.Left = 1.378F;
			this.textBox2.MultiLine = false;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
			this.textBox2.Text = "○○○○○○○○○○";
			this.textBox2.Top = 0.333F;
			this.textBox2.Width = 1.64F;
			// 
			// textBox3
			// 
			this.textBox3.DataField = "貸取引先CD";
			this.textBox3.Height = 0.1638889F;
			this.textBox3.Left = 3.018F;
			this.textBox3.MultiLine = false;
			this.textBox3.Name = "textBox3";
			this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
			this.textBox3.Style = "font-family: 'ＭＳ 明朝'; font-size: 8.25pt; text-align: center; vertical-align: middle";
			this.textBox3.Text = "12345678";
			this.textBox3.Top = 0.333F;
			this.textBox3.Width = 0.5775003F;
			// 
			// textBox4
			// 
			this.textBox4.CanGrow = false;
			this.textBox4.DataField = "貸取引先名";
			this.textBox4.Height = 0.1638889F;
			this.textBox4.Left = 3.596F;
			this.textBox4.MultiLine = false;
			this.textBox4.Name = "textBox4";
			this.textBox4.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
			this.textBox4.Text = "○○○○○○○○○○";
			this.textBox4.Top = 0.333F;
			this.textBox4.Width = 1.588F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.853F;
			this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.line1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.497F;
			this.line1.Width = 4.33125F;
			this.line1.X1 = 0.853F;
			this.line1.X2 = 5.18425F;
			this.line1.Y1 = 0.497F;
			this.line1.Y2 = 0.497F;
			// 
			// Line4
			// 
			this.Line4.Height = 0.497F;
			this.Line4.Left = 3.018055F;
			this.Line4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0F;
			this.Line4.Width = 0F;
			this.Line4.X1 = 3.018055F;
			this.Line4.X2 = 3.018055F;
			this.Line4.Y1 = 0F;
			this.Line4.Y2 = 0.497F;
			// 
			// Line3
			// 
			this.Line3.Height = 0.497F;
			this.Line3.Left = 0.8527778F;
			this.Line3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0F;
			this.Line3.Width = 0F;
			this.Line3.X1 = 0.8527778F;
			this.Line3.X2 = 0.8527778F;
			this.Line3.Y1 = 0F;
			this.Line3.Y2 = 0.497F;
			// 
			// LinePageEnd
			// 
			this.LinePageEnd.Height = 0F;
			this.LinePageEnd.Left = 0F;
			this.LinePageEnd.LineWeight = 1F;
			this.LinePageEnd.Name = "LinePageEnd";
			this.LinePageEnd.Top = 0.497F;
			this.LinePageEnd.Width = 7.020833F;
			this.LinePageEnd.X1 = 0F;
			this.LinePageEnd.X2 = 7.020833F;
			this.LinePageEnd.Y1 = 0.497F;
			this.LinePageEnd.Y2 = 0.497F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.rptSyounin1});
			this.ReportHeader.Height = 0.59375F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// rptSyounin1
			// 
			this.rptSyounin1.CloseBorder = false;
			this.rptSyounin1.Height = 0.5902778F;
			this.rptSyounin1.Left = 0.65625F;
			this.rptSyounin1.Name = "rptSyounin1";
			this.rptSyounin1.Report = null;
			this.rptSyounin1.Top = 0F;
			this.rptSyounin1.Width = 6.364583F;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Height = 0F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// Ph
			// 
			this.Ph.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.Label24,
			this.lbl10,
			this.lbl借科目,
			this.lbl帳票名称,
			this.lbl至,
			this.Label11,
			this.lbl8,
			this.Label16,
			this.Label20,
			this.Label22,
			this.lblSearchNo,
			this.lbl貸科目,
			this.lbl法人名称,
			this.lbl自,
			this.Line15,
			this.Line16,
			this.Line17,
			this.Line22,
			this.Line23,
			this.lblSegNameBottom,
			this.lblSegNameTop,
			this.Line20,
			this.label2,
			this.label1,
			this.label3,
			this.line2,
			this.label4,
			this.Line21,
			this.Line18,
			this.Line13,
			this.Line19});
			this.Ph.Height = 1.482944F;
			this.Ph.Name = "Ph";
			this.Ph.Format += new System.EventHandler(this.Ph_Format);
			// 
			// Label24
			// 
			this.Label24.Height = 0.1638889F;
			this.Label24.HyperLink = null;
			this.Label24.Left = 4.461805F;
			this.Label24.MultiLine = false;
			this.Label24.Name = "Label24";
			this.Label24.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
			this.Label24.Text = "金額";
			this.Label24.Top = 1.148611F;
			this.Label24.Width = 0.7222222F;
			// 
			// lbl10
			// 
			this.lbl10.Height = 0.1638889F;
			this.lbl10.HyperLink = null;
			this.lbl10.Left = 2.296528F;
			this.lbl10.MultiLine = false;
			this.lbl10.Name = "lbl10";
			this.lbl10.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
			this.lbl10.Text = "金額";
			this.lbl10.Top = 1.148611F;
			this.lbl10.Width = 0.7215278F;
			// 
			// lbl借科目
			// 
			this.lbl借科目.Height = 0.1638889F;
			this.lbl借科目.HyperLink = null;
			this.lbl借科目.Left = 0.8527778F;
			this.lbl借科目.MultiLine = false;
			this.lbl借科目.Name = "lbl借科目";
			this.lbl借科目.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
			this.lbl借科目.Text = "科目／補助";
			this.lbl借科目.Top = 1.148611F;
			this.lbl借科目.Width = 1.44375F;
			// 
			// lbl帳票名称
			// 
			this.lbl帳票名称.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lbl帳票名称.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
			this.lbl帳票名称.Height = 0.2625F;
			this.lbl帳票名称.HyperLink = null;
			this.lbl帳票名称.Left = 2.296528F;
			this.lbl帳票名称.MultiLine = false;
			this.lbl帳票名称.Name = "lbl帳票名称";
			this.lbl帳票名称.Style = "font-family: 'ＭＳ 明朝'; font-size: 14.5pt; font-weight: bold; text-align: center; vertical-align: middle";
			this.lbl帳票名称.Text = "仕訳日記帳";
			this.lbl帳票名称.Top = 0.2625F;
			this.lbl帳票名称.Width = 2.23125F;
			// 
			// lbl至
			// 
			this.lbl至.Height = 0.1965278F;
			this.lbl至.HyperLink = null;
			this.lbl至.Left = 5.321F;
			this.lbl至.Name = "lbl至";
			this.lbl至.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
			this.lbl至.Text = null;
			this.lbl至.Top = 0.7870001F;
			this.lbl至.Width = 1.7F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1638889F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 0.8527778F;
			this.Label11.MultiLine = false;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
			this.Label11.Text = "借\u3000\u3000\u3000方";
			this.Label11.Top = 0.9840278F;
			this.Label11.Width = 2.165278F;
			// 
			// lbl8
			// 
			this.lbl8.Height = 0.1638889F;
			this.lbl8.HyperLink = null;
			this.lbl8.Left = 0.328F;
			this.lbl8.MultiLine = false;
			this.lbl8.Name = "lbl8";
			this.lbl8.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; text-align: right; vertical-align: middle";
			this.lbl8.Text = "伝票番号";
			this.lbl8.Top = 1.148F;
			this.lbl8.Width = 0.525F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.1638889F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 3.018055F;
			this.Label16.MultiLine = false;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
			this.Label16.Text = "貸\u3000\u3000\u3000方";
			this.Label16.Top = 0.9840278F;
			this.Label16.Width = 2.165972F;
			// 
			// Label20
			// 
			this.Label20.Height = 0.1972222F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 5.839583F;
			this.Label20.MultiLine = false;
			this.Label20.Name = "Label20";
			this.Label20.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
			this.Label20.Text = "摘\u3000要";
			this.Label20.Top = 1.082639F;
			this.Label20.Width = 0.5909722F;
			// 
			// Label22
			// 
			this.Label22.Height = 0.13125F;
			this.Label22.HyperLink = null;
			this.Label22.Left = 0F;
			this.Label22.Name = "Label22";
			this.Label22.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
			this.Label22.Text = "日付";
			this.Label22.Top = 1.115278F;
			this.Label22.Width = 0.3277778F;
			// 
			// lblSearchNo
			// 
			this.lblSearchNo.Height = 0.1638889F;
			this.lblSearchNo.HyperLink = null;
			this.lblSearchNo.Left = 0.328F;
			this.lblSearchNo.MultiLine = false;
			this.lblSearchNo.Name = "lblSearchNo";
			this.lblSearchNo.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; text-align: right; vertical-align: middle";
			this.lblSearchNo.Text = "検索番号";
			this.lblSearchNo.Top = 0.985F;
			this.lblSearchNo.Width = 0.525F;
			// 
			// lbl貸科目
			// 
			this.lbl貸科目.Height = 0.1638889F;
			this.lbl貸科目.HyperLink = null;
			this.lbl貸科目.Left = 3.018055F;
			this.lbl貸科目.MultiLine = false;
			this.lbl貸科目.Name = "lbl貸科目";
			this.lbl貸科目.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
			this.lbl貸科目.Text = "科目／補助";
			this.lbl貸科目.Top = 1.148611F;
			this.lbl貸科目.Width = 1.44375F;
			// 
			// lbl法人名称
			// 
			this.lbl法人名称.Height = 0.1965278F;
			this.lbl法人名称.HyperLink = null;
			this.lbl法人名称.Left = 0F;
			this.lbl法人名称.Name = "lbl法人名称";
			this.lbl法人名称.Style = "font-family: 'ＭＳ 明朝'; ddo-char-set: 1";
			this.lbl法人名称.Text = "法人名称";
			this.lbl法人名称.Top = 0F;
			this.lbl法人名称.Width = 4.461805F;
			// 
			// lbl自
			// 
			this.lbl自.Height = 0.1972222F;
			this.lbl自.HyperLink = null;
			this.lbl自.Left = 5.321F;
			this.lbl自.Name = "lbl自";
			this.lbl自.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
			this.lbl自.Text = null;
			this.lbl自.Top = 0.5897778F;
			this.lbl自.Width = 1.7F;
			// 
			// Line15
			// 
			this.Line15.Height = 0.1638891F;
			this.Line15.Left = 2.296528F;
			this.Line15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.Line15.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line15.LineWeight = 1F;
			this.Line15.Name = "Line15";
			this.Line15.Top = 1.148611F;
			this.Line15.Width = 0F;
			this.Line15.X1 = 2.296528F;
			this.Line15.X2 = 2.296528F;
			this.Line15.Y1 = 1.148611F;
			this.Line15.Y2 = 1.3125F;
			// 
			// Line16
			// 
			this.Line16.Height = 0.13125F;
			this.Line16.Left = 4.461805F;
			this.Line16.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.Line16.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line16.LineWeight = 1F;
			this.Line16.Name = "Line16";
			this.Line16.Top = 1.148611F;
			this.Line16.Width = 0F;
			this.Line16.X1 = 4.461805F;
			this.Line16.X2 = 4.461805F;
			this.Line16.Y1 = 1.148611F;
			this.Line16.Y2 = 1.279861F;
			// 
			// Line17
			// 
			this.Line17.Height = 0F;
			this.Line17.Left = 0.8527778F;
			this.Line17.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line17.LineWeight = 1F;
			this.Line17.Name = "Line17";
			this.Line17.Top = 1.148611F;
			this.Line17.Width = 4.33125F;
			this.Line17.X1 = 0.8527778F;
			this.Line17.X2 = 5.184028F;
			this.Line17.Y1 = 1.148611F;
			this.Line17.Y2 = 1.148611F;
			// 
			// Line22
			// 
			this.Line22.Height = 0.4919721F;
			this.Line22.Left = 7.020833F;
			this.Line22.LineWeight = 1F;
			this.Line22.Name = "Line22";
			this.Line22.Top = 0.9840278F;
			this.Line22.Width = 0F;
			this.Line22.X1 = 7.020833F;
			this.Line22.X2 = 7.020833F;
			this.Line22.Y1 = 0.9840278F;
			this.Line22.Y2 = 1.476F;
			// 
			// Line23
			// 
			this.Line23.Height = 0.4919721F;
			this.Line23.Left = 0F;
			this.Line23.LineWeight = 1F;
			this.Line23.Name = "Line23";
			this.Line23.Top = 0.9840278F;
			this.Line23.Width = 0F;
			this.Line23.X1 = 0F;
			this.Line23.X2 = 0F;
			this.Line23.Y1 = 0.9840278F;
			this.Line23.Y2 = 1.476F;
			// 
			// lblSegNameBottom
			// 
			this.lblSegNameBottom.Height = 0.1965278F;
			this.lblSegNameBottom.HyperLink = null;
			this.lblSegNameBottom.Left = 0F;
			this.lblSegNameBottom.Name = "lblSegNameBottom";
			this.lblSegNameBottom.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
			this.lblSegNameBottom.Text = null;
			this.lblSegNameBottom.Top = 0.7875F;
			this.lblSegNameBottom.Width = 2.066667F;
			// 
			// lblSegNameTop
			// 
			this.lblSegNameTop.Height = 0.1972222F;
			this.lblSegNameTop.HyperLink = null;
			this.lblSegNameTop.Left = 0F;
			this.lblSegNameTop.Name = "lblSegNameTop";
			this.lblSegNameTop.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
			this.lblSegNameTop.Text = null;
			this.lblSegNameTop.Top = 0.5902778F;
			this.lblSegNameTop.Width = 2.066667F;
			// 
			// Line20
			// 
			this.Line20.Height = 0F;
			this.Line20.Left = 0F;
			this.Line20.LineWeight = 1F;
			this.Line20.Name = "Line20";
			this.Line20.Top = 0.9840278F;
			this.Line20.Width = 7.020833F;
			this.Line20.X1 = 0F;
			this.Line20.X2 = 7.020833F;
			this.Line20.Y1 = 0.9840278F;
			this.Line20.Y2 = 0.9840278F;
			// 
			// label2
			// 
			this.label2.Height = 0.1972222F;
			this.label2.HyperLink = null;
			this.label2.Left = 5.054F;
			this.label2.MultiLine = false;
			this.label2.Name = "label2";
			this.label2.Style = "font-family: 'ＭＳ 明朝'; font-size: 9.75pt; text-align: center; vertical-align: middle";
			this.label2.Text = "至";
			this.label2.Top = 0.7870001F;
			this.label2.Width = 0.2672777F;
			// 
			// label1
			// 
			this.label1.Height = 0.1972222F;
			this.label1.HyperLink = null;
			this.label1.Left = 5.054F;
			this.label1.MultiLine = false;
			this.label1.Name = "label1";
			this.label1.Style = "font-family: 'ＭＳ 明朝'; font-size: 9.75pt; text-align: center; vertical-align: middle";
			this.label1.Text = "自";
			this.label1.Top = 0.59F;
			this.label1.Width = 0.2672777F;
			// 
			// label3
			// 
			this.label3.Height = 0.1638889F;
			this.label3.HyperLink = null;
			this.label3.Left = 0.8520001F;
			this.label3.MultiLine = false;
			this.label3.Name = "label3";
			this.label3.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
			this.label3.Text = "支払先";
			this.label3.Top = 1.312F;
			this.label3.Width = 2.166F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0.853F;
			this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 1.312F;
			this.line2.Width = 4.33125F;
			this.line2.X1 = 0.853F;
			this.line2.X2 = 5.18425F;
			this.line2.Y1 = 1.312F;
			this.line2.Y2 = 1.312F;
			// 
			// label4
			// 
			this.label4.Height = 0.1638889F;
			this.label4.HyperLink = null;
			this.label4.Left = 3.018F;
			this.label4.MultiLine = false;
			this.label4.Name = "label4";
			this.label4.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
			this.label4.Text = "支払先";
			this.label4.Top = 1.312F;
			this.label4.Width = 2.166F;
			// 
			// Line21
			// 
			this.Line21.Height = 0F;
			this.Line21.Left = 0F;
			this.Line21.LineWeight = 1F;
			this.Line21.Name = "Line21";
			this.Line21.Top = 1.476F;
			this.Line21.Width = 7.020833F;
			this.Line21.X1 = 0F;
			this.Line21.X2 = 7.020833F;
			this.Line21.Y1 = 1.476F;
			this.Line21.Y2 = 1.476F;
			// 
			// Line18
			// 
			this.Line18.Height = 0.4919721F;
			this.Line18.Left = 0.8527778F;
			this.Line18.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line18.LineWeight = 1F;
			this.Line18.Name = "Line18";
			this.Line18.Top = 0.9840278F;
			this.Line18.Width = 0F;
			this.Line18.X1 = 0.8527778F;
			this.Line18.X2 = 0.8527778F;
			this.Line18.Y1 = 0.9840278F;
			this.Line18.Y2 = 1.476F;
			// 
			// Line13
			// 
			this.Line13.Height = 0.4919721F;
			this.Line13.Left = 3.018055F;
			this.Line13.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line13.LineWeight = 1F;
			this.Line13.Name = "Line13";
			this.Line13.Top = 0.9840278F;
			this.Line13.Width = 0F;
			this.Line13.X1 = 3.018055F;
			this.Line13.X2 = 3.018055F;
			this.Line13.Y1 = 0.9840278F;
			this.Line13.Y2 = 1.476F;
			// 
			// Line19
			// 
			this.Line19.Height = 0.4919721F;
			this.Line19.Left = 5.184028F;
			this.Line19.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
			this.Line19.LineWeight = 1F;
			this.Line19.Name = "Line19";
			this.Line19.Top = 0.9840278F;
			this.Line19.Width = 0F;
			this.Line19.X1 = 5.184028F;
			this.Line19.X2 = 5.184028F;
			this.Line19.Y1 = 0.9840278F;
			this.Line19.Y2 = 1.476F;
			// 
			// Pf
			// 
			this.Pf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.lblOf,
			this.txtPageCount,
			this.txtPageNumber});
			this.Pf.Height = 0.21875F;
			this.Pf.Name = "Pf";
			this.Pf.Format += new System.EventHandler(this.Pf_Format);
			// 
			// lblOf
			// 
			this.lblOf.Height = 0.1965278F;
			this.lblOf.HyperLink = null;
			this.lblOf.Left = 6.693056F;
			this.lblOf.Name = "lblOf";
			this.lblOf.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt";
			this.lblOf.Text = "/";
			this.lblOf.Top = 0F;
			this.lblOf.Width = 0.13125F;
			// 
			// txtPageCount
			// 
			this.txtPageCount.Height = 0.1965278F;
			this.txtPageCount.Left = 6.824306F;
			this.txtPageCount.Name = "txtPageCount";
			this.txtPageCount.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt";
			this.txtPageCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			this.txtPageCount.Text = null;
			this.txtPageCount.Top = 0F;
			this.txtPageCount.Width = 0.1965278F;
			// 
			// txtPageNumber
			// 
			this.txtPageNumber.Height = 0.1965278F;
			this.txtPageNumber.Left = 6.495833F;
			this.txtPageNumber.Name = "txtPageNumber";
			this.txtPageNumber.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right";
			this.txtPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.txtPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			this.txtPageNumber.Text = null;
			this.txtPageNumber.Top = 0F;
			this.txtPageNumber.Width = 0.1972222F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.DataField = "会計区分ID";
			this.GroupHeader1.Height = 0F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.DataField = "id";
			this.GroupHeader2.Height = 0F;
			this.GroupHeader2.KeepTogether = true;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// ArptSlipReport3
			// 
			this.MasterReport = false;
			oleDBDataSource1.ConnectionString = null;
			oleDBDataSource1.SQL = null;
			this.DataSource = oleDBDataSource1;
			this.PageSettings.Margins.Bottom = 0.1388889F;
			this.PageSettings.Margins.Left = 0.5555556F;
			this.PageSettings.Margins.Right = 0.2083333F;
			this.PageSettings.Margins.Top = 0.3472222F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.052083F;
			this.ScriptLanguage = "VB.NET";
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.Ph);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.Pf);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'Times New Roman'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
			this.ReportStart += new System.EventHandler(this.ArptSlipReport3_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.借科目名)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.借金額)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearchNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.伝票番号)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.摘要1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.摘要2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.貸金額)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.貸科目名)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.貸補助名)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.貸科目ID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Field16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.借科目ID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.借補助ID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.借補助名)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt明細行数)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.伝票月)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCounter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.伝票日)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl借科目)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl至)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSearchNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl貸科目)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl自)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
