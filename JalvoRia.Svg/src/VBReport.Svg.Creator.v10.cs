/*
 * Buffers SVG markup for report pages in memory and combines them into one SVG document. Each
 * SvgPage owns a StreamWriter over a MemoryStream, and the SvgGraphics returned by GetGraphics
 * writes into that same writer. Flush, GetBytes, GetPage and Close push the writer's buffer into
 * the stream and keep the decoded text in data, setting isFlush. SvgWriter reads an SvgDocument's
 * pages and wraps each page's text in a numbered symbol under one root svg element with the shared
 * defs. It then writes the result, gzipped or not, to the target stream and closes it, so pages
 * must be fully drawn before SvgWriter.Close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using System.Web;
using System.Drawing;

namespace JalvoRia.Svg
{
    public class SvgPage : IDisposable
    {
        private SvgGraphics svgGraphics;
        /// <summary>
        /// Shared with svgGraphics, so every drawing call lands in memoryStream once this writer is
        /// flushed.
        /// </summary>
        private TextWriter writer;
        private MemoryStream memoryStream;
        private string sheetName;
        private SizeF paperSize;
        private string paperName;
        private int orientation;
        private bool disposed;
        private bool isFlush;
        /// <summary>
        /// Used only in the version attribute of the standalone svg element that GetPage(true)
        /// builds.
        /// </summary>
        private float version = 1.1f;
        /// <summary>
        /// Cache of the decoded contents of memoryStream, valid once isFlush is true; GetPage
        /// returns it without reading the stream again.
        /// </summary>
        private string data = "";
        private SvgDefs svgDefs;

        public SvgPage(SvgDefs defs)
        {
            memoryStream = new MemoryStream();
            // UTF-8 without a byte order mark, so the bytes read back hold no BOM for GetString to
            // decode as a stray leading character in the page text.
            writer = new StreamWriter(memoryStream, utf8wobomEncoding);
            svgGraphics = new SvgGraphics(writer,defs);
            sheetName = "";
            // A size of 0 by 0 stays in effect until PaperSize is set. It feeds the page's
            // viewBox.
            paperSize = new SizeF(0, 0);
            svgDefs = defs;
        }

        public SvgPage(SvgDefs defs, float version)
        {
            memoryStream = new MemoryStream();
            writer = new StreamWriter(memoryStream, utf8wobomEncoding);
            svgGraphics = new SvgGraphics(writer,defs);
            sheetName = "";
            paperSize = new SizeF(0, 0);
            this.version = version;
            svgDefs = defs;
        }

        /// <summary>
        /// Sets the paper size up front, so the viewBox has real dimensions without a later
        /// PaperSize assignment.
        /// </summary>
        public SvgPage(SvgDefs defs,float width, float height, float version)
        {
            memoryStream = new MemoryStream();
            writer = new StreamWriter(memoryStream, utf8wobomEncoding);
            svgGraphics = new SvgGraphics(writer,defs);
            sheetName = "";
            paperSize = new SizeF(width, height);
            this.version = version;
            svgDefs = defs;
        }

        /*パブリック メソッド*********************************/
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the managed path releases anything. Disposing memoryStream and setting it to null
        /// makes Flush do nothing, GetBytes return null and GetPage return an empty string. The
        /// disposed flag turns repeated calls into no-ops.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    /*リソースの後片付け（明示的）*/
                    if (writer != null) writer = null;
                    if (memoryStream != null) memoryStream.Dispose();
                    memoryStream = null;
                    svgDefs = null;
                }

                disposed = true;
            }
        }

        /// <summary>
        /// Flushes and caches like Flush but leaves memoryStream open, so GetPage can still return
        /// the cached text afterwards.
        /// </summary>
        public void Close()
        {
            // ストリームの書き込み内容をメモリストリームに吐き出す
            if (writer != null)
            {
                writer.Flush();

                data = Encoding.UTF8.GetString(memoryStream.ToArray());
                isFlush = true;
            }
        }

        public string SheetName
        {
            get
            {
                return sheetName;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    sheetName = "";
                }
                else
                {
                    sheetName = value;
                }
            }
        }

        public SizeF PaperSize
        {
            get
            {
                return paperSize;
            }
            set
            {
                paperSize = value;
            }
        }

        public string PaperName
        {
            get
            {
                return paperName;
            }
            set
            {
                paperName = value;
            }
        }

        public int Orientation
        {
            get
            {
                return orientation;
            }
            set
            {
                orientation = value;
            }
        }

        /// <summary>
        /// Write-only; GetPage(true) is the only reader.
        /// </summary>
        public float Version
        {
            set
            {
                version = value;
            }
        }

        public SvgGraphics GetGraphics()
        {
            return svgGraphics;
        }

        /// <summary>
        /// Same flush-and-cache step as Close, but guarded on memoryStream instead of writer.
        /// </summary>
        internal void Flush()
        {
            if (memoryStream == null)
            {
                return;
            }
            writer.Flush();

            data = Encoding.UTF8.GetString(memoryStream.ToArray());
            isFlush = true;
        }

        /// <summary>
        /// Returns the raw UTF-8 bytes and refreshes the text cache as a side effect.
        /// </summary>
        public byte[] GetBytes()
        {
            if (memoryStream == null)
            {
                return null;
            }
            writer.Flush();

            data = Encoding.UTF8.GetString(memoryStream.ToArray());
            isFlush = true;
            return memoryStream.ToArray();
        }

        public string GetPage()
        {
            return GetPage(false);
        }
        public string GetPage(bool isSvg)
        {
            if (memoryStream == null)
            {
                return "";
            }
            // Once any flush step has set isFlush, the cached text is returned as it is; text
            // written through svgGraphics after that first flush is not included.
            if (isFlush)
            {
                return data;
            }
            writer.Flush();

            data = Encoding.UTF8.GetString(memoryStream.ToArray());
            isFlush = true;

            if (!isSvg)
            {
                return data;
            }

            // For a 595 by 842 paper this gives width="595pt" height="842pt" viewBox="0 0 595
            // 842", so one user unit is one point; the defs markup comes before the page body.
            return String.Format(
                    "<svg width=\"{0}pt\" height=\"{1}pt\" viewBox=\"0 0 {0} {1}\" style=\"overflow: scroll\" version=\"{2}\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\">\r\n{3}{4}\r\n</svg>",
                    paperSize.Width, paperSize.Height,
                    version,
                    svgDefs.ToString(),
                    data);
        }

        /// <summary>
        /// One static instance shared by all constructors.
        /// </summary>
        static Encoding utf8wobomEncoding = new UTF8Encoding(false);

    }

    /// <summary>
    /// Assembles every page of an SvgDocument into a single SVG and writes it once to the given
    /// stream.
    /// </summary>
    public class SvgWriter
    {
        private SvgDocument document;
        private Stream stream;

        /// <summary>
        /// Extra payloads written as desc elements at the end of the document; Close empties both
        /// afterwards, so a later Close does not repeat them.
        /// </summary>
        private string excelStream = "";
        private string pdfStream = "";

        public SvgWriter(SvgDocument document, Stream stream)
        {
            this.document = document;
            this.stream = stream;
        }

        public string ExcelStream
        {
            set { excelStream = value; }
        }

        public string PdfStream
        {
            set { pdfStream = value; }
        }

        public void Flush()
        {
            if (document == null || stream == null)
            {
                return;
            }
            stream.Flush();

        }
        public void Close()
        {
            Close(-1, false );
        }
        public void Close(int defaultPage)
        {
            Close(defaultPage, false);
        }
        public void CloseGZip(int defaultPage)
        {
            Close(defaultPage , true);
        }

        /// <summary>
        /// defaultPage is 1-based; a value of zero or below (Close() passes -1) omits the use
        /// element, so no page is drawn directly. With isCompress the whole document goes through
        /// SvgDocument.GetGZip.
        /// </summary>
        public void Close(int defaultPage, bool isCompress)
        {
            if (document == null || stream == null)
            {
                return;
            }
            MemoryStream imem = new MemoryStream();
            StreamWriter writer = new StreamWriter(imem);

            List<SvgPage> pages = document.Pages;
            // With no pages it returns before writing anything, and the target stream stays open.
            if (pages == null || pages.Count == 0)
            {
                return;
            }

            // The root element takes its width and height from the first page only. Each page's
            // own size is kept in its symbol viewBox.
            writer.WriteLine(String.Format(
                    "<svg width=\"{0}pt\" height=\"{1}pt\" version=\"{2}\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\">",
                    pages[0].PaperSize.Width, pages[0].PaperSize.Height, document.Version));


            // The page count goes into a desc element with a fixed id, so readers can get it
            // without counting symbols.
            writer.WriteLine(String.Format("<desc id=\"cellReportTotalPage\">{0}</desc>", pages.Count));

            writer.Write(document.Defs.ToString());

            // Numbering starts at 1, so the ids run cellReportPage1 to cellReportPageN in list
            // order, matching defaultPage.
            int pageNumber = 1;
            foreach (SvgPage p in pages)
            {
                // Paper name and sheet name are HTML-encoded so quotes or ampersands cannot break
                // the attributes. GetPage() without the wrapper supplies only the page body.
                writer.WriteLine(String.Format("<symbol viewBox=\"{0} {1} {2} {3}\" id=\"cellReportPage{4}\" papername=\"{5}\"  orientation=\"{6}\"  sheetname=\"{7}\">",
                        0, 0,
                        p.PaperSize.Width, p.PaperSize.Height,
                        pageNumber++,
                        HttpUtility.HtmlEncode(p.PaperName),p.Orientation,HttpUtility.HtmlEncode(p.SheetName)));
                writer.Write(p.GetPage());
                writer.WriteLine("</symbol>");
            }

            // For example, defaultPage 2 writes a use element that points at cellReportPage2 and
            // displays that page.
            if (defaultPage > 0)
            {
                writer.WriteLine(String.Format("<use xlink:href=\"#cellReportPage{0}\"/>", defaultPage));
            }

            if (!String.IsNullOrEmpty(excelStream))
            {
                writer.WriteLine(String.Format("<desc id=\"cellReportExcelData\">{0}</desc>", excelStream));
            }

            if (!String.IsNullOrEmpty(pdfStream))
            {
                writer.WriteLine(String.Format("<desc id=\"cellReportPdfData\">{0}</desc>", pdfStream));
            }

            writer.WriteLine("</svg>");

            imem.Flush();
            // Closing the writer moves its own buffer into imem, which imem.Flush does not do, and
            // also closes imem; ToArray still works on a closed MemoryStream.
            writer.Close();
            
            byte[] bytes = null;
            if (isCompress)
           {
                bytes = SvgDocument.GetGZip(imem.ToArray());
           }
            else
           {
               bytes = imem.ToArray();
           }


            // The whole document goes out in one write, and the target stream is then closed, so
            // each SvgWriter delivers output only once.
            stream.Write(bytes, 0, bytes.Length);
            imem.Close();

            stream.Close();


            excelStream = pdfStream = "";
        }

    }
}
