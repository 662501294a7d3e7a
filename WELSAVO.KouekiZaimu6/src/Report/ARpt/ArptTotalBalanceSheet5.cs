/*
 * Prints a trial balance as an ActiveReports section report, with debit account names on the left
 * half of the page and credit account names on the right, each followed by four amount columns.
 * The caller fills the public fields (approval flag, dates, segment names, title, progress dialog)
 * before the report runs. ArptTotalBalanceSheet5_ReportStart copies those fields into the report
 * header and page header once. Detail_Format then runs for each data row to compose the two
 * account-name cells and step the progress bar. InitializeComponent, called from the constructor,
 * builds the sections in print order: report header, page header, Sort group header, detail, group
 * footer, page footer and report footer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using DDCssLib;
using WELSAVO.DB;
using Win=GrapeCity.Win;


namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// ArptTotalBalanceSheet5 の概要の説明です。
    /// </summary>
    public class ArptTotalBalanceSheet5 : GrapeCity.ActiveReports.SectionReport, IReportWithProgressBar
    {
        /// <summary>
        /// プログレスバーダイアログ
        /// </summary>
        private WELSAVO.KouekiZaimu6.Ctl.FormProgressBar Dialog;

        /// <summary>
        /// Set by the caller before the report runs. ApplicationActiveReport uses it to show the
        /// progress dialog.
        /// </summary>
        public WELSAVO.KouekiZaimu6.Ctl.FormProgressBar ProgressBarDialog
        {
            set { this.Dialog = value; }
            // Apart from this getter, no member of this class reads Dialog; the progress step in
            // Detail_Format passes the whole report instead.
            get { return Dialog; }
        }

        /// <summary>
        /// 親フォーム
        /// </summary>
        private System.Windows.Forms.Form _OwnerForm;
        /// <summary>
        /// Holds the form the report is shown for; this class only stores it and does not read it.
        /// </summary>
        public System.Windows.Forms.Form OwnerForm
        {
            get { return _OwnerForm; }
            set { _OwnerForm = value; }
        }

        /// <summary>
        /// データソール
        /// </summary>
        public WELSAVO.KouekiZaimu6.Data.DsPrint.usp_TotalBalanceSheetDataTable dtSource = null;

        /// <summary>
        /// 承認を印刷するかどうか
        /// </summary>
        public bool isPrintSyounin;

        /// <summary>
        /// 最大件数取得
        /// プログレスバーに渡すための最大件数
        /// </summary>
        public int ProgressMax
        {
            // Returns the row count only when DataSource is a DataTable or a DataView. Any other
            // source, including the OleDB source set in InitializeComponent, gives 0. The progress
            // maximum then stays at 0 while Detail_Format still steps the bar once per row.
            get
            {
                // A null DataSource fails both type tests and falls through to the final branch,
                // so it yields 0 rather than throwing.
                if (this.DataSource is System.Data.DataTable)
                {
                    return ((System.Data.DataTable)this.DataSource).Rows.Count;
                }
                else if (this.DataSource is System.Data.DataView)
                {
                    // DataView.Count counts only the rows visible through the view's filter, so
                    // the maximum can be smaller than the underlying table's row count.
                    return ((System.Data.DataView)this.DataSource).Count;
                }
                else
                {
                    // This branch is also taken when the designer's OleDB source is still in
                    // place.
                    return 0;
                }
            }
        }

        /// <summary>
        /// 印刷対象明細行
        /// </summary>
        private int _MeisaiRowNum;

        /// <summary>
        /// Not read anywhere in this class.
        /// </summary>
        private int _MeisaiCount;

        /// <summary>
        /// 開始日時（条件印字用）
        /// </summary>
        public string startDateStr = string.Empty;

        /// <summary>
        /// 終了日時（条件印字用）
        /// </summary>
        public string endDateStr = string.Empty;

        /// <summary>
        /// セグメント名１
        /// </summary>
        public string segName1 = string.Empty;

        /// <summary>
        /// セグメント名２
        /// </summary>
        public string segName2 = string.Empty;

        /// <summary>
        /// 帳票タイトル
        /// </summary>
        public string title = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ArptTotalBalanceSheet5()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            this.InitializeComponent();

            // ドキュメント名
            this.Document.Name = "合計残高試算表";

            // アクティブレポートの初期化。
            ApplicationActiveReport.InitializeActiveReport(this);
        }

        /// <summary>
        /// Builds the debit and credit account-name cells for one row, sets their alignment, then
        /// advances the progress bar. Both sides follow the same rules, so a change to one side
        /// should be made on the other too.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            // Both strings start empty, so a row with no positive ID and no non-empty name level
            // produces an empty debit cell.
            string pre_code = string.Empty;
            string post_code = string.Empty;
            // The prefix is set only when DrInpID is positive. A null or non-positive value leaves
            // the prefix empty, and DrHojyoCD is then not checked at all.
            if (0 < Nz.Replace(this.Fields["DrInpID"].Value, 0).ToInt32())
            {
                // The prefix is the ID's plain string form, joined to the name with no separator,
                // so ID 12 and name "現金" give "12現金".
                pre_code = Nz.Replace(this.Fields["DrInpID"].Value, 0).ToString();
                if (0 < Nz.Replace(this.Fields["DrHojyoCD"].Value, 0).ToInt32())
                {
                    // When both IDs are positive, DrHojyoCD replaces DrInpID as the prefix instead
                    // of being added to it.
                    pre_code = Nz.Replace(this.Fields["DrHojyoCD"].Value, 0).ToString();
                }
            }
            // The name levels are checked from 2 to 6, and each non-empty level overwrites
            // post_code. The deepest non-empty level is the one shown, indented with one space per
            // level below 2. For example, with InpID 12, HojyoCD 0, 科目名2 "現金" and 科目名4 "普通預金", the
            // cell shows "  12普通預金". Reordering these blocks changes which level wins.
            if (Nz.Replace(this.Fields["Dr科目名2"].Value, "").ToString() != "")
            {
                // Level 2 is the only level written with no leading space, so it prints flush left
                // in the cell.
                post_code = pre_code + Nz.Replace(this.Fields["Dr科目名2"].Value, "").ToString();
                
            }
            if (Nz.Replace(this.Fields["Dr科目名3"].Value, "").ToString() != "")
            {
                // Worked case for the deeper levels: with prefix "7" and only level 6 filled as
                // "備品", the later block produces "    7備品", with four spaces.
                post_code = " " + pre_code + Nz.Replace(this.Fields["Dr科目名3"].Value, "").ToString();
            }
            if (Nz.Replace(this.Fields["Dr科目名4"].Value, "").ToString() != "")
            {
                post_code = "  " + pre_code + Nz.Replace(this.Fields["Dr科目名4"].Value, "").ToString();
            }
            if (Nz.Replace(this.Fields["Dr科目名5"].Value, "").ToString() != "")
            {
                post_code = "   " + pre_code + Nz.Replace(this.Fields["Dr科目名5"].Value, "").ToString();
            }
            if (Nz.Replace(this.Fields["Dr科目名6"].Value, "").ToString() != "")
            {
                post_code = "    " + pre_code + Nz.Replace(this.Fields["Dr科目名6"].Value, "").ToString();
            }
            // If every level is empty, the cell is blanked, even when an ID prefix was found.
            txtDrItemName.Text = post_code;

            // Both variables must be reset here, or the debit prefix and name would carry over
            // into the credit cell.
            pre_code = string.Empty;
            post_code = string.Empty;
            // The credit side reads only Cr-prefixed fields, so its prefix and name do not depend
            // on the debit fields of the same row.
            if (0 < Nz.Replace(this.Fields["CrInpID"].Value, 0).ToInt32())
            {
                pre_code = Nz.Replace(this.Fields["CrInpID"].Value, 0).ToString();
                // As on the debit side, CrHojyoCD is only consulted when CrInpID is positive, and
                // it then replaces CrInpID.
                if (0 < Nz.Replace(this.Fields["CrHojyoCD"].Value, 0).ToInt32())
                {
                    pre_code = Nz.Replace(this.Fields["CrHojyoCD"].Value, 0).ToString();
                }
            }
            // The same deepest-level-wins order applies here as on the debit side.
            if (Nz.Replace(this.Fields["Cr科目名2"].Value, "").ToString() != "")
            {
                // The credit cell follows the same indentation as the debit cell: none for level
                // 2, then one extra space for each deeper level, up to four spaces at level 6.
                post_code = pre_code + Nz.Replace(this.Fields["Cr科目名2"].Value, "").ToString();
            }
            if (Nz.Replace(this.Fields["Cr科目名3"].Value, "").ToString() != "")
            {
                post_code = " " + pre_code + Nz.Replace(this.Fields["Cr科目名3"].Value, "").ToString();
            }
            if (Nz.Replace(this.Fields["Cr科目名4"].Value, "").ToString() != "")
            {
                post_code = "  " + pre_code + Nz.Replace(this.Fields["Cr科目名4"].Value, "").ToString();
            }
            if (Nz.Replace(this.Fields["Cr科目名5"].Value, "").ToString() != "")
            {
                post_code = "   " + pre_code + Nz.Replace(this.Fields["Cr科目名5"].Value, "").ToString();
            }
            if (Nz.Replace(this.Fields["Cr科目名6"].Value, "").ToString() != "")
            {
                post_code = "    " + pre_code + Nz.Replace(this.Fields["Cr科目名6"].Value, "").ToString();
            }
            // An empty string is assigned when all credit levels are empty, so the previous row's
            // text does not remain.
            txtCrItemName.Text = post_code;

            // The same text boxes are formatted again for every row. Each branch must therefore
            // set the alignment explicitly, or a centered 99999 row would leave the rows after it
            // centered.
            if (Nz.Replace(this.Fields["No"].Value, 0).ToInt32() == 99999)
            {
                // 99999の場合のみ中央配置にしたい
                txtDrItemName.Alignment = TextAlignment.Center;
                // For a 99999 row, both name cells are centered together, so the two halves stay
                // aligned the same way.
                txtCrItemName.Alignment = TextAlignment.Center;
            }
            else
            {
                // それ以外は左寄せ
                txtDrItemName.Alignment = TextAlignment.Left;
                // Left alignment is restored on every other row, because the alignment set on the
                // previous row is still in place.
                txtCrItemName.Alignment = TextAlignment.Left;
            }

            // 行印刷後、プログレスバーを進める
            ApplicationActiveReport.ProgressBarPerformStep(this);
        }

        #region ユーザー作成メソッド
        /// <summary>
        /// Runs once before any section is formatted, so every header label must be filled here
        /// rather than per page.
        /// </summary>
        private void ArptTotalBalanceSheet5_ReportStart(object sender, System.EventArgs e)
        {
            // 起案・承認部分
            if (this.isPrintSyounin)
            {
                // 看板作成
                this.rptSyounin1.Report = new ArptSyounin();
            }
            else
            {
                // Without approval, both the subreport and the whole report header are hidden, so
                // the page header appears at the top of the first page.
                this.rptSyounin1.Visible = false;       // 会計起案・承認部分
                // Hiding only the subreport would still reserve the header's height on the first
                // page.
                this.ReportHeader.Visible = false;
            }
            // 法人名称
            this.lbl法人名称.Text = Configuration.RowMHoujin.法人名称;

            // 期間表示
            this.lbl自.Text = startDateStr;
            // An empty startDateStr or endDateStr is printed as blank text; it does not fall back
            // to another value.
            this.lbl至.Text = endDateStr;

            // 部門表示
            this.lblSegNameTop.Text = this.segName1;
            // Assigning the segment names replaces the designer's "(全体合計)" text even when the
            // names are empty, so the caller must pass the wanted wording.
            this.lblSegNameBottom.Text = this.segName2;

            // タイトル表示
            this.lbl帳票名称.Text = this.title;

        }
        #endregion

        /// <summary>
        /// リソースの後始末を行います。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only base disposal is done. The ArptSyounin instance created in ReportStart is not
            // released here.
            base.Dispose(disposing);
        }

        #region ActiveReports デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArptTotalBalanceSheet5));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.Money1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCrItemName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Money2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDrItemName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line明細1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line明細2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line49 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line53 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line57 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line61 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line69 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line下 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Money6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line79 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line81 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line82 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line83 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line84 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ReportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.rptSyounin1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.Label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ReportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.Ph = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Label37 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label38 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label39 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label40 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label41 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl帳票名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl至 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl法人名称 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl自 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSegNameBottom = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line71 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line72 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line73 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line74 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line77 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line85 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line86 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line87 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line88 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line89 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line90 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line99 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblSegNameTop = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Pf = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPageCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl出力日付 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ghSort = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfSort = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.Money1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl至)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl自)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).BeginInit();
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
            this.Money1,
            this.Money7,
            this.Money8,
            this.txtCrItemName,
            this.Money5,
            this.Money4,
            this.Money3,
            this.Money2,
            this.txtDrItemName,
            this.Line明細1,
            this.Line明細2,
            this.Line49,
            this.Line53,
            this.Line57,
            this.Line61,
            this.Line69,
            this.Line下,
            this.Money6,
            this.Line79,
            this.Line81,
            this.Line82,
            this.Line83,
            this.Line84});
            this.Detail.Height = 0.1979167F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // Money1
            // 
            this.Money1.CanGrow = false;
            this.Money1.DataField = "Money1";
            this.Money1.Height = 0.1965278F;
            this.Money1.Left = 2.296528F;
            this.Money1.MultiLine = false;
            this.Money1.Name = "Money1";
            this.Money1.OutputFormat = resources.GetString("Money1.OutputFormat");
            this.Money1.Style = "font-family: \'ＭＳ 明朝\'; text-align: right; vertical-align: middle";
            this.Money1.Text = "9,999,999,999";
            this.Money1.Top = 0F;
            this.Money1.Width = 0.9840278F;
            // 
            // Money7
            // 
            this.Money7.CanGrow = false;
            this.Money7.DataField = "Money7";
            this.Money7.Height = 0.1965278F;
            this.Money7.Left = 10.49861F;
            this.Money7.MultiLine = false;
            this.Money7.Name = "Money7";
            this.Money7.OutputFormat = resources.GetString("Money7.OutputFormat");
            this.Money7.Style = "font-family: \'ＭＳ 明朝\'; text-align: right; vertical-align: middle";
            this.Money7.Text = "9,999,999,999";
            this.Money7.Top = 0F;
            this.Money7.Width = 0.9840278F;
            // 
            // Money8
            // 
            this.Money8.CanGrow = false;
            this.Money8.DataField = "Money8";
            this.Money8.Height = 0.1965278F;
            this.Money8.Left = 11.48264F;
            this.Money8.MultiLine = false;
            this.Money8.Name = "Money8";
            this.Money8.OutputFormat = resources.GetString("Money8.OutputFormat");
            this.Money8.Style = "font-family: \'ＭＳ 明朝\'; text-align: right; vertical-align: middle";
            this.Money8.Text = "9,999,999,999";
            this.Money8.Top = 0F;
            this.Money8.Width = 0.9847222F;
            // 
            // txtCrItemName
            // 
            this.txtCrItemName.Height = 0.1965278F;
            this.txtCrItemName.Left = 6.299305F;
            this.txtCrItemName.MultiLine = false;
            this.txtCrItemName.Name = "txtCrItemName";
            this.txtCrItemName.Style = "font-family: \'ＭＳ 明朝\'; vertical-align: middle";
            this.txtCrItemName.Text = "○○○○○○○○○○○○○○○○";
            this.txtCrItemName.Top = 0F;
            this.txtCrItemName.Width = 2.296528F;
            // 
            // Money5
            // 
            this.Money5.CanGrow = false;
            this.Money5.DataField = "Money5";
            this.Money5.Height = 0.1965278F;
            this.Money5.Left = 8.529861F;
            this.Money5.MultiLine = false;
            this.Money5.Name = "Money5";
            this.Money5.OutputFormat = resources.GetString("Money5.OutputFormat");
            this.Money5.Style = "font-family: \'ＭＳ 明朝\'; text-align: right; vertical-align: middle";
            this.Money5.Text = "9,999,999,999";
            this.Money5.Top = 0F;
            this.Money5.Width = 0.9847222F;
            // 
            // Money4
            // 
            this.Money4.CanGrow = false;
            this.Money4.DataField = "Money4";
            this.Money4.Height = 0.1965278F;
            this.Money4.Left = 5.249306F;
            this.Money4.MultiLine = false;
            this.Money4.Name = "Money4";
            this.Money4.OutputFormat = resources.GetString("Money4.OutputFormat");
            this.Money4.Style = "font-family: \'ＭＳ 明朝\'; text-align: right; vertical-align: middle";
            this.Money4.Text = "9,999,999,999";
            this.Money4.Top = 0F;
            this.Money4.Width = 0.9840278F;
            // 
            // Money3
            // 
            this.Money3.CanGrow = false;
            this.Money3.DataField = "Money3";
            this.Money3.Height = 0.1965278F;
            this.Money3.Left = 4.265278F;
            this.Money3.MultiLine = false;
            this.Money3.Name = "Money3";
            this.Money3.OutputFormat = resources.GetString("Money3.OutputFormat");
            this.Money3.Style = "font-family: \'ＭＳ 明朝\'; text-align: right; vertical-align: middle";
            this.Money3.Text = "9,999,999,999";
            this.Money3.Top = 0F;
            this.Money3.Width = 0.9840278F;
            // 
            // Money2
            // 
            this.Money2.CanGrow = false;
            this.Money2.DataField = "Money2";
            this.Money2.Height = 0.1965278F;
            this.Money2.Left = 3.280555F;
            this.Money2.MultiLine = false;
            this.Money2.Name = "Money2";
            this.Money2.OutputFormat = resources.GetString("Money2.OutputFormat");
            this.Money2.Style = "font-family: \'ＭＳ 明朝\'; text-align: right; vertical-align: middle";
            this.Money2.Text = "9,999,999,999";
            this.Money2.Top = 0F;
            this.Money2.Width = 0.9847222F;
            // 
            // txtDrItemName
            // 
            this.txtDrItemName.Height = 0.1965278F;
            this.txtDrItemName.Left = 0.06527778F;
            this.txtDrItemName.MultiLine = false;
            this.txtDrItemName.Name = "txtDrItemName";
            this.txtDrItemName.Style = "font-family: \'ＭＳ 明朝\'; vertical-align: middle";
            this.txtDrItemName.Text = "○○○○○○○○○○○○○○○○";
            this.txtDrItemName.Top = 0F;
            this.txtDrItemName.Width = 2.297222F;
            // 
            // Line明細1
            // 
            this.Line明細1.Height = 0.1965278F;
            this.Line明細1.Left = 0F;
            this.Line明細1.LineWeight = 1F;
            this.Line明細1.Name = "Line明細1";
            this.Line明細1.Top = 0F;
            this.Line明細1.Width = 0F;
            this.Line明細1.X1 = 0F;
            this.Line明細1.X2 = 0F;
            this.Line明細1.Y1 = 0F;
            this.Line明細1.Y2 = 0.1965278F;
            // 
            // Line明細2
            // 
            this.Line明細2.Height = 0.1965278F;
            this.Line明細2.Left = 3.280555F;
            this.Line明細2.LineWeight = 1F;
            this.Line明細2.Name = "Line明細2";
            this.Line明細2.Top = 0F;
            this.Line明細2.Width = 0F;
            this.Line明細2.X1 = 3.280555F;
            this.Line明細2.X2 = 3.280555F;
            this.Line明細2.Y1 = 0F;
            this.Line明細2.Y2 = 0.1965278F;
            // 
            // Line49
            // 
            this.Line49.Height = 0.1965278F;
            this.Line49.Left = 4.265278F;
            this.Line49.LineWeight = 1F;
            this.Line49.Name = "Line49";
            this.Line49.Top = 0F;
            this.Line49.Width = 0F;
            this.Line49.X1 = 4.265278F;
            this.Line49.X2 = 4.265278F;
            this.Line49.Y1 = 0F;
            this.Line49.Y2 = 0.1965278F;
            // 
            // Line53
            // 
            this.Line53.Height = 0.1965278F;
            this.Line53.Left = 5.249306F;
            this.Line53.LineWeight = 1F;
            this.Line53.Name = "Line53";
            this.Line53.Top = 0F;
            this.Line53.Width = 0F;
            this.Line53.X1 = 5.249306F;
            this.Line53.X2 = 5.249306F;
            this.Line53.Y1 = 0F;
            this.Line53.Y2 = 0.1965278F;
            // 
            // Line57
            // 
            this.Line57.Height = 0.1965278F;
            this.Line57.Left = 6.233333F;
            this.Line57.LineWeight = 1F;
            this.Line57.Name = "Line57";
            this.Line57.Top = 0F;
            this.Line57.Width = 0F;
            this.Line57.X1 = 6.233333F;
            this.Line57.X2 = 6.233333F;
            this.Line57.Y1 = 0F;
            this.Line57.Y2 = 0.1965278F;
            // 
            // Line61
            // 
            this.Line61.Height = 0.1965278F;
            this.Line61.Left = 9.514584F;
            this.Line61.LineWeight = 1F;
            this.Line61.Name = "Line61";
            this.Line61.Top = 0F;
            this.Line61.Width = 0F;
            this.Line61.X1 = 9.514584F;
            this.Line61.X2 = 9.514584F;
            this.Line61.Y1 = 0F;
            this.Line61.Y2 = 0.1965278F;
            // 
            // Line69
            // 
            this.Line69.Height = 0.1965278F;
            this.Line69.Left = 10.49861F;
            this.Line69.LineWeight = 1F;
            this.Line69.Name = "Line69";
            this.Line69.Top = 0F;
            this.Line69.Width = 0F;
            this.Line69.X1 = 10.49861F;
            this.Line69.X2 = 10.49861F;
            this.Line69.Y1 = 0F;
            this.Line69.Y2 = 0.1965278F;
            // 
            // Line下
            // 
            this.Line下.Height = 0F;
            this.Line下.Left = 0F;
            this.Line下.LineWeight = 1F;
            this.Line下.Name = "Line下";
            this.Line下.Top = 0.1965278F;
            this.Line下.Width = 12.46736F;
            this.Line下.X1 = 0F;
            this.Line下.X2 = 12.46736F;
            this.Line下.Y1 = 0.1965278F;
            this.Line下.Y2 = 0.1965278F;
            // 
            // Money6
            // 
            this.Money6.CanGrow = false;
            this.Money6.DataField = "Money6";
            this.Money6.Height = 0.1965278F;
            this.Money6.Left = 9.514584F;
            this.Money6.MultiLine = false;
            this.Money6.Name = "Money6";
            this.Money6.OutputFormat = resources.GetString("Money6.OutputFormat");
            this.Money6.Style = "font-family: \'ＭＳ 明朝\'; text-align: right; vertical-align: middle";
            this.Money6.Text = "9,999,999,999";
            this.Money6.Top = 0F;
            this.Money6.Width = 0.9840278F;
            // 
            // Line79
            // 
            this.Line79.Height = 0.1965278F;
            this.Line79.Left = 9.514584F;
            this.Line79.LineWeight = 1F;
            this.Line79.Name = "Line79";
            this.Line79.Top = 0F;
            this.Line79.Width = 0F;
            this.Line79.X1 = 9.514584F;
            this.Line79.X2 = 9.514584F;
            this.Line79.Y1 = 0F;
            this.Line79.Y2 = 0.1965278F;
            // 
            // Line81
            // 
            this.Line81.Height = 0.1965278F;
            this.Line81.Left = 11.48264F;
            this.Line81.LineWeight = 1F;
            this.Line81.Name = "Line81";
            this.Line81.Top = 0F;
            this.Line81.Width = 0F;
            this.Line81.X1 = 11.48264F;
            this.Line81.X2 = 11.48264F;
            this.Line81.Y1 = 0F;
            this.Line81.Y2 = 0.1965278F;
            // 
            // Line82
            // 
            this.Line82.Height = 0.1965278F;
            this.Line82.Left = 12.46736F;
            this.Line82.LineWeight = 1F;
            this.Line82.Name = "Line82";
            this.Line82.Top = 0F;
            this.Line82.Width = 0F;
            this.Line82.X1 = 12.46736F;
            this.Line82.X2 = 12.46736F;
            this.Line82.Y1 = 0F;
            this.Line82.Y2 = 0.1965278F;
            // 
            // Line83
            // 
            this.Line83.Height = 0.1965278F;
            this.Line83.Left = 8.529861F;
            this.Line83.LineWeight = 1F;
            this.Line83.Name = "Line83";
            this.Line83.Top = 0F;
            this.Line83.Width = 0F;
            this.Line83.X1 = 8.529861F;
            this.Line83.X2 = 8.529861F;
            this.Line83.Y1 = 0F;
            this.Line83.Y2 = 0.1965278F;
            // 
            // Line84
            // 
            this.Line84.Height = 0.1965278F;
            this.Line84.Left = 2.296528F;
            this.Line84.LineWeight = 1F;
            this.Line84.Name = "Line84";
            this.Line84.Top = 0F;
            this.Line84.Width = 0F;
            this.Line84.X1 = 2.296528F;
            this.Line84.X2 = 2.296528F;
            this.Line84.Y1 = 0F;
            this.Line84.Y2 = 0.1965278F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rptSyounin1,
            this.Label36});
            this.ReportHeader.Height = 0.59375F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // rptSyounin1
            // 
            this.rptSyounin1.CloseBorder = false;
            this.rptSyounin1.Height = 0.5902778F;
            this.rptSyounin1.Left = 6.102083F;
            this.rptSyounin1.Name = "rptSyounin1";
            this.rptSyounin1.Report = null;
            this.rptSyounin1.Top = 0F;
            this.rptSyounin1.Width = 6.365278F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.39375F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 0F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "font-size: 9pt; ddo-char-set: 1";
            this.Label36.Text = "見本協会用に作成";
            this.Label36.Top = 0.06527778F;
            this.Label36.Visible = false;
            this.Label36.Width = 2.296528F;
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
            this.Label37,
            this.Label38,
            this.Label39,
            this.Label40,
            this.Label41,
            this.Label33,
            this.Label29,
            this.Label30,
            this.lbl帳票名称,
            this.lbl10,
            this.lbl至,
            this.lbl1,
            this.lbl法人名称,
            this.lbl自,
            this.lblSegNameBottom,
            this.Line71,
            this.Line72,
            this.Line73,
            this.Line74,
            this.Line77,
            this.Line20,
            this.Line85,
            this.Line86,
            this.Line87,
            this.Line88,
            this.Line89,
            this.Line90,
            this.Line99,
            this.lblSegNameTop});
            this.Ph.Height = 0.7916667F;
            this.Ph.Name = "Ph";
            // 
            // Label37
            // 
            this.Label37.Height = 0.1972222F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 11.48264F;
            this.Label37.MultiLine = false;
            this.Label37.Name = "Label37";
            this.Label37.Style = "font-family: \'ＭＳ 明朝\'; text-align: center; vertical-align: middle";
            this.Label37.Text = "当月残額";
            this.Label37.Top = 0.5902778F;
            this.Label37.Width = 0.9847222F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1972222F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 9.514584F;
            this.Label38.MultiLine = false;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-family: \'ＭＳ 明朝\'; text-align: center; vertical-align: middle";
            this.Label38.Text = "当月借方";
            this.Label38.Top = 0.5902778F;
            this.Label38.Width = 0.9840278F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.1972222F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 10.49861F;
            this.Label39.MultiLine = false;
            this.Label39.Name = "Label39";
            this.Label39.Style = "font-family: \'ＭＳ 明朝\'; text-align: center; vertical-align: middle";
            this.Label39.Text = "当月貸方";
            this.Label39.Top = 0.5902778F;
            this.Label39.Width = 0.9840278F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.1972222F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 8.529861F;
            this.Label40.MultiLine = false;
            this.Label40.Name = "Label40";
            this.Label40.Style = "font-family: \'ＭＳ 明朝\'; text-align: center; vertical-align: middle";
            this.Label40.Text = "前月残高";
            this.Label40.Top = 0.5902778F;
            this.Label40.Width = 0.9847222F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.1972222F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 6.233333F;
            this.Label41.MultiLine = false;
            this.Label41.Name = "Label41";
            this.Label41.Style = "font-family: \'ＭＳ 明朝\'; text-align: center; vertical-align: middle";
            this.Label41.Text = "科　　　　目";
            this.Label41.Top = 0.5902778F;
            this.Label41.Width = 2.296528F;
            // 
            // Label33
            // 
            this.Label33.Height = 0.1972222F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 5.249306F;
            this.Label33.MultiLine = false;
            this.Label33.Name = "Label33";
            this.Label33.Style = "font-family: \'ＭＳ 明朝\'; text-align: center; vertical-align: middle";
            this.Label33.Text = "当月残額";
            this.Label33.Top = 0.5902778F;
            this.Label33.Width = 0.9840278F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1972222F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 3.280555F;
            this.Label29.MultiLine = false;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-family: \'ＭＳ 明朝\'; text-align: center; vertical-align: middle";
            this.Label29.Text = "当月借方";
            this.Label29.Top = 0.5902778F;
            this.Label29.Width = 0.9847222F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1972222F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 4.265278F;
            this.Label30.MultiLine = false;
            this.Label30.Name = "Label30";
            this.Label30.Style = "font-family: \'ＭＳ 明朝\'; text-align: center; vertical-align: middle";
            this.Label30.Text = "当月貸方";
            this.Label30.Top = 0.5902778F;
            this.Label30.Width = 0.9840278F;
            // 
            // lbl帳票名称
            // 
            this.lbl帳票名称.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl帳票名称.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.lbl帳票名称.Height = 0.2625F;
            this.lbl帳票名称.HyperLink = null;
            this.lbl帳票名称.Left = 5.118055F;
            this.lbl帳票名称.MultiLine = false;
            this.lbl帳票名称.Name = "lbl帳票名称";
            this.lbl帳票名称.Style = "font-family: \'ＭＳ 明朝\'; font-size: 14.5pt; font-weight: bold; text-align: center" +
                "; vertical-align: middle";
            this.lbl帳票名称.Text = "試　算　表";
            this.lbl帳票名称.Top = 0.1965278F;
            this.lbl帳票名称.Width = 2.23125F;
            // 
            // lbl10
            // 
            this.lbl10.Height = 0.1972222F;
            this.lbl10.HyperLink = null;
            this.lbl10.Left = 2.296528F;
            this.lbl10.MultiLine = false;
            this.lbl10.Name = "lbl10";
            this.lbl10.Style = "font-family: \'ＭＳ 明朝\'; text-align: center; vertical-align: middle";
            this.lbl10.Text = "前月残高";
            this.lbl10.Top = 0.5902778F;
            this.lbl10.Width = 0.9840278F;
            // 
            // lbl至
            // 
            this.lbl至.Height = 0.1965278F;
            this.lbl至.HyperLink = null;
            this.lbl至.Left = 10.534F;
            this.lbl至.Name = "lbl至";
            this.lbl至.Style = "font-family: \'ＭＳ 明朝\'; text-align: left";
            this.lbl至.Text = null;
            this.lbl至.Top = 0.394F;
            this.lbl至.Width = 1.933F;
            // 
            // lbl1
            // 
            this.lbl1.Height = 0.1972222F;
            this.lbl1.HyperLink = null;
            this.lbl1.Left = 0F;
            this.lbl1.MultiLine = false;
            this.lbl1.Name = "lbl1";
            this.lbl1.Style = "font-family: \'ＭＳ 明朝\'; text-align: center; vertical-align: middle";
            this.lbl1.Text = "科　　　　目";
            this.lbl1.Top = 0.5902778F;
            this.lbl1.Width = 2.296528F;
            // 
            // lbl法人名称
            // 
            this.lbl法人名称.Height = 0.1965278F;
            this.lbl法人名称.HyperLink = null;
            this.lbl法人名称.Left = 0F;
            this.lbl法人名称.Name = "lbl法人名称";
            this.lbl法人名称.Style = "font-family: \'ＭＳ 明朝\'; ddo-char-set: 1";
            this.lbl法人名称.Text = "法人名称";
            this.lbl法人名称.Top = 0F;
            this.lbl法人名称.Width = 4.461805F;
            // 
            // lbl自
            // 
            this.lbl自.Height = 0.1972222F;
            this.lbl自.HyperLink = null;
            this.lbl自.Left = 10.534F;
            this.lbl自.Name = "lbl自";
            this.lbl自.Style = "font-family: \'ＭＳ 明朝\'; text-align: left";
            this.lbl自.Text = null;
            this.lbl自.Top = 0.19725F;
            this.lbl自.Width = 1.933F;
            // 
            // lblSegNameBottom
            // 
            this.lblSegNameBottom.Height = 0.1965278F;
            this.lblSegNameBottom.HyperLink = null;
            this.lblSegNameBottom.Left = 0F;
            this.lblSegNameBottom.Name = "lblSegNameBottom";
            this.lblSegNameBottom.Style = "font-family: \'ＭＳ 明朝\'; text-decoration: underline; vertical-align: bottom; ddo" +
                "-char-set: 1";
            this.lblSegNameBottom.Text = "(全体合計)";
            this.lblSegNameBottom.Top = 0.39375F;
            this.lblSegNameBottom.Width = 3.084028F;
            // 
            // Line71
            // 
            this.Line71.Height = 0.1972222F;
            this.Line71.Left = 2.296528F;
            this.Line71.LineWeight = 1F;
            this.Line71.Name = "Line71";
            this.Line71.Top = 0.5902778F;
            this.Line71.Width = 0F;
            this.Line71.X1 = 2.296528F;
            this.Line71.X2 = 2.296528F;
            this.Line71.Y1 = 0.5902778F;
            this.Line71.Y2 = 0.7875F;
            // 
            // Line72
            // 
            this.Line72.Height = 0.1972222F;
            this.Line72.Left = 3.280555F;
            this.Line72.LineWeight = 1F;
            this.Line72.Name = "Line72";
            this.Line72.Top = 0.5902778F;
            this.Line72.Width = 0F;
            this.Line72.X1 = 3.280555F;
            this.Line72.X2 = 3.280555F;
            this.Line72.Y1 = 0.5902778F;
            this.Line72.Y2 = 0.7875F;
            // 
            // Line73
            // 
            this.Line73.Height = 0.1972222F;
            this.Line73.Left = 4.265278F;
            this.Line73.LineWeight = 1F;
            this.Line73.Name = "Line73";
            this.Line73.Top = 0.5902778F;
            this.Line73.Width = 0F;
            this.Line73.X1 = 4.265278F;
            this.Line73.X2 = 4.265278F;
            this.Line73.Y1 = 0.5902778F;
            this.Line73.Y2 = 0.7875F;
            // 
            // Line74
            // 
            this.Line74.Height = 0.1972222F;
            this.Line74.Left = 5.249306F;
            this.Line74.LineWeight = 1F;
            this.Line74.Name = "Line74";
            this.Line74.Top = 0.5902778F;
            this.Line74.Width = 0F;
            this.Line74.X1 = 5.249306F;
            this.Line74.X2 = 5.249306F;
            this.Line74.Y1 = 0.5902778F;
            this.Line74.Y2 = 0.7875F;
            // 
            // Line77
            // 
            this.Line77.Height = 0.1972222F;
            this.Line77.Left = 0F;
            this.Line77.LineWeight = 1F;
            this.Line77.Name = "Line77";
            this.Line77.Top = 0.5902778F;
            this.Line77.Width = 0F;
            this.Line77.X1 = 0F;
            this.Line77.X2 = 0F;
            this.Line77.Y1 = 0.5902778F;
            this.Line77.Y2 = 0.7875F;
            // 
            // Line20
            // 
            this.Line20.Height = 0F;
            this.Line20.Left = 0F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 0.5902778F;
            this.Line20.Width = 12.46736F;
            this.Line20.X1 = 0F;
            this.Line20.X2 = 12.46736F;
            this.Line20.Y1 = 0.5902778F;
            this.Line20.Y2 = 0.5902778F;
            // 
            // Line85
            // 
            this.Line85.Height = 0.1972222F;
            this.Line85.Left = 8.529861F;
            this.Line85.LineWeight = 1F;
            this.Line85.Name = "Line85";
            this.Line85.Top = 0.5902778F;
            this.Line85.Width = 0F;
            this.Line85.X1 = 8.529861F;
            this.Line85.X2 = 8.529861F;
            this.Line85.Y1 = 0.5902778F;
            this.Line85.Y2 = 0.7875F;
            // 
            // Line86
            // 
            this.Line86.Height = 0.1972222F;
            this.Line86.Left = 9.514584F;
            this.Line86.LineWeight = 1F;
            this.Line86.Name = "Line86";
            this.Line86.Top = 0.5902778F;
            this.Line86.Width = 0F;
            this.Line86.X1 = 9.514584F;
            this.Line86.X2 = 9.514584F;
            this.Line86.Y1 = 0.5902778F;
            this.Line86.Y2 = 0.7875F;
            // 
            // Line87
            // 
            this.Line87.Height = 0.1972222F;
            this.Line87.Left = 10.49861F;
            this.Line87.LineWeight = 1F;
            this.Line87.Name = "Line87";
            this.Line87.Top = 0.5902778F;
            this.Line87.Width = 0F;
            this.Line87.X1 = 10.49861F;
            this.Line87.X2 = 10.49861F;
            this.Line87.Y1 = 0.5902778F;
            this.Line87.Y2 = 0.7875F;
            // 
            // Line88
            // 
            this.Line88.Height = 0.1972222F;
            this.Line88.Left = 11.48264F;
            this.Line88.LineWeight = 1F;
            this.Line88.Name = "Line88";
            this.Line88.Top = 0.5902778F;
            this.Line88.Width = 0F;
            this.Line88.X1 = 11.48264F;
            this.Line88.X2 = 11.48264F;
            this.Line88.Y1 = 0.5902778F;
            this.Line88.Y2 = 0.7875F;
            // 
            // Line89
            // 
            this.Line89.Height = 0.1972222F;
            this.Line89.Left = 6.233333F;
            this.Line89.LineWeight = 1F;
            this.Line89.Name = "Line89";
            this.Line89.Top = 0.5902778F;
            this.Line89.Width = 0F;
            this.Line89.X1 = 6.233333F;
            this.Line89.X2 = 6.233333F;
            this.Line89.Y1 = 0.5902778F;
            this.Line89.Y2 = 0.7875F;
            // 
            // Line90
            // 
            this.Line90.Height = 0.1972222F;
            this.Line90.Left = 12.46736F;
            this.Line90.LineWeight = 1F;
            this.Line90.Name = "Line90";
            this.Line90.Top = 0.5902778F;
            this.Line90.Width = 0F;
            this.Line90.X1 = 12.46736F;
            this.Line90.X2 = 12.46736F;
            this.Line90.Y1 = 0.5902778F;
            this.Line90.Y2 = 0.7875F;
            // 
            // Line99
            // 
            this.Line99.Height = 0F;
            this.Line99.Left = 0F;
            this.Line99.LineWeight = 1F;
            this.Line99.Name = "Line99";
            this.Line99.Top = 0.7875F;
            this.Line99.Width = 12.46736F;
            this.Line99.X1 = 0F;
            this.Line99.X2 = 12.46736F;
            this.Line99.Y1 = 0.7875F;
            this.Line99.Y2 = 0.7875F;
            // 
            // lblSegNameTop
            // 
            this.lblSegNameTop.Height = 0.1972222F;
            this.lblSegNameTop.HyperLink = null;
            this.lblSegNameTop.Left = 0F;
            this.lblSegNameTop.Name = "lblSegNameTop";
            this.lblSegNameTop.Style = "font-family: \'ＭＳ 明朝\'; text-decoration: underline; vertical-align: bottom; ddo" +
                "-char-set: 1";
            this.lblSegNameTop.Text = "(全体合計)";
            this.lblSegNameTop.Top = 0.1965278F;
            this.lblSegNameTop.Width = 3.084028F;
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
            // 
            // lblOf
            // 
            this.lblOf.Height = 0.1965278F;
            this.lblOf.HyperLink = null;
            this.lblOf.Left = 12.13889F;
            this.lblOf.Name = "lblOf";
            this.lblOf.Style = "font-family: \'ＭＳ 明朝\'; font-size: 9pt";
            this.lblOf.Text = "/";
            this.lblOf.Top = 0F;
            this.lblOf.Width = 0.13125F;
            // 
            // txtPageCount
            // 
            this.txtPageCount.Height = 0.1965278F;
            this.txtPageCount.Left = 12.27014F;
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
            this.txtPageNumber.Left = 11.94236F;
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
            this.lbl出力日付.Left = 9.514584F;
            this.lbl出力日付.Name = "lbl出力日付";
            this.lbl出力日付.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lbl出力日付.Text = null;
            this.lbl出力日付.Top = 0F;
            this.lbl出力日付.Width = 2.296528F;
            // 
            // ghSort
            // 
            this.ghSort.DataField = "Sort";
            this.ghSort.Height = 0F;
            this.ghSort.KeepTogether = true;
            this.ghSort.Name = "ghSort";
            // 
            // gfSort
            // 
            this.gfSort.Height = 0F;
            this.gfSort.KeepTogether = true;
            this.gfSort.Name = "gfSort";
            this.gfSort.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // ArptTotalBalanceSheet5
            // 
            this.MasterReport = false;
            oleDBDataSource1.ConnectionString = null;
            oleDBDataSource1.SQL = null;
            this.DataSource = oleDBDataSource1;
            this.PageSettings.Margins.Left = 1.041667F;
            this.PageSettings.Margins.Right = 0.006944444F;
            this.PageSettings.Margins.Top = 0.3472222F;
            this.PageSettings.Margins.Bottom = 0.2083333F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 12.5F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.Ph);
            this.Sections.Add(this.ghSort);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfSort);
            this.Sections.Add(this.Pf);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(((string)(resources.GetString("$this.StyleSheet"))), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: " +
                        "bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font" +
                        "-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inheri" +
                        "t", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: " +
                        "bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.ArptTotalBalanceSheet5_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.Money1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl帳票名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl至)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl法人名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl自)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSegNameTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl出力日付)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        /// <summary>
        /// The detail band has CanGrow false, KeepTogether true and a fixed height of about 0.198
        /// inch, so every row prints at the same height. Because the text boxes are single-line, a
        /// long or deeply indented account name is cut off rather than wrapped.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// The Money columns follow their headings by position: Money1 to Money4 sit under the
        /// left-side 前月残高, 当月借方, 当月貸方 and 当月残額 labels, and Money5 to Money8 under the same four
        /// headings on the right side.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrItemName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDrItemName;
        /// <summary>
        /// The zero-width detail lines repeat the column borders on every row, at the same x
        /// positions as the page-header lines. A column's box, heading label and both border lines
        /// therefore have to move together.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line明細1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line明細2;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line49;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line53;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line57;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line61;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line69;
        /// <summary>
        /// This line runs along the bottom edge of each row across the full 12.467-inch width, so
        /// the horizontal rules come from the detail rows themselves.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line下;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Money6;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line79;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line81;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line82;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line83;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line84;
        /// <summary>
        /// The report header prints only once, on the first page. Its 0.594-inch height is just
        /// enough for the approval subreport placed on its right side.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader ReportHeader;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport rptSyounin1;
        /// <summary>
        /// This label's Visible is set to false in InitializeComponent, and no code in this class
        /// changes it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label Label36;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter ReportFooter;
        /// <summary>
        /// The page header holds the corporation name, title, period and segment labels above 0.59
        /// inch. The column headings sit between the horizontal lines at 0.590 and 0.7875 inch.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader Ph;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label37;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label38;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label39;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label40;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label41;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label33;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label29;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl帳票名称;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl10;
        /// <summary>
        /// Both period labels start with null text and are filled from endDateStr and startDateStr
        /// in ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl至;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl法人名称;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl自;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameBottom;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line71;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line72;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line73;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line74;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line77;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line20;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line85;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line86;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line87;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line88;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line89;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line90;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line99;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSegNameTop;
        /// <summary>
        /// The footer places txtPageNumber, the "/" label and txtPageCount side by side from left
        /// to right, so the third of ten pages reads "3/10".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter Pf;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
        /// <summary>
        /// Without SummaryRunning, this PageCount summary shows the report's total number of pages.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCount;
        /// <summary>
        /// Page number and page count are both PageCount summaries. SummaryRunning All on this box
        /// turns it into the running page number.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl出力日付;
        /// <summary>
        /// The ghSort group key is the Sort field. The gfSort footer starts a new page after each
        /// group, so each distinct Sort value begins on its own page. This depends on the rows
        /// arriving ordered by Sort.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghSort;
        /// <summary>
        /// The group header and footer are both zero height, so they print nothing. They exist only
        /// to break pages at changes in the Sort value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfSort;
    }
}
