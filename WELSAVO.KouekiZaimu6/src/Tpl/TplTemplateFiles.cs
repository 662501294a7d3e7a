/*
 * Builds a MultiRow template listing template-file backups, with one row per record bound by
 * DataField to id, ins_date, upd_date, UserID and memo. Each data cell except the memo is set
 * read-only and unselectable, so the memo (up to 200 characters) is the one column left editable.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// テンプレートファイルのバックアップ一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplTemplateFiles : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private RowHeaderCell rowHeaderCell1;
        private ColumnHeaderCell columnHeaderCell1;
        /// <summary>
        /// A GroupSizes value of { 0 } turns off digit grouping, so an 11-digit ID shows without
        /// separators.
        /// </summary>
        private GcNumberCell gcNumCellID;
        private ColumnHeaderCell columnHeaderCell2;
        /// <summary>
        /// Shown to the minute as yyyy/MM/dd HH:mm; seconds are not displayed.
        /// </summary>
        private GcDateTimeCell gcDateCellInsDate;
        private ColumnHeaderCell columnHeaderCell3;
        private GcDateTimeCell gcDateCellUpdDate;
        private ColumnHeaderCell columnHeaderCell4;
        private ComboBoxCell cmbCellLoginUser;
        private ColumnHeaderCell columnHeaderCell5;
        private GcTextBoxCell gcTextCellMemo;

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
            cellStyle4.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            cellStyle5.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle5.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle6.Border = border1;
            cellStyle6.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle6.TextAlign = MultiRowContentAlignment.MiddleLeft;
            cellStyle7.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle7.Border = border1;
            cellStyle7.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle7.TextAlign = MultiRowContentAlignment.MiddleCenter;
            cellStyle8.Border = border1;
            cellStyle8.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle8.TextAlign = MultiRowContentAlignment.MiddleLeft;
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
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.gcNumCellID = new GcNumberCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.gcDateCellInsDate = new GcDateTimeCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.gcDateCellUpdDate = new GcDateTimeCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.cmbCellLoginUser = new ComboBoxCell();
            this.columnHeaderCell5 = new ColumnHeaderCell();
            this.gcTextCellMemo = new GcTextBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.gcNumCellID);
            this.Row.Cells.Add(this.gcDateCellInsDate);
            this.Row.Cells.Add(this.gcDateCellUpdDate);
            this.Row.Cells.Add(this.cmbCellLoginUser);
            this.Row.Cells.Add(this.gcTextCellMemo);
            this.Row.Height = 21;
            this.Row.Width = 734;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 734;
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
            this.columnHeaderCell1.Size = new Size(50, 23);
            this.columnHeaderCell1.Style = cellStyle3;
            this.columnHeaderCell1.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell1.Value = "ID";
            this.columnHeaderCell1.TabIndex = 2;
            this.gcNumCellID.Location = new Point(24, 0);
            this.gcNumCellID.Name = "gcNumCellID";
            this.gcNumCellID.Size = new Size(50, 21);
            this.gcNumCellID.Style = cellStyle4;
            this.gcNumCellID.DataField = "id";
            this.gcNumCellID.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellID.Fields.IntegerPart.GroupSizes = new int[] { 0 };
            this.gcNumCellID.Spin.AllowSpin = false;
            this.gcNumCellID.HighlightText = true;
            this.gcNumCellID.ReadOnly = true;
            this.gcNumCellID.Selectable = false;
            this.gcNumCellID.TabIndex = 3;
            this.columnHeaderCell2.Location = new Point(74, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new Size(140, 23);
            this.columnHeaderCell2.Style = cellStyle5;
            this.columnHeaderCell2.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell2.Value = "登録日時";
            this.columnHeaderCell2.TabIndex = 4;
            this.gcDateCellInsDate.Location = new Point(74, 0);
            this.gcDateCellInsDate.Name = "gcDateCellInsDate";
            this.gcDateCellInsDate.Size = new Size(140, 21);
            this.gcDateCellInsDate.Style = cellStyle6;
            this.gcDateCellInsDate.DataField = "ins_date";
            this.gcDateCellInsDate.Fields.AddRange("yyyy/MM/dd HH:mm");
            this.gcDateCellInsDate.ReadOnly = true;
            this.gcDateCellInsDate.Selectable = false;
            this.gcDateCellInsDate.TabIndex = 5;
            this.columnHeaderCell3.Location = new Point(214, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new Size(140, 23);
            this.columnHeaderCell3.Style = cellStyle7;
            this.columnHeaderCell3.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell3.Value = "更新日時";
            this.columnHeaderCell3.TabIndex = 6;
            this.gcDateCellUpdDate.Location = new Point(214, 0);
            this.gcDateCellUpdDate.Name = "gcDateCellUpdDate";
            this.gcDateCellUpdDate.Size = new Size(140, 21);
            this.gcDateCellUpdDate.Style = cellStyle8;
            this.gcDateCellUpdDate.DataField = "upd_date";
            this.gcDateCellUpdDate.Fields.AddRange("yyyy/MM/dd HH:mm");
            this.gcDateCellUpdDate.ReadOnly = true;
            this.gcDateCellUpdDate.Selectable = false;
            this.gcDateCellUpdDate.TabIndex = 7;
            this.columnHeaderCell4.Location = new Point(354, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new Size(120, 23);
            this.columnHeaderCell4.Style = cellStyle9;
            this.columnHeaderCell4.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell4.Value = "登録者";
            this.columnHeaderCell4.TabIndex = 8;
            this.cmbCellLoginUser.Location = new Point(354, 0);
            this.cmbCellLoginUser.Name = "cmbCellLoginUser";
            this.cmbCellLoginUser.Size = new Size(120, 21);
            this.cmbCellLoginUser.Style = cellStyle10;
            this.cmbCellLoginUser.DataField = "UserID";
            this.cmbCellLoginUser.DropDownStyle = MultiRowComboBoxStyle.DropDownList;
            this.cmbCellLoginUser.ShowDropDownButton = CellButtonVisibility.ShowForCurrentCell;
            this.cmbCellLoginUser.ReadOnly = true;
            this.cmbCellLoginUser.Selectable = false;
            this.cmbCellLoginUser.TabIndex = 9;
            this.columnHeaderCell5.Location = new Point(474, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new Size(260, 23);
            this.columnHeaderCell5.Style = cellStyle11;
            this.columnHeaderCell5.SelectionMode = MultiRowSelectionMode.Disabled;
            this.columnHeaderCell5.Value = "メモ";
            this.columnHeaderCell5.TabIndex = 10;
            this.gcTextCellMemo.Location = new Point(474, 0);
            this.gcTextCellMemo.Name = "gcTextCellMemo";
            this.gcTextCellMemo.Size = new Size(260, 21);
            this.gcTextCellMemo.Style = cellStyle12;
            this.gcTextCellMemo.DataField = "memo";
            this.gcTextCellMemo.MaxLength = 200;
            this.gcTextCellMemo.TabIndex = 11;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 734;
        }
    }
}
