// Stand-in for GrapeCity ActiveReports section reports and DDCssLib: banded layout of sections and controls into pages
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace DDCssLib
{
    /// <summary>名前付きスタイル（CSS 風の宣言）</summary>
    public class StyleSheetRule
    {
        public StyleSheetRule(string css, string name) : this(css, name, null) { }
        public StyleSheetRule(string css, string name, string baseName) { Css = css ?? ""; Name = name; BaseName = baseName; }
        public string Css { get; }
        public string Name { get; }
        public string BaseName { get; }
    }

    public class StyleSheet : List<StyleSheetRule> { }
}

namespace GrapeCity.ActiveReports
{
    public enum BorderLineStyle { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, ThickSolid, ThickDash, ThickDot, ThickDashDot, ThickDashDotDot, ThickDouble, ExtraThickSolid }

    public class Field
    {
        internal Field(string name) { Name = name; }
        public string Name { get; }
        public object Value { get; set; }
    }

    /// <summary>現在レコードの項目</summary>
    public class FieldCollection : IEnumerable<Field>
    {
        private readonly Dictionary<string, Field> map = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);

        public Field this[string name]
        {
            get
            {
                Field f;
                if (!map.TryGetValue(name, out f)) map.Add(name, f = new Field(name));
                return f;
            }
        }

