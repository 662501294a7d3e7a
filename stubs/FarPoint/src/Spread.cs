// Stand-in for FarPoint Spread + GrapeCity.Win.Spread.InputMan.CellType: a sheet model shown through a DataGridView
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FarPoint.Win
{
    public enum HorizontalAlignment { Left, Center, Right }
    public enum VerticalAlignment { Top, Center, Bottom }
    public enum VisualStyles { Auto, On, Off }
    public enum RenderStyle { Normal }
    public enum InputScopeNameValue { Number }

    /// <summary>セル背景画像の設定（描画には使わない）</summary>
    public class Picture
    {
        public Picture(object image, RenderStyle style, Color backColor, int margin, HorizontalAlignment h, VerticalAlignment v) { Image = image; }
        public object Image { get; }
    }
}

namespace FarPoint.Win.Spread
{
    using FarPoint.Win.Spread.CellType;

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

    /// <summary>スタイル（色・揃え・ロック）</summary>
    public class StyleInfo
    {
        /// <summary>
        /// No StyleInfo value reaches the grid here: sheet, header, footer and corner styles are
        /// kept but never drawn. In Spread these styles set colours, alignment and locking.
        /// </summary>
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public bool Locked { get; set; }
        public string Parent { get; set; }
        public Color NoteIndicatorColor { get; set; }
    }

    /// <summary>列</summary>
    public class Column
    {
        private readonly SheetView sheet;
        private object label;
        private bool visible = true;
        private float width = 60f;
        private Color backColor;
        private ICellType cellType;
        private bool locked;

        internal Column(SheetView sheet, int index) { this.sheet = sheet; Index = index; }

        public int Index { get; set; }
        public object Label { get { return label; } set { label = value; sheet.Changed(); } }
        public object Tag { get; set; }
        /// <summary>
        /// CanFocus is read only by the mapped-key move, so clicks and arrow keys still enter such
        /// a column. In Spread a column with CanFocus false cannot become active.
        /// </summary>
        public bool CanFocus { get; set; } = true;
        public Color BackColor { get { return backColor; } set { backColor = value; sheet.Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; sheet.Changed(); } }
        public bool Resizable { get; set; } = true;
        public float Width { get { return width; } set { width = value; sheet.Changed(); } }
        public ICellType CellType { get { return cellType; } set { cellType = value; sheet.Changed(); } }
        public VisualStyles VisualStyles { get; set; }
        public bool Locked { get { return locked; } set { locked = value; sheet.Changed(); } }
        public bool TabStop { get; set; } = true;
        /// <summary>
        /// Column alignment is stored but unused, and the grid right-aligns only NumberCellType
        /// columns. Spread applies these alignments to the column's cells.
        /// </summary>
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public InputScopeNameValue InputScope { get; set; }
    }

    /// <summary>列の一覧（必要になった列を作る）</summary>
    public class Columns
    {
        private readonly SheetView sheet;
        private readonly List<Column> list = new List<Column>();

        internal Columns(SheetView sheet) { this.sheet = sheet; Default = new Column(sheet, -1); }

        public Column this[int index]
        {
            get
            {
                while (list.Count <= index) list.Add(new Column(sheet, list.Count));
                return list[index];
            }
            set { }
        }

        public Column Get(int index) { return this[index]; }
        public Column Default { get; set; }

        public int Count
        {
            get { return sheet.ColumnCount; }
            set { sheet.ColumnCount = value; }
        }
    }

    /// <summary>行</summary>
    public class Row
    {
        private readonly SheetView sheet;
        private int height = 20;
        internal int Index;
        internal Row(SheetView sheet, int index) { this.sheet = sheet; Index = index; }
        /// <summary>高さ（0 で非表示）</summary>
        public int Height { get { return height; } set { height = value; sheet.RowChanged(Index); } }
        public bool Resizable { get; set; } = true;
    }

    public class Rows
    {
        private readonly SheetView sheet;
        private readonly Dictionary<int, Row> rows = new Dictionary<int, Row>();

