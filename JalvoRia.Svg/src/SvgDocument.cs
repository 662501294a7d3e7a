/*
 * Holds an SVG document's page list, shared clip-path definitions and version, with static helpers
 * that convert a GDI+ unit to points and GZip-compress bytes. SvgDefs stores each distinct scaled
 * clip rectangle once and hands out its ID, so repeated clips reuse one entry. SvgMatrix wraps a
 * GDI+ Matrix and raises Transformed after every change, with the operation name, its arguments
 * and the matrix order. GraphicStateStack keeps a stack of drawing states and never throws when it
 * is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace JalvoRia.Svg
{
    /// <summary>
    /// SVG文書（ページ一覧と共通定義）
    /// </summary>
    public class SvgDocument
    {
        private List<SvgPage> pages = new List<SvgPage>();
        private SvgDefs defs = new SvgDefs();
        private float version = 1.1f;

        public List<SvgPage> Pages
        {
            get { return pages; }
        }

        public SvgDefs Defs
        {
            get { return defs; }
        }

        public float Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// 単位からポイントへの換算係数
        /// </summary>
        public static float PointFactor(GraphicsUnit unit, double dpi)
        {
            // Each case gives points per unit. Millimeter is 72/25.4 ≈ 2.835, and Document (1/300
            // inch) is 0.24. All other units count as pixels at the given dpi, falling back to 96
            // when dpi is zero or negative, so 96 dpi gives 0.75.
            switch (unit)
            {
                case GraphicsUnit.Point: return 1f;
                case GraphicsUnit.Inch: return 72f;
                case GraphicsUnit.Millimeter: return (float)(72.0 / 25.4);
                case GraphicsUnit.Document: return 72f / 300f;
                default: return (float)(72.0 / (dpi > 0 ? dpi : 96.0));
            }
        }

        /// <summary>
        /// GZip圧縮
        /// </summary>
        public static byte[] GetGZip(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // leaveOpen is true so ms outlives gz, and gz must be disposed before ToArray so
                // the last compressed block and the GZip footer are written to ms.
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    gz.Write(data, 0, data.Length);
                }
                return ms.ToArray();
            }
        }
    }

    /// <summary>
    /// SVG共通定義（クリップパス）
    /// </summary>
    public class SvgDefs
    {
        private StringBuilder clipPaths = new StringBuilder();
        private Dictionary<string, string> ids = new Dictionary<string, string>();

        /// <summary>
        /// 矩形クリップパスを追加してIDを返す（同じ矩形は同じID）
        /// </summary>
        public string AppendClipPath(PointF topLeft, PointF bottomRight, float ptFactor)
        {
            // The key is the attribute text after scaling to points with at most three decimals,
            // so rectangles that differ by less than about 0.001 pt share one clip path.
            string rect = String.Format("x=\"{0}\" y=\"{1}\" width=\"{2}\" height=\"{3}\"",
                (topLeft.X * ptFactor).ToString("0.###"), (topLeft.Y * ptFactor).ToString("0.###"),
                ((bottomRight.X - topLeft.X) * ptFactor).ToString("0.###"), ((bottomRight.Y - topLeft.Y) * ptFactor).ToString("0.###"));
            string id;
            if (!ids.TryGetValue(rect, out id))
            {
                // IDs follow the number of distinct rectangles: the first gives "clip1" and the
                // next new one "clip2". Entries are never removed, so an ID is never reused.
                id = "clip" + (ids.Count + 1).ToString();
                ids.Add(rect, id);
                clipPaths.AppendLine(String.Format("<clipPath id=\"{0}\"><rect {1} /></clipPath>", id, rect));
            }
            return id;
        }

        public override string ToString()
        {
            // The defs element is written even when no clip path was added; it is then empty.
            return "<defs>\r\n" + clipPaths.ToString() + "</defs>\r\n";
        }
    }

    /// <summary>
    /// 変換行列（変更をTransformedイベントで通知）
    /// </summary>
    public class SvgMatrix
    {
        public delegate void TransformEventHandler(object sender, TranformedEventArgs e);

        /// <summary>
        /// 変換通知の引数
        /// </summary>
        public class TranformedEventArgs : EventArgs
        {
            private string transformType;
            private ArrayList parameters;
            private MatrixOrder order;

            public TranformedEventArgs(string transformType, ArrayList parameters, MatrixOrder order)
            {
                this.transformType = transformType;
                this.parameters = parameters;
                this.order = order;
            }

            public string TransformType { get { return transformType; } }
            public ArrayList Parameters { get { return parameters; } }
            public MatrixOrder Order { get { return order; } }
        }

        public event TransformEventHandler Transformed;

        /// <summary>
        /// Starts as the identity matrix; the only changes come through the four methods below, and
        /// each one raises Transformed.
        /// </summary>
        private Matrix matrix = new Matrix();

        public float[] Elements
        {
            get { return matrix.Elements; }
        }

        public float OffsetX
        {
            get { return matrix.OffsetX; }
        }

        public float OffsetY
        {
            get { return matrix.OffsetY; }
        }

        public void Multiply(Matrix m, MatrixOrder order)
        {
            matrix.Multiply(m, order);
            // The event fires after the matrix is changed, so a handler that reads Elements sees
            // the new values. For Multiply, the argument list holds the Matrix object that was
            // passed in.
            OnTransformed("MultiplyTransform", order, m);
        }

        public void Rotate(float angle, MatrixOrder order)
        {
            matrix.Rotate(angle, order);
            OnTransformed("RotateTransform", order, angle);
        }

        public void Scale(float sx, float sy, MatrixOrder order)
        {
            matrix.Scale(sx, sy, order);
            OnTransformed("ScaleTransform", order, sx, sy);
        }

        public void Translate(float dx, float dy, MatrixOrder order)
        {
            matrix.Translate(dx, dy, order);
            OnTransformed("TranslateTransform", order, dx, dy);
        }

        private void OnTransformed(string type, MatrixOrder order, params object[] args)
        {
            // With no subscribers, no event arguments are created.
            if (Transformed != null)
                Transformed(this, new TranformedEventArgs(type, new ArrayList(args), order));
        }
    }

    /// <summary>
    /// 描画状態
    /// </summary>
    public class GraphicState
    {
        public object Clone()
        {
            // A shallow copy: reference-type fields are shared with the original.
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// 描画状態のスタック（空のときの最上位は既定の状態）
    /// </summary>
    public class GraphicStateStack
    {
        private Stack<GraphicState> stack = new Stack<GraphicState>();

        public int Count
        {
            get { return stack.Count; }
        }

        public GraphicState TopElement
        {
            // On an empty stack this builds a new default state on each read and does not push it,
            // so changes made to it are lost.
            get { return stack.Count > 0 ? stack.Peek() : new GraphicState(); }
        }

        public void Push(GraphicState state)
        {
            stack.Push(state);
        }

        public GraphicState Pop()
        {
            // Returns null on an empty stack, where Stack.Pop would throw
            // InvalidOperationException.
            return stack.Count > 0 ? stack.Pop() : null;
        }
    }
}