        internal void Clear() { map.Clear(); }
        internal bool Contains(string name) { return map.ContainsKey(name); }
        public IEnumerator<Field> GetEnumerator() { return map.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Margins
    {
        public float Top { get; set; } = 1f;
        public float Bottom { get; set; } = 1f;
        public float Left { get; set; } = 1f;
        public float Right { get; set; } = 1f;
    }

    /// <summary>用紙設定（インチ）</summary>
    public class PageSettings
    {
        public Margins Margins { get; set; } = new Margins();
        public PageOrientation Orientation { get; set; }
        public float PaperHeight { get; set; } = 11f;
        public float PaperWidth { get; set; } = 8.5f;
        public System.Drawing.Printing.PaperKind PaperKind { get; set; } = System.Drawing.Printing.PaperKind.Custom;
        public bool DefaultPaperSize { get; set; }

        /// <summary>用紙を選んでいないとき（設計時の既定 8.5×11）は既定のプリンタの用紙、プリンタが無ければ A4</summary>
        private static SizeF DefaultPrinterPaper()
        {
            try
            {
                var ps = new System.Drawing.Printing.PrinterSettings();
                if (ps.IsValid)
                {
                    var size = ps.DefaultPageSettings.PaperSize;
                    float w = Math.Min(size.Width, size.Height) / 100f, h = Math.Max(size.Width, size.Height) / 100f;
                    if (w > 0 && h > 0) return new SizeF(w, h);
                }
            }
            catch (Exception) { }
            return new SizeF(8.27f, 11.69f);
        }

        /// <summary>向きを考慮した用紙の大きさ</summary>
        internal SizeF GetPaperSize(bool landscape)
        {
            SizeF s;
            switch (PaperKind)
            {
                case System.Drawing.Printing.PaperKind.A4: s = new SizeF(8.27f, 11.69f); break;
                case System.Drawing.Printing.PaperKind.A3: s = new SizeF(11.69f, 16.54f); break;
                case System.Drawing.Printing.PaperKind.B4: s = new SizeF(9.84f, 13.9f); break;
                case System.Drawing.Printing.PaperKind.B5: s = new SizeF(7.17f, 10.12f); break;
                case System.Drawing.Printing.PaperKind.Letter: s = new SizeF(8.5f, 11f); break;
                default: s = PaperWidth == 8.5f && PaperHeight == 11f ? DefaultPrinterPaper() : new SizeF(PaperWidth, PaperHeight); break;
            }
            if ((landscape || Orientation == PageOrientation.Landscape) && s.Width < s.Height) s = new SizeF(s.Height, s.Width);
            return s;
        }
    }

    /// <summary>
    /// セクションレポート：データを読みながらセクションを書式化してページに配置する
    /// </summary>
    public class SectionReport : Component, ISupportInitialize
    {
        private bool cancelled;
        private ReportLayout layout;

        public SectionReport()
        {
            Document = new GrapeCity.ActiveReports.Document.SectionDocument();
            Fields = new FieldCollection();
            Sections = new SectionCollection();
            PageSettings = new PageSettings();
            StyleSheet = new DDCssLib.StyleSheet();
        }

        public void BeginInit() { }
        public void EndInit() { }
        public GrapeCity.ActiveReports.Document.SectionDocument Document { get; set; }
        public FieldCollection Fields { get; }
        public object DataSource { get; set; }
        public SectionCollection Sections { get; }
        public PageSettings PageSettings { get; set; }
        public float PrintWidth { get; set; }
        public DDCssLib.StyleSheet StyleSheet { get; }
        public bool MasterReport { get; set; }
        /// <summary>
        /// The script language is only stored, and no report script is ever compiled or run in this
        /// stub, whereas ActiveReports runs the script code of a section report.
        /// </summary>
        public string ScriptLanguage { get; set; }

        public void Run() { Run(false); }

        public void Run(bool syncDocument)
        {
            cancelled = false;
            Document.Pages.Clear();
            layout = new ReportLayout(this);
            ReportStart?.Invoke(this, EventArgs.Empty);
            List<DataRowView> rows = GetRows();
            DataInitialize?.Invoke(this, EventArgs.Empty);
            if (cancelled) return;
            if (rows != null && rows.Count == 0)
            {
                NoData?.Invoke(this, EventArgs.Empty);
                if (cancelled) return;
            }
            layout.Execute(rows, () => cancelled);
            if (!cancelled) ReportEnd?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>作成を中止する</summary>
        public void Cancel() { cancelled = true; }

        /// <summary>
        /// Only a DataView or a DataTable (through its default view) yields rows here; any other
        /// DataSource gives null, so the report lays out a single pass with no record and NoData is
        /// not raised. ActiveReports also binds other sources such as data readers, lists and its
        /// OleDB data source.
        /// </summary>
        private List<DataRowView> GetRows()
        {
            DataView view = DataSource as DataView;
            if (view == null && DataSource is DataTable) view = ((DataTable)DataSource).DefaultView;
            if (view == null) return null;
            return view.Cast<DataRowView>().ToList();
        }

        /// <summary>行の値を Fields に移す</summary>
        internal void LoadFields(DataRowView row)
        {
            if (row == null) return;
            foreach (DataColumn c in row.Row.Table.Columns)
                Fields[c.ColumnName].Value = row[c.ColumnName];
        }

        /// <summary>スタイルシートの Normal 規則</summary>
        internal string NormalCss
        {
            get
            {
                var r = StyleSheet.FirstOrDefault(s => s.Name == "Normal");
                return r == null ? "" : r.Css;
            }
        }

        public event EventHandler DataInitialize;
        public event EventHandler ReportStart;
        public event EventHandler ReportEnd;
        public event EventHandler NoData;
    }

    public static class PrintExtension
    {
        /// <summary>プリンタへ出力</summary>
        public static bool Print(this GrapeCity.ActiveReports.Document.SectionDocument doc, bool showPrintDialog, bool showPrintProgressDialog, bool usePrintingThread)
        {
            // Only showPrintDialog is used; showPrintProgressDialog and usePrintingThread are
            // ignored and printing always runs on the calling thread without a progress dialog,
            // unlike ActiveReports, which honours both arguments.
            return doc.PrintPages(showPrintDialog);
        }
    }

    /// <summary>
    /// ページ割り付け
    /// </summary>
    internal class ReportLayout
    {
        private readonly SectionReport report;
        private readonly SizeF paper;
        private readonly Margins margins;
        private Page page;
        private float y;
        private List<GroupHeader> headers;
        private List<GroupFooter> footers;
        private Detail detail;
        private PageHeader pageHeader;
        private PageFooter pageFooter;
        private bool pageBreakPending;
        /// <summary>UnderlayNext のヘッダの下端（グループ → 位置）</summary>
        private readonly Dictionary<int, float> underlay = new Dictionary<int, float>();
        /// <summary>セクションをまたぐ線の始点（グループ → 位置）</summary>
        private readonly Dictionary<int, float> crossStart = new Dictionary<int, float>();
        private int openGroups;

        public ReportLayout(SectionReport report)
        {
            this.report = report;
            paper = report.PageSettings.GetPaperSize(report.Document.Printer.Landscape);
            margins = report.PageSettings.Margins;
        }

        private float Bottom
        {
            get { return paper.Height - margins.Bottom - (pageFooter != null && pageFooter.Visible ? pageFooter.Height : 0); }
        }

        public void Execute(List<DataRowView> rows, Func<bool> cancelled)
        {
            var sections = report.Sections.ToList();
            headers = sections.OfType<GroupHeader>().ToList();
            footers = sections.OfType<GroupFooter>().ToList();
            footers.Reverse();
            detail = sections.OfType<Detail>().FirstOrDefault();
            pageHeader = sections.OfType<PageHeader>().FirstOrDefault();
            pageFooter = sections.OfType<PageFooter>().FirstOrDefault();
            var reportHeader = sections.OfType<ReportHeader>().FirstOrDefault();
            var reportFooter = sections.OfType<ReportFooter>().FirstOrDefault();

            if (rows != null && rows.Count > 0) report.LoadFields(rows[0]);
            // 最初のページはレポートヘッダを先に置き、ページヘッダをその下に置く
            NewPage(reportHeader == null);
            if (reportHeader != null) { Place(reportHeader); if (pageHeader != null) Emit(Format(pageHeader)); }
            int count = rows == null ? 1 : rows.Count;
            object[] keys = new object[headers.Count];
            for (int i = 0; i < count; i++)
            {
                if (cancelled()) return;
                DataRowView row = rows == null ? null : rows[i];
                int breakAt = headers.Count;
                if (i == 0) breakAt = 0;
                else
                    for (int g = 0; g < headers.Count; g++)
                        if (!KeyEquals(keys[g], GroupKey(headers[g], row))) { breakAt = g; break; }
                if (i > 0 && breakAt < headers.Count)
                {
                    // 前のレコードの値でグループフッタを出す
                    report.LoadFields(rows[i - 1]);
                    for (int g = headers.Count - 1; g >= breakAt; g--) PlaceFooter(g);
                }
                report.LoadFields(row);
                for (int g = breakAt; g < headers.Count; g++)
                {
                    keys[g] = GroupKey(headers[g], row);
                    PlaceHeader(g);
                    openGroups = g + 1;
                }
                if (detail != null) Place(detail);
            }
            if (cancelled()) return;
            for (int g = headers.Count - 1; g >= 0; g--) PlaceFooter(g);
            openGroups = 0;
            if (reportFooter != null) Place(reportFooter);
            EndPage();
        }

        private static object GroupKey(GroupHeader h, DataRowView row)
        {
            if (row == null || string.IsNullOrEmpty(h.DataField) || !row.Row.Table.Columns.Contains(h.DataField)) return null;
            return row[h.DataField];
        }

        private static bool KeyEquals(object a, object b)
        {
            return Convert.ToString(a) == Convert.ToString(b);
        }

        private void PlaceHeader(int g)
        {
            var h = headers[g];
            if (h.GroupKeepTogether == GroupKeepTogether.FirstDetail && detail != null && !pageBreakPending
                && y + h.Height + detail.Height > Bottom && y > margins.Top + HeaderHeight + 0.001f)
            {
                EndPage(); NewPage();
            }
            Place(h, g);
        }

        /// <summary>グループフッタ：下敷きのヘッダより下に置き、セクションをまたぐ線をここまで引く</summary>
        private void PlaceFooter(int g)
        {
            float bottom;
            if (underlay.TryGetValue(g, out bottom)) { y = Math.Max(y, bottom); underlay.Remove(g); }
            float top = g < footers.Count ? Place(footers[g], g) : y;
            DrawCrossLines(g, top);
        }

        private void DrawCrossLines(int g, float endY)
        {
            float start;
            if (!crossStart.TryGetValue(g, out start)) return;
            foreach (var line in headers[g].Controls.OfType<CrossSectionLine>().Where(c => c.Visible))
                page.Ops.Add(new DrawOp { Kind = DrawKind.Line, P1 = new PointF(margins.Left + line.Left, start + line.Top), P2 = new PointF(margins.Left + line.Left, endY + line.Bottom), Width = line.LineWeight });
            crossStart.Remove(g);
        }

        private float HeaderHeight
        {
            get { return pageHeader != null && pageHeader.Visible ? pageHeader.Height : 0; }
        }

        /// <summary>セクションを書式化して現在位置に置く（入らなければ改ページ）</summary>
        private float Place(Section s, int group = -1)
        {
            var ops = Format(s);
            if (ops == null) return y;
            float h = ops.Item1;
            // 改ページ待ちでも、何も印刷しないレポートフッタのためにページは起こさない
            if ((pageBreakPending && !(s is ReportFooter && h == 0 && ops.Item2.Count == 0)) || (y + h > Bottom + 0.001f && y > margins.Top + HeaderHeight + 0.001f))
            {
                EndPage();
                NewPage();
                if (s is Detail || s is GroupFooter)
                    for (int g = 0; g < openGroups && g < headers.Count; g++)
                        if (headers[g].RepeatStyle != RepeatStyle.None) EmitSection(headers[g], Format(headers[g]), g);
            }
            if (s.NewPage == SectionReportModel.NewPage.Before && y > margins.Top + HeaderHeight + 0.001f) { EndPage(); NewPage(); }
            float top = EmitSection(s, ops, group);
            if (s.NewPage == SectionReportModel.NewPage.After) pageBreakPending = true;
            return top;
        }

        /// <summary>置いて上端を返す。UnderlayNext のグループヘッダは次のセクションを同じ高さから始めさせる</summary>
        private float EmitSection(Section s, Tuple<float, List<DrawOp>> ops, int group)
        {
            float top = y;
            Emit(ops);
            var gh = s as GroupHeader;
            if (gh != null && group >= 0 && ops != null)
            {
                if (gh.UnderlayNext) { underlay[group] = y; y = top; }
                if (gh.Controls.OfType<CrossSectionLine>().Any()) crossStart[group] = top;
            }
            return top;
        }

        private void Emit(Tuple<float, List<DrawOp>> ops)
        {
            if (ops == null) return;
            foreach (var op in ops.Item2) page.Ops.Add(op.Offset(margins.Left, y));
            y += ops.Item1;
        }

        /// <summary>Format イベント後のコントロールを描画命令に写す（高さ, 命令）</summary>
        private Tuple<float, List<DrawOp>> Format(Section s)
        {
            foreach (var c in s.Controls) c.Bind(report);
            s.RaiseFormat();
            if (!s.Visible) return null;
            float height = s.Height;
            var ops = new List<DrawOp>();
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.PageUnit = GraphicsUnit.Inch;
                if (s.CanGrow)
                    foreach (var c in s.Controls.Where(c => c.Visible))
                        height = Math.Max(height, c.Top + c.MeasureHeight(g, report));
                if (s.CanShrink && s.Controls.All(c => !c.Visible)) height = 0;
                if (s.BackColor.A > 0 && s.BackColor != Color.Transparent)
                    ops.Add(new DrawOp { Kind = DrawKind.Fill, Rect = new RectangleF(0, 0, report.PrintWidth, height), Color = s.BackColor });
                s.RaiseBeforePrint();
                foreach (var c in s.Controls.Where(c => c.Visible)) c.Render(ops, g, report, height);
            }
            return Tuple.Create(height, ops);
        }

        private void NewPage(bool withPageHeader = true)
        {
            page = new Page(paper);
            report.Document.Pages.Add(page);
            pageBreakPending = false;
            y = margins.Top;
            if (pageHeader != null && withPageHeader) Emit(Format(pageHeader));
            underlay.Clear();
            foreach (int g in crossStart.Keys.ToList()) crossStart[g] = y;
        }

        private void EndPage()
        {
            if (page == null) return;
            foreach (int g in crossStart.Keys.ToList())
            {
                float start = crossStart[g];
                DrawCrossLines(g, Math.Max(y, underlay.ContainsKey(g) ? underlay[g] : y));
                crossStart[g] = start;
            }
            if (pageFooter != null)
            {
                float keep = y;
                var ops = Format(pageFooter);
                if (ops != null)
                {
                    y = paper.Height - margins.Bottom - ops.Item1;
                    Emit(ops);
                }
                y = keep;
            }
            page = null;
        }
    }
}

namespace GrapeCity.ActiveReports.Document
{
    using GrapeCity.ActiveReports.Document.Section;

