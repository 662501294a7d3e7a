/*
 * Defines a MultiRow grid template that lists journal file records. It has one header section of
 * fifteen captions above one row of eighteen cells, and each row cell is bound through DataField
 * to a field of the bound data. Two bound cells lie past the 2003-pixel width, so their values
 * ride along with each row without a caption. The constructor builds everything through
 * InitializeComponent, and Dispose releases the designer container before the base template.
 */
namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// Template for the journal file search grid: one 22-pixel header section over one 22-pixel
    /// data row, 44 in all. Header cells line up with row cells by x position, so moving or
    /// resizing a column means changing both.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public sealed class TplJournalFileSearch : GrapeCity.Win.MultiRow.Template
    {
        public TplJournalFileSearch()
        {
            // Creates and places every section and cell, so the cell fields stay null until this
            // call returns.
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose goes straight to
        /// the base call.
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// Captions run from x 0 to 2003 with no gaps; for example, the six 92-pixel money captions
        /// span 1200 to 1752, which leaves 251 pixels for the remarks caption.
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell11;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        /// <summary>
        /// Bound to FileID and hidden at x 2003, just past the 2003-pixel row width, so the value
        /// stays on the row without showing.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellID;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell8;
        private GrapeCity.Win.MultiRow.LabelCell labelCellFileName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell21;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
        private GrapeCity.Win.MultiRow.LabelCell labelCellPayeeName;
        /// <summary>
        /// The payee header at 602 and 283 wide covers both this 67-pixel code cell and the
        /// 216-pixel name cell that follows.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellPayeeInpID;
        private GrapeCity.Win.MultiRow.LabelCell labelCellInvoiceNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell9;
        /// <summary>
        /// Marked read-only, yet it always draws its drop-down button; no items are set on it here.
        /// </summary>
        private GrapeCity.Win.MultiRow.ComboBoxCell comboBoxCellKubun;
        private GrapeCity.Win.MultiRow.ComboBoxCell comboBoxCelldocumentKind;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell10;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell12;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell13;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell14;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell15;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell17;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell19;
        /// <summary>
        /// Bound to a display-style field, so it shows the date text as supplied; it sets no style
        /// and uses the template defaults.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellTorihikiYMD;
        private GrapeCity.Win.MultiRow.LabelCell labelCellJyuryoYMD;
        /// <summary>
        /// Money cells one to five and the total use the "#,###" format, so 1234567 shows as
        /// 1,234,567 and a zero shows as an empty cell.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellMny1;
        private GrapeCity.Win.MultiRow.LabelCell labelCellMny2;
        private GrapeCity.Win.MultiRow.LabelCell labelCellMny3;
        private GrapeCity.Win.MultiRow.LabelCell labelCellMny4;
        private GrapeCity.Win.MultiRow.LabelCell labelCellMny5;
        private GrapeCity.Win.MultiRow.LabelCell labelCellMnyTotal;
        /// <summary>
        /// Ends exactly at 2003 (1752 + 251), which is the x position of the hidden ID cell, so
        /// widening it overlaps that cell.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellBiko;
        /// <summary>
        /// Holds the raw FileSize past the visible width. The size column at x 300 shows
        /// FileSizeStr instead.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellFileSize;
        /// <summary>
        /// No Format is set on this cell, so the size string appears right-aligned exactly as
        /// supplied.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellFileSizeAfterFormat;

        /// <summary>
        /// All widths add up to 2003, which matches Row.Width, the header width and the template
        /// width.
        /// </summary>
        private void InitializeComponent()
        {
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell21 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell11 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell8 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell9 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell10 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell12 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell13 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell14 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell15 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell17 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell19 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCellID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellFileName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellPayeeName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellPayeeInpID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellInvoiceNo = new GrapeCity.Win.MultiRow.LabelCell();
            this.comboBoxCellKubun = new GrapeCity.Win.MultiRow.ComboBoxCell();
            this.comboBoxCelldocumentKind = new GrapeCity.Win.MultiRow.ComboBoxCell();
            this.labelCellTorihikiYMD = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellJyuryoYMD = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellMny1 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellMny2 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellMny3 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellMny4 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellMny5 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellMnyTotal = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellBiko = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellFileSize = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellFileSizeAfterFormat = new GrapeCity.Win.MultiRow.LabelCell();
            // 
            // row
            // 
            this.Row.Cells.Add(this.labelCellFileName);
            this.Row.Cells.Add(this.comboBoxCellKubun);
            this.Row.Cells.Add(this.comboBoxCelldocumentKind);
            this.Row.Cells.Add(this.labelCellPayeeInpID);
            this.Row.Cells.Add(this.labelCellPayeeName);
            this.Row.Cells.Add(this.labelCellInvoiceNo);
            this.Row.Cells.Add(this.labelCellID);
            this.Row.Cells.Add(this.labelCellTorihikiYMD);
            this.Row.Cells.Add(this.labelCellJyuryoYMD);
            this.Row.Cells.Add(this.labelCellMny1);
            this.Row.Cells.Add(this.labelCellMny2);
            this.Row.Cells.Add(this.labelCellMny3);
            this.Row.Cells.Add(this.labelCellMny4);
            this.Row.Cells.Add(this.labelCellMny5);
            this.Row.Cells.Add(this.labelCellMnyTotal);
            this.Row.Cells.Add(this.labelCellBiko);
            this.Row.Cells.Add(this.labelCellFileSize);
            this.Row.Cells.Add(this.labelCellFileSizeAfterFormat);
            this.Row.DefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle() {
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))};
            this.Row.Height = 22;
            this.Row.Width = 2003;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell21);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell11);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell9);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell10);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell12);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell13);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell14);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell15);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell17);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell19);
            this.columnHeaderSection1.DefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle() {
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))};
            this.columnHeaderSection1.Height = 22;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 2003;
            // 
            // columnHeaderCell21
            // 
            this.columnHeaderCell21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell21.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell21.Name = "columnHeaderCell21";
            this.columnHeaderCell21.Size = new System.Drawing.Size(300, 22);
            this.columnHeaderCell21.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell21.TabIndex = 31;
            this.columnHeaderCell21.Value = "ファイル名";
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell7.Location = new System.Drawing.Point(300, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new System.Drawing.Size(100, 22);
            this.columnHeaderCell7.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell7.TabIndex = 34;
            this.columnHeaderCell7.Value = "ファイルサイズ";
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.Location = new System.Drawing.Point(400, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(101, 22);
            this.columnHeaderCell2.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell2.TabIndex = 18;
            this.columnHeaderCell2.Value = "区分";
            // 
            // columnHeaderCell11
            // 
            this.columnHeaderCell11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell11.Location = new System.Drawing.Point(501, 0);
            this.columnHeaderCell11.Name = "columnHeaderCell11";
            this.columnHeaderCell11.Size = new System.Drawing.Size(101, 22);
            this.columnHeaderCell11.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell11.TabIndex = 10;
            this.columnHeaderCell11.Value = "書類区分";
            // 
            // columnHeaderCell8
            // 
            this.columnHeaderCell8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell8.Location = new System.Drawing.Point(602, 0);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.Size = new System.Drawing.Size(283, 22);
            this.columnHeaderCell8.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell8.TabIndex = 23;
            this.columnHeaderCell8.Value = "支払先";
            // 
            // columnHeaderCell9
            // 
            this.columnHeaderCell9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell9.Location = new System.Drawing.Point(885, 0);
            this.columnHeaderCell9.Name = "columnHeaderCell9";
            this.columnHeaderCell9.Size = new System.Drawing.Size(111, 22);
            this.columnHeaderCell9.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell9.TabIndex = 35;
            this.columnHeaderCell9.Value = "登録番号";
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(996, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(102, 22);
            this.columnHeaderCell1.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell1.TabIndex = 36;
            this.columnHeaderCell1.Value = "取引日";
            // 
            // columnHeaderCell10
            // 
            this.columnHeaderCell10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell10.Location = new System.Drawing.Point(1098, 0);
            this.columnHeaderCell10.Name = "columnHeaderCell10";
            this.columnHeaderCell10.Size = new System.Drawing.Size(102, 22);
            this.columnHeaderCell10.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell10.TabIndex = 37;
            this.columnHeaderCell10.Value = "受領日";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(1200, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(92, 22);
            this.columnHeaderCell3.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledBackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell3.TabIndex = 38;
            this.columnHeaderCell3.Value = "金額1";
            // 
            // columnHeaderCell12
            // 
            this.columnHeaderCell12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell12.Location = new System.Drawing.Point(1292, 0);
            this.columnHeaderCell12.Name = "columnHeaderCell12";
            this.columnHeaderCell12.Size = new System.Drawing.Size(92, 22);
            this.columnHeaderCell12.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledBackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell12.TabIndex = 39;
            this.columnHeaderCell12.Value = "金額2";
            // 
            // columnHeaderCell13
            // 
            this.columnHeaderCell13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell13.Location = new System.Drawing.Point(1384, 0);
            this.columnHeaderCell13.Name = "columnHeaderCell13";
            this.columnHeaderCell13.Size = new System.Drawing.Size(92, 22);
            this.columnHeaderCell13.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledBackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell13.TabIndex = 40;
            this.columnHeaderCell13.Value = "金額3";
            // 
            // columnHeaderCell14
            // 
            this.columnHeaderCell14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell14.Location = new System.Drawing.Point(1476, 0);
            this.columnHeaderCell14.Name = "columnHeaderCell14";
            this.columnHeaderCell14.Size = new System.Drawing.Size(92, 22);
            this.columnHeaderCell14.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledBackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell14.TabIndex = 41;
            this.columnHeaderCell14.Value = "金額4";
            // 
            // columnHeaderCell15
            // 
            this.columnHeaderCell15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell15.Location = new System.Drawing.Point(1568, 0);
            this.columnHeaderCell15.Name = "columnHeaderCell15";
            this.columnHeaderCell15.Size = new System.Drawing.Size(92, 22);
            this.columnHeaderCell15.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledBackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell15.TabIndex = 42;
            this.columnHeaderCell15.Value = "金額5";
            // 
            // columnHeaderCell17
            // 
            this.columnHeaderCell17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell17.Location = new System.Drawing.Point(1660, 0);
            this.columnHeaderCell17.Name = "columnHeaderCell17";
            this.columnHeaderCell17.Size = new System.Drawing.Size(92, 22);
            this.columnHeaderCell17.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledBackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell17.TabIndex = 43;
            this.columnHeaderCell17.Value = "合計金額";
            // 
            // columnHeaderCell19
            // 
            this.columnHeaderCell19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell19.Location = new System.Drawing.Point(1752, 0);
            this.columnHeaderCell19.Name = "columnHeaderCell19";
            this.columnHeaderCell19.Size = new System.Drawing.Size(251, 22);
            this.columnHeaderCell19.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                BackColor = System.Drawing.Color.AliceBlue,
                DisabledForeColor = System.Drawing.Color.AliceBlue,
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.columnHeaderCell19.TabIndex = 44;
            this.columnHeaderCell19.Value = "備考";
            // 
            // labelCellID
            // 
            this.labelCellID.DataField = "FileID";
            this.labelCellID.Location = new System.Drawing.Point(2003, 0);
            this.labelCellID.Name = "labelCellID";
            this.labelCellID.Size = new System.Drawing.Size(73, 22);
            this.labelCellID.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True
            };
            this.labelCellID.TabIndex = 53;
            this.labelCellID.Visible = false;
            // 
            // labelCellFileName
            // 
            this.labelCellFileName.DataField = "FileName";
            this.labelCellFileName.Location = new System.Drawing.Point(0, 0);
            this.labelCellFileName.Name = "labelCellFileName";
            this.labelCellFileName.Size = new System.Drawing.Size(300, 22);
            this.labelCellFileName.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True
            };
            this.labelCellFileName.TabIndex = 6;
            // 
            // labelCellPayeeName
            // 
            this.labelCellPayeeName.DataField = "PayeeName";
            this.labelCellPayeeName.Location = new System.Drawing.Point(669, 0);
            this.labelCellPayeeName.Name = "labelCellPayeeName";
            this.labelCellPayeeName.Size = new System.Drawing.Size(216, 22);
            this.labelCellPayeeName.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True
            };
            this.labelCellPayeeName.TabIndex = 11;
            // 
            // labelCellPayeeInpID
            // 
            this.labelCellPayeeInpID.DataField = "PayeeInpID";
            this.labelCellPayeeInpID.Location = new System.Drawing.Point(602, 0);
            this.labelCellPayeeInpID.Name = "labelCellPayeeInpID";
            this.labelCellPayeeInpID.Size = new System.Drawing.Size(67, 22);
            this.labelCellPayeeInpID.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                ImeMode = System.Windows.Forms.ImeMode.Off,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight
            };
            this.labelCellPayeeInpID.TabIndex = 10;
            // 
            // labelCellInvoiceNo
            // 
            this.labelCellInvoiceNo.DataField = "InvoiceNo";
            this.labelCellInvoiceNo.Location = new System.Drawing.Point(885, 0);
            this.labelCellInvoiceNo.Name = "labelCellInvoiceNo";
            this.labelCellInvoiceNo.Size = new System.Drawing.Size(111, 22);
            this.labelCellInvoiceNo.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight,
                ImeMode = System.Windows.Forms.ImeMode.Off,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight
            };
            this.labelCellInvoiceNo.TabIndex = 12;
            // 
            // comboBoxCellKubun
            // 
            this.comboBoxCellKubun.DataField = "Kubun";
            this.comboBoxCellKubun.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.comboBoxCellKubun.Location = new System.Drawing.Point(400, 0);
            this.comboBoxCellKubun.Name = "comboBoxCellKubun";
            this.comboBoxCellKubun.ReadOnly = true;
            this.comboBoxCellKubun.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
            this.comboBoxCellKubun.Size = new System.Drawing.Size(101, 22);
            this.comboBoxCellKubun.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.comboBoxCellKubun.TabIndex = 4;
            // 
            // comboBoxCelldocumentKind
            // 
            this.comboBoxCelldocumentKind.DataField = "documentKind";
            this.comboBoxCelldocumentKind.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.comboBoxCelldocumentKind.Location = new System.Drawing.Point(501, 0);
            this.comboBoxCelldocumentKind.Name = "comboBoxCelldocumentKind";
            this.comboBoxCelldocumentKind.ReadOnly = true;
            this.comboBoxCelldocumentKind.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
            this.comboBoxCelldocumentKind.Size = new System.Drawing.Size(101, 22);
            this.comboBoxCelldocumentKind.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)))
            };
            this.comboBoxCelldocumentKind.TabIndex = 5;
            // 
            // labelCellTorihikiYMD
            // 
            this.labelCellTorihikiYMD.DataField = "TorihikiYMDDspStyle";
            this.labelCellTorihikiYMD.Location = new System.Drawing.Point(996, 0);
            this.labelCellTorihikiYMD.Name = "labelCellTorihikiYMD";
            this.labelCellTorihikiYMD.Size = new System.Drawing.Size(102, 22);
            this.labelCellTorihikiYMD.TabIndex = 54;
            // 
            // labelCellJyuryoYMD
            // 
            this.labelCellJyuryoYMD.DataField = "JyuryoYMDDspStyle";
            this.labelCellJyuryoYMD.Location = new System.Drawing.Point(1098, 0);
            this.labelCellJyuryoYMD.Name = "labelCellJyuryoYMD";
            this.labelCellJyuryoYMD.Size = new System.Drawing.Size(102, 22);
            this.labelCellJyuryoYMD.TabIndex = 55;
            // 
            // labelCellMny1
            // 
            this.labelCellMny1.DataField = "Mny1";
            this.labelCellMny1.Location = new System.Drawing.Point(1200, 0);
            this.labelCellMny1.Name = "labelCellMny1";
            this.labelCellMny1.Size = new System.Drawing.Size(92, 22);
            this.labelCellMny1.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                Format = "#,###",
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight
            };
            this.labelCellMny1.TabIndex = 56;
            // 
            // labelCellMny2
            // 
            this.labelCellMny2.DataField = "Mny2";
            this.labelCellMny2.Location = new System.Drawing.Point(1292, 0);
            this.labelCellMny2.Name = "labelCellMny2";
            this.labelCellMny2.Size = new System.Drawing.Size(92, 22);
            this.labelCellMny2.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                Format = "#,###",
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight
            };
            this.labelCellMny2.TabIndex = 57;
            // 
            // labelCellMny3
            // 
            this.labelCellMny3.DataField = "Mny3";
            this.labelCellMny3.Location = new System.Drawing.Point(1384, 0);
            this.labelCellMny3.Name = "labelCellMny3";
            this.labelCellMny3.Size = new System.Drawing.Size(92, 22);
            this.labelCellMny3.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                Format = "#,###",
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight
            };
            this.labelCellMny3.TabIndex = 58;
            // 
            // labelCellMny4
            // 
            this.labelCellMny4.DataField = "Mny4";
            this.labelCellMny4.Location = new System.Drawing.Point(1476, 0);
            this.labelCellMny4.Name = "labelCellMny4";
            this.labelCellMny4.Size = new System.Drawing.Size(92, 22);
            this.labelCellMny4.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                Format = "#,###",
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight
            };
            this.labelCellMny4.TabIndex = 59;
            // 
            // labelCellMny5
            // 
            this.labelCellMny5.DataField = "Mny5";
            this.labelCellMny5.Location = new System.Drawing.Point(1568, 0);
            this.labelCellMny5.Name = "labelCellMny5";
            this.labelCellMny5.Size = new System.Drawing.Size(92, 22);
            this.labelCellMny5.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                Format = "#,###",
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight
            };
            this.labelCellMny5.TabIndex = 60;
            // 
            // labelCellMnyTotal
            // 
            this.labelCellMnyTotal.DataField = "MnyTotal";
            this.labelCellMnyTotal.Location = new System.Drawing.Point(1660, 0);
            this.labelCellMnyTotal.Name = "labelCellMnyTotal";
            this.labelCellMnyTotal.Size = new System.Drawing.Size(92, 22);
            this.labelCellMnyTotal.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                Format = "#,###",
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight
            };
            this.labelCellMnyTotal.TabIndex = 61;
            // 
            // labelCellBiko
            // 
            this.labelCellBiko.DataField = "Biko";
            this.labelCellBiko.Location = new System.Drawing.Point(1752, 0);
            this.labelCellBiko.Name = "labelCellBiko";
            this.labelCellBiko.Size = new System.Drawing.Size(251, 22);
            this.labelCellBiko.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True
            };
            this.labelCellBiko.TabIndex = 62;
            // 
            // labelCellFileSize
            // 
            this.labelCellFileSize.DataField = "FileSize";
            this.labelCellFileSize.Location = new System.Drawing.Point(2076, 0);
            this.labelCellFileSize.Name = "labelCellFileSize";
            this.labelCellFileSize.Size = new System.Drawing.Size(100, 22);
            this.labelCellFileSize.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight,
                ImeMode = System.Windows.Forms.ImeMode.Off,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight
            };
            this.labelCellFileSize.TabIndex = 63;
            // 
            // labelCellFileSizeAfterFormat
            // 
            this.labelCellFileSizeAfterFormat.DataField = "FileSizeStr";
            this.labelCellFileSizeAfterFormat.Location = new System.Drawing.Point(300, 0);
            this.labelCellFileSizeAfterFormat.Name = "labelCellFileSizeAfterFormat";
            this.labelCellFileSizeAfterFormat.Size = new System.Drawing.Size(100, 22);
            this.labelCellFileSizeAfterFormat.Style = new GrapeCity.Win.MultiRow.CellStyle() {
                ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight,
                ImeMode = System.Windows.Forms.ImeMode.Off,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight
            };
            this.labelCellFileSizeAfterFormat.TabIndex = 64;
            // 
            // TplJournalFileSearch
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.DefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle() {
            BackColor = System.Drawing.Color.Transparent,
            BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(((System.Drawing.Color[])(null)), GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.BottomRight),
            Border = new GrapeCity.Win.MultiRow.Border() {
                Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.MediumDash, System.Drawing.Color.Silver)},
            DisabledBackColor = System.Drawing.SystemColors.Control,
            DisabledForeColor = System.Drawing.SystemColors.GrayText,
            Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
            ForeColor = System.Drawing.SystemColors.WindowText,
            Format = "",
            GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.BottomRight,
            GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.Horizontal,
            ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
            ImeMode = System.Windows.Forms.ImeMode.NoControl,
            ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.NoConversion,
            LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.Ascent,
            Margin = new System.Windows.Forms.Padding(0),
            Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False,
            Padding = new System.Windows.Forms.Padding(0),
            PatternColor = System.Drawing.SystemColors.WindowText,
            PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.NotSet,
            SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            SelectionForeColor = System.Drawing.Color.Black,
            TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.InterCharacter,
            TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft,
            TextAngle = 0F,
            TextEffect = GrapeCity.Win.MultiRow.TextEffect.Unknown,
            TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.ImageBeforeText,
            TextIndent = 0,
            TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False,
            UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False,
            WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True};
            this.Height = 44;
            this.Width = 2003;
        }
    }
}
