/*
 * Builds a MultiRow list of a code bound to M事業区分_ID and a UsedSW check box, each under a caption
 * in a 23-pixel header. InitializeComponent, run from the constructor, gives each header cell the
 * same X and width as its detail cell.
 */
using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 事業区分の使用年度の一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplMasSubSegUse : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private RowHeaderCell rowHeaderCell1;
        private TextBoxCell textBoxCellID;
        private CheckBoxCell checkBoxCellUsedSW;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplMasSubSegUse()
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
        /// The code cell is set ReadOnly but the check box is not. The widths 24 + 80 + 60 make up
        /// the 164-pixel row.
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
            this.textBoxCellID = new TextBoxCell();
            this.checkBoxCellUsedSW = new CheckBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.textBoxCellID);
            this.Row.Cells.Add(this.checkBoxCellUsedSW);
            this.Row.Height = 21;
            this.Row.Width = 164;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 164;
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
            this.columnHeaderCell1.Value = "入力用コード";
            this.columnHeaderCell2.Location = new System.Drawing.Point(104, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(60, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "使用";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle4.Border = border1;
            this.rowHeaderCell1.Style = cellStyle4;
            this.rowHeaderCell1.ShowIndicator = false;
            this.textBoxCellID.Location = new System.Drawing.Point(24, 0);
            this.textBoxCellID.Name = "textBoxCellID";
            this.textBoxCellID.Size = new System.Drawing.Size(80, 21);
            cellStyle5.Border = border1;
            cellStyle5.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCellID.Style = cellStyle5;
            this.textBoxCellID.DataField = "M事業区分_ID";
            this.textBoxCellID.ReadOnly = true;
            this.checkBoxCellUsedSW.Location = new System.Drawing.Point(104, 0);
            this.checkBoxCellUsedSW.Name = "checkBoxCellUsedSW";
            this.checkBoxCellUsedSW.Size = new System.Drawing.Size(60, 21);
            cellStyle6.Border = border1;
            this.checkBoxCellUsedSW.Style = cellStyle6;
            this.checkBoxCellUsedSW.DataField = "UsedSW";
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 164;
        }
    }
}
