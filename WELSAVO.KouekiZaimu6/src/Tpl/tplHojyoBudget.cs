/*
 * Defines a MultiRow template whose row shows an account's code, name, budget and sub-budget total
 * on the left, all read-only. The right side shows one sub-account's code, name and budget. Only
 * the sub-account budget cell is editable. Hidden cells carry ItemID, HojyoID and BalanceType
 * along with each bound row.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 補助科目予算の入力行（左：科目予算、右：補助科目ごとの予算）
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplHojyoBudget : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell1;
        private LabelCell labelCellKamokuCodeL;
        private ColumnHeaderCell columnHeaderCell2;
        private LabelCell labelCellKamokuNameL;
        private ColumnHeaderCell columnHeaderCell3;
        private GcNumberCell gcNumCellItemBalance;
        private ColumnHeaderCell columnHeaderCell4;
        private GcNumberCell gcNumCellHojyoBalanceTotal;
        private ColumnHeaderCell columnHeaderCell5;
        private LabelCell labelCellKamokuCodeR;
        private ColumnHeaderCell columnHeaderCell6;
        private LabelCell labelCellKamokuNameR;
        private ColumnHeaderCell columnHeaderCell7;
        private GcNumberCell gcNumCellHojyoBalance;
        /// <summary>
        /// This cell is hidden, read-only and unselectable, and it sits at (0,0) under the code
        /// label. It only keeps the bound key value with the row.
        /// </summary>
        private GcNumberCell gcNumCellItemID;
        private GcNumberCell gcNumCellHojyoID;
        private GcNumberCell gcNumCellBalanceType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplHojyoBudget()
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
        /// Column x positions run 0, 79, 312, 414, 516, 595 and 828, and 828 + 102 gives the 930
        /// width. The height of 45 is the header's 24 plus the row's 21.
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
            CellStyle cellStyle13 = new CellStyle();
            CellStyle cellStyle14 = new CellStyle();
            CellStyle cellStyle15 = new CellStyle();
            CellStyle cellStyle16 = new CellStyle();
            CellStyle cellStyle17 = new CellStyle();
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            cellStyle1.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle1.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle2.Border = border1;
            cellStyle2.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle2.TextAlign = MultiRowContentAlignment.MiddleLeft;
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
            cellStyle10.TextAlign = MultiRowContentAlignment.MiddleLeft;
            cellStyle11.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle11.Border = border1;
            cellStyle11.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle11.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle12.Border = border1;
            cellStyle12.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle12.TextAlign = MultiRowContentAlignment.MiddleLeft;
            cellStyle13.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle13.Border = border1;
            cellStyle13.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle13.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle14.Border = border1;
            cellStyle14.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle14.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle15.Border = border1;
            cellStyle15.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle15.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle16.Border = border1;
            cellStyle16.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle16.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle17.Border = border1;
            cellStyle17.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle17.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.labelCellKamokuCodeL = new LabelCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.labelCellKamokuNameL = new LabelCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.gcNumCellItemBalance = new GcNumberCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.gcNumCellHojyoBalanceTotal = new GcNumberCell();
            this.columnHeaderCell5 = new ColumnHeaderCell();
            this.labelCellKamokuCodeR = new LabelCell();
            this.columnHeaderCell6 = new ColumnHeaderCell();
            this.labelCellKamokuNameR = new LabelCell();
            this.columnHeaderCell7 = new ColumnHeaderCell();
            this.gcNumCellHojyoBalance = new GcNumberCell();
            this.gcNumCellItemID = new GcNumberCell();
            this.gcNumCellHojyoID = new GcNumberCell();
            this.gcNumCellBalanceType = new GcNumberCell();
            this.Row.Cells.Add(this.labelCellKamokuCodeL);
            this.Row.Cells.Add(this.labelCellKamokuNameL);
            this.Row.Cells.Add(this.gcNumCellItemBalance);
            this.Row.Cells.Add(this.gcNumCellHojyoBalanceTotal);
            this.Row.Cells.Add(this.labelCellKamokuCodeR);
            this.Row.Cells.Add(this.labelCellKamokuNameR);
            this.Row.Cells.Add(this.gcNumCellHojyoBalance);
            this.Row.Cells.Add(this.gcNumCellItemID);
            this.Row.Cells.Add(this.gcNumCellHojyoID);
            this.Row.Cells.Add(this.gcNumCellBalanceType);
            this.Row.Height = 21;
            this.Row.Width = 930;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Height = 24;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 930;
            this.columnHeaderCell1.Location = new Point(0, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new Size(79, 24);
            this.columnHeaderCell1.Style = cellStyle1;
            this.columnHeaderCell1.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell1.Value = "科目コード";
            this.columnHeaderCell1.TabIndex = 0;
            this.labelCellKamokuCodeL.Location = new Point(0, 0);
            this.labelCellKamokuCodeL.Name = "labelCellKamokuCodeL";
            this.labelCellKamokuCodeL.Size = new Size(79, 21);
            this.labelCellKamokuCodeL.Style = cellStyle2;
            this.labelCellKamokuCodeL.DataField = "InpID";
            this.labelCellKamokuCodeL.Selectable = false;
            this.labelCellKamokuCodeL.TabIndex = 1;
            this.columnHeaderCell2.Location = new Point(79, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new Size(233, 24);
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell2.Value = "科目名";
            this.columnHeaderCell2.TabIndex = 2;
            this.labelCellKamokuNameL.Location = new Point(79, 0);
            this.labelCellKamokuNameL.Name = "labelCellKamokuNameL";
            this.labelCellKamokuNameL.Size = new Size(233, 21);
            this.labelCellKamokuNameL.Style = cellStyle4;
            this.labelCellKamokuNameL.DataField = "ItemName";
            this.labelCellKamokuNameL.Selectable = false;
            this.labelCellKamokuNameL.TabIndex = 3;
            this.columnHeaderCell3.Location = new Point(312, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new Size(102, 24);
            this.columnHeaderCell3.Style = cellStyle5;
            this.columnHeaderCell3.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell3.Value = "科目予算";
            this.columnHeaderCell3.TabIndex = 4;
            this.gcNumCellItemBalance.Location = new Point(312, 0);
            this.gcNumCellItemBalance.Name = "gcNumCellItemBalance";
            this.gcNumCellItemBalance.Size = new Size(102, 21);
            this.gcNumCellItemBalance.Style = cellStyle6;
            this.gcNumCellItemBalance.DataField = "Budget";
            this.gcNumCellItemBalance.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellItemBalance.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellItemBalance.Spin.AllowSpin = false;
            this.gcNumCellItemBalance.HighlightText = true;
            this.gcNumCellItemBalance.ReadOnly = true;
            this.gcNumCellItemBalance.Selectable = false;
            this.gcNumCellItemBalance.TabIndex = 5;
            this.columnHeaderCell4.Location = new Point(414, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new Size(102, 24);
            this.columnHeaderCell4.Style = cellStyle7;
            this.columnHeaderCell4.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell4.Value = "補助予算計";
            this.columnHeaderCell4.TabIndex = 6;
            this.gcNumCellHojyoBalanceTotal.Location = new Point(414, 0);
            this.gcNumCellHojyoBalanceTotal.Name = "gcNumCellHojyoBalanceTotal";
            this.gcNumCellHojyoBalanceTotal.Size = new Size(102, 21);
            this.gcNumCellHojyoBalanceTotal.Style = cellStyle8;
            this.gcNumCellHojyoBalanceTotal.DataField = "HojyoBudGetTotal";
            this.gcNumCellHojyoBalanceTotal.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellHojyoBalanceTotal.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellHojyoBalanceTotal.Spin.AllowSpin = false;
            this.gcNumCellHojyoBalanceTotal.HighlightText = true;
            this.gcNumCellHojyoBalanceTotal.ReadOnly = true;
            this.gcNumCellHojyoBalanceTotal.Selectable = false;
            this.gcNumCellHojyoBalanceTotal.TabIndex = 7;
            this.columnHeaderCell5.Location = new Point(516, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new Size(79, 24);
            this.columnHeaderCell5.Style = cellStyle9;
            this.columnHeaderCell5.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell5.Value = "補助コード";
            this.columnHeaderCell5.TabIndex = 8;
            this.labelCellKamokuCodeR.Location = new Point(516, 0);
            this.labelCellKamokuCodeR.Name = "labelCellKamokuCodeR";
            this.labelCellKamokuCodeR.Size = new Size(79, 21);
            this.labelCellKamokuCodeR.Style = cellStyle10;
            this.labelCellKamokuCodeR.DataField = "HojyoCD";
            this.labelCellKamokuCodeR.Selectable = false;
            this.labelCellKamokuCodeR.TabIndex = 9;
            this.columnHeaderCell6.Location = new Point(595, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new Size(233, 24);
            this.columnHeaderCell6.Style = cellStyle11;
            this.columnHeaderCell6.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell6.Value = "補助名";
            this.columnHeaderCell6.TabIndex = 10;
            this.labelCellKamokuNameR.Location = new Point(595, 0);
            this.labelCellKamokuNameR.Name = "labelCellKamokuNameR";
            this.labelCellKamokuNameR.Size = new Size(233, 21);
            this.labelCellKamokuNameR.Style = cellStyle12;
            this.labelCellKamokuNameR.DataField = "HojyoName";
            this.labelCellKamokuNameR.Selectable = false;
            this.labelCellKamokuNameR.TabIndex = 11;
            this.columnHeaderCell7.Location = new Point(828, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new Size(102, 24);
            this.columnHeaderCell7.Style = cellStyle13;
            this.columnHeaderCell7.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell7.Value = "補助予算";
            this.columnHeaderCell7.TabIndex = 12;
            this.gcNumCellHojyoBalance.Location = new Point(828, 0);
            this.gcNumCellHojyoBalance.Name = "gcNumCellHojyoBalance";
            this.gcNumCellHojyoBalance.Size = new Size(102, 21);
            this.gcNumCellHojyoBalance.Style = cellStyle14;
            this.gcNumCellHojyoBalance.DataField = "HojyoBudGet";
            this.gcNumCellHojyoBalance.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellHojyoBalance.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellHojyoBalance.Spin.AllowSpin = false;
            this.gcNumCellHojyoBalance.HighlightText = true;
            this.gcNumCellHojyoBalance.TabIndex = 13;
            this.gcNumCellItemID.Location = new Point(0, 0);
            this.gcNumCellItemID.Name = "gcNumCellItemID";
            this.gcNumCellItemID.Size = new Size(80, 21);
            this.gcNumCellItemID.Style = cellStyle15;
            this.gcNumCellItemID.DataField = "ItemID";
            this.gcNumCellItemID.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellItemID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellItemID.Spin.AllowSpin = false;
            this.gcNumCellItemID.HighlightText = true;
            this.gcNumCellItemID.ReadOnly = true;
            this.gcNumCellItemID.Selectable = false;
            this.gcNumCellItemID.Visible = false;
            this.gcNumCellItemID.TabIndex = 14;
            this.gcNumCellHojyoID.Location = new Point(0, 0);
            this.gcNumCellHojyoID.Name = "gcNumCellHojyoID";
            this.gcNumCellHojyoID.Size = new Size(80, 21);
            this.gcNumCellHojyoID.Style = cellStyle16;
            this.gcNumCellHojyoID.DataField = "HojyoID";
            this.gcNumCellHojyoID.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellHojyoID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellHojyoID.Spin.AllowSpin = false;
            this.gcNumCellHojyoID.HighlightText = true;
            this.gcNumCellHojyoID.ReadOnly = true;
            this.gcNumCellHojyoID.Selectable = false;
            this.gcNumCellHojyoID.Visible = false;
            this.gcNumCellHojyoID.TabIndex = 15;
            this.gcNumCellBalanceType.Location = new Point(0, 0);
            this.gcNumCellBalanceType.Name = "gcNumCellBalanceType";
            this.gcNumCellBalanceType.Size = new Size(80, 21);
            this.gcNumCellBalanceType.Style = cellStyle17;
            this.gcNumCellBalanceType.DataField = "BalanceType";
            this.gcNumCellBalanceType.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellBalanceType.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellBalanceType.Spin.AllowSpin = false;
            this.gcNumCellBalanceType.HighlightText = true;
            this.gcNumCellBalanceType.ReadOnly = true;
            this.gcNumCellBalanceType.Selectable = false;
            this.gcNumCellBalanceType.Visible = false;
            this.gcNumCellBalanceType.TabIndex = 16;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 45;
            this.Width = 930;
        }
    }
}
