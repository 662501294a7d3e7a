using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 特定収入の内訳項目の設定
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplTokuDetails : Template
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
        private LabelCell labelCellSectionNo;
        private GcTextBoxCell gcTextBoxCellSectionName;
        private CheckBoxCell checkBoxCellIsFix;
        private GcNumberCell gcNumCellItemCD;
        private GcNumberCell gcNumCellItemID;
        private LabelCell labelCellItemName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplTokuDetails()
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
            this.labelCellSectionNo = new LabelCell();
            this.gcTextBoxCellSectionName = new GcTextBoxCell();
            this.checkBoxCellIsFix = new CheckBoxCell();
            this.gcNumCellItemCD = new GcNumberCell();
            this.gcNumCellItemID = new GcNumberCell();
            this.labelCellItemName = new LabelCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.labelCellSectionNo);
            this.Row.Cells.Add(this.gcTextBoxCellSectionName);
            this.Row.Cells.Add(this.checkBoxCellIsFix);
            this.Row.Cells.Add(this.gcNumCellItemCD);
            this.Row.Cells.Add(this.gcNumCellItemID);
            this.Row.Cells.Add(this.labelCellItemName);
            this.Row.Height = 21;
            this.Row.Width = 605;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 605;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(40, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell1.Style = cellStyle2;
            this.columnHeaderCell1.Value = "No";
            this.columnHeaderCell2.Location = new System.Drawing.Point(64, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(200, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "区分";
            this.columnHeaderCell3.Location = new System.Drawing.Point(264, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(50, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "固定";
            this.columnHeaderCell4.Location = new System.Drawing.Point(314, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(70, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "科目コード";
            this.columnHeaderCell5.Location = new System.Drawing.Point(384, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(1, 23);
            cellStyle6.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle6.Border = border1;
            this.columnHeaderCell5.Style = cellStyle6;
            this.columnHeaderCell5.Value = "";
            this.columnHeaderCell6.Location = new System.Drawing.Point(385, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new System.Drawing.Size(220, 23);
            cellStyle7.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle7.Border = border1;
            this.columnHeaderCell6.Style = cellStyle7;
            this.columnHeaderCell6.Value = "科目";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle8.Border = border1;
            this.rowHeaderCell1.Style = cellStyle8;
            this.rowHeaderCell1.ShowIndicator = false;
            this.labelCellSectionNo.Location = new System.Drawing.Point(24, 0);
            this.labelCellSectionNo.Name = "labelCellSectionNo";
            this.labelCellSectionNo.Size = new System.Drawing.Size(40, 21);
            cellStyle9.Border = border1;
            cellStyle9.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.labelCellSectionNo.Style = cellStyle9;
            this.labelCellSectionNo.DataField = "SectionNo";
            this.labelCellSectionNo.ReadOnly = true;
            this.gcTextBoxCellSectionName.Location = new System.Drawing.Point(64, 0);
            this.gcTextBoxCellSectionName.Name = "gcTextBoxCellSectionName";
            this.gcTextBoxCellSectionName.Size = new System.Drawing.Size(200, 21);
            cellStyle10.Border = border1;
            this.gcTextBoxCellSectionName.Style = cellStyle10;
            this.gcTextBoxCellSectionName.DataField = "SectionName";
            this.gcTextBoxCellSectionName.ReadOnly = true;
            this.checkBoxCellIsFix.Location = new System.Drawing.Point(264, 0);
            this.checkBoxCellIsFix.Name = "checkBoxCellIsFix";
            this.checkBoxCellIsFix.Size = new System.Drawing.Size(50, 21);
            cellStyle11.Border = border1;
            this.checkBoxCellIsFix.Style = cellStyle11;
            this.checkBoxCellIsFix.DataField = "IsFix";
            this.checkBoxCellIsFix.ReadOnly = true;
            this.gcNumCellItemCD.Location = new System.Drawing.Point(314, 0);
            this.gcNumCellItemCD.Name = "gcNumCellItemCD";
            this.gcNumCellItemCD.Size = new System.Drawing.Size(70, 21);
            cellStyle12.Border = border1;
            cellStyle12.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.gcNumCellItemCD.Style = cellStyle12;
            this.gcNumCellItemCD.DataField = "入力ID";
            this.gcNumCellItemID.Location = new System.Drawing.Point(384, 0);
            this.gcNumCellItemID.Name = "gcNumCellItemID";
            this.gcNumCellItemID.Size = new System.Drawing.Size(1, 21);
            cellStyle13.Border = border1;
            this.gcNumCellItemID.Style = cellStyle13;
            this.gcNumCellItemID.DataField = "ItemID";
            this.gcNumCellItemID.ReadOnly = true;
            this.labelCellItemName.Location = new System.Drawing.Point(385, 0);
            this.labelCellItemName.Name = "labelCellItemName";
            this.labelCellItemName.Size = new System.Drawing.Size(220, 21);
            cellStyle14.Border = border1;
            this.labelCellItemName.Style = cellStyle14;
            this.labelCellItemName.DataField = "科目名";
            this.labelCellItemName.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 605;
        }
    }
}
