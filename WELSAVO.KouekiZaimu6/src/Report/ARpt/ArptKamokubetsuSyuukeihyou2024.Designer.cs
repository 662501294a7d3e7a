namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
	/// <summary>
	/// ArptKamokubetsuSyuukeihyou2024 の概要の説明です。
	/// </summary>
	partial class ArptKamokubetsuSyuukeihyou2024
	{
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_light8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB2_5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldKamoku;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line1;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader ReportHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTitle;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter ReportFooter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSE1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSD1_99;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSD1_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSD1_light8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSD1_8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSD1_5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSC1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_light8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_light8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB1_5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSB2_5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldSA1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblSum;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Label LabelC;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label LabelB;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblKessanKingaku;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblKamokumei;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
        public GrapeCity.ActiveReports.SectionReportModel.Label lblSegName;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelD_10;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelD_light8;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelD_8;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelD_5;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelE;
        public GrapeCity.ActiveReports.SectionReportModel.Label LabelD_99;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldA1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_10;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_light8;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_8;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldB1_5;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldC1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldE1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldD1_99;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldD1_10;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldD1_light8;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldD1_8;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox FieldD1_5;
        public GrapeCity.ActiveReports.SectionReportModel.Label lblSubTitle;
        public GrapeCity.ActiveReports.SectionReportModel.Label lblTerm;

        #region ActiveReport / VisualStudio for Code / Generated

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptKamokubetsuSyuukeihyou2024));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.FieldE1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldD1_99 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldD1_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldD1_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldD1_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldD1_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldC1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB1_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldB2_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldA1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldKamoku = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ReportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.lblTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSubTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSegName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTerm = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ReportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.FieldSE1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSD1_99 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSD1_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSD1_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSD1_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSD1_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSC1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_light8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB1_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSB2_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldSA1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblSum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.LabelE = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelD_99 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelD_10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelD_light8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelD_8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelC = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelD_5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelB = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKessanKingaku = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKamokumei = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.FieldE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldD1_99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldD1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldD1_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldD1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldD1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD1_99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD1_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD_99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD_light8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKessanKingaku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKamokumei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.FieldE1,
            this.FieldD1_99,
            this.FieldD1_10,
            this.FieldD1_light8,
            this.FieldD1_8,
            this.FieldD1_5,
            this.FieldC1,
            this.FieldB1_10,
            this.FieldB2_10,
            this.FieldB1_light8,
            this.FieldB2_light8,
            this.FieldB1_8,
            this.FieldB2_8,
            this.FieldB1_5,
            this.FieldB2_5,
            this.FieldA1,
            this.FieldKamoku,
            this.Line1});
            this.Detail.Height = 0.2951389F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // FieldE1
            // 
            this.FieldE1.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldE1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldE1.Border.RightColor = System.Drawing.Color.Black;
            this.FieldE1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldE1.Height = 0.2951389F;
            this.FieldE1.Left = 14.52409F;
            this.FieldE1.Name = "FieldE1";
            this.FieldE1.OutputFormat = resources.GetString("FieldE1.OutputFormat");
            this.FieldE1.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldE1.Text = "E1";
            this.FieldE1.Top = 0F;
            this.FieldE1.Width = 0.9840278F;
            // 
            // FieldD1_99
            // 
            this.FieldD1_99.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldD1_99.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD1_99.Border.RightColor = System.Drawing.Color.Black;
            this.FieldD1_99.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD1_99.DataField = "使途不特定";
            this.FieldD1_99.Height = 0.2951389F;
            this.FieldD1_99.Left = 13.54005F;
            this.FieldD1_99.Name = "FieldD1_99";
            this.FieldD1_99.OutputFormat = resources.GetString("FieldD1_99.OutputFormat");
            this.FieldD1_99.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldD1_99.Text = "D1_99";
            this.FieldD1_99.Top = 0F;
            this.FieldD1_99.Width = 0.9840278F;
            // 
            // FieldD1_10
            // 
            this.FieldD1_10.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldD1_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD1_10.Border.RightColor = System.Drawing.Color.Black;
            this.FieldD1_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD1_10.DataField = "特定収入10";
            this.FieldD1_10.Height = 0.2951389F;
            this.FieldD1_10.Left = 12.55534F;
            this.FieldD1_10.Name = "FieldD1_10";
            this.FieldD1_10.OutputFormat = resources.GetString("FieldD1_10.OutputFormat");
            this.FieldD1_10.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldD1_10.Text = "D1_10";
            this.FieldD1_10.Top = 0F;
            this.FieldD1_10.Width = 0.9847222F;
            // 
            // FieldD1_light8
            // 
            this.FieldD1_light8.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldD1_light8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD1_light8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldD1_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD1_light8.DataField = "特定収入軽8";
            this.FieldD1_light8.Height = 0.2951389F;
            this.FieldD1_light8.Left = 11.5713F;
            this.FieldD1_light8.Name = "FieldD1_light8";
            this.FieldD1_light8.OutputFormat = resources.GetString("FieldD1_light8.OutputFormat");
            this.FieldD1_light8.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldD1_light8.Text = "D1_軽8";
            this.FieldD1_light8.Top = 0F;
            this.FieldD1_light8.Width = 0.9840278F;
            // 
            // FieldD1_8
            // 
            this.FieldD1_8.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldD1_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD1_8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldD1_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD1_8.DataField = "特定収入8";
            this.FieldD1_8.Height = 0.2951389F;
            this.FieldD1_8.Left = 10.58727F;
            this.FieldD1_8.Name = "FieldD1_8";
            this.FieldD1_8.OutputFormat = resources.GetString("FieldD1_8.OutputFormat");
            this.FieldD1_8.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldD1_8.Text = "D1_8";
            this.FieldD1_8.Top = 0F;
            this.FieldD1_8.Width = 0.9840278F;
            // 
            // FieldD1_5
            // 
            this.FieldD1_5.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldD1_5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD1_5.Border.RightColor = System.Drawing.Color.Black;
            this.FieldD1_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldD1_5.Height = 0.2951389F;
            this.FieldD1_5.Left = 9.602556F;
            this.FieldD1_5.Name = "FieldD1_5";
            this.FieldD1_5.OutputFormat = resources.GetString("FieldD1_5.OutputFormat");
            this.FieldD1_5.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldD1_5.Top = 0F;
            this.FieldD1_5.Width = 0.9847222F;
            // 
            // FieldC1
            // 
            this.FieldC1.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldC1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldC1.Border.RightColor = System.Drawing.Color.Black;
            this.FieldC1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldC1.DataField = "非課税";
            this.FieldC1.Height = 0.2951389F;
            this.FieldC1.Left = 7.634778F;
            this.FieldC1.Name = "FieldC1";
            this.FieldC1.OutputFormat = resources.GetString("FieldC1.OutputFormat");
            this.FieldC1.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldC1.Text = "C1";
            this.FieldC1.Top = 0F;
            this.FieldC1.Width = 0.9840278F;
            // 
            // FieldB1_10
            // 
            this.FieldB1_10.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldB1_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_10.Border.RightColor = System.Drawing.Color.Black;
            this.FieldB1_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_10.DataField = "課税10";
            this.FieldB1_10.Height = 0.2951389F;
            this.FieldB1_10.Left = 6.65075F;
            this.FieldB1_10.Name = "FieldB1_10";
            this.FieldB1_10.OutputFormat = resources.GetString("FieldB1_10.OutputFormat");
            this.FieldB1_10.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_10.Text = "B1_10";
            this.FieldB1_10.Top = 0F;
            this.FieldB1_10.Width = 0.9840278F;
            // 
            // FieldB2_10
            // 
            this.FieldB2_10.Border.RightColor = System.Drawing.Color.Black;
            this.FieldB2_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_10.Height = 0.09861111F;
            this.FieldB2_10.Left = 6.65075F;
            this.FieldB2_10.Name = "FieldB2_10";
            this.FieldB2_10.OutputFormat = resources.GetString("FieldB2_10.OutputFormat");
            this.FieldB2_10.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_10.Text = "B2_10";
            this.FieldB2_10.Top = 0F;
            this.FieldB2_10.Width = 0.9840278F;
            // 
            // FieldB1_light8
            // 
            this.FieldB1_light8.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldB1_light8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldB1_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_light8.DataField = "課税軽8";
            this.FieldB1_light8.Height = 0.2951389F;
            this.FieldB1_light8.Left = 5.666027F;
            this.FieldB1_light8.Name = "FieldB1_light8";
            this.FieldB1_light8.OutputFormat = resources.GetString("FieldB1_light8.OutputFormat");
            this.FieldB1_light8.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_light8.Text = "B1_軽8";
            this.FieldB1_light8.Top = 0F;
            this.FieldB1_light8.Width = 0.9847222F;
            // 
            // FieldB2_light8
            // 
            this.FieldB2_light8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldB2_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_light8.Height = 0.09861111F;
            this.FieldB2_light8.Left = 5.666027F;
            this.FieldB2_light8.Name = "FieldB2_light8";
            this.FieldB2_light8.OutputFormat = resources.GetString("FieldB2_light8.OutputFormat");
            this.FieldB2_light8.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_light8.Text = "B2_軽8";
            this.FieldB2_light8.Top = 0F;
            this.FieldB2_light8.Width = 0.9847222F;
            // 
            // FieldB1_8
            // 
            this.FieldB1_8.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldB1_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldB1_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_8.DataField = "課税8";
            this.FieldB1_8.Height = 0.2951389F;
            this.FieldB1_8.Left = 4.682F;
            this.FieldB1_8.Name = "FieldB1_8";
            this.FieldB1_8.OutputFormat = resources.GetString("FieldB1_8.OutputFormat");
            this.FieldB1_8.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_8.Text = "B1_8";
            this.FieldB1_8.Top = 0F;
            this.FieldB1_8.Width = 0.9840278F;
            // 
            // FieldB2_8
            // 
            this.FieldB2_8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldB2_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_8.Height = 0.09861111F;
            this.FieldB2_8.Left = 4.682F;
            this.FieldB2_8.Name = "FieldB2_8";
            this.FieldB2_8.OutputFormat = resources.GetString("FieldB2_8.OutputFormat");
            this.FieldB2_8.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_8.Text = "B2_8";
            this.FieldB2_8.Top = 0F;
            this.FieldB2_8.Width = 0.9840278F;
            // 
            // FieldB1_5
            // 
            this.FieldB1_5.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldB1_5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_5.Border.RightColor = System.Drawing.Color.Black;
            this.FieldB1_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB1_5.Height = 0.2951389F;
            this.FieldB1_5.Left = 8.619F;
            this.FieldB1_5.Name = "FieldB1_5";
            this.FieldB1_5.OutputFormat = resources.GetString("FieldB1_5.OutputFormat");
            this.FieldB1_5.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldB1_5.Top = 0F;
            this.FieldB1_5.Width = 0.9840278F;
            // 
            // FieldB2_5
            // 
            this.FieldB2_5.Border.RightColor = System.Drawing.Color.Black;
            this.FieldB2_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldB2_5.Height = 0.09861111F;
            this.FieldB2_5.Left = 8.619F;
            this.FieldB2_5.Name = "FieldB2_5";
            this.FieldB2_5.OutputFormat = resources.GetString("FieldB2_5.OutputFormat");
            this.FieldB2_5.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.FieldB2_5.Top = 0F;
            this.FieldB2_5.Width = 0.9840278F;
            // 
            // FieldA1
            // 
            this.FieldA1.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldA1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldA1.Border.RightColor = System.Drawing.Color.Black;
            this.FieldA1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldA1.DataField = "決算額";
            this.FieldA1.Height = 0.2951389F;
            this.FieldA1.Left = 3.697F;
            this.FieldA1.Name = "FieldA1";
            this.FieldA1.OutputFormat = resources.GetString("FieldA1.OutputFormat");
            this.FieldA1.Style = "font-size: 9pt; text-align: right; vertical-align: bottom; ddo-char-set: 128";
            this.FieldA1.Text = "A1";
            this.FieldA1.Top = 0F;
            this.FieldA1.Width = 0.9847222F;
            // 
            // FieldKamoku
            // 
            this.FieldKamoku.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldKamoku.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldKamoku.Border.LeftColor = System.Drawing.Color.Black;
            this.FieldKamoku.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldKamoku.Border.RightColor = System.Drawing.Color.Black;
            this.FieldKamoku.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldKamoku.Height = 0.2951389F;
            this.FieldKamoku.Left = 0F;
            this.FieldKamoku.Name = "FieldKamoku";
            this.FieldKamoku.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 128";
            this.FieldKamoku.Text = "Kamokumei";
            this.FieldKamoku.Top = 0F;
            this.FieldKamoku.Width = 3.697F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 15.74792F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 15.74792F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTitle,
            this.lblSubTitle,
            this.lblSegName,
            this.lblTerm});
            this.ReportHeader.Height = 0.4692222F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblTitle
            // 
            this.lblTitle.Height = 0.2951389F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 0F;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "font-size: 14.5pt; text-align: center; vertical-align: middle";
            this.lblTitle.Text = "消費税等科目別集計表";
            this.lblTitle.Top = 0F;
            this.lblTitle.Width = 15.508F;
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.Height = 0.1972222F;
            this.lblSubTitle.HyperLink = null;
            this.lblSubTitle.Left = 14.229F;
            this.lblSubTitle.Name = "lblSubTitle";
            this.lblSubTitle.Style = "text-align: center; vertical-align: middle";
            this.lblSubTitle.Text = null;
            this.lblSubTitle.Top = 0.098F;
            this.lblSubTitle.Width = 1.279167F;
            // 
            // lblSegName
            // 
            this.lblSegName.Height = 0.1972222F;
            this.lblSegName.HyperLink = null;
            this.lblSegName.Left = 0F;
            this.lblSegName.Name = "lblSegName";
            this.lblSegName.Style = "text-align: left; vertical-align: middle";
            this.lblSegName.Text = null;
            this.lblSegName.Top = 0.098F;
            this.lblSegName.Width = 3.936805F;
            // 
            // lblTerm
            // 
            this.lblTerm.Height = 0.1742222F;
            this.lblTerm.HyperLink = null;
            this.lblTerm.Left = 5.666F;
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Style = "text-align: center; vertical-align: middle";
            this.lblTerm.Text = "●●年●●月○○日～●●年●●月○○日";
            this.lblTerm.Top = 0.295F;
            this.lblTerm.Width = 3.937F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.FieldSE1,
            this.FieldSD1_99,
            this.FieldSD1_10,
            this.FieldSD1_light8,
            this.FieldSD1_8,
            this.FieldSD1_5,
            this.FieldSC1,
            this.FieldSB1_10,
            this.FieldSB2_10,
            this.FieldSB1_light8,
            this.FieldSB2_light8,
            this.FieldSB1_8,
            this.FieldSB2_8,
            this.FieldSB1_5,
            this.FieldSB2_5,
            this.FieldSA1,
            this.lblSum});
            this.ReportFooter.Height = 0.2951389F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            // 
            // FieldSE1
            // 
            this.FieldSE1.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSE1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSE1.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSE1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSE1.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSE1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSE1.Height = 0.2951389F;
            this.FieldSE1.Left = 14.52409F;
            this.FieldSE1.Name = "FieldSE1";
            this.FieldSE1.OutputFormat = resources.GetString("FieldSE1.OutputFormat");
            this.FieldSE1.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: b" +
    "ottom; ddo-char-set: 1";
            this.FieldSE1.Text = "SE1";
            this.FieldSE1.Top = 0F;
            this.FieldSE1.Width = 0.9840278F;
            // 
            // FieldSD1_99
            // 
            this.FieldSD1_99.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSD1_99.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_99.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSD1_99.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_99.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSD1_99.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_99.Height = 0.2951389F;
            this.FieldSD1_99.Left = 13.54005F;
            this.FieldSD1_99.Name = "FieldSD1_99";
            this.FieldSD1_99.OutputFormat = resources.GetString("FieldSD1_99.OutputFormat");
            this.FieldSD1_99.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSD1_99.Text = "SD1_99";
            this.FieldSD1_99.Top = 0F;
            this.FieldSD1_99.Width = 0.9840278F;
            // 
            // FieldSD1_10
            // 
            this.FieldSD1_10.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSD1_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_10.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSD1_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_10.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSD1_10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_10.Height = 0.2951389F;
            this.FieldSD1_10.Left = 12.55534F;
            this.FieldSD1_10.Name = "FieldSD1_10";
            this.FieldSD1_10.OutputFormat = resources.GetString("FieldSD1_10.OutputFormat");
            this.FieldSD1_10.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSD1_10.Text = "SD1_10";
            this.FieldSD1_10.Top = 0F;
            this.FieldSD1_10.Width = 0.9847222F;
            // 
            // FieldSD1_light8
            // 
            this.FieldSD1_light8.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSD1_light8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_light8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSD1_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_light8.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSD1_light8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_light8.Height = 0.2951389F;
            this.FieldSD1_light8.Left = 11.5713F;
            this.FieldSD1_light8.Name = "FieldSD1_light8";
            this.FieldSD1_light8.OutputFormat = resources.GetString("FieldSD1_light8.OutputFormat");
            this.FieldSD1_light8.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSD1_light8.Text = "SD1_軽8";
            this.FieldSD1_light8.Top = 0F;
            this.FieldSD1_light8.Width = 0.9840278F;
            // 
            // FieldSD1_8
            // 
            this.FieldSD1_8.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSD1_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSD1_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_8.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSD1_8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_8.Height = 0.2951389F;
            this.FieldSD1_8.Left = 10.58727F;
            this.FieldSD1_8.Name = "FieldSD1_8";
            this.FieldSD1_8.OutputFormat = resources.GetString("FieldSD1_8.OutputFormat");
            this.FieldSD1_8.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSD1_8.Text = "SD1_8";
            this.FieldSD1_8.Top = 0F;
            this.FieldSD1_8.Width = 0.9840278F;
            // 
            // FieldSD1_5
            // 
            this.FieldSD1_5.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSD1_5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_5.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSD1_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_5.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSD1_5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSD1_5.Height = 0.2951389F;
            this.FieldSD1_5.Left = 9.602556F;
            this.FieldSD1_5.Name = "FieldSD1_5";
            this.FieldSD1_5.OutputFormat = resources.GetString("FieldSD1_5.OutputFormat");
            this.FieldSD1_5.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSD1_5.Top = 0F;
            this.FieldSD1_5.Width = 0.9847222F;
            // 
            // FieldSC1
            // 
            this.FieldSC1.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSC1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSC1.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSC1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSC1.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSC1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSC1.Height = 0.2951389F;
            this.FieldSC1.Left = 7.635F;
            this.FieldSC1.Name = "FieldSC1";
            this.FieldSC1.OutputFormat = resources.GetString("FieldSC1.OutputFormat");
            this.FieldSC1.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: b" +
    "ottom; ddo-char-set: 1";
            this.FieldSC1.Text = "SC1";
            this.FieldSC1.Top = 0F;
            this.FieldSC1.Width = 0.9840278F;
            // 
            // FieldSB1_10
            // 
            this.FieldSB1_10.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSB1_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSB1_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_10.Height = 0.1965278F;
            this.FieldSB1_10.Left = 6.650973F;
            this.FieldSB1_10.Name = "FieldSB1_10";
            this.FieldSB1_10.OutputFormat = resources.GetString("FieldSB1_10.OutputFormat");
            this.FieldSB1_10.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_10.Text = "SB1_10";
            this.FieldSB1_10.Top = 0.09861111F;
            this.FieldSB1_10.Width = 0.9840278F;
            // 
            // FieldSB2_10
            // 
            this.FieldSB2_10.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSB2_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSB2_10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_10.Height = 0.09861111F;
            this.FieldSB2_10.Left = 6.650973F;
            this.FieldSB2_10.Name = "FieldSB2_10";
            this.FieldSB2_10.OutputFormat = resources.GetString("FieldSB2_10.OutputFormat");
            this.FieldSB2_10.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_10.Text = "SB2_10";
            this.FieldSB2_10.Top = 0F;
            this.FieldSB2_10.Width = 0.9840278F;
            // 
            // FieldSB1_light8
            // 
            this.FieldSB1_light8.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSB1_light8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSB1_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_light8.Height = 0.1965278F;
            this.FieldSB1_light8.Left = 5.66625F;
            this.FieldSB1_light8.Name = "FieldSB1_light8";
            this.FieldSB1_light8.OutputFormat = resources.GetString("FieldSB1_light8.OutputFormat");
            this.FieldSB1_light8.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_light8.Text = "SB1_軽8";
            this.FieldSB1_light8.Top = 0.09861111F;
            this.FieldSB1_light8.Width = 0.9847222F;
            // 
            // FieldSB2_light8
            // 
            this.FieldSB2_light8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSB2_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSB2_light8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_light8.Height = 0.09861111F;
            this.FieldSB2_light8.Left = 5.66625F;
            this.FieldSB2_light8.Name = "FieldSB2_light8";
            this.FieldSB2_light8.OutputFormat = resources.GetString("FieldSB2_light8.OutputFormat");
            this.FieldSB2_light8.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_light8.Text = "SB2_軽8";
            this.FieldSB2_light8.Top = 0F;
            this.FieldSB2_light8.Width = 0.9847222F;
            // 
            // FieldSB1_8
            // 
            this.FieldSB1_8.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSB1_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSB1_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_8.Height = 0.1965278F;
            this.FieldSB1_8.Left = 4.682223F;
            this.FieldSB1_8.Name = "FieldSB1_8";
            this.FieldSB1_8.OutputFormat = resources.GetString("FieldSB1_8.OutputFormat");
            this.FieldSB1_8.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_8.Text = "SB1_8";
            this.FieldSB1_8.Top = 0.09861111F;
            this.FieldSB1_8.Width = 0.9840278F;
            // 
            // FieldSB2_8
            // 
            this.FieldSB2_8.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSB2_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSB2_8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_8.Height = 0.09861111F;
            this.FieldSB2_8.Left = 4.682223F;
            this.FieldSB2_8.Name = "FieldSB2_8";
            this.FieldSB2_8.OutputFormat = resources.GetString("FieldSB2_8.OutputFormat");
            this.FieldSB2_8.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_8.Text = "SB2_8";
            this.FieldSB2_8.Top = 0F;
            this.FieldSB2_8.Width = 0.9840278F;
            // 
            // FieldSB1_5
            // 
            this.FieldSB1_5.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSB1_5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_5.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSB1_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB1_5.Height = 0.1965278F;
            this.FieldSB1_5.Left = 8.619F;
            this.FieldSB1_5.Name = "FieldSB1_5";
            this.FieldSB1_5.OutputFormat = resources.GetString("FieldSB1_5.OutputFormat");
            this.FieldSB1_5.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSB1_5.Top = 0.09861112F;
            this.FieldSB1_5.Width = 0.9840278F;
            // 
            // FieldSB2_5
            // 
            this.FieldSB2_5.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSB2_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_5.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSB2_5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSB2_5.Height = 0.09861111F;
            this.FieldSB2_5.Left = 8.619F;
            this.FieldSB2_5.Name = "FieldSB2_5";
            this.FieldSB2_5.OutputFormat = resources.GetString("FieldSB2_5.OutputFormat");
            this.FieldSB2_5.Style = "background-color: LightGrey; font-size: 8.5pt; text-align: right; vertical-align" +
    ": bottom";
            this.FieldSB2_5.Top = 0F;
            this.FieldSB2_5.Width = 0.9840278F;
            // 
            // FieldSA1
            // 
            this.FieldSA1.Border.BottomColor = System.Drawing.Color.Black;
            this.FieldSA1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSA1.Border.RightColor = System.Drawing.Color.Black;
            this.FieldSA1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSA1.Border.TopColor = System.Drawing.Color.Black;
            this.FieldSA1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldSA1.Height = 0.2951389F;
            this.FieldSA1.Left = 3.697F;
            this.FieldSA1.Name = "FieldSA1";
            this.FieldSA1.OutputFormat = resources.GetString("FieldSA1.OutputFormat");
            this.FieldSA1.Style = "background-color: LightGrey; font-size: 9pt; text-align: right; vertical-align: " +
    "bottom; ddo-char-set: 1";
            this.FieldSA1.Text = "SA1";
            this.FieldSA1.Top = 0F;
            this.FieldSA1.Width = 0.9847222F;
            // 
            // lblSum
            // 
            this.lblSum.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSum.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSum.Border.RightColor = System.Drawing.Color.Black;
            this.lblSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSum.Border.TopColor = System.Drawing.Color.Black;
            this.lblSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSum.Height = 0.2951389F;
            this.lblSum.HyperLink = null;
            this.lblSum.Left = 0F;
            this.lblSum.Name = "lblSum";
            this.lblSum.Style = "background-color: LightGrey; text-align: center; vertical-align: middle";
            this.lblSum.Text = "合   計";
            this.lblSum.Top = 0F;
            this.lblSum.Width = 3.697F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.LabelB,
            this.LabelE,
            this.LabelD_99,
            this.LabelD_10,
            this.LabelD_light8,
            this.LabelD_8,
            this.LabelC,
            this.Label9,
            this.Label8,
            this.Label7,
            this.LabelD_5,
            this.Label4,
            this.Label6,
            this.lblKessanKingaku,
            this.lblKamokumei});
            this.PageHeader.Height = 0.4932222F;
            this.PageHeader.Name = "PageHeader";
            // 
            // LabelE
            // 
            this.LabelE.Border.BottomColor = System.Drawing.Color.Black;
            this.LabelE.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelE.Border.RightColor = System.Drawing.Color.Black;
            this.LabelE.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelE.Height = 0.1972222F;
            this.LabelE.HyperLink = null;
            this.LabelE.Left = 14.52409F;
            this.LabelE.Name = "LabelE";
            this.LabelE.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelE.Text = "その他";
            this.LabelE.Top = 0.2955278F;
            this.LabelE.Width = 0.9840278F;
            // 
            // LabelD_99
            // 
            this.LabelD_99.Border.BottomColor = System.Drawing.Color.Black;
            this.LabelD_99.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD_99.Border.RightColor = System.Drawing.Color.Black;
            this.LabelD_99.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD_99.Height = 0.1972222F;
            this.LabelD_99.HyperLink = null;
            this.LabelD_99.Left = 13.54005F;
            this.LabelD_99.Name = "LabelD_99";
            this.LabelD_99.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelD_99.Text = "使途不特定";
            this.LabelD_99.Top = 0.2955278F;
            this.LabelD_99.Width = 0.9840278F;
            // 
            // LabelD_10
            // 
            this.LabelD_10.Border.BottomColor = System.Drawing.Color.Black;
            this.LabelD_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD_10.Border.RightColor = System.Drawing.Color.Black;
            this.LabelD_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD_10.Height = 0.1972222F;
            this.LabelD_10.HyperLink = null;
            this.LabelD_10.Left = 12.55534F;
            this.LabelD_10.Name = "LabelD_10";
            this.LabelD_10.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelD_10.Text = "特定収入10%";
            this.LabelD_10.Top = 0.2955278F;
            this.LabelD_10.Width = 0.9847222F;
            // 
            // LabelD_light8
            // 
            this.LabelD_light8.Border.BottomColor = System.Drawing.Color.Black;
            this.LabelD_light8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD_light8.Border.RightColor = System.Drawing.Color.Black;
            this.LabelD_light8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD_light8.Height = 0.1972222F;
            this.LabelD_light8.HyperLink = null;
            this.LabelD_light8.Left = 11.5713F;
            this.LabelD_light8.Name = "LabelD_light8";
            this.LabelD_light8.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelD_light8.Text = "特定収入軽8%";
            this.LabelD_light8.Top = 0.2955278F;
            this.LabelD_light8.Width = 0.9840278F;
            // 
            // LabelD_8
            // 
            this.LabelD_8.Border.BottomColor = System.Drawing.Color.Black;
            this.LabelD_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD_8.Border.RightColor = System.Drawing.Color.Black;
            this.LabelD_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD_8.Height = 0.1972222F;
            this.LabelD_8.HyperLink = null;
            this.LabelD_8.Left = 10.58727F;
            this.LabelD_8.Name = "LabelD_8";
            this.LabelD_8.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelD_8.Text = "特定収入8%";
            this.LabelD_8.Top = 0.2955278F;
            this.LabelD_8.Width = 0.9840278F;
            // 
            // LabelC
            // 
            this.LabelC.Border.BottomColor = System.Drawing.Color.Black;
            this.LabelC.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelC.Border.RightColor = System.Drawing.Color.Black;
            this.LabelC.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelC.Height = 0.1972222F;
            this.LabelC.HyperLink = null;
            this.LabelC.Left = 7.634778F;
            this.LabelC.Name = "LabelC";
            this.LabelC.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelC.Text = "非課税";
            this.LabelC.Top = 0.296F;
            this.LabelC.Width = 0.9840278F;
            // 
            // Label9
            // 
            this.Label9.Border.BottomColor = System.Drawing.Color.Black;
            this.Label9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Border.RightColor = System.Drawing.Color.Black;
            this.Label9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Height = 0.1972222F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 6.65075F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label9.Text = "課税10%";
            this.Label9.Top = 0.296F;
            this.Label9.Width = 0.9840278F;
            // 
            // Label8
            // 
            this.Label8.Border.BottomColor = System.Drawing.Color.Black;
            this.Label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Border.RightColor = System.Drawing.Color.Black;
            this.Label8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Height = 0.1972222F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 5.666027F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label8.Text = "課税軽8%";
            this.Label8.Top = 0.296F;
            this.Label8.Width = 0.9847222F;
            // 
            // Label7
            // 
            this.Label7.Border.BottomColor = System.Drawing.Color.Black;
            this.Label7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Border.RightColor = System.Drawing.Color.Black;
            this.Label7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Height = 0.1972222F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 4.682F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label7.Text = "課税8%";
            this.Label7.Top = 0.296F;
            this.Label7.Width = 0.9840278F;
            // 
            // LabelD_5
            // 
            this.LabelD_5.Border.BottomColor = System.Drawing.Color.Black;
            this.LabelD_5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD_5.Border.RightColor = System.Drawing.Color.Black;
            this.LabelD_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelD_5.Height = 0.1972222F;
            this.LabelD_5.HyperLink = null;
            this.LabelD_5.Left = 9.602556F;
            this.LabelD_5.Name = "LabelD_5";
            this.LabelD_5.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelD_5.Text = null;
            this.LabelD_5.Top = 0.2955278F;
            this.LabelD_5.Width = 0.9847222F;
            // 
            // LabelB
            // 
            this.LabelB.Border.BottomColor = System.Drawing.Color.Black;
            this.LabelB.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB.Border.RightColor = System.Drawing.Color.Black;
            this.LabelB.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.LabelB.Height = 0.1972222F;
            this.LabelB.HyperLink = null;
            this.LabelB.Left = 8.619F;
            this.LabelB.Name = "LabelB";
            this.LabelB.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.LabelB.Text = "";
            this.LabelB.Top = 0.296F;
            this.LabelB.Width = 0.9840278F;
            // 
            // Label4
            // 
            this.Label4.Border.BottomColor = System.Drawing.Color.Black;
            this.Label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.RightColor = System.Drawing.Color.Black;
            this.Label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.TopColor = System.Drawing.Color.Black;
            this.Label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Height = 0.1965278F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 4.681723F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label4.Text = "左記の内";
            this.Label4.Top = 0.09900001F;
            this.Label4.Width = 10.82639F;
            // 
            // Label6
            // 
            this.Label6.Border.BottomColor = System.Drawing.Color.Black;
            this.Label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.RightColor = System.Drawing.Color.Black;
            this.Label6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Height = 0.1972222F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 3.697F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label6.Text = "(税込)";
            this.Label6.Top = 0.2955278F;
            this.Label6.Width = 0.9847222F;
            // 
            // lblKessanKingaku
            // 
            this.lblKessanKingaku.Border.RightColor = System.Drawing.Color.Black;
            this.lblKessanKingaku.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKessanKingaku.Border.TopColor = System.Drawing.Color.Black;
            this.lblKessanKingaku.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKessanKingaku.Height = 0.1965278F;
            this.lblKessanKingaku.HyperLink = null;
            this.lblKessanKingaku.Left = 3.697F;
            this.lblKessanKingaku.Name = "lblKessanKingaku";
            this.lblKessanKingaku.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblKessanKingaku.Text = "決算金額";
            this.lblKessanKingaku.Top = 0.09900001F;
            this.lblKessanKingaku.Width = 0.9847222F;
            // 
            // lblKamokumei
            // 
            this.lblKamokumei.Border.BottomColor = System.Drawing.Color.Black;
            this.lblKamokumei.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokumei.Border.LeftColor = System.Drawing.Color.Black;
            this.lblKamokumei.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokumei.Border.RightColor = System.Drawing.Color.Black;
            this.lblKamokumei.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokumei.Border.TopColor = System.Drawing.Color.Black;
            this.lblKamokumei.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokumei.Height = 0.3933611F;
            this.lblKamokumei.HyperLink = null;
            this.lblKamokumei.Left = 0F;
            this.lblKamokumei.Name = "lblKamokumei";
            this.lblKamokumei.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblKamokumei.Text = "科目名";
            this.lblKamokumei.Top = 0.09900001F;
            this.lblKamokumei.Width = 3.697F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ArptKamokubetsuSyuukeihyou2024
            // 
            this.MasterReport = false;
            oleDBDataSource1.ConnectionString = null;
            oleDBDataSource1.SQL = null;
            this.DataSource = oleDBDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.6944444F;
            this.PageSettings.Margins.Left = 0.5F;
            this.PageSettings.Margins.Right = 0.5F;
            this.PageSettings.Margins.Top = 0.6944444F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 16.53543F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A3;
            this.PageSettings.PaperWidth = 11.69291F;
            this.PrintWidth = 15.52083F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptKamokubetsuSyuukeihyou2024_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.FieldE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldD1_99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldD1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldD1_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldD1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldD1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldB2_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD1_99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD1_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSD1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSB2_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldSA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD_99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD_light8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelD_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKessanKingaku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKamokumei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
        #endregion
    }
}