    public class SectionDocument_Printer { public bool Landscape { get; set; } }

    /// <summary>レポートの出力ページ</summary>
    public class SectionDocument : Component
    {
        public string Name { get; set; }
        public PagesCollection Pages { get; } = new PagesCollection();
        public SectionDocument_Printer Printer { get; set; } = new SectionDocument_Printer();

        /// <summary>ページを印刷する</summary>
        internal bool PrintPages(bool showDialog)
        {
            if (Pages.Count == 0) return false;
            using (var pd = CreatePrintDocument())
            {
                if (showDialog)
                    using (var dlg = new System.Windows.Forms.PrintDialog { Document = pd, UseEXDialog = true })
                        if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
                pd.Print();
            }
            return true;
        }

        public System.Drawing.Printing.PrintDocument CreatePrintDocument()
        {
            var pd = new System.Drawing.Printing.PrintDocument { DocumentName = Name ?? "" };
            // Mono は用紙の大きさと向きを印刷開始時の既定の設定でしか変えない。横向きを Landscape で渡すと CUPS が
            // 2 ページ目から縦の用紙に縮めて置くので、最初のページの大きさ（横長なら横長のまま）を用紙にする
            if (Pages.Count > 0) pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom", (int)Math.Round(Pages[0].Size.Width * 100), (int)Math.Round(Pages[0].Size.Height * 100));
            int index = 0;
            pd.BeginPrint += (s, e) => index = 0;
            pd.PrintPage += (s, e) =>
            {
                // 1/100 インチ単位：Mono の印刷用 Graphics は文字を PageUnit でなくポイントで置くため、ポイントを 0.72 倍
                // （Mono は次のページにも同じ Graphics を渡すので、前のページの倍率を外してから掛ける）
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ResetTransform();
                e.Graphics.ScaleTransform(0.72f, 0.72f);
                Pages[index].Draw(e.Graphics, 100f, new PointF(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY), index + 1, Pages.Count);
                index++;
                e.HasMorePages = index < Pages.Count;
            };
            return pd;
        }
    }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    public enum PageOrientation { Default, Portrait, Landscape }
    public enum TextAlignment { Left, Center, Right, Justify }

