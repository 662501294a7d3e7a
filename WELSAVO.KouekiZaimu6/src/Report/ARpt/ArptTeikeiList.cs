/*
 * Lays out and prints the fixed-journal list. Rows are grouped by ID, and each group shows its
 * code and name only on its first row, beside the debit and credit account, sub-account, amount
 * and two description columns. The group header sets a flag that the detail handler reads and
 * clears, so these two handlers together decide which rows blank the code and name. The print
 * start time is captured once at report start and printed in every page footer, next to the
 * current page and the page total. InitializeComponent builds a landscape layout with an OleDB
 * data source whose connection and SQL are left null.
 */
using System;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 定型仕訳一覧
    /// </summary>
    public partial class ArptTeikeiList : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// 定型仕訳の最初の行か
        /// </summary>
        private bool _TeikeiPrint { get; set; }

        /// <summary>
        /// 印刷開始時刻
        /// </summary>
        private DateTime _PrintDateTime { get; set; }

        public ArptTeikeiList()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        private void ArptTeikeiList_ReportStart(object sender, System.EventArgs e)
        {
            // Taken once, so every page footer shows the same time rather than the moment that
            // page was formatted.
            _PrintDateTime = System.DateTime.Now;
        }

        /// <summary>
        /// Groupヘッダー書き式指定
        /// </summary>
        private void ghID_Format(object sender, System.EventArgs e)
        {
            // Fires once per change of ID because ghID groups on that field; its zero height means
            // it prints nothing and is there for this event.
            _TeikeiPrint = true;
        }

        /// <summary>
        /// Detail書式指定
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            // コードと名称は定型仕訳の最初の行だけ印刷する
            if (_TeikeiPrint == false)
            {
                // Second and later rows of a group print the code and name blank; a three-row
                // group shows them only on its first row.
                textBoxFixCD.Text = null;
                textBoxName.Text = null;
            }
            // Cleared after every row so that only the row right after the group header keeps the
            // code and name.
            _TeikeiPrint = false;
        }

        private void PageFooter_Format(object sender, System.EventArgs e)
        {
            // The format has no zero padding, so a start time of 9:05:03 prints as 9:5:3.
            labelNow.Text = _PrintDateTime.ToString("yyyy年M月d日 H:m:s");
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Adds no disposal of its own and defers entirely to the base report.
            base.Dispose(disposing);
        }

        #region ActiveReports デザイナで生成されたコード 
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl帳票名称;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label14;
        /// <summary>
        /// Groups on the ID field at zero height; GroupKeepTogether FirstDetail keeps the header
        /// with the group's first detail row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghID;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// Bound to FixCD; Detail_Format clears it on every row of a group except the first.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxFixCD;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDrKamoku;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDrHojyo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDrMny;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCrKamoku;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCrHojyo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCrMny;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTekiyo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTekiyo2;
        /// <summary>
        /// Zero-height group footer that holds Line2, a 10.2-inch rule drawn under each group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfID;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line2;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
        /// <summary>
        /// A PageCount summary, giving the total number of pages printed after the slash.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;
        /// <summary>
        /// PageCount with SummaryRunning All yields the running page number printed before the
        /// slash.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
        /// <summary>
        /// Filled in PageFooter_Format with the time captured at report start.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNow;

        /// <summary>
        /// このメソッドはデザイナ サポートに必要です。
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptTeikeiList));
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lbl帳票名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ghID = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxFixCD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDrKamoku = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDrHojyo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDrMny = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxCrKamoku = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxCrHojyo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxCrMny = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTekiyo1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTekiyo2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfID = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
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
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFixCD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrHojyo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrMny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrHojyo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrMny)).BeginInit();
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
            this.Label4,
            this.Label5,
            this.Label6,
            this.Label7,
            this.Label8,
            this.Label9,
            this.Label10,
            this.Label11,
            this.Label12,
            this.Label13,
            this.Label14});
            this.PageHeader.Height = 0.9230556F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbl帳票名称
            // 
            this.lbl帳票名称.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl帳票名称.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lbl帳票名称.Height = 0.2756944F;
            this.lbl帳票名称.HyperLink = null;
            this.lbl帳票名称.Left = 3.860069F;
            this.lbl帳票名称.MultiLine = false;
            this.lbl帳票名称.Name = "lbl帳票名称";
            this.lbl帳票名称.Style = "font-family: \'ＭＳ 明朝\'; font-size: 14.5pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lbl帳票名称.Text = "定型仕訳一覧表";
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
            this.Label1.Text = "定型仕訳";
            this.Label1.Top = 0.52F;
            this.Label1.Width = 2F;
            // 
            // Label2
            // 
            this.Label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Height = 0.1965278F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 2F;
            this.Label2.MultiLine = false;
            this.Label2.Name = "Label2";
            this.Label2.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label2.Text = "借　　　　方";
            this.Label2.Top = 0.52F;
            this.Label2.Width = 3.15F;
            // 
            // Label3
            // 
            this.Label3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Height = 0.1965278F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 5.15F;
            this.Label3.MultiLine = false;
            this.Label3.Name = "Label3";
            this.Label3.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label3.Text = "貸　　　　方";
            this.Label3.Top = 0.52F;
            this.Label3.Width = 3.15F;
            // 
            // Label4
            // 
            this.Label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Height = 0.1965278F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 8.3F;
            this.Label4.MultiLine = false;
            this.Label4.Name = "Label4";
            this.Label4.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label4.Text = "摘　　　　要";
            this.Label4.Top = 0.52F;
            this.Label4.Width = 1.9F;
            // 
            // Label5
            // 
            this.Label5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label5.Height = 0.1965278F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 0F;
            this.Label5.MultiLine = false;
            this.Label5.Name = "Label5";
            this.Label5.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label5.Text = "CD";
            this.Label5.Top = 0.7165278F;
            this.Label5.Width = 0.5F;
            // 
            // Label6
            // 
            this.Label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Height = 0.1965278F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 0.5F;
            this.Label6.MultiLine = false;
            this.Label6.Name = "Label6";
            this.Label6.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label6.Text = "名　　称";
            this.Label6.Top = 0.7165278F;
            this.Label6.Width = 1.5F;
            // 
            // Label7
            // 
            this.Label7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Height = 0.1965278F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 2F;
            this.Label7.MultiLine = false;
            this.Label7.Name = "Label7";
            this.Label7.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label7.Text = "科　目";
            this.Label7.Top = 0.7165278F;
            this.Label7.Width = 1.3F;
            // 
            // Label8
            // 
            this.Label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Height = 0.1965278F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 3.3F;
            this.Label8.MultiLine = false;
            this.Label8.Name = "Label8";
            this.Label8.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label8.Text = "補　助";
            this.Label8.Top = 0.7165278F;
            this.Label8.Width = 1F;
            // 
            // Label9
            // 
            this.Label9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Height = 0.1965278F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 4.3F;
            this.Label9.MultiLine = false;
            this.Label9.Name = "Label9";
            this.Label9.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label9.Text = "金　額";
            this.Label9.Top = 0.7165278F;
            this.Label9.Width = 0.85F;
            // 
            // Label10
            // 
            this.Label10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Height = 0.1965278F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 5.15F;
            this.Label10.MultiLine = false;
            this.Label10.Name = "Label10";
            this.Label10.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label10.Text = "科　目";
            this.Label10.Top = 0.7165278F;
            this.Label10.Width = 1.3F;
            // 
            // Label11
            // 
            this.Label11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Height = 0.1965278F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 6.45F;
            this.Label11.MultiLine = false;
            this.Label11.Name = "Label11";
            this.Label11.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label11.Text = "補　助";
            this.Label11.Top = 0.7165278F;
            this.Label11.Width = 1F;
            // 
            // Label12
            // 
            this.Label12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label12.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label12.Height = 0.1965278F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 7.45F;
            this.Label12.MultiLine = false;
            this.Label12.Name = "Label12";
            this.Label12.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label12.Text = "金　額";
            this.Label12.Top = 0.7165278F;
            this.Label12.Width = 0.85F;
            // 
            // Label13
            // 
            this.Label13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label13.Height = 0.1965278F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 8.3F;
            this.Label13.MultiLine = false;
            this.Label13.Name = "Label13";
            this.Label13.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label13.Text = "摘要１";
            this.Label13.Top = 0.7165278F;
            this.Label13.Width = 1F;
            // 
            // Label14
            // 
            this.Label14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label14.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label14.Height = 0.1965278F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 9.3F;
            this.Label14.MultiLine = false;
            this.Label14.Name = "Label14";
            this.Label14.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label14.Text = "摘要２";
            this.Label14.Top = 0.7165278F;
            this.Label14.Width = 0.9F;
            // 
            // ghID
            // 
            this.ghID.DataField = "ID";
            this.ghID.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghID.Height = 0F;
            this.ghID.KeepTogether = true;
            this.ghID.Name = "ghID";
            this.ghID.Format += new System.EventHandler(this.ghID_Format);
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxFixCD,
            this.textBoxName,
            this.textBoxDrKamoku,
            this.textBoxDrHojyo,
            this.textBoxDrMny,
            this.textBoxCrKamoku,
            this.textBoxCrHojyo,
            this.textBoxCrMny,
            this.textBoxTekiyo1,
            this.textBoxTekiyo2});
            this.Detail.Height = 0.1965278F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // textBoxFixCD
            // 
            this.textBoxFixCD.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxFixCD.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxFixCD.CanGrow = false;
            this.textBoxFixCD.DataField = "FixCD";
            this.textBoxFixCD.Height = 0.1965278F;
            this.textBoxFixCD.Left = 0F;
            this.textBoxFixCD.MultiLine = false;
            this.textBoxFixCD.Name = "textBoxFixCD";
            this.textBoxFixCD.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.textBoxFixCD.Text = "9999";
            this.textBoxFixCD.Top = 0F;
            this.textBoxFixCD.Width = 0.5F;
            // 
            // textBoxName
            // 
            this.textBoxName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.CanGrow = false;
            this.textBoxName.DataField = "名称";
            this.textBoxName.Height = 0.1965278F;
            this.textBoxName.Left = 0.5F;
            this.textBoxName.MultiLine = false;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxName.Text = "名称○○○○○○○○○";
            this.textBoxName.Top = 0F;
            this.textBoxName.Width = 1.5F;
            // 
            // textBoxDrKamoku
            // 
            this.textBoxDrKamoku.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxDrKamoku.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrKamoku.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrKamoku.CanGrow = false;
            this.textBoxDrKamoku.DataField = "Dr科目名";
            this.textBoxDrKamoku.Height = 0.1965278F;
            this.textBoxDrKamoku.Left = 2F;
            this.textBoxDrKamoku.MultiLine = false;
            this.textBoxDrKamoku.Name = "textBoxDrKamoku";
            this.textBoxDrKamoku.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxDrKamoku.Text = "借方科目○○○○○";
            this.textBoxDrKamoku.Top = 0F;
            this.textBoxDrKamoku.Width = 1.3F;
            // 
            // textBoxDrHojyo
            // 
            this.textBoxDrHojyo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxDrHojyo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrHojyo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrHojyo.CanGrow = false;
            this.textBoxDrHojyo.DataField = "DrHojyoName";
            this.textBoxDrHojyo.Height = 0.1965278F;
            this.textBoxDrHojyo.Left = 3.3F;
            this.textBoxDrHojyo.MultiLine = false;
            this.textBoxDrHojyo.Name = "textBoxDrHojyo";
            this.textBoxDrHojyo.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxDrHojyo.Text = "借方補助○○○";
            this.textBoxDrHojyo.Top = 0F;
            this.textBoxDrHojyo.Width = 1F;
            // 
            // textBoxDrMny
            // 
            this.textBoxDrMny.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxDrMny.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrMny.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrMny.CanGrow = false;
            this.textBoxDrMny.DataField = "借金額";
            this.textBoxDrMny.Height = 0.1965278F;
            this.textBoxDrMny.Left = 4.3F;
            this.textBoxDrMny.MultiLine = false;
            this.textBoxDrMny.Name = "textBoxDrMny";
            this.textBoxDrMny.OutputFormat = resources.GetString("textBoxDrMny.OutputFormat");
            this.textBoxDrMny.Style = "text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.textBoxDrMny.Text = null;
            this.textBoxDrMny.Top = 0F;
            this.textBoxDrMny.Width = 0.85F;
            // 
            // textBoxCrKamoku
            // 
            this.textBoxCrKamoku.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxCrKamoku.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrKamoku.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrKamoku.CanGrow = false;
            this.textBoxCrKamoku.DataField = "Cr科目名";
            this.textBoxCrKamoku.Height = 0.1965278F;
            this.textBoxCrKamoku.Left = 5.15F;
            this.textBoxCrKamoku.MultiLine = false;
            this.textBoxCrKamoku.Name = "textBoxCrKamoku";
            this.textBoxCrKamoku.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxCrKamoku.Text = "貸方科目○○○○○";
            this.textBoxCrKamoku.Top = 0F;
            this.textBoxCrKamoku.Width = 1.3F;
            // 
            // textBoxCrHojyo
            // 
            this.textBoxCrHojyo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxCrHojyo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrHojyo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrHojyo.CanGrow = false;
            this.textBoxCrHojyo.DataField = "CrHojyoName";
            this.textBoxCrHojyo.Height = 0.1965278F;
            this.textBoxCrHojyo.Left = 6.45F;
            this.textBoxCrHojyo.MultiLine = false;
            this.textBoxCrHojyo.Name = "textBoxCrHojyo";
            this.textBoxCrHojyo.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxCrHojyo.Text = "貸方補助○○○";
            this.textBoxCrHojyo.Top = 0F;
            this.textBoxCrHojyo.Width = 1F;
            // 
            // textBoxCrMny
            // 
            this.textBoxCrMny.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxCrMny.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrMny.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrMny.CanGrow = false;
            this.textBoxCrMny.DataField = "貸金額";
            this.textBoxCrMny.Height = 0.1965278F;
            this.textBoxCrMny.Left = 7.45F;
            this.textBoxCrMny.MultiLine = false;
            this.textBoxCrMny.Name = "textBoxCrMny";
            this.textBoxCrMny.OutputFormat = resources.GetString("textBoxCrMny.OutputFormat");
            this.textBoxCrMny.Style = "text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.textBoxCrMny.Text = null;
            this.textBoxCrMny.Top = 0F;
            this.textBoxCrMny.Width = 0.85F;
            // 
            // textBoxTekiyo1
            // 
            this.textBoxTekiyo1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxTekiyo1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTekiyo1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTekiyo1.CanGrow = false;
            this.textBoxTekiyo1.DataField = "摘要1";
            this.textBoxTekiyo1.Height = 0.1965278F;
            this.textBoxTekiyo1.Left = 8.3F;
            this.textBoxTekiyo1.MultiLine = false;
            this.textBoxTekiyo1.Name = "textBoxTekiyo1";
            this.textBoxTekiyo1.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxTekiyo1.Text = "摘要１○○○○";
            this.textBoxTekiyo1.Top = 0F;
            this.textBoxTekiyo1.Width = 1F;
            // 
            // textBoxTekiyo2
            // 
            this.textBoxTekiyo2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxTekiyo2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTekiyo2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTekiyo2.CanGrow = false;
            this.textBoxTekiyo2.DataField = "摘要2";
            this.textBoxTekiyo2.Height = 0.1965278F;
            this.textBoxTekiyo2.Left = 9.3F;
            this.textBoxTekiyo2.MultiLine = false;
            this.textBoxTekiyo2.Name = "textBoxTekiyo2";
            this.textBoxTekiyo2.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxTekiyo2.Text = "摘要２○○○○";
            this.textBoxTekiyo2.Top = 0F;
            this.textBoxTekiyo2.Width = 0.9F;
            // 
            // gfID
            // 
            this.gfID.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Line2});
            this.gfID.Height = 0F;
            this.gfID.KeepTogether = true;
            this.gfID.Name = "gfID";
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0F;
            this.Line2.Width = 10.2F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 10.2F;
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
            this.lblOf.Left = 9.57F;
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
            this.txtPageCount.Left = 9.727639F;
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
            this.txtPageNumber.Left = 9.294306F;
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
            // ArptTeikeiList
            // 
            oleDBDataSource1.ConnectionString = null;
            oleDBDataSource1.SQL = null;
            this.DataSource = oleDBDataSource1;
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3472222F;
            this.PageSettings.Margins.Left = 0.5F;
            this.PageSettings.Margins.Right = 0.2F;
            this.PageSettings.Margins.Top = 0.3472222F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.21875F;
            this.ScriptLanguage = "C#";
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.ghID);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfID);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptTeikeiList_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFixCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrHojyo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrMny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrHojyo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrMny)).EndInit();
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
