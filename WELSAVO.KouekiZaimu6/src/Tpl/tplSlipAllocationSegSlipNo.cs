/*
 * Lays out one input row per 事業区分: a read-only, unselectable segment combo box bound to ID, an
 * editable start slip number, and a hidden AllocationSeg check box, under two captions; 24 + 240 +
 * 120 = 384 pixels.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 配分伝票の事業区分ごとの開始伝票番号の入力行
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplSlipAllocationSegSlipNo : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private RowHeaderCell rowHeaderCell1;
        private ColumnHeaderCell columnHeaderCell1;
        private ComboBoxCell comboBoxCellSeg;
        private ColumnHeaderCell columnHeaderCell2;
        /// <summary>
        /// Takes whole positive numbers of up to six digits, without grouping or spin; the range
        /// validator flags values outside 1 to 999999 with an icon, e.g. 0.
        /// </summary>
        private GcNumberCell gcNumberCellAllocation;
        private CheckBoxCell checkBoxCellAllocationSeg;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplSlipAllocationSegSlipNo()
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
            Border border1 = new Border();
            RangeValidator rangeValidator1 = new RangeValidator();
            IconNotify iconNotify1 = new IconNotify();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            CellStyle cellStyle1 = new CellStyle();
            CellStyle cellStyle2 = new CellStyle();
            CellStyle cellStyle3 = new CellStyle();
            CellStyle cellStyle4 = new CellStyle();
            CellStyle cellStyle5 = new CellStyle();
            CellStyle cellStyle6 = new CellStyle();
            CellStyle cellStyle7 = new CellStyle();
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
            cellStyle7.Border = border1;
            cellStyle7.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle7.TextAlign = MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.comboBoxCellSeg = new ComboBoxCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.gcNumberCellAllocation = new GcNumberCell();
            this.checkBoxCellAllocationSeg = new CheckBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.comboBoxCellSeg);
            this.Row.Cells.Add(this.gcNumberCellAllocation);
            this.Row.Cells.Add(this.checkBoxCellAllocationSeg);
            this.Row.Height = 21;
            this.Row.Width = 384;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 384;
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
            this.columnHeaderCell1.Size = new Size(240, 23);
            this.columnHeaderCell1.Style = cellStyle3;
            this.columnHeaderCell1.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell1.Value = "事業区分";
            this.columnHeaderCell1.TabIndex = 2;
            this.comboBoxCellSeg.Location = new Point(24, 0);
            this.comboBoxCellSeg.Name = "comboBoxCellSeg";
            this.comboBoxCellSeg.Size = new Size(240, 21);
            this.comboBoxCellSeg.Style = cellStyle4;
            this.comboBoxCellSeg.DataField = "ID";
            this.comboBoxCellSeg.DropDownStyle = MultiRowComboBoxStyle.DropDownList;
            this.comboBoxCellSeg.ShowDropDownButton = CellButtonVisibility.ShowForCurrentCell;
            this.comboBoxCellSeg.ReadOnly = true;
            this.comboBoxCellSeg.Selectable = false;
            this.comboBoxCellSeg.TabIndex = 3;
            this.columnHeaderCell2.Location = new Point(264, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new Size(120, 23);
            this.columnHeaderCell2.Style = cellStyle5;
            this.columnHeaderCell2.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell2.Value = "開始伝票番号";
            this.columnHeaderCell2.TabIndex = 4;
            this.gcNumberCellAllocation.Location = new Point(264, 0);
            this.gcNumberCellAllocation.Name = "gcNumberCellAllocation";
            this.gcNumberCellAllocation.Size = new Size(120, 21);
            this.gcNumberCellAllocation.Style = cellStyle6;
            this.gcNumberCellAllocation.DataField = "StartSlipNo";
            this.gcNumberCellAllocation.Fields.IntegerPart.MaxDigits = 6;
            this.gcNumberCellAllocation.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCellAllocation.Fields.IntegerPart.GroupSizes = new int[] { 0 };
            this.gcNumberCellAllocation.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.gcNumberCellAllocation.Spin.AllowSpin = false;
            this.gcNumberCellAllocation.HighlightText = true;
            rangeValidator1.MinValue = 1;
            rangeValidator1.MaxValue = 999999;
            rangeValidator1.Actions.Add(iconNotify1);
            this.gcNumberCellAllocation.Validators.Add(rangeValidator1);
            this.gcNumberCellAllocation.TabIndex = 5;
            this.checkBoxCellAllocationSeg.Location = new Point(0, 0);
            this.checkBoxCellAllocationSeg.Name = "checkBoxCellAllocationSeg";
            this.checkBoxCellAllocationSeg.Size = new Size(80, 21);
            this.checkBoxCellAllocationSeg.Style = cellStyle7;
            this.checkBoxCellAllocationSeg.DataField = "AllocationSeg";
            this.checkBoxCellAllocationSeg.ReadOnly = true;
            this.checkBoxCellAllocationSeg.Visible = false;
            this.checkBoxCellAllocationSeg.TabIndex = 6;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 384;
        }
    }
}
