/*
 * Prints a list of account rows grouped by CalcKamokuID, with page number and page count in the
 * footer. Each group header's Format sets a flag, and the next Detail_Format reads it and then
 * clears it. As a result, the CalcKamokuName and KamokuSizeName boxes appear only on the first row
 * of each group. ReportStart captures the time once, and every page footer prints that value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// arptKamokuCodeList の概要の説明です。
    /// </summary>
    //==========================
    // 出納帳 : 科目コード一覧
    // ArptKamokuCodeList.cs
    //==========================
    /// <summary>
    /// 科目コード一覧出力クラス
    /// </summary>
    public class ArptKamokuCodeList : GrapeCity.ActiveReports.SectionReport
    {
        #region デザイナで生成されたコード

        /// <summary>
        /// The group header sets this flag, and the first detail row of the group reads it and
        /// resets it.
        /// </summary>
        private bool _KamokuPrint { get; set; }
        /// <summary>
        /// This is captured once at report start, so every page shows the same time and not the
        /// time each page was formatted.
        /// </summary>
        private DateTime _PrintDateTime { get; set; }

        public ArptKamokuCodeList()
        {
            // このコール、ActiveReport デザイナでの動作に必要です。
            InitializeComponent();
        }

        private void ghCalcKamoku_Format(object sender, EventArgs e)
        {
            _KamokuPrint = true;
        }

        private void Detail_Format(object sender, EventArgs e)
        {
            // For example, in a three-row group, row 1 shows both boxes and rows 2 and 3 hide
            // them.
            textBoxCalcKamoku.Visible = _KamokuPrint;
            textBoxKamokuSize.Visible = _KamokuPrint;
            _KamokuPrint = false;
        }

        private void PageFooter_Format(object sender, EventArgs e)
        {
            // The format does not pad its fields, so 9:05:03 prints as 9:5:3.
            labelNow.Text = _PrintDateTime.ToString("yyyy年M月d日 H:m:s"); 
        }
        private void ArptKamokuCodeList_ReportStart(object sender, EventArgs e)
        {
            _PrintDateTime = DateTime.Now;
        }

        private void gfCalcKamoku_Format(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ActiveReport デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptKamokuCodeList));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxCalcKamoku = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxKamokuSize = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxKamokuCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxKamokuName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lbl帳票名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPageCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelNow = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ghCalcKamoku = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.Line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.gfCalcKamoku = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.Line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCalcKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxCalcKamoku,
            this.textBoxKamokuSize,
            this.textBoxKamokuCode,
            this.textBoxKamokuName,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line6,
            this.Line7});
            this.Detail.Height = 0.1965278F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // textBoxCalcKamoku
            // 
            this.textBoxCalcKamoku.DataField = "CalcKamokuName";
            this.textBoxCalcKamoku.Height = 0.1770833F;
            this.textBoxCalcKamoku.Left = 0.03958333F;
            this.textBoxCalcKamoku.Name = "textBoxCalcKamoku";
            this.textBoxCalcKamoku.Style = "vertical-align: middle";
            this.textBoxCalcKamoku.Text = "○○○○○○○○○○○○○○○";
            this.textBoxCalcKamoku.Top = 0F;
            this.textBoxCalcKamoku.Width = 2.677083F;
            // 
            // textBoxKamokuSize
            // 
            this.textBoxKamokuSize.DataField = "KamokuSizeName";
            this.textBoxKamokuSize.Height = 0.1770833F;
            this.textBoxKamokuSize.Left = 2.75625F;
            this.textBoxKamokuSize.Name = "textBoxKamokuSize";
            this.textBoxKamokuSize.Style = "font-size: 9pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.textBoxKamokuSize.Text = "大中小細";
            this.textBoxKamokuSize.Top = 0F;
            this.textBoxKamokuSize.Width = 0.3145833F;
            // 
            // textBoxKamokuCode
            // 
            this.textBoxKamokuCode.DataField = "OuterID";
            this.textBoxKamokuCode.Height = 0.1965278F;
            this.textBoxKamokuCode.Left = 3.051389F;
            this.textBoxKamokuCode.Name = "textBoxKamokuCode";
            this.textBoxKamokuCode.Style = "font-size: 11pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.textBoxKamokuCode.Text = "1234567890123";
            this.textBoxKamokuCode.Top = 0F;
            this.textBoxKamokuCode.Width = 1.121611F;
            // 
            // textBoxKamokuName
            // 
            this.textBoxKamokuName.DataField = "DspName";
            this.textBoxKamokuName.Height = 0.1965278F;
            this.textBoxKamokuName.Left = 4.173F;
            this.textBoxKamokuName.Name = "textBoxKamokuName";
            this.textBoxKamokuName.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxKamokuName.Text = "科目表示用";
            this.textBoxKamokuName.Top = 0F;
            this.textBoxKamokuName.Width = 2.361805F;
            // 
            // Line3
            // 
            this.Line3.Height = 0.1965278F;
            this.Line3.Left = 2.716667F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0F;
            this.Line3.Width = 0F;
            this.Line3.X1 = 2.716667F;
            this.Line3.X2 = 2.716667F;
            this.Line3.Y1 = 0F;
            this.Line3.Y2 = 0.1965278F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.1965278F;
            this.Line4.Left = 0.019F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 0.019F;
            this.Line4.X2 = 0.019F;
            this.Line4.Y1 = 0F;
            this.Line4.Y2 = 0.1965278F;
            // 
            // Line5
            // 
            this.Line5.Height = 0.1965278F;
            this.Line5.Left = 3.070833F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0F;
            this.Line5.Width = 0F;
            this.Line5.X1 = 3.070833F;
            this.Line5.X2 = 3.070833F;
            this.Line5.Y1 = 0F;
            this.Line5.Y2 = 0.1965278F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.1965278F;
            this.Line6.Left = 4.173F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 4.173F;
            this.Line6.X2 = 4.173F;
            this.Line6.Y1 = 0F;
            this.Line6.Y2 = 0.1965278F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.1965278F;
            this.Line7.Left = 6.535F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 6.535F;
            this.Line7.X2 = 6.535F;
            this.Line7.Y1 = 0F;
            this.Line7.Y2 = 0.1965278F;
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
            this.lbl帳票名称.Left = 1.693056F;
            this.lbl帳票名称.MultiLine = false;
            this.lbl帳票名称.Name = "lbl帳票名称";
            this.lbl帳票名称.Style = "font-family: \'ＭＳ 明朝\'; font-size: 14.5pt; font-weight: bold; text-align: center; v" +
    "ertical-align: middle";
            this.lbl帳票名称.Text = "科目入力ID 一覧表";
            this.lbl帳票名称.Top = 0.03958333F;
            this.lbl帳票名称.Width = 3.365944F;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblOf,
            this.txtPageCount,
            this.txtPageNumber,
            this.labelNow});
            this.PageFooter.Height = 0.1979167F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
            // 
            // lblOf
            // 
            this.lblOf.Height = 0.1965278F;
            this.lblOf.HyperLink = null;
            this.lblOf.Left = 6.101361F;
            this.lblOf.Name = "lblOf";
            this.lblOf.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt";
            this.lblOf.Text = "/";
            this.lblOf.Top = 0F;
            this.lblOf.Width = 0.1576389F;
            // 
            // txtPageCount
            // 
            this.txtPageCount.Height = 0.1965278F;
            this.txtPageCount.Left = 6.259F;
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt";
            this.txtPageCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.txtPageCount.Text = null;
            this.txtPageCount.Top = 0F;
            this.txtPageCount.Width = 0.2756944F;
            // 
            // txtPageNumber
            // 
            this.txtPageNumber.Height = 0.1965278F;
            this.txtPageNumber.Left = 5.825667F;
            this.txtPageNumber.Name = "txtPageNumber";
            this.txtPageNumber.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: right";
            this.txtPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.txtPageNumber.Text = null;
            this.txtPageNumber.Top = 0F;
            this.txtPageNumber.Width = 0.2756944F;
            // 
            // labelNow
            // 
            this.labelNow.Height = 0.1965278F;
            this.labelNow.HyperLink = null;
            this.labelNow.Left = 0.01944445F;
            this.labelNow.Name = "labelNow";
            this.labelNow.Style = "font-size: 9pt; ddo-char-set: 1";
            this.labelNow.Text = null;
            this.labelNow.Top = 0F;
            this.labelNow.Width = 2.75625F;
            // 
            // ghCalcKamoku
            // 
            this.ghCalcKamoku.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Line8});
            this.ghCalcKamoku.DataField = "CalcKamokuID";
            this.ghCalcKamoku.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghCalcKamoku.Height = 0F;
            this.ghCalcKamoku.KeepTogether = true;
            this.ghCalcKamoku.Name = "ghCalcKamoku";
            this.ghCalcKamoku.Format += new System.EventHandler(this.ghCalcKamoku_Format);
            // 
            // Line8
            // 
            this.Line8.Height = 0F;
            this.Line8.Left = 0.019F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0F;
            this.Line8.Width = 6.516F;
            this.Line8.X1 = 0.019F;
            this.Line8.X2 = 6.535F;
            this.Line8.Y1 = 0F;
            this.Line8.Y2 = 0F;
            // 
            // gfCalcKamoku
            // 
            this.gfCalcKamoku.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Line2});
            this.gfCalcKamoku.Height = 0F;
            this.gfCalcKamoku.KeepTogether = true;
            this.gfCalcKamoku.Name = "gfCalcKamoku";
            this.gfCalcKamoku.Format += new System.EventHandler(this.gfCalcKamoku_Format);
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.019F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0F;
            this.Line2.Width = 6.516F;
            this.Line2.X1 = 0.019F;
            this.Line2.X2 = 6.535F;
            this.Line2.Y1 = 0F;
            this.Line2.Y2 = 0F;
            // 
            // ArptKamokuCodeList
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.2083333F;
            this.PageSettings.Margins.Left = 1.041667F;
            this.PageSettings.Margins.Right = 0.2083333F;
            this.PageSettings.Margins.Top = 0.2083333F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.541667F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.ghCalcKamoku);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfCalcKamoku);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bo" +
                    "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-wei" +
                    "ght: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bo" +
                    "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptKamokuCodeList_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCalcKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private Detail Detail;
        private TextBox textBoxCalcKamoku;
        private TextBox textBoxKamokuSize;
        private TextBox textBoxKamokuCode;
        private TextBox textBoxKamokuName;
        private Line Line3;
        private Line Line4;
        private Line Line5;
        private Line Line6;
        private Line Line7;
        private PageHeader PageHeader;
        private Label lbl帳票名称;
        private PageFooter PageFooter;
        private Label lblOf;
        private TextBox txtPageCount;
        private TextBox txtPageNumber;
        private Label labelNow;
        /// <summary>
        /// The group breaks on each change of CalcKamokuID, and its zero-height section only draws
        /// Line8 as a separator.
        /// </summary>
        private GroupHeader ghCalcKamoku;
        private Line Line8;
        private GroupFooter gfCalcKamoku;
        private Line Line2;
        #endregion
    }
}
