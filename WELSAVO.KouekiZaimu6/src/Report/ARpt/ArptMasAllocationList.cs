/*
 * Renders the allocation-rate list as a section report, nested by SettingID, then TopSegID, then
 * AllocationSegID, with one detail row per allocation target showing its account, sub-account,
 * rate and round-up box. The caller sets SegName for the page header and can attach a progress
 * dialog; ProgressMax sizes the bar from the bound rows and each formatted detail row advances it
 * one step. The print time is taken once at report start and reused by every page footer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// 配分率一覧
    /// </summary>
    public partial class ArptMasAllocationList : GrapeCity.ActiveReports.SectionReport , IReportWithProgressBar
    {
        /// <summary>
        /// プログレスバーダイアログ
        /// </summary>
        private WELSAVO.KouekiZaimu6.Ctl.FormProgressBar Dialog = null;


        #region IReportWithProgressBar のメンバ

        public WELSAVO.KouekiZaimu6.Ctl.FormProgressBar ProgressBarDialog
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
        /// プログレスバーの親画面(出力メッセージダイアログで無効になるので対応)
        /// </summary>
        private Form _OwnerForm = null;
        public Form OwnerForm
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
        /// Only a DataTable or DataView source yields a count; any other source, including none,
        /// gives 0.
        /// </summary>
        public int ProgressMax
        {
            get
            {
                if (this.DataSource is DataTable)
                {
                    return ((DataTable)this.DataSource).Rows.Count;
                }
                else if (this.DataSource is DataView)
                {
                    // A DataView counts only the rows that pass its filter, so the bar matches the
                    // rows actually printed.
                    return ((DataView)this.DataSource).Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        #endregion


        #region プロパティメンバ

        /// <summary>
        /// 事業名
        /// </summary>
        public string SegName { get; set; }

        /// <summary>
        /// 印刷日時
        /// </summary>
        private System.DateTime _PrintDateTime { get; set; }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ArptMasAllocationList()
        {
            // このコールは、デザイナで必要とされます。
            InitializeComponent();

            ApplicationActiveReport.InitializeActiveReport(this);
        }

        #region イベントメンバ

        /// <summary>
        /// レポート開始時のイベント
        /// </summary>
        private void ArptMasAllocationList_ReportStart(object sender, System.EventArgs eArgs)
        {
            // Taken once so every page footer prints the same time; the footer format does not
            // zero-pad, so 9:05:03 prints as 9:5:3.
            this._PrintDateTime = System.DateTime.Now;
        }

        /// <summary>
        /// ヘッダ書式設定
        /// </summary>
        private void pageHeader_Format(object sender, System.EventArgs eArgs)
        {
            // 事業名
            this.labelSeg.Text = SegName;

        }

        /// <summary>
        /// データ書式設定
        /// </summary>
        private void detail_Format(object sender, System.EventArgs eArgs)
        {
            // The label is bound to AllocationHojyoCD, but this test reads the separate
            // AllocationHojyoID field; when that converts to 0 the printed code is cleared.
            if (Nz.Replace(Fields["AllocationHojyoID"].Value, 0).ToInt32() == 0)
                this.labelAllocationHojyoID.Text = "";

            // One step per detail row, matching the row count that ProgressMax returns.
            ApplicationActiveReport.ProgressBarPerformStep(this);
        }

        /// <summary>
        /// フッタ書式設定
        /// </summary>
        private void pageFooter_Format(object sender, System.EventArgs eArgs)
        {
            // 印刷日時
            this.labelNow.Text = _PrintDateTime.ToString("yyyy年M月d日 H:m:s");
        }


        /// <summary>
        /// 科目グループヘッダ書式設定
        /// </summary>
        private void groupHeaderKamoku_Format(object sender, EventArgs eArgs)
        {
            // As in the detail row, the shown HojyoCD is blanked when the HojyoID field converts
            // to 0.
            if (Nz.Replace(Fields["HojyoID"].Value, 0).ToInt32() == 0)
                this.labelHojyoID.Text = "";

        }

        #endregion

    }
}
