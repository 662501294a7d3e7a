namespace WELSAVO.KouekiZaimu6.Tpl
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.ComponentModel;
    using GrapeCity.Win.MultiRow;
    using GrapeCity.Win.MultiRow.InputMan;
	    
    /// <summary>Template</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly")]
    [ToolboxItem(true)]
    public sealed class tplBudgetInpPL : Template
    {
        private IContainer components = null;

        private ColumnHeaderSection columnHeaderSection1;

        private ColumnHeaderCell colHeaderCellMoney1;

        private LabelCell labelCellKamokuNM;
		
        private GcTextBoxCell gcTextCellBiko1;

        private GcNumberCell gcNumCellMoney1;

        private GcTextBoxCell gcTextCellBiko2;

        private ColumnFooterSection columnFooterSection1;

        private LabelCell labelCell2;

        private ColumnHeaderCell columnHeaderCell5;

        private GcNumberCell gcNumCellMoney2;

        private ColumnHeaderCell columnHeaderCell7;

        private ColumnHeaderCell colHeaderCellMoney2;

        private LabelCell labelCell3;

        private LabelCell labelCellKamokuID;

        private GcNumberCell gcNumCellDiff;

        private ColumnHeaderCell columnHeaderCell1;

        private LabelCell labelCell1;

        private LabelCell labelCell4;

        private LabelCell labelCell5;

        private LabelCell labelCell6;

        private LabelCell labelCellSummaryKamokuID;

        private LabelCell labelCellKamokuType;

        private LabelCell labelCellFund;

        private GcNumberCell gcNumCellGeneralProperty1;

        private GcNumberCell gcNumCellGeneralProperty2;

        private GcNumberCell gcNumCellSpecifiedProperty1;

        private GcNumberCell gcNumCellSpecifiedProperty2;

        private GcNumberCell gcNumCellFund1;

        private GcNumberCell gcNumCellFund2;

        private GcNumberCell summaryCellProfit2;

        private GcNumberCell summaryCellCost1;

        private GcNumberCell summaryCellCost2;

        private GcNumberCell summaryCellBalance1;

        private GcNumberCell summaryCellBalance2;

        private GcNumberCell summaryCellProfitDiff;

        private GcNumberCell summaryCellCostDiff;

        private GcNumberCell summaryCellGeneralPropertyDiff;

        private GcNumberCell summaryCellSpecifiedPropertyDiff;

        private GcNumberCell summaryCellFundDiff;

        private GcNumberCell summaryCellBalanceDiff;

        private GcNumberCell summaryCellProfit1;

        private LabelCell labelCellKamokuSize;

        private LabelCell labelCellItemID;

        private LabelCell labelCellDrCFItemID;

        private LabelCell labelCellCrCFItemID;
		
        public tplBudgetInpPL()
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

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        private void InitializeComponent()
        {
            CellStyle cellStyle1 = new CellStyle();
            Border border1 = new Border();
            CellStyle cellStyle2 = new CellStyle();
            Border border2 = new Border();
            CellStyle cellStyle3 = new CellStyle();
            Border border3 = new Border();
            CellStyle cellStyle4 = new CellStyle();
            Border border4 = new Border();
            CellStyle cellStyle5 = new CellStyle();
            Border border5 = new Border();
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
            CellStyle cellStyle18 = new CellStyle();
            CellStyle cellStyle19 = new CellStyle();
            CellStyle cellStyle20 = new CellStyle();
            CellStyle cellStyle21 = new CellStyle();
            CellStyle cellStyle22 = new CellStyle();
            CellStyle cellStyle23 = new CellStyle();
            CellStyle cellStyle24 = new CellStyle();
            CellStyle cellStyle25 = new CellStyle();
            CellStyle cellStyle26 = new CellStyle();
            CellStyle cellStyle27 = new CellStyle();
            CellStyle cellStyle28 = new CellStyle();
            CellStyle cellStyle29 = new CellStyle();
            CellStyle cellStyle30 = new CellStyle();
            CellStyle cellStyle31 = new CellStyle();
            CellStyle cellStyle32 = new CellStyle();
            CellStyle cellStyle33 = new CellStyle();
            CellStyle cellStyle34 = new CellStyle();
            CellStyle cellStyle35 = new CellStyle();
            CellStyle cellStyle36 = new CellStyle();
            CellStyle cellStyle37 = new CellStyle();
            CellStyle cellStyle38 = new CellStyle();
            CellStyle cellStyle39 = new CellStyle();
            CellStyle cellStyle40 = new CellStyle();
            CellStyle cellStyle41 = new CellStyle();
            CellStyle cellStyle42 = new CellStyle();
            CellStyle cellStyle43 = new CellStyle();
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
            this.columnFooterSection1 = new GrapeCity.Win.MultiRow.ColumnFooterSection();
            this.summaryCellProfit1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCell2 = new GrapeCity.Win.MultiRow.LabelCell();
            this.summaryCellProfit2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCell3 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell1 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell4 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell5 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell6 = new GrapeCity.Win.MultiRow.LabelCell();
            this.summaryCellCost1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellCost2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellFund = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellGeneralProperty1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellGeneralProperty2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellSpecifiedProperty1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellSpecifiedProperty2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellFund1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellFund2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellBalance1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellBalance2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellProfitDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellCostDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellGeneralPropertyDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellSpecifiedPropertyDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellFundDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellBalanceDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellMoney2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellKamokuID = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellSummaryKamokuID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellKamokuType = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellKamokuSize = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellItemID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellDrCFItemID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrCFItemID = new GrapeCity.Win.MultiRow.LabelCell();
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellKamokuNM);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.gcNumCellMoney1);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.gcNumCellMoney2);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.gcTextCellBiko1);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.gcTextCellBiko2);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellKamokuID);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.gcNumCellDiff);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellSummaryKamokuID);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellKamokuType);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellKamokuSize);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellItemID);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellDrCFItemID);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellCrCFItemID);
            this.Row.Height = 42;
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Width = 882;
            // 
            // columnHeaderSection1
            // 
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell7);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.colHeaderCellMoney1);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell5);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.colHeaderCellMoney2);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell1);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Height = 24;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Width = 882;
            // 
            // columnHeaderCell7
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell7)).Location = new System.Drawing.Point(671, 1);
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell7)).Name = "columnHeaderCell7";
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell7)).Size = new System.Drawing.Size(211, 23);
            border1.Outline = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            cellStyle1.Border = border1;
            cellStyle1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell7)).Style = cellStyle1;
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell7)).TabIndex = 7;
            this.columnHeaderCell7.Value = "備考";
            // 
            // colHeaderCellMoney1
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.colHeaderCellMoney1)).Location = new System.Drawing.Point(383, 1);
            ((GrapeCity.Win.MultiRow.Cell)(this.colHeaderCellMoney1)).Name = "colHeaderCellMoney1";
            ((GrapeCity.Win.MultiRow.Cell)(this.colHeaderCellMoney1)).Size = new System.Drawing.Size(96, 23);
            border2.Outline = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            cellStyle2.Border = border2;
            cellStyle2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.colHeaderCellMoney1)).Style = cellStyle2;
            ((GrapeCity.Win.MultiRow.Cell)(this.colHeaderCellMoney1)).TabIndex = 10;
            this.colHeaderCellMoney1.Value = "金額1";
            // 
            // columnHeaderCell5
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell5)).Location = new System.Drawing.Point(1, 1);
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell5)).Name = "columnHeaderCell5";
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell5)).Size = new System.Drawing.Size(382, 23);
            border3.Outline = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            cellStyle3.Border = border3;
            cellStyle3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell5)).Style = cellStyle3;
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell5)).TabIndex = 13;
            this.columnHeaderCell5.Value = "科目名（科目表示用）";
            // 
            // colHeaderCellMoney2
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.colHeaderCellMoney2)).Location = new System.Drawing.Point(479, 1);
            ((GrapeCity.Win.MultiRow.Cell)(this.colHeaderCellMoney2)).Name = "colHeaderCellMoney2";
            ((GrapeCity.Win.MultiRow.Cell)(this.colHeaderCellMoney2)).Size = new System.Drawing.Size(96, 23);
            border4.Outline = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            cellStyle4.Border = border4;
            cellStyle4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.colHeaderCellMoney2)).Style = cellStyle4;
            ((GrapeCity.Win.MultiRow.Cell)(this.colHeaderCellMoney2)).TabIndex = 16;
            this.colHeaderCellMoney2.Value = "金額2";
            // 
            // columnHeaderCell1
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell1)).Location = new System.Drawing.Point(575, 1);
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell1)).Name = "columnHeaderCell1";
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell1)).Size = new System.Drawing.Size(96, 23);
            border5.Outline = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            cellStyle5.Border = border5;
            cellStyle5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell1)).Style = cellStyle5;
            ((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell1)).TabIndex = 17;
            this.columnHeaderCell1.Value = "増減";
            // 
            // labelCellKamokuNM
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuNM)).Location = new System.Drawing.Point(1, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuNM)).Name = "labelCellKamokuNM";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuNM)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuNM)).Size = new System.Drawing.Size(382, 42);
            cellStyle6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle6.ImeMode = System.Windows.Forms.ImeMode.Off;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuNM)).Style = cellStyle6;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuNM)).TabIndex = 1;
            // 
            // gcTextCellBiko1
            // 
            this.gcTextCellBiko1.ExitOnArrowKey = true;
            this.gcTextCellBiko1.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcTextCellBiko1)).Location = new System.Drawing.Point(671, 0);
            this.gcTextCellBiko1.MaxLength = 32;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcTextCellBiko1)).Name = "gcTextCellBiko1";
            ((GrapeCity.Win.MultiRow.Cell)(this.gcTextCellBiko1)).Size = new System.Drawing.Size(211, 21);
            cellStyle7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle7.ImeMode = System.Windows.Forms.ImeMode.On;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcTextCellBiko1)).Style = cellStyle7;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcTextCellBiko1)).TabIndex = 17;       
            // 
            // gcNumCellMoney1
            // 
            this.gcNumCellMoney1.DropDown.AllowDrop = false;
            this.gcNumCellMoney1.ExitOnArrowKey = true;
            this.gcNumCellMoney1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellMoney1.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellMoney1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellMoney1.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellMoney1)).Location = new System.Drawing.Point(383, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellMoney1)).Name = "gcNumCellMoney1";
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellMoney1)).Size = new System.Drawing.Size(96, 42);
            this.gcNumCellMoney1.Spin.AllowSpin = false;
            cellStyle8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle8.Format = "";
            cellStyle8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle8.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellMoney1)).Style = cellStyle8;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellMoney1)).TabIndex = 8;
            // 
            // gcTextCellBiko2
            // 
            this.gcTextCellBiko2.ExitOnArrowKey = true;
            this.gcTextCellBiko2.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcTextCellBiko2)).Location = new System.Drawing.Point(671, 21);
            this.gcTextCellBiko2.MaxLength = 32;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcTextCellBiko2)).Name = "gcTextCellBiko2";
            ((GrapeCity.Win.MultiRow.Cell)(this.gcTextCellBiko2)).Size = new System.Drawing.Size(211, 21);
            cellStyle9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle9.ImeMode = System.Windows.Forms.ImeMode.On;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcTextCellBiko2)).Style = cellStyle9;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcTextCellBiko2)).TabIndex = 18;
            // 
            // columnFooterSection1
            // 
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).BackColor = System.Drawing.Color.White;
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellProfit1);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.labelCell2);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellProfit2);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.labelCell3);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.labelCell1);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.labelCell4);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.labelCell5);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.labelCell6);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellCost1);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellCost2);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.labelCellFund);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.gcNumCellGeneralProperty1);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.gcNumCellGeneralProperty2);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.gcNumCellSpecifiedProperty1);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.gcNumCellSpecifiedProperty2);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.gcNumCellFund1);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.gcNumCellFund2);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellBalance1);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellBalance2);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellProfitDiff);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellCostDiff);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellGeneralPropertyDiff);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellSpecifiedPropertyDiff);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellFundDiff);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Cells.Add(this.summaryCellBalanceDiff);
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Height = 126;
            this.columnFooterSection1.Name = "columnFooterSection1";
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).ReadOnly = false;
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Selectable = true;
            ((GrapeCity.Win.MultiRow.Section)(this.columnFooterSection1)).Width = 882;
            // 
            // summaryCellProfit1
            // 
            this.summaryCellProfit1.DropDown.AllowDrop = false;          
            this.summaryCellProfit1.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellProfit1.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit1)).Location = new System.Drawing.Point(383, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit1)).Name = "summaryCellProfit1";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit1)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit1)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellProfit1)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit1)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellProfit1.Spin.AllowSpin = false;
            cellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle10.Format = "N0";
            cellStyle10.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle10.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit1)).Style = cellStyle10;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit1)).TabIndex = 0;
            // 
            // labelCell2
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell2)).Location = new System.Drawing.Point(1, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell2)).Name = "labelCell2";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell2)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell2)).Size = new System.Drawing.Size(382, 21);
            cellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle11.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle11.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell2)).Style = cellStyle11;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell2)).TabIndex = 1;
            this.labelCell2.Value = "収益合計";
            // 
            // summaryCellProfit2
            // 
            this.summaryCellProfit2.DropDown.AllowDrop = false;
            
            this.summaryCellProfit2.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellProfit2.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit2)).Location = new System.Drawing.Point(479, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit2)).Name = "summaryCellProfit2";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit2)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit2)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellProfit2)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit2)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellProfit2.Spin.AllowSpin = false;
            cellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle12.Format = "N0";
            cellStyle12.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle12.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit2)).Style = cellStyle12;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfit2)).TabIndex = 3;
            // 
            // labelCell3
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell3)).Location = new System.Drawing.Point(671, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell3)).Name = "labelCell3";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell3)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell3)).Size = new System.Drawing.Size(211, 126);
            cellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle13.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle13.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell3)).Style = cellStyle13;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell3)).TabIndex = 6;
            // 
            // labelCell1
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell1)).Location = new System.Drawing.Point(1, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell1)).Name = "labelCell1";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell1)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell1)).Size = new System.Drawing.Size(382, 21);
            cellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle14.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle14.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle14.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell1)).Style = cellStyle14;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell1)).TabIndex = 7;
            this.labelCell1.Value = "費用合計";
            // 
            // labelCell4
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell4)).Location = new System.Drawing.Point(1, 42);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell4)).Name = "labelCell4";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell4)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell4)).Size = new System.Drawing.Size(382, 21);
            cellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle15.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle15.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell4)).Style = cellStyle15;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell4)).TabIndex = 8;
            this.labelCell4.Value = "一般正味財産期首残高";
            // 
            // labelCell5
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell5)).Location = new System.Drawing.Point(1, 63);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell5)).Name = "labelCell5";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell5)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell5)).Size = new System.Drawing.Size(382, 21);
            cellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle16.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle16.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell5)).Style = cellStyle16;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell5)).TabIndex = 9;
            this.labelCell5.Value = "指定正味財産期首残高";
            // 
            // labelCell6
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell6)).Location = new System.Drawing.Point(1, 105);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell6)).Name = "labelCell6";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell6)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell6)).Size = new System.Drawing.Size(382, 21);
            cellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle17.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle17.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle17.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell6)).Style = cellStyle17;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCell6)).TabIndex = 10;
            this.labelCell6.Value = "正味財産期末残高";

            // 
            // summaryCellCost1
            // 
            this.summaryCellCost1.DropDown.AllowDrop = false;
            this.summaryCellCost1.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellCost1.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost1)).Location = new System.Drawing.Point(383, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost1)).Name = "summaryCellCost1";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost1)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost1)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellCost1)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost1)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellCost1.Spin.AllowSpin = false;
            cellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle18.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle18.Format = "N0";
            cellStyle18.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle18.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost1)).Style = cellStyle18;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost1)).TabIndex = 11;
            // 
            // summaryCellCost2
            // 
            this.summaryCellCost2.DropDown.AllowDrop = false;
            this.summaryCellCost2.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellCost2.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost2)).Location = new System.Drawing.Point(479, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost2)).Name = "summaryCellCost2";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost2)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost2)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellCost2)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost2)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellCost2.Spin.AllowSpin = false;
            cellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle19.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle19.Format = "N0";
            cellStyle19.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle19.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost2)).Style = cellStyle19;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCost2)).TabIndex = 12;
            // 
            // labelCellFund
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellFund)).Location = new System.Drawing.Point(1, 84);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellFund)).Name = "labelCellFund";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellFund)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellFund)).Size = new System.Drawing.Size(382, 21);
            cellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle20.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle20.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle20.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellFund)).Style = cellStyle20;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellFund)).TabIndex = 20;
            this.labelCellFund.Value = "基金期首残高";
            // 
            // gcNumCellGeneralProperty1
            // 
            this.gcNumCellGeneralProperty1.DropDown.AllowDrop = false;
            this.gcNumCellGeneralProperty1.ExitOnArrowKey = true;
            this.gcNumCellGeneralProperty1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellGeneralProperty1.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellGeneralProperty1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellGeneralProperty1.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellGeneralProperty1)).Location = new System.Drawing.Point(383, 42);
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellGeneralProperty1)).Name = "gcNumCellGeneralProperty1";
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellGeneralProperty1)).Size = new System.Drawing.Size(96, 21);
            this.gcNumCellGeneralProperty1.Spin.AllowSpin = false;
            cellStyle21.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle21.Format = "";
            cellStyle21.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle21.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellGeneralProperty1)).Style = cellStyle21;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellGeneralProperty1)).TabIndex = 28;

            // 
            // gcNumCellGeneralProperty2
            // 
            this.gcNumCellGeneralProperty2.DropDown.AllowDrop = false;
            this.gcNumCellGeneralProperty2.ExitOnArrowKey = true;
            this.gcNumCellGeneralProperty2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellGeneralProperty2.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellGeneralProperty2.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellGeneralProperty2.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellGeneralProperty2)).Location = new System.Drawing.Point(479, 42);
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellGeneralProperty2)).Name = "gcNumCellGeneralProperty2";
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellGeneralProperty2)).Size = new System.Drawing.Size(96, 21);
            this.gcNumCellGeneralProperty2.Spin.AllowSpin = false;
            cellStyle22.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle22.Format = "";
            cellStyle22.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle22.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellGeneralProperty2)).Style = cellStyle22;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellGeneralProperty2)).TabIndex = 29;

            // 
            // gcNumCellSpecifiedProperty1
            // 
            this.gcNumCellSpecifiedProperty1.DropDown.AllowDrop = false;
            this.gcNumCellSpecifiedProperty1.ExitOnArrowKey = true;
            this.gcNumCellSpecifiedProperty1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellSpecifiedProperty1.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellSpecifiedProperty1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellSpecifiedProperty1.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellSpecifiedProperty1)).Location = new System.Drawing.Point(383, 63);
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellSpecifiedProperty1)).Name = "gcNumCellSpecifiedProperty1";
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellSpecifiedProperty1)).Size = new System.Drawing.Size(96, 21);
            this.gcNumCellSpecifiedProperty1.Spin.AllowSpin = false;
            cellStyle23.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle23.Format = "";
            cellStyle23.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle23.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellSpecifiedProperty1)).Style = cellStyle23;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellSpecifiedProperty1)).TabIndex = 30;

            // 
            // gcNumCellSpecifiedProperty2
            // 
            this.gcNumCellSpecifiedProperty2.DropDown.AllowDrop = false;
            this.gcNumCellSpecifiedProperty2.ExitOnArrowKey = true;
            this.gcNumCellSpecifiedProperty2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellSpecifiedProperty2.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellSpecifiedProperty2.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellSpecifiedProperty2.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellSpecifiedProperty2)).Location = new System.Drawing.Point(479, 63);
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellSpecifiedProperty2)).Name = "gcNumCellSpecifiedProperty2";
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellSpecifiedProperty2)).Size = new System.Drawing.Size(96, 21);
            this.gcNumCellSpecifiedProperty2.Spin.AllowSpin = false;
            cellStyle24.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle24.Format = "";
            cellStyle24.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle24.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellSpecifiedProperty2)).Style = cellStyle24;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellSpecifiedProperty2)).TabIndex = 31;

            // 
            // gcNumCellFund1
            // 
            this.gcNumCellFund1.DropDown.AllowDrop = false;
            this.gcNumCellFund1.ExitOnArrowKey = true;
            this.gcNumCellFund1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellFund1.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellFund1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellFund1.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellFund1)).Location = new System.Drawing.Point(383, 84);
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellFund1)).Name = "gcNumCellFund1";
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellFund1)).Size = new System.Drawing.Size(96, 21);
            this.gcNumCellFund1.Spin.AllowSpin = false;
            cellStyle25.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle25.Format = "";
            cellStyle25.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle25.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellFund1)).Style = cellStyle25;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellFund1)).TabIndex = 32;

            // 
            // gcNumCellFund2
            // 
            this.gcNumCellFund2.DropDown.AllowDrop = false;
            this.gcNumCellFund2.ExitOnArrowKey = true;
            this.gcNumCellFund2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellFund2.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellFund2.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellFund2.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellFund2)).Location = new System.Drawing.Point(479, 84);
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellFund2)).Name = "gcNumCellFund2";
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellFund2)).Size = new System.Drawing.Size(96, 21);
            this.gcNumCellFund2.Spin.AllowSpin = false;
            cellStyle26.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle26.Format = "";
            cellStyle26.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle26.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellFund2)).Style = cellStyle26;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellFund2)).TabIndex = 33;

            // 
            // summaryCellBalance1
            // 
            this.summaryCellBalance1.DropDown.AllowDrop = false;
            this.summaryCellBalance1.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellBalance1.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance1)).Location = new System.Drawing.Point(383, 105);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance1)).Name = "summaryCellBalance1";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance1)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance1)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellBalance1)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance1)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellBalance1.Spin.AllowSpin = false;
            cellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle27.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle27.Format = "N0";
            cellStyle27.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle27.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance1)).Style = cellStyle27;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance1)).TabIndex = 34;
            // 
            // summaryCellBalance2
            // 
            this.summaryCellBalance2.DropDown.AllowDrop = false;
            this.summaryCellBalance2.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellBalance2.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance2)).Location = new System.Drawing.Point(479, 105);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance2)).Name = "summaryCellBalance2";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance2)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance2)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellBalance2)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance2)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellBalance2.Spin.AllowSpin = false;
            cellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle28.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle28.Format = "N0";
            cellStyle28.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle28.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance2)).Style = cellStyle28;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalance2)).TabIndex = 35;
            // 
            // summaryCellProfitDiff
            // 
            this.summaryCellProfitDiff.DropDown.AllowDrop = false;
            this.summaryCellProfitDiff.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellProfitDiff.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfitDiff)).Location = new System.Drawing.Point(575, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfitDiff)).Name = "summaryCellProfitDiff";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfitDiff)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfitDiff)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellProfitDiff)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfitDiff)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellProfitDiff.Spin.AllowSpin = false;
            cellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle29.Format = "N0";
            cellStyle29.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle29.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfitDiff)).Style = cellStyle29;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellProfitDiff)).TabIndex = 36;
            // 
            // summaryCellCostDiff
            // 
            this.summaryCellCostDiff.DropDown.AllowDrop = false;
            this.summaryCellCostDiff.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellCostDiff.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCostDiff)).Location = new System.Drawing.Point(575, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCostDiff)).Name = "summaryCellCostDiff";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCostDiff)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCostDiff)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellCostDiff)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCostDiff)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellCostDiff.Spin.AllowSpin = false;
            cellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle30.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle30.Format = "N0";
            cellStyle30.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle30.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCostDiff)).Style = cellStyle30;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellCostDiff)).TabIndex = 37;
            // 
            // summaryCellGeneralPropertyDiff
            // 
            this.summaryCellGeneralPropertyDiff.DropDown.AllowDrop = false;
            this.summaryCellGeneralPropertyDiff.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellGeneralPropertyDiff.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellGeneralPropertyDiff)).Location = new System.Drawing.Point(575, 42);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellGeneralPropertyDiff)).Name = "summaryCellGeneralPropertyDiff";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellGeneralPropertyDiff)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellGeneralPropertyDiff)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellGeneralPropertyDiff)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellGeneralPropertyDiff)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellGeneralPropertyDiff.Spin.AllowSpin = false;
            cellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle31.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle31.Format = "N0";
            cellStyle31.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle31.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellGeneralPropertyDiff)).Style = cellStyle31;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellGeneralPropertyDiff)).TabIndex = 38;
            // 
            // summaryCellSpecifiedPropertyDiff
            // 
            this.summaryCellSpecifiedPropertyDiff.DropDown.AllowDrop = false;
            this.summaryCellSpecifiedPropertyDiff.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellSpecifiedPropertyDiff.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellSpecifiedPropertyDiff)).Location = new System.Drawing.Point(575, 63);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellSpecifiedPropertyDiff)).Name = "summaryCellSpecifiedPropertyDiff";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellSpecifiedPropertyDiff)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellSpecifiedPropertyDiff)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellSpecifiedPropertyDiff)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellSpecifiedPropertyDiff)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellSpecifiedPropertyDiff.Spin.AllowSpin = false;
            cellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle32.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle32.Format = "N0";
            cellStyle32.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle32.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellSpecifiedPropertyDiff)).Style = cellStyle32;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellSpecifiedPropertyDiff)).TabIndex = 39;
            // 
            // summaryCellFundDiff
            // 
            this.summaryCellFundDiff.DropDown.AllowDrop = false;
            this.summaryCellFundDiff.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellFundDiff.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellFundDiff)).Location = new System.Drawing.Point(575, 84);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellFundDiff)).Name = "summaryCellFundDiff";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellFundDiff)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellFundDiff)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellFundDiff)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellFundDiff)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellFundDiff.Spin.AllowSpin = false;
            cellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle33.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle33.Format = "N0";
            cellStyle33.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle33.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellFundDiff)).Style = cellStyle33;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellFundDiff)).TabIndex = 40;
            // 
            // summaryCellBalanceDiff
            // 
            this.summaryCellBalanceDiff.DropDown.AllowDrop = false;
            this.summaryCellBalanceDiff.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellBalanceDiff.Fields.IntegerPart.MinDigits = 1;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalanceDiff)).Location = new System.Drawing.Point(575, 105);
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalanceDiff)).Name = "summaryCellBalanceDiff";
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalanceDiff)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalanceDiff)).Selectable = false;
            ((GrapeCity.Win.MultiRow.InputMan.InputManCellBase)(this.summaryCellBalanceDiff)).ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalanceDiff)).Size = new System.Drawing.Size(96, 21);
            this.summaryCellBalanceDiff.Spin.AllowSpin = false;
            cellStyle34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle34.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle34.Format = "N0";
            cellStyle34.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle34.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalanceDiff)).Style = cellStyle34;
            ((GrapeCity.Win.MultiRow.Cell)(this.summaryCellBalanceDiff)).TabIndex = 41;
            // 
            // gcNumCellMoney2
            // 
            this.gcNumCellMoney2.DropDown.AllowDrop = false;
            this.gcNumCellMoney2.ExitOnArrowKey = true;
            this.gcNumCellMoney2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellMoney2.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellMoney2.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellMoney2.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellMoney2)).Location = new System.Drawing.Point(479, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellMoney2)).Name = "gcNumCellMoney2";
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellMoney2)).Size = new System.Drawing.Size(96, 42);
            this.gcNumCellMoney2.Spin.AllowSpin = false;
            cellStyle35.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle35.Format = "";
            cellStyle35.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle35.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellMoney2)).Style = cellStyle35;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellMoney2)).TabIndex = 16;
            // 
            // labelCellKamokuID
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuID)).Location = new System.Drawing.Point(73, 62);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuID)).Name = "labelCellKamokuID";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuID)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuID)).Size = new System.Drawing.Size(97, 21);
            cellStyle36.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle36.ImeMode = System.Windows.Forms.ImeMode.Off;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuID)).Style = cellStyle36;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuID)).TabIndex = 30;
            // 
            // gcNumCellDiff
            // 
            this.gcNumCellDiff.DropDown.AllowDrop = false;
            this.gcNumCellDiff.ExitOnArrowKey = true;
            this.gcNumCellDiff.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellDiff.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellDiff.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellDiff.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellDiff)).Location = new System.Drawing.Point(575, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellDiff)).Name = "gcNumCellDiff";
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellDiff)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellDiff)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellDiff)).Size = new System.Drawing.Size(96, 42);
            this.gcNumCellDiff.Spin.AllowSpin = false;
            cellStyle37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle37.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle37.Format = "";
            cellStyle37.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle37.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellDiff)).Style = cellStyle37;
            ((GrapeCity.Win.MultiRow.Cell)(this.gcNumCellDiff)).TabIndex = 31;
            // 
            // labelCellSummaryKamokuID
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellSummaryKamokuID)).Location = new System.Drawing.Point(193, 62);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellSummaryKamokuID)).Name = "labelCellSummaryKamokuID";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellSummaryKamokuID)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellSummaryKamokuID)).Size = new System.Drawing.Size(40, 21);
            cellStyle38.Font = new System.Drawing.Font("メイリオ", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle38.ImeMode = System.Windows.Forms.ImeMode.Off;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellSummaryKamokuID)).Style = cellStyle38;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellSummaryKamokuID)).TabIndex = 32;
            // 
            // labelCellKamokuType
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuType)).Location = new System.Drawing.Point(383, 62);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuType)).Name = "labelCellKamokuType";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuType)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuType)).Size = new System.Drawing.Size(97, 42);
            cellStyle39.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle39.ImeMode = System.Windows.Forms.ImeMode.Off;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuType)).Style = cellStyle39;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuType)).TabIndex = 33;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuType)).Visible = false;

            // 
            // labelCellKamokuSize
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuSize)).Location = new System.Drawing.Point(170, 62);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuSize)).Name = "labelCellKamokuSize";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuSize)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuSize)).Size = new System.Drawing.Size(23, 21);
            cellStyle40.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle40.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle40.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuSize)).Style = cellStyle40;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellKamokuSize)).TabIndex = 34;
            // 
            // labelCellItemID
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellItemID)).Location = new System.Drawing.Point(73, 83);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellItemID)).Name = "labelCellItemID";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellItemID)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellItemID)).Size = new System.Drawing.Size(40, 21);
            cellStyle41.Font = new System.Drawing.Font("メイリオ", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle41.ImeMode = System.Windows.Forms.ImeMode.Off;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellItemID)).Style = cellStyle41;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellItemID)).TabIndex = 35;
            // 
            // labelCellDrCFItemID
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellDrCFItemID)).Location = new System.Drawing.Point(113, 83);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellDrCFItemID)).Name = "labelCellDrCFItemID";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellDrCFItemID)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellDrCFItemID)).Size = new System.Drawing.Size(40, 21);
            cellStyle42.Font = new System.Drawing.Font("メイリオ", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle42.ImeMode = System.Windows.Forms.ImeMode.Off;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellDrCFItemID)).Style = cellStyle42;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellDrCFItemID)).TabIndex = 36;
            // 
            // labelCellCrCFItemID
            // 
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellCrCFItemID)).Location = new System.Drawing.Point(153, 83);
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellCrCFItemID)).Name = "labelCellCrCFItemID";
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellCrCFItemID)).Selectable = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellCrCFItemID)).Size = new System.Drawing.Size(40, 21);
            cellStyle43.Font = new System.Drawing.Font("メイリオ", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle43.ImeMode = System.Windows.Forms.ImeMode.Off;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellCrCFItemID)).Style = cellStyle43;
            ((GrapeCity.Win.MultiRow.Cell)(this.labelCellCrCFItemID)).TabIndex = 37;
            // 
            // tplBudgetInpPL
            // 
            this.ColumnFooters.AddRange(new GrapeCity.Win.MultiRow.ColumnFooterSection[] {
            this.columnFooterSection1});
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 192;
            this.Width = 882;
        }
    }
}
