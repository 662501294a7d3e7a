#pragma warning disable
using System;
namespace JalvoRia.VBReport {
 public partial class CellAttr {
  public void LineLeft(JalvoRia.VBReport.BorderStyle a0) { }
  public void LineRight(JalvoRia.VBReport.BorderStyle a0) { }
  public void LineTop(JalvoRia.VBReport.BorderStyle a0) { }
  public void LineBottom(JalvoRia.VBReport.BorderStyle a0) { }
 }
 public partial class CellReport {
  public global::System.Drawing.Point GetVarNamePos(string a0) => default(global::System.Drawing.Point);
 }
 public partial class PageCtl {
  public int Repeat(int a0) => default(int);
  public void Repeat(int a0, int a1) { }
 }
 public partial class ReportCtl {
  public void Embed(System.IO.Stream a0) { }
 }
 public partial class ViewerControl {
  public global::JalvoRia.VBReport.Document Document { get; set; }
  public string SaveFileName { get; set; }
  public int ViewZoom { get; set; }
  public bool ShowUseExcelPrint { get; set; }
  public global::JalvoRia.VBReport.ReportFrame ShowReportFrame { get; set; }
 }
}
