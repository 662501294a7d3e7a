/*
 * Adds a modal-style progress dialog to any SectionReport that implements IReportWithProgressBar.
 * InitializeActiveReport must be called before the report runs, so that the DataInitialize handler
 * has created the dialog before the report calls ProgressBarPerformStep for each record. That
 * method either advances the bar or, when the stop button was pressed, closes the dialog and
 * cancels the report. ReportEnd and NoData both end by disposing the dialog and re-enabling the
 * owner form.
 */
using System;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports;

namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    /// <summary>
    /// Application.StartupShownを使うためアプリケーションオブジェクトはDataInimtiaizeでなくStartUpShown内で生成する必要があるので
    /// レポート側では直接Dialog表示できない。問題を回避するためにこのオブジェクトを用意しレポートのアプリケーション設定を集中管理する。
    /// </summary>
    public class ApplicationActiveReport
    {
        /// <summary>
        /// The private constructor means the class is only used through its static members.
        /// </summary>
        private ApplicationActiveReport()
        {
        }

        public static void InitializeActiveReport(SectionReport aReport)
        {
            // Reports that do not implement the interface get no handlers, and
            // ProgressBarPerformStep would throw InvalidCastException for them.
            if (aReport is IReportWithProgressBar)
            {
                aReport.DataInitialize += new EventHandler(aReport_DataInitialize);
                aReport.ReportEnd += new EventHandler(aReport_ReportEnd);
                aReport.NoData += new EventHandler(aReport_NoData);
            }
        }

        private static void aReport_DataInitialize(object sender, EventArgs e)
        {
            var aReport = (IReportWithProgressBar)sender;
            // The owner form stays disabled until ReportEnd, NoData or an abort in
            // ProgressBarPerformStep enables it again.
            aReport.OwnerForm.Enabled = false;
            WELSAVO.KouekiZaimu6.Ctl.FormProgressBar progressBar = new WELSAVO.KouekiZaimu6.Ctl.FormProgressBar();
            aReport.ProgressBarDialog = progressBar;
            progressBar.ProgressMax = aReport.ProgressMax;
            progressBar.ProgressStep = 1;
            progressBar.ProgressValue = 1;
            progressBar.CancelButtonVisible = true;
            // The report's Document.Name becomes the dialog title, for example "消費税区分一覧表" for
            // ArptSyouhizeiList.
            progressBar.Title = ((SectionReport)sender).Document.Name;
            progressBar.Show();
        }

        public static void ProgressBarPerformStep(SectionReport aReport)
        {
            IReportWithProgressBar reportBase = (IReportWithProgressBar)aReport;
            // DoEvents lets the dialog repaint and handle a stop-button click before IsAborting is
            // read.
            System.Windows.Forms.Application.DoEvents();
            WELSAVO.KouekiZaimu6.Ctl.FormProgressBar dlgProg = reportBase.ProgressBarDialog;
            //UserCtl:FormProgressBarは停止ボタンを有した進行状況バー
            //処理者が停止ボタンを押したときの処理
            if (dlgProg.IsAborting)
            {
                // On abort the dialog is disposed and the owner form is enabled here, before
                // Cancel, so the user gets the form back at once.
                dlgProg.Dispose();
                reportBase.OwnerForm.Enabled = true;
                aReport.Cancel();
            }
            else
            {
                //行ったレコードラインの数を進行状況バーにセットする
                dlgProg.PerformStep();
            }
        }

        private static void aReport_ReportEnd(object sender, EventArgs e)
        {
            var aReport = (IReportWithProgressBar)sender;
            aReport.ProgressBarDialog.Dispose();
            aReport.OwnerForm.Enabled = true;
        }

        private static void aReport_NoData(object sender, EventArgs e)
        {
            ((SectionReport)sender).Cancel();
            // The report is cancelled first, then the message is shown, and then the ReportEnd
            // cleanup is reused to dispose the dialog and enable the owner form.
            System.Windows.Forms.MessageBox.Show("該当するデータがありません", "データなし", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            aReport_ReportEnd(sender, e);
        }
    }
}
