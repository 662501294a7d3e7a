namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    partial class ArptTotalBalanceSheet
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptTotalBalanceSheet));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.Shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape12 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Money6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line明細1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line明細2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line49 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line53 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line57 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line61 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line68 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line69 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line下 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line上 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBoxKamoku5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxKamoku1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxKamoku2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxKamoku3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxKamoku4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ReportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.rptSyounin1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.ReportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.Ph = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl帳票名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl至 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl法人名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl自 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSegNameTop = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line71 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line72 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line73 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line74 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line75 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line76 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line77 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line78 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line79 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line80 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblSegNameBottom = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Pf = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPageCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl出力日付 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Money6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamoku5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamoku1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamoku2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamoku3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamoku4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl至)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl自)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl出力日付)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Shape7,
            this.Shape8,
            this.Shape9,
            this.Shape10,
            this.Shape11,
            this.Shape12,
            this.Shape5,
            this.Shape6,
            this.Shape4,
            this.Shape3,
            this.Shape1,
            this.Shape2,
            this.Money6,
            this.Money5,
            this.Money4,
            this.Money3,
            this.Money2,
            this.Money1,
            this.Line明細1,
            this.Line明細2,
            this.Line49,
            this.Line53,
            this.Line57,
            this.Line61,
            this.Line68,
            this.Line69,
            this.Line下,
            this.Line上,
            this.textBoxKamoku5,
            this.textBoxKamoku1,
            this.textBoxKamoku2,
            this.textBoxKamoku3,
            this.textBoxKamoku4});
            this.Detail.Height = 0.2048611F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // Shape7
            // 
            this.Shape7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape7.Height = 0.1965278F;
            this.Shape7.Left = 5.961805F;
            this.Shape7.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape7.Name = "Shape7";
            this.Shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape7.Top = 0F;
            this.Shape7.Width = 0.1388889F;
            // 
            // Shape8
            // 
            this.Shape8.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape8.Height = 0.1965278F;
            this.Shape8.Left = 6.302083F;
            this.Shape8.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape8.Name = "Shape8";
            this.Shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape8.Top = 0F;
            this.Shape8.Width = 0.1875F;
            // 
            // Shape9
            // 
            this.Shape9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape9.Height = 0.1965278F;
            this.Shape9.Left = 5.225695F;
            this.Shape9.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape9.Name = "Shape9";
            this.Shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape9.Top = 0F;
            this.Shape9.Width = 0.1388889F;
            // 
            // Shape10
            // 
            this.Shape10.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape10.Height = 0.1965278F;
            this.Shape10.Left = 5.5625F;
            this.Shape10.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape10.Name = "Shape10";
            this.Shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape10.Top = 0F;
            this.Shape10.Width = 0.1875F;
            // 
            // Shape11
            // 
            this.Shape11.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape11.Height = 0.1965278F;
            this.Shape11.Left = 4.503472F;
            this.Shape11.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape11.Name = "Shape11";
            this.Shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape11.Top = 0F;
            this.Shape11.Width = 0.1388889F;
            // 
            // Shape12
            // 
            this.Shape12.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape12.Height = 0.1965278F;
            this.Shape12.Left = 4.84375F;
            this.Shape12.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape12.Name = "Shape12";
            this.Shape12.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape12.Top = 0F;
            this.Shape12.Width = 0.1875F;
            // 
            // Shape5
            // 
            this.Shape5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape5.Height = 0.1965278F;
            this.Shape5.Left = 1.461806F;
            this.Shape5.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape5.Name = "Shape5";
            this.Shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape5.Top = 0F;
            this.Shape5.Width = 0.1388889F;
            // 
            // Shape6
            // 
            this.Shape6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape6.Height = 0.1965278F;
            this.Shape6.Left = 1.802083F;
            this.Shape6.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape6.Name = "Shape6";
            this.Shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape6.Top = 0F;
            this.Shape6.Width = 0.1840278F;
            // 
            // Shape4
            // 
            this.Shape4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape4.Height = 0.1965278F;
            this.Shape4.Left = 1.0625F;
            this.Shape4.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape4.Name = "Shape4";
            this.Shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape4.Top = 0F;
            this.Shape4.Width = 0.1875F;
            // 
            // Shape3
            // 
            this.Shape3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape3.Height = 0.1965278F;
            this.Shape3.Left = 0.7256944F;
            this.Shape3.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape3.Name = "Shape3";
            this.Shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape3.Top = 0F;
            this.Shape3.Width = 0.1388889F;
            // 
            // Shape1
            // 
            this.Shape1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape1.Height = 0.1965278F;
            this.Shape1.Left = 0.34375F;
            this.Shape1.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape1.Name = "Shape1";
            this.Shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape1.Top = 0F;
            this.Shape1.Width = 0.1875F;
            // 
            // Shape2
            // 
            this.Shape2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape2.Height = 0.1965278F;
            this.Shape2.Left = 0.003472222F;
            this.Shape2.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shape2.Name = "Shape2";
            this.Shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape2.Top = 0F;
            this.Shape2.Width = 0.1388889F;
            // 
            // Money6
            // 
            this.Money6.CanGrow = false;
            this.Money6.DataField = "Money6";
            this.Money6.Height = 0.1736111F;
            this.Money6.Left = 5.979167F;
            this.Money6.MultiLine = false;
            this.Money6.Name = "Money6";
            this.Money6.OutputFormat = resources.GetString("Money6.OutputFormat");
            this.Money6.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money6.Text = null;
            this.Money6.Top = 0F;
            this.Money6.Width = 0.696833F;
            // 
            // Money5
            // 
            this.Money5.CanGrow = false;
            this.Money5.DataField = "Money5";
            this.Money5.Height = 0.1736111F;
            this.Money5.Left = 5.25F;
            this.Money5.MultiLine = false;
            this.Money5.Name = "Money5";
            this.Money5.OutputFormat = resources.GetString("Money5.OutputFormat");
            this.Money5.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money5.Text = null;
            this.Money5.Top = 0F;
            this.Money5.Width = 0.7010001F;
            // 
            // Money4
            // 
            this.Money4.CanGrow = false;
            this.Money4.DataField = "Money4";
            this.Money4.Height = 0.1736111F;
            this.Money4.Left = 4.520833F;
            this.Money4.MultiLine = false;
            this.Money4.Name = "Money4";
            this.Money4.OutputFormat = resources.GetString("Money4.OutputFormat");
            this.Money4.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money4.Text = null;
            this.Money4.Top = 0F;
            this.Money4.Width = 0.701167F;
            // 
            // Money3
            // 
            this.Money3.CanGrow = false;
            this.Money3.DataField = "Money3";
            this.Money3.Height = 0.1736111F;
            this.Money3.Left = 1.479167F;
            this.Money3.MultiLine = false;
            this.Money3.Name = "Money3";
            this.Money3.OutputFormat = resources.GetString("Money3.OutputFormat");
            this.Money3.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money3.Text = null;
            this.Money3.Top = 0F;
            this.Money3.Width = 0.6978329F;
            // 
            // Money2
            // 
            this.Money2.CanGrow = false;
            this.Money2.DataField = "Money2";
            this.Money2.Height = 0.1736111F;
            this.Money2.Left = 0.75F;
            this.Money2.MultiLine = false;
            this.Money2.Name = "Money2";
            this.Money2.OutputFormat = resources.GetString("Money2.OutputFormat");
            this.Money2.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money2.Text = null;
            this.Money2.Top = 0F;
            this.Money2.Width = 0.6980001F;
            // 
            // Money1
            // 
            this.Money1.CanGrow = false;
            this.Money1.DataField = "Money1";
            this.Money1.Height = 0.1736111F;
            this.Money1.Left = 0.02083333F;
            this.Money1.MultiLine = false;
            this.Money1.Name = "Money1";
            this.Money1.OutputFormat = resources.GetString("Money1.OutputFormat");
            this.Money1.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money1.Text = null;
            this.Money1.Top = 0F;
            this.Money1.Width = 0.7011667F;
            // 
            // Line明細1
            // 
            this.Line明細1.Height = 0.1979167F;
            this.Line明細1.Left = 0F;
            this.Line明細1.LineWeight = 1F;
            this.Line明細1.Name = "Line明細1";
            this.Line明細1.Top = 0F;
            this.Line明細1.Width = 0F;
            this.Line明細1.X1 = 0F;
            this.Line明細1.X2 = 0F;
            this.Line明細1.Y1 = 0F;
            this.Line明細1.Y2 = 0.1979167F;
            // 
            // Line明細2
            // 
            this.Line明細2.Height = 0.1979167F;
            this.Line明細2.Left = 0.7222222F;
            this.Line明細2.LineWeight = 1F;
            this.Line明細2.Name = "Line明細2";
            this.Line明細2.Top = 0F;
            this.Line明細2.Width = 0F;
            this.Line明細2.X1 = 0.7222222F;
            this.Line明細2.X2 = 0.7222222F;
            this.Line明細2.Y1 = 0F;
            this.Line明細2.Y2 = 0.1979167F;
            // 
            // Line49
            // 
            this.Line49.Height = 0.1979167F;
            this.Line49.Left = 1.451389F;
            this.Line49.LineWeight = 1F;
            this.Line49.Name = "Line49";
            this.Line49.Top = 0F;
            this.Line49.Width = 0F;
            this.Line49.X1 = 1.451389F;
            this.Line49.X2 = 1.451389F;
            this.Line49.Y1 = 0F;
            this.Line49.Y2 = 0.1979167F;
            // 
            // Line53
            // 
            this.Line53.Height = 0.1979167F;
            this.Line53.Left = 2.180556F;
            this.Line53.LineWeight = 1F;
            this.Line53.Name = "Line53";
            this.Line53.Top = 0F;
            this.Line53.Width = 0F;
            this.Line53.X1 = 2.180556F;
            this.Line53.X2 = 2.180556F;
            this.Line53.Y1 = 0F;
            this.Line53.Y2 = 0.1979167F;
            // 
            // Line57
            // 
            this.Line57.Height = 0.1979167F;
            this.Line57.Left = 5.222222F;
            this.Line57.LineWeight = 1F;
            this.Line57.Name = "Line57";
            this.Line57.Top = 0F;
            this.Line57.Width = 0F;
            this.Line57.X1 = 5.222222F;
            this.Line57.X2 = 5.222222F;
            this.Line57.Y1 = 0F;
            this.Line57.Y2 = 0.1979167F;
            // 
            // Line61
            // 
            this.Line61.Height = 0.1979167F;
            this.Line61.Left = 5.951389F;
            this.Line61.LineWeight = 1F;
            this.Line61.Name = "Line61";
            this.Line61.Top = 0F;
            this.Line61.Width = 0F;
            this.Line61.X1 = 5.951389F;
            this.Line61.X2 = 5.951389F;
            this.Line61.Y1 = 0F;
            this.Line61.Y2 = 0.1979167F;
            // 
            // Line68
            // 
            this.Line68.Height = 0.1979167F;
            this.Line68.Left = 4.486111F;
            this.Line68.LineWeight = 1F;
            this.Line68.Name = "Line68";
            this.Line68.Top = 0F;
            this.Line68.Width = 0F;
            this.Line68.X1 = 4.486111F;
            this.Line68.X2 = 4.486111F;
            this.Line68.Y1 = 0F;
            this.Line68.Y2 = 0.1979167F;
            // 
            // Line69
            // 
            this.Line69.Height = 0.1979167F;
            this.Line69.Left = 6.676389F;
            this.Line69.LineWeight = 1F;
            this.Line69.Name = "Line69";
            this.Line69.Top = 0F;
            this.Line69.Width = 0F;
            this.Line69.X1 = 6.676389F;
            this.Line69.X2 = 6.676389F;
            this.Line69.Y1 = 0F;
            this.Line69.Y2 = 0.1979167F;
            // 
            // Line下
            // 
            this.Line下.Height = 0F;
            this.Line下.Left = 0F;
            this.Line下.LineWeight = 1F;
            this.Line下.Name = "Line下";
            this.Line下.Top = 0.198F;
            this.Line下.Width = 6.677083F;
            this.Line下.X1 = 0F;
            this.Line下.X2 = 6.677083F;
            this.Line下.Y1 = 0.198F;
            this.Line下.Y2 = 0.198F;
            // 
            // Line上
            // 
            this.Line上.Height = 0F;
            this.Line上.Left = 0F;
            this.Line上.LineWeight = 1F;
            this.Line上.Name = "Line上";
            this.Line上.Top = 0F;
            this.Line上.Visible = false;
            this.Line上.Width = 6.677083F;
            this.Line上.X1 = 0F;
            this.Line上.X2 = 6.677083F;
            this.Line上.Y1 = 0F;
            this.Line上.Y2 = 0F;
            // 
            // textBoxKamoku5
            // 
            this.textBoxKamoku5.DataField = "科目名6";
            this.textBoxKamoku5.Height = 0.1965278F;
            this.textBoxKamoku5.Left = 2.633F;
            this.textBoxKamoku5.MultiLine = false;
            this.textBoxKamoku5.Name = "textBoxKamoku5";
            this.textBoxKamoku5.Style = "font-family: 'ＭＳ 明朝'; font-size: 8.5pt; vertical-align: middle";
            this.textBoxKamoku5.Text = "○○○○○○○○○○○○○○○";
            this.textBoxKamoku5.Top = 0.001F;
            this.textBoxKamoku5.Width = 1.840472F;
            // 
            // textBoxKamoku1
            // 
            this.textBoxKamoku1.DataField = "科目名2";
            this.textBoxKamoku1.Height = 0.1965278F;
            this.textBoxKamoku1.Left = 2.177F;
            this.textBoxKamoku1.MultiLine = false;
            this.textBoxKamoku1.Name = "textBoxKamoku1";
            this.textBoxKamoku1.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; vertical-align: middle";
            this.textBoxKamoku1.Text = "○○○○○○○○○○○○○○○○○○";
            this.textBoxKamoku1.Top = 0F;
            this.textBoxKamoku1.Width = 2.296528F;
            // 
            // textBoxKamoku2
            // 
            this.textBoxKamoku2.DataField = "科目名3";
            this.textBoxKamoku2.Height = 0.1965278F;
            this.textBoxKamoku2.Left = 2.308F;
            this.textBoxKamoku2.MultiLine = false;
            this.textBoxKamoku2.Name = "textBoxKamoku2";
            this.textBoxKamoku2.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; vertical-align: middle";
            this.textBoxKamoku2.Text = "○○○○○○○○○○○○○○○";
            this.textBoxKamoku2.Top = 0F;
            this.textBoxKamoku2.Width = 2.034722F;
            // 
            // textBoxKamoku3
            // 
            this.textBoxKamoku3.DataField = "科目名4";
            this.textBoxKamoku3.Height = 0.1965278F;
            this.textBoxKamoku3.Left = 2.439F;
            this.textBoxKamoku3.MultiLine = false;
            this.textBoxKamoku3.Name = "textBoxKamoku3";
            this.textBoxKamoku3.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; vertical-align: middle";
            this.textBoxKamoku3.Text = "○○○○○○○○○○○○○○○";
            this.textBoxKamoku3.Top = 0F;
            this.textBoxKamoku3.Width = 1.96875F;
            // 
            // textBoxKamoku4
            // 
            this.textBoxKamoku4.DataField = "科目名5";
            this.textBoxKamoku4.Height = 0.1965278F;
            this.textBoxKamoku4.Left = 2.57F;
            this.textBoxKamoku4.MultiLine = false;
            this.textBoxKamoku4.Name = "textBoxKamoku4";
            this.textBoxKamoku4.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; vertical-align: middle";
            this.textBoxKamoku4.Text = "○○○○○○○○○○○○○○○";
            this.textBoxKamoku4.Top = 0F;
            this.textBoxKamoku4.Width = 1.903472F;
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
            this.rptSyounin1.Left = 0.3381944F;
            this.rptSyounin1.Name = "rptSyounin1";
            this.rptSyounin1.Report = null;
            this.rptSyounin1.Top = 0F;
            this.rptSyounin1.Width = 6.365278F;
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
            this.Label35,
            this.Label34,
            this.lbl帳票名称,
            this.lbl10,
            this.lbl至,
            this.lbl1,
            this.lbl法人名称,
            this.lbl自,
            this.lblSegNameTop,
            this.Line20,
            this.Label29,
            this.Label30,
            this.Label31,
            this.Label32,
            this.Label33,
            this.Line71,
            this.Line72,
            this.Line73,
            this.Line74,
            this.Line75,
            this.Line76,
            this.Line77,
            this.Line78,
            this.Line79,
            this.Line80,
            this.lblSegNameBottom,
            this.line1});
            this.Ph.Height = 1.447917F;
            this.Ph.Name = "Ph";
            this.Ph.Format += new System.EventHandler(this.Ph_Format);
            // 
            // Label35
            // 
            this.Label35.Height = 0.1979167F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 4.5F;
            this.Label35.MultiLine = false;
            this.Label35.Name = "Label35";
            this.Label35.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label35.Text = "貸\u3000\u3000方";
            this.Label35.Top = 1.0625F;
            this.Label35.Width = 2.177083F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.1979167F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 0F;
            this.Label34.MultiLine = false;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label34.Text = "借\u3000\u3000方";
            this.Label34.Top = 1.052083F;
            this.Label34.Width = 2.177083F;
            // 
            // lbl帳票名称
            // 
            this.lbl帳票名称.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl帳票名称.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.lbl帳票名称.Height = 0.2625F;
            this.lbl帳票名称.HyperLink = null;
            this.lbl帳票名称.Left = 2.219445F;
            this.lbl帳票名称.MultiLine = false;
            this.lbl帳票名称.Name = "lbl帳票名称";
            this.lbl帳票名称.Style = "font-family: 'ＭＳ 明朝'; font-size: 14.5pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lbl帳票名称.Text = "合計残高試算表";
            this.lbl帳票名称.Top = 0.2729167F;
            this.lbl帳票名称.Width = 2.23125F;
            // 
            // lbl10
            // 
            this.lbl10.Height = 0.1972222F;
            this.lbl10.HyperLink = null;
            this.lbl10.Left = 0F;
            this.lbl10.MultiLine = false;
            this.lbl10.Name = "lbl10";
            this.lbl10.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl10.Text = "残\u3000高";
            this.lbl10.Top = 1.246528F;
            this.lbl10.Width = 0.7222222F;
            // 
            // lbl至
            // 
            this.lbl至.Height = 0.1972222F;
            this.lbl至.HyperLink = null;
            this.lbl至.Left = 4.757F;
            this.lbl至.Name = "lbl至";
            this.lbl至.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
            this.lbl至.Text = null;
            this.lbl至.Top = 0.8527778F;
            this.lbl至.Width = 1.932584F;
            // 
            // lbl1
            // 
            this.lbl1.Height = 0.39375F;
            this.lbl1.HyperLink = null;
            this.lbl1.Left = 2.23125F;
            this.lbl1.MultiLine = false;
            this.lbl1.Name = "lbl1";
            this.lbl1.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl1.Text = "科\u3000\u3000\u3000\u3000目";
            this.lbl1.Top = 1.05F;
            this.lbl1.Width = 2.230556F;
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
            this.lbl自.Height = 0.1965278F;
            this.lbl自.HyperLink = null;
            this.lbl自.Left = 4.757F;
            this.lbl自.Name = "lbl自";
            this.lbl自.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
            this.lbl自.Text = null;
            this.lbl自.Top = 0.65625F;
            this.lbl自.Width = 1.932584F;
            // 
            // lblSegNameTop
            // 
            this.lblSegNameTop.Height = 0.1965278F;
            this.lblSegNameTop.HyperLink = null;
            this.lblSegNameTop.Left = 0F;
            this.lblSegNameTop.Name = "lblSegNameTop";
            this.lblSegNameTop.Style = "font-family: 'ＭＳ 明朝'; text-decoration: underline; ddo-char-set: 1";
            this.lblSegNameTop.Text = "(全体合計)";
            this.lblSegNameTop.Top = 0.65625F;
            this.lblSegNameTop.Width = 3.084028F;
            // 
            // Line20
            // 
            this.Line20.Height = 0F;
            this.Line20.Left = 0F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 1.05F;
            this.Line20.Width = 6.677083F;
            this.Line20.X1 = 0F;
            this.Line20.X2 = 6.677083F;
            this.Line20.Y1 = 1.05F;
            this.Line20.Y2 = 1.05F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1979167F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 0.7291667F;
            this.Label29.MultiLine = false;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label29.Text = "月\u3000計";
            this.Label29.Top = 1.25F;
            this.Label29.Width = 0.71875F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1979167F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 1.458333F;
            this.Label30.MultiLine = false;
            this.Label30.Name = "Label30";
            this.Label30.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label30.Text = "前\u3000残";
            this.Label30.Top = 1.25F;
            this.Label30.Width = 0.71875F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1972222F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 5.958333F;
            this.Label31.MultiLine = false;
            this.Label31.Name = "Label31";
            this.Label31.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label31.Text = "残\u3000高";
            this.Label31.Top = 1.246528F;
            this.Label31.Width = 0.7222222F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.1972222F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 5.229167F;
            this.Label32.MultiLine = false;
            this.Label32.Name = "Label32";
            this.Label32.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label32.Text = "月\u3000計";
            this.Label32.Top = 1.246528F;
            this.Label32.Width = 0.7222222F;
            // 
            // Label33
            // 
            this.Label33.Height = 0.1972222F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 4.5F;
            this.Label33.MultiLine = false;
            this.Label33.Name = "Label33";
            this.Label33.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label33.Text = "前\u3000残";
            this.Label33.Top = 1.246528F;
            this.Label33.Width = 0.7222222F;
            // 
            // Line71
            // 
            this.Line71.Height = 0.3937501F;
            this.Line71.Left = 0F;
            this.Line71.LineWeight = 1F;
            this.Line71.Name = "Line71";
            this.Line71.Top = 1.05F;
            this.Line71.Width = 0F;
            this.Line71.X1 = 0F;
            this.Line71.X2 = 0F;
            this.Line71.Y1 = 1.05F;
            this.Line71.Y2 = 1.44375F;
            // 
            // Line72
            // 
            this.Line72.Height = 0.197222F;
            this.Line72.Left = 0.7222222F;
            this.Line72.LineWeight = 1F;
            this.Line72.Name = "Line72";
            this.Line72.Top = 1.246528F;
            this.Line72.Width = 0F;
            this.Line72.X1 = 0.7222222F;
            this.Line72.X2 = 0.7222222F;
            this.Line72.Y1 = 1.246528F;
            this.Line72.Y2 = 1.44375F;
            // 
            // Line73
            // 
            this.Line73.Height = 0.197222F;
            this.Line73.Left = 1.451389F;
            this.Line73.LineWeight = 1F;
            this.Line73.Name = "Line73";
            this.Line73.Top = 1.246528F;
            this.Line73.Width = 0F;
            this.Line73.X1 = 1.451389F;
            this.Line73.X2 = 1.451389F;
            this.Line73.Y1 = 1.246528F;
            this.Line73.Y2 = 1.44375F;
            // 
            // Line74
            // 
            this.Line74.Height = 0.3937501F;
            this.Line74.Left = 2.180556F;
            this.Line74.LineWeight = 1F;
            this.Line74.Name = "Line74";
            this.Line74.Top = 1.05F;
            this.Line74.Width = 0F;
            this.Line74.X1 = 2.180556F;
            this.Line74.X2 = 2.180556F;
            this.Line74.Y1 = 1.05F;
            this.Line74.Y2 = 1.44375F;
            // 
            // Line75
            // 
            this.Line75.Height = 0.197222F;
            this.Line75.Left = 5.222222F;
            this.Line75.LineWeight = 1F;
            this.Line75.Name = "Line75";
            this.Line75.Top = 1.246528F;
            this.Line75.Width = 0F;
            this.Line75.X1 = 5.222222F;
            this.Line75.X2 = 5.222222F;
            this.Line75.Y1 = 1.246528F;
            this.Line75.Y2 = 1.44375F;
            // 
            // Line76
            // 
            this.Line76.Height = 0.197222F;
            this.Line76.Left = 5.951389F;
            this.Line76.LineWeight = 1F;
            this.Line76.Name = "Line76";
            this.Line76.Top = 1.246528F;
            this.Line76.Width = 0F;
            this.Line76.X1 = 5.951389F;
            this.Line76.X2 = 5.951389F;
            this.Line76.Y1 = 1.246528F;
            this.Line76.Y2 = 1.44375F;
            // 
            // Line77
            // 
            this.Line77.Height = 0.3937501F;
            this.Line77.Left = 4.486111F;
            this.Line77.LineWeight = 1F;
            this.Line77.Name = "Line77";
            this.Line77.Top = 1.05F;
            this.Line77.Width = 0F;
            this.Line77.X1 = 4.486111F;
            this.Line77.X2 = 4.486111F;
            this.Line77.Y1 = 1.05F;
            this.Line77.Y2 = 1.44375F;
            // 
            // Line78
            // 
            this.Line78.Height = 0.3937501F;
            this.Line78.Left = 6.677083F;
            this.Line78.LineWeight = 1F;
            this.Line78.Name = "Line78";
            this.Line78.Top = 1.05F;
            this.Line78.Width = 0F;
            this.Line78.X1 = 6.677083F;
            this.Line78.X2 = 6.677083F;
            this.Line78.Y1 = 1.05F;
            this.Line78.Y2 = 1.44375F;
            // 
            // Line79
            // 
            this.Line79.Height = 0F;
            this.Line79.Left = 0F;
            this.Line79.LineWeight = 1F;
            this.Line79.Name = "Line79";
            this.Line79.Top = 1.25F;
            this.Line79.Width = 2.180556F;
            this.Line79.X1 = 0F;
            this.Line79.X2 = 2.180556F;
            this.Line79.Y1 = 1.25F;
            this.Line79.Y2 = 1.25F;
            // 
            // Line80
            // 
            this.Line80.Height = 0F;
            this.Line80.Left = 4.5F;
            this.Line80.LineWeight = 1F;
            this.Line80.Name = "Line80";
            this.Line80.Top = 1.25F;
            this.Line80.Width = 2.180555F;
            this.Line80.X1 = 4.5F;
            this.Line80.X2 = 6.680555F;
            this.Line80.Y1 = 1.25F;
            this.Line80.Y2 = 1.25F;
            // 
            // lblSegNameBottom
            // 
            this.lblSegNameBottom.Height = 0.1965278F;
            this.lblSegNameBottom.HyperLink = null;
            this.lblSegNameBottom.Left = 0F;
            this.lblSegNameBottom.Name = "lblSegNameBottom";
            this.lblSegNameBottom.Style = "font-family: 'ＭＳ 明朝'; text-decoration: underline; ddo-char-set: 1";
            this.lblSegNameBottom.Text = "(全体合計)";
            this.lblSegNameBottom.Top = 0.8541667F;
            this.lblSegNameBottom.Width = 3.084028F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 1.444F;
            this.line1.Width = 6.677083F;
            this.line1.X1 = 0F;
            this.line1.X2 = 6.677083F;
            this.line1.Y1 = 1.444F;
            this.line1.Y2 = 1.444F;
            // 
            // Pf
            // 
            this.Pf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblOf,
            this.txtPageCount,
            this.txtPageNumber,
            this.lbl出力日付});
            this.Pf.Height = 0.1979167F;
            this.Pf.Name = "Pf";
            this.Pf.Format += new System.EventHandler(this.Pf_Format);
            // 
            // lblOf
            // 
            this.lblOf.Height = 0.1965278F;
            this.lblOf.HyperLink = null;
            this.lblOf.Left = 6.354167F;
            this.lblOf.Name = "lblOf";
            this.lblOf.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt";
            this.lblOf.Text = "/";
            this.lblOf.Top = 0F;
            this.lblOf.Width = 0.13125F;
            // 
            // txtPageCount
            // 
            this.txtPageCount.Height = 0.1965278F;
            this.txtPageCount.Left = 6.485417F;
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt";
            this.txtPageCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.txtPageCount.Text = null;
            this.txtPageCount.Top = 0F;
            this.txtPageCount.Width = 0.1972222F;
            // 
            // txtPageNumber
            // 
            this.txtPageNumber.Height = 0.1965278F;
            this.txtPageNumber.Left = 6.157639F;
            this.txtPageNumber.Name = "txtPageNumber";
            this.txtPageNumber.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right";
            this.txtPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.txtPageNumber.Text = null;
            this.txtPageNumber.Top = 0F;
            this.txtPageNumber.Width = 0.1965278F;
            // 
            // lbl出力日付
            // 
            this.lbl出力日付.Height = 0.1979167F;
            this.lbl出力日付.HyperLink = null;
            this.lbl出力日付.Left = 3.739583F;
            this.lbl出力日付.Name = "lbl出力日付";
            this.lbl出力日付.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lbl出力日付.Text = null;
            this.lbl出力日付.Top = 0F;
            this.lbl出力日付.Width = 2.291667F;
            // 
            // ArptTotalBalanceSheet
            // 
            this.MasterReport = false;
            oleDBDataSource1.ConnectionString = null;
            oleDBDataSource1.SQL = null;
            this.DataSource = oleDBDataSource1;
            this.PageSettings.Margins.Bottom = 0.2083333F;
            this.PageSettings.Margins.Left = 1.041667F;
            this.PageSettings.Margins.Right = 0.006944444F;
            this.PageSettings.Margins.Top = 0.3472222F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.760417F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.Ph);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.Pf);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'Times New Roman'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptTotalBalanceSheet_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.Money6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamoku5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamoku1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamoku2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamoku3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamoku4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl至)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl自)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl出力日付)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape9;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape10;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape11;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape12;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line明細1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line明細2;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line49;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line53;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line57;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line61;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line68;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line69;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line下;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line上;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader ReportHeader;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport rptSyounin1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter ReportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader Ph;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label35;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label34;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl帳票名称;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl10;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl至;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl法人名称;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl自;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameTop;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line20;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label29;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label31;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label32;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label33;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line71;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line72;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line73;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line74;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line75;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line76;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line77;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line78;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line79;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line80;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameBottom;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter Pf;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl出力日付;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxKamoku5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxKamoku1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxKamoku2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxKamoku3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxKamoku4;
    }
}
