namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    partial class ArptMasAllocationList
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSeg;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSegName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAllocationKamokuCode;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAllocationKamokuName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAllocationHojyoID;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAllocationHojyoName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAllocation;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBoxRoundUp;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeaderKamoku;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterKamoku;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelKamokuCode;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelKamokuName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelHojyoID;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelHojyoName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAllocationSegName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPageCnt;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPageNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNow;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeaderSegID;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterSegID;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine3;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine4;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine6;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeaderAllocationSegID;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterAllocationSegID;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine7;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ArptMasAllocationList));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.labelSeg = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.labelAllocationKamokuCode = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAllocationKamokuName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAllocationHojyoID = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAllocationHojyoName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxAllocation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.checkBoxRoundUp = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.labelSegName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelKamokuCode = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelKamokuName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelHojyoID = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelHojyoName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAllocationSegName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.textBoxPageCnt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelNow = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeaderKamoku = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine6 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine7 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.groupFooterKamoku = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeaderSegID = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterSegID = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeaderAllocationSegID = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterAllocationSegID = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.labelSeg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllocationKamokuCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllocationKamokuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllocationHojyoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllocationHojyoName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAllocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxRoundUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSegName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelKamokuCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelKamokuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHojyoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHojyoName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllocationSegName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPageCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelSeg,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.label15,
            this.label1});
            this.pageHeader.Height = 0.9173333F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // labelSeg
            // 
            this.labelSeg.Height = 0.2F;
            this.labelSeg.HyperLink = null;
            this.labelSeg.Left = 0.7920001F;
            this.labelSeg.Name = "labelSeg";
            this.labelSeg.Style = "vertical-align: middle";
            this.labelSeg.Text = "○○○○○○○○○●○○○○○○○○○●";
            this.labelSeg.Top = 0F;
            this.labelSeg.Width = 2.844F;
            // 
            // label2
            // 
            this.label2.Height = 0.325F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 18pt; text-align: center; vertical-align: middle";
            this.label2.Text = "配分率一覧";
            this.label2.Top = 0.2F;
            this.label2.Width = 11.039F;
            // 
            // label3
            // 
            this.label3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Height = 0.3200001F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.545F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label3.Text = "配分先会計区分";
            this.label3.Top = 0.605F;
            this.label3.Width = 2.543F;
            // 
            // label4
            // 
            this.label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Height = 0.3200001F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.088F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label4.Text = "配分先事業区分";
            this.label4.Top = 0.605F;
            this.label4.Width = 2.532F;
            // 
            // label5
            // 
            this.label5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Height = 0.3200001F;
            this.label5.HyperLink = null;
            this.label5.Left = 7.62F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label5.Text = "配分先科目";
            this.label5.Top = 0.605F;
            this.label5.Width = 2.545001F;
            // 
            // label6
            // 
            this.label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Height = 0.3200001F;
            this.label6.HyperLink = null;
            this.label6.Left = 10.165F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label6.Text = "配分率";
            this.label6.Top = 0.605F;
            this.label6.Width = 0.4369993F;
            // 
            // label7
            // 
            this.label7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Height = 0.3200001F;
            this.label7.HyperLink = null;
            this.label7.Left = 10.602F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label7.Text = "丸め";
            this.label7.Top = 0.605F;
            this.label7.Width = 0.4369993F;
            // 
            // label15
            // 
            this.label15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Height = 0.32F;
            this.label15.HyperLink = null;
            this.label15.Left = 0F;
            this.label15.Name = "label15";
            this.label15.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label15.Text = "科目";
            this.label15.Top = 0.605F;
            this.label15.Width = 2.545F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "vertical-align: middle";
            this.label1.Text = "配分元事業：";
            this.label1.Top = 0F;
            this.label1.Width = 0.7920001F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelAllocationKamokuCode,
            this.labelAllocationKamokuName,
            this.labelAllocationHojyoID,
            this.labelAllocationHojyoName,
            this.textBoxAllocation,
            this.checkBoxRoundUp});
            this.detail.Height = 0.61875F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // labelAllocationKamokuCode
            // 
            this.labelAllocationKamokuCode.DataField = "AllocationKamokuInputID";
            this.labelAllocationKamokuCode.Height = 0.316F;
            this.labelAllocationKamokuCode.HyperLink = null;
            this.labelAllocationKamokuCode.Left = 7.62F;
            this.labelAllocationKamokuCode.Name = "labelAllocationKamokuCode";
            this.labelAllocationKamokuCode.Style = "font-size: 9pt; vertical-align: middle";
            this.labelAllocationKamokuCode.Text = "A10101010";
            this.labelAllocationKamokuCode.Top = 0F;
            this.labelAllocationKamokuCode.Width = 0.625F;
            // 
            // labelAllocationKamokuName
            // 
            this.labelAllocationKamokuName.DataField = "AllocationKamokuName";
            this.labelAllocationKamokuName.Height = 0.316F;
            this.labelAllocationKamokuName.HyperLink = null;
            this.labelAllocationKamokuName.Left = 8.245001F;
            this.labelAllocationKamokuName.Name = "labelAllocationKamokuName";
            this.labelAllocationKamokuName.Style = "font-size: 9pt; vertical-align: middle";
            this.labelAllocationKamokuName.Text = "○○○○○○○○○●○○○○○";
            this.labelAllocationKamokuName.Top = 0F;
            this.labelAllocationKamokuName.Width = 1.92F;
            // 
            // labelAllocationHojyoID
            // 
            this.labelAllocationHojyoID.DataField = "AllocationHojyoCD";
            this.labelAllocationHojyoID.Height = 0.316F;
            this.labelAllocationHojyoID.HyperLink = null;
            this.labelAllocationHojyoID.Left = 7.62F;
            this.labelAllocationHojyoID.Name = "labelAllocationHojyoID";
            this.labelAllocationHojyoID.Style = "font-size: 9pt; vertical-align: middle";
            this.labelAllocationHojyoID.Text = "999";
            this.labelAllocationHojyoID.Top = 0.316F;
            this.labelAllocationHojyoID.Width = 0.6250009F;
            // 
            // labelAllocationHojyoName
            // 
            this.labelAllocationHojyoName.DataField = "AllocationHojyoName";
            this.labelAllocationHojyoName.Height = 0.316F;
            this.labelAllocationHojyoName.HyperLink = null;
            this.labelAllocationHojyoName.Left = 8.245001F;
            this.labelAllocationHojyoName.Name = "labelAllocationHojyoName";
            this.labelAllocationHojyoName.Style = "font-size: 9pt; vertical-align: middle";
            this.labelAllocationHojyoName.Text = "○○○○○○○○○●○○○○○";
            this.labelAllocationHojyoName.Top = 0.316F;
            this.labelAllocationHojyoName.Width = 1.92F;
            // 
            // textBoxAllocation
            // 
            this.textBoxAllocation.DataField = "Allocation";
            this.textBoxAllocation.Height = 0.619F;
            this.textBoxAllocation.Left = 10.165F;
            this.textBoxAllocation.Name = "textBoxAllocation";
            this.textBoxAllocation.OutputFormat = resources.GetString("textBoxAllocation.OutputFormat");
            this.textBoxAllocation.Style = "font-size: 9pt; text-align: right; vertical-align: middle";
            this.textBoxAllocation.Text = "100.0";
            this.textBoxAllocation.Top = 0F;
            this.textBoxAllocation.Width = 0.4369993F;
            // 
            // checkBoxRoundUp
            // 
            this.checkBoxRoundUp.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxRoundUp.DataField = "RoundUp";
            this.checkBoxRoundUp.Height = 0.619F;
            this.checkBoxRoundUp.Left = 10.602F;
            this.checkBoxRoundUp.Name = "checkBoxRoundUp";
            this.checkBoxRoundUp.Style = "";
            this.checkBoxRoundUp.Text = "";
            this.checkBoxRoundUp.Top = 0F;
            this.checkBoxRoundUp.Width = 0.4369993F;
            // 
            // labelSegName
            // 
            this.labelSegName.DataField = "TopSegName";
            this.labelSegName.Height = 0.317F;
            this.labelSegName.HyperLink = null;
            this.labelSegName.Left = 2.545F;
            this.labelSegName.Name = "labelSegName";
            this.labelSegName.Style = "font-size: 9pt; vertical-align: middle";
            this.labelSegName.Text = "○○○○○○○○○●○○○○○○○○○●";
            this.labelSegName.Top = 0F;
            this.labelSegName.Width = 2.543F;
            // 
            // labelKamokuCode
            // 
            this.labelKamokuCode.DataField = "InputID";
            this.labelKamokuCode.Height = 0.32F;
            this.labelKamokuCode.HyperLink = null;
            this.labelKamokuCode.Left = 0F;
            this.labelKamokuCode.Name = "labelKamokuCode";
            this.labelKamokuCode.Style = "font-size: 9pt; text-align: left; vertical-align: middle";
            this.labelKamokuCode.Text = "A10101010";
            this.labelKamokuCode.Top = 0F;
            this.labelKamokuCode.Width = 0.625F;
            // 
            // labelKamokuName
            // 
            this.labelKamokuName.DataField = "KamokuName";
            this.labelKamokuName.Height = 0.32F;
            this.labelKamokuName.HyperLink = null;
            this.labelKamokuName.Left = 0.625F;
            this.labelKamokuName.Name = "labelKamokuName";
            this.labelKamokuName.Style = "font-size: 9pt; vertical-align: middle";
            this.labelKamokuName.Text = "○○○○○○○○○●○○○○○";
            this.labelKamokuName.Top = 0F;
            this.labelKamokuName.Width = 1.92F;
            // 
            // labelHojyoID
            // 
            this.labelHojyoID.DataField = "HojyoCD";
            this.labelHojyoID.Height = 0.32F;
            this.labelHojyoID.HyperLink = null;
            this.labelHojyoID.Left = 0F;
            this.labelHojyoID.Name = "labelHojyoID";
            this.labelHojyoID.Style = "font-size: 9pt; vertical-align: middle";
            this.labelHojyoID.Text = "999";
            this.labelHojyoID.Top = 0.32F;
            this.labelHojyoID.Width = 0.625F;
            // 
            // labelHojyoName
            // 
            this.labelHojyoName.DataField = "HojyoName";
            this.labelHojyoName.Height = 0.32F;
            this.labelHojyoName.HyperLink = null;
            this.labelHojyoName.Left = 0.625F;
            this.labelHojyoName.Name = "labelHojyoName";
            this.labelHojyoName.Style = "font-size: 9pt; vertical-align: middle";
            this.labelHojyoName.Text = "○○○○○○○○○●○○○○○";
            this.labelHojyoName.Top = 0.32F;
            this.labelHojyoName.Width = 1.92F;
            // 
            // labelAllocationSegName
            // 
            this.labelAllocationSegName.DataField = "AllocationSegName";
            this.labelAllocationSegName.Height = 0.32F;
            this.labelAllocationSegName.HyperLink = null;
            this.labelAllocationSegName.Left = 5.088F;
            this.labelAllocationSegName.Name = "labelAllocationSegName";
            this.labelAllocationSegName.Style = "font-size: 9pt; vertical-align: middle";
            this.labelAllocationSegName.Text = "○○○○○○○○○●○○○○○○○○○●";
            this.labelAllocationSegName.Top = 0F;
            this.labelAllocationSegName.Width = 2.532F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxPageCnt,
            this.label11,
            this.textBoxPageNumber,
            this.labelNow});
            this.pageFooter.Height = 0.1666667F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // textBoxPageCnt
            // 
            this.textBoxPageCnt.Height = 0.1559055F;
            this.textBoxPageCnt.Left = 10.8F;
            this.textBoxPageCnt.Name = "textBoxPageCnt";
            this.textBoxPageCnt.Style = "font-family: MS UI Gothic; font-size: 9pt";
            this.textBoxPageCnt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.textBoxPageCnt.Text = "1";
            this.textBoxPageCnt.Top = 0F;
            this.textBoxPageCnt.Width = 0.1771655F;
            // 
            // label11
            // 
            this.label11.Height = 0.1559056F;
            this.label11.HyperLink = null;
            this.label11.Left = 10.66457F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: MS UI Gothic; font-size: 9pt";
            this.label11.Text = "/";
            this.label11.Top = 0F;
            this.label11.Width = 0.135433F;
            // 
            // textBoxPageNumber
            // 
            this.textBoxPageNumber.Height = 0.1559055F;
            this.textBoxPageNumber.Left = 10.4874F;
            this.textBoxPageNumber.Name = "textBoxPageNumber";
            this.textBoxPageNumber.Style = "font-family: MS UI Gothic; font-size: 9pt";
            this.textBoxPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBoxPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.textBoxPageNumber.Text = "1";
            this.textBoxPageNumber.Top = 0F;
            this.textBoxPageNumber.Width = 0.1771655F;
            // 
            // labelNow
            // 
            this.labelNow.Height = 0.1559056F;
            this.labelNow.HyperLink = null;
            this.labelNow.Left = 0F;
            this.labelNow.Name = "labelNow";
            this.labelNow.Style = "font-family: MS UI Gothic; font-size: 9.75pt";
            this.labelNow.Text = "○○○○○○○○○●○○○○○○";
            this.labelNow.Top = 0F;
            this.labelNow.Width = 2.229134F;
            // 
            // groupHeaderKamoku
            // 
            this.groupHeaderKamoku.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelKamokuName,
            this.labelHojyoID,
            this.labelKamokuCode,
            this.labelHojyoName,
            this.crossSectionLine2,
            this.crossSectionLine3,
            this.crossSectionLine4,
            this.crossSectionLine5,
            this.crossSectionLine6,
            this.crossSectionLine1,
            this.crossSectionLine7});
            this.groupHeaderKamoku.DataField = "SettingID";
            this.groupHeaderKamoku.Height = 0.619F;
            this.groupHeaderKamoku.KeepTogether = true;
            this.groupHeaderKamoku.Name = "groupHeaderKamoku";
            this.groupHeaderKamoku.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.groupHeaderKamoku.UnderlayNext = true;
            this.groupHeaderKamoku.Format += new System.EventHandler(this.groupHeaderKamoku_Format);
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0.05199999F;
            this.crossSectionLine2.Left = 2.545F;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0F;
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 0.05199999F;
            this.crossSectionLine3.Left = 5.088F;
            this.crossSectionLine3.LineWeight = 1F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            this.crossSectionLine3.Top = 0F;
            // 
            // crossSectionLine4
            // 
            this.crossSectionLine4.Bottom = 0.05199999F;
            this.crossSectionLine4.Left = 7.62F;
            this.crossSectionLine4.LineWeight = 1F;
            this.crossSectionLine4.Name = "crossSectionLine4";
            this.crossSectionLine4.Top = 0F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 0.05199999F;
            this.crossSectionLine5.Left = 10.602F;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0F;
            // 
            // crossSectionLine6
            // 
            this.crossSectionLine6.Bottom = 0.05199999F;
            this.crossSectionLine6.Left = 10.165F;
            this.crossSectionLine6.LineWeight = 1F;
            this.crossSectionLine6.Name = "crossSectionLine6";
            this.crossSectionLine6.Top = 0F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0.05199999F;
            this.crossSectionLine1.Left = 0F;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0F;
            // 
            // crossSectionLine7
            // 
            this.crossSectionLine7.Bottom = 0F;
            this.crossSectionLine7.Left = 11.039F;
            this.crossSectionLine7.LineWeight = 1F;
            this.crossSectionLine7.Name = "crossSectionLine7";
            this.crossSectionLine7.Top = 0F;
            // 
            // groupFooterKamoku
            // 
            this.groupFooterKamoku.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1});
            this.groupFooterKamoku.Height = 0F;
            this.groupFooterKamoku.Name = "groupFooterKamoku";
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 3F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 11.039F;
            this.line1.X1 = 0F;
            this.line1.X2 = 11.039F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // groupHeaderSegID
            // 
            this.groupHeaderSegID.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelSegName});
            this.groupHeaderSegID.DataField = "TopSegID";
            this.groupHeaderSegID.Height = 0.317F;
            this.groupHeaderSegID.KeepTogether = true;
            this.groupHeaderSegID.Name = "groupHeaderSegID";
            this.groupHeaderSegID.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.groupHeaderSegID.UnderlayNext = true;
            // 
            // groupFooterSegID
            // 
            this.groupFooterSegID.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line3});
            this.groupFooterSegID.Height = 0F;
            this.groupFooterSegID.Name = "groupFooterSegID";
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 2.545F;
            this.line3.LineWeight = 2F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 8.493999F;
            this.line3.X1 = 2.545F;
            this.line3.X2 = 11.039F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            // 
            // groupHeaderAllocationSegID
            // 
            this.groupHeaderAllocationSegID.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelAllocationSegName});
            this.groupHeaderAllocationSegID.DataField = "AllocationSegID";
            this.groupHeaderAllocationSegID.Height = 0.317F;
            this.groupHeaderAllocationSegID.KeepTogether = true;
            this.groupHeaderAllocationSegID.Name = "groupHeaderAllocationSegID";
            this.groupHeaderAllocationSegID.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.groupHeaderAllocationSegID.UnderlayNext = true;
            // 
            // groupFooterAllocationSegID
            // 
            this.groupFooterAllocationSegID.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line4});
            this.groupFooterAllocationSegID.Height = 0F;
            this.groupFooterAllocationSegID.Name = "groupFooterAllocationSegID";
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 5.088F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 5.951F;
            this.line4.X1 = 5.088F;
            this.line4.X2 = 11.039F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0F;
            // 
            // ArptMasAllocationList
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.3F;
            this.PageSettings.Margins.Right = 0.3F;
            this.PageSettings.Margins.Top = 0.3F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 11.05566F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeaderKamoku);
            this.Sections.Add(this.groupHeaderSegID);
            this.Sections.Add(this.groupHeaderAllocationSegID);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooterAllocationSegID);
            this.Sections.Add(this.groupFooterSegID);
            this.Sections.Add(this.groupFooterKamoku);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; font-family: MS UI Gothic; ddo-char-set: 128", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptMasAllocationList_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.labelSeg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllocationKamokuCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllocationKamokuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllocationHojyoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllocationHojyoName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAllocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxRoundUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSegName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelKamokuCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelKamokuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHojyoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHojyoName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllocationSegName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPageCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
