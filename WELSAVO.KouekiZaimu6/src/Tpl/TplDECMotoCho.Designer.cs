#pragma warning disable 1591

namespace WELSAVO.KouekiZaimu6.Tpl
{
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class TplDECMotoCho : GrapeCity.Win.MultiRow.Template
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TplDECMotoCho()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle_DefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border_DefaultCellStyle = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell10 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell8 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell9 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCellSlipDate = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumberCell4 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellTekiyo1 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell3 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell4 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell5 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellTekiyo2 = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumberCell1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumberCell2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCell7 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell8 = new GrapeCity.Win.MultiRow.LabelCell();
            this.columnHeaderSection2 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.labelCellSeg = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellSubSeg = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellTitle = new GrapeCity.Win.MultiRow.LabelCell();
            this.Row.Cells.Add(this.labelCellSlipDate);
            this.Row.Cells.Add(this.gcNumberCell4);
            this.Row.Cells.Add(this.labelCellTekiyo1);
            this.Row.Cells.Add(this.labelCell3);
            this.Row.Cells.Add(this.labelCell4);
            this.Row.Cells.Add(this.labelCell5);
            this.Row.Cells.Add(this.labelCellTekiyo2);
            this.Row.Cells.Add(this.gcNumberCell1);
            this.Row.Cells.Add(this.gcNumberCell2);
            this.Row.Cells.Add(this.labelCell7);
            this.Row.Cells.Add(this.labelCell8);
            this.Row.Height = 42;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell10);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell9);
            this.columnHeaderSection1.Height = 32;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.Location = new System.Drawing.Point(2, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(39, 32);
            this.columnHeaderCell1.TabIndex = 0;
            this.columnHeaderCell1.Value = "月日";
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.Location = new System.Drawing.Point(152, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(126, 32);
            this.columnHeaderCell2.TabIndex = 1;
            this.columnHeaderCell2.Value = "取引先";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.Location = new System.Drawing.Point(41, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(33, 32);
            this.columnHeaderCell4.TabIndex = 2;
            this.columnHeaderCell4.Value = "起票番号";
            // 
            // columnHeaderCell10
            // 
            this.columnHeaderCell10.Location = new System.Drawing.Point(278, 0);
            this.columnHeaderCell10.Name = "columnHeaderCell10";
            this.columnHeaderCell10.Size = new System.Drawing.Size(246, 32);
            this.columnHeaderCell10.TabIndex = 4;
            this.columnHeaderCell10.Value = "摘要";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.Location = new System.Drawing.Point(131, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(21, 32);
            this.columnHeaderCell3.TabIndex = 5;
            this.columnHeaderCell3.Value = "業務";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.Location = new System.Drawing.Point(524, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(76, 32);
            this.columnHeaderCell5.TabIndex = 6;
            this.columnHeaderCell5.Value = "借方";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.Location = new System.Drawing.Point(600, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new System.Drawing.Size(76, 32);
            this.columnHeaderCell6.TabIndex = 7;
            this.columnHeaderCell6.Value = "貸方";
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.Location = new System.Drawing.Point(676, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new System.Drawing.Size(76, 32);
            this.columnHeaderCell7.TabIndex = 8;
            this.columnHeaderCell7.Value = "残高";
            // 
            // columnHeaderCell8
            // 
            this.columnHeaderCell8.Location = new System.Drawing.Point(752, 0);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.Size = new System.Drawing.Size(18, 32);
            this.columnHeaderCell8.TabIndex = 9;
            this.columnHeaderCell8.Value = "税";
            // 
            // columnHeaderCell9
            // 
            this.columnHeaderCell9.Location = new System.Drawing.Point(74, 0);
            this.columnHeaderCell9.Name = "columnHeaderCell9";
            this.columnHeaderCell9.Size = new System.Drawing.Size(57, 32);
            this.columnHeaderCell9.TabIndex = 10;
            this.columnHeaderCell9.Value = "相手科目";
            // 
            // labelCellSlipDate
            // 
            this.labelCellSlipDate.DataField = "SlipDateDspStyle";
            this.labelCellSlipDate.Location = new System.Drawing.Point(2, 0);
            this.labelCellSlipDate.Name = "labelCellSlipDate";
            this.labelCellSlipDate.Size = new System.Drawing.Size(39, 42);
            this.labelCellSlipDate.TabIndex = 0;
            this.labelCellSlipDate.Value = "*99.99";
            // 
            // gcNumberCell4
            // 
            this.gcNumberCell4.DataField = "借方";
            this.gcNumberCell4.DropDown.AllowDrop = false;
            this.gcNumberCell4.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell4.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCell4.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell4.Location = new System.Drawing.Point(524, 0);
            this.gcNumberCell4.Name = "gcNumberCell4";
            this.gcNumberCell4.ReadOnly = true;
            this.gcNumberCell4.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                        | System.Windows.Forms.Keys.Back) 
                        | System.Windows.Forms.Keys.Control,
            "ApplyRecommendedValue")});
            this.gcNumberCell4.Size = new System.Drawing.Size(76, 42);
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumberCell4.Style = cellStyle1;
            this.gcNumberCell4.TabIndex = 4;
            // 
            // labelCellTekiyo1
            // 
            this.labelCellTekiyo1.DataField = "摘要1";
            this.labelCellTekiyo1.Location = new System.Drawing.Point(278, 0);
            this.labelCellTekiyo1.Name = "labelCellTekiyo1";
            this.labelCellTekiyo1.Size = new System.Drawing.Size(246, 21);
            this.labelCellTekiyo1.TabIndex = 8;
            this.labelCellTekiyo1.Value = "○○○○○○○○○●○○○○○○○○○●";
            // 
            // labelCell3
            // 
            this.labelCell3.DataField = "伝票番号";
            this.labelCell3.Location = new System.Drawing.Point(41, 0);
            this.labelCell3.Name = "labelCell3";
            this.labelCell3.Size = new System.Drawing.Size(33, 42);
            this.labelCell3.TabIndex = 9;
            this.labelCell3.Value = "1234";
            // 
            // labelCell4
            // 
            this.labelCell4.DataField = "GyoumuNo";
            this.labelCell4.Location = new System.Drawing.Point(131, 0);
            this.labelCell4.Name = "labelCell4";
            this.labelCell4.Size = new System.Drawing.Size(21, 42);
            this.labelCell4.TabIndex = 10;
            this.labelCell4.Value = "123";
            // 
            // labelCell5
            // 
            this.labelCell5.DataField = "取引先表示用";
            this.labelCell5.Location = new System.Drawing.Point(152, 0);
            this.labelCell5.Name = "labelCell5";
            this.labelCell5.Size = new System.Drawing.Size(126, 42);
            cellStyle2.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle2.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell5.Style = cellStyle2;
            this.labelCell5.TabIndex = 11;
            this.labelCell5.Value = "○○○○●○○○○●○○○○●○○○○●";
            // 
            // labelCellTekiyo2
            // 
            this.labelCellTekiyo2.DataField = "摘要2";
            this.labelCellTekiyo2.Location = new System.Drawing.Point(278, 21);
            this.labelCellTekiyo2.Name = "labelCellTekiyo2";
            this.labelCellTekiyo2.Size = new System.Drawing.Size(246, 21);
            this.labelCellTekiyo2.TabIndex = 12;
            this.labelCellTekiyo2.Value = "○○○○○○○○○●○○○○○○○○○●";
            // 
            // gcNumberCell1
            // 
            this.gcNumberCell1.DataField = "貸方";
            this.gcNumberCell1.DropDown.AllowDrop = false;
            this.gcNumberCell1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell1.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCell1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell1.Location = new System.Drawing.Point(600, 0);
            this.gcNumberCell1.Name = "gcNumberCell1";
            this.gcNumberCell1.ReadOnly = true;
            this.gcNumberCell1.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                        | System.Windows.Forms.Keys.Back) 
                        | System.Windows.Forms.Keys.Control,
            "ApplyRecommendedValue")});
            this.gcNumberCell1.Size = new System.Drawing.Size(76, 42);
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumberCell1.Style = cellStyle3;
            this.gcNumberCell1.TabIndex = 13;
            // 
            // gcNumberCell2
            // 
            this.gcNumberCell2.DataField = "残高";
            this.gcNumberCell2.DropDown.AllowDrop = false;
            this.gcNumberCell2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell2.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCell2.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell2.Location = new System.Drawing.Point(676, 0);
            this.gcNumberCell2.Name = "gcNumberCell2";
            this.gcNumberCell2.ReadOnly = true;
            this.gcNumberCell2.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                        | System.Windows.Forms.Keys.Back) 
                        | System.Windows.Forms.Keys.Control,
            "ApplyRecommendedValue")});
            this.gcNumberCell2.Size = new System.Drawing.Size(76, 42);
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumberCell2.Style = cellStyle4;
            this.gcNumberCell2.TabIndex = 14;
            // 
            // labelCell7
            // 
            this.labelCell7.DataField = "消費税ID";
            this.labelCell7.Location = new System.Drawing.Point(752, 0);
            this.labelCell7.Name = "labelCell7";
            this.labelCell7.Size = new System.Drawing.Size(18, 42);
            this.labelCell7.TabIndex = 15;
            this.labelCell7.Value = "12";
            // 
            // labelCell8
            // 
            this.labelCell8.DataField = "相手科目表示用";
            this.labelCell8.Location = new System.Drawing.Point(74, 0);
            this.labelCell8.Name = "labelCell8";
            this.labelCell8.Size = new System.Drawing.Size(57, 42);
            cellStyle7.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle7.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell8.Style = cellStyle7;
            this.labelCell8.TabIndex = 16;
            this.labelCell8.Value = "○○○○●○○○○●○○○○●";
            // 
            // columnHeaderSection2
            // 
            this.columnHeaderSection2.BackColor = System.Drawing.Color.White;
            this.columnHeaderSection2.Cells.Add(this.labelCellSeg);
            this.columnHeaderSection2.Cells.Add(this.labelCellSubSeg);
            this.columnHeaderSection2.Cells.Add(this.labelCellTitle);
            this.columnHeaderSection2.Height = 50;
            this.columnHeaderSection2.Name = "columnHeaderSection2";
            this.columnHeaderSection2.Printable = true;
            this.columnHeaderSection2.Visible = false;
            // 
            // labelCellSeg
            // 
            this.labelCellSeg.Location = new System.Drawing.Point(0, 0);
            this.labelCellSeg.Name = "labelCellSeg";
            this.labelCellSeg.Size = new System.Drawing.Size(261, 21);
            cellStyle13.Border = border1;
            cellStyle13.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellSeg.Style = cellStyle13;
            this.labelCellSeg.TabIndex = 0;
            this.labelCellSeg.Value = "区分";
            // 
            // labelCellSubSeg
            // 
            this.labelCellSubSeg.Location = new System.Drawing.Point(0, 21);
            this.labelCellSubSeg.Name = "labelCellSubSeg";
            this.labelCellSubSeg.Size = new System.Drawing.Size(261, 21);
            cellStyle14.Border = border2;
            cellStyle14.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellSubSeg.Style = cellStyle14;
            this.labelCellSubSeg.TabIndex = 1;
            this.labelCellSubSeg.Value = "区分";
            // 
            // labelCellTitle
            // 
            this.labelCellTitle.Location = new System.Drawing.Point(285, 8);
            this.labelCellTitle.Name = "labelCellTitle";
            this.labelCellTitle.Size = new System.Drawing.Size(291, 34);
            cellStyle15.Border = border3;
            cellStyle15.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle15.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCellTitle.Style = cellStyle15;
            this.labelCellTitle.TabIndex = 2;
            this.labelCellTitle.Value = "科目";
            // 
            // TplDECMotoCho
            // 
            this.ColumnHeaders.Add(this.columnHeaderSection2);
            this.ColumnHeaders.Add(this.columnHeaderSection1);
            cellStyle_DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            border_DefaultCellStyle.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.OneDot, System.Drawing.Color.Silver);
            cellStyle_DefaultCellStyle.Border = border_DefaultCellStyle;
            cellStyle_DefaultCellStyle.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle_DefaultCellStyle.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle_DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle_DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle_DefaultCellStyle.Format = "";
            cellStyle_DefaultCellStyle.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.Horizontal;
            cellStyle_DefaultCellStyle.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.ForwardDiagonal;
            cellStyle_DefaultCellStyle.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle_DefaultCellStyle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle_DefaultCellStyle.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.None;
            cellStyle_DefaultCellStyle.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.LCD;
            cellStyle_DefaultCellStyle.Margin = new System.Windows.Forms.Padding(0);
            cellStyle_DefaultCellStyle.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle_DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0);
            cellStyle_DefaultCellStyle.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle_DefaultCellStyle.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            cellStyle_DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            cellStyle_DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle_DefaultCellStyle.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.None;
            cellStyle_DefaultCellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle_DefaultCellStyle.TextAngle = 0F;
            cellStyle_DefaultCellStyle.TextEffect = GrapeCity.Win.MultiRow.TextEffect.SystemSetting;
            cellStyle_DefaultCellStyle.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle_DefaultCellStyle.TextIndent = 0;
            cellStyle_DefaultCellStyle.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle_DefaultCellStyle.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle_DefaultCellStyle.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.DefaultCellStyle = cellStyle_DefaultCellStyle;
            this.Width = 770;
        }

        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell10;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.LabelCell labelCellSlipDate;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumberCell4;
        private GrapeCity.Win.MultiRow.LabelCell labelCellTekiyo1;
        private GrapeCity.Win.MultiRow.LabelCell labelCell3;
        private GrapeCity.Win.MultiRow.LabelCell labelCell4;
        private GrapeCity.Win.MultiRow.LabelCell labelCell5;
        private GrapeCity.Win.MultiRow.LabelCell labelCellTekiyo2;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumberCell1;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumberCell2;
        private GrapeCity.Win.MultiRow.LabelCell labelCell7;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell8;
        private GrapeCity.Win.MultiRow.LabelCell labelCell8;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell9;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection2;
        private GrapeCity.Win.MultiRow.LabelCell labelCellSeg;
        private GrapeCity.Win.MultiRow.LabelCell labelCellSubSeg;
        private GrapeCity.Win.MultiRow.LabelCell labelCellTitle;
    }
}

#pragma warning restore 1591
