/*
 * Console demo that draws one A4 portrait page of 595 by 842 points, with a rectangle, a rule and
 * a caption. It writes the document as SVG to the first argument's path, or to example.svg in the
 * current directory, and prints the full path.
 */
using System;
using System.Drawing;
using System.IO;

namespace JalvoRia.Svg.Example
{
    /// <summary>
    /// JalvoRia.Svg の使用例：帳票エンジンと同じく1ページに線・枠・文字を描き、SVGファイルに書き出す
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string path = Path.GetFullPath(args.Length > 0 ? args[0] : "example.svg");

            var document = new SvgDocument();
            // A4縦（ポイント）
            var page = new SvgPage(document.Defs, 595f, 842f, document.Version);
            page.SheetName = "Sheet1";
            SvgGraphics g = page.GetGraphics();
            g.PageUnit = GraphicsUnit.Point;
            using (var pen = new Pen(Color.Black, 1f))
            using (var font = new Font(FontFamily.GenericSansSerif, 12f))
            {
                // The rule at y 80 spans x 50 to 545, the same width as the rectangle (50 + 495 =
                // 545).
                g.DrawRectangle(pen, 50f, 50f, 495f, 100f);
                g.DrawLine(pen, 50f, 80f, 545f, 80f);
                g.DrawString("貸借対照表 2025年度", font, Brushes.Black, 60f, 58f);
            }
            page.Close();
            document.Pages.Add(page);

            new SvgWriter(document, File.Create(path)).Close(1);
            Console.WriteLine(path);
        }
    }
}
