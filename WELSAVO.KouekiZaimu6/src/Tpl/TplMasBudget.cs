/*
 * Sets up a GrapeCity MultiRow template with a grey 23-pixel header of four captions over a
 * 21-pixel data row whose cells bind to the fields BudGetID, 名称 and 日付, with the ID cell
 * read-only. The constructor runs InitializeComponent, which builds every cell and section.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 予算区分マスタの一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplMasBudget : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private ColumnHeaderCell columnHeaderCell3;
        private RowHeaderCell rowHeaderCell1;
        private TextBoxCell textBoxCellID;
        private TextBoxCell textBoxCellName;
        private GcDateTimeCell gcDateCellBudgetDate;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplMasBudget()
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
        /// Header cells and row cells share x offsets 0, 24, 84 and 324 and widths 24, 60, 240 and
        /// 100, which add up to 424, so each caption sits over its bound cell. The template Height
        /// of 44 is the header's 23 plus the row's 21.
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
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.textBoxCellID = new TextBoxCell();
            this.textBoxCellName = new TextBoxCell();
            this.gcDateCellBudgetDate = new GcDateTimeCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.textBoxCellID);
            this.Row.Cells.Add(this.textBoxCellName);
            this.Row.Cells.Add(this.gcDateCellBudgetDate);
            this.Row.Height = 21;
            this.Row.Width = 424;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 424;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(60, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell1.Style = cellStyle2;
            this.columnHeaderCell1.Value = "ID";
            this.columnHeaderCell2.Location = new System.Drawing.Point(84, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(240, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "予算名称";
            this.columnHeaderCell3.Location = new System.Drawing.Point(324, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(100, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "日付";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle5.Border = border1;
            this.rowHeaderCell1.Style = cellStyle5;
            this.rowHeaderCell1.ShowIndicator = false;
            this.textBoxCellID.Location = new System.Drawing.Point(24, 0);
            this.textBoxCellID.Name = "textBoxCellID";
            this.textBoxCellID.Size = new System.Drawing.Size(60, 21);
            cellStyle6.Border = border1;
            cellStyle6.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCellID.Style = cellStyle6;
            this.textBoxCellID.DataField = "BudGetID";
            this.textBoxCellID.ReadOnly = true;
            this.textBoxCellName.Location = new System.Drawing.Point(84, 0);
            this.textBoxCellName.Name = "textBoxCellName";
            this.textBoxCellName.Size = new System.Drawing.Size(240, 21);
            cellStyle7.Border = border1;
            this.textBoxCellName.Style = cellStyle7;
            this.textBoxCellName.DataField = "名称";
            this.gcDateCellBudgetDate.Location = new System.Drawing.Point(324, 0);
            this.gcDateCellBudgetDate.Name = "gcDateCellBudgetDate";
            this.gcDateCellBudgetDate.Size = new System.Drawing.Size(100, 21);
            cellStyle8.Border = border1;
            this.gcDateCellBudgetDate.Style = cellStyle8;
            this.gcDateCellBudgetDate.DataField = "日付";
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 424;
        }
    }
}
