/*
 * Lays out a MultiRow grid for sub-accounts, with a row header, ID and code number cells, name and
 * short-name text cells and a delete checkbox, each under a grey header cell. Only the ID cell is
 * read-only. No cell sets a DataField here, so cells are reached by their Name.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 補助科目の一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplMstHojyo : Template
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
        private GcNumberCell gcNumCellHojyoID;
        private GcNumberCell gcNumCellHojyoCD;
        private GcTextBoxCell gcTextCellHojyoName;
        private GcTextBoxCell gcTextCellHojyoShortName;
        private CheckBoxCell checkBoxCellDel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplMstHojyo()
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
        /// Each header cell's Location and width match the data cell under it: 24+50+60+220+130+50
        /// gives 534. Widening one column means shifting every later Location and both 534 widths.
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
            this.gcNumCellHojyoID = new GcNumberCell();
            this.gcNumCellHojyoCD = new GcNumberCell();
            this.gcTextCellHojyoName = new GcTextBoxCell();
            this.gcTextCellHojyoShortName = new GcTextBoxCell();
            this.checkBoxCellDel = new CheckBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.gcNumCellHojyoID);
            this.Row.Cells.Add(this.gcNumCellHojyoCD);
            this.Row.Cells.Add(this.gcTextCellHojyoName);
            this.Row.Cells.Add(this.gcTextCellHojyoShortName);
            this.Row.Cells.Add(this.checkBoxCellDel);
            this.Row.Height = 21;
            this.Row.Width = 534;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 534;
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
            this.columnHeaderCell2.Size = new System.Drawing.Size(60, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "コード";
            this.columnHeaderCell3.Location = new System.Drawing.Point(134, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(220, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "補助科目名";
            this.columnHeaderCell4.Location = new System.Drawing.Point(354, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(130, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "略称";
            this.columnHeaderCell5.Location = new System.Drawing.Point(484, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(50, 23);
            cellStyle6.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle6.Border = border1;
            this.columnHeaderCell5.Style = cellStyle6;
            this.columnHeaderCell5.Value = "削除";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle7.Border = border1;
            this.rowHeaderCell1.Style = cellStyle7;
            this.rowHeaderCell1.ShowIndicator = false;
            this.gcNumCellHojyoID.Location = new System.Drawing.Point(24, 0);
            this.gcNumCellHojyoID.Name = "gcNumCellHojyoID";
            this.gcNumCellHojyoID.Size = new System.Drawing.Size(50, 21);
            cellStyle8.Border = border1;
            cellStyle8.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.gcNumCellHojyoID.Style = cellStyle8;
            this.gcNumCellHojyoID.ReadOnly = true;
            this.gcNumCellHojyoCD.Location = new System.Drawing.Point(74, 0);
            this.gcNumCellHojyoCD.Name = "gcNumCellHojyoCD";
            this.gcNumCellHojyoCD.Size = new System.Drawing.Size(60, 21);
            cellStyle9.Border = border1;
            cellStyle9.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.gcNumCellHojyoCD.Style = cellStyle9;
            this.gcTextCellHojyoName.Location = new System.Drawing.Point(134, 0);
            this.gcTextCellHojyoName.Name = "gcTextCellHojyoName";
            this.gcTextCellHojyoName.Size = new System.Drawing.Size(220, 21);
            cellStyle10.Border = border1;
            this.gcTextCellHojyoName.Style = cellStyle10;
            this.gcTextCellHojyoShortName.Location = new System.Drawing.Point(354, 0);
            this.gcTextCellHojyoShortName.Name = "gcTextCellHojyoShortName";
            this.gcTextCellHojyoShortName.Size = new System.Drawing.Size(130, 21);
            cellStyle11.Border = border1;
            this.gcTextCellHojyoShortName.Style = cellStyle11;
            this.checkBoxCellDel.Location = new System.Drawing.Point(484, 0);
            this.checkBoxCellDel.Name = "checkBoxCellDel";
            this.checkBoxCellDel.Size = new System.Drawing.Size(50, 21);
            cellStyle12.Border = border1;
            this.checkBoxCellDel.Style = cellStyle12;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 534;
        }
    }
}
