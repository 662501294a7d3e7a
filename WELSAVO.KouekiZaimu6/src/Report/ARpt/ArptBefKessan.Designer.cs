namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 前年度決算額
    /// </summary>
    public partial class ArptBefKessan : GrapeCity.ActiveReports.SectionReport, WELSAVO.KouekiZaimu6.Report.ARpt.IReportWithProgressBar
    {
        #region ActiveReport デザイナで生成されたコード

        // メモ: 以下のプロシージャは ActiveReports デザイナで必要です。
        // デザイナを使用して変更できます。
        // コード エディタを使用して変更しないでください。
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader Ph;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHoujinName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitle;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameTop;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameBottom;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKikan;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDr;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCr;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInpIDL;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKamokuNameL;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMnyL;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInpIDR;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKamokuNameR;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMnyR;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldInpIDL;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldKamokuNameL;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldMnyL;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldInpIDR;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldKamokuNameR;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldMnyR;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter Rf;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotalL;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldTotalL;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotalR;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldTotalR;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter Pf;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports デザイナで生成されたコード
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptBefKessan));
            this.Ph = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lblHoujinName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSegNameTop = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSegNameBottom = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKikan = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblInpIDL = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKamokuNameL = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblMnyL = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblInpIDR = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKamokuNameR = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblMnyR = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.fldInpIDL = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldKamokuNameL = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldMnyL = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldInpIDR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldKamokuNameR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldMnyR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Rf = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.lblTotalL = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldTotalL = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblTotalR = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fldTotalR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Pf = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblHoujinName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKikan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInpIDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKamokuNameL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMnyL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInpIDR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKamokuNameR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMnyR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInpIDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldKamokuNameL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMnyL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInpIDR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldKamokuNameR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMnyR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTotalL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTotalR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Ph
            // 
            this.Ph.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblHoujinName,
            this.lblTitle,
            this.lblSegNameTop,
            this.lblSegNameBottom,
            this.lblKikan,
            this.lblDr,
            this.lblCr,
            this.lblInpIDL,
            this.lblKamokuNameL,
            this.lblMnyL,
            this.lblInpIDR,
            this.lblKamokuNameR,
            this.lblMnyR});
            this.Ph.Height = 1.45F;
            this.Ph.Name = "Ph";
            this.Ph.Format += new System.EventHandler(this.Ph_Format);
            // 
            // lblHoujinName
            // 
            this.lblHoujinName.Height = 0.1965278F;
            this.lblHoujinName.HyperLink = null;
            this.lblHoujinName.Left = 0.09861111F;
            this.lblHoujinName.MultiLine = false;
            this.lblHoujinName.Name = "lblHoujinName";
            this.lblHoujinName.Style = "font-family: \'ＭＳ 明朝\'; ddo-char-set: 1";
            this.lblHoujinName.Text = "法人名称";
            this.lblHoujinName.Top = 0F;
            this.lblHoujinName.Width = 3.7F;
            // 
            // lblTitle
            // 
            this.lblTitle.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.lblTitle.Height = 0.2625F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 2.683333F;
            this.lblTitle.MultiLine = false;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "font-family: \'ＭＳ 明朝\'; font-size: 14.5pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblTitle.Text = "前年度決算額";
            this.lblTitle.Top = 0.2625F;
            this.lblTitle.Width = 2.23125F;
            // 
            // lblSegNameTop
            // 
            this.lblSegNameTop.Height = 0.1965278F;
            this.lblSegNameTop.HyperLink = null;
            this.lblSegNameTop.Left = 0.09861111F;
            this.lblSegNameTop.MultiLine = false;
            this.lblSegNameTop.Name = "lblSegNameTop";
            this.lblSegNameTop.Style = "font-family: \'ＭＳ 明朝\'; text-decoration: underline; ddo-char-set: 1";
            this.lblSegNameTop.Text = "(全体合計)";
            this.lblSegNameTop.Top = 0.4923611F;
            this.lblSegNameTop.Width = 3.050694F;
            // 
            // lblSegNameBottom
            // 
            this.lblSegNameBottom.Height = 0.1972222F;
            this.lblSegNameBottom.HyperLink = null;
            this.lblSegNameBottom.Left = 0.09861111F;
            this.lblSegNameBottom.MultiLine = false;
            this.lblSegNameBottom.Name = "lblSegNameBottom";
            this.lblSegNameBottom.Style = "font-family: \'ＭＳ 明朝\'; text-decoration: underline; ddo-char-set: 1";
            this.lblSegNameBottom.Text = "(全体合計)";
            this.lblSegNameBottom.Top = 0.6888889F;
            this.lblSegNameBottom.Width = 3.050694F;
            // 
            // lblKikan
            // 
            this.lblKikan.Height = 0.1972222F;
            this.lblKikan.HyperLink = null;
            this.lblKikan.Left = 1.370833F;
            this.lblKikan.MultiLine = false;
            this.lblKikan.Name = "lblKikan";
            this.lblKikan.Style = "font-family: \'ＭＳ 明朝\'; text-align: center";
            this.lblKikan.Text = null;
            this.lblKikan.Top = 0.8527778F;
            this.lblKikan.Width = 4.855556F;
            // 
            // lblDr
            // 
            this.lblDr.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDr.Height = 0.1965278F;
            this.lblDr.HyperLink = null;
            this.lblDr.Left = 0.09861111F;
            this.lblDr.MultiLine = false;
            this.lblDr.Name = "lblDr";
            this.lblDr.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblDr.Text = "借　　　　方";
            this.lblDr.Top = 1.05F;
            this.lblDr.Width = 3.7F;
            // 
            // lblCr
            // 
            this.lblCr.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCr.Height = 0.1965278F;
            this.lblCr.HyperLink = null;
            this.lblCr.Left = 3.798611F;
            this.lblCr.MultiLine = false;
            this.lblCr.Name = "lblCr";
            this.lblCr.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblCr.Text = "貸　　　　方";
            this.lblCr.Top = 1.05F;
            this.lblCr.Width = 3.7F;
            // 
            // lblInpIDL
            // 
            this.lblInpIDL.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblInpIDL.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblInpIDL.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblInpIDL.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblInpIDL.Height = 0.1965278F;
            this.lblInpIDL.HyperLink = null;
            this.lblInpIDL.Left = 0.09861111F;
            this.lblInpIDL.MultiLine = false;
            this.lblInpIDL.Name = "lblInpIDL";
            this.lblInpIDL.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblInpIDL.Text = "コード";
            this.lblInpIDL.Top = 1.246528F;
            this.lblInpIDL.Width = 0.55F;
            // 
            // lblKamokuNameL
            // 
            this.lblKamokuNameL.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokuNameL.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokuNameL.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokuNameL.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokuNameL.Height = 0.1965278F;
            this.lblKamokuNameL.HyperLink = null;
            this.lblKamokuNameL.Left = 0.6486111F;
            this.lblKamokuNameL.MultiLine = false;
            this.lblKamokuNameL.Name = "lblKamokuNameL";
            this.lblKamokuNameL.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblKamokuNameL.Text = "科　目　名";
            this.lblKamokuNameL.Top = 1.246528F;
            this.lblKamokuNameL.Width = 2F;
            // 
            // lblMnyL
            // 
            this.lblMnyL.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblMnyL.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblMnyL.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblMnyL.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblMnyL.Height = 0.1965278F;
            this.lblMnyL.HyperLink = null;
            this.lblMnyL.Left = 2.648611F;
            this.lblMnyL.MultiLine = false;
            this.lblMnyL.Name = "lblMnyL";
            this.lblMnyL.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblMnyL.Text = "金　　額";
            this.lblMnyL.Top = 1.246528F;
            this.lblMnyL.Width = 1.15F;
            // 
            // lblInpIDR
            // 
            this.lblInpIDR.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblInpIDR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblInpIDR.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblInpIDR.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblInpIDR.Height = 0.1965278F;
            this.lblInpIDR.HyperLink = null;
            this.lblInpIDR.Left = 3.798611F;
            this.lblInpIDR.MultiLine = false;
            this.lblInpIDR.Name = "lblInpIDR";
            this.lblInpIDR.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblInpIDR.Text = "コード";
            this.lblInpIDR.Top = 1.246528F;
            this.lblInpIDR.Width = 0.55F;
            // 
            // lblKamokuNameR
            // 
            this.lblKamokuNameR.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokuNameR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokuNameR.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokuNameR.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblKamokuNameR.Height = 0.1965278F;
            this.lblKamokuNameR.HyperLink = null;
            this.lblKamokuNameR.Left = 4.348611F;
            this.lblKamokuNameR.MultiLine = false;
            this.lblKamokuNameR.Name = "lblKamokuNameR";
            this.lblKamokuNameR.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblKamokuNameR.Text = "科　目　名";
            this.lblKamokuNameR.Top = 1.246528F;
            this.lblKamokuNameR.Width = 2F;
            // 
            // lblMnyR
            // 
            this.lblMnyR.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblMnyR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblMnyR.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblMnyR.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblMnyR.Height = 0.1965278F;
            this.lblMnyR.HyperLink = null;
            this.lblMnyR.Left = 6.348611F;
            this.lblMnyR.MultiLine = false;
            this.lblMnyR.Name = "lblMnyR";
            this.lblMnyR.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblMnyR.Text = "金　　額";
            this.lblMnyR.Top = 1.246528F;
            this.lblMnyR.Width = 1.15F;
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.fldInpIDL,
            this.fldKamokuNameL,
            this.fldMnyL,
            this.fldInpIDR,
            this.fldKamokuNameR,
            this.fldMnyR});
            this.Detail.Height = 0.1965278F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // fldInpIDL
            // 
            this.fldInpIDL.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.fldInpIDL.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldInpIDL.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldInpIDL.CanGrow = false;
            this.fldInpIDL.DataField = "InpIDL";
            this.fldInpIDL.Height = 0.1965278F;
            this.fldInpIDL.Left = 0.09861111F;
            this.fldInpIDL.MultiLine = false;
            this.fldInpIDL.Name = "fldInpIDL";
            this.fldInpIDL.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: center; vertical-align: middle";
            this.fldInpIDL.Text = null;
            this.fldInpIDL.Top = 0F;
            this.fldInpIDL.Width = 0.55F;
            // 
            // fldKamokuNameL
            // 
            this.fldKamokuNameL.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.fldKamokuNameL.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldKamokuNameL.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldKamokuNameL.CanGrow = false;
            this.fldKamokuNameL.DataField = "KamokuNameL";
            this.fldKamokuNameL.Height = 0.1965278F;
            this.fldKamokuNameL.Left = 0.6486111F;
            this.fldKamokuNameL.MultiLine = false;
            this.fldKamokuNameL.Name = "fldKamokuNameL";
            this.fldKamokuNameL.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; vertical-align: middle";
            this.fldKamokuNameL.Text = "○○○○○○○○○●○○○○○○○○○●";
            this.fldKamokuNameL.Top = 0F;
            this.fldKamokuNameL.Width = 2F;
            // 
            // fldMnyL
            // 
            this.fldMnyL.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.fldMnyL.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldMnyL.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldMnyL.CanGrow = false;
            this.fldMnyL.DataField = "MnyL";
            this.fldMnyL.Height = 0.1965278F;
            this.fldMnyL.Left = 2.648611F;
            this.fldMnyL.MultiLine = false;
            this.fldMnyL.Name = "fldMnyL";
            this.fldMnyL.OutputFormat = resources.GetString("fldMnyL.OutputFormat");
            this.fldMnyL.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle";
            this.fldMnyL.Text = null;
            this.fldMnyL.Top = 0F;
            this.fldMnyL.Width = 1.15F;
            // 
            // fldInpIDR
            // 
            this.fldInpIDR.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.fldInpIDR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldInpIDR.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldInpIDR.CanGrow = false;
            this.fldInpIDR.DataField = "InpIDR";
            this.fldInpIDR.Height = 0.1965278F;
            this.fldInpIDR.Left = 3.798611F;
            this.fldInpIDR.MultiLine = false;
            this.fldInpIDR.Name = "fldInpIDR";
            this.fldInpIDR.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: center; vertical-align: middle";
            this.fldInpIDR.Text = null;
            this.fldInpIDR.Top = 0F;
            this.fldInpIDR.Width = 0.55F;
            // 
            // fldKamokuNameR
            // 
            this.fldKamokuNameR.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.fldKamokuNameR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldKamokuNameR.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldKamokuNameR.CanGrow = false;
            this.fldKamokuNameR.DataField = "KamokuNameR";
            this.fldKamokuNameR.Height = 0.1965278F;
            this.fldKamokuNameR.Left = 4.348611F;
            this.fldKamokuNameR.MultiLine = false;
            this.fldKamokuNameR.Name = "fldKamokuNameR";
            this.fldKamokuNameR.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; vertical-align: middle";
            this.fldKamokuNameR.Text = "○○○○○○○○○●○○○○○○○○○●";
            this.fldKamokuNameR.Top = 0F;
            this.fldKamokuNameR.Width = 2F;
            // 
            // fldMnyR
            // 
            this.fldMnyR.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Dot;
            this.fldMnyR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldMnyR.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldMnyR.CanGrow = false;
            this.fldMnyR.DataField = "MnyR";
            this.fldMnyR.Height = 0.1965278F;
            this.fldMnyR.Left = 6.348611F;
            this.fldMnyR.MultiLine = false;
            this.fldMnyR.Name = "fldMnyR";
            this.fldMnyR.OutputFormat = resources.GetString("fldMnyR.OutputFormat");
            this.fldMnyR.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle";
            this.fldMnyR.Text = null;
            this.fldMnyR.Top = 0F;
            this.fldMnyR.Width = 1.15F;
            // 
            // Rf
            // 
            this.Rf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTotalL,
            this.fldTotalL,
            this.lblTotalR,
            this.fldTotalR});
            this.Rf.Height = 0.1965278F;
            this.Rf.KeepTogether = true;
            this.Rf.Name = "Rf";
            this.Rf.Format += new System.EventHandler(this.Rf_Format);
            // 
            // lblTotalL
            // 
            this.lblTotalL.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblTotalL.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblTotalL.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblTotalL.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblTotalL.Height = 0.1965278F;
            this.lblTotalL.HyperLink = null;
            this.lblTotalL.Left = 0.09861111F;
            this.lblTotalL.MultiLine = false;
            this.lblTotalL.Name = "lblTotalL";
            this.lblTotalL.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblTotalL.Text = "合　　　計";
            this.lblTotalL.Top = 0F;
            this.lblTotalL.Width = 2.55F;
            // 
            // fldTotalL
            // 
            this.fldTotalL.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldTotalL.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldTotalL.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldTotalL.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldTotalL.CanGrow = false;
            this.fldTotalL.Height = 0.1965278F;
            this.fldTotalL.Left = 2.648611F;
            this.fldTotalL.MultiLine = false;
            this.fldTotalL.Name = "fldTotalL";
            this.fldTotalL.OutputFormat = resources.GetString("fldTotalL.OutputFormat");
            this.fldTotalL.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle";
            this.fldTotalL.Text = null;
            this.fldTotalL.Top = 0F;
            this.fldTotalL.Width = 1.15F;
            // 
            // lblTotalR
            // 
            this.lblTotalR.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblTotalR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblTotalR.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblTotalR.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblTotalR.Height = 0.1965278F;
            this.lblTotalR.HyperLink = null;
            this.lblTotalR.Left = 3.798611F;
            this.lblTotalR.MultiLine = false;
            this.lblTotalR.Name = "lblTotalR";
            this.lblTotalR.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblTotalR.Text = "合　　　計";
            this.lblTotalR.Top = 0F;
            this.lblTotalR.Width = 2.55F;
            // 
            // fldTotalR
            // 
            this.fldTotalR.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldTotalR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldTotalR.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldTotalR.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.fldTotalR.CanGrow = false;
            this.fldTotalR.Height = 0.1965278F;
            this.fldTotalR.Left = 6.348611F;
            this.fldTotalR.MultiLine = false;
            this.fldTotalR.Name = "fldTotalR";
            this.fldTotalR.OutputFormat = resources.GetString("fldTotalR.OutputFormat");
            this.fldTotalR.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle";
            this.fldTotalR.Text = null;
            this.fldTotalR.Top = 0F;
            this.fldTotalR.Width = 1.15F;
            // 
            // Pf
            // 
            this.Pf.Height = 0F;
            this.Pf.Name = "Pf";
            // 
            // ArptBefKessan
            // 
            oleDBDataSource1.ConnectionString = null;
            oleDBDataSource1.SQL = null;
            this.DataSource = oleDBDataSource1;
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.2083333F;
            this.PageSettings.Margins.Left = 0.6944444F;
            this.PageSettings.Margins.Right = 0.06944445F;
            this.PageSettings.Margins.Top = 0.3472222F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.53125F;
            this.ScriptLanguage = "C#";
            this.Sections.Add(this.Ph);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.Rf);
            this.Sections.Add(this.Pf);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptBefKessan_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblHoujinName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKikan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInpIDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKamokuNameL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMnyL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInpIDR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKamokuNameR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMnyR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInpIDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldKamokuNameL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMnyL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInpIDR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldKamokuNameR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMnyR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTotalL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTotalR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion
    }
}
