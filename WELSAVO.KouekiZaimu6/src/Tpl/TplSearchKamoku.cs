/*
 * A MultiRow template for a two-column list: a header section titled ID and 名称 sits above one data
 * row, whose Name cell binds the "Name" field and whose ID cell shows right-aligned whole numbers.
 */
using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Tpl
{
	[ToolboxItem(true)]
	public sealed class TplSearchKamoku : Template
	{
		private IContainer components;
        private RowHeaderCell rowHeaderCell1;
        private TextBoxCell textCellName;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCellID;
        private ColumnHeaderCell columnHeaderCell3;
        private TextBoxCell textCellID;

		public TplSearchKamoku()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Cells start at x=3 and span 24+100+189, ending at the 316 width; the template height of
		/// 44 is the 23 header plus the 21 row.
		/// </summary>
		private void InitializeComponent()
		{
			CellStyle cellStyle = new CellStyle();
			RoundedBorder roundedBorder = new RoundedBorder();
			CellStyle cellStyle2 = new CellStyle();
			Border border = new Border();
			CellStyle cellStyle3 = new CellStyle();
			RoundedBorder roundedBorder2 = new RoundedBorder();
			CellStyle cellStyle4 = new CellStyle();
			Border border2 = new Border();
			CellStyle cellStyle5 = new CellStyle();
            CellStyle cellStyle6 = new CellStyle();
            RoundedBorder roundedBorder4 = new RoundedBorder();
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCellID = new ColumnHeaderCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.textCellName = new TextBoxCell();
            this.textCellID = new TextBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.textCellID);
            this.Row.Cells.Add(this.textCellName);
            this.Row.Height = 21;
            this.Row.Width = 316;
            this.columnHeaderSection1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellID);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 316;
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(3, 3);
			this.columnHeaderCell1.Name = "columnHeaderCell1";
			this.columnHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Fixed;
			this.columnHeaderCell1.SelectionMode = MultiRowSelectionMode.Disabled;
			this.columnHeaderCell1.Size = new System.Drawing.Size(24, 20);
			roundedBorder.Bottom = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder.Left = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder.Right = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder.Top = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder.TopLeftCornerLine = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder.TopLeftCornerRadius = 0.2f;
			cellStyle.BackColor = Color.FromArgb(242, 242, 242);
			cellStyle.Border = roundedBorder;
			this.columnHeaderCell1.Style = cellStyle;
			this.columnHeaderCell1.TabIndex = 0;
			this.columnHeaderCellID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.columnHeaderCellID.Location = new System.Drawing.Point(27, 3);
			this.columnHeaderCellID.Name = "columnHeaderCellID";
			this.columnHeaderCellID.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Fixed;
			this.columnHeaderCellID.Size = new System.Drawing.Size(100, 20);
			border.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border;
			cellStyle2.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			cellStyle2.TextAdjustment = TextAdjustment.Distribute;
			cellStyle2.UseCompatibleTextRendering = MultiRowTriState.True;
			this.columnHeaderCellID.Style = cellStyle2;
			this.columnHeaderCellID.TabIndex = 1;
			this.columnHeaderCellID.Value = "ID";
			this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.columnHeaderCell3.Location = new System.Drawing.Point(127, 3);
			this.columnHeaderCell3.Name = "columnHeaderCell3";
			this.columnHeaderCell3.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Fixed;
			this.columnHeaderCell3.Size = new System.Drawing.Size(189, 20);
			roundedBorder2.Bottom = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder2.Left = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder2.Right = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder2.Top = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder2.TopRightCornerLine = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder2.TopRightCornerRadius = 0.2f;
			cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
			cellStyle3.Border = roundedBorder2;
			cellStyle3.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			cellStyle3.TextAdjustment = TextAdjustment.Distribute;
			cellStyle3.UseCompatibleTextRendering = MultiRowTriState.True;
			this.columnHeaderCell3.Style = cellStyle3;
			this.columnHeaderCell3.TabIndex = 2;
			this.columnHeaderCell3.Value = "名称";
            this.rowHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell1.Location = new System.Drawing.Point(3, 0);
			this.rowHeaderCell1.Name = "rowHeaderCell1";
			this.rowHeaderCell1.ResizeMode = ResizeMode.Fixed;
			this.rowHeaderCell1.ShowIndicator = false;
			this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
			border2.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border2;
			this.rowHeaderCell1.Style = cellStyle4;
			this.rowHeaderCell1.TabIndex = 0;
			this.rowHeaderCell1.ValueFormat = "";
			this.textCellName.DataField = "Name";
			this.textCellName.Location = new System.Drawing.Point(127, 0);
			this.textCellName.Name = "textCellName";
			this.textCellName.Size = new System.Drawing.Size(189, 21);
			cellStyle5.Border = border2;
			cellStyle5.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			cellStyle5.TextAlign = MultiRowContentAlignment.MiddleLeft;
			this.textCellName.Style = cellStyle5;
			this.textCellName.TabIndex = 2;
			this.textCellID.Location = new System.Drawing.Point(27, 0);
			this.textCellID.Name = "textCellID";
			this.textCellID.Size = new System.Drawing.Size(100, 21);
			roundedBorder4.Bottom = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder4.Left = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder4.Right = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			roundedBorder4.Top = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
			cellStyle6.Border = roundedBorder4;
			cellStyle6.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			cellStyle6.Format = "###0";
			cellStyle6.TextAlign = MultiRowContentAlignment.MiddleRight;
			this.textCellID.Style = cellStyle6;
			this.textCellID.TabIndex = 3;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 316;
        }
    }
}
