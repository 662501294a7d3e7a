#pragma warning disable
using System;
namespace FarPoint.Win {
 public partial class Picture {
  public Picture(object a0, FarPoint.Win.RenderStyle a1, System.Drawing.Color a2, int a3, FarPoint.Win.HorizontalAlignment a4, FarPoint.Win.VerticalAlignment a5) { }
 }
}
namespace FarPoint.Win.Spread {
 public partial class Cell {
  public global::FarPoint.Win.Spread.Column Column { get; set; }
  public object Value { get; set; }
  public bool Locked { get; set; }
 }
 public partial class CellClickEventArgs {
  public int Row { get; set; }
 }
 public partial class Cells {
  public global::FarPoint.Win.Spread.Cell Get(int a0, int a1) => default(global::FarPoint.Win.Spread.Cell);
 }
 public partial class Column {
  public object Label { get; set; }
  public object Tag { get; set; }
  public bool CanFocus { get; set; }
  public global::System.Drawing.Color BackColor { get; set; }
  public bool Visible { get; set; }
  public bool Resizable { get; set; }
  public int Index { get; set; }
  public float Width { get; set; }
  public global::FarPoint.Win.Spread.CellType.ICellType CellType { get; set; }
  public global::FarPoint.Win.VisualStyles VisualStyles { get; set; }
  public bool Locked { get; set; }
  public bool TabStop { get; set; }
  public global::FarPoint.Win.Spread.CellHorizontalAlignment HorizontalAlignment { get; set; }
  public global::FarPoint.Win.Spread.CellVerticalAlignment VerticalAlignment { get; set; }
  public global::FarPoint.Win.InputScopeNameValue InputScope { get; set; }
 }
 public partial class ColumnFooter {
  public global::FarPoint.Win.Spread.Columns Columns { get; set; }
  public global::FarPoint.Win.Spread.StyleInfo DefaultStyle { get; set; }
 }
 public partial class ColumnHeader {
  public global::FarPoint.Win.Spread.Cells Cells { get; set; }
  public global::FarPoint.Win.Spread.Columns Columns { get; set; }
  public global::FarPoint.Win.Spread.StyleInfo DefaultStyle { get; set; }
 }
 public partial class Columns {
  public global::FarPoint.Win.Spread.Column this[int a0] { get => default; set { } }
  public int Count { get; set; }
  public global::FarPoint.Win.Spread.Column Default { get; set; }
  public global::FarPoint.Win.Spread.Column Get(int a0) => default(global::FarPoint.Win.Spread.Column);
 }
 public partial class FilterBar {
  public global::FarPoint.Win.Spread.StyleInfo DefaultStyle { get; set; }
 }
 public partial class FlatScrollBarRenderer {
  public global::System.Drawing.Color ArrowColor { get; set; }
  public global::System.Drawing.Color BackColor { get; set; }
  public global::System.Drawing.Color BorderActiveColor { get; set; }
  public global::System.Drawing.Color TrackBarBackColor { get; set; }
 }
 public partial class FpScrollBar {
  public global::FarPoint.Win.Spread.FpScrollBarButtonCollection Buttons { get; set; }
  public string Name { get; set; }
  public global::FarPoint.Win.Spread.FlatScrollBarRenderer Renderer { get; set; }
 }
 public partial class FpScrollBarButtonCollection {
  public FpScrollBarButtonCollection(string a0) { }
 }
 public partial class FpSpread {
  public FpSpread(FarPoint.Win.Spread.LegacyBehaviors a0, object a1) { }
  public bool AllowRowMove { get; set; }
  public global::FarPoint.Win.Spread.SheetViewCollection Sheets { get; set; }
  public global::FarPoint.Win.Spread.SheetView ActiveSheet { get; set; }
  public void ShowActiveCell(object a0, object a1) { }
  public global::FarPoint.Win.Spread.SplitBoxPolicy ColumnSplitBoxPolicy { get; set; }
  public global::FarPoint.Win.Spread.FpScrollBar HorizontalScrollBar { get; set; }
  public global::FarPoint.Win.Spread.SplitBoxPolicy RowSplitBoxPolicy { get; set; }
  public global::FarPoint.Win.Spread.FpScrollBar VerticalScrollBar { get; set; }
  public event global::System.EventHandler EditModeOn;
  public event global::System.EventHandler EditModeOff;
  public void SetViewportLeftColumn(int a0, int a1, int a2) { }
  public bool EditModeReplace { get; set; }
  public bool EditModePermanent { get; set; }
  public global::System.Windows.Forms.Control EditingControl { get; set; }
  public global::FarPoint.Win.Spread.ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
  public global::FarPoint.Win.Spread.ScrollBarTrackPolicy ScrollBarTrackPolicy { get; set; }
 }
 public partial class InputMap {
  public void Put(FarPoint.Win.Spread.Keystroke a0, FarPoint.Win.Spread.SpreadActions a1) { }
 }
 public partial class LeaveCellEventArgs {
  public int Row { get; set; }
  public int NewRow { get; set; }
  public int Column { get; set; }
  public bool Cancel { get; set; }
 }
 public partial class Row {
  public int Height { get; set; }
  public bool Resizable { get; set; }
 }
 public partial class RowHeader {
  public global::FarPoint.Win.Spread.Columns Columns { get; set; }
  public global::FarPoint.Win.Spread.StyleInfo DefaultStyle { get; set; }
  public global::FarPoint.Win.Spread.Rows Rows { get; set; }
 }
 public partial class Rows {
  public int Count { get; set; }
  public global::FarPoint.Win.Spread.Row Default { get; set; }
  public global::FarPoint.Win.Spread.Row this[int a0] { get => default; set { } }
 }
 public partial class SheetView {
  public void Reset() { }
  public string SheetName { get; set; }
  public global::FarPoint.Win.Spread.Model.ReferenceStyle ReferenceStyle { get; set; }
  public global::FarPoint.Win.Spread.Cells Cells { get; set; }
  public global::FarPoint.Win.Spread.ColumnFooter ColumnFooter { get; set; }
  public global::FarPoint.Win.Spread.StyleInfo ColumnFooterSheetCornerStyle { get; set; }
  public global::FarPoint.Win.Spread.ColumnHeader ColumnHeader { get; set; }
  public global::FarPoint.Win.Spread.Columns Columns { get; set; }
  public global::FarPoint.Win.Spread.StyleInfo DefaultStyle { get; set; }
  public global::FarPoint.Win.Spread.FilterBar FilterBar { get; set; }
  public global::FarPoint.Win.Spread.StyleInfo FilterBarHeaderStyle { get; set; }
  public bool Protect { get; set; }
  public global::FarPoint.Win.Spread.RowHeader RowHeader { get; set; }
  public global::FarPoint.Win.Spread.Rows Rows { get; set; }
  public global::FarPoint.Win.Spread.Model.SelectionPolicy SelectionPolicy { get; set; }
  public global::FarPoint.Win.Spread.StyleInfo SheetCornerStyle { get; set; }
  public int RowCount { get; set; }
  public int ActiveColumnIndex { get; set; }
  public int ActiveRowIndex { get; set; }
  public int FrozenColumnCount { get; set; }
  public global::FarPoint.Win.Spread.Cell ActiveCell { get; set; }
  public int ColumnCount { get; set; }
  public global::FarPoint.Win.Spread.OperationMode OperationMode { get; set; }
  public global::FarPoint.Win.Spread.Model.SelectionUnit SelectionUnit { get; set; }
  public object GetValue(int a0, int a1) => default(object);
  public object GetValue(object a0, int a1) => default(object);
  public void SetValue(int a0, int a1, object a2) { }
  public void SetColumnWidth(int a0, int a1) { }
  public void AddSelection(int a0, int a1, int a2, int a3) { }
 }
 public partial class SheetViewCollection {
  public global::FarPoint.Win.Spread.SheetView this[int a0] { get => default; set { } }
  public void AddRange(FarPoint.Win.Spread.SheetView[] a0) { }
 }
 public partial class StyleInfo {
  public global::System.Drawing.Color BackColor { get; set; }
  public global::System.Drawing.Color ForeColor { get; set; }
  public global::FarPoint.Win.Spread.CellHorizontalAlignment HorizontalAlignment { get; set; }
  public bool Locked { get; set; }
  public string Parent { get; set; }
  public global::FarPoint.Win.Spread.CellVerticalAlignment VerticalAlignment { get; set; }
  public global::System.Drawing.Color NoteIndicatorColor { get; set; }
 }
}
namespace FarPoint.Win.Spread.CellType {
 public partial class CheckBoxCellType {
  public string TextFalse { get; set; }
  public string TextTrue { get; set; }
 }
 public partial class NumberCellType {
  public int DecimalPlaces { get; set; }
  public bool EnableSubEditor { get; set; }
  public double MaximumValue { get; set; }
  public double MinimumValue { get; set; }
 }
 public partial class TextCellType {
  public global::FarPoint.Win.Spread.CellType.CharacterSet CharacterSet { get; set; }
  public int MaxLength { get; set; }
 }
}
namespace GrapeCity.Win.Spread.InputMan.CellType {
 public partial class GcTextBoxCellType {
  public global::FarPoint.Win.Picture BackgroundImage { get; set; }
  public bool ClearCollection { get; set; }
  public GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType_DropDown DropDown { get; set; }
  public int MaxLength { get; set; }
  public global::GrapeCity.Win.Spread.InputMan.CellType.LengthUnit MaxLengthUnit { get; set; }
  public int MaxLineCount { get; set; }
  public bool Multiline { get; set; }
  public GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType_ShortcutKeys ShortcutKeys { get; set; }
  public global::GrapeCity.Win.Spread.InputMan.CellType.CrLfMode AcceptsCrLf { get; set; }
 }
 public partial class GcTextBoxCellType_DropDown {
  public bool AllowDrop { get; set; }
 }
 public partial class GcTextBoxCellType_ShortcutKeys {
  public void AddRange(GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry[] a0) { }
 }
 public partial class ShortcutDictionaryEntry {
  public ShortcutDictionaryEntry(System.Windows.Forms.Keys a0, string a1) { }
 }
}
