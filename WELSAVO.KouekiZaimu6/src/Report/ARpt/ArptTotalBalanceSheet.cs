/*
 * Lays out each data row as three debit money columns, an account name and three credit money
 * columns, and fills the page header from public fields when the report starts. Paging works
 * through a row counter: the page header resets it, each detail row increments it and forces a
 * page break when it reaches the limit, and the page footer resets the limit to MAX_ROW. Each
 * detail row also advances the progress bar through ApplicationActiveReport.
 */
#region using
using System;
using System.Data;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Windows.Forms;

#endregion

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    public partial class ArptTotalBalanceSheet : GrapeCity.ActiveReports.SectionReport, IReportWithProgressBar
    {
        private FormProgressBar Dialog;
        public FormProgressBar ProgressBarDialog
        {
            get { return Dialog; }
            set { Dialog = value; }
        }
        private Form _OwnerForm;
        public Form OwnerForm
        {
            get { return _OwnerForm; }
            set { _OwnerForm = value; }
        }

        /// <summary>
        /// Returns the row count only when DataSource is a DataTable or DataView. Any other source,
        /// including the designer's OleDB source, returns 0.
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

        public string startDateStr = string.Empty;
        public string endDateStr = string.Empty;
        public string segName1 = string.Empty;
        public string segName2 = string.Empty;
        public string title = string.Empty;
        public DsPrint.usp_TotalBalanceSheetDataTable dtSource;
        public Boolean isPrintSyounin;

        /// <summary>
        /// Detail rows per page when no report header is printed.
        /// </summary>
        const int MAX_ROW = 45;
        private int _MeisaiRowNum;
        private int _MeisaiCount;

        public ArptTotalBalanceSheet()
        {
            InitializeComponent();

            this.Document.Name = "合計残高試算表";

            ApplicationActiveReport.InitializeActiveReport(this);
        }

 
        private void Detail_Format(object sender, EventArgs e)
        {
            _MeisaiCount++;
            // With the report header shown, the limit is 43, so the 43rd row on the first page
            // sets NewPage.After and the 44th row goes on a new page.
            if (_MeisaiRowNum == _MeisaiCount)
            {
                this.Detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            }
            ApplicationActiveReport.ProgressBarPerformStep(this);
        }

        private void ArptTotalBalanceSheet_ReportStart(object sender, EventArgs e)
        {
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
            if (this.ReportHeader.Visible)
            {
                // The report header takes the space of two detail rows, so the first page holds 45
                // − 2 = 43 rows.
                _MeisaiRowNum -= 2;
            }
            lbl法人名称.Text = Configuration.RowMHoujin.法人名称;
            lbl自.Text = startDateStr;
            lbl至.Text = endDateStr;
            this.lblSegNameTop.Text = this.segName1;
            this.lblSegNameBottom.Text = this.segName2;
            this.lbl帳票名称.Text = title;
        }
        
        private void Ph_Format(object sender, EventArgs e)
        {
            _MeisaiCount = 0;
            // Clears the break set by the last row of the previous page. Without this, every row
            // after the first break would start its own page.
            this.Detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
        }
        private void Pf_Format(object sender, EventArgs e)
        {
         // Later pages have no report header, so the limit goes back to the full 45 rows.
         _MeisaiRowNum = MAX_ROW;
        }



    }
}
