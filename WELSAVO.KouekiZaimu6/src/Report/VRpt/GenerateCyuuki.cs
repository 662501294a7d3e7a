/*
 * Points the base designer at the embedded Cyuuki.xlsx template and its notes sheet; GetReport
 * then wraps that same designer in a new VrptCyuuki, loads no data and never returns null.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    ///  注記
    /// </summary>
    internal sealed class GenerateCyuuki : GenerateSettlementBase
    {
        public GenerateCyuuki()
        {
            this.Designer.StreamPath = "WELSAVO.KouekiZaimu6.Report.VRpt.Template.Cyuuki.xlsx";
            this.Designer.SheetName = "財務諸表に対する注記";
        }

        public override IReport GetReport()
        {

            var rpt = new VrptCyuuki();
            rpt.Designer = this.Designer;

            return rpt;
            

        }




    }
}
