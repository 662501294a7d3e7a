using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 月次貸借対照表・正味財産増減計算書の一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplMonthlyBSPL : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private ColumnHeaderCell columnHeaderCell3;
        private ColumnHeaderCell columnHeaderCell4;
        private ColumnHeaderCell columnHeaderCell5;
        private RowHeaderCell rowHeaderCell1;
        private TextBoxCell textBoxCellKamoku;
        private TextBoxCell textBoxCellMoney1;
        private TextBoxCell textBoxCellMoney2;
        private TextBoxCell textBoxCellMoney3;
        private TextBoxCell textBoxCellMoney4;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplMonthlyBSPL()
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
            CellStyle cellStyle11 = new CellStyle();
            CellStyle cellStyle12 = new CellStyle();
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.columnHeaderCell5 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.textBoxCellKamoku = new TextBoxCell();
            this.textBoxCellMoney1 = new TextBoxCell();
            this.textBoxCellMoney2 = new TextBoxCell();
            this.textBoxCellMoney3 = new TextBoxCell();
            this.textBoxCellMoney4 = new TextBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.textBoxCellKamoku);
            this.Row.Cells.Add(this.textBoxCellMoney1);
            this.Row.Cells.Add(this.textBoxCellMoney2);
            this.Row.Cells.Add(this.textBoxCellMoney3);
            this.Row.Cells.Add(this.textBoxCellMoney4);
            this.Row.Height = 21;
            this.Row.Width = 864;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 864;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(280, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell1.Style = cellStyle2;
            this.columnHeaderCell1.Value = "科目";
            this.columnHeaderCell2.Location = new System.Drawing.Point(304, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(140, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "前月末残高";
            this.columnHeaderCell3.Location = new System.Drawing.Point(444, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(140, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "当月増減";
            this.columnHeaderCell4.Location = new System.Drawing.Point(584, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(140, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "当月末残高";
            this.columnHeaderCell5.Location = new System.Drawing.Point(724, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(140, 23);
            cellStyle6.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle6.Border = border1;
            this.columnHeaderCell5.Style = cellStyle6;
            this.columnHeaderCell5.Value = "前年度末残高";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle7.Border = border1;
            this.rowHeaderCell1.Style = cellStyle7;
            this.rowHeaderCell1.ShowIndicator = false;
            this.textBoxCellKamoku.Location = new System.Drawing.Point(24, 0);
            this.textBoxCellKamoku.Name = "textBoxCellKamoku";
            this.textBoxCellKamoku.Size = new System.Drawing.Size(280, 21);
            cellStyle8.Border = border1;
            this.textBoxCellKamoku.Style = cellStyle8;
            this.textBoxCellKamoku.DataField = "科目名";
            this.textBoxCellKamoku.ReadOnly = true;
            this.textBoxCellMoney1.Location = new System.Drawing.Point(304, 0);
            this.textBoxCellMoney1.Name = "textBoxCellMoney1";
            this.textBoxCellMoney1.Size = new System.Drawing.Size(140, 21);
            cellStyle9.Border = border1;
            cellStyle9.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle9.Format = "#,##0";
            this.textBoxCellMoney1.Style = cellStyle9;
            this.textBoxCellMoney1.DataField = "Money1";
            this.textBoxCellMoney1.ReadOnly = true;
            this.textBoxCellMoney2.Location = new System.Drawing.Point(444, 0);
            this.textBoxCellMoney2.Name = "textBoxCellMoney2";
            this.textBoxCellMoney2.Size = new System.Drawing.Size(140, 21);
            cellStyle10.Border = border1;
            cellStyle10.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle10.Format = "#,##0";
            this.textBoxCellMoney2.Style = cellStyle10;
            this.textBoxCellMoney2.DataField = "Money2";
            this.textBoxCellMoney2.ReadOnly = true;
            this.textBoxCellMoney3.Location = new System.Drawing.Point(584, 0);
            this.textBoxCellMoney3.Name = "textBoxCellMoney3";
            this.textBoxCellMoney3.Size = new System.Drawing.Size(140, 21);
            cellStyle11.Border = border1;
            cellStyle11.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle11.Format = "#,##0";
            this.textBoxCellMoney3.Style = cellStyle11;
            this.textBoxCellMoney3.DataField = "Money3";
            this.textBoxCellMoney3.ReadOnly = true;
            this.textBoxCellMoney4.Location = new System.Drawing.Point(724, 0);
            this.textBoxCellMoney4.Name = "textBoxCellMoney4";
            this.textBoxCellMoney4.Size = new System.Drawing.Size(140, 21);
            cellStyle12.Border = border1;
            cellStyle12.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle12.Format = "#,##0";
            this.textBoxCellMoney4.Style = cellStyle12;
            this.textBoxCellMoney4.DataField = "Money4";
            this.textBoxCellMoney4.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 864;
        }
    }
}
