/*
 * Prints a journal listing of voucher lines with ActiveReports, paging by a fixed row count rather
 * than by section height. ReportStart sets the first page's row limit (16, or 14 when the approval
 * subreport fills the report header). It also fills the header labels from public fields that the
 * caller sets before running, including recCount, the total number of rows. Each page header
 * resets the per-page row counter, each detail Format counts the row and forces a page break at
 * the limit, and each page footer restores the full limit. Detail BeforePrint then blanks the
 * voucher headings on continuation rows of the same voucher id.
 */
using WELSAVO.KouekiZaimu6.Ctl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    ///  仕訳日記帳一括印刷
    /// </summary>
    public partial class ArptSlipReport : SectionReport, IReportWithProgressBar
    {
        /// <summary>
        /// 進捗確認ダイアログ
        /// </summary>
        private FormProgressBar Dialog;
        /// <summary>
        /// 進捗確認ダイアログ
        /// </summary>
        public FormProgressBar ProgressBarDialog
        {
            get
            {
                return this.Dialog;
            }
            set
            {
                this.Dialog = value;
            }
        }

        /// <summary>
        /// 親フォーム
        /// </summary>
        private Form _OwnerForm;
        /// <summary>
        /// 親フォーム
        /// </summary>
        public Form OwnerForm
        {
            get
            {
                return this._OwnerForm;
            }
            set
            {
                this._OwnerForm = value;
            }
        }

        /// <summary>1枚の帳票に出力する明細行数</summary>
        private const int MAX_ROW = 16;

        /// <summary>
        /// Detail_Format takes one progress step per detail row, so for a DataTable or DataView
        /// source this count equals the number of steps a run produces.
        /// </summary>
        public int ProgressMax
        {
            get
            {
                // Only a DataTable or DataView source gives a row count. Any other source,
                // including the OLE DB source set in InitializeComponent, yields 0.
                if (DataSource is DataTable)
                {
                    return (DataSource as DataTable).Rows.Count;
                }
                return base.DataSource is DataView ? (DataSource as DataView).Count : 0;
            }
        }

        // 印刷件数
        public int recCount = 0;

        // 承認欄を印刷するか否かフラグ
        public bool isPrintSyounin = false;

        // 同一ヘッダレコードであるか否かを判定し、非表示をコントロールするフラグ
        private bool _HeadSameRecord = false;

        // 印刷行数
        private int _MeisaiRowNum;

        // 印刷件数
        private int _PrintCount;

        // 明細行カウンタ
        private int _MeisaiCount;

        // 開始年月日から終了年月日の設定フィールド
        public string startDateStr = string.Empty;
        public string endDateStr = string.Empty;
        /// <summary>
        /// segName1 goes to lblSegNameTop and segName2 to lblSegNameBottom at report start.
        /// startDateStr and endDateStr are copied to lbl自 and lbl至 unchanged, so they must arrive
        /// as finished display text.
        /// </summary>
        public string segName1 = string.Empty;
        public string segName2 = string.Empty;

        /// <summary>
        /// Held per instance, so each report keeps its own value. The constructor resets it to
        /// 0.
        /// </summary>
        private int beforeId;

        /// <summary>
        /// Per-run counters are not set here: _MeisaiRowNum and _PrintCount are set in ReportStart,
        /// and _MeisaiCount at each page header.
        /// </summary>
        public ArptSlipReport()
        {
            // このメソッドは、デザイナ サポートに必要です。
            // コードは InitializeComponent() 呼び出しの後に置きます。
            InitializeComponent();

            //帳票タイトル
            Document.Name = "仕訳日記帳";
            beforeId = 0; // 初期化

            // Called after the title is set and beforeId is reset, so the shared setup runs on a
            // fully built report.
            ApplicationActiveReport.InitializeActiveReport(this);
        }

        /// <summary>
        /// Runs after Detail_Format for the same row, so _MeisaiCount already includes this row. A
        /// count of 1 marks the first row on a page, where the headings print even when the id
        /// repeats. Example: a voucher with id 7 on rows 16 and 17 shows its number on row 16, and
        /// again on row 17 because that row opens the next page.
        /// </summary>
        private void Detail_BeforePrint(object sender, EventArgs e)
        {
            // 伝票番号が変わる毎に枠
            int id = Nz.Replace(Fields["id"].Value, 0).ToInt32();

            // idが同じなら見出し項目を非表示とする。
            if (_MeisaiCount > 1 && id == beforeId)
            {
                // Clearing the values instead of hiding the controls keeps the other fields and
                // the frame lines of the row printed.
                伝票番号.Value = string.Empty;
                伝票月.Value = string.Empty;
                伝票日.Value = string.Empty;
                txtSearchNo.Value = string.Empty;
                _HeadSameRecord = true;
            }
            else
            {
                _HeadSameRecord = false;
            }
            // idを保持
            beforeId = id;

        }

        /// <summary>
        /// Runs once per run before any section formats. The _MeisaiRowNum set here applies only to
        /// the first page, because Pf_Format restores MAX_ROW at the end of each page.
        /// </summary>
        private void SectionReport1_ReportStart(object sender, EventArgs e)
        {
            // 印刷可能行数を設定
            _MeisaiRowNum = MAX_ROW;

            // サブレポートが存在する場合、サブレポート個所に設定する必要あり
            if (isPrintSyounin)
            {
                // The subreport gets its report here at start. Without approval, the whole report
                // header is hidden, not only the subreport.
                rptSyounin1.Report = new ArptSyounin();  // 印刷
            }
            else
            {
                rptSyounin1.Visible = false;            // 非印刷
                ReportHeader.Visible = false;
            }
            // 承認欄が印刷されたらヘッダの行数を加える
            if (ReportHeader.Visible)
            {
                // With the approval block in the report header, the first page has room for 2
                // fewer rows: 16 - 2 = 14.
                _MeisaiRowNum = _MeisaiRowNum - 2;
            }

            // 各行数を初期化
            _PrintCount = 0;

            // 法人名出力      
            lbl法人名称.Text = Configuration.RowMHoujin.法人名称;
            // 年月日出力
            lbl自.Text = startDateStr;
            lbl至.Text = endDateStr;

            // 計上区分名出力
            lblSegNameTop.Text = segName1;
            lblSegNameBottom.Text = segName2;

            // When search numbers are hidden, both the heading label and the detail field are
            // hidden together so the columns stay aligned.
            if (Configuration.RowMHoujin.HideSearchNo)
            {
                lblSearchNo.Visible = false;
                txtSearchNo.Visible = false;
            }
        }

        /// <summary>
        /// Fires at the top of every page, so _MeisaiCount counts rows on the current page only.
        /// NewPage must return to None here because Detail_Format sets it to After on the row that
        /// fills a page; left as After, every following row would also end its page.
        /// </summary>
        private void Ph_Format(object sender, EventArgs e)
        {
            // 明細行カウンタ
            _MeisaiCount = 0;

            //レポートを線集FORMでの改ページ設定を解除するため
            this.Detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
        }

        /// <summary>
        /// Example with no approval block and recCount 20: rows 1 to 15 stay under the limit. Row
        /// 16 brings _MeisaiCount to 16, which reaches the limit, and because 16 differs from 20
        /// the page breaks after it. The next page header resets the counter, so rows 17 to 20
        /// print on page 2 without another break.
        /// </summary>
        private void Detail_Format(object sender, EventArgs e)
        {
            // 進捗確認
            ApplicationActiveReport.ProgressBarPerformStep(this);

            // 明細行カウンタ
            _MeisaiCount++;
            // _PrintCount never resets within a run. It counts rows across all pages and is
            // compared with recCount.
            _PrintCount++;
            // 枠の制御
            if (_MeisaiCount >= _MeisaiRowNum)
            {
                // A full page always closes with the solid full-width line, even in the middle of
                // a voucher.
                LinePageEnd.Visible = true;
                // With recCount 16 and no approval block, row 16 both fills the page and is the
                // last row, so it gets the line but no break.
                if (_PrintCount != recCount)
                {
                    // Set only when this row fills the page and more rows follow. Comparing with
                    // recCount keeps the last row from forcing an empty trailing page, so recCount
                    // must hold the total row count before printing.
                    this.Detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
                }
            }
            else if (Nz.Replace(this.Fields["Seq"].Value, 0).ToInt32() == Nz.Replace(this.Fields["明細行数"].Value, 0).ToInt32())
            {
                // Seq equal to 明細行数 marks the last line of a voucher, so each voucher ends with
                // the solid line. A missing value in either field reads as 0.
                LinePageEnd.Visible = true;
            }
            else
            {
                // Rows inside a voucher keep only the dashed lineDetailEnd between lines.
                LinePageEnd.Visible = false;
            }
            // txtCounter is hidden in the layout, so this running number is held on the row
            // without printing.
            txtCounter.Text = _PrintCount.ToString();
        }

        /// <summary>
        /// Runs at the bottom of each page, so only the first page can use the reduced limit of 14
        /// and every later page gets 16 rows.
        /// </summary>
        private void Pf_Format(object sender, EventArgs e)
        {
            // 明細行カウンタ
            _MeisaiRowNum = MAX_ROW;
        }

        #region ActiveReport のデザイナで生成されたコード
        /// <summary>
        /// Only forwards to the base class; nothing extra is released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports デザイナで生成されたコード

        /// <summary>
        /// Section order fixes the grouping. GroupHeader1 breaks on 会計区分ID and its footer starts a
        /// new page after each group, which also brings a fresh page header and counter reset.
        /// GroupHeader2 groups on id with KeepTogether set. All group sections have height 0, so
        /// they drive breaks but print nothing. The OLE DB source is left with no connection string
        /// or SQL here.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptSlipReport));
            this.ReportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.rptSyounin1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.ReportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.Ph = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSegNameBottom = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl借科目 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl帳票名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl至 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl貸科目 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl法人名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl自 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblSegNameTop = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblSearchNo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Pf = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPageCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GroupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GroupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GroupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GroupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.摘要1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.摘要2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.伝票番号 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.伝票月 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.貸金額 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.貸科目名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.貸補助名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.貸科目ID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.借金額 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.借科目ID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.借補助ID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.借補助名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.借科目名 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineDetailEnd = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.li明細1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt明細行数 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.伝票日 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.li日付 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtSearchNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCounter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.LinePageEnd = new GrapeCity.ActiveReports.SectionReportModel.Line();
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
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl借科目)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl至)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl貸科目)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl自)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSearchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            this.Ph.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblSearchNo,
            this.label2,
            this.lblSegNameBottom,
            this.Label24,
            this.lbl10,
            this.lbl借科目,
            this.lbl帳票名称,
            this.lbl至,
            this.Label11,
            this.lbl8,
            this.Label16,
            this.Label20,
            this.Label22,
            this.lbl貸科目,
            this.lbl法人名称,
            this.lbl自,
            this.Line15,
            this.Line16,
            this.Line17,
            this.Line20,
            this.Line22,
            this.Line23,
            this.lblSegNameTop,
            this.label1,
            this.label3,
            this.line1,
            this.label4,
            this.Line18,
            this.Line13,
            this.Line19,
            this.Line21});
            this.Ph.Height = 1.581944F;
            this.Ph.Name = "Ph";
            this.Ph.Format += new System.EventHandler(this.Ph_Format);
            // 
            // label2
            // 
            this.label2.Height = 0.1972222F;
            this.label2.HyperLink = null;
            this.label2.Left = 5.514F;
            this.label2.MultiLine = false;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: 'ＭＳ 明朝'; font-size: 9.75pt; text-align: center; vertical-align: middl" +
                "e";
            this.label2.Text = "至";
            this.label2.Top = 0.7870001F;
            this.label2.Width = 0.2672777F;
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
            // Label24
            // 
            this.Label24.Height = 0.1965278F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 4.790278F;
            this.Label24.MultiLine = false;
            this.Label24.Name = "Label24";
            this.Label24.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle" +
                "";
            this.Label24.Text = "金　額";
            this.Label24.Top = 1.18125F;
            this.Label24.Width = 0.8527778F;
            // 
            // lbl10
            // 
            this.lbl10.Height = 0.1965278F;
            this.lbl10.HyperLink = null;
            this.lbl10.Left = 2.49375F;
            this.lbl10.MultiLine = false;
            this.lbl10.Name = "lbl10";
            this.lbl10.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle" +
                "";
            this.lbl10.Text = "金　額";
            this.lbl10.Top = 1.18125F;
            this.lbl10.Width = 0.8527778F;
            // 
            // lbl借科目
            // 
            this.lbl借科目.Height = 0.1965278F;
            this.lbl借科目.HyperLink = null;
            this.lbl借科目.Left = 1.05F;
            this.lbl借科目.MultiLine = false;
            this.lbl借科目.Name = "lbl借科目";
            this.lbl借科目.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle" +
                "";
            this.lbl借科目.Text = "科目／補助";
            this.lbl借科目.Top = 1.18125F;
            this.lbl借科目.Width = 1.44375F;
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
            this.lbl帳票名称.Style = "font-family: 'ＭＳ 明朝'; font-size: 14.5pt; font-weight: bold; text-align: center; v" +
                "ertical-align: middle";
            this.lbl帳票名称.Text = "仕訳日記帳";
            this.lbl帳票名称.Top = 0.2625F;
            this.lbl帳票名称.Width = 2.230556F;
            // 
            // lbl至
            // 
            this.lbl至.Height = 0.1965278F;
            this.lbl至.HyperLink = null;
            this.lbl至.Left = 5.781F;
            this.lbl至.Name = "lbl至";
            this.lbl至.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
            this.lbl至.Text = null;
            this.lbl至.Top = 0.7870001F;
            this.lbl至.Width = 1.7F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1972222F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 1.05F;
            this.Label11.MultiLine = false;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle" +
                "";
            this.Label11.Text = "借　　　方";
            this.Label11.Top = 0.9840278F;
            this.Label11.Width = 2.296528F;
            // 
            // lbl8
            // 
            this.lbl8.Height = 0.1979167F;
            this.lbl8.HyperLink = null;
            this.lbl8.Left = 0.383F;
            this.lbl8.MultiLine = false;
            this.lbl8.Name = "lbl8";
            this.lbl8.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle" +
                "";
            this.lbl8.Text = "伝票番号";
            this.lbl8.Top = 1.177F;
            this.lbl8.Width = 0.6666667F;
            // 
            // Label16
            // 
            this.Label16.Height = 0.1979167F;
            this.Label16.HyperLink = null;
            this.Label16.Left = 3.34375F;
            this.Label16.MultiLine = false;
            this.Label16.Name = "Label16";
            this.Label16.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle" +
                "";
            this.Label16.Text = "貸　　　方";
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
            this.Label20.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle" +
                "";
            this.Label20.Text = "摘　要";
            this.Label20.Top = 1.115278F;
            this.Label20.Width = 0.5902778F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.13125F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 0.06527778F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle" +
                "";
            this.Label22.Text = "日付";
            this.Label22.Top = 1.115278F;
            this.Label22.Width = 0.3284722F;
            // 
            // lbl貸科目
            // 
            this.lbl貸科目.Height = 0.1965278F;
            this.lbl貸科目.HyperLink = null;
            this.lbl貸科目.Left = 3.346528F;
            this.lbl貸科目.MultiLine = false;
            this.lbl貸科目.Name = "lbl貸科目";
            this.lbl貸科目.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle" +
                "";
            this.lbl貸科目.Text = "科目／補助";
            this.lbl貸科目.Top = 1.18125F;
            this.lbl貸科目.Width = 1.44375F;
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
            this.lbl自.Left = 5.781F;
            this.lbl自.Name = "lbl自";
            this.lbl自.Style = "font-family: 'ＭＳ 明朝'; text-align: left";
            this.lbl自.Text = null;
            this.lbl自.Top = 0.59F;
            this.lbl自.Width = 1.7F;
            // 
            // Line15
            // 
            this.Line15.Height = 0.1965281F;
            this.Line15.Left = 2.49375F;
            this.Line15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Line15.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line15.LineWeight = 1F;
            this.Line15.Name = "Line15";
            this.Line15.Top = 1.18125F;
            this.Line15.Width = 0F;
            this.Line15.X1 = 2.49375F;
            this.Line15.X2 = 2.49375F;
            this.Line15.Y1 = 1.18125F;
            this.Line15.Y2 = 1.377778F;
            // 
            // Line16
            // 
            this.Line16.Height = 0.1965281F;
            this.Line16.Left = 4.790278F;
            this.Line16.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Line16.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line16.LineWeight = 1F;
            this.Line16.Name = "Line16";
            this.Line16.Top = 1.18125F;
            this.Line16.Width = 0F;
            this.Line16.X1 = 4.790278F;
            this.Line16.X2 = 4.790278F;
            this.Line16.Y1 = 1.18125F;
            this.Line16.Y2 = 1.377778F;
            // 
            // Line17
            // 
            this.Line17.Height = 0F;
            this.Line17.Left = 1.052083F;
            this.Line17.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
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
            this.Line22.Height = 0.5909722F;
            this.Line22.Left = 7.480556F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0.9840278F;
            this.Line22.Width = 0F;
            this.Line22.X1 = 7.480556F;
            this.Line22.X2 = 7.480556F;
            this.Line22.Y1 = 0.9840278F;
            this.Line22.Y2 = 1.575F;
            // 
            // Line23
            // 
            this.Line23.Height = 0.5909722F;
            this.Line23.Left = 0F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 0.9840278F;
            this.Line23.Width = 0F;
            this.Line23.X1 = 0F;
            this.Line23.X2 = 0F;
            this.Line23.Y1 = 0.9840278F;
            this.Line23.Y2 = 1.575F;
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
            // label1
            // 
            this.label1.Height = 0.1972222F;
            this.label1.HyperLink = null;
            this.label1.Left = 5.514F;
            this.label1.MultiLine = false;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: 'ＭＳ 明朝'; font-size: 9.75pt; text-align: center; vertical-align: middl" +
                "e";
            this.label1.Text = "自";
            this.label1.Top = 0.59F;
            this.label1.Width = 0.2672777F;
            // 
            // label3
            // 
            this.label3.Height = 0.1965278F;
            this.label3.HyperLink = null;
            this.label3.Left = 1.052F;
            this.label3.MultiLine = false;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle" +
                "";
            this.label3.Text = "支払先";
            this.label3.Top = 1.378F;
            this.label3.Width = 2.295F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 1.052F;
            this.line1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 1.378F;
            this.line1.Width = 4.593751F;
            this.line1.X1 = 1.052F;
            this.line1.X2 = 5.645751F;
            this.line1.Y1 = 1.378F;
            this.line1.Y2 = 1.378F;
            // 
            // label4
            // 
            this.label4.Height = 0.1965278F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.344F;
            this.label4.MultiLine = false;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle" +
                "";
            this.label4.Text = "支払先";
            this.label4.Top = 1.375F;
            this.label4.Width = 2.295F;
            // 
            // Line18
            // 
            this.Line18.Height = 0.5879722F;
            this.Line18.Left = 1.05F;
            this.Line18.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line18.LineWeight = 1F;
            this.Line18.Name = "Line18";
            this.Line18.Top = 0.9840278F;
            this.Line18.Width = 0F;
            this.Line18.X1 = 1.05F;
            this.Line18.X2 = 1.05F;
            this.Line18.Y1 = 0.9840278F;
            this.Line18.Y2 = 1.572F;
            // 
            // Line13
            // 
            this.Line13.Height = 0.5879722F;
            this.Line13.Left = 3.346528F;
            this.Line13.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line13.LineWeight = 1F;
            this.Line13.Name = "Line13";
            this.Line13.Top = 0.9840278F;
            this.Line13.Width = 0.0004718304F;
            this.Line13.X1 = 3.346528F;
            this.Line13.X2 = 3.347F;
            this.Line13.Y1 = 0.9840278F;
            this.Line13.Y2 = 1.572F;
            // 
            // Line19
            // 
            this.Line19.Height = 0.5879722F;
            this.Line19.Left = 5.643055F;
            this.Line19.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0.9840278F;
            this.Line19.Width = 0.002944946F;
            this.Line19.X1 = 5.643055F;
            this.Line19.X2 = 5.646F;
            this.Line19.Y1 = 0.9840278F;
            this.Line19.Y2 = 1.572F;
            // 
            // Line21
            // 
            this.Line21.Height = 0F;
            this.Line21.Left = 0F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 1.575F;
            this.Line21.Width = 7.480556F;
            this.Line21.X1 = 0F;
            this.Line21.X2 = 7.480556F;
            this.Line21.Y1 = 1.575F;
            this.Line21.Y2 = 1.575F;
            // 
            // lblSearchNo
            // 
            this.lblSearchNo.Height = 0.1979167F;
            this.lblSearchNo.HyperLink = null;
            this.lblSearchNo.Left = 0.3829999F;
            this.lblSearchNo.MultiLine = false;
            this.lblSearchNo.Name = "lblSearchNo";
            this.lblSearchNo.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle" +
                "";
            this.lblSearchNo.Text = "検索番号";
            this.lblSearchNo.Top = 0.979F;
            this.lblSearchNo.Width = 0.6666667F;
            // 
            // Pf
            // 
            this.Pf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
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
            this.txtPageCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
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
            this.txtPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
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
            this.GroupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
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
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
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
            this.lineDetailEnd,
            this.li明細1,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line6,
            this.Line7,
            this.Line8,
            this.Line9,
            this.txt明細行数,
            this.txtNo,
            this.伝票日,
            this.li日付,
            this.txtSearchNo,
            this.txtCounter,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.line2,
            this.LinePageEnd});
            this.Detail.Height = 0.5769445F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.Detail.BeforePrint += new System.EventHandler(this.Detail_BeforePrint);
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
            this.伝票番号.Left = 0.415F;
            this.伝票番号.MultiLine = false;
            this.伝票番号.Name = "伝票番号";
            this.伝票番号.OutputFormat = resources.GetString("伝票番号.OutputFormat");
            this.伝票番号.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.伝票番号.Text = "99999999";
            this.伝票番号.Top = 0.196F;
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
            this.貸金額.Left = 4.790278F;
            this.貸金額.MultiLine = false;
            this.貸金額.Name = "貸金額";
            this.貸金額.OutputFormat = resources.GetString("貸金額.OutputFormat");
            this.貸金額.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.貸金額.Text = "9,999,999,999";
            this.貸金額.Top = 0.1965278F;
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
            this.貸補助名.Width = 1.18125F;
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
            this.借金額.Left = 2.49375F;
            this.借金額.MultiLine = false;
            this.借金額.Name = "借金額";
            this.借金額.OutputFormat = resources.GetString("借金額.OutputFormat");
            this.借金額.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: right; vertical-align: middle";
            this.借金額.Text = "9,999,999,999";
            this.借金額.Top = 0.1965278F;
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
            this.借補助名.Left = 1.3125F;
            this.借補助名.MultiLine = false;
            this.借補助名.Name = "借補助名";
            this.借補助名.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
            this.借補助名.Text = "○○○○○○○○○○";
            this.借補助名.Top = 0.1965278F;
            this.借補助名.Width = 1.18125F;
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
            // lineDetailEnd
            // 
            this.lineDetailEnd.Height = 0F;
            this.lineDetailEnd.Left = 1.052F;
            this.lineDetailEnd.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.lineDetailEnd.LineWeight = 1F;
            this.lineDetailEnd.Name = "lineDetailEnd";
            this.lineDetailEnd.Top = 0.5700001F;
            this.lineDetailEnd.Width = 6.427084F;
            this.lineDetailEnd.X1 = 1.052F;
            this.lineDetailEnd.X2 = 7.479084F;
            this.lineDetailEnd.Y1 = 0.5700001F;
            this.lineDetailEnd.Y2 = 0.5700001F;
            // 
            // li明細1
            // 
            this.li明細1.Height = 0.57F;
            this.li明細1.Left = 0F;
            this.li明細1.LineWeight = 1F;
            this.li明細1.Name = "li明細1";
            this.li明細1.Top = 0F;
            this.li明細1.Width = 0F;
            this.li明細1.X1 = 0F;
            this.li明細1.X2 = 0F;
            this.li明細1.Y1 = 0F;
            this.li明細1.Y2 = 0.57F;
            // 
            // Line3
            // 
            this.Line3.Height = 0.57F;
            this.Line3.Left = 1.05F;
            this.Line3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0F;
            this.Line3.Width = 0F;
            this.Line3.X1 = 1.05F;
            this.Line3.X2 = 1.05F;
            this.Line3.Y1 = 0F;
            this.Line3.Y2 = 0.57F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.57F;
            this.Line4.Left = 3.346528F;
            this.Line4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 3.346528F;
            this.Line4.X2 = 3.346528F;
            this.Line4.Y1 = 0F;
            this.Line4.Y2 = 0.57F;
            // 
            // Line5
            // 
            this.Line5.Height = 0.57F;
            this.Line5.Left = 5.643055F;
            this.Line5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0F;
            this.Line5.Width = 0F;
            this.Line5.X1 = 5.643055F;
            this.Line5.X2 = 5.643055F;
            this.Line5.Y1 = 0F;
            this.Line5.Y2 = 0.57F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.57F;
            this.Line6.Left = 7.480556F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 7.480556F;
            this.Line6.X2 = 7.480556F;
            this.Line6.Y1 = 0F;
            this.Line6.Y2 = 0.57F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.1972222F;
            this.Line7.Left = 2.49375F;
            this.Line7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Line7.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.1965278F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 2.49375F;
            this.Line7.X2 = 2.49375F;
            this.Line7.Y1 = 0.1965278F;
            this.Line7.Y2 = 0.39375F;
            // 
            // Line8
            // 
            this.Line8.Height = 0.1972222F;
            this.Line8.Left = 4.790278F;
            this.Line8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Line8.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0.1965278F;
            this.Line8.Width = 0F;
            this.Line8.X1 = 4.790278F;
            this.Line8.X2 = 4.790278F;
            this.Line8.Y1 = 0.1965278F;
            this.Line8.Y2 = 0.39375F;
            // 
            // Line9
            // 
            this.Line9.Height = 0F;
            this.Line9.Left = 1.052083F;
            this.Line9.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Line9.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0.1979167F;
            this.Line9.Width = 4.59375F;
            this.Line9.X1 = 1.052083F;
            this.Line9.X2 = 5.645833F;
            this.Line9.Y1 = 0.1979167F;
            this.Line9.Y2 = 0.1979167F;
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
            this.伝票日.Left = 5.989F;
            this.伝票日.MultiLine = false;
            this.伝票日.Name = "伝票日";
            this.伝票日.OutputFormat = resources.GetString("伝票日.OutputFormat");
            this.伝票日.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.伝票日.Text = "d";
            this.伝票日.Top = 0.406F;
            this.伝票日.Visible = false;
            this.伝票日.Width = 0.2368056F;
            // 
            // li日付
            // 
            this.li日付.Height = 0.1576389F;
            this.li日付.Left = 5.988945F;
            this.li日付.LineWeight = 1F;
            this.li日付.Name = "li日付";
            this.li日付.Top = 0.341F;
            this.li日付.Visible = false;
            this.li日付.Width = 0.1180549F;
            this.li日付.X1 = 6.107F;
            this.li日付.X2 = 5.988945F;
            this.li日付.Y1 = 0.341F;
            this.li日付.Y2 = 0.4986389F;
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
            // textBox1
            // 
            this.textBox1.DataField = "借取引先CD";
            this.textBox1.Height = 0.1638889F;
            this.textBox1.Left = 1.052F;
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox1.Text = "12345678";
            this.textBox1.Top = 0.406F;
            this.textBox1.Width = 0.5780001F;
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            this.textBox2.DataField = "借取引先名";
            this.textBox2.Height = 0.1638889F;
            this.textBox2.Left = 1.63F;
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
            this.textBox2.Text = "○○○○○○○○○○";
            this.textBox2.Top = 0.406F;
            this.textBox2.Width = 1.717F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "貸取引先CD";
            this.textBox3.Height = 0.1638889F;
            this.textBox3.Left = 3.344F;
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-family: 'ＭＳ 明朝'; font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox3.Text = "12345678";
            this.textBox3.Top = 0.406F;
            this.textBox3.Width = 0.5780001F;
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            this.textBox4.DataField = "貸取引先名";
            this.textBox4.Height = 0.1638889F;
            this.textBox4.Left = 3.922F;
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-family: 'ＭＳ 明朝'; font-size: 8pt; vertical-align: middle";
            this.textBox4.Text = "○○○○○○○○○○";
            this.textBox4.Top = 0.406F;
            this.textBox4.Width = 1.717F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 1.052F;
            this.line2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.394F;
            this.line2.Width = 4.59375F;
            this.line2.X1 = 1.052F;
            this.line2.X2 = 5.64575F;
            this.line2.Y1 = 0.394F;
            this.line2.Y2 = 0.394F;
            // 
            // LinePageEnd
            // 
            this.LinePageEnd.Height = 0F;
            this.LinePageEnd.Left = 0F;
            this.LinePageEnd.LineWeight = 1F;
            this.LinePageEnd.Name = "LinePageEnd";
            this.LinePageEnd.Top = 0.5700001F;
            this.LinePageEnd.Width = 7.480556F;
            this.LinePageEnd.X1 = 0F;
            this.LinePageEnd.X2 = 7.480556F;
            this.LinePageEnd.Y1 = 0.5700001F;
            this.LinePageEnd.Y2 = 0.5700001F;
            // 
            // ArptSlipReport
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight" +
                        ": bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-" +
                        "weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight" +
                        ": bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.SectionReport1_ReportStart);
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
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl借科目)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl至)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl貸科目)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl自)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSearchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader ReportHeader;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter ReportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader Ph;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameBottom;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label24;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl10;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl借科目;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl帳票名称;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl至;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl8;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSearchNo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl貸科目;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl法人名称;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl自;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line16;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line17;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line18;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line19;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line20;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line21;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line22;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line23;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameTop;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter Pf;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GroupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GroupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GroupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GroupFooter2;
        /// <summary>
        /// CanGrow is false, so every detail row keeps the same fixed height, which gives the
        /// 16-row page limit a known size.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 摘要1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 摘要2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSearchNo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 伝票番号;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 伝票月;
        /// <summary>
        /// Bound to 伝票日付 like 伝票月 but hidden in the layout; BeforePrint still clears it on
        /// continuation rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 伝票日;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 貸金額;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 貸科目名;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 貸補助名;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 貸科目ID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 借金額;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 借科目ID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 借補助ID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 借補助名;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox 借科目名;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineDetailEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Line li日付;
        private GrapeCity.ActiveReports.SectionReportModel.Line li明細1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line9;
        /// <summary>
        /// Solid full-width line drawn at the same height as the dashed lineDetailEnd;
        /// Detail_Format switches it on for the last row on a page and the last line of each
        /// voucher.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line LinePageEnd;
        /// <summary>
        /// Hidden boxes bound to 明細行数 and Seq. Detail_Format reads those values from Fields, not
        /// from these boxes.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt明細行数;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo;
        /// <summary>
        /// Holds no report until ReportStart assigns ArptSyounin when isPrintSyounin is true.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport rptSyounin1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCounter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        #endregion
    }
}
