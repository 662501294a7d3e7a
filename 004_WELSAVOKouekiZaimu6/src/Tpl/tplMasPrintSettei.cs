using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 印刷書式の設定
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplMasPrintSettei : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private ColumnHeaderCell columnHeaderCell3;
        private ColumnHeaderCell columnHeaderCell4;
        private RowHeaderCell rowHeaderCell1;
        private TextBoxCell textBoxCellItem;
        private ComboBoxCell comboBoxCellKako;
        private ComboBoxCell comboBoxCellColor;
        private ComboBoxCell comboBoxCellPoint;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplMasPrintSettei()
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
            this.textBoxCellItem = new TextBoxCell();
            this.comboBoxCellKako = new ComboBoxCell();
            this.comboBoxCellColor = new ComboBoxCell();
            this.comboBoxCellPoint = new ComboBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.textBoxCellItem);
            this.Row.Cells.Add(this.comboBoxCellKako);
            this.Row.Cells.Add(this.comboBoxCellColor);
            this.Row.Cells.Add(this.comboBoxCellPoint);
            this.Row.Height = 21;
            this.Row.Width = 584;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 584;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(220, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell1.Style = cellStyle2;
            this.columnHeaderCell1.Value = "項目";
            this.columnHeaderCell2.Location = new System.Drawing.Point(244, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(120, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "罫線";
            this.columnHeaderCell3.Location = new System.Drawing.Point(364, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(120, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "色";
            this.columnHeaderCell4.Location = new System.Drawing.Point(484, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(100, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "ポイント";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle6.Border = border1;
            this.rowHeaderCell1.Style = cellStyle6;
            this.rowHeaderCell1.ShowIndicator = false;
            this.textBoxCellItem.Location = new System.Drawing.Point(24, 0);
            this.textBoxCellItem.Name = "textBoxCellItem";
            this.textBoxCellItem.Size = new System.Drawing.Size(220, 21);
            cellStyle7.Border = border1;
            this.textBoxCellItem.Style = cellStyle7;
            this.textBoxCellItem.DataField = "項目";
            this.textBoxCellItem.ReadOnly = true;
            this.comboBoxCellKako.Location = new System.Drawing.Point(244, 0);
            this.comboBoxCellKako.Name = "comboBoxCellKako";
            this.comboBoxCellKako.Size = new System.Drawing.Size(120, 21);
            cellStyle8.Border = border1;
            this.comboBoxCellKako.Style = cellStyle8;
            this.comboBoxCellKako.DataField = "罫線";
            this.comboBoxCellColor.Location = new System.Drawing.Point(364, 0);
            this.comboBoxCellColor.Name = "comboBoxCellColor";
            this.comboBoxCellColor.Size = new System.Drawing.Size(120, 21);
            cellStyle9.Border = border1;
            this.comboBoxCellColor.Style = cellStyle9;
            this.comboBoxCellColor.DataField = "色";
            this.comboBoxCellPoint.Location = new System.Drawing.Point(484, 0);
            this.comboBoxCellPoint.Name = "comboBoxCellPoint";
            this.comboBoxCellPoint.Size = new System.Drawing.Size(100, 21);
            cellStyle10.Border = border1;
            this.comboBoxCellPoint.Style = cellStyle10;
            this.comboBoxCellPoint.DataField = "ポイント";
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 584;
        }
    }
}
