/*
 * Prints a journal report with one detail row per journal line, capping the rows on each page and
 * drawing a solid rule at slip and page ends. The caller fills the public fields before running.
 * ReportStart sets the row limit and the header text. Ph_Format resets the count of rows on the
 * current page, and Detail_Format counts rows and forces page breaks. Detail_BeforePrint then
 * blanks the slip header columns on rows that repeat a slip, and Pf_Format restores the full row
 * limit for the pages that follow.
 */
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.DB;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Report.ARpt {
    /// <summary>
    /// ArptSlipReport (仕訳日記帳)の概要の説明です。
    /// </summary>
    public partial class ArptSlipReport4 : GrapeCity.ActiveReports.SectionReport, IReportWithProgressBar {

        /// <summary>
        /// Detail rows per page when no report header is shown; ReportStart subtracts 2 when the
        /// approval subreport header prints.
        /// </summary>
        const int MAX_ROW = 13;

        /// <summary>
        /// Total record count set by the caller; Detail_Format compares the running print count
        /// with it so no page break is forced after the last row.
        /// </summary>
        public int recCount = 0;
        public string startDateStr = string.Empty;
        public string endDateStr = string.Empty;
        public string segName1 = string.Empty;
        public string segName2 = string.Empty;
        public bool isPrintSyounin = false;
        public bool isPrintZei = false;

        bool _HeadSameRecord = false;
        int _MeisaiRowNum = 0;
        int _PrintCount = 0;
        int _MeisaiCount = 0;
        /// <summary>
        /// Static, so shared by every instance; the constructor resets it to 0 for each new report.
        /// </summary>
        static int beforeId = 0;
        private FormProgressBar Dialog;
        private Form _OwnerForm;
        public FormProgressBar ProgressBarDialog {
            get {
                return Dialog;
            }
            set {
                Dialog = value;
            }
        }
        public Form OwnerForm {
            get {
                return _OwnerForm;
            }
            set {
                _OwnerForm = value;
            }
        }
        /// <summary>
        /// Row count of a DataTable or DataView source for the progress bar; any other source
        /// yields 0.
        /// </summary>
        public int ProgressMax {
            get {
                if (this.DataSource is System.Data.DataTable) {
                    return ((System.Data.DataTable)this.DataSource).Rows.Count;
                }
                else if (this.DataSource is System.Data.DataView) {
                    return ((System.Data.DataView)this.DataSource).Count;
                }
                else {
                    return 0;
                }
            }
        }

        public ArptSlipReport4() {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            this.Document.Name = "仕訳日記帳";
            beforeId = 0;
            ApplicationActiveReport.InitializeActiveReport(this);
        }

        private void Detail_BeforePrint(object sender, EventArgs e) {
            //明細表示 beta6.0:表示データに合わせ取得項目修正
            int id = Nz.Replace(Fields["id"].Value, 0).ToInt32();
            // Format runs before BeforePrint, so _MeisaiCount is already 1 on a page's first row.
            // The slip number and date are therefore printed again at the top of each page, and
            // blanked only on later rows with the same id.
            if (1 < _MeisaiCount && id == beforeId) {
                伝票番号.Value = string.Empty;
                伝票月.Value = string.Empty;
                伝票日.Value = string.Empty;
                txtJigyo.Value = string.Empty;
                txtSearchNo.Value = string.Empty;
                li日付.Visible = false;
                _HeadSameRecord = true;
            }
            else {
                _HeadSameRecord = false;
            }
            beforeId = id;
        }
        //レポートスタート
        private void ArptSlipReport4_ReportStart(object sender, EventArgs e) {
            _MeisaiRowNum = MAX_ROW;

            if (isPrintSyounin) {
                this.rptSyounin1.Report = new ArptSyounin();
            } else {
                this.rptSyounin1.Visible = false;
                this.ReportHeader.Visible = false;
            }
            // Example: with the approval header, page 1 holds 13 - 2 = 11 rows. Pf_Format sets 13
            // back for the following pages, since the report header prints only once.
            if (this.ReportHeader.Visible) {
                _MeisaiRowNum = _MeisaiRowNum - 2;
            }

            _PrintCount = 0;
            this.lbl法人名称.Text = Configuration.RowMHoujin.法人名称;
            this.lbl自.Text = startDateStr;
            this.lbl至.Text = endDateStr;
            this.lblSegNameTop.Text = segName1;
            this.lblSegNameBottom.Text = segName2;

            var gstUse = WELSAVO.KouekiZaimu6.Common.FncZ.GetUseSyouhizeiType((WELSAVO.KouekiZaimu6.Common.SyouhizeiType)Configuration.RowMHoujin.消費税, (WELSAVO.KouekiZaimu6.Common.SyouhizeiHaibunType)Configuration.RowMHoujin.一括個別);
            // When the tax setting yields a non-empty name, the tax-name boxes bind to the 借 and 貸
            // columns built from it; otherwise they keep no data field.
            if (!string.IsNullOrEmpty(gstUse)) {
                this.txtDrTaxName.DataField = string.Format("借{0}略称Symbol", gstUse);
                this.txtCrTaxName.DataField = string.Format("貸{0}略称Symbol", gstUse);
            }
            //課税取引ONOFFに対する対応
            if (!isPrintZei) {
                this.lblKariZei.Visible = false;
                this.lblKasiZei.Visible = false;
                this.txtDrTaxID.Visible = false;
                this.txtDrTaxName.Visible = false;
                this.txtCrTaxID.Visible = false;
                this.txtCrTaxName.Visible = false;
            }
            //課税取引ONOFFに対する対応

            //検索番号表示制御
            if (Configuration.RowMHoujin.HideSearchNo) {
                this.lblSearchNo.Visible = false;
                this.txtSearchNo.Visible = false;
            }
        }

        //ページヘッダー前処理
        private void Ph_Format(object sender, EventArgs e) {
            // Runs on every page, so row counting restarts on each page, and a break forced after
            // the previous page's last row is cleared.
            _MeisaiCount = 0;
            this.Detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
        }

        //明細前処理
        private void Detail_Format(object sender, EventArgs e) {
            ApplicationActiveReport.ProgressBarPerformStep(this);

            _MeisaiCount++;
            _PrintCount++;

            // Example: with a limit of 11, the 11th row on page 1 gets the solid bottom line and a
            // break after it, unless _PrintCount equals recCount.
            if (_MeisaiCount >= _MeisaiRowNum) {
                this.LinePageEnd.Visible = true; //明細最終行
                if (_PrintCount != recCount) {
                    this.Detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
                }

            } else if (Nz.Replace(Fields["Seq"].Value, 0).ToInt32() == Nz.Replace(Fields["明細行数"].Value, 0).ToInt32()) {
                // A Seq equal to 明細行数 marks a slip's last line, so a solid line separates slips;
                // other rows show only the dashed lineDetailEnd.
                this.LinePageEnd.Visible = true;   //伝票の最終行
            } else {
                this.LinePageEnd.Visible = false;
            }
            txtCounter.Text = _PrintCount.ToString();
        }

        private void Pf_Format(object sender, EventArgs e) {
            _MeisaiRowNum = MAX_ROW;
        }
    }
}