        internal Rows(SheetView sheet) { this.sheet = sheet; Default = new Row(sheet, -1); }

        public Row this[int index]
        {
            get
            {
                Row r;
                if (!rows.TryGetValue(index, out r)) rows.Add(index, r = new Row(sheet, index));
                return r;
            }
            set { }
        }

        public Row Default { get; set; }

        public int Count
        {
            get { return sheet.RowCount; }
            set { sheet.RowCount = value; }
        }

        internal bool IsHidden(int index)
        {
            Row r;
            return rows.TryGetValue(index, out r) && r.Height <= 0;
        }

        internal void Truncate(int count)
        {
            foreach (int k in rows.Keys.Where(k => k >= count).ToList()) rows.Remove(k);
        }

        internal void Move(int from, int to)
        {
            var all = Enumerable.Range(0, sheet.RowCount).Select(i => rows.ContainsKey(i) ? rows[i] : null).ToList();
            var r = all[from]; all.RemoveAt(from); all.Insert(to, r);
            rows.Clear();
            for (int i = 0; i < all.Count; i++) if (all[i] != null) { all[i].Index = i; rows.Add(i, all[i]); }
        }
    }

    /// <summary>セル</summary>
    public class Cell
    {
        private readonly SheetView sheet;
        private readonly int row, column;
        internal Cell(SheetView sheet, int row, int column) { this.sheet = sheet; this.row = row; this.column = column; }
        public Column Column { get { return sheet.Columns[column]; } set { } }
        public object Value { get { return sheet.GetValue(row, column); } set { sheet.SetValue(row, column, value); } }
        /// <summary>
        /// Per-cell locks are only recorded; the grid never reads them, so a locked cell stays
        /// editable. In Spread a locked cell on a protected sheet cannot be edited.
        /// </summary>
        public bool Locked { get { return sheet.IsCellLocked(row, column); } set { sheet.SetCellLocked(row, column, value); } }
    }

    public class Cells
    {
        private readonly SheetView sheet;
        private readonly bool header;
        internal Cells(SheetView sheet, bool header) { this.sheet = sheet; this.header = header; }

        /// <summary>セル（列見出しのセルは列の Label を読み書きする）</summary>
        public Cell Get(int row, int column)
        {
            return new Cell(sheet, header ? -1 : row, column);
        }
    }

    public class ColumnHeader
    {
        internal ColumnHeader(SheetView sheet) { Cells = new Cells(sheet, true); Columns = new Columns(sheet); }
        public Cells Cells { get; set; }
        public Columns Columns { get; set; }
        public StyleInfo DefaultStyle { get; set; } = new StyleInfo();

    }

    public class RowHeader
    {
        internal RowHeader(SheetView sheet) { Columns = new Columns(sheet); Rows = new Rows(sheet); }
        public Columns Columns { get; set; }
        public Rows Rows { get; set; }
        public StyleInfo DefaultStyle { get; set; } = new StyleInfo();
    }

    public class ColumnFooter
    {
        internal ColumnFooter(SheetView sheet) { Columns = new Columns(sheet); }
        public Columns Columns { get; set; }
        public StyleInfo DefaultStyle { get; set; } = new StyleInfo();
    }

    public class FilterBar { public StyleInfo DefaultStyle { get; set; } = new StyleInfo(); }

    /// <summary>
    /// シート：セル値の表と列・行の設定。所属する FpSpread に表示される
    /// </summary>
    public class SheetView : ISupportInitialize
    {
        private readonly Dictionary<long, object> values = new Dictionary<long, object>();
        private readonly HashSet<long> lockedCells = new HashSet<long>();
        private int rowCount, columnCount;
        private int activeRow, activeColumn;
        private int frozen;
        private OperationMode operationMode;
        internal FpSpread Owner;

