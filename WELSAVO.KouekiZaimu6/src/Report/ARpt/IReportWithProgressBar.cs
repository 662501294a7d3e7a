namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    using System.Windows.Forms;

    using WELSAVO.KouekiZaimu6.Ctl;
    using GrapeCity.ActiveReports;

    /// <summary>
    /// 帳票を進捗状況ダイアログ付きで出力
    /// </summary>
    interface IReportWithProgressBar
    {
        /// <summary>
        /// 進捗状況ダイアログを取得/設定
        /// </summary>
        FormProgressBar ProgressBarDialog { get; set; }

        /// <summary>
        /// オーナーフォームを取得/設定
        /// </summary>
        Form OwnerForm { get; set; }

        /// <summary>
        /// 進捗状況バーの最大値を取得
        /// </summary>
        int ProgressMax { get; }
    }

}
