/*
 * Points the inherited Designer at the embedded 財産目録 template and sheet and keeps the term string;
 * GetReport passes both to a new VrptZaisan.
 */
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 財産目録
    /// </summary>
    internal sealed class GenerateZaisan : GenerateSettlementBase
    {
        /// <summary>
        /// Term given to the constructor; it becomes the report's EndDate.
        /// </summary>
        private string _term = string.Empty;

        /// <summary>
        /// 財産目録用レポートのインスタンスを取得します。
        /// </summary>
        /// <param name="term"></param>
        public GenerateZaisan(string term)
        {
            this.Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.Zaisan.xlsx";
            this.Designer.SheetName = "財産目録";
            _term = term;

        }

        /// <summary>
        /// レポートに出力します。
        /// </summary>
        public override IReport GetReport()
        {
            VrptZaisan report = new VrptZaisan();
            report.Designer = base.Designer;
            // The string is copied as given; it is not parsed or checked here.
            report.EndDate = _term;
            return report;
        }
    }
}
