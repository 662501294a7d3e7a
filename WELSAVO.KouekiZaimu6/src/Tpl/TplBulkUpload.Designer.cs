namespace WELSAVO.KouekiZaimu6.Tpl {
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class TplBulkUpload : global::GrapeCity.Win.MultiRow.Template {
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.LabelCell labelCellID;
        private GrapeCity.Win.MultiRow.LabelCell labelCellFileName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell21;
        private GrapeCity.Win.MultiRow.LabelCell labelCellFileSize;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;

        public TplBulkUpload() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell21 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCellID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellFileName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellFileSize = new GrapeCity.Win.MultiRow.LabelCell();
            // Row
            this.Row.Cells.AddRange(new GrapeCity.Win.MultiRow.Cell[] {
            this.labelCellFileName,
            this.labelCellFileSize,
            this.labelCellID});
            cellStyle6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Row.DefaultCellStyle = cellStyle6;
            this.Row.Height = 22;
            this.Row.Width = 351;
            // columnHeaderSection1
            this.columnHeaderSection1.Cells.AddRange(new GrapeCity.Win.MultiRow.Cell[] {
            this.columnHeaderCell21,
            this.columnHeaderCell7});
            cellStyle7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderSection1.DefaultCellStyle = cellStyle7;
            this.columnHeaderSection1.Height = 22;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 351;
            // columnHeaderCell21
            this.columnHeaderCell21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell21.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell21.Name = "columnHeaderCell21";
            this.columnHeaderCell21.Size = new System.Drawing.Size(251, 22);
            cellStyle14.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle14.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle14.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell21.Style = cellStyle14;
            this.columnHeaderCell21.TabIndex = 31;
            this.columnHeaderCell21.Value = "ファイル名";
            // columnHeaderCell7
            this.columnHeaderCell7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell7.Location = new System.Drawing.Point(251, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new System.Drawing.Size(100, 22);
            cellStyle15.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle15.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell7.Style = cellStyle15;
            this.columnHeaderCell7.TabIndex = 34;
            this.columnHeaderCell7.Value = "ファイルサイズ";
            // labelCellID
            this.labelCellID.DataField = "JournalID";
            this.labelCellID.Location = new System.Drawing.Point(351, 0);
            this.labelCellID.Name = "labelCellID";
            this.labelCellID.Size = new System.Drawing.Size(73, 22);
            cellStyle13.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle13.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellID.Style = cellStyle13;
            this.labelCellID.TabIndex = 53;
            this.labelCellID.Visible = false;
            // labelCellFileName
            this.labelCellFileName.DataField = "FileName";
            this.labelCellFileName.Location = new System.Drawing.Point(0, 0);
            this.labelCellFileName.Name = "labelCellFileName";
            this.labelCellFileName.Size = new System.Drawing.Size(251, 22);
            cellStyle17.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle17.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellFileName.Style = cellStyle17;
            this.labelCellFileName.TabIndex = 6;
            // labelCellFileSize
            this.labelCellFileSize.DataField = "FileSize";
            this.labelCellFileSize.Location = new System.Drawing.Point(251, 0);
            this.labelCellFileSize.Name = "labelCellFileSize";
            this.labelCellFileSize.Size = new System.Drawing.Size(100, 22);
            cellStyle19.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            cellStyle19.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.labelCellFileSize.Style = cellStyle19;
            this.labelCellFileSize.TabIndex = 7;
            // Template
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            cellStyle22.BackColor = System.Drawing.Color.Transparent;
            cellStyle22.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.None);
            border1.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Solid, System.Drawing.Color.Silver);
            cellStyle22.Border = border1;
            cellStyle22.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle22.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle22.Format = "";
            cellStyle22.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.None;
            cellStyle22.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.None;
            cellStyle22.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle22.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Normal;
            cellStyle22.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.None;
            cellStyle22.Margin = new System.Windows.Forms.Padding(0);
            cellStyle22.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle22.Padding = new System.Windows.Forms.Padding(0);
            cellStyle22.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle22.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            cellStyle22.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            cellStyle22.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle22.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.None;
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle22.TextAngle = 0F;
            cellStyle22.TextEffect = GrapeCity.Win.MultiRow.TextEffect.Flat;
            cellStyle22.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle22.TextIndent = 0;
            cellStyle22.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle22.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle22.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.DefaultCellStyle = cellStyle22;
            this.Height = 44;
            this.Width = 351;
        }
    }
}
