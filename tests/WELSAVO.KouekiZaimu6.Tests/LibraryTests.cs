/*
 * Runs the example programs of two libraries by invoking each assembly's entry point and checks
 * the console text they print. It also checks that both libraries' GetFullPath keep a relative
 * subfolder under the application's startup folder. The SVG example is given a temporary path, and
 * the file it writes is then parsed and inspected.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>The two libraries that nothing in the program calls, run through their example programs.</summary>
    public class LibraryTests
    {
        /// <summary>
        /// Calls the entry point with the arguments array only when it declares a parameter, since
        /// a parameterless Main must be invoked with null.
        /// </summary>
        private static string Run(Type program, params string[] args)
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Console output is redirected for the call and put back in finally, so an exception
            // from the program does not leave later tests writing into this StringWriter.
            Console.SetOut(output);
            try { program.Assembly.EntryPoint.Invoke(null, program.Assembly.EntryPoint.GetParameters().Length == 0 ? null : new object[] { args }); }
            finally { Console.SetOut(console); }
            return output.ToString();
        }

        [Fact]
        public void 西暦を和暦に変換して戻す()
        {
            // An assembly-qualified type name makes GetType load the example assembly; a missing
            // assembly gives null and the Run call then throws.
            var text = Run(Type.GetType("WELSAVO.Function.v20.Example.Program, FunctionExample"));
            Assert.Contains("2019/05/01 → 令和1年5月1日（R）", text);
            Assert.Contains("西暦2025年 → 和暦7年 → 西暦2025年", text);
            Assert.Contains("CASE WHEN [Year] = 2025 THEN '当年度' ELSE '前年度' END", text);
        }

        [Fact]
        public void 相対パスのサブフォルダがフルパスに残る()
        {
            var path = Path.Combine("Template", "Furikae.xlsx");
            Assert.Equal(Path.Combine(System.Windows.Forms.Application.StartupPath, path), WELSAVO.Function.v20.Function.GetFullPath(path));
            Assert.Equal(Path.Combine(System.Windows.Forms.Application.StartupPath, path), Download.Function.GetFullPath(path));
        }

        [Fact]
        public void SVGに描いた文字が書き出される()
        {
            // A fresh GUID in the name keeps parallel or repeated runs from sharing a file, and
            // finally deletes it whatever the asserts do.
            var path = Path.Combine(Path.GetTempPath(), "kz_svg_" + Guid.NewGuid().ToString("N") + ".svg");
            try
            {
                // The example prints only the path it wrote, so the trimmed output must equal the
                // argument.
                Assert.Equal(path, Run(Type.GetType("JalvoRia.Svg.Example.Program, SvgExample"), path).Trim());
                // SVG elements are in this namespace, so Descendants must use qualified names or
                // it finds nothing.
                XNamespace svg = "http://www.w3.org/2000/svg";
                var doc = XDocument.Load(path);
                Assert.Equal("貸借対照表 2025年度", doc.Descendants(svg + "text").Single().Value);
                Assert.Single(doc.Descendants(svg + "line"));
                Assert.Equal("0 0 595 842", (string)doc.Descendants(svg + "symbol").Single().Attribute("viewBox"));
            }
            finally { File.Delete(path); }
        }
    }
}
