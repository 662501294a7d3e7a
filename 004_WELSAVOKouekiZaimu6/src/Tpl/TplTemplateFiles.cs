using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 雛形ファイルの一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplTemplateFiles : Template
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
        private TextBoxCell id;
        private TextBoxCell client_name;
        private TextBoxCell ins_date;
        private ComboBoxCell cmbCellLoginUser;
        private TextBoxCell memo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplTemplateFiles()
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
            this.id = new TextBoxCell();
            this.client_name = new TextBoxCell();
            this.ins_date = new TextBoxCell();
            this.cmbCellLoginUser = new ComboBoxCell();
            this.memo = new TextBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.id);
            this.Row.Cells.Add(this.client_name);
            this.Row.Cells.Add(this.ins_date);
            this.Row.Cells.Add(this.cmbCellLoginUser);
            this.Row.Cells.Add(this.memo);
            this.Row.Height = 21;
            this.Row.Width = 824;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 824;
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
            this.columnHeaderCell2.Size = new System.Drawing.Size(200, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "法人名";
            this.columnHeaderCell3.Location = new System.Drawing.Point(284, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(140, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "登録日時";
            this.columnHeaderCell4.Location = new System.Drawing.Point(424, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(140, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "登録者";
            this.columnHeaderCell5.Location = new System.Drawing.Point(564, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(260, 23);
            cellStyle6.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle6.Border = border1;
            this.columnHeaderCell5.Style = cellStyle6;
            this.columnHeaderCell5.Value = "メモ";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle7.Border = border1;
            this.rowHeaderCell1.Style = cellStyle7;
            this.rowHeaderCell1.ShowIndicator = false;
            this.id.Location = new System.Drawing.Point(24, 0);
            this.id.Name = "id";
            this.id.Size = new System.Drawing.Size(60, 21);
            cellStyle8.Border = border1;
            cellStyle8.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.id.Style = cellStyle8;
            this.id.DataField = "id";
            this.id.ReadOnly = true;
            this.client_name.Location = new System.Drawing.Point(84, 0);
            this.client_name.Name = "client_name";
            this.client_name.Size = new System.Drawing.Size(200, 21);
            cellStyle9.Border = border1;
            this.client_name.Style = cellStyle9;
            this.client_name.DataField = "client_name";
            this.client_name.ReadOnly = true;
            this.ins_date.Location = new System.Drawing.Point(284, 0);
            this.ins_date.Name = "ins_date";
            this.ins_date.Size = new System.Drawing.Size(140, 21);
            cellStyle10.Border = border1;
            this.ins_date.Style = cellStyle10;
            this.ins_date.DataField = "ins_date";
            this.ins_date.ReadOnly = true;
            this.cmbCellLoginUser.Location = new System.Drawing.Point(424, 0);
            this.cmbCellLoginUser.Name = "cmbCellLoginUser";
            this.cmbCellLoginUser.Size = new System.Drawing.Size(140, 21);
            cellStyle11.Border = border1;
            this.cmbCellLoginUser.Style = cellStyle11;
            this.cmbCellLoginUser.DataField = "UserID";
            this.cmbCellLoginUser.ReadOnly = true;
            this.memo.Location = new System.Drawing.Point(564, 0);
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(260, 21);
            cellStyle12.Border = border1;
            this.memo.Style = cellStyle12;
            this.memo.DataField = "memo";
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 824;
        }
    }
}
