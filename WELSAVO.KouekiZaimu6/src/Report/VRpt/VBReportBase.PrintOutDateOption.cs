namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    public abstract partial class VBReportBase
    {
        /// <summary>
        /// 印刷日付の出力設定
        /// </summary>
        public Ctl.UcPrintDateOption.PrintOutDateOption PrintOutDateOption { get; set; }
    }
}
