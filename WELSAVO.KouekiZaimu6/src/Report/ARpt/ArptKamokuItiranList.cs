/*
 * Lays out and prints a landscape list of account details grouped by 事業区分ID, with two printed rows
 * per account. Most detail text boxes are bound to data fields in InitializeComponent. The size,
 * balance side, fund and auxiliary columns are filled in Detail_Format from raw field values
 * instead. The report-start handler stores the print time once, and the page-footer handler prints
 * that stored value, so every page shows the same time.
 */
using System;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 科目詳細一覧
    /// </summary>
    public partial class ArptKamokuItiranList : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// 印刷開始時刻
        /// </summary>
        private DateTime _PrintDateTime { get; set; }

        /// <summary>
        /// InitializeComponent sets landscape 8.5 by 11 paper with 0.5 and 0.2 side margins,
        /// leaving 11 - 0.7 = 10.3 inches for the 10.21875 print width.
        /// </summary>
        public ArptKamokuItiranList()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        private void ArptKamokuItiranList_ReportStart(object sender, System.EventArgs e)
        {
            // Captured once per run so every page footer prints the same time.
            _PrintDateTime = System.DateTime.Now;
        }

        /// <summary>
        /// Detail書式指定
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            // 大中小細は 1～4 を 大・中・小・細 で印刷する
            int size = Convert.ToInt32(this.Fields["大中小細"].Value);
            // Maps 1 to 大, 2 to 中, 3 to 小 and 4 to 細 by position; e.g. 3 gives Substring(2, 1),
            // which is 小, while 0 or 5 prints blank.
            textBoxSize.Text = (1 <= size && size <= 4) ? "大中小細".Substring(size - 1, 1) : "";
            // A DBNull code is read as 0, so only a value of 1 prints 借 and every other value,
            // null included, prints 貸.
            textBoxSeizan.Text = Convert.ToInt32(this.Fields["正残区分"].Value is DBNull ? 0 : this.Fields["正残区分"].Value) == 1 ? "借" : "貸";
            // Flag fields print a circle when true and nothing when false.
            textBoxSikin.Text = Convert.ToBoolean(this.Fields["資金"].Value) ? "○" : "";
            textBoxHojyo.Text = Convert.ToBoolean(this.Fields["補助FLG"].Value) ? "○" : "";
        }

        private void PageFooter_Format(object sender, System.EventArgs e)
        {
            // Hours, minutes and seconds are not zero-padded, so 9:05:03 prints as 9:5:3.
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
        private GrapeCity.ActiveReports.SectionReportModel.Label Label15;
        /// <summary>
        /// A new group header prints each time 事業区分ID changes between consecutive records, shows
        /// 事業区分名 and is kept with the first detail of its group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghSegID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSegName;
        /// <summary>
        /// Holds two stacked rows of 0.1965278 inches each, 0.3930556 in total, and cannot grow, so
        /// its height stays fixed.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxKamokuID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        /// <summary>
        /// textBoxSize, textBoxSikin, textBoxHojyo and textBoxSeizan have no DataField; their text
        /// is set only in Detail_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSize;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSikin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHojyo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxUpKamokuID;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDrSumUp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDrKobetu;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDrSimple;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxInpID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxShortName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSeizan;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxUpName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelCr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCrSumUp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCrKobetu;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCrSimple;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfSegID;
        /// <summary>
        /// Drawn 10.2 inches wide in a zero-height group footer, closing each group with a rule
        /// across the printed width.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line2;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;
        /// <summary>
        /// Both page boxes use the PageCount summary; this one runs over all pages so it shows the
        /// current page number, while txtPageCount shows the total.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptKamokuItiranList));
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
            this.Label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ghSegID = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxSegName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxKamokuID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSize = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSikin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxHojyo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxUpKamokuID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelDr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxDrSumUp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDrKobetu = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDrSimple = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxInpID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxShortName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSeizan = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxUpName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelCr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxCrSumUp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxCrKobetu = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxCrSimple = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSegName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSikin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHojyo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUpKamokuID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrSumUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrKobetu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrSimple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxInpID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSeizan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrSumUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrKobetu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrSimple)).BeginInit();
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
            this.Label14,
            this.Label15});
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
            this.lbl帳票名称.Text = "科目詳細一覧表";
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
            this.Label1.Text = "科目ID";
            this.Label1.Top = 0.52F;
            this.Label1.Width = 0.9F;
            // 
            // Label2
            // 
            this.Label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Height = 0.1965278F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 0.9F;
            this.Label2.MultiLine = false;
            this.Label2.Name = "Label2";
            this.Label2.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label2.Text = "名　　称";
            this.Label2.Top = 0.52F;
            this.Label2.Width = 2.2F;
            // 
            // Label3
            // 
            this.Label3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label3.Height = 0.1965278F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 3.1F;
            this.Label3.MultiLine = false;
            this.Label3.Name = "Label3";
            this.Label3.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label3.Text = "大中小";
            this.Label3.Top = 0.52F;
            this.Label3.Width = 0.5F;
            // 
            // Label4
            // 
            this.Label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label4.Height = 0.3930556F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 3.6F;
            this.Label4.MultiLine = false;
            this.Label4.Name = "Label4";
            this.Label4.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label4.Text = "資金";
            this.Label4.Top = 0.52F;
            this.Label4.Width = 0.4F;
            // 
            // Label5
            // 
            this.Label5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label5.Height = 0.3930556F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 4F;
            this.Label5.MultiLine = false;
            this.Label5.Name = "Label5";
            this.Label5.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label5.Text = "補助";
            this.Label5.Top = 0.52F;
            this.Label5.Width = 0.4F;
            // 
            // Label6
            // 
            this.Label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label6.Height = 0.1965278F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 4.4F;
            this.Label6.MultiLine = false;
            this.Label6.Name = "Label6";
            this.Label6.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label6.Text = "集計先";
            this.Label6.Top = 0.52F;
            this.Label6.Width = 2.2F;
            // 
            // Label7
            // 
            this.Label7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label7.Height = 0.1965278F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 6.6F;
            this.Label7.MultiLine = false;
            this.Label7.Name = "Label7";
            this.Label7.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label7.Text = "消　費　税　区　分";
            this.Label7.Top = 0.52F;
            this.Label7.Width = 3.6F;
            // 
            // Label8
            // 
            this.Label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label8.Height = 0.1965278F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0F;
            this.Label8.MultiLine = false;
            this.Label8.Name = "Label8";
            this.Label8.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label8.Text = "入力ID";
            this.Label8.Top = 0.7165278F;
            this.Label8.Width = 0.9F;
            // 
            // Label9
            // 
            this.Label9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label9.Height = 0.1965278F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 0.9F;
            this.Label9.MultiLine = false;
            this.Label9.Name = "Label9";
            this.Label9.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label9.Text = "略　　称";
            this.Label9.Top = 0.7165278F;
            this.Label9.Width = 2.2F;
            // 
            // Label10
            // 
            this.Label10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label10.Height = 0.1965278F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 3.1F;
            this.Label10.MultiLine = false;
            this.Label10.Name = "Label10";
            this.Label10.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label10.Text = "正残";
            this.Label10.Top = 0.7165278F;
            this.Label10.Width = 0.5F;
            // 
            // Label11
            // 
            this.Label11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Height = 0.1965278F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 4.4F;
            this.Label11.MultiLine = false;
            this.Label11.Name = "Label11";
            this.Label11.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label11.Text = "集計先名称";
            this.Label11.Top = 0.7165278F;
            this.Label11.Width = 2.2F;
            // 
            // Label12
            // 
            this.Label12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label12.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label12.Height = 0.1965278F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 6.9F;
            this.Label12.MultiLine = false;
            this.Label12.Name = "Label12";
            this.Label12.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label12.Text = "一括比例";
            this.Label12.Top = 0.7165278F;
            this.Label12.Width = 1.1F;
            // 
            // Label13
            // 
            this.Label13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label13.Height = 0.1965278F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 8F;
            this.Label13.MultiLine = false;
            this.Label13.Name = "Label13";
            this.Label13.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label13.Text = "個別対応";
            this.Label13.Top = 0.7165278F;
            this.Label13.Width = 1.1F;
            // 
            // Label14
            // 
            this.Label14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label14.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label14.Height = 0.1965278F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 9.1F;
            this.Label14.MultiLine = false;
            this.Label14.Name = "Label14";
            this.Label14.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label14.Text = "簡易課税";
            this.Label14.Top = 0.7165278F;
            this.Label14.Width = 1.1F;
            // 
            // Label15
            // 
            this.Label15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label15.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label15.Height = 0.1965278F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 6.6F;
            this.Label15.MultiLine = false;
            this.Label15.Name = "Label15";
            this.Label15.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.Label15.Text = "";
            this.Label15.Top = 0.7165278F;
            this.Label15.Width = 0.3F;
            // 
            // ghSegID
            // 
            this.ghSegID.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxSegName});
            this.ghSegID.DataField = "事業区分ID";
            this.ghSegID.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghSegID.Height = 0.25F;
            this.ghSegID.KeepTogether = true;
            this.ghSegID.Name = "ghSegID";
            // 
            // textBoxSegName
            // 
            this.textBoxSegName.CanGrow = false;
            this.textBoxSegName.DataField = "事業区分名";
            this.textBoxSegName.Height = 0.2F;
            this.textBoxSegName.Left = 0F;
            this.textBoxSegName.MultiLine = false;
            this.textBoxSegName.Name = "textBoxSegName";
            this.textBoxSegName.Style = "font-size: 10pt; text-decoration: underline; vertical-align: middle; ddo-char-set: 1";
            this.textBoxSegName.Text = "事業区分名";
            this.textBoxSegName.Top = 0.02F;
            this.textBoxSegName.Width = 4F;
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxKamokuID,
            this.textBoxName,
            this.textBoxSize,
            this.textBoxSikin,
            this.textBoxHojyo,
            this.textBoxUpKamokuID,
            this.labelDr,
            this.textBoxDrSumUp,
            this.textBoxDrKobetu,
            this.textBoxDrSimple,
            this.textBoxInpID,
            this.textBoxShortName,
            this.textBoxSeizan,
            this.textBoxUpName,
            this.labelCr,
            this.textBoxCrSumUp,
            this.textBoxCrKobetu,
            this.textBoxCrSimple});
            this.Detail.Height = 0.3930556F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // textBoxKamokuID
            // 
            this.textBoxKamokuID.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxKamokuID.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxKamokuID.CanGrow = false;
            this.textBoxKamokuID.DataField = "科目ID";
            this.textBoxKamokuID.Height = 0.1965278F;
            this.textBoxKamokuID.Left = 0F;
            this.textBoxKamokuID.MultiLine = false;
            this.textBoxKamokuID.Name = "textBoxKamokuID";
            this.textBoxKamokuID.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.textBoxKamokuID.Text = "1234567890123";
            this.textBoxKamokuID.Top = 0F;
            this.textBoxKamokuID.Width = 0.9F;
            // 
            // textBoxName
            // 
            this.textBoxName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.CanGrow = false;
            this.textBoxName.DataField = "名称";
            this.textBoxName.Height = 0.1965278F;
            this.textBoxName.Left = 0.9F;
            this.textBoxName.MultiLine = false;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxName.Text = "名称○○○○○○○○○○○○○○○○";
            this.textBoxName.Top = 0F;
            this.textBoxName.Width = 2.2F;
            // 
            // textBoxSize
            // 
            this.textBoxSize.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSize.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSize.CanGrow = false;
            this.textBoxSize.Height = 0.1965278F;
            this.textBoxSize.Left = 3.1F;
            this.textBoxSize.MultiLine = false;
            this.textBoxSize.Name = "textBoxSize";
            this.textBoxSize.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.textBoxSize.Text = null;
            this.textBoxSize.Top = 0F;
            this.textBoxSize.Width = 0.5F;
            // 
            // textBoxSikin
            // 
            this.textBoxSikin.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxSikin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSikin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSikin.CanGrow = false;
            this.textBoxSikin.Height = 0.3930556F;
            this.textBoxSikin.Left = 3.6F;
            this.textBoxSikin.MultiLine = false;
            this.textBoxSikin.Name = "textBoxSikin";
            this.textBoxSikin.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.textBoxSikin.Text = null;
            this.textBoxSikin.Top = 0F;
            this.textBoxSikin.Width = 0.4F;
            // 
            // textBoxHojyo
            // 
            this.textBoxHojyo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxHojyo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHojyo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHojyo.CanGrow = false;
            this.textBoxHojyo.Height = 0.3930556F;
            this.textBoxHojyo.Left = 4F;
            this.textBoxHojyo.MultiLine = false;
            this.textBoxHojyo.Name = "textBoxHojyo";
            this.textBoxHojyo.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.textBoxHojyo.Text = null;
            this.textBoxHojyo.Top = 0F;
            this.textBoxHojyo.Width = 0.4F;
            // 
            // textBoxUpKamokuID
            // 
            this.textBoxUpKamokuID.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxUpKamokuID.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxUpKamokuID.CanGrow = false;
            this.textBoxUpKamokuID.DataField = "集計先科目ID";
            this.textBoxUpKamokuID.Height = 0.1965278F;
            this.textBoxUpKamokuID.Left = 4.4F;
            this.textBoxUpKamokuID.MultiLine = false;
            this.textBoxUpKamokuID.Name = "textBoxUpKamokuID";
            this.textBoxUpKamokuID.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxUpKamokuID.Text = "集計先科目ID";
            this.textBoxUpKamokuID.Top = 0F;
            this.textBoxUpKamokuID.Width = 2.2F;
            // 
            // labelDr
            // 
            this.labelDr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDr.Height = 0.1965278F;
            this.labelDr.HyperLink = null;
            this.labelDr.Left = 6.6F;
            this.labelDr.MultiLine = false;
            this.labelDr.Name = "labelDr";
            this.labelDr.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.labelDr.Text = "借";
            this.labelDr.Top = 0F;
            this.labelDr.Width = 0.3F;
            // 
            // textBoxDrSumUp
            // 
            this.textBoxDrSumUp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrSumUp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrSumUp.CanGrow = false;
            this.textBoxDrSumUp.DataField = "借一括名称";
            this.textBoxDrSumUp.Height = 0.1965278F;
            this.textBoxDrSumUp.Left = 6.9F;
            this.textBoxDrSumUp.MultiLine = false;
            this.textBoxDrSumUp.Name = "textBoxDrSumUp";
            this.textBoxDrSumUp.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxDrSumUp.Text = null;
            this.textBoxDrSumUp.Top = 0F;
            this.textBoxDrSumUp.Width = 1.1F;
            // 
            // textBoxDrKobetu
            // 
            this.textBoxDrKobetu.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrKobetu.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrKobetu.CanGrow = false;
            this.textBoxDrKobetu.DataField = "借個別名称";
            this.textBoxDrKobetu.Height = 0.1965278F;
            this.textBoxDrKobetu.Left = 8F;
            this.textBoxDrKobetu.MultiLine = false;
            this.textBoxDrKobetu.Name = "textBoxDrKobetu";
            this.textBoxDrKobetu.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxDrKobetu.Text = null;
            this.textBoxDrKobetu.Top = 0F;
            this.textBoxDrKobetu.Width = 1.1F;
            // 
            // textBoxDrSimple
            // 
            this.textBoxDrSimple.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrSimple.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDrSimple.CanGrow = false;
            this.textBoxDrSimple.DataField = "借簡易名称";
            this.textBoxDrSimple.Height = 0.1965278F;
            this.textBoxDrSimple.Left = 9.1F;
            this.textBoxDrSimple.MultiLine = false;
            this.textBoxDrSimple.Name = "textBoxDrSimple";
            this.textBoxDrSimple.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxDrSimple.Text = null;
            this.textBoxDrSimple.Top = 0F;
            this.textBoxDrSimple.Width = 1.1F;
            // 
            // textBoxInpID
            // 
            this.textBoxInpID.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxInpID.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxInpID.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxInpID.CanGrow = false;
            this.textBoxInpID.DataField = "入力ID";
            this.textBoxInpID.Height = 0.1965278F;
            this.textBoxInpID.Left = 0F;
            this.textBoxInpID.MultiLine = false;
            this.textBoxInpID.Name = "textBoxInpID";
            this.textBoxInpID.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.textBoxInpID.Text = "12345";
            this.textBoxInpID.Top = 0.1965278F;
            this.textBoxInpID.Width = 0.9F;
            // 
            // textBoxShortName
            // 
            this.textBoxShortName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxShortName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxShortName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxShortName.CanGrow = false;
            this.textBoxShortName.DataField = "略称";
            this.textBoxShortName.Height = 0.1965278F;
            this.textBoxShortName.Left = 0.9F;
            this.textBoxShortName.MultiLine = false;
            this.textBoxShortName.Name = "textBoxShortName";
            this.textBoxShortName.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxShortName.Text = "略称○○○○○○○○○";
            this.textBoxShortName.Top = 0.1965278F;
            this.textBoxShortName.Width = 2.2F;
            // 
            // textBoxSeizan
            // 
            this.textBoxSeizan.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxSeizan.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSeizan.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSeizan.CanGrow = false;
            this.textBoxSeizan.Height = 0.1965278F;
            this.textBoxSeizan.Left = 3.1F;
            this.textBoxSeizan.MultiLine = false;
            this.textBoxSeizan.Name = "textBoxSeizan";
            this.textBoxSeizan.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.textBoxSeizan.Text = null;
            this.textBoxSeizan.Top = 0.1965278F;
            this.textBoxSeizan.Width = 0.5F;
            // 
            // textBoxUpName
            // 
            this.textBoxUpName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxUpName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxUpName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxUpName.CanGrow = false;
            this.textBoxUpName.DataField = "集計先名称";
            this.textBoxUpName.Height = 0.1965278F;
            this.textBoxUpName.Left = 4.4F;
            this.textBoxUpName.MultiLine = false;
            this.textBoxUpName.Name = "textBoxUpName";
            this.textBoxUpName.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxUpName.Text = "集計先名称○○○○○○○○○";
            this.textBoxUpName.Top = 0.1965278F;
            this.textBoxUpName.Width = 2.2F;
            // 
            // labelCr
            // 
            this.labelCr.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.labelCr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelCr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelCr.Height = 0.1965278F;
            this.labelCr.HyperLink = null;
            this.labelCr.Left = 6.6F;
            this.labelCr.MultiLine = false;
            this.labelCr.Name = "labelCr";
            this.labelCr.Style = "text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.labelCr.Text = "貸";
            this.labelCr.Top = 0.1965278F;
            this.labelCr.Width = 0.3F;
            // 
            // textBoxCrSumUp
            // 
            this.textBoxCrSumUp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxCrSumUp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrSumUp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrSumUp.CanGrow = false;
            this.textBoxCrSumUp.DataField = "貸一括名称";
            this.textBoxCrSumUp.Height = 0.1965278F;
            this.textBoxCrSumUp.Left = 6.9F;
            this.textBoxCrSumUp.MultiLine = false;
            this.textBoxCrSumUp.Name = "textBoxCrSumUp";
            this.textBoxCrSumUp.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxCrSumUp.Text = null;
            this.textBoxCrSumUp.Top = 0.1965278F;
            this.textBoxCrSumUp.Width = 1.1F;
            // 
            // textBoxCrKobetu
            // 
            this.textBoxCrKobetu.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxCrKobetu.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrKobetu.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrKobetu.CanGrow = false;
            this.textBoxCrKobetu.DataField = "貸個別名称";
            this.textBoxCrKobetu.Height = 0.1965278F;
            this.textBoxCrKobetu.Left = 8F;
            this.textBoxCrKobetu.MultiLine = false;
            this.textBoxCrKobetu.Name = "textBoxCrKobetu";
            this.textBoxCrKobetu.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxCrKobetu.Text = null;
            this.textBoxCrKobetu.Top = 0.1965278F;
            this.textBoxCrKobetu.Width = 1.1F;
            // 
            // textBoxCrSimple
            // 
            this.textBoxCrSimple.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.textBoxCrSimple.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrSimple.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxCrSimple.CanGrow = false;
            this.textBoxCrSimple.DataField = "貸簡易名称";
            this.textBoxCrSimple.Height = 0.1965278F;
            this.textBoxCrSimple.Left = 9.1F;
            this.textBoxCrSimple.MultiLine = false;
            this.textBoxCrSimple.Name = "textBoxCrSimple";
            this.textBoxCrSimple.Style = "vertical-align: middle; ddo-char-set: 1";
            this.textBoxCrSimple.Text = null;
            this.textBoxCrSimple.Top = 0.1965278F;
            this.textBoxCrSimple.Width = 1.1F;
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
            // ArptKamokuItiranList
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
            this.Sections.Add(this.ghSegID);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfSegID);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptKamokuItiranList_ReportStart);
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
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSegName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxKamokuID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSikin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHojyo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUpKamokuID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrSumUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrKobetu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDrSimple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxInpID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSeizan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrSumUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrKobetu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCrSimple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
