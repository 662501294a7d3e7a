// Stand-in for JalvoRia.VBReport output: the filled workbook, its page drawing, printing, PDF and the viewer control
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace JalvoRia.VBReport
{
    /// <summary>
    /// 出力文書（1 シート = 1 ページ）
    /// </summary>
    public class Document
    {
        private readonly XLWorkbook book;
        private readonly List<IXLWorksheet> sheets;
        private readonly string[] footer;

        internal Document(XLWorkbook book, List<IXLWorksheet> sheets, string[] footer)
        {
            this.book = book;
            this.sheets = sheets;
            this.footer = footer;
        }

        public int PageCount
        {
            get { return sheets.Count; }
        }

        /// <summary>.xlsx で保存</summary>
        public void SaveAs(string path)
        {
            book.SaveAs(path);
        }

        /// <summary>用紙の大きさ（1/100 インチ、向きを考慮）</summary>
        public Size GetPaperSize(int page)
        {
            var ps = sheets[page].PageSetup;
            Size s = ps.PaperSize == XLPaperSize.A3Paper ? new Size(1169, 1654)
                : ps.PaperSize == XLPaperSize.B4Paper ? new Size(984, 1390)
                : ps.PaperSize == XLPaperSize.B5Paper ? new Size(717, 1012) : new Size(827, 1169);
            return ps.PageOrientation == XLPageOrientation.Landscape ? new Size(s.Height, s.Width) : s;
        }

        /// <summary>1 ページを描画（bounds は用紙全体、単位は g の PageUnit に従う 1/100 インチ相当）</summary>
        public void DrawPage(Graphics g, int page, RectangleF bounds)
        {
            new SheetPainter(sheets[page]).Draw(g, bounds, FooterFor(page));
        }

        private string[] FooterFor(int page)
        {
            if (footer == null) return null;
            DateTime now = DateTime.Now;
            return footer.Select(t => SheetPainter.StripCodes(t)
                .Replace("&P", (page + 1).ToString()).Replace("&N", sheets.Count.ToString())
                .Replace("&D", now.ToString("yyyy/MM/dd")).Replace("&T", now.ToString("HH:mm"))).ToArray();
        }

        /// <summary>プリンタへ出力</summary>
        public bool Print(bool showDialog, string documentName)
        {
            using (PrintDocument pd = CreatePrintDocument(documentName))
            {
                if (showDialog)
                {
                    using (PrintDialog dlg = new PrintDialog { Document = pd, UseEXDialog = true })
                        if (dlg.ShowDialog() != DialogResult.OK) return false;
                }
                pd.Print();
                return true;
            }
        }

        public PrintDocument CreatePrintDocument(string documentName)
        {
            PrintDocument pd = new PrintDocument { DocumentName = documentName ?? "" };
            // Mono は用紙の向きを印刷開始時の既定の設定でしか変えない
            if (sheets.Count > 0) pd.DefaultPageSettings.Landscape = sheets[0].PageSetup.PageOrientation == XLPageOrientation.Landscape;
            int index = 0;
            pd.BeginPrint += (s, e) => index = 0;
            pd.QueryPageSettings += (s, e) =>
            {
                if (index < sheets.Count)
                    e.PageSettings.Landscape = sheets[index].PageSetup.PageOrientation == XLPageOrientation.Landscape;
            };
            pd.PrintPage += (s, e) =>
            {
                if (index < sheets.Count)
                {
                    // 1/100 インチ単位：Mono の印刷用 Graphics は文字を PageUnit でなくポイントで置くため、ポイントを 0.72 倍
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    e.Graphics.ScaleTransform(0.72f, 0.72f);
                    Size paper = GetPaperSize(index);
                    DrawPage(e.Graphics, index, new RectangleF(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY, paper.Width, paper.Height));
                }
                index++;
                e.HasMorePages = index < sheets.Count;
            };
            return pd;
        }

        /// <summary>ページ画像を並べた PDF で保存</summary>
        public void SavePdf(string path)
        {
            const int dpi = 150;
            var objects = new List<byte[]>();
            var pageIds = new List<int>();
            // 1: カタログ、2: ページ一覧、3 以降: ページごとに画像・内容・ページ
            for (int i = 0; i < sheets.Count; i++)
            {
                Size paper = GetPaperSize(i);
                int w = paper.Width * dpi / 100, h = paper.Height * dpi / 100;
                byte[] jpeg;
                using (Bitmap bmp = new Bitmap(w, h))
                {
                    bmp.SetResolution(dpi, dpi);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        g.ScaleTransform(dpi / 100f, dpi / 100f);
                        DrawPage(g, i, new RectangleF(0, 0, paper.Width, paper.Height));
                    }
                    using (MemoryStream ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Jpeg);
                        jpeg = ms.ToArray();
                    }
                }
                float pw = paper.Width * 0.72f, ph = paper.Height * 0.72f;
                int imgId = 3 + objects.Count, contId = imgId + 1, pageId = imgId + 2;
                objects.Add(Concat(Encoding.ASCII.GetBytes(string.Format(
                    "<< /Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length {2} >>\nstream\n", w, h, jpeg.Length)),
                    jpeg, Encoding.ASCII.GetBytes("\nendstream")));
                string content = string.Format(System.Globalization.CultureInfo.InvariantCulture, "q {0} 0 0 {1} 0 0 cm /Im0 Do Q", pw, ph);
                objects.Add(Encoding.ASCII.GetBytes(string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", content.Length, content)));
                objects.Add(Encoding.ASCII.GetBytes(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /XObject << /Im0 {2} 0 R >> >> /Contents {3} 0 R >>", pw, ph, imgId, contId)));
                pageIds.Add(pageId);
            }
            objects.Insert(0, Encoding.ASCII.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"));
            objects.Insert(1, Encoding.ASCII.GetBytes("<< /Type /Pages /Kids [" + string.Join(" ", pageIds.Select(id => id + " 0 R")) + "] /Count " + pageIds.Count + " >>"));
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                var offsets = new List<long>();
                Write(fs, "%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(fs.Position);
                    Write(fs, (i + 1) + " 0 obj\n");
                    fs.Write(objects[i], 0, objects[i].Length);
                    Write(fs, "\nendobj\n");
                }
                long xref = fs.Position;
                Write(fs, "xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) Write(fs, o.ToString("0000000000") + " 00000 n \n");
                Write(fs, "trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }

        private static byte[] Concat(params byte[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        private static void Write(Stream s, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            s.Write(b, 0, b.Length);
        }
    }

    /// <summary>
    /// シートのセル（値・罫線・結合・塗り）を用紙に合わせて描く
    /// </summary>
    internal class SheetPainter
    {
        private readonly IXLWorksheet ws;
        private int lastRow, lastCol;
        private float[] colX, rowY;

        public SheetPainter(IXLWorksheet ws)
        {
            this.ws = ws;
            var area = ws.PageSetup.PrintAreas.FirstOrDefault();
            if (area != null)
            {
                lastRow = area.RangeAddress.LastAddress.RowNumber;
                lastCol = area.RangeAddress.LastAddress.ColumnNumber;
            }
            else
            {
                var used = ws.RangeUsed(XLCellsUsedOptions.All);
                lastRow = used == null ? 1 : used.RangeAddress.LastAddress.RowNumber;
                lastCol = used == null ? 1 : used.RangeAddress.LastAddress.ColumnNumber;
            }
            // 位置はポイント
            colX = new float[lastCol + 2];
            for (int c = 1; c <= lastCol; c++)
            {
                var col = ws.Column(c);
                double w = col.IsHidden ? 0 : col.Width;
                colX[c + 1] = colX[c] + (w <= 0 ? 0 : (float)((w * 7 + 5) * 0.75));
            }
            rowY = new float[lastRow + 2];
            for (int r = 1; r <= lastRow; r++)
            {
                var row = ws.Row(r);
                rowY[r + 1] = rowY[r] + (row.IsHidden ? 0 : (float)row.Height);
            }
        }

        internal static string StripCodes(string t)
        {
            t = System.Text.RegularExpressions.Regex.Replace(t ?? "", "&\"[^\"]*\"", "");
            return System.Text.RegularExpressions.Regex.Replace(t, "&[0-9]+ ?", "");
        }

        public void Draw(Graphics g, RectangleF paper, string[] footer)
        {
            var m = ws.PageSetup.Margins;
            // 余白（インチ）→ 1/100 インチ
            RectangleF area = new RectangleF(paper.X + (float)m.Left * 100, paper.Y + (float)m.Top * 100,
                paper.Width - (float)(m.Left + m.Right) * 100, paper.Height - (float)(m.Top + m.Bottom) * 100);
            float sheetW = colX[lastCol + 1], sheetH = rowY[lastRow + 1];
            if (sheetW <= 0 || sheetH <= 0) return;
            // ポイント → 1/100 インチ、用紙に収まるよう縮小
            float scale = Math.Min(100f / 72f, Math.Min(area.Width / sheetW, area.Height / sheetH));
            GraphicsState state = g.Save();
            g.TranslateTransform(area.X, area.Y);
            g.ScaleTransform(scale, scale);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            var merged = ws.MergedRanges.Select(r => r.RangeAddress).ToList();
            var covered = new HashSet<long>();
            var mergeOf = new Dictionary<long, IXLRangeAddress>();
            foreach (var a in merged)
                for (int r = a.FirstAddress.RowNumber; r <= a.LastAddress.RowNumber; r++)
                    for (int c = a.FirstAddress.ColumnNumber; c <= a.LastAddress.ColumnNumber; c++)
                    {
                        mergeOf[((long)r << 16) | (uint)c] = a;
                        if (r != a.FirstAddress.RowNumber || c != a.FirstAddress.ColumnNumber) covered.Add(((long)r << 16) | (uint)c);
                    }
            var cells = ws.Range(1, 1, lastRow, lastCol).CellsUsed(XLCellsUsedOptions.All).ToList();
            // 塗り → 文字 → 罫線の順
            foreach (var cell in cells)
            {
                RectangleF rc = CellRect(cell, merged);
                if (rc.Width <= 0 || rc.Height <= 0) continue;
                var fill = cell.Style.Fill;
                if (fill.PatternType != XLFillPatternValues.None)
                {
                    Color bc = ToColor(fill.BackgroundColor, Color.Empty);
                    if (!bc.IsEmpty && bc.ToArgb() != Color.White.ToArgb())
                        using (Brush b = new SolidBrush(bc)) g.FillRectangle(b, rc);
                }
            }
            foreach (var cell in cells)
            {
                int r = cell.Address.RowNumber, c = cell.Address.ColumnNumber;
                if (covered.Contains(((long)r << 16) | (uint)c) || cell.Value.IsBlank) continue;
                RectangleF rc = CellRect(cell, merged);
                if (rc.Height <= 0 || rc.Width <= 0) continue;
                DrawText(g, cell, rc, merged.Any(a => a.FirstAddress.RowNumber == r && a.FirstAddress.ColumnNumber == c));
            }
            foreach (var cell in cells)
            {
                int r = cell.Address.RowNumber, c = cell.Address.ColumnNumber;
                var b = cell.Style.Border;
                float x1 = colX[c], x2 = colX[c + 1], y1 = rowY[r], y2 = rowY[r + 1];
                if (x2 - x1 <= 0 || y2 - y1 <= 0) continue;
                // 結合範囲の内側の罫線は描かない
                IXLRangeAddress a;
                mergeOf.TryGetValue(((long)r << 16) | (uint)c, out a);
                if (a == null || c == a.FirstAddress.ColumnNumber) DrawBorder(g, b.LeftBorder, b.LeftBorderColor, x1, y1, x1, y2);
                if (a == null || c == a.LastAddress.ColumnNumber) DrawBorder(g, b.RightBorder, b.RightBorderColor, x2, y1, x2, y2);
                if (a == null || r == a.FirstAddress.RowNumber) DrawBorder(g, b.TopBorder, b.TopBorderColor, x1, y1, x2, y1);
                if (a == null || r == a.LastAddress.RowNumber) DrawBorder(g, b.BottomBorder, b.BottomBorderColor, x1, y2, x2, y2);
            }
            g.Restore(state);
            if (footer != null)
            {
                float fy = paper.Bottom - (float)m.Footer * 100 - 20;
                using (Font f = new Font(FontFamily.GenericSerif, 9f))
                {
                    RectangleF fr = new RectangleF(area.X, fy, area.Width, 20);
                    g.DrawString(footer[0], f, Brushes.Black, fr, new StringFormat(StringFormatFlags.NoClip) { Alignment = StringAlignment.Near });
                    g.DrawString(footer[1], f, Brushes.Black, fr, new StringFormat(StringFormatFlags.NoClip) { Alignment = StringAlignment.Center });
                    g.DrawString(footer[2], f, Brushes.Black, fr, new StringFormat(StringFormatFlags.NoClip) { Alignment = StringAlignment.Far });
                }
            }
        }

        private RectangleF CellRect(IXLCell cell, List<IXLRangeAddress> merged)
        {
            int r1 = cell.Address.RowNumber, c1 = cell.Address.ColumnNumber, r2 = r1, c2 = c1;
            foreach (var a in merged)
                if (a.FirstAddress.RowNumber == r1 && a.FirstAddress.ColumnNumber == c1)
                {
                    r2 = Math.Min(a.LastAddress.RowNumber, lastRow);
                    c2 = Math.Min(a.LastAddress.ColumnNumber, lastCol);
                }
            return RectangleF.FromLTRB(colX[c1], rowY[r1], colX[c2 + 1], rowY[r2 + 1]);
        }

        private void DrawText(Graphics g, IXLCell cell, RectangleF rc, bool isMerged)
        {
            string text;
            try { text = cell.GetFormattedString(); }
            catch { text = cell.Value.ToString(); }
            if (string.IsNullOrEmpty(text)) return;
            var st = cell.Style;
            FontStyle fs = (st.Font.Bold ? FontStyle.Bold : 0) | (st.Font.Italic ? FontStyle.Italic : 0) | (st.Font.Underline != XLFontUnderlineValues.None ? FontStyle.Underline : 0);
            float size = st.Font.FontSize > 0 ? (float)st.Font.FontSize : 11f;
            StringFormat sf = new StringFormat();
            switch (st.Alignment.Horizontal)
            {
                case XLAlignmentHorizontalValues.Center:
                case XLAlignmentHorizontalValues.CenterContinuous:
                case XLAlignmentHorizontalValues.Distributed: sf.Alignment = StringAlignment.Center; break;
                case XLAlignmentHorizontalValues.Right: sf.Alignment = StringAlignment.Far; break;
                case XLAlignmentHorizontalValues.Left: sf.Alignment = StringAlignment.Near; break;
                default: sf.Alignment = cell.Value.IsNumber || cell.Value.IsDateTime ? StringAlignment.Far : StringAlignment.Near; break;
            }
            switch (st.Alignment.Vertical)
            {
                case XLAlignmentVerticalValues.Top: sf.LineAlignment = StringAlignment.Near; break;
                case XLAlignmentVerticalValues.Center: sf.LineAlignment = StringAlignment.Center; break;
                default: sf.LineAlignment = StringAlignment.Far; break;
            }
            if (!st.Alignment.WrapText) sf.FormatFlags |= StringFormatFlags.NoWrap;
            // 枠で切ると Mono の印刷用 Graphics には何も描かれない
            sf.FormatFlags |= StringFormatFlags.NoClip;
            // 右寄せ・中央揃えで隣のセルにはみ出すときは、文字の幅まで広げる
            using (Font font = MakeFont(st.Font.FontName, size, fs))
            using (Brush brush = new SolidBrush(ToColor(st.Font.FontColor, Color.Black)))
            {
                RectangleF tr = RectangleF.Inflate(rc, -1.5f, 0);
                if (!isMerged && !st.Alignment.WrapText && sf.Alignment == StringAlignment.Near)
                {
                    SizeF need = g.MeasureString(text, font);
                    if (need.Width > tr.Width) tr.Width = Math.Min(need.Width + 2, colX[lastCol + 1] - tr.X);
                }
                g.DrawString(text, font, brush, tr, sf);
            }
        }

        private static readonly Dictionary<string, bool> installed = new Dictionary<string, bool>();

        /// <summary>入っていない書体（ＭＳ 明朝など）は同系統の書体に置き換える。欧文書体を先に選び、日本語は fontconfig の代替（IPA 書体）で描く
        /// （欧文と日本語を一つの書体で描くと、印刷した PDF の文字からどちらかが抜ける）</summary>
        internal static string ResolveFamily(string name)
        {
            if (string.IsNullOrEmpty(name)) name = "MS UI Gothic";
            if (Installed(name)) return name;
            bool mincho = name.Contains("明朝") || name.IndexOf("Mincho", StringComparison.OrdinalIgnoreCase) >= 0;
            var candidates = mincho ? new[] { "DejaVu Serif", "IPAexMincho", "IPAMincho", "Noto Serif CJK JP", "TakaoMincho" } : new[] { "DejaVu Sans", "IPAexGothic", "IPAGothic", "Noto Sans CJK JP", "TakaoGothic" };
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

        /// <summary>書体（大きさはシートの座標と同じポイント：描く Graphics はシートの 1 ポイントを 1 単位に変換済み）</summary>
        private static Font MakeFont(string name, float size, FontStyle fs)
        {
            try { return new Font(ResolveFamily(name), size, fs, GraphicsUnit.World); }
            catch { return new Font(FontFamily.GenericSansSerif, size, fs, GraphicsUnit.World); }
        }

        private static void DrawBorder(Graphics g, XLBorderStyleValues style, XLColor color, float x1, float y1, float x2, float y2)
        {
            if (style == XLBorderStyleValues.None) return;
            float w = style == XLBorderStyleValues.Medium || style == XLBorderStyleValues.MediumDashed ? 1.5f
                : style == XLBorderStyleValues.Thick ? 2.25f : style == XLBorderStyleValues.Hair ? 0.4f : 0.75f;
            using (Pen p = new Pen(ToColor(color, Color.Black), w))
            {
                if (style == XLBorderStyleValues.Dotted || style == XLBorderStyleValues.Hair) p.DashStyle = DashStyle.Dot;
                else if (style == XLBorderStyleValues.Dashed || style == XLBorderStyleValues.MediumDashed) p.DashStyle = DashStyle.Dash;
                if (style == XLBorderStyleValues.Double)
                {
                    float dx = y1 == y2 ? 0 : 1f, dy = y1 == y2 ? 1f : 0;
                    p.Width = 0.5f;
                    g.DrawLine(p, x1 - dx, y1 - dy, x2 - dx, y2 - dy);
                    g.DrawLine(p, x1 + dx, y1 + dy, x2 + dx, y2 + dy);
                }
                else g.DrawLine(p, x1, y1, x2, y2);
            }
        }

        private static Color ToColor(XLColor c, Color fallback)
        {
            try
            {
                if (c == null || !c.HasValue) return fallback;
                if (c.ColorType == XLColorType.Color) return c.Color;
                if (c.ColorType == XLColorType.Indexed && c.Indexed == 64) return fallback;
                return c.Color;
            }
            catch { return fallback; }
        }
    }

    /// <summary>
    /// 帳票ビューワ（ページ表示・印刷・Excel/PDF 保存）
    /// </summary>
    public class ViewerControl : Control
    {
        private Document document;
        private readonly ToolStrip tool = new ToolStrip();
        private readonly Panel scroll = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
        private readonly PageBox box = new PageBox();
        private readonly ToolStripLabel pageLabel = new ToolStripLabel();
        private int page;
        private int zoom = 100;

        public ViewerControl()
        {
            tool.Items.Add(new ToolStripButton("印刷", null, (s, e) =>
            {
                if (document == null) return;
                try { document.Print(true, SaveFileName); }
                catch (Exception ex) { MessageBox.Show(this, ex.Message, "印刷エラー", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }));
            tool.Items.Add(new ToolStripButton("保存", null, (s, e) => Save()));
            tool.Items.Add(new ToolStripSeparator());
            tool.Items.Add(new ToolStripButton("◀", null, (s, e) => ShowPage(page - 1)));
            tool.Items.Add(pageLabel);
            tool.Items.Add(new ToolStripButton("▶", null, (s, e) => ShowPage(page + 1)));
            tool.Items.Add(new ToolStripSeparator());
            tool.Items.Add(new ToolStripButton("拡大", null, (s, e) => ViewZoom = zoom + 25));
            tool.Items.Add(new ToolStripButton("縮小", null, (s, e) => ViewZoom = Math.Max(25, zoom - 25)));
            box.Owner = this;
            scroll.Controls.Add(box);
            Controls.Add(scroll);
            Controls.Add(tool);
        }

        public Document Document
        {
            get { return document; }
            set
            {
                document = value;
                Enabled = value != null;
                ShowPage(0);
            }
        }

        public string SaveFileName { get; set; }

        public int ViewZoom
        {
            get { return zoom; }
            set { zoom = Math.Max(10, value); ShowPage(page); }
        }

        public bool ShowUseExcelPrint { get; set; }

        public ReportFrame ShowReportFrame { get; set; }

        private void ShowPage(int p)
        {
            if (document == null || document.PageCount == 0) { box.Size = Size.Empty; pageLabel.Text = ""; return; }
            page = Math.Max(0, Math.Min(document.PageCount - 1, p));
            Size paper = document.GetPaperSize(page);
            float dpi = 96f * zoom / 100f;
            box.Size = new Size((int)(paper.Width * dpi / 100), (int)(paper.Height * dpi / 100));
            box.Location = new Point(10, 10);
            pageLabel.Text = (page + 1) + " / " + document.PageCount;
            box.Invalidate();
        }

        private void Save()
        {
            if (document == null) return;
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Excel ファイル (*.xlsx)|*.xlsx|PDF ファイル (*.pdf)|*.pdf", FileName = SaveFileName ?? "" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                try
                {
                    if (dlg.FilterIndex == 2) document.SavePdf(dlg.FileName);
                    else document.SaveAs(dlg.FileName);
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message, "保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        private class PageBox : Control
        {
            public ViewerControl Owner;

            public PageBox()
            {
                BackColor = Color.White;
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (Owner == null || Owner.document == null || Owner.document.PageCount == 0) return;
                float k = 96f * Owner.zoom / 100f / 100f;
                e.Graphics.ScaleTransform(k, k);
                Size paper = Owner.document.GetPaperSize(Owner.page);
                Owner.document.DrawPage(e.Graphics, Owner.page, new RectangleF(0, 0, paper.Width, paper.Height));
            }
        }
    }
}
