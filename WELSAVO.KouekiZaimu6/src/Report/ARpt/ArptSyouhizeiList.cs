/*
 * Lays out an A4 landscape list of tax categories. The page header shows a title taken from
 * HeaderTitle and the column captions. Each detail row binds the ID, Kazei, FormalName, ShortName
 * and Example fields, and the page footer prints "page / total".
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    public class ArptSyouhizeiList : GrapeCity.ActiveReports.SectionReport
    {
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label labelTitle;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox1;
        private Label label7;
        private Label label8;
        private Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPageCnt;
        private Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPageNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;

        /// <summary>
        /// ヘッダタイトル
        /// </summary>
        public string HeaderTitle { get; set; }

        public ArptSyouhizeiList()
        {
            //
            // デザイナ サポートに必要です 
            //
            InitializeComponent();
            // ApplicationActiveReport uses this name as the progress dialog title.
            this.Document.Name = "消費税区分一覧表";
        }

        private void pageHeader_Format(object sender, EventArgs e)
        {
            // HeaderTitle is read each time a page header is formatted, so it must be set before
            // the report runs.
            labelTitle.Text = HeaderTitle;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are in inches. textBoxPageNumber uses a running page count to give the current
        /// page, and textBoxPageCnt gives the total. KeepTogether keeps a row's Example line on the
        /// same page as its ID line.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ArptSyouhizeiList));
            this.pageHeader = new PageHeader();
            this.labelTitle = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.line1 = new Line();
            this.detail = new Detail();
            this.label6 = new Label();
            this.checkBox1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.pageFooter = new PageFooter();
            this.textBoxPageCnt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label10 = new Label();
            this.textBoxPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((ISupportInitialize)(this.labelTitle)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.label2)).BeginInit();
            ((ISupportInitialize)(this.label3)).BeginInit();
            ((ISupportInitialize)(this.label4)).BeginInit();
            ((ISupportInitialize)(this.label5)).BeginInit();
            ((ISupportInitialize)(this.label6)).BeginInit();
            ((ISupportInitialize)(this.checkBox1)).BeginInit();
            ((ISupportInitialize)(this.label7)).BeginInit();
            ((ISupportInitialize)(this.label8)).BeginInit();
            ((ISupportInitialize)(this.textBoxPageCnt)).BeginInit();
            ((ISupportInitialize)(this.label10)).BeginInit();
            ((ISupportInitialize)(this.textBoxPageNumber)).BeginInit();
            ((ISupportInitialize)(this.textBox1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new ARControl[] {
            this.labelTitle,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.line1});
            this.pageHeader.Height = 0.6696851F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new EventHandler(this.pageHeader_Format);
            // 
            // labelTitle
            // 
            this.labelTitle.Height = 0.1979167F;
            this.labelTitle.HyperLink = null;
            this.labelTitle.Left = 0F;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Style = "font-size: 9.75pt; font-weight: bold";
            this.labelTitle.Text = "label1";
            this.labelTitle.Top = 0F;
            this.labelTitle.Width = 4.864567F;
            // 
            // label1
            // 
            this.label1.Height = 0.1976378F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9.75pt; font-weight: normal; text-align: left; vertical-align: middle";
            this.label1.Text = "ID";
            this.label1.Top = 0.2637796F;
            this.label1.Width = 0.3019685F;
            // 
            // label2
            // 
            this.label2.Height = 0.1976378F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.3019685F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: normal; text-align: left; vertical-align: middle";
            this.label2.Text = "課税";
            this.label2.Top = 0.2637796F;
            this.label2.Width = 0.3543307F;
            // 
            // label3
            // 
            this.label3.Height = 0.1976378F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.6562992F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.75pt; font-weight: normal; text-align: left; vertical-align: middle";
            this.label3.Text = "名称";
            this.label3.Top = 0.2637796F;
            this.label3.Width = 6.323623F;
            // 
            // label4
            // 
            this.label4.Height = 0.1976378F;
            this.label4.HyperLink = null;
            this.label4.Left = 6.979922F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9.75pt; font-weight: normal; text-align: left; vertical-align: middle";
            this.label4.Text = "略称";
            this.label4.Top = 0.2637796F;
            this.label4.Width = 3.26063F;
            // 
            // label5
            // 
            this.label5.Height = 0.1976378F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.3019685F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9.75pt; font-weight: normal; text-align: left; vertical-align: middle";
            this.label5.Text = "科目例";
            this.label5.Top = 0.4720473F;
            this.label5.Width = 3.645669F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.6590552F;
            this.line1.Width = 10.24055F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.24055F;
            this.line1.Y1 = 0.6590552F;
            this.line1.Y2 = 0.6590552F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new ARControl[] {
            this.label6,
            this.checkBox1,
            this.label7,
            this.label8,
            this.textBox1});
            this.detail.Height = 0.4375001F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // label6
            // 
            this.label6.DataField = "ID";
            this.label6.Height = 0.218504F;
            this.label6.HyperLink = null;
            this.label6.Left = 0F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9.75pt; font-weight: normal; vertical-align: middle";
            this.label6.Text = "999";
            this.label6.Top = 0F;
            this.label6.Width = 0.3019685F;
            // 
            // checkBox1
            // 
            this.checkBox1.CheckAlignment = ContentAlignment.MiddleCenter;
            this.checkBox1.DataField = "Kazei";
            this.checkBox1.Height = 0.218504F;
            this.checkBox1.Left = 0.3019685F;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Style = "";
            this.checkBox1.Text = "";
            this.checkBox1.Top = 0F;
            this.checkBox1.Width = 0.3543307F;
            // 
            // label7
            // 
            this.label7.DataField = "FormalName";
            this.label7.Height = 0.218504F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.6562992F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle";
            this.label7.Text = "○○○○○○○○○●○○○○○○○○○●○○○○○○○○○○○○○○●○○○○○○○○○●○○○○○";
            this.label7.Top = 0F;
            this.label7.Width = 6.323623F;
            // 
            // label8
            // 
            this.label8.DataField = "ShortName";
            this.label8.Height = 0.218504F;
            this.label8.HyperLink = null;
            this.label8.Left = 6.98937F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle";
            this.label8.Text = "○○○○○○○○○●○○○○○○○○○●";
            this.label8.Top = 0F;
            this.label8.Width = 3.251181F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new ARControl[] {
            this.textBoxPageCnt,
            this.label10,
            this.textBoxPageNumber});
            this.pageFooter.Height = 0.2083333F;
            this.pageFooter.Name = "pageFooter";
            // 
            // textBoxPageCnt
            // 
            this.textBoxPageCnt.Height = 0.1559055F;
            this.textBoxPageCnt.Left = 10.06339F;
            this.textBoxPageCnt.Name = "textBoxPageCnt";
            this.textBoxPageCnt.Style = "font-family: ＭＳ 明朝; font-size: 9.75pt";
            this.textBoxPageCnt.SummaryType = SummaryType.PageCount;
            this.textBoxPageCnt.Text = "1";
            this.textBoxPageCnt.Top = 0F;
            this.textBoxPageCnt.Width = 0.1771655F;
            // 
            // label10
            // 
            this.label10.Height = 0.1559056F;
            this.label10.HyperLink = null;
            this.label10.Left = 9.927955F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: ＭＳ 明朝; font-size: 9.75pt";
            this.label10.Text = "/";
            this.label10.Top = 0F;
            this.label10.Width = 0.135433F;
            // 
            // textBoxPageNumber
            // 
            this.textBoxPageNumber.Height = 0.1559055F;
            this.textBoxPageNumber.Left = 9.750789F;
            this.textBoxPageNumber.Name = "textBoxPageNumber";
            this.textBoxPageNumber.Style = "font-family: ＭＳ 明朝; font-size: 9.75pt";
            this.textBoxPageNumber.SummaryRunning = SummaryRunning.All;
            this.textBoxPageNumber.SummaryType = SummaryType.PageCount;
            this.textBoxPageNumber.Text = "1";
            this.textBoxPageNumber.Top = 0F;
            this.textBoxPageNumber.Width = 0.1771655F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Example";
            this.textBox1.Height = 0.218504F;
            this.textBox1.Left = 0.3019686F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "vertical-align: middle";
            this.textBox1.Text = "textBox1";
            this.textBox1.Top = 0.218504F;
            this.textBox1.Width = 9.938583F;
            // 
            // ArptSyouhizeiList
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.3937008F;
            this.PageSettings.Margins.Left = 0.3937008F;
            this.PageSettings.Margins.Right = 0.3937008F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.54252F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; font-family: MS UI Gothic; ddo-char-set: 128", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((ISupportInitialize)(this.labelTitle)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.label3)).EndInit();
            ((ISupportInitialize)(this.label4)).EndInit();
            ((ISupportInitialize)(this.label5)).EndInit();
            ((ISupportInitialize)(this.label6)).EndInit();
            ((ISupportInitialize)(this.checkBox1)).EndInit();
            ((ISupportInitialize)(this.label7)).EndInit();
            ((ISupportInitialize)(this.label8)).EndInit();
            ((ISupportInitialize)(this.textBoxPageCnt)).EndInit();
            ((ISupportInitialize)(this.label10)).EndInit();
            ((ISupportInitialize)(this.textBoxPageNumber)).EndInit();
            ((ISupportInitialize)(this.textBox1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
