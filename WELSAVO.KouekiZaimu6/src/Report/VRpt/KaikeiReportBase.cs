/*
 * Gives accounting report layouts a shared base on VBReportBase. The constructor sets defaults (A4
 * paper, approval block off, empty dates and title, no page change, zero free rows), and
 * MakeCyuuki is an empty hook. MakeSyounin fills up to eight approval-stamp cells of the loaded
 * template from the corporation settings row, then boxes and merges each filled area.
 */
namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    using System;
    using System.Drawing;

    public abstract class KaikeiReportBase : VBReportBase
    {
        public KaikeiReportBase()
        {
            this.IsSyounin = false;
            this.PaperType = (int)PrintPaperType.A4;
            this.StartDate = "";
            this.EndDate = "";
            this.ReportTitle = "";
            this.IsCahgePage = false;
            this.FreeRow = 0;
        }

        protected virtual void MakeCyuuki(string stValue)
        {
        }

        protected virtual void MakeSyounin()
        {
            try
            {
                // All eight marker positions are gathered before any cell is written, so every
                // lookup runs against the template as loaded rather than one already partly
                // filled.
                Point[] pointArray = new Point[8];
                for (int i = 1; i <= 8; i++)
                {
                    pointArray[i - 1] = base.XlsReportCtrl.GetVarNamePos("**Syounin" + i.ToString(), 0);
                }
                for (int j = 1; j <= 8; j++)
                {
                    // Reads columns Stamp01 to Stamp08; a blank or whitespace-only value leaves
                    // that marker cell and its borders untouched.
                    string stamp = Configuration.RowMHoujin["Stamp0" + j.ToString()].ToString();
                    if (stamp.Trim() != "")
                    {
                        base.XlsReportCtrl.Cell("**Syounin" + j.ToString()).Value = stamp;
                        // Boxes a block six columns wide and four rows tall starting at the
                        // marker, e.g. a marker at (2,10) gives the range (2,10)-(7,13).
                        base.XlsReportCtrl.Pos(pointArray[j - 1].X, pointArray[j - 1].Y, pointArray[j - 1].X + 5, pointArray[j - 1].Y + 3).Attr.Box((JalvoRia.VBReport.BoxType) 0, (JalvoRia.VBReport.BorderStyle) 0x1000000, (JalvoRia.VBReport.xlColor) 0x70000008);
                        base.XlsReportCtrl.Pos(pointArray[j - 1].X, pointArray[j - 1].Y, pointArray[j - 1].X, pointArray[j - 1].Y + 3).Attr.LineRight((JalvoRia.VBReport.BorderStyle) 0x1000000, (JalvoRia.VBReport.xlColor) 0x70000008);
                        // Column X and columns X+1 to X+5 are merged as two separate four-row
                        // blocks, split by the right-hand line drawn above.
                        base.XlsReportCtrl.Pos(pointArray[j - 1].X + 1, pointArray[j - 1].Y, pointArray[j - 1].X + 5, pointArray[j - 1].Y + 3).Attr.MergeCells = true;
                        base.XlsReportCtrl.Pos(pointArray[j - 1].X, pointArray[j - 1].Y, pointArray[j - 1].X, pointArray[j - 1].Y + 3).Attr.MergeCells = true;
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        protected int FreeRow { get; set; }

        public virtual bool IsSyounin { get; set; }

        public int PaperType { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public string ReportTitle { get; set; }

        public bool IsCahgePage { get; set; }
    }
}
