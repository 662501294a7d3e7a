/*
 * Prints a sub-account list from an OLE DB query, grouped by the InnerID field. The report engine
 * raises ReportStart once, then the group header's Format on each InnerID change, Detail_Format
 * for each row, and PageFooter_Format on each page. The group header and Detail_Format share the
 * _KamokuPrint flag, so the account code and name print only on the first row of each group. The
 * timestamp captured at start is reused by every page footer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// ArptHojyoKamokuList の概要の説明です。
    /// </summary>
    public partial class ArptHojyoKamokuList : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// 科目ＩＤ単位で印刷するか
        /// </summary>
        private bool _KamokuPrint { get; set; }

        /// <summary>
        /// ＳＱＬ実行時間
        /// </summary>
        private DateTime _PrintDateTime { get; set; }

        public ArptHojyoKamokuList()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        private void ArptHojyoKamokuList_ReportStart(object sender, System.EventArgs e)
        {
            // Captured once before any page is formatted, so all page footers show the same time
            // rather than each page's own render time.
            _PrintDateTime = System.DateTime.Now;
        }

        /// <summary>
        /// Groupヘッダー書き式指定
        /// </summary>
        private void ghKamokuID_Format(object sender, System.EventArgs e)
        {
            // The group header has zero height and no controls; it exists only to raise this event
            // when InnerID changes and arm the flag for the group's first detail row.
            _KamokuPrint = true;
        }

        /// <summary>
        /// Detail書式指定
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            // Consumes the flag armed by the group header. For a group of three rows, the first
            // shows account code and name and the next two leave those cells blank.
            textBoxKamokuCode.Visible = _KamokuPrint;
            textBoxKamokuName.Visible = _KamokuPrint;
            // Clearing here is what hides the account columns on the following rows until the next
            // group header sets the flag again.
            _KamokuPrint = false;
        }

        private void PageFooter_Format(object sender, System.EventArgs e)
        {
            // The pattern does not zero-pad hours, minutes or seconds, so 9:05:03 prints as
            // "9:5:3".
            labelNow.Text = _PrintDateTime.ToString("yyyy年M月d日 H:m:s");
        }


        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports デザイナで生成されたコード 
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        
        /// <summary>
        /// ActiveReport デザイナ サポートに必要です。
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHojyoID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHojyoName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxKamokuCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxKamokuName;
        /// <summary>
        /// Vertical rules sit at the same x positions as the page header's column lines, so detail
        /// cells line up with the headings.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line10;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl帳票名称;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label26;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line16;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
        /// <summary>
        /// Total page count paired with the running txtPageNumber and the "/" label to print "n /
        /// total".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNow;
        /// <summary>
        /// The group key is InnerID, while the account code column shows OuterID.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghKamokuID;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfKamokuID;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line2;

        /// <summary>
        /// このメソッドはデザイナ サポートに必要です。
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptHojyoKamokuList));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxHojyoID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxHojyoName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxKamokuCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxKamokuName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lbl帳票名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPageCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelNow = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ghKamokuID = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfKamokuID = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.Line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHojyoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHojyoName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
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
            this.textBoxHojyoID,
            this.textBoxHojyoName,
            this.textBoxKamokuCode,
            this.textBoxKamokuName,
            this.Line4,
            this.Line5,
            this.Line7,
            this.Line9,
            this.Line10});
            this.Detail.Height = 0.1979167F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // textBoxHojyoID
            // 
            this.textBoxHojyoID.DataField = "HojyoCD";
            this.textBoxHojyoID.Height = 0.1965278F;
            this.textBoxHojyoID.Left = 3.149306F;
            this.textBoxHojyoID.Name = "textBoxHojyoID";
            this.textBoxHojyoID.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.textBoxHojyoID.Text = "補助ID";
            this.textBoxHojyoID.Top = 0F;
            this.textBoxHojyoID.Width = 0.4923611F;
            // 
            // textBoxHojyoName
            // 
            this.textBoxHojyoName.DataField = "HojyoName";
            this.textBoxHojyoName.Height = 0.1965278F;
            this.textBoxHojyoName.Left = 3.641667F;
            this.textBoxHojyoName.Name = "textBoxHojyoName";
            this.textBoxHojyoName.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxHojyoName.Text = "補助名○○○○○○○○○○○○○○○○○";
            this.textBoxHojyoName.Top = 0F;
            this.textBoxHojyoName.Width = 2.854167F;
            // 
            // textBoxKamokuCode
            // 
            this.textBoxKamokuCode.DataField = "OuterID";
            this.textBoxKamokuCode.Height = 0.1965278F;
            this.textBoxKamokuCode.Left = 0F;
            this.textBoxKamokuCode.Name = "textBoxKamokuCode";
            this.textBoxKamokuCode.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.textBoxKamokuCode.Text = "123456789";
            this.textBoxKamokuCode.Top = 0F;
            this.textBoxKamokuCode.Width = 0.7875F;
            // 
            // textBoxKamokuName
            // 
            this.textBoxKamokuName.DataField = "DspName";
            this.textBoxKamokuName.Height = 0.1965278F;
            this.textBoxKamokuName.Left = 0.7875F;
            this.textBoxKamokuName.Name = "textBoxKamokuName";
            this.textBoxKamokuName.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxKamokuName.Text = "科目表示用";
            this.textBoxKamokuName.Top = 0F;
            this.textBoxKamokuName.Width = 2.361805F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.1965278F;
            this.Line4.Left = 0F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 0F;
            this.Line4.X2 = 0F;
            this.Line4.Y1 = 0F;
            this.Line4.Y2 = 0.1965278F;
            // 
            // Line5
            // 
            this.Line5.Height = 0.1965278F;
            this.Line5.Left = 3.149306F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0F;
            this.Line5.Width = 0F;
            this.Line5.X1 = 3.149306F;
            this.Line5.X2 = 3.149306F;
            this.Line5.Y1 = 0F;
            this.Line5.Y2 = 0.1965278F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.1965278F;
            this.Line7.Left = 6.495833F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 6.495833F;
            this.Line7.X2 = 6.495833F;
            this.Line7.Y1 = 0F;
            this.Line7.Y2 = 0.1965278F;
            // 
            // Line9
            // 
            this.Line9.Height = 0.1965278F;
            this.Line9.Left = 3.641667F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0F;
            this.Line9.Width = 0F;
            this.Line9.X1 = 3.641667F;
            this.Line9.X2 = 3.641667F;
            this.Line9.Y1 = 0F;
            this.Line9.Y2 = 0.1965278F;
            // 
            // Line10
            // 
            this.Line10.Height = 0F;
            this.Line10.Left = 3.149306F;
            this.Line10.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0.1965278F;
            this.Line10.Width = 3.346527F;
            this.Line10.X1 = 3.149306F;
            this.Line10.X2 = 6.495833F;
            this.Line10.Y1 = 0.1965278F;
            this.Line10.Y2 = 0.1965278F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lbl帳票名称,
            this.Label5,
            this.Label25,
            this.Label26,
            this.Line11,
            this.Line12,
            this.Line13,
            this.Line14,
            this.Line15,
            this.Line16});
            this.PageHeader.Height = 0.8958333F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbl帳票名称
            // 
            this.lbl帳票名称.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl帳票名称.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lbl帳票名称.Height = 0.2756944F;
            this.lbl帳票名称.HyperLink = null;
            this.lbl帳票名称.Left = 2.027778F;
            this.lbl帳票名称.MultiLine = false;
            this.lbl帳票名称.Name = "lbl帳票名称";
            this.lbl帳票名称.Style = "font-family: \'ＭＳ 明朝\'; font-size: 14.5pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle";
            this.lbl帳票名称.Text = "補助科目一覧表";
            this.lbl帳票名称.Top = 0.03958333F;
            this.lbl帳票名称.Width = 2.479861F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.1972222F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 0F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label5.Text = "科\u3000\u3000\u3000目";
            this.Label5.Top = 0.6888889F;
            this.Label5.Width = 3.149306F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.1972222F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 3.149306F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.Label25.Text = "補助ID";
            this.Label25.Top = 0.6888889F;
            this.Label25.Width = 0.4923611F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.1972222F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 3.641667F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label26.Text = "補\u3000助\u3000名";
            this.Label26.Top = 0.6888889F;
            this.Label26.Width = 2.854167F;
            // 
            // Line11
            // 
            this.Line11.Height = 0.1972222F;
            this.Line11.Left = 0F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0.6888889F;
            this.Line11.Width = 0F;
            this.Line11.X1 = 0F;
            this.Line11.X2 = 0F;
            this.Line11.Y1 = 0.6888889F;
            this.Line11.Y2 = 0.8861111F;
            // 
            // Line12
            // 
            this.Line12.Height = 0.1972222F;
            this.Line12.Left = 3.149306F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 0.6888889F;
            this.Line12.Width = 0F;
            this.Line12.X1 = 3.149306F;
            this.Line12.X2 = 3.149306F;
            this.Line12.Y1 = 0.6888889F;
            this.Line12.Y2 = 0.8861111F;
            // 
            // Line13
            // 
            this.Line13.Height = 0.1972222F;
            this.Line13.Left = 6.495833F;
            this.Line13.LineWeight = 1F;
            this.Line13.Name = "Line13";
            this.Line13.Top = 0.6888889F;
            this.Line13.Width = 0F;
            this.Line13.X1 = 6.495833F;
            this.Line13.X2 = 6.495833F;
            this.Line13.Y1 = 0.6888889F;
            this.Line13.Y2 = 0.8861111F;
            // 
            // Line14
            // 
            this.Line14.Height = 0.1972222F;
            this.Line14.Left = 3.641667F;
            this.Line14.LineWeight = 1F;
            this.Line14.Name = "Line14";
            this.Line14.Top = 0.6888889F;
            this.Line14.Width = 0F;
            this.Line14.X1 = 3.641667F;
            this.Line14.X2 = 3.641667F;
            this.Line14.Y1 = 0.6888889F;
            this.Line14.Y2 = 0.8861111F;
            // 
            // Line15
            // 
            this.Line15.Height = 0F;
            this.Line15.Left = 0F;
            this.Line15.LineWeight = 1F;
            this.Line15.Name = "Line15";
            this.Line15.Top = 0.6888889F;
            this.Line15.Width = 6.495833F;
            this.Line15.X1 = 0F;
            this.Line15.X2 = 6.495833F;
            this.Line15.Y1 = 0.6888889F;
            this.Line15.Y2 = 0.6888889F;
            // 
            // Line16
            // 
            this.Line16.Height = 0F;
            this.Line16.Left = 0F;
            this.Line16.LineWeight = 1F;
            this.Line16.Name = "Line16";
            this.Line16.Top = 0.8861111F;
            this.Line16.Width = 6.495833F;
            this.Line16.X1 = 0F;
            this.Line16.X2 = 6.495833F;
            this.Line16.Y1 = 0.8861111F;
            this.Line16.Y2 = 0.8861111F;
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
            this.lblOf.Left = 5.905556F;
            this.lblOf.Name = "lblOf";
            this.lblOf.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt";
            this.lblOf.Text = "/";
            this.lblOf.Top = 0F;
            this.lblOf.Width = 0.1576389F;
            // 
            // txtPageCount
            // 
            this.txtPageCount.Height = 0.1965278F;
            this.txtPageCount.Left = 6.063194F;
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
            this.txtPageNumber.Left = 5.629861F;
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
            // ghKamokuID
            // 
            this.ghKamokuID.DataField = "InnerID";
            this.ghKamokuID.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghKamokuID.Height = 0F;
            this.ghKamokuID.KeepTogether = true;
            this.ghKamokuID.Name = "ghKamokuID";
            this.ghKamokuID.Format += new System.EventHandler(this.ghKamokuID_Format);
            // 
            // gfKamokuID
            // 
            this.gfKamokuID.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Line2});
            this.gfKamokuID.Height = 0F;
            this.gfKamokuID.KeepTogether = true;
            this.gfKamokuID.Name = "gfKamokuID";
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0F;
            this.Line2.Width = 6.495833F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 6.495833F;
            this.Line2.Y1 = 0F;
            this.Line2.Y2 = 0F;
            // 
            // ArptHojyoKamokuList
            // 
            this.MasterReport = false;
            oleDBDataSource1.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=F:\\財務VB\\Program\\改正ﾌﾛｰPrg\\H15\\ZaimuData.MDB;Persist Security Info=False";
            oleDBDataSource1.SQL = resources.GetString("oleDBDataSource1.SQL");
            this.DataSource = oleDBDataSource1;
            this.PageSettings.Margins.Bottom = 0.2083333F;
            this.PageSettings.Margins.Left = 1.041667F;
            this.PageSettings.Margins.Right = 0.2083333F;
            this.PageSettings.Margins.Top = 0.2083333F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.53125F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.ghKamokuID);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfKamokuID);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weig" +
            "ht: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font" +
            "-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weig" +
            "ht: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-weight: bold", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptHojyoKamokuList_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHojyoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHojyoName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
