// Survey stubs: GrapeCity.Win.Editors / Common / Containers / Components / Buttons / Bars / PlusPak ...
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace GrapeCity.Win.Common
{
    public enum TextEffect { None, Flat, Default, Normal, Block, NoEffect }
    public enum TextHAlign { Default, Left, Near, Center, Right }
    public enum TextVAlign { Default, Top, Middle, Near, Center, Bottom }
    public enum TextWrapMode { NotSpecified, Default, Auto, NoWrap, WordWrap, None, MultiLineChar }
}
namespace GrapeCity.Win.Editors
{
    public enum AllowSpace { None, Narrow, Wide, Both }
    public enum AutoCompleteMatchingMode { MatchAll }
    public enum CrLfMode { NoControl, Filter, Cut }
    public enum EditMode { Insert, Overwrite, Replace, FixedInsert, FixedOverwrite }
    public enum FlatStyleEx { Standard, UltraFlat }
    public enum LengthUnit { Char, Byte }
    public enum MaxMinBehavior { Control, ChangeValue, AdjustToMaxMin, Clear, Restore, CancelInput, KeepAsIs }
    public enum ReadingStringOutputMode { None }
    public enum ScrollBarMode { Fixed, Automatic }
    public enum ValueProcessOption { Clear, Restore }
    public enum ValueSignControl { Both, Positive, Negative }
    public partial class AutoCompleteHighlightStyle { }
    public partial class ReadingStringOutput { }
    public partial class ValueProcess { }
    public partial class InvalidDateTimeRange { }
    public interface IShortcutItem { }
    public partial class ShortcutItem : IShortcutItem { }
    public partial class ShortcutCollection
    {
        public ShortcutCollection(Keys[] keys, object[] owners, string[] actions) { }
    }
    public partial class GcShortcut : Component, IExtenderProvider
    {
        public GcShortcut() { }
        public GcShortcut(IContainer c) { }
        public bool CanExtend(object o) => true;
        public void SetShortcuts(Control control, ShortcutCollection shortcuts) { }
        public ShortcutCollection GetShortcuts(Control control) => null;
    }
    public partial class GcIme : Component
    {
        public GcIme() { }
        public GcIme(IContainer c) { }
    }
    public abstract partial class SideButtonBase : Component { public string Name { get; set; } public bool Visible { get; set; } }
    public partial class SideButton : SideButtonBase { }
    public partial class DropDownButton : SideButtonBase { }
    public partial class SymbolButton : SideButtonBase { }
    public partial class Spin : SideButtonBase { }
    public partial class EditBase : Control { public bool ReadOnly { get; set; } }
    public partial class GcTextBox : EditBase { public GcTextBox() { } public int MaxLength { get; set; } public string Format { get; set; } }
    public partial class GcNumber : EditBase { public GcNumber() { } public decimal? Value { get; set; } }
    public partial class GcDateTime : EditBase { public GcDateTime() { } public DateTime? Value { get; set; } }
    public partial class GcComboBox : EditBase { public GcComboBox() { } public int SelectedIndex { get; set; } }
    public partial class ListColumn { public ListColumn() { } public ListColumn(string header) { } }
    public partial class GcCommonValidator { }
    public partial class GcDateTimeValidator { public partial class InvalidRange { public InvalidRange() { } } }
    public partial class NumberFields { }
    public partial class NumberDisplayFieldCollection { }
    public partial class DateFieldCollection { }
    public partial class DateDisplayFieldCollection { }
    public partial class SideButtonCollection { }
    public partial class ListItemCollection { }
    public partial class ListItem { }
    public partial class SubItemCollection { }
    public partial class SubItem { }
    public partial class ListColumnCollection { }
    public partial class ValidateItemCollection { }
    public partial class ValidateActionCollection { }
}
namespace GrapeCity.Win.Editors.Fields
{
    public abstract partial class FieldBase { }
    public partial class DateField : FieldBase { }
    public partial class DateDisplayField : FieldBase { }
    public partial class DateLiteralField : DateField { public DateLiteralField() { } public DateLiteralField(string s) { } }
    public partial class DateLiteralDisplayField : DateDisplayField { public DateLiteralDisplayField() { } public DateLiteralDisplayField(string s) { } }
    public partial class DateMonthField : DateField { }
    public partial class DateMonthDisplayField : DateDisplayField { }
    public partial class DateDayField : DateField { }
    public partial class DateDayDisplayField : DateDisplayField { }
    public partial class DateEraField : DateField { }
    public partial class DateEraDisplayField : DateDisplayField { }
    public partial class DateEraYearField : DateField { }
    public partial class DateEraYearDisplayField : DateDisplayField { }
    public partial class NumberDisplayField : FieldBase { }
    public partial class NumberIntegerPartDisplayField : NumberDisplayField { }
    public partial class NumberSignDisplayField : NumberDisplayField { }
    public partial class NumberDecimalPartField : FieldBase { }
    public partial class NumberIntegerPartField : FieldBase { }
    public partial class NumberSignField : FieldBase { }
}
namespace GrapeCity.Win.Containers
{
    using GrapeCity.Win.Common;
    public enum CaptionOrientation { Default, Auto, Normal, Horizontal, Vertical, Left, Top, None }
    public partial class CaptionFormat
    {
        public CaptionFormat(int width, int spacing, Color backColor, Color foreColor, Color borderColor, Font font, TextHAlign h, TextVAlign v, TextEffect e, CaptionOrientation o, TextWrapMode w) { }
    }
    public partial class GcContainer : Panel, IExtenderProvider
    {
        public bool CanExtend(object o) => true;
        public CaptionFormat CaptionFormat { get; set; }
        public void SetCaptionFormat(Control c, CaptionFormat f) { }
        public void SetCaptionText(Control c, string s) { }
    }
}
namespace GrapeCity.Win.Components
{
    public enum IconType { None, Information, Warning, Error }
    public enum TipPosition { LeftCenter }
    public partial class BalloonTipInformation { }
    public partial class GcBalloonTip : Component { }
}
namespace GrapeCity.Win.Buttons { public partial class GcDropDownButton : Control { } }
namespace GrapeCity.Win.Bars
{
    public enum CombinationKeyDisplayMode { Default, Text, Manual, CtrlToC }
    public partial class FunctionKeyButton : ToolStripButton
    {
        public FunctionKeyButton() { }
    }
    public partial class FunctionKeyButtonCollection : IEnumerable<FunctionKeyButton>
    {
        public FunctionKeyButton this[int i] => null;
        public FunctionKeyButton this[string name] => null;
        public int Count => 0;
        public void AddRange(params FunctionKeyButton[] b) { }
        public IEnumerator<FunctionKeyButton> GetEnumerator() => null;
        IEnumerator IEnumerable.GetEnumerator() => null;
    }
    public partial class FunctionKeyClickEventArgs : EventArgs { public FunctionKeyButton Button { get; } public Keys Key { get; } }
    public partial class GcFunctionKey : ToolStrip, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public FunctionKeyButtonCollection FunctionKeyButtons { get; }
        public event EventHandler<FunctionKeyClickEventArgs> FunctionKeyClick;
    }
}
