using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 月次収支計算書の一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplMonthlyCF : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private ColumnHeaderCell columnHeaderCell3;
        private ColumnHeaderCell columnHeaderCell4;
        private ColumnHeaderCell columnHeaderCell5;
        private ColumnHeaderCell columnHeaderCell6;
        private TextBoxCell textBoxCell1;
        private TextBoxCell textBoxCell3;
        private TextBoxCell textBoxCell4;
        private TextBoxCell textBoxCell5;
        private TextBoxCell textBoxCell6;
        private TextBoxCell textBoxCell2;
        private GcNumberCell gcNumCellMoney1;
        private GcNumberCell gcNumCellMoney2;
        private GcNumberCell gcNumCellMoney3;
        private GcNumberCell gcNumCellMoney4;
        private GcNumberCell gcNumCellRitu;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplMonthlyCF()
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
            CellStyle cellStyle15 = new CellStyle();
            CellStyle cellStyle16 = new CellStyle();
            CellStyle cellStyle17 = new CellStyle();
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.columnHeaderCell5 = new ColumnHeaderCell();
            this.columnHeaderCell6 = new ColumnHeaderCell();
            this.textBoxCell1 = new TextBoxCell();
            this.textBoxCell3 = new TextBoxCell();
            this.textBoxCell4 = new TextBoxCell();
            this.textBoxCell5 = new TextBoxCell();
            this.textBoxCell6 = new TextBoxCell();
            this.textBoxCell2 = new TextBoxCell();
            this.gcNumCellMoney1 = new GcNumberCell();
            this.gcNumCellMoney2 = new GcNumberCell();
            this.gcNumCellMoney3 = new GcNumberCell();
            this.gcNumCellMoney4 = new GcNumberCell();
            this.gcNumCellRitu = new GcNumberCell();
            this.Row.Cells.Add(this.textBoxCell1);
            this.Row.Cells.Add(this.textBoxCell3);
            this.Row.Cells.Add(this.textBoxCell4);
            this.Row.Cells.Add(this.textBoxCell5);
            this.Row.Cells.Add(this.textBoxCell6);
            this.Row.Cells.Add(this.textBoxCell2);
            this.Row.Cells.Add(this.gcNumCellMoney1);
            this.Row.Cells.Add(this.gcNumCellMoney2);
            this.Row.Cells.Add(this.gcNumCellMoney3);
            this.Row.Cells.Add(this.gcNumCellMoney4);
            this.Row.Cells.Add(this.gcNumCellRitu);
            this.Row.Height = 21;
            this.Row.Width = 865;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 865;
            this.columnHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(260, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell1.Style = cellStyle1;
            this.columnHeaderCell1.Value = "科目";
            this.columnHeaderCell2.Location = new System.Drawing.Point(260, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(130, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell2.Style = cellStyle2;
            this.columnHeaderCell2.Value = "予算額";
            this.columnHeaderCell3.Location = new System.Drawing.Point(390, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(130, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell3.Style = cellStyle3;
            this.columnHeaderCell3.Value = "決算額";
            this.columnHeaderCell4.Location = new System.Drawing.Point(520, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(130, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell4.Style = cellStyle4;
            this.columnHeaderCell4.Value = "差異";
            this.columnHeaderCell5.Location = new System.Drawing.Point(650, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(130, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell5.Style = cellStyle5;
            this.columnHeaderCell5.Value = "前年度決算額";
            this.columnHeaderCell6.Location = new System.Drawing.Point(780, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new System.Drawing.Size(85, 23);
            cellStyle6.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle6.Border = border1;
            this.columnHeaderCell6.Style = cellStyle6;
            this.columnHeaderCell6.Value = "比率(%)";
            this.textBoxCell1.Location = new System.Drawing.Point(0, 0);
            this.textBoxCell1.Name = "textBoxCell1";
            this.textBoxCell1.Size = new System.Drawing.Size(260, 21);
            cellStyle7.Border = border1;
            this.textBoxCell1.Style = cellStyle7;
            this.textBoxCell1.DataField = "科目名";
            this.textBoxCell1.ReadOnly = true;
            this.textBoxCell3.Location = new System.Drawing.Point(260, 0);
            this.textBoxCell3.Name = "textBoxCell3";
            this.textBoxCell3.Size = new System.Drawing.Size(130, 21);
            cellStyle8.Border = border1;
            cellStyle8.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCell3.Style = cellStyle8;
            this.textBoxCell3.DataField = "DspMoney1";
            this.textBoxCell3.ReadOnly = true;
            this.textBoxCell4.Location = new System.Drawing.Point(390, 0);
            this.textBoxCell4.Name = "textBoxCell4";
            this.textBoxCell4.Size = new System.Drawing.Size(130, 21);
            cellStyle9.Border = border1;
            cellStyle9.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCell4.Style = cellStyle9;
            this.textBoxCell4.DataField = "DspMoney2";
            this.textBoxCell4.ReadOnly = true;
            this.textBoxCell5.Location = new System.Drawing.Point(520, 0);
            this.textBoxCell5.Name = "textBoxCell5";
            this.textBoxCell5.Size = new System.Drawing.Size(130, 21);
            cellStyle10.Border = border1;
            cellStyle10.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCell5.Style = cellStyle10;
            this.textBoxCell5.DataField = "DspMoney3";
            this.textBoxCell5.ReadOnly = true;
            this.textBoxCell6.Location = new System.Drawing.Point(650, 0);
            this.textBoxCell6.Name = "textBoxCell6";
            this.textBoxCell6.Size = new System.Drawing.Size(130, 21);
            cellStyle11.Border = border1;
            cellStyle11.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCell6.Style = cellStyle11;
            this.textBoxCell6.DataField = "DspMoney4";
            this.textBoxCell6.ReadOnly = true;
            this.textBoxCell2.Location = new System.Drawing.Point(780, 0);
            this.textBoxCell2.Name = "textBoxCell2";
            this.textBoxCell2.Size = new System.Drawing.Size(80, 21);
            cellStyle12.Border = border1;
            cellStyle12.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCell2.Style = cellStyle12;
            this.textBoxCell2.DataField = "DspRitu";
            this.textBoxCell2.ReadOnly = true;
            this.gcNumCellMoney1.Location = new System.Drawing.Point(860, 0);
            this.gcNumCellMoney1.Name = "gcNumCellMoney1";
            this.gcNumCellMoney1.Size = new System.Drawing.Size(1, 21);
            cellStyle13.Border = border1;
            this.gcNumCellMoney1.Style = cellStyle13;
            this.gcNumCellMoney1.DataField = "Money1";
            this.gcNumCellMoney1.ReadOnly = true;
            this.gcNumCellMoney2.Location = new System.Drawing.Point(861, 0);
            this.gcNumCellMoney2.Name = "gcNumCellMoney2";
            this.gcNumCellMoney2.Size = new System.Drawing.Size(1, 21);
            cellStyle14.Border = border1;
            this.gcNumCellMoney2.Style = cellStyle14;
            this.gcNumCellMoney2.DataField = "Money2";
            this.gcNumCellMoney2.ReadOnly = true;
            this.gcNumCellMoney3.Location = new System.Drawing.Point(862, 0);
            this.gcNumCellMoney3.Name = "gcNumCellMoney3";
            this.gcNumCellMoney3.Size = new System.Drawing.Size(1, 21);
            cellStyle15.Border = border1;
            this.gcNumCellMoney3.Style = cellStyle15;
            this.gcNumCellMoney3.DataField = "Money3";
            this.gcNumCellMoney3.ReadOnly = true;
            this.gcNumCellMoney4.Location = new System.Drawing.Point(863, 0);
            this.gcNumCellMoney4.Name = "gcNumCellMoney4";
            this.gcNumCellMoney4.Size = new System.Drawing.Size(1, 21);
            cellStyle16.Border = border1;
            this.gcNumCellMoney4.Style = cellStyle16;
            this.gcNumCellMoney4.DataField = "Money4";
            this.gcNumCellMoney4.ReadOnly = true;
            this.gcNumCellRitu.Location = new System.Drawing.Point(864, 0);
            this.gcNumCellRitu.Name = "gcNumCellRitu";
            this.gcNumCellRitu.Size = new System.Drawing.Size(1, 21);
            cellStyle17.Border = border1;
            this.gcNumCellRitu.Style = cellStyle17;
            this.gcNumCellRitu.DataField = "Ritu";
            this.gcNumCellRitu.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 865;
        }
    }
}
