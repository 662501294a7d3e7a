/*
 * Defines a MultiRow template for a notice list. A 22-pixel header holds date and content
 * captions. Below it, one 22-pixel row binds occurrence_date to a read-only date cell,
 * occurrence_content to a link cell, and url, id and manage_no to hidden labels.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    [ToolboxItem(true)]
    public sealed class TplNotice : Template
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCellID;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell gcDateCell1;
        private GrapeCity.Win.MultiRow.LinkLabelCell linkLabelCell1;
        private GrapeCity.Win.MultiRow.ComboBoxCell cmbCell1;
        private GrapeCity.Win.MultiRow.LabelCell labelCell_url;
        private GrapeCity.Win.MultiRow.LabelCell labelCell_id;
        private GrapeCity.Win.MultiRow.LabelCell labelCell_manage_no;
        /// <summary>
        /// Bound to is_read and drawn in red in the first column, whose header cell has no caption.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCell_is_read;

        public TplNotice()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// Header and row cells share x positions 1, 51 and 171 with widths 50, 120 and 447, which
        /// sum to the width of 618.
        /// </summary>
        private void InitializeComponent()
        {
            var headerIdStyle = new GrapeCity.Win.MultiRow.CellStyle();
            var headerIdBorder = new GrapeCity.Win.MultiRow.Border();
            var headerContentStyle = new GrapeCity.Win.MultiRow.CellStyle();
            var headerContentBorder = new GrapeCity.Win.MultiRow.RoundedBorder();
            var headerDateStyle = new GrapeCity.Win.MultiRow.CellStyle();
            var headerDateBorder = new GrapeCity.Win.MultiRow.Border();
            var yearField = new GrapeCity.Win.MultiRow.InputMan.DateYearField();
            var yearMonthSeparator = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            var monthField = new GrapeCity.Win.MultiRow.InputMan.DateMonthField();
            var monthDaySeparator = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            var dayField = new GrapeCity.Win.MultiRow.InputMan.DateDayField();
            var dayHourSeparator = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            var hourField = new GrapeCity.Win.MultiRow.InputMan.DateHourField();
            var hourMinuteSeparator = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            var minuteField = new GrapeCity.Win.MultiRow.InputMan.DateMinuteField();
            var minuteSecondSeparator = new GrapeCity.Win.MultiRow.InputMan.DateLiteralField();
            var secondField = new GrapeCity.Win.MultiRow.InputMan.DateSecondField();
            var dateCellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            var linkCellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            var comboCellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            var isReadCellStyle = new GrapeCity.Win.MultiRow.CellStyle();

            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCellID = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.gcDateCell1 = new GrapeCity.Win.MultiRow.InputMan.GcDateTimeCell(false);
            this.linkLabelCell1 = new GrapeCity.Win.MultiRow.LinkLabelCell();
            this.cmbCell1 = new GrapeCity.Win.MultiRow.ComboBoxCell();
            this.labelCell_url = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell_id = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell_manage_no = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell_is_read = new GrapeCity.Win.MultiRow.LabelCell();
            //
            // Row
            //
            this.Row.Cells.Add(this.gcDateCell1);
            this.Row.Cells.Add(this.linkLabelCell1);
            this.Row.Cells.Add(this.cmbCell1);
            this.Row.Cells.Add(this.labelCell_url);
            this.Row.Cells.Add(this.labelCell_id);
            this.Row.Cells.Add(this.labelCell_manage_no);
            this.Row.Cells.Add(this.labelCell_is_read);
            this.Row.Height = 22;
            this.Row.Width = 618;
            //
            // columnHeaderSection1
            //
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellID);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Height = 22;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 618;
            //
            // columnHeaderCellID
            //
            this.columnHeaderCellID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCellID.Location = new System.Drawing.Point(1, 1);
            this.columnHeaderCellID.Name = "columnHeaderCellID";
            this.columnHeaderCellID.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCellID.Size = new System.Drawing.Size(50, 21);
            headerIdStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            headerIdBorder.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179))))));
            headerIdStyle.Border = headerIdBorder;
            headerIdStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            headerIdStyle.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.BottomRight;
            headerIdStyle.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            this.columnHeaderCellID.Style = headerIdStyle;
            this.columnHeaderCellID.TabIndex = 1;
            //
            // columnHeaderCell3
            //
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(171, 1);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell3.Size = new System.Drawing.Size(447, 21);
            headerContentStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            headerContentBorder.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179))))));
            headerContentBorder.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179))))));
            headerContentBorder.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179))))));
            headerContentBorder.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179))))));
            headerContentStyle.Border = headerContentBorder;
            headerContentStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            headerContentStyle.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.BottomRight;
            headerContentStyle.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            this.columnHeaderCell3.Style = headerContentStyle;
            this.columnHeaderCell3.TabIndex = 0;
            this.columnHeaderCell3.Value = "内容";
            //
            // columnHeaderCell4
            //
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(51, 1);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.columnHeaderCell4.Size = new System.Drawing.Size(120, 21);
            headerDateStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            headerDateBorder.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179))))));
            headerDateStyle.Border = headerDateBorder;
            headerDateStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            headerDateStyle.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.BottomRight;
            headerDateStyle.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            this.columnHeaderCell4.Style = headerDateStyle;
            this.columnHeaderCell4.TabIndex = 4;
            this.columnHeaderCell4.Value = "日付";
            //
            // gcDateCell1
            //
            this.gcDateCell1.DataField = "occurrence_date";
            yearMonthSeparator.Text = "/";
            monthDaySeparator.Text = "/";
            hourMinuteSeparator.Text = ":";
            minuteSecondSeparator.Text = ":";
            this.gcDateCell1.Fields.Add(yearField);
            this.gcDateCell1.Fields.Add(yearMonthSeparator);
            this.gcDateCell1.Fields.Add(monthField);
            this.gcDateCell1.Fields.Add(monthDaySeparator);
            this.gcDateCell1.Fields.Add(dayField);
            this.gcDateCell1.Fields.Add(dayHourSeparator);
            this.gcDateCell1.Fields.Add(hourField);
            this.gcDateCell1.Fields.Add(hourMinuteSeparator);
            this.gcDateCell1.Fields.Add(minuteField);
            this.gcDateCell1.Fields.Add(minuteSecondSeparator);
            this.gcDateCell1.Fields.Add(secondField);
            this.gcDateCell1.Location = new System.Drawing.Point(51, 1);
            this.gcDateCell1.Name = "gcDateCell1";
            this.gcDateCell1.ReadOnly = true;
            this.gcDateCell1.Selectable = false;
            this.gcDateCell1.Size = new System.Drawing.Size(120, 21);
            dateCellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dateCellStyle.Format = "";
            dateCellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.gcDateCell1.Style = dateCellStyle;
            this.gcDateCell1.TabIndex = 5;
            //
            // linkLabelCell1
            //
            this.linkLabelCell1.DataField = "occurrence_content";
            this.linkLabelCell1.Location = new System.Drawing.Point(171, 1);
            this.linkLabelCell1.Name = "linkLabelCell1";
            this.linkLabelCell1.Size = new System.Drawing.Size(447, 21);
            linkCellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            linkCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.linkLabelCell1.Style = linkCellStyle;
            this.linkLabelCell1.TabIndex = 6;
            //
            // cmbCell1
            //
            this.cmbCell1.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.cmbCell1.Location = new System.Drawing.Point(1, 59);
            this.cmbCell1.Name = "cmbCell1";
            this.cmbCell1.ReadOnly = true;
            this.cmbCell1.Selectable = false;
            this.cmbCell1.ShowDropDownButton = CellButtonVisibility.ShowForCurrentCell;
            this.cmbCell1.Size = new System.Drawing.Size(50, 21);
            comboCellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboCellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.cmbCell1.Style = comboCellStyle;
            this.cmbCell1.TabIndex = 7;
            //
            // labelCell_url
            //
            this.labelCell_url.DataField = "url";
            this.labelCell_url.Location = new System.Drawing.Point(1, 31);
            this.labelCell_url.Name = "labelCell_url";
            this.labelCell_url.Selectable = false;
            this.labelCell_url.TabIndex = 8;
            this.labelCell_url.Visible = false;
            //
            // labelCell_id
            //
            this.labelCell_id.DataField = "id";
            this.labelCell_id.Location = new System.Drawing.Point(171, 31);
            this.labelCell_id.Name = "labelCell_id";
            this.labelCell_id.Selectable = false;
            this.labelCell_id.TabIndex = 9;
            this.labelCell_id.Visible = false;
            //
            // labelCell_manage_no
            //
            this.labelCell_manage_no.DataField = "manage_no";
            this.labelCell_manage_no.Location = new System.Drawing.Point(171, 59);
            this.labelCell_manage_no.Name = "labelCell_manage_no";
            this.labelCell_manage_no.Selectable = false;
            this.labelCell_manage_no.TabIndex = 10;
            this.labelCell_manage_no.Visible = false;
            //
            // labelCell_is_read
            //
            this.labelCell_is_read.DataField = "is_read";
            this.labelCell_is_read.Location = new System.Drawing.Point(1, 1);
            this.labelCell_is_read.Name = "labelCell_is_read";
            this.labelCell_is_read.Selectable = false;
            this.labelCell_is_read.Size = new System.Drawing.Size(50, 21);
            isReadCellStyle.ForeColor = System.Drawing.Color.Red;
            isReadCellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            isReadCellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell_is_read.Style = isReadCellStyle;
            this.labelCell_is_read.TabIndex = 11;
            //
            // Template
            //
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] { this.columnHeaderSection1 });
            this.Height = 44;
            this.Width = 618;
        }
        #endregion
    }
}
