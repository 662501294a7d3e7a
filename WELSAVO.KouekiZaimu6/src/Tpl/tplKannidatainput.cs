/*
 * Defines a MultiRow template with one row per business category. Each row has a read-only,
 * unselectable dropdown bound to 事業区分, followed by four amount columns limited to whole numbers of
 * up to 12 digits. The first amount column is read-only, and the other three accept input.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 簡易課税の事業区分別売上高の入力行
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplKannidatainput : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell1;
        private ComboBoxCell comboBoxCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private GcNumberCell gcNumCellUri4;
        private ColumnHeaderCell columnHeaderCell3;
        private GcNumberCell gcNumCellUri63;
        private ColumnHeaderCell columnHeaderCell4;
        private GcNumberCell gcNumCellUri624;
        private ColumnHeaderCell columnHeaderCell5;
        private GcNumberCell gcNumCellUri78;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplKannidatainput()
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
        /// Each amount column is 120 wide, so 160 + 4 × 120 = 640 for the row, the header and the
        /// template. The template height of 44 is the header's 23 plus the row's 21.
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
            CellStyle cellStyle9 = new CellStyle();
            CellStyle cellStyle10 = new CellStyle();
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            cellStyle1.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle1.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle2.Border = border1;
            cellStyle2.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle2.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            cellStyle3.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle3.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle4.Border = border1;
            cellStyle4.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle4.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            cellStyle5.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle5.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle6.Border = border1;
            cellStyle6.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle6.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle7.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle7.Border = border1;
            cellStyle7.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle7.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle8.Border = border1;
            cellStyle8.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle8.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle9.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle9.Border = border1;
            cellStyle9.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle9.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle10.Border = border1;
            cellStyle10.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle10.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.comboBoxCell1 = new ComboBoxCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.gcNumCellUri4 = new GcNumberCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.gcNumCellUri63 = new GcNumberCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.gcNumCellUri624 = new GcNumberCell();
            this.columnHeaderCell5 = new ColumnHeaderCell();
            this.gcNumCellUri78 = new GcNumberCell();
            this.Row.Cells.Add(this.comboBoxCell1);
            this.Row.Cells.Add(this.gcNumCellUri4);
            this.Row.Cells.Add(this.gcNumCellUri63);
            this.Row.Cells.Add(this.gcNumCellUri624);
            this.Row.Cells.Add(this.gcNumCellUri78);
            this.Row.Height = 21;
            this.Row.Width = 640;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 640;
            this.columnHeaderCell1.Location = new Point(0, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new Size(160, 23);
            this.columnHeaderCell1.Style = cellStyle1;
            this.columnHeaderCell1.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell1.Value = "事業区分";
            this.columnHeaderCell1.TabIndex = 0;
            this.comboBoxCell1.Location = new Point(0, 0);
            this.comboBoxCell1.Name = "comboBoxCell1";
            this.comboBoxCell1.Size = new Size(160, 21);
            this.comboBoxCell1.Style = cellStyle2;
            this.comboBoxCell1.DataField = "事業区分";
            this.comboBoxCell1.DropDownStyle = MultiRowComboBoxStyle.DropDownList;
            this.comboBoxCell1.ShowDropDownButton = CellButtonVisibility.ShowForCurrentCell;
            this.comboBoxCell1.ReadOnly = true;
            this.comboBoxCell1.Selectable = false;
            this.comboBoxCell1.TabIndex = 1;
            this.columnHeaderCell2.Location = new Point(160, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new Size(120, 23);
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell2.Value = "旧税率(4%)";
            this.columnHeaderCell2.TabIndex = 2;
            this.gcNumCellUri4.Location = new Point(160, 0);
            this.gcNumCellUri4.Name = "gcNumCellUri4";
            this.gcNumCellUri4.Size = new Size(120, 21);
            this.gcNumCellUri4.Style = cellStyle4;
            this.gcNumCellUri4.DataField = "税抜金額5";
            this.gcNumCellUri4.Fields.IntegerPart.MaxDigits = 12;
            this.gcNumCellUri4.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellUri4.Spin.AllowSpin = false;
            this.gcNumCellUri4.HighlightText = true;
            this.gcNumCellUri4.ReadOnly = true;
            this.gcNumCellUri4.Selectable = false;
            this.gcNumCellUri4.TabIndex = 3;
            this.columnHeaderCell3.Location = new Point(280, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new Size(120, 23);
            this.columnHeaderCell3.Style = cellStyle5;
            this.columnHeaderCell3.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell3.Value = "6.3%";
            this.columnHeaderCell3.TabIndex = 4;
            this.gcNumCellUri63.Location = new Point(280, 0);
            this.gcNumCellUri63.Name = "gcNumCellUri63";
            this.gcNumCellUri63.Size = new Size(120, 21);
            this.gcNumCellUri63.Style = cellStyle6;
            this.gcNumCellUri63.DataField = "税抜金額8";
            this.gcNumCellUri63.Fields.IntegerPart.MaxDigits = 12;
            this.gcNumCellUri63.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellUri63.Spin.AllowSpin = false;
            this.gcNumCellUri63.HighlightText = true;
            this.gcNumCellUri63.TabIndex = 5;
            this.columnHeaderCell4.Location = new Point(400, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new Size(120, 23);
            this.columnHeaderCell4.Style = cellStyle7;
            this.columnHeaderCell4.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell4.Value = "軽減6.24%";
            this.columnHeaderCell4.TabIndex = 6;
            this.gcNumCellUri624.Location = new Point(400, 0);
            this.gcNumCellUri624.Name = "gcNumCellUri624";
            this.gcNumCellUri624.Size = new Size(120, 21);
            this.gcNumCellUri624.Style = cellStyle8;
            this.gcNumCellUri624.DataField = "税抜金額軽8";
            this.gcNumCellUri624.Fields.IntegerPart.MaxDigits = 12;
            this.gcNumCellUri624.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellUri624.Spin.AllowSpin = false;
            this.gcNumCellUri624.HighlightText = true;
            this.gcNumCellUri624.TabIndex = 7;
            this.columnHeaderCell5.Location = new Point(520, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new Size(120, 23);
            this.columnHeaderCell5.Style = cellStyle9;
            this.columnHeaderCell5.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell5.Value = "7.8%";
            this.columnHeaderCell5.TabIndex = 8;
            this.gcNumCellUri78.Location = new Point(520, 0);
            this.gcNumCellUri78.Name = "gcNumCellUri78";
            this.gcNumCellUri78.Size = new Size(120, 21);
            this.gcNumCellUri78.Style = cellStyle10;
            this.gcNumCellUri78.DataField = "税抜金額10";
            this.gcNumCellUri78.Fields.IntegerPart.MaxDigits = 12;
            this.gcNumCellUri78.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellUri78.Spin.AllowSpin = false;
            this.gcNumCellUri78.HighlightText = true;
            this.gcNumCellUri78.TabIndex = 9;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 640;
        }
    }
}
