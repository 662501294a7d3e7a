#pragma warning disable
using System;
namespace GrapeCity.Win.Bars {
 public partial class FunctionKeyButton {
  public global::System.Windows.Forms.Keys FunctionKey { get; set; }
  public global::System.Windows.Forms.ToolStripItemAlignment Alignment { get; set; }
 }
 public partial class GcFunctionKey {
  public global::GrapeCity.Win.Bars.CombinationKeyDisplayMode CombinationKeyDisplayMode { get; set; }
  public event global::System.Windows.Forms.KeyEventHandler FunctionKeyDown;
 }
}
namespace GrapeCity.Win.Buttons {
 public partial class GcDropDownButton {
  public global::System.Windows.Forms.ContextMenuStrip DropDown { get; set; }
  public bool ShowDropDownArrow { get; set; }
  public bool UseVisualStyleBackColor { get; set; }
  public event global::System.Windows.Forms.ToolStripItemClickedEventHandler DropDownItemClicked;
 }
}
namespace GrapeCity.Win.Components {
 public partial class BalloonTipInformation {
  public global::System.Drawing.Color BackColor { get; set; }
  public global::System.Drawing.Font CaptionFont { get; set; }
  public global::GrapeCity.Win.Components.IconType IconType { get; set; }
  public global::System.Drawing.Font TextFont { get; set; }
  public bool UseVisualStyleBackColor { get; set; }
  public string Caption { get; set; }
  public string Text { get; set; }
  public bool AutoShow { get; set; }
  public bool AutoClose { get; set; }
  public bool ShowCloseButton { get; set; }
  public int AutoPopDelay { get; set; }
  public int InitialDelay { get; set; }
  public int LongTapDelay { get; set; }
 }
 public partial class GcBalloonTip {
  public void SetBalloonTipInformation(System.Windows.Forms.PictureBox a0, GrapeCity.Win.Components.BalloonTipInformation a1) { }
  public void Show(System.Windows.Forms.PictureBox a0, GrapeCity.Win.Components.TipPosition a1) { }
 }
}
namespace GrapeCity.Win.Containers {
 public partial class CaptionFormat {
  public CaptionFormat(int a0, int a1, System.Drawing.Color a2, System.Drawing.Color a3, System.Drawing.Font a4, GrapeCity.Win.Common.TextHAlign a5, GrapeCity.Win.Common.TextVAlign a6, GrapeCity.Win.Common.TextEffect a7, GrapeCity.Win.Containers.CaptionOrientation a8, GrapeCity.Win.Common.TextWrapMode a9) { }
 }
 public partial class GcContainer {
  public void SetCaptionText(object a0, string a1) { }
  public void SetCaptionFormat(object a0, GrapeCity.Win.Containers.CaptionFormat a1) { }
 }
}
namespace GrapeCity.Win.Editors {
 public partial class AutoCompleteHighlightStyle {
  public global::System.Drawing.Color BackColor { get; set; }
  public global::System.Drawing.Color ForeColor { get; set; }
 }
 public partial class DateDisplayFieldCollection {
  public void Clear() { }
  public void AddRange(string a0) { }
  public void AddRange(GrapeCity.Win.Editors.Fields.DateDisplayField[] a0) { }
 }
 public partial class DateFieldCollection {
  public void Clear() { }
  public void AddRange(string a0) { }
  public void AddRange(GrapeCity.Win.Editors.Fields.DateField[] a0) { }
 }
 public partial class GcComboBox {
  public GcComboBox(System.ComponentModel.IContainer a0) { }
  public global::System.Drawing.ContentAlignment ContentAlignment { get; set; }
  public GrapeCity.Win.Editors.GcComboBox_ListHeaderPane ListHeaderPane { get; set; }
  public global::GrapeCity.Win.Editors.SideButtonCollection SideButtons { get; set; }
  public global::GrapeCity.Win.Editors.ListItemCollection Items { get; set; }
  public global::System.Windows.Forms.BindingSource DataSource { get; set; }
  public global::System.Windows.Forms.ComboBoxStyle DropDownStyle { get; set; }
  public global::GrapeCity.Win.Editors.FlatStyleEx FlatStyle { get; set; }
  public bool AutoGenerateColumns { get; set; }
  public global::GrapeCity.Win.Editors.ListColumnCollection ListColumns { get; set; }
  public int ValueSubItemIndex { get; set; }
  public string TextFormat { get; set; }
  public GrapeCity.Win.Editors.GcComboBox_DropDown DropDown { get; set; }
  public object SelectedValue { get; set; }
  public global::GrapeCity.Win.Editors.ListItem SelectedItem { get; set; }
  public event global::System.EventHandler SelectedValueChanged;
  public global::GrapeCity.Win.Editors.AllowSpace AllowSpace { get; set; }
  public bool AutoSelect { get; set; }
  public bool HighlightText { get; set; }
  public int MaxLength { get; set; }
  public string Format { get; set; }
 }
 public partial class GcComboBox_DropDown {
  public bool AllowResize { get; set; }
 }
 public partial class GcComboBox_ListHeaderPane {
  public int Height { get; set; }
 }
 public partial class GcCommonValidator {
  public global::GrapeCity.Win.Editors.ValidateItemCollection GetValidateItems(GrapeCity.Win.Editors.GcDateTime a0) => default(global::GrapeCity.Win.Editors.ValidateItemCollection);
  public global::GrapeCity.Win.Editors.ValidateActionCollection GetValidateActions(GrapeCity.Win.Editors.GcDateTime a0) => default(global::GrapeCity.Win.Editors.ValidateActionCollection);
 }
 public partial class GcDateTime {
  public GrapeCity.Win.Editors.GcDateTime_DropDownCalendar DropDownCalendar { get; set; }
  public global::GrapeCity.Win.Editors.DateFieldCollection Fields { get; set; }
  public global::GrapeCity.Win.Editors.DateDisplayFieldCollection DisplayFields { get; set; }
  public GcDateTime(System.ComponentModel.IContainer a0) { }
  public global::GrapeCity.Win.Editors.SideButtonCollection SideButtons { get; set; }
  public event global::System.EventHandler ValueChanged;
  public global::System.Drawing.Color DisabledForeColor { get; set; }
  public global::System.Drawing.ContentAlignment ContentAlignment { get; set; }
 }
 public partial class GcDateTimeValidator {
  public global::GrapeCity.Win.Editors.ValidateItemCollection GetValidateItems(GrapeCity.Win.Editors.GcDateTime a0) => default(global::GrapeCity.Win.Editors.ValidateItemCollection);
  public global::GrapeCity.Win.Editors.ValidateActionCollection GetValidateActions(GrapeCity.Win.Editors.GcDateTime a0) => default(global::GrapeCity.Win.Editors.ValidateActionCollection);
 }
 public partial class GcDateTimeValidator {
 public partial class InvalidRange {
  public global::System.DateTime MinValue { get; set; }
  public global::System.DateTime MaxValue { get; set; }
  public bool NullIsValid { get; set; }
 }
 }
 public partial class GcDateTime_DropDownCalendar {
  public global::System.DateTime MinDate { get; set; }
  public global::System.DateTime MaxDate { get; set; }
  public string HeaderFormat { get; set; }
  public bool UseHeaderFormat { get; set; }
 }
 public partial class GcIme {
  public void SetReadingStringOutput(GrapeCity.Win.Editors.GcTextBox a0, GrapeCity.Win.Editors.ReadingStringOutput a1) { }
 }
 public partial class GcNumber {
  public GcNumber(System.ComponentModel.IContainer a0) { }
  public global::System.Drawing.ContentAlignment ContentAlignment { get; set; }
  public global::GrapeCity.Win.Editors.NumberDisplayFieldCollection DisplayFields { get; set; }
  public GrapeCity.Win.Editors.GcNumber_DropDown DropDown { get; set; }
  public global::GrapeCity.Win.Editors.EditMode EditMode { get; set; }
  public global::GrapeCity.Win.Editors.NumberFields Fields { get; set; }
  public bool HighlightText { get; set; }
  public global::GrapeCity.Win.Editors.Spin Spin { get; set; }
  public global::GrapeCity.Win.Editors.ValueSignControl ValueSign { get; set; }
  public bool AllowDeleteToNull { get; set; }
  public global::GrapeCity.Win.Editors.MaxMinBehavior MaxMinBehavior { get; set; }
  public global::System.Drawing.Color NegativeColor { get; set; }
  public global::GrapeCity.Win.Editors.SideButtonCollection SideButtons { get; set; }
  public event global::System.EventHandler ValueChanged;
  public decimal MinValue { get; set; }
  public decimal MaxValue { get; set; }
  public GrapeCity.Win.Editors.GcNumber_PopUpCalculator PopUpCalculator { get; set; }
  public global::System.Drawing.Color DisabledBackColor { get; set; }
  public global::System.Drawing.Color DisabledForeColor { get; set; }
  public void Clear() { }
 }
 public partial class GcNumber_DropDown {
  public bool AllowDrop { get; set; }
 }
 public partial class GcNumber_PopUpCalculator {
  public bool AllowPopUp { get; set; }
 }
 public partial class GcShortcut {
  public void SetShortcuts(object a0, GrapeCity.Win.Editors.ShortcutCollection a1) { }
 }
 public partial class GcTextBox {
  public GcTextBox(System.ComponentModel.IContainer a0) { }
  public global::GrapeCity.Win.Editors.CrLfMode AcceptsCrLf { get; set; }
  public global::System.Drawing.ContentAlignment ContentAlignment { get; set; }
  public GrapeCity.Win.Editors.GcTextBox_DropDown DropDown { get; set; }
  public bool HighlightText { get; set; }
  public global::GrapeCity.Win.Editors.SideButtonCollection SideButtons { get; set; }
  public bool Multiline { get; set; }
  public global::GrapeCity.Win.Editors.ScrollBarMode ScrollBarMode { get; set; }
  public global::System.Windows.Forms.ScrollBars ScrollBars { get; set; }
  public GrapeCity.Win.Editors.GcTextBox_AutoComplete AutoComplete { get; set; }
  public global::System.Windows.Forms.AutoCompleteMode AutoCompleteMode { get; set; }
  public global::System.Windows.Forms.AutoCompleteSource AutoCompleteSource { get; set; }
  public global::System.Windows.Forms.BorderStyle BorderStyle { get; set; }
  public global::System.Drawing.Color DisabledBackColor { get; set; }
  public global::System.Drawing.Color DisabledForeColor { get; set; }
  public char PasswordChar { get; set; }
  public global::GrapeCity.Win.Editors.EditMode EditMode { get; set; }
  public global::GrapeCity.Win.Editors.AllowSpace AllowSpace { get; set; }
  public int TextLength { get; set; }
  public global::GrapeCity.Win.Editors.LengthUnit MaxLengthUnit { get; set; }
  public bool ExitOnLastChar { get; set; }
  public int MaxLineCount { get; set; }
 }
 public partial class GcTextBox_AutoComplete {
  public bool HighlightMatchedText { get; set; }
  public global::GrapeCity.Win.Editors.AutoCompleteHighlightStyle HighlightStyle { get; set; }
  public global::GrapeCity.Win.Editors.AutoCompleteMatchingMode MatchingMode { get; set; }
 }
 public partial class GcTextBox_DropDown {
  public bool AllowDrop { get; set; }
 }
 public partial class InvalidDateTimeRange {
  public global::System.DateTime MaxValue { get; set; }
  public global::System.DateTime MinValue { get; set; }
 }
 public partial class ListColumn {
  public string DataPropertyName { get; set; }
  public GrapeCity.Win.Editors.ListColumn_Header Header { get; set; }
  public global::System.Windows.Forms.SortOrder SortOrder { get; set; }
  public bool AutoWidth { get; set; }
  public int Width { get; set; }
  public bool Visible { get; set; }
 }
 public partial class ListColumnCollection {
  public void Clear() { }
  public void AddRange(GrapeCity.Win.Editors.ListColumn[] a0) { }
  public global::GrapeCity.Win.Editors.ListColumn this[int a0] { get => default; set { } }
 }
 public partial class ListColumn_Header {
  public string Text { get; set; }
 }
 public partial class ListItem {
  public global::GrapeCity.Win.Editors.SubItemCollection SubItems { get; set; }
  public object Text { get; set; }
 }
 public partial class ListItemCollection {
  public int Count { get; set; }
  public global::GrapeCity.Win.Editors.ListItem this[int a0] { get => default; set { } }
  public int FindStringExact(string a0, int a1, int a2) => default(int);
 }
 public partial class NumberDisplayFieldCollection {
  public void AddRange(GrapeCity.Win.Editors.Fields.NumberDisplayField[] a0) { }
 }
 public partial class NumberFields {
  public global::GrapeCity.Win.Editors.Fields.NumberDecimalPartField DecimalPart { get; set; }
  public global::GrapeCity.Win.Editors.Fields.NumberIntegerPartField IntegerPart { get; set; }
  public global::GrapeCity.Win.Editors.Fields.NumberSignField SignPrefix { get; set; }
 }
 public partial class ReadingStringOutput {
  public ReadingStringOutput(GrapeCity.Win.Editors.GcTextBox a0, GrapeCity.Win.Editors.ReadingStringOutputMode a1, bool a2) { }
 }
 public partial class ShortcutCollection {
  public void Add(System.Windows.Forms.Keys a0, GrapeCity.Win.Editors.GcShortcut a1, string a2) { }
  public ShortcutCollection(GrapeCity.Win.Editors.IShortcutItem[] a0) { }
 }
 public partial class ShortcutItem {
  public ShortcutItem(GrapeCity.Win.Editors.GcShortcut a0, System.Windows.Forms.Keys[] a1, string a2) { }
 }
 public partial class SideButton {
  public event global::System.EventHandler Click;
 }
 public partial class SideButtonCollection {
  public void AddRange(GrapeCity.Win.Editors.SideButtonBase[] a0) { }
 }
 public partial class Spin {
  public bool AllowSpin { get; set; }
  public bool SpinOnKeys { get; set; }
 }
 public partial class SubItem {
  public object Value { get; set; }
 }
 public partial class SubItemCollection {
  public global::GrapeCity.Win.Editors.SubItem this[int a0] { get => default; set { } }
 }
 public partial class SymbolButton {
  public int ButtonWidth { get; set; }
  public event global::System.EventHandler Click;
 }
 public partial class ValidateActionCollection {
  public void Add(GrapeCity.Win.Editors.ValueProcess a0) { }
 }
 public partial class ValidateItemCollection {
  public void Add(GrapeCity.Win.Editors.InvalidDateTimeRange a0) { }
  public void Add(GrapeCity.Win.Editors.GcDateTimeValidator.InvalidRange a0) { }
  public int Count { get; set; }
  public void Remove(GrapeCity.Win.Editors.GcDateTimeValidator.InvalidRange a0) { }
 }
 public partial class ValueProcess {
  public global::GrapeCity.Win.Editors.ValueProcessOption ValueProcessOption { get; set; }
 }
}
namespace GrapeCity.Win.Editors.Fields {
 public partial class DateDayDisplayField {
  public bool ShowLeadingZero { get; set; }
 }
 public partial class DateEraYearDisplayField {
  public bool ShowTraditionalFirstYear { get; set; }
 }
 public partial class DateLiteralDisplayField {
  public string Text { get; set; }
 }
 public partial class DateLiteralField {
  public string Text { get; set; }
 }
 public partial class DateMonthDisplayField {
  public bool ShowLeadingZero { get; set; }
 }
 public partial class NumberDecimalPartField {
  public int MaxDigits { get; set; }
 }
 public partial class NumberIntegerPartDisplayField {
  public int[] GroupSizes { get; set; }
  public int MinDigits { get; set; }
 }
 public partial class NumberIntegerPartField {
  public char GroupSeparator { get; set; }
  public int[] GroupSizes { get; set; }
  public int MaxDigits { get; set; }
  public int MinDigits { get; set; }
 }
 public partial class NumberSignField {
  public string NegativePattern { get; set; }
 }
}
namespace GrapeCity.Win.MultiRow {
 public partial class Border {
  public Border(GrapeCity.Win.MultiRow.Line a0, GrapeCity.Win.MultiRow.Line a1, GrapeCity.Win.MultiRow.Line a2, GrapeCity.Win.MultiRow.Line a3) { }
 }
 public partial class Cell {
 }
 public partial class CellPosition {
 }
 public partial class CellStyle {
  public global::GrapeCity.Win.MultiRow.GradientEffect BackgroundGradientEffect { get; set; }
  public global::GrapeCity.Win.MultiRow.GradientDirection GradientDirection { get; set; }
  public global::GrapeCity.Win.MultiRow.GradientStyle GradientStyle { get; set; }
  public global::GrapeCity.Win.MultiRow.MultiRowContentAlignment ImageAlign { get; set; }
  public global::GrapeCity.Win.MultiRow.LineAdjustment LineAdjustment { get; set; }
  public global::System.Windows.Forms.Padding Margin { get; set; }
  public global::System.Drawing.Color PatternColor { get; set; }
  public global::GrapeCity.Win.MultiRow.MultiRowHatchStyle PatternStyle { get; set; }
  public global::GrapeCity.Win.MultiRow.TextAdjustment TextAdjustment { get; set; }
  public float TextAngle { get; set; }
  public int TextIndent { get; set; }
  public global::GrapeCity.Win.MultiRow.MultiRowTriState TextVertical { get; set; }
  public global::GrapeCity.Win.MultiRow.MultiRowTriState UseCompatibleTextRendering { get; set; }
  public global::GrapeCity.Win.MultiRow.GradientEffect DisabledGradientEffect { get; set; }
  public global::GrapeCity.Win.MultiRow.InputScopeNameValue InputScope { get; set; }
  public global::GrapeCity.Win.MultiRow.GradientEffect MouseOverGradientEffect { get; set; }
  public global::GrapeCity.Win.MultiRow.GradientEffect SelectionGradientEffect { get; set; }
 }
 public partial class CheckBoxCell {
  public bool EditingCellFormattedValue { get; set; }
  public global::System.Drawing.ContentAlignment CheckAlign { get; set; }
 }
 public partial class ColumnHeaderCell {
  public global::GrapeCity.Win.MultiRow.MultiRowSelectionMode SelectionMode { get; set; }
  public string SortCellName { get; set; }
  public global::GrapeCity.Win.MultiRow.SortMode SortMode { get; set; }
  public global::GrapeCity.Win.MultiRow.ResizeMode ResizeMode { get; set; }
 }
 public partial class ColumnHeaderSection {
  public global::GrapeCity.Win.MultiRow.CellStyle DefaultCellStyle { get; set; }
  public bool Printable { get; set; }
 }
 public partial class ComboBoxCell {
  public global::GrapeCity.Win.MultiRow.CellButtonVisibility ShowDropDownButton { get; set; }
 }
 public partial class GcMultiRow {
  public bool AllowUserToAutoFitColumns { get; set; }
  public global::GrapeCity.Win.MultiRow.CellStyle ColumnHeadersDefaultCellStyle { get; set; }
 }
 public partial class GradientEffect {
  public GradientEffect(object a0, GrapeCity.Win.MultiRow.GradientStyle a1, GrapeCity.Win.MultiRow.GradientDirection a2) { }
  public GradientEffect(object a0, GrapeCity.Win.MultiRow.GradientStyle a1, object a2) { }
  public GradientEffect(System.Drawing.Color[] a0, GrapeCity.Win.MultiRow.GradientStyle a1, GrapeCity.Win.MultiRow.GradientDirection a2) { }
 }
 public partial class MathStatistics {
  public string CellName { get; set; }
 }
 public partial class NewCellPositionNeededEventArgs {
 }
 public partial class RoundedBorder {
  public global::GrapeCity.Win.MultiRow.Line TopLeftCornerLine { get; set; }
  public float TopLeftCornerRadius { get; set; }
  public global::GrapeCity.Win.MultiRow.Line TopRightCornerLine { get; set; }
  public float TopRightCornerRadius { get; set; }
 }
 public partial class Row {
 }
 public partial class RowHeaderCell {
  public string ValueFormat { get; set; }
  public global::GrapeCity.Win.MultiRow.ResizeMode ResizeMode { get; set; }
  public bool ShowIndicator { get; set; }
  public global::GrapeCity.Win.MultiRow.MultiRowSelectionMode SelectionMode { get; set; }
  public bool ShowRowError { get; set; }
 }
 public partial class Section {
  public global::GrapeCity.Win.MultiRow.CellStyle DefaultCellStyle { get; set; }
 }
}
namespace GrapeCity.Win.MultiRow.InputMan {
 public partial class DateDisplayFieldCollection {
  public void Clear() { }
  public void AddRange(string a0) { }
 }
 public partial class DateFieldCollection {
  public void Clear() { }
  public void AddRange(string a0) { }
  public void Add(GrapeCity.Win.MultiRow.InputMan.DateYearField a0) { }
  public void Add(GrapeCity.Win.MultiRow.InputMan.DateLiteralField a0) { }
  public void Add(GrapeCity.Win.MultiRow.InputMan.DateMonthField a0) { }
  public void Add(GrapeCity.Win.MultiRow.InputMan.DateDayField a0) { }
  public void Add(GrapeCity.Win.MultiRow.InputMan.DateHourField a0) { }
  public void Add(GrapeCity.Win.MultiRow.InputMan.DateMinuteField a0) { }
  public void Add(GrapeCity.Win.MultiRow.InputMan.DateSecondField a0) { }
 }
 public partial class DateLiteralField {
  public string Text { get; set; }
 }
 public partial class GcComboBoxCell {
  public bool AutoGenerateColumns { get; set; }
  public global::GrapeCity.Win.MultiRow.InputMan.ListColumnCollection ListColumns { get; set; }
  public int ValueSubItemIndex { get; set; }
  public GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell_Spin Spin { get; set; }
  public GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell_DropDown DropDown { get; set; }
  public global::GrapeCity.Win.Editors.AllowSpace AllowSpace { get; set; }
  public bool AutoSelect { get; set; }
  public bool HighlightText { get; set; }
  public int MaxLength { get; set; }
  public string Format { get; set; }
  public int MaxDropDownItems { get; set; }
 }
 public partial class GcComboBoxCell_DropDown {
  public bool AllowResize { get; set; }
  public int Width { get; set; }
 }
 public partial class GcComboBoxCell_Spin {
  public bool AllowSpin { get; set; }
 }
 public partial class GcDateTimeCell {
  public global::GrapeCity.Win.MultiRow.InputMan.DateDisplayFieldCollection DisplayFields { get; set; }
  public global::GrapeCity.Win.MultiRow.InputMan.DateFieldCollection Fields { get; set; }
  public global::System.DateTime MinDate { get; set; }
  public global::System.DateTime MaxDate { get; set; }
  public GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell_DropDownCalendar DropDownCalendar { get; set; }
  public global::GrapeCity.Win.MultiRow.InputMan.SideButtonCollection SideButtons { get; set; }
 }
 public partial class GcDateTimeCell_DropDownCalendar {
  public global::System.DateTime MinDate { get; set; }
  public global::System.DateTime MaxDate { get; set; }
 }
 public partial class GcNumberCell {
  public bool AllowDeleteToNull { get; set; }
  public GrapeCity.Win.MultiRow.InputMan.GcNumberCell_DropDown DropDown { get; set; }
  public bool HighlightText { get; set; }
  public global::GrapeCity.Win.Editors.ValueSignControl ValueSign { get; set; }
  public GrapeCity.Win.MultiRow.InputMan.GcNumberCell_Spin Spin { get; set; }
  public bool ExitOnArrowKey { get; set; }
  public GrapeCity.Win.MultiRow.InputMan.GcNumberCell_AlternateText AlternateText { get; set; }
  public GcNumberCell(bool a0) { }
  public global::GrapeCity.Win.MultiRow.InputMan.NumberDisplayFieldCollection DisplayFields { get; set; }
  public global::GrapeCity.Win.MultiRow.InputMan.NumberFields Fields { get; set; }
  public string ToolTipText { get; set; }
 }
 public partial class GcNumberCell_AlternateText {
  public GrapeCity.Win.MultiRow.InputMan.GcNumberCell_AlternateText_DisplayZero DisplayZero { get; set; }
  public GrapeCity.Win.MultiRow.InputMan.GcNumberCell_AlternateText_Zero Zero { get; set; }
 }
 public partial class GcNumberCell_AlternateText_DisplayZero {
  public string Text { get; set; }
 }
 public partial class GcNumberCell_AlternateText_Zero {
  public string Text { get; set; }
 }
 public partial class GcNumberCell_DropDown {
  public bool AllowDrop { get; set; }
 }
 public partial class GcNumberCell_Spin {
  public bool AllowSpin { get; set; }
  public bool SpinOnKeys { get; set; }
  public bool SpinOnWheel { get; set; }
 }
 public partial class GcTextBoxCell {
  public GcTextBoxCell(bool a0) { }
  public global::GrapeCity.Win.Editors.AllowSpace AllowSpace { get; set; }
  public GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell_DropDown DropDown { get; set; }
  public bool ExitOnArrowKey { get; set; }
  public bool HighlightText { get; set; }
  public GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell_AutoComplete AutoComplete { get; set; }
 }
 public partial class GcTextBoxCell_AutoComplete {
  public global::System.Drawing.Font CandidateListItemFont { get; set; }
  public GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell_AutoComplete_HighlightStyle HighlightStyle { get; set; }
 }
 public partial class GcTextBoxCell_AutoComplete_HighlightStyle {
  public global::System.Drawing.Font Font { get; set; }
 }
 public partial class GcTextBoxCell_DropDown {
  public bool AllowDrop { get; set; }
 }
 public partial class InputManCellBase {
  public global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionary ShortcutKeys { get; set; }
 }
 public partial class ListColumn {
  public bool Visible { get; set; }
  public bool AutoWidth { get; set; }
  public int? Width { get; set; }
  public string DataPropertyName { get; set; }
  public GrapeCity.Win.MultiRow.InputMan.ListColumn_Header Header { get; set; }
 }
 public partial class ListColumnCollection {
  public void Clear() { }
  public void AddRange(object[] a0) { }
  public global::GrapeCity.Win.MultiRow.InputMan.ListColumn this[int a0] { get => default; set { } }
  public int Count { get; set; }
 }
 public partial class ListColumn_Header {
  public string Text { get; set; }
 }
 public partial class NumberDecimalPartField {
  public int MaxDigits { get; set; }
 }
 public partial class NumberDisplayFieldCollection {
  public void AddRange(GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField[] a0) { }
  public void Add(GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField a0) { }
  public void Add(GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField a0) { }
 }
 public partial class NumberFields {
  public global::GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartField DecimalPart { get; set; }
  public global::GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartField IntegerPart { get; set; }
  public global::GrapeCity.Win.MultiRow.InputMan.NumberSignField SignPrefix { get; set; }
 }
 public partial class NumberIntegerPartDisplayField {
  public int[] GroupSizes { get; set; }
  public int MinDigits { get; set; }
 }
 public partial class NumberIntegerPartField {
  public int[] GroupSizes { get; set; }
  public int MaxDigits { get; set; }
  public int MinDigits { get; set; }
 }
 public partial class NumberSignField {
  public string NegativePattern { get; set; }
 }
 public partial class ShortcutDictionary {
  public void AddRange(GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] a0) { }
 }
 public partial class ShortcutDictionaryEntry {
  public ShortcutDictionaryEntry(System.Windows.Forms.Keys a0, string a1) { }
 }
 public partial class SideButtonCollection {
  public void Add(GrapeCity.Win.MultiRow.InputMan.DropDownButton a0) { }
 }
}