    internal enum DrawKind { Text, Line, Rect, Fill }

    /// <summary>描画命令（インチ、ページ左上起点）</summary>
    internal class DrawOp
    {
        public DrawKind Kind;
        public RectangleF Rect;
        public PointF P1, P2;
        public Color Color = Color.Black;
        public float Width = 1f;
        public System.Drawing.Drawing2D.DashStyle Dash;
        public string Text;
        public Font Font;
        public StringFormat Format;
        /// <summary>1: ページ番号、2: 総ページ数</summary>
        public int PageToken;
        /// <summary>文字の回転（1/10 度、反時計回り）</summary>
        public int Angle;

        public DrawOp Offset(float dx, float dy)
        {
            var o = (DrawOp)MemberwiseClone();
            o.Rect.Offset(dx, dy);
            o.P1 = new PointF(P1.X + dx, P1.Y + dy);
            o.P2 = new PointF(P2.X + dx, P2.Y + dy);
            return o;
        }
    }

    /// <summary>1 ページ分の描画命令</summary>
    public class Page
    {
        internal Page(SizeF size) { Size = size; }
        internal List<DrawOp> Ops { get; } = new List<DrawOp>();
        /// <summary>用紙の大きさ（インチ）</summary>
        public SizeF Size { get; }

        private static readonly Bitmap measureBitmap = new Bitmap(1, 1);

