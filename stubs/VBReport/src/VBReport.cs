// Stand-in for JalvoRia.VBReport (Excel-template report engine): fills .xlsx templates through ClosedXML
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace JalvoRia.VBReport
{
    /// <summary>
    /// Imitates a template-based Excel report engine on top of ClosedXML. Report.Start clears all
    /// state, Report.Embed copies the template stream into a workbook whose sheets all become
    /// templates, and Page.Start copies the named template into a numbered page sheet and indexes
    /// every text cell beginning with "**" as a variable. Cell, Pos and the CellRange and CellAttr
    /// objects they return write values and formats into that current page, with zero-based x
    /// column and y row turned into ClosedXML's one-based numbers by adding 1. Closing a page
    /// blanks every variable cell still holding its "**" text. Report.End deletes the template
    /// sheets, renames the pages Page1, Page2 and so on, and wraps them in Document. Pos and
    /// A1-style Cell calls made while no page is open throw InvalidOperationException.
    /// </summary>
    public enum BorderStyle { None, Thin, LineStyle1, LineStyle6, DOUBLE, Dashed, Double, FINE, Hair, thin, 細線, 二重線 }
    public enum HorizontalAlignment { General, Left, Right, CenterContinuous, CenterAcrossSelection, Center, distributedCenter }
    public enum ReportFrame { None }
    public enum VarInsertMode { All, InsideFromRight, FunctionCompatible, ExcelFormat, plusPlus, UpDown, Safety, NotInsert, Inherite, Check, Horizontal, NO_INSERT_COL_ROW, NearToRight, Off, OnlyOneCell, Parent, PutDefault, Row, 文字列置換 }
    public enum xlColor { Black, clrBlack, BorderLineGray }
    public enum BoxType { Box }
    public enum ErrorNo { NoError = 0, NotExistSheet = 205 }

    /// <summary>
    /// セル範囲の書式
    /// </summary>
    public class CellAttr
    {
        private readonly CellRange range;

        internal CellAttr(CellRange range) { this.range = range; }

        public void LineLeft(BorderStyle s) { LineLeft(s, xlColor.Black); }
        public void LineRight(BorderStyle s) { LineRight(s, xlColor.Black); }
        public void LineTop(BorderStyle s) { LineTop(s, xlColor.Black); }
        public void LineBottom(BorderStyle s) { LineBottom(s, xlColor.Black); }

        public void LineLeft(BorderStyle s, xlColor c)
        {
            if (range.Range == null) return;
            var b = range.Range.FirstColumn().Style.Border;
            b.LeftBorder = ToXl(s); b.LeftBorderColor = ToXl(c);
        }

        public void LineRight(BorderStyle s, xlColor c)
        {
            if (range.Range == null) return;
            var b = range.Range.LastColumn().Style.Border;
            b.RightBorder = ToXl(s); b.RightBorderColor = ToXl(c);
        }

        public void LineTop(BorderStyle s, xlColor c)
        {
            if (range.Range == null) return;
            var b = range.Range.FirstRow().Style.Border;
            b.TopBorder = ToXl(s); b.TopBorderColor = ToXl(c);
        }

        public void LineBottom(BorderStyle s, xlColor c)
        {
            if (range.Range == null) return;
            var b = range.Range.LastRow().Style.Border;
            b.BottomBorder = ToXl(s); b.BottomBorderColor = ToXl(c);
        }

        public void Box(BoxType t, BorderStyle s, xlColor c)
        {
            LineLeft(s, c); LineRight(s, c); LineTop(s, c); LineBottom(s, c);
        }

        public bool MergeCells
        {
            get { return range.Range != null && range.Range.IsMerged(); }
            set
            {
                if (range.Range == null) return;
                var ws = range.Range.Worksheet;
                var overlaps = ws.MergedRanges.Where(m => m.Intersects(range.Range)).ToList();
                // 既に結合した範囲と重なる結合はしない（先の結合が残る）。解除は重なる結合をすべて解く
                if (!value) foreach (var m in overlaps) m.Unmerge();
                else if (overlaps.Count == 0)
                {
                    // 結合すると左上のセルの値だけが残る（覆われるセルの変数も消える）
                    var first = range.Range.FirstCell().Address;
                    foreach (var c in range.Range.CellsUsed(XLCellsUsedOptions.Contents).Where(c => !c.Address.Equals(first)).ToList()) c.Value = Blank.Value;
                    range.Range.Merge(false);
                }
            }
        }

        public HorizontalAlignment HorizontalAlignment
        {
            set
            {
                XLAlignmentHorizontalValues h;
                switch (value)
                {
                    case HorizontalAlignment.Left: h = XLAlignmentHorizontalValues.Left; break;
                    case HorizontalAlignment.Right: h = XLAlignmentHorizontalValues.Right; break;
                    case HorizontalAlignment.Center: h = XLAlignmentHorizontalValues.Center; break;
                    case HorizontalAlignment.CenterContinuous:
                    case HorizontalAlignment.CenterAcrossSelection: h = XLAlignmentHorizontalValues.CenterContinuous; break;
                    case HorizontalAlignment.distributedCenter: h = XLAlignmentHorizontalValues.Distributed; break;
                    default: h = XLAlignmentHorizontalValues.General; break;
                }
                if (range.Range != null) range.Range.Style.Alignment.Horizontal = h;
            }
        }

        public Color BackColor
        {
            set { if (range.Range != null) range.Range.Style.Fill.BackgroundColor = XLColor.FromColor(value); }
        }

        /// <summary>
        /// 線種の対応（未定義の値は細線）
        /// </summary>
        private static XLBorderStyleValues ToXl(BorderStyle s)
        {
            switch (s)
            {
                case BorderStyle.None: return XLBorderStyleValues.None;
                case BorderStyle.Hair: return XLBorderStyleValues.Hair;
                case BorderStyle.FINE: return XLBorderStyleValues.Dotted;
                case BorderStyle.Double:
                case BorderStyle.二重線:
                case BorderStyle.DOUBLE: return XLBorderStyleValues.Double;
                case BorderStyle.Dashed: return XLBorderStyleValues.Dashed;
                case BorderStyle.LineStyle6: return XLBorderStyleValues.Medium;
                default: return XLBorderStyleValues.Thin;
            }
        }

        private static XLColor ToXl(xlColor c)
        {
            return c == xlColor.BorderLineGray ? XLColor.FromColor(Color.Gray) : XLColor.Black;
        }
    }

    /// <summary>
    /// セル範囲（0 起点の列 x・行 y）
    /// </summary>
    public class CellRange
    {
        private readonly CellReport owner;
        internal readonly IXLRange Range;

        internal CellRange(CellReport owner, IXLRange range)
        {
            this.owner = owner;
            Range = range;
        }

        public object Value
        {
            get { return Range == null ? null : Range.FirstCell().Value.ToString(); }
            set { if (Range != null) foreach (var c in Range.Cells()) CellReport.SetValue(c, value); }
        }

        public CellAttr Attr
        {
            get { return new CellAttr(this); }
        }

        /// <summary>行の高さ（ポイント、0 は非表示）</summary>
        public double RowHeight
        {
            set
            {
                if (Range == null) return;
                foreach (var r in Range.Rows())
                {
                    var row = r.WorksheetRow();
                    if (value <= 0) row.Hide();
                    else { row.Unhide(); row.Height = value; }
                }
            }
        }

        /// <summary>列の幅（文字数、0 は非表示）</summary>
        public double ColWidth
        {
            set
            {
                if (Range == null) return;
                foreach (var c in Range.Columns())
                {
                    var col = c.WorksheetColumn();
                    if (value <= 0) col.Hide();
                    else { col.Unhide(); col.Width = value; }
                }
            }
        }
    }

    /// <summary>
    /// ページ属性（フッタ・余白）
    /// </summary>
    public class PageAttr
    {
        private readonly CellReport owner;

        internal PageAttr(CellReport owner) { this.owner = owner; }

        public void Footer(string l, string c, string r)
        {
            owner.FooterText = new[] { l ?? "", c ?? "", r ?? "" };
            owner.ApplyPageSetup();
        }

        /// <summary>余白（mm）：左・上・右・下・ヘッダ・フッタ</summary>
        public void Margin(double l, double t, double r, double b, double h, double f)
        {
            owner.MarginMm = new[] { l, t, r, b, h, f };
            owner.ApplyPageSetup();
        }
    }

    /// <summary>
    /// ページ制御：Start でテンプレートシートの写しを1ページ目として開き、Next(true) で次の写しを開く
    /// </summary>
    public class PageCtl
    {
        private readonly CellReport owner;

        internal PageCtl(CellReport owner) { this.owner = owner; }

        public PageAttr Attr
        {
            get { return new PageAttr(owner); }
        }

        public int Start(string sheet, string page)
        {
            return owner.StartPage(sheet);
        }

        public void Next(bool b)
        {
            owner.ClosePage();
            if (b) owner.OpenPage();
        }

        /// <summary>印刷範囲を先頭から rows 行に限る（0 以下は全体）。ページ番号を返す</summary>
        public int Repeat(int n)
        {
            return owner.PageCount;
        }

        public void Repeat(int n, int rows)
        {
            owner.SetPrintRows(rows);
        }

        public void End()
        {
            owner.ClosePage();
        }
    }

    /// <summary>
    /// 帳票制御（テンプレートの取り込みと出力の確定）
    /// </summary>
    public class ReportCtl
    {
        private readonly CellReport owner;

        internal ReportCtl(CellReport owner) { this.owner = owner; }

        public void Start()
        {
            owner.Reset();
        }

        public void Embed(Stream s)
        {
            owner.LoadTemplate(s);
        }

        public void End()
        {
            owner.Finish();
        }
    }

    /// <summary>
    /// Excel テンプレート帳票
    /// </summary>
    public class CellReport : Component
    {
        private XLWorkbook book;
        private List<IXLWorksheet> templates = new List<IXLWorksheet>();
        private List<IXLWorksheet> pages = new List<IXLWorksheet>();
        private IXLWorksheet template;
        private IXLWorksheet current;
        /// <summary>現在ページの変数（**名前 → 位置、行優先の出現順）</summary>
        private Dictionary<string, List<Point>> vars = new Dictionary<string, List<Point>>();
        internal string[] FooterText;
        internal double[] MarginMm;
        private Document document;

        public CellReport()
        {
            Page = new PageCtl(this);
            Report = new ReportCtl(this);
        }

        public PageCtl Page { get; private set; }
        public ReportCtl Report { get; private set; }
        public VarInsertMode VarInsertMode { get; set; }
        public bool ExcelMode { get; set; }
        public ErrorNo ErrorNo { get; private set; }

        /// <summary>出力結果（Report.End 後）</summary>
        public Document Document
        {
            get { return document; }
        }

        internal int PageCount
        {
            get { return pages.Count; }
        }

        public Point GetVarNamePos(string name)
        {
            return GetVarNamePos(name, 0);
        }

        /// <summary>変数の位置（X 列・Y 行、0 起点）。無いときは (-1, -1)</summary>
        public Point GetVarNamePos(string name, int index)
        {
            List<Point> list;
            if (vars.TryGetValue(name, out list) && index >= 0 && index < list.Count)
                return list[index];
            return new Point(-1, -1);
        }

        public CellRange Pos(int x, int y)
        {
            return Pos(x, y, x, y);
        }

        public CellRange Pos(int x1, int y1, int x2, int y2)
        {
            return new CellRange(this, Sheet.Range(Math.Min(y1, y2) + 1, Math.Min(x1, x2) + 1, Math.Max(y1, y2) + 1, Math.Max(x1, x2) + 1));
        }

        /// <summary>"**名前" の変数セル、または "A1" 形式のセル</summary>
        public CellRange Cell(string name)
        {
            if (name.StartsWith("**"))
            {
                Point p = GetVarNamePos(name, 0);
                // 無い変数への書き込みは何もしない
                if (p.X < 0) return new CellRange(this, null);
                return Pos(p.X, p.Y);
            }
            var c = Sheet.Cell(name);
            return new CellRange(this, c.AsRange());
        }

        public void RowInsert(int y, int count)
        {
            if (count <= 0) return;
            Sheet.Row(y + 1).InsertRowsAbove(count);
            ShiftVars(y, count);
        }

        public void RowDelete(int y, int count)
        {
            if (count <= 0) return;
            Sheet.Rows(y + 1, y + count).Delete();
            foreach (var list in vars.Values) list.RemoveAll(p => p.Y >= y && p.Y < y + count);
            ShiftVars(y + count, -count);
        }

        public void RowCopy(int src, int dst)
        {
            var s = Sheet.Row(src + 1);
            var d = Sheet.Row(dst + 1);
            s.CopyTo(d);
            d.Height = s.Height;
        }

        private IXLWorksheet Sheet
        {
            get
            {
                if (current == null) throw new InvalidOperationException("ページが開始されていません");
                return current;
            }
        }

        private void ShiftVars(int fromRow, int delta)
        {
            foreach (var list in vars.Values)
                for (int i = 0; i < list.Count; i++)
                    if (list[i].Y >= fromRow) list[i] = new Point(list[i].X, list[i].Y + delta);
        }

        internal void Reset()
        {
            if (book != null) book.Dispose();
            book = null;
            templates.Clear();
            pages.Clear();
            template = current = null;
            vars.Clear();
            FooterText = null;
            MarginMm = null;
            document = null;
            ErrorNo = ErrorNo.NoError;
        }

        internal void LoadTemplate(Stream s)
        {
            var ms = new MemoryStream();
            s.CopyTo(ms);
            ms.Position = 0;
            book = new XLWorkbook(ms);
            templates = book.Worksheets.ToList();
        }

        internal int StartPage(string sheet)
        {
            ClosePage();
            template = templates.FirstOrDefault(w => w.Name == sheet);
            if (template == null)
            {
                ErrorNo = ErrorNo.NotExistSheet;
                return (int)ErrorNo;
            }
            ErrorNo = ErrorNo.NoError;
            FooterText = null;
            MarginMm = null;
            OpenPage();
            return 0;
        }

        /// <summary>テンプレートを写して新しいページを開き、変数を読み取る</summary>
        internal void OpenPage()
        {
            if (template == null) return;
            string name = template.Name + "_" + (pages.Count + 1).ToString();
            if (name.Length > 31) name = "P" + (pages.Count + 1).ToString();
            current = template.CopyTo(name);
            pages.Add(current);
            vars.Clear();
            foreach (var c in current.CellsUsed(XLCellsUsedOptions.Contents))
            {
                if (!c.Value.IsText) continue;
                string v = c.GetText();
                if (!v.StartsWith("**")) continue;
                List<Point> list;
                if (!vars.TryGetValue(v, out list)) vars.Add(v, list = new List<Point>());
                list.Add(new Point(c.Address.ColumnNumber - 1, c.Address.RowNumber - 1));
            }
            foreach (var list in vars.Values) list.Sort((a, b) => a.Y != b.Y ? a.Y.CompareTo(b.Y) : a.X.CompareTo(b.X));
            ApplyPageSetup();
        }

        /// <summary>書かれなかった変数を消してページを閉じる</summary>
        internal void ClosePage()
        {
            if (current == null) return;
            foreach (var c in current.CellsUsed(XLCellsUsedOptions.Contents))
                if (c.Value.IsText && c.GetText().StartsWith("**")) c.Value = Blank.Value;
            current = null;
            vars.Clear();
        }

        internal void SetPrintRows(int rows)
        {
            if (current == null || rows <= 0) return;
            var last = current.LastColumnUsed(XLCellsUsedOptions.All);
            int lastCol = last == null ? 1 : last.ColumnNumber();
            current.PageSetup.PrintAreas.Clear();
            current.PageSetup.PrintAreas.Add(1, 1, rows, lastCol);
        }

        internal void ApplyPageSetup()
        {
            if (current == null) return;
            var ps = current.PageSetup;
            if (MarginMm != null)
            {
                ps.Margins.Left = MarginMm[0] / 25.4; ps.Margins.Top = MarginMm[1] / 25.4;
                ps.Margins.Right = MarginMm[2] / 25.4; ps.Margins.Bottom = MarginMm[3] / 25.4;
                ps.Margins.Header = MarginMm[4] / 25.4; ps.Margins.Footer = MarginMm[5] / 25.4;
            }
            if (FooterText != null)
            {
                ps.Footer.Left.Clear(); ps.Footer.Center.Clear(); ps.Footer.Right.Clear();
                ps.Footer.Left.AddText(FooterText[0]);
                ps.Footer.Center.AddText(FooterText[1]);
                ps.Footer.Right.AddText(FooterText[2]);
            }
        }

        /// <summary>テンプレートシートを除き、出力ページだけの文書を確定する</summary>
        internal void Finish()
        {
            ClosePage();
            if (book == null || document != null) return;
            foreach (var t in templates) t.Delete();
            templates.Clear();
            int no = 1;
            foreach (var p in pages)
            {
                p.Name = "Page" + no.ToString();
                p.SetTabActive(no == 1);
                p.SetTabSelected(no == 1);
                no++;
            }
            document = new Document(book, pages, FooterText);
        }

        /// <summary>値の書き込み（書式はテンプレートのまま）</summary>
        internal static void SetValue(IXLCell c, object value)
        {
            if (value == null || value is DBNull) c.Value = Blank.Value;
            else if (value is string) c.Value = (string)value;
            else if (value is DateTime) c.Value = (DateTime)value;
            else if (value is bool) c.Value = (bool)value;
            else if (value is decimal || value is double || value is float || value is int || value is long || value is short || value is byte)
                c.Value = Convert.ToDouble(value);
            else c.Value = value.ToString();
        }
    }
}
