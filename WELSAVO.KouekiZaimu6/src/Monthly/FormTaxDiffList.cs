/*
 * Shows a yearly list of differential tax amounts for one chosen segment, and prints or previews
 * it. The user picks a segment in ucSelectKbn. The "表 示" key then fills dsPrint.usp_TaxDiffList,
 * which the grid shows through bindingSource. Mode First clears those rows and unlocks the
 * selector, while Search locks it. Printing and preview build a report from whatever rows dsPrint
 * holds at that moment.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using GrapeCity.ActiveReports;
using GrapeCity.Win.MultiRow;
using WELSAVO.KouekiZaimu6.Report.ARpt;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Monthly
{
    public partial class FormTaxDiffList : FormBase
    {
        #region ----- プロパティ -----

        protected override IFunctionKey myFkey
        {
            get { return new FkeyTaxDiffList(); }
        }

        private string _sort
        {
            get
            {
                string strSort = string.Empty;
                return strSort;
            }
        }
        #endregion

        public FormTaxDiffList()
        {
            InitializeComponent();
        }

        #region ----- 各コントロール遷移時の動きを制御する処理 -----

        /// <summary>
        /// Runs the base call first, then switches on Mode. First empties dsPrint, so the bound
        /// grid empties too. Search disables the selector so the listed rows stay tied to the
        /// segment they were loaded for.
        /// </summary>
        protected override void ModeChange(KindOfState state)
        {
            base.ModeChange(state);
            switch (Mode)
            {
                case KindOfState.First:
                    dsPrint.Clear();
                    gcContainer1.Enabled = true;
                    break;

                case KindOfState.Search:
                    gcContainer1.Enabled = false;
                    break;
            }
        }
        #endregion

        #region ----- ファンクションキー押下時の動作 -----

        /// <summary>
        /// Each case matches a function key caption exactly, spaces included; any other name does
        /// nothing. "表 示" loads rows before entering Search, and "中 止" goes back to First, which
        /// discards the loaded rows.
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            switch (procedureName)
            {
                case "表 示":
                    {
                        this.Fill();
                        ModeChange(KindOfState.Search);
                    }
                    break;

                case "印 刷":
                    {
                        print(false);
                    }
                    break;

                case "プレビュー":
                    {
                        print(true);
                    }
                    break;

                case "中 止":
                    {
                        ModeChange(KindOfState.First);
                    }
                    break;

                case "閉じる":
                    {
                        this.Close();
                    }
                    break;
            }
        }
        #endregion

        protected override void InitializeForm()
        {
            base.InitializeForm();

            gcMultiRow1.AllowUserToResize = false;
			this.ucSelectKbn.Initialize();

            // Runs after ucSelectKbn.Initialize so the form opens with an empty list and an
            // editable selector.
            ModeChange(KindOfState.First);
        }

        private void print(bool isPreview)
        {
            SectionReport rpt = new SectionReport();
            string segName1;
            // For a JigyoKbn segment, the report header gets the top segment name plus the
            // selected name. For any other type, it gets the selected name alone and an empty
            // second line.
            string segName2;
            if (this.ucSelectKbn.SelectedSegType == SegType.JigyoKbn)
            {
                segName1 = ucSelectKbn.GetTopSegName();
                segName2 = ucSelectKbn.SelectedSegName;
            }
            else
            {
                segName1 = ucSelectKbn.SelectedSegName;
                segName2 = "";
            }
            // Reads the table filled by Fill, so the report reflects the rows last shown in the
            // grid.
            rpt = ((IAReport)new GenerateRptTaxDiffList(this.dsPrint.usp_TaxDiffList, segName1, segName2)).GetReport();

            if (rpt is IReportWithProgressBar) { (rpt as IReportWithProgressBar).OwnerForm = this; }
            if (rpt == null)
            {
                MessageDialog.ShowInformation("印刷対象のデータはありませんでした。");
                this.Cursor = Cursors.Default;
                return;
            }
            rpt.Run();
            if (isPreview)
            {
                FormARptViewer frm = null;
                frm = new FormARptViewer();
                frm.Text = "月別差引税額一覧表";
                frm.rpt = rpt;
                // The report was already run above, so the viewer is told not to run it again.
                // This form stays hidden while the modal viewer is open.
                frm.RunRpt = false;
                if (frm.rpt is IReportWithProgressBar) { (frm.rpt as IReportWithProgressBar).OwnerForm = this; }

                if (frm != null && !frm.IsDisposed)
                {
                    this.Hide();
                    frm.ShowDialog(this);
                    Show();
                    frm.Dispose();
                }
            }
            else
            {
                if (rpt is IReportWithProgressBar) { (rpt as IReportWithProgressBar).OwnerForm = this; }
                // Output goes to the printer only when at least one page was produced. A print
                // exception is shown as an error dialog and is not rethrown.
                rpt.Run(false);
                if (rpt == null || rpt.Document.Pages.Count <= 0)
                {
                    MessageDialog.ShowInformation("印刷対象のデータはありませんでした。");
                    this.Cursor = Cursors.Default;
                    return;
                }
                try
                {
                    GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, true, true, false);
                }
                catch (Exception ex)
                {
                    WELSAVO.KouekiZaimu6.Common.MessageDialog.ShowError(ex.Message, "印刷エラー");
                }
            }
        }

        private void Fill()
        {
            // The adapter has ClearBeforeFill set to true, so each fill replaces the earlier rows.
            // Its parameters are the configured year and the sub-segment IDs from the selector.
            this.usp_TaxDiffListTableAdapter.Fill(
                this.dsPrint.usp_TaxDiffList, Configuration.Year, this.ucSelectKbn.dtSubSegIds);
        }
    }
}
