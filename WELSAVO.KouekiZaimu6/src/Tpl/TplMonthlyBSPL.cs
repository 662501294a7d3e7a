/*
 * Builds a display-only MultiRow row for a monthly statement. An account name bound to 科目名 is
 * followed by Money1 to Money4, headed prior month-end balance, current debit, current credit and
 * month-end balance. Every detail cell is ReadOnly and not selectable, so the grid only shows
 * data.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 月次貸借対照表・正味財産増減計算書の明細行
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplMonthlyBSPL : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private RowHeaderCell rowHeaderCell1;
        private ColumnHeaderCell columnHeaderCell1;
        private TextBoxCell textBoxCellKamoku;
        private ColumnHeaderCell columnHeaderCell2;
        private GcNumberCell gcNumCellMoney1;
        private ColumnHeaderCell columnHeaderCell3;
        private GcNumberCell gcNumCellMoney2;
        private ColumnHeaderCell columnHeaderCell4;
        private GcNumberCell gcNumCellMoney3;
        private ColumnHeaderCell columnHeaderCell5;
        private GcNumberCell gcNumCellMoney4;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplMonthlyBSPL()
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
        /// Each money cell allows up to 12 integer digits and no decimals, with spin turned off.
        /// Cells start at X 24, 324, 444, 564 and 684, so the row ends at 684 + 120 = 804.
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
            CellStyle cellStyle11 = new CellStyle();
            CellStyle cellStyle12 = new CellStyle();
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
            cellStyle4.TextAlign = MultiRowContentAlignment.MiddleLeft;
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
            cellStyle11.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle11.Border = border1;
            cellStyle11.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle11.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle12.Border = border1;
            cellStyle12.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle12.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.textBoxCellKamoku = new TextBoxCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.gcNumCellMoney1 = new GcNumberCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.gcNumCellMoney2 = new GcNumberCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.gcNumCellMoney3 = new GcNumberCell();
            this.columnHeaderCell5 = new ColumnHeaderCell();
            this.gcNumCellMoney4 = new GcNumberCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.textBoxCellKamoku);
            this.Row.Cells.Add(this.gcNumCellMoney1);
            this.Row.Cells.Add(this.gcNumCellMoney2);
            this.Row.Cells.Add(this.gcNumCellMoney3);
            this.Row.Cells.Add(this.gcNumCellMoney4);
            this.Row.Height = 21;
            this.Row.Width = 804;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 804;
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
            this.columnHeaderCell1.Size = new Size(300, 23);
            this.columnHeaderCell1.Style = cellStyle3;
            this.columnHeaderCell1.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell1.Value = "科目";
            this.columnHeaderCell1.TabIndex = 2;
            this.textBoxCellKamoku.Location = new Point(24, 0);
            this.textBoxCellKamoku.Name = "textBoxCellKamoku";
            this.textBoxCellKamoku.Size = new Size(300, 21);
            this.textBoxCellKamoku.Style = cellStyle4;
            this.textBoxCellKamoku.DataField = "科目名";
            this.textBoxCellKamoku.ReadOnly = true;
            this.textBoxCellKamoku.Selectable = false;
            this.textBoxCellKamoku.TabIndex = 3;
            this.columnHeaderCell2.Location = new Point(324, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new Size(120, 23);
            this.columnHeaderCell2.Style = cellStyle5;
            this.columnHeaderCell2.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell2.Value = "前月末残高";
            this.columnHeaderCell2.TabIndex = 4;
            this.gcNumCellMoney1.Location = new Point(324, 0);
            this.gcNumCellMoney1.Name = "gcNumCellMoney1";
            this.gcNumCellMoney1.Size = new Size(120, 21);
            this.gcNumCellMoney1.Style = cellStyle6;
            this.gcNumCellMoney1.DataField = "Money1";
            this.gcNumCellMoney1.Fields.IntegerPart.MaxDigits = 12;
            this.gcNumCellMoney1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellMoney1.Spin.AllowSpin = false;
            this.gcNumCellMoney1.HighlightText = true;
            this.gcNumCellMoney1.ReadOnly = true;
            this.gcNumCellMoney1.Selectable = false;
            this.gcNumCellMoney1.TabIndex = 5;
            this.columnHeaderCell3.Location = new Point(444, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new Size(120, 23);
            this.columnHeaderCell3.Style = cellStyle7;
            this.columnHeaderCell3.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell3.Value = "当月借方";
            this.columnHeaderCell3.TabIndex = 6;
            this.gcNumCellMoney2.Location = new Point(444, 0);
            this.gcNumCellMoney2.Name = "gcNumCellMoney2";
            this.gcNumCellMoney2.Size = new Size(120, 21);
            this.gcNumCellMoney2.Style = cellStyle8;
            this.gcNumCellMoney2.DataField = "Money2";
            this.gcNumCellMoney2.Fields.IntegerPart.MaxDigits = 12;
            this.gcNumCellMoney2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellMoney2.Spin.AllowSpin = false;
            this.gcNumCellMoney2.HighlightText = true;
            this.gcNumCellMoney2.ReadOnly = true;
            this.gcNumCellMoney2.Selectable = false;
            this.gcNumCellMoney2.TabIndex = 7;
            this.columnHeaderCell4.Location = new Point(564, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new Size(120, 23);
            this.columnHeaderCell4.Style = cellStyle9;
            this.columnHeaderCell4.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell4.Value = "当月貸方";
            this.columnHeaderCell4.TabIndex = 8;
            this.gcNumCellMoney3.Location = new Point(564, 0);
            this.gcNumCellMoney3.Name = "gcNumCellMoney3";
            this.gcNumCellMoney3.Size = new Size(120, 21);
            this.gcNumCellMoney3.Style = cellStyle10;
            this.gcNumCellMoney3.DataField = "Money3";
            this.gcNumCellMoney3.Fields.IntegerPart.MaxDigits = 12;
            this.gcNumCellMoney3.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellMoney3.Spin.AllowSpin = false;
            this.gcNumCellMoney3.HighlightText = true;
            this.gcNumCellMoney3.ReadOnly = true;
            this.gcNumCellMoney3.Selectable = false;
            this.gcNumCellMoney3.TabIndex = 9;
            this.columnHeaderCell5.Location = new Point(684, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new Size(120, 23);
            this.columnHeaderCell5.Style = cellStyle11;
            this.columnHeaderCell5.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell5.Value = "当月末残高";
            this.columnHeaderCell5.TabIndex = 10;
            this.gcNumCellMoney4.Location = new Point(684, 0);
            this.gcNumCellMoney4.Name = "gcNumCellMoney4";
            this.gcNumCellMoney4.Size = new Size(120, 21);
            this.gcNumCellMoney4.Style = cellStyle12;
            this.gcNumCellMoney4.DataField = "Money4";
            this.gcNumCellMoney4.Fields.IntegerPart.MaxDigits = 12;
            this.gcNumCellMoney4.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellMoney4.Spin.AllowSpin = false;
            this.gcNumCellMoney4.HighlightText = true;
            this.gcNumCellMoney4.ReadOnly = true;
            this.gcNumCellMoney4.Selectable = false;
            this.gcNumCellMoney4.TabIndex = 11;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 804;
        }
    }
}
