using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 簡易課税の事業区分別売上高
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplKannidatainput : Template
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
        private ComboBoxCell comboBoxCell1;
        private GcNumberCell gcNumCellUri4;
        private GcNumberCell gcNumCellUri63;
        private GcNumberCell gcNumCellUri624;
        private GcNumberCell gcNumCellUri78;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplKannidatainput()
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
            this.comboBoxCell1 = new ComboBoxCell();
            this.gcNumCellUri4 = new GcNumberCell();
            this.gcNumCellUri63 = new GcNumberCell();
            this.gcNumCellUri624 = new GcNumberCell();
            this.gcNumCellUri78 = new GcNumberCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.comboBoxCell1);
            this.Row.Cells.Add(this.gcNumCellUri4);
            this.Row.Cells.Add(this.gcNumCellUri63);
            this.Row.Cells.Add(this.gcNumCellUri624);
            this.Row.Cells.Add(this.gcNumCellUri78);
            this.Row.Height = 21;
            this.Row.Width = 704;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 704;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(160, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell1.Style = cellStyle2;
            this.columnHeaderCell1.Value = "事業区分";
            this.columnHeaderCell2.Location = new System.Drawing.Point(184, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(130, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "旧税率(5%)";
            this.columnHeaderCell3.Location = new System.Drawing.Point(314, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(130, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "旧税率(8%)";
            this.columnHeaderCell4.Location = new System.Drawing.Point(444, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(130, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "軽減税率(8%)";
            this.columnHeaderCell5.Location = new System.Drawing.Point(574, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(130, 23);
            cellStyle6.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle6.Border = border1;
            this.columnHeaderCell5.Style = cellStyle6;
            this.columnHeaderCell5.Value = "標準税率(10%)";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle7.Border = border1;
            this.rowHeaderCell1.Style = cellStyle7;
            this.rowHeaderCell1.ShowIndicator = false;
            this.comboBoxCell1.Location = new System.Drawing.Point(24, 0);
            this.comboBoxCell1.Name = "comboBoxCell1";
            this.comboBoxCell1.Size = new System.Drawing.Size(160, 21);
            cellStyle8.Border = border1;
            this.comboBoxCell1.Style = cellStyle8;
            this.comboBoxCell1.DataField = "事業区分";
            this.gcNumCellUri4.Location = new System.Drawing.Point(184, 0);
            this.gcNumCellUri4.Name = "gcNumCellUri4";
            this.gcNumCellUri4.Size = new System.Drawing.Size(130, 21);
            cellStyle9.Border = border1;
            cellStyle9.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle9.Format = "#,##0";
            this.gcNumCellUri4.Style = cellStyle9;
            this.gcNumCellUri4.DataField = "税込金額5";
            this.gcNumCellUri63.Location = new System.Drawing.Point(314, 0);
            this.gcNumCellUri63.Name = "gcNumCellUri63";
            this.gcNumCellUri63.Size = new System.Drawing.Size(130, 21);
            cellStyle10.Border = border1;
            cellStyle10.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle10.Format = "#,##0";
            this.gcNumCellUri63.Style = cellStyle10;
            this.gcNumCellUri63.DataField = "税込金額8";
            this.gcNumCellUri624.Location = new System.Drawing.Point(444, 0);
            this.gcNumCellUri624.Name = "gcNumCellUri624";
            this.gcNumCellUri624.Size = new System.Drawing.Size(130, 21);
            cellStyle11.Border = border1;
            cellStyle11.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle11.Format = "#,##0";
            this.gcNumCellUri624.Style = cellStyle11;
            this.gcNumCellUri624.DataField = "税込金額軽8";
            this.gcNumCellUri78.Location = new System.Drawing.Point(574, 0);
            this.gcNumCellUri78.Name = "gcNumCellUri78";
            this.gcNumCellUri78.Size = new System.Drawing.Size(130, 21);
            cellStyle12.Border = border1;
            cellStyle12.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle12.Format = "#,##0";
            this.gcNumCellUri78.Style = cellStyle12;
            this.gcNumCellUri78.DataField = "税込金額10";
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 704;
        }
    }
}
