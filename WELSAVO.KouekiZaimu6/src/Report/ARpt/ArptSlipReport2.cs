/*
 * Lays out and fills a journal (slip) listing as an ActiveReports section report, with one detail
 * band per journal row. Callers set the public fields (period, segment names, recCount,
 * isPrintSyounin, isPrintZei) before running, because ReportStart reads them once to fill
 * headings, pick tax bindings and set the per-page row budget. Each page header clears the page
 * counters. Detail_Format then counts rows and forces a page break when the budget is used up.
 * Detail_BeforePrint blanks the repeated slip header fields, and the page footer restores the full
 * budget. Rows are grouped by 会計区分ID, with a page break after each group, and then by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
	/// <summary>
	/// ArptSlipReport の概要の説明です。
	/// </summary>
	public class ArptSlipReport2 : GrapeCity.ActiveReports.SectionReport, IReportWithProgressBar
    {
        /// <summary>
        /// Copied into lbl自 and lbl至 during ReportStart, so changes made after the report starts do
        /// not show.
        /// </summary>
        public string startDateStr ="";
        public string endDateStr ="";
        /// <summary>
        /// segName1 fills lblSegNameTop and segName2 fills lblSegNameBottom. Both are read once, in
        /// ReportStart.
        /// </summary>
        public string segName1 = "";
        public string segName2 = "";

        //ダイアログ
        WELSAVO.KouekiZaimu6.Ctl.FormProgressBar Dialog;
        /// <summary>
        /// 印刷進行状況ダイアログ。レポート作成前にレポートパラメータより受け取る。
        /// </summary>
        public WELSAVO.KouekiZaimu6.Ctl.FormProgressBar ProgressBarDialog
        {
            get { return this.Dialog; }
            set { this.Dialog = value; }
        }

        //オーナーフォーム
        System.Windows.Forms.Form _OwnerForm;
        /// <summary>
        /// IReportWithProgressBarのオーナーフォームプロパティ。設定しない場合はnullで表示する。
        /// </summary>
        public System.Windows.Forms.Form OwnerForm
        {
            get { return this._OwnerForm; }
            set { this._OwnerForm = value; }
        }

        /// <summary>
        /// プログレスバー最大値を取得。
        /// </summary>
        public int ProgressMax
        {
            get {
                // Only DataTable and DataView report a row count. Any other source, including the
                // OleDB source set in the designer, gives 0.
                if (this.DataSource is System.Data.DataTable) return ((System.Data.DataTable)this.DataSource).Rows.Count;
                if (this.DataSource is System.Data.DataView) return ((System.Data.DataView)this.DataSource).Count;
                else return 0;
            }
        }
        /// <summary>
        /// InitializeComponent has to run first so that Document, the sections and the event
        /// handlers exist before the shared report settings are applied.
        /// </summary>
        public ArptSlipReport2()
		{
            InitializeComponent();
            // Document name used for the printed or previewed output.
            this.Document.Name = "仕訳日記帳";
            //レポートID初期化
            beforeId = 0;


            //帳票共通設定
            ApplicationActiveReport.InitializeActiveReport(this);

        }

        /// <summary>
        /// Number of detail rows per page when the approval header is not shown.
        /// </summary>
        private const int MAX_ROW = 11;

        /// <summary>
        /// 明細印刷行数。
        /// </summary>
        private int _MeisaiRowNum;

        /// <summary>
        /// 現在印刷行数。明細が複数ページにまたがる際に使用。
        /// </summary>
        private int _PrintCount;

        /// <summary>
        /// 明細行数。
        /// </summary>
        private int _MeisaiCount;

        /// <summary>
        /// Held per instance of this report. The constructor resets it to
        /// 0, which makes a first row with id 0 look like a repeat once the page has more than one
        /// row.
        /// </summary>
        private int beforeId;


        /// <summary>
        /// Runs per detail row after Format. When a slip spans several rows, the slip number,
        /// month, day, segment name and search number are blanked on every row after the first on
        /// the same page, so the header prints only once per slip.
        /// </summary>
        private void Detail_BeforePrint(object sender, EventArgs e)
        {
            int id = 0;
            // The "id" column is the same key GroupHeader2 groups on, so consecutive rows of one
            // slip share it.
            id = WELSAVO.DB.Nz.Replace(this.Fields["id"].Value, 0).ToInt32();
            // _MeisaiCount is reset to 0 in the page header, so the first row of each page always
            // shows the slip header even when its id matches the previous row. Rows with a missing
            // id compare as 0.
            if (1 < _MeisaiCount && id == beforeId)
            {
                this.伝票番号.Value = string.Empty;
                this.伝票月.Value = string.Empty;
                this.伝票日.Value = string.Empty;
                this.txtJigyo.Value = string.Empty;
                this.txtSearchNo.Value = string.Empty;
                _HeadSameRecord = true;
            }
            else
            {
                _HeadSameRecord = false;
            }
            // beforeId is updated on every row, including blanked ones. Example: ids 5,5,5 on one
            // page give _MeisaiCount 1,2,3, so the first row prints the header and the second and
            // third are blanked.
            beforeId = id;
        }


        /// <summary>
        /// 呼出元で取得した件数
        /// </summary>
        public int recCount = 0;
        /// <summary>
        /// 承認印を印刷するかどうか(呼出元より指示される)
        /// </summary>
        public bool isPrintSyounin = false;
        /// <summary>
        /// 税の金額を印刷するかどうか(呼出元より指示される)
        /// </summary>
        public bool isPrintZei = false;

        private bool _HeadSameRecord;

        /// <summary>
        /// Sets the per-page row budget before any section is formatted. MAX_ROW is 11; with the
        /// approval header shown, the first page holds 11 - 2 = 9 rows.
        /// </summary>
        private void SectionReport1_ReportStart(object sender, EventArgs e)
        {

            //初期化
            _MeisaiRowNum = MAX_ROW;

            //承認印を印刷しない時は非表示
            if (this.isPrintSyounin)
            {
                //承認印刷
                rptSyounin1.Report = new ArptSyounin();
            }
            else
            {
                // Hiding the report header as well keeps its height from using up space and turns
                // off the two-row reduction below.
                rptSyounin1.Visible = false;
                this.ReportHeader.Visible = false;
            }
            // ヘッダーに承認があるので明細2行減らす
            if (this.ReportHeader.Visible == true)
            {
                _MeisaiRowNum -= 2;
            }

            // Counted over the whole report rather than per page, so it can be compared with
            // recCount in Detail_Format.
            _PrintCount = 0;

            // The company name comes from the shared configuration row and prints in every page
            // header.
            lbl法人名称.Text = Configuration.RowMHoujin.法人名称;

            lbl自.Text = this.startDateStr;
            lbl至.Text = this.endDateStr;
            lblSegNameTop.Text = this.segName1;
            lblSegNameBottom.Text = this.segName2;

            // The tax type is derived from the consumption tax setting and the 一括個別 setting, each
            // cast to its enum. It only selects which data columns supply the tax names.
            var shouhizeiUseType = WELSAVO.KouekiZaimu6.Common.FncZ.GetUseSyouhizeiType((WELSAVO.KouekiZaimu6.Common.SyouhizeiType)Configuration.RowMHoujin.消費税, (WELSAVO.KouekiZaimu6.Common.SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別);

            // Tax names bind to a column chosen by the tax settings, for example "借" + type +
            // "略称Symbol". An empty type leaves the designer binding unchanged.
            if (!string.IsNullOrEmpty(shouhizeiUseType))
            {
                // Set here, before any detail binds, so every row reads the chosen column.
                txtDrTaxName.DataField = string.Format("借{0}略称Symbol", shouhizeiUseType);
                txtCrTaxName.DataField = string.Format("貸{0}略称Symbol", shouhizeiUseType);
            }

            // Both the header labels and the detail fields are hidden, so the tax line of each row
            // prints blank.
            if (!this.isPrintZei)
            {
                this.lblDrTax.Visible = false;
                this.lblCrTax.Visible = false;
                this.txtDrTaxID.Visible = false;
                this.txtDrTaxName.Visible = false;
                this.txtCrTaxID.Visible = false;
                this.txtCrTaxName.Visible = false;
            }

            // Hides the search number heading together with its detail field.
            if (Configuration.RowMHoujin.HideSearchNo)
            {
                this.lblSearchNo.Visible = false;
                this.txtSearchNo.Visible = false;
            }
        }

        /// <summary>
        /// The page header starts every page, so the per-page row count and the break flag set by
        /// the previous page are cleared here.
        /// </summary>
        private void Ph_Format(object sender, EventArgs e)
        {
            _MeisaiCount = 0;
            this.Detail.NewPage = NewPage.None;
        }

        /// <summary>
        /// Counts rows per page and in total. It draws the closing rule and forces a page break
        /// once the page's row budget is used up.
        /// </summary>
        private void Detail_Format(object sender, EventArgs e)
        {
            // 加算処理
            ApplicationActiveReport.ProgressBarPerformStep(this);

            // _MeisaiCount counts rows on the current page, while _PrintCount counts rows in the
            // whole report.
            _MeisaiCount++;

            _PrintCount++;

            //最終行
            if (_MeisaiCount >= _MeisaiRowNum)
            {
                // The last row allowed on the page gets the closing rule. Example: with the
                // approval header on, page 1 breaks after row 9. If recCount is also 9,
                // _PrintCount equals it and no break is set, so no empty page follows. If recCount
                // is left at 0, the counts never match and every full page breaks.
                LinePageEnd.Visible = true;
                //明細行数に達して現在の件数と一致しない時は改ページ
                if (_PrintCount != recCount)
                {
                    this.Detail.NewPage = NewPage.After;
                }
            }
            //区切り
            else if (WELSAVO.DB.Nz.Replace(this.Fields["Seq"].Value, 0).ToInt32() == WELSAVO.DB.Nz.Replace(this.Fields["明細行数"].Value, 0).ToInt32())
            {
                LinePageEnd.Visible = true;
            }
            //区切り非表示
            else
            {
                // The line control keeps its visibility from the previous row, so it has to be
                // hidden explicitly.
                LinePageEnd.Visible = false;
            }
            // txtCounter is hidden in the designer, so the running count is set but not printed.
            txtCounter.Text = _PrintCount.ToString();
        }

        /// <summary>
        /// Restores the full row budget after each page, so the two rows taken for the approval
        /// header apply only to the first page.
        /// </summary>
        private void Pf_Format(object sender, EventArgs e)
        {
            // Only the row budget is restored here. _MeisaiCount and the break flag are cleared by
            // the next page header.
            _MeisaiRowNum = MAX_ROW;
        }

        /// <summary>
        /// No extra resources are released beyond those of the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport デザイナで生成されたコード

        private Detail Detail;
        private TextBox 摘要1;
        private TextBox 摘要2;
        private TextBox txtSearchNo;
        private TextBox 伝票番号;
        private TextBox 伝票月;
        private TextBox 伝票日;
        private TextBox 貸金額;
        private TextBox 貸科目名;
        private TextBox 貸補助名;
        private TextBox 貸科目ID;
        private TextBox Field16;
        private TextBox 借金額;
        private TextBox 借科目ID;
        private TextBox 借補助ID;
        private TextBox 借補助名;
        private TextBox 借科目名;
        private Line lineDetailEnd;
        private Line li日付;
        private Line li明細1;
        private Line Line3;
        private Line Line4;
        private Line Line5;
        private Line Line6;
        private Line Line7;
        private Line Line8;
        private Line Line9;
        private Line LinePageEnd;
        /// <summary>
        /// txt明細行数 and txtNo are invisible. They bind 明細行数 and Seq, the two columns compared in
        /// Detail_Format.
        /// </summary>
        private TextBox txt明細行数;
        private TextBox txtNo;
        private ReportHeader ReportHeader;
        /// <summary>
        /// Its Report is null until ReportStart assigns ArptSyounin. When approval is off, it is
        /// hidden together with ReportHeader.
        /// </summary>
        private SubReport rptSyounin1;
        private ReportFooter ReportFooter;
        private PageHeader Ph;
        private Label lblSegNameBottom;
        private Label lbl借科目;
        private Label lbl帳票名称;
        private Label lbl至;
        private Label Label11;
        private Label lbl8;
        private Label Label16;
        private Label Label20;
        private Label Label22;
        private Label lblSearchNo;
        private Label lbl貸科目;
        private Label lbl法人名称;
        private Label lbl自;
        private Line Line13;
        private Line Line17;
        private Line Line18;
        private Line Line19;
        private Line Line20;
        private Line Line21;
        private Line Line22;
        private Line Line23;
        private Label lblSegNameTop;
        private PageFooter Pf;
        private Label lblOf;
        private TextBox txtPageCount;
        private TextBox txtPageNumber;
        /// <summary>
        /// The group sections have zero height and print nothing. GroupFooter1 has NewPage.After,
        /// so each 会計区分ID starts on a new page.
        /// </summary>
        private GroupHeader GroupHeader1;
        private GroupFooter GroupFooter1;
        private GroupHeader GroupHeader2;
        private GroupFooter GroupFooter2;
        private TextBox txtCounter;
        private TextBox txtJigyo;
        private TextBox txtCrTaxID;
        private TextBox txtDrTaxID;
        private Line line2;
        private TextBox txtDrTaxName;
        private TextBox txtCrTaxName;
        private Label lblDrTax;
        private Label lblCrPayee;
        private Line line1;
        private Label label3;
        private Label label4;
        private Label label1;
        private Label lblCrTax;
        private Line line10;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Line line11;

        /// <summary>
        /// Creates and places every control, binds data fields, and wires the Format, BeforePrint
        /// and ReportStart handlers. Sections are added in print order: report header, page header,
        /// the two group headers, detail, the two group footers, page footer, report footer. The
        /// data source is an OleDB source with no connection string or SQL, and ProgressMax reports
        /// 0 while it stays in place.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptSlipReport2));
            this.Detail = new Detail();
            this.txtCrTaxName = new TextBox();
            this.txtDrTaxName = new TextBox();
            this.txtJigyo = new TextBox();
            this.txtCrTaxID = new TextBox();
            this.txtDrTaxID = new TextBox();
            this.摘要1 = new TextBox();
            this.摘要2 = new TextBox();
            this.伝票番号 = new TextBox();
            this.伝票月 = new TextBox();
            this.貸金額 = new TextBox();
            this.貸科目名 = new TextBox();
            this.貸補助名 = new TextBox();
            this.貸科目ID = new TextBox();
            this.Field16 = new TextBox();
            this.借金額 = new TextBox();
            this.借科目ID = new TextBox();
            this.借補助ID = new TextBox();
            this.借補助名 = new TextBox();
            this.借科目名 = new TextBox();
            this.li明細1 = new Line();
            this.Line6 = new Line();
            this.Line7 = new Line();
            this.Line8 = new Line();
            this.Line9 = new Line();
            this.LinePageEnd = new Line();
            this.txt明細行数 = new TextBox();
            this.txtNo = new TextBox();
            this.伝票日 = new TextBox();
            this.li日付 = new Line();
            this.txtSearchNo = new TextBox();
            this.txtCounter = new TextBox();
            this.Line3 = new Line();
            this.Line5 = new Line();
            this.lineDetailEnd = new Line();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.line2 = new Line();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.Line4 = new Line();
            this.line11 = new Line();
            this.lblSearchNo = new Label();
            this.ReportHeader = new ReportHeader();
            this.rptSyounin1 = new SubReport();
            this.ReportFooter = new ReportFooter();
            this.Ph = new PageHeader();
            this.lblDrTax = new Label();
            this.lblCrTax = new Label();
            this.label1 = new Label();
            this.lbl8 = new Label();
            this.lblSegNameBottom = new Label();
            this.lbl借科目 = new Label();
            this.lbl帳票名称 = new Label();
            this.lbl至 = new Label();
            this.Label11 = new Label();
            this.Label16 = new Label();
            this.Label20 = new Label();
            this.Label22 = new Label();
            this.lbl貸科目 = new Label();
            this.lbl法人名称 = new Label();
            this.lbl自 = new Label();
            this.Line17 = new Line();
            this.Line20 = new Line();
            this.Line22 = new Line();
            this.Line23 = new Line();
            this.lblSegNameTop = new Label();
            this.lblCrPayee = new Label();
            this.line1 = new Line();
            this.Line13 = new Line();
            this.Line18 = new Line();
            this.label3 = new Label();
            this.label4 = new Label();
            this.Line19 = new Line();
            this.line10 = new Line();
            this.Line21 = new Line();
            this.Pf = new PageFooter();
            this.lblOf = new Label();
            this.txtPageCount = new TextBox();
            this.txtPageNumber = new TextBox();
            this.GroupHeader1 = new GroupHeader();
            this.GroupFooter1 = new GroupFooter();
            this.GroupHeader2 = new GroupHeader();
            this.GroupFooter2 = new GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTaxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrTaxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJigyo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTaxID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrTaxID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.摘要1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.摘要2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.伝票番号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.伝票月)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.貸金額)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.貸科目名)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.貸補助名)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.貸科目ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.借金額)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.借科目ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.借補助ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.借補助名)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.借科目名)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt明細行数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.伝票日)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSearchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDrTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCrTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl借科目)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl至)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl貸科目)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl自)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCrPayee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new ARControl[] {
            this.txtCrTaxName,
            this.txtDrTaxName,
            this.txtJigyo,
            this.txtCrTaxID,
            this.txtDrTaxID,
            this.摘要1,
            this.摘要2,
            this.伝票番号,
            this.伝票月,
            this.貸金額,
            this.貸科目名,
            this.貸補助名,
            this.貸科目ID,
            this.Field16,
            this.借金額,
            this.借科目ID,
            this.借補助ID,
            this.借補助名,
            this.借科目名,
            this.li明細1,
            this.Line6,
            this.Line7,
            this.Line8,
            this.Line9,
            this.LinePageEnd,
            this.txt明細行数,
            this.txtNo,
            this.伝票日,
            this.li日付,
            this.txtSearchNo,
            this.txtCounter,
            this.Line3,
            this.Line5,
            this.lineDetailEnd,
            this.textBox1,
            this.textBox2,
            this.line2,
            this.textBox3,
            this.textBox4,
            this.Line4,
            this.line11});
            this.Detail.Height = 0.8032222F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.Detail.BeforePrint += new System.EventHandler(this.Detail_BeforePrint);
            // 
            // txtCrTaxName
            // 
            this.txtCrTaxName.CanGrow = false;
            this.txtCrTaxName.Height = 0.1972222F;
            this.txtCrTaxName.Left = 3.611F;
            this.txtCrTaxName.MultiLine = false;
            this.txtCrTaxName.Name = "txtCrTaxName";
            this.txtCrTaxName.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
            this.txtCrTaxName.Text = "○○○○○○○○○○";
            this.txtCrTaxName.Top = 0.606F;
            this.txtCrTaxName.Width = 2.032F;
            // 
            // txtDrTaxName
            // 
            this.txtDrTaxName.CanGrow = false;
            this.txtDrTaxName.Height = 0.1972222F;
            this.txtDrTaxName.Left = 1.312F;
            this.txtDrTaxName.MultiLine = false;
            this.txtDrTaxName.Name = "txtDrTaxName";
            this.txtDrTaxName.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
            this.txtDrTaxName.Text = "○○○○○○○○○○";
            this.txtDrTaxName.Top = 0.606F;
            this.txtDrTaxName.Width = 2.031F;
            // 
            // txtJigyo
            // 
            this.txtJigyo.CanGrow = false;
            this.txtJigyo.DataField = "PrintDspName";
            this.txtJigyo.Height = 0.1979167F;
            this.txtJigyo.Left = 0.417F;
            this.txtJigyo.MultiLine = false;
            this.txtJigyo.Name = "txtJigyo";
            this.txtJigyo.OutputFormat = resources.GetString("txtJigyo.OutputFormat");
            this.txtJigyo.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: left; vertical-align: middle";
            this.txtJigyo.Text = "○";
            this.txtJigyo.Top = 0.198F;
            this.txtJigyo.Width = 0.6354167F;
            // 
            // txtCrTaxID
            // 
            this.txtCrTaxID.DataField = "貸消費税ID";
            this.txtCrTaxID.Height = 0.1972222F;
            this.txtCrTaxID.Left = 3.347F;
            this.txtCrTaxID.MultiLine = false;
            this.txtCrTaxID.Name = "txtCrTaxID";
            this.txtCrTaxID.OutputFormat = resources.GetString("txtCrTaxID.OutputFormat");
            this.txtCrTaxID.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.txtCrTaxID.Text = "xxx";
            this.txtCrTaxID.Top = 0.605F;
            this.txtCrTaxID.Width = 0.2625F;
            // 
            // txtDrTaxID
            // 
            this.txtDrTaxID.DataField = "借消費税ID";
            this.txtDrTaxID.Height = 0.1972222F;
            this.txtDrTaxID.Left = 1.052F;
            this.txtDrTaxID.MultiLine = false;
            this.txtDrTaxID.Name = "txtDrTaxID";
            this.txtDrTaxID.OutputFormat = resources.GetString("txtDrTaxID.OutputFormat");
            this.txtDrTaxID.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.txtDrTaxID.Text = "xxx";
            this.txtDrTaxID.Top = 0.606F;
            this.txtDrTaxID.Width = 0.2625F;
            // 
            // 摘要1
            // 
            this.摘要1.CanGrow = false;
            this.摘要1.DataField = "摘要1";
            this.摘要1.Height = 0.13125F;
            this.摘要1.Left = 5.643055F;
            this.摘要1.MultiLine = false;
            this.摘要1.Name = "摘要1";
            this.摘要1.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: bottom";
            this.摘要1.Text = "○○○○○○○○○○○○○○○○";
            this.摘要1.Top = 0.06527778F;
            this.摘要1.Width = 1.8375F;
            // 
            // 摘要2
            // 
            this.摘要2.CanGrow = false;
            this.摘要2.DataField = "摘要2";
            this.摘要2.Height = 0.13125F;
            this.摘要2.Left = 5.643055F;
            this.摘要2.MultiLine = false;
            this.摘要2.Name = "摘要2";
            this.摘要2.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: bottom";
            this.摘要2.Text = "○○○○○○○○○○";
            this.摘要2.Top = 0.1965278F;
            this.摘要2.Width = 1.8375F;
            // 
            // 伝票番号
            // 
            this.伝票番号.CanGrow = false;
            this.伝票番号.DataField = "伝票番号";
            this.伝票番号.Height = 0.1979167F;
            this.伝票番号.Left = 0.417F;
            this.伝票番号.MultiLine = false;
            this.伝票番号.Name = "伝票番号";
            this.伝票番号.OutputFormat = resources.GetString("伝票番号.OutputFormat");
            this.伝票番号.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.伝票番号.Text = "99999999";
            this.伝票番号.Top = 0.407F;
            this.伝票番号.Width = 0.6354167F;
            // 
            // 伝票月
            // 
            this.伝票月.CanGrow = false;
            this.伝票月.DataField = "伝票日付";
            this.伝票月.Height = 0.1576389F;
            this.伝票月.Left = 0F;
            this.伝票月.MultiLine = false;
            this.伝票月.Name = "伝票月";
            this.伝票月.OutputFormat = resources.GetString("伝票月.OutputFormat");
            this.伝票月.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.伝票月.Text = "m";
            this.伝票月.Top = 0.131F;
            this.伝票月.Width = 0.385F;
            // 
            // 貸金額
            // 
            this.貸金額.CanGrow = false;
            this.貸金額.DataField = "貸金額";
            this.貸金額.Height = 0.1972222F;
            this.貸金額.Left = 4.79F;
            this.貸金額.MultiLine = false;
            this.貸金額.Name = "貸金額";
            this.貸金額.OutputFormat = resources.GetString("貸金額.OutputFormat");
            this.貸金額.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.貸金額.Text = "9,999,999,999";
            this.貸金額.Top = 0.197F;
            this.貸金額.Width = 0.8527778F;
            // 
            // 貸科目名
            // 
            this.貸科目名.CanGrow = false;
            this.貸科目名.DataField = "貸科目名";
            this.貸科目名.Height = 0.1965278F;
            this.貸科目名.Left = 3.641667F;
            this.貸科目名.MultiLine = false;
            this.貸科目名.Name = "貸科目名";
            this.貸科目名.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; vertical-align: middle";
            this.貸科目名.Text = "○○○○○○○○○○○○○○○";
            this.貸科目名.Top = 0F;
            this.貸科目名.Width = 1.96875F;
            // 
            // 貸補助名
            // 
            this.貸補助名.CanGrow = false;
            this.貸補助名.DataField = "貸補助名";
            this.貸補助名.Height = 0.1972222F;
            this.貸補助名.Left = 3.609028F;
            this.貸補助名.MultiLine = false;
            this.貸補助名.Name = "貸補助名";
            this.貸補助名.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
            this.貸補助名.Text = "○○○○○○○○○○";
            this.貸補助名.Top = 0.1965278F;
            this.貸補助名.Width = 1.180972F;
            // 
            // 貸科目ID
            // 
            this.貸科目ID.DataField = "貸入力ID";
            this.貸科目ID.Height = 0.1965278F;
            this.貸科目ID.Left = 3.346528F;
            this.貸科目ID.MultiLine = false;
            this.貸科目ID.Name = "貸科目ID";
            this.貸科目ID.OutputFormat = resources.GetString("貸科目ID.OutputFormat");
            this.貸科目ID.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.貸科目ID.Text = "xxxx";
            this.貸科目ID.Top = 0F;
            this.貸科目ID.Width = 0.2951389F;
            // 
            // Field16
            // 
            this.Field16.DataField = "CrHojyoCD";
            this.Field16.Height = 0.1972222F;
            this.Field16.Left = 3.346528F;
            this.Field16.MultiLine = false;
            this.Field16.Name = "Field16";
            this.Field16.OutputFormat = resources.GetString("Field16.OutputFormat");
            this.Field16.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.Field16.Text = "xxx";
            this.Field16.Top = 0.1965278F;
            this.Field16.Width = 0.2625F;
            // 
            // 借金額
            // 
            this.借金額.CanGrow = false;
            this.借金額.DataField = "借金額";
            this.借金額.Height = 0.1972222F;
            this.借金額.Left = 2.49F;
            this.借金額.MultiLine = false;
            this.借金額.Name = "借金額";
            this.借金額.OutputFormat = resources.GetString("借金額.OutputFormat");
            this.借金額.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.借金額.Text = "9,999,999,999";
            this.借金額.Top = 0.197F;
            this.借金額.Width = 0.8527778F;
            // 
            // 借科目ID
            // 
            this.借科目ID.DataField = "借入力ID";
            this.借科目ID.Height = 0.1965278F;
            this.借科目ID.Left = 1.05F;
            this.借科目ID.MultiLine = false;
            this.借科目ID.Name = "借科目ID";
            this.借科目ID.OutputFormat = resources.GetString("借科目ID.OutputFormat");
            this.借科目ID.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.借科目ID.Text = "xxxx";
            this.借科目ID.Top = 0F;
            this.借科目ID.Width = 0.2951389F;
            // 
            // 借補助ID
            // 
            this.借補助ID.DataField = "DrHojyoCD";
            this.借補助ID.Height = 0.1972222F;
            this.借補助ID.Left = 1.05F;
            this.借補助ID.MultiLine = false;
            this.借補助ID.Name = "借補助ID";
            this.借補助ID.OutputFormat = resources.GetString("借補助ID.OutputFormat");
            this.借補助ID.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.借補助ID.Text = "xxx";
            this.借補助ID.Top = 0.1965278F;
            this.借補助ID.Width = 0.2625F;
            // 
            // 借補助名
            // 
            this.借補助名.CanGrow = false;
            this.借補助名.DataField = "借補助名";
            this.借補助名.Height = 0.1972222F;
            this.借補助名.Left = 1.312F;
            this.借補助名.MultiLine = false;
            this.借補助名.Name = "借補助名";
            this.借補助名.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
            this.借補助名.Text = "○○○○○○○○○○";
            this.借補助名.Top = 0.197F;
            this.借補助名.Width = 1.181F;
            // 
            // 借科目名
            // 
            this.借科目名.CanGrow = false;
            this.借科目名.DataField = "借科目名";
            this.借科目名.Height = 0.1965278F;
            this.借科目名.Left = 1.340278F;
            this.借科目名.MultiLine = false;
            this.借科目名.Name = "借科目名";
            this.借科目名.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; vertical-align: middle";
            this.借科目名.Text = "○○○○○○○○○○○○○○○";
            this.借科目名.Top = 0F;
            this.借科目名.Width = 1.96875F;
            // 
            // li明細1
            // 
            this.li明細1.Height = 0.803F;
            this.li明細1.Left = 0F;
            this.li明細1.LineWeight = 1F;
            this.li明細1.Name = "li明細1";
            this.li明細1.Top = 0F;
            this.li明細1.Width = 0F;
            this.li明細1.X1 = 0F;
            this.li明細1.X2 = 0F;
            this.li明細1.Y1 = 0F;
            this.li明細1.Y2 = 0.803F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.803F;
            this.Line6.Left = 7.480556F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 7.480556F;
            this.Line6.X2 = 7.480556F;
            this.Line6.Y1 = 0F;
            this.Line6.Y2 = 0.803F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.1972223F;
            this.Line7.Left = 2.494F;
            this.Line7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Line7.LineStyle = LineStyle.Dot;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.198F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 2.494F;
            this.Line7.X2 = 2.494F;
            this.Line7.Y1 = 0.198F;
            this.Line7.Y2 = 0.3952223F;
            // 
            // Line8
            // 
            this.Line8.Height = 0.1972221F;
            this.Line8.Left = 4.79F;
            this.Line8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Line8.LineStyle = LineStyle.Dot;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0.197F;
            this.Line8.Width = 0F;
            this.Line8.X1 = 4.79F;
            this.Line8.X2 = 4.79F;
            this.Line8.Y1 = 0.197F;
            this.Line8.Y2 = 0.3942221F;
            // 
            // Line9
            // 
            this.Line9.Height = 0F;
            this.Line9.Left = 1.052083F;
            this.Line9.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Line9.LineStyle = LineStyle.Dot;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0.1979167F;
            this.Line9.Width = 4.59375F;
            this.Line9.X1 = 1.052083F;
            this.Line9.X2 = 5.645833F;
            this.Line9.Y1 = 0.1979167F;
            this.Line9.Y2 = 0.1979167F;
            // 
            // LinePageEnd
            // 
            this.LinePageEnd.Height = 0F;
            this.LinePageEnd.Left = 0F;
            this.LinePageEnd.LineWeight = 1F;
            this.LinePageEnd.Name = "LinePageEnd";
            this.LinePageEnd.Top = 0.803F;
            this.LinePageEnd.Width = 7.480556F;
            this.LinePageEnd.X1 = 0F;
            this.LinePageEnd.X2 = 7.480556F;
            this.LinePageEnd.Y1 = 0.803F;
            this.LinePageEnd.Y2 = 0.803F;
            // 
            // txt明細行数
            // 
            this.txt明細行数.DataField = "明細行数";
            this.txt明細行数.Height = 0.06597222F;
            this.txt明細行数.Left = 1.96875F;
            this.txt明細行数.Name = "txt明細行数";
            this.txt明細行数.Style = "font-size: 9pt; ddo-char-set: 1";
            this.txt明細行数.Text = "明細行数";
            this.txt明細行数.Top = 0.06527778F;
            this.txt明細行数.Visible = false;
            this.txt明細行数.Width = 0.13125F;
            // 
            // txtNo
            // 
            this.txtNo.DataField = "Seq";
            this.txtNo.Height = 0.06597222F;
            this.txtNo.Left = 1.509028F;
            this.txtNo.Name = "txtNo";
            this.txtNo.Style = "font-size: 9pt; ddo-char-set: 1";
            this.txtNo.Text = "Field18";
            this.txtNo.Top = 0.06527778F;
            this.txtNo.Visible = false;
            this.txtNo.Width = 0.06597222F;
            // 
            // 伝票日
            // 
            this.伝票日.CanGrow = false;
            this.伝票日.DataField = "伝票日付";
            this.伝票日.Height = 0.1576389F;
            this.伝票日.Left = 6.89F;
            this.伝票日.MultiLine = false;
            this.伝票日.Name = "伝票日";
            this.伝票日.OutputFormat = resources.GetString("伝票日.OutputFormat");
            this.伝票日.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.伝票日.Text = "d";
            this.伝票日.Top = 0.604F;
            this.伝票日.Visible = false;
            this.伝票日.Width = 0.2368056F;
            // 
            // li日付
            // 
            this.li日付.Height = 0.1576391F;
            this.li日付.Left = 6.394946F;
            this.li日付.LineWeight = 1F;
            this.li日付.Name = "li日付";
            this.li日付.Top = 0.539F;
            this.li日付.Visible = false;
            this.li日付.Width = 0.1180539F;
            this.li日付.X1 = 6.513F;
            this.li日付.X2 = 6.394946F;
            this.li日付.Y1 = 0.539F;
            this.li日付.Y2 = 0.6966391F;
            // 
            // txtSearchNo
            // 
            this.txtSearchNo.CanGrow = false;
            this.txtSearchNo.DataField = "SearchNo";
            this.txtSearchNo.Height = 0.1979167F;
            this.txtSearchNo.Left = 0.4170001F;
            this.txtSearchNo.MultiLine = false;
            this.txtSearchNo.Name = "txtSearchNo";
            this.txtSearchNo.OutputFormat = resources.GetString("txtSearchNo.OutputFormat");
            this.txtSearchNo.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.txtSearchNo.Text = "99999999";
            this.txtSearchNo.Top = 0F;
            this.txtSearchNo.Width = 0.6354167F;
            // 
            // txtCounter
            // 
            this.txtCounter.CanGrow = false;
            this.txtCounter.Height = 0.1576389F;
            this.txtCounter.Left = 0F;
            this.txtCounter.MultiLine = false;
            this.txtCounter.Name = "txtCounter";
            this.txtCounter.OutputFormat = resources.GetString("txtCounter.OutputFormat");
            this.txtCounter.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtCounter.Text = "1";
            this.txtCounter.Top = 0F;
            this.txtCounter.Visible = false;
            this.txtCounter.Width = 0.385F;
            // 
            // Line3
            // 
            this.Line3.Height = 0.803F;
            this.Line3.Left = 1.05F;
            this.Line3.LineStyle = LineStyle.Dot;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0F;
            this.Line3.Width = 0F;
            this.Line3.X1 = 1.05F;
            this.Line3.X2 = 1.05F;
            this.Line3.Y1 = 0F;
            this.Line3.Y2 = 0.803F;
            // 
            // Line5
            // 
            this.Line5.Height = 0.803F;
            this.Line5.Left = 5.643055F;
            this.Line5.LineStyle = LineStyle.Dot;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0F;
            this.Line5.Width = 0F;
            this.Line5.X1 = 5.643055F;
            this.Line5.X2 = 5.643055F;
            this.Line5.Y1 = 0F;
            this.Line5.Y2 = 0.803F;
            // 
            // lineDetailEnd
            // 
            this.lineDetailEnd.Height = 0F;
            this.lineDetailEnd.Left = 1.052F;
            this.lineDetailEnd.LineStyle = LineStyle.Dash;
            this.lineDetailEnd.LineWeight = 1F;
            this.lineDetailEnd.Name = "lineDetailEnd";
            this.lineDetailEnd.Top = 0.803F;
            this.lineDetailEnd.Width = 6.427084F;
            this.lineDetailEnd.X1 = 1.052F;
            this.lineDetailEnd.X2 = 7.479084F;
            this.lineDetailEnd.Y1 = 0.803F;
            this.lineDetailEnd.Y2 = 0.803F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "借取引先CD";
            this.textBox1.Height = 0.197F;
            this.textBox1.Left = 1.055F;
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox1.Text = "12345678";
            this.textBox1.Top = 0.408F;
            this.textBox1.Width = 0.5775003F;
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            this.textBox2.DataField = "借取引先名";
            this.textBox2.Height = 0.197F;
            this.textBox2.Left = 1.633F;
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
            this.textBox2.Text = "○○○○○○○○○○";
            this.textBox2.Top = 0.408F;
            this.textBox2.Width = 1.714F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 1.052F;
            this.line2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line2.LineStyle = LineStyle.Dot;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.396F;
            this.line2.Width = 4.59375F;
            this.line2.X1 = 1.052F;
            this.line2.X2 = 5.64575F;
            this.line2.Y1 = 0.396F;
            this.line2.Y2 = 0.396F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "貸取引先CD";
            this.textBox3.Height = 0.197F;
            this.textBox3.Left = 3.343F;
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox3.Text = "12345678";
            this.textBox3.Top = 0.407F;
            this.textBox3.Width = 0.5775003F;
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            this.textBox4.DataField = "貸取引先名";
            this.textBox4.Height = 0.197F;
            this.textBox4.Left = 3.921F;
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
            this.textBox4.Text = "○○○○○○○○○○";
            this.textBox4.Top = 0.407F;
            this.textBox4.Width = 1.714F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.803F;
            this.Line4.Left = 3.346528F;
            this.Line4.LineStyle = LineStyle.Dot;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 3.346528F;
            this.Line4.X2 = 3.346528F;
            this.Line4.Y1 = 0F;
            this.Line4.Y2 = 0.803F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 1.052F;
            this.line11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line11.LineStyle = LineStyle.Dot;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.6040001F;
            this.line11.Width = 4.59375F;
            this.line11.X1 = 1.052F;
            this.line11.X2 = 5.64575F;
            this.line11.Y1 = 0.6040001F;
            this.line11.Y2 = 0.6040001F;
            // 
            // lblSearchNo
            // 
            this.lblSearchNo.Height = 0.1979167F;
            this.lblSearchNo.HyperLink = null;
            this.lblSearchNo.Left = 0.375F;
            this.lblSearchNo.MultiLine = false;
            this.lblSearchNo.Name = "lblSearchNo";
            this.lblSearchNo.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.lblSearchNo.Text = "検索番号";
            this.lblSearchNo.Top = 0.984F;
            this.lblSearchNo.Width = 0.6666667F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new ARControl[] {
            this.rptSyounin1});
            this.ReportHeader.Height = 0.59375F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // rptSyounin1
            // 
            this.rptSyounin1.CloseBorder = false;
            this.rptSyounin1.Height = 0.5902778F;
            this.rptSyounin1.Left = 1.115278F;
            this.rptSyounin1.Name = "rptSyounin1";
            this.rptSyounin1.Report = null;
            this.rptSyounin1.Top = 0F;
            this.rptSyounin1.Width = 6.365278F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Height = 0F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // Ph
            // 
            this.Ph.Controls.AddRange(new ARControl[] {
            this.lblDrTax,
            this.lblCrTax,
            this.label1,
            this.lblSearchNo,
            this.lbl8,
            this.lblSegNameBottom,
            this.lbl借科目,
            this.lbl帳票名称,
            this.lbl至,
            this.Label11,
            this.Label16,
            this.Label20,
            this.Label22,
            this.lbl貸科目,
            this.lbl法人名称,
            this.lbl自,
            this.Line17,
            this.Line20,
            this.Line22,
            this.Line23,
            this.lblSegNameTop,
            this.lblCrPayee,
            this.line1,
            this.Line13,
            this.Line18,
            this.label3,
            this.label4,
            this.Line19,
            this.line10,
            this.Line21});
            this.Ph.Height = 1.778473F;
            this.Ph.Name = "Ph";
            this.Ph.Format += new System.EventHandler(this.Ph_Format);
            // 
            // lblDrTax
            // 
            this.lblDrTax.Height = 0.1965278F;
            this.lblDrTax.HyperLink = null;
            this.lblDrTax.Left = 1.052F;
            this.lblDrTax.MultiLine = false;
            this.lblDrTax.Name = "lblDrTax";
            this.lblDrTax.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblDrTax.Text = "消費税";
            this.lblDrTax.Top = 1.575F;
            this.lblDrTax.Width = 2.295F;
            // 
            // lblCrTax
            // 
            this.lblCrTax.Height = 0.1965278F;
            this.lblCrTax.HyperLink = null;
            this.lblCrTax.Left = 3.343F;
            this.lblCrTax.MultiLine = false;
            this.lblCrTax.Name = "lblCrTax";
            this.lblCrTax.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblCrTax.Text = "消費税";
            this.lblCrTax.Top = 1.575F;
            this.lblCrTax.Width = 2.303001F;
            // 
            // label1
            // 
            this.label1.Height = 0.1965278F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.055F;
            this.label1.MultiLine = false;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label1.Text = "支払先";
            this.label1.Top = 1.378F;
            this.label1.Width = 2.292F;
            // 
            // lbl8
            // 
            this.lbl8.Height = 0.1979167F;
            this.lbl8.HyperLink = null;
            this.lbl8.Left = 0.375F;
            this.lbl8.MultiLine = false;
            this.lbl8.Name = "lbl8";
            this.lbl8.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.lbl8.Text = "伝票番号";
            this.lbl8.Top = 1.377F;
            this.lbl8.Width = 0.6666667F;
            // 
            // lblSegNameBottom
            // 
            this.lblSegNameBottom.Height = 0.1965278F;
            this.lblSegNameBottom.HyperLink = null;
            this.lblSegNameBottom.Left = 0F;
            this.lblSegNameBottom.Name = "lblSegNameBottom";
            this.lblSegNameBottom.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
            this.lblSegNameBottom.Text = null;
            this.lblSegNameBottom.Top = 0.7875F;
            this.lblSegNameBottom.Width = 2.066667F;
            // 
            // lbl借科目
            // 
            this.lbl借科目.Height = 0.1965278F;
            this.lbl借科目.HyperLink = null;
            this.lbl借科目.Left = 1.05F;
            this.lbl借科目.MultiLine = false;
            this.lbl借科目.Name = "lbl借科目";
            this.lbl借科目.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl借科目.Text = "科目／補助／金額";
            this.lbl借科目.Top = 1.18125F;
            this.lbl借科目.Width = 2.293F;
            // 
            // lbl帳票名称
            // 
            this.lbl帳票名称.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl帳票名称.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.lbl帳票名称.Height = 0.2625F;
            this.lbl帳票名称.HyperLink = null;
            this.lbl帳票名称.Left = 2.49375F;
            this.lbl帳票名称.MultiLine = false;
            this.lbl帳票名称.Name = "lbl帳票名称";
            this.lbl帳票名称.Style = "font-family: 'ＭＳ 明朝'; font-size: 14.5pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lbl帳票名称.Text = "仕訳日記帳";
            this.lbl帳票名称.Top = 0.2625F;
            this.lbl帳票名称.Width = 2.230556F;
            // 
            // lbl至
            // 
            this.lbl至.Height = 0.1965278F;
            this.lbl至.HyperLink = null;
            this.lbl至.Left = 5.779F;
            this.lbl至.Name = "lbl至";
            this.lbl至.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
            this.lbl至.Text = null;
            this.lbl至.Top = 0.7872223F;
            this.lbl至.Width = 1.7F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1972222F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 1.05F;
            this.Label11.MultiLine = false;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label11.Text = "借\u3000\u3000\u3000方";
            this.Label11.Top = 0.9840278F;
            this.Label11.Width = 2.296528F;
            // 
            // Label16
            // 
            this.Label16.Height = 0.1979167F;
            this.Label16.HyperLink = null;
            this.Label16.Left = 3.34375F;
            this.Label16.MultiLine = false;
            this.Label16.Name = "Label16";
            this.Label16.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label16.Text = "貸\u3000\u3000\u3000方";
            this.Label16.Top = 0.9791667F;
            this.Label16.Width = 2.291667F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.1972222F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 6.299305F;
            this.Label20.MultiLine = false;
            this.Label20.Name = "Label20";
            this.Label20.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label20.Text = "摘\u3000要";
            this.Label20.Top = 1.115278F;
            this.Label20.Width = 0.5902778F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.13125F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 0.06527778F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.Label22.Text = "日付";
            this.Label22.Top = 1.115278F;
            this.Label22.Width = 0.3284722F;
            // 
            // lbl貸科目
            // 
            this.lbl貸科目.Height = 0.1965278F;
            this.lbl貸科目.HyperLink = null;
            this.lbl貸科目.Left = 3.343F;
            this.lbl貸科目.MultiLine = false;
            this.lbl貸科目.Name = "lbl貸科目";
            this.lbl貸科目.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lbl貸科目.Text = "科目／補助／金額";
            this.lbl貸科目.Top = 1.181F;
            this.lbl貸科目.Width = 2.303F;
            // 
            // lbl法人名称
            // 
            this.lbl法人名称.Height = 0.1965278F;
            this.lbl法人名称.HyperLink = null;
            this.lbl法人名称.Left = 0F;
            this.lbl法人名称.Name = "lbl法人名称";
            this.lbl法人名称.Style = "font-family: 'ＭＳ 明朝'; ddo-char-set: 1";
            this.lbl法人名称.Text = "法人名称";
            this.lbl法人名称.Top = 0F;
            this.lbl法人名称.Width = 4.461805F;
            // 
            // lbl自
            // 
            this.lbl自.Height = 0.1972222F;
            this.lbl自.HyperLink = null;
            this.lbl自.Left = 5.779F;
            this.lbl自.Name = "lbl自";
            this.lbl自.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
            this.lbl自.Text = null;
            this.lbl自.Top = 0.59F;
            this.lbl自.Width = 1.7F;
            // 
            // Line17
            // 
            this.Line17.Height = 0F;
            this.Line17.Left = 1.052083F;
            this.Line17.LineStyle = LineStyle.Dot;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 1.177083F;
            this.Line17.Width = 4.59375F;
            this.Line17.X1 = 1.052083F;
            this.Line17.X2 = 5.645833F;
            this.Line17.Y1 = 1.177083F;
            this.Line17.Y2 = 1.177083F;
            // 
            // Line20
            // 
            this.Line20.Height = 0F;
            this.Line20.Left = 0F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 0.9840278F;
            this.Line20.Width = 7.480556F;
            this.Line20.X1 = 0F;
            this.Line20.X2 = 7.480556F;
            this.Line20.Y1 = 0.9840278F;
            this.Line20.Y2 = 0.9840278F;
            // 
            // Line22
            // 
            this.Line22.Height = 0.7879722F;
            this.Line22.Left = 7.480556F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0.9840278F;
            this.Line22.Width = 0F;
            this.Line22.X1 = 7.480556F;
            this.Line22.X2 = 7.480556F;
            this.Line22.Y1 = 0.9840278F;
            this.Line22.Y2 = 1.772F;
            // 
            // Line23
            // 
            this.Line23.Height = 0.7879722F;
            this.Line23.Left = 0F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 0.9840278F;
            this.Line23.Width = 0F;
            this.Line23.X1 = 0F;
            this.Line23.X2 = 0F;
            this.Line23.Y1 = 0.9840278F;
            this.Line23.Y2 = 1.772F;
            // 
            // lblSegNameTop
            // 
            this.lblSegNameTop.Height = 0.1972222F;
            this.lblSegNameTop.HyperLink = null;
            this.lblSegNameTop.Left = 0F;
            this.lblSegNameTop.Name = "lblSegNameTop";
            this.lblSegNameTop.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
            this.lblSegNameTop.Text = null;
            this.lblSegNameTop.Top = 0.5902778F;
            this.lblSegNameTop.Width = 2.066667F;
            // 
            // lblCrPayee
            // 
            this.lblCrPayee.Height = 0.1965278F;
            this.lblCrPayee.HyperLink = null;
            this.lblCrPayee.Left = 3.344F;
            this.lblCrPayee.MultiLine = false;
            this.lblCrPayee.Name = "lblCrPayee";
            this.lblCrPayee.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblCrPayee.Text = "支払先";
            this.lblCrPayee.Top = 1.378F;
            this.lblCrPayee.Width = 2.292F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 1.052F;
            this.line1.LineStyle = LineStyle.Dot;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 1.378F;
            this.line1.Width = 4.593751F;
            this.line1.X1 = 1.052F;
            this.line1.X2 = 5.645751F;
            this.line1.Y1 = 1.378F;
            this.line1.Y2 = 1.378F;
            // 
            // Line13
            // 
            this.Line13.Height = 0.7879722F;
            this.Line13.Left = 3.346528F;
            this.Line13.LineStyle = LineStyle.Dot;
            this.Line13.LineWeight = 1F;
            this.Line13.Name = "Line13";
            this.Line13.Top = 0.9840278F;
            this.Line13.Width = 0.0004718304F;
            this.Line13.X1 = 3.346528F;
            this.Line13.X2 = 3.347F;
            this.Line13.Y1 = 0.9840278F;
            this.Line13.Y2 = 1.772F;
            // 
            // Line18
            // 
            this.Line18.Height = 0.7879722F;
            this.Line18.Left = 1.05F;
            this.Line18.LineStyle = LineStyle.Dot;
            this.Line18.LineWeight = 1F;
            this.Line18.Name = "Line18";
            this.Line18.Top = 0.9840278F;
            this.Line18.Width = 0F;
            this.Line18.X1 = 1.05F;
            this.Line18.X2 = 1.05F;
            this.Line18.Y1 = 0.9840278F;
            this.Line18.Y2 = 1.772F;
            // 
            // label3
            // 
            this.label3.Height = 0.1972222F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.512F;
            this.label3.MultiLine = false;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: 'ＭＳ 明朝'; font-size: 9.75pt; text-align: center; vertical-align: middle";
            this.label3.Text = "至";
            this.label3.Top = 0.7870001F;
            this.label3.Width = 0.2672777F;
            // 
            // label4
            // 
            this.label4.Height = 0.1972222F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.512F;
            this.label4.MultiLine = false;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: 'ＭＳ 明朝'; font-size: 9.75pt; text-align: center; vertical-align: middle";
            this.label4.Text = "自";
            this.label4.Top = 0.59F;
            this.label4.Width = 0.2672777F;
            // 
            // Line19
            // 
            this.Line19.Height = 0.7879722F;
            this.Line19.Left = 5.643F;
            this.Line19.LineStyle = LineStyle.Dot;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0.9840278F;
            this.Line19.Width = 5.483627E-05F;
            this.Line19.X1 = 5.643055F;
            this.Line19.X2 = 5.643F;
            this.Line19.Y1 = 0.9840278F;
            this.Line19.Y2 = 1.772F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 1.042F;
            this.line10.LineStyle = LineStyle.Dot;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 1.575F;
            this.line10.Width = 4.593751F;
            this.line10.X1 = 1.042F;
            this.line10.X2 = 5.635751F;
            this.line10.Y1 = 1.575F;
            this.line10.Y2 = 1.575F;
            // 
            // Line21
            // 
            this.Line21.Height = 0F;
            this.Line21.Left = 0.009000001F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 1.772F;
            this.Line21.Width = 7.480556F;
            this.Line21.X1 = 0.009000001F;
            this.Line21.X2 = 7.489556F;
            this.Line21.Y1 = 1.772F;
            this.Line21.Y2 = 1.772F;
            // 
            // Pf
            // 
            this.Pf.Controls.AddRange(new ARControl[] {
            this.lblOf,
            this.txtPageCount,
            this.txtPageNumber});
            this.Pf.Height = 0.1666667F;
            this.Pf.Name = "Pf";
            this.Pf.Format += new System.EventHandler(this.Pf_Format);
            // 
            // lblOf
            // 
            this.lblOf.Height = 0.1458333F;
            this.lblOf.HyperLink = null;
            this.lblOf.Left = 7.208333F;
            this.lblOf.Name = "lblOf";
            this.lblOf.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt";
            this.lblOf.Text = "/";
            this.lblOf.Top = 0F;
            this.lblOf.Width = 0.09375F;
            // 
            // txtPageCount
            // 
            this.txtPageCount.Height = 0.15625F;
            this.txtPageCount.Left = 7.302083F;
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt";
            this.txtPageCount.SummaryType = SummaryType.PageCount;
            this.txtPageCount.Text = null;
            this.txtPageCount.Top = 0F;
            this.txtPageCount.Width = 0.1875F;
            // 
            // txtPageNumber
            // 
            this.txtPageNumber.Height = 0.15625F;
            this.txtPageNumber.Left = 7.020833F;
            this.txtPageNumber.Name = "txtPageNumber";
            this.txtPageNumber.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right";
            this.txtPageNumber.SummaryRunning = SummaryRunning.All;
            this.txtPageNumber.SummaryType = SummaryType.PageCount;
            this.txtPageNumber.Text = null;
            this.txtPageNumber.Top = 0F;
            this.txtPageNumber.Width = 0.1875F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanGrow = false;
            this.GroupHeader1.DataField = "会計区分ID";
            this.GroupHeader1.Height = 0F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanGrow = false;
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.NewPage = NewPage.After;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.CanGrow = false;
            this.GroupHeader2.DataField = "id";
            this.GroupHeader2.Height = 0F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.CanGrow = false;
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // ArptSlipReport2
            // 
            this.MasterReport = false;
            oleDBDataSource1.ConnectionString = null;
            oleDBDataSource1.SQL = null;
            this.DataSource = oleDBDataSource1;
            this.PageSettings.Margins.Bottom = 0.1388889F;
            this.PageSettings.Margins.Left = 0.5555556F;
            this.PageSettings.Margins.Right = 0.2083333F;
            this.PageSettings.Margins.Top = 0.3472222F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.Ph);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.Pf);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'Times New Roman'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.SectionReport1_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTaxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrTaxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJigyo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTaxID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrTaxID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.摘要1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.摘要2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.伝票番号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.伝票月)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.貸金額)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.貸科目名)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.貸補助名)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.貸科目ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.借金額)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.借科目ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.借補助ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.借補助名)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.借科目名)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt明細行数)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.伝票日)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSearchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDrTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCrTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl借科目)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl至)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl貸科目)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl自)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCrPayee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
