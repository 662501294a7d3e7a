namespace WELSAVO.KouekiZaimu6.Report.ARpt
{
    using GrapeCity.ActiveReports;

    /// <summary>
    /// ActiveReports印刷用インタフェース
    /// </summary>
    interface IAReport
    {
        /// <summary>
        /// レポートインスタンスを取得
        /// </summary>
        /// <returns>レポートインスタンス</returns>
        SectionReport GetReport();
    }
}
