// Survey stubs: JalvoRia.VBReport (Excel-template report engine)
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace JalvoRia.VBReport
{
    public enum BorderStyle { None, Thin, LineStyle1, LineStyle6, DOUBLE, Dashed, Double, FINE, Hair, thin }
    public enum HorizontalAlignment { General, Left, Right, CenterContinuous, CenterAcrossSelection, Center, distributedCenter }
    public enum ReportFrame { None }
    public enum VarInsertMode { All, InsideFromRight, FunctionCompatible, ExcelFormat, plusPlus, UpDown, Safety, NotInsert, Inherite, Check, Horizontal, NO_INSERT_COL_ROW, NearToRight, Off, OnlyOneCell, Parent, PutDefault, Row, 文字列置換 }
    public enum xlColor { Black, clrBlack, BorderLineGray }
    public enum BoxType { Box }
    public enum ErrorNo { NoError, NotExistSheet }
    public partial class CellAttr
    {
        public void LineLeft(BorderStyle s, xlColor c) { }
        public void LineRight(BorderStyle s, xlColor c) { }
        public void LineTop(BorderStyle s, xlColor c) { }
        public void LineBottom(BorderStyle s, xlColor c) { }
        public void Box(BoxType t, BorderStyle s, xlColor c) { }
        public bool MergeCells { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public System.Drawing.Color BackColor { get; set; }
    }
    public partial class CellRange
    {
        public object Value { get; set; }
        public CellAttr Attr { get; }
        public double RowHeight { get; set; }
        public double ColWidth { get; set; }
    }
    public partial class PageAttr { public void Footer(string l, string c, string r) { } public void Margin(double l, double t, double r, double b, double h, double f) { } }
    public partial class PageCtl
    {
        public int Start(string sheet, string page) => 0;   // return value: callers once discard it with `_ =`; real type unknown
        public void End() { }
        public void Next(bool b) { }
        public void Repeat() { }
        public PageAttr Attr { get; }
    }
    public partial class ReportCtl
    {
        public void Start() { }
        public void End() { }
        public void Embed(string s) { }
    }
    public partial class CellReport : Component
    {
        public Point GetVarNamePos(string name, int index) => default;
        public CellRange Pos(int x, int y) => null;
        public CellRange Pos(int x1, int y1, int x2, int y2) => null;
        public CellRange Cell(string name) => null;
        public CellRange Cell(string name, int x, int y) => null;
        public PageCtl Page { get; }
        public ReportCtl Report { get; }
        public VarInsertMode VarInsertMode { get; set; }
        public bool ExcelMode { get; set; }
        public ErrorNo ErrorNo { get; }
        public void RowDelete(int y, int count) { }
        public void RowInsert(int y, int count) { }
        public void RowCopy(int src, int dst) { }
    }
    public partial class Document { }
    public partial class ViewerControl : Control { }
}
