/*
 * Builds a MultiRow template for a read-only list: a 22-pixel header row over one 19-pixel data
 * row, whose cells bind to the DspID, 名称, 略称 and Del fields. Each header cell shares its data
 * cell's x position and width, so the columns line up.
 */
namespace WELSAVO.KouekiZaimu6.Tpl {


	/// <summary>
	/// 明細ヘッダーテンプレート
	/// </summary>
	[global::System.ComponentModel.ToolboxItem(true)]
	public sealed class tplMasSeg : global::GrapeCity.Win.MultiRow.Template
	{

public tplMasSeg()
{
	InitializeComponent();
}

private global::System.ComponentModel.IContainer components;

protected override void Dispose(bool disposing)
{
	if (disposing && (this.components != null)) {
		this.components.Dispose();
	}
	base.Dispose(disposing);
}

/// <summary>
/// Cells sit edge to edge. The row header spans 1 to 21, then come cells 91, 245, 92 and 43 wide,
/// ending at 492, which is the Width. The Height of 41 is the 22-pixel header plus the 19-pixel
/// row.
/// </summary>
private void InitializeComponent()
{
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
	global::GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new global::GrapeCity.Win.MultiRow.CellStyle();
	global::GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new global::GrapeCity.Win.MultiRow.CellStyle();
	global::GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new global::GrapeCity.Win.MultiRow.CellStyle();
	global::GrapeCity.Win.MultiRow.Border border6 = new global::GrapeCity.Win.MultiRow.Border();

	this.columnHeaderSection1 = new global::GrapeCity.Win.MultiRow.ColumnHeaderSection();
	this.columnHeaderCell1 = new global::GrapeCity.Win.MultiRow.ColumnHeaderCell();
	this.columnHeaderCell2 = new global::GrapeCity.Win.MultiRow.ColumnHeaderCell();
	this.columnHeaderCell3 = new global::GrapeCity.Win.MultiRow.ColumnHeaderCell();
	this.columnHeaderCellDel = new global::GrapeCity.Win.MultiRow.ColumnHeaderCell();
	this.cornerHeaderCell1 = new global::GrapeCity.Win.MultiRow.CornerHeaderCell();
	this.rowHeaderCell1 = new global::GrapeCity.Win.MultiRow.RowHeaderCell();
	this.textBoxCellDspID = new global::GrapeCity.Win.MultiRow.TextBoxCell();
	this.textBoxCell2 = new global::GrapeCity.Win.MultiRow.TextBoxCell();
	this.textBoxCell3 = new global::GrapeCity.Win.MultiRow.TextBoxCell();
	this.checkBoxCellDel = new global::GrapeCity.Win.MultiRow.CheckBoxCell();

	// Row

	this.Row.Cells.Add(this.rowHeaderCell1);
	this.Row.Cells.Add(this.textBoxCellDspID);
	this.Row.Cells.Add(this.textBoxCell2);
	this.Row.Cells.Add(this.textBoxCell3);
	this.Row.Cells.Add(this.checkBoxCellDel);
	this.Row.Height = 19;
	this.Row.Width = 492;

	// columnHeaderSection1

	this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
	this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
	this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
	this.columnHeaderSection1.Cells.Add(this.columnHeaderCellDel);
	this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
	this.columnHeaderSection1.Height = 22;
	this.columnHeaderSection1.Name = "columnHeaderSection1";
	this.columnHeaderSection1.Width = 492;

	// columnHeaderCell1

	this.columnHeaderCell1.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
	this.columnHeaderCell1.Location = new global::System.Drawing.Point(21, 1);
	this.columnHeaderCell1.Name = "columnHeaderCell1";
	this.columnHeaderCell1.Size = new global::System.Drawing.Size(91, 21);
	border1.Outline = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Thin, global::System.Drawing.Color.Black);
	cellStyle1.Border = border1;
	cellStyle1.Font = new global::System.Drawing.Font("メイリオ", 9, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.columnHeaderCell1.Style = cellStyle1;
	this.columnHeaderCell1.TabIndex = 0;
	this.columnHeaderCell1.Value = "入力用コード";

	// columnHeaderCell2

	this.columnHeaderCell2.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
	this.columnHeaderCell2.Location = new global::System.Drawing.Point(112, 1);
	this.columnHeaderCell2.Name = "columnHeaderCell2";
	this.columnHeaderCell2.Size = new global::System.Drawing.Size(245, 21);
	border2.Outline = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Thin, global::System.Drawing.Color.Black);
	cellStyle2.Border = border2;
	cellStyle2.Font = new global::System.Drawing.Font("メイリオ", 9, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.columnHeaderCell2.Style = cellStyle2;
	this.columnHeaderCell2.TabIndex = 1;
	this.columnHeaderCell2.Value = "正式名称";

	// columnHeaderCell3

	this.columnHeaderCell3.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
	this.columnHeaderCell3.Location = new global::System.Drawing.Point(357, 1);
	this.columnHeaderCell3.Name = "columnHeaderCell3";
	this.columnHeaderCell3.Size = new global::System.Drawing.Size(92, 21);
	border3.Outline = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Thin, global::System.Drawing.Color.Black);
	cellStyle3.Border = border3;
	cellStyle3.Font = new global::System.Drawing.Font("メイリオ", 9, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.columnHeaderCell3.Style = cellStyle3;
	this.columnHeaderCell3.TabIndex = 2;
	this.columnHeaderCell3.Value = "略称";

	// columnHeaderCellDel

	this.columnHeaderCellDel.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
	this.columnHeaderCellDel.Location = new global::System.Drawing.Point(449, 1);
	this.columnHeaderCellDel.Name = "columnHeaderCellDel";
	this.columnHeaderCellDel.Size = new global::System.Drawing.Size(43, 21);
	border4.Outline = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Thin, global::System.Drawing.Color.Black);
	cellStyle4.Border = border4;
	cellStyle4.Font = new global::System.Drawing.Font("メイリオ", 9, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.columnHeaderCellDel.Style = cellStyle4;
	this.columnHeaderCellDel.TabIndex = 3;
	this.columnHeaderCellDel.Value = "削除";

	// cornerHeaderCell1

	this.cornerHeaderCell1.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
	this.cornerHeaderCell1.Location = new global::System.Drawing.Point(1, 1);
	this.cornerHeaderCell1.Name = "cornerHeaderCell1";
	this.cornerHeaderCell1.Size = new global::System.Drawing.Size(20, 21);
	border5.Outline = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Thin, global::System.Drawing.Color.Black);
	cellStyle5.Border = border5;
	this.cornerHeaderCell1.Style = cellStyle5;
	this.cornerHeaderCell1.TabIndex = 4;

