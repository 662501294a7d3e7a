namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    partial class ArptSyuukeisaki
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail = null;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxNarrowID;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxNarrowName;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSmallID;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSmallName;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxMiddleID;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxMiddleName;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxKamokuCode;

        private GrapeCity.ActiveReports.SectionReportModel.Line Line2;

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader = null;

        private GrapeCity.ActiveReports.SectionReportModel.Label lbl帳票名称;

        private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter = null;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;

        private GrapeCity.ActiveReports.SectionReportModel.Label labelNow;

        private GrapeCity.ActiveReports.SectionReportModel.Line Line3;

        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader gh0 = null;

        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gf0 = null;

        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader gh1 = null;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLargeID;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLargeName;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTopID;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTopName;

        private GrapeCity.ActiveReports.SectionReportModel.Line Line1;

        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gf1 = null;

        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader gh2 = null;

        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gf2 = null;

        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader gh3 = null;

        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gf3 = null;

        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader gh4 = null;

        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gf4 = null;

        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptSyuukeisaki));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxNarrowID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxNarrowName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSmallID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSmallName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxMiddleID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxMiddleName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxKamokuCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lbl帳票名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPageCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelNow = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.gh0 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gf0 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.gh1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxLargeID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLargeName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTopID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTopName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.gf1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.gh2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gf2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.gh3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gf3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.gh4 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gf4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNarrowID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNarrowName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSmallID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSmallName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMiddleID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMiddleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLargeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLargeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTopID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTopName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxNarrowID,
            this.textBoxNarrowName,
            this.textBoxSmallID,
            this.textBoxSmallName,
            this.textBoxMiddleID,
            this.textBoxMiddleName,
            this.textBoxKamokuCode,
            this.Line2});
            this.Detail.Height = 0.1979167F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // textBoxNarrowID
            // 
            this.textBoxNarrowID.DataField = "NarrowID";
            this.textBoxNarrowID.Height = 0.1965278F;
            this.textBoxNarrowID.Left = 5.380556F;
            this.textBoxNarrowID.Name = "textBoxNarrowID";
            this.textBoxNarrowID.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
            this.textBoxNarrowID.Text = "細ID";
            this.textBoxNarrowID.Top = 0F;
            this.textBoxNarrowID.Width = 0.1972222F;
            // 
            // textBoxNarrowName
            // 
            this.textBoxNarrowName.DataField = "NarrowName";
            this.textBoxNarrowName.Height = 0.1965278F;
            this.textBoxNarrowName.Left = 5.577083F;
            this.textBoxNarrowName.Name = "textBoxNarrowName";
            this.textBoxNarrowName.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
            this.textBoxNarrowName.Text = "科目名4";
            this.textBoxNarrowName.Top = 0F;
            this.textBoxNarrowName.Width = 1.903472F;
            // 
            // textBoxSmallID
            // 
            this.textBoxSmallID.DataField = "SmallID";
            this.textBoxSmallID.Height = 0.1965278F;
            this.textBoxSmallID.Left = 3.280555F;
            this.textBoxSmallID.Name = "textBoxSmallID";
            this.textBoxSmallID.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
            this.textBoxSmallID.Text = "小ID";
            this.textBoxSmallID.Top = 0F;
            this.textBoxSmallID.Width = 0.1965278F;
            // 
            // textBoxSmallName
            // 
            this.textBoxSmallName.DataField = "SmallName";
            this.textBoxSmallName.Height = 0.1965278F;
            this.textBoxSmallName.Left = 3.477778F;
            this.textBoxSmallName.Name = "textBoxSmallName";
            this.textBoxSmallName.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
            this.textBoxSmallName.Text = "科目名3";
            this.textBoxSmallName.Top = 0F;
            this.textBoxSmallName.Width = 1.903472F;
            // 
            // textBoxMiddleID
            // 
            this.textBoxMiddleID.DataField = "MiddleID";
            this.textBoxMiddleID.Height = 0.1965278F;
            this.textBoxMiddleID.Left = 1.18125F;
            this.textBoxMiddleID.Name = "textBoxMiddleID";
            this.textBoxMiddleID.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
            this.textBoxMiddleID.Text = "中ID";
            this.textBoxMiddleID.Top = 0F;
            this.textBoxMiddleID.Width = 0.1965278F;
            // 
            // textBoxMiddleName
            // 
            this.textBoxMiddleName.DataField = "MiddleName";
            this.textBoxMiddleName.Height = 0.1965278F;
            this.textBoxMiddleName.Left = 1.377778F;
            this.textBoxMiddleName.Name = "textBoxMiddleName";
            this.textBoxMiddleName.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
            this.textBoxMiddleName.Text = "科目名2";
            this.textBoxMiddleName.Top = 0F;
            this.textBoxMiddleName.Width = 1.903472F;
            // 
            // textBoxKamokuCode
            // 
            this.textBoxKamokuCode.DataField = "OuterID";
            this.textBoxKamokuCode.Height = 0.1965278F;
            this.textBoxKamokuCode.Left = 0.525F;
            this.textBoxKamokuCode.Name = "textBoxKamokuCode";
            this.textBoxKamokuCode.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
            this.textBoxKamokuCode.Text = "入力ID";
            this.textBoxKamokuCode.Top = 0F;
            this.textBoxKamokuCode.Width = 0.65625F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.5248032F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0F;
            this.Line2.Width = 6.955556F;
            this.Line2.X1 = 0.5248032F;
            this.Line2.X2 = 7.480359F;
            this.Line2.Y1 = 0F;
            this.Line2.Y2 = 0F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lbl帳票名称});
            this.PageHeader.Height = 0.4583333F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbl帳票名称
            // 
            this.lbl帳票名称.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl帳票名称.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lbl帳票名称.Height = 0.2756944F;
            this.lbl帳票名称.HyperLink = null;
            this.lbl帳票名称.Left = 0F;
            this.lbl帳票名称.MultiLine = false;
            this.lbl帳票名称.Name = "lbl帳票名称";
            this.lbl帳票名称.Style = "font-family: \'ＭＳ 明朝\'; font-size: 14.5pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle";
            this.lbl帳票名称.Text = "科目集計先 確認表";
            this.lbl帳票名称.Top = 0F;
            this.lbl帳票名称.Width = 2.479861F;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblOf,
            this.txtPageCount,
            this.txtPageNumber,
            this.labelNow,
            this.Line3});
            this.PageFooter.Height = 0.21875F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
            // 
            // lblOf
            // 
            this.lblOf.Height = 0.1965278F;
            this.lblOf.HyperLink = null;
            this.lblOf.Left = 6.889583F;
            this.lblOf.Name = "lblOf";
            this.lblOf.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt";
            this.lblOf.Text = "/";
            this.lblOf.Top = 0F;
            this.lblOf.Width = 0.13125F;
            // 
            // txtPageCount
            // 
            this.txtPageCount.Height = 0.1965278F;
            this.txtPageCount.Left = 7.020833F;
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
            this.txtPageNumber.Left = 6.561806F;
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
            this.Line3.Width = 7.480556F;
            this.Line3.X1 = 0F;
            this.Line3.X2 = 7.480556F;
            this.Line3.Y1 = 0F;
            this.Line3.Y2 = 0F;
            // 
            // gh0
            // 
            this.gh0.DataField = "TopID";
            this.gh0.Height = 0F;
            this.gh0.KeepTogether = true;
            this.gh0.Name = "gh0";
            // 
            // gf0
            // 
            this.gf0.Height = 0F;
            this.gf0.KeepTogether = true;
            this.gf0.Name = "gf0";
            // 
            // gh1
            // 
            this.gh1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxLargeID,
            this.textBoxLargeName,
            this.textBoxTopID,
            this.textBoxTopName,
            this.Line1});
            this.gh1.DataField = "LargeID";
            this.gh1.Height = 0.2604167F;
            this.gh1.KeepTogether = true;
            this.gh1.Name = "gh1";
            // 
            // textBoxLargeID
            // 
            this.textBoxLargeID.DataField = "LargeID";
            this.textBoxLargeID.Height = 0.1972222F;
            this.textBoxLargeID.Left = 1.18125F;
            this.textBoxLargeID.Name = "textBoxLargeID";
            this.textBoxLargeID.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
            this.textBoxLargeID.Text = "99";
            this.textBoxLargeID.Top = 0.06527778F;
            this.textBoxLargeID.Width = 0.1965278F;
            // 
            // textBoxLargeName
            // 
            this.textBoxLargeName.DataField = "LargeName";
            this.textBoxLargeName.Height = 0.1972222F;
            this.textBoxLargeName.Left = 1.377778F;
            this.textBoxLargeName.Name = "textBoxLargeName";
            this.textBoxLargeName.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
            this.textBoxLargeName.Text = "○○○○○○○○○○○○○○○";
            this.textBoxLargeName.Top = 0.06527778F;
            this.textBoxLargeName.Width = 1.96875F;
            // 
            // textBoxTopID
            // 
            this.textBoxTopID.DataField = "TopID";
            this.textBoxTopID.Height = 0.1972222F;
            this.textBoxTopID.Left = 0F;
            this.textBoxTopID.Name = "textBoxTopID";
            this.textBoxTopID.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.textBoxTopID.Text = "科目ID";
            this.textBoxTopID.Top = 0.06527778F;
            this.textBoxTopID.Width = 0.1965278F;
            // 
            // textBoxTopName
            // 
            this.textBoxTopName.DataField = "TopName";
            this.textBoxTopName.Height = 0.1972222F;
            this.textBoxTopName.Left = 0.1965278F;
            this.textBoxTopName.Name = "textBoxTopName";
            this.textBoxTopName.Style = "font-size: 9pt; vertical-align: middle; ddo-char-set: 1";
            this.textBoxTopName.Text = "科目名";
            this.textBoxTopName.Top = 0.06527778F;
            this.textBoxTopName.Width = 0.9847222F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.06527778F;
            this.Line1.Width = 7.480556F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.480556F;
            this.Line1.Y1 = 0.06527778F;
            this.Line1.Y2 = 0.06527778F;
            // 
            // gf1
            // 
            this.gf1.Height = 0F;
            this.gf1.KeepTogether = true;
            this.gf1.Name = "gf1";
            // 
            // gh2
            // 
            this.gh2.DataField = "MiddleID";
            this.gh2.Height = 0F;
            this.gh2.KeepTogether = true;
            this.gh2.Name = "gh2";
            this.gh2.Format += new System.EventHandler(this.gh2_Format);
            // 
            // gf2
            // 
            this.gf2.Height = 0F;
            this.gf2.KeepTogether = true;
            this.gf2.Name = "gf2";
            // 
            // gh3
            // 
            this.gh3.DataField = "SmallID";
            this.gh3.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.gh3.Height = 0F;
            this.gh3.KeepTogether = true;
            this.gh3.Name = "gh3";
            this.gh3.Format += new System.EventHandler(this.gh3_Format);
            // 
            // gf3
            // 
            this.gf3.Height = 0F;
            this.gf3.KeepTogether = true;
            this.gf3.Name = "gf3";
            // 
            // gh4
            // 
            this.gh4.DataField = "NarrowID";
            this.gh4.Height = 0F;
            this.gh4.KeepTogether = true;
            this.gh4.Name = "gh4";
            // 
            // gf4
            // 
            this.gf4.Height = 0F;
            this.gf4.KeepTogether = true;
            this.gf4.Name = "gf4";
            // 
            // ArptSyuukeisaki
            // 
            this.MasterReport = false;
            oleDBDataSource1.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=F:\\財務VB\\Program\\改正ﾌ" +
    "ﾛｰPrg\\H15\\ZAIMUDATA.MDB;Persist Security Info=False";
            oleDBDataSource1.SQL = resources.GetString("oleDBDataSource1.SQL");
            this.DataSource = oleDBDataSource1;
            this.PageSettings.Margins.Bottom = 0.3472222F;
            this.PageSettings.Margins.Left = 0.6944444F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.3472222F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.520833F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.gh0);
            this.Sections.Add(this.gh1);
            this.Sections.Add(this.gh2);
            this.Sections.Add(this.gh3);
            this.Sections.Add(this.gh4);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gf4);
            this.Sections.Add(this.gf3);
            this.Sections.Add(this.gf2);
            this.Sections.Add(this.gf1);
            this.Sections.Add(this.gf0);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight" +
                        ": bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; fon" +
                        "t-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inher" +
                        "it", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight" +
                        ": bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptSyuukeisaki_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNarrowID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNarrowName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSmallID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSmallName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMiddleID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMiddleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLargeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLargeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTopID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTopName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
