namespace WELSAVO.KouekiZaimu6.Tpl
{
    using global::GrapeCity.Win.MultiRow;
    using GrapeCity.Win.MultiRow.InputMan;
    using System.ComponentModel;
    using System.Drawing;

    
    [ToolboxItem(true)]
    public sealed class tplTaxInp : Template
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
		
		private ColumnHeaderSection columnHeaderSection1;

        #region クラスの作成

        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        public tplTaxInp()
        {
            this.InitializeComponent();
        }

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.columnHeaderSection1 = new ColumnHeaderSection();
			this.columnHeaderCell3 = new ColumnHeaderCell();
			this.columnHeaderCell4 = new ColumnHeaderCell();
			this.columnHeaderCell5 = new ColumnHeaderCell();
			this.columnHeaderCell6 = new ColumnHeaderCell();
			this.columnHeaderCell8 = new ColumnHeaderCell();
			this.labelCellTaxIDDsp = new LabelCell();
			this.labelCellTaxName = new LabelCell();
			this.gcNumCellTaxIn = new GcNumberCell(false);
			this.gcNumCellTaxOut = new GcNumberCell(false);
			this.gcNumCellRendouMoney = new GcNumberCell(false);
			this.gcNumCellTaxRate = new GcNumberCell(false);
			this.labelCellTaxID = new LabelCell();
			this.labelCellInvoiceSegTypeDsp = new LabelCell();
			this.columnHeaderCell1 = new ColumnHeaderCell();
			this.labelCellInvoiceSegType = new LabelCell();
			this.Row.Cells.Add(this.labelCellTaxIDDsp);
			this.Row.Cells.Add(this.labelCellTaxName);
			this.Row.Cells.Add(this.gcNumCellTaxIn);
			this.Row.Cells.Add(this.gcNumCellTaxOut);
			this.Row.Cells.Add(this.gcNumCellRendouMoney);
			this.Row.Cells.Add(this.gcNumCellTaxRate);
			this.Row.Cells.Add(this.labelCellTaxID);
			this.Row.Cells.Add(this.labelCellInvoiceSegTypeDsp);
			this.Row.Cells.Add(this.labelCellInvoiceSegType);
			this.Row.Height = 21;
			this.Row.Width = 705;
			this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
			this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
			this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
			this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
			this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
			this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
			this.columnHeaderSection1.Height = 24;
			this.columnHeaderSection1.Name = "columnHeaderSection1";
			this.columnHeaderSection1.Width = 705;
			// 
			// columnHeaderCell3
			// 
			this.columnHeaderCell3.Location = new Point(241, 1);
			this.columnHeaderCell3.Name = "columnHeaderCell3";
			this.columnHeaderCell3.SelectionMode = MultiRowSelectionMode.None;
			this.columnHeaderCell3.Size = new Size(65, 23);
			CellStyle cellStyle1 = new CellStyle();
			Border outlineBorder1 = new Border();
			outlineBorder1.Outline = new Line(LineStyle.Solid, Color.Black);
			cellStyle1.Border = outlineBorder1;
			cellStyle1.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.columnHeaderCell3.Style = cellStyle1;
			this.columnHeaderCell3.TabIndex = 2;
			this.columnHeaderCell3.Value = "消費税ID";
			// 
			// columnHeaderCell4
			// 
			this.columnHeaderCell4.Location = new Point(1, 1);
			this.columnHeaderCell4.Name = "columnHeaderCell4";
			this.columnHeaderCell4.SelectionMode = MultiRowSelectionMode.None;
			this.columnHeaderCell4.Size = new Size(240, 23);
			CellStyle cellStyle2 = new CellStyle();
			Border outlineBorder2 = new Border();
			outlineBorder2.Outline = new Line(LineStyle.Solid, Color.Black);
			cellStyle2.Border = outlineBorder2;
			cellStyle2.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.columnHeaderCell4.Style = cellStyle2;
			this.columnHeaderCell4.TabIndex = 3;
			this.columnHeaderCell4.Value = "消費税";
			// 
			// columnHeaderCell5
			// 
			this.columnHeaderCell5.Location = new Point(378, 1);
			this.columnHeaderCell5.Name = "columnHeaderCell5";
			this.columnHeaderCell5.SelectionMode = MultiRowSelectionMode.None;
			this.columnHeaderCell5.Size = new Size(109, 23);
			CellStyle cellStyle3 = new CellStyle();
			Border outlineBorder3 = new Border();
			outlineBorder3.Outline = new Line(LineStyle.Solid, Color.Black);
			cellStyle3.Border = outlineBorder3;
			cellStyle3.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.columnHeaderCell5.Style = cellStyle3;
			this.columnHeaderCell5.TabIndex = 4;
			this.columnHeaderCell5.Value = "金額（財務連動）";
			// 
			// columnHeaderCell6
			// 
			this.columnHeaderCell6.Location = new Point(487, 1);
			this.columnHeaderCell6.Name = "columnHeaderCell6";
			this.columnHeaderCell6.SelectionMode = MultiRowSelectionMode.None;
			this.columnHeaderCell6.Size = new Size(109, 23);
			CellStyle cellStyle4 = new CellStyle();
			Border outlineBorder4 = new Border();
			outlineBorder4.Outline = new Line(LineStyle.Solid, Color.Black);
			cellStyle4.Border = outlineBorder4;
			cellStyle4.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.columnHeaderCell6.Style = cellStyle4;
			this.columnHeaderCell6.TabIndex = 5;
			this.columnHeaderCell6.Value = "税込金額";
			// 
			// columnHeaderCell8
			// 
			this.columnHeaderCell8.Location = new Point(596, 1);
			this.columnHeaderCell8.Name = "columnHeaderCell8";
			this.columnHeaderCell8.SelectionMode = MultiRowSelectionMode.None;
			this.columnHeaderCell8.Size = new Size(109, 23);
			CellStyle cellStyle5 = new CellStyle();
			Border outlineBorder5 = new Border();
			outlineBorder5.Outline = new Line(LineStyle.Solid, Color.Black);
			cellStyle5.Border = outlineBorder5;
			cellStyle5.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.columnHeaderCell8.Style = cellStyle5;
			this.columnHeaderCell8.TabIndex = 7;
			this.columnHeaderCell8.Value = "税抜金額";
			// 
			// columnHeaderCell1
			// 
			this.columnHeaderCell1.Location = new Point(306, 1);
			this.columnHeaderCell1.Name = "columnHeaderCell1";
			this.columnHeaderCell1.SelectionMode = MultiRowSelectionMode.None;
			this.columnHeaderCell1.Size = new Size(72, 23);
			CellStyle cellStyle6 = new CellStyle();
			Border outlineBorder6 = new Border();
			outlineBorder6.Outline = new Line(LineStyle.Solid, Color.Black);
			cellStyle6.Border = outlineBorder6;
			cellStyle6.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.columnHeaderCell1.Style = cellStyle6;
			this.columnHeaderCell1.TabIndex = 8;
			this.columnHeaderCell1.Value = "請求書区分";
			// 
			// labelCellTaxIDDsp
			// 
			this.labelCellTaxIDDsp.Location = new Point(241, 0);
			this.labelCellTaxIDDsp.Name = "labelCellTaxIDDsp";
			this.labelCellTaxIDDsp.Selectable = false;
			this.labelCellTaxIDDsp.Size = new Size(65, 21);
			CellStyle cellStyle7 = new CellStyle();
			cellStyle7.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			cellStyle7.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.labelCellTaxIDDsp.Style = cellStyle7;
			this.labelCellTaxIDDsp.TabIndex = 0;
			this.labelCellTaxIDDsp.TabStop = false;
			// 
			// labelCellTaxName
			// 
			this.labelCellTaxName.Location = new Point(1, 0);
			this.labelCellTaxName.Name = "labelCellTaxName";
			this.labelCellTaxName.Selectable = false;
			this.labelCellTaxName.Size = new Size(240, 21);
			CellStyle cellStyle8 = new CellStyle();
			cellStyle8.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			cellStyle8.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.labelCellTaxName.Style = cellStyle8;
			this.labelCellTaxName.TabIndex = 1;
			this.labelCellTaxName.TabStop = false;
			// 
			// gcNumCellTaxIn
			// 
			this.gcNumCellTaxIn.AllowDeleteToNull = true;
			this.gcNumCellTaxIn.DropDown.AllowDrop = false;
			this.gcNumCellTaxIn.ExitOnArrowKey = true;
			this.gcNumCellTaxIn.Fields.DecimalPart.MaxDigits = 0;
			this.gcNumCellTaxIn.Fields.IntegerPart.MaxDigits = 11;
			this.gcNumCellTaxIn.Fields.IntegerPart.MinDigits = 1;
			this.gcNumCellTaxIn.HighlightText = true;
			this.gcNumCellTaxIn.Location = new Point(487, 0);
			this.gcNumCellTaxIn.Name = "gcNumCellTaxIn";
			this.gcNumCellTaxIn.ShortcutKeys.AddRange(new ShortcutDictionaryEntry[] {
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
			this.gcNumCellTaxIn.Size = new Size(109, 21);
			this.gcNumCellTaxIn.Spin.AllowSpin = false;
			CellStyle cellStyle9 = new CellStyle();
			cellStyle9.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			cellStyle9.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			cellStyle9.TextAlign = MultiRowContentAlignment.MiddleRight;
			this.gcNumCellTaxIn.Style = cellStyle9;
			this.gcNumCellTaxIn.TabIndex = 2;
			// 
			// gcNumCellTaxOut
			// 
			this.gcNumCellTaxOut.DataField = "HojyoBudGet";
			this.gcNumCellTaxOut.DropDown.AllowDrop = false;
			this.gcNumCellTaxOut.ExitOnArrowKey = true;
			this.gcNumCellTaxOut.Fields.DecimalPart.MaxDigits = 0;
			this.gcNumCellTaxOut.Fields.IntegerPart.MaxDigits = 11;
			this.gcNumCellTaxOut.Fields.IntegerPart.MinDigits = 1;
			this.gcNumCellTaxOut.HighlightText = true;
			this.gcNumCellTaxOut.Location = new Point(596, 0);
			this.gcNumCellTaxOut.Name = "gcNumCellTaxOut";
			this.gcNumCellTaxOut.ReadOnly = true;
			this.gcNumCellTaxOut.Selectable = false;
			this.gcNumCellTaxOut.ShortcutKeys.AddRange(new ShortcutDictionaryEntry[] {
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
			this.gcNumCellTaxOut.Size = new Size(109, 21);
			this.gcNumCellTaxOut.Spin.AllowSpin = false;
			CellStyle cellStyle10 = new CellStyle();
			cellStyle10.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			cellStyle10.TextAlign = MultiRowContentAlignment.MiddleRight;
			this.gcNumCellTaxOut.Style = cellStyle10;
			this.gcNumCellTaxOut.TabIndex = 5;
			// 
			// gcNumCellRendouMoney
			// 
			this.gcNumCellRendouMoney.DropDown.AllowDrop = false;
			this.gcNumCellRendouMoney.ExitOnArrowKey = true;
			this.gcNumCellRendouMoney.Fields.DecimalPart.MaxDigits = 0;
			this.gcNumCellRendouMoney.Fields.IntegerPart.MaxDigits = 11;
			this.gcNumCellRendouMoney.Fields.IntegerPart.MinDigits = 1;
			this.gcNumCellRendouMoney.HighlightText = true;
			this.gcNumCellRendouMoney.Location = new Point(378, 0);
			this.gcNumCellRendouMoney.Name = "gcNumCellRendouMoney";
			this.gcNumCellRendouMoney.ReadOnly = true;
			this.gcNumCellRendouMoney.Selectable = false;
			this.gcNumCellRendouMoney.ShortcutKeys.AddRange(new ShortcutDictionaryEntry[] {
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
			this.gcNumCellRendouMoney.Size = new Size(109, 21);
			this.gcNumCellRendouMoney.Spin.AllowSpin = false;
			CellStyle cellStyle11 = new CellStyle();
			cellStyle11.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			cellStyle11.TextAlign = MultiRowContentAlignment.MiddleRight;
			this.gcNumCellRendouMoney.Style = cellStyle11;
			this.gcNumCellRendouMoney.TabIndex = 12;
			// 
			// gcNumCellTaxRate
			// 
			this.gcNumCellTaxRate.DropDown.AllowDrop = false;
			this.gcNumCellTaxRate.ExitOnArrowKey = true;
			this.gcNumCellTaxRate.Fields.DecimalPart.MaxDigits = 0;
			this.gcNumCellTaxRate.Fields.IntegerPart.MaxDigits = 11;
			this.gcNumCellTaxRate.Fields.IntegerPart.MinDigits = 1;
			this.gcNumCellTaxRate.HighlightText = true;
			this.gcNumCellTaxRate.Location = new Point(835, 0);
			this.gcNumCellTaxRate.Name = "gcNumCellTaxRate";
			this.gcNumCellTaxRate.ReadOnly = true;
			this.gcNumCellTaxRate.Selectable = false;
			this.gcNumCellTaxRate.ShortcutKeys.AddRange(new ShortcutDictionaryEntry[] {
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
			this.gcNumCellTaxRate.Size = new Size(109, 21);
			this.gcNumCellTaxRate.Spin.AllowSpin = false;
			CellStyle cellStyle12 = new CellStyle();
			cellStyle12.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			cellStyle12.TextAlign = MultiRowContentAlignment.MiddleRight;
			this.gcNumCellTaxRate.Style = cellStyle12;
			this.gcNumCellTaxRate.TabIndex = 13;
			this.gcNumCellTaxRate.Visible = false;
			// 
			// labelCellTaxID
			// 
			this.labelCellTaxID.Location = new Point(705, 0);
			this.labelCellTaxID.Name = "labelCellTaxID";
			this.labelCellTaxID.Selectable = false;
			this.labelCellTaxID.Size = new Size(65, 21);
			CellStyle cellStyle13 = new CellStyle();
			cellStyle13.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			cellStyle13.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.labelCellTaxID.Style = cellStyle13;
			this.labelCellTaxID.TabIndex = 14;
			this.labelCellTaxID.TabStop = false;
			// 
			// labelCellInvoiceSegTypeDsp
			// 
			this.labelCellInvoiceSegTypeDsp.Location = new Point(306, 0);
			this.labelCellInvoiceSegTypeDsp.Name = "labelCellInvoiceSegTypeDsp";
			this.labelCellInvoiceSegTypeDsp.Selectable = false;
			this.labelCellInvoiceSegTypeDsp.Size = new Size(72, 21);
			CellStyle cellStyle14 = new CellStyle();
			cellStyle14.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			cellStyle14.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.labelCellInvoiceSegTypeDsp.Style = cellStyle14;
			this.labelCellInvoiceSegTypeDsp.TabIndex = 15;
			this.labelCellInvoiceSegTypeDsp.TabStop = false;
			// 
			// labelCellInvoiceSegType
			// 
			this.labelCellInvoiceSegType.Location = new Point(770, 0);
			this.labelCellInvoiceSegType.Name = "labelCellInvoiceSegType";
			this.labelCellInvoiceSegType.Selectable = false;
			this.labelCellInvoiceSegType.Size = new Size(65, 21);
			CellStyle cellStyle15 = new CellStyle();
			cellStyle15.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			cellStyle15.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.labelCellInvoiceSegType.Style = cellStyle15;
			this.labelCellInvoiceSegType.TabIndex = 16;
			this.labelCellInvoiceSegType.TabStop = false;
			CellStyle columnFootersDefaultCellStyle1 = new CellStyle();
			columnFootersDefaultCellStyle1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.ColumnFootersDefaultCellStyle = columnFootersDefaultCellStyle1;
			CellStyle columnFootersDefaultHeaderCellStyle = new CellStyle();
			columnFootersDefaultHeaderCellStyle.BackColor = SystemColors.Control;
			columnFootersDefaultHeaderCellStyle.BackgroundGradientEffect = new GradientEffect(null, GradientStyle.ForwardDiagonal, GradientDirection.RightToLeft);
			Border border1 = new Border();
			columnFootersDefaultHeaderCellStyle.Border = border1;
			columnFootersDefaultHeaderCellStyle.DisabledBackColor = SystemColors.Control;
			columnFootersDefaultHeaderCellStyle.DisabledForeColor = SystemColors.GrayText;
			columnFootersDefaultHeaderCellStyle.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			columnFootersDefaultHeaderCellStyle.ForeColor = SystemColors.WindowText;
			columnFootersDefaultHeaderCellStyle.Format = "";
			columnFootersDefaultHeaderCellStyle.GradientDirection = GradientDirection.RightToLeft;
			columnFootersDefaultHeaderCellStyle.GradientStyle = GradientStyle.ForwardDiagonal;
			columnFootersDefaultHeaderCellStyle.ImageAlign = MultiRowContentAlignment.MiddleCenter;
			columnFootersDefaultHeaderCellStyle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			columnFootersDefaultHeaderCellStyle.ImeSentenceMode = ImeSentenceMode.NoControl;
			columnFootersDefaultHeaderCellStyle.LineAdjustment = LineAdjustment.Pixel;
			System.Windows.Forms.Padding padding1 = new System.Windows.Forms.Padding(0);
			columnFootersDefaultHeaderCellStyle.Margin = padding1;
			columnFootersDefaultHeaderCellStyle.Multiline = MultiRowTriState.True;
			System.Windows.Forms.Padding padding2 = new System.Windows.Forms.Padding(0);
			columnFootersDefaultHeaderCellStyle.Padding = padding2;
			columnFootersDefaultHeaderCellStyle.PatternColor = SystemColors.WindowText;
			columnFootersDefaultHeaderCellStyle.PatternStyle = MultiRowHatchStyle.None;
			columnFootersDefaultHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
			columnFootersDefaultHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
			columnFootersDefaultHeaderCellStyle.TextAdjustment = TextAdjustment.Pixel;
			columnFootersDefaultHeaderCellStyle.TextAlign = MultiRowContentAlignment.MiddleLeft;
			columnFootersDefaultHeaderCellStyle.TextAngle = ((float)(0));
			columnFootersDefaultHeaderCellStyle.TextEffect = TextEffect.Standard;
			columnFootersDefaultHeaderCellStyle.TextImageRelation = MultiRowTextImageRelation.Overlay;
			columnFootersDefaultHeaderCellStyle.TextIndent = 0;
			columnFootersDefaultHeaderCellStyle.TextVertical = MultiRowTriState.False;
			columnFootersDefaultHeaderCellStyle.UseCompatibleTextRendering = MultiRowTriState.False;
			columnFootersDefaultHeaderCellStyle.WordWrap = MultiRowTriState.True;
			this.ColumnFootersDefaultHeaderCellStyle = columnFootersDefaultHeaderCellStyle;
			this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
			CellStyle columnHeadersDefaultCellStyle = new CellStyle();
			columnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.ColumnHeadersDefaultCellStyle = columnHeadersDefaultCellStyle;
			CellStyle columnHeadersDefaultHeaderCellStyle = new CellStyle();
			columnHeadersDefaultHeaderCellStyle.BackColor = SystemColors.Control;
			columnHeadersDefaultHeaderCellStyle.BackgroundGradientEffect = new GradientEffect(null, GradientStyle.ForwardDiagonal, GradientDirection.RightToLeft);
			Border border2 = new Border();
			columnHeadersDefaultHeaderCellStyle.Border = border2;
			columnHeadersDefaultHeaderCellStyle.DisabledBackColor = SystemColors.Control;
			columnHeadersDefaultHeaderCellStyle.DisabledForeColor = SystemColors.GrayText;
			columnHeadersDefaultHeaderCellStyle.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			columnHeadersDefaultHeaderCellStyle.ForeColor = SystemColors.WindowText;
			columnHeadersDefaultHeaderCellStyle.Format = "";
			columnHeadersDefaultHeaderCellStyle.GradientDirection = GradientDirection.RightToLeft;
			columnHeadersDefaultHeaderCellStyle.GradientStyle = GradientStyle.ForwardDiagonal;
			columnHeadersDefaultHeaderCellStyle.ImageAlign = MultiRowContentAlignment.MiddleCenter;
			columnHeadersDefaultHeaderCellStyle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			columnHeadersDefaultHeaderCellStyle.ImeSentenceMode = ImeSentenceMode.NoControl;
			columnHeadersDefaultHeaderCellStyle.LineAdjustment = LineAdjustment.Pixel;
			System.Windows.Forms.Padding padding7 = new System.Windows.Forms.Padding(0);
			columnHeadersDefaultHeaderCellStyle.Margin = padding7;
			columnHeadersDefaultHeaderCellStyle.Multiline = MultiRowTriState.True;
			System.Windows.Forms.Padding padding8 = new System.Windows.Forms.Padding(0);
			columnHeadersDefaultHeaderCellStyle.Padding = padding8;
			columnHeadersDefaultHeaderCellStyle.PatternColor = SystemColors.WindowText;
			columnHeadersDefaultHeaderCellStyle.PatternStyle = MultiRowHatchStyle.None;
			columnHeadersDefaultHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
			columnHeadersDefaultHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
			columnHeadersDefaultHeaderCellStyle.TextAdjustment = TextAdjustment.Pixel;
			columnHeadersDefaultHeaderCellStyle.TextAlign = MultiRowContentAlignment.MiddleLeft;
			columnHeadersDefaultHeaderCellStyle.TextAngle = ((float)(0));
			columnHeadersDefaultHeaderCellStyle.TextEffect = TextEffect.Standard;
			columnHeadersDefaultHeaderCellStyle.TextImageRelation = MultiRowTextImageRelation.Overlay;
			columnHeadersDefaultHeaderCellStyle.TextIndent = 0;
			columnHeadersDefaultHeaderCellStyle.TextVertical = MultiRowTriState.False;
			columnHeadersDefaultHeaderCellStyle.UseCompatibleTextRendering = MultiRowTriState.False;
			columnHeadersDefaultHeaderCellStyle.WordWrap = MultiRowTriState.True;
			this.ColumnHeadersDefaultHeaderCellStyle = columnHeadersDefaultHeaderCellStyle;
			CellStyle defaultCellStyle = new CellStyle();
			defaultCellStyle.BackColor = Color.Transparent;
			defaultCellStyle.BackgroundGradientEffect = new GradientEffect(null, GradientStyle.ForwardDiagonal, GradientDirection.RightToLeft);
			Border border3 = new Border();
			border3.Outline = new Line(LineStyle.Solid, Color.Silver);
			defaultCellStyle.Border = border3;
			defaultCellStyle.DisabledBackColor = SystemColors.Control;
			defaultCellStyle.DisabledForeColor = SystemColors.GrayText;
			defaultCellStyle.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			defaultCellStyle.ForeColor = SystemColors.WindowText;
			defaultCellStyle.Format = "";
			defaultCellStyle.GradientDirection = GradientDirection.RightToLeft;
			defaultCellStyle.GradientStyle = GradientStyle.ForwardDiagonal;
			defaultCellStyle.ImageAlign = MultiRowContentAlignment.MiddleCenter;
			defaultCellStyle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			defaultCellStyle.ImeSentenceMode = ImeSentenceMode.NoControl;
			defaultCellStyle.LineAdjustment = LineAdjustment.Pixel;
			System.Windows.Forms.Padding padding13 = new System.Windows.Forms.Padding(0);
			defaultCellStyle.Margin = padding13;
			defaultCellStyle.Multiline = MultiRowTriState.False;
			System.Windows.Forms.Padding padding14 = new System.Windows.Forms.Padding(0);
			defaultCellStyle.Padding = padding14;
			defaultCellStyle.PatternColor = SystemColors.WindowText;
			defaultCellStyle.PatternStyle = MultiRowHatchStyle.None;
			defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			defaultCellStyle.TextAdjustment = TextAdjustment.Pixel;
			defaultCellStyle.TextAlign = MultiRowContentAlignment.MiddleLeft;
			defaultCellStyle.TextAngle = ((float)(0));
			defaultCellStyle.TextEffect = TextEffect.Standard;
			defaultCellStyle.TextImageRelation = MultiRowTextImageRelation.Overlay;
			defaultCellStyle.TextIndent = 0;
			defaultCellStyle.TextVertical = MultiRowTriState.False;
			defaultCellStyle.UseCompatibleTextRendering = MultiRowTriState.False;
			defaultCellStyle.WordWrap = MultiRowTriState.True;
			this.DefaultCellStyle = defaultCellStyle;
			this.Height = 45;
			CellStyle rowsDefaultCellStyle1 = new CellStyle();
			rowsDefaultCellStyle1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.RowsDefaultCellStyle = rowsDefaultCellStyle1;
			CellStyle rowsDefaultHeaderCellStyle = new CellStyle();
			rowsDefaultHeaderCellStyle.BackColor = SystemColors.Control;
			rowsDefaultHeaderCellStyle.BackgroundGradientEffect = new GradientEffect(null, GradientStyle.ForwardDiagonal, GradientDirection.RightToLeft);
			Border border4 = new Border();
			rowsDefaultHeaderCellStyle.Border = border4;
			rowsDefaultHeaderCellStyle.DisabledBackColor = SystemColors.Control;
			rowsDefaultHeaderCellStyle.DisabledForeColor = SystemColors.GrayText;
			rowsDefaultHeaderCellStyle.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			rowsDefaultHeaderCellStyle.ForeColor = SystemColors.WindowText;
			rowsDefaultHeaderCellStyle.Format = "";
			rowsDefaultHeaderCellStyle.GradientDirection = GradientDirection.RightToLeft;
			rowsDefaultHeaderCellStyle.GradientStyle = GradientStyle.ForwardDiagonal;
			rowsDefaultHeaderCellStyle.ImageAlign = MultiRowContentAlignment.MiddleCenter;
			rowsDefaultHeaderCellStyle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			rowsDefaultHeaderCellStyle.ImeSentenceMode = ImeSentenceMode.NoControl;
			rowsDefaultHeaderCellStyle.LineAdjustment = LineAdjustment.Pixel;
			System.Windows.Forms.Padding padding19 = new System.Windows.Forms.Padding(0);
			rowsDefaultHeaderCellStyle.Margin = padding19;
			rowsDefaultHeaderCellStyle.Multiline = MultiRowTriState.True;
			System.Windows.Forms.Padding padding20 = new System.Windows.Forms.Padding(0);
			rowsDefaultHeaderCellStyle.Padding = padding20;
			rowsDefaultHeaderCellStyle.PatternColor = SystemColors.WindowText;
			rowsDefaultHeaderCellStyle.PatternStyle = MultiRowHatchStyle.None;
			rowsDefaultHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
			rowsDefaultHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
			rowsDefaultHeaderCellStyle.TextAdjustment = TextAdjustment.Pixel;
			rowsDefaultHeaderCellStyle.TextAlign = MultiRowContentAlignment.MiddleLeft;
			rowsDefaultHeaderCellStyle.TextAngle = ((float)(0));
			rowsDefaultHeaderCellStyle.TextEffect = TextEffect.Standard;
			rowsDefaultHeaderCellStyle.TextImageRelation = MultiRowTextImageRelation.Overlay;
			rowsDefaultHeaderCellStyle.TextIndent = 0;
			rowsDefaultHeaderCellStyle.TextVertical = MultiRowTriState.False;
			rowsDefaultHeaderCellStyle.UseCompatibleTextRendering = MultiRowTriState.False;
			rowsDefaultHeaderCellStyle.WordWrap = MultiRowTriState.True;
			this.RowsDefaultHeaderCellStyle = rowsDefaultHeaderCellStyle;
			this.Width = 705;
		}

		#endregion

		private ColumnHeaderCell columnHeaderCell3;
		private ColumnHeaderCell columnHeaderCell4;
		private ColumnHeaderCell columnHeaderCell5;
		private ColumnHeaderCell columnHeaderCell6;
		private ColumnHeaderCell columnHeaderCell8;
		private LabelCell labelCellTaxIDDsp;
		private LabelCell labelCellTaxName;
		private GcNumberCell gcNumCellTaxIn;
		private GcNumberCell gcNumCellTaxOut;
		private GcNumberCell gcNumCellRendouMoney;
		private GcNumberCell gcNumCellTaxRate;
		private LabelCell labelCellTaxID;
		private LabelCell labelCellInvoiceSegTypeDsp;
		private ColumnHeaderCell columnHeaderCell1;
		private LabelCell labelCellInvoiceSegType;

        #endregion

    }
}
