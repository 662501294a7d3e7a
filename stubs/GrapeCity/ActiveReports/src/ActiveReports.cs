// Survey stubs: GrapeCity.ActiveReports (section reports) + DDCssLib
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DDCssLib
{
    public partial class StyleSheetRule { public StyleSheetRule(string css, string name) { } public StyleSheetRule(string css, string name, string baseName) { } }
    public partial class StyleSheet : List<StyleSheetRule> { }
}
namespace GrapeCity.ActiveReports
{
    using GrapeCity.ActiveReports.SectionReportModel;
    public enum BorderLineStyle { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, ThickSolid, ThickDash, ThickDot, ThickDashDot, ThickDashDotDot, ThickDouble, ExtraThickSolid }
    public partial class FetchEventArgs : EventArgs { public bool EOF { get; set; } }
    public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);
    public partial class Field { public object Value { get; set; } public string Name { get; } }
    public partial class FieldCollection : IEnumerable<Field>
    {
        public Field this[string name] => null;
        public Field this[int index] => null;
        public int Count => 0;
        public void Add(string name) { }
        public bool Contains(string name) => false;
        public void Clear() { }
        public IEnumerator<Field> GetEnumerator() => null;
        IEnumerator IEnumerable.GetEnumerator() => null;
    }
    public partial class Margins { public float Top { get; set; } public float Bottom { get; set; } public float Left { get; set; } public float Right { get; set; } }
    public partial class PageSettings
    {
        public Margins Margins { get; set; }
        public GrapeCity.ActiveReports.Document.Section.PageOrientation Orientation { get; set; }
        public float PaperHeight { get; set; }
        public float PaperWidth { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public bool DefaultPaperSize { get; set; }
        public bool DefaultPaperSource { get; set; }
        public string PaperName { get; set; }
    }
    public partial class SectionReport : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public GrapeCity.ActiveReports.Document.SectionDocument Document { get; }
        public FieldCollection Fields { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public SectionCollection Sections { get; }
        public PageSettings PageSettings { get; set; }
        public float PrintWidth { get; set; }
        public DDCssLib.StyleSheet StyleSheet { get; }
        public bool MasterReport { get; set; }
        public string ScriptLanguage { get; set; }
        public string UserData { get; set; }
        public int PageNumber { get; }
        public void Run() { }
        public void Run(bool syncDocument) { }
        public void Cancel() { }
        public void Stop() { }
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;
        public event EventHandler ReportStart;
        public event EventHandler ReportEnd;
        public event EventHandler PageStart;
        public event EventHandler PageEnd;
        public event EventHandler NoData;
    }
    public static partial class PrintExtension
    {
        public static bool Print(this GrapeCity.ActiveReports.Document.SectionDocument doc, bool showPrintDialog, bool showPrintProgressDialog, bool usePrintingThread) => false;
        public static bool Print(this GrapeCity.ActiveReports.Document.SectionDocument doc) => false;
    }
}
namespace GrapeCity.ActiveReports.Document
{
    public partial class SectionDocument_Printer { public bool Landscape { get; set; } }
    public partial class SectionDocument : Component
    {
        public string Name { get; set; }
        public GrapeCity.ActiveReports.Document.Section.PagesCollection Pages { get; }
        public SectionDocument_Printer Printer { get; }
        public void Save(string file) { }
        public void Save(System.IO.Stream s) { }
    }
}
namespace GrapeCity.ActiveReports.Document.Section
{
    public enum PageOrientation { Default, Portrait, Landscape }
    public enum TextAlignment { Left, Center, Right, Justify }
    public partial class Page { }
    public partial class PagesCollection : List<Page> { }
}
namespace GrapeCity.ActiveReports.Data
{
    public partial class OleDBDataSource { public OleDBDataSource() { } public string ConnectionString { get; set; } public string SQL { get; set; } }
}
namespace GrapeCity.ActiveReports.Controls
{
    public partial struct CornersRadius { public CornersRadius(float r, float? tl, float? tr, float? bl, float? br) { } public CornersRadius(float r) { } }
}
namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    public partial class PdfExport : Component
    {
        public void Export(GrapeCity.ActiveReports.Document.SectionDocument doc, string file) { }
        public void Export(GrapeCity.ActiveReports.Document.SectionDocument doc, System.IO.Stream s) { }
    }
}
namespace GrapeCity.ActiveReports.SectionReportModel
{
    using GrapeCity.ActiveReports;
    public enum LineStyle { Solid, Dash, Dot, DashDot, DashDotDot, Transparent }
    public enum NewPage { None, Before, After, BeforeAfter }
    public enum RepeatStyle { None, OnPage, OnColumn, All, OnPageIncludeNoDetail }
    public enum SummaryRunning { None, Group, All }
    public enum SummaryType { None, GrandTotal, PageTotal, SubTotal, PageCount }
    public enum SummaryFunc { Sum, Avg, Count, Min, Max }
    public enum GroupKeepTogether { None, FirstDetail, All }
    public partial class Border
    {
        public Color BottomColor { get; set; } public BorderLineStyle BottomStyle { get; set; }
        public Color TopColor { get; set; } public BorderLineStyle TopStyle { get; set; }
        public Color LeftColor { get; set; } public BorderLineStyle LeftStyle { get; set; }
        public Color RightColor { get; set; } public BorderLineStyle RightStyle { get; set; }
    }
    public abstract partial class ARControl : Component
    {
        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public PointF Location { get; set; }
        public SizeF Size { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }
        public string DataField { get; set; }
    }
    public partial class OutlinedARControl : ARControl { public Border Border { get; } public string Style { get; set; } }
    public partial class TextBox : OutlinedARControl
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public string OutputFormat { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool MultiLine { get; set; }
        public SummaryType SummaryType { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public string SummaryGroup { get; set; }
        public SummaryFunc SummaryFunc { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public GrapeCity.ActiveReports.Document.Section.TextAlignment Alignment { get; set; }
    }
    public partial class Label : OutlinedARControl { public string Text { get; set; } public object Value { get; set; } public Font Font { get; set; } public Color ForeColor { get; set; } public Color BackColor { get; set; } }
    public partial class CheckBox : OutlinedARControl { public bool Checked { get; set; } public string Text { get; set; } }
    public partial class Line : ARControl
    {
        public float X1 { get; set; } public float Y1 { get; set; } public float X2 { get; set; } public float Y2 { get; set; }
        public float LineWeight { get; set; } public LineStyle LineStyle { get; set; } public Color LineColor { get; set; }
        public bool AnchorBottom { get; set; }
    }
    public partial class CrossSectionLine : ARControl { public Section StartSection { get; set; } public Section EndSection { get; set; } public float LineWeight { get; set; } }
    public partial class Shape : ARControl { public float LineWeight { get; set; } public LineStyle LineStyle { get; set; } public Color LineColor { get; set; } public Color BackColor { get; set; } }
    public partial class SubReport : ARControl { public SectionReport Report { get; set; } public string ReportName { get; set; } public bool CloseBorder { get; set; } }
    public partial class ControlCollection : IEnumerable<ARControl>
    {
        public ARControl this[int i] => null;
        public ARControl this[string name] => null;
        public int Count => 0;
        public void Add(ARControl c) { }
        public void AddRange(ARControl[] c) { }
        public IEnumerator<ARControl> GetEnumerator() => null;
        IEnumerator IEnumerable.GetEnumerator() => null;
    }
    public abstract partial class Section : Component
    {
        public ControlCollection Controls { get; }
        public float Height { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool Visible { get; set; }
        public Color BackColor { get; set; }
        public string Name { get; set; }
        public NewPage NewPage { get; set; }
        public event EventHandler Format;
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;
    }
    public partial class Detail : Section { }
    public partial class PageHeader : Section { }
    public partial class PageFooter : Section { }
    public partial class ReportHeader : Section { }
    public partial class ReportFooter : Section { }
    public partial class GroupHeader : Section { public string DataField { get; set; } public GroupKeepTogether GroupKeepTogether { get; set; } public RepeatStyle RepeatStyle { get; set; } public bool UnderlayNext { get; set; } }
    public partial class GroupFooter : Section { }
    public partial class SectionCollection : IEnumerable<Section>
    {
        public Section this[int i] => null;
        public Section this[string name] => null;
        public int Count => 0;
        public void Add(Section s) { }
        public IEnumerator<Section> GetEnumerator() => null;
        IEnumerator IEnumerable.GetEnumerator() => null;
    }
}
