// Survey stubs (not a replacement): GrapeCity.Win.MultiRow
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace GrapeCity.Win.MultiRow
{
    public enum MultiRowTriState { NotSet, True, False, Inherit }
    public enum CellButtonVisibility { NotShown, ShowAlways, ShowForCurrentCell, ShowForCurrentRow }
    public enum CellScope { Row, ColumnHeader, ColumnFooter, Cell }
    public enum EditMode { EditOnEnter, EditOnKeystroke, EditOnKeystrokeOrF2, EditOnKeystrokeOrShortcutKey, EditOnShortcutKey, EditProgrammatically }
    public enum GradientDirection { None, BackwardDiagonal, OutsideToCenter, ForwardDiagonal, Center, Vertical, Right, LeftTop, LeftToRight, DiagonalUp, DiagonalLeft, BottomRight, Horizontal, RightToLeft }
    public enum GradientStyle { None, Horizontal, Vertical, Linear, FromBackColor, FormalGradation, Default, ForwardDiagonal }
    public enum HitTestType { None, Section, VerticalScrollBarUp, VerticalScrollBarDown, Row, Cell, ColumnHeader, ColumnFooter }
    public enum ImeSentenceMode { Normal, Recognizing, Keep, None, NoControl, On, Off, NoConversion, Conversation, ByPage }
    public enum InputScopeNameValue { Default }
    public enum LineAdjustment { None, Auto, Simple, Top, ThinVertical, NotAdjusted, NextLine, LCD, ForceFit, Default, Ascent, AdjustWidth, Pixel }
    public enum LineStyle { None, Thin, Solid, Double, Dotted, Thick, OneDot, MediumDash }
    public enum MultiRowComboBoxStyle { DropDown, DropDownList }
    public enum MultiRowContentAlignment { NotSet, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum MultiRowHatchStyle { NotSet, None, Default, Vertical, Solid, Percent90, Percent80, Percent75, Percent70, Percent60, Percent50, Percent40, Percent30, Percent25, Percent20, Percent10, Percent05, LargeGrid, Horizontal, ForwardDiagonal, DiagonalCross, BackwardDiagonal }
    public enum MultiRowSelectionMode { None, Invisible, Cell, Row, Disabled }
    public enum MultiRowTextImageRelation { Overlay, ImageBeforeText, TextBeforeImage, ImageAboveText, TextAboveImage }
    public enum PrintHeader { CurrentPage }
    public enum PrintStyle { FitRowCountToPage }
    public enum ResizeMode { None, Fixed, Horizontal, Vertical, Both }
    public enum ScrollBarMode { Automatic, Fixed }
    public enum ScrollMode { Row, Pixel, Cell }
    public enum SelectionActions { MoveToNextCell, MoveToNextCellThenControl, MoveDown }
    public enum SortMode { NotSortable, Automatic, Programmatic }
    public enum SplitMode { None, Row, Horizontal, Vertical, Both }
    public enum TextAdjustment { None, Simple, Auto, CenterCenter, BottomRight, Near, MiddleLeft, TopLeft, NotAdjusted, LineUpCenter, InterCharacter, Fix, AutoSize, AntiAlias, Distribute, Pixel }
    public enum TextEffect { Flat, Simple, Auto, None, Default, Unknown, SystemSetting, Overlay, Standard }
    public enum ViewMode { Default, ListBox, Row, Display, NoPage, MultiRow }

    public partial struct Line
    {
        public Line(LineStyle style, Color color) { }
        public static Line Empty;
        public LineStyle Style { get; set; }
        public Color Color { get; set; }
    }
    public abstract partial class BorderBase : ICloneable { public object Clone() => null; }
    public partial class Border : BorderBase
    {
        public Border() { }
        public Border(LineStyle style, Color color) { }
        public Line Outline { get; set; }
        public Line Top { get; set; }
        public Line Bottom { get; set; }
        public Line Left { get; set; }
        public Line Right { get; set; }
        public Line All { get; set; }
        public Line DiagonalUp { get; set; }
        public Line DiagonalDown { get; set; }
    }
    public partial class RoundedBorder : BorderBase
    {
        public RoundedBorder() { }
        public Line Outline { get; set; }
        public Line Top { get; set; }
        public Line Bottom { get; set; }
        public Line Left { get; set; }
        public Line Right { get; set; }
        public float AllCornerRadius { get; set; }
    }
    public partial class GradientEffect
    {
        public GradientEffect() { }
        public GradientEffect(GradientStyle style, GradientDirection direction, Color[] colors, float[] positions) { }
        public GradientStyle Style { get; set; }
        public GradientDirection Direction { get; set; }
        public Color[] Colors { get; set; }
    }
    public partial class CellStyle : ICloneable
    {
        public object Clone() => null;
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public BorderBase Border { get; set; }
        public MultiRowContentAlignment TextAlign { get; set; }
        public Padding Padding { get; set; }
        public string Format { get; set; }
        public object NullValue { get; set; }
        public MultiRowTriState WordWrap { get; set; }
        public MultiRowTriState Multiline { get; set; }
        public ImeMode ImeMode { get; set; }
        public ImeSentenceMode ImeSentenceMode { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color EditingBackColor { get; set; }
        public Color EditingForeColor { get; set; }
        public GradientEffect GradientEffect { get; set; }
        public TextEffect TextEffect { get; set; }
        public MultiRowTextImageRelation TextImageRelation { get; set; }
        public object Tag { get; set; }
    }
    public partial class CellPosition
    {
        public CellPosition(int rowIndex, int cellIndex) { }
        public CellPosition(int rowIndex, string cellName) { }
        public CellPosition(CellScope scope, int sectionIndex, int cellIndex) { }
        public int RowIndex { get; }
        public int CellIndex { get; }
        public string CellName { get; }
        public CellScope Scope { get; }
        public int SectionIndex { get; }
        public static CellPosition Empty;
    }
    public partial class SectionCell : Component { }
    public partial class Cell : SectionCell, ICloneable
    {
        public Cell() { }
        public object Clone() => null;
        public string Name { get; set; }
        public object Value { get; set; }
        public object FormattedValue { get; }
        public object EditedFormattedValue { get; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int Top { get; }
        public int Left { get; }
        public int Right { get; }
        public int Bottom { get; }
        public CellStyle Style { get; set; }
        public int TabIndex { get; set; }
        public bool TabStop { get; set; }
        public bool ReadOnly { get; set; }
        public bool Selectable { get; set; }
        public bool Selected { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public int RowIndex { get; }
        public int CellIndex { get; }
        public object Tag { get; set; }
        public string DataField { get; set; }
        public Type ValueType { get; set; }
        public string ErrorText { get; set; }
        public GcMultiRow GcMultiRow { get; }
        public FlatStyle FlatStyle { get; set; }
        public CellValidatorCollection Validators { get; }
        public Rectangle Bounds { get; }
    }
    public partial class CellValidatorCollection : List<CellValidator> { }
    public abstract partial class CellValidator { public List<object> Actions { get; } = new List<object>(); }
    public partial class RangeValidator : CellValidator
    {
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool IncludeMinValue { get; set; }
        public bool IncludeMaxValue { get; set; }
        public bool NullIsValid { get; set; }
    }
    public partial class IconNotify { public string IconTip { get; set; } }
    public partial class TextBoxCell : Cell { public int MaxLength { get; set; } }
    public partial class HeaderCell : Cell { }
    public partial class ColumnHeaderCell : HeaderCell { }
    public partial class RowHeaderCell : HeaderCell { }
    public partial class CornerHeaderCell : HeaderCell { }
    public partial class LabelCell : Cell { }
    public partial class ButtonCell : Cell { }
    public partial class CheckBoxCell : Cell { }
    public partial class ListCell : Cell
    {
        public List<object> Items { get; } = new List<object>();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }
    public partial class ComboBoxCell : ListCell
    {
        public MultiRowComboBoxStyle DropDownStyle { get; set; }
    }
    public partial class ComboBoxEditingControl : ComboBox { }
    public partial class ImageCell : Cell { }
    public partial class LinkLabelCell : Cell { }
    public partial class SummaryCell : Cell { public MathStatistics Calculation { get; set; } }
    public partial class MathStatistics { }
    public partial class CellCollection : IEnumerable<Cell>
    {
        public Cell this[int index] => null;
        public Cell this[string name] => null;
        public int Count => 0;
        public void Add(Cell cell) { }
        public void AddRange(params Cell[] cells) { }
        public bool Contains(string name) => false;
        public IEnumerator<Cell> GetEnumerator() => null;
        IEnumerator IEnumerable.GetEnumerator() => null;
    }
    public partial class Section : Component
    {
        public CellCollection Cells { get; }
        public int Height { get; set; }
        public int Width { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public bool ReadOnly { get; set; }
        public bool Selectable { get; set; }
        public object Tag { get; set; }
        public int Index { get; }
        public Color BackColor { get; set; }
        public Cell this[int cellIndex] => null;
        public Cell this[string cellName] => null;
    }
    public partial class Row : Section
    {
        public bool IsNewRow { get; }
        public object DataBoundItem { get; }
        public bool Selected { get; set; }
        public GcMultiRow GcMultiRow { get; }
    }
    public partial class ColumnHeaderSection : Section { }
    public partial class ColumnFooterSection : Section { }
    public partial class SectionCollection<T> : IEnumerable<T> where T : Section
    {
        public T this[int index] => null;
        public T this[string name] => null;
        public int Count => 0;
        public void Add(T s) { }
        public void AddRange(params T[] s) { }
        public IEnumerator<T> GetEnumerator() => null;
        IEnumerator IEnumerable.GetEnumerator() => null;
    }
    public partial class ColumnHeaderSectionCollection : SectionCollection<ColumnHeaderSection> { }
    public partial class ColumnFooterSectionCollection : SectionCollection<ColumnFooterSection> { }
    public partial class Template : Component
    {
        public Row Row { get; }
        public ColumnHeaderSectionCollection ColumnHeaders { get; }
        public ColumnFooterSectionCollection ColumnFooters { get; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Size Size { get; set; }
        public Font Font { get; set; }
        public CellStyle DefaultCellStyle { get; set; }
        public CellStyle RowsDefaultCellStyle { get; set; }
        public CellStyle RowsDefaultHeaderCellStyle { get; set; }
        public CellStyle ColumnHeadersDefaultCellStyle { get; set; }
        public CellStyle ColumnHeadersDefaultHeaderCellStyle { get; set; }
        public CellStyle ColumnFootersDefaultCellStyle { get; set; }
        public CellStyle ColumnFootersDefaultHeaderCellStyle { get; set; }
    }
    public partial class RowCollection : IEnumerable<Row>
    {
        public Row this[int index] => null;
        public int Count => 0;
        public int Add() => 0;
        public int Add(int count) => 0;
        public void Insert(int index) { }
        public void Insert(int index, int count) { }
        public void RemoveAt(int index) { }
        public void Clear() { }
        public IEnumerator<Row> GetEnumerator() => null;
        IEnumerator IEnumerable.GetEnumerator() => null;
    }
    public partial class PrintSettings { public PrintHeader PrintHeader { get; set; } public PrintStyle PrintStyle { get; set; } }
    public partial class ShortcutKeyManager
    {
        public void Register(object action, Keys keys) { }
        public void Unregister(Keys keys) { }
        public void Unregister(object action) { }
    }
    public partial class HitTestInfo
    {
        public HitTestType Type { get; }
        public int RowIndex { get; }
        public int CellIndex { get; }
        public int SectionIndex { get; }
        public CellScope Scope { get; }
    }
    public partial class CellEventArgs : EventArgs
    {
        public CellEventArgs(int sectionIndex, int cellIndex) { }
        public int RowIndex { get; }
        public int SectionIndex { get; }
        public int CellIndex { get; }
        public string CellName { get; }
        public CellScope Scope { get; }
    }
    public partial class CellEndEditEventArgs : CellEventArgs { public CellEndEditEventArgs() : base(0, 0) { } public bool EditCanceled { get; } }
    public partial class CellEditedFormattedValueChangedEventArgs : CellEventArgs { public CellEditedFormattedValueChangedEventArgs() : base(0, 0) { } }
    public partial class CellValidatingEventArgs : CancelEventArgs { public int RowIndex { get; } public int CellIndex { get; } public string CellName { get; } public object FormattedValue { get; } }
    public partial class EditingControlShowingEventArgs : EventArgs { public Control Control { get; } public CellStyle CellStyle { get; } }
    public partial class NewCellPositionNeededEventArgs : EventArgs
    {
        public int RowIndex { get; } public int CellIndex { get; }
        public CellPosition NewCellPosition { get; set; }
    }
    public partial class GcMultiRow : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Template Template { get; set; }
        public RowCollection Rows { get; }
        public int RowCount { get; set; }
        public Row CurrentRow { get; }
        public Cell CurrentCell { get; set; }
        public CellPosition CurrentCellPosition { get; set; }
        public ColumnHeaderSectionCollection ColumnHeaders { get; }
        public ColumnFooterSectionCollection ColumnFooters { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public ShortcutKeyManager ShortcutKeyManager { get; }
        public bool AllowUserToAddRows { get; set; }
        public bool AllowUserToDeleteRows { get; set; }
        public bool AllowUserToResize { get; set; }
        public bool AllowUserToZoom { get; set; }
        public bool AllowAutoExtend { get; set; }
        public bool MultiSelect { get; set; }
        public bool ReadOnly { get; set; }
        public bool HideSelection { get; set; }
        public ViewMode ViewMode { get; set; }
        public SplitMode SplitMode { get; set; }
        public EditMode EditMode { get; set; }
        public ScrollBars ScrollBars { get; set; }
        public float ZoomFactor { get; set; }
        public ScrollMode VerticalScrollMode { get; set; }
        public ScrollMode HorizontalScrollMode { get; set; }
        public CellStyle AlternatingRowsDefaultCellStyle { get; set; }
        public CellStyle DefaultCellStyle { get; set; }
        public IList<Row> SelectedRows { get; }
        public IList<Cell> SelectedCells { get; }
        public CellPosition FirstDisplayedCellPosition { get; set; }
        public bool IsCurrentCellInEditMode { get; }
        public Control EditingControl { get; }
        public HitTestInfo HitTest(Point p) => null;
        public HitTestInfo HitTest(int x, int y) => null;
        public Rectangle GetRowDisplayRectangle(int rowIndex) => default;
        public PrintSettings PrintSettings { get; }
        public System.Drawing.Printing.PrintDocument Document { get; set; }
        public Cell this[int rowIndex, int cellIndex] => null;
        public Cell this[int rowIndex, string cellName] => null;
        public ScrollBarMode ScrollBarMode { get; set; }
        public void SetValue(int rowIndex, string cellName, object value) { }
        public void SetValue(int rowIndex, int cellIndex, object value) { }
        public object GetValue(int rowIndex, string cellName) => null;
        public object GetValue(int rowIndex, int cellIndex) => null;
        public bool BeginEdit(bool selectAll) => false;
        public bool EndEdit() => false;
        public bool CancelEdit() => false;
        public event EventHandler<CellEventArgs> CellValueChanged;
        public event EventHandler<CellEventArgs> CellEnter;
        public event EventHandler<CellEventArgs> CellLeave;
        public event EventHandler<CellEventArgs> CellDoubleClick;
        public event EventHandler<CellEventArgs> CellClick;
        public event EventHandler<CellEventArgs> CellContentClick;
        public event EventHandler<CellEndEditEventArgs> CellEndEdit;
        public event EventHandler<CellValidatingEventArgs> CellValidating;
        public event EventHandler<EditingControlShowingEventArgs> EditingControlShowing;
        public event EventHandler<NewCellPositionNeededEventArgs> NewCellPositionNeeded;
        public event EventHandler<CellEditedFormattedValueChangedEventArgs> CellEditedFormattedValueChanged;
        public event ScrollEventHandler Scroll;
    }
}
namespace GrapeCity.Win.MultiRow.InputMan
{
    using GrapeCity.Win.MultiRow;
    public partial class InputManCellBase : Cell { }
    public partial class GcTextBoxCell : InputManCellBase { public GcTextBoxCell() { } public int MaxLength { get; set; } public string Format { get; set; } }
    public partial class GcNumberCell : InputManCellBase { public GcNumberCell() { } }
    public partial class GcDateTimeCell : InputManCellBase { public GcDateTimeCell() { } public GcDateTimeCell(bool b) { } }
    public partial class GcComboBoxCell : InputManCellBase { }
    public partial class GcNumberEditingControl : GrapeCity.Win.Editors.GcNumber { }
    public partial class GcTextBoxEditingControl : GrapeCity.Win.Editors.GcTextBox { }
    public partial class ListColumn { public ListColumn() { } public ListColumn(string header) { } }
    public partial class ShortcutDictionary { }
    public partial class NumberFields { }
    public partial class NumberDecimalPartField { }
    public partial class NumberIntegerPartField { }
    public partial class NumberSignField { }
    public partial class NumberDisplayFieldCollection { }
    public partial class DateFieldCollection { }
    public partial class DateDisplayFieldCollection { }
    public partial class SideButtonCollection { }
    public partial class ListColumnCollection { }
    public partial class ShortcutDictionaryEntry { public ShortcutDictionaryEntry(Keys key, object action, object arg) { } }
    public partial class DropDownButton { }
    public abstract partial class Field { }
    public partial class DateYearField : Field { }
    public partial class DateMonthField : Field { }
    public partial class DateDayField : Field { }
    public partial class DateHourField : Field { }
    public partial class DateMinuteField : Field { }
    public partial class DateSecondField : Field { }
    public partial class DateLiteralField : Field { }
    public partial class NumberIntegerPartDisplayField : Field { }
    public partial class NumberSignDisplayField : Field { }
}
