using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 前年度IDの設定の一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplPrevIDSettei : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private ColumnHeaderCell columnHeaderCell3;
        private RowHeaderCell rowHeaderCell1;
        private TextBoxCell textBoxCellYear;
        private TextBoxCell textBoxCellDBName;
        private ComboBoxCell comboBoxCellPrevID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplPrevIDSettei()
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
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.textBoxCellYear = new TextBoxCell();
            this.textBoxCellDBName = new TextBoxCell();
            this.comboBoxCellPrevID = new ComboBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.textBoxCellYear);
            this.Row.Cells.Add(this.textBoxCellDBName);
            this.Row.Cells.Add(this.comboBoxCellPrevID);
            this.Row.Height = 21;
            this.Row.Width = 504;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 504;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(80, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell1.Style = cellStyle2;
            this.columnHeaderCell1.Value = "年度";
            this.columnHeaderCell2.Location = new System.Drawing.Point(104, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(200, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "データベース名";
            this.columnHeaderCell3.Location = new System.Drawing.Point(304, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(200, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "前年度";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle5.Border = border1;
            this.rowHeaderCell1.Style = cellStyle5;
            this.rowHeaderCell1.ShowIndicator = false;
            this.textBoxCellYear.Location = new System.Drawing.Point(24, 0);
            this.textBoxCellYear.Name = "textBoxCellYear";
            this.textBoxCellYear.Size = new System.Drawing.Size(80, 21);
            cellStyle6.Border = border1;
            cellStyle6.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCellYear.Style = cellStyle6;
            this.textBoxCellYear.DataField = "Year";
            this.textBoxCellYear.ReadOnly = true;
            this.textBoxCellDBName.Location = new System.Drawing.Point(104, 0);
            this.textBoxCellDBName.Name = "textBoxCellDBName";
            this.textBoxCellDBName.Size = new System.Drawing.Size(200, 21);
            cellStyle7.Border = border1;
            this.textBoxCellDBName.Style = cellStyle7;
            this.textBoxCellDBName.DataField = "DBName";
            this.textBoxCellDBName.ReadOnly = true;
            this.comboBoxCellPrevID.Location = new System.Drawing.Point(304, 0);
            this.comboBoxCellPrevID.Name = "comboBoxCellPrevID";
            this.comboBoxCellPrevID.Size = new System.Drawing.Size(200, 21);
            cellStyle8.Border = border1;
            this.comboBoxCellPrevID.Style = cellStyle8;
            this.comboBoxCellPrevID.DataField = "PrevID";
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 504;
        }
    }
}
