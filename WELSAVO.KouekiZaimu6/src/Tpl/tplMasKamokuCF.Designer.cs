namespace WELSAVO.KouekiZaimu6.Tpl {
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class tplMasKamokuCF : GrapeCity.Win.MultiRow.Template {
        #region MultiRow Template Designer generated code

        private System.ComponentModel.IContainer components = null;

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell10;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        private GrapeCity.Win.MultiRow.LabelCell labelCellDrKamokuName;
        private GrapeCity.Win.MultiRow.LabelCell labelCellCrKamokuName;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextCellDrKamokuID;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextCellCrKamokuID;
        private GrapeCity.Win.MultiRow.ButtonCell btnCellDrKamoku;
        private GrapeCity.Win.MultiRow.ButtonCell btnCellCrKamoku;
        private GrapeCity.Win.MultiRow.TextBoxCell textCellInpID;
        private GrapeCity.Win.MultiRow.TextBoxCell textCellKamokuName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell14;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.CheckBoxCell checkBoxCellDr;
        private GrapeCity.Win.MultiRow.CheckBoxCell checkBoxCellCr;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellDrItemID;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellCrItemID;

        public tplMasKamokuCF() {
            this.InitializeComponent();
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border7 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border8 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border9 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border10 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border11 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle43 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle44 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle45 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle46 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle47 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle48 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField2 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle49 = new GrapeCity.Win.MultiRow.CellStyle();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell10 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell14 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCellDrKamokuName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrKamokuName = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcTextCellDrKamokuID = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.gcTextCellCrKamokuID = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.btnCellDrKamoku = new GrapeCity.Win.MultiRow.ButtonCell();
            this.btnCellCrKamoku = new GrapeCity.Win.MultiRow.ButtonCell();
            this.textCellInpID = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.textCellKamokuName = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.checkBoxCellDr = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.checkBoxCellCr = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.gcNumCellDrItemID = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellCrItemID = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.Row.Cells.Add(this.textCellInpID);
            this.Row.Cells.Add(this.textCellKamokuName);
            this.Row.Cells.Add(this.gcTextCellDrKamokuID);
            this.Row.Cells.Add(this.btnCellDrKamoku);
            this.Row.Cells.Add(this.labelCellDrKamokuName);
            this.Row.Cells.Add(this.checkBoxCellDr);
            this.Row.Cells.Add(this.gcTextCellCrKamokuID);
            this.Row.Cells.Add(this.btnCellCrKamoku);
            this.Row.Cells.Add(this.labelCellCrKamokuName);
            this.Row.Cells.Add(this.checkBoxCellCr);
            this.Row.Cells.Add(this.gcNumCellDrItemID);
            this.Row.Cells.Add(this.gcNumCellCrItemID);
            cellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Row.DefaultCellStyle = cellStyle7;
            this.Row.Height = 21;
            this.Row.Width = 915;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell10);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell14);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Height = 24;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 915;
            // 
            // columnHeaderCell10
            // 
            this.columnHeaderCell10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell10.Location = new System.Drawing.Point(1, 1);
            this.columnHeaderCell10.Name = "columnHeaderCell10";
            this.columnHeaderCell10.Size = new System.Drawing.Size(50, 23);
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            cellStyle10.Border = border7;
            cellStyle10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell10.Style = cellStyle10;
            this.columnHeaderCell10.TabIndex = 0;
            this.columnHeaderCell10.Value = "入力ID";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.Location = new System.Drawing.Point(51, 1);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new System.Drawing.Size(188, 23);
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border8.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border8.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border8.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            cellStyle24.Border = border8;
            cellStyle24.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell6.Style = cellStyle24;
            this.columnHeaderCell6.TabIndex = 1;
            this.columnHeaderCell6.Value = "科目名";
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.Location = new System.Drawing.Point(239, 1);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(299, 23);
            cellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207)))));
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border9.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border9.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            cellStyle27.Border = border9;
            cellStyle27.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207)))));
            cellStyle27.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell2.Style = cellStyle27;
            this.columnHeaderCell2.TabIndex = 2;
            this.columnHeaderCell2.Value = "借方入力時発生資金収支科目";
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(538, 1);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(39, 23);
            cellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207)))));
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border10.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border10.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            cellStyle30.Border = border10;
            cellStyle30.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207)))));
            cellStyle30.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell1.Style = cellStyle30;
            this.columnHeaderCell1.TabIndex = 3;
            this.columnHeaderCell1.Value = "貸ー";
            // 
            // columnHeaderCell14
            // 
            this.columnHeaderCell14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell14.Location = new System.Drawing.Point(577, 1);
            this.columnHeaderCell14.Name = "columnHeaderCell14";
            this.columnHeaderCell14.Size = new System.Drawing.Size(299, 23);
            cellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207)))));
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border11.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border11.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border11.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            cellStyle33.Border = border11;
            cellStyle33.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207)))));
            cellStyle33.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell14.Style = cellStyle33;
            this.columnHeaderCell14.TabIndex = 4;
            this.columnHeaderCell14.Value = "貸方入力時発生資金収支科目";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(876, 1);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(39, 23);
            cellStyle36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207)))));
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border12.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border12.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            border12.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.DarkGreen);
            cellStyle36.Border = border12;
            cellStyle36.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207)))));
            cellStyle36.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell3.Style = cellStyle36;
            this.columnHeaderCell3.TabIndex = 5;
            this.columnHeaderCell3.Value = "借ー";
            // 
            // labelCellDrKamokuName
            // 
            this.labelCellDrKamokuName.DataField = "借科目名";
            this.labelCellDrKamokuName.Enabled = false;
            this.labelCellDrKamokuName.Location = new System.Drawing.Point(354, 0);
            this.labelCellDrKamokuName.Name = "labelCellDrKamokuName";
            this.labelCellDrKamokuName.Selectable = false;
            this.labelCellDrKamokuName.Size = new System.Drawing.Size(184, 21);
            cellStyle39.DisabledForeColor = System.Drawing.Color.Black;
            cellStyle39.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle39.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellDrKamokuName.Style = cellStyle39;
            this.labelCellDrKamokuName.TabIndex = 4;
            // 
            // labelCellCrKamokuName
            // 
            this.labelCellCrKamokuName.DataField = "貸科目名";
            this.labelCellCrKamokuName.Enabled = false;
            this.labelCellCrKamokuName.Location = new System.Drawing.Point(692, 0);
            this.labelCellCrKamokuName.Name = "labelCellCrKamokuName";
            this.labelCellCrKamokuName.Selectable = false;
            this.labelCellCrKamokuName.Size = new System.Drawing.Size(184, 21);
            cellStyle43.DisabledForeColor = System.Drawing.Color.Black;
            cellStyle43.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle43.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellCrKamokuName.Style = cellStyle43;
            this.labelCellCrKamokuName.TabIndex = 8;
            // 
            // gcTextCellDrKamokuID
            // 
            this.gcTextCellDrKamokuID.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.gcTextCellDrKamokuID.DataField = "借入力ID";
            this.gcTextCellDrKamokuID.DropDown.AllowDrop = false;
            this.gcTextCellDrKamokuID.ExitOnArrowKey = true;
            this.gcTextCellDrKamokuID.Format = "9";
            this.gcTextCellDrKamokuID.HighlightText = true;
            this.gcTextCellDrKamokuID.Location = new System.Drawing.Point(239, 0);
            this.gcTextCellDrKamokuID.MaxLength = 13;
            this.gcTextCellDrKamokuID.Name = "gcTextCellDrKamokuID";
            this.gcTextCellDrKamokuID.Size = new System.Drawing.Size(97, 21);
            cellStyle44.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle44.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle44.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.gcTextCellDrKamokuID.Style = cellStyle44;
            this.gcTextCellDrKamokuID.TabIndex = 2;
            // 
            // gcTextCellCrKamokuID
            // 
            this.gcTextCellCrKamokuID.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.gcTextCellCrKamokuID.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextCellCrKamokuID.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextCellCrKamokuID.DataField = "貸入力ID";
            this.gcTextCellCrKamokuID.DropDown.AllowDrop = false;
            this.gcTextCellCrKamokuID.ExitOnArrowKey = true;
            this.gcTextCellCrKamokuID.Format = "9";
            this.gcTextCellCrKamokuID.HighlightText = true;
            this.gcTextCellCrKamokuID.Location = new System.Drawing.Point(577, 0);
            this.gcTextCellCrKamokuID.MaxLength = 13;
            this.gcTextCellCrKamokuID.Name = "gcTextCellCrKamokuID";
            this.gcTextCellCrKamokuID.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextCellCrKamokuID.Size = new System.Drawing.Size(97, 21);
            cellStyle45.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle45.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle45.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.gcTextCellCrKamokuID.Style = cellStyle45;
            this.gcTextCellCrKamokuID.TabIndex = 6;
            // 
            // btnCellDrKamoku
            // 
            this.btnCellDrKamoku.Location = new System.Drawing.Point(336, 0);
            this.btnCellDrKamoku.Name = "btnCellDrKamoku";
            this.btnCellDrKamoku.Size = new System.Drawing.Size(18, 21);
            this.btnCellDrKamoku.TabIndex = 3;
            this.btnCellDrKamoku.TabStop = false;
            this.btnCellDrKamoku.Value = "...";
            // 
            // btnCellCrKamoku
            // 
            this.btnCellCrKamoku.Location = new System.Drawing.Point(674, 0);
            this.btnCellCrKamoku.Name = "btnCellCrKamoku";
            this.btnCellCrKamoku.Size = new System.Drawing.Size(18, 21);
            this.btnCellCrKamoku.TabIndex = 7;
            this.btnCellCrKamoku.TabStop = false;
            this.btnCellCrKamoku.Value = "...";
            // 
            // textCellInpID
            // 
            this.textCellInpID.DataField = "入力ID";
            this.textCellInpID.Enabled = false;
            this.textCellInpID.Location = new System.Drawing.Point(1, 0);
            this.textCellInpID.Name = "textCellInpID";
            this.textCellInpID.Selectable = false;
            this.textCellInpID.Size = new System.Drawing.Size(50, 21);
            cellStyle46.DisabledForeColor = System.Drawing.Color.Black;
            cellStyle46.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textCellInpID.Style = cellStyle46;
            this.textCellInpID.TabIndex = 0;
            // 
            // textCellKamokuName
            // 
            this.textCellKamokuName.DataField = "科目表示用";
            this.textCellKamokuName.Enabled = false;
            this.textCellKamokuName.Location = new System.Drawing.Point(51, 0);
            this.textCellKamokuName.Name = "textCellKamokuName";
            this.textCellKamokuName.Selectable = false;
            this.textCellKamokuName.Size = new System.Drawing.Size(188, 21);
            cellStyle47.DisabledForeColor = System.Drawing.Color.Black;
            cellStyle47.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textCellKamokuName.Style = cellStyle47;
            this.textCellKamokuName.TabIndex = 1;
            // 
            // checkBoxCellDr
            // 
            this.checkBoxCellDr.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCellDr.DataField = "借方発生_貸方マイナス";
            this.checkBoxCellDr.Location = new System.Drawing.Point(538, 0);
            this.checkBoxCellDr.Name = "checkBoxCellDr";
            this.checkBoxCellDr.Size = new System.Drawing.Size(39, 21);
            this.checkBoxCellDr.TabIndex = 5;
            this.checkBoxCellDr.TabStop = false;
            // 
            // checkBoxCellCr
            // 
            this.checkBoxCellCr.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCellCr.DataField = "貸方発生_借方マイナス";
            this.checkBoxCellCr.Location = new System.Drawing.Point(876, 0);
            this.checkBoxCellCr.Name = "checkBoxCellCr";
            this.checkBoxCellCr.Size = new System.Drawing.Size(39, 21);
            this.checkBoxCellCr.TabIndex = 9;
            this.checkBoxCellCr.TabStop = false;
            // 
            // gcNumCellDrItemID
            // 
            this.gcNumCellDrItemID.DataField = "DrCFItemID";
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField1.MinDigits = 0;
            this.gcNumCellDrItemID.DisplayFields.Add(numberIntegerPartDisplayField1);
            this.gcNumCellDrItemID.DropDown.AllowDrop = false;
            this.gcNumCellDrItemID.ExitOnArrowKey = true;
            this.gcNumCellDrItemID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellDrItemID.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellDrItemID.Fields.IntegerPart.MaxDigits = 28;
            this.gcNumCellDrItemID.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellDrItemID.HighlightText = true;
            this.gcNumCellDrItemID.Location = new System.Drawing.Point(354, 0);
            this.gcNumCellDrItemID.Name = "gcNumCellDrItemID";
            this.gcNumCellDrItemID.Size = new System.Drawing.Size(97, 21);
            this.gcNumCellDrItemID.Spin.AllowSpin = false;
            this.gcNumCellDrItemID.Spin.SpinOnKeys = false;
            this.gcNumCellDrItemID.Spin.SpinOnWheel = false;
            cellStyle48.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle48.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellDrItemID.Style = cellStyle48;
            this.gcNumCellDrItemID.TabIndex = 10;
            this.gcNumCellDrItemID.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.gcNumCellDrItemID.Visible = false;
            // 
            // gcNumCellCrItemID
            // 
            this.gcNumCellCrItemID.DataField = "CrCFItemID";
            numberIntegerPartDisplayField2.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField2.MinDigits = 0;
            this.gcNumCellCrItemID.DisplayFields.Add(numberIntegerPartDisplayField2);
            this.gcNumCellCrItemID.DropDown.AllowDrop = false;
            this.gcNumCellCrItemID.ExitOnArrowKey = true;
            this.gcNumCellCrItemID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellCrItemID.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellCrItemID.Fields.IntegerPart.MaxDigits = 28;
            this.gcNumCellCrItemID.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellCrItemID.HighlightText = true;
            this.gcNumCellCrItemID.Location = new System.Drawing.Point(692, 0);
            this.gcNumCellCrItemID.Name = "gcNumCellCrItemID";
            this.gcNumCellCrItemID.Size = new System.Drawing.Size(97, 21);
            this.gcNumCellCrItemID.Spin.AllowSpin = false;
            this.gcNumCellCrItemID.Spin.SpinOnKeys = false;
            this.gcNumCellCrItemID.Spin.SpinOnWheel = false;
            cellStyle49.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle49.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellCrItemID.Style = cellStyle49;
            this.gcNumCellCrItemID.TabIndex = 11;
            this.gcNumCellCrItemID.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.gcNumCellCrItemID.Visible = false;
            // 
            // tplMasKamokuCF
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 45;
            this.Width = 915;
        }
        #endregion
    }
}
