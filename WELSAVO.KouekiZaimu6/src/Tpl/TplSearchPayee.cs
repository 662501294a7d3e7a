/*
 * Defines a read-only MultiRow grid layout for the payee search list, built once by
 * InitializeComponent from the constructor. One header section labels the seven cells of one data
 * row: a blank row header, then code, name, short name, registration number, invoice type and
 * date. Each header cell has the same x position and width as its data cell.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 取引先検索画面の一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplSearchPayee : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCellGcNumCellCD;
        private ColumnHeaderCell columnHeaderCellTextCellName;
        private ColumnHeaderCell columnHeaderCellTextCellNameShort;
        private ColumnHeaderCell columnHeaderCellTextCellInvoiceNo;
        private ColumnHeaderCell columnHeaderCellComboBoxCellInvoiceSegType;
        private ColumnHeaderCell columnHeaderCellGcDateCellDate;
        private RowHeaderCell rowHeaderCell1;
        private GcNumberCell gcNumCellCD;
        private TextBoxCell textCellName;
        private TextBoxCell textCellNameShort;
        private TextBoxCell textCellInvoiceNo;
        private ComboBoxCell comboBoxCellInvoiceSegType;
        private GcDateTimeCell gcDateCellDate;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplSearchPayee()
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
        /// Widths add up from left to right: 24+70+220+140+130+110+100 gives the 794 used for the
        /// row, the header section and the template. The height of 44 is the 23-pixel header plus
        /// the 21-pixel row.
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
            CellStyle cellStyle13 = new CellStyle();
            CellStyle cellStyle14 = new CellStyle();
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCellGcNumCellCD = new ColumnHeaderCell();
            this.columnHeaderCellTextCellName = new ColumnHeaderCell();
            this.columnHeaderCellTextCellNameShort = new ColumnHeaderCell();
            this.columnHeaderCellTextCellInvoiceNo = new ColumnHeaderCell();
            this.columnHeaderCellComboBoxCellInvoiceSegType = new ColumnHeaderCell();
            this.columnHeaderCellGcDateCellDate = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.gcNumCellCD = new GcNumberCell();
            this.textCellName = new TextBoxCell();
            this.textCellNameShort = new TextBoxCell();
            this.textCellInvoiceNo = new TextBoxCell();
            this.comboBoxCellInvoiceSegType = new ComboBoxCell();
            this.gcDateCellDate = new GcDateTimeCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.gcNumCellCD);
            this.Row.Cells.Add(this.textCellName);
            this.Row.Cells.Add(this.textCellNameShort);
            this.Row.Cells.Add(this.textCellInvoiceNo);
            this.Row.Cells.Add(this.comboBoxCellInvoiceSegType);
            this.Row.Cells.Add(this.gcDateCellDate);
            this.Row.Height = 21;
            this.Row.Width = 794;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellGcNumCellCD);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellTextCellName);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellTextCellNameShort);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellTextCellInvoiceNo);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellComboBoxCellInvoiceSegType);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellGcDateCellDate);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 794;
            this.columnHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell1.Style = cellStyle1;
            this.columnHeaderCell1.Value = "";
            this.columnHeaderCellGcNumCellCD.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCellGcNumCellCD.Name = "columnHeaderCellGcNumCellCD";
            this.columnHeaderCellGcNumCellCD.Size = new System.Drawing.Size(70, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCellGcNumCellCD.Style = cellStyle2;
            this.columnHeaderCellGcNumCellCD.Value = "コード";
            this.columnHeaderCellTextCellName.Location = new System.Drawing.Point(94, 0);
            this.columnHeaderCellTextCellName.Name = "columnHeaderCell3";
            this.columnHeaderCellTextCellName.Size = new System.Drawing.Size(220, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCellTextCellName.Style = cellStyle3;
            this.columnHeaderCellTextCellName.Value = "名称";
            this.columnHeaderCellTextCellNameShort.Location = new System.Drawing.Point(314, 0);
            this.columnHeaderCellTextCellNameShort.Name = "columnHeaderCellTextCellNameShort";
            this.columnHeaderCellTextCellNameShort.Size = new System.Drawing.Size(140, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCellTextCellNameShort.Style = cellStyle4;
            this.columnHeaderCellTextCellNameShort.Value = "略称";
            this.columnHeaderCellTextCellInvoiceNo.Location = new System.Drawing.Point(454, 0);
            this.columnHeaderCellTextCellInvoiceNo.Name = "columnHeaderCellTextCellInvoiceNo";
            this.columnHeaderCellTextCellInvoiceNo.Size = new System.Drawing.Size(130, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCellTextCellInvoiceNo.Style = cellStyle5;
            this.columnHeaderCellTextCellInvoiceNo.Value = "登録番号";
            this.columnHeaderCellComboBoxCellInvoiceSegType.Location = new System.Drawing.Point(584, 0);
            this.columnHeaderCellComboBoxCellInvoiceSegType.Name = "columnHeaderCellComboBoxCellInvoiceSegType";
            this.columnHeaderCellComboBoxCellInvoiceSegType.Size = new System.Drawing.Size(110, 23);
            cellStyle6.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle6.Border = border1;
            this.columnHeaderCellComboBoxCellInvoiceSegType.Style = cellStyle6;
            this.columnHeaderCellComboBoxCellInvoiceSegType.Value = "請求書区分";
            this.columnHeaderCellGcDateCellDate.Location = new System.Drawing.Point(694, 0);
            this.columnHeaderCellGcDateCellDate.Name = "columnHeaderCellGcDateCellDate";
            this.columnHeaderCellGcDateCellDate.Size = new System.Drawing.Size(100, 23);
            cellStyle7.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle7.Border = border1;
            this.columnHeaderCellGcDateCellDate.Style = cellStyle7;
            this.columnHeaderCellGcDateCellDate.Value = "日付";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle8.Border = border1;
            this.rowHeaderCell1.Style = cellStyle8;
            this.rowHeaderCell1.ShowIndicator = false;
            this.gcNumCellCD.Location = new System.Drawing.Point(24, 0);
            this.gcNumCellCD.Name = "gcNumCellID";
            this.gcNumCellCD.Size = new System.Drawing.Size(70, 21);
            cellStyle9.Border = border1;
            cellStyle9.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.gcNumCellCD.Style = cellStyle9;
            this.gcNumCellCD.DataField = "CD";
            this.gcNumCellCD.ReadOnly = true;
            this.textCellName.Location = new System.Drawing.Point(94, 0);
            this.textCellName.Name = "textCellName";
            this.textCellName.Size = new System.Drawing.Size(220, 21);
            cellStyle10.Border = border1;
            this.textCellName.Style = cellStyle10;
            this.textCellName.DataField = "Name";
            this.textCellName.ReadOnly = true;
            this.textCellNameShort.Location = new System.Drawing.Point(314, 0);
            this.textCellNameShort.Name = "textCellNameShort";
            this.textCellNameShort.Size = new System.Drawing.Size(140, 21);
            cellStyle11.Border = border1;
            this.textCellNameShort.Style = cellStyle11;
            this.textCellNameShort.DataField = "NameShort";
            this.textCellNameShort.ReadOnly = true;
            this.textCellInvoiceNo.Location = new System.Drawing.Point(454, 0);
            this.textCellInvoiceNo.Name = "textCellInvoiceNo";
            this.textCellInvoiceNo.Size = new System.Drawing.Size(130, 21);
            cellStyle12.Border = border1;
            this.textCellInvoiceNo.Style = cellStyle12;
            this.textCellInvoiceNo.DataField = "InvoiceNo";
            this.textCellInvoiceNo.ReadOnly = true;
            this.comboBoxCellInvoiceSegType.Location = new System.Drawing.Point(584, 0);
            this.comboBoxCellInvoiceSegType.Name = "comboBoxCellInvoiceSegType";
            this.comboBoxCellInvoiceSegType.Size = new System.Drawing.Size(110, 21);
            cellStyle13.Border = border1;
            this.comboBoxCellInvoiceSegType.Style = cellStyle13;
            this.comboBoxCellInvoiceSegType.DataField = "InvoiceSegType";
            this.comboBoxCellInvoiceSegType.ReadOnly = true;
            this.gcDateCellDate.Location = new System.Drawing.Point(694, 0);
            this.gcDateCellDate.Name = "gcDateCellDate";
            this.gcDateCellDate.Size = new System.Drawing.Size(100, 21);
            cellStyle14.Border = border1;
            this.gcDateCellDate.Style = cellStyle14;
            this.gcDateCellDate.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 794;
        }
    }
}
