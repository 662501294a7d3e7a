// Stand-in for MultiRow's InputMan cells (GrapeCity.Win.MultiRow.InputMan): GcTextBoxCell, GcNumberCell, GcDateTimeCell, GcComboBoxCell.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.Editors;

namespace GrapeCity.Win.MultiRow.InputMan
{
    /// <summary>
    /// Settings classes that stand in for MultiRow's InputMan cells (text, number, date and
    /// multi-column combo) and move values between a cell and its editor control. Each cell's
    /// InputManCellBase overrides return a new editor, and InitEditingControl copies the cell's
    /// settings and Value into that editor. InitEditingControl also stores the cell in the editor's
    /// Tag and calls HookShortcuts. The shared KeyDown handler uses that Tag to find the cell's
    /// ShortcutKeys and then applies the matching action: set to zero, clear, switch the sign or
    /// set today's date. The number, date and combo cells read the edited value back through
    /// ReadEditingControl. The number and date cells build their display text in GetFormattedText,
    /// which returns an empty string for null, DBNull or an empty string. For a value that cannot
    /// be converted, GetFormattedText returns the value's own string instead of throwing.
    /// </summary>
    public abstract class Field { }
    public class DateYearField : Field { }
    public class DateMonthField : Field { }
    public class DateDayField : Field { }
    public class DateHourField : Field { }
    public class DateMinuteField : Field { }
    public class DateSecondField : Field { }
    public class DateLiteralField : Field { public string Text { get; set; } }
    public class NumberIntegerPartDisplayField : Field { public int[] GroupSizes { get; set; } = { 3 }; public int MinDigits { get; set; } = 1; }
    public class NumberSignDisplayField : Field { }
    public class NumberDecimalPartField { public int MaxDigits { get; set; } = 2; }
    public class NumberIntegerPartField { public int[] GroupSizes { get; set; } = { 3 }; public int MaxDigits { get; set; } = 9; public int MinDigits { get; set; } = 1; }
    public class NumberSignField { public string NegativePattern { get; set; } = "-"; }
    public class NumberFields
    {
        public NumberDecimalPartField DecimalPart { get; } = new NumberDecimalPartField();
        public NumberIntegerPartField IntegerPart { get; } = new NumberIntegerPartField();
        public NumberSignField SignPrefix { get; } = new NumberSignField();
    }
    public class NumberDisplayFieldCollection : List<Field>
    {
        public void AddRange(NumberIntegerPartDisplayField[] f) => base.AddRange(f);
        public void Add(NumberSignDisplayField f) => base.Add(f);
        public void Add(NumberIntegerPartDisplayField f) => base.Add(f);
    }
    /// <summary>日付の入力/表示書式（フィールドの並びまたは書式文字列）</summary>
    public class DateFieldCollection : List<Field>
    {
        internal string Pattern;
        public new void Clear() { base.Clear(); Pattern = null; }
        /// <summary>
        /// In this stub, AddRange with a pattern string only appends the text to Pattern and adds
        /// no field objects, so Count does not change. In InputMan, the same call parses the
        /// pattern into date field objects. Effective then prefers the stored Pattern over any
        /// fields that were added one by one.
        /// </summary>
        public void AddRange(string pattern) => Pattern = (Pattern ?? "") + pattern;
        public void Add(DateYearField f) => base.Add(f);
        public void Add(DateLiteralField f) => base.Add(f);
        public void Add(DateMonthField f) => base.Add(f);
        public void Add(DateDayField f) => base.Add(f);
        public void Add(DateHourField f) => base.Add(f);
        public void Add(DateMinuteField f) => base.Add(f);
        public void Add(DateSecondField f) => base.Add(f);
        internal string Effective => Pattern ?? (Count == 0 ? null : string.Concat(this.Select(f =>
            f is DateYearField ? "yyyy" : f is DateMonthField ? "MM" : f is DateDayField ? "dd" : f is DateHourField ? "HH" : f is DateMinuteField ? "mm" : f is DateSecondField ? "ss" : "'" + ((f as DateLiteralField)?.Text ?? "").Replace("'", "''") + "'")));
    }
    public class DateDisplayFieldCollection
    {
        internal string Pattern;
        public void Clear() => Pattern = null;
        public void AddRange(string pattern) => Pattern = (Pattern ?? "") + pattern;
    }
    public class DropDownButton { }
    public class SideButtonCollection : List<DropDownButton> { }
    public class ShortcutDictionaryEntry
    {
        public ShortcutDictionaryEntry(Keys key, string action) { Key = key; Action = action; }
        public Keys Key { get; }
        public string Action { get; }
    }
    public class ShortcutDictionary : List<ShortcutDictionaryEntry> { public new void AddRange(IEnumerable<ShortcutDictionaryEntry> e) => base.AddRange(e); }

