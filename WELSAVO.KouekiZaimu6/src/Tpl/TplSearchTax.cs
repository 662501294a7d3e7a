/*
 * Builds a MultiRow list template for tax records: a grey header band over one read-only row whose
 * cells bind by DataField to the ID, 名称 and 略称 columns.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 消費税検索画面の一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplSearchTax : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCellGcNumCellID;
        private ColumnHeaderCell columnHeaderCellTextCellName;
        private ColumnHeaderCell columnHeaderCellTextCellShortName;
        private RowHeaderCell rowHeaderCell1;
        private GcNumberCell gcNumCellID;
        private TextBoxCell textCellName;
        private TextBoxCell textCellShortName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplSearchTax()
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
        /// Headings and cells share the x offsets 0, 24, 94 and 334, so each label sits over its
        /// column. The widths 24+70+240+150 give the width of 484, and 23+21 give the height of 44.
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
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCellGcNumCellID = new ColumnHeaderCell();
            this.columnHeaderCellTextCellName = new ColumnHeaderCell();
            this.columnHeaderCellTextCellShortName = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.gcNumCellID = new GcNumberCell();
            this.textCellName = new TextBoxCell();
            this.textCellShortName = new TextBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.gcNumCellID);
            this.Row.Cells.Add(this.textCellName);
            this.Row.Cells.Add(this.textCellShortName);
            this.Row.Height = 21;
            this.Row.Width = 484;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellGcNumCellID);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellTextCellName);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellTextCellShortName);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 484;
            this.columnHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell1.Style = cellStyle1;
            this.columnHeaderCell1.Value = "";
            this.columnHeaderCellGcNumCellID.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCellGcNumCellID.Name = "columnHeaderCellGcNumCellID";
            this.columnHeaderCellGcNumCellID.Size = new System.Drawing.Size(70, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCellGcNumCellID.Style = cellStyle2;
            this.columnHeaderCellGcNumCellID.Value = "ID";
            this.columnHeaderCellTextCellName.Location = new System.Drawing.Point(94, 0);
            this.columnHeaderCellTextCellName.Name = "columnHeaderCell3";
            this.columnHeaderCellTextCellName.Size = new System.Drawing.Size(240, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCellTextCellName.Style = cellStyle3;
            this.columnHeaderCellTextCellName.Value = "名称";
            this.columnHeaderCellTextCellShortName.Location = new System.Drawing.Point(334, 0);
            this.columnHeaderCellTextCellShortName.Name = "columnHeaderCellTextCellShortName";
            this.columnHeaderCellTextCellShortName.Size = new System.Drawing.Size(150, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCellTextCellShortName.Style = cellStyle4;
            this.columnHeaderCellTextCellShortName.Value = "略称";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle5.Border = border1;
            this.rowHeaderCell1.Style = cellStyle5;
            this.rowHeaderCell1.ShowIndicator = false;
            this.gcNumCellID.Location = new System.Drawing.Point(24, 0);
            this.gcNumCellID.Name = "gcNumCellID";
            this.gcNumCellID.Size = new System.Drawing.Size(70, 21);
            cellStyle6.Border = border1;
            cellStyle6.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.gcNumCellID.Style = cellStyle6;
            this.gcNumCellID.DataField = "ID";
            this.gcNumCellID.ReadOnly = true;
            this.textCellName.Location = new System.Drawing.Point(94, 0);
            this.textCellName.Name = "textCellName";
            this.textCellName.Size = new System.Drawing.Size(240, 21);
            cellStyle7.Border = border1;
            this.textCellName.Style = cellStyle7;
            this.textCellName.DataField = "名称";
            this.textCellName.ReadOnly = true;
            this.textCellShortName.Location = new System.Drawing.Point(334, 0);
            this.textCellShortName.Name = "textCellShortName";
            this.textCellShortName.Size = new System.Drawing.Size(150, 21);
            cellStyle8.Border = border1;
            this.textCellShortName.Style = cellStyle8;
            this.textCellShortName.DataField = "略称";
            this.textCellShortName.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 484;
        }
    }
}
