/*
 * Defines a GrapeCity MultiRow template that shows one slip per three-line row in a read-only
 * search result list. Each data cell finds its value by DataField name in the bound source. The
 * row holds the slip date, term and business category, then the search and slip numbers. Debit and
 * credit each get an input ID, account, sub-account, payee and amount, and two description lines
 * follow. A footer section aggregates the two amount cells, which it finds by cell Name. A hidden
 * but printable header carries a title and print-date text and is stacked above the visible column
 * headers.
 */
namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// Lists the template in the Visual Studio toolbox so it can be dropped onto a MultiRow grid at
    /// design time.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class TplSlipSearchSlipStyle : GrapeCity.Win.MultiRow.Template
    {
        private System.ComponentModel.IContainer components;

        public TplSlipSearchSlipStyle()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Template Designer generated code

        /// <summary>
        /// Row height 66 fits three 22-pixel lines, and the amount cells span all 66. The header
        /// section is 45 high: two 22-pixel header lines starting at y=1. Every section is 1074
        /// wide, matching the row.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border4 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border5 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border6 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border7 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border8 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border9 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border10 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border11 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.MathStatistics mathStatistics1 = new GrapeCity.Win.MultiRow.MathStatistics();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.MathStatistics mathStatistics2 = new GrapeCity.Win.MultiRow.MathStatistics();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField2 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField3 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField4 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField5 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border16 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell10 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell11 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell13 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCellSlipDate = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumberCell4 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCell3 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell8 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell2 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell10 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell12 = new GrapeCity.Win.MultiRow.LabelCell();
            this.columnHeaderCell14 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnFooterSection1 = new GrapeCity.Win.MultiRow.ColumnFooterSection();
            this.summaryCell4 = new GrapeCity.Win.MultiRow.SummaryCell();
            this.labelCell13 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell5 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell14 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell15 = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumberCell1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.columnHeaderCell15 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell16 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell17 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCell1 = new GrapeCity.Win.MultiRow.LabelCell();
            this.summaryCell1 = new GrapeCity.Win.MultiRow.SummaryCell();
            this.labelCell4 = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellKariHojyo = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellKasiHojyo = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCell6 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell7 = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellid = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.columnHeaderSection2 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.labelCellTitle = new GrapeCity.Win.MultiRow.LabelCell();
            this.textBoxCellPrintDate = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.labelCell9 = new GrapeCity.Win.MultiRow.LabelCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.colHeaderCellSearchNo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCellSearchNo = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellKariPayee = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellKariPayee = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellKasiPayee = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellKasiPayee = new GrapeCity.Win.MultiRow.LabelCell();
            // 
            // TplSlipSearchSlipStyle
            // 
            this.Row.Cells.Add(this.labelCellSlipDate);
            this.Row.Cells.Add(this.gcNumberCell4);
            this.Row.Cells.Add(this.labelCell3);
            this.Row.Cells.Add(this.labelCell8);
            this.Row.Cells.Add(this.labelCell2);
            this.Row.Cells.Add(this.labelCell10);
            this.Row.Cells.Add(this.labelCell12);
            this.Row.Cells.Add(this.labelCell5);
            this.Row.Cells.Add(this.labelCell14);
            this.Row.Cells.Add(this.labelCell15);
            this.Row.Cells.Add(this.gcNumberCell1);
            this.Row.Cells.Add(this.gcNumCellKariHojyo);
            this.Row.Cells.Add(this.gcNumCellKasiHojyo);
            this.Row.Cells.Add(this.labelCell6);
            this.Row.Cells.Add(this.labelCell7);
            this.Row.Cells.Add(this.gcNumCellid);
            this.Row.Cells.Add(this.labelCell9);
            this.Row.Cells.Add(this.labelCellSearchNo);
            this.Row.Cells.Add(this.gcNumCellKariPayee);
            this.Row.Cells.Add(this.labelCellKariPayee);
            this.Row.Cells.Add(this.gcNumCellKasiPayee);
            this.Row.Cells.Add(this.labelCellKasiPayee);
            cellStyle1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Row.DefaultCellStyle = cellStyle1;
            this.Row.Height = 66;
            this.Row.Width = 1074;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell10);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell11);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell13);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell14);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell15);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell16);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell17);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.colHeaderCellSearchNo);
            cellStyle2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderSection1.DefaultCellStyle = cellStyle2;
            this.columnHeaderSection1.Height = 45;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 1074;
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(3, 1);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(65, 22);
            border1.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle3.Border = border1;
            cellStyle3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell1.Style = cellStyle3;
            this.columnHeaderCell1.TabIndex = 0;
            this.columnHeaderCell1.Value = "伝票日付";
            // 
            // columnHeaderCell10
            // 
            this.columnHeaderCell10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell10.Location = new System.Drawing.Point(128, 23);
            this.columnHeaderCell10.Name = "columnHeaderCell10";
            this.columnHeaderCell10.Size = new System.Drawing.Size(248, 22);
            border2.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle4.Border = border2;
            cellStyle4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell10.Style = cellStyle4;
            this.columnHeaderCell10.TabIndex = 3;
            this.columnHeaderCell10.Value = "科目／補助／支払先";
            // 
            // columnHeaderCell11
            // 
            this.columnHeaderCell11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell11.Location = new System.Drawing.Point(128, 1);
            this.columnHeaderCell11.Name = "columnHeaderCell11";
            this.columnHeaderCell11.Size = new System.Drawing.Size(343, 22);
            border3.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle5.Border = border3;
            cellStyle5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell11.Style = cellStyle5;
            this.columnHeaderCell11.TabIndex = 10;
            this.columnHeaderCell11.Value = "借方１行目";
            // 
            // columnHeaderCell13
            // 
            this.columnHeaderCell13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell13.Location = new System.Drawing.Point(815, 1);
            this.columnHeaderCell13.Name = "columnHeaderCell13";
            this.columnHeaderCell13.Size = new System.Drawing.Size(258, 44);
            border4.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle6.Border = border4;
            cellStyle6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell13.Style = cellStyle6;
            this.columnHeaderCell13.TabIndex = 12;
            this.columnHeaderCell13.Value = "摘要１行目";
            // 
            // labelCellSlipDate
            // 
            this.labelCellSlipDate.DataField = "SlipDateDspStyle";
            this.labelCellSlipDate.Location = new System.Drawing.Point(3, 0);
            this.labelCellSlipDate.Name = "labelCellSlipDate";
            this.labelCellSlipDate.Size = new System.Drawing.Size(65, 22);
            this.labelCellSlipDate.TabIndex = 0;
            // 
            // gcNumberCell4
            // 
            this.gcNumberCell4.DataField = "借金額";
            this.gcNumberCell4.DropDown.AllowDrop = false;
            this.gcNumberCell4.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell4.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCell4.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell4.Location = new System.Drawing.Point(376, 0);
            this.gcNumberCell4.Name = "gcNumberCell4";
            this.gcNumberCell4.ReadOnly = true;
            this.gcNumberCell4.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2,"SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract,"SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus,"SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                        | System.Windows.Forms.Keys.Back) 
                        | System.Windows.Forms.Keys.Control))),"ApplyRecommendedValue")});
            this.gcNumberCell4.Size = new System.Drawing.Size(95, 66);
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumberCell4.Style = cellStyle14;
            this.gcNumberCell4.TabIndex = 1;
            // 
            // labelCell3
            // 
            this.labelCell3.DataField = "伝票番号";
            this.labelCell3.Location = new System.Drawing.Point(68, 22);
            this.labelCell3.Name = "labelCell3";
            this.labelCell3.Size = new System.Drawing.Size(60, 44);
            this.labelCell3.TabIndex = 3;
            // 
            // labelCell8
            // 
            this.labelCell8.DataField = "借科目名";
            this.labelCell8.Location = new System.Drawing.Point(187, 0);
            this.labelCell8.Name = "labelCell8";
            this.labelCell8.Size = new System.Drawing.Size(189, 22);
            cellStyle15.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle15.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell8.Style = cellStyle15;
            this.labelCell8.TabIndex = 9;
            // 
            // labelCell2
            // 
            this.labelCell2.DataField = "貸入力ID";
            this.labelCell2.Location = new System.Drawing.Point(471, 0);
            this.labelCell2.Name = "labelCell2";
            this.labelCell2.Size = new System.Drawing.Size(60, 22);
            this.labelCell2.TabIndex = 11;
            // 
            // labelCell10
            // 
            this.labelCell10.DataField = "摘要1";
            this.labelCell10.Location = new System.Drawing.Point(815, 0);
            this.labelCell10.Name = "labelCell10";
            this.labelCell10.Size = new System.Drawing.Size(258, 33);
            cellStyle16.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle16.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell10.Style = cellStyle16;
            this.labelCell10.TabIndex = 15;
            // 
            // labelCell12
            // 
            this.labelCell12.DataField = "貸科目名";
            this.labelCell12.Location = new System.Drawing.Point(531, 0);
            this.labelCell12.Name = "labelCell12";
            this.labelCell12.Size = new System.Drawing.Size(189, 22);
            cellStyle17.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle17.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell12.Style = cellStyle17;
            this.labelCell12.TabIndex = 17;
            // 
            // columnHeaderCell14
            // 
            this.columnHeaderCell14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell14.Location = new System.Drawing.Point(376, 23);
            this.columnHeaderCell14.Name = "columnHeaderCell14";
            this.columnHeaderCell14.Size = new System.Drawing.Size(95, 22);
            border5.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle7.Border = border5;
            cellStyle7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell14.Style = cellStyle7;
            this.columnHeaderCell14.TabIndex = 14;
            this.columnHeaderCell14.Value = "金額計";
            // 
            // columnFooterSection1
            // 
            this.columnFooterSection1.BackColor = System.Drawing.Color.White;
            this.columnFooterSection1.Cells.Add(this.summaryCell4);
            this.columnFooterSection1.Cells.Add(this.labelCell13);
            this.columnFooterSection1.Cells.Add(this.labelCell1);
            this.columnFooterSection1.Cells.Add(this.summaryCell1);
            this.columnFooterSection1.Cells.Add(this.labelCell4);
            this.columnFooterSection1.Height = 22;
            this.columnFooterSection1.Name = "columnFooterSection1";
            this.columnFooterSection1.Width = 1074;
            // 
            // summaryCell4
            // 
            mathStatistics1.CellName = "gcNumberCell4";
            this.summaryCell4.Calculation = mathStatistics1;
            this.summaryCell4.Location = new System.Drawing.Point(376, 1);
            this.summaryCell4.Name = "summaryCell4";
            this.summaryCell4.Size = new System.Drawing.Size(95, 21);
            cellStyle18.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle18.Format = "N0";
            cellStyle18.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCell4.Style = cellStyle18;
            this.summaryCell4.TabIndex = 0;
            // 
            // labelCell13
            // 
            this.labelCell13.Location = new System.Drawing.Point(3, 1);
            this.labelCell13.Name = "labelCell13";
            this.labelCell13.Size = new System.Drawing.Size(373, 21);
            cellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            border12.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle19.Border = border12;
            cellStyle19.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle19.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell13.Style = cellStyle19;
            this.labelCell13.TabIndex = 1;
            this.labelCell13.Value = "計";
            // 
            // labelCell5
            // 
            this.labelCell5.DataField = "借入力ID";
            this.labelCell5.Location = new System.Drawing.Point(128, 0);
            this.labelCell5.Name = "labelCell5";
            this.labelCell5.Size = new System.Drawing.Size(59, 22);
            this.labelCell5.TabIndex = 18;
            // 
            // labelCell14
            // 
            this.labelCell14.DataField = "借補助略称";
            this.labelCell14.Location = new System.Drawing.Point(187, 22);
            this.labelCell14.Name = "labelCell14";
            this.labelCell14.Size = new System.Drawing.Size(189, 22);
            cellStyle23.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle23.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell14.Style = cellStyle23;
            this.labelCell14.TabIndex = 20;
            // 
            // labelCell15
            // 
            this.labelCell15.DataField = "貸補助略称";
            this.labelCell15.Location = new System.Drawing.Point(531, 22);
            this.labelCell15.Name = "labelCell15";
            this.labelCell15.Size = new System.Drawing.Size(189, 22);
            cellStyle24.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle24.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell15.Style = cellStyle24;
            this.labelCell15.TabIndex = 21;
            // 
            // gcNumberCell1
            // 
            this.gcNumberCell1.DataField = "貸金額";
            this.gcNumberCell1.DropDown.AllowDrop = false;
            this.gcNumberCell1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell1.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCell1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell1.Location = new System.Drawing.Point(720, 0);
            this.gcNumberCell1.Name = "gcNumberCell1";
            this.gcNumberCell1.ReadOnly = true;
            this.gcNumberCell1.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2,"SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract,"SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus,"SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                        | System.Windows.Forms.Keys.Back) 
                        | System.Windows.Forms.Keys.Control))),"ApplyRecommendedValue")});
            this.gcNumberCell1.Size = new System.Drawing.Size(95, 66);
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumberCell1.Style = cellStyle25;
            this.gcNumberCell1.TabIndex = 22;
            // 
            // columnHeaderCell15
            // 
            this.columnHeaderCell15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell15.Location = new System.Drawing.Point(471, 1);
            this.columnHeaderCell15.Name = "columnHeaderCell15";
            this.columnHeaderCell15.Size = new System.Drawing.Size(344, 22);
            border6.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle8.Border = border6;
            cellStyle8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell15.Style = cellStyle8;
            this.columnHeaderCell15.TabIndex = 15;
            this.columnHeaderCell15.Value = "貸方１行目";
            // 
            // columnHeaderCell16
            // 
            this.columnHeaderCell16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell16.Location = new System.Drawing.Point(471, 23);
            this.columnHeaderCell16.Name = "columnHeaderCell16";
            this.columnHeaderCell16.Size = new System.Drawing.Size(249, 22);
            border7.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle9.Border = border7;
            cellStyle9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell16.Style = cellStyle9;
            this.columnHeaderCell16.TabIndex = 16;
            this.columnHeaderCell16.Value = "科目／補助／支払先";
            // 
            // columnHeaderCell17
            // 
            this.columnHeaderCell17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell17.Location = new System.Drawing.Point(720, 23);
            this.columnHeaderCell17.Name = "columnHeaderCell17";
            this.columnHeaderCell17.Size = new System.Drawing.Size(95, 22);
            border8.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle10.Border = border8;
            cellStyle10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell17.Style = cellStyle10;
            this.columnHeaderCell17.TabIndex = 17;
            this.columnHeaderCell17.Value = "金額計";
            // 
            // labelCell1
            // 
            this.labelCell1.Location = new System.Drawing.Point(471, 1);
            this.labelCell1.Name = "labelCell1";
            this.labelCell1.Size = new System.Drawing.Size(249, 21);
            cellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            border13.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle20.Border = border13;
            cellStyle20.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle20.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell1.Style = cellStyle20;
            this.labelCell1.TabIndex = 2;
            // 
            // summaryCell1
            // 
            mathStatistics2.CellName = "gcNumberCell1";
            this.summaryCell1.Calculation = mathStatistics2;
            this.summaryCell1.Location = new System.Drawing.Point(720, 1);
            this.summaryCell1.Name = "summaryCell1";
            this.summaryCell1.Size = new System.Drawing.Size(95, 21);
            cellStyle21.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle21.Format = "N0";
            cellStyle21.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCell1.Style = cellStyle21;
            this.summaryCell1.TabIndex = 3;
            // 
            // labelCell4
            // 
            this.labelCell4.Location = new System.Drawing.Point(815, 1);
            this.labelCell4.Name = "labelCell4";
            this.labelCell4.Size = new System.Drawing.Size(258, 21);
            cellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            border14.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle22.Border = border14;
            cellStyle22.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle22.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell4.Style = cellStyle22;
            this.labelCell4.TabIndex = 4;
            // 
            // gcNumCellKariHojyo
            // 
            this.gcNumCellKariHojyo.DataField = "DrHojyoCD";
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField1.MinDigits = 0;
            this.gcNumCellKariHojyo.DisplayFields.Add(numberIntegerPartDisplayField1);
            this.gcNumCellKariHojyo.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellKariHojyo.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellKariHojyo.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumCellKariHojyo.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellKariHojyo.HighlightText = true;
            this.gcNumCellKariHojyo.Location = new System.Drawing.Point(128, 22);
            this.gcNumCellKariHojyo.Name = "gcNumCellKariHojyo";
            this.gcNumCellKariHojyo.ReadOnly = true;
            this.gcNumCellKariHojyo.Size = new System.Drawing.Size(59, 22);
            cellStyle26.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle26.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellKariHojyo.Style = cellStyle26;
            this.gcNumCellKariHojyo.TabIndex = 23;
            this.gcNumCellKariHojyo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcNumCellKasiHojyo
            // 
            this.gcNumCellKasiHojyo.DataField = "CrHojyoCD";
            numberIntegerPartDisplayField2.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField2.MinDigits = 0;
            this.gcNumCellKasiHojyo.DisplayFields.Add(numberIntegerPartDisplayField2);
            this.gcNumCellKasiHojyo.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellKasiHojyo.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellKasiHojyo.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumCellKasiHojyo.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellKasiHojyo.HighlightText = true;
            this.gcNumCellKasiHojyo.Location = new System.Drawing.Point(471, 22);
            this.gcNumCellKasiHojyo.Name = "gcNumCellKasiHojyo";
            this.gcNumCellKasiHojyo.ReadOnly = true;
            this.gcNumCellKasiHojyo.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2,"SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract,"SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus,"SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                        | System.Windows.Forms.Keys.Back) 
                        | System.Windows.Forms.Keys.Control))),"ApplyRecommendedValue")});
            this.gcNumCellKasiHojyo.Size = new System.Drawing.Size(60, 22);
            cellStyle27.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle27.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellKasiHojyo.Style = cellStyle27;
            this.gcNumCellKasiHojyo.TabIndex = 24;
            this.gcNumCellKasiHojyo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // labelCell6
            // 
            this.labelCell6.DataField = "摘要2";
            this.labelCell6.Location = new System.Drawing.Point(815, 33);
            this.labelCell6.Name = "labelCell6";
            this.labelCell6.Size = new System.Drawing.Size(258, 33);
            cellStyle28.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle28.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell6.Style = cellStyle28;
            this.labelCell6.TabIndex = 25;
            // 
            // labelCell7
            // 
            this.labelCell7.DataField = "TermName";
            this.labelCell7.Location = new System.Drawing.Point(3, 22);
            this.labelCell7.Name = "labelCell7";
            this.labelCell7.Size = new System.Drawing.Size(65, 22);
            this.labelCell7.TabIndex = 26;
            // 
            // gcNumCellid
            // 
            this.gcNumCellid.DataField = "id";
            numberIntegerPartDisplayField3.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField3.MinDigits = 0;
            this.gcNumCellid.DisplayFields.Add(numberIntegerPartDisplayField3);
            this.gcNumCellid.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellid.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellid.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumCellid.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellid.HighlightText = true;
            this.gcNumCellid.Location = new System.Drawing.Point(136, 22);
            this.gcNumCellid.Name = "gcNumCellid";
            this.gcNumCellid.ReadOnly = true;
            this.gcNumCellid.Size = new System.Drawing.Size(17, 22);
            cellStyle29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle29.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellid.Style = cellStyle29;
            this.gcNumCellid.TabIndex = 27;
            this.gcNumCellid.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.gcNumCellid.Visible = false;
            // 
            // columnHeaderSection2
            // 
            this.columnHeaderSection2.BackColor = System.Drawing.Color.White;
            this.columnHeaderSection2.Cells.Add(this.labelCellTitle);
            this.columnHeaderSection2.Cells.Add(this.textBoxCellPrintDate);
            this.columnHeaderSection2.Height = 40;
            this.columnHeaderSection2.Name = "columnHeaderSection2";
            this.columnHeaderSection2.Printable = true;
            this.columnHeaderSection2.Visible = false;
            this.columnHeaderSection2.Width = 1074;
            // 
            // labelCellTitle
            // 
            this.labelCellTitle.Location = new System.Drawing.Point(498, 6);
            this.labelCellTitle.Name = "labelCellTitle";
            this.labelCellTitle.Size = new System.Drawing.Size(114, 20);
            cellStyle30.Border = border15;
            cellStyle30.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle30.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle30.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCellTitle.Style = cellStyle30;
            this.labelCellTitle.TabIndex = 0;
            this.labelCellTitle.Value = "伝票検索一覧";
            // 
            // textBoxCellPrintDate
            // 
            this.textBoxCellPrintDate.Location = new System.Drawing.Point(944, 23);
            this.textBoxCellPrintDate.Name = "textBoxCellPrintDate";
            this.textBoxCellPrintDate.Size = new System.Drawing.Size(129, 17);
            cellStyle31.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.textBoxCellPrintDate.Style = cellStyle31;
            this.textBoxCellPrintDate.TabIndex = 1;
            this.textBoxCellPrintDate.Value = "(○○年○○月○○日)";
            // 
            // labelCell9
            // 
            this.labelCell9.DataField = "事業区分名";
            this.labelCell9.Location = new System.Drawing.Point(3, 44);
            this.labelCell9.Name = "labelCell9";
            this.labelCell9.Size = new System.Drawing.Size(65, 22);
            this.labelCell9.TabIndex = 28;
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(3, 23);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(65, 22);
            border9.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle11.Border = border9;
            cellStyle11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell3.Style = cellStyle11;
            this.columnHeaderCell3.TabIndex = 18;
            this.columnHeaderCell3.Value = "事業区分";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(68, 23);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(60, 22);
            border10.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle12.Border = border10;
            cellStyle12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell4.Style = cellStyle12;
            this.columnHeaderCell4.TabIndex = 19;
            this.columnHeaderCell4.Value = "伝票番号";
            // 
            // colHeaderCellSearchNo
            // 
            this.colHeaderCellSearchNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colHeaderCellSearchNo.Location = new System.Drawing.Point(68, 1);
            this.colHeaderCellSearchNo.Name = "colHeaderCellSearchNo";
            this.colHeaderCellSearchNo.Size = new System.Drawing.Size(60, 22);
            border11.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            cellStyle13.Border = border11;
            cellStyle13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colHeaderCellSearchNo.Style = cellStyle13;
            this.colHeaderCellSearchNo.TabIndex = 20;
            this.colHeaderCellSearchNo.Value = "検索番号";
            // 
            // labelCellSearchNo
            // 
            this.labelCellSearchNo.DataField = "SearchNo";
            this.labelCellSearchNo.Location = new System.Drawing.Point(68, 0);
            this.labelCellSearchNo.Name = "labelCellSearchNo";
            this.labelCellSearchNo.Size = new System.Drawing.Size(60, 22);
            this.labelCellSearchNo.TabIndex = 29;
            // 
            // gcNumCellKariPayee
            // 
            this.gcNumCellKariPayee.DataField = "借取引先CD";
            numberIntegerPartDisplayField4.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField4.MinDigits = 0;
            this.gcNumCellKariPayee.DisplayFields.Add(numberIntegerPartDisplayField4);
            this.gcNumCellKariPayee.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellKariPayee.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellKariPayee.Fields.IntegerPart.MaxDigits = 8;
            this.gcNumCellKariPayee.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellKariPayee.HighlightText = true;
            this.gcNumCellKariPayee.Location = new System.Drawing.Point(128, 44);
            this.gcNumCellKariPayee.Name = "gcNumCellKariPayee";
            this.gcNumCellKariPayee.ReadOnly = true;
            this.gcNumCellKariPayee.Size = new System.Drawing.Size(59, 22);
            cellStyle32.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle32.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellKariPayee.Style = cellStyle32;
            this.gcNumCellKariPayee.TabIndex = 30;
            this.gcNumCellKariPayee.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // labelCellKariPayee
            // 
            this.labelCellKariPayee.DataField = "借取引先名";
            this.labelCellKariPayee.Location = new System.Drawing.Point(187, 44);
            this.labelCellKariPayee.Name = "labelCellKariPayee";
            this.labelCellKariPayee.Size = new System.Drawing.Size(189, 22);
            cellStyle33.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle33.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellKariPayee.Style = cellStyle33;
            this.labelCellKariPayee.TabIndex = 31;
            // 
            // gcNumCellKasiPayee
            // 
            this.gcNumCellKasiPayee.DataField = "貸取引先CD";
            numberIntegerPartDisplayField5.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField5.MinDigits = 0;
            this.gcNumCellKasiPayee.DisplayFields.Add(numberIntegerPartDisplayField5);
            this.gcNumCellKasiPayee.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellKasiPayee.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellKasiPayee.Fields.IntegerPart.MaxDigits = 8;
            this.gcNumCellKasiPayee.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellKasiPayee.HighlightText = true;
            this.gcNumCellKasiPayee.Location = new System.Drawing.Point(471, 44);
            this.gcNumCellKasiPayee.Name = "gcNumCellKasiPayee";
            this.gcNumCellKasiPayee.ReadOnly = true;
            this.gcNumCellKasiPayee.Size = new System.Drawing.Size(60, 22);
            cellStyle34.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle34.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellKasiPayee.Style = cellStyle34;
            this.gcNumCellKasiPayee.TabIndex = 32;
            this.gcNumCellKasiPayee.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // labelCellKasiPayee
            // 
            this.labelCellKasiPayee.DataField = "貸取引先名";
            this.labelCellKasiPayee.Location = new System.Drawing.Point(531, 44);
            this.labelCellKasiPayee.Name = "labelCellKasiPayee";
            this.labelCellKasiPayee.Size = new System.Drawing.Size(189, 22);
            cellStyle35.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle35.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellKasiPayee.Style = cellStyle35;
            this.labelCellKasiPayee.TabIndex = 33;
            // 
            // TplSlipSearchSlipStyle
            // 
            this.ColumnFooters.AddRange(new GrapeCity.Win.MultiRow.ColumnFooterSection[] {
            this.columnFooterSection1});
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection2,
            this.columnHeaderSection1});
            cellStyle36.BackColor = System.Drawing.Color.Transparent;
            cellStyle36.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(((System.Drawing.Color[])(null)), GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.Center);
            border16.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Silver);
            cellStyle36.Border = border16;
            cellStyle36.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle36.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle36.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle36.Format = "";
            cellStyle36.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.Center;
            cellStyle36.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.None;
            cellStyle36.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle36.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.None;
            cellStyle36.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.None;
            cellStyle36.Margin = new System.Windows.Forms.Padding(0);
            cellStyle36.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle36.Padding = new System.Windows.Forms.Padding(0);
            cellStyle36.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle36.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            cellStyle36.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            cellStyle36.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle36.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.None;
            cellStyle36.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle36.TextAngle = 0F;
            cellStyle36.TextEffect = GrapeCity.Win.MultiRow.TextEffect.Flat;
            cellStyle36.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle36.TextIndent = 0;
            cellStyle36.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle36.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle36.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.DefaultCellStyle = cellStyle36;
            this.Height = 173;
            this.Width = 1074;

        }

        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell10;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell11;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell13;
        private GrapeCity.Win.MultiRow.LabelCell labelCellSlipDate;
        /// <summary>
        /// The footer's summaryCell4 refers to this cell by the string "gcNumberCell4", so renaming
        /// it would break the debit total.
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumberCell4;
        private GrapeCity.Win.MultiRow.LabelCell labelCell3;
        private GrapeCity.Win.MultiRow.LabelCell labelCell8;
        private GrapeCity.Win.MultiRow.LabelCell labelCell2;
        private GrapeCity.Win.MultiRow.LabelCell labelCell10;
        private GrapeCity.Win.MultiRow.LabelCell labelCell12;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell14;
        private GrapeCity.Win.MultiRow.ColumnFooterSection columnFooterSection1;
        private GrapeCity.Win.MultiRow.SummaryCell summaryCell4;
        private GrapeCity.Win.MultiRow.LabelCell labelCell13;
        private GrapeCity.Win.MultiRow.LabelCell labelCell5;
        private GrapeCity.Win.MultiRow.LabelCell labelCell14;
        private GrapeCity.Win.MultiRow.LabelCell labelCell15;
        /// <summary>
        /// The footer's summaryCell1 refers to this cell as "gcNumberCell1", so it must keep that
        /// Name.
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumberCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell15;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell16;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell17;
        private GrapeCity.Win.MultiRow.LabelCell labelCell1;
        private GrapeCity.Win.MultiRow.SummaryCell summaryCell1;
        private GrapeCity.Win.MultiRow.LabelCell labelCell4;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellKariHojyo;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellKasiHojyo;
        private GrapeCity.Win.MultiRow.LabelCell labelCell6;
        private GrapeCity.Win.MultiRow.LabelCell labelCell7;
        /// <summary>
        /// This cell is never shown and carries the row's "id" value, which code can read from the
        /// cell.
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellid;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection2;
        private GrapeCity.Win.MultiRow.LabelCell labelCellTitle;
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCellPrintDate;
        private GrapeCity.Win.MultiRow.LabelCell labelCell9;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell colHeaderCellSearchNo;
        private GrapeCity.Win.MultiRow.LabelCell labelCellSearchNo;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellKariPayee;
        private GrapeCity.Win.MultiRow.LabelCell labelCellKariPayee;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellKasiPayee;
        private GrapeCity.Win.MultiRow.LabelCell labelCellKasiPayee;
    }
}
