namespace WELSAVO.KouekiZaimu6.Tpl
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GrapeCity.Win.MultiRow;
    using GrapeCity.Win.MultiRow.InputMan;

	/// <remarks>
	/// テンプレート
	/// </remarks>
	[ToolboxItem(true)]
	public sealed class TplSlipHistoryDetail : GrapeCity.Win.MultiRow.Template
	{
		private IContainer components;
		private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GcNumberCell gcNumberCellDrMny;
        private LabelCell labelCellDrLNameShort;
        private LabelCell labelCellDrLInpID;
        private LabelCell labelCellRemark1;
        private LabelCell labelCellDrMNameShort;
        private LabelCell labelCellDrMInpID;
        private GcNumberCell gcNumberCellCrMny;
        private LabelCell labelCellCrLNameShort;
        private LabelCell labelCellCrLInpID;
        private LabelCell labelCellCrMNameShort;
        private LabelCell labelCellCrMInpID;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell6;
        private ColumnHeaderCell columnHeaderCell7;
        private ColumnHeaderCell columnHeaderCell10;
        private ColumnHeaderCell columnHeaderCell5;
        private ColumnHeaderCell columnHeaderCell8;
        private ColumnHeaderCell columnHeaderCell15;
        private LabelCell labelCellRemark2;
        private RowHeaderCell rowHeaderCell;
        private CornerHeaderCell cornerHeaderCell1;
        private LabelCell labelCellDrSzeiKbnNameShort;
        private LabelCell labelCellDrSzeiKbnInpID;
        private LabelCell labelCellCrSzeiKbnNameShort;
        private LabelCell labelCellCrSzeiKbnInpID;
        private ColumnHeaderCell columnHeaderCell2;
        private ColumnHeaderCell columnHeaderCell3;
        private ColumnHeaderCell columnHeaderCell4;
        private ColumnHeaderCell columnHeaderCell9;
        private LabelCell labelCellEditBeforeAfter;
        private LabelCell labelCellNo;
        private ColumnHeaderCell columnHeaderCell11;
        private ColumnHeaderCell columnHeaderCell12;
        private LabelCell labelCellDrPayeeCD;
        private LabelCell labelCellDrPayeeNM;
        private LabelCell labelCellCrPayeeCD;
        private LabelCell labelCellCrPayeeNM;
        private LabelCell labelCellDrInvoiceSegName;
        private LabelCell labelCellDrInvoiceSegType;
        private LabelCell labelCellCrInvoiceSegName;
        private LabelCell labelCellCrInvoiceSegType;

        /// <remarks>
        /// コンストラクタ
        /// </remarks>
        public TplSlipHistoryDetail()
        {
            InitializeComponent();
        }

        /// <remarks>
        /// リソースのクリーンアップ
        /// </remarks>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <remarks>
        /// コンポーネント初期化
        /// </remarks>
		private void InitializeComponent()
		{
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell10 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell8 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell15 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell9 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell11 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell12 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.gcNumberCellDrMny = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellDrLNameShort = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellDrLInpID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellDrMNameShort = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellDrMInpID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellRemark1 = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumberCellCrMny = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellCrLNameShort = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrLInpID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrMNameShort = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrMInpID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellRemark2 = new GrapeCity.Win.MultiRow.LabelCell();
            this.rowHeaderCell = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.labelCellDrSzeiKbnNameShort = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellDrSzeiKbnInpID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrSzeiKbnNameShort = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrSzeiKbnInpID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellEditBeforeAfter = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellNo = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellDrPayeeCD = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellDrPayeeNM = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrPayeeCD = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrPayeeNM = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellDrInvoiceSegName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellDrInvoiceSegType = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrInvoiceSegName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrInvoiceSegType = new GrapeCity.Win.MultiRow.LabelCell();
            this.Row.Cells.Add(this.labelCellDrSzeiKbnInpID);
            this.Row.Cells.Add(this.gcNumberCellDrMny);
            this.Row.Cells.Add(this.labelCellDrLNameShort);
            this.Row.Cells.Add(this.labelCellRemark1);
            this.Row.Cells.Add(this.labelCellDrLInpID);
            this.Row.Cells.Add(this.labelCellDrMNameShort);
            this.Row.Cells.Add(this.labelCellDrMInpID);
            this.Row.Cells.Add(this.gcNumberCellCrMny);
            this.Row.Cells.Add(this.labelCellCrLNameShort);
            this.Row.Cells.Add(this.labelCellCrLInpID);
            this.Row.Cells.Add(this.labelCellCrMNameShort);
            this.Row.Cells.Add(this.labelCellCrMInpID);
            this.Row.Cells.Add(this.labelCellRemark2);
            this.Row.Cells.Add(this.rowHeaderCell);
            this.Row.Cells.Add(this.labelCellDrSzeiKbnNameShort);
            this.Row.Cells.Add(this.labelCellCrSzeiKbnNameShort);
            this.Row.Cells.Add(this.labelCellCrSzeiKbnInpID);
            this.Row.Cells.Add(this.labelCellEditBeforeAfter);
            this.Row.Cells.Add(this.labelCellNo);
            this.Row.Cells.Add(this.labelCellDrPayeeCD);
            this.Row.Cells.Add(this.labelCellDrPayeeNM);
            this.Row.Cells.Add(this.labelCellCrPayeeCD);
            this.Row.Cells.Add(this.labelCellCrPayeeNM);
            this.Row.Cells.Add(this.labelCellDrInvoiceSegName);
            this.Row.Cells.Add(this.labelCellDrInvoiceSegType);
            this.Row.Cells.Add(this.labelCellCrInvoiceSegName);
            this.Row.Cells.Add(this.labelCellCrInvoiceSegType);
            this.Row.DefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle() { Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.Row.Height = 88;
            this.Row.Width = 980;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell10);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell15);
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell9);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell11);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell12);
            this.columnHeaderSection1.DefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle() { Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderSection1.Height = 115;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 980;
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(80, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(305, 23);
            this.columnHeaderCell1.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell1.TabIndex = 0;
            this.columnHeaderCell1.Value = "借方";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.Location = new System.Drawing.Point(385, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new System.Drawing.Size(305, 23);
            this.columnHeaderCell6.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell6.TabIndex = 1;
            this.columnHeaderCell6.Value = "貸方";
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell7.Location = new System.Drawing.Point(690, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new System.Drawing.Size(290, 115);
            this.columnHeaderCell7.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell7.TabIndex = 2;
            this.columnHeaderCell7.Value = "摘要";
            // 
            // columnHeaderCell10
            // 
            this.columnHeaderCell10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell10.Location = new System.Drawing.Point(275, 46);
            this.columnHeaderCell10.Name = "columnHeaderCell10";
            this.columnHeaderCell10.Size = new System.Drawing.Size(110, 23);
            this.columnHeaderCell10.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell10.TabIndex = 3;
            this.columnHeaderCell10.Value = "金額";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell5.Location = new System.Drawing.Point(80, 23);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(305, 23);
            this.columnHeaderCell5.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell5.TabIndex = 4;
            this.columnHeaderCell5.Value = "科目";
            // 
            // columnHeaderCell8
            // 
            this.columnHeaderCell8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell8.Location = new System.Drawing.Point(80, 46);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.Size = new System.Drawing.Size(195, 23);
            this.columnHeaderCell8.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell8.TabIndex = 5;
            this.columnHeaderCell8.Value = "補助";
            // 
            // columnHeaderCell15
            // 
            this.columnHeaderCell15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell15.Location = new System.Drawing.Point(80, 92);
            this.columnHeaderCell15.Name = "columnHeaderCell15";
            this.columnHeaderCell15.Size = new System.Drawing.Size(305, 23);
            this.columnHeaderCell15.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell15.TabIndex = 9;
            this.columnHeaderCell15.Value = "税";
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.Size = new System.Drawing.Size(80, 115);
            this.cornerHeaderCell1.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue };
            this.cornerHeaderCell1.TabIndex = 17;
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.Location = new System.Drawing.Point(580, 46);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(110, 23);
            this.columnHeaderCell2.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell2.TabIndex = 18;
            this.columnHeaderCell2.Value = "金額";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(385, 23);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(305, 23);
            this.columnHeaderCell3.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell3.TabIndex = 19;
            this.columnHeaderCell3.Value = "科目";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(385, 46);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(195, 23);
            this.columnHeaderCell4.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell4.TabIndex = 20;
            this.columnHeaderCell4.Value = "補助";
            // 
            // columnHeaderCell9
            // 
            this.columnHeaderCell9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell9.Location = new System.Drawing.Point(385, 92);
            this.columnHeaderCell9.Name = "columnHeaderCell9";
            this.columnHeaderCell9.Size = new System.Drawing.Size(305, 23);
            this.columnHeaderCell9.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell9.TabIndex = 21;
            this.columnHeaderCell9.Value = "税";
            // 
            // columnHeaderCell11
            // 
            this.columnHeaderCell11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell11.Location = new System.Drawing.Point(80, 69);
            this.columnHeaderCell11.Name = "columnHeaderCell11";
            this.columnHeaderCell11.Size = new System.Drawing.Size(305, 23);
            this.columnHeaderCell11.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell11.TabIndex = 22;
            this.columnHeaderCell11.Value = "支払先";
            // 
            // columnHeaderCell12
            // 
            this.columnHeaderCell12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell12.Location = new System.Drawing.Point(385, 69);
            this.columnHeaderCell12.Name = "columnHeaderCell12";
            this.columnHeaderCell12.Size = new System.Drawing.Size(305, 23);
            this.columnHeaderCell12.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))) };
            this.columnHeaderCell12.TabIndex = 23;
            this.columnHeaderCell12.Value = "支払先";
            // 
            // gcNumberCellDrMny
            // 
            this.gcNumberCellDrMny.DropDown.AllowDrop = false;
            this.gcNumberCellDrMny.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCellDrMny.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCellDrMny.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCellDrMny.Location = new System.Drawing.Point(275, 22);
            this.gcNumberCellDrMny.Name = "gcNumberCellDrMny";
            this.gcNumberCellDrMny.ReadOnly = true;
            this.gcNumberCellDrMny.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                        | System.Windows.Forms.Keys.Back) 
                        | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.gcNumberCellDrMny.Size = new System.Drawing.Size(110, 22);
            this.gcNumberCellDrMny.Style = new GrapeCity.Win.MultiRow.CellStyle() { TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight };
            this.gcNumberCellDrMny.TabIndex = 1;
            // 
            // labelCellDrLNameShort
            // 
            this.labelCellDrLNameShort.Location = new System.Drawing.Point(116, 0);
            this.labelCellDrLNameShort.Name = "labelCellDrLNameShort";
            this.labelCellDrLNameShort.Size = new System.Drawing.Size(269, 22);
            this.labelCellDrLNameShort.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellDrLNameShort.TabIndex = 9;
            // 
            // labelCellDrLInpID
            // 
            this.labelCellDrLInpID.Location = new System.Drawing.Point(80, 0);
            this.labelCellDrLInpID.Name = "labelCellDrLInpID";
            this.labelCellDrLInpID.Size = new System.Drawing.Size(36, 22);
            this.labelCellDrLInpID.TabIndex = 18;
            // 
            // labelCellDrMNameShort
            // 
            this.labelCellDrMNameShort.Location = new System.Drawing.Point(116, 22);
            this.labelCellDrMNameShort.Name = "labelCellDrMNameShort";
            this.labelCellDrMNameShort.Size = new System.Drawing.Size(159, 22);
            this.labelCellDrMNameShort.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellDrMNameShort.TabIndex = 54;
            // 
            // labelCellDrMInpID
            // 
            this.labelCellDrMInpID.Location = new System.Drawing.Point(80, 22);
            this.labelCellDrMInpID.Name = "labelCellDrMInpID";
            this.labelCellDrMInpID.Size = new System.Drawing.Size(36, 22);
            this.labelCellDrMInpID.TabIndex = 55;
            // 
            // labelCellRemark1
            // 
            this.labelCellRemark1.Location = new System.Drawing.Point(690, 0);
            this.labelCellRemark1.Name = "labelCellRemark1";
            this.labelCellRemark1.Size = new System.Drawing.Size(290, 44);
            this.labelCellRemark1.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellRemark1.TabIndex = 15;
            // 
            // gcNumberCellCrMny
            // 
            this.gcNumberCellCrMny.DropDown.AllowDrop = false;
            this.gcNumberCellCrMny.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCellCrMny.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCellCrMny.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCellCrMny.Location = new System.Drawing.Point(580, 22);
            this.gcNumberCellCrMny.Name = "gcNumberCellCrMny";
            this.gcNumberCellCrMny.ReadOnly = true;
            this.gcNumberCellCrMny.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                        | System.Windows.Forms.Keys.Back) 
                        | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.gcNumberCellCrMny.Size = new System.Drawing.Size(110, 22);
            this.gcNumberCellCrMny.Style = new GrapeCity.Win.MultiRow.CellStyle() { TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight };
            this.gcNumberCellCrMny.TabIndex = 60;
            // 
            // labelCellCrLNameShort
            // 
            this.labelCellCrLNameShort.Location = new System.Drawing.Point(421, 0);
            this.labelCellCrLNameShort.Name = "labelCellCrLNameShort";
            this.labelCellCrLNameShort.Size = new System.Drawing.Size(269, 22);
            this.labelCellCrLNameShort.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellCrLNameShort.TabIndex = 61;
            // 
            // labelCellCrLInpID
            // 
            this.labelCellCrLInpID.Location = new System.Drawing.Point(385, 0);
            this.labelCellCrLInpID.Name = "labelCellCrLInpID";
            this.labelCellCrLInpID.Size = new System.Drawing.Size(36, 22);
            this.labelCellCrLInpID.TabIndex = 62;
            // 
            // labelCellCrMNameShort
            // 
            this.labelCellCrMNameShort.Location = new System.Drawing.Point(421, 22);
            this.labelCellCrMNameShort.Name = "labelCellCrMNameShort";
            this.labelCellCrMNameShort.Size = new System.Drawing.Size(159, 22);
            this.labelCellCrMNameShort.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellCrMNameShort.TabIndex = 65;
            // 
            // labelCellCrMInpID
            // 
            this.labelCellCrMInpID.Location = new System.Drawing.Point(385, 22);
            this.labelCellCrMInpID.Name = "labelCellCrMInpID";
            this.labelCellCrMInpID.Size = new System.Drawing.Size(36, 22);
            this.labelCellCrMInpID.TabIndex = 66;
            // 
            // labelCellRemark2
            // 
            this.labelCellRemark2.Location = new System.Drawing.Point(690, 44);
            this.labelCellRemark2.Name = "labelCellRemark2";
            this.labelCellRemark2.Size = new System.Drawing.Size(290, 44);
            this.labelCellRemark2.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellRemark2.TabIndex = 73;
            // 
            // rowHeaderCell
            // 
            this.rowHeaderCell.DataField = "RowNo";
            this.rowHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell.Name = "rowHeaderCell";
            this.rowHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.rowHeaderCell.ShowIndicator = false;
            this.rowHeaderCell.ShowRowError = false;
            this.rowHeaderCell.Size = new System.Drawing.Size(80, 88);
            this.rowHeaderCell.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.AliceBlue, Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) }, DisabledBackColor = System.Drawing.Color.AliceBlue };
            this.rowHeaderCell.TabIndex = 75;
            this.rowHeaderCell.ValueFormat = "%1%";
            // 
            // labelCellDrSzeiKbnNameShort
            // 
            this.labelCellDrSzeiKbnNameShort.Location = new System.Drawing.Point(116, 66);
            this.labelCellDrSzeiKbnNameShort.Name = "labelCellDrSzeiKbnNameShort";
            this.labelCellDrSzeiKbnNameShort.Size = new System.Drawing.Size(159, 22);
            this.labelCellDrSzeiKbnNameShort.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellDrSzeiKbnNameShort.TabIndex = 76;
            // 
            // labelCellDrSzeiKbnInpID
            // 
            this.labelCellDrSzeiKbnInpID.Location = new System.Drawing.Point(80, 66);
            this.labelCellDrSzeiKbnInpID.Name = "labelCellDrSzeiKbnInpID";
            this.labelCellDrSzeiKbnInpID.Size = new System.Drawing.Size(36, 22);
            this.labelCellDrSzeiKbnInpID.TabIndex = 77;
            // 
            // labelCellCrSzeiKbnNameShort
            // 
            this.labelCellCrSzeiKbnNameShort.Location = new System.Drawing.Point(421, 66);
            this.labelCellCrSzeiKbnNameShort.Name = "labelCellCrSzeiKbnNameShort";
            this.labelCellCrSzeiKbnNameShort.Size = new System.Drawing.Size(159, 22);
            this.labelCellCrSzeiKbnNameShort.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellCrSzeiKbnNameShort.TabIndex = 78;
            // 
            // labelCellCrSzeiKbnInpID
            // 
            this.labelCellCrSzeiKbnInpID.Location = new System.Drawing.Point(385, 66);
            this.labelCellCrSzeiKbnInpID.Name = "labelCellCrSzeiKbnInpID";
            this.labelCellCrSzeiKbnInpID.Size = new System.Drawing.Size(36, 22);
            this.labelCellCrSzeiKbnInpID.TabIndex = 79;
            // 
            // labelCellEditBeforeAfter
            // 
            this.labelCellEditBeforeAfter.Location = new System.Drawing.Point(989, 0);
            this.labelCellEditBeforeAfter.Name = "labelCellEditBeforeAfter";
            this.labelCellEditBeforeAfter.Size = new System.Drawing.Size(86, 22);
            this.labelCellEditBeforeAfter.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellEditBeforeAfter.TabIndex = 80;
            this.labelCellEditBeforeAfter.Visible = false;
            // 
            // labelCellNo
            // 
            this.labelCellNo.Location = new System.Drawing.Point(989, 22);
            this.labelCellNo.Name = "labelCellNo";
            this.labelCellNo.Size = new System.Drawing.Size(86, 22);
            this.labelCellNo.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellNo.TabIndex = 81;
            this.labelCellNo.Visible = false;
            // 
            // labelCellDrPayeeCD
            // 
            this.labelCellDrPayeeCD.Location = new System.Drawing.Point(80, 44);
            this.labelCellDrPayeeCD.Name = "labelCellDrPayeeCD";
            this.labelCellDrPayeeCD.Size = new System.Drawing.Size(61, 22);
            this.labelCellDrPayeeCD.TabIndex = 82;
            // 
            // labelCellDrPayeeNM
            // 
            this.labelCellDrPayeeNM.Location = new System.Drawing.Point(141, 44);
            this.labelCellDrPayeeNM.Name = "labelCellDrPayeeNM";
            this.labelCellDrPayeeNM.Size = new System.Drawing.Size(244, 22);
            this.labelCellDrPayeeNM.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellDrPayeeNM.TabIndex = 83;
            // 
            // labelCellCrPayeeCD
            // 
            this.labelCellCrPayeeCD.Location = new System.Drawing.Point(385, 44);
            this.labelCellCrPayeeCD.Name = "labelCellCrPayeeCD";
            this.labelCellCrPayeeCD.Size = new System.Drawing.Size(61, 22);
            this.labelCellCrPayeeCD.TabIndex = 84;
            // 
            // labelCellCrPayeeNM
            // 
            this.labelCellCrPayeeNM.Location = new System.Drawing.Point(446, 44);
            this.labelCellCrPayeeNM.Name = "labelCellCrPayeeNM";
            this.labelCellCrPayeeNM.Size = new System.Drawing.Size(244, 22);
            this.labelCellCrPayeeNM.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellCrPayeeNM.TabIndex = 85;
            // 
            // labelCellDrInvoiceSegName
            // 
            this.labelCellDrInvoiceSegName.Location = new System.Drawing.Point(311, 66);
            this.labelCellDrInvoiceSegName.Name = "labelCellDrInvoiceSegName";
            this.labelCellDrInvoiceSegName.Size = new System.Drawing.Size(74, 22);
            this.labelCellDrInvoiceSegName.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellDrInvoiceSegName.TabIndex = 86;
            // 
            // labelCellDrInvoiceSegType
            // 
            this.labelCellDrInvoiceSegType.Location = new System.Drawing.Point(275, 66);
            this.labelCellDrInvoiceSegType.Name = "labelCellDrInvoiceSegType";
            this.labelCellDrInvoiceSegType.Size = new System.Drawing.Size(36, 22);
            this.labelCellDrInvoiceSegType.TabIndex = 87;
            // 
            // labelCellCrInvoiceSegName
            // 
            this.labelCellCrInvoiceSegName.Location = new System.Drawing.Point(616, 66);
            this.labelCellCrInvoiceSegName.Name = "labelCellCrInvoiceSegName";
            this.labelCellCrInvoiceSegName.Size = new System.Drawing.Size(74, 22);
            this.labelCellCrInvoiceSegName.Style = new GrapeCity.Win.MultiRow.CellStyle() { ImeMode = System.Windows.Forms.ImeMode.Off, Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.labelCellCrInvoiceSegName.TabIndex = 88;
            // 
            // labelCellCrInvoiceSegType
            // 
            this.labelCellCrInvoiceSegType.Location = new System.Drawing.Point(580, 66);
            this.labelCellCrInvoiceSegType.Name = "labelCellCrInvoiceSegType";
            this.labelCellCrInvoiceSegType.Size = new System.Drawing.Size(36, 22);
            this.labelCellCrInvoiceSegType.TabIndex = 89;
            // 
            // TplSlipHistoryDetail
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.DefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.Transparent, BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.Center), Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver) }, DisabledBackColor = System.Drawing.SystemColors.Control, DisabledForeColor = System.Drawing.SystemColors.GrayText, Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), ForeColor = System.Drawing.SystemColors.WindowText, Format = "", GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.Center, GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.None, ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter, ImeMode = System.Windows.Forms.ImeMode.NoControl, ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Normal, LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.None, Margin = new System.Windows.Forms.Padding(0), Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False, Padding = new System.Windows.Forms.Padding(0), PatternColor = System.Drawing.SystemColors.WindowText, PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None, SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), SelectionForeColor = System.Drawing.Color.Black, TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.Near, TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft, TextAngle = 0F, TextEffect = GrapeCity.Win.MultiRow.TextEffect.Flat, TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay, TextIndent = 0, TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False, UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False, WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.Height = 203;
            this.Width = 980;
        }
    }
}
