/*
 * Points the inherited Designer at the embedded 附属明細書 template and sheet, and GetReport passes
 * that Designer to a new VrptMeisai.
 */
using WELSAVO.KouekiZaimu6.Ctl;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 附属明細書
    /// </summary>
    internal sealed class GenerateMeisai : GenerateSettlementBase
    {
        /// <summary>
        /// 附属明細表用レポートのインスタンスを取得します。
        /// </summary>
        public GenerateMeisai()
        {
            this.Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.Meisai.xlsx";
            this.Designer.SheetName = "附属明細書";
        }

        /// <summary>
        /// レポートに出力します。
        /// </summary>
        public override IReport GetReport()
        {
            VrptMeisai report = new VrptMeisai();
            // The report receives this Designer, which carries the template path and sheet name
            // set in the constructor.
            report.Designer = base.Designer;
            return report;
        }
    }
}
