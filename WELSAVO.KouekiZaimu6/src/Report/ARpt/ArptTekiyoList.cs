/*
 * Lays out an ActiveReports section report that lists 摘要 rows grouped by SegID, with 事業区分, よみ, 摘要1
 * and 摘要2 in fixed columns. The group header has zero height, fires once per SegID group and sets
 * _SegPrint. Detail_Format reads and clears that flag, so only the first row of each group shows
 * the segment name. ReportStart captures one timestamp, and the page footer reuses it on every
 * page. Groups break wherever SegID changes, so rows with equal SegID need to arrive together.
 */
using System;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 摘要一覧
    /// </summary>
    public partial class ArptTekiyoList : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// 事業区分の最初の行か
        /// </summary>
        private bool _SegPrint { get; set; }

        /// <summary>
        /// 印刷開始時刻
        /// </summary>
        private DateTime _PrintDateTime { get; set; }

        public ArptTekiyoList()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        private void ArptTekiyoList_ReportStart(object sender, System.EventArgs e)
        {
            // Taken once per run, so every page footer shows the same start time instead of the
            // time each page was formatted.
            _PrintDateTime = System.DateTime.Now;
        }

        /// <summary>
        /// Groupヘッダー書き式指定
        /// </summary>
        private void ghSegID_Format(object sender, System.EventArgs e)
        {
            // Runs before the first detail of each new SegID group; it prints nothing and serves
            // only as this signal.
            _SegPrint = true;
        }

        /// <summary>
        /// Detail書式指定
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            // 事業区分名は区分の最初の行だけ印刷する (SegID 0 は事業区分の設定なし、摘要登録と同じ「(設定なし)」)
            if (_SegPrint == false)
            {
                // Later rows in the same group get an empty segment name cell, while the cell's
                // side borders still print.
                textBoxSegName.Text = null;
            }
            else if (Convert.ToInt32(this.Fields["SegID"].Value) == 0)
            {
                // A first row whose SegID converts to 0 shows this placeholder in place of the
                // bound SegName; other first rows keep the bound value.
                textBoxSegName.Text = "(設定なし)";
            }
            // Cleared after every row, so the name appears again only after ghSegID_Format fires
            // for the next group.
            _SegPrint = false;
        }

        private void PageFooter_Format(object sender, System.EventArgs e)
        {
            // H:m:s has no zero padding, so 9:05:03 prints as 9:5:3.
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
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl帳票名称;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghSegID;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSegName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxYomi;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTekiyo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTekiyo2;
        /// <summary>
        /// Closes each group with a 6.5-inch rule across all four columns.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfSegID;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line2;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;
        /// <summary>
        /// Running PageCount over the whole report gives the current page number, and txtPageCount
        /// holds the total, so the footer reads as n / total around lblOf.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNow;

        /// <summary>
        /// このメソッドはデザイナ サポートに必要です。
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptTekiyoList));
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lbl帳票名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ghSegID = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxSegName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxYomi = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTekiyo1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTekiyo2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfSegID = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.Line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPageCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelNow = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSegName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxYomi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTekiyo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTekiyo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lbl帳票名称,
            this.Label1,
            this.Label2,
            this.Label3,
            this.Label4});
            this.PageHeader.Height = 0.8965278F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbl帳票名称
            // 
            this.lbl帳票名称.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl帳票名称.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lbl帳票名称.Height = 0.2756944F;
            this.lbl帳票名称.HyperLink = null;
            this.lbl帳票名称.Left = 2.01007F;
            this.lbl帳票名称.MultiLine = false;
            this.lbl帳票名称.Name = "lbl帳票名称";
            this.lbl帳票名称.Style = "font-family: \'ＭＳ 明朝\'; font-size: 14.5pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lbl帳票名称.Text = "摘要一覧表";
            this.lbl帳票名称.Top = 0.03958333F;
            this.lbl帳票名称.Width = 2.479861F;
            // 
            // Label1
            // 
            this.Label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label1.Height = 0.1965278F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 0F;
            this.Label1.MultiLine = false;
            this.Label1.Name = "Label1";
            this.Label1.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label1.Text = "事業区分";
            this.Label1.Top = 0.69F;
            this.Label1.Width = 1.3F;
            // 
            // Label2
            // 
            this.Label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Height = 0.1965278F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 1.3F;
            this.Label2.MultiLine = false;
            this.Label2.Name = "Label2";
            this.Label2.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label2.Text = "よ　み";
            this.Label2.Top = 0.69F;
            this.Label2.Width = 1F;
            // 
            // Label3
            // 
            this.Label3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Height = 0.1965278F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 2.3F;
            this.Label3.MultiLine = false;
            this.Label3.Name = "Label3";
            this.Label3.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label3.Text = "摘　要　１";
            this.Label3.Top = 0.69F;
            this.Label3.Width = 2.1F;
            // 
            // Label4
            // 
            this.Label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Height = 0.1965278F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 4.4F;
            this.Label4.MultiLine = false;
            this.Label4.Name = "Label4";
            this.Label4.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label4.Text = "摘　要　２";
            this.Label4.Top = 0.69F;
            this.Label4.Width = 2.1F;
            // 
            // ghSegID
            // 
            this.ghSegID.DataField = "SegID";
            this.ghSegID.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghSegID.Height = 0F;
            this.ghSegID.KeepTogether = true;
            this.ghSegID.Name = "ghSegID";
            this.ghSegID.Format += new System.EventHandler(this.ghSegID_Format);
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxSegName,
            this.textBoxYomi,
            this.textBoxTekiyo1,
            this.textBoxTekiyo2});
            this.Detail.Height = 0.1965278F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // textBoxSegName
            // 
            this.textBoxSegName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSegName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSegName.CanGrow = false;
            this.textBoxSegName.DataField = "SegName";
            this.textBoxSegName.Height = 0.1965278F;
            this.textBoxSegName.Left = 0F;
            this.textBoxSegName.MultiLine = false;
            this.textBoxSegName.Name = "textBoxSegName";
            this.textBoxSegName.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxSegName.Text = "事業区分名○○○";
            this.textBoxSegName.Top = 0F;
            this.textBoxSegName.Width = 1.3F;
            // 
            // textBoxYomi
            // 
            this.textBoxYomi.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxYomi.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxYomi.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxYomi.CanGrow = false;
            this.textBoxYomi.DataField = "よみ";
            this.textBoxYomi.Height = 0.1965278F;
            this.textBoxYomi.Left = 1.3F;
            this.textBoxYomi.MultiLine = false;
            this.textBoxYomi.Name = "textBoxYomi";
            this.textBoxYomi.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxYomi.Text = "よみ";
            this.textBoxYomi.Top = 0F;
            this.textBoxYomi.Width = 1F;
            // 
            // textBoxTekiyo1
            // 
            this.textBoxTekiyo1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxTekiyo1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTekiyo1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTekiyo1.CanGrow = false;
            this.textBoxTekiyo1.DataField = "摘要1";
            this.textBoxTekiyo1.Height = 0.1965278F;
            this.textBoxTekiyo1.Left = 2.3F;
            this.textBoxTekiyo1.MultiLine = false;
            this.textBoxTekiyo1.Name = "textBoxTekiyo1";
            this.textBoxTekiyo1.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxTekiyo1.Text = "摘要１○○○○○○○○○○○○○○○○○○";
            this.textBoxTekiyo1.Top = 0F;
            this.textBoxTekiyo1.Width = 2.1F;
            // 
            // textBoxTekiyo2
            // 
            this.textBoxTekiyo2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxTekiyo2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTekiyo2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTekiyo2.CanGrow = false;
            this.textBoxTekiyo2.DataField = "摘要2";
            this.textBoxTekiyo2.Height = 0.1965278F;
            this.textBoxTekiyo2.Left = 4.4F;
            this.textBoxTekiyo2.MultiLine = false;
            this.textBoxTekiyo2.Name = "textBoxTekiyo2";
            this.textBoxTekiyo2.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxTekiyo2.Text = "摘要２○○○○○○○○○○○○○○○○○○";
            this.textBoxTekiyo2.Top = 0F;
            this.textBoxTekiyo2.Width = 2.1F;
            // 
            // gfSegID
            // 
            this.gfSegID.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Line2});
            this.gfSegID.Height = 0F;
            this.gfSegID.KeepTogether = true;
            this.gfSegID.Name = "gfSegID";
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0F;
            this.Line2.Width = 6.5F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 6.5F;
            this.Line2.Y1 = 0F;
            this.Line2.Y2 = 0F;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblOf,
            this.txtPageCount,
            this.txtPageNumber,
            this.labelNow});
            this.PageFooter.Height = 0.1965278F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
            // 
            // lblOf
            // 
            this.lblOf.Height = 0.1965278F;
            this.lblOf.HyperLink = null;
            this.lblOf.Left = 5.87F;
            this.lblOf.MultiLine = false;
            this.lblOf.Name = "lblOf";
            this.lblOf.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt";
            this.lblOf.Text = "/";
            this.lblOf.Top = 0F;
            this.lblOf.Width = 0.1576389F;
            // 
            // txtPageCount
            // 
            this.txtPageCount.CanGrow = false;
            this.txtPageCount.Height = 0.1965278F;
            this.txtPageCount.Left = 6.027639F;
            this.txtPageCount.MultiLine = false;
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt";
            this.txtPageCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.txtPageCount.Text = null;
            this.txtPageCount.Top = 0F;
            this.txtPageCount.Width = 0.2756944F;
            // 
            // txtPageNumber
            // 
            this.txtPageNumber.CanGrow = false;
            this.txtPageNumber.Height = 0.1965278F;
            this.txtPageNumber.Left = 5.594306F;
            this.txtPageNumber.MultiLine = false;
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
            this.labelNow.MultiLine = false;
            this.labelNow.Name = "labelNow";
            this.labelNow.Style = "font-size: 9pt; ddo-char-set: 1";
            this.labelNow.Text = null;
            this.labelNow.Top = 0F;
            this.labelNow.Width = 2.75625F;
            // 
            // ArptTekiyoList
            // 
            oleDBDataSource1.ConnectionString = null;
            oleDBDataSource1.SQL = null;
            this.DataSource = oleDBDataSource1;
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.2083333F;
            this.PageSettings.Margins.Left = 1.041667F;
            this.PageSettings.Margins.Right = 0.2083333F;
            this.PageSettings.Margins.Top = 0.2083333F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.53125F;
            this.ScriptLanguage = "C#";
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.ghSegID);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfSegID);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptTekiyoList_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSegName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxYomi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTekiyo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTekiyo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
