// Stand-in for MultiRow's template model (GrapeCity.Win.MultiRow): styles, borders, cells, sections, Template.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    public enum MultiRowTriState { NotSet, True, False, Inherit }
    public enum CellButtonVisibility { NotShown, ShowAlways, ShowForCurrentCell, ShowForCurrentRow }
    /// <summary>Cell は行のセル（Row と同じ値）</summary>
    public enum CellScope { Row = 0, ColumnHeader = 1, ColumnFooter = 2, Cell = Row }
    public enum EditMode { EditOnEnter, EditOnKeystroke, EditOnKeystrokeOrF2, EditOnKeystrokeOrShortcutKey, EditOnShortcutKey, EditProgrammatically }
    public enum GradientDirection { None, BackwardDiagonal, OutsideToCenter, ForwardDiagonal, Center, Vertical, Right, LeftTop, LeftToRight, DiagonalUp, DiagonalLeft, BottomRight, Horizontal, RightToLeft }
    public enum GradientStyle { None, Horizontal, Vertical, Linear, FromBackColor, FormalGradation, Default, ForwardDiagonal }
    public enum HitTestType { None, Section, VerticalScrollBarUp, VerticalScrollBarDown, Row, Cell, ColumnHeader, ColumnFooter }
    public enum ImeSentenceMode { Normal, Recognizing, Keep, None, NoControl, On, Off, NoConversion, Conversation, ByPage }
    public enum InputScopeNameValue { Default }
    public enum LineAdjustment { None, Auto, Simple, Top, ThinVertical, NotAdjusted, NextLine, LCD, ForceFit, Default, Ascent, AdjustWidth, Pixel }
    /// <summary>6 は名前のない値（細線として描く）</summary>
    public enum LineStyle { None = 0, Thin = 1, Solid = 2, Double = 3, Dotted = 4, Thick = 5, MediumDash = 7, OneDot = 8 }
    public enum MultiRowComboBoxStyle { DropDown, DropDownList }
    /// <summary>System.Drawing.ContentAlignment と同じ値</summary>
    public enum MultiRowContentAlignment { NotSet = 0, TopLeft = 1, TopCenter = 2, TopRight = 4, MiddleLeft = 16, MiddleCenter = 32, MiddleRight = 64, BottomLeft = 256, BottomCenter = 512, BottomRight = 1024 }
    public enum MultiRowHatchStyle { NotSet, None, Default, Vertical, Solid, Percent90, Percent80, Percent75, Percent70, Percent60, Percent50, Percent40, Percent30, Percent25, Percent20, Percent10, Percent05, LargeGrid, Horizontal, ForwardDiagonal, DiagonalCross, BackwardDiagonal }
    public enum MultiRowSelectionMode { None, Invisible, Cell, Row, Disabled }
    public enum MultiRowTextImageRelation { Overlay, ImageBeforeText, TextBeforeImage, ImageAboveText, TextAboveImage }
    public enum PrintHeader { CurrentPage }
    public enum PrintStyle { FitRowCountToPage }
    public enum ResizeMode { None, Fixed, Horizontal, Vertical, Both }
    public enum ScrollBarMode { Automatic, Fixed }
    public enum ScrollMode { Row, Pixel, Cell }
    public enum SelectionActions { MoveToNextCell, MoveToNextCellThenControl, MoveDown, MoveUp, MoveLeft, MoveRight, MoveToPreviousCell, MoveToPreviousCellThenControl, CancelEdit }
    public enum SortMode { NotSortable, Automatic, Programmatic }
    public enum SplitMode { None, Row, Horizontal, Vertical, Both }
    public enum TextAdjustment { None, Simple, Auto, CenterCenter, BottomRight, Near, MiddleLeft, TopLeft, NotAdjusted, LineUpCenter, InterCharacter, Fix, AutoSize, AntiAlias, Distribute, Pixel }
    public enum TextEffect { Flat, Simple, Auto, None, Default, Unknown, SystemSetting, Overlay, Standard }
    public enum ViewMode { Default, ListBox, Row, Display, NoPage, MultiRow }

    public struct Line
    {
        public Line(LineStyle style, Color color) { Style = style; Color = color; }
        public static Line Empty;
        public LineStyle Style { get; set; }
        public Color Color { get; set; }
        internal void Draw(Graphics g, int x1, int y1, int x2, int y2)
        {
            if (Style == LineStyle.None) return;
            using (var p = new Pen(Color.IsEmpty ? Color.Black : Color, Style == LineStyle.Thick ? 2 : 1))
            {
                if (Style == LineStyle.Dotted) p.DashStyle = DashStyle.Dot;
                else if (Style == LineStyle.OneDot) p.DashStyle = DashStyle.DashDot;
                else if (Style == LineStyle.MediumDash) p.DashStyle = DashStyle.Dash;
                g.DrawLine(p, x1, y1, x2, y2);
                if (Style == LineStyle.Double) { if (x1 == x2) g.DrawLine(p, x1 + (x1 > 0 ? -2 : 2), y1, x2 + (x1 > 0 ? -2 : 2), y2); else g.DrawLine(p, x1, y1 + 2, x2, y2 + 2); }
            }
        }
    }

    public abstract class BorderBase : ICloneable
    {
        public Line Top { get; set; }
        public Line Bottom { get; set; }
        public Line Left { get; set; }
        public Line Right { get; set; }
        public Line Outline { set { Top = Bottom = Left = Right = value; } }
        public object Clone() => MemberwiseClone();
        internal void Draw(Graphics g, Rectangle r)
        {
            Top.Draw(g, r.Left, r.Top, r.Right - 1, r.Top);
            Bottom.Draw(g, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            Left.Draw(g, r.Left, r.Top, r.Left, r.Bottom - 1);
            Right.Draw(g, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
        }
    }
    public class Border : BorderBase
    {
        public Border() { }
        public Border(LineStyle style, Color color) { Outline = new Line(style, color); }
        public Border(Line left, Line top, Line right, Line bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    }
    public class RoundedBorder : BorderBase
    {
        public Line TopLeftCornerLine { get; set; }
        public float TopLeftCornerRadius { get; set; }
        public Line TopRightCornerLine { get; set; }
        public float TopRightCornerRadius { get; set; }
    }
    public class GradientEffect
    {
        public GradientEffect(Color[] colors, GradientStyle style, GradientDirection direction) { Colors = colors; Style = style; Direction = direction; }
        public GradientEffect(object colors, GradientStyle style, GradientDirection direction) : this(colors as Color[], style, direction) { }
        public GradientEffect(object colors, GradientStyle style, object direction) : this(colors as Color[], style, direction is GradientDirection d ? d : GradientDirection.None) { }
        public GradientStyle Style { get; set; }
        public GradientDirection Direction { get; set; }
        public Color[] Colors { get; set; }
    }

    /// <summary>セルの書式（未設定は Color.Empty / null / NotSet で、上位の既定値を使う）</summary>
    public class CellStyle : ICloneable
    {
        internal Action Changed;
        Color back, fore;
        Font font;
        public object Clone() { var c = (CellStyle)MemberwiseClone(); c.Changed = null; c.Border = (BorderBase)Border?.Clone(); return c; }
        public Color BackColor { get => back; set { back = value; Changed?.Invoke(); } }
        public Color ForeColor { get => fore; set { fore = value; Changed?.Invoke(); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(); } }
        public BorderBase Border { get; set; }
        public MultiRowContentAlignment TextAlign { get; set; }
        public Padding Padding { get; set; }
        public Padding Margin { get; set; }
        public string Format { get; set; }
        public MultiRowTriState WordWrap { get; set; }
        public MultiRowTriState Multiline { get; set; }
        public ImeMode ImeMode { get; set; } = ImeMode.NoControl;
        public ImeSentenceMode ImeSentenceMode { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public GradientEffect BackgroundGradientEffect { get; set; }
        public GradientEffect DisabledGradientEffect { get; set; }
        public GradientEffect MouseOverGradientEffect { get; set; }
        public GradientEffect SelectionGradientEffect { get; set; }
        public GradientDirection GradientDirection { get; set; }
        public GradientStyle GradientStyle { get; set; }
        public TextEffect TextEffect { get; set; }
        public MultiRowTextImageRelation TextImageRelation { get; set; }
        public MultiRowContentAlignment ImageAlign { get; set; }
        public LineAdjustment LineAdjustment { get; set; }
        public TextAdjustment TextAdjustment { get; set; }
        public Color PatternColor { get; set; }
        public MultiRowHatchStyle PatternStyle { get; set; }
        public float TextAngle { get; set; }
        public int TextIndent { get; set; }
        public MultiRowTriState TextVertical { get; set; }
        public MultiRowTriState UseCompatibleTextRendering { get; set; }
        public InputScopeNameValue InputScope { get; set; }
    }

    /// <summary>セルの位置（行番号とセル番号/セル名）</summary>
    public class CellPosition
    {
        public CellPosition(int rowIndex, int cellIndex) { RowIndex = rowIndex; CellIndex = cellIndex; }
        public CellPosition(int rowIndex, string cellName) { RowIndex = rowIndex; CellName = cellName; CellIndex = -1; }
        public int RowIndex { get; }
        public int CellIndex { get; internal set; }
        public string CellName { get; internal set; }
        public static readonly CellPosition Empty = new CellPosition(-1, -1);
        public override bool Equals(object o) => o is CellPosition p && p.RowIndex == RowIndex && (p.CellIndex >= 0 && CellIndex >= 0 ? p.CellIndex == CellIndex : p.CellName == CellName);
        public override int GetHashCode() => RowIndex * 397 ^ (CellName?.GetHashCode() ?? 0);
        public static bool operator ==(CellPosition a, CellPosition b) => ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
        public static bool operator !=(CellPosition a, CellPosition b) => !(a == b);
        public override string ToString() => $"({RowIndex}, {CellName ?? CellIndex.ToString()})";
    }

    public class SectionCell : Component { }

    public abstract class CellValidator { public List<object> Actions { get; set; } = new List<object>(); internal abstract bool IsValid(object value); }
    public class CellValidatorCollection : List<CellValidator> { }
    /// <summary>値の範囲検証（範囲外なら ErrorText を付ける）</summary>
    public class RangeValidator : CellValidator
    {
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool NullIsValid { get; set; } = true;
        internal override bool IsValid(object value)
        {
            if (value == null || value is DBNull || "".Equals(value)) return NullIsValid;
            if (!(value is IComparable c)) return true;
            try
            {
                if (MinValue != null) { int r = c.CompareTo(Convert.ChangeType(MinValue, value.GetType())); if (r < 0) return false; }
                if (MaxValue != null) { int r = c.CompareTo(Convert.ChangeType(MaxValue, value.GetType())); if (r > 0) return false; }
            }
            catch (InvalidCastException) { }
            return true;
        }
    }
    public class IconNotify { public string IconTip { get; set; } }

    /// <summary>セル：テンプレート上の位置・大きさ・書式と、行ごとの値</summary>
    public class Cell : SectionCell, ICloneable
    {
        internal Section owner;
        object value;
        CellStyle style = new CellStyle();

        public Cell() { }
        public virtual object Clone()
        {
            var c = (Cell)MemberwiseClone();
            c.owner = null;
            c.style = (CellStyle)style?.Clone();
            c.Validators = new CellValidatorCollection();
            c.Validators.AddRange(Validators);
            return c;
        }
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        internal int Width => Size.Width;
        internal int Height => Size.Height;
        internal int Top => Location.Y;
        internal int Left => Location.X;
        internal int Right => Location.X + Size.Width;
        internal int Bottom => Location.Y + Size.Height;
        public CellStyle Style { get { style.Changed = Repaint; return style; } set { style = value ?? new CellStyle(); Grid?.Invalidate(); } }
        void Repaint() => Grid?.Invalidate();
        public int TabIndex { get; set; }
        public bool TabStop { get; set; } = true;
        bool readOnly, selectable = true, visible = true, enabled = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Repaint(); } }
        public bool Selectable { get => selectable; set { selectable = value; Repaint(); } }
        public bool Visible { get => visible; set { visible = value; Repaint(); } }
        public bool Enabled { get => enabled; set { enabled = value; Repaint(); } }
        public object Tag { get; set; }
        public string DataField { get; set; }
        public string ErrorText { get; set; }
        public FlatStyle FlatStyle { get; set; }
        public CellValidatorCollection Validators { get; private set; } = new CellValidatorCollection();
        internal GcMultiRow Grid => owner?.grid;
        public int RowIndex => owner is Row r ? r.Index : owner?.Index ?? -1;
        public int CellIndex => owner?.Cells.IndexOf(this) ?? -1;

        /// <summary>値：行がデータに結び付いていれば DataField の列を読み書きする</summary>
        public object Value
        {
            get
            {
                if (owner is Row r && r.DataBoundItem != null && !string.IsNullOrEmpty(DataField))
                {
                    return Binding.Get(r.DataBoundItem, DataField);
                }
                return this is SummaryCell s && s.Calculation != null && Grid != null ? s.Calculation.Calculate(s) : value;
            }
            set
            {
                object old = Value;
                if (owner is Row r && r.DataBoundItem != null && !string.IsNullOrEmpty(DataField))
                {
                    // 列の型に合わない値は書かずに ErrorText に理由を残す
                    try { Binding.Set(r.DataBoundItem, DataField, value); }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException || ex is System.Data.DataException) { ErrorText = ex.Message; Grid?.Invalidate(); return; }
                }
                else this.value = value;
                if (!Equals(old, Value)) Grid?.OnCellValueChangedInternal(this);
                else Grid?.Invalidate();
            }
        }

        internal bool IsHeader => this is HeaderCell || this is LabelCell || this is SummaryCell || this is ImageCell;
        internal virtual bool CanEdit => !IsHeader && !(this is ButtonCell) && !(this is CheckBoxCell) && !(this is LinkLabelCell);

        public object EditedFormattedValue => Grid != null && Grid.CurrentCell == this && Grid.IsCurrentCellInEditMode ? Grid.EditorValue() : this is CheckBoxCell ? (object)(Value is bool b && b) : GetFormattedText(Value);

        internal virtual string GetFormattedText(object v)
        {
            if (v == null || v is DBNull) return "";
            string fmt = Style?.Format;
            if (!string.IsNullOrEmpty(fmt) && v is IFormattable f)
            {
                try { return f.ToString(fmt, null); } catch (FormatException) { }
            }
            if (!string.IsNullOrEmpty(fmt) && v is string s && decimal.TryParse(s, out var d)) { try { return d.ToString(fmt); } catch (FormatException) { } }
            return Convert.ToString(v);
        }

        /// <summary>編集用コントロールを作る（テキスト系は TextBox）</summary>
        internal virtual Control CreateEditingControl() => new TextBoxEditingControl();
        internal virtual void InitEditingControl(Control c, CellStyle st)
        {
            var t = (TextBox)c;
            t.MaxLength = 32767;
            t.Text = Convert.ToString(Value);
            t.TextAlign = GcMultiRow.Horizontal(st.TextAlign);
            t.Multiline = st.Multiline == MultiRowTriState.True;
            if (st.ImeMode != ImeMode.NoControl) t.ImeMode = st.ImeMode;
        }
        internal virtual object ReadEditingControl(Control c) => c.Text;

        internal virtual void Paint(Graphics g, Rectangle r, CellStyle st, Color fore, Font font)
        {
            var text = GetFormattedText(Value);
            GcMultiRow.DrawText(g, text, font, r, fore, st);
        }

        /// <summary>セルの値の表示文字列</summary>
        public override string ToString() => GetFormattedText(Value);
    }

    public class TextBoxCell : Cell { }
    public class HeaderCell : Cell { }
    public class ColumnHeaderCell : HeaderCell
    {
        public MultiRowSelectionMode SelectionMode { get; set; }
        public string SortCellName { get; set; }
        public SortMode SortMode { get; set; }
        public ResizeMode ResizeMode { get; set; }
    }
    public class RowHeaderCell : HeaderCell
    {
        public string ValueFormat { get; set; }
        public ResizeMode ResizeMode { get; set; }
        public bool ShowIndicator { get; set; }
        public MultiRowSelectionMode SelectionMode { get; set; }
        public bool ShowRowError { get; set; }
        internal override string GetFormattedText(object v)
        {
            if (v != null || string.IsNullOrEmpty(ValueFormat) || RowIndex < 0) return base.GetFormattedText(v);
            return ValueFormat.Replace("%1%", (RowIndex + 1).ToString());
        }
        internal override void Paint(Graphics g, Rectangle r, CellStyle st, Color fore, Font font)
        {
            base.Paint(g, r, st, fore, font);
            // 現在の行に印を付ける
            if (!ShowIndicator || !(owner is Row row) || Grid?.CurrentRow != row) return;
            int y = r.Y + r.Height / 2;
            g.FillPolygon(Brushes.Black, new[] { new Point(r.X + 3, y - 4), new Point(r.X + 7, y), new Point(r.X + 3, y + 4) });
        }
    }
    public class CornerHeaderCell : HeaderCell { }
    public class LabelCell : Cell { }
    public class ImageCell : Cell
    {
        internal override void Paint(Graphics g, Rectangle r, CellStyle st, Color fore, Font font)
        {
            if (Value is Image img) g.DrawImage(img, r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
        }
    }
    public class LinkLabelCell : Cell
    {
        internal override void Paint(Graphics g, Rectangle r, CellStyle st, Color fore, Font font)
        {
            using (var f = new Font(font, FontStyle.Underline)) GcMultiRow.DrawText(g, GetFormattedText(Value), f, r, Color.Blue, st);
        }
    }
    public class ButtonCell : Cell
    {
        internal override void Paint(Graphics g, Rectangle r, CellStyle st, Color fore, Font font)
        {
            var b = Rectangle.Inflate(r, -1, -1);
            ControlPaint.DrawButton(g, b, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            GcMultiRow.DrawText(g, GetFormattedText(Value), font, b, Enabled ? fore : SystemColors.GrayText, new CellStyle { TextAlign = MultiRowContentAlignment.MiddleCenter });
        }
    }
    /// <summary>チェックボックス（クリック・スペースで切り替え、値は bool）</summary>
    public class CheckBoxCell : Cell
    {
        public ContentAlignment CheckAlign { get; set; } = ContentAlignment.MiddleCenter;
        public bool EditingCellFormattedValue
        {
            get => Grid?.PendingCheck(this) ?? (Value is bool b && b);
            set { if (Grid?.PendingCheck(this) != null) Grid.SetPendingCheck(this, value); else Value = value; }
        }
        internal override string GetFormattedText(object v) => "";
        internal override void Paint(Graphics g, Rectangle r, CellStyle st, Color fore, Font font)
        {
            var pending = Grid?.PendingCheck(this);
            bool on = pending.HasValue ? pending.Value : Value is bool b ? b : Value != null && !(Value is DBNull) && Convert.ToString(Value) != "0" && !"false".Equals(Convert.ToString(Value), StringComparison.OrdinalIgnoreCase) && Convert.ToString(Value) != "";
            int x = (((int)CheckAlign) & 0x111) != 0 ? r.X + 2 : (((int)CheckAlign) & 0x444) != 0 ? r.Right - 15 : r.X + (r.Width - 13) / 2;
            ControlPaint.DrawCheckBox(g, x, r.Y + (r.Height - 13) / 2, 13, 13, (on ? ButtonState.Checked : ButtonState.Normal) | (Enabled && !ReadOnly ? 0 : ButtonState.Inactive) | ButtonState.Flat);
        }
    }
    /// <summary>一覧から選ぶセル（DataSource / DisplayMember / ValueMember または Items）</summary>
    public class ListCell : Cell
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        internal override string GetFormattedText(object v)
        {
            if (v == null || v is DBNull) return "";
            var list = ListBindingHelper.GetList(DataSource) as IList;
            if (list != null && !string.IsNullOrEmpty(ValueMember))
                foreach (var item in list)
                    if (Equals(Convert.ToString(Binding.Get(item, ValueMember)), Convert.ToString(v)))
                        return Convert.ToString(string.IsNullOrEmpty(DisplayMember) ? item : Binding.Get(item, DisplayMember));
            return base.GetFormattedText(v);
        }
    }
    public class ComboBoxCell : ListCell
    {
        public MultiRowComboBoxStyle DropDownStyle { get; set; }
        public CellButtonVisibility ShowDropDownButton { get; set; }
        internal override Control CreateEditingControl() => new ComboBoxEditingControl();
        internal override void InitEditingControl(Control c, CellStyle st)
        {
            var cb = (ComboBoxEditingControl)c;
            cb.DataSource = null;
            cb.Items.Clear();
            cb.DropDownStyle = DropDownStyle == MultiRowComboBoxStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            var list = ListBindingHelper.GetList(DataSource) as IList;
            if (list != null)
            {
                cb.DisplayMember = DisplayMember ?? "";
                cb.ValueMember = ValueMember ?? "";
                cb.DataSource = list;
                if (!string.IsNullOrEmpty(ValueMember)) { if (Value == null) cb.SelectedIndex = -1; else cb.SelectedValue = Value; }
                else cb.Text = Convert.ToString(Value);
            }
            else cb.Text = Convert.ToString(Value);
        }
        internal override object ReadEditingControl(Control c)
        {
            var cb = (ComboBoxEditingControl)c;
            if (cb.DataSource != null && !string.IsNullOrEmpty(ValueMember)) return cb.SelectedValue;
            return cb.SelectedItem ?? cb.Text;
        }
        internal override void Paint(Graphics g, Rectangle r, CellStyle st, Color fore, Font font)
        {
            bool button = ShowDropDownButton == CellButtonVisibility.ShowAlways || (ShowDropDownButton == CellButtonVisibility.ShowForCurrentCell && Grid?.CurrentCell == this);
            if (button)
            {
                var b = new Rectangle(r.Right - 16, r.Y + 1, 15, r.Height - 2);
                ControlPaint.DrawComboButton(g, b, Enabled && !ReadOnly ? ButtonState.Normal : ButtonState.Inactive);
                r.Width -= 16;
            }
            base.Paint(g, r, st, fore, font);
        }
    }
    public class ComboBoxEditingControl : ComboBox { }
    public class TextBoxEditingControl : TextBox { }
    /// <summary>集計セルの計算</summary>
    public interface ICalculation { object Calculate(SummaryCell cell); }
    /// <summary>全行の CellName のセルの合計</summary>
    public class MathStatistics : ICalculation
    {
        public string CellName { get; set; }
        /// <summary>
        /// This stub only ever sums: it adds the value of the cell named CellName in every row, and
        /// counts a blank or non-numeric value as 0. MultiRow's MathStatistics can also compute
        /// other statistics, such as average, count, maximum and minimum, and this stub cannot.
        /// </summary>
        public object Calculate(SummaryCell cell)
        {
            if (CellName == null) return null;
            decimal sum = 0;
            foreach (var row in cell.Grid.Rows)
                if (row.Cells.Contains(CellName)) sum += SummaryCell.Number(row.Cells[CellName].Value);
            return sum;
        }
    }
    /// <summary>同じセクションのセル名を + と - でつないだ式</summary>
    public class Expression : ICalculation
    {
        public Expression(string expression) { ExpressionString = expression; }
        public string ExpressionString { get; set; }
        /// <summary>
        /// This stub understands only + and - between names of cells in the same section. A formula
        /// using *, /, parentheses or a function, all of which MultiRow's Expression accepts, is
        /// not computed here. The text between two operators is looked up as a whole cell name, so
        /// "=A*B" looks up a cell named "A*B", and the indexer throws ArgumentException when no
        /// such cell exists.
        /// </summary>
        public object Calculate(SummaryCell cell)
        {
            decimal sum = 0;
            int sign = 1, start = 0;
            var text = ExpressionString.TrimStart('=') + "+";
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] != '+' && text[i] != '-') continue;
                var name = text.Substring(start, i - start).Trim();
                if (name.Length > 0) sum += sign * SummaryCell.Number(cell.owner.Cells[name].Value);
                sign = text[i] == '-' ? -1 : 1;
                start = i + 1;
            }
            return sum;
        }
    }
    /// <summary>集計セル：Calculation の結果を表示する</summary>
    public class SummaryCell : Cell
    {
        public ICalculation Calculation { get; set; }
        internal static decimal Number(object v) => v != null && !(v is DBNull) && decimal.TryParse(Convert.ToString(v), out var d) ? d : 0;
    }

    /// <summary>セルの一覧（名前でも引ける）</summary>
    public class CellCollection : IEnumerable<Cell>
    {
        readonly Section owner;
        readonly List<Cell> list = new List<Cell>();
        internal CellCollection(Section owner) { this.owner = owner; }
        public Cell this[int index] => list[index];
        public Cell this[string name]
        {
            get
            {
                foreach (var c in list) if (c.Name == name) return c;
                throw new ArgumentException("Cell not found: " + name, nameof(name));
            }
        }
        internal int Count => list.Count;
        public void Add(Cell cell) { cell.owner = owner; list.Add(cell); }
        public void AddRange(params Cell[] cells) { foreach (var c in cells) Add(c); }
        internal bool Contains(string name) => list.Exists(c => c.Name == name);
        internal int IndexOf(Cell c) => list.IndexOf(c);
        public IEnumerator<Cell> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>セクション（行・列ヘッダ・列フッタ）</summary>
    public class Section : Component
    {
        internal GcMultiRow grid;
        internal int index = -1;
        int height;
        public Section() { Cells = new CellCollection(this); }
        public CellCollection Cells { get; }
        public int Height { get => height > 0 ? height : Cells.Count == 0 ? 21 : Cells.Max(c => c.Bottom); set => height = value; }
        public int Width { get; set; }
        public string Name { get; set; }
        bool visible = true;
        public bool Visible { get => visible; set { visible = value; grid?.RowVisibilityChanged(); } }
        public bool Printable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool Selectable { get; set; } = true;
        public int Index => index;
        Color backColor;
        public Color BackColor { get => backColor; set { backColor = value; grid?.Invalidate(); } }
        public CellStyle DefaultCellStyle { get; set; }
        public Cell this[int cellIndex] => Cells[cellIndex];
        public Cell this[string cellName] => Cells[cellName];

        internal T CloneAs<T>() where T : Section, new()
        {
            var s = new T { height = height, Width = Width, Name = Name, Visible = Visible, Printable = Printable, ReadOnly = ReadOnly, Selectable = Selectable, BackColor = BackColor, DefaultCellStyle = DefaultCellStyle };
            foreach (var c in Cells) s.Cells.Add((Cell)c.Clone());
            return s;
        }
    }

    public class Row : Section
    {
        bool selected;
        internal object DataBoundItem { get; set; }
        public bool Selected { get => selected; set { selected = value; grid?.Invalidate(); } }
    }
    public class ColumnHeaderSection : Section { }
    public class ColumnFooterSection : Section { }

    public class SectionCollection<T> : IEnumerable<T> where T : Section
    {
        internal readonly List<T> list = new List<T>();
        public T this[int index] => list[index];
        public T this[string name] => list.Find(s => s.Name == name);
        public int Count => list.Count;
        public void Add(T s) { s.index = list.Count; list.Add(s); }
        public void AddRange(params T[] s) { foreach (var x in s) Add(x); }
        public IEnumerator<T> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
    public class ColumnHeaderSectionCollection : SectionCollection<ColumnHeaderSection> { }
    public class ColumnFooterSectionCollection : SectionCollection<ColumnFooterSection> { }

    /// <summary>テンプレート：行セクションと列ヘッダ/フッタの型</summary>
    public class Template : Component
    {
        public Row Row { get; } = new Row();
        public ColumnHeaderSectionCollection ColumnHeaders { get; } = new ColumnHeaderSectionCollection();
        public ColumnFooterSectionCollection ColumnFooters { get; } = new ColumnFooterSectionCollection();
        int width;
        public int Width
        {
            get => width > 0 ? width : Math.Max(Row.Width, Row.Cells.Count == 0 ? 0 : Row.Cells.Max(c => c.Right));
            set => width = value;
        }
        public int Height { get; set; }
        public CellStyle DefaultCellStyle { get; set; }
        public CellStyle RowsDefaultCellStyle { get; set; }
        public CellStyle RowsDefaultHeaderCellStyle { get; set; }
        public CellStyle ColumnHeadersDefaultCellStyle { get; set; }
        public CellStyle ColumnHeadersDefaultHeaderCellStyle { get; set; }
        public CellStyle ColumnFootersDefaultCellStyle { get; set; }
        public CellStyle ColumnFootersDefaultHeaderCellStyle { get; set; }
    }

    /// <summary>結び付いた行（DataRowView など）の列の読み書き</summary>
    internal static class Binding
    {
        public static object Get(object item, string field)
        {
            if (item is System.Data.DataRowView v) return v.Row.Table.Columns.Contains(field) ? v[field] : null;
            if (item is System.Data.DataRow r) return r.Table.Columns.Contains(field) ? r[field] : null;
            var p = TypeDescriptor.GetProperties(item).Find(field, true);
            return p?.GetValue(item);
        }

        public static void Set(object item, string field, object value)
        {
            var row = item is System.Data.DataRowView v ? v.Row : item as System.Data.DataRow;
            if (row != null)
            {
                if (!row.Table.Columns.Contains(field)) return;
                var col = row.Table.Columns[field];
                object val = value;
                if (val == null || (val is string s && s.Length == 0 && col.DataType != typeof(string))) val = DBNull.Value;
                else if (!(val is DBNull) && !col.DataType.IsInstanceOfType(val)) val = Convert.ChangeType(val, col.DataType);
                row[field] = val;
                return;
            }
            var p = TypeDescriptor.GetProperties(item).Find(field, true);
            if (p != null && !p.IsReadOnly) p.SetValue(item, value == null || p.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
        }
    }
}
