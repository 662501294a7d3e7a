namespace WELSAVO.KouekiZaimu6.Tpl
{
    using System.Windows.Forms;
    using GrapeCity.Win.MultiRow;


    /// <summary>
    /// 月次ロック画面のテンプレートクラス
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public sealed class TplMonthLock : GrapeCity.Win.MultiRow.Template
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RowHeaderCell rowHeaderCell;

        private ColumnHeaderSection columnHeaderSection1;

        private ColumnHeaderCell columnHeaderCell1;

        private CheckBoxCell checkBoxCellIsLocked;

        private ColumnHeaderCell columnHeaderCell14;

        private TextBoxCell textBoxCell1;

        private ColumnHeaderCell columnHeaderCell3;

        private ColumnHeaderCell columnHeaderCell7;

        private TextBoxCell txtCellName;


        public TplMonthLock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {

            // RowHeaderCell
            this.rowHeaderCell = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell14 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.checkBoxCellIsLocked = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.textBoxCell1 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.txtCellName = new GrapeCity.Win.MultiRow.TextBoxCell();

            //構成要素があれば一括追加するよ。
            this.Row.Cells.Add(this.rowHeaderCell);
            this.Row.Cells.Add(this.checkBoxCellIsLocked);
            this.Row.Cells.Add(this.textBoxCell1);
            this.Row.Cells.Add(this.txtCellName);



            ////////////////////////////////////////////////////////////////
            // RowHeaderCell
            // 
            #region

            this.rowHeaderCell.FlatStyle = FlatStyle.Flat;
            this.rowHeaderCell.Location = new System.Drawing.Point(1, 0);
            this.rowHeaderCell.Name = "rowHeaderCell";
            this.rowHeaderCell.Size = new System.Drawing.Size(16, 20);

            CellStyle cellStyle42 = new CellStyle();
            cellStyle42.BackColor = System.Drawing.Color.FromArgb(211, 236, 207);
            GrapeCity.Win.MultiRow.Border border42 = new GrapeCity.Win.MultiRow.Border();
            border42.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen);
            cellStyle42.Border = border42;
            cellStyle42.DisabledBackColor = System.Drawing.Color.FromArgb(211, 236, 207);
            cellStyle42.DisabledForeColor = System.Drawing.Color.Black;
            cellStyle42.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle42.ForeColor = System.Drawing.Color.Black;
            cellStyle42.Format = "#0";
            this.rowHeaderCell.Style = cellStyle42;
            this.rowHeaderCell.TabIndex = 0;
            this.rowHeaderCell.ValueFormat = "%1%";

            #endregion

            ////////////////////////////////////////////////////////////////
            // columnHeaderSection1
            // 
            #region
            // 構成要素があれば一括追加するよ。
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell14);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 174;
            
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(1,1);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(16, 20);
            CellStyle CellStyle50 = new CellStyle();
            CellStyle50.BackColor = System.Drawing.Color.FromArgb(211, 236, 207);
            RoundedBorder roundedBorder50 = new RoundedBorder();
            roundedBorder50.Bottom = new Line(LineStyle.Thin, System.Drawing.Color.DarkGreen);
            roundedBorder50.Left = new Line(LineStyle.Thin, System.Drawing.Color.DarkGreen);
            roundedBorder50.Right = new Line(LineStyle.Thin, System.Drawing.Color.DarkGreen);
            roundedBorder50.Top = new Line(LineStyle.Thin, System.Drawing.Color.DarkGreen);
            roundedBorder50.TopLeftCornerLine = new Line(LineStyle.Thin, System.Drawing.Color.DarkGreen);
            roundedBorder50.TopLeftCornerRadius = 0.2f;
            CellStyle50.Border = roundedBorder50;
            CellStyle50.DisabledBackColor = System.Drawing.Color.FromArgb(211, 236, 207);
            CellStyle50.DisabledForeColor = System.Drawing.Color.Black;
            this.columnHeaderCell1.Style = CellStyle50;
            this.columnHeaderCell1.TabIndex = 0;
           
            // columnHeaderCell14
            // 
            this.columnHeaderCell14.FlatStyle = FlatStyle.Flat;
            this.columnHeaderCell14.Location = new System.Drawing.Point(85, 1);
            this.columnHeaderCell14.Name = "columnHeaderCell14";
            this.columnHeaderCell14.Size = new System.Drawing.Size(48, 20);
            CellStyle CellStyle54 = new CellStyle();
            CellStyle54.BackColor = System.Drawing.Color.FromArgb(211, 236, 207);
            GrapeCity.Win.MultiRow.Border border54 = new GrapeCity.Win.MultiRow.Border();
            border54.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen);
            CellStyle54.Border = border54;
            CellStyle54.DisabledBackColor = System.Drawing.Color.FromArgb(211, 236, 207);
            CellStyle54.DisabledForeColor = System.Drawing.Color.Black;
            CellStyle54.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            CellStyle54.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.CenterCenter;
            CellStyle54.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.columnHeaderCell14.Style = CellStyle54;
            this.columnHeaderCell14.TabIndex = 18;
            this.columnHeaderCell14.Value = "ロック";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(133, 1);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(41, 20);
            CellStyle CellStyle58 = new CellStyle();
            CellStyle58.BackColor = System.Drawing.Color.FromArgb(211, 236, 207);
            GrapeCity.Win.MultiRow.Border border58 = new GrapeCity.Win.MultiRow.Border();
            border58.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen);
            CellStyle58.Border = border58;
            CellStyle58.DisabledBackColor = System.Drawing.Color.FromArgb(211, 236, 207);
            CellStyle58.DisabledForeColor = System.Drawing.Color.Black;
            CellStyle58.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            CellStyle58.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.CenterCenter;
            CellStyle58.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.columnHeaderCell3.Style = CellStyle58;
            this.columnHeaderCell3.TabIndex = 20;
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.FlatStyle = FlatStyle.Flat;
            this.columnHeaderCell7.Location = new System.Drawing.Point(17, 1);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new System.Drawing.Size(68, 20);
            CellStyle CellStyle59 = new CellStyle();
            CellStyle59.BackColor = System.Drawing.Color.FromArgb(211, 236, 207);
            GrapeCity.Win.MultiRow.Border border59 = new GrapeCity.Win.MultiRow.Border();
            border59.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen);
            CellStyle59.Border = border59;
            CellStyle59.DisabledBackColor = System.Drawing.Color.FromArgb(211, 236, 207);
            CellStyle59.DisabledForeColor = System.Drawing.Color.Black;
            CellStyle59.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            CellStyle59.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.CenterCenter;
            CellStyle59.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.columnHeaderCell7.Style = CellStyle59;
            this.columnHeaderCell7.TabIndex = 21;
            this.columnHeaderCell7.Value = "月次";

            #endregion

            ////////////////////////////////////////////////////////////////
            // checkBoxCellIsLocked
            // 
            #region
            this.checkBoxCellIsLocked.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCellIsLocked.DataField = "IsLocked";
            this.checkBoxCellIsLocked.Location = new System.Drawing.Point(85, -1);
            this.checkBoxCellIsLocked.Name = "checkBoxCellIsLocked";
            this.checkBoxCellIsLocked.Size = new System.Drawing.Size(48, 21);
            this.checkBoxCellIsLocked.TabIndex = 18;
            #endregion

            ////////////////////////////////////////////////////////////////
            // textBoxCell1
            // 
            #region
            this.textBoxCell1.Location = new System.Drawing.Point(133, 0);
            this.textBoxCell1.Name = "textBoxCell1";
            this.textBoxCell1.ReadOnly = true;
            this.textBoxCell1.Size = new System.Drawing.Size(41, 20);
            CellStyle CellStyle40 = new CellStyle();
            CellStyle40.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            CellStyle40.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            CellStyle40.Format = "";
            CellStyle40.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            CellStyle40.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.textBoxCell1.Style = CellStyle40;
            this.textBoxCell1.TabIndex = 20;

            #endregion

            ////////////////////////////////////////////////////////////////
            // txtCellName
            // 
            #region
            this.txtCellName.DataField = "Month";
            this.txtCellName.Location = new System.Drawing.Point(17, 0);
            this.txtCellName.Name = "txtCellName";
            this.txtCellName.ReadOnly = true;
            this.txtCellName.Size = new System.Drawing.Size(68, 20);
            CellStyle CellStyle43 = new CellStyle();
            CellStyle43.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            CellStyle43.Format = "";
            CellStyle43.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            CellStyle43.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.txtCellName.Style = CellStyle43;
            this.txtCellName.TabIndex = 21;
            #endregion


            this.Row.Height = 20;
            this.Row.Width = 174;

            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
                this.columnHeaderSection1});
            
            // 
            // DefaultCellStyle
            // 
            CellStyle cellStyle52 = new CellStyle();
            cellStyle52.BackColor = System.Drawing.Color.Transparent;
            cellStyle52.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.ForwardDiagonal);
            GrapeCity.Win.MultiRow.Border border52 = new GrapeCity.Win.MultiRow.Border();
            border52.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle52.Border = border52;
            cellStyle52.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle52.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle52.DisabledGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.ForwardDiagonal);
            cellStyle52.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle52.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle52.Format = "";
            cellStyle52.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.ForwardDiagonal;
            cellStyle52.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.Horizontal;
            cellStyle52.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle52.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Conversation;
            cellStyle52.InputScope = GrapeCity.Win.MultiRow.InputScopeNameValue.Default;
            cellStyle52.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.NextLine;
            cellStyle52.Margin = new System.Windows.Forms.Padding(0);
            cellStyle52.MouseOverGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.ForwardDiagonal);
            cellStyle52.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle52.Padding = new System.Windows.Forms.Padding(0);
            cellStyle52.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle52.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.Default;
            cellStyle52.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            cellStyle52.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle52.SelectionGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.ForwardDiagonal);
            cellStyle52.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.TopLeft;
            cellStyle52.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle52.TextAngle = 0F;
            cellStyle52.TextEffect = GrapeCity.Win.MultiRow.TextEffect.Flat;
            cellStyle52.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle52.TextIndent = 0;
            cellStyle52.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle52.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle52.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.DefaultCellStyle = cellStyle52;
            this.Height = 41;
            this.Width = 174;

        }

        #endregion

    }
}
