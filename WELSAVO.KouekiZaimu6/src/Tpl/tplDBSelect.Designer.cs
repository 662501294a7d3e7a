namespace WELSAVO.KouekiZaimu6.Tpl {
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using GrapeCity.Win.MultiRow;
    using GrapeCity.Win.MultiRow.InputMan;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Specifies the templates of MultiRow.This class serializes MultiRow to the code like shown below.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class tplDBSelect: Template{


        public tplDBSelect() {
            InitializeComponent();
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// この領域の内容を変更する場合は、
        /// MultiRowDesigner コード ジェネレータを使って変更します。
        /// </summary>
        private void InitializeComponent() {
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border4 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border5 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border6 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.DateYearField gcDateTimeCellStartDate_Dateyearfield1 = new GrapeCity.Win.MultiRow.InputMan.DateYearField();
            GrapeCity.Win.MultiRow.InputMan.DateLiteralField gcDateTimeCellStartDate_Dateliteralfield1 = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            GrapeCity.Win.MultiRow.InputMan.DateMonthField gcDateTimeCellStartDate_Datemonthfield1 = new GrapeCity.Win.MultiRow.InputMan.DateMonthField();
            GrapeCity.Win.MultiRow.InputMan.DateLiteralField gcDateTimeCellStartDate_Dateliteralfield2 = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            GrapeCity.Win.MultiRow.InputMan.DateDayField gcDateTimeCellStartDate_Datedayfield1 = new GrapeCity.Win.MultiRow.InputMan.DateDayField();
            GrapeCity.Win.MultiRow.InputMan.DateLiteralField gcDateTimeCellStartDate_Dateliteralfield3 = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            GrapeCity.Win.MultiRow.InputMan.DateHourField gcDateTimeCellStartDate_Datehourfield1 = new GrapeCity.Win.MultiRow.InputMan.DateHourField();
            GrapeCity.Win.MultiRow.InputMan.DateLiteralField gcDateTimeCellStartDate_Dateliteralfield4 = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            GrapeCity.Win.MultiRow.InputMan.DateMinuteField gcDateTimeCellStartDate_Dateminutefield1 = new GrapeCity.Win.MultiRow.InputMan.DateMinuteField();
            GrapeCity.Win.MultiRow.InputMan.DateLiteralField gcDateTimeCellStartDate_Dateliteralfield5 = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            GrapeCity.Win.MultiRow.InputMan.DateSecondField gcDateTimeCellStartDate_Datesecondfield1 = new GrapeCity.Win.MultiRow.InputMan.DateSecondField();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton gcDateTimeCellStartDate_Dropdownbutton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.InputMan.DateYearField gcDateTimeCellEndDate_Dateyearfield1 = new GrapeCity.Win.MultiRow.InputMan.DateYearField();
            GrapeCity.Win.MultiRow.InputMan.DateLiteralField gcDateTimeCellEndDate_Dateliteralfield1 = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            GrapeCity.Win.MultiRow.InputMan.DateMonthField gcDateTimeCellEndDate_Datemonthfield1 = new GrapeCity.Win.MultiRow.InputMan.DateMonthField();
            GrapeCity.Win.MultiRow.InputMan.DateLiteralField gcDateTimeCellEndDate_Dateliteralfield2 = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            GrapeCity.Win.MultiRow.InputMan.DateDayField gcDateTimeCellEndDate_Datedayfield1 = new GrapeCity.Win.MultiRow.InputMan.DateDayField();
            GrapeCity.Win.MultiRow.InputMan.DateLiteralField gcDateTimeCellEndDate_Dateliteralfield3 = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            GrapeCity.Win.MultiRow.InputMan.DateHourField gcDateTimeCellEndDate_Datehourfield1 = new GrapeCity.Win.MultiRow.InputMan.DateHourField();
            GrapeCity.Win.MultiRow.InputMan.DateLiteralField gcDateTimeCellEndDate_Dateliteralfield4 = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            GrapeCity.Win.MultiRow.InputMan.DateMinuteField gcDateTimeCellEndDate_Dateminutefield1 = new GrapeCity.Win.MultiRow.InputMan.DateMinuteField();
            GrapeCity.Win.MultiRow.InputMan.DateLiteralField gcDateTimeCellEndDate_Dateliteralfield5 = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            GrapeCity.Win.MultiRow.InputMan.DateSecondField gcDateTimeCellEndDate_Datesecondfield1 = new GrapeCity.Win.MultiRow.InputMan.DateSecondField();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton gcDateTimeCellEndDate_Dropdownbutton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border7 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.textBoxCellID = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.textBoxCellHoujinName = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.textBoxCellTerm = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.textBoxCellYear = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.gcDateTimeCellStartDate = new GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell(false);
            this.gcDateTimeCellEndDate = new GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell(false);
            this.textBoxCellPrevID = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.Row.Cells.Add(this.textBoxCellID);
            this.Row.Cells.Add(this.textBoxCellHoujinName);
            this.Row.Cells.Add(this.textBoxCellTerm);
            this.Row.Cells.Add(this.textBoxCellYear);
            this.Row.Cells.Add(this.gcDateTimeCellStartDate);
            this.Row.Cells.Add(this.gcDateTimeCellEndDate);
            this.Row.Cells.Add(this.textBoxCellPrevID);
            this.Row.Height = 21;
            this.Row.Width = 700;
            columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            columnHeaderSection1.Height = 21;
            columnHeaderSection1.Name = "columnHeaderSection1";
            columnHeaderSection1.Width = 700;
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(1, 1);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(33, 20);
            border3.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle3.Border = border3;
            cellStyle3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell1.Style = cellStyle3;
            this.columnHeaderCell1.TabIndex = 0;
            this.columnHeaderCell1.Value = "ID";
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.Location = new System.Drawing.Point(34, 1);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(364, 20);
            border4.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle4.Border = border4;
            cellStyle4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell2.Style = cellStyle4;
            this.columnHeaderCell2.TabIndex = 1;
            this.columnHeaderCell2.Value = "法人名称";
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(398, 1);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(202, 20);
            border5.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle5.Border = border5;
            cellStyle5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell3.Style = cellStyle5;
            this.columnHeaderCell3.TabIndex = 2;
            this.columnHeaderCell3.Value = "会計期間";
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(600, 1);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(100, 20);
            border6.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle6.Border = border6;
            cellStyle6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell4.Style = cellStyle6;
            this.columnHeaderCell4.TabIndex = 3;
            this.columnHeaderCell4.Value = "年度（西暦）";
            this.textBoxCellID.Location = new System.Drawing.Point(1, 0);
            this.textBoxCellID.Name = "textBoxCellID";
            this.textBoxCellID.ReadOnly = true;
            this.textBoxCellID.Size = new System.Drawing.Size(33, 21);
            cellStyle7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCellID.Style = cellStyle7;
            this.textBoxCellID.TabIndex = 0;
            this.textBoxCellID.TabStop = false;
            this.textBoxCellHoujinName.Location = new System.Drawing.Point(34, 0);
            this.textBoxCellHoujinName.Name = "textBoxCellHoujinName";
            this.textBoxCellHoujinName.ReadOnly = true;
            this.textBoxCellHoujinName.Size = new System.Drawing.Size(364, 21);
            cellStyle8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCellHoujinName.Style = cellStyle8;
            this.textBoxCellHoujinName.TabIndex = 1;
            this.textBoxCellHoujinName.TabStop = false;
            this.textBoxCellTerm.Location = new System.Drawing.Point(398, 0);
            this.textBoxCellTerm.Name = "textBoxCellTerm";
            this.textBoxCellTerm.ReadOnly = true;
            this.textBoxCellTerm.Size = new System.Drawing.Size(202, 21);
            cellStyle9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCellTerm.Style = cellStyle9;
            this.textBoxCellTerm.TabIndex = 2;
            this.textBoxCellTerm.TabStop = false;
            this.textBoxCellYear.Location = new System.Drawing.Point(600, 0);
            this.textBoxCellYear.Name = "textBoxCellYear";
            this.textBoxCellYear.ReadOnly = true;
            this.textBoxCellYear.Size = new System.Drawing.Size(100, 21);
            cellStyle10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCellYear.Style = cellStyle10;
            this.textBoxCellYear.TabIndex = 3;
            this.textBoxCellYear.TabStop = false;
            gcDateTimeCellStartDate_Dateliteralfield1.Text = "/";
            gcDateTimeCellStartDate_Dateliteralfield2.Text = "/";
            gcDateTimeCellStartDate_Dateliteralfield3.Text = ":";
            gcDateTimeCellStartDate_Dateliteralfield4.Text = ":";
            this.gcDateTimeCellStartDate.Fields.Add(gcDateTimeCellStartDate_Dateyearfield1);
            this.gcDateTimeCellStartDate.Fields.Add(gcDateTimeCellStartDate_Dateliteralfield1);
            this.gcDateTimeCellStartDate.Fields.Add(gcDateTimeCellStartDate_Datemonthfield1);
            this.gcDateTimeCellStartDate.Fields.Add(gcDateTimeCellStartDate_Dateliteralfield2);
            this.gcDateTimeCellStartDate.Fields.Add(gcDateTimeCellStartDate_Datedayfield1);
            this.gcDateTimeCellStartDate.Fields.Add(gcDateTimeCellStartDate_Dateliteralfield3);
            this.gcDateTimeCellStartDate.Fields.Add(gcDateTimeCellStartDate_Datehourfield1);
            this.gcDateTimeCellStartDate.Fields.Add(gcDateTimeCellStartDate_Dateliteralfield4);
            this.gcDateTimeCellStartDate.Fields.Add(gcDateTimeCellStartDate_Dateminutefield1);
            this.gcDateTimeCellStartDate.Fields.Add(gcDateTimeCellStartDate_Dateliteralfield5);
            this.gcDateTimeCellStartDate.Fields.Add(gcDateTimeCellStartDate_Datesecondfield1);
            this.gcDateTimeCellStartDate.Location = new System.Drawing.Point(397, 36);
            this.gcDateTimeCellStartDate.Name = "gcDateTimeCellStartDate";
            this.gcDateTimeCellStartDate.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F5, "SetNow"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.gcDateTimeCellStartDate.SideButtons.Add(gcDateTimeCellStartDate_Dropdownbutton1);
            this.gcDateTimeCellStartDate.Size = new System.Drawing.Size(202, 21);
            this.gcDateTimeCellStartDate.TabIndex = 4;
            this.gcDateTimeCellStartDate.Visible = false;
            gcDateTimeCellEndDate_Dateliteralfield1.Text = "/";
            gcDateTimeCellEndDate_Dateliteralfield2.Text = "/";
            gcDateTimeCellEndDate_Dateliteralfield3.Text = ":";
            gcDateTimeCellEndDate_Dateliteralfield4.Text = ":";
            this.gcDateTimeCellEndDate.Fields.Add(gcDateTimeCellEndDate_Dateyearfield1);
            this.gcDateTimeCellEndDate.Fields.Add(gcDateTimeCellEndDate_Dateliteralfield1);
            this.gcDateTimeCellEndDate.Fields.Add(gcDateTimeCellEndDate_Datemonthfield1);
            this.gcDateTimeCellEndDate.Fields.Add(gcDateTimeCellEndDate_Dateliteralfield2);
            this.gcDateTimeCellEndDate.Fields.Add(gcDateTimeCellEndDate_Datedayfield1);
            this.gcDateTimeCellEndDate.Fields.Add(gcDateTimeCellEndDate_Dateliteralfield3);
            this.gcDateTimeCellEndDate.Fields.Add(gcDateTimeCellEndDate_Datehourfield1);
            this.gcDateTimeCellEndDate.Fields.Add(gcDateTimeCellEndDate_Dateliteralfield4);
            this.gcDateTimeCellEndDate.Fields.Add(gcDateTimeCellEndDate_Dateminutefield1);
            this.gcDateTimeCellEndDate.Fields.Add(gcDateTimeCellEndDate_Dateliteralfield5);
            this.gcDateTimeCellEndDate.Fields.Add(gcDateTimeCellEndDate_Datesecondfield1);
            this.gcDateTimeCellEndDate.Location = new System.Drawing.Point(397, 57);
            this.gcDateTimeCellEndDate.Name = "gcDateTimeCellEndDate";
            this.gcDateTimeCellEndDate.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F5, "SetNow"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.gcDateTimeCellEndDate.SideButtons.Add(gcDateTimeCellEndDate_Dropdownbutton1);
            this.gcDateTimeCellEndDate.Size = new System.Drawing.Size(202, 21);
            this.gcDateTimeCellEndDate.TabIndex = 5;
            this.gcDateTimeCellEndDate.Visible = false;
            this.textBoxCellPrevID.Location = new System.Drawing.Point(0, 36);
            this.textBoxCellPrevID.Name = "textBoxCellPrevID";
            this.textBoxCellPrevID.ReadOnly = true;
            this.textBoxCellPrevID.Size = new System.Drawing.Size(33, 21);
            cellStyle11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCellPrevID.Style = cellStyle11;
            this.textBoxCellPrevID.TabIndex = 6;
            this.textBoxCellPrevID.TabStop = false;
            this.textBoxCellPrevID.Visible = false;
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            columnHeaderSection1});
            cellStyle12.BackColor = System.Drawing.Color.Transparent;
            cellStyle12.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Vertical, GrapeCity.Win.MultiRow.GradientDirection.DiagonalUp);
            border7.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Silver);
            cellStyle12.Border = border7;
            cellStyle12.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle12.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle12.Format = "";
            cellStyle12.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.DiagonalUp;
            cellStyle12.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.Vertical;
            cellStyle12.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle12.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.NotAdjusted;
            cellStyle12.Margin = new System.Windows.Forms.Padding(0);
            cellStyle12.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle12.Padding = new System.Windows.Forms.Padding(0);
            cellStyle12.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle12.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.Default;
            cellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            cellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle12.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.NotAdjusted;
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle12.TextAngle = 0F;
            cellStyle12.TextEffect = GrapeCity.Win.MultiRow.TextEffect.Default;
            cellStyle12.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle12.TextIndent = 0;
            cellStyle12.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle12.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle12.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.DefaultCellStyle = cellStyle12;
            this.Height = 42;
            this.Width = 700;
        }
        #endregion
        #region field

        /// <summary> 
        /// columnHeaderSection1 です。
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;

        /// <summary> 
        /// columnHeaderCell1 です。
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;

        /// <summary> 
        /// columnHeaderCell2 です。
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;

        /// <summary> 
        /// columnHeaderCell3 です。
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;

        /// <summary> 
        /// textBoxCellID です。
        /// </summary>
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCellID;

        /// <summary> 
        /// textBoxCellHoujinName です。
        /// </summary>
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCellHoujinName;

        /// <summary> 
        /// columnHeaderCell4 です。
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;

        /// <summary> 
        /// textBoxCellTerm です。
        /// </summary>
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCellTerm;

        /// <summary> 
        /// textBoxCellYear です。
        /// </summary>
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCellYear;

        /// <summary> 
        /// gcDateTimeCellStartDate です。
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell gcDateTimeCellStartDate;

        /// <summary> 
        /// gcDateTimeCellEndDate です。
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell gcDateTimeCellEndDate;

        /// <summary> 
        /// textBoxCellPrevID です。
        /// </summary>
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCellPrevID;

        #endregion
    }
}
