/*
 * Base for report generators: it owns a ReportDesigner that subclasses point at a template and
 * sheet, a Title starting empty, and an abstract GetReport.
 */
namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    abstract class GenerateReportBase
    {        
        protected ReportDesigner _Designer = new ReportDesigner();

        public ReportDesigner Designer
        {
            get
            {
                return  _Designer;
            }
            set
            {
                _Designer = value;
            }
        }

        public string Title  { get; set; }        

        public GenerateReportBase()
        {
            this.Title = "";
        }

        public abstract IReport GetReport();
    }
}
