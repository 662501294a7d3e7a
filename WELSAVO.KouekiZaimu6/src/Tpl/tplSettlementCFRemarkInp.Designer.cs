using System.Collections.Generic;


using System.ComponentModel;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;



namespace WELSAVO.KouekiZaimu6.Tpl
{
	[ToolboxItem(true)]
	public sealed class tplSettlementCFRemarkInp : GrapeCity.Win.MultiRow.Template
	{
		private System.ComponentModel.IContainer components;

		public tplSettlementCFRemarkInp()
		{
			this.InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle37 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle38 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle41 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle42 = new GrapeCity.Win.MultiRow.CellStyle();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.colHeaderCellMoney1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.colHeaderCellMoney2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCellKamokuNM = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcTextCellBiko1 = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.gcNumCellMoney1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcTextCellBiko2 = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.gcNumCellMoney2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellKamokuID = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellSummaryKamokuID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellKamokuType = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellItemID = new GrapeCity.Win.MultiRow.LabelCell();
            this.Row.Cells.Add(this.labelCellKamokuID);
            this.Row.Cells.Add(this.labelCellKamokuNM);
            this.Row.Cells.Add(this.gcNumCellMoney1);
            this.Row.Cells.Add(this.gcNumCellMoney2);
            this.Row.Cells.Add(this.gcTextCellBiko1);
            this.Row.Cells.Add(this.gcTextCellBiko2);
            this.Row.Cells.Add(this.gcNumCellDiff);
            this.Row.Cells.Add(this.labelCellSummaryKamokuID);
            this.Row.Cells.Add(this.labelCellKamokuType);
            this.Row.Cells.Add(this.labelCellItemID);
            this.Row.Height = 42;
            this.Row.Width = 853;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.colHeaderCellMoney1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.colHeaderCellMoney2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 853;
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.Location = new System.Drawing.Point(626, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new System.Drawing.Size(227, 23);
            cellStyle28.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell7.Style = cellStyle28;
            this.columnHeaderCell7.TabIndex = 7;
            this.columnHeaderCell7.Value = "備考";
            // 
            // colHeaderCellMoney1
            // 
            this.colHeaderCellMoney1.Location = new System.Drawing.Point(359, 0);
            this.colHeaderCellMoney1.Name = "colHeaderCellMoney1";
            this.colHeaderCellMoney1.Size = new System.Drawing.Size(96, 23);
            cellStyle29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colHeaderCellMoney1.Style = cellStyle29;
            this.colHeaderCellMoney1.TabIndex = 10;
            this.colHeaderCellMoney1.Value = "予算額";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.Location = new System.Drawing.Point(1, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(358, 23);
            cellStyle30.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell5.Style = cellStyle30;
            this.columnHeaderCell5.TabIndex = 13;
            this.columnHeaderCell5.Value = "科目";
            // 
            // colHeaderCellMoney2
            // 
            this.colHeaderCellMoney2.Location = new System.Drawing.Point(455, 0);
            this.colHeaderCellMoney2.Name = "colHeaderCellMoney2";
            this.colHeaderCellMoney2.Size = new System.Drawing.Size(96, 23);
            cellStyle31.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colHeaderCellMoney2.Style = cellStyle31;
            this.colHeaderCellMoney2.TabIndex = 16;
            this.colHeaderCellMoney2.Value = "決算額";
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.Location = new System.Drawing.Point(551, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(75, 23);
            cellStyle32.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell1.Style = cellStyle32;
            this.columnHeaderCell1.TabIndex = 17;
            this.columnHeaderCell1.Value = "増減";
            // 
            // labelCellKamokuNM
            // 
            this.labelCellKamokuNM.Location = new System.Drawing.Point(98, 0);
            this.labelCellKamokuNM.Name = "labelCellKamokuNM";
            this.labelCellKamokuNM.Selectable = false;
            this.labelCellKamokuNM.Size = new System.Drawing.Size(261, 42);
            cellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle33.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle33.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle33.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellKamokuNM.Style = cellStyle33;
            this.labelCellKamokuNM.TabIndex = 1;
            // 
            // gcTextCellBiko1
            // 
            this.gcTextCellBiko1.ExitOnArrowKey = true;
            this.gcTextCellBiko1.HighlightText = true;
            this.gcTextCellBiko1.Location = new System.Drawing.Point(626, 0);
            this.gcTextCellBiko1.MaxLength = 32;
            this.gcTextCellBiko1.Name = "gcTextCellBiko1";
            this.gcTextCellBiko1.Size = new System.Drawing.Size(227, 21);
            cellStyle34.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle34.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextCellBiko1.Style = cellStyle34;
            this.gcTextCellBiko1.TabIndex = 6;
            // 
            // gcNumCellMoney1
            // 
            this.gcNumCellMoney1.DropDown.AllowDrop = false;
            this.gcNumCellMoney1.ExitOnArrowKey = true;
            this.gcNumCellMoney1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellMoney1.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellMoney1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellMoney1.HighlightText = true;
            this.gcNumCellMoney1.Location = new System.Drawing.Point(359, 0);
            this.gcNumCellMoney1.Name = "gcNumCellMoney1";
            this.gcNumCellMoney1.ReadOnly = true;
            this.gcNumCellMoney1.Selectable = false;
            this.gcNumCellMoney1.Size = new System.Drawing.Size(96, 42);
            this.gcNumCellMoney1.Spin.AllowSpin = false;
            cellStyle35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle35.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle35.Format = "";
            cellStyle35.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle35.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellMoney1.Style = cellStyle35;
            this.gcNumCellMoney1.TabIndex = 2;
            // 
            // gcTextCellBiko2
            // 
            this.gcTextCellBiko2.ExitOnArrowKey = true;
            this.gcTextCellBiko2.HighlightText = true;
            this.gcTextCellBiko2.Location = new System.Drawing.Point(626, 21);
            this.gcTextCellBiko2.MaxLength = 32;
            this.gcTextCellBiko2.Name = "gcTextCellBiko2";
            this.gcTextCellBiko2.Size = new System.Drawing.Size(227, 21);
            cellStyle36.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle36.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextCellBiko2.Style = cellStyle36;
            this.gcTextCellBiko2.TabIndex = 7;
            // 
            // gcNumCellMoney2
            // 
            this.gcNumCellMoney2.DropDown.AllowDrop = false;
            this.gcNumCellMoney2.ExitOnArrowKey = true;
            this.gcNumCellMoney2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellMoney2.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellMoney2.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellMoney2.HighlightText = true;
            this.gcNumCellMoney2.Location = new System.Drawing.Point(455, 0);
            this.gcNumCellMoney2.Name = "gcNumCellMoney2";
            this.gcNumCellMoney2.ReadOnly = true;
            this.gcNumCellMoney2.Selectable = false;
            this.gcNumCellMoney2.Size = new System.Drawing.Size(96, 42);
            this.gcNumCellMoney2.Spin.AllowSpin = false;
            cellStyle37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle37.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle37.Format = "";
            cellStyle37.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle37.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellMoney2.Style = cellStyle37;
            this.gcNumCellMoney2.TabIndex = 3;
            // 
            // labelCellKamokuID
            // 
            this.labelCellKamokuID.Location = new System.Drawing.Point(1, 0);
            this.labelCellKamokuID.Name = "labelCellKamokuID";
            this.labelCellKamokuID.Selectable = false;
            this.labelCellKamokuID.Size = new System.Drawing.Size(97, 42);
            cellStyle38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle38.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle38.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellKamokuID.Style = cellStyle38;
            this.labelCellKamokuID.TabIndex = 0;
            // 
            // gcNumCellDiff
            // 
            this.gcNumCellDiff.DropDown.AllowDrop = false;
            this.gcNumCellDiff.ExitOnArrowKey = true;
            this.gcNumCellDiff.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellDiff.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellDiff.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellDiff.HighlightText = true;
            this.gcNumCellDiff.Location = new System.Drawing.Point(551, 0);
            this.gcNumCellDiff.Name = "gcNumCellDiff";
            this.gcNumCellDiff.ReadOnly = true;
            this.gcNumCellDiff.Selectable = false;
            this.gcNumCellDiff.Size = new System.Drawing.Size(75, 42);
            this.gcNumCellDiff.Spin.AllowSpin = false;
            cellStyle39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle39.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle39.Format = "";
            cellStyle39.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle39.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellDiff.Style = cellStyle39;
            this.gcNumCellDiff.TabIndex = 5;
            // 
            // labelCellSummaryKamokuID
            // 
            this.labelCellSummaryKamokuID.Location = new System.Drawing.Point(1, 42);
            this.labelCellSummaryKamokuID.Name = "labelCellSummaryKamokuID";
            this.labelCellSummaryKamokuID.Selectable = false;
            this.labelCellSummaryKamokuID.Size = new System.Drawing.Size(97, 42);
            cellStyle40.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle40.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellSummaryKamokuID.Style = cellStyle40;
            this.labelCellSummaryKamokuID.TabIndex = 32;
            this.labelCellSummaryKamokuID.Visible = false;
            // 
            // labelCellKamokuType
            // 
            this.labelCellKamokuType.Location = new System.Drawing.Point(98, 42);
            this.labelCellKamokuType.Name = "labelCellKamokuType";
            this.labelCellKamokuType.Selectable = false;
            this.labelCellKamokuType.Size = new System.Drawing.Size(97, 42);
            cellStyle41.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle41.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellKamokuType.Style = cellStyle41;
            this.labelCellKamokuType.TabIndex = 33;
            this.labelCellKamokuType.Visible = false;
            // 
            // labelCellItemID
            // 
            this.labelCellItemID.Location = new System.Drawing.Point(195, 42);
            this.labelCellItemID.Name = "labelCellItemID";
            this.labelCellItemID.Selectable = false;
            this.labelCellItemID.Size = new System.Drawing.Size(97, 42);
            cellStyle42.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle42.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellItemID.Style = cellStyle42;
            this.labelCellItemID.TabIndex = 34;
            this.labelCellItemID.Visible = false;
           

            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            
            
            this.Height = 65;
            this.Width = 853;
		
	}

		private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextCellBiko1;
		private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellMoney1;
		private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextCellBiko2;
		private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellMoney2;
		
		private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellDiff;
		private ColumnHeaderSection columnHeaderSection1;
		private ColumnHeaderCell colHeaderCellMoney1;
		private ColumnHeaderCell columnHeaderCell5;
		private ColumnHeaderCell colHeaderCellMoney2;
		private ColumnHeaderCell columnHeaderCell1;
		private ColumnHeaderCell columnHeaderCell7;
		private LabelCell labelCellKamokuNM;
		private LabelCell labelCellKamokuID;
		private LabelCell labelCellSummaryKamokuID;
		private LabelCell labelCellKamokuType;
		private LabelCell labelCellItemID;

    }
}
