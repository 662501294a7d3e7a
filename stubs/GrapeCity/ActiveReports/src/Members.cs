#pragma warning disable
using System;
namespace GrapeCity.ActiveReports.SectionReportModel {
 public partial class CheckBox {
  public global::System.Drawing.ContentAlignment CheckAlignment { get; set; }
 }
 public partial class CrossSectionLine {
  public float Bottom { get; set; }
 }
 public partial class Detail {
  public float ColumnSpacing { get; set; }
 }
 public partial class Label {
  public object HyperLink { get; set; }
  public bool MultiLine { get; set; }
  public int Angle { get; set; }
 }
 public partial class Shape {
  public global::GrapeCity.ActiveReports.Controls.CornersRadius RoundingRadius { get; set; }
 }
 public partial class TextBox {
 }
}
