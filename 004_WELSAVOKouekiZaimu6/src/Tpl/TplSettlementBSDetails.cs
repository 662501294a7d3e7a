using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 貸借対照表の内訳入力
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplSettlementBSDetails : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private ColumnHeaderCell columnHeaderCell3;
        private ColumnHeaderCell columnHeaderCell4;
        private ColumnHeaderCell columnHeaderCell5;
        private ColumnHeaderCell columnHeaderCell6;
        private RowHeaderCell rowHeaderCell1;
        private TextBoxCell txtItemID;
        private TextBoxCell txtKamokuID;
        private TextBoxCell txtKamokuName;
        private GcNumberCell gcNumCellMoney1;
        private GcNumberCell gcNumCellMoney2;
        private GcNumberCell gcNumCellMoney3;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplSettlementBSDetails()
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
            CellStyle cellStyle13 = new CellStyle();
            CellStyle cellStyle14 = new CellStyle();
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.columnHeaderCell5 = new ColumnHeaderCell();
            this.columnHeaderCell6 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.txtItemID = new TextBoxCell();
            this.txtKamokuID = new TextBoxCell();
            this.txtKamokuName = new TextBoxCell();
            this.gcNumCellMoney1 = new GcNumberCell();
            this.gcNumCellMoney2 = new GcNumberCell();
            this.gcNumCellMoney3 = new GcNumberCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.txtItemID);
            this.Row.Cells.Add(this.txtKamokuID);
            this.Row.Cells.Add(this.txtKamokuName);
            this.Row.Cells.Add(this.gcNumCellMoney1);
            this.Row.Cells.Add(this.gcNumCellMoney2);
            this.Row.Cells.Add(this.gcNumCellMoney3);
            this.Row.Height = 21;
            this.Row.Width = 774;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 774;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(50, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell1.Style = cellStyle2;
            this.columnHeaderCell1.Value = "ID";
            this.columnHeaderCell2.Location = new System.Drawing.Point(74, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(90, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "科目コード";
            this.columnHeaderCell3.Location = new System.Drawing.Point(164, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(220, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "科目名";
            this.columnHeaderCell4.Location = new System.Drawing.Point(384, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(130, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "基本財産";
            this.columnHeaderCell5.Location = new System.Drawing.Point(514, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(130, 23);
            cellStyle6.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle6.Border = border1;
            this.columnHeaderCell5.Style = cellStyle6;
            this.columnHeaderCell5.Value = "特定資産";
            this.columnHeaderCell6.Location = new System.Drawing.Point(644, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new System.Drawing.Size(130, 23);
            cellStyle7.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle7.Border = border1;
            this.columnHeaderCell6.Style = cellStyle7;
            this.columnHeaderCell6.Value = "その他";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle8.Border = border1;
            this.rowHeaderCell1.Style = cellStyle8;
            this.rowHeaderCell1.ShowIndicator = false;
            this.txtItemID.Location = new System.Drawing.Point(24, 0);
            this.txtItemID.Name = "txtItemID";
            this.txtItemID.Size = new System.Drawing.Size(50, 21);
            cellStyle9.Border = border1;
            cellStyle9.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.txtItemID.Style = cellStyle9;
            this.txtItemID.DataField = "ItemID";
            this.txtItemID.ReadOnly = true;
            this.txtKamokuID.Location = new System.Drawing.Point(74, 0);
            this.txtKamokuID.Name = "txtKamokuID";
            this.txtKamokuID.Size = new System.Drawing.Size(90, 21);
            cellStyle10.Border = border1;
            this.txtKamokuID.Style = cellStyle10;
            this.txtKamokuID.DataField = "科目ID";
            this.txtKamokuID.ReadOnly = true;
            this.txtKamokuName.Location = new System.Drawing.Point(164, 0);
            this.txtKamokuName.Name = "txtKamokuName";
            this.txtKamokuName.Size = new System.Drawing.Size(220, 21);
            cellStyle11.Border = border1;
            this.txtKamokuName.Style = cellStyle11;
            this.txtKamokuName.DataField = "名称";
            this.txtKamokuName.ReadOnly = true;
            this.gcNumCellMoney1.Location = new System.Drawing.Point(384, 0);
            this.gcNumCellMoney1.Name = "gcNumCellMoney1";
            this.gcNumCellMoney1.Size = new System.Drawing.Size(130, 21);
            cellStyle12.Border = border1;
            cellStyle12.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle12.Format = "#,##0";
            this.gcNumCellMoney1.Style = cellStyle12;
            this.gcNumCellMoney1.DataField = "Money1";
            this.gcNumCellMoney2.Location = new System.Drawing.Point(514, 0);
            this.gcNumCellMoney2.Name = "gcNumCellMoney2";
            this.gcNumCellMoney2.Size = new System.Drawing.Size(130, 21);
            cellStyle13.Border = border1;
            cellStyle13.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle13.Format = "#,##0";
            this.gcNumCellMoney2.Style = cellStyle13;
            this.gcNumCellMoney2.DataField = "Money2";
            this.gcNumCellMoney3.Location = new System.Drawing.Point(644, 0);
            this.gcNumCellMoney3.Name = "gcNumCellMoney3";
            this.gcNumCellMoney3.Size = new System.Drawing.Size(130, 21);
            cellStyle14.Border = border1;
            cellStyle14.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle14.Format = "#,##0";
            this.gcNumCellMoney3.Style = cellStyle14;
            this.gcNumCellMoney3.DataField = "Money3";
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 774;
        }
    }
}
