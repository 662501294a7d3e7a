/*
 * Lays out a read-only MultiRow list of 摘要 master records: a 23-pixel caption section over one
 * 21-pixel row with a 24-pixel row header and four data-bound cells, each at the same X and width
 * as its caption.
 */
using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 摘要マスタの一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplMasTekiyo : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private ColumnHeaderCell columnHeaderCell3;
        private ColumnHeaderCell columnHeaderCell4;
        private RowHeaderCell rowHeaderCell1;
        private LabelCell labelCellID;
        private TextBoxCell textBoxCellYomi;
        private TextBoxCell textBoxCellTekiyo1;
        private TextBoxCell textBoxCellTekiyo2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplMasTekiyo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 使用中のリソースをすべて解放します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the container; the base class is always called.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Widths sum to 804 (24 + 60 + 120 + 300 + 300), the row and header width; height 44 is 23
        /// plus 21.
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
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.labelCellID = new LabelCell();
            this.textBoxCellYomi = new TextBoxCell();
            this.textBoxCellTekiyo1 = new TextBoxCell();
            this.textBoxCellTekiyo2 = new TextBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.labelCellID);
            this.Row.Cells.Add(this.textBoxCellYomi);
            this.Row.Cells.Add(this.textBoxCellTekiyo1);
            this.Row.Cells.Add(this.textBoxCellTekiyo2);
            this.Row.Height = 21;
            this.Row.Width = 804;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 804;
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
            this.columnHeaderCell2.Size = new System.Drawing.Size(120, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "よみ";
            this.columnHeaderCell3.Location = new System.Drawing.Point(204, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(300, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "摘要1";
            this.columnHeaderCell4.Location = new System.Drawing.Point(504, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(300, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "摘要2";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle6.Border = border1;
            this.rowHeaderCell1.Style = cellStyle6;
            this.rowHeaderCell1.ShowIndicator = false;
            this.labelCellID.Location = new System.Drawing.Point(24, 0);
            this.labelCellID.Name = "labelCellID";
            this.labelCellID.Size = new System.Drawing.Size(60, 21);
            cellStyle7.Border = border1;
            cellStyle7.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.labelCellID.Style = cellStyle7;
            this.labelCellID.DataField = "ID";
            this.labelCellID.ReadOnly = true;
            this.textBoxCellYomi.Location = new System.Drawing.Point(84, 0);
            this.textBoxCellYomi.Name = "textBoxCellYomi";
            this.textBoxCellYomi.Size = new System.Drawing.Size(120, 21);
            cellStyle8.Border = border1;
            this.textBoxCellYomi.Style = cellStyle8;
            this.textBoxCellYomi.DataField = "よみ";
            this.textBoxCellYomi.ReadOnly = true;
            this.textBoxCellTekiyo1.Location = new System.Drawing.Point(204, 0);
            this.textBoxCellTekiyo1.Name = "textBoxCellTekiyo1";
            this.textBoxCellTekiyo1.Size = new System.Drawing.Size(300, 21);
            cellStyle9.Border = border1;
            this.textBoxCellTekiyo1.Style = cellStyle9;
            this.textBoxCellTekiyo1.DataField = "摘要1";
            this.textBoxCellTekiyo1.ReadOnly = true;
            this.textBoxCellTekiyo2.Location = new System.Drawing.Point(504, 0);
            this.textBoxCellTekiyo2.Name = "textBoxCellTekiyo2";
            this.textBoxCellTekiyo2.Size = new System.Drawing.Size(300, 21);
            cellStyle10.Border = border1;
            this.textBoxCellTekiyo2.Style = cellStyle10;
            this.textBoxCellTekiyo2.DataField = "摘要2";
            this.textBoxCellTekiyo2.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 804;
        }
    }
}