        /// <summary>文字の高さ（インチ）。拡大した Graphics では測れないので、等倍（96 dpi）で測って換算する</summary>
        internal static float MeasureHeight(string text, Font font, float width, bool wrap)
        {
            using (var sf = new StringFormat())
            {
                if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                lock (measureBitmap)
                    using (Graphics mg = Graphics.FromImage(measureBitmap))
                        return mg.MeasureString(string.IsNullOrEmpty(text) ? " " : text, font, new SizeF(Math.Max(1f, width * 96f), 100000f), sf).Height / 96f;
            }
        }

        /// <summary>
        /// 一行の文字を枠の幅に入るだけにする（ActiveReports は枠の外を描かない。右寄せは頭を落とす）。印刷用 Graphics は切り抜くと文字を描かないので文字を減らす。
        /// 等倍では字の幅が画素に丸められて広く測れるので、10 倍の書体で測る
        /// </summary>
        internal static string FitWidth(string text, Font font, float width, bool right)
        {
            using (var sf = new StringFormat(StringFormatFlags.NoWrap))
            using (var big = new Font(font.FontFamily, font.Size * 10f, font.Style, font.Unit))
                lock (measureBitmap)
                    using (Graphics mg = Graphics.FromImage(measureBitmap))
                        while (!string.IsNullOrEmpty(text) && mg.MeasureString(text, big, new SizeF(1000000f, 1000000f), sf).Width / 960f > width)
                            text = right ? text.Substring(1) : text.Substring(0, text.Length - 1);
            return text;
        }

