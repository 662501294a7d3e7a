/*
 * Defines a read-only MultiRow list of authorities: a 23-pixel header over one 21-pixel row. The
 * row has a blank 24-pixel row header, a right-aligned level cell bound to AuthorityLevel and a
 * name cell bound to AuthorityName.
 */
using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 権限の一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplMstAuthority : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private RowHeaderCell rowHeaderCell1;
        private TextBoxCell textBoxCellLevel;
        private TextBoxCell textBoxCellName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplMstAuthority()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 使用中のリソースをすべて解放します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each header cell shares its x position (0, 24, 104) with the data cell below it. The
        /// widths 24+80+240 make the 344 row width, and the 44 height is the 23 header plus the 21
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            CellStyle cellStyle1 = new CellStyle();
            CellStyle cellStyle2 = new CellStyle();
            CellStyle cellStyle3 = new CellStyle();
            CellStyle cellStyle4 = new CellStyle();
            CellStyle cellStyle5 = new CellStyle();
            CellStyle cellStyle6 = new CellStyle();
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.textBoxCellLevel = new TextBoxCell();
            this.textBoxCellName = new TextBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.textBoxCellLevel);
            this.Row.Cells.Add(this.textBoxCellName);
            this.Row.Height = 21;
            this.Row.Width = 344;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 344;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(80, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell1.Style = cellStyle2;
            this.columnHeaderCell1.Value = "権限レベル";
            this.columnHeaderCell2.Location = new System.Drawing.Point(104, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(240, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "権限名";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle4.Border = border1;
            this.rowHeaderCell1.Style = cellStyle4;
            this.rowHeaderCell1.ShowIndicator = false;
            this.textBoxCellLevel.Location = new System.Drawing.Point(24, 0);
            this.textBoxCellLevel.Name = "textBoxCellLevel";
            this.textBoxCellLevel.Size = new System.Drawing.Size(80, 21);
            cellStyle5.Border = border1;
            cellStyle5.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCellLevel.Style = cellStyle5;
            this.textBoxCellLevel.DataField = "AuthorityLevel";
            this.textBoxCellLevel.ReadOnly = true;
            this.textBoxCellName.Location = new System.Drawing.Point(104, 0);
            this.textBoxCellName.Name = "textBoxCellName";
            this.textBoxCellName.Size = new System.Drawing.Size(240, 21);
            cellStyle6.Border = border1;
            this.textBoxCellName.Style = cellStyle6;
            this.textBoxCellName.DataField = "AuthorityName";
            this.textBoxCellName.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 344;
        }
    }
}
