/*
 * Defines a read-only MultiRow grid layout that lists database names and corporate names.
 * InitializeComponent runs once from the constructor and builds one header section over one data
 * row: a blank 24-pixel row header, a DBName column and a UserName column, all drawn with the same
 * thin gray border.
 */
using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl.Search
{
    /// <summary>
    /// データベース検索画面の一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplSearchDBName : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCellTextCellDBName;
        private ColumnHeaderCell columnHeaderCellTextCellUserName;
        private RowHeaderCell rowHeaderCell1;
        private TextBoxCell textCellDBName;
        private TextBoxCell textCellUserName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplSearchDBName()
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
        /// Header cells and data cells share the x positions 0, 24 and 224. That makes 24+200+260
        /// the 484-pixel width, and the 23-pixel header plus the 21-pixel row the 44-pixel height.
        /// </summary>
        private void InitializeComponent()
        {
            CellStyle cellStyle1 = new CellStyle();
            CellStyle cellStyle2 = new CellStyle();
            CellStyle cellStyle3 = new CellStyle();
            CellStyle cellStyle4 = new CellStyle();
            CellStyle cellStyle5 = new CellStyle();
            CellStyle cellStyle6 = new CellStyle();
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCellTextCellDBName = new ColumnHeaderCell();
            this.columnHeaderCellTextCellUserName = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.textCellDBName = new TextBoxCell();
            this.textCellUserName = new TextBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.textCellDBName);
            this.Row.Cells.Add(this.textCellUserName);
            this.Row.Height = 21;
            this.Row.Width = 484;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellTextCellDBName);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellTextCellUserName);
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
            this.columnHeaderCellTextCellDBName.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCellTextCellDBName.Name = "columnHeaderCellTextCellDBName";
            this.columnHeaderCellTextCellDBName.Size = new System.Drawing.Size(200, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCellTextCellDBName.Style = cellStyle2;
            this.columnHeaderCellTextCellDBName.Value = "データベース名";
            this.columnHeaderCellTextCellUserName.Location = new System.Drawing.Point(224, 0);
            this.columnHeaderCellTextCellUserName.Name = "columnHeaderCellTextCellUserName";
            this.columnHeaderCellTextCellUserName.Size = new System.Drawing.Size(260, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCellTextCellUserName.Style = cellStyle3;
            this.columnHeaderCellTextCellUserName.Value = "法人名";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle4.Border = border1;
            this.rowHeaderCell1.Style = cellStyle4;
            this.rowHeaderCell1.ShowIndicator = false;
            this.textCellDBName.Location = new System.Drawing.Point(24, 0);
            this.textCellDBName.Name = "textCellDBName";
            this.textCellDBName.Size = new System.Drawing.Size(200, 21);
            cellStyle5.Border = border1;
            this.textCellDBName.Style = cellStyle5;
            this.textCellDBName.DataField = "DBName";
            this.textCellDBName.ReadOnly = true;
            this.textCellUserName.Location = new System.Drawing.Point(224, 0);
            this.textCellUserName.Name = "textCellUserName";
            this.textCellUserName.Size = new System.Drawing.Size(260, 21);
            cellStyle6.Border = border1;
            this.textCellUserName.Style = cellStyle6;
            this.textCellUserName.DataField = "UserName";
            this.textCellUserName.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 484;
        }
    }
}