        /// <summary>
        /// 描く。scale は 1 インチあたりのページ単位（画面なら dpi、印刷の Display 単位なら 100）。
        /// 文字が崩れないよう Graphics の変換は使わず、座標と書体の大きさを換算する
        /// </summary>
        public void Draw(Graphics g, float scale, PointF origin, int pageNumber, int pageCount)
        {
            Func<float, float> X = v => origin.X + v * scale;
            Func<float, float> Y = v => origin.Y + v * scale;
            Func<RectangleF, RectangleF> R = r => new RectangleF(X(r.X), Y(r.Y), r.Width * scale, r.Height * scale);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            foreach (var op in Ops)
            {
                switch (op.Kind)
                {
                    case DrawKind.Fill:
                        using (var b = new SolidBrush(op.Color)) g.FillRectangle(b, R(op.Rect));
                        break;
                    case DrawKind.Line:
                    case DrawKind.Rect:
                        using (var p = new Pen(op.Color, Math.Max(1f, op.Width / 72f * scale)) { DashStyle = op.Dash })
                        {
                            if (op.Kind == DrawKind.Line) g.DrawLine(p, X(op.P1.X), Y(op.P1.Y), X(op.P2.X), Y(op.P2.Y));
                            else { var r = R(op.Rect); g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height); }
                        }
                        break;
                    case DrawKind.Text:
                        string text = op.PageToken == 1 ? pageNumber.ToString() : op.PageToken == 2 ? pageCount.ToString() : op.Text;
                        using (var b = new SolidBrush(op.Color))
                        using (var f = new Font(OutlinedARControl.ResolveFamily(op.Font.OriginalFontName ?? op.Font.Name), op.Font.SizeInPoints / 72f * scale, op.Font.Style, GraphicsUnit.World))
                        using (var sf = (StringFormat)op.Format.Clone())
                        {
                            // 縦位置は自前で揃える（文字の高さを測って上端を決める）
                            RectangleF r = op.Rect;
                            // 枠の幅（文字の領域の外の 0.02 インチまで）
                            if ((sf.FormatFlags & StringFormatFlags.NoWrap) != 0) text = FitWidth(text, op.Font, r.Width + (sf.Alignment == StringAlignment.Center ? 0.04f : 0.02f), sf.Alignment == StringAlignment.Far);
                            float th = MeasureHeight(text, op.Font, r.Width, (sf.FormatFlags & StringFormatFlags.NoWrap) == 0);
                            float d = r.Height - th;
                            r.Y += sf.LineAlignment == StringAlignment.Center ? d / 2 : sf.LineAlignment == StringAlignment.Far ? d : 0;
                            r.Height = Math.Max(r.Height, th);
                            sf.LineAlignment = StringAlignment.Near;
                            sf.FormatFlags |= StringFormatFlags.NoClip;
                            if (op.Angle % 3600 == 0)
                                g.DrawString(text, f, b, R(r), sf);
                            else
                            {
                                // 枠の中心で回して、縦横を入れ替えた枠に書く
                                RectangleF box = R(op.Rect);
                                var state = g.Save();
                                g.TranslateTransform(box.X + box.Width / 2, box.Y + box.Height / 2);
                                g.RotateTransform(-op.Angle / 10f);
                                bool swap = (op.Angle / 900) % 2 == 1;
                                float w = swap ? box.Height : box.Width, h = swap ? box.Width : box.Height;
                                sf.LineAlignment = StringAlignment.Center;
                                g.DrawString(text, f, b, new RectangleF(-w / 2, -h / 2, w, h), sf);
                                g.Restore(state);
                            }
                        }
                        break;
                }
            }
        }
    }

    public class PagesCollection : List<Page> { }
}

namespace GrapeCity.ActiveReports.Data
{
    /// <summary>設計時のデータソース（実行時はコードが DataSource を差し替える）</summary>
    public class OleDBDataSource { public string ConnectionString { get; set; } public string SQL { get; set; } }
}

namespace GrapeCity.ActiveReports.Controls
{
    public struct CornersRadius
    {
        /// <summary>
        /// The four per-corner radii are ignored and only the shared radius is kept, while the
        /// ActiveReports structure keeps a separate value for each corner.
        /// </summary>
        public CornersRadius(float r, float? tl, float? tr, float? bl, float? br) { Radius = r; }
        public CornersRadius(float r) { Radius = r; }
        public float Radius { get; }
    }
}