    /// <summary>InputMan セルの共通部分（セル固有のショートカット）</summary>
    public class InputManCellBase : Cell
    {
        public ShortcutDictionary ShortcutKeys { get; set; } = new ShortcutDictionary();
        public override object Clone() { var c = (InputManCellBase)base.Clone(); return c; }

        /// <summary>編集中のショートカット：値を 0/空/現在日付にする、符号を反転する</summary>
        internal void HookShortcuts(Control ed)
        {
            ed.KeyDown -= ShortcutKeyDown;
            ed.KeyDown += ShortcutKeyDown;
            KeyClaims.Set(ed, k => (ed.Tag as InputManCellBase)?.ShortcutKeys.Any(x => x.Key == k) == true);
        }

        static void ShortcutKeyDown(object sender, KeyEventArgs e)
        {
            var ed = (Control)sender;
            var cell = ed.Tag as InputManCellBase;
            var entry = cell?.ShortcutKeys.FirstOrDefault(x => x.Key == e.KeyData);
            if (entry == null) return;
            switch (entry.Action)
            {
                case "SetZero": if (ed is GcNumber n) n.Value = 0; break;
                case "ShortcutClear": case "Clear":
                    if (ed is GcNumber n2) n2.Value = null; else if (ed is GcDateTime d) d.Value = null; else ed.Text = ""; break;
                case "SwitchSign": if (ed is GcNumber n3 && n3.Value.HasValue && n3.ValueSign != ValueSignControl.Positive) n3.Value = -n3.Value; else return; break;
                case "SetNow": if (ed is GcDateTime d2) d2.Value = DateTime.Today; break;
                default: return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }

    public class GcTextBoxEditingControl : GcTextBox { }
    public class GcNumberEditingControl : GcNumber { }
    public class GcDateTimeEditingControl : GcDateTime { }
    public class GcComboBoxEditingControl : GcComboBox { }

    public class GcTextBoxCell_DropDown { public bool AllowDrop { get; set; } }
    public class GcTextBoxCell_AutoComplete_HighlightStyle { public Font Font { get; set; } }
    public class GcTextBoxCell_AutoComplete { public Font CandidateListItemFont { get; set; } public GcTextBoxCell_AutoComplete_HighlightStyle HighlightStyle { get; } = new GcTextBoxCell_AutoComplete_HighlightStyle(); }

    /// <summary>文字入力セル（編集コントロールは GcTextBox）</summary>
    public class GcTextBoxCell : InputManCellBase
    {
        public GcTextBoxCell() { }
        public GcTextBoxCell(bool b) { }
        public int MaxLength { get; set; }
        public string Format { get; set; }
        public AllowSpace AllowSpace { get; set; } = AllowSpace.Both;
        public bool ExitOnArrowKey { get; set; }
        public bool HighlightText { get; set; }
        public GcTextBoxCell_DropDown DropDown { get; } = new GcTextBoxCell_DropDown();
        public GcTextBoxCell_AutoComplete AutoComplete { get; } = new GcTextBoxCell_AutoComplete();
        internal override Control CreateEditingControl() => new GcTextBoxEditingControl();
        internal override void InitEditingControl(Control c, CellStyle st)
        {
            var t = (GcTextBoxEditingControl)c;
            t.Tag = this;
            t.Format = Format;
            t.AllowSpace = AllowSpace;
            t.MaxLength = MaxLength > 0 ? MaxLength : 32767;
            t.Multiline = st.Multiline == MultiRowTriState.True;
            t.TextAlign = GcMultiRow.Horizontal(st.TextAlign);
            if (st.ImeMode != ImeMode.NoControl) t.ImeMode = st.ImeMode;
            t.Text = Convert.ToString(Value);
            HookShortcuts(t);
        }
    }

    public class GcNumberCell_DropDown { public bool AllowDrop { get; set; } }
    public class GcNumberCell_Spin { public bool AllowSpin { get; set; } public bool SpinOnKeys { get; set; } public bool SpinOnWheel { get; set; } }
    public class GcNumberCell_AlternateText_DisplayZero { public string Text { get; set; } }
    public class GcNumberCell_AlternateText_Zero { public string Text { get; set; } }
    public class GcNumberCell_AlternateText
    {
        public GcNumberCell_AlternateText_DisplayZero DisplayZero { get; } = new GcNumberCell_AlternateText_DisplayZero();
        public GcNumberCell_AlternateText_Zero Zero { get; } = new GcNumberCell_AlternateText_Zero();
    }

    /// <summary>数値入力セル（値は decimal、表示は Fields/DisplayFields の書式、0 の代替文字）</summary>
    public class GcNumberCell : InputManCellBase
    {
        public GcNumberCell() { Style.TextAlign = MultiRowContentAlignment.NotSet; }
        public GcNumberCell(bool b) : this() { }
        public bool AllowDeleteToNull { get; set; } = true;
        public GcNumberCell_DropDown DropDown { get; } = new GcNumberCell_DropDown();
        public bool HighlightText { get; set; }
        public ValueSignControl ValueSign { get; set; }
        public GcNumberCell_Spin Spin { get; } = new GcNumberCell_Spin();
        public bool ExitOnArrowKey { get; set; }
        public GcNumberCell_AlternateText AlternateText { get; private set; } = new GcNumberCell_AlternateText();
        public NumberDisplayFieldCollection DisplayFields { get; private set; } = new NumberDisplayFieldCollection();
        public NumberFields Fields { get; private set; } = new NumberFields();
        public string ToolTipText { get; set; }

        internal Editors.NumberFormat Format(bool display)
        {
            var f = new Editors.NumberFormat { IntMax = Fields.IntegerPart.MaxDigits, IntMin = Fields.IntegerPart.MinDigits, DecMax = Fields.DecimalPart.MaxDigits, Groups = Fields.IntegerPart.GroupSizes, Negative = Fields.SignPrefix.NegativePattern };
            var ip = display ? DisplayFields.OfType<NumberIntegerPartDisplayField>().FirstOrDefault() : null;
            if (ip != null) { f.Groups = ip.GroupSizes; f.IntMin = ip.MinDigits; }
            if (string.IsNullOrEmpty(f.Negative)) f.Negative = "-";
            return f;
        }

        internal override string GetFormattedText(object v)
        {
            if (v == null || v is DBNull || "".Equals(v)) return "";
            decimal d;
            try { d = Convert.ToDecimal(v); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return Convert.ToString(v); }
            if (d == 0 && !string.IsNullOrEmpty(AlternateText.DisplayZero.Text)) return AlternateText.DisplayZero.Text;
            if (d == 0 && AlternateText.Zero.Text != null) return AlternateText.Zero.Text;
            if (!string.IsNullOrEmpty(Style?.Format)) return d.ToString(Style.Format);
            return Format(true).Format(d);
        }

        internal override Control CreateEditingControl() => new GcNumberEditingControl();
        internal override void InitEditingControl(Control c, CellStyle st)
        {
            var n = (GcNumberEditingControl)c;
            n.Tag = this;
            n.Fields.IntegerPart.MaxDigits = Fields.IntegerPart.MaxDigits;
            n.Fields.IntegerPart.MinDigits = Fields.IntegerPart.MinDigits;
            n.Fields.IntegerPart.GroupSizes = Fields.IntegerPart.GroupSizes;
            n.Fields.DecimalPart.MaxDigits = Fields.DecimalPart.MaxDigits;
            n.Fields.SignPrefix.NegativePattern = string.IsNullOrEmpty(Fields.SignPrefix.NegativePattern) ? "-" : Fields.SignPrefix.NegativePattern;
            n.ValueSign = ValueSign;
            n.AllowDeleteToNull = AllowDeleteToNull;
            n.HighlightText = HighlightText;
            n.Spin.SpinOnKeys = Spin.AllowSpin && Spin.SpinOnKeys;
            n.TextAlign = st.TextAlign == MultiRowContentAlignment.NotSet ? HorizontalAlignment.Right : GcMultiRow.Horizontal(st.TextAlign);
            decimal? v = null;
            if (Value != null && !(Value is DBNull) && !"".Equals(Value)) { try { v = Convert.ToDecimal(Value); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { } }
            n.Value = v;
            HookShortcuts(n);
        }
        internal override object ReadEditingControl(Control c) => ((GcNumberEditingControl)c).Value;
        internal override void Paint(Graphics g, Rectangle r, CellStyle st, Color fore, Font font)
        {
            if (st.TextAlign == MultiRowContentAlignment.NotSet || Style.TextAlign == MultiRowContentAlignment.NotSet && st.TextAlign == MultiRowContentAlignment.MiddleLeft) st.TextAlign = MultiRowContentAlignment.MiddleRight;
            GcMultiRow.DrawText(g, GetFormattedText(Value), font, r, fore, st);
        }
    }

    public class GcDateTimeCell_DropDownCalendar { public DateTime MinDate { get; set; } = new DateTime(1868, 9, 8); public DateTime MaxDate { get; set; } = new DateTime(9998, 12, 31); }

    /// <summary>日付入力セル（値は DateTime、和暦書式に対応）</summary>
    public class GcDateTimeCell : InputManCellBase
    {
        public GcDateTimeCell() { }
        public GcDateTimeCell(bool b) { }
        public DateDisplayFieldCollection DisplayFields { get; private set; } = new DateDisplayFieldCollection();
        public DateFieldCollection Fields { get; private set; } = new DateFieldCollection();
        public DateTime MinDate { get; set; } = new DateTime(1868, 9, 8);
        public DateTime MaxDate { get; set; } = new DateTime(9998, 12, 31);
        public GcDateTimeCell_DropDownCalendar DropDownCalendar { get; private set; } = new GcDateTimeCell_DropDownCalendar();
        public SideButtonCollection SideButtons { get; private set; } = new SideButtonCollection();
        public override object Clone()
        {
            var c = (GcDateTimeCell)base.Clone();
            c.DisplayFields = new DateDisplayFieldCollection { Pattern = DisplayFields.Pattern };
            c.Fields = new DateFieldCollection { Pattern = Fields.Pattern };
            c.Fields.AddRange(Fields);
            return c;
        }
        string EditPattern => Fields.Effective ?? "yyyy/MM/dd";
        internal override string GetFormattedText(object v)
        {
            if (v == null || v is DBNull || "".Equals(v)) return "";
            DateTime d;
            if (v is DateTime dt) d = dt;
            else if (!DateTime.TryParse(Convert.ToString(v), out d)) return Convert.ToString(v);
            return DateFormat.Format(d, DisplayFields.Pattern ?? EditPattern);
        }
        internal override Control CreateEditingControl() => new GcDateTimeEditingControl();
        internal override void InitEditingControl(Control c, CellStyle st)
        {
            var d = (GcDateTimeEditingControl)c;
            d.Tag = this;
            d.Fields.Clear(); d.Fields.AddRange(EditPattern);
            d.DisplayFields.Clear(); if (DisplayFields.Pattern != null) d.DisplayFields.AddRange(DisplayFields.Pattern);
            d.DropDownCalendar.MinDate = MinDate > DropDownCalendar.MinDate ? MinDate : DropDownCalendar.MinDate;
            d.DropDownCalendar.MaxDate = MaxDate < DropDownCalendar.MaxDate ? MaxDate : DropDownCalendar.MaxDate;
            d.MinDate = MinDate; d.MaxDate = MaxDate;
            d.TextAlign = GcMultiRow.Horizontal(st.TextAlign);
            d.Value = Value is DateTime dt ? dt : DateTime.TryParse(Convert.ToString(Value), out var p) ? p : (DateTime?)null;
            if (SideButtons.Count > 0 && d.SideButtons.Count == 0) d.SideButtons.Add(new Editors.DropDownButton());
            HookShortcuts(d);
        }
        internal override object ReadEditingControl(Control c) => ((GcDateTimeEditingControl)c).Value;
    }

    public class ListColumn_Header { public string Text { get; set; } }
    public class ListColumn
    {
        public ListColumn() { }
        public ListColumn(string name) { Name = name; Header.Text = name; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public int? Width { get; set; } = 80;
        public string DataPropertyName { get; set; }
        public ListColumn_Header Header { get; } = new ListColumn_Header();
    }
    public class ListColumnCollection : List<ListColumn>
    {
        public void AddRange(object[] items) => base.AddRange(items.OfType<ListColumn>());
    }
    public class GcComboBoxCell_DropDown { public bool AllowResize { get; set; } public int Width { get; set; } }
    public class GcComboBoxCell_Spin { public bool AllowSpin { get; set; } }

    /// <summary>複数列コンボのセル（値は ValueSubItemIndex の列）</summary>
    public class GcComboBoxCell : InputManCellBase
    {
        public bool AutoGenerateColumns { get; set; } = true;
        public ListColumnCollection ListColumns { get; private set; } = new ListColumnCollection();
        public int ValueSubItemIndex { get; set; }
        public GcComboBoxCell_Spin Spin { get; } = new GcComboBoxCell_Spin();
        public GcComboBoxCell_DropDown DropDown { get; } = new GcComboBoxCell_DropDown();
        public AllowSpace AllowSpace { get; set; } = AllowSpace.Both;
        public bool AutoSelect { get; set; }
        public bool HighlightText { get; set; }
        public int MaxLength { get; set; }
        public string Format { get; set; }
        public int MaxDropDownItems { get; set; } = 8;
        internal object DataSource { get; set; }

        internal override Control CreateEditingControl() => new GcComboBoxEditingControl();
        internal override void InitEditingControl(Control c, CellStyle st)
        {
            var cb = (GcComboBoxEditingControl)c;
            cb.Tag = this;
            cb.AutoGenerateColumns = AutoGenerateColumns;
            cb.ListColumns.Clear();
            foreach (var lc in ListColumns)
            {
                var e = new Editors.ListColumn(lc.Name) { DataPropertyName = lc.DataPropertyName, Visible = lc.Visible, Width = lc.Width ?? 80 };
                e.Header.Text = lc.Header.Text;
                cb.ListColumns.Add(e);
            }
            cb.ValueSubItemIndex = ValueSubItemIndex;
            cb.Format = Format; cb.AllowSpace = AllowSpace; cb.AutoSelect = AutoSelect; cb.HighlightText = HighlightText;
            cb.MaxLength = MaxLength > 0 ? MaxLength : 32767;
            cb.DataSource = DataSource;
            cb.SelectedValue = Value;
            if (cb.SelectedIndex < 0) cb.Text = Convert.ToString(Value);
            HookShortcuts(cb);
        }
        internal override object ReadEditingControl(Control c)
        {
            var cb = (GcComboBoxEditingControl)c;
            return cb.SelectedIndex >= 0 ? cb.SelectedValue : (string.IsNullOrEmpty(cb.Text) ? null : cb.Text);
        }
    }
}
