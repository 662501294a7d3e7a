namespace WELSAVO.KouekiZaimu6.Tpl {
    [global::System.ComponentModel.ToolboxItem(true)]
    public sealed class tplHojyoStartBalance : global::GrapeCity.Win.MultiRow.Template {
        private global::System.ComponentModel.IContainer components = null;

        private global::GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell8;
        private global::GrapeCity.Win.MultiRow.LabelCell labelCellKamokuCodeL;
        private global::GrapeCity.Win.MultiRow.LabelCell labelCellKamokuNameL;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellHojyoBalanceTotal;
        private global::GrapeCity.Win.MultiRow.LabelCell labelCellKamokuCodeR;
        private global::GrapeCity.Win.MultiRow.LabelCell labelCellKamokuNameR;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellHojyoBalance;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellItemBalance;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellItemID;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellHojyoID;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellBalanceType;

        public tplHojyoStartBalance() {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {

            global::GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new global::GrapeCity.Win.MultiRow.CellStyle();
            
            global::GrapeCity.Win.MultiRow.Border border1 = new global::GrapeCity.Win.MultiRow.Border();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new global::GrapeCity.Win.MultiRow.CellStyle();

            global::GrapeCity.Win.MultiRow.Border border2 = new global::GrapeCity.Win.MultiRow.Border();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.Border border3 = new global::GrapeCity.Win.MultiRow.Border();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.Border border4 = new global::GrapeCity.Win.MultiRow.Border();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.Border border5 = new global::GrapeCity.Win.MultiRow.Border();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.Border border6 = new global::GrapeCity.Win.MultiRow.Border();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.Border border7 = new global::GrapeCity.Win.MultiRow.Border();

            global::GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new global::GrapeCity.Win.MultiRow.CellStyle();


            global::GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.Border border8 = new global::GrapeCity.Win.MultiRow.Border();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.Border border9 = new global::GrapeCity.Win.MultiRow.Border();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.Border border10 = new global::GrapeCity.Win.MultiRow.Border();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new global::GrapeCity.Win.MultiRow.CellStyle();
            global::GrapeCity.Win.MultiRow.Border border11 = new global::GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new global::GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell3 = new global::GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new global::GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new global::GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new global::GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new global::GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell8 = new global::GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell1 = new global::GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCellKamokuCodeL = new global::GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellKamokuNameL = new global::GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellHojyoBalanceTotal = new global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellKamokuCodeR = new global::GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellKamokuNameR = new global::GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellHojyoBalance = new global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellItemBalance = new global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellItemID = new global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellHojyoID = new global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellBalanceType = new global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.Row.Cells.Add(this.labelCellKamokuCodeL);
            this.Row.Cells.Add(this.labelCellKamokuNameL);
            this.Row.Cells.Add(this.gcNumCellHojyoBalanceTotal);
            this.Row.Cells.Add(this.labelCellKamokuCodeR);
            this.Row.Cells.Add(this.labelCellKamokuNameR);
            this.Row.Cells.Add(this.gcNumCellHojyoBalance);
            this.Row.Cells.Add(this.gcNumCellItemBalance);
            this.Row.Cells.Add(this.gcNumCellItemID);
            this.Row.Cells.Add(this.gcNumCellHojyoID);
            this.Row.Cells.Add(this.gcNumCellBalanceType);
            this.Row.Height = 21;
            this.Row.Width = 931;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Height = 24;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 931;
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.Location = new System.Drawing.Point(1, 1);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.SelectionMode = global::GrapeCity.Win.MultiRow.MultiRowSelectionMode.Invisible;
            this.columnHeaderCell3.Size = new System.Drawing.Size(79, 23);
            border1.Outline = new global::GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle1.Border = border1;
            cellStyle1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell3.Style = cellStyle1;
            this.columnHeaderCell3.TabIndex = 2;
            this.columnHeaderCell3.Value = "科目コード";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.Location = new System.Drawing.Point(80, 1);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.SelectionMode = global::GrapeCity.Win.MultiRow.MultiRowSelectionMode.Invisible;
            this.columnHeaderCell4.Size = new System.Drawing.Size(233, 23);
            border2.Outline = new global::GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle2.Border = border2;
            cellStyle2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell4.Style = cellStyle2;
            this.columnHeaderCell4.TabIndex = 3;
            this.columnHeaderCell4.Value = "科目名";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.Location = new System.Drawing.Point(313, 1);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.SelectionMode = global::GrapeCity.Win.MultiRow.MultiRowSelectionMode.Invisible;
            this.columnHeaderCell5.Size = new System.Drawing.Size(102, 23);
            border3.Outline = new global::GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle3.Border = border3;
            cellStyle3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell5.Style = cellStyle3;
            this.columnHeaderCell5.TabIndex = 4;
            this.columnHeaderCell5.Value = "科目開始残高";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.Location = new System.Drawing.Point(415, 1);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.SelectionMode = global::GrapeCity.Win.MultiRow.MultiRowSelectionMode.Invisible;
            this.columnHeaderCell6.Size = new System.Drawing.Size(102, 23);
            border4.Outline = new global::GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle4.Border = border4;
            cellStyle4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell6.Style = cellStyle4;
            this.columnHeaderCell6.TabIndex = 5;
            this.columnHeaderCell6.Value = "補助残高計";
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.Location = new System.Drawing.Point(596, 1);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.SelectionMode = global::GrapeCity.Win.MultiRow.MultiRowSelectionMode.Invisible;
            this.columnHeaderCell7.Size = new System.Drawing.Size(233, 23);
            border5.Outline = new global::GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle5.Border = border5;
            cellStyle5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell7.Style = cellStyle5;
            this.columnHeaderCell7.TabIndex = 6;
            this.columnHeaderCell7.Value = "補助名";
            // 
            // columnHeaderCell8
            // 
            this.columnHeaderCell8.Location = new System.Drawing.Point(829, 1);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.SelectionMode = global::GrapeCity.Win.MultiRow.MultiRowSelectionMode.Invisible;
            this.columnHeaderCell8.Size = new System.Drawing.Size(102, 23);
            border6.Outline = new global::GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle6.Border = border6;
            cellStyle6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell8.Style = cellStyle6;
            this.columnHeaderCell8.TabIndex = 7;
            this.columnHeaderCell8.Value = "補助残高";
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.Location = new System.Drawing.Point(517, 1);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.SelectionMode = global::GrapeCity.Win.MultiRow.MultiRowSelectionMode.Invisible;
            this.columnHeaderCell1.Size = new System.Drawing.Size(79, 23);
            border7.Outline = new global::GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            cellStyle7.Border = border7;
            cellStyle7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell1.Style = cellStyle7;
            this.columnHeaderCell1.TabIndex = 8;
            this.columnHeaderCell1.Value = "補助コード";
            // 
            // labelCellKamokuCodeL
            // 
            this.labelCellKamokuCodeL.DataField = "InpID";
            this.labelCellKamokuCodeL.Location = new System.Drawing.Point(1, 0);
            this.labelCellKamokuCodeL.Name = "labelCellKamokuCodeL";
            this.labelCellKamokuCodeL.Selectable = false;
            this.labelCellKamokuCodeL.Size = new System.Drawing.Size(79, 21);
            cellStyle8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle8.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellKamokuCodeL.Style = cellStyle8;
            this.labelCellKamokuCodeL.TabIndex = 0;
            this.labelCellKamokuCodeL.TabStop = false;
            // 
            // labelCellKamokuNameL
            // 
            this.labelCellKamokuNameL.DataField = "ItemName";
            this.labelCellKamokuNameL.Location = new System.Drawing.Point(80, 0);
            this.labelCellKamokuNameL.Name = "labelCellKamokuNameL";
            this.labelCellKamokuNameL.Selectable = false;
            this.labelCellKamokuNameL.Size = new System.Drawing.Size(233, 21);
            cellStyle9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle9.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellKamokuNameL.Style = cellStyle9;
            this.labelCellKamokuNameL.TabIndex = 1;
            this.labelCellKamokuNameL.TabStop = false;
            // 
            // gcNumCellHojyoBalanceTotal
            // 
            this.gcNumCellHojyoBalanceTotal.DataField = "HojyoBalanceTotal";
            this.gcNumCellHojyoBalanceTotal.DropDown.AllowDrop = false;
            this.gcNumCellHojyoBalanceTotal.ExitOnArrowKey = true;
            this.gcNumCellHojyoBalanceTotal.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellHojyoBalanceTotal.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellHojyoBalanceTotal.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellHojyoBalanceTotal.HighlightText = true;
            this.gcNumCellHojyoBalanceTotal.Location = new System.Drawing.Point(415, 0);
            this.gcNumCellHojyoBalanceTotal.Name = "gcNumCellHojyoBalanceTotal";
            this.gcNumCellHojyoBalanceTotal.ReadOnly = true;
            this.gcNumCellHojyoBalanceTotal.Selectable = false;
            this.gcNumCellHojyoBalanceTotal.ShortcutKeys.AddRange(new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.gcNumCellHojyoBalanceTotal.Size = new System.Drawing.Size(102, 21);
            this.gcNumCellHojyoBalanceTotal.Spin.AllowSpin = false;
            cellStyle10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle10.TextAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellHojyoBalanceTotal.Style = cellStyle10;
            this.gcNumCellHojyoBalanceTotal.TabIndex = 2;
            // 
            // labelCellKamokuCodeR
            // 
            this.labelCellKamokuCodeR.DataField = "HojyoCD";
            this.labelCellKamokuCodeR.Location = new System.Drawing.Point(517, 0);
            this.labelCellKamokuCodeR.Name = "labelCellKamokuCodeR";
            this.labelCellKamokuCodeR.Selectable = false;
            this.labelCellKamokuCodeR.Size = new System.Drawing.Size(79, 21);
            cellStyle11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle11.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellKamokuCodeR.Style = cellStyle11;
            this.labelCellKamokuCodeR.TabIndex = 3;
            this.labelCellKamokuCodeR.TabStop = false;
            // 
            // labelCellKamokuNameR
            // 
            this.labelCellKamokuNameR.DataField = "HojyoName";
            this.labelCellKamokuNameR.Location = new System.Drawing.Point(596, 0);
            this.labelCellKamokuNameR.Name = "labelCellKamokuNameR";
            this.labelCellKamokuNameR.Selectable = false;
            this.labelCellKamokuNameR.Size = new System.Drawing.Size(233, 21);
            cellStyle12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle12.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellKamokuNameR.Style = cellStyle12;
            this.labelCellKamokuNameR.TabIndex = 4;
            this.labelCellKamokuNameR.TabStop = false;
            // 
            // gcNumCellHojyoBalance
            // 
            this.gcNumCellHojyoBalance.DataField = "HojyoBalance";
            this.gcNumCellHojyoBalance.DropDown.AllowDrop = false;
            this.gcNumCellHojyoBalance.ExitOnArrowKey = true;
            this.gcNumCellHojyoBalance.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellHojyoBalance.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellHojyoBalance.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellHojyoBalance.HighlightText = true;
            this.gcNumCellHojyoBalance.Location = new System.Drawing.Point(829, 0);
            this.gcNumCellHojyoBalance.Name = "gcNumCellHojyoBalance";
            this.gcNumCellHojyoBalance.ShortcutKeys.AddRange(new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.gcNumCellHojyoBalance.Size = new System.Drawing.Size(102, 21);
            this.gcNumCellHojyoBalance.Spin.AllowSpin = false;
            cellStyle13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle13.TextAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellHojyoBalance.Style = cellStyle13;
            this.gcNumCellHojyoBalance.TabIndex = 5;
            // 
            // gcNumCellItemBalance
            // 
            this.gcNumCellItemBalance.DataField = "Balance";
            this.gcNumCellItemBalance.DropDown.AllowDrop = false;
            this.gcNumCellItemBalance.ExitOnArrowKey = true;
            this.gcNumCellItemBalance.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellItemBalance.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellItemBalance.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellItemBalance.HighlightText = true;
            this.gcNumCellItemBalance.Location = new System.Drawing.Point(313, 0);
            this.gcNumCellItemBalance.Name = "gcNumCellItemBalance";
            this.gcNumCellItemBalance.ReadOnly = true;
            this.gcNumCellItemBalance.Selectable = false;
            this.gcNumCellItemBalance.ShortcutKeys.AddRange(new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.gcNumCellItemBalance.Size = new System.Drawing.Size(102, 21);
            this.gcNumCellItemBalance.Spin.AllowSpin = false;
            cellStyle14.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle14.TextAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellItemBalance.Style = cellStyle14;
            this.gcNumCellItemBalance.TabIndex = 12;
            // 
            // gcNumCellItemID
            // 
            this.gcNumCellItemID.DataField = "ItemID";
            this.gcNumCellItemID.DropDown.AllowDrop = false;
            this.gcNumCellItemID.ExitOnArrowKey = true;
            this.gcNumCellItemID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellItemID.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellItemID.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellItemID.HighlightText = true;
            this.gcNumCellItemID.Location = new System.Drawing.Point(313, 44);
            this.gcNumCellItemID.Name = "gcNumCellItemID";
            this.gcNumCellItemID.ReadOnly = true;
            this.gcNumCellItemID.Selectable = false;
            this.gcNumCellItemID.ShortcutKeys.AddRange(new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.gcNumCellItemID.Size = new System.Drawing.Size(102, 21);
            this.gcNumCellItemID.Spin.AllowSpin = false;
            cellStyle15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle15.TextAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellItemID.Style = cellStyle15;
            this.gcNumCellItemID.TabIndex = 13;
            this.gcNumCellItemID.Visible = false;
            // 
            // gcNumCellHojyoID
            // 
            this.gcNumCellHojyoID.DataField = "HojyoID";
            this.gcNumCellHojyoID.DropDown.AllowDrop = false;
            this.gcNumCellHojyoID.ExitOnArrowKey = true;
            this.gcNumCellHojyoID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellHojyoID.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellHojyoID.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellHojyoID.HighlightText = true;
            this.gcNumCellHojyoID.Location = new System.Drawing.Point(415, 44);
            this.gcNumCellHojyoID.Name = "gcNumCellHojyoID";
            this.gcNumCellHojyoID.ReadOnly = true;
            this.gcNumCellHojyoID.Selectable = false;
            this.gcNumCellHojyoID.ShortcutKeys.AddRange(new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.gcNumCellHojyoID.Size = new System.Drawing.Size(102, 21);
            this.gcNumCellHojyoID.Spin.AllowSpin = false;
            cellStyle16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle16.TextAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellHojyoID.Style = cellStyle16;
            this.gcNumCellHojyoID.TabIndex = 14;
            this.gcNumCellHojyoID.Visible = false;
            // 
            // gcNumCellBalanceType
            // 
            this.gcNumCellBalanceType.DataField = "BalanceType";
            this.gcNumCellBalanceType.DropDown.AllowDrop = false;
            this.gcNumCellBalanceType.ExitOnArrowKey = true;
            this.gcNumCellBalanceType.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellBalanceType.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellBalanceType.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellBalanceType.HighlightText = true;
            this.gcNumCellBalanceType.Location = new System.Drawing.Point(596, 44);
            this.gcNumCellBalanceType.Name = "gcNumCellBalanceType";
            this.gcNumCellBalanceType.ReadOnly = true;
            this.gcNumCellBalanceType.Selectable = false;
            this.gcNumCellBalanceType.ShortcutKeys.AddRange(new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new global::GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.gcNumCellBalanceType.Size = new System.Drawing.Size(102, 21);
            this.gcNumCellBalanceType.Spin.AllowSpin = false;
            cellStyle17.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle17.TextAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellBalanceType.Style = cellStyle17;
            this.gcNumCellBalanceType.TabIndex = 15;
            this.gcNumCellBalanceType.Visible = false;
            cellStyle18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ColumnFootersDefaultCellStyle = cellStyle18;
            cellStyle19.BackColor = System.Drawing.SystemColors.Control;
            cellStyle19.BackgroundGradientEffect = new global::GrapeCity.Win.MultiRow.GradientEffect(null, global::GrapeCity.Win.MultiRow.GradientStyle.Horizontal, global::GrapeCity.Win.MultiRow.GradientDirection.OutsideToCenter);
            cellStyle19.Border = border8;
            cellStyle19.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle19.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle19.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle19.Format = "";
            cellStyle19.GradientDirection = global::GrapeCity.Win.MultiRow.GradientDirection.OutsideToCenter;
            cellStyle19.GradientStyle = global::GrapeCity.Win.MultiRow.GradientStyle.Horizontal;
            cellStyle19.ImageAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle19.ImeSentenceMode = global::GrapeCity.Win.MultiRow.ImeSentenceMode.Keep;
            cellStyle19.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.Simple;
            cellStyle19.Margin = new System.Windows.Forms.Padding(0);
            cellStyle19.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle19.Padding = new System.Windows.Forms.Padding(0);
            cellStyle19.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle19.PatternStyle = global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            cellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle19.TextAdjustment = global::GrapeCity.Win.MultiRow.TextAdjustment.Simple;
            cellStyle19.TextAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle19.TextAngle = 0F;
            cellStyle19.TextEffect = global::GrapeCity.Win.MultiRow.TextEffect.Simple;
            cellStyle19.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle19.TextIndent = 0;
            cellStyle19.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.Inherit;
            cellStyle19.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.Inherit;
            cellStyle19.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.ColumnFootersDefaultHeaderCellStyle = cellStyle19;
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            cellStyle20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ColumnHeadersDefaultCellStyle = cellStyle20;
            cellStyle21.BackColor = System.Drawing.SystemColors.Control;
            cellStyle21.BackgroundGradientEffect = new global::GrapeCity.Win.MultiRow.GradientEffect(null, global::GrapeCity.Win.MultiRow.GradientStyle.Horizontal, global::GrapeCity.Win.MultiRow.GradientDirection.OutsideToCenter);
            cellStyle21.Border = border9;
            cellStyle21.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle21.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle21.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle21.Format = "";
            cellStyle21.GradientDirection = global::GrapeCity.Win.MultiRow.GradientDirection.OutsideToCenter;
            cellStyle21.GradientStyle = global::GrapeCity.Win.MultiRow.GradientStyle.Horizontal;
            cellStyle21.ImageAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle21.ImeSentenceMode = global::GrapeCity.Win.MultiRow.ImeSentenceMode.Keep;
            cellStyle21.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.Simple;
            cellStyle21.Margin = new System.Windows.Forms.Padding(0);
            cellStyle21.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle21.Padding = new System.Windows.Forms.Padding(0);
            cellStyle21.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle21.PatternStyle = global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            cellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle21.TextAdjustment = global::GrapeCity.Win.MultiRow.TextAdjustment.Simple;
            cellStyle21.TextAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle21.TextAngle = 0F;
            cellStyle21.TextEffect = global::GrapeCity.Win.MultiRow.TextEffect.Simple;
            cellStyle21.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle21.TextIndent = 0;
            cellStyle21.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.Inherit;
            cellStyle21.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.Inherit;
            cellStyle21.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.ColumnHeadersDefaultHeaderCellStyle = cellStyle21;
            cellStyle22.BackColor = System.Drawing.Color.Transparent;
            cellStyle22.BackgroundGradientEffect = new global::GrapeCity.Win.MultiRow.GradientEffect(null, global::GrapeCity.Win.MultiRow.GradientStyle.Horizontal, global::GrapeCity.Win.MultiRow.GradientDirection.OutsideToCenter);
            border10.Outline = new global::GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle22.Border = border10;
            cellStyle22.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle22.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle22.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle22.Format = "";
            cellStyle22.GradientDirection = global::GrapeCity.Win.MultiRow.GradientDirection.OutsideToCenter;
            cellStyle22.GradientStyle = global::GrapeCity.Win.MultiRow.GradientStyle.Horizontal;
            cellStyle22.ImageAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle22.ImeSentenceMode = global::GrapeCity.Win.MultiRow.ImeSentenceMode.Keep;
            cellStyle22.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.Simple;
            cellStyle22.Margin = new System.Windows.Forms.Padding(0);
            cellStyle22.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.Inherit;
            cellStyle22.Padding = new System.Windows.Forms.Padding(0);
            cellStyle22.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle22.PatternStyle = global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            cellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle22.TextAdjustment = global::GrapeCity.Win.MultiRow.TextAdjustment.Simple;
            cellStyle22.TextAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle22.TextAngle = 0F;
            cellStyle22.TextEffect = global::GrapeCity.Win.MultiRow.TextEffect.Simple;
            cellStyle22.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle22.TextIndent = 0;
            cellStyle22.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.Inherit;
            cellStyle22.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.Inherit;
            cellStyle22.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.DefaultCellStyle = cellStyle22;
            this.Height = 45;
            cellStyle23.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RowsDefaultCellStyle = cellStyle23;
            cellStyle24.BackColor = System.Drawing.SystemColors.Control;
            cellStyle24.BackgroundGradientEffect = new global::GrapeCity.Win.MultiRow.GradientEffect(null, global::GrapeCity.Win.MultiRow.GradientStyle.Horizontal, global::GrapeCity.Win.MultiRow.GradientDirection.OutsideToCenter);
            cellStyle24.Border = border11;
            cellStyle24.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle24.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle24.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle24.Format = "";
            cellStyle24.GradientDirection = global::GrapeCity.Win.MultiRow.GradientDirection.OutsideToCenter;
            cellStyle24.GradientStyle = global::GrapeCity.Win.MultiRow.GradientStyle.Horizontal;
            cellStyle24.ImageAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle24.ImeSentenceMode = global::GrapeCity.Win.MultiRow.ImeSentenceMode.Keep;
            cellStyle24.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.Simple;
            cellStyle24.Margin = new System.Windows.Forms.Padding(0);
            cellStyle24.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle24.Padding = new System.Windows.Forms.Padding(0);
            cellStyle24.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle24.PatternStyle = global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            cellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle24.TextAdjustment = global::GrapeCity.Win.MultiRow.TextAdjustment.Simple;
            cellStyle24.TextAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle24.TextAngle = 0F;
            cellStyle24.TextEffect = global::GrapeCity.Win.MultiRow.TextEffect.Simple;
            cellStyle24.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle24.TextIndent = 0;
            cellStyle24.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.Inherit;
            cellStyle24.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.Inherit;
            cellStyle24.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.RowsDefaultHeaderCellStyle = cellStyle24;
            this.Width = 931;

        }

    }
}
