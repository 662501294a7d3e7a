/*
 * Prints previous-year settlement amounts, summing the MnyL and MnyR fields over every detail
 * record and printing both totals in the report footer. The totals are reset at report start,
 * added to in each detail Format event and read in the footer Format event, so they depend on that
 * event order. The page header prints the corporate name, the caller's segment names and the
 * period from the DBInfo row for Configuration.Year.
 */
using System.Linq;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 前年度決算額
    /// </summary>
    public partial class ArptBefKessan
    {
        private WELSAVO.KouekiZaimu6.Ctl.FormProgressBar Dialog;

        public WELSAVO.KouekiZaimu6.Ctl.FormProgressBar ProgressBarDialog
        {
            get
            {
                return Dialog;
            }
            set
            {
                Dialog = value;
            }
        }

        private System.Windows.Forms.Form _OwnerForm;

        public System.Windows.Forms.Form OwnerForm
        {
            get
            {
                return _OwnerForm;
            }
            set
            {
                _OwnerForm = value;
            }
        }

        /// <summary>
        /// 進捗状況バーの最大値 (データソースの件数)
        /// </summary>
        public int ProgressMax
        {
            get
            {
                // Only DataTable and DataView sources are counted; any other source, including
                // null, yields 0.
                if (this.DataSource is System.Data.DataTable)
                {
                    return ((System.Data.DataTable)this.DataSource).Rows.Count;
                }
                else if (this.DataSource is System.Data.DataView)
                {
                    return ((System.Data.DataView)this.DataSource).Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        public string SegName { get; set; }

        public string SubSegName { get; set; }

        /// <summary>
        /// 借方・貸方の合計
        /// </summary>
        private decimal TotalL;
        private decimal TotalR;

        /// <summary>
        /// Segment names start empty so the header prints blanks unless the caller sets them, and
        /// shared report setup runs after InitializeComponent has created the controls.
        /// </summary>
        public ArptBefKessan()
        {
            // この呼び出しは、デザイナで必要です。
            InitializeComponent();

            this.Document.Name = "前年度決算額";
            this.SegName = "";
            this.SubSegName = "";

            // レポートの初期化
            ApplicationActiveReport.InitializeActiveReport(this);
        }

        /// <summary>
        /// 作成開始時に合計を初期化する
        /// </summary>
        private void ArptBefKessan_ReportStart(object sender, System.EventArgs e)
        {
            TotalL = 0;
            TotalR = 0;
        }

        /// <summary>
        /// 明細欄を印刷する前に発生する
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            // A null field value is replaced by 0 before conversion, so a record with no amount
            // adds nothing; e.g. MnyL values 100, null and 50 give a TotalL of 150.
            TotalL += Nz.Replace(this.Fields["MnyL"].Value, 0).ToDecimal();
            TotalR += Nz.Replace(this.Fields["MnyR"].Value, 0).ToDecimal();

            // One step per detail record, which matches ProgressMax for a DataTable or DataView
            // source.
            ApplicationActiveReport.ProgressBarPerformStep(this);
        }

        /// <summary>
        /// 合計欄
        /// </summary>
        private void Rf_Format(object sender, System.EventArgs e)
        {
            fldTotalL.Value = TotalL;
            fldTotalR.Value = TotalR;
        }

        /// <summary>
        /// 印刷出力イベント
        /// </summary>
        private void Ph_Format(object sender, System.EventArgs e)
        {
            // 印刷ヘッダ
            lblHoujinName.Text = Configuration.RowMHoujin.法人名称;

            lblSegNameTop.Text = SegName;
            lblSegNameBottom.Text = SubSegName;

            using (WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter daDBInfo = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
            {
                using (WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG.DBInfoDataTable DBInfoTable = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG.DBInfoDataTable())
                {
                    // First() throws when no DBInfo row exists for Configuration.Year; otherwise
                    // that row's start date plus から and end date plus まで form the period text.
                    daDBInfo.FillByYear(DBInfoTable, Configuration.Year);
                    lblKikan.Text = WELSAVO.KouekiZaimu6.Common.FncZ.FormatJapaneseCalendar(DBInfoTable.First().StartDate) + "から";
                    lblKikan.Text += WELSAVO.KouekiZaimu6.Common.FncZ.FormatJapaneseCalendar(DBInfoTable.First().EndDate) + "まで";
                }
            }
        }
    }
}
