/*
 * Builds a MultiRow template whose row shows four read-only bound cells: DspID right-aligned, the
 * 名称 and 略称 text fields, and a Del check box. Each header cell takes the x position and width of
 * the row cell beneath it. The columns are 24, 80, 240, 120 and 50 wide, adding up to the 514 set
 * on the row, the header and the template.
 */
using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 事業グループマスタの一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplMasSegGroup : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private ColumnHeaderCell columnHeaderCell3;
        private ColumnHeaderCell columnHeaderCell4;
        private RowHeaderCell rowHeaderCell1;
        private TextBoxCell textBoxCellDspID;
        private TextBoxCell textBoxCellName;
        private TextBoxCell textBoxCellShortName;
        private CheckBoxCell checkBoxCellDel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplMasSegGroup()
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
        /// The template height of 44 is the 23-pixel header plus one 21-pixel row, and the header
        /// and row cells share border1.
        /// </summary>
        private void InitializeComponent()
        {
            CellStyle cellStyle1 = new CellStyle();
            CellStyle cellStyle2 = new CellStyle();
            CellStyle cellStyle3 = new CellStyle();
            CellStyle cellStyle4 = new CellStyle();
            CellStyle cellStyle5 = new CellStyle();
            CellStyle cellStyle6 = new CellStyle();
            CellStyle cellStyle7 = new CellStyle();
            CellStyle cellStyle8 = new CellStyle();
            CellStyle cellStyle9 = new CellStyle();
            CellStyle cellStyle10 = new CellStyle();
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.textBoxCellDspID = new TextBoxCell();
            this.textBoxCellName = new TextBoxCell();
            this.textBoxCellShortName = new TextBoxCell();
            this.checkBoxCellDel = new CheckBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.textBoxCellDspID);
            this.Row.Cells.Add(this.textBoxCellName);
            this.Row.Cells.Add(this.textBoxCellShortName);
            this.Row.Cells.Add(this.checkBoxCellDel);
            this.Row.Height = 21;
            this.Row.Width = 514;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 514;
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
            this.columnHeaderCell2.Size = new System.Drawing.Size(240, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "正式名称";
            this.columnHeaderCell3.Location = new System.Drawing.Point(344, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(120, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "略称";
            this.columnHeaderCell4.Location = new System.Drawing.Point(464, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(50, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "削除";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle6.Border = border1;
            this.rowHeaderCell1.Style = cellStyle6;
            this.rowHeaderCell1.ShowIndicator = false;
            this.textBoxCellDspID.Location = new System.Drawing.Point(24, 0);
            this.textBoxCellDspID.Name = "textBoxCellDspID";
            this.textBoxCellDspID.Size = new System.Drawing.Size(80, 21);
            cellStyle7.Border = border1;
            cellStyle7.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCellDspID.Style = cellStyle7;
            this.textBoxCellDspID.DataField = "DspID";
            this.textBoxCellDspID.ReadOnly = true;
            this.textBoxCellName.Location = new System.Drawing.Point(104, 0);
            this.textBoxCellName.Name = "textBoxCellName";
            this.textBoxCellName.Size = new System.Drawing.Size(240, 21);
            cellStyle8.Border = border1;
            this.textBoxCellName.Style = cellStyle8;
            this.textBoxCellName.DataField = "名称";
            this.textBoxCellName.ReadOnly = true;
            this.textBoxCellShortName.Location = new System.Drawing.Point(344, 0);
            this.textBoxCellShortName.Name = "textBoxCellShortName";
            this.textBoxCellShortName.Size = new System.Drawing.Size(120, 21);
            cellStyle9.Border = border1;
            this.textBoxCellShortName.Style = cellStyle9;
            this.textBoxCellShortName.DataField = "略称";
            this.textBoxCellShortName.ReadOnly = true;
            this.checkBoxCellDel.Location = new System.Drawing.Point(464, 0);
            this.checkBoxCellDel.Name = "checkBoxCellDel";
            this.checkBoxCellDel.Size = new System.Drawing.Size(50, 21);
            cellStyle10.Border = border1;
            this.checkBoxCellDel.Style = cellStyle10;
            this.checkBoxCellDel.DataField = "Del";
            this.checkBoxCellDel.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 514;
        }
    }
}
