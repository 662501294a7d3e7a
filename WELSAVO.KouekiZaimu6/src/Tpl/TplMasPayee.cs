/*
 * Builds a read-only MultiRow list of payee master records. A 23-pixel header of six captions sits
 * over a 21-pixel row bound to CD, Name, NameShort, InvoiceNo and UsedSW. The constructor calls
 * InitializeComponent once, and it places each caption at the same X and width as the cell below
 * it.
 */
using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 取引先マスタの一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplMasPayee : Template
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
        private LabelCell labelCellCD;
        private TextBoxCell textBoxCellName;
        private TextBoxCell textBoxCellNameShort;
        private TextBoxCell textBoxCellInvoiceNo;
        private CheckBoxCell checkBoxCellUsedSW;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplMasPayee()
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
        /// All three styles share border1, so editing it restyles header and body together.
        /// Template height 44 is the 23-pixel header plus the 21-pixel row.
        /// </summary>
        private void InitializeComponent()
        {
            CellStyle headerStyle = new CellStyle();
            CellStyle cellStyle = new CellStyle();
            CellStyle cellStyleRight = new CellStyle();
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            headerStyle.BackColor = Color.FromArgb(242, 242, 242);
            headerStyle.Border = border1;
            cellStyle.Border = border1;
            cellStyleRight.Border = border1;
            cellStyleRight.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.columnHeaderCell5 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.labelCellCD = new LabelCell();
            this.textBoxCellName = new TextBoxCell();
            this.textBoxCellNameShort = new TextBoxCell();
            this.textBoxCellInvoiceNo = new TextBoxCell();
            this.checkBoxCellUsedSW = new CheckBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.labelCellCD);
            this.Row.Cells.Add(this.textBoxCellName);
            this.Row.Cells.Add(this.textBoxCellNameShort);
            this.Row.Cells.Add(this.textBoxCellInvoiceNo);
            this.Row.Cells.Add(this.checkBoxCellUsedSW);
            this.Row.Height = 21;
            this.Row.Width = 794;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 794;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            this.columnHeaderCell0.Style = headerStyle;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(60, 23);
            this.columnHeaderCell1.Style = headerStyle;
            this.columnHeaderCell1.Value = "コード";
            this.columnHeaderCell2.Location = new System.Drawing.Point(84, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(330, 23);
            this.columnHeaderCell2.Style = headerStyle;
            this.columnHeaderCell2.Value = "名称";
            this.columnHeaderCell3.Location = new System.Drawing.Point(414, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(200, 23);
            this.columnHeaderCell3.Style = headerStyle;
            this.columnHeaderCell3.Value = "略称";
            this.columnHeaderCell4.Location = new System.Drawing.Point(614, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(130, 23);
            this.columnHeaderCell4.Style = headerStyle;
            this.columnHeaderCell4.Value = "登録番号";
            this.columnHeaderCell5.Location = new System.Drawing.Point(744, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(50, 23);
            this.columnHeaderCell5.Style = headerStyle;
            this.columnHeaderCell5.Value = "使用";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            this.rowHeaderCell1.Style = cellStyle;
            this.rowHeaderCell1.ShowIndicator = false;
            this.labelCellCD.Location = new System.Drawing.Point(24, 0);
            this.labelCellCD.Name = "labelCellCD";
            this.labelCellCD.Size = new System.Drawing.Size(60, 21);
            this.labelCellCD.Style = cellStyleRight;
            this.labelCellCD.DataField = "CD";
            this.labelCellCD.ReadOnly = true;
            this.textBoxCellName.Location = new System.Drawing.Point(84, 0);
            this.textBoxCellName.Name = "textBoxCellName";
            this.textBoxCellName.Size = new System.Drawing.Size(330, 21);
            this.textBoxCellName.Style = cellStyle;
            this.textBoxCellName.DataField = "Name";
            this.textBoxCellName.ReadOnly = true;
            this.textBoxCellNameShort.Location = new System.Drawing.Point(414, 0);
            this.textBoxCellNameShort.Name = "textBoxCellNameShort";
            this.textBoxCellNameShort.Size = new System.Drawing.Size(200, 21);
            this.textBoxCellNameShort.Style = cellStyle;
            this.textBoxCellNameShort.DataField = "NameShort";
            this.textBoxCellNameShort.ReadOnly = true;
            this.textBoxCellInvoiceNo.Location = new System.Drawing.Point(614, 0);
            this.textBoxCellInvoiceNo.Name = "textBoxCellInvoiceNo";
            this.textBoxCellInvoiceNo.Size = new System.Drawing.Size(130, 21);
            this.textBoxCellInvoiceNo.Style = cellStyle;
            this.textBoxCellInvoiceNo.DataField = "InvoiceNo";
            this.textBoxCellInvoiceNo.ReadOnly = true;
            this.checkBoxCellUsedSW.Location = new System.Drawing.Point(744, 0);
            this.checkBoxCellUsedSW.Name = "checkBoxCellUsedSW";
            this.checkBoxCellUsedSW.Size = new System.Drawing.Size(50, 21);
            this.checkBoxCellUsedSW.Style = cellStyle;
            this.checkBoxCellUsedSW.DataField = "UsedSW";
            this.checkBoxCellUsedSW.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 794;
        }
    }
}
