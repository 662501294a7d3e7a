/*
 * Turns System.Drawing-style drawing calls into SVG markup written line by line to a TextWriter,
 * so code written against a Graphics-like surface can produce an SVG document. Each drawing method
 * scales its coordinates by SvgDocument.PointFactor for the current page unit and DPI and builds
 * the element's attributes in a StringBuilder. Most shape and text methods also add a transform
 * attribute taken from the SvgMatrix when that matrix has a non-zero offset. Clip and transform
 * calls are not written out directly. They are logged as Operation records in one ordered list,
 * and text drawing replays that list to fold all clips into one region whose bounds become a clip
 * path in the shared SvgDefs. Images are embedded as base64 data URIs.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Text;
using System.IO;
using System.Drawing.Imaging;
using System.Web;
using System.Collections;

namespace JalvoRia.Svg
{
	/// <summary>
	/// Holds the page settings and the operation log for one output writer. Callers set PageUnit,
	/// DpiX and DpiY before drawing, because each call reads them again to compute its scale
	/// factors.
	/// </summary>
	public class SvgGraphics 
	{
		/// <summary>
		/// Destination of every element. Each drawing call writes one complete element line at
		/// once, so the output order is the call order.
		/// </summary>
		private TextWriter writer;
		/// <summary>
		/// Pixel by default. SvgDocument.PointFactor combines it with the DPI values to get the
		/// per-axis coordinate multipliers.
		/// </summary>
		private GraphicsUnit pageUnit = GraphicsUnit.Pixel; 

		/// <summary>
		/// Defaults to 96 in both directions. dpiX and dpiY also size the texture bitmap in
		/// FillRectangle, and dpiY alone converts font sizes in DrawString.
		/// </summary>
		private double dpiX = 96;
		private double dpiY = 96;
		private TextRenderingHint textRenderingHint;
		/// <summary>
		/// The current transform. Its Transformed event feeds _operationList, and its offsets
		/// decide whether drawing methods emit a transform attribute.
		/// </summary>
		private SvgMatrix transform;
		/// <summary>
		/// Receives the clip paths built by ApplyClipsTransforms and returns the id that text
		/// elements reference through clip-path.
		/// </summary>
		private SvgDefs defs;
		/// <summary>
		/// ApplyClipsTransforms replaces the top state of this stack with a clone of itself each
		/// time it runs a replay.
		/// </summary>
		private GraphicStateStack _stackState;
		/// <summary>
		/// Ordered log of SetClip and transform operations. ApplyClipsTransforms replays it from
		/// the start, so the order of entries decides which transforms apply to which clip.
		/// </summary>
		private ArrayList _operationList;
		/// <summary>
		/// Set by SetClip, ResetClip and Append-ordered transforms, and cleared by
		/// ApplyClipsTransforms. While it is false, text drawing skips the replay and writes no
		/// clip-path attribute.
		/// </summary>
		private bool _clipChanged;

        /// <summary>
        /// One logged call. Name selects the handling in ApplyClipsTransforms and MatrixOperation.
        /// parameters holds the Region then the CombineMode for SetClip, or the transform arguments
        /// with the MatrixOrder last. ClipRegionTransformed marks a region that is already in final
        /// coordinates, so a replay does not apply the accumulated transform to it a second time.
        /// </summary>
        private class Operation
        {
            public string Name = null;
            public ArrayList parameters = new ArrayList();
            public bool ClipRegionTransformed = false;

            public Operation()
            {

            }
        }

        /// <summary>
        /// Subscribes to the new matrix's Transformed event, so transform changes raised by that
        /// matrix are appended to _operationList. writer and defs are stored as given and used by
        /// every later call.
        /// </summary>
        public SvgGraphics(TextWriter writer, SvgDefs defs)
        {
            this.writer = writer;
            this.defs = defs;
            transform = new SvgMatrix();
            transform.Transformed += new SvgMatrix.TransformEventHandler(Matrix_Transformed);
            _operationList = new ArrayList();
            _stackState = new GraphicStateStack();
            _clipChanged = false;
        }

        public TextRenderingHint TextRenderingHint
		{
			set { textRenderingHint = value; }

		}

		public GraphicsUnit PageUnit
		{
			get { return pageUnit; }
			set { pageUnit = value; }
		}

		public double DpiX
		{
			get { return dpiX; }
			set { dpiX = value; }
		}

		public double DpiY
		{
			get { return dpiY; }
			set { dpiY = value; }
		}

		public SvgMatrix Transform
		{
			get { return transform; }
			set { transform = value; }
		}

		
		/// <summary>
		/// The Rectangle, RectangleF and integer overloads all pass their values on to the float
		/// version, so every rectangle fill shares one code path.
		/// </summary>
		public void FillRectangle(System.Drawing.Brush brush, Rectangle rc)
		{
			FillRectangle(brush, rc.X, rc.Y, rc.Width, rc.Height);
		}
		
		public void FillRectangle(System.Drawing.Brush brush, RectangleF rc)
		{
			FillRectangle(brush, rc.X, rc.Y, rc.Width, rc.Height);
		}

		public void FillRectangle(System.Drawing.Brush brush, int x, int y, int width, int height)
		{
			FillRectangle(brush, (float)x, (float)y, (float)width, (float)height);
		}
		
		/// <summary>
		/// Scales position and size by the per-axis point factors. A TextureBrush is rasterised
		/// into an embedded bitmap image. Any other brush is cast to SolidBrush, so other brush
		/// types such as gradients throw InvalidCastException.
		/// </summary>
		public void FillRectangle(System.Drawing.Brush brush, float x, float y, float width, float height)
		{
			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);
			StringBuilder sb;
			if(brush is TextureBrush)
			{
				TextureBrush textureBrush = (TextureBrush)brush;
				// The bitmap is sized in 96-DPI pixels. For example, width = 200 at dpiX = 192 gives
				// a 100 px wide bitmap, and the image element then stretches it to the scaled
				// width.
				Bitmap image = new Bitmap((int)(width*96/dpiX), (int)(height*96/dpiY));
				// The texture is painted starting at the bitmap's origin, which becomes the
				// rectangle's top-left corner once the image element is placed.
				Graphics g = Graphics.FromImage(image);
                g.FillRectangle(textureBrush, 0, 0, (int)(width*96/dpiX), (int)(height*96/dpiY));
                // ImageConverter turns the bitmap into encoded bytes. GetImageMimeType then
                // decodes those bytes to read their format and label the data URI.
                ImageConverter converter = new ImageConverter();
				byte[] imageData = (byte[])converter.ConvertTo(image, typeof(byte[]));
				string svgstr = "data:" + GetImageMimeType(imageData) + ";base64," + System.Convert.ToBase64String(imageData);
				// This image element gets no transform attribute, unlike the rect written for a
				// solid brush.
				writer.WriteLine(String.Format("<image x=\"{0}\" y=\"{1}\" width=\"{2}\" height=\"{3}\" preserveAspectRatio=\"none\" xlink:href=\"{4}\" />",
					x*ptFactorX, y*ptFactorY, width*ptFactorX, height*ptFactorY, svgstr));

                // The Graphics is disposed before its bitmap. The early return skips the rect
                // output at the end of the method.
                g.Dispose();
				image.Dispose();
				return;
			}
			else
			{
				// GetHexColor drops alpha, and unlike the first three FillPolygon overloads this
				// branch adds no opacity attribute for a transparent colour.
				SolidBrush solidBrush = (SolidBrush)brush;
				sb = new StringBuilder(String.Format("x=\"{0}\" y=\"{1}\" width=\"{2}\" height=\"{3}\" fill=\"{4}\"", 
					x*ptFactorX, y*ptFactorY, width*ptFactorX, height*ptFactorY,
					GetHexColor(solidBrush.Color)));
				if(transform != null)
				{
					// A transform attribute is written only when the matrix has a translation, so
					// a pure rotation or scale with zero offsets writes none. Elements 0 to 3 are
					// written unscaled with up to six decimals, while both translation elements
					// are multiplied by ptFactorX. Example: offsets 10 and 5 with ptFactorX 0.75
					// give 7.5 and 3.75.
					if(transform.OffsetX != 0 || transform.OffsetY != 0)
					{
						sb.Append(string.Format(" transform=\"matrix({0} {1} {2} {3} {4} {5})\"", 
							transform.Elements[0].ToString("0.######"), transform.Elements[1].ToString("0.######"), transform.Elements[2].ToString("0.######"), 
							transform.Elements[3].ToString("0.######"), (transform.Elements[4]*ptFactorX).ToString("0.######"), (transform.Elements[5]*ptFactorX).ToString("0.######")));				
					}
				}
			}
			
			// Reached only from the SolidBrush branch.
			writer.WriteLine(String.Format("<rect {0} />", sb.ToString())); 	
		}

		/// <summary>
		/// Builds the points attribute from space-separated "x, y" pairs in scaled units. TrimEnd
		/// with an empty char array trims white space, which removes the trailing space. Example:
		/// points (10,20) and (30,40) with both factors 0.75 give "7.5, 15 22.5, 30".
		/// </summary>
		public void FillPolygon(System.Drawing.Brush brush, Point[] pt)
		{
			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);
			
			StringBuilder strPoints = new StringBuilder();
			foreach(Point p in pt)
			{
				strPoints.Append(string.Format("{0}, {1} ", p.X * ptFactorX, p.Y * ptFactorY));
			}

			StringBuilder sb;
			// A TextureBrush is not reproduced for polygons; the fill is plain white.
			if(brush is TextureBrush)
			{
				sb = new StringBuilder(string.Format("fill=\"{0}\" points=\"{1}\"", 
					GetHexColor(System.Drawing.Color.White),
					strPoints.ToString().TrimEnd(new char [] {})));
			}
			else
			{
				SolidBrush solidBrush = (SolidBrush)brush;
				// GetHexColor drops alpha, so a colour with alpha 0 gets fill-opacity 0 to stay
				// invisible. Any non-zero alpha is written as fully opaque.
				string stropa = (solidBrush.Color.A==0)? " fill-opacity=\"0\"" : "";
				sb = new StringBuilder(string.Format("fill=\"{0}\"{1} points=\"{2}\"", 
					GetHexColor(solidBrush.Color),
                    stropa,
					strPoints.ToString().TrimEnd(new char [] {})));
			}
			// Same translation-only rule and translation scaling as in FillRectangle.
			if(transform != null)
			{
				if(transform.OffsetX != 0 || transform.OffsetY != 0)
				{
					sb.Append(string.Format(" transform=\"matrix({0} {1} {2} {3} {4} {5})\"", 
						transform.Elements[0].ToString("0.######"), transform.Elements[1].ToString("0.######"), transform.Elements[2].ToString("0.######"), 
						transform.Elements[3].ToString("0.######"), (transform.Elements[4]*ptFactorX).ToString("0.######"), (transform.Elements[5]*ptFactorX).ToString("0.######")));				
				}
			}

			writer.WriteLine(String.Format("<polygon {0} />", sb.ToString())); 
		}

		/// <summary>
		/// Same markup as the Point[] overload; only the input element type differs.
		/// </summary>
		public void FillPolygon(System.Drawing.Brush brush, PointF[] pt)
		{
			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);
			
			StringBuilder strPoints = new StringBuilder();
			foreach(PointF p in pt)
			{
				strPoints.Append(string.Format("{0}, {1} ", p.X * ptFactorX, p.Y * ptFactorY));
			}

			StringBuilder sb;
			if(brush is TextureBrush)
			{
				sb = new StringBuilder(string.Format("fill=\"{0}\" points=\"{1}\"", 
					GetHexColor(System.Drawing.Color.White),
					strPoints.ToString().TrimEnd(new char [] {})));
			}
			else
			{
				SolidBrush solidBrush = (SolidBrush)brush;
				string stropa = (solidBrush.Color.A==0)? " fill-opacity=\"0\"" : "";
				sb = new StringBuilder(string.Format("fill=\"{0}\"{1} points=\"{2}\"", 
					GetHexColor(solidBrush.Color),
                    stropa,
					strPoints.ToString().TrimEnd(new char [] {})));
			}
			if(transform != null)
			{
				if(transform.OffsetX != 0 || transform.OffsetY != 0)
				{
					sb.Append(string.Format(" transform=\"matrix({0} {1} {2} {3} {4} {5})\"", 
						transform.Elements[0].ToString("0.######"), transform.Elements[1].ToString("0.######"), transform.Elements[2].ToString("0.######"), 
						transform.Elements[3].ToString("0.######"), (transform.Elements[4]*ptFactorX).ToString("0.######"), (transform.Elements[5]*ptFactorX).ToString("0.######")));				
				}
			}

			writer.WriteLine(String.Format("<polygon {0} />", sb.ToString())); 
		}

		/// <summary>
		/// Produces the same markup as FillPolygon(Brush, Point[]).
		/// </summary>
		public void FillPolygon(System.Drawing.Brush brush, Point[] pt, FillMode fillMode)
		{
			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);
			
			StringBuilder strPoints = new StringBuilder();
			foreach(Point p in pt)
			{
				strPoints.Append(string.Format("{0}, {1} ", p.X * ptFactorX, p.Y * ptFactorY));
			}

			StringBuilder sb;
			if(brush is TextureBrush)
			{
				sb = new StringBuilder(string.Format("fill=\"{0}\" points=\"{1}\"", 
					GetHexColor(System.Drawing.Color.White),
					strPoints.ToString().TrimEnd(new char [] {})));
			}
			else
			{
				SolidBrush solidBrush = (SolidBrush)brush;
				string stropa = (solidBrush.Color.A==0)? " fill-opacity=\"0\"" : "";
				sb = new StringBuilder(string.Format("fill=\"{0}\"{1} points=\"{2}\"", 
					GetHexColor(solidBrush.Color),
                    stropa,
					strPoints.ToString().TrimEnd(new char [] { })));
			}
			if(transform != null)
			{
				if(transform.OffsetX != 0 || transform.OffsetY != 0)
				{
					sb.Append(string.Format(" transform=\"matrix({0} {1} {2} {3} {4} {5})\"", 
						transform.Elements[0].ToString("0.######"), transform.Elements[1].ToString("0.######"), transform.Elements[2].ToString("0.######"), 
						transform.Elements[3].ToString("0.######"), (transform.Elements[4]*ptFactorX).ToString("0.######"), (transform.Elements[5]*ptFactorX).ToString("0.######")));				
				}
			}

			writer.WriteLine(String.Format("<polygon {0} />", sb.ToString())); 
		}

		/// <summary>
		/// Unlike the other FillPolygon overloads, this one adds no fill-opacity for a solid colour
		/// with alpha 0.
		/// </summary>
		public void FillPolygon(System.Drawing.Brush brush, PointF[] pt, FillMode fillMode)
		{
			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);
			
			StringBuilder strPoints = new StringBuilder();
			foreach(PointF p in pt)
			{
				strPoints.Append(string.Format("{0}, {1} ", p.X * ptFactorX, p.Y * ptFactorY));
			}

			StringBuilder sb;
			if(brush is TextureBrush)
			{
				sb = new StringBuilder(string.Format("fill=\"{0}\" points=\"{1}\"", 
					GetHexColor(System.Drawing.Color.White),
					strPoints.ToString().TrimEnd(new char [] { })));
			}
			else
			{
				SolidBrush solidBrush = (SolidBrush)brush;
				sb = new StringBuilder(string.Format("fill=\"{0}\" points=\"{1}\"", 
					GetHexColor(solidBrush.Color),
					strPoints.ToString().TrimEnd(new char [] { })));
			}
			if(transform != null)
			{
				if(transform.OffsetX != 0 || transform.OffsetY != 0)
				{
					sb.Append(string.Format(" transform=\"matrix({0} {1} {2} {3} {4} {5})\"", 
						transform.Elements[0].ToString("0.######"), transform.Elements[1].ToString("0.######"), transform.Elements[2].ToString("0.######"), 
						transform.Elements[3].ToString("0.######"), (transform.Elements[4]*ptFactorX).ToString("0.######"), (transform.Elements[5]*ptFactorX).ToString("0.######")));				
				}
			}

			writer.WriteLine(String.Format("<polygon {0} />", sb.ToString())); 
		}

        /// <summary>
        /// The Point, PointF and integer overloads convert to float and end in the float version.
        /// </summary>
        public void DrawLine(Pen pen, Point pt1, Point pt2)
		{
			DrawLine(pen, pt1.X, pt1.Y, pt2.X, pt2.Y);
		}
		
		public void DrawLine(Pen pen, PointF pt1, PointF pt2)
		{
			DrawLine(pen, pt1.X, pt1.Y, pt2.X, pt2.Y);
		}
		
		public void DrawLine(Pen pen, int x1, int y1, int x2, int y2)
		{
			DrawLine(pen, (float)x1, (float)y1, (float)x2, (float)y2);
		}

		/// <summary>
		/// The stroke width is the pen width times ptFactorX. Example: width 2 with factor 0.75
		/// gives 1.5. It is formatted with default ToString, not the six-decimal format used for
		/// the transform.
		/// </summary>
		public void DrawLine(Pen pen, float x1, float y1, float x2, float y2)
		{
			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);
			StringBuilder sb = new StringBuilder(String.Format("x1=\"{0}\" y1=\"{1}\" x2=\"{2}\" y2=\"{3}\" stroke=\"{4}\" stroke-width=\"{5}\"",
				x1*ptFactorX, y1*ptFactorY, x2*ptFactorX, y2*ptFactorY,
				GetHexColor(pen.Color), (pen.Width*ptFactorX).ToString()));
			if(transform != null)
			{
				if(transform.OffsetX != 0 || transform.OffsetY != 0)
				{
					sb.Append(string.Format(" transform=\"matrix({0} {1} {2} {3} {4} {5})\"", 
						transform.Elements[0].ToString("0.######"), transform.Elements[1].ToString("0.######"), transform.Elements[2].ToString("0.######"), 
						transform.Elements[3].ToString("0.######"), (transform.Elements[4]*ptFactorX).ToString("0.######"), (transform.Elements[5]*ptFactorX).ToString("0.######")));				
				}
			}
			writer.WriteLine(String.Format("<line {0} />", sb.ToString()));
		}
		
		/// <summary>
		/// The Rectangle and integer overloads convert to float and end in the float version.
		/// </summary>
		public void DrawRectangle(Pen pen, Rectangle rect)
		{
			DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
		}
		
		public void DrawRectangle(Pen pen, int x, int y, int width, int height)
		{
			DrawRectangle(pen, (float)x, (float)y, (float)width, (float)height);
		}

		/// <summary>
		/// fill is forced to none because SVG fills shapes black by default. The pen colour and
		/// scaled width give the outline.
		/// </summary>
		public void DrawRectangle(Pen pen, float x, float y, float width, float height)
		{
			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);
			StringBuilder sb = new StringBuilder(String.Format("x=\"{0}\" y=\"{1}\" width=\"{2}\" height=\"{3}\" fill=\"none\" stroke=\"{4}\" stroke-width=\"{5}\"",
				x*ptFactorX, y*ptFactorY, width*ptFactorX, height*ptFactorY,
				GetHexColor(pen.Color), (pen.Width*ptFactorX).ToString()));
			if(transform != null)
			{
				if(transform.OffsetX != 0 || transform.OffsetY != 0)
				{
					sb.Append(string.Format(" transform=\"matrix({0} {1} {2} {3} {4} {5})\"", 
						transform.Elements[0].ToString("0.######"), transform.Elements[1].ToString("0.######"), transform.Elements[2].ToString("0.######"), 
						transform.Elements[3].ToString("0.######"), (transform.Elements[4]*ptFactorX).ToString("0.######"), (transform.Elements[5]*ptFactorX).ToString("0.######")));				
				}
			}
			writer.WriteLine(String.Format("<rect {0} />", sb.ToString()));
		}

		/// <summary>
		/// Outline polygon with fill none. A pen with alpha 0 gets stroke-opacity 0 because
		/// GetHexColor drops alpha. The format string places that opacity text, argument 3,
		/// straight after the stroke colour.
		/// </summary>
		public void DrawPolygon(Pen pen, Point[] pt)
		{
			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);
			
			StringBuilder strPoints = new StringBuilder();
			foreach(Point p in pt)
			{
				strPoints.Append(string.Format("{0}, {1} ", p.X * ptFactorX, p.Y * ptFactorY));
			}
            string stropa = (pen.Color.A == 0) ? " stroke-opacity=\"0\"" : "";
            StringBuilder sb = new StringBuilder(string.Format("fill=\"none\" stroke=\"{0}\"{3} stroke-width=\"{1}\" points=\"{2}\"",
                GetHexColor(pen.Color), (pen.Width * ptFactorX).ToString(), strPoints.ToString().TrimEnd(new char[] { }), 
                stropa));
			if(transform != null)
			{
				if(transform.OffsetX != 0 || transform.OffsetY != 0)
				{
					sb.Append(string.Format(" transform=\"matrix({0} {1} {2} {3} {4} {5})\"", 
						transform.Elements[0].ToString("0.######"), transform.Elements[1].ToString("0.######"), transform.Elements[2].ToString("0.######"), 
						transform.Elements[3].ToString("0.######"), (transform.Elements[4]*ptFactorX).ToString("0.######"), (transform.Elements[5]*ptFactorX).ToString("0.######")));				
				}
			}

			writer.WriteLine(String.Format("<polygon {0} />", sb.ToString()));
		}

		/// <summary>
		/// Same markup as the Point[] overload for PointF input.
		/// </summary>
		public void DrawPolygon(Pen pen, PointF[] pt)
		{
			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);
			
			StringBuilder strPoints = new StringBuilder();
			foreach(PointF p in pt)
			{
				strPoints.Append(string.Format("{0}, {1} ", p.X * ptFactorX, p.Y * ptFactorY));
			}

            string stropa = (pen.Color.A == 0) ? " stroke-opacity=\"0\"" : "";
			StringBuilder sb = new StringBuilder(string.Format("fill=\"none\" stroke=\"{0}\"{3} stroke-width=\"{1}\" points=\"{2}\"", 
				GetHexColor(pen.Color), (pen.Width*ptFactorX).ToString(), strPoints.ToString().TrimEnd(new char [] {}),
                stropa));
			if(transform != null)
			{
				if(transform.OffsetX != 0 || transform.OffsetY != 0)
				{
					sb.Append(string.Format(" transform=\"matrix({0} {1} {2} {3} {4} {5})\"", 
						transform.Elements[0].ToString("0.######"), transform.Elements[1].ToString("0.######"), transform.Elements[2].ToString("0.######"), 
						transform.Elements[3].ToString("0.######"), (transform.Elements[4]*ptFactorX).ToString("0.######"), (transform.Elements[5]*ptFactorX).ToString("0.######")));				
				}
			}

			writer.WriteLine(String.Format("<polygon {0} />", sb.ToString()));
		}

		/// <summary>
		/// The point and rectangle overloads pass on only the top-left corner, so a rectangle's
		/// width and height neither wrap nor clip the text.
		/// </summary>
		public void DrawString(string s, Font font, System.Drawing.Brush brush, PointF pt)
			{
			DrawString(s, font, brush, pt.X, pt.Y);
			}

		public void DrawString(string s, Font font, System.Drawing.Brush brush, RectangleF rc)
			{
			DrawString(s, font, brush, rc.X, rc.Y);
			}

		public void DrawString(string s, Font font, System.Drawing.Brush brush, PointF pt, StringFormat format)
			{
			DrawString(s, font, brush, pt.X, pt.Y, format);
			}
		
		public void DrawString(string s, Font font, System.Drawing.Brush brush, RectangleF rc, StringFormat format)
		{
			DrawString(s, font, brush, rc.X, rc.Y, format);
		}
		
		/// <summary>
		/// Runs the clip replay first so the returned clip path id can be attached. It then builds
		/// a text element from the font, the brush and the scaled position.
		/// </summary>
		public void DrawString(string s, Font font, System.Drawing.Brush brush, float x, float y)
		{
			string clip_path = ApplyClipsTransforms();

			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);
			// The cast applies to font.Size alone, so the size is truncated before conversion.
			// Example: Size 10.5 at dpiY 96 gives 10 * 0.75 = 7.5. The family name is HTML-encoded
			// because it sits inside a quoted attribute.
			StringBuilder sb = new StringBuilder(string.Format("font-family=\"{0}\" font-size=\"{1}\"", HttpUtility.HtmlEncode(font.FontFamily.Name),
				(int)font.Size * (72/dpiY)));
			if(font.Bold == true)
			{
				sb.Append(" font-weight=\"bold\"");
			}
			if(font.Italic == true)
			{
				sb.Append(" font-style=\"italic\"");
			}
			// A space or tab triggers xml:space="preserve" so that runs of white space are not
			// collapsed by SVG's default handling.
			if(s.IndexOf(' ') >= 0 || s.IndexOf('\t') >= 0)
			{
				sb.Append(" xml:space=\"preserve\"");
			}
			// Only a SolidBrush sets fill. For other brushes the attribute is left out and the SVG
			// default fill applies.
			if(brush is SolidBrush)
				{
				sb.Append(string.Format(" fill=\"{0}\"", 
					GetHexColor(((SolidBrush)brush).Color)));
				}
			// x is shifted right by a sixth of the font size. y is moved down by one font size, so
			// the given point acts as the top of the text while SVG places text by its baseline.
			// Example: Size 12 at (100, 50) with factors 1 gives x 102 and y 62.
			float tempX = (font.Size*ptFactorX)/(6); 
			sb.Append(string.Format(" x=\"{0}\" y=\"{1}\"", x*ptFactorX + tempX, (y + font.Size)*ptFactorY));
			if(transform != null)
			{
				if(transform.OffsetX != 0 || transform.OffsetY != 0)
				{
					sb.Append(string.Format(" transform=\"matrix({0} {1} {2} {3} {4} {5})\"", 
						transform.Elements[0].ToString("0.######"), transform.Elements[1].ToString("0.######"), transform.Elements[2].ToString("0.######"), 
						transform.Elements[3].ToString("0.######"), (transform.Elements[4]*ptFactorX).ToString("0.######"), (transform.Elements[5]*ptFactorX).ToString("0.######")));				
				}
			}

			// clip_path is empty unless a clip or an Append-ordered transform changed since the
			// last text. Only the first text after such a change carries clip-path.
			if (!string.IsNullOrEmpty(clip_path))
			{
				sb.Append(string.Format(" clip-path=\"url(#{0})\"", clip_path));
			}

			// The text content is HTML-encoded so characters such as < and & stay valid XML.
			writer.WriteLine(String.Format("<text {0}>{1}</text>", sb.ToString(), HttpUtility.HtmlEncode(s)));
		}
		
		/// <summary>
		/// format must not be null. Its Alignment sets both the x nudge and the text-anchor.
		/// </summary>
		public void DrawString(string s, Font font, System.Drawing.Brush brush, float x, float y, StringFormat format)
		{
			string clip_path = ApplyClipsTransforms();

			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);
			StringBuilder sb = new StringBuilder(string.Format("font-family=\"{0}\" font-size=\"{1}\"", HttpUtility.HtmlEncode(font.FontFamily.Name),
				(int)font.Size * (72/dpiY)));
			if(font.Bold == true)
			{
				sb.Append(" font-weight=\"bold\"");
			}
			if(font.Italic == true)
			{
				sb.Append(" font-style=\"italic\"");
			}
			if(s.IndexOf(' ') >= 0 || s.IndexOf('\t') >= 0)
			{
				sb.Append(" xml:space=\"preserve\"");
			}
			if(brush is SolidBrush)
			{
				sb.Append(string.Format(" fill=\"{0}\"", 
					GetHexColor(((SolidBrush)brush).Color)));
			}
			float tempX = 0;
			// Near nudges right by a sixth of the font size, Far nudges left by the same amount,
			// and Center leaves x unchanged. Example: Size 12, ptFactorX 1, x 100 and Far give x
			// 98 with text-anchor end.
			switch(format.Alignment)
			{
				case StringAlignment.Near:
					tempX = (font.Size*ptFactorX)/(6);
					break;
				case StringAlignment.Far:
					tempX = -(font.Size*ptFactorX)/(6);
					break;
				default:
					tempX = 0;
					break;
			}
			sb.Append(string.Format(" x=\"{0}\" y=\"{1}\"", x*ptFactorX + tempX, (y + font.Size)*ptFactorY));
			if(transform != null)
			{
				if(transform.OffsetX != 0 || transform.OffsetY != 0)
				{
					sb.Append(string.Format(" transform=\"matrix({0} {1} {2} {3} {4} {5})\"", 
						transform.Elements[0].ToString("0.######"), transform.Elements[1].ToString("0.######"), transform.Elements[2].ToString("0.######"), 
						transform.Elements[3].ToString("0.######"), (transform.Elements[4]*ptFactorX).ToString("0.######"), (transform.Elements[5]*ptFactorX).ToString("0.######")));				
				}
			}
			// Maps the alignment to text-anchor, so SVG lines the text up around x the way the
			// StringFormat asks.
			switch(format.Alignment)
			{
				case StringAlignment.Near:
					sb.Append(" text-anchor=\"start\"");
					break;
				case StringAlignment.Center:
					sb.Append(" text-anchor=\"middle\"");
					break;
				case StringAlignment.Far:
					sb.Append(" text-anchor=\"end\"");
					break;
			}

            if (!string.IsNullOrEmpty(clip_path))
	        {
				sb.Append(string.Format(" clip-path=\"url(#{0})\"", clip_path));
	        }

			writer.WriteLine(String.Format("<text {0}>{1}</text>", sb.ToString(), HttpUtility.HtmlEncode(s)));
		}

        /// <summary>
        /// Returns six lower-case hex digits for RGB and discards alpha. Example: ARGB(128, 255, 0,
        /// 16) gives #ff0010.
        /// </summary>
        private string GetHexColor(Color color) 
		{
			return String.Format("#{0}{1}{2}", 
				color.R.ToString("x2"), 
				color.G.ToString("x2"), 
				color.B.ToString("x2"));
		}
		
		/// <summary>
		/// Builds a data URI for raw image bytes. Recognised formats keep their bytes with a
		/// matching MIME type, and unrecognised ones keep the image/jpeg default. EMF is rendered
		/// into a 32-bit ARGB bitmap at the metafile's size and returned as PNG, so the URI never
		/// carries EMF data. Bytes that Image.FromStream cannot read throw ArgumentException.
		/// </summary>
		private string GetImageString(byte[] imageData)
		{
			string mimeType = "image/jpeg";
			using(MemoryStream ms = new MemoryStream(imageData))
			{
				using(Image image = Image.FromStream(ms))
				{
					if(image.RawFormat.Equals(ImageFormat.Gif))
					{
						mimeType = "image/gif";
					}
					else if(image.RawFormat.Equals(ImageFormat.Jpeg))
					{
						mimeType = "image/jpeg";
					}
					else if(image.RawFormat.Equals(ImageFormat.Bmp))
					{
						mimeType = "image/bmp";
					}
					else if(image.RawFormat.Equals(ImageFormat.Png))
					{
						mimeType = "image/png";
					}
					else if(image.RawFormat.Equals(ImageFormat.Emf))
					{
						mimeType = "image/png";
                        
						// The metafile's width and height serve as pixel sizes for both the bitmap
						// and the destination rectangle.
						Metafile metaFile = (Metafile)image;
						using(Image bitmap2 = new Bitmap(metaFile.Width, metaFile.Height, 
							PixelFormat.Format32bppArgb))
						{
							using(Graphics g2 = Graphics.FromImage(bitmap2))
							{
								g2.PageUnit = GraphicsUnit.Pixel;
								g2.DrawImage(metaFile, new Rectangle(0, 0, metaFile.Width, metaFile.Height));
								// Looks up the PNG encoder by MIME type for the Save call.
								ImageCodecInfo encoderInfo = GetEncoderInfo("image/png");
								using(MemoryStream msImage2 = new MemoryStream())
								{
									bitmap2.Save(msImage2, encoderInfo, null);
									string imageString = "data:" + mimeType + ";base64," + 
										System.Convert.ToBase64String(msImage2.ToArray());
									// Returns from inside the using blocks, which dispose the
									// bitmap, the Graphics and the streams on the way out.
									return imageString;            
								}
							}
						}
					}
					else if(image.RawFormat.Equals(ImageFormat.Wmf))
					{
						mimeType = "image/x-wmf";
					}
				}
			}

			// For every format but EMF, the original bytes go into the URI unchanged.
			return "data:" + mimeType + ";base64," + System.Convert.ToBase64String(imageData);
		}

		/// <summary>
		/// Searches the installed encoders in order for an exact MIME string match. Returns null
		/// when none matches.
		/// </summary>
		private static ImageCodecInfo GetEncoderInfo(String mimeType)
		{
			int j;
			ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
			for (j = 0; j < encoders.Length; ++j)
			{
				if (encoders[j].MimeType == mimeType)
					return encoders[j];
			}
			return null;
		}
		
		/// <summary>
		/// Decodes the bytes only to read RawFormat. Unlike GetImageString, EMF is labelled
		/// image/x-emf rather than converted, and unknown formats fall back to image/jpeg. The
		/// image and the stream are released before returning.
		/// </summary>
		private string GetImageMimeType(byte[] imageBinary)
		{
			MemoryStream stream = new MemoryStream(imageBinary);
			Image img = Image.FromStream(stream);            

			string result = "image/jpeg";
			if(img.RawFormat.Equals(ImageFormat.Gif))
			{
				result = "image/gif";
			}
			else if(img.RawFormat.Equals(ImageFormat.Jpeg))
			{
				result = "image/jpeg";
			}
			else if(img.RawFormat.Equals(ImageFormat.Bmp))
			{
				result = "image/bmp";
			}
			else if(img.RawFormat.Equals(ImageFormat.Png))
			{
				result = "image/png";
			}
			else if(img.RawFormat.Equals(ImageFormat.Emf))
			{
				result = "image/x-emf";
			}
			else if(img.RawFormat.Equals(ImageFormat.Wmf))
			{
				result = "image/x-wmf";
			}

			img.Dispose();
			stream.Close();
			stream.Dispose();
			img = null;

			return result;
		}

		/// <summary>
		/// The image is stretched to the rectangle because preserveAspectRatio is none. Position
		/// and size are scaled by the point factors, and no transform or clip is applied.
		/// </summary>
		public void DrawImage(byte[] imageData, Rectangle rectangle)
		{
			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);

			string imageString = GetImageString(imageData);

			writer.WriteLine(
				String.Format("<image x=\"{0}\" y=\"{1}\" width=\"{2}\" height=\"{3}\" preserveAspectRatio=\"none\" xlink:href=\"{4}\" />",
				rectangle.X * ptFactorX, rectangle.Y * ptFactorY, rectangle.Width * ptFactorX, rectangle.Height 
				* ptFactorY, imageString)
				);
		}

		/// <summary>
		/// Writes only the position and the data URI; no width or height attribute is emitted.
		/// </summary>
		public void DrawImage(byte[] imageData, Point point)
		{
			float ptFactorX = SvgDocument.PointFactor(pageUnit, dpiX);
			float ptFactorY = SvgDocument.PointFactor(pageUnit, dpiY);

			string imageString = GetImageString(imageData);

			writer.WriteLine(
				String.Format("<image x=\"{0}\" y=\"{1}\" xlink:href=\"{2}\" />",
				point.X * ptFactorX, point.Y * ptFactorY, imageString)
				);
		}
        
        /// <summary>
        /// Every SetClip overload ends in SetClip(Region, CombineMode). The one-argument forms use
        /// Replace.
        /// </summary>
        public void SetClip(GraphicsPath path)
        {
            SetClip(path,CombineMode.Replace);
        }
        public void SetClip(Rectangle rectangle)
        {
            SetClip(rectangle, CombineMode.Replace);
        }
        public void SetClip(RectangleF rectangle)
        {
            SetClip(rectangle, CombineMode.Replace);
        }
        
        /// <summary>
        /// The path becomes a Region, and only its bounds later reach the SVG clip path, through
        /// GetClipPath.
        /// </summary>
        public void SetClip(GraphicsPath path, CombineMode mode)
        {
            Region region = new Region(path);
            SetClip(region, mode);
        }

        /// <summary>
        /// Widens to RectangleF through the implicit conversion.
        /// </summary>
        public void SetClip(Rectangle rectangle, CombineMode mode)
        {
            SetClip((RectangleF)rectangle, mode);
        }

        public void SetClip(RectangleF rectangle, CombineMode mode)
        {
            Region region = new Region(rectangle);
            SetClip(region, mode);
        }

        /// <summary>
        /// Records the clip instead of writing it. The region and mode are appended after the
        /// transforms logged so far, and _clipChanged makes the next text draw replay the log. The
        /// region is kept by reference and cloned during that replay, so it must not be disposed
        /// before then.
        /// </summary>
        public void SetClip(Region region, CombineMode mode)
        {
            Operation operation = new Operation();
            operation.Name = "SetClip";
            operation.parameters.Add(region);
            operation.parameters.Add(mode);
            _operationList.Add(operation);
            _clipChanged = true;
        }
                
        /// <summary>
        /// The overloads without an order use Prepend. All four transform methods act on Transform,
        /// whose Transformed event logs the change through Matrix_Transformed.
        /// </summary>
        public void MultiplyTransform(Matrix matrix)
        {
            MultiplyTransform(matrix, MatrixOrder.Prepend);
        }

        public void MultiplyTransform(Matrix matrix, MatrixOrder order)
        {
            Transform.Multiply(matrix, order);
        }

        public void RotateTransform(float angle)
        {
            RotateTransform(angle, MatrixOrder.Prepend);
        }
       
        public void RotateTransform(float angle, MatrixOrder order)
        {
            Transform.Rotate(angle, order);
        }
               
        public void ScaleTransform(float sx, float sy)
        {
            ScaleTransform(sx, sy, MatrixOrder.Prepend);
        }
       
        public void ScaleTransform(float sx, float sy, MatrixOrder order)
        {
            Transform.Scale(sx, sy, order);
        }
        
        public void TranslateTransform(float dx, float dy)
        {
            TranslateTransform(dx, dy, MatrixOrder.Prepend);
        }
        
		public void TranslateTransform(float dx, float dy, MatrixOrder order)
        {
            Transform.Translate(dx, dy, order);
        }
        
        /// <summary>
        /// Removes every logged SetClip, walking backwards so that RemoveAt does not shift entries
        /// still to be visited. Transforms stay in the log. The flag is set so the next text draw
        /// replays the now clip-free log, which then yields no clip path.
        /// </summary>
        public void ResetClip()
        {
            _clipChanged = true;
            for (int i = _operationList.Count - 1; i >= 0; i--)
            {
                if (((Operation)_operationList[i]).Name.Equals("SetClip"))
                {
                    _operationList.RemoveAt(i);
                }
            }
        }
                
        /// <summary>
        /// Replays the operation log in order. Transform entries build one matrix, and each SetClip
        /// region is moved by the matrix built so far and combined into a single clip region. The
        /// result goes back into the last SetClip entry as a pre-transformed Replace, earlier
        /// SetClip entries are dropped, and the region's bounding box is registered with defs.
        /// Returns the clip path id, or an empty string when nothing changed or no clip is logged.
        /// </summary>
        private string ApplyClipsTransforms()
        {
            string clip_path = "";
            
            // With no change since the last call there is no replay and no clip-path attribute.
            if (!_clipChanged) return clip_path;
                
            GraphicState state;

            Region regionClip = null;

            int lastChipLoc = -1;
            // Cleared before the replay, so later calls skip the replay until a clip or an Append
            // transform sets it again.
            _clipChanged = false;
            Operation operation;
            Matrix matrixTransform = new Matrix();
            for (int i = 0; i < _operationList.Count; i++)
            {
                operation = (Operation)_operationList[i];
                if (operation.Name.Equals("SetClip"))
                {
                    lastChipLoc = i;
                    
                    // The first SetClip starts from new Region(), which is infinite. A first Union
                    // therefore stays infinite, and a first Intersect yields just the new region.
                    if (regionClip == null)
                    {
                        regionClip = new Region();
                    }

                    // A clone is combined, so Transform and the combine calls never change the
                    // logged region.
                    Region setClipRegion = ((Region)operation.parameters[0]).Clone();
                    CombineMode combineMode = (CombineMode)operation.parameters[1];

                    // A region stored back by an earlier replay is already in final coordinates.
                    // It must not be moved again by the transforms that come before it in the log.
                    if (!operation.ClipRegionTransformed)
                        setClipRegion.Transform(matrixTransform);

                    if (combineMode.Equals(CombineMode.Union))
                    {
                        regionClip.Union(setClipRegion);
                    }
                    else if (combineMode.Equals(CombineMode.Intersect))
                    {
                        regionClip.Intersect(setClipRegion);
                    }
                    else if (combineMode.Equals(CombineMode.Complement))
                    {
                        regionClip.Complement(setClipRegion);
                    }
                    else if (combineMode.Equals(CombineMode.Exclude))
                    {
                        regionClip.Exclude(setClipRegion);
                    }
                    else if (combineMode.Equals(CombineMode.Replace))
                    {
                        // Replace drops everything combined before it, so only clips from the last
                        // Replace onward matter.
                        regionClip = setClipRegion;
                    }
                    else if (combineMode.Equals(CombineMode.Xor))
                    {
                        regionClip.Xor(setClipRegion);
                    }
                }
                else
                {
                    // Non-clip entries fold into matrixTransform, which affects only SetClip
                    // entries later in the log.
                    MatrixOperation(matrixTransform, operation);
                }
            }
            
            // Take necessary clips and apply them

            if (lastChipLoc != -1)
		    {
                ((Operation)_operationList[lastChipLoc]).parameters[0] = regionClip;
                ((Operation)_operationList[lastChipLoc]).parameters[1] = CombineMode.Replace;
                ((Operation)_operationList[lastChipLoc]).ClipRegionTransformed = true;
                
                // The last SetClip now holds the whole combined result as a transformed Replace,
                // so the earlier SetClip entries no longer matter and are removed. On the next
                // replay this entry alone decides the clip up to its position.
                DeleteRedundantClips(lastChipLoc);                
            }

            // Replaces the top graphics state with a clone of itself.
            state = (GraphicState)_stackState.TopElement.Clone();
            PopState();
            PushState(state);

			if (regionClip != null)
                        {
				// Only the first outline from RegionPoints is used. Its points 0 and 2 are the
				// top-left and bottom-right corners, so the SVG clip path is the region's bounding
				// box, with the point factor passed for scaling. Example: bounds 10,20,30,40
				// arrive as (9,19) and (41,61) when GetClipPath takes its widened-outline branch.
				PointF[] clipPoints = ((PointF[])(RegionPoints(regionClip)[0]));
				clip_path = defs.AppendClipPath((clipPoints[0]), (clipPoints[2]), (SvgDocument.PointFactor(pageUnit, dpiX)));
			}
			
			// Only the accumulated matrix is disposed; the combined region stays in the log.
			matrixTransform.Dispose();

			return clip_path;
		}
		
        /// <summary>
        /// Walks backwards from just before lastClipLoc, so each RemoveAt leaves lower indices
        /// unchanged. Non-clip entries stay because transforms before the last clip still move
        /// later clips. Removed regions are disposed once the log no longer refers to them.
        /// </summary>
        private void DeleteRedundantClips(int lastClipLoc)
        {
            // Delete any other clip operations
            
            for (int i = lastClipLoc - 1; i >= 0; i--)
            {
                Operation operation = (Operation)_operationList[i];

                if (operation.Name.Equals("SetClip"))
                {
                    _operationList.RemoveAt(i);
                    ((Region)operation.parameters[0]).Dispose();
                }
            }
        }
         
        private void PushState(GraphicState state)
        {
            _stackState.Push(state);
        }

        /// <summary>
        /// Returns 0 when Pop yields null, and otherwise the number of states left.
        /// ApplyClipsTransforms ignores the result.
        /// </summary>
        private int PopState()
        {
            if (_stackState.Pop() == null)
            {
                return 0;
            }

            return _stackState.Count;
        }
	
        /// <summary>
        /// Applies a logged transform to matrix using the parameter layout from Matrix_Transformed.
        /// That layout is [matrix, order] for MultiplyTransform, [angle, order] for
        /// RotateTransform, and [x, y, order] for scale and translate. PageUnitScale is handled as
        /// a scale, and unknown names leave matrix unchanged.
        /// </summary>
        private void MatrixOperation(Matrix matrix, Operation op)
        {
            String name = op.Name;

            if (name.Equals("MultiplyTransform"))
            {
                matrix.Multiply((Matrix)op.parameters[0], (MatrixOrder)op.parameters[1]);
            }
            else if (name.Equals("RotateTransform"))
            {
                matrix.Rotate((float)op.parameters[0], (MatrixOrder)op.parameters[1]);
            }
            else if (name.Equals("PageUnitScale") || name.Equals("ScaleTransform"))
            {
                matrix.Scale((float)op.parameters[0], (float)op.parameters[1], (MatrixOrder)op.parameters[2]);
            }
            else if (name.Equals("TranslateTransform"))
            {
                matrix.Translate((float)op.parameters[0], (float)op.parameters[1], (MatrixOrder)op.parameters[2]);
            }
            else if (name.Equals("ResetTransform"))
            {
                // ResetTransform drops everything built so far, so clips logged after it are not
                // moved by earlier transforms.
                matrix.Reset();
            }
        }
        
        /// <summary>
        /// Logs each change raised by the SvgMatrix as the event's parameters followed by its
        /// order, the layout MatrixOperation reads. While no clip change is pending, an
        /// Append-ordered change sets _clipChanged so the next text draw replays the log. Prepend
        /// changes leave the flag alone.
        /// </summary>
        private void Matrix_Transformed(object sender, SvgMatrix.TranformedEventArgs e)
        {
            Matrix matrix = new Matrix();

            Operation operation = new Operation();
            operation.Name = e.TransformType;
            operation.parameters.AddRange(e.Parameters);
            operation.parameters.Add(e.Order);
            _operationList.Add(operation);

            if (!_clipChanged)
            {
                if (e.Order.Equals(MatrixOrder.Append))
                {
                    _clipChanged = true;
                    matrix.Dispose();
                    return;
                }
                
                MatrixOperation(matrix, operation);

                if (operation.Name.Equals("ResetTransform"))
                {
                    matrix = (Matrix)e.Parameters[0];
                    matrix.Invert();
                }
            }
            
            matrix.Dispose();
        }
        
        /// <summary>
        /// Converts each outline from GetClipPath, taken at magnification 2, back to region units
        /// by halving, so the integer truncation in GetClipPath keeps half-unit steps. Example: a
        /// left edge of 10.3 becomes 20 after magnifying, then 10 here, while 10.6 becomes 21 and
        /// then 10.5.
        /// </summary>
        ArrayList RegionPoints(Region region)
        {
            ArrayList al = new ArrayList();

            foreach (ArrayList points in GetClipPath(region, 2))
            {
                for (int i = 0; i < points.Count; i++)
                {
                    Point point = (Point)points[i];
                    PointF pointF = new PointF(point.X, point.Y);

                    pointF.X /= 2;
                    pointF.Y /= 2;

                    points[i] = pointF;
                }

                // The boxed Points were replaced in place by PointF values above, so the typed
                // copy to PointF[] succeeds.
                al.Add(points.ToArray(typeof(PointF)));
            }

            return al;
        }
        
        /// <summary>
        /// Returns outlines of a region's bounds as integer Points multiplied by magnification and
        /// truncated by the int casts. Region data of exactly 36 bytes gets only pixel-unit bounds
        /// and then the four-point fallback outline below. Any other region gets a closed
        /// five-point outline of its bounds widened by one unit on every side.
        /// </summary>
        public static ArrayList[] GetClipPath(Region rgn, int magnification)
        {
            ArrayList clipPath = new ArrayList();
            RectangleF rectBounds;

            // A screen Graphics is used only for measuring. Both branches restore and dispose
            // it.
            Graphics g = Graphics.FromHwnd(IntPtr.Zero);
            System.Drawing.Drawing2D.GraphicsState gs = g.Save();

            // The length test picks the branch. Only this branch sets PageUnit to Pixel before
            // measuring.
            if (rgn.GetRegionData().Data.Length == 36)
            {
                g.PageUnit = GraphicsUnit.Pixel;
                rectBounds = rgn.GetBounds(g);
                g.Restore(gs);
                g.Dispose();
            }
            else
            {
                rectBounds = rgn.GetBounds(g);
                g.SetClip(rgn, CombineMode.Replace);
                // Widens the bounds by one unit per side: offset by -1 and grow by 2. Example:
                // bounds 10,20,30,40 become 9,19,32,42, so with magnification 2 the corners are
                // (18,38) and (82,122).
                RectangleF rectClip = rectBounds;
                rectClip.Offset(-1, -1);
                rectClip.Width += 2;
                rectClip.Height += 2;

                ArrayList points = new ArrayList();
                points.Add(new Point((int)(rectClip.Left * magnification), (int)(rectClip.Top * magnification)));
                points.Add(new Point((int)(rectClip.Left * magnification), (int)(rectClip.Bottom * magnification)));
                points.Add(new Point((int)(rectClip.Right * magnification), (int)(rectClip.Bottom * magnification)));
                points.Add(new Point((int)(rectClip.Right * magnification), (int)(rectClip.Top * magnification)));
                // The first point is repeated to close the outline, giving five points.
                points.Add(new Point((int)(rectClip.Left * magnification), (int)(rectClip.Top * magnification)));

                clipPath.Add(points);
                g.Restore(gs);
                g.Dispose();
            }

            // Only the 36-byte branch leaves clipPath empty. The fallback outline has four points
            // and no closing point, and its top edge sits one magnified unit higher. Example: top
            // 20 with magnification 2 gives 39, which RegionPoints halves to 19.5.
            if (clipPath.Count == 0)
            {
                ArrayList points = new ArrayList();
                points.Add(new Point((int)(rectBounds.Left * magnification), (int)(rectBounds.Top * magnification) - 1));
                points.Add(new Point((int)(rectBounds.Left * magnification), (int)(rectBounds.Bottom * magnification)));
                points.Add(new Point((int)(rectBounds.Right * magnification), (int)(rectBounds.Bottom * magnification)));
                points.Add(new Point((int)(rectBounds.Right * magnification), (int)(rectBounds.Top * magnification) - 1));
                clipPath.Add(points);
            }

            return (ArrayList[])clipPath.ToArray(typeof(ArrayList));
        }
	}
}
