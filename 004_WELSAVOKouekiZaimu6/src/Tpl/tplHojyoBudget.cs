using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 補助科目予算の入力
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplHojyoBudget : Template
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
        private GcNumberCell gcNumCellItemID;
        private TextBoxCell textBoxCellKamoku;
        private TextBoxCell textBoxCellHojyoCD;
        private TextBoxCell textBoxCellHojyoName;
        private GcNumberCell gcNumCellItemBalance;
        private GcNumberCell gcNumCellHojyoBalance;
        private GcNumberCell gcNumCellHojyoBalanceTotal;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplHojyoBudget()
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
            this.rowHeaderCell1 = new RowHeaderCell();
            this.gcNumCellItemID = new GcNumberCell();
            this.textBoxCellKamoku = new TextBoxCell();
            this.textBoxCellHojyoCD = new TextBoxCell();
            this.textBoxCellHojyoName = new TextBoxCell();
            this.gcNumCellItemBalance = new GcNumberCell();
            this.gcNumCellHojyoBalance = new GcNumberCell();
            this.gcNumCellHojyoBalanceTotal = new GcNumberCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.gcNumCellItemID);
            this.Row.Cells.Add(this.textBoxCellKamoku);
            this.Row.Cells.Add(this.textBoxCellHojyoCD);
            this.Row.Cells.Add(this.textBoxCellHojyoName);
            this.Row.Cells.Add(this.gcNumCellItemBalance);
            this.Row.Cells.Add(this.gcNumCellHojyoBalance);
            this.Row.Cells.Add(this.gcNumCellHojyoBalanceTotal);
            this.Row.Height = 21;
            this.Row.Width = 895;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 895;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(221, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell1.Style = cellStyle2;
            this.columnHeaderCell1.Value = "科目";
            this.columnHeaderCell2.Location = new System.Drawing.Point(245, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(260, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "補助";
            this.columnHeaderCell3.Location = new System.Drawing.Point(505, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(130, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "科目予算";
            this.columnHeaderCell4.Location = new System.Drawing.Point(635, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(130, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "補助科目予算";
            this.columnHeaderCell5.Location = new System.Drawing.Point(765, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(130, 23);
            cellStyle6.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle6.Border = border1;
            this.columnHeaderCell5.Style = cellStyle6;
            this.columnHeaderCell5.Value = "補助科目合計";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle7.Border = border1;
            this.rowHeaderCell1.Style = cellStyle7;
            this.rowHeaderCell1.ShowIndicator = false;
            this.gcNumCellItemID.Location = new System.Drawing.Point(24, 0);
            this.gcNumCellItemID.Name = "gcNumCellItemID";
            this.gcNumCellItemID.Size = new System.Drawing.Size(1, 21);
            cellStyle8.Border = border1;
            this.gcNumCellItemID.Style = cellStyle8;
            this.gcNumCellItemID.DataField = "ItemID";
            this.gcNumCellItemID.ReadOnly = true;
            this.textBoxCellKamoku.Location = new System.Drawing.Point(25, 0);
            this.textBoxCellKamoku.Name = "textBoxCellKamoku";
            this.textBoxCellKamoku.Size = new System.Drawing.Size(220, 21);
            cellStyle9.Border = border1;
            this.textBoxCellKamoku.Style = cellStyle9;
            this.textBoxCellKamoku.DataField = "科目表示用";
            this.textBoxCellKamoku.ReadOnly = true;
            this.textBoxCellHojyoCD.Location = new System.Drawing.Point(245, 0);
            this.textBoxCellHojyoCD.Name = "textBoxCellHojyoCD";
            this.textBoxCellHojyoCD.Size = new System.Drawing.Size(60, 21);
            cellStyle10.Border = border1;
            cellStyle10.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCellHojyoCD.Style = cellStyle10;
            this.textBoxCellHojyoCD.DataField = "HojyoCD";
            this.textBoxCellHojyoCD.ReadOnly = true;
            this.textBoxCellHojyoName.Location = new System.Drawing.Point(305, 0);
            this.textBoxCellHojyoName.Name = "textBoxCellHojyoName";
            this.textBoxCellHojyoName.Size = new System.Drawing.Size(200, 21);
            cellStyle11.Border = border1;
            this.textBoxCellHojyoName.Style = cellStyle11;
            this.textBoxCellHojyoName.DataField = "補助名";
            this.textBoxCellHojyoName.ReadOnly = true;
            this.gcNumCellItemBalance.Location = new System.Drawing.Point(505, 0);
            this.gcNumCellItemBalance.Name = "gcNumCellItemBalance";
            this.gcNumCellItemBalance.Size = new System.Drawing.Size(130, 21);
            cellStyle12.Border = border1;
            cellStyle12.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle12.Format = "#,##0";
            this.gcNumCellItemBalance.Style = cellStyle12;
            this.gcNumCellItemBalance.DataField = "科目予算";
            this.gcNumCellItemBalance.ReadOnly = true;
            this.gcNumCellHojyoBalance.Location = new System.Drawing.Point(635, 0);
            this.gcNumCellHojyoBalance.Name = "gcNumCellHojyoBalance";
            this.gcNumCellHojyoBalance.Size = new System.Drawing.Size(130, 21);
            cellStyle13.Border = border1;
            cellStyle13.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle13.Format = "#,##0";
            this.gcNumCellHojyoBalance.Style = cellStyle13;
            this.gcNumCellHojyoBalance.DataField = "予算";
            this.gcNumCellHojyoBalanceTotal.Location = new System.Drawing.Point(765, 0);
            this.gcNumCellHojyoBalanceTotal.Name = "gcNumCellHojyoBalanceTotal";
            this.gcNumCellHojyoBalanceTotal.Size = new System.Drawing.Size(130, 21);
            cellStyle14.Border = border1;
            cellStyle14.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle14.Format = "#,##0";
            this.gcNumCellHojyoBalanceTotal.Style = cellStyle14;
            this.gcNumCellHojyoBalanceTotal.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 895;
        }
    }
}
