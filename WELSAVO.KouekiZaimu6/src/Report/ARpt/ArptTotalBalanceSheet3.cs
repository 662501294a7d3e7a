/*
 * Lays out a trial-balance style ActiveReports section report: a page header with a title, dates
 * and two segment names, then one fixed-height detail row per data row, with debit and credit
 * amounts on either side of the account name. The caller sets the public fields and a data source
 * before running the report. ReportStart works out how many detail rows fit on the first page,
 * Detail_Format counts rows and forces a page break when that limit is reached, and the page
 * header and footer handlers reset the counter and limit for the next page.
 */
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using System.Data;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// ArptTotalBalanceSheet3 の概要の説明です。
    /// </summary>
    public class ArptTotalBalanceSheet3 : GrapeCity.ActiveReports.SectionReport, IReportWithProgressBar
    {
        /// <summary>
        /// Most detail rows allowed on one page; Detail.CanGrow is false, so every row has the same
        /// height and a fixed count maps to page space.
        /// </summary>
        private const int MAX_ROW = 45;

        public DsPrint.usp_TotalBalanceSheetDataTable dtSource;
        /// <summary>
        /// Read only in ReportStart: true loads ArptSyounin into the report header subreport, false
        /// hides both the subreport and the header.
        /// </summary>
        public bool isPrintSyounin;
        /// <summary>
        /// Row limit for the current page: MAX_ROW, minus 2 on the first page while the report
        /// header is visible.
        /// </summary>
        private int _MeisaiRowNum;
        /// <summary>
        /// Detail rows formatted so far on the current page; Ph_Format sets it back to 0.
        /// </summary>
        private int _MeisaiCount;

        /// <summary>
        /// These four strings and title are copied into page header labels once, in ReportStart, so
        /// they must be set before the report runs.
        /// </summary>
        public string startDateStr = string.Empty;
        public string endDateStr = string.Empty;
        public string segName1 = string.Empty;
        public string segName2 = string.Empty;
        public string title = string.Empty;

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape9;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape10;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape11;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape12;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line53;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line68;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line上;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line明細1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line明細2;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line49;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line57;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line61;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line69;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line下;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money6;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader ReportHeader;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport rptSyounin1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter ReportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader Ph;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label35;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label34;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl帳票名称;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl10;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl至;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl法人名称;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl自;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameTop;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label29;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label31;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label32;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label33;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line71;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line72;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line73;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line74;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line75;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line76;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line77;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line78;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line79;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line80;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line81;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameBottom;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter Pf;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl出力日付;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 科目名5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 科目名1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 科目名2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 科目名3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 科目名4;

        /// <summary>
        /// プログレスバーダイアログをセット・取得する
        /// </summary>
        public FormProgressBar ProgressBarDialog { get; set; }

        /// <summary>
        /// 親フォームをセット・取得する
        /// </summary>
        public System.Windows.Forms.Form OwnerForm { get; set; }

        /// <summary>
        /// ProgressBarの最大値をセット・取得する
        /// </summary>
        public int ProgressMax
        {
            // Gives the progress bar's row count for a DataTable or DataView source; any other
            // source returns 0.
            get
            {
                if (this.DataSource is DataTable)
                {
                    return ((DataTable)this.DataSource).Rows.Count;
                }
                else if (this.DataSource is DataView)
                {
                    return ((DataView)this.DataSource).Count;
                }
                else
                {
                    // The OleDBDataSource set in InitializeComponent falls here, so the caller
                    // must assign a table or view to get a nonzero maximum.
                    return 0;
                }
            }
        }

        public ArptTotalBalanceSheet3()
        {
            // Controls must exist before the document name is set and the shared setup is applied.
            InitializeComponent();
            this.Document.Name = "合計残高試算表";
            ApplicationActiveReport.InitializeActiveReport(this);
        }

        private void Detail_Format(object sender, System.EventArgs e)
        {
            // Counts the row before the check, so the first row on a page makes the count 1.
            _MeisaiCount++;
            // Uses an exact match, which works because Ph_Format resets the count on every page.
            // With the header shown, the 43rd row on page 1 breaks the page, and after that the
            // 45th row on each page does.
            if (_MeisaiRowNum == _MeisaiCount)
            {
                this.Detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            }
            // Advances the progress bar by one step for each detail row.
            ApplicationActiveReport.ProgressBarPerformStep(this);
        }

        private void ArptTotalBalanceSheet3_ReportStart(object sender, System.EventArgs e)
        {
            // Sets the limit again on every run, because Pf_Format may have left it at MAX_ROW
            // from an earlier run.
            _MeisaiRowNum = MAX_ROW;
            if (isPrintSyounin)
            {
                this.rptSyounin1.Report = new ArptSyounin();
            }
            else
            {
                this.rptSyounin1.Visible = false;
                this.ReportHeader.Visible = false;
            }
            // Checks visibility rather than the flag, so the reduction follows the header's actual
            // state after the branch above.
            if (this.ReportHeader.Visible)
            {
                // Keeps two detail rows' worth of space for the approval subreport on the first
                // page.
                _MeisaiRowNum -= 2;
            }
            // Takes the corporation name from the shared configuration row, not from a field set
            // by the caller.
            this.lbl法人名称.Text = Configuration.RowMHoujin.法人名称;
            this.lbl自.Text = startDateStr;
            this.lbl至.Text = endDateStr;
            this.lblSegNameTop.Text = segName1;
            this.lblSegNameBottom.Text = segName2;
            this.lbl帳票名称.Text = title;
        }

        private void Ph_Format(object sender, System.EventArgs e)
        {
            // Clears any NewPage.After left by the previous page, so rows on this page don't each
            // start a new page.
            _MeisaiCount = 0;
            this.Detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
        }

        private void Pf_Format(object sender, System.EventArgs e)
        {
            // Pages after the first get the full MAX_ROW, because the report header appears only
            // once.
            _MeisaiRowNum = MAX_ROW;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in section order: report header, page header, detail, page footer and
        /// footer. Money1 to Money6 bind to same-named fields, and the text boxes 科目名1 to 科目名5 bind
        /// to fields 科目名2 to 科目名6. The footer shows page number and total page count as "n / m".
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptTotalBalanceSheet3));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.Shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape12 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Line53 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line68 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line上 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line明細1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line明細2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line49 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line57 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line61 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line69 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line下 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Money1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.科目名5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.科目名1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.科目名2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.科目名3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.科目名4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ReportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.rptSyounin1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.ReportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.Ph = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lbl1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl帳票名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl至 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl法人名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl自 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSegNameTop = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line71 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line72 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line73 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line74 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line75 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line76 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line77 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line78 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line79 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line80 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line81 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblSegNameBottom = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Pf = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPageCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl出力日付 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Money1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.科目名5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.科目名1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.科目名2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.科目名3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.科目名4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl至)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl自)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl出力日付)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Shape5,
            this.Shape6,
            this.Shape3,
            this.Shape4,
            this.Shape2,
            this.Shape1,
            this.Shape7,
            this.Shape8,
            this.Shape9,
            this.Shape10,
            this.Shape11,
            this.Shape12,
            this.Line53,
            this.Line68,
            this.Line上,
            this.Line明細1,
            this.Line明細2,
            this.Line49,
            this.Line57,
            this.Line61,
            this.Line69,
            this.Line下,
            this.Money1,
            this.Money2,
            this.Money3,
            this.Money4,
            this.Money5,
            this.Money6,
            this.科目名5,
            this.科目名1,
            this.科目名2,
            this.科目名3,
            this.科目名4});
            this.Detail.Height = 0.2048611F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // Shape5
            // 
            this.Shape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape5.Height = 0.1965278F;
            this.Shape5.Left = 1.795139F;
            this.Shape5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape5.Name = "Shape5";
            this.Shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape5.Top = 0F;
            this.Shape5.Width = 0.1388889F;
            // 
            // Shape6
            // 
            this.Shape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape6.Height = 0.1965278F;
            this.Shape6.Left = 2.131944F;
            this.Shape6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape6.Name = "Shape6";
            this.Shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape6.Top = 0F;
            this.Shape6.Width = 0.1805556F;
            // 
            // Shape3
            // 
            this.Shape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape3.Height = 0.1965278F;
            this.Shape3.Left = 1.059028F;
            this.Shape3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape3.Name = "Shape3";
            this.Shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape3.Top = 0F;
            this.Shape3.Width = 0.1388889F;
            // 
            // Shape4
            // 
            this.Shape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape4.Height = 0.1965278F;
            this.Shape4.Left = 1.395833F;
            this.Shape4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape4.Name = "Shape4";
            this.Shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape4.Top = 0F;
            this.Shape4.Width = 0.1875F;
            // 
            // Shape2
            // 
            this.Shape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape2.Height = 0.1965278F;
            this.Shape2.Left = 0.3368056F;
            this.Shape2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape2.Name = "Shape2";
            this.Shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape2.Top = 0F;
            this.Shape2.Width = 0.1423611F;
            // 
            // Shape1
            // 
            this.Shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape1.Height = 0.1965278F;
            this.Shape1.Left = 0.6770833F;
            this.Shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape1.Name = "Shape1";
            this.Shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape1.Top = 0F;
            this.Shape1.Width = 0.1875F;
            // 
            // Shape7
            // 
            this.Shape7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape7.Height = 0.1965278F;
            this.Shape7.Left = 5.701389F;
            this.Shape7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape7.Name = "Shape7";
            this.Shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape7.Top = 0F;
            this.Shape7.Width = 0.1388889F;
            // 
            // Shape8
            // 
            this.Shape8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape8.Height = 0.1965278F;
            this.Shape8.Left = 6.034722F;
            this.Shape8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape8.Name = "Shape8";
            this.Shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape8.Top = 0F;
            this.Shape8.Width = 0.1875F;
            // 
            // Shape9
            // 
            this.Shape9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape9.Height = 0.1965278F;
            this.Shape9.Left = 4.972222F;
            this.Shape9.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape9.Name = "Shape9";
            this.Shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape9.Top = 0F;
            this.Shape9.Width = 0.1388889F;
            // 
            // Shape10
            // 
            this.Shape10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape10.Height = 0.1965278F;
            this.Shape10.Left = 5.309028F;
            this.Shape10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape10.Name = "Shape10";
            this.Shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape10.Top = 0F;
            this.Shape10.Width = 0.1875F;
            // 
            // Shape11
            // 
            this.Shape11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape11.Height = 0.1965278F;
            this.Shape11.Left = 4.225695F;
            this.Shape11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape11.Name = "Shape11";
            this.Shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape11.Top = 0F;
            this.Shape11.Width = 0.1458333F;
            // 
            // Shape12
            // 
            this.Shape12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape12.Height = 0.1965278F;
            this.Shape12.Left = 4.579861F;
            this.Shape12.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shape12.Name = "Shape12";
            this.Shape12.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.Shape12.Top = 0F;
            this.Shape12.Width = 0.1875F;
            // 
            // Line53
            // 
            this.Line53.Height = 0.1979167F;
            this.Line53.Left = 2.524306F;
            this.Line53.LineWeight = 1F;
            this.Line53.Name = "Line53";
            this.Line53.Top = 0F;
            this.Line53.Width = 0F;
            this.Line53.X1 = 2.524306F;
            this.Line53.X2 = 2.524306F;
            this.Line53.Y1 = 0F;
            this.Line53.Y2 = 0.1979167F;
            // 
            // Line68
            // 
            this.Line68.Height = 0.1979167F;
            this.Line68.Left = 4.225695F;
            this.Line68.LineWeight = 1F;
            this.Line68.Name = "Line68";
            this.Line68.Top = 0F;
            this.Line68.Width = 0F;
            this.Line68.X1 = 4.225695F;
            this.Line68.X2 = 4.225695F;
            this.Line68.Y1 = 0F;
            this.Line68.Y2 = 0.1979167F;
            // 
            // Line上
            // 
            this.Line上.Height = 0F;
            this.Line上.Left = 0.34375F;
            this.Line上.LineWeight = 1F;
            this.Line上.Name = "Line上";
            this.Line上.Top = 0F;
            this.Line上.Width = 6.083333F;
            this.Line上.X1 = 0.34375F;
            this.Line上.X2 = 6.427083F;
            this.Line上.Y1 = 0F;
            this.Line上.Y2 = 0F;
            // 
            // Line明細1
            // 
            this.Line明細1.Height = 0.1979167F;
            this.Line明細1.Left = 0.3333333F;
            this.Line明細1.LineWeight = 1F;
            this.Line明細1.Name = "Line明細1";
            this.Line明細1.Top = 0F;
            this.Line明細1.Width = 0F;
            this.Line明細1.X1 = 0.3333333F;
            this.Line明細1.X2 = 0.3333333F;
            this.Line明細1.Y1 = 0F;
            this.Line明細1.Y2 = 0.1979167F;
            // 
            // Line明細2
            // 
            this.Line明細2.Height = 0.1979167F;
            this.Line明細2.Left = 1.055556F;
            this.Line明細2.LineWeight = 1F;
            this.Line明細2.Name = "Line明細2";
            this.Line明細2.Top = 0F;
            this.Line明細2.Width = 0F;
            this.Line明細2.X1 = 1.055556F;
            this.Line明細2.X2 = 1.055556F;
            this.Line明細2.Y1 = 0F;
            this.Line明細2.Y2 = 0.1979167F;
            // 
            // Line49
            // 
            this.Line49.Height = 0.1979167F;
            this.Line49.Left = 1.784722F;
            this.Line49.LineWeight = 1F;
            this.Line49.Name = "Line49";
            this.Line49.Top = 0F;
            this.Line49.Width = 0F;
            this.Line49.X1 = 1.784722F;
            this.Line49.X2 = 1.784722F;
            this.Line49.Y1 = 0F;
            this.Line49.Y2 = 0.1979167F;
            // 
            // Line57
            // 
            this.Line57.Height = 0.1979167F;
            this.Line57.Left = 4.972222F;
            this.Line57.LineWeight = 1F;
            this.Line57.Name = "Line57";
            this.Line57.Top = 0F;
            this.Line57.Width = 0F;
            this.Line57.X1 = 4.972222F;
            this.Line57.X2 = 4.972222F;
            this.Line57.Y1 = 0F;
            this.Line57.Y2 = 0.1979167F;
            // 
            // Line61
            // 
            this.Line61.Height = 0.1979167F;
            this.Line61.Left = 5.701389F;
            this.Line61.LineWeight = 1F;
            this.Line61.Name = "Line61";
            this.Line61.Top = 0F;
            this.Line61.Width = 0F;
            this.Line61.X1 = 5.701389F;
            this.Line61.X2 = 5.701389F;
            this.Line61.Y1 = 0F;
            this.Line61.Y2 = 0.1979167F;
            // 
            // Line69
            // 
            this.Line69.Height = 0.1979167F;
            this.Line69.Left = 6.426389F;
            this.Line69.LineWeight = 1F;
            this.Line69.Name = "Line69";
            this.Line69.Top = 0F;
            this.Line69.Width = 0F;
            this.Line69.X1 = 6.426389F;
            this.Line69.X2 = 6.426389F;
            this.Line69.Y1 = 0F;
            this.Line69.Y2 = 0.1979167F;
            // 
            // Line下
            // 
            this.Line下.Height = 0F;
            this.Line下.Left = 0.3333333F;
            this.Line下.LineWeight = 1F;
            this.Line下.Name = "Line下";
            this.Line下.Top = 0.1965278F;
            this.Line下.Width = 6.093056F;
            this.Line下.X1 = 0.3333333F;
            this.Line下.X2 = 6.426389F;
            this.Line下.Y1 = 0.1965278F;
            this.Line下.Y2 = 0.1965278F;
            // 
            // Money1
            // 
            this.Money1.CanGrow = false;
            this.Money1.DataField = "Money1";
            this.Money1.Height = 0.1638889F;
            this.Money1.Left = 0.3611111F;
            this.Money1.MultiLine = false;
            this.Money1.Name = "Money1";
            this.Money1.OutputFormat = resources.GetString("Money1.OutputFormat");
            this.Money1.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money1.Text = null;
            this.Money1.Top = 0F;
            this.Money1.Width = 0.6948889F;
            // 
            // Money2
            // 
            this.Money2.CanGrow = false;
            this.Money2.DataField = "Money2";
            this.Money2.Height = 0.1638889F;
            this.Money2.Left = 1.082639F;
            this.Money2.MultiLine = false;
            this.Money2.Name = "Money2";
            this.Money2.OutputFormat = resources.GetString("Money2.OutputFormat");
            this.Money2.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money2.Text = null;
            this.Money2.Top = 0F;
            this.Money2.Width = 0.7023613F;
            // 
            // Money3
            // 
            this.Money3.CanGrow = false;
            this.Money3.DataField = "Money3";
            this.Money3.Height = 0.1638889F;
            this.Money3.Left = 1.804167F;
            this.Money3.MultiLine = false;
            this.Money3.Name = "Money3";
            this.Money3.OutputFormat = resources.GetString("Money3.OutputFormat");
            this.Money3.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money3.Text = null;
            this.Money3.Top = 0F;
            this.Money3.Width = 0.7168335F;
            // 
            // Money4
            // 
            this.Money4.CanGrow = false;
            this.Money4.DataField = "Money4";
            this.Money4.Height = 0.1638889F;
            this.Money4.Left = 4.265278F;
            this.Money4.MultiLine = false;
            this.Money4.Name = "Money4";
            this.Money4.OutputFormat = resources.GetString("Money4.OutputFormat");
            this.Money4.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money4.Text = null;
            this.Money4.Top = 0F;
            this.Money4.Width = 0.7067224F;
            // 
            // Money5
            // 
            this.Money5.CanGrow = false;
            this.Money5.DataField = "Money5";
            this.Money5.Height = 0.1638889F;
            this.Money5.Left = 4.986805F;
            this.Money5.MultiLine = false;
            this.Money5.Name = "Money5";
            this.Money5.OutputFormat = resources.GetString("Money5.OutputFormat");
            this.Money5.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money5.Text = null;
            this.Money5.Top = 0F;
            this.Money5.Width = 0.714195F;
            // 
            // Money6
            // 
            this.Money6.CanGrow = false;
            this.Money6.DataField = "Money6";
            this.Money6.Height = 0.1638889F;
            this.Money6.Left = 5.708333F;
            this.Money6.MultiLine = false;
            this.Money6.Name = "Money6";
            this.Money6.OutputFormat = resources.GetString("Money6.OutputFormat");
            this.Money6.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: right; vertical-align: bottom";
            this.Money6.Text = null;
            this.Money6.Top = 0F;
            this.Money6.Width = 0.7106665F;
            // 
            // 科目名5
            // 
            this.科目名5.DataField = "科目名6";
            this.科目名5.Height = 0.1965278F;
            this.科目名5.Left = 3.057F;
            this.科目名5.MultiLine = false;
            this.科目名5.Name = "科目名5";
            this.科目名5.Style = "font-family: \'ＭＳ 明朝\'; font-size: 8.5pt; vertical-align: middle";
            this.科目名5.Text = "○○○○○○○○○○○○○○○";
            this.科目名5.Top = 0.002000004F;
            this.科目名5.Width = 1.180556F;
            // 
            // 科目名1
            // 
            this.科目名1.DataField = "科目名2";
            this.科目名1.Height = 0.1979167F;
            this.科目名1.Left = 2.526F;
            this.科目名1.MultiLine = false;
            this.科目名1.Name = "科目名1";
            this.科目名1.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; vertical-align: middle";
            this.科目名1.Text = "○○○○○○○○○○○○○○○○○○";
            this.科目名1.Top = 0.001000002F;
            this.科目名1.Width = 1.697917F;
            // 
            // 科目名2
            // 
            this.科目名2.DataField = "科目名3";
            this.科目名2.Height = 0.1979167F;
            this.科目名2.Left = 2.672F;
            this.科目名2.MultiLine = false;
            this.科目名2.Name = "科目名2";
            this.科目名2.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; vertical-align: middle";
            this.科目名2.Text = "○○○○○○○○○○○○○○○";
            this.科目名2.Top = 0.001000002F;
            this.科目名2.Width = 1.53125F;
            // 
            // 科目名3
            // 
            this.科目名3.DataField = "科目名4";
            this.科目名3.Height = 0.1979167F;
            this.科目名3.Left = 2.808F;
            this.科目名3.MultiLine = false;
            this.科目名3.Name = "科目名3";
            this.科目名3.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; vertical-align: middle";
            this.科目名3.Text = "○○○○○○○○○○○○○○○";
            this.科目名3.Top = 0.001000002F;
            this.科目名3.Width = 1.416667F;
            // 
            // 科目名4
            // 
            this.科目名4.CanGrow = false;
            this.科目名4.DataField = "科目名5";
            this.科目名4.Height = 0.1979167F;
            this.科目名4.Left = 2.954F;
            this.科目名4.MultiLine = false;
            this.科目名4.Name = "科目名4";
            this.科目名4.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; vertical-align: middle";
            this.科目名4.Text = "○○○○○○○○○○";
            this.科目名4.Top = 0F;
            this.科目名4.Width = 1.27F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rptSyounin1});
            this.ReportHeader.Height = 0.59375F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // rptSyounin1
            // 
            this.rptSyounin1.CloseBorder = false;
            this.rptSyounin1.Height = 0.59375F;
            this.rptSyounin1.Left = 0.0625F;
            this.rptSyounin1.Name = "rptSyounin1";
            this.rptSyounin1.Report = null;
            this.rptSyounin1.Top = 0F;
            this.rptSyounin1.Width = 6.416667F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Height = 0F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // Ph
            // 
            this.Ph.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lbl1,
            this.Label35,
            this.Label34,
            this.lbl帳票名称,
            this.lbl10,
            this.lbl至,
            this.lbl法人名称,
            this.lbl自,
            this.lblSegNameTop,
            this.Label29,
            this.Label30,
            this.Label31,
            this.Label32,
            this.Label33,
            this.Line71,
            this.Line72,
            this.Line73,
            this.Line74,
            this.Line75,
            this.Line76,
            this.Line77,
            this.Line78,
            this.Line79,
            this.Line80,
            this.Line81,
            this.lblSegNameBottom,
            this.line1});
            this.Ph.Height = 1.447917F;
            this.Ph.Name = "Ph";
            this.Ph.Format += new System.EventHandler(this.Ph_Format);
            // 
            // lbl1
            // 
            this.lbl1.Height = 0.39375F;
            this.lbl1.HyperLink = null;
            this.lbl1.Left = 2.526389F;
            this.lbl1.MultiLine = false;
            this.lbl1.Name = "lbl1";
            this.lbl1.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl1.Text = "科\u3000\u3000\u3000\u3000目";
            this.lbl1.Top = 1.05F;
            this.lbl1.Width = 1.705556F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.1979167F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 4.25F;
            this.Label35.MultiLine = false;
            this.Label35.Name = "Label35";
            this.Label35.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label35.Text = "貸\u3000\u3000方";
            this.Label35.Top = 1.0625F;
            this.Label35.Width = 2.177083F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.1979167F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 0.34375F;
            this.Label34.MultiLine = false;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label34.Text = "借\u3000\u3000方";
            this.Label34.Top = 1.052083F;
            this.Label34.Width = 2.177083F;
            // 
            // lbl帳票名称
            // 
            this.lbl帳票名称.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl帳票名称.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.lbl帳票名称.Height = 0.2625F;
            this.lbl帳票名称.HyperLink = null;
            this.lbl帳票名称.Left = 2.292361F;
            this.lbl帳票名称.MultiLine = false;
            this.lbl帳票名称.Name = "lbl帳票名称";
            this.lbl帳票名称.Style = "font-family: \'ＭＳ 明朝\'; font-size: 14.5pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lbl帳票名称.Text = "合計残高試算表";
            this.lbl帳票名称.Top = 0.2729167F;
            this.lbl帳票名称.Width = 2.23125F;
            // 
            // lbl10
            // 
            this.lbl10.Height = 0.1972222F;
            this.lbl10.HyperLink = null;
            this.lbl10.Left = 0.34375F;
            this.lbl10.MultiLine = false;
            this.lbl10.Name = "lbl10";
            this.lbl10.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl10.Text = "残\u3000高";
            this.lbl10.Top = 1.246528F;
            this.lbl10.Width = 0.7222222F;
            // 
            // lbl至
            // 
            this.lbl至.Height = 0.1972222F;
            this.lbl至.HyperLink = null;
            this.lbl至.Left = 4.486F;
            this.lbl至.Name = "lbl至";
            this.lbl至.Style = "font-family: \'ＭＳ 明朝\'; text-align: left";
            this.lbl至.Text = null;
            this.lbl至.Top = 0.8420001F;
            this.lbl至.Width = 1.933F;
            // 
            // lbl法人名称
            // 
            this.lbl法人名称.Height = 0.1965278F;
            this.lbl法人名称.HyperLink = null;
            this.lbl法人名称.Left = 0.34375F;
            this.lbl法人名称.Name = "lbl法人名称";
            this.lbl法人名称.Style = "font-family: \'ＭＳ 明朝\'; ddo-char-set: 1";
            this.lbl法人名称.Text = "法人名称";
            this.lbl法人名称.Top = 0F;
            this.lbl法人名称.Width = 4.461805F;
            // 
            // lbl自
            // 
            this.lbl自.Height = 0.1965278F;
            this.lbl自.HyperLink = null;
            this.lbl自.Left = 4.486F;
            this.lbl自.Name = "lbl自";
            this.lbl自.Style = "font-family: \'ＭＳ 明朝\'; text-align: left";
            this.lbl自.Text = null;
            this.lbl自.Top = 0.6454723F;
            this.lbl自.Width = 1.933F;
            // 
            // lblSegNameTop
            // 
            this.lblSegNameTop.Height = 0.1965278F;
            this.lblSegNameTop.HyperLink = null;
            this.lblSegNameTop.Left = 0.34375F;
            this.lblSegNameTop.Name = "lblSegNameTop";
            this.lblSegNameTop.Style = "font-family: \'ＭＳ 明朝\'; text-decoration: underline; ddo-char-set: 1";
            this.lblSegNameTop.Text = "(全体合計)";
            this.lblSegNameTop.Top = 0.65625F;
            this.lblSegNameTop.Width = 3.084028F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1979167F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 1.072917F;
            this.Label29.MultiLine = false;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label29.Text = "月\u3000計";
            this.Label29.Top = 1.25F;
            this.Label29.Width = 0.71875F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1979167F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 1.802083F;
            this.Label30.MultiLine = false;
            this.Label30.Name = "Label30";
            this.Label30.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label30.Text = "前\u3000残";
            this.Label30.Top = 1.25F;
            this.Label30.Width = 0.71875F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1972222F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 5.708333F;
            this.Label31.MultiLine = false;
            this.Label31.Name = "Label31";
            this.Label31.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label31.Text = "残\u3000高";
            this.Label31.Top = 1.246528F;
            this.Label31.Width = 0.7222222F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.1972222F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 4.979167F;
            this.Label32.MultiLine = false;
            this.Label32.Name = "Label32";
            this.Label32.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label32.Text = "月\u3000計";
            this.Label32.Top = 1.246528F;
            this.Label32.Width = 0.7222222F;
            // 
            // Label33
            // 
            this.Label33.Height = 0.1972222F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 4.25F;
            this.Label33.MultiLine = false;
            this.Label33.Name = "Label33";
            this.Label33.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label33.Text = "前\u3000残";
            this.Label33.Top = 1.246528F;
            this.Label33.Width = 0.7222222F;
            // 
            // Line71
            // 
            this.Line71.Height = 0.3937501F;
            this.Line71.Left = 0.3333333F;
            this.Line71.LineWeight = 1F;
            this.Line71.Name = "Line71";
            this.Line71.Top = 1.05F;
            this.Line71.Width = 0F;
            this.Line71.X1 = 0.3333333F;
            this.Line71.X2 = 0.3333333F;
            this.Line71.Y1 = 1.05F;
            this.Line71.Y2 = 1.44375F;
            // 
            // Line72
            // 
            this.Line72.Height = 0.197222F;
            this.Line72.Left = 1.055556F;
            this.Line72.LineWeight = 1F;
            this.Line72.Name = "Line72";
            this.Line72.Top = 1.246528F;
            this.Line72.Width = 0F;
            this.Line72.X1 = 1.055556F;
            this.Line72.X2 = 1.055556F;
            this.Line72.Y1 = 1.246528F;
            this.Line72.Y2 = 1.44375F;
            // 
            // Line73
            // 
            this.Line73.Height = 0.197222F;
            this.Line73.Left = 1.784722F;
            this.Line73.LineWeight = 1F;
            this.Line73.Name = "Line73";
            this.Line73.Top = 1.246528F;
            this.Line73.Width = 0F;
            this.Line73.X1 = 1.784722F;
            this.Line73.X2 = 1.784722F;
            this.Line73.Y1 = 1.246528F;
            this.Line73.Y2 = 1.44375F;
            // 
            // Line74
            // 
            this.Line74.Height = 0.3937501F;
            this.Line74.Left = 2.524306F;
            this.Line74.LineWeight = 1F;
            this.Line74.Name = "Line74";
            this.Line74.Top = 1.05F;
            this.Line74.Width = 0F;
            this.Line74.X1 = 2.524306F;
            this.Line74.X2 = 2.524306F;
            this.Line74.Y1 = 1.05F;
            this.Line74.Y2 = 1.44375F;
            // 
            // Line75
            // 
            this.Line75.Height = 0.197222F;
            this.Line75.Left = 4.972222F;
            this.Line75.LineWeight = 1F;
            this.Line75.Name = "Line75";
            this.Line75.Top = 1.246528F;
            this.Line75.Width = 0F;
            this.Line75.X1 = 4.972222F;
            this.Line75.X2 = 4.972222F;
            this.Line75.Y1 = 1.246528F;
            this.Line75.Y2 = 1.44375F;
            // 
            // Line76
            // 
            this.Line76.Height = 0.197222F;
            this.Line76.Left = 5.701389F;
            this.Line76.LineWeight = 1F;
            this.Line76.Name = "Line76";
            this.Line76.Top = 1.246528F;
            this.Line76.Width = 0F;
            this.Line76.X1 = 5.701389F;
            this.Line76.X2 = 5.701389F;
            this.Line76.Y1 = 1.246528F;
            this.Line76.Y2 = 1.44375F;
            // 
            // Line77
            // 
            this.Line77.Height = 0.3937501F;
            this.Line77.Left = 4.225695F;
            this.Line77.LineWeight = 1F;
            this.Line77.Name = "Line77";
            this.Line77.Top = 1.05F;
            this.Line77.Width = 0F;
            this.Line77.X1 = 4.225695F;
            this.Line77.X2 = 4.225695F;
            this.Line77.Y1 = 1.05F;
            this.Line77.Y2 = 1.44375F;
            // 
            // Line78
            // 
            this.Line78.Height = 0.391667F;
            this.Line78.Left = 6.427083F;
            this.Line78.LineWeight = 1F;
            this.Line78.Name = "Line78";
            this.Line78.Top = 1.052083F;
            this.Line78.Width = 0F;
            this.Line78.X1 = 6.427083F;
            this.Line78.X2 = 6.427083F;
            this.Line78.Y1 = 1.052083F;
            this.Line78.Y2 = 1.44375F;
            // 
            // Line79
            // 
            this.Line79.Height = 0F;
            this.Line79.Left = 0.34375F;
            this.Line79.LineWeight = 1F;
            this.Line79.Name = "Line79";
            this.Line79.Top = 1.25F;
            this.Line79.Width = 2.180556F;
            this.Line79.X1 = 0.34375F;
            this.Line79.X2 = 2.524306F;
            this.Line79.Y1 = 1.25F;
            this.Line79.Y2 = 1.25F;
            // 
            // Line80
            // 
            this.Line80.Height = 0F;
            this.Line80.Left = 4.225695F;
            this.Line80.LineWeight = 1F;
            this.Line80.Name = "Line80";
            this.Line80.Top = 1.25F;
            this.Line80.Width = 2.20486F;
            this.Line80.X1 = 4.225695F;
            this.Line80.X2 = 6.430555F;
            this.Line80.Y1 = 1.25F;
            this.Line80.Y2 = 1.25F;
            // 
            // Line81
            // 
            this.Line81.Height = 0F;
            this.Line81.Left = 0.3277778F;
            this.Line81.LineWeight = 1F;
            this.Line81.Name = "Line81";
            this.Line81.Top = 1.05F;
            this.Line81.Width = 6.102777F;
            this.Line81.X1 = 0.3277778F;
            this.Line81.X2 = 6.430555F;
            this.Line81.Y1 = 1.05F;
            this.Line81.Y2 = 1.05F;
            // 
            // lblSegNameBottom
            // 
            this.lblSegNameBottom.Height = 0.1965278F;
            this.lblSegNameBottom.HyperLink = null;
            this.lblSegNameBottom.Left = 0.34375F;
            this.lblSegNameBottom.Name = "lblSegNameBottom";
            this.lblSegNameBottom.Style = "font-family: \'ＭＳ 明朝\'; text-decoration: underline; ddo-char-set: 1";
            this.lblSegNameBottom.Text = "(全体合計)";
            this.lblSegNameBottom.Top = 0.8423611F;
            this.lblSegNameBottom.Width = 3.084028F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.328F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 1.444F;
            this.line1.Width = 6.102778F;
            this.line1.X1 = 0.328F;
            this.line1.X2 = 6.430778F;
            this.line1.Y1 = 1.444F;
            this.line1.Y2 = 1.444F;
            // 
            // Pf
            // 
            this.Pf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblOf,
            this.txtPageCount,
            this.txtPageNumber,
            this.lbl出力日付});
            this.Pf.Height = 0.1979167F;
            this.Pf.Name = "Pf";
            this.Pf.Format += new System.EventHandler(this.Pf_Format);
            // 
            // lblOf
            // 
            this.lblOf.Height = 0.1965278F;
            this.lblOf.HyperLink = null;
            this.lblOf.Left = 6.104167F;
            this.lblOf.Name = "lblOf";
            this.lblOf.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt";
            this.lblOf.Text = "/";
            this.lblOf.Top = 0F;
            this.lblOf.Width = 0.13125F;
            // 
            // txtPageCount
            // 
            this.txtPageCount.Height = 0.1965278F;
            this.txtPageCount.Left = 6.235417F;
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt";
            this.txtPageCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.txtPageCount.Text = null;
            this.txtPageCount.Top = 0F;
            this.txtPageCount.Width = 0.1972222F;
            // 
            // txtPageNumber
            // 
            this.txtPageNumber.Height = 0.1965278F;
            this.txtPageNumber.Left = 5.907639F;
            this.txtPageNumber.Name = "txtPageNumber";
            this.txtPageNumber.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt; text-align: right";
            this.txtPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.txtPageNumber.Text = null;
            this.txtPageNumber.Top = 0F;
            this.txtPageNumber.Width = 0.1965278F;
            // 
            // lbl出力日付
            // 
            this.lbl出力日付.Height = 0.1965278F;
            this.lbl出力日付.HyperLink = null;
            this.lbl出力日付.Left = 3.510417F;
            this.lbl出力日付.Name = "lbl出力日付";
            this.lbl出力日付.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lbl出力日付.Text = null;
            this.lbl出力日付.Top = 0F;
            this.lbl出力日付.Width = 2.296528F;
            // 
            // ArptTotalBalanceSheet3
            // 
            this.MasterReport = false;
            oleDBDataSource1.ConnectionString = null;
            oleDBDataSource1.SQL = null;
            this.DataSource = oleDBDataSource1;
            this.PageSettings.Margins.Bottom = 0.2083333F;
            this.PageSettings.Margins.Left = 1.041667F;
            this.PageSettings.Margins.Right = 0.006944444F;
            this.PageSettings.Margins.Top = 0.3472222F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.010417F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.Ph);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.Pf);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptTotalBalanceSheet3_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.Money1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.科目名5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.科目名1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.科目名2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.科目名3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.科目名4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl至)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl自)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl出力日付)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
