// Stand-in for the InputMan editors GcTextBox, GcNumber, GcDateTime and GcComboBox (GrapeCity.Win.Editors) over TextBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.Editors.Fields;

namespace GrapeCity.Win.Editors
{
    /// <summary>
    /// Editor controls built on a WinForms TextBox. EditBase keeps the declared SideButtons and
    /// recreates them as flat Button siblings, laid right to left over the editor's right edge. It
    /// moves them again whenever the parent, location, size, visibility, enabled or read-only state
    /// changes, and on WM_NCCALCSIZE it narrows the text area by their total width. GcNumber and
    /// GcDateTime hold a nullable Value, shown with the edit pattern while focused and the display
    /// pattern otherwise; they follow typed text while editing and write it back through Commit on
    /// Leave and Validating. A setting flag stops their own Text writes from re-entering
    /// OnTextChanged. GcComboBox copies DataSource rows into Items, one sub-item per ListColumn,
    /// and shows them in a ListView drop-down.
    /// </summary>
    public enum AllowSpace { None, Narrow, Wide, Both }
    public enum AutoCompleteMatchingMode { MatchAll }
    public enum CrLfMode { NoControl, Filter, Cut }
    public enum EditMode { Insert, Overwrite, Replace, FixedInsert, FixedOverwrite }
    public enum FlatStyleEx { Standard, UltraFlat }
    public enum LengthUnit { Char, Byte }
    public enum MaxMinBehavior { Control, ChangeValue, AdjustToMaxMin, Clear, Restore, CancelInput, KeepAsIs }
    public enum ScrollBarMode { Fixed, Automatic }
    public enum ValueSignControl { Both, Positive, Negative }