        public SheetView() { Reset(); }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>初期状態に戻す</summary>
        public void Reset()
        {
            values.Clear();
            lockedCells.Clear();
            rowCount = 0; columnCount = 0;
            Columns = new Columns(this);
            Rows = new Rows(this);
            Cells = new Cells(this, false);
            ColumnHeader = new ColumnHeader(this);
            RowHeader = new RowHeader(this);
            ColumnFooter = new ColumnFooter(this);
            FilterBar = new FilterBar();
            DefaultStyle = new StyleInfo();
            SheetCornerStyle = new StyleInfo();
            ColumnFooterSheetCornerStyle = new StyleInfo();
            FilterBarHeaderStyle = new StyleInfo();
            Changed();
        }

        private static long Key(int row, int column) { return ((long)row << 20) | (uint)column; }

        public string SheetName { get; set; }
        public Model.ReferenceStyle ReferenceStyle { get; set; }
        public Model.SelectionPolicy SelectionPolicy { get; set; }
        public Model.SelectionUnit SelectionUnit { get; set; }
        public Cells Cells { get; set; }
        public Columns Columns { get; set; }
        public Rows Rows { get; set; }
        public ColumnHeader ColumnHeader { get; set; }
        public RowHeader RowHeader { get; set; }
        public ColumnFooter ColumnFooter { get; set; }
        public FilterBar FilterBar { get; set; }
        public StyleInfo DefaultStyle { get; set; }
        public StyleInfo SheetCornerStyle { get; set; }
        public StyleInfo ColumnFooterSheetCornerStyle { get; set; }
        public StyleInfo FilterBarHeaderStyle { get; set; }
        /// <summary>
        /// Protect is stored but never read: a column's Locked always makes its grid column
        /// read-only. In Spread locking takes effect only while Protect is true.
        /// </summary>
        public bool Protect { get; set; } = true;

        public int RowCount
        {
            get { return rowCount; }
            set
            {
                if (value < rowCount)
                {
                    foreach (long k in values.Keys.Where(k => (k >> 20) >= value).ToList()) values.Remove(k);
                    Rows.Truncate(value);
                }
                rowCount = Math.Max(0, value);
                Changed();
            }
        }

        public int ColumnCount
        {
            get { return columnCount; }
            set { columnCount = Math.Max(0, value); Changed(); }
        }

        public OperationMode OperationMode
        {
            get { return operationMode; }
            set { operationMode = value; Changed(); }
        }

        public int FrozenColumnCount
        {
            get { return frozen; }
            set { frozen = value; Changed(); }
        }

        public int ActiveRowIndex
        {
            get { return Owner != null && Owner.ActiveSheet == this ? Owner.CurrentRow(activeRow) : activeRow; }
            set { activeRow = value; Owner?.MoveTo(this, activeRow, ActiveColumnIndex); }
        }

        public int ActiveColumnIndex
        {
            get { return Owner != null && Owner.ActiveSheet == this ? Owner.CurrentColumn(activeColumn) : activeColumn; }
            set { activeColumn = value; Owner?.MoveTo(this, ActiveRowIndex, activeColumn); }
        }

        public Cell ActiveCell
        {
            get { return Cells.Get(ActiveRowIndex, ActiveColumnIndex); }
            set { }
        }

        public object GetValue(int row, int column)
        {
            if (row < 0) return Columns[column].Label;
            object v;
            return values.TryGetValue(Key(row, column), out v) ? v : null;
        }

        public object GetValue(object row, int column)
        {
            return GetValue(Convert.ToInt32(row), column);
        }

        public void SetValue(int row, int column, object value)
        {
            if (row < 0) { Columns[column].Label = value; return; }
            values[Key(row, column)] = value;
            if (row >= rowCount) rowCount = row + 1;
            if (column >= columnCount) columnCount = column + 1;
            Owner?.CellChanged(this, row, column);
        }

        internal bool IsCellLocked(int row, int column) { return lockedCells.Contains(Key(row, column)); }

        internal void SetCellLocked(int row, int column, bool locked)
        {
            if (locked) lockedCells.Add(Key(row, column)); else lockedCells.Remove(Key(row, column));
        }

        public void SetColumnWidth(int column, int width)
        {
            Columns[column].Width = width;
        }

