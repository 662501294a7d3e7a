/*
 * Lays out journal slips as a paged list with a fixed number of detail rows per page. ReportStart
 * sets the per-page row limit and the header text. Ph_Format starts each page's row count.
 * Detail_Format counts rows, draws the closing rule and forces page breaks. Detail_BeforePrint
 * then blanks the repeated slip heading fields using that count. Pf_Format restores the full row
 * limit for the pages that follow.
 */
using System;
using System.Windows.Forms;
using WELSAVO.DB;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using DDCssLib;
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
	/// <summary>
	/// ArptSlipReport の概要の説明です。
	/// </summary>
	public partial class ArptSlipReport3 : GrapeCity.ActiveReports.SectionReport
		,IReportWithProgressBar
	{
		public FormProgressBar ProgressBarDialog { 
			set { this.Dialog = value; }
			get { return this.Dialog; }
		}
		private FormProgressBar Dialog;
		private Form _OwnerForm;
		
		public Form OwnerForm {
			get { return this._OwnerForm; }
			set { this._OwnerForm = value; }
		}

		/// <summary>
		/// Reports the row count when DataSource is a DataTable or DataView, and 0 for any other
		/// source.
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

		/// <summary>
		/// 明細行数
		/// </summary>
		private const int MAX_ROW = 18;
		/// <summary>
		/// Must be set to the total number of records; Detail_Format compares it with _PrintCount
		/// so no page break is forced after the last record.
		/// </summary>
		public int recCount = 0;
		public bool isPrintSyounin = false;	//承認欄印刷する？
		public string startDateStr = string.Empty;
		public string endDateStr = string.Empty;
		public string segName1 = string.Empty;
		public string segName2 = string.Empty;

		private bool _HeadSameRecord = false;// 前行と同一伝票番号フラグ
		/// <summary>
		/// Row limit for the current page: MAX_ROW, less 2 while the approval header takes space.
		/// </summary>
		private int _MeisaiRowNum = 0;
		private int _PrintCount = 0;
		private int _MeisaiCount = 0;
		/// <summary>
		/// Held per instance; the constructor resets it for each new report.
		/// </summary>
		private int beforeId = 0;

		public ArptSlipReport3()
		{
			InitializeComponent();
			this.Document.Name = "仕訳日記帳";
			beforeId = 0;			// 初期化
			ApplicationActiveReport.InitializeActiveReport(this);
		}

		private void Detail_BeforePrint(object sender, EventArgs e)
		{
			int id = 0;
			id = Nz.Replace(this.Fields["id"].Value, 0).ToInt32();
			// Format runs before BeforePrint, so _MeisaiCount already includes this row, and the
			// first row of each page keeps its slip number and date.
			if (1 < this._MeisaiCount && id == beforeId)
			{
				this.伝票番号.Value = string.Empty;							// 伝票番号
				this.伝票月.Value = string.Empty;							// 伝票月
				this.伝票日.Value = string.Empty;							// 伝票日
				this.txtSearchNo.Value = string.Empty;						// 検索番号
				this._HeadSameRecord = true;
			}
			else this._HeadSameRecord = false;
			// Updated for every row, so only consecutive rows with the same id are grouped.
			beforeId = id;
		}

		/// <summary>
		/// 帳票印刷前、レポート作成開始前処理
		/// ヘッダービジブルで行数設定。
		/// </summary>
		private void ArptSlipReport3_ReportStart(object sender, EventArgs e)
		{
			this._MeisaiRowNum = MAX_ROW;
			if (isPrintSyounin)
			{
				this.rptSyounin1.Report = new ArptSyounin(); //承認欄サブレポート
			}
			else
			{
				this.rptSyounin1.Visible = false;
				ReportHeader.Visible = false;
			}
			if (this.ReportHeader.Visible)
			{
				// With the approval section printed, the first page holds 18 - 2 = 16 rows;
				// Pf_Format restores 18 for later pages.
				this._MeisaiRowNum = this._MeisaiRowNum - 2;
			}
			this._PrintCount = 0;				// 印刷レコード数初期化
			this.lbl法人名称.Text = Configuration.RowMHoujin.法人名称;	//法人名称
			this.lbl自.Text = this.startDateStr;						//開始
			this.lbl至.Text = this.endDateStr;							//終了
			this.lblSegNameTop.Text = this.segName1;					//補助科目名出力
			this.lblSegNameBottom.Text = this.segName2;					//補助科目名出力
			//検索番号ヘッダ出力制御
			if (Configuration.RowMHoujin.HideSearchNo)
			{
				this.lblSearchNo.Visible = false;
				this.txtSearchNo.Visible = false;
			}

		}
		/// <summary>
		/// ページ開始時処理
		/// </summary>
		private void Ph_Format(object sender, EventArgs e)
		{
			this._MeisaiCount = 0;			// 印刷レコード数初期化
			// Clears the NewPage.After set on the previous page's last row, so it does not break
			// after every row.
			this.Detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
		}
		/// <summary>
		/// 帳票印刷時、Detail毎の書式設定処理
		/// </summary>
		private void Detail_Format(object sender, EventArgs e)
		{
			ApplicationActiveReport.ProgressBarPerformStep(this);

			this._MeisaiCount++;
			this._PrintCount++;
			//明細最大に達した場合、明細下の線を印刷し、改ページ設定　伝票の最終行の場合にも印刷
			if (this._MeisaiCount >= this._MeisaiRowNum)
			{
				this.LinePageEnd.Visible = true;
				// When the last record lands exactly on the limit, no page break is forced, so no
				// trailing blank page is added.
				if (this._PrintCount != this.recCount)
				{
					Detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
				}
			}
			else if (Nz.Replace(this.Fields["Seq"].Value, 0).ToInt32() == Nz.Replace(this.Fields["明細行数"].Value, 0).ToInt32())
			{
				this.LinePageEnd.Visible = true;
			}
			else
			{
				this.LinePageEnd.Visible = false;
			}
			this.txtCounter.Text = this._PrintCount.ToString();
		}
		/// <summary>
		/// ページフッター処理
		/// </summary>
		private void Pf_Format(object sender, EventArgs e)
		{
			this._MeisaiRowNum = MAX_ROW;
		}

	}
}