    public abstract class SideButtonBase : Component
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        internal virtual string Caption => "…";
        internal virtual void OnClick(EditBase owner) { }
    }
    public class SideButton : SideButtonBase
    {
        public event EventHandler Click;
        internal override void OnClick(EditBase owner) => Click?.Invoke(this, EventArgs.Empty);
    }
    public class SymbolButton : SideButtonBase
    {
        public int ButtonWidth { get; set; }
        /// <summary>記号は既定の None（何も描かない）</summary>
        internal override string Caption => "";
        public event EventHandler Click;
        internal override void OnClick(EditBase owner) => Click?.Invoke(this, EventArgs.Empty);
    }
    public class DropDownButton : SideButtonBase
    {
        internal override string Caption => "▼";
        internal override void OnClick(EditBase owner) => owner.ShowDropDown();
    }
    public class Spin : SideButtonBase
    {
        public bool AllowSpin { get; set; }
        public bool SpinOnKeys { get; set; }
        internal override string Caption => "±";
    }

    /// <summary>サイドボタンの並び（右端にボタンとして置く）</summary>
    public class SideButtonCollection : List<SideButtonBase>
    {
        readonly EditBase owner;
        internal SideButtonCollection(EditBase owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<SideButtonBase> items) { base.AddRange(items); owner?.LayoutSideButtons(); }
        public new void Add(SideButtonBase item) { base.Add(item); owner?.LayoutSideButtons(); }
    }

    /// <summary>DBNull と IConvertible の値を受け付ける Nullable の変換</summary>
    public class LooseNullableConverter : NullableConverter
    {
        public LooseNullableConverter(Type type) : base(type) { }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(DBNull) || (typeof(IConvertible).IsAssignableFrom(sourceType) && sourceType != typeof(string)) || base.CanConvertFrom(context, sourceType);
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value == null || value is DBNull) return null;
            if (UnderlyingType.IsInstanceOfType(value)) return value;
            if (value is IConvertible && !(value is string)) return Convert.ChangeType(value, UnderlyingType);
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>InputMan エディタの共通部分（TextBox の上に作る）</summary>
    public class EditBase : TextBox, ISupportInitialize
    {
        Color disabledBack = Color.Empty;
        ContentAlignment alignment = System.Drawing.ContentAlignment.MiddleLeft;

        static EditBase()
        {
            // データ列（int や DBNull）と Value（decimal? / DateTime?）を結べるよう変換を緩める
            TypeDescriptor.AddAttributes(typeof(decimal?), new TypeConverterAttribute(typeof(LooseNullableConverter)));
            TypeDescriptor.AddAttributes(typeof(DateTime?), new TypeConverterAttribute(typeof(LooseNullableConverter)));
        }

        public EditBase() { SideButtons = new SideButtonCollection(this); }

        public void BeginInit() { }
        public void EndInit() { }
        public SideButtonCollection SideButtons { get; }
        public ContentAlignment ContentAlignment
        {
            get => alignment;
            set { alignment = value; TextAlign = (((int)value) & 0x444) != 0 ? HorizontalAlignment.Right : (((int)value) & 0x222) != 0 ? HorizontalAlignment.Center : HorizontalAlignment.Left; }
        }
        /// <summary>
        /// DisabledBackColor only causes a repaint when Enabled changes, and DisabledForeColor is
        /// only stored. In this stub neither colour is ever painted, unlike InputMan, which uses
        /// them to draw a disabled editor.
        /// </summary>
        public Color DisabledBackColor { get => disabledBack; set { disabledBack = value; } }
        public Color DisabledForeColor { get; set; }
        public bool HighlightText { get; set; }
        /// <summary>
        /// EditMode is stored but never read in this stub, so typing always inserts, as in a plain
        /// TextBox.
        /// </summary>
        public EditMode EditMode { get; set; }

        readonly List<Button> sideButtons = new List<Button>();

        sealed class SideButtonControl : Button
        {
            public bool Arrow;
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (!Arrow) return;
                int x = Width / 2 - 4, y = Height / 2 - 2;
                e.Graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 4) });
            }
        }

        /// <summary>サイドボタンは親の上に、エディタの右端に重ねて置く</summary>
        internal void LayoutSideButtons()
        {
            foreach (var old in sideButtons) { old.Parent?.Controls.Remove(old); old.Dispose(); }
            sideButtons.Clear();
            // Spin entries are skipped, so no spin button is ever drawn. In this stub GcNumber
            // spins only with the Up and Down keys when SpinOnKeys is set, always by a step of 1,
            // and AllowSpin is never read.
            foreach (var sb in SideButtons.Where(b => b.Visible && !(b is Spin)))
            {
                var b = new SideButtonControl { Arrow = sb is DropDownButton, Text = sb is DropDownButton ? "" : sb.Caption, Width = sb is SymbolButton s && s.ButtonWidth > 0 ? s.ButtonWidth : 18, TabStop = false, FlatStyle = FlatStyle.Flat, Cursor = Cursors.Default, BackColor = SystemColors.Control };
                b.FlatAppearance.BorderSize = 0;
                var side = sb;
                b.Click += (o, e) => { if (!ReadOnly && Enabled) { Focus(); side.OnClick(this); } };
                sideButtons.Add(b);
            }
            PlaceSideButtons();
        }

        void PlaceSideButtons()
        {
            int x = Right - 2;
            foreach (var b in sideButtons)
            {
                if (b.Parent != Parent) { b.Parent?.Controls.Remove(b); Parent?.Controls.Add(b); }
                x -= b.Width;
                b.SetBounds(x, Top + 2, b.Width, Math.Max(1, Height - 4));
                b.Visible = shown;
                b.Enabled = Enabled && !ReadOnly;
                b.BringToFront();
            }
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); PlaceSideButtons(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (sideButtons.Count > 0) BeginInvoke((MethodInvoker)PlaceSideButtons); }
        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); PlaceSideButtons(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceSideButtons(); }
        bool shown = true;
        protected override void SetVisibleCore(bool value) { shown = value; base.SetVisibleCore(value); PlaceSideButtons(); }
        protected override void OnReadOnlyChanged(EventArgs e) { base.OnReadOnlyChanged(e); PlaceSideButtons(); }

        /// <summary>WM_NCCALCSIZE：サイドボタンは枠の内側の右端に置くので、文字の領域（クライアント領域）からボタンの幅を除く</summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x83 && sideButtons.Count > 0) System.Runtime.InteropServices.Marshal.WriteInt32(m.LParam, 8, System.Runtime.InteropServices.Marshal.ReadInt32(m.LParam, 8) - sideButtons.Sum(b => b.Width));
        }

        internal virtual void ShowDropDown() { }

        bool typed;
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            typed = false;
            // 入ってすぐ打たれた文字（表の編集を始めたキー）は選択しない：次のキーで消えないよう
            if (HighlightText && IsHandleCreated) BeginInvoke((MethodInvoker)(() => { if (!IsDisposed && !typed) SelectAll(); }));
        }

        protected override void OnKeyPress(KeyPressEventArgs e) { typed = true; base.OnKeyPress(e); }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            PlaceSideButtons();
            if (!disabledBack.IsEmpty) Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) && SideButtons.Any(b => b is DropDownButton)) { ShowDropDown(); e.Handled = true; }
        }
    }

    public class GcTextBox_DropDown { public bool AllowDrop { get; set; } }
    public class GcTextBox_AutoComplete
    {
        public bool HighlightMatchedText { get; set; }
        public AutoCompleteHighlightStyle HighlightStyle { get; set; }
        public AutoCompleteMatchingMode MatchingMode { get; set; }
    }
    public class AutoCompleteHighlightStyle { public Color BackColor { get; set; } public Color ForeColor { get; set; } }

    /// <summary>文字入力（Format の文字種、MaxLength の単位、改行の扱い）</summary>
    public class GcTextBox : EditBase
    {
        public GcTextBox() { }
        public GcTextBox(IContainer c) { c?.Add(this); }
        public string Format { get; set; }
        public AllowSpace AllowSpace { get; set; } = AllowSpace.Both;
        /// <summary>
        /// AcceptsCrLf, MaxLineCount, ScrollBarMode and the DropDown and AutoComplete settings are
        /// stored but never read in this stub. Newlines, line counts, scroll bars and auto-complete
        /// therefore behave as in a plain TextBox.
        /// </summary>
        public CrLfMode AcceptsCrLf { get; set; }
        public bool ExitOnLastChar { get; set; }
        public LengthUnit MaxLengthUnit { get; set; }
        public int MaxLineCount { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public GcTextBox_DropDown DropDown { get; } = new GcTextBox_DropDown();
        public GcTextBox_AutoComplete AutoComplete { get; } = new GcTextBox_AutoComplete();

        internal static bool Allowed(string format, AllowSpace space, char c)
        {
            if (c == ' ' || c == '　') return space == AllowSpace.Both || (space == AllowSpace.Narrow && c == ' ') || (space == AllowSpace.Wide && c == '　');
            if (string.IsNullOrEmpty(format)) return true;
            foreach (var f in format)
            {
                switch (f)
                {
                    case '9': if (c >= '0' && c <= '9') return true; break;
                    case '#': if ((c >= '0' && c <= '9') || "+-,. ".IndexOf(c) >= 0) return true; break;
                    case 'A': if (c >= 'A' && c <= 'Z') return true; break;
                    case 'a': if (c >= 'a' && c <= 'z') return true; break;
                    case '@': if (c < 0x7f && char.IsPunctuation(c) || char.IsSymbol(c) && c < 0x7f) return true; break;
                    case 'K': case 'N': if (c >= '\uff61' && c <= '\uff9f') return true; break;
                    case 'H': if (c < 0x7f || (c >= '\uff61' && c <= '\uff9f')) return true; break;
                    case 'Z': if (c >= 0x3000) return true; break;
                    case 'Ｚ': case 'Ｎ': case 'Ｋ': case 'Ａ': case 'Ｊ': case 'Ｇ': if (c >= 0x3000) return true; break;
                    default: if (f == c) return true; break;
                }
            }
            return false;
        }

        internal static int ByteLength(string s) { int n = 0; foreach (var c in s) n += c < 0x80 || (c >= '\uff61' && c <= '\uff9f') ? 1 : 2; return n; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            if (!Allowed(Format, AllowSpace, e.KeyChar)) { e.Handled = true; return; }
            if (MaxLengthUnit == LengthUnit.Byte && MaxLength > 0 && ByteLength(Text) - ByteLength(SelectedText) + ByteLength(e.KeyChar.ToString()) > MaxLength) e.Handled = true;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ExitOnLastChar && Focused && MaxLength > 0 && (MaxLengthUnit == LengthUnit.Byte ? ByteLength(Text) : TextLength) >= MaxLength)
                FindForm()?.SelectNextControl(this, true, true, true, true);
        }
    }

    public class GcNumber_DropDown { public bool AllowDrop { get; set; } }
    public class GcNumber_PopUpCalculator { public bool AllowPopUp { get; set; } }
    public class NumberFields
    {
        public NumberDecimalPartField DecimalPart { get; } = new NumberDecimalPartField();
        public NumberIntegerPartField IntegerPart { get; } = new NumberIntegerPartField();
        public NumberSignField SignPrefix { get; } = new NumberSignField();
    }
    public class NumberDisplayFieldCollection : List<NumberDisplayField>
    {
        readonly Action changed;
        internal NumberDisplayFieldCollection(Action changed) { this.changed = changed; }
        public new void AddRange(IEnumerable<NumberDisplayField> f) { base.AddRange(f); changed(); }
    }

    /// <summary>数値入力：Value は decimal?、表示は Fields / DisplayFields の書式</summary>
    public class GcNumber : EditBase
    {
        decimal? value;
        bool editing, setting;

        public GcNumber() { DisplayFields = new NumberDisplayFieldCollection(ShowValue); ContentAlignment = System.Drawing.ContentAlignment.MiddleRight; ImeMode = ImeMode.Disable; }
        public GcNumber(IContainer c) : this() { c?.Add(this); }
        public NumberFields Fields { get; } = new NumberFields();
        public NumberDisplayFieldCollection DisplayFields { get; }
        public GcNumber_DropDown DropDown { get; } = new GcNumber_DropDown();
        public GcNumber_PopUpCalculator PopUpCalculator { get; } = new GcNumber_PopUpCalculator();
        public Spin Spin { get; } = new Spin();
        public ValueSignControl ValueSign { get; set; }
        public bool AllowDeleteToNull { get; set; } = true;
        /// <summary>
        /// Only MaxMinBehavior.Control is acted on here: Commit rejects an out-of-range entry and
        /// shows the old value again. Every other mode falls through to the Value setter, which
        /// clamps the number into MinValue..MaxValue, so in this stub all the remaining modes act
        /// like clamping.
        /// </summary>
        public MaxMinBehavior MaxMinBehavior { get; set; }
        public Color NegativeColor { get; set; }
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public decimal MinValue { get; set; } = decimal.MinValue;
        public event EventHandler ValueChanged;

        [Bindable(true)]
        public decimal? Value
        {
            get => value;
            set
            {
                if (value.HasValue) value = Math.Max(MinValue, Math.Min(MaxValue, value.Value));
                bool changed = this.value != value;
                this.value = value;
                ShowValue();
                if (changed) { OnValueChanged(EventArgs.Empty); }
            }
        }

        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        public void Clear() { Value = null; }

        internal NumberFormat EditFormat => new NumberFormat
        {
            IntMax = Fields.IntegerPart.MaxDigits, IntMin = Fields.IntegerPart.MinDigits, DecMax = Fields.DecimalPart.MaxDigits,
            Groups = Fields.IntegerPart.GroupSizes, Separator = Fields.IntegerPart.GroupSeparator, Negative = Fields.SignPrefix.NegativePattern,
        };

        internal NumberFormat ShowFormat
        {
            get
            {
                var f = EditFormat;
                var ip = DisplayFields.OfType<NumberIntegerPartDisplayField>().FirstOrDefault();
                if (ip == null) return f;
                f.Groups = ip.GroupSizes; f.IntMin = ip.MinDigits;
                if (f.Separator == '\0') f.Separator = ',';
                if (!DisplayFields.OfType<NumberSignDisplayField>().Any()) f.Negative = "-";
                return f;
            }
        }

        void ShowValue()
        {
            setting = true;
            try
            {
                if (!value.HasValue) Text = "";
                else if (editing) Text = new NumberFormat { IntMin = 1, DecMax = Fields.DecimalPart.MaxDigits, Separator = '\0', Negative = "-" }.Format(value.Value);
                else Text = ShowFormat.Format(value.Value);
                ForeColor = value < 0 && !NegativeColor.IsEmpty ? NegativeColor : SystemColors.WindowText;
            }
            finally { setting = false; }
        }

        protected override void OnEnter(EventArgs e) { editing = true; ShowValue(); base.OnEnter(e); }

        protected override void OnLeave(EventArgs e) { Commit(); editing = false; ShowValue(); base.OnLeave(e); }

        protected override void OnValidating(CancelEventArgs e) { Commit(); base.OnValidating(e); }

        /// <summary>入力中の文字列を Value に反映する</summary>
        internal void Commit()
        {
            if (!editing) return;
            if (!EditFormat.TryParse(Text, out var v)) { ShowValue(); return; }
            if (!v.HasValue && !AllowDeleteToNull) v = 0;
            if (v.HasValue)
            {
                if (ValueSign == ValueSignControl.Positive && v < 0) v = -v;
                if (ValueSign == ValueSignControl.Negative && v > 0) v = -v;
                if ((v > MaxValue || v < MinValue) && MaxMinBehavior == MaxMinBehavior.Control) { ShowValue(); return; }
            }
            Value = v;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || ReadOnly) return;
            char c = NumberFormat.ToHalfWidth(e.KeyChar.ToString())[0];
            if (c == '-')
            {
                e.Handled = true;
                if (ValueSign != ValueSignControl.Positive && MinValue < 0) Text = Text.StartsWith("-") ? Text.Substring(1) : "-" + Text;
                SelectionStart = Text.Length;
                return;
            }
            if (c == '.' && Fields.DecimalPart.MaxDigits > 0 && !Text.Contains(".")) return;
            if (c < '0' || c > '9') { e.Handled = true; return; }
            string next = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, c.ToString()).TrimStart('-');
            int dot = next.IndexOf('.');
            string ip = dot < 0 ? next : next.Substring(0, dot);
            if (ip.TrimStart('0').Length > Fields.IntegerPart.MaxDigits || (dot >= 0 && next.Length - dot - 1 > Fields.DecimalPart.MaxDigits)) e.Handled = true;
            if (e.Handled) return;
            if (c != e.KeyChar) { e.Handled = true; SelectedText = c.ToString(); }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly || !Spin.SpinOnKeys || !(e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) return;
            Commit();
            Value = (value ?? 0) + (e.KeyCode == Keys.Up ? 1 : -1);
            e.Handled = true;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (setting) return;
            if (!EditFormat.TryParse(Text, out var v) || v == value) return;
            if (!editing) { Value = v; return; }
            // 入力中も Value を追う（表示は入力のまま）
            if (v.HasValue && (v > MaxValue || v < MinValue)) return;
            value = v;
            OnValueChanged(EventArgs.Empty);
        }
    }

    public class GcDateTime_DropDownCalendar
    {
        public DateTime MinDate { get; set; } = new DateTime(1868, 9, 8);
        public DateTime MaxDate { get; set; } = new DateTime(9998, 12, 31);
        public string HeaderFormat { get; set; }
        public bool UseHeaderFormat { get; set; }
    }
    public class DateFieldCollection : List<DateField>
    {
        readonly Action changed;
        internal DateFieldCollection(Action changed) { this.changed = changed; }
        internal string Pattern;
        public new void Clear() { base.Clear(); Pattern = null; changed(); }
        public void AddRange(string pattern) { Pattern = (Pattern ?? "") + pattern; changed(); }
        public new void AddRange(IEnumerable<DateField> f) { base.AddRange(f); changed(); }
        internal string Effective => Pattern ?? (Count > 0 ? string.Concat(this.Select(x => x.Pattern)) : null);
    }
    public class DateDisplayFieldCollection : List<DateDisplayField>
    {
        readonly Action changed;
        internal DateDisplayFieldCollection(Action changed) { this.changed = changed; }
        internal string Pattern;
        public new void Clear() { base.Clear(); Pattern = null; changed(); }
        public void AddRange(string pattern) { Pattern = (Pattern ?? "") + pattern; changed(); }
        public new void AddRange(IEnumerable<DateDisplayField> f) { base.AddRange(f); changed(); }
        internal string Effective => Pattern ?? (Count > 0 ? string.Concat(this.Select(x => x.Pattern)) : null);
    }

    /// <summary>日付入力：Value は DateTime?、和暦の書式に対応、ドロップダウンでカレンダー</summary>
    public class GcDateTime : EditBase
    {
        DateTime? value;
        bool editing, setting;

        public GcDateTime()
        {
            Fields = new DateFieldCollection(ShowValue);
            DisplayFields = new DateDisplayFieldCollection(ShowValue);
            ImeMode = ImeMode.Disable;
        }
        public GcDateTime(IContainer c) : this() { c?.Add(this); }
        public DateFieldCollection Fields { get; }
        public DateDisplayFieldCollection DisplayFields { get; }
        public GcDateTime_DropDownCalendar DropDownCalendar { get; } = new GcDateTime_DropDownCalendar();
        public DateTime MinDate { get; set; } = DateTime.MinValue;
        public DateTime MaxDate { get; set; } = DateTime.MaxValue;
        public event EventHandler ValueChanged;

        [Bindable(true)]
        public DateTime? Value
        {
            get => value;
            set
            {
                bool changed = this.value != value;
                this.value = value;
                ShowValue();
                if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        string EditPattern => Fields.Effective ?? "yyyy/MM/dd";
        string ShowPattern => DisplayFields.Effective ?? EditPattern;

        void ShowValue()
        {
            setting = true;
            try { Text = value.HasValue ? DateFormat.Format(value.Value, editing ? EditPattern : ShowPattern) : ""; }
            finally { setting = false; }
        }

        internal void Commit()
        {
            if (!editing) return;
            if (string.IsNullOrWhiteSpace(Text)) { Value = null; return; }
            if (!DateFormat.TryParse(Text, EditPattern, out var d)) { ShowValue(); return; }
            // MinDate～MaxDate の外は近い方の端にする（MaxMinBehavior の既定 AdjustToMaxMin）
            if (d < MinDate) d = MinDate; else if (d > MaxDate) d = MaxDate;
            if (d >= DropDownCalendar.MinDate.Date && d <= DropDownCalendar.MaxDate) Value = d;
            else ShowValue();
        }

        protected override void OnEnter(EventArgs e) { editing = true; ShowValue(); base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { Commit(); editing = false; ShowValue(); base.OnLeave(e); }
        protected override void OnValidating(CancelEventArgs e) { Commit(); base.OnValidating(e); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (setting) return;
            DateTime? v = value;
            if (string.IsNullOrEmpty(Text)) v = null;
            else if (DateFormat.TryParse(Text, EditPattern, out var d)) v = d;
            if (v == value) return;
            if (!editing) { Value = v; return; }
            // 入力中も Value を追う（表示は入力のまま）。MinDate～MaxDate の外の日付は確定まで持たない
            if (v.HasValue && (v < MinDate || v > MaxDate)) return;
            value = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        internal override void ShowDropDown()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1, MinDate = DropDownCalendar.MinDate, MaxDate = DropDownCalendar.MaxDate };
            if (value.HasValue && value >= cal.MinDate && value <= cal.MaxDate) cal.SetDate(value.Value);
            var host = new ToolStripControlHost(cal) { Margin = Padding.Empty, Padding = Padding.Empty };
            var dd = new ToolStripDropDown { Padding = Padding.Empty };
            dd.Items.Add(host);
            cal.DateSelected += (o, e) => { Value = e.Start.Date; dd.Close(); Focus(); };
            dd.Closed += (o, e) => dd.Dispose();
            dd.Show(this, new Point(0, Height));
        }
    }

    public class ListColumn_Header { public string Text { get; set; } }
    /// <summary>ドロップダウンの列</summary>
    public class ListColumn
    {
        public ListColumn() { }
        public ListColumn(string name) { Name = name; Header.Text = name; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public int Width { get; set; } = 80;
        public string DataPropertyName { get; set; }
        public SortOrder SortOrder { get; set; }
        public ListColumn_Header Header { get; } = new ListColumn_Header();
    }
    public class ListColumnCollection : List<ListColumn>
    {
        internal Action Changed;
        public new void AddRange(IEnumerable<ListColumn> c) { base.AddRange(c); Changed?.Invoke(); }
        public new void Add(ListColumn c) { base.Add(c); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
    }
    public class SubItem { public object Value { get; set; } }
    public class SubItemCollection : List<SubItem> { }
    public class ListItem
    {
        public SubItemCollection SubItems { get; } = new SubItemCollection();
        public object Text => SubItems.Count > 0 ? SubItems[0].Value : null;
    }
    public class ListItemCollection : List<ListItem>
    {
        public int FindStringExact(string s, int startIndex, int subItemIndex)
        {
            for (int i = Math.Max(0, startIndex + 1); i < Count; i++)
            {
                var sub = this[i].SubItems;
                if (subItemIndex < sub.Count && string.Equals(Convert.ToString(sub[subItemIndex].Value), s, StringComparison.CurrentCultureIgnoreCase)) return i;
            }
            return -1;
        }
    }
    public class GcComboBox_DropDown { public bool AllowResize { get; set; } public int Width { get; set; } }
    public class GcComboBox_ListHeaderPane { public int Height { get; set; } = 20; }

    /// <summary>複数列のドロップダウンを持つコンボ（列は ListColumns、値は ValueSubItemIndex の列）</summary>
    public class GcComboBox : EditBase
    {
        int selectedIndex = -1;
        object dataSource;
        bool setting;

        public GcComboBox() { SideButtons.Add(new DropDownButton()); ListColumns.Changed = () => { if (dataSource != null) Reload(); }; }
        public GcComboBox(IContainer c) : this() { c?.Add(this); }
        public GcComboBox_ListHeaderPane ListHeaderPane { get; } = new GcComboBox_ListHeaderPane();
        public ListItemCollection Items { get; } = new ListItemCollection();
        public ListColumnCollection ListColumns { get; } = new ListColumnCollection();
        public GcComboBox_DropDown DropDown { get; } = new GcComboBox_DropDown();
        public ComboBoxStyle DropDownStyle { get; set; } = ComboBoxStyle.DropDown;
        /// <summary>
        /// FlatStyle and ListHeaderPane are only stored in this stub. The drop-down always uses a
        /// ListView with a non-clickable header, and a column's AutoWidth and SortOrder are not
        /// read.
        /// </summary>
        public FlatStyleEx FlatStyle { get; set; }
        public bool AutoGenerateColumns { get; set; } = true;
        public int ValueSubItemIndex { get; set; }
        public string TextFormat { get; set; }
        public AllowSpace AllowSpace { get; set; } = AllowSpace.Both;
        public bool AutoSelect { get; set; }
        public string Format { get; set; }
        public event EventHandler SelectedValueChanged;

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= SourceChanged;
                dataSource = value;
                if (dataSource is IBindingList bl) bl.ListChanged += SourceChanged;
                Reload();
                // 結び付けた一覧は先頭の行が現在行になる
                if (selectedIndex < 0 && Items.Count > 0) SelectedIndex = 0;
            }
        }

        void SourceChanged(object sender, ListChangedEventArgs e) => Reload();

        void Reload()
        {
            var list = dataSource is IListSource ls ? ls.GetList() : dataSource as IList;
            Items.Clear();
            if (list == null) { SelectedIndex = -1; return; }
            var props = ListBindingHelper.GetListItemProperties(list);
            if (AutoGenerateColumns && ListColumns.Count == 0)
                foreach (PropertyDescriptor p in props) ((List<ListColumn>)ListColumns).Add(new ListColumn(p.Name) { DataPropertyName = p.Name });
            foreach (var row in list)
            {
                var item = new ListItem();
                foreach (var c in ListColumns)
                {
                    var p = string.IsNullOrEmpty(c.DataPropertyName) ? null : props.Find(c.DataPropertyName, true);
                    item.SubItems.Add(new SubItem { Value = p?.GetValue(row) });
                }
                Items.Add(item);
            }
            if (selectedIndex >= Items.Count) SelectedIndex = -1; else ShowSelection();
        }

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= Items.Count) value = -1;
                if (value == selectedIndex) { ShowSelection(); return; }
                selectedIndex = value;
                ShowSelection();
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ListItem SelectedItem => selectedIndex >= 0 && selectedIndex < Items.Count ? Items[selectedIndex] : null;

        public object SelectedValue
        {
            get { var it = SelectedItem; return it != null && ValueSubItemIndex < it.SubItems.Count ? it.SubItems[ValueSubItemIndex].Value : null; }
            set
            {
                int found = -1;
                if (value != null)
                    for (int i = 0; i < Items.Count && found < 0; i++)
                        if (ValueSubItemIndex < Items[i].SubItems.Count && Equals(Convert.ToString(Items[i].SubItems[ValueSubItemIndex].Value), Convert.ToString(value))) found = i;
                SelectedIndex = found;
            }
        }

        string ItemText(ListItem it)
        {
            if (it == null) return "";
            if (string.IsNullOrEmpty(TextFormat)) return Convert.ToString(it.Text);
            string s = TextFormat;
            for (int i = 0; i < it.SubItems.Count; i++) s = s.Replace("[" + i + "]", Convert.ToString(it.SubItems[i].Value));
            return s;
        }

        void ShowSelection()
        {
            setting = true;
            try { Text = ItemText(SelectedItem); } finally { setting = false; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList && !char.IsControl(e.KeyChar)) { e.Handled = true; return; }
            if (!char.IsControl(e.KeyChar) && !GcTextBox.Allowed(Format, AllowSpace, e.KeyChar)) e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.Alt) return;
            if (e.KeyCode == Keys.Up && selectedIndex > 0) { SelectedIndex--; e.Handled = true; }
            else if (e.KeyCode == Keys.Down && selectedIndex < Items.Count - 1 && DropDownStyle == ComboBoxStyle.DropDownList) { SelectedIndex++; e.Handled = true; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (setting || !AutoSelect) return;
            int i = Items.FindStringExact(Text, -1, 0);
            if (i >= 0 && i != selectedIndex) { selectedIndex = i; SelectedValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList && Enabled && !ReadOnly) ShowDropDown();
        }

        internal override void ShowDropDown()
        {
            var cols = ListColumns.Where(c => c.Visible).ToList();
            var lv = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, HeaderStyle = ColumnHeaderStyle.Nonclickable, Font = Font };
            foreach (var c in cols) lv.Columns.Add(c.Header.Text ?? c.Name, c.Width);
            foreach (var it in Items)
                lv.Items.Add(new ListViewItem(cols.Select(c => Convert.ToString(it.SubItems[ListColumns.IndexOf(c)].Value)).ToArray()));
            lv.Size = new Size(Math.Max(Math.Max(Width, DropDown.Width), cols.Sum(c => c.Width) + 24), Math.Min(300, 24 + Math.Max(1, Items.Count) * (Font.Height + 4)));
            if (selectedIndex >= 0) { lv.Items[selectedIndex].Selected = true; lv.Items[selectedIndex].Focused = true; }
            var dd = new ToolStripDropDown { Padding = Padding.Empty };
            dd.Items.Add(new ToolStripControlHost(lv) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = lv.Size });
            void pick() { if (lv.SelectedIndices.Count > 0) SelectedIndex = lv.SelectedIndices[0]; dd.Close(); Focus(); }
            lv.MouseClick += (o, e) => pick();
            lv.KeyDown += (o, e) => { if (e.KeyCode == Keys.Enter) pick(); else if (e.KeyCode == Keys.Escape) dd.Close(); };
            dd.Closed += (o, e) => dd.Dispose();
            dd.Show(this, new Point(0, Height));
            lv.Focus();
        }
    }
}
