// Survey stubs: FarPoint Spread + GrapeCity.Win.Spread.InputMan.CellType
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace FarPoint.Win
{
    public enum HorizontalAlignment { Left, Center, Right }
    public enum VerticalAlignment { Top, Center, Bottom }
    public enum VisualStyles { Auto, On, Off }
    public enum RenderStyle { Normal }
    public enum InputScopeNameValue { Number }
    public partial class Picture { }
}
namespace FarPoint.Win.Spread
{
    public enum CellHorizontalAlignment { General, Left, Center, Right }
    public enum CellVerticalAlignment { General, Top, Center, Bottom }
    public enum SplitBoxPolicy { Always, AsNeeded, Never }
    public enum ScrollBarPolicy { Always, AsNeeded, Never }
    public enum ScrollBarTrackPolicy { Off, Horizontal, Vertical, Both }
    public enum OperationMode { Normal, ReadOnly, RowMode, SingleSelect, MultiSelect, ExtendedSelect }
    public enum InputMapMode { WhenFocused, WhenAncestorOfFocused }
    public enum LegacyBehaviors { None }
    public enum SpreadActions { MoveToNextColumnWrap }
    public enum VerticalPosition { Top, Center, Bottom, Nearest }
    public enum HorizontalPosition { Left, Center, Right, Nearest }
    public partial class SheetView { public SheetView() { } }
    public partial class SheetViewCollection { }
    public partial class Columns { }
    public partial class Column { }
    public partial class Rows { }
    public partial class Row { }
    public partial class Cells { }
    public partial class Cell { }
    public partial class StyleInfo { }
    public partial class ColumnHeader { }
    public partial class RowHeader { }
    public partial class ColumnFooter { }
    public partial class FilterBar { }
    public partial class FpScrollBar { }
    public partial class DragMoveCompletedEventArgs : EventArgs { }
    public partial class CellClickEventArgs : EventArgs { }
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void DragMoveCompletedEventHandler(object sender, DragMoveCompletedEventArgs e);
    public partial class FpSpread : Control
    {
        public FpSpread() { }
        public InputMap GetInputMap(InputMapMode mode) => null;
        public SheetView GetSheet(int index) => null;
        public event EnterCellEventHandler EnterCell;
        public event LeaveCellEventHandler LeaveCell;
        public event CellClickEventHandler CellDoubleClick;
        public event CellClickEventHandler CellClick;
        public event DragMoveCompletedEventHandler RowDragMoveCompleted;
    }
    public partial class FlatScrollBarRenderer { }
    public partial class FpScrollBarButtonCollection { }
    public partial class InputMap { public void Put(Keystroke k, object action) { } }
    public partial class Keystroke { public Keystroke(Keys k, Keys m) { } }
    public partial class EnterCellEventArgs : EventArgs { }
    public partial class LeaveCellEventArgs : EventArgs { }
    public delegate void EnterCellEventHandler(object sender, EnterCellEventArgs e);
    public delegate void LeaveCellEventHandler(object sender, LeaveCellEventArgs e);
}
namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle { A1, R1C1 }
    public enum SelectionPolicy { Single, Range, MultiRange }
    public enum SelectionUnit { Cell, Row, Column }
}
namespace FarPoint.Win.Spread.CellType
{
    public enum CharacterSet { Numeric }
    public interface ICellType { }
    public partial class TextCellType : ICellType { }
    public partial class CheckBoxCellType : ICellType { }
    public partial class NumberCellType : ICellType { }
}
namespace GrapeCity.Win.Spread.InputMan.CellType
{
    public enum CrLfMode { Filter }
    public enum LengthUnit { Byte, Char }
    public partial class GcTextBoxCellType : FarPoint.Win.Spread.CellType.ICellType { }
    public partial class ShortcutDictionaryEntry { }
}