        /// <summary>選択範囲を加える（列 -1 は行全体）</summary>
        public void AddSelection(int row, int column, int rowCount, int columnCount)
        {
            Owner?.Select(this, row, column, rowCount, columnCount);
        }

        /// <summary>行を移す（ドラッグ移動）</summary>
        internal void MoveRow(int from, int to)
        {
            var moved = values.Where(kv => (kv.Key >> 20) == from).ToDictionary(kv => (int)(kv.Key & 0xFFFFF), kv => kv.Value);
            var rest = new Dictionary<long, object>();
            foreach (var kv in values)
            {
                int r = (int)(kv.Key >> 20), c = (int)(kv.Key & 0xFFFFF);
                if (r == from) continue;
                int nr = r;
                if (from < to && r > from && r <= to) nr = r - 1;
                else if (to < from && r >= to && r < from) nr = r + 1;
                rest[Key(nr, c)] = kv.Value;
            }
            foreach (var kv in moved) rest[Key(to, kv.Key)] = kv.Value;
            values.Clear();
            foreach (var kv in rest) values.Add(kv.Key, kv.Value);
            Rows.Move(from, to);
            Changed();
        }

        internal void Changed()
        {
            Owner?.SheetChanged(this);
        }

        internal void RowChanged(int row)
        {
            if (row >= 0) Owner?.RowChanged(this, row);
        }
    }

    public class SheetViewCollection
    {
        private readonly FpSpread owner;
        private readonly List<SheetView> list = new List<SheetView>();
        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }

        public SheetView this[int index] { get { return list[index]; } set { list[index] = value; value.Owner = owner; owner.SheetChanged(value); } }
        public int Count { get { return list.Count; } }

