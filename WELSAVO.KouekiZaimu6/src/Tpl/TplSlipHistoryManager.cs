/*
 * Lays out a read-only grid row for slip change history in a GrapeCity MultiRow template. The
 * template is one 22-pixel data row of cells, each bound by DataField to a data-source column,
 * under one 22-pixel column header section, which makes the template 44 pixels high. The
 * constructor builds everything through InitializeComponent, and Dispose releases the components
 * container.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    [ToolboxItem(true)]
    public sealed partial class TplSlipHistoryManager : GrapeCity.Win.MultiRow.Template
    {
        public TplSlipHistoryManager()
        {
            // Creates every cell, adds them to Row and the header section, then sets their
            // positions, styles and bindings.
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so the guard skips it then, and
            // it is released only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }   

        /// <summary>
        /// Each header cell shares Location and Size with the data cell it labels, so moving a
        /// column means moving both; for example, columnHeaderCell2 and labelCellSlipID both sit at
        /// x 144 with width 74.
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.LabelCell labelCellYMD;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.LabelCell labelCellins_date;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell11;
        private GrapeCity.Win.MultiRow.LabelCell labelCellSlipID;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell16;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell18;
        /// <summary>
        /// Bound to "Settlement" and read-only, so it shows the value without letting the user
        /// toggle it.
        /// </summary>
        private GrapeCity.Win.MultiRow.CheckBoxCell checkBoxCellISettlement;
        private GrapeCity.Win.MultiRow.LabelCell labelCellFacilitiesName;
        private GrapeCity.Win.MultiRow.LabelCell labelCellEditNo;
        private GrapeCity.Win.MultiRow.LabelCell labelCellins_UserName;
        /// <summary>
        /// Bound to "id" but made invisible, so each row carries its key without showing it.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellID;
        private GrapeCity.Win.MultiRow.LabelCell labelCell1KariRegName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell8;
        private GrapeCity.Win.MultiRow.LabelCell labelCellClientName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell21;
        private GrapeCity.Win.MultiRow.LabelCell labelCellEditStateName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.LabelCell labelCellNote;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private GrapeCity.Win.MultiRow.LabelCell labelCellSearchNo;

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle77 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle78 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle dataTemplate1_DefaultCellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border dataTemplate1_DefaultCellStyle1_BorderInfo = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell11 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell8 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell16 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell18 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell21 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCellYMD = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellins_date = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellSlipID = new GrapeCity.Win.MultiRow.LabelCell();
            this.checkBoxCellISettlement = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.labelCellFacilitiesName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellEditNo = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellins_UserName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell1KariRegName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellClientName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellEditStateName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellNote = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellSearchNo = new GrapeCity.Win.MultiRow.LabelCell();
            this.Row.Cells.Add(this.labelCellYMD);
            this.Row.Cells.Add(this.labelCellins_date);
            this.Row.Cells.Add(this.labelCellSlipID);
            this.Row.Cells.Add(this.labelCell1KariRegName);
            this.Row.Cells.Add(this.checkBoxCellISettlement);
            this.Row.Cells.Add(this.labelCellFacilitiesName);
            this.Row.Cells.Add(this.labelCellEditNo);
            this.Row.Cells.Add(this.labelCellins_UserName);
            this.Row.Cells.Add(this.labelCellID);
            this.Row.Cells.Add(this.labelCellClientName);
            this.Row.Cells.Add(this.labelCellEditStateName);
            this.Row.Cells.Add(this.labelCellNote);
            this.Row.Cells.Add(this.labelCellSearchNo);
            cellStyle77.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Row.DefaultCellStyle = cellStyle77;
            this.Row.Height = 22;
            this.Row.Width = 917;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell11);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell16);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell18);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell21);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            cellStyle78.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderSection1.DefaultCellStyle = cellStyle78;
            this.columnHeaderSection1.Height = 22;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 917;
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(292, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(40, 22);
            cellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle5.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell1.Style = cellStyle5;
            this.columnHeaderCell1.TabIndex = 0;
            this.columnHeaderCell1.Value = "日付";
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(70, 22);
            cellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle6.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell4.Style = cellStyle6;
            this.columnHeaderCell4.TabIndex = 2;
            this.columnHeaderCell4.Value = "事業区分";
            this.columnHeaderCell11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell11.Location = new System.Drawing.Point(218, 0);
            this.columnHeaderCell11.Name = "columnHeaderCell11";
            this.columnHeaderCell11.Size = new System.Drawing.Size(74, 22);
            cellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle7.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell11.Style = cellStyle7;
            this.columnHeaderCell11.TabIndex = 10;
            this.columnHeaderCell11.Value = "変更番号";
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.Location = new System.Drawing.Point(144, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(74, 22);
            cellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle8.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell2.Style = cellStyle8;
            this.columnHeaderCell2.TabIndex = 18;
            this.columnHeaderCell2.Value = "伝票番号";
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.Location = new System.Drawing.Point(332, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new System.Drawing.Size(40, 22);
            cellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle9.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell6.Style = cellStyle9;
            this.columnHeaderCell6.TabIndex = 21;
            this.columnHeaderCell6.Value = "決算";
            this.columnHeaderCell8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell8.Location = new System.Drawing.Point(70, 0);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.Size = new System.Drawing.Size(74, 22);
            cellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle10.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell8.Style = cellStyle10;
            this.columnHeaderCell8.TabIndex = 23;
            this.columnHeaderCell8.Value = "検索番号";
            this.columnHeaderCell16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell16.Location = new System.Drawing.Point(554, 0);
            this.columnHeaderCell16.Name = "columnHeaderCell16";
            this.columnHeaderCell16.Size = new System.Drawing.Size(106, 22);
            cellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle11.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell16.Style = cellStyle11;
            this.columnHeaderCell16.TabIndex = 27;
            this.columnHeaderCell16.Value = "変更者";
            this.columnHeaderCell18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell18.Location = new System.Drawing.Point(660, 0);
            this.columnHeaderCell18.Name = "columnHeaderCell18";
            this.columnHeaderCell18.Size = new System.Drawing.Size(151, 22);
            cellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle12.DisabledBackColor = System.Drawing.Color.AliceBlue;
            cellStyle12.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell18.Style = cellStyle12;
            this.columnHeaderCell18.TabIndex = 28;
            this.columnHeaderCell18.Value = "変更日時";
            this.columnHeaderCell21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell21.Location = new System.Drawing.Point(372, 0);
            this.columnHeaderCell21.Name = "columnHeaderCell21";
            this.columnHeaderCell21.Size = new System.Drawing.Size(182, 22);
            cellStyle13.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle13.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell21.Style = cellStyle13;
            this.columnHeaderCell21.TabIndex = 31;
            this.columnHeaderCell21.Value = "パソコン名";
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(811, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(106, 22);
            cellStyle14.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle14.DisabledBackColor = System.Drawing.Color.AliceBlue;
            cellStyle14.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle14.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell3.Style = cellStyle14;
            this.columnHeaderCell3.TabIndex = 32;
            this.columnHeaderCell3.Value = "変更区分";
            this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell5.Location = new System.Drawing.Point(917, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(347, 22);
            cellStyle15.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle15.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell5.Style = cellStyle15;
            this.columnHeaderCell5.TabIndex = 33;
            this.columnHeaderCell5.Value = "特殊処理メモ";
            this.labelCellYMD.DataField = "YMDDSP";
            this.labelCellYMD.Location = new System.Drawing.Point(292, 0);
            this.labelCellYMD.Name = "labelCellYMD";
            this.labelCellYMD.Size = new System.Drawing.Size(40, 22);
            this.labelCellYMD.TabIndex = 0;
            this.labelCellins_date.DataField = "ins_date";
            this.labelCellins_date.Location = new System.Drawing.Point(660, 0);
            this.labelCellins_date.Name = "labelCellins_date";
            this.labelCellins_date.Size = new System.Drawing.Size(151, 22);
            cellStyle16.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle16.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            this.labelCellins_date.Style = cellStyle16;
            this.labelCellins_date.TabIndex = 25;
            this.labelCellSlipID.DataField = "伝票番号";
            this.labelCellSlipID.Location = new System.Drawing.Point(144, 0);
            this.labelCellSlipID.Name = "labelCellSlipID";
            this.labelCellSlipID.Size = new System.Drawing.Size(74, 22);
            cellStyle17.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            cellStyle17.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.labelCellSlipID.Style = cellStyle17;
            this.labelCellSlipID.TabIndex = 28;
            this.checkBoxCellISettlement.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCellISettlement.DataField = "Settlement";
            this.checkBoxCellISettlement.Location = new System.Drawing.Point(332, 0);
            this.checkBoxCellISettlement.Name = "checkBoxCellISettlement";
            this.checkBoxCellISettlement.ReadOnly = true;
            this.checkBoxCellISettlement.Size = new System.Drawing.Size(40, 22);
            this.checkBoxCellISettlement.TabIndex = 38;
            this.labelCellFacilitiesName.DataField = "事業区分名";
            this.labelCellFacilitiesName.Location = new System.Drawing.Point(0, 0);
            this.labelCellFacilitiesName.Name = "labelCellFacilitiesName";
            this.labelCellFacilitiesName.Size = new System.Drawing.Size(70, 22);
            cellStyle18.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle18.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellFacilitiesName.Style = cellStyle18;
            this.labelCellFacilitiesName.TabIndex = 41;
            this.labelCellEditNo.DataField = "EditNo";
            this.labelCellEditNo.Location = new System.Drawing.Point(218, 0);
            this.labelCellEditNo.Name = "labelCellEditNo";
            this.labelCellEditNo.Size = new System.Drawing.Size(74, 22);
            cellStyle19.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            cellStyle19.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.labelCellEditNo.Style = cellStyle19;
            this.labelCellEditNo.TabIndex = 42;
            this.labelCellins_UserName.DataField = "ins_UserName";
            this.labelCellins_UserName.Location = new System.Drawing.Point(554, 0);
            this.labelCellins_UserName.Name = "labelCellins_UserName";
            this.labelCellins_UserName.Size = new System.Drawing.Size(106, 22);
            cellStyle20.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle20.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellins_UserName.Style = cellStyle20;
            this.labelCellins_UserName.TabIndex = 49;
            this.labelCellID.DataField = "id";
            this.labelCellID.Location = new System.Drawing.Point(1026, 36);
            this.labelCellID.Name = "labelCellID";
            this.labelCellID.Size = new System.Drawing.Size(73, 22);
            cellStyle21.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle21.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellID.Style = cellStyle21;
            this.labelCellID.TabIndex = 53;
            this.labelCellID.Visible = false;
            this.labelCell1KariRegName.DataField = "KariRegName";
            this.labelCell1KariRegName.Location = new System.Drawing.Point(161, 89);
            this.labelCell1KariRegName.Name = "labelCell1KariRegName";
            this.labelCell1KariRegName.Size = new System.Drawing.Size(35, 22);
            this.labelCell1KariRegName.TabIndex = 34;
            this.labelCellClientName.DataField = "ClientName";
            this.labelCellClientName.Location = new System.Drawing.Point(372, 0);
            this.labelCellClientName.Name = "labelCellClientName";
            this.labelCellClientName.Size = new System.Drawing.Size(182, 22);
            cellStyle22.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle22.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellClientName.Style = cellStyle22;
            this.labelCellClientName.TabIndex = 54;
            this.labelCellEditStateName.DataField = "EditStateName";
            this.labelCellEditStateName.Location = new System.Drawing.Point(811, 0);
            this.labelCellEditStateName.Name = "labelCellEditStateName";
            this.labelCellEditStateName.Size = new System.Drawing.Size(106, 22);
            cellStyle23.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle23.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellEditStateName.Style = cellStyle23;
            this.labelCellEditStateName.TabIndex = 55;
            this.labelCellNote.DataField = "Note";
            this.labelCellNote.Location = new System.Drawing.Point(917, 0);
            this.labelCellNote.Name = "labelCellNote";
            this.labelCellNote.Size = new System.Drawing.Size(347, 22);
            cellStyle24.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle24.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellNote.Style = cellStyle24;
            this.labelCellNote.TabIndex = 56;
            this.labelCellSearchNo.DataField = "SearchNo";
            this.labelCellSearchNo.Location = new System.Drawing.Point(70, 0);
            this.labelCellSearchNo.Name = "labelCellSearchNo";
            this.labelCellSearchNo.Size = new System.Drawing.Size(74, 22);
            cellStyle25.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            cellStyle25.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.labelCellSearchNo.Style = cellStyle25;
            this.labelCellSearchNo.TabIndex = 57;
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            dataTemplate1_DefaultCellStyle1.BackColor = System.Drawing.Color.Transparent;
            dataTemplate1_DefaultCellStyle1.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Linear, GrapeCity.Win.MultiRow.GradientDirection.Right);
            dataTemplate1_DefaultCellStyle1_BorderInfo.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.None, System.Drawing.Color.Silver);
            dataTemplate1_DefaultCellStyle1.Border = dataTemplate1_DefaultCellStyle1_BorderInfo;
            dataTemplate1_DefaultCellStyle1.DisabledBackColor = System.Drawing.SystemColors.Control;
            dataTemplate1_DefaultCellStyle1.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            dataTemplate1_DefaultCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataTemplate1_DefaultCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataTemplate1_DefaultCellStyle1.Format = "";
            dataTemplate1_DefaultCellStyle1.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.Right;
            dataTemplate1_DefaultCellStyle1.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.Linear;
            dataTemplate1_DefaultCellStyle1.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            dataTemplate1_DefaultCellStyle1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dataTemplate1_DefaultCellStyle1.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.None;
            dataTemplate1_DefaultCellStyle1.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.Top;
            dataTemplate1_DefaultCellStyle1.Margin = new System.Windows.Forms.Padding(0);
            dataTemplate1_DefaultCellStyle1.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            dataTemplate1_DefaultCellStyle1.Padding = new System.Windows.Forms.Padding(0);
            dataTemplate1_DefaultCellStyle1.PatternColor = System.Drawing.SystemColors.WindowText;
            dataTemplate1_DefaultCellStyle1.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.NotSet;
            dataTemplate1_DefaultCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataTemplate1_DefaultCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataTemplate1_DefaultCellStyle1.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.LineUpCenter;
            dataTemplate1_DefaultCellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            dataTemplate1_DefaultCellStyle1.TextAngle = 0F;
            dataTemplate1_DefaultCellStyle1.TextEffect = GrapeCity.Win.MultiRow.TextEffect.None;
            dataTemplate1_DefaultCellStyle1.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.ImageBeforeText;
            dataTemplate1_DefaultCellStyle1.TextIndent = 0;
            dataTemplate1_DefaultCellStyle1.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            dataTemplate1_DefaultCellStyle1.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            dataTemplate1_DefaultCellStyle1.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.DefaultCellStyle = dataTemplate1_DefaultCellStyle1;
            this.Height = 44;
            this.Width = 917;
        }

        #endregion
    }
}
