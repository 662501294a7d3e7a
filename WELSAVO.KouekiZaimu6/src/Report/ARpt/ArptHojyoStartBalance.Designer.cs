namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 補助科目開始残高
    /// </summary>
    public partial class ArptHojyoStartBalance : GrapeCity.ActiveReports.SectionReport, WELSAVO.KouekiZaimu6.Report.ARpt.IReportWithProgressBar
    {
        #region ActiveReport デザイナで生成されたコード

        // メモ: 以下のプロシージャは ActiveReports デザイナで必要です。
        // デザイナを使用して変更できます。
        // コード エディタを使用して変更しないでください。
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldKamokuName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldYosanGaku;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldHojyoTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai1;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldHojyoName;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai4;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai3;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai2;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineDownShort;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineDownLong;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldKamokuID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldHojyoYosan;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldHojyoID;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader Ph;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPurPose3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitle;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPurPose1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHoujinName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKikan;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line22;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line23;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPurPose2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label26;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line29;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line30;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line31;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line32;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameTop;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line43;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line47;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblYosanName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameBottom;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter Pf;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptHojyoStartBalance));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.fldKamokuName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldYosanGaku = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldHojyoTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.LineMeisai1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LineMeisai5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.fldHojyoName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.LineMeisai4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LineMeisai3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LineMeisai2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LineDownShort = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LineDownLong = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.fldKamokuID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldHojyoYosan = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.LineMeisai6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.fldHojyoID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Ph = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lblPurPose3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPurPose1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblHoujinName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKikan = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblPurPose2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblSegNameTop = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line47 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblYosanName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSegNameBottom = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Pf = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.fldKamokuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYosanGaku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHojyoTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHojyoName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldKamokuID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHojyoYosan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHojyoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurPose3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurPose1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHoujinName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKikan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurPose2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYosanName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.fldKamokuName,
            this.fldYosanGaku,
            this.fldHojyoTotal,
            this.LineMeisai1,
            this.LineMeisai5,
            this.fldHojyoName,
            this.LineMeisai4,
            this.LineMeisai3,
            this.LineMeisai2,
            this.LineDownShort,
            this.LineDownLong,
            this.fldKamokuID,
            this.fldHojyoYosan,
            this.LineMeisai6,
            this.fldHojyoID});
            this.Detail.Height = 0.1965278F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // fldKamokuName
            // 
            this.fldKamokuName.DataField = "ItemName";
            this.fldKamokuName.Height = 0.1965278F;
            this.fldKamokuName.Left = 0.7548611F;
            this.fldKamokuName.MultiLine = false;
            this.fldKamokuName.Name = "fldKamokuName";
            this.fldKamokuName.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; vertical-align: middle";
            this.fldKamokuName.Text = "○○○○○○○○○●○○○○○○○○○●○○○○○○○○○●";
            this.fldKamokuName.Top = 0F;
            this.fldKamokuName.Width = 1.738889F;
            // 
            // fldYosanGaku
            // 
            this.fldYosanGaku.CanGrow = false;
            this.fldYosanGaku.DataField = "Balance";
            this.fldYosanGaku.Height = 0.1965278F;
            this.fldYosanGaku.Left = 2.49375F;
            this.fldYosanGaku.MultiLine = false;
            this.fldYosanGaku.Name = "fldYosanGaku";
            this.fldYosanGaku.OutputFormat = resources.GetString("fldYosanGaku.OutputFormat");
            this.fldYosanGaku.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle" +
                "";
            this.fldYosanGaku.Text = null;
            this.fldYosanGaku.Top = 0F;
            this.fldYosanGaku.Width = 0.9840278F;
            // 
            // fldHojyoTotal
            // 
            this.fldHojyoTotal.CanGrow = false;
            this.fldHojyoTotal.DataField = "HojyoBalanceTotal";
            this.fldHojyoTotal.Height = 0.1965278F;
            this.fldHojyoTotal.Left = 3.477778F;
            this.fldHojyoTotal.MultiLine = false;
            this.fldHojyoTotal.Name = "fldHojyoTotal";
            this.fldHojyoTotal.OutputFormat = resources.GetString("fldHojyoTotal.OutputFormat");
            this.fldHojyoTotal.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle" +
                "";
            this.fldHojyoTotal.Text = null;
            this.fldHojyoTotal.Top = 0F;
            this.fldHojyoTotal.Width = 0.9840278F;
            // 
            // LineMeisai1
            // 
            this.LineMeisai1.Height = 0.1965278F;
            this.LineMeisai1.Left = 0.09861111F;
            this.LineMeisai1.LineWeight = 1F;
            this.LineMeisai1.Name = "LineMeisai1";
            this.LineMeisai1.Top = 0F;
            this.LineMeisai1.Width = 0F;
            this.LineMeisai1.X1 = 0.09861111F;
            this.LineMeisai1.X2 = 0.09861111F;
            this.LineMeisai1.Y1 = 0F;
            this.LineMeisai1.Y2 = 0.1965278F;
            // 
            // LineMeisai5
            // 
            this.LineMeisai5.Height = 0.1965278F;
            this.LineMeisai5.Left = 9.284722F;
            this.LineMeisai5.LineWeight = 1F;
            this.LineMeisai5.Name = "LineMeisai5";
            this.LineMeisai5.Top = 0F;
            this.LineMeisai5.Width = 0F;
            this.LineMeisai5.X1 = 9.284722F;
            this.LineMeisai5.X2 = 9.284722F;
            this.LineMeisai5.Y1 = 0F;
            this.LineMeisai5.Y2 = 0.1965278F;
            // 
            // fldHojyoName
            // 
            this.fldHojyoName.CanGrow = false;
            this.fldHojyoName.DataField = "HojyoName";
            this.fldHojyoName.Height = 0.1965278F;
            this.fldHojyoName.Left = 4.790278F;
            this.fldHojyoName.MultiLine = false;
            this.fldHojyoName.Name = "fldHojyoName";
            this.fldHojyoName.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; vertical-align: middle";
            this.fldHojyoName.Text = "○○○○○○○○○●○○○○○○○○○●○○○○○○○○○●○○○○○○○○○●";
            this.fldHojyoName.Top = 0F;
            this.fldHojyoName.Width = 4.494444F;
            // 
            // LineMeisai4
            // 
            this.LineMeisai4.Height = 0.1965278F;
            this.LineMeisai4.Left = 4.461805F;
            this.LineMeisai4.LineWeight = 1F;
            this.LineMeisai4.Name = "LineMeisai4";
            this.LineMeisai4.Top = 0F;
            this.LineMeisai4.Width = 0F;
            this.LineMeisai4.X1 = 4.461805F;
            this.LineMeisai4.X2 = 4.461805F;
            this.LineMeisai4.Y1 = 0F;
            this.LineMeisai4.Y2 = 0.1965278F;
            // 
            // LineMeisai3
            // 
            this.LineMeisai3.Height = 0.1965278F;
            this.LineMeisai3.Left = 3.477778F;
            this.LineMeisai3.LineWeight = 1F;
            this.LineMeisai3.Name = "LineMeisai3";
            this.LineMeisai3.Top = 0F;
            this.LineMeisai3.Width = 0F;
            this.LineMeisai3.X1 = 3.477778F;
            this.LineMeisai3.X2 = 3.477778F;
            this.LineMeisai3.Y1 = 0F;
            this.LineMeisai3.Y2 = 0.1965278F;
            // 
            // LineMeisai2
            // 
            this.LineMeisai2.Height = 0.1965278F;
            this.LineMeisai2.Left = 2.49375F;
            this.LineMeisai2.LineWeight = 1F;
            this.LineMeisai2.Name = "LineMeisai2";
            this.LineMeisai2.Top = 0F;
            this.LineMeisai2.Width = 0F;
            this.LineMeisai2.X1 = 2.49375F;
            this.LineMeisai2.X2 = 2.49375F;
            this.LineMeisai2.Y1 = 0F;
            this.LineMeisai2.Y2 = 0.1965278F;
            // 
            // LineDownShort
            // 
            this.LineDownShort.Height = 0F;
            this.LineDownShort.Left = 4.461805F;
            this.LineDownShort.LineWeight = 1F;
            this.LineDownShort.Name = "LineDownShort";
            this.LineDownShort.Top = 0.1965278F;
            this.LineDownShort.Width = 5.806945F;
            this.LineDownShort.X1 = 4.461805F;
            this.LineDownShort.X2 = 10.26875F;
            this.LineDownShort.Y1 = 0.1965278F;
            this.LineDownShort.Y2 = 0.1965278F;
            // 
            // LineDownLong
            // 
            this.LineDownLong.Height = 0F;
            this.LineDownLong.Left = 0.09861111F;
            this.LineDownLong.LineWeight = 1F;
            this.LineDownLong.Name = "LineDownLong";
            this.LineDownLong.Top = 0.1965278F;
            this.LineDownLong.Visible = false;
            this.LineDownLong.Width = 10.17014F;
            this.LineDownLong.X1 = 0.09861111F;
            this.LineDownLong.X2 = 10.26875F;
            this.LineDownLong.Y1 = 0.1965278F;
            this.LineDownLong.Y2 = 0.1965278F;
            // 
            // fldKamokuID
            // 
            this.fldKamokuID.DataField = "InpID";
            this.fldKamokuID.Height = 0.1965278F;
            this.fldKamokuID.Left = 0.09861111F;
            this.fldKamokuID.MultiLine = false;
            this.fldKamokuID.Name = "fldKamokuID";
            this.fldKamokuID.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; vertical-align: middle";
            this.fldKamokuID.Text = "12345678901";
            this.fldKamokuID.Top = 0F;
            this.fldKamokuID.Width = 0.65625F;
            // 
            // fldHojyoYosan
            // 
            this.fldHojyoYosan.CanGrow = false;
            this.fldHojyoYosan.DataField = "HojyoBalance";
            this.fldHojyoYosan.Height = 0.1965278F;
            this.fldHojyoYosan.Left = 9.284722F;
            this.fldHojyoYosan.MultiLine = false;
            this.fldHojyoYosan.Name = "fldHojyoYosan";
            this.fldHojyoYosan.OutputFormat = resources.GetString("fldHojyoYosan.OutputFormat");
            this.fldHojyoYosan.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle" +
                "";
            this.fldHojyoYosan.Text = null;
            this.fldHojyoYosan.Top = 0F;
            this.fldHojyoYosan.Width = 0.9840278F;
            // 
            // LineMeisai6
            // 
            this.LineMeisai6.Height = 0.1965278F;
            this.LineMeisai6.Left = 10.26875F;
            this.LineMeisai6.LineWeight = 1F;
            this.LineMeisai6.Name = "LineMeisai6";
            this.LineMeisai6.Top = 0F;
            this.LineMeisai6.Width = 0F;
            this.LineMeisai6.X1 = 10.26875F;
            this.LineMeisai6.X2 = 10.26875F;
            this.LineMeisai6.Y1 = 0F;
            this.LineMeisai6.Y2 = 0.1965278F;
            // 
            // fldHojyoID
            // 
            this.fldHojyoID.DataField = "HojyoCD";
            this.fldHojyoID.Height = 0.1965278F;
            this.fldHojyoID.Left = 4.461805F;
            this.fldHojyoID.MultiLine = false;
            this.fldHojyoID.Name = "fldHojyoID";
            this.fldHojyoID.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; vertical-align: middle";
            this.fldHojyoID.Text = "12345";
            this.fldHojyoID.Top = 0F;
            this.fldHojyoID.Width = 0.3284722F;
            // 
            // Ph
            // 
            this.Ph.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblPurPose3,
            this.lblTitle,
            this.lblPurPose1,
            this.lbl1,
            this.lblHoujinName,
            this.lblKikan,
            this.Line22,
            this.Line23,
            this.lblPurPose2,
            this.Label26,
            this.Line29,
            this.Line30,
            this.Line31,
            this.Line32,
            this.lblSegNameTop,
            this.Line43,
            this.Line47,
            this.lblYosanName,
            this.lblSegNameBottom});
            this.Ph.Height = 1.25F;
            this.Ph.Name = "Ph";
            this.Ph.Format += new System.EventHandler(this.Ph_Format);
            // 
            // lblPurPose3
            // 
            this.lblPurPose3.Height = 0.1965278F;
            this.lblPurPose3.HyperLink = null;
            this.lblPurPose3.Left = 9.284722F;
            this.lblPurPose3.MultiLine = false;
            this.lblPurPose3.Name = "lblPurPose3";
            this.lblPurPose3.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: midd" +
                "le";
            this.lblPurPose3.Text = "補助残高";
            this.lblPurPose3.Top = 1.05F;
            this.lblPurPose3.Width = 0.9840278F;
            // 
            // lblTitle
            // 
            this.lblTitle.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.lblTitle.Height = 0.2625F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 4.035417F;
            this.lblTitle.MultiLine = false;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "font-family: \'ＭＳ 明朝\'; font-size: 14.5pt; font-weight: bold; text-align: center; " +
                "vertical-align: middle";
            this.lblTitle.Text = "補助科目開始残高";
            this.lblTitle.Top = 0.2625F;
            this.lblTitle.Width = 2.23125F;
            // 
            // lblPurPose1
            // 
            this.lblPurPose1.Height = 0.1965278F;
            this.lblPurPose1.HyperLink = null;
            this.lblPurPose1.Left = 2.49375F;
            this.lblPurPose1.MultiLine = false;
            this.lblPurPose1.Name = "lblPurPose1";
            this.lblPurPose1.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: midd" +
                "le";
            this.lblPurPose1.Text = "科目開始残高";
            this.lblPurPose1.Top = 1.05F;
            this.lblPurPose1.Width = 0.9840278F;
            // 
            // lbl1
            // 
            this.lbl1.Height = 0.1965278F;
            this.lbl1.HyperLink = null;
            this.lbl1.Left = 0.09861111F;
            this.lbl1.MultiLine = false;
            this.lbl1.Name = "lbl1";
            this.lbl1.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: midd" +
                "le";
            this.lbl1.Text = "科目名";
            this.lbl1.Top = 1.05F;
            this.lbl1.Width = 2.395139F;
            // 
            // lblHoujinName
            // 
            this.lblHoujinName.Height = 0.1965278F;
            this.lblHoujinName.HyperLink = null;
            this.lblHoujinName.Left = 0.09861111F;
            this.lblHoujinName.Name = "lblHoujinName";
            this.lblHoujinName.Style = "font-family: \'ＭＳ 明朝\'; ddo-char-set: 1";
            this.lblHoujinName.Text = "法人名称";
            this.lblHoujinName.Top = 0F;
            this.lblHoujinName.Width = 4.461805F;
            // 
            // lblKikan
            // 
            this.lblKikan.Height = 0.1972222F;
            this.lblKikan.HyperLink = null;
            this.lblKikan.Left = 2.75625F;
            this.lblKikan.Name = "lblKikan";
            this.lblKikan.Style = "font-family: \'ＭＳ 明朝\'; text-align: center";
            this.lblKikan.Text = null;
            this.lblKikan.Top = 0.8527778F;
            this.lblKikan.Width = 4.855556F;
            // 
            // Line22
            // 
            this.Line22.Height = 0.1965281F;
            this.Line22.Left = 9.284722F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 1.05F;
            this.Line22.Width = 0F;
            this.Line22.X1 = 9.284722F;
            this.Line22.X2 = 9.284722F;
            this.Line22.Y1 = 1.05F;
            this.Line22.Y2 = 1.246528F;
            // 
            // Line23
            // 
            this.Line23.Height = 0.1965281F;
            this.Line23.Left = 0.09861111F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 1.05F;
            this.Line23.Width = 0F;
            this.Line23.X1 = 0.09861111F;
            this.Line23.X2 = 0.09861111F;
            this.Line23.Y1 = 1.05F;
            this.Line23.Y2 = 1.246528F;
            // 
            // lblPurPose2
            // 
            this.lblPurPose2.Height = 0.1965278F;
            this.lblPurPose2.HyperLink = null;
            this.lblPurPose2.Left = 3.477778F;
            this.lblPurPose2.MultiLine = false;
            this.lblPurPose2.Name = "lblPurPose2";
            this.lblPurPose2.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: midd" +
                "le";
            this.lblPurPose2.Text = "補助残高計";
            this.lblPurPose2.Top = 1.05F;
            this.lblPurPose2.Width = 0.9840278F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.1965278F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 4.461805F;
            this.Label26.MultiLine = false;
            this.Label26.Name = "Label26";
            this.Label26.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: midd" +
                "le";
            this.Label26.Text = "補助名";
            this.Label26.Top = 1.05F;
            this.Label26.Width = 4.822917F;
            // 
            // Line29
            // 
            this.Line29.Height = 0.1965281F;
            this.Line29.Left = 2.49375F;
            this.Line29.LineWeight = 1F;
            this.Line29.Name = "Line29";
            this.Line29.Top = 1.05F;
            this.Line29.Width = 0F;
            this.Line29.X1 = 2.49375F;
            this.Line29.X2 = 2.49375F;
            this.Line29.Y1 = 1.05F;
            this.Line29.Y2 = 1.246528F;
            // 
            // Line30
            // 
            this.Line30.Height = 0.1965281F;
            this.Line30.Left = 3.477778F;
            this.Line30.LineWeight = 1F;
            this.Line30.Name = "Line30";
            this.Line30.Top = 1.05F;
            this.Line30.Width = 0F;
            this.Line30.X1 = 3.477778F;
            this.Line30.X2 = 3.477778F;
            this.Line30.Y1 = 1.05F;
            this.Line30.Y2 = 1.246528F;
            // 
            // Line31
            // 
            this.Line31.Height = 0.1965281F;
            this.Line31.Left = 4.461805F;
            this.Line31.LineWeight = 1F;
            this.Line31.Name = "Line31";
            this.Line31.Top = 1.05F;
            this.Line31.Width = 0F;
            this.Line31.X1 = 4.461805F;
            this.Line31.X2 = 4.461805F;
            this.Line31.Y1 = 1.05F;
            this.Line31.Y2 = 1.246528F;
            // 
            // Line32
            // 
            this.Line32.Height = 0.1965281F;
            this.Line32.Left = 10.26875F;
            this.Line32.LineWeight = 1F;
            this.Line32.Name = "Line32";
            this.Line32.Top = 1.05F;
            this.Line32.Width = 0F;
            this.Line32.X1 = 10.26875F;
            this.Line32.X2 = 10.26875F;
            this.Line32.Y1 = 1.05F;
            this.Line32.Y2 = 1.246528F;
            // 
            // lblSegNameTop
            // 
            this.lblSegNameTop.Height = 0.1965278F;
            this.lblSegNameTop.HyperLink = null;
            this.lblSegNameTop.Left = 0.09861111F;
            this.lblSegNameTop.Name = "lblSegNameTop";
            this.lblSegNameTop.Style = "font-family: \'ＭＳ 明朝\'; text-decoration: underline; ddo-char-set: 1";
            this.lblSegNameTop.Text = "(全体合計)";
            this.lblSegNameTop.Top = 0.4923611F;
            this.lblSegNameTop.Width = 3.050694F;
            // 
            // Line43
            // 
            this.Line43.Height = 0F;
            this.Line43.Left = 0.09861111F;
            this.Line43.LineWeight = 1F;
            this.Line43.Name = "Line43";
            this.Line43.Top = 1.246528F;
            this.Line43.Width = 10.17014F;
            this.Line43.X1 = 0.09861111F;
            this.Line43.X2 = 10.26875F;
            this.Line43.Y1 = 1.246528F;
            this.Line43.Y2 = 1.246528F;
            // 
            // Line47
            // 
            this.Line47.Height = 0F;
            this.Line47.Left = 0.09861111F;
            this.Line47.LineWeight = 1F;
            this.Line47.Name = "Line47";
            this.Line47.Top = 1.05F;
            this.Line47.Width = 10.17014F;
            this.Line47.X1 = 0.09861111F;
            this.Line47.X2 = 10.26875F;
            this.Line47.Y1 = 1.05F;
            this.Line47.Y2 = 1.05F;
            // 
            // lblYosanName
            // 
            this.lblYosanName.Height = 0.1638889F;
            this.lblYosanName.HyperLink = null;
            this.lblYosanName.Left = 8.431945F;
            this.lblYosanName.Name = "lblYosanName";
            this.lblYosanName.Style = "font-family: \'ＭＳ 明朝\'; text-align: right";
            this.lblYosanName.Text = "○○○○○○○○○●○○○";
            this.lblYosanName.Top = 0F;
            this.lblYosanName.Visible = false;
            this.lblYosanName.Width = 1.870139F;
            // 
            // lblSegNameBottom
            // 
            this.lblSegNameBottom.Height = 0.1972222F;
            this.lblSegNameBottom.HyperLink = null;
            this.lblSegNameBottom.Left = 0.09861111F;
            this.lblSegNameBottom.Name = "lblSegNameBottom";
            this.lblSegNameBottom.Style = "font-family: \'ＭＳ 明朝\'; text-decoration: underline; ddo-char-set: 1";
            this.lblSegNameBottom.Text = "(全体合計)";
            this.lblSegNameBottom.Top = 0.6888889F;
            this.lblSegNameBottom.Width = 3.050694F;
            // 
            // Pf
            // 
            this.Pf.Height = 0F;
            this.Pf.Name = "Pf";
            // 
            // groupHeader1
            // 
            this.groupHeader1.DataField = "ItemID";
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1});
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.099F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 10.17014F;
            this.line1.X1 = 0.099F;
            this.line1.X2 = 10.26914F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // ArptHojyoStartBalance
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
            this.PrintWidth = 10.29167F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.Ph);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.Pf);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-" +
                        "weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldKamokuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYosanGaku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHojyoTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHojyoName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldKamokuID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHojyoYosan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHojyoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurPose3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurPose1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHoujinName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKikan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurPose2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYosanName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion
    }
}