        public void AddRange(SheetView[] sheets)
        {
            foreach (var s in sheets) { s.Owner = owner; list.Add(s); }
            if (list.Count > 0) owner.SheetChanged(list[0]);
        }
    }

    public class FlatScrollBarRenderer
    {
        public Color ArrowColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderActiveColor { get; set; }
        public Color TrackBarBackColor { get; set; }
    }

    public class FpScrollBarButtonCollection { public FpScrollBarButtonCollection(string buttons) { } }

    public class FpScrollBar
    {
        public FpScrollBarButtonCollection Buttons { get; set; }
        public string Name { get; set; }
        public FlatScrollBarRenderer Renderer { get; set; }
    }

    public class Keystroke
    {
        public Keystroke(Keys key, Keys modifiers) { KeyData = key | modifiers; }
        internal Keys KeyData { get; }
    }

    /// <summary>キー割り当て</summary>
    public class InputMap
    {
        internal readonly Dictionary<Keys, SpreadActions> Map = new Dictionary<Keys, SpreadActions>();
        public void Put(Keystroke k, SpreadActions action) { Map[k.KeyData] = action; }
    }

    public class EnterCellEventArgs : EventArgs
    {
        internal EnterCellEventArgs(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    public class LeaveCellEventArgs : EventArgs
    {
        internal LeaveCellEventArgs(int row, int column, int newRow, int newColumn) { Row = row; Column = column; NewRow = newRow; NewColumn = newColumn; }
        public int Row { get; }
        public int Column { get; }
        public int NewRow { get; }
        public int NewColumn { get; }
        public bool Cancel { get; set; }
    }

    public class CellClickEventArgs : EventArgs
    {
        internal CellClickEventArgs(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    public class DragMoveCompletedEventArgs : EventArgs
    {
        internal DragMoveCompletedEventArgs(int from, int to) { FromIndex = from; ToIndex = to; }
        public int FromIndex { get; }
        public int ToIndex { get; }
    }

    public delegate void EnterCellEventHandler(object sender, EnterCellEventArgs e);
    public delegate void LeaveCellEventHandler(object sender, LeaveCellEventArgs e);
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void DragMoveCompletedEventHandler(object sender, DragMoveCompletedEventArgs e);

    /// <summary>
    /// スプレッド：有効なシートを DataGridView（仮想モード）で表示・編集する
    /// </summary>
    public class FpSpread : Control, ISupportInitialize
    {
        private readonly SpreadGrid grid;
        private readonly InputMap inputMap = new InputMap();
        private SheetView shown;
        private bool syncing;
        private int dragFrom = -1;
        private Control editor;

        public FpSpread()
        {
            Sheets = new SheetViewCollection(this);
            HorizontalScrollBar = new FpScrollBar();
            VerticalScrollBar = new FpScrollBar();
            grid = new SpreadGrid(this)
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersWidth = 30,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            grid.CellValueNeeded += (s, e) => { if (shown != null) e.Value = shown.GetValue(e.RowIndex, e.ColumnIndex); };
            grid.CellValuePushed += (s, e) => { if (shown != null) { syncing = true; shown.SetValue(e.RowIndex, e.ColumnIndex, e.Value); syncing = false; } };
            // 編集開始・終了の通知の間は編集コントロールを渡せる（表が外した後も終了の通知まで持つ）
            grid.EditingControlShowing += (s, e) => { editor = e.Control; EditModeOn?.Invoke(this, EventArgs.Empty); };
            grid.CellEndEdit += (s, e) => { EditModeOff?.Invoke(this, EventArgs.Empty); editor = null; };
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0) CellClick?.Invoke(this, new CellClickEventArgs(e.RowIndex, e.ColumnIndex)); };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) CellDoubleClick?.Invoke(this, new CellClickEventArgs(e.RowIndex, e.ColumnIndex)); };
            // 行ヘッダを押して行の移動を始める（Mono の DataGridView は行ヘッダで CellMouseDown を起こさない）
            grid.MouseDown += (s, e) => { var hit = grid.HitTest(e.X, e.Y); dragFrom = AllowRowMove && hit.Type == DataGridViewHitTestType.RowHeader ? hit.RowIndex : -1; };
            grid.MouseUp += Grid_MouseUp;
            grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(grid);
        }

        /// <summary>既定のシートを 1 枚持って作る</summary>
        public FpSpread(LegacyBehaviors legacy, object model) : this()
        {
            Sheets.AddRange(new[] { new SheetView { SheetName = "Sheet1", RowCount = 10, ColumnCount = 5 } });
        }

        public SheetView GetSheet(int index) { return Sheets[index]; }

        public void BeginInit() { }
        public void EndInit() { }

        public SheetViewCollection Sheets { get; set; }

        public SheetView ActiveSheet
        {
            // The first sheet always counts as active, and setting ActiveSheet replaces the first
            // sheet. Spread keeps an active sheet index into its Sheets collection.
            get { return Sheets.Count > 0 ? Sheets[0] : null; }
            set { if (Sheets.Count > 0) Sheets[0] = value; else Sheets.AddRange(new[] { value }); }
        }

        public bool AllowRowMove { get; set; }
        /// <summary>
        /// These policies and the scroll bar objects below are only stored. The grid shows its own
        /// scroll bars and no split boxes, whereas Spread applies these settings.
        /// </summary>
        public SplitBoxPolicy ColumnSplitBoxPolicy { get; set; }
        public SplitBoxPolicy RowSplitBoxPolicy { get; set; }
        public FpScrollBar HorizontalScrollBar { get; set; }
        public FpScrollBar VerticalScrollBar { get; set; }
        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
        public ScrollBarTrackPolicy ScrollBarTrackPolicy { get; set; }
        /// <summary>
        /// EditModeReplace is stored but never read. In Spread it decides whether entering edit
        /// mode replaces the cell's text.
        /// </summary>
        public bool EditModeReplace { get; set; }

        /// <summary>true: セルに入ると常に編集状態</summary>
        public bool EditModePermanent
        {
            get { return grid.EditMode == DataGridViewEditMode.EditOnEnter; }
            set { grid.EditMode = value ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2; }
        }

        public Control EditingControl
        {
            get { return grid.EditingControl ?? editor; }
            set { }
        }

        /// <summary>
        /// Every InputMapMode gets the same map here, while Spread keeps a separate input map for
        /// each mode. Any mapped key moves to the next focusable cell, wrapping to the next row,
        /// whatever action was put for it.
        /// </summary>
        public InputMap GetInputMap(InputMapMode mode) { return inputMap; }

        /// <summary>
        /// Both position arguments are ignored: the current row is scrolled to the top if visible,
        /// and the columns are not scrolled. Spread places the active cell at the requested
        /// vertical and horizontal position.
        /// </summary>
        public void ShowActiveCell(VerticalPosition v, HorizontalPosition h)
        {
            var c = grid.CurrentCell;
            if (c != null && c.RowIndex >= 0 && grid.Rows[c.RowIndex].Visible) grid.FirstDisplayedScrollingRowIndex = c.RowIndex;
        }

        /// <summary>
        /// Viewport and row are ignored here, since there are no split viewports. A frozen or
        /// hidden column, or one past the end, leaves the scroll position as it was.
        /// </summary>
        public void SetViewportLeftColumn(int viewport, int row, int column)
        {
            if (column < grid.ColumnCount && grid.Columns[column].Visible && !grid.Columns[column].Frozen)
                try { grid.FirstDisplayedScrollingColumnIndex = column; } catch (InvalidOperationException) { }
        }

        public event EnterCellEventHandler EnterCell;
        public event LeaveCellEventHandler LeaveCell;
        public event CellClickEventHandler CellDoubleClick;
        public event CellClickEventHandler CellClick;
        public event DragMoveCompletedEventHandler RowDragMoveCompleted;
        public event EventHandler EditModeOn;
        public event EventHandler EditModeOff;

        internal int CurrentRow(int fallback) { return grid.CurrentCell != null ? grid.CurrentCell.RowIndex : fallback; }
        internal int CurrentColumn(int fallback) { return grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : fallback; }

        internal void CellChanged(SheetView sheet, int row, int column)
        {
            if (sheet != shown || syncing) return;
            if (row >= grid.RowCount || column >= grid.ColumnCount) { SheetChanged(sheet); return; }
            grid.InvalidateCell(column, row);
        }

        /// <summary>シートの構成を表に写す</summary>
        internal void SheetChanged(SheetView sheet)
        {
            if (sheet != ActiveSheet || syncing) return;
            shown = sheet;
            syncing = true;
            try
            {
                if (grid.ColumnCount != sheet.ColumnCount || ColumnKindsChanged(sheet))
                {
                    grid.Columns.Clear();
                    for (int c = 0; c < sheet.ColumnCount; c++)
                    {
                        DataGridViewColumn col = sheet.Columns[c].CellType is CheckBoxCellType ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        col.SortMode = DataGridViewColumnSortMode.NotSortable;
                        grid.Columns.Add(col);
                    }
                }
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    var m = sheet.Columns[c];
                    var col = grid.Columns[c];
                    col.HeaderText = Convert.ToString(m.Label ?? ColumnName(c));
                    col.Visible = m.Visible && m.Width > 0;
                    if (m.Width > 0) col.Width = Math.Max(2, (int)m.Width);
                    col.DefaultCellStyle.BackColor = m.BackColor.IsEmpty ? Color.White : m.BackColor;
                    col.ReadOnly = m.Locked || sheet.OperationMode != OperationMode.Normal && sheet.OperationMode != OperationMode.RowMode;
                    col.Frozen = c < sheet.FrozenColumnCount;
                    var number = m.CellType as NumberCellType;
                    if (number != null)
                    {
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.DefaultCellStyle.Format = "N" + number.DecimalPlaces;
                    }
                }
                if (grid.RowCount != sheet.RowCount) grid.RowCount = sheet.RowCount;
                for (int r = 0; r < sheet.RowCount; r++) ShowRow(sheet, r);
                grid.RowHeadersVisible = true;
                grid.Invalidate();
            }
            finally { syncing = false; }
        }

        internal void RowChanged(SheetView sheet, int r)
        {
            if (sheet != shown || syncing || r >= grid.RowCount) return;
            ShowRow(sheet, r);
        }

        /// <summary>行の高さと表示（高さ 0 は隠す。現在行は隠せないので残す）</summary>
        private void ShowRow(SheetView sheet, int r)
        {
            bool hidden = sheet.Rows.IsHidden(r);
            var row = grid.Rows[r];
            if (!hidden) row.Height = Math.Max(2, sheet.Rows[r].Height);
            if (row.Visible == hidden && !(hidden && grid.CurrentCell != null && grid.CurrentCell.RowIndex == r)) row.Visible = !hidden;
        }

        private bool ColumnKindsChanged(SheetView sheet)
        {
            for (int c = 0; c < sheet.ColumnCount && c < grid.ColumnCount; c++)
                if ((sheet.Columns[c].CellType is CheckBoxCellType) != (grid.Columns[c] is DataGridViewCheckBoxColumn)) return true;
            return false;
        }

        private static string ColumnName(int c)
        {
            string s = "";
            for (c++; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }

        internal void MoveTo(SheetView sheet, int row, int column)
        {
            if (sheet != shown || row < 0 || column < 0 || row >= grid.RowCount || column >= grid.ColumnCount) return;
            if (!grid.Rows[row].Visible || !grid.Columns[column].Visible) return;
            try { grid.CurrentCell = grid[column, row]; } catch (InvalidOperationException) { }
        }

        internal void Select(SheetView sheet, int row, int column, int rowCount, int columnCount)
        {
            if (sheet != shown) return;
            for (int r = row; r < row + Math.Max(1, rowCount) && r < grid.RowCount; r++)
            {
                if (r < 0) continue;
                if (column < 0) { foreach (DataGridViewCell c in grid.Rows[r].Cells) c.Selected = true; }
                else for (int c = column; c < column + Math.Max(1, columnCount) && c < grid.ColumnCount; c++) grid[c, r].Selected = true;
            }
        }

        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            if (dragFrom < 0 || shown == null) return;
            int from = dragFrom;
            dragFrom = -1;
            var hit = grid.HitTest(e.X, e.Y);
            int to = hit.RowIndex;
            if (to < 0 || to == from) return;
            shown.MoveRow(from, to);
            grid.Invalidate();
            RowDragMoveCompleted?.Invoke(this, new DragMoveCompletedEventArgs(from, to));
        }

        /// <summary>移動の前後で LeaveCell / EnterCell を出す</summary>
        internal bool BeforeMove(int row, int column, int newRow, int newColumn)
        {
            if (syncing || row < 0 || (row == newRow && column == newColumn)) return true;
            // 入力中の値はセルを離れる前にシートへ入れる
            grid.EndEdit();
            var e = new LeaveCellEventArgs(row, column, newRow, newColumn);
            LeaveCell?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void AfterMove(int row, int column)
        {
            if (shown != null && !syncing && row >= 0) EnterCell?.Invoke(this, new EnterCellEventArgs(row, column));
        }

        /// <summary>Enter などの割り当てた動作</summary>
        internal bool ProcessMappedKey(Keys keyData)
        {
            SpreadActions action;
            if (!inputMap.Map.TryGetValue(keyData, out action) || shown == null || grid.CurrentCell == null) return false;
            int r = grid.CurrentCell.RowIndex, c = grid.CurrentCell.ColumnIndex;
            grid.EndEdit();
            for (int i = 0; i < grid.RowCount * Math.Max(1, grid.ColumnCount); i++)
            {
                c++;
                if (c >= grid.ColumnCount) { c = 0; r++; }
                if (r >= grid.RowCount) return true;
                if (grid.Rows[r].Visible && grid.Columns[c].Visible && shown.Columns[c].CanFocus)
                {
                    grid.CurrentCell = grid[c, r];
                    return true;
                }
            }
            return true;
        }

        private class SpreadGrid : DataGridView
        {
            private readonly FpSpread owner;
            public SpreadGrid(FpSpread owner) { this.owner = owner; }

            protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
            {
                Point cur = CurrentCellAddress;
                if (columnIndex >= 0 && rowIndex >= 0 && !owner.BeforeMove(cur.Y, cur.X, rowIndex, columnIndex)) return false;
                bool ok = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
                if (ok && columnIndex >= 0 && rowIndex >= 0 && (cur.X != columnIndex || cur.Y != rowIndex)) owner.AfterMove(rowIndex, columnIndex);
                return ok;
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                return owner.ProcessMappedKey(keyData) || base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                return owner.ProcessMappedKey(e.KeyData) || base.ProcessDataGridViewKey(e);
            }

            /// <summary>
            /// 編集中の F キーもフォームのキー処理（KeyPreview・ファンクションキーバー）へ渡す。入力中の値は先に確定する
            /// （Mono の DataGridView は編集コントロールが受けるキーをフォームへ回さない）
            /// </summary>
            protected override bool ProcessKeyPreview(ref Message m)
            {
                Keys key = (Keys)m.WParam.ToInt32();
                // 0x100 = WM_KEYDOWN
                if (m.Msg != 0x100 || key < Keys.F1 || key > Keys.F12 || !IsCurrentCellInEditMode) return base.ProcessKeyPreview(ref m);
                EndEdit();
                return owner.ProcessKeyPreview(ref m);
            }
        }
    }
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

    public class TextCellType : ICellType
    {
        public CharacterSet CharacterSet { get; set; }
        /// <summary>
        /// CharacterSet and MaxLength are not applied, and such a column is edited in an ordinary
        /// text box. In Spread they restrict what can be typed.
        /// </summary>
        public int MaxLength { get; set; }
    }

    public class CheckBoxCellType : ICellType
    {
        public string TextFalse { get; set; }
        public string TextTrue { get; set; }
    }

    public class NumberCellType : ICellType
    {
        public int DecimalPlaces { get; set; }
        public bool EnableSubEditor { get; set; }
        /// <summary>
        /// Only DecimalPlaces is used, as the column's N format. The minimum, maximum and sub
        /// editor are ignored, whereas Spread keeps entered numbers within the range.
        /// </summary>
        public double MaximumValue { get; set; }
        public double MinimumValue { get; set; }
    }
}

