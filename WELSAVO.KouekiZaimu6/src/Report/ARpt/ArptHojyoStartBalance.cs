/*
 * Code-behind for the subsidiary-account opening balance report. It keeps the progress dialog and
 * owner form and reports the progress maximum from the bound row count. Detail_Format advances the
 * progress bar once per detail row. Ph_Format fills the page header with the corporation name, the
 * two segment captions and the fiscal period. SegName and SubSegName must be set before the report
 * runs for their text to reach the header.
 */
using System.Linq;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 補助科目開始残高
    /// </summary>
    public partial class ArptHojyoStartBalance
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
        /// Only a DataTable or DataView bound to DataSource yields a count. Any other source,
        /// including the OleDB source assigned in InitializeComponent, gives 0.
        /// </summary>
        public int ProgressMax
        {
            get
            {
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

        public int RecordCount { get; set; }

        public ArptHojyoStartBalance()
        {
            // この呼び出しは、デザイナで必要です。
            InitializeComponent();

            this.Document.Name = "補助科目開始残高";
            // Both captions start empty, so Ph_Format writes empty text unless the caller sets
            // them first.
            this.SegName = "";
            this.SubSegName = "";

            // レポートの初期化
            ApplicationActiveReport.InitializeActiveReport(this);
        }

        /// <summary>
        /// 明細欄を印刷する前に発生する
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            // Called as each detail row formats, so a source with 50 rows steps the bar 50 times.
            ApplicationActiveReport.ProgressBarPerformStep(this);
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

            // The page header formats on every page, so this year lookup runs once per page.
            // First() throws InvalidOperationException when FillByYear returns no row for
            // Configuration.Year.
            using (WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter daDBInfo = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter())
            {
                using (WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG.DBInfoDataTable DBInfoTable = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG.DBInfoDataTable())
                {
                    daDBInfo.FillByYear(DBInfoTable, Configuration.Year);
                    lblKikan.Text = WELSAVO.KouekiZaimu6.Common.FncZ.FormatJapaneseCalendar(DBInfoTable.First().StartDate) + "から";
                    lblKikan.Text += WELSAVO.KouekiZaimu6.Common.FncZ.FormatJapaneseCalendar(DBInfoTable.First().EndDate) + "まで";
                }
            }
        }
    }
}
