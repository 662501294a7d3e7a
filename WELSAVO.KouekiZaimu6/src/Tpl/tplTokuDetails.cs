/*
 * Defines a MultiRow template listing 特定収入 breakdown items, with one header section aligned to the
 * same x offsets as the row cells. Each row shows SectionNo as a label, SectionName in a text box
 * limited to 50 characters, and the IsFix flag as a checkbox.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 特定収入の内訳項目の一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplTokuDetails : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private RowHeaderCell rowHeaderCell1;
        private ColumnHeaderCell columnHeaderCell1;
        private LabelCell labelCellSectionNo;
        private ColumnHeaderCell columnHeaderCell2;
        private GcTextBoxCell gcTextBoxCellSectionName;
        private ColumnHeaderCell columnHeaderCell3;
        /// <summary>
        /// Read-only and not selectable, so the IsFix flag is display-only in this grid.
        /// </summary>
        private CheckBoxCell checkBoxCellIsFix;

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

        /// <summary>
        /// Widths 24+50+300+44 = 418 match Row.Width, and height 44 = header 23 + row 21.
        /// </summary>
        private void InitializeComponent()
        {
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            CellStyle cellStyle1 = new CellStyle();
            CellStyle cellStyle2 = new CellStyle();
            CellStyle cellStyle3 = new CellStyle();
            CellStyle cellStyle4 = new CellStyle();
            CellStyle cellStyle5 = new CellStyle();
            CellStyle cellStyle6 = new CellStyle();
            CellStyle cellStyle7 = new CellStyle();
            CellStyle cellStyle8 = new CellStyle();
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            cellStyle1.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle1.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            cellStyle2.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle2.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            cellStyle3.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle3.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle4.Border = border1;
            cellStyle4.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle4.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            cellStyle5.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle5.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle6.Border = border1;
            cellStyle6.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle6.TextAlign = MultiRowContentAlignment.MiddleLeft;
            cellStyle7.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle7.Border = border1;
            cellStyle7.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle7.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle8.Border = border1;
            cellStyle8.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle8.TextAlign = MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.labelCellSectionNo = new LabelCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.gcTextBoxCellSectionName = new GcTextBoxCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.checkBoxCellIsFix = new CheckBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.labelCellSectionNo);
            this.Row.Cells.Add(this.gcTextBoxCellSectionName);
            this.Row.Cells.Add(this.checkBoxCellIsFix);
            this.Row.Height = 21;
            this.Row.Width = 418;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 418;
            this.columnHeaderCell0.Location = new Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new Size(24, 23);
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell0.TabIndex = 0;
            this.rowHeaderCell1.Location = new Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new Size(24, 21);
            this.rowHeaderCell1.Style = cellStyle2;
            this.rowHeaderCell1.ShowIndicator = false;
            this.rowHeaderCell1.TabIndex = 1;
            this.columnHeaderCell1.Location = new Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new Size(50, 23);
            this.columnHeaderCell1.Style = cellStyle3;
            this.columnHeaderCell1.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell1.Value = "No";
            this.columnHeaderCell1.TabIndex = 2;
            this.labelCellSectionNo.Location = new Point(24, 0);
            this.labelCellSectionNo.Name = "labelCellSectionNo";
            this.labelCellSectionNo.Size = new Size(50, 21);
            this.labelCellSectionNo.Style = cellStyle4;
            this.labelCellSectionNo.DataField = "SectionNo";
            this.labelCellSectionNo.Selectable = false;
            this.labelCellSectionNo.TabIndex = 3;
            this.columnHeaderCell2.Location = new Point(74, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new Size(300, 23);
            this.columnHeaderCell2.Style = cellStyle5;
            this.columnHeaderCell2.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell2.Value = "内容";
            this.columnHeaderCell2.TabIndex = 4;
            this.gcTextBoxCellSectionName.Location = new Point(74, 0);
            this.gcTextBoxCellSectionName.Name = "gcTextBoxCellSectionName";
            this.gcTextBoxCellSectionName.Size = new Size(300, 21);
            this.gcTextBoxCellSectionName.Style = cellStyle6;
            this.gcTextBoxCellSectionName.DataField = "SectionName";
            this.gcTextBoxCellSectionName.MaxLength = 50;
            this.gcTextBoxCellSectionName.TabIndex = 5;
            this.columnHeaderCell3.Location = new Point(374, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new Size(44, 23);
            this.columnHeaderCell3.Style = cellStyle7;
            this.columnHeaderCell3.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell3.Value = "固定";
            this.columnHeaderCell3.TabIndex = 6;
            this.checkBoxCellIsFix.Location = new Point(374, 0);
            this.checkBoxCellIsFix.Name = "checkBoxCellIsFix";
            this.checkBoxCellIsFix.Size = new Size(44, 21);
            this.checkBoxCellIsFix.Style = cellStyle8;
            this.checkBoxCellIsFix.DataField = "IsFix";
            this.checkBoxCellIsFix.ReadOnly = true;
            this.checkBoxCellIsFix.Selectable = false;
            this.checkBoxCellIsFix.TabIndex = 7;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 418;
        }
    }
}