namespace GrapeCity.Win.Spread.InputMan.CellType
{
    public enum CrLfMode { Filter }
    public enum LengthUnit { Byte, Char }

    public class ShortcutDictionaryEntry
    {
        public ShortcutDictionaryEntry(Keys key, string action) { Key = key; Action = action; }
        public Keys Key { get; }
        public string Action { get; }
    }

    public class GcTextBoxCellType_DropDown { public bool AllowDrop { get; set; } }

    public class GcTextBoxCellType_ShortcutKeys
    {
        internal readonly List<ShortcutDictionaryEntry> Entries = new List<ShortcutDictionaryEntry>();
        public void AddRange(ShortcutDictionaryEntry[] entries) { Entries.AddRange(entries); }
    }

    /// <summary>
    /// The grid never reads this cell type: such a column is edited as plain text, without the
    /// MaxLength, line limit or shortcut keys set here. InputMan's text cell enforces them.
    /// </summary>
    public class GcTextBoxCellType : FarPoint.Win.Spread.CellType.ICellType
    {
        public FarPoint.Win.Picture BackgroundImage { get; set; }
        public bool ClearCollection { get; set; }
        public GcTextBoxCellType_DropDown DropDown { get; set; } = new GcTextBoxCellType_DropDown();
        public int MaxLength { get; set; }
        public LengthUnit MaxLengthUnit { get; set; }
        public int MaxLineCount { get; set; }
        public bool Multiline { get; set; }
        public GcTextBoxCellType_ShortcutKeys ShortcutKeys { get; set; } = new GcTextBoxCellType_ShortcutKeys();
        public CrLfMode AcceptsCrLf { get; set; }
    }
}
