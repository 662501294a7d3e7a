/*
 * Builds and fills an ActiveReports section report that lists one row per month with three
 * amounts, each shown as a month total and a running total, under the headings for provisional
 * receipts tax, provisional payments tax and net tax. InitializeComponent creates the page header,
 * the detail and an empty page footer, and binds each detail text box to a data column such as
 * MonthTitle, MonthTotal1 or Cumulative3. When a run starts, ArptTukiZei_ReportStart fills the
 * header from configuration and the fiscal-period table. Each formatted detail row then advances a
 * progress dialog, whose maximum comes from ProgressMax. The caller replaces DataSource and sets
 * SegName and SubSegName before running the report.
 */
#pragma warning disable 1591

using System.Linq;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 月別差引税額一覧表
    /// </summary>
    public class ArptTukiZei : GrapeCity.ActiveReports.SectionReport, IReportWithProgressBar
    {
        #region 変数

        /// <summary>
        /// Exposed through ProgressBarDialog; Detail_Format passes this report to the shared helper
        /// rather than this field.
        /// </summary>
        private WELSAVO.KouekiZaimu6.Ctl.FormProgressBar Dialog;
        private System.Windows.Forms.Form _OwnerForm;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldTukiSasihiki;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox flgTukiSasihiki;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldRuiKariBara;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldTukiKariBara;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldRuiKariUke;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldKamokuID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldTukiKariUke;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai1;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai6;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai4;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai3;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai2;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineDownLong;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fldHojyoYosan;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai7;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineMeisai5;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line54;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader Ph;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label33;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label32;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label29;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label31;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label28;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line47;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitle;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHoujinName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKikan;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line23;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line29;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line30;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line31;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameTop;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line43;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblYosanName;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label27;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line48;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line49;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line50;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line51;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line52;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line53;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameBottom;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter Pf;

        #endregion
        #region プロパティ
        public WELSAVO.KouekiZaimu6.Ctl.FormProgressBar ProgressBarDialog
        {
            get { return Dialog; }
            set { Dialog = value; }
        }

        public System.Windows.Forms.Form OwnerForm
        {
            get { return _OwnerForm; }
            set { _OwnerForm = value; }
        }

        /// <summary>
        /// Gives the progress maximum: the row count of a DataTable, or the Count of a DataView,
        /// which honours its row filter, so a view filtered to 12 of 13 rows gives 12. Any other
        /// source gives 0, including the empty OleDB source that InitializeComponent assigns.
        /// </summary>
        public int ProgressMax
        {
            get 
            {
                if (this.DataSource is System.Data.DataTable)
                {
                    return ((System.Data.DataTable)this.DataSource).Rows.Count;

                }
                if (this.DataSource is System.Data.DataView)
                {
                    return ((System.Data.DataView)this.DataSource).Count;
                }
                return 0;

            }
        }


        /// <summary>
        /// Copied once into the top segment label at report start, so it must be set before the
        /// run; later changes do not reach the page.
        /// </summary>
        public string SegName { get; set; }

        /// <summary>
        /// Copied once into the bottom segment label at report start, with the same timing rule as
        /// SegName.
        /// </summary>
        public string SubSegName { get; set; }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// InitializeComponent runs first so the sections and controls exist before the document is
        /// named and the report is handed to the shared ApplicationActiveReport setup.
        /// </summary>
        public ArptTukiZei()
        {
            //
            // レポート デザイナ サポートに必要です。
            //
            InitializeComponent();
            base.Document.Name = "月別差引税額一覧表";
            ApplicationActiveReport.InitializeActiveReport(this);
        }

        #endregion

        #region イベント

        /// <summary>
        /// Raised as each detail row is formatted; each call advances the progress by one step
        /// toward ProgressMax.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            ApplicationActiveReport.ProgressBarPerformStep(this);
        }

        private void ArptTukiZei_ReportStart(object sender, System.EventArgs e)
        {
            //法人名称を印刷
            lblHoujinName.Text = Configuration.RowMHoujin.法人名称;

            //期間を印刷
            using (var adpDBInfo = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
            {
                using (var dtbDBInfo = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG.DBInfoDataTable())
                {
                    // Loads the fiscal-period rows for Configuration.Year; First() below throws if
                    // none exist, so a row for that year is required.
                    adpDBInfo.FillByYear(dtbDBInfo, Configuration.Year);
                    // Period text is the first row's start date followed by "から", then its end
                    // date followed by "まで", each formatted in the Japanese calendar by FncZ.
                    this.lblKikan.Text = Common.FncZ.FormatJapaneseCalendar(dtbDBInfo.First().StartDate) + "から";
                    this.lblKikan.Text += Common.FncZ.FormatJapaneseCalendar(dtbDBInfo.First().EndDate) + "まで";
                }
            }

            // Replaces the designer placeholder "(全体合計)" in both segment labels.
            this.lblSegNameTop.Text = SegName;
            this.lblSegNameBottom.Text = SubSegName;

        }
        #endregion

        /// <summary>
        /// Only forwards to the base class; no extra resources are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }






        /// <summary>
        /// Lays out a month column from 0.033 to 0.394 inch, then six amount columns about 0.984
        /// inch wide. Vertical lines sit at each boundary (0.394, 1.378, 2.3625, 3.347, 4.331,
        /// 5.315, 6.299) in both the header grid and the detail rows, so the two line up. The
        /// detail cannot grow, which keeps every row 0.198 inch high.
        /// </summary>
        private void InitializeComponent() {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptTukiZei));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.fldTukiSasihiki = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.flgTukiSasihiki = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldRuiKariBara = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldTukiKariBara = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldRuiKariUke = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldKamokuID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fldTukiKariUke = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.LineMeisai1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LineMeisai6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LineMeisai4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LineMeisai3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LineMeisai2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LineDownLong = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.fldHojyoYosan = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.LineMeisai7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LineMeisai5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line54 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Ph = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line47 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblHoujinName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKikan = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lbl3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblSegNameTop = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblYosanName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line48 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line49 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line50 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line51 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line52 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line53 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblSegNameBottom = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Pf = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldTukiSasihiki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flgTukiSasihiki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRuiKariBara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTukiKariBara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRuiKariUke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldKamokuID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTukiKariUke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHojyoYosan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHoujinName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKikan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYosanName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.fldTukiSasihiki,
            this.flgTukiSasihiki,
            this.fldRuiKariBara,
            this.fldTukiKariBara,
            this.fldRuiKariUke,
            this.fldKamokuID,
            this.fldTukiKariUke,
            this.LineMeisai1,
            this.LineMeisai6,
            this.LineMeisai4,
            this.LineMeisai3,
            this.LineMeisai2,
            this.LineDownLong,
            this.fldHojyoYosan,
            this.LineMeisai7,
            this.LineMeisai5,
            this.Line54});
            this.Detail.Height = 0.1979167F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // fldTukiSasihiki
            // 
            this.fldTukiSasihiki.CanGrow = false;
            this.fldTukiSasihiki.DataField = "Cumulative3";
            this.fldTukiSasihiki.Height = 0.1965278F;
            this.fldTukiSasihiki.Left = 5.315278F;
            this.fldTukiSasihiki.MultiLine = false;
            this.fldTukiSasihiki.Name = "fldTukiSasihiki";
            this.fldTukiSasihiki.OutputFormat = resources.GetString("fldTukiSasihiki.OutputFormat");
            this.fldTukiSasihiki.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle";
            this.fldTukiSasihiki.Text = null;
            this.fldTukiSasihiki.Top = 0F;
            this.fldTukiSasihiki.Width = 0.9840278F;
            // 
            // flgTukiSasihiki
            // 
            this.flgTukiSasihiki.CanGrow = false;
            this.flgTukiSasihiki.DataField = "MonthTotal3";
            this.flgTukiSasihiki.Height = 0.1965278F;
            this.flgTukiSasihiki.Left = 4.330555F;
            this.flgTukiSasihiki.MultiLine = false;
            this.flgTukiSasihiki.Name = "flgTukiSasihiki";
            this.flgTukiSasihiki.OutputFormat = resources.GetString("flgTukiSasihiki.OutputFormat");
            this.flgTukiSasihiki.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle";
            this.flgTukiSasihiki.Text = null;
            this.flgTukiSasihiki.Top = 0F;
            this.flgTukiSasihiki.Width = 0.9847222F;
            // 
            // fldRuiKariBara
            // 
            this.fldRuiKariBara.CanGrow = false;
            this.fldRuiKariBara.DataField = "Cumulative2";
            this.fldRuiKariBara.Height = 0.1965278F;
            this.fldRuiKariBara.Left = 3.346528F;
            this.fldRuiKariBara.MultiLine = false;
            this.fldRuiKariBara.Name = "fldRuiKariBara";
            this.fldRuiKariBara.OutputFormat = resources.GetString("fldRuiKariBara.OutputFormat");
            this.fldRuiKariBara.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle";
            this.fldRuiKariBara.Text = null;
            this.fldRuiKariBara.Top = 0F;
            this.fldRuiKariBara.Width = 0.9840278F;
            // 
            // fldTukiKariBara
            // 
            this.fldTukiKariBara.CanGrow = false;
            this.fldTukiKariBara.DataField = "MonthTotal2";
            this.fldTukiKariBara.Height = 0.1965278F;
            this.fldTukiKariBara.Left = 2.3625F;
            this.fldTukiKariBara.MultiLine = false;
            this.fldTukiKariBara.Name = "fldTukiKariBara";
            this.fldTukiKariBara.OutputFormat = resources.GetString("fldTukiKariBara.OutputFormat");
            this.fldTukiKariBara.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle";
            this.fldTukiKariBara.Text = null;
            this.fldTukiKariBara.Top = 0F;
            this.fldTukiKariBara.Width = 0.9840278F;
            // 
            // fldRuiKariUke
            // 
            this.fldRuiKariUke.CanGrow = false;
            this.fldRuiKariUke.DataField = "Cumulative1";
            this.fldRuiKariUke.Height = 0.1965278F;
            this.fldRuiKariUke.Left = 1.377778F;
            this.fldRuiKariUke.MultiLine = false;
            this.fldRuiKariUke.Name = "fldRuiKariUke";
            this.fldRuiKariUke.OutputFormat = resources.GetString("fldRuiKariUke.OutputFormat");
            this.fldRuiKariUke.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle";
            this.fldRuiKariUke.Text = null;
            this.fldRuiKariUke.Top = 0F;
            this.fldRuiKariUke.Width = 0.9847222F;
            // 
            // fldKamokuID
            // 
            this.fldKamokuID.DataField = "MonthTitle";
            this.fldKamokuID.Height = 0.1965278F;
            this.fldKamokuID.Left = 0.03263889F;
            this.fldKamokuID.MultiLine = false;
            this.fldKamokuID.Name = "fldKamokuID";
            this.fldKamokuID.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: center; vertical-align: middle";
            this.fldKamokuID.Text = "１２月";
            this.fldKamokuID.Top = 0F;
            this.fldKamokuID.Width = 0.3611111F;
            // 
            // fldTukiKariUke
            // 
            this.fldTukiKariUke.CanGrow = false;
            this.fldTukiKariUke.DataField = "MonthTotal1";
            this.fldTukiKariUke.Height = 0.1965278F;
            this.fldTukiKariUke.Left = 0.39375F;
            this.fldTukiKariUke.MultiLine = false;
            this.fldTukiKariUke.Name = "fldTukiKariUke";
            this.fldTukiKariUke.OutputFormat = resources.GetString("fldTukiKariUke.OutputFormat");
            this.fldTukiKariUke.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle";
            this.fldTukiKariUke.Text = null;
            this.fldTukiKariUke.Top = 0F;
            this.fldTukiKariUke.Width = 0.9840278F;
            // 
            // LineMeisai1
            // 
            this.LineMeisai1.Height = 0.1965278F;
            this.LineMeisai1.Left = 0.03263889F;
            this.LineMeisai1.LineWeight = 1F;
            this.LineMeisai1.Name = "LineMeisai1";
            this.LineMeisai1.Top = 0F;
            this.LineMeisai1.Width = 0F;
            this.LineMeisai1.X1 = 0.03263889F;
            this.LineMeisai1.X2 = 0.03263889F;
            this.LineMeisai1.Y1 = 0F;
            this.LineMeisai1.Y2 = 0.1965278F;
            // 
            // LineMeisai6
            // 
            this.LineMeisai6.Height = 0.1965278F;
            this.LineMeisai6.Left = 4.330555F;
            this.LineMeisai6.LineWeight = 1F;
            this.LineMeisai6.Name = "LineMeisai6";
            this.LineMeisai6.Top = 0F;
            this.LineMeisai6.Width = 0F;
            this.LineMeisai6.X1 = 4.330555F;
            this.LineMeisai6.X2 = 4.330555F;
            this.LineMeisai6.Y1 = 0F;
            this.LineMeisai6.Y2 = 0.1965278F;
            // 
            // LineMeisai4
            // 
            this.LineMeisai4.Height = 0.1965278F;
            this.LineMeisai4.Left = 2.3625F;
            this.LineMeisai4.LineWeight = 1F;
            this.LineMeisai4.Name = "LineMeisai4";
            this.LineMeisai4.Top = 0F;
            this.LineMeisai4.Width = 0F;
            this.LineMeisai4.X1 = 2.3625F;
            this.LineMeisai4.X2 = 2.3625F;
            this.LineMeisai4.Y1 = 0F;
            this.LineMeisai4.Y2 = 0.1965278F;
            // 
            // LineMeisai3
            // 
            this.LineMeisai3.Height = 0.1965278F;
            this.LineMeisai3.Left = 1.377778F;
            this.LineMeisai3.LineWeight = 1F;
            this.LineMeisai3.Name = "LineMeisai3";
            this.LineMeisai3.Top = 0F;
            this.LineMeisai3.Width = 0F;
            this.LineMeisai3.X1 = 1.377778F;
            this.LineMeisai3.X2 = 1.377778F;
            this.LineMeisai3.Y1 = 0F;
            this.LineMeisai3.Y2 = 0.1965278F;
            // 
            // LineMeisai2
            // 
            this.LineMeisai2.Height = 0.1965278F;
            this.LineMeisai2.Left = 0.39375F;
            this.LineMeisai2.LineWeight = 1F;
            this.LineMeisai2.Name = "LineMeisai2";
            this.LineMeisai2.Top = 0F;
            this.LineMeisai2.Width = 0F;
            this.LineMeisai2.X1 = 0.39375F;
            this.LineMeisai2.X2 = 0.39375F;
            this.LineMeisai2.Y1 = 0F;
            this.LineMeisai2.Y2 = 0.1965278F;
            // 
            // LineDownLong
            // 
            this.LineDownLong.Height = 0F;
            this.LineDownLong.Left = 0.03263889F;
            this.LineDownLong.LineWeight = 1F;
            this.LineDownLong.Name = "LineDownLong";
            this.LineDownLong.Top = 0.1965278F;
            this.LineDownLong.Width = 6.266666F;
            this.LineDownLong.X1 = 0.03263889F;
            this.LineDownLong.X2 = 6.299305F;
            this.LineDownLong.Y1 = 0.1965278F;
            this.LineDownLong.Y2 = 0.1965278F;
            // 
            // fldHojyoYosan
            // 
            this.fldHojyoYosan.CanGrow = false;
            this.fldHojyoYosan.DataField = "補助予算";
            this.fldHojyoYosan.Height = 0.1965278F;
            this.fldHojyoYosan.Left = 9.284722F;
            this.fldHojyoYosan.MultiLine = false;
            this.fldHojyoYosan.Name = "fldHojyoYosan";
            this.fldHojyoYosan.OutputFormat = resources.GetString("fldHojyoYosan.OutputFormat");
            this.fldHojyoYosan.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8pt; text-align: right; vertical-align: middle";
            this.fldHojyoYosan.Text = null;
            this.fldHojyoYosan.Top = 0F;
            this.fldHojyoYosan.Width = 0.9840278F;
            // 
            // LineMeisai7
            // 
            this.LineMeisai7.Height = 0.1965278F;
            this.LineMeisai7.Left = 5.315278F;
            this.LineMeisai7.LineWeight = 1F;
            this.LineMeisai7.Name = "LineMeisai7";
            this.LineMeisai7.Top = 0F;
            this.LineMeisai7.Width = 0F;
            this.LineMeisai7.X1 = 5.315278F;
            this.LineMeisai7.X2 = 5.315278F;
            this.LineMeisai7.Y1 = 0F;
            this.LineMeisai7.Y2 = 0.1965278F;
            // 
            // LineMeisai5
            // 
            this.LineMeisai5.Height = 0.1965278F;
            this.LineMeisai5.Left = 3.346528F;
            this.LineMeisai5.LineWeight = 1F;
            this.LineMeisai5.Name = "LineMeisai5";
            this.LineMeisai5.Top = 0F;
            this.LineMeisai5.Width = 0F;
            this.LineMeisai5.X1 = 3.346528F;
            this.LineMeisai5.X2 = 3.346528F;
            this.LineMeisai5.Y1 = 0F;
            this.LineMeisai5.Y2 = 0.1965278F;
            // 
            // Line54
            // 
            this.Line54.Height = 0.1965278F;
            this.Line54.Left = 6.299305F;
            this.Line54.LineWeight = 1F;
            this.Line54.Name = "Line54";
            this.Line54.Top = 0F;
            this.Line54.Width = 0F;
            this.Line54.X1 = 6.299305F;
            this.Line54.X2 = 6.299305F;
            this.Line54.Y1 = 0F;
            this.Line54.Y2 = 0.1965278F;
            // 
            // Ph
            // 
            this.Ph.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Label33,
            this.Label32,
            this.Label30,
            this.Label29,
            this.lbl1,
            this.Label31,
            this.Label28,
            this.lbl2,
            this.Line47,
            this.lblTitle,
            this.lblHoujinName,
            this.lblKikan,
            this.Line23,
            this.lbl3,
            this.Line29,
            this.Line30,
            this.Line31,
            this.lblSegNameTop,
            this.Line43,
            this.lblYosanName,
            this.Label27,
            this.Line48,
            this.Line49,
            this.Line50,
            this.Line51,
            this.Line52,
            this.Line53,
            this.lblSegNameBottom});
            this.Ph.Height = 1.677083F;
            this.Ph.Name = "Ph";
            // 
            // Label33
            // 
            this.Label33.Height = 0.1965278F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 5.315278F;
            this.Label33.MultiLine = false;
            this.Label33.Name = "Label33";
            this.Label33.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle" +
    "";
            this.Label33.Text = "累　計";
            this.Label33.Top = 1.476389F;
            this.Label33.Width = 0.9840278F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.1965278F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 4.330555F;
            this.Label32.MultiLine = false;
            this.Label32.Name = "Label32";
            this.Label32.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle" +
    "";
            this.Label32.Text = "月　計";
            this.Label32.Top = 1.476389F;
            this.Label32.Width = 0.9847222F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1965278F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 3.346528F;
            this.Label30.MultiLine = false;
            this.Label30.Name = "Label30";
            this.Label30.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle" +
    "";
            this.Label30.Text = "累　計";
            this.Label30.Top = 1.476389F;
            this.Label30.Width = 0.9840278F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1965278F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 2.3625F;
            this.Label29.MultiLine = false;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle" +
    "";
            this.Label29.Text = "月　計";
            this.Label29.Top = 1.476389F;
            this.Label29.Width = 0.9840278F;
            // 
            // lbl1
            // 
            this.lbl1.Height = 0.3930556F;
            this.lbl1.HyperLink = null;
            this.lbl1.Left = 0.03263889F;
            this.lbl1.MultiLine = false;
            this.lbl1.Name = "lbl1";
            this.lbl1.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle" +
    "";
            this.lbl1.Text = "月";
            this.lbl1.Top = 1.279861F;
            this.lbl1.Width = 0.3611111F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1965278F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 4.330555F;
            this.Label31.MultiLine = false;
            this.Label31.Name = "Label31";
            this.Label31.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle" +
    "";
            this.Label31.Text = "差引税額";
            this.Label31.Top = 1.279861F;
            this.Label31.Width = 1.96875F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.1965278F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 2.3625F;
            this.Label28.MultiLine = false;
            this.Label28.Name = "Label28";
            this.Label28.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle" +
    "";
            this.Label28.Text = "仮払消費税";
            this.Label28.Top = 1.279861F;
            this.Label28.Width = 1.968056F;
            // 
            // lbl2
            // 
            this.lbl2.Height = 0.1965278F;
            this.lbl2.HyperLink = null;
            this.lbl2.Left = 0.39375F;
            this.lbl2.MultiLine = false;
            this.lbl2.Name = "lbl2";
            this.lbl2.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle" +
    "";
            this.lbl2.Text = "仮受消費税";
            this.lbl2.Top = 1.279861F;
            this.lbl2.Width = 1.96875F;
            // 
            // Line47
            // 
            this.Line47.Height = 0F;
            this.Line47.Left = 0.03263889F;
            this.Line47.LineWeight = 1F;
            this.Line47.Name = "Line47";
            this.Line47.Top = 1.279861F;
            this.Line47.Width = 6.266666F;
            this.Line47.X1 = 0.03263889F;
            this.Line47.X2 = 6.299305F;
            this.Line47.Y1 = 1.279861F;
            this.Line47.Y2 = 1.279861F;
            // 
            // lblTitle
            // 
            this.lblTitle.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.lblTitle.Height = 0.2625F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 2.197917F;
            this.lblTitle.MultiLine = false;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "font-family: \'ＭＳ 明朝\'; font-size: 14.5pt; font-weight: bold; text-align: center; ve" +
    "rtical-align: middle";
            this.lblTitle.Text = "月別差引税額一覧表";
            this.lblTitle.Top = 0.2625F;
            this.lblTitle.Width = 2.23125F;
            // 
            // lblHoujinName
            // 
            this.lblHoujinName.Height = 0.1965278F;
            this.lblHoujinName.HyperLink = null;
            this.lblHoujinName.Left = 0.03263889F;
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
            this.lblKikan.Left = 0.8861111F;
            this.lblKikan.Name = "lblKikan";
            this.lblKikan.Style = "font-family: \'ＭＳ 明朝\'; text-align: center";
            this.lblKikan.Text = null;
            this.lblKikan.Top = 1.082639F;
            this.lblKikan.Width = 4.920833F;
            // 
            // Line23
            // 
            this.Line23.Height = 0.393056F;
            this.Line23.Left = 0.03263889F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 1.279861F;
            this.Line23.Width = 0F;
            this.Line23.X1 = 0.03263889F;
            this.Line23.X2 = 0.03263889F;
            this.Line23.Y1 = 1.279861F;
            this.Line23.Y2 = 1.672917F;
            // 
            // lbl3
            // 
            this.lbl3.Height = 0.1965278F;
            this.lbl3.HyperLink = null;
            this.lbl3.Left = 0.39375F;
            this.lbl3.MultiLine = false;
            this.lbl3.Name = "lbl3";
            this.lbl3.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle" +
    "";
            this.lbl3.Text = "月　計";
            this.lbl3.Top = 1.476389F;
            this.lbl3.Width = 0.9840278F;
            // 
            // Line29
            // 
            this.Line29.Height = 0.393056F;
            this.Line29.Left = 0.39375F;
            this.Line29.LineWeight = 1F;
            this.Line29.Name = "Line29";
            this.Line29.Top = 1.279861F;
            this.Line29.Width = 0F;
            this.Line29.X1 = 0.39375F;
            this.Line29.X2 = 0.39375F;
            this.Line29.Y1 = 1.279861F;
            this.Line29.Y2 = 1.672917F;
            // 
            // Line30
            // 
            this.Line30.Height = 0.393056F;
            this.Line30.Left = 2.3625F;
            this.Line30.LineWeight = 1F;
            this.Line30.Name = "Line30";
            this.Line30.Top = 1.279861F;
            this.Line30.Width = 0F;
            this.Line30.X1 = 2.3625F;
            this.Line30.X2 = 2.3625F;
            this.Line30.Y1 = 1.279861F;
            this.Line30.Y2 = 1.672917F;
            // 
            // Line31
            // 
            this.Line31.Height = 0.196528F;
            this.Line31.Left = 5.315278F;
            this.Line31.LineWeight = 1F;
            this.Line31.Name = "Line31";
            this.Line31.Top = 1.476389F;
            this.Line31.Width = 0F;
            this.Line31.X1 = 5.315278F;
            this.Line31.X2 = 5.315278F;
            this.Line31.Y1 = 1.476389F;
            this.Line31.Y2 = 1.672917F;
            // 
            // lblSegNameTop
            // 
            this.lblSegNameTop.Height = 0.1965278F;
            this.lblSegNameTop.HyperLink = null;
            this.lblSegNameTop.Left = 0.03263889F;
            this.lblSegNameTop.Name = "lblSegNameTop";
            this.lblSegNameTop.Style = "font-family: \'ＭＳ 明朝\'; text-decoration: underline; ddo-char-set: 1";
            this.lblSegNameTop.Text = "(全体合計)";
            this.lblSegNameTop.Top = 0.65625F;
            this.lblSegNameTop.Width = 3.084028F;
            // 
            // Line43
            // 
            this.Line43.Height = 0F;
            this.Line43.Left = 0.03263889F;
            this.Line43.LineWeight = 1F;
            this.Line43.Name = "Line43";
            this.Line43.Top = 1.672917F;
            this.Line43.Width = 6.266666F;
            this.Line43.X1 = 0.03263889F;
            this.Line43.X2 = 6.299305F;
            this.Line43.Y1 = 1.672917F;
            this.Line43.Y2 = 1.672917F;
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
            this.lblYosanName.Width = 1.870139F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.1965278F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 1.377778F;
            this.Label27.MultiLine = false;
            this.Label27.Name = "Label27";
            this.Label27.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle" +
    "";
            this.Label27.Text = "累　計";
            this.Label27.Top = 1.476389F;
            this.Label27.Width = 0.9847222F;
            // 
            // Line48
            // 
            this.Line48.Height = 0.196528F;
            this.Line48.Left = 1.377778F;
            this.Line48.LineWeight = 1F;
            this.Line48.Name = "Line48";
            this.Line48.Top = 1.476389F;
            this.Line48.Width = 0F;
            this.Line48.X1 = 1.377778F;
            this.Line48.X2 = 1.377778F;
            this.Line48.Y1 = 1.476389F;
            this.Line48.Y2 = 1.672917F;
            // 
            // Line49
            // 
            this.Line49.Height = 0F;
            this.Line49.Left = 0.39375F;
            this.Line49.LineWeight = 1F;
            this.Line49.Name = "Line49";
            this.Line49.Top = 1.476389F;
            this.Line49.Width = 1.96875F;
            this.Line49.X1 = 0.39375F;
            this.Line49.X2 = 2.3625F;
            this.Line49.Y1 = 1.476389F;
            this.Line49.Y2 = 1.476389F;
            // 
            // Line50
            // 
            this.Line50.Height = 0F;
            this.Line50.Left = 2.3625F;
            this.Line50.LineWeight = 1F;
            this.Line50.Name = "Line50";
            this.Line50.Top = 1.476389F;
            this.Line50.Width = 1.968055F;
            this.Line50.X1 = 2.3625F;
            this.Line50.X2 = 4.330555F;
            this.Line50.Y1 = 1.476389F;
            this.Line50.Y2 = 1.476389F;
            // 
            // Line51
            // 
            this.Line51.Height = 0.393056F;
            this.Line51.Left = 4.330555F;
            this.Line51.LineWeight = 1F;
            this.Line51.Name = "Line51";
            this.Line51.Top = 1.279861F;
            this.Line51.Width = 0F;
            this.Line51.X1 = 4.330555F;
            this.Line51.X2 = 4.330555F;
            this.Line51.Y1 = 1.279861F;
            this.Line51.Y2 = 1.672917F;
            // 
            // Line52
            // 
            this.Line52.Height = 0F;
            this.Line52.Left = 4.330555F;
            this.Line52.LineWeight = 1F;
            this.Line52.Name = "Line52";
            this.Line52.Top = 1.476389F;
            this.Line52.Width = 1.96875F;
            this.Line52.X1 = 4.330555F;
            this.Line52.X2 = 6.299305F;
            this.Line52.Y1 = 1.476389F;
            this.Line52.Y2 = 1.476389F;
            // 
            // Line53
            // 
            this.Line53.Height = 0.393056F;
            this.Line53.Left = 6.299305F;
            this.Line53.LineWeight = 1F;
            this.Line53.Name = "Line53";
            this.Line53.Top = 1.279861F;
            this.Line53.Width = 0F;
            this.Line53.X1 = 6.299305F;
            this.Line53.X2 = 6.299305F;
            this.Line53.Y1 = 1.279861F;
            this.Line53.Y2 = 1.672917F;
            // 
            // lblSegNameBottom
            // 
            this.lblSegNameBottom.Height = 0.1965278F;
            this.lblSegNameBottom.HyperLink = null;
            this.lblSegNameBottom.Left = 0.03263889F;
            this.lblSegNameBottom.Name = "lblSegNameBottom";
            this.lblSegNameBottom.Style = "font-family: \'ＭＳ 明朝\'; text-decoration: underline; ddo-char-set: 1";
            this.lblSegNameBottom.Text = "(全体合計)";
            this.lblSegNameBottom.Top = 0.8472222F;
            this.lblSegNameBottom.Width = 3.084028F;
            // 
            // Pf
            // 
            this.Pf.Height = 0F;
            this.Pf.Name = "Pf";
            // 
            // ArptTukiZei
            // 
            this.MasterReport = false;
            oleDBDataSource1.ConnectionString = null;
            oleDBDataSource1.SQL = null;
            this.DataSource = oleDBDataSource1;
            this.PageSettings.Margins.Bottom = 0.2083333F;
            this.PageSettings.Margins.Left = 0.6944444F;
            this.PageSettings.Margins.Right = 0.06944445F;
            this.PageSettings.Margins.Top = 0.3472222F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.135417F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.Ph);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.Pf);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                "-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-weight: bold" +
                "; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                "-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptTukiZei_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.fldTukiSasihiki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flgTukiSasihiki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRuiKariBara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTukiKariBara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRuiKariUke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldKamokuID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTukiKariUke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHojyoYosan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHoujinName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKikan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYosanName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
