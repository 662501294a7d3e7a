// Stand-in for GrapeCity ActiveReports section report model: sections and controls (inches, CSS-like styles), and the viewer
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// Models report sections and controls laid out in inches, and a viewer that shows the pages
    /// they produce. During a run, each control reads its value from the report's fields in Bind
    /// and reports how tall it grows in MeasureHeight. It then adds draw records (fills, lines,
    /// rectangles and text) to a list that a page later draws. Styled controls merge the report's
    /// NormalCss with their own Style string into one case-insensitive map, and take font,
    /// alignment and colours from it; a missing Japanese typeface is replaced by an installed
    /// Mincho or Gothic family. Page-count text boxes emit a nonzero page token instead of their
    /// own text. The viewer is a WinForms control that shows one page at 96 dpi scaled by a zoom
    /// percentage, with buttons to print, change page and zoom in steps of 25.
    /// </summary>
    public enum LineStyle { Solid, Dash, Dot, DashDot, DashDotDot, Transparent }
    public enum NewPage { None, Before, After, BeforeAfter }
    public enum RepeatStyle { None, OnPage, OnColumn, All, OnPageIncludeNoDetail }
    public enum SummaryRunning { None, Group, All }
    public enum SummaryType { None, GrandTotal, PageTotal, SubTotal, PageCount }
    public enum GroupKeepTogether { None, FirstDetail, All }

    public class Border
    {
        public Color BottomColor { get; set; } = Color.Black; public BorderLineStyle BottomStyle { get; set; }
        public Color TopColor { get; set; } = Color.Black; public BorderLineStyle TopStyle { get; set; }
        public Color LeftColor { get; set; } = Color.Black; public BorderLineStyle LeftStyle { get; set; }
        public Color RightColor { get; set; } = Color.Black; public BorderLineStyle RightStyle { get; set; }
    }

    /// <summary>
    /// レポートコントロールの基底（位置・大きさはインチ）
    /// </summary>
    public abstract class ARControl : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual float Left { get; set; }
        public virtual float Top { get; set; }
        public virtual float Width { get; set; }
        public virtual float Height { get; set; }
        public bool Visible { get; set; } = true;
        public string DataField { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>DataField の値を受け取る</summary>
        internal virtual void Bind(SectionReport report) { }
        internal virtual float MeasureHeight(Graphics g, SectionReport report) { return Height; }
        internal abstract void Render(List<DrawOp> ops, Graphics g, SectionReport report, float sectionHeight);

        internal RectangleF Bounds { get { return new RectangleF(Left, Top, Width, Height); } }

        internal static DashStyle ToDash(LineStyle s)
        {
            return s == LineStyle.Dash ? DashStyle.Dash : s == LineStyle.Dot ? DashStyle.Dot
                : s == LineStyle.DashDot ? DashStyle.DashDot : s == LineStyle.DashDotDot ? DashStyle.DashDotDot : DashStyle.Solid;
        }
    }

    /// <summary>枠線とスタイル文字列を持つコントロール</summary>
    public abstract class OutlinedARControl : ARControl
    {
        public Border Border { get; } = new Border();
        public string Style { get; set; } = "";

        /// <summary>Normal 規則に自分のスタイルを重ねた宣言</summary>
        internal Dictionary<string, string> Css(SectionReport report)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string css in new[] { report?.NormalCss, Style })
                foreach (string decl in (css ?? "").Split(';'))
                {
                    int i = decl.IndexOf(':');
                    if (i <= 0) continue;
                    string v = decl.Substring(i + 1).Trim().Trim('\'', '"');
                    if (v == "inherit" || v == "") continue;
                    d[decl.Substring(0, i).Trim()] = v;
                }
            return d;
        }

        internal Font CssFont(SectionReport report, Font explicitFont)
        {
            if (explicitFont != null) return explicitFont;
            var d = Css(report);
            string family, size, weight, style, deco;
            d.TryGetValue("font-family", out family);
            float pt = 9f;
            if (d.TryGetValue("font-size", out size)) float.TryParse(size.Replace("pt", "").Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out pt);
            FontStyle fs = FontStyle.Regular;
            if (d.TryGetValue("font-weight", out weight) && weight.StartsWith("bold")) fs |= FontStyle.Bold;
            if (d.TryGetValue("font-style", out style) && style == "italic") fs |= FontStyle.Italic;
            if (d.TryGetValue("text-decoration", out deco) && deco.Contains("underline")) fs |= FontStyle.Underline;
            try { return new Font(ResolveFamily(family), pt > 0 ? pt : 9f, fs, GraphicsUnit.Point); }
            catch { return new Font(FontFamily.GenericSansSerif, pt > 0 ? pt : 9f, fs, GraphicsUnit.Point); }
        }

        private static readonly Dictionary<string, bool> installed = new Dictionary<string, bool>();

        /// <summary>入っていない書体（ＭＳ 明朝など）は同系統の日本語書体に置き換える</summary>
        internal static string ResolveFamily(string name)
        {
            if (string.IsNullOrEmpty(name)) name = "MS UI Gothic";
            if (Installed(name)) return name;
            bool mincho = name.Contains("明朝") || name.IndexOf("Mincho", StringComparison.OrdinalIgnoreCase) >= 0;
            var candidates = mincho ? new[] { "IPAexMincho", "IPAMincho", "Noto Serif CJK JP", "TakaoMincho" } : new[] { "IPAexGothic", "IPAGothic", "Noto Sans CJK JP", "TakaoGothic" };
            return candidates.FirstOrDefault(Installed) ?? name;
        }

        /// <summary>書体が入っているか（fontconfig が同名の書体を返すか。InstalledFontCollection の書体は libgdiplus が二重に解放するので使わない）</summary>
        private static bool Installed(string name)
        {
            bool found;
            if (!installed.TryGetValue(name, out found))
            {
                using (var f = new FontFamily(name)) found = f.Name == name;
                installed[name] = found;
            }
            return found;
        }

        internal StringFormat CssFormat(SectionReport report, TextAlignment? align, bool multiLine)
        {
            var d = Css(report);
            string ta, va;
            var sf = new StringFormat();
            d.TryGetValue("text-align", out ta);
            if (align.HasValue) ta = align.Value.ToString().ToLowerInvariant();
            sf.Alignment = ta == "right" ? StringAlignment.Far : ta == "center" ? StringAlignment.Center : StringAlignment.Near;
            d.TryGetValue("vertical-align", out va);
            sf.LineAlignment = va == "middle" ? StringAlignment.Center : va == "bottom" ? StringAlignment.Far : StringAlignment.Near;
            if (!multiLine) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.None;
            return sf;
        }

        internal Color CssColor(SectionReport report, string name, Color fallback)
        {
            string v;
            if (!Css(report).TryGetValue(name, out v)) return fallback;
            try { return ColorTranslator.FromHtml(v); } catch { return fallback; }
        }

        internal void RenderBox(List<DrawOp> ops, RectangleF r, Color back)
        {
            if (back.A > 0) ops.Add(new DrawOp { Kind = DrawKind.Fill, Rect = r, Color = back });
            AddBorder(ops, Border.TopStyle, Border.TopColor, r.Left, r.Top, r.Right, r.Top);
            AddBorder(ops, Border.BottomStyle, Border.BottomColor, r.Left, r.Bottom, r.Right, r.Bottom);
            AddBorder(ops, Border.LeftStyle, Border.LeftColor, r.Left, r.Top, r.Left, r.Bottom);
            AddBorder(ops, Border.RightStyle, Border.RightColor, r.Right, r.Top, r.Right, r.Bottom);
        }

        private static void AddBorder(List<DrawOp> ops, BorderLineStyle s, Color c, float x1, float y1, float x2, float y2)
        {
            if (s == BorderLineStyle.None) return;
            float w = s.ToString().StartsWith("ExtraThick") ? 3f : s.ToString().StartsWith("Thick") ? 2f : 1f;
            DashStyle dash = s.ToString().EndsWith("DashDotDot") ? DashStyle.DashDotDot : s.ToString().EndsWith("DashDot") ? DashStyle.DashDot
                : s.ToString().EndsWith("Dash") ? DashStyle.Dash : s.ToString().EndsWith("Dot") ? DashStyle.Dot : DashStyle.Solid;
            if (s == BorderLineStyle.Double || s == BorderLineStyle.ThickDouble)
            {
                float d = 1.5f / 72f, dx = y1 == y2 ? 0 : d, dy = y1 == y2 ? d : 0;
                ops.Add(new DrawOp { Kind = DrawKind.Line, P1 = new PointF(x1 - dx, y1 - dy), P2 = new PointF(x2 - dx, y2 - dy), Color = c, Width = 0.5f });
                ops.Add(new DrawOp { Kind = DrawKind.Line, P1 = new PointF(x1 + dx, y1 + dy), P2 = new PointF(x2 + dx, y2 + dy), Color = c, Width = 0.5f });
                return;
            }
            ops.Add(new DrawOp { Kind = DrawKind.Line, P1 = new PointF(x1, y1), P2 = new PointF(x2, y2), Color = c, Width = w, Dash = dash });
        }

        internal void RenderText(List<DrawOp> ops, SectionReport report, string text, Font font, Color fore, Color back, TextAlignment? align, bool multiLine, float height, int token)
        {
            RectangleF r = new RectangleF(Left, Top, Width, height);
            RenderBox(ops, r, back.A > 0 ? back : CssColor(report, "background-color", Color.Transparent));
            if (string.IsNullOrEmpty(text) && token == 0) return;
            RectangleF tr = RectangleF.Inflate(r, -0.02f, 0);
            ops.Add(new DrawOp { Kind = DrawKind.Text, Rect = tr, Text = text, Font = font, Color = fore.A > 0 ? fore : CssColor(report, "color", Color.Black), Format = CssFormat(report, align, multiLine), PageToken = token });
        }
    }

    /// <summary>テキストボックス（DataField・OutputFormat・CanGrow・ページ番号）</summary>
    public class TextBox : OutlinedARControl
    {
        private object value;
        private Font font;
        private float grownHeight;

        public string Text
        {
            get { return FormatValue(); }
            set { this.value = value; }
        }

        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public string OutputFormat { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool MultiLine { get; set; } = true;
        public SummaryType SummaryType { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public TextAlignment? Alignment { get; set; }

        public Font Font
        {
            get { return font ?? (font = CssFont(currentReport, null)); }
            set { font = value; }
        }

        private SectionReport currentReport;

        internal override void Bind(SectionReport report)
        {
            currentReport = report;
            grownHeight = Height;
            if (!string.IsNullOrEmpty(DataField) && SummaryType == SummaryType.None)
            {
                // データにない項目名のときは空欄（設計時の文字は出さない）
                object v = report.Fields.Contains(DataField) ? report.Fields[DataField].Value : null;
                value = v is DBNull ? null : v;
            }
        }

        private string FormatValue()
        {
            if (value == null) return null;
            if (!string.IsNullOrEmpty(OutputFormat) && value is IFormattable)
                return ((IFormattable)value).ToString(OutputFormat, null);
            return value.ToString();
        }

        internal override float MeasureHeight(Graphics g, SectionReport report)
        {
            grownHeight = Height;
            string text = FormatValue();
            if (CanGrow && !string.IsNullOrEmpty(text))
            {
                float need = Page.MeasureHeight(text, Font, Width - 0.04f, MultiLine);
                grownHeight = Math.Max(Height, need + 0.01f);
            }
            return grownHeight;
        }

        internal override void Render(List<DrawOp> ops, Graphics g, SectionReport report, float sectionHeight)
        {
            int token = SummaryType == SummaryType.PageCount ? (SummaryRunning == SummaryRunning.All ? 1 : 2) : 0;
            RenderText(ops, report, FormatValue(), Font, ForeColor, BackColor, Alignment, MultiLine, Math.Max(Height, grownHeight), token);
        }
    }

    /// <summary>ラベル</summary>
    public class Label : OutlinedARControl
    {
        private Font font;
        public string Text { get; set; }
        public object HyperLink { get; set; }
        public bool MultiLine { get; set; }
        public int Angle { get; set; }
        public Font Font { get { return font; } set { font = value; } }

        internal override void Bind(SectionReport report)
        {
            if (string.IsNullOrEmpty(DataField)) return;
            object v = report.Fields.Contains(DataField) ? report.Fields[DataField].Value : null;
            Text = v == null || v is DBNull ? null : v.ToString();
        }

        internal override void Render(List<DrawOp> ops, Graphics g, SectionReport report, float sectionHeight)
        {
            RenderText(ops, report, Text, CssFont(report, font), Color.Empty, Color.Empty, null, MultiLine || Angle != 0, Height, 0);
            if (Angle != 0 && ops.Count > 0 && ops[ops.Count - 1].Kind == DrawKind.Text) ops[ops.Count - 1].Angle = Angle;
        }
    }

    /// <summary>チェックボックス</summary>
    public class CheckBox : OutlinedARControl
    {
        public bool Checked { get; set; }
        public string Text { get; set; }
        public ContentAlignment CheckAlignment { get; set; }

        internal override void Bind(SectionReport report)
        {
            if (!string.IsNullOrEmpty(DataField) && report.Fields.Contains(DataField))
            {
                object v = report.Fields[DataField].Value;
                Checked = v != null && !(v is DBNull) && (v is bool ? (bool)v : Convert.ToString(v) != "0" && Convert.ToString(v) != "");
            }
        }

        internal override void Render(List<DrawOp> ops, Graphics g, SectionReport report, float sectionHeight)
        {
            float box = Math.Min(0.12f, Height);
            RectangleF r = new RectangleF(Left, Top + (Height - box) / 2, box, box);
            ops.Add(new DrawOp { Kind = DrawKind.Rect, Rect = r, Width = 0.75f });
            if (Checked)
            {
                ops.Add(new DrawOp { Kind = DrawKind.Line, P1 = new PointF(r.Left + box * 0.2f, r.Top + box * 0.5f), P2 = new PointF(r.Left + box * 0.45f, r.Bottom - box * 0.15f), Width = 1.2f });
                ops.Add(new DrawOp { Kind = DrawKind.Line, P1 = new PointF(r.Left + box * 0.45f, r.Bottom - box * 0.15f), P2 = new PointF(r.Right - box * 0.1f, r.Top + box * 0.15f), Width = 1.2f });
            }
            ops.Add(new DrawOp { Kind = DrawKind.Text, Rect = new RectangleF(Left + box + 0.03f, Top, Math.Max(0, Width - box - 0.03f), Height), Text = Text, Font = CssFont(report, null), Format = CssFormat(report, null, false) });
        }
    }

    /// <summary>直線（X1,Y1 - X2,Y2）</summary>
    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float Y1 { get; set; }
        public float X2 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; } = 1f;
        public LineStyle LineStyle { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public bool AnchorBottom { get; set; }

        internal override void Render(List<DrawOp> ops, Graphics g, SectionReport report, float sectionHeight)
        {
            if (LineStyle == LineStyle.Transparent) return;
            float y1 = Y1, y2 = Y2;
            if (AnchorBottom) { if (y2 >= y1) y2 = sectionHeight; else y1 = sectionHeight; }
            ops.Add(new DrawOp { Kind = DrawKind.Line, P1 = new PointF(X1, y1), P2 = new PointF(X2, y2), Color = LineColor, Width = LineWeight, Dash = ToDash(LineStyle) });
        }
    }

    /// <summary>グループヘッダから対のグループフッタ（Bottom の位置）まで引く縦線。線は割り付けの側で引く</summary>
    public class CrossSectionLine : ARControl
    {
        public float Bottom { get; set; }
        public float LineWeight { get; set; } = 1f;

        internal override void Render(List<DrawOp> ops, Graphics g, SectionReport report, float sectionHeight) { }
    }

    /// <summary>図形（矩形）</summary>
    public class Shape : ARControl
    {
        public float LineWeight { get; set; } = 1f;
        public LineStyle LineStyle { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public Color BackColor { get; set; }
        public GrapeCity.ActiveReports.Controls.CornersRadius RoundingRadius { get; set; }

        internal override void Render(List<DrawOp> ops, Graphics g, SectionReport report, float sectionHeight)
        {
            if (BackColor.A > 0) ops.Add(new DrawOp { Kind = DrawKind.Fill, Rect = Bounds, Color = BackColor });
            if (LineStyle != LineStyle.Transparent)
                ops.Add(new DrawOp { Kind = DrawKind.Rect, Rect = Bounds, Color = LineColor, Width = LineWeight, Dash = ToDash(LineStyle) });
        }
    }

    /// <summary>サブレポート（データなしで 1 回分のセクションを枠内に描く）</summary>
    public class SubReport : ARControl
    {
        public SectionReport Report { get; set; }
        public bool CloseBorder { get; set; }

        internal override void Render(List<DrawOp> ops, Graphics g, SectionReport report, float sectionHeight)
        {
            if (Report == null) return;
            Report.Run();
            if (Report.Document.Pages.Count == 0) return;
            var m = Report.PageSettings.Margins;
            foreach (var op in Report.Document.Pages[0].Ops)
                ops.Add(op.Offset(Left - m.Left, Top - m.Top));
        }
    }

    public class ControlCollection : IEnumerable<ARControl>
    {
        private readonly List<ARControl> list = new List<ARControl>();
        public ARControl this[int i] => list[i];
        public ARControl this[string name] => list.FirstOrDefault(c => c.Name == name);
        public int Count => list.Count;
        public void Add(ARControl c) { list.Add(c); }
        public void AddRange(ARControl[] c) { list.AddRange(c); }
        public IEnumerator<ARControl> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>セクション（高さはインチ）</summary>
    public abstract class Section : Component
    {
        public ControlCollection Controls { get; } = new ControlCollection();
        public float Height { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; }
        public string Name { get; set; }
        public NewPage NewPage { get; set; }
        public event EventHandler Format;
        public event EventHandler BeforePrint;
        internal void RaiseFormat() { Format?.Invoke(this, EventArgs.Empty); }
        internal void RaiseBeforePrint() { BeforePrint?.Invoke(this, EventArgs.Empty); }
    }

    public class Detail : Section { public float ColumnSpacing { get; set; } }
    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class ReportHeader : Section { }
    public class ReportFooter : Section { }
    public class GroupHeader : Section { public string DataField { get; set; } public GroupKeepTogether GroupKeepTogether { get; set; } public RepeatStyle RepeatStyle { get; set; } public bool UnderlayNext { get; set; } }
    public class GroupFooter : Section { }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly List<Section> list = new List<Section>();
        public Section this[int i] => list[i];
        public Section this[string name] => list.FirstOrDefault(s => s.Name == name);
        public int Count => list.Count;
        public void Add(Section s) { list.Add(s); }
        public IEnumerator<Section> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace GrapeCity.ActiveReports.Viewer.Win
{
    using System.Windows.Forms;
    using GrapeCity.ActiveReports.Document;

    /// <summary>レポートビューワ（ページ表示・印刷・拡大縮小）</summary>
    public class Viewer : Control
    {
        private SectionDocument document;
        private readonly ToolStrip tool = new ToolStrip();
        private readonly Panel scroll = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = System.Drawing.Color.Gray };
        private readonly PageBox box = new PageBox();
        private readonly ToolStripLabel pageLabel = new ToolStripLabel();
        private int page;
        private int zoom = 100;

        public Viewer()
        {
            tool.Items.Add(new ToolStripButton("印刷", null, (s, e) => PrintDocument()));
            tool.Items.Add(new ToolStripSeparator());
            tool.Items.Add(new ToolStripButton("◀", null, (s, e) => ShowPage(page - 1)));
            tool.Items.Add(pageLabel);
            tool.Items.Add(new ToolStripButton("▶", null, (s, e) => ShowPage(page + 1)));
            tool.Items.Add(new ToolStripSeparator());
            tool.Items.Add(new ToolStripButton("拡大", null, (s, e) => { zoom += 25; ShowPage(page); }));
            tool.Items.Add(new ToolStripButton("縮小", null, (s, e) => { zoom = Math.Max(25, zoom - 25); ShowPage(page); }));
            box.Owner = this;
            scroll.Controls.Add(box);
            Controls.Add(scroll);
            Controls.Add(tool);
        }

        public SectionDocument Document
        {
            get { return document; }
            set { document = value; ShowPage(0); }
        }

        private void PrintDocument()
        {
            if (document == null) return;
            try { document.PrintPages(true); }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, "印刷エラー", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ShowPage(int p)
        {
            if (document == null || document.Pages.Count == 0) { box.Size = System.Drawing.Size.Empty; pageLabel.Text = ""; return; }
            page = Math.Max(0, Math.Min(document.Pages.Count - 1, p));
            var size = document.Pages[page].Size;
            float dpi = 96f * zoom / 100f;
            box.Size = new System.Drawing.Size((int)(size.Width * dpi), (int)(size.Height * dpi));
            box.Location = new System.Drawing.Point(10, 10);
            pageLabel.Text = (page + 1) + " / " + document.Pages.Count;
            box.Invalidate();
        }

        private class PageBox : Control
        {
            public Viewer Owner;

            public PageBox()
            {
                BackColor = System.Drawing.Color.White;
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (Owner == null || Owner.document == null || Owner.document.Pages.Count == 0) return;
                float dpi = 96f * Owner.zoom / 100f;
                Owner.document.Pages[Owner.page].Draw(e.Graphics, dpi, PointF.Empty, Owner.page + 1, Owner.document.Pages.Count);
            }
        }
    }
}
