/*
 * Carries report-generation options as plain settable properties and provides empty virtual Run
 * and Adjustment methods for derived classes to override; this class reads none of the options, so
 * what they mean depends on the subclasses that use them.
 */
namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    using WELSAVO.KouekiZaimu6;
    using WELSAVO.KouekiZaimu6.Common;

    public class GenerateReportDataBase
    {
        public GenerateReportDataBase()
        {
        }

        protected virtual void Adjustment()
        {
        }

        public virtual void Run()
        {
        }

        public bool PrintKessai { get; set; }

        public bool LargeKamokuKingaku { get; set; }

        public LMSN KamokuOutLevel { get; set; }

        public bool PrintNoZeroAccountOnly { get; set; }

        public short LargeKamokuKako { get; set; }

        public short MiddleKamokuKako { get; set; }

        public int Kbn { get; set; }

        public int Sai { get; set; }

        public SegType SegType { get; set; }
    }
}