	// rowHeaderCell1

	this.rowHeaderCell1.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
	this.rowHeaderCell1.Location = new global::System.Drawing.Point(1, 0);
	this.rowHeaderCell1.Name = "rowHeaderCell1";
	this.rowHeaderCell1.Size = new global::System.Drawing.Size(20, 19);
	this.rowHeaderCell1.TabIndex = 0;

	// textBoxCellDspID

	this.textBoxCellDspID.DataField = "DspID";
	this.textBoxCellDspID.Location = new global::System.Drawing.Point(21, 0);
	this.textBoxCellDspID.Name = "textBoxCellDspID";
	this.textBoxCellDspID.ReadOnly = true;
	this.textBoxCellDspID.Size = new global::System.Drawing.Size(91, 19);
	cellStyle6.Font = new global::System.Drawing.Font("メイリオ", 9, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.textBoxCellDspID.Style = cellStyle6;
	this.textBoxCellDspID.TabIndex = 1;

	// textBoxCell2

	this.textBoxCell2.DataField = "名称";
	this.textBoxCell2.Location = new global::System.Drawing.Point(112, 0);
	this.textBoxCell2.Name = "textBoxCell2";
	this.textBoxCell2.ReadOnly = true;
	this.textBoxCell2.Size = new global::System.Drawing.Size(245, 19);
	cellStyle7.Font = new global::System.Drawing.Font("メイリオ", 9, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.textBoxCell2.Style = cellStyle7;
	this.textBoxCell2.TabIndex = 2;
	this.textBoxCell2.Value = "あいうえおあいうえおあいうえおあいうえお";

	// textBoxCell3

	this.textBoxCell3.DataField = "略称";
	this.textBoxCell3.Location = new global::System.Drawing.Point(357, 0);
	this.textBoxCell3.Name = "textBoxCell3";
	this.textBoxCell3.ReadOnly = true;
	this.textBoxCell3.Size = new global::System.Drawing.Size(92, 19);
	cellStyle8.Font = new global::System.Drawing.Font("メイリオ", 9, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.textBoxCell3.Style = cellStyle8;
	this.textBoxCell3.TabIndex = 3;
	this.textBoxCell3.Value = "あいうえおあ";

	// checkBoxCellDel

	this.checkBoxCellDel.DataField = "Del";
	this.checkBoxCellDel.Location = new global::System.Drawing.Point(449, 0);
	this.checkBoxCellDel.Name = "checkBoxCellDel";
	this.checkBoxCellDel.ReadOnly = true;
	this.checkBoxCellDel.Size = new global::System.Drawing.Size(43, 19);
	this.checkBoxCellDel.TabIndex = 4;

	// tplMasSeg

	this.ColumnHeaders.AddRange(new global::GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
				this.columnHeaderSection1});
	cellStyle9.BackColor = global::System.Drawing.Color.Transparent;
	cellStyle9.BackgroundGradientEffect = new global::GrapeCity.Win.MultiRow.GradientEffect(default(global::System.Drawing.Color[]), global::GrapeCity.Win.MultiRow.GradientStyle.Default, global::GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal);
	border6.Outline = new global::GrapeCity.Win.MultiRow.Line(global::GrapeCity.Win.MultiRow.LineStyle.Thin, global::System.Drawing.Color.Silver);
	cellStyle9.Border = border6;
	cellStyle9.DisabledBackColor = global::System.Drawing.SystemColors.Control;
	cellStyle9.DisabledForeColor = global::System.Drawing.SystemColors.GrayText;
	cellStyle9.Font = new global::System.Drawing.Font("MS UI Gothic", 9, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	cellStyle9.ForeColor = global::System.Drawing.SystemColors.WindowText;
	cellStyle9.Format = "";
	cellStyle9.GradientDirection = global::GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal;
	cellStyle9.GradientStyle = global::GrapeCity.Win.MultiRow.GradientStyle.Default;
	cellStyle9.ImageAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
	cellStyle9.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
	cellStyle9.ImeSentenceMode = global::GrapeCity.Win.MultiRow.ImeSentenceMode.NoControl;
	cellStyle9.LineAdjustment = global::GrapeCity.Win.MultiRow.LineAdjustment.Default;
	cellStyle9.Margin = new global::System.Windows.Forms.Padding(0);
	cellStyle9.Multiline = global::GrapeCity.Win.MultiRow.MultiRowTriState.False;
	cellStyle9.Padding = new global::System.Windows.Forms.Padding(0);
	cellStyle9.PatternColor = global::System.Drawing.SystemColors.WindowText;
	cellStyle9.PatternStyle = ((global::GrapeCity.Win.MultiRow.MultiRowHatchStyle)(((global::GrapeCity.Win.MultiRow.MultiRowHatchStyle)(((((((((((((((((global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Horizontal | global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Vertical) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.ForwardDiagonal) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.BackwardDiagonal) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.LargeGrid) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.DiagonalCross) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent05) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent10) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent20) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent25) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent30) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent40) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent50) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent60) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent70) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent75) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent80) 
				| global::GrapeCity.Win.MultiRow.MultiRowHatchStyle.Percent90))));
	cellStyle9.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
	cellStyle9.SelectionForeColor = global::System.Drawing.Color.Black;
	cellStyle9.TextAdjustment = global::GrapeCity.Win.MultiRow.TextAdjustment.Fix;
	cellStyle9.TextAlign = global::GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
	cellStyle9.TextAngle = 0F;
	cellStyle9.TextEffect = global::GrapeCity.Win.MultiRow.TextEffect.Default;
	cellStyle9.TextImageRelation = global::GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
	cellStyle9.TextIndent = 0;
	cellStyle9.TextVertical = global::GrapeCity.Win.MultiRow.MultiRowTriState.False;
	cellStyle9.UseCompatibleTextRendering = global::GrapeCity.Win.MultiRow.MultiRowTriState.False;
	cellStyle9.WordWrap = global::GrapeCity.Win.MultiRow.MultiRowTriState.True;
	this.DefaultCellStyle = cellStyle9;
	this.Height = 41;
	this.Width = 492;
}

global::GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCellDel;
global::GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
global::GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
global::GrapeCity.Win.MultiRow.TextBoxCell textBoxCellDspID;
global::GrapeCity.Win.MultiRow.TextBoxCell textBoxCell2;
global::GrapeCity.Win.MultiRow.TextBoxCell textBoxCell3;
global::GrapeCity.Win.MultiRow.CheckBoxCell checkBoxCellDel;


	}
}
