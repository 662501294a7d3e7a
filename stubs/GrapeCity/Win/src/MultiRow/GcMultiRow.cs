// Stand-in for MultiRow's GcMultiRow control (GrapeCity.Win.MultiRow): a painted grid of template rows with one editing control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    public class CellEventArgs : EventArgs
    {
        internal CellEventArgs(int sectionIndex, int cellIndex, string cellName, CellScope scope) { SectionIndex = sectionIndex; RowIndex = scope == CellScope.Row ? sectionIndex : -1; CellIndex = cellIndex; CellName = cellName; Scope = scope; }
        public int RowIndex { get; }
        public int SectionIndex { get; }
        public int CellIndex { get; }
        public string CellName { get; }
        public CellScope Scope { get; }
    }
    public class CellEndEditEventArgs : CellEventArgs
    {
        internal CellEndEditEventArgs(int row, int cell, string name, bool canceled) : base(row, cell, name, CellScope.Row) { EditCanceled = canceled; }
        public bool EditCanceled { get; }
    }
    public class CellEditedFormattedValueChangedEventArgs : CellEventArgs
    {
        internal CellEditedFormattedValueChangedEventArgs(int row, int cell, string name) : base(row, cell, name, CellScope.Row) { }
    }
    public class CellValidatingEventArgs : CancelEventArgs
    {
        internal CellValidatingEventArgs(int row, int cell, string name, object value) { RowIndex = row; CellIndex = cell; CellName = name; FormattedValue = value; }
        public int RowIndex { get; }
        public int CellIndex { get; }
        public string CellName { get; }
        public object FormattedValue { get; }
    }
    public class EditingControlShowingEventArgs : EventArgs
    {
        internal EditingControlShowingEventArgs(Control c, CellStyle s) { Control = c; CellStyle = s; }
        public Control Control { get; }
        public CellStyle CellStyle { get; }
    }
    public class NewCellPositionNeededEventArgs : EventArgs
    {
        internal NewCellPositionNeededEventArgs(int row, int cell, CellPosition p) { RowIndex = row; CellIndex = cell; NewCellPosition = p; }
        public int RowIndex { get; }
        public int CellIndex { get; }
        public CellPosition NewCellPosition { get; set; }
    }
    public class HitTestInfo
    {
        internal HitTestInfo(HitTestType t, CellScope scope, int section, int row, int cell) { Type = t; Scope = scope; SectionIndex = section; RowIndex = row; CellIndex = cell; }
        public HitTestType Type { get; }
        public int RowIndex { get; }
        public int CellIndex { get; }
        public int SectionIndex { get; }
        public CellScope Scope { get; }
    }
    public class PrintSettings { public PrintHeader PrintHeader { get; set; } public PrintStyle PrintStyle { get; set; } }

    /// <summary>キーと移動動作の対応</summary>
    public class ShortcutKeyManager
    {
        internal readonly Dictionary<Keys, SelectionActions> map = new Dictionary<Keys, SelectionActions>
        {
            { Keys.Tab, SelectionActions.MoveToNextCellThenControl }, { Keys.Shift | Keys.Tab, SelectionActions.MoveToPreviousCellThenControl },
            { Keys.Enter, SelectionActions.MoveToNextCell }, { Keys.Down, SelectionActions.MoveDown }, { Keys.Up, SelectionActions.MoveUp },
            { Keys.Left, SelectionActions.MoveLeft }, { Keys.Right, SelectionActions.MoveRight }, { Keys.Escape, SelectionActions.CancelEdit },
        };
        internal readonly HashSet<Keys> registered = new HashSet<Keys>();
        public void Register(object action, Keys keys) { if (action is SelectionActions a) { map[keys] = a; registered.Add(keys); } }
        public void Unregister(Keys keys) => map.Remove(keys);
    }

    /// <summary>行の一覧（データに結び付いていればデータ側に追加・削除する）</summary>
    public class RowCollection : IEnumerable<Row>
    {
        readonly GcMultiRow g;
        internal readonly List<Row> list = new List<Row>();
        internal RowCollection(GcMultiRow g) { this.g = g; }
        public Row this[int index] => list[index];
        public int Count => list.Count;
        public int Add() => Add(1);
        public int Add(int count) { for (int i = 0; i < count; i++) g.InsertRow(list.Count); return list.Count - 1; }
        public void Insert(int index) => g.InsertRow(index);
        public void RemoveAt(int index) => g.RemoveRow(index);
        public void Clear() { while (list.Count > 0) g.RemoveRow(list.Count - 1); }
        public IEnumerator<Row> GetEnumerator() => list.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>テンプレートの行を描く表。セルは Location/Size の位置に、編集は一度に一つのコントロールで行う</summary>
    public class GcMultiRow : Control, ISupportInitialize
    {
        Template template;
        object dataSource;
        string dataMember;
        IList boundList;
        int curRow = -1, curCell = -1;
        Control editor;
        Cell editCell;
        readonly Dictionary<Type, Control> editors = new Dictionary<Type, Control>();
        readonly VScrollBar vbar = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        readonly HScrollBar hbar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
        bool committing;

        public GcMultiRow()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserPaint, true);
            BackColor = SystemColors.AppWorkspace;
            Rows = new RowCollection(this);
            ColumnHeaders = new ColumnHeaderSectionCollection();
            ColumnFooters = new ColumnFooterSectionCollection();
            Controls.Add(vbar);
            Controls.Add(hbar);
            vbar.ValueChanged += (o, e) => { PlaceEditor(); Invalidate(); };
            hbar.ValueChanged += (o, e) => { PlaceEditor(); Invalidate(); };
            TabStop = true;
        }

        /// <summary>
        /// ISupportInitialize lets a control put off layout and other work between BeginInit and
        /// EndInit, but both bodies are empty here, so each property set during designer
        /// initialization, such as Template or DataSource, takes effect at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public RowCollection Rows { get; }
        public ColumnHeaderSectionCollection ColumnHeaders { get; private set; }
        public ColumnFooterSectionCollection ColumnFooters { get; private set; }
        public ShortcutKeyManager ShortcutKeyManager { get; } = new ShortcutKeyManager();
        /// <summary>
        /// AllowUserToAddRows is stored but never read in this stub, so no blank new row appears
        /// below the last row for the user to type into. MultiRow shows such a row when this is
        /// true.
        /// </summary>
        public bool AllowUserToAddRows { get; set; }
        public bool AllowUserToDeleteRows { get; set; }
        /// <summary>
        /// AllowUserToResize is only stored here, so dragging a cell border never changes a size.
        /// MultiRow lets the user resize by dragging when it is true.
        /// </summary>
        public bool AllowUserToResize { get; set; }
        public bool AllowUserToZoom { get; set; }
        public bool AllowUserToAutoFitColumns { get; set; }
        public bool AllowAutoExtend { get; set; }
        public bool MultiSelect { get; set; }
        public bool ReadOnly { get; set; }
        public bool HideSelection { get; set; }
        public ViewMode ViewMode { get; set; }
        public SplitMode SplitMode { get; set; }
        public EditMode EditMode { get; set; } = EditMode.EditOnEnter;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;
        public ScrollBarMode ScrollBarMode { get; set; }
        /// <summary>
        /// ZoomFactor and AllowUserToZoom are only stored: painting, hit testing and scrolling
        /// always work at scale 1, and the mouse wheel only scrolls. MultiRow scales the displayed
        /// grid by ZoomFactor and, when zooming is allowed, zooms with Ctrl and the wheel.
        /// </summary>
        public float ZoomFactor { get; set; } = 1f;
        public ScrollMode VerticalScrollMode { get; set; }
        public CellStyle AlternatingRowsDefaultCellStyle { get; set; }
        public CellStyle ColumnHeadersDefaultCellStyle { get; set; }
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        System.Drawing.Printing.PrintDocument document;
        int printRow;
        bool printing;

        /// <summary>印刷：渡された PrintDocument のページに列ヘッダ・行・列フッタを描く</summary>
        public System.Drawing.Printing.PrintDocument Document
        {
            get => document;
            set
            {
                if (document != null) { document.BeginPrint -= BeginPrint; document.QueryPageSettings -= QueryPageSettings; document.PrintPage -= PrintPage; }
                document = value;
                if (document != null) { document.BeginPrint += BeginPrint; document.QueryPageSettings += QueryPageSettings; document.PrintPage += PrintPage; }
            }
        }

        void BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            EndEdit();
            printRow = 0;
            // Mono の PrintPreviewDialog は印刷ボタンで何もしない：.NET と同じくプレビュー中の文書をプリンタへ印刷させる
            if (((System.Drawing.Printing.PrintDocument)sender).PrintController.IsPreview)
                foreach (var bar in Application.OpenForms.OfType<PrintPreviewDialog>().Where(f => f.Document == sender).SelectMany(f => f.Controls.OfType<ToolBar>())) { bar.ButtonClick -= PreviewPrintClick; bar.ButtonClick += PreviewPrintClick; }
        }

        /// <summary>プレビューの印刷ボタン（先頭のボタン）：プレビュー用の PrintController を外して印刷する</summary>
        void PreviewPrintClick(object sender, ToolBarButtonClickEventArgs e)
        {
            if (document == null || ((ToolBar)sender).Buttons.IndexOf(e.Button) != 0) return;
            var preview = document.PrintController;
            document.PrintController = new System.Drawing.Printing.StandardPrintController();
            try { document.Print(); } finally { document.PrintController = preview; }
        }

        /// <summary>横向き：Mono はプレビューのページを用紙の縦横のまま作り（Landscape を見ない）余白の枠だけ横にするので、横長の用紙にして渡す</summary>
        void QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
            var p = e.PageSettings;
            if (p.Landscape && p.PaperSize.Width < p.PaperSize.Height) { p.PaperSize = new System.Drawing.Printing.PaperSize("Custom", p.PaperSize.Height, p.PaperSize.Width); p.Landscape = false; }
        }

        void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            var g = e.Graphics;
            // プリンタへは 1/100 インチ単位：Mono の印刷用 Graphics は文字を PageUnit でなくポイントで置くため、ポイントを 0.72 倍
            if (!((System.Drawing.Printing.PrintDocument)sender).PrintController.IsPreview)
            {
                g.PageUnit = GraphicsUnit.Point;
                g.ScaleTransform(0.72f, 0.72f);
            }
            var m = e.MarginBounds;
            float scale = ContentWidth > m.Width ? (float)m.Width / ContentWidth : 1f;
            var state = g.Save();
            g.TranslateTransform(m.Left, m.Top);
            g.ScaleTransform(scale, scale);
            float limit = m.Height / scale;
            int y = 0;
            printing = true;
            try
            {
                foreach (var s in ColumnHeaders.Where(x => x.Printable))
                {
                    foreach (var c in s.Cells) if (c.Visible) PaintCell(g, c, new Rectangle(c.Left, y + c.Top, c.Width, c.Height), false, false, false);
                    y += s.Height;
                }
                int top = y, footer = ColumnFooters.Where(x => x.Printable).Sum(s => s.Height);
                while (printRow < Rows.Count)
                {
                    var row = Rows[printRow];
                    if (!row.Visible) { printRow++; continue; }
                    if (y + RowHeight > limit - (printRow == Rows.Count - 1 ? footer : 0) && y > top) break;
                    // 行の高さの外に置かれたセルは印刷しない（Mono の印刷用 Graphics は切り抜くと文字を描かない）
                    foreach (var c in row.Cells) if (c.Visible && c.Top < RowHeight) PaintCell(g, c, new Rectangle(c.Left, y + c.Top, c.Width, c.Height), false, false, printRow % 2 == 1);
                    y += RowHeight;
                    printRow++;
                }
                e.HasMorePages = printRow < Rows.Count;
                if (!e.HasMorePages)
                    foreach (var s in ColumnFooters.Where(x => x.Printable))
                    {
                        foreach (var c in s.Cells) if (c.Visible) PaintCell(g, c, new Rectangle(c.Left, y + c.Top, c.Width, c.Height), false, false, false);
                        y += s.Height;
                    }
            }
            finally { printing = false; g.Restore(state); }
            if (!e.HasMorePages) printRow = 0;
        }
        internal Control EditingControl => editor != null && editor.Visible ? editor : null;
        public bool IsCurrentCellInEditMode => EditingControl != null || checkEditing;
        bool checkEditing, checkPending;

        /// <summary>チェックボックスの切り替え：値の確定はセルを離れるときに行う</summary>
        internal void ToggleCheck(CheckBoxCell c)
        {
            if (!checkEditing || editCell != c)
            {
                if (!EndEdit()) return;
                checkEditing = true;
                editCell = c;
                checkPending = c.Value is bool b && b;
            }
            checkPending = !checkPending;
            Invalidate();
            CellEditedFormattedValueChanged?.Invoke(this, new CellEditedFormattedValueChangedEventArgs(c.RowIndex, c.CellIndex, c.Name));
        }

        internal bool? PendingCheck(CheckBoxCell c) => checkEditing && editCell == c ? checkPending : (bool?)null;
        internal void SetPendingCheck(CheckBoxCell c, bool v) { checkPending = v; Invalidate(); }

        public event EventHandler<CellEventArgs> CellValueChanged;
        public event EventHandler<CellEventArgs> CellEnter;
        public event EventHandler<CellEventArgs> CellDoubleClick;
        public event EventHandler<CellEventArgs> CellClick;
        public event EventHandler<CellEventArgs> CellContentClick;
        public event EventHandler<CellEndEditEventArgs> CellEndEdit;
        public event EventHandler<CellValidatingEventArgs> CellValidating;
        public event EventHandler<EditingControlShowingEventArgs> EditingControlShowing;
        public event EventHandler<NewCellPositionNeededEventArgs> NewCellPositionNeeded;
        public event EventHandler<CellEditedFormattedValueChangedEventArgs> CellEditedFormattedValueChanged;
        public event EventHandler CurrentCellChanged;

        #region テンプレートとデータ
        public Template Template
        {
            get => template;
            set
            {
                EndEdit();
                template = value;
                ColumnHeaders = new ColumnHeaderSectionCollection();
                ColumnFooters = new ColumnFooterSectionCollection();
                if (value != null)
                {
                    foreach (var h in value.ColumnHeaders) { var s = h.CloneAs<ColumnHeaderSection>(); s.grid = this; ColumnHeaders.Add(s); }
                    foreach (var f in value.ColumnFooters) { var s = f.CloneAs<ColumnFooterSection>(); s.grid = this; ColumnFooters.Add(s); }
                }
                int n = boundList == null ? Rows.Count : 0;
                Rows.list.Clear();
                curRow = curCell = -1;
                if (boundList != null) Rebind(); else for (int i = 0; i < n; i++) Rows.list.Add(NewRow());
                Reindex();
            }
        }

        public object DataSource { get => dataSource; set { dataSource = value; Rebind(); } }
        public string DataMember { get => dataMember; set { dataMember = value; Rebind(); } }

        CurrencyManager manager;
        bool syncing;

        /// <summary>現在の行とデータ側の位置（BindingSource.Current）を合わせる</summary>
        void SyncPosition()
        {
            if (syncing || manager == null || curRow < 0 || curRow >= manager.Count || manager.Position == curRow) return;
            syncing = true;
            try { manager.Position = curRow; } finally { syncing = false; }
        }

        void ManagerPositionChanged(object sender, EventArgs e)
        {
            if (syncing || manager == null || manager.Position < 0 || manager.Position == curRow || manager.Position >= Rows.Count) return;
            syncing = true;
            try { MoveTo(manager.Position, curCell >= 0 ? curCell : FirstCell(manager.Position), false); } finally { syncing = false; }
        }

        CurrencyManager FindManager()
        {
            if (dataSource is BindingSource bs) return bs.CurrencyManager;
            if (dataSource == null || BindingContext == null) return null;
            try { return BindingContext[dataSource, dataMember ?? ""] as CurrencyManager; } catch (ArgumentException) { return null; }
        }

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); HookManager(); }

        void HookManager()
        {
            if (manager != null) manager.PositionChanged -= ManagerPositionChanged;
            manager = FindManager();
            if (manager != null) manager.PositionChanged += ManagerPositionChanged;
        }

        void Rebind()
        {
            HookManager();
            if (boundList is IBindingList old) old.ListChanged -= ListChanged;
            boundList = dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IList;
            if (boundList is IBindingList bl) bl.ListChanged += ListChanged;
            if (boundList == null && dataSource == null && template != null) { Rows.list.Clear(); curRow = curCell = -1; Reindex(); return; }
            Reload();
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < Rows.Count) { Invalidate(); return; }
            // 末尾への追加（Fill など）は行を足すだけにする
            if (e.ListChangedType == ListChangedType.ItemAdded && template != null && e.NewIndex == Rows.Count && boundList.Count == Rows.Count + 1)
            {
                var r = NewRow();
                r.DataBoundItem = boundList[e.NewIndex];
                r.index = e.NewIndex;
                Rows.list.Add(r);
                UpdateScroll();
                Invalidate();
                // 位置が先に新しい行へ移っていれば（空の一覧への AddNew）現在行を合わせる
                ManagerPositionChanged(this, EventArgs.Empty);
                return;
            }
            Reload();
        }

        void Reload()
        {
            if (template == null || boundList == null) return;
            if (editor != null && editor.Visible && !committing && !EndEdit()) CancelEdit();
            var old = new Dictionary<object, Row>();
            foreach (var r in Rows.list) if (r.DataBoundItem != null) old[r.DataBoundItem] = r;
            Rows.list.Clear();
            foreach (var item in boundList)
            {
                var r = item != null && old.TryGetValue(item, out var keep) ? keep : NewRow();
                r.DataBoundItem = item;
                Rows.list.Add(r);
            }
            if (curRow >= Rows.Count) curRow = Rows.Count - 1;
            if (curRow < 0 && Rows.Count > 0 && Focused) curRow = 0;
            Reindex();
        }

        Row NewRow()
        {
            var r = template == null ? new Row() : template.Row.CloneAs<Row>();
            r.grid = this;
            return r;
        }

        void Reindex()
        {
            for (int i = 0; i < Rows.list.Count; i++) { Rows.list[i].index = i; Rows.list[i].grid = this; }
            UpdateScroll();
            Invalidate();
        }

        internal void InsertRow(int index)
        {
            if (boundList != null)
            {
                var view = boundList as System.Data.DataView ?? (ListBindingHelper.GetList(boundList) as System.Data.DataView);
                if (boundList is BindingSource bs && bs.List is System.Data.DataView dv2) view = dv2;
                if (view != null && index < boundList.Count)
                {
                    view.Table.Rows.InsertAt(view.Table.NewRow(), index);
                    return;
                }
                if (boundList is IBindingList bl && bl.AllowNew)
                {
                    var item = bl.AddNew();
                    if (item is IEditableObject eo) eo.EndEdit();
                    if (boundList is BindingSource b) b.EndEdit();
                    return;
                }
            }
            EndEdit();
            Rows.list.Insert(Math.Max(0, Math.Min(index, Rows.list.Count)), NewRow());
            if (curRow >= index && curRow >= 0) curRow++;
            Reindex();
        }

        internal void RemoveRow(int index)
        {
            if (curRow == index) CancelEdit();
            if (boundList != null) { boundList.RemoveAt(index); return; }
            Rows.list.RemoveAt(index);
            if (curRow >= Rows.Count) curRow = Rows.Count - 1;
            Reindex();
        }

        public int RowCount
        {
            get => Rows.Count;
            set
            {
                if (boundList != null) return;
                while (Rows.Count < value) InsertRow(Rows.Count);
                while (Rows.Count > value) RemoveRow(Rows.Count - 1);
            }
        }

        public Cell this[int rowIndex, int cellIndex] => Rows[rowIndex].Cells[cellIndex];
        public Cell this[int rowIndex, string cellName] => Rows[rowIndex].Cells[cellName];
        public void SetValue(int rowIndex, string cellName, object value) => this[rowIndex, cellName].Value = value;
        public object GetValue(int rowIndex, string cellName) => this[rowIndex, cellName].Value;

        internal void OnCellValueChangedInternal(Cell c)
        {
            // 編集中のセルへ値を入れたときは編集コントロールにも反映する
            if (c == editCell && editor != null && !committing) c.InitEditingControl(editor, EffectiveStyle(c));
            Invalidate();
            if (c.owner is Row r && r.grid == this)
                CellValueChanged?.Invoke(this, new CellEventArgs(r.Index, c.CellIndex, c.Name, CellScope.Row));
            else if (c.owner is ColumnFooterSection || c.owner is ColumnHeaderSection)
                CellValueChanged?.Invoke(this, new CellEventArgs(c.owner.Index, c.CellIndex, c.Name, c.owner is ColumnFooterSection ? CellScope.ColumnFooter : CellScope.ColumnHeader));
        }
        #endregion

        #region 位置と大きさ
        int RowHeight => template == null ? 21 : Math.Max(1, template.Row.Height);
        int[] tops = new int[1];

        /// <summary>行の上端（見えない行は高さ 0）を積み上げる</summary>
        void LayoutRows()
        {
            if (tops.Length != Rows.Count + 1) tops = new int[Rows.Count + 1];
            for (int i = 0; i < Rows.Count; i++) tops[i + 1] = tops[i] + (Rows.list[i].Visible ? RowHeight : 0);
        }

        int RowAt(int y)
        {
            int lo = 0, hi = Rows.Count - 1;
            while (lo <= hi) { int m = (lo + hi) / 2; if (y < tops[m]) hi = m - 1; else if (y >= tops[m + 1]) lo = m + 1; else return m; }
            return -1;
        }

        internal void RowVisibilityChanged() { UpdateScroll(); Invalidate(); }
        int HeaderHeight => ColumnHeaders.Where(s => s.Visible).Sum(s => s.Height);
        int FooterHeight => ColumnFooters.Where(s => s.Visible).Sum(s => s.Height);
        int ContentWidth => template?.Width ?? 0;
        int ViewWidth => ClientSize.Width - (vbar.Visible ? vbar.Width : 0);
        int RowsTop => HeaderHeight;
        int RowsBottom => ClientSize.Height - (hbar.Visible ? hbar.Height : 0) - FooterHeight;

        void UpdateScroll()
        {
            int rowsArea = ClientSize.Height - HeaderHeight - FooterHeight;
            bool needH = ScrollBars != ScrollBars.None && ScrollBars != ScrollBars.Vertical && ContentWidth > ClientSize.Width;
            if (needH) rowsArea -= hbar.Height;
            LayoutRows();
            int total = tops[Rows.Count];
            bool needV = ScrollBars != ScrollBars.None && ScrollBars != ScrollBars.Horizontal && total > rowsArea;
            vbar.Visible = needV;
            hbar.Visible = needH || (needV && ContentWidth > ClientSize.Width - vbar.Width && ScrollBars == ScrollBars.Both);
            vbar.Maximum = Math.Max(0, total - 1);
            vbar.LargeChange = Math.Max(1, rowsArea);
            vbar.SmallChange = RowHeight;
            if (vbar.Value > Math.Max(0, total - rowsArea)) vbar.Value = Math.Max(0, Math.Min(vbar.Maximum, total - rowsArea));
            if (!needV) vbar.Value = 0;
            hbar.Maximum = Math.Max(0, ContentWidth - 1);
            hbar.LargeChange = Math.Max(1, ViewWidth);
            if (!hbar.Visible && ContentWidth <= ViewWidth) hbar.Value = 0;
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateScroll(); PlaceEditor(); }

        Point RowOrigin(int row) => new Point(-hbar.Value, RowsTop + tops[Math.Max(0, Math.Min(row, Rows.Count))] - vbar.Value);

        Rectangle CellRect(Cell c)
        {
            if (c.owner is Row r) { var o = RowOrigin(r.Index); return new Rectangle(o.X + c.Left, o.Y + c.Top, c.Width, c.Height); }
            int y = 0;
            if (c.owner is ColumnHeaderSection)
            {
                foreach (var s in ColumnHeaders) { if (s == c.owner) break; if (s.Visible) y += s.Height; }
            }
            else
            {
                y = ClientSize.Height - (hbar.Visible ? hbar.Height : 0) - FooterHeight;
                foreach (var s in ColumnFooters) { if (s == c.owner) break; if (s.Visible) y += s.Height; }
            }
            return new Rectangle(c.Left - hbar.Value, y + c.Top, c.Width, c.Height);
        }

        /// <summary>行のセルの見える高さ：行の高さの外と、後のセル（上に描かれる）に覆われた下の部分を除く</summary>
        int VisibleHeight(Cell c)
        {
            int h = Math.Min(c.Height, RowHeight - c.Top);
            foreach (var k in c.owner.Cells.Skip(c.CellIndex + 1)) if (k.Visible && k.Left <= c.Left && k.Right >= c.Right && k.Top > c.Top) h = Math.Min(h, k.Top - c.Top);
            return Math.Max(1, h);
        }

        public Rectangle GetRowDisplayRectangle(int rowIndex)
        {
            var o = RowOrigin(rowIndex);
            return Rectangle.Intersect(new Rectangle(o.X, o.Y, ContentWidth, RowHeight), new Rectangle(0, RowsTop, ViewWidth, Math.Max(0, RowsBottom - RowsTop)));
        }

        public HitTestInfo HitTest(int x, int y) => HitTest(new Point(x, y));
        public HitTestInfo HitTest(Point p)
        {
            if (p.Y < RowsTop)
            {
                int y = 0;
                foreach (var s in ColumnHeaders.Where(s => s.Visible))
                {
                    if (p.Y < y + s.Height) { var c = s.Cells.FirstOrDefault(k => k.Visible && CellRect(k).Contains(p)); return new HitTestInfo(HitTestType.ColumnHeader, CellScope.ColumnHeader, s.Index, -1, c?.CellIndex ?? -1); }
                    y += s.Height;
                }
            }
            if (p.Y >= RowsBottom && p.Y < RowsBottom + FooterHeight)
            {
                foreach (var s in ColumnFooters.Where(s => s.Visible))
                {
                    var c = s.Cells.FirstOrDefault(k => k.Visible && CellRect(k).Contains(p));
                    return new HitTestInfo(HitTestType.ColumnFooter, CellScope.ColumnFooter, s.Index, -1, c?.CellIndex ?? -1);
                }
            }
            if (vbar.Visible && vbar.Bounds.Contains(p))
                return new HitTestInfo(p.Y < vbar.Top + vbar.Height / 2 ? HitTestType.VerticalScrollBarUp : HitTestType.VerticalScrollBarDown, CellScope.Row, -1, -1, -1);
            if (p.Y >= RowsTop && p.Y < RowsBottom && p.X < ViewWidth)
            {
                int row = RowAt(p.Y - RowsTop + vbar.Value);
                if (row >= 0)
                {
                    // 行ヘッダや空きの部分はセクション、セルの上は行（重なったセルは上に描かれた後のセル）
                    var c = Rows[row].Cells.LastOrDefault(k => k.Visible && k.Top < RowHeight && CellRect(k).Contains(p));
                    return new HitTestInfo(c == null || c is RowHeaderCell ? HitTestType.Section : HitTestType.Row, CellScope.Row, row, row, c?.CellIndex ?? -1);
                }
            }
            return new HitTestInfo(HitTestType.None, CellScope.Row, -1, -1, -1);
        }

        public CellPosition FirstDisplayedCellPosition
        {
            get => new CellPosition(Rows.Count == 0 ? -1 : Math.Max(0, RowAt(vbar.Value)), 0);
            set { if (value != null && value.RowIndex >= 0) ScrollTo(value.RowIndex, true); }
        }

        void ScrollTo(int row, bool top)
        {
            if (!vbar.Visible) return;
            int y = tops[Math.Min(row, Rows.Count)], area = RowsBottom - RowsTop;
            int v = vbar.Value;
            if (top || y < v) v = y;
            else if (y + RowHeight > v + area) v = y + RowHeight - area;
            vbar.Value = Math.Max(0, Math.Min(v, Math.Max(0, vbar.Maximum - vbar.LargeChange + 1)));
        }

        /// <summary>現在セルが見えるところまで横に送る（横のスクロールバーを出さない設定でも送る）</summary>
        void ScrollToCell(Cell c)
        {
            int h = hbar.Value;
            if (c.Left < h) h = c.Left;
            else if (c.Right > h + ViewWidth) h = Math.Min(c.Left, c.Right - ViewWidth);
            hbar.Value = Math.Max(0, Math.Min(h, Math.Min(hbar.Maximum, ContentWidth - ViewWidth)));
        }
        #endregion

        #region 描画
        internal static HorizontalAlignment Horizontal(MultiRowContentAlignment a) =>
            (((int)a) & 0x444) != 0 ? HorizontalAlignment.Right : (((int)a) & 0x222) != 0 ? HorizontalAlignment.Center : HorizontalAlignment.Left;

        internal static void DrawText(Graphics g, string text, Font font, Rectangle r, Color fore, CellStyle st)
        {
            if (string.IsNullOrEmpty(text)) return;
            int a = (int)(st?.TextAlign ?? 0);
            var f = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            f |= (a & 0x444) != 0 ? TextFormatFlags.Right : (a & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            f |= (a & 0x7) != 0 ? TextFormatFlags.Top : (a & 0x700) != 0 ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            if (st != null && (st.Multiline == MultiRowTriState.True || st.WordWrap == MultiRowTriState.True || text.Contains("\n"))) f |= TextFormatFlags.WordBreak; else f |= TextFormatFlags.SingleLine;
            var pad = st?.Padding ?? Padding.Empty;
            var rr = new Rectangle(r.X + 2 + pad.Left, r.Y + pad.Top, Math.Max(0, r.Width - 4 - pad.Horizontal), Math.Max(0, r.Height - pad.Vertical));
            var size = TextRenderer.MeasureText(g, text, font, Size.Empty, TextFormatFlags.NoPadding);
            // 左右 2 ピクセルの余白には入らないがセルの幅には収まる文字は、余白まで使って省略せずに描く（仕訳検索の印刷の題「伝票検索一覧」が「伝票検索…」になっていた）
            if (size.Width > rr.Width && size.Width <= r.Width - pad.Horizontal) rr = new Rectangle(r.X + pad.Left, rr.Y, r.Width - pad.Horizontal, rr.Height);
            // 折り返した文字が枠の高さに収まるときだけ省略記号を外す（Mono の印刷は WordBreak と EndEllipsis の組を一行に「…」で描く：明細単位の事業区分）。収まらないときは外さない（外すと上下が切れる：伝票単位の一行の事業区分）
            if ((f & TextFormatFlags.WordBreak) != 0 && TextRenderer.MeasureText(g, text, font, new Size(rr.Width, 0), TextFormatFlags.WordBreak | TextFormatFlags.NoPadding).Height <= rr.Height) f &= ~TextFormatFlags.EndEllipsis;
            // Mono の DrawString は右寄せの文字を枠の右へ 1 ピクセルはみ出して描き、枠で切り抜くと末尾の字が欠ける（1,600 が 1,60C）：枠に収まる文字は切り抜かない
            if (rr.Contains(new Rectangle(rr.Location, size))) f |= TextFormatFlags.NoClipping;
            TextRenderer.DrawText(g, text, font, rr, fore, f);
        }

        static T Pick<T>(Func<CellStyle, T> get, Func<T, bool> isSet, T fallback, params CellStyle[] styles)
        {
            foreach (var s in styles) if (s != null) { var v = get(s); if (isSet(v)) return v; }
            return fallback;
        }

        void PaintCell(Graphics g, Cell c, Rectangle r, bool current, bool rowSelected, bool alternate)
        {
            var sec = c.owner;
            bool header = !(sec is Row) || c is HeaderCell;
            var t = template;
            var chain = sec is Row
                ? new[] { c.Style, alternate ? AlternatingRowsDefaultCellStyle : null, sec.DefaultCellStyle, c is HeaderCell ? t?.RowsDefaultHeaderCellStyle : t?.RowsDefaultCellStyle, t?.DefaultCellStyle }
                : sec is ColumnHeaderSection
                    ? new[] { c.Style, sec.DefaultCellStyle, c is HeaderCell ? t?.ColumnHeadersDefaultHeaderCellStyle : t?.ColumnHeadersDefaultCellStyle, ColumnHeadersDefaultCellStyle, t?.DefaultCellStyle }
                    : new[] { c.Style, sec.DefaultCellStyle, c is HeaderCell ? t?.ColumnFootersDefaultHeaderCellStyle : t?.ColumnFootersDefaultCellStyle, t?.DefaultCellStyle };
            // 印刷はセルの色のまま（Mono はプレビューのダイアログを開いている間、画面を Enabled false にする）
            bool enabled = c.Enabled && (Enabled || printing);
            Color back = Pick(s => s.BackColor, v => !v.IsEmpty, sec.BackColor.IsEmpty ? (header ? SystemColors.Control : SystemColors.Window) : sec.BackColor, chain);
            Color fore = Pick(s => s.ForeColor, v => !v.IsEmpty, SystemColors.ControlText, chain);
            if (!enabled) { back = Pick(s => s.DisabledBackColor, v => !v.IsEmpty, back, chain); fore = Pick(s => s.DisabledForeColor, v => !v.IsEmpty, SystemColors.GrayText, chain); }
            else if (!printing && (current || rowSelected) && (!HideSelection || Focused || ContainsFocus) && !(c is HeaderCell) && c.Selectable)
            {
                back = Pick(s => s.SelectionBackColor, v => !v.IsEmpty, rowSelected ? SystemColors.Highlight : back, chain);
                fore = Pick(s => s.SelectionForeColor, v => !v.IsEmpty, rowSelected ? SystemColors.HighlightText : fore, chain);
            }
            var font = Pick(s => s.Font, v => v != null, Font, chain);
            var st = new CellStyle
            {
                TextAlign = Pick(s => s.TextAlign, v => v != MultiRowContentAlignment.NotSet, header ? MultiRowContentAlignment.MiddleCenter : MultiRowContentAlignment.MiddleLeft, chain),
                Multiline = Pick(s => s.Multiline, v => v != MultiRowTriState.NotSet, MultiRowTriState.False, chain),
                WordWrap = Pick(s => s.WordWrap, v => v != MultiRowTriState.NotSet, MultiRowTriState.False, chain),
                Padding = c.Style?.Padding ?? Padding.Empty,
                Format = Pick(s => s.Format, v => !string.IsNullOrEmpty(v), null, chain),
            };
            if (back.A > 0) using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
            string keep = c.Style?.Format;
            if (c.Style != null && string.IsNullOrEmpty(keep)) c.Style.Format = st.Format;
            try { c.Paint(g, r, st, fore, font); } finally { if (c.Style != null) c.Style.Format = keep; }
            var border = Pick(s => s.Border, v => v != null, null, chain);
            if (border != null) border.Draw(g, r);
            else if (header) ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
            else using (var p = new Pen(Color.FromArgb(210, 210, 210))) { g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1); g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1); }
            if (!string.IsNullOrEmpty(c.ErrorText)) g.FillPolygon(Brushes.Red, new[] { new Point(r.Right - 7, r.Top), new Point(r.Right - 1, r.Top), new Point(r.Right - 1, r.Top + 6) });
            if (current && Focused && !printing && !(c is HeaderCell)) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -1, -1));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(BackColor);
            if (template == null) return;
            int top = RowsTop, bottom = RowsBottom;
            var area = new Rectangle(0, top, ViewWidth, Math.Max(0, bottom - top));
            int first = Math.Max(0, RowAt(vbar.Value)), last = RowAt(vbar.Value + bottom - top);
            if (last < 0) last = Rows.Count - 1;
            for (int i = first; i <= last; i++)
            {
                var row = Rows[i];
                if (!row.Visible) continue;
                var o = RowOrigin(i);
                // 行の高さの外に置かれたセルは見せない
                g.SetClip(Rectangle.Intersect(area, new Rectangle(o.X, o.Y, ContentWidth, RowHeight)));
                using (var b = new SolidBrush(row.BackColor.IsEmpty || row.BackColor.A == 0 ? SystemColors.Window : row.BackColor)) g.FillRectangle(b, o.X, o.Y, ContentWidth, RowHeight);
                bool rowSel = row.Selected || (i == curRow && (ViewMode == ViewMode.ListBox || ViewMode == ViewMode.Row || ViewMode == ViewMode.Display));
                foreach (var c in row.Cells)
                    if (c.Visible) PaintCell(g, c, new Rectangle(o.X + c.Left, o.Y + c.Top, c.Width, VisibleHeight(c)), i == curRow && c.CellIndex == curCell, rowSel, i % 2 == 1);
            }
            g.ResetClip();
            foreach (var s in ColumnHeaders.Cast<Section>().Concat(ColumnFooters))
            {
                if (!s.Visible || s.Cells.Count == 0) continue;
                var secTop = s.Cells.Min(c => CellRect(c).Top - c.Top);
                g.SetClip(Rectangle.Intersect(new Rectangle(0, 0, ViewWidth, ClientSize.Height), new Rectangle(-hbar.Value, secTop, ContentWidth, s.Height)));
                using (var b = new SolidBrush(s.BackColor.IsEmpty || s.BackColor.A == 0 ? SystemColors.Control : s.BackColor)) g.FillRectangle(b, -hbar.Value, secTop, ContentWidth, s.Height);
                foreach (var c in s.Cells) if (c.Visible) PaintCell(g, c, CellRect(c), false, false, false);
                g.ResetClip();
            }
        }
        #endregion

        #region 現在のセル
        public Row CurrentRow => curRow >= 0 && curRow < Rows.Count ? Rows[curRow] : null;
        public Cell CurrentCell
        {
            get => CurrentRow != null && curCell >= 0 && curCell < CurrentRow.Cells.Count ? CurrentRow.Cells[curCell] : null;
            set { if (value?.owner is Row r && r.grid == this) MoveTo(r.Index, value.CellIndex, false); }
        }
        public CellPosition CurrentCellPosition
        {
            get
            {
                var c = CurrentCell;
                return c == null ? new CellPosition(curRow, curCell) : new CellPosition(curRow, curCell) { CellName = c.Name };
            }
            set
            {
                if (value == null || value.RowIndex < 0 || value.RowIndex >= Rows.Count) return;
                int ci = value.CellIndex;
                if (value.CellName != null && Rows[value.RowIndex].Cells.Contains(value.CellName)) ci = Rows[value.RowIndex].Cells[value.CellName].CellIndex;
                MoveTo(value.RowIndex, ci, false);
            }
        }
        public IList<Row> SelectedRows => Rows.list.Where(r => r.Selected || (r.Index == curRow && (ViewMode == ViewMode.ListBox || ViewMode == ViewMode.Row))).ToList();
        /// <summary>
        /// SelectedCells holds at most the current cell, even when MultiSelect is on. MultiRow
        /// returns every selected cell.
        /// </summary>
        public IList<Cell> SelectedCells => CurrentCell == null ? new List<Cell>() : new List<Cell> { CurrentCell };

        bool CanSelect(Cell c) => c != null && c.Top < c.owner.Height && (ViewMode == ViewMode.ListBox || ViewMode == ViewMode.Display) ? c.owner.Visible && c.Visible : c != null && c.Visible && c.Selectable && c.Enabled && !(c is HeaderCell) && c.owner.Selectable && c.owner.Visible;

        /// <summary>現在セルを移す：編集を確定し、CellLeave → CurrentCellChanged → CellEnter の順に起こす</summary>
        bool MoveTo(int row, int cell, bool user)
        {
            if (row < 0 || row >= Rows.Count || cell < 0 || cell >= Rows[row].Cells.Count) return false;
            if (row == curRow && cell == curCell) { if (user && !IsCurrentCellInEditMode && EditMode == EditMode.EditOnEnter) BeginEdit(true); return true; }
            if (!EndEdit()) return false;
            if (!MultiSelect || !user) foreach (var r in Rows.list) if (r.Selected) r.Selected = false;
            curRow = row; curCell = cell;
            SyncPosition();
            ScrollTo(row, false);
            ScrollToCell(Rows[row].Cells[cell]);
            Invalidate();
            CurrentCellChanged?.Invoke(this, EventArgs.Empty);
            if (row != curRow || cell != curCell) return true;
            CellEnter?.Invoke(this, Args(CurrentCell));
            if (EditMode == EditMode.EditOnEnter && (Focused || ContainsFocus) && row == curRow && cell == curCell) BeginEdit(true);
            return true;
        }

        CellEventArgs Args(Cell c) => new CellEventArgs(c.RowIndex, c.CellIndex, c.Name, c.owner is Row ? CellScope.Row : c.owner is ColumnHeaderSection ? CellScope.ColumnHeader : CellScope.ColumnFooter);

        List<Cell> TabOrder(Row r) => r.Cells.Where(CanSelect).OrderBy(c => c.TabIndex).ThenBy(c => c.Top).ThenBy(c => c.Left).ToList();

        /// <summary>キー操作の移動（行が変わるときは NewCellPositionNeeded を起こす）</summary>
        bool Perform(SelectionActions a)
        {
            if (Rows.Count == 0) return false;
            int row = Math.Max(0, curRow), cell = curCell;
            var cur = CurrentCell;
            switch (a)
            {
                case SelectionActions.CancelEdit: CancelEdit(); return true;
                case SelectionActions.MoveDown: case SelectionActions.MoveUp:
                    {
                        int step = a == SelectionActions.MoveDown ? 1 : -1, nr = row + step;
                        while (nr >= 0 && nr < Rows.Count && !Rows[nr].Visible) nr += step;
                        if (nr < 0 || nr >= Rows.Count) return true;
                        if (cur != null && !CanSelect(Rows[nr].Cells[cell])) return true;
                        return Go(nr, cur == null ? FirstCell(nr) : cell);
                    }
                case SelectionActions.MoveLeft: case SelectionActions.MoveRight:
                case SelectionActions.MoveToNextCell: case SelectionActions.MoveToNextCellThenControl:
                case SelectionActions.MoveToPreviousCell: case SelectionActions.MoveToPreviousCellThenControl:
                    {
                        bool fwd = a == SelectionActions.MoveRight || a == SelectionActions.MoveToNextCell || a == SelectionActions.MoveToNextCellThenControl;
                        bool leave = a == SelectionActions.MoveToNextCellThenControl || a == SelectionActions.MoveToPreviousCellThenControl;
                        int r = row;
                        var order = TabOrder(Rows[r]);
                        int i = cur == null ? -1 : order.IndexOf(cur);
                        if (cur == null) { return Go(r, FirstCell(r)); }
                        i += fwd ? 1 : -1;
                        while (i < 0 || i >= order.Count)
                        {
                            r += fwd ? 1 : -1;
                            if (r < 0 || r >= Rows.Count)
                            {
                                if (leave && EndEdit()) { Editors.GcShortcut.Move(this, fwd); return true; }
                                return true;
                            }
                            order = TabOrder(Rows[r]);
                            i = fwd ? 0 : order.Count - 1;
                        }
                        return Go(r, order[i].CellIndex);
                    }
            }
            return false;
        }

        int FirstCell(int row) => TabOrder(Rows[row]).FirstOrDefault()?.CellIndex ?? 0;

        bool Go(int row, int cell)
        {
            if (row != curRow && NewCellPositionNeeded != null)
            {
                if (!EndEdit()) return true;
                var e = new NewCellPositionNeededEventArgs(curRow, curCell, new CellPosition(row, cell) { CellName = Rows[row].Cells[cell].Name });
                NewCellPositionNeeded(this, e);
                var p = e.NewCellPosition;
                if (p != null && p.RowIndex >= 0 && p.RowIndex < Rows.Count)
                {
                    row = p.RowIndex;
                    cell = p.CellName != null && Rows[row].Cells.Contains(p.CellName) ? Rows[row].Cells[p.CellName].CellIndex : Math.Max(0, p.CellIndex);
                }
            }
            MoveTo(row, cell, true);
            return true;
        }
        #endregion

        #region 編集
        CellStyle EffectiveStyle(Cell c)
        {
            var s = (CellStyle)(c.Style?.Clone() ?? new CellStyle());
            foreach (var d in new[] { c.owner.DefaultCellStyle, template?.RowsDefaultCellStyle, template?.DefaultCellStyle })
            {
                if (d == null) continue;
                if (s.Font == null) s.Font = d.Font;
                if (s.BackColor.IsEmpty) s.BackColor = d.BackColor;
                if (s.ForeColor.IsEmpty) s.ForeColor = d.ForeColor;
                if (s.TextAlign == MultiRowContentAlignment.NotSet) s.TextAlign = d.TextAlign;
                if (s.ImeMode == ImeMode.NoControl) s.ImeMode = d.ImeMode;
            }
            return s;
        }

        internal bool BeginEdit(bool selectAll)
        {
            var c = CurrentCell;
            // リストボックス表示でも、選択できるセル（Selectable）は編集できる
            if (c == null || IsCurrentCellInEditMode || ReadOnly || ViewMode == ViewMode.ListBox && !c.Selectable || ViewMode == ViewMode.Display || c.ReadOnly || c.owner.ReadOnly || !c.CanEdit || !CanSelect(c)) return false;
            var type = c.GetType();
            if (!editors.TryGetValue(type, out var ed) || ed.IsDisposed)
            {
                ed = c.CreateEditingControl();
                ed.Visible = false;
                ed.TextChanged += (o, e) => { if (editCell != null) CellEditedFormattedValueChanged?.Invoke(this, new CellEditedFormattedValueChangedEventArgs(editCell.RowIndex, editCell.CellIndex, editCell.Name)); };
                if (ed is ComboBox cb) cb.SelectedIndexChanged += (o, e) => { if (editCell != null) CellEditedFormattedValueChanged?.Invoke(this, new CellEditedFormattedValueChangedEventArgs(editCell.RowIndex, editCell.CellIndex, editCell.Name)); };
                editors[type] = ed;
                Controls.Add(ed);
            }
            var st = EffectiveStyle(c);
            editCell = c;
            editor = ed;
            ed.Font = st.Font ?? Font;
            ed.BackColor = !st.BackColor.IsEmpty && st.BackColor.A == 255 ? st.BackColor : SystemColors.Window;
            ed.ForeColor = !st.ForeColor.IsEmpty ? st.ForeColor : SystemColors.WindowText;
            c.InitEditingControl(ed, st);
            PlaceEditor();
            EditingControlShowing?.Invoke(this, new EditingControlShowingEventArgs(ed, st));
            ed.Visible = true;
            ed.BringToFront();
            ed.Focus();
            if (ed is TextBoxBase tb) { if (selectAll) tb.SelectAll(); else tb.SelectionStart = tb.TextLength; }
            return true;
        }

        void PlaceEditor()
        {
            if (editor == null || editCell == null || !editor.Visible && editCell == null) return;
            var r = CellRect(editCell);
            if (editCell.owner is Row) r.Height = VisibleHeight(editCell);
            editor.Bounds = r;
            if (editor is TextBox t && !t.Multiline) editor.Bounds = new Rectangle(r.X, r.Y + Math.Max(0, (r.Height - editor.Height) / 2), r.Width, editor.Height);
        }

        internal object EditorValue() => checkEditing ? checkPending : editCell != null && editor != null ? editCell.ReadEditingControl(editor) : null;

        /// <summary>編集の確定：CellValidating（取り消し可）→ 値の書き込み（CellValueChanged）→ CellEndEdit</summary>
        internal bool EndEdit()
        {
            if (checkEditing && !committing)
            {
                var cc = editCell;
                var ev = new CellValidatingEventArgs(cc.RowIndex, cc.CellIndex, cc.Name, checkPending);
                CellValidating?.Invoke(this, ev);
                if (ev.Cancel) return false;
                checkEditing = false;
                editCell = null;
                if (!Equals(cc.Value, checkPending)) cc.Value = checkPending;
                CellEndEdit?.Invoke(this, new CellEndEditEventArgs(cc.RowIndex, cc.CellIndex, cc.Name, false));
                return true;
            }
            if (editor == null || editCell == null || committing) return true;
            committing = true;
            try
            {
                var c = editCell;
                if (editor is Editors.GcNumber n) n.Commit();
                if (editor is Editors.GcDateTime d) d.Commit();
                var v = c.ReadEditingControl(editor);
                var e = new CellValidatingEventArgs(c.RowIndex, c.CellIndex, c.Name, v);
                CellValidating?.Invoke(this, e);
                if (e.Cancel) return false;
                c.ErrorText = c.Validators.All(x => x.IsValid(v)) ? null : c.Validators.SelectMany(x => x.Actions).OfType<IconNotify>().Select(i => i.IconTip).FirstOrDefault() ?? "!";
                bool hadFocus = editor.ContainsFocus && !leaving;
                HideEditor();
                if (!Equals(NormalizeEmpty(c.Value), NormalizeEmpty(v))) c.Value = v;
                if (hadFocus) Focus();
                CellEndEdit?.Invoke(this, new CellEndEditEventArgs(c.RowIndex, c.CellIndex, c.Name, false));
                return true;
            }
            finally { committing = false; }
        }

        static object NormalizeEmpty(object v) => v == null || v is DBNull || "".Equals(v) ? null : v is decimal m ? m : v is int i ? (decimal)i : v is long l ? (decimal)l : v is double db ? (decimal)db : v;

        internal bool CancelEdit()
        {
            if (checkEditing) { var cc = editCell; checkEditing = false; editCell = null; Invalidate(); CellEndEdit?.Invoke(this, new CellEndEditEventArgs(cc.RowIndex, cc.CellIndex, cc.Name, true)); return true; }
            if (editor == null || editCell == null) return true;
            var c = editCell;
            bool hadFocus = editor.ContainsFocus && !leaving;
            HideEditor();
            if (hadFocus) Focus();
            CellEndEdit?.Invoke(this, new CellEndEditEventArgs(c.RowIndex, c.CellIndex, c.Name, true));
            return true;
        }

        void HideEditor()
        {
            var ed = editor;
            editCell = null;
            editor = null;
            if (ed != null) ed.Visible = false;
            Invalidate();
        }
        #endregion

        #region キーとマウス
        protected override bool IsInputKey(Keys keyData)
        {
            if (ShortcutKeyManager.map.ContainsKey(keyData)) return true;
            return base.IsInputKey(keyData);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool listView = ViewMode == ViewMode.ListBox || ViewMode == ViewMode.Display;
            if (ContainsFocus && ShortcutKeyManager.map.TryGetValue(keyData, out var a) && !(listView && keyData == Keys.Enter && !ShortcutKeyManager.registered.Contains(keyData)))
            {
                bool editing = IsCurrentCellInEditMode;
                bool arrow = (keyData & Keys.KeyCode) == Keys.Left || (keyData & Keys.KeyCode) == Keys.Right || (keyData & Keys.KeyCode) == Keys.Up || (keyData & Keys.KeyCode) == Keys.Down;
                bool exitOnArrow = editCell is InputMan.GcNumberCell gn && gn.ExitOnArrowKey || editCell is InputMan.GcTextBoxCell gt && gt.ExitOnArrowKey;
                if (editing && arrow && !exitOnArrow)
                {
                    if (editor is ComboBox || editor is TextBox t && t.Multiline) return base.ProcessCmdKey(ref msg, keyData);
                    if ((keyData & Keys.KeyCode) == Keys.Left || (keyData & Keys.KeyCode) == Keys.Right) return base.ProcessCmdKey(ref msg, keyData);
                }
                if (editing && editor is ComboBox cb && cb.DroppedDown && (keyData == Keys.Enter || keyData == Keys.Escape)) return base.ProcessCmdKey(ref msg, keyData);
                if (Perform(a)) return true;
            }
            if (keyData == Keys.F2 && (EditMode == EditMode.EditOnKeystrokeOrF2) && !IsCurrentCellInEditMode && ContainsFocus) return BeginEdit(false);
            if (keyData == Keys.Delete && AllowUserToDeleteRows && Focused && !IsCurrentCellInEditMode && curRow >= 0) { RemoveRow(curRow); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || IsCurrentCellInEditMode) return;
            var c = CurrentCell;
            if (c is CheckBoxCell cbx && e.KeyChar == ' ' && !c.ReadOnly && !ReadOnly) { ToggleCheck(cbx); e.Handled = true; return; }
            if (char.IsControl(e.KeyChar) || EditMode == EditMode.EditOnShortcutKey || EditMode == EditMode.EditProgrammatically) return;
            if (BeginEdit(false))
            {
                if (editor is TextBoxBase tb) { tb.Text = ""; SendKeysTo(tb, e.KeyChar); }
                else if (editor is ComboBox cb && cb.DropDownStyle != ComboBoxStyle.DropDownList) { cb.Text = e.KeyChar.ToString(); cb.SelectionStart = 1; }
                e.Handled = true;
            }
        }

        static void SendKeysTo(TextBoxBase tb, char ch)
        {
            var m = typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var e = new KeyPressEventArgs(ch);
            m.Invoke(tb, new object[] { e });
            if (!e.Handled) { tb.SelectedText = ch.ToString(); }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (CurrentCell == null && Rows.Count > 0) { var first = TabOrder(Rows[0]).FirstOrDefault(); if (first != null) MoveTo(0, first.CellIndex, true); }
            else if (EditMode == EditMode.EditOnEnter && !IsCurrentCellInEditMode && CurrentCell != null) BeginInvoke((MethodInvoker)(() => { if (Focused && !IsCurrentCellInEditMode) BeginEdit(true); }));
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        bool leaving;
        protected override void OnLeave(EventArgs e)
        {
            leaving = true;
            try { if (!EndEdit()) CancelEdit(); } finally { leaving = false; }
            base.OnLeave(e);
        }

        /// <summary>検証（フォームの Validate）で編集中の値を確定する</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!EndEdit()) e.Cancel = true;
            base.OnValidating(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!Focused && !ContainsFocus) Focus();
            var h = HitTest(e.Location);
            if ((h.Type != HitTestType.Row && h.Type != HitTestType.Section) || h.RowIndex < 0) return;
            var c = h.CellIndex < 0 ? null : Rows[h.RowIndex].Cells[h.CellIndex];
            if (MultiSelect && (ModifierKeys & Keys.Control) != 0) Rows[h.RowIndex].Selected = !Rows[h.RowIndex].Selected;
            if (c == null || !CanSelect(c)) { var first = TabOrder(Rows[h.RowIndex]).FirstOrDefault(); if (first == null || h.RowIndex == curRow) return; c = first; }
            bool same = h.RowIndex == curRow && c.CellIndex == curCell;
            if (!same) Go(h.RowIndex, c.CellIndex);
            else if (e.Button == MouseButtons.Left && !IsCurrentCellInEditMode && EditMode != EditMode.EditOnShortcutKey && EditMode != EditMode.EditProgrammatically) BeginEdit(false);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var h = HitTest(e.Location);
            if (h.CellIndex < 0) return;
            Cell c = h.Type == HitTestType.Row || h.Type == HitTestType.Section ? Rows[h.RowIndex].Cells[h.CellIndex] : h.Type == HitTestType.ColumnHeader ? ColumnHeaders[h.SectionIndex].Cells[h.CellIndex] : h.Type == HitTestType.ColumnFooter ? ColumnFooters[h.SectionIndex].Cells[h.CellIndex] : null;
            if (c == null) return;
            var args = new CellEventArgs(h.Scope == CellScope.Row ? h.RowIndex : h.SectionIndex, h.CellIndex, c.Name, h.Scope);
            if (c is CheckBoxCell cb && c.Enabled && !c.ReadOnly && !ReadOnly && h.Scope == CellScope.Row)
            {
                ToggleCheck(cb);
            }
            if ((c is ButtonCell || c is LinkLabelCell || c is CheckBoxCell) && c.Enabled) CellContentClick?.Invoke(this, args);
            CellClick?.Invoke(this, args);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var h = HitTest(e.Location);
            if (h.CellIndex < 0 || h.Type == HitTestType.None) return;
            Cell c = h.Type == HitTestType.Row || h.Type == HitTestType.Section ? Rows[h.RowIndex].Cells[h.CellIndex] : h.Type == HitTestType.ColumnHeader ? ColumnHeaders[h.SectionIndex].Cells[h.CellIndex] : ColumnFooters[h.SectionIndex].Cells[h.CellIndex];
            CellDoubleClick?.Invoke(this, new CellEventArgs(h.Scope == CellScope.Row ? h.RowIndex : h.SectionIndex, h.CellIndex, c.Name, h.Scope));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!vbar.Visible) return;
            int v = vbar.Value - Math.Sign(e.Delta) * RowHeight * 3;
            vbar.Value = Math.Max(0, Math.Min(v, Math.Max(0, vbar.Maximum - vbar.LargeChange + 1)));
        }
        #endregion
    }
}
