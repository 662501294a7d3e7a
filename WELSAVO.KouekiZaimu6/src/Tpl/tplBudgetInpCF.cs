/*
 * Defines a GrapeCity MultiRow template, 882 pixels wide, for entering budget amounts per
 * cash-flow subject. A header section labels five columns: subject name, amount 1, amount 2,
 * increase/decrease and remarks. Each 42-pixel row holds a subject-name label, two editable
 * whole-number amount cells, a read-only difference cell and two stacked remark boxes. It also
 * holds unselectable label cells for subject and item identifiers. An 84-pixel footer shows four
 * labelled total lines in read-only cells formatted N0, which nothing in this template fills.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 予算編成(資金収支科目)_テンプレートフォーム
    /// </summary>
    [ToolboxItemAttribute(true)]
    public sealed class tplBudgetInpCF : GrapeCity.Win.MultiRow.Template
    {
        /// <summary>
        /// デザイナー必須
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplBudgetInpCF()
        {
            // Builds every cell, section and style; without this call the template has no row,
            // header or footer content.
            InitializeComponent();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード 

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            // デザイン用オブジェクト生成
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
            this.labelCell2 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell3 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell4 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell5 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell6 = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellBalance1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellBalance2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellProfit1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellProfit2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellSubTotal1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellSubTotal2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellCost2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellProfitDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellBalanceDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellSubTotalDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellCostDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.summaryCellCost1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellMoney2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellKamokuID = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellDiff = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellSummaryKamokuID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellKamokuType = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellKamokuSize = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellItemID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellDrCFItemID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellCrCFItemID = new GrapeCity.Win.MultiRow.LabelCell();
            // Rowへの追加
            base.Row.Cells.Add(this.labelCellKamokuNM);
            base.Row.Cells.Add(this.gcNumCellMoney1);
            base.Row.Cells.Add(this.gcNumCellMoney2);
            base.Row.Cells.Add(this.gcTextCellBiko1);
            base.Row.Cells.Add(this.gcTextCellBiko2);
            base.Row.Cells.Add(this.labelCellKamokuID);
            base.Row.Cells.Add(this.gcNumCellDiff);
            base.Row.Cells.Add(this.labelCellSummaryKamokuID);
            base.Row.Cells.Add(this.labelCellKamokuType);
            base.Row.Cells.Add(this.labelCellKamokuSize);
            base.Row.Cells.Add(this.labelCellItemID);
            base.Row.Cells.Add(this.labelCellDrCFItemID);
            base.Row.Cells.Add(this.labelCellCrCFItemID);
            base.Row.Height = 42;
            base.Row.Width = 882;
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.colHeaderCellMoney1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.colHeaderCellMoney2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Height = 24;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 882;
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.Location = new System.Drawing.Point(671, 1);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new System.Drawing.Size(211, 23);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle columnHeaderCell7_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border columnHeaderCell7_Border = new GrapeCity.Win.MultiRow.Border();
            columnHeaderCell7_Border.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            columnHeaderCell7_CellStyle.Border = columnHeaderCell7_Border;
            columnHeaderCell7_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell7.Style = columnHeaderCell7_CellStyle;
            this.columnHeaderCell7.TabIndex = 7;
            this.columnHeaderCell7.Value = "備考";
            // 
            // colHeaderCellMoney1
            // 
            this.colHeaderCellMoney1.Location = new System.Drawing.Point(383, 1);
            this.colHeaderCellMoney1.Name = "colHeaderCellMoney1";
            this.colHeaderCellMoney1.Size = new System.Drawing.Size(96, 23);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle colHeaderCellMoney1_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border colHeaderCellMoney1_Border = new GrapeCity.Win.MultiRow.Border();
            colHeaderCellMoney1_Border.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            colHeaderCellMoney1_CellStyle.Border = colHeaderCellMoney1_Border;
            colHeaderCellMoney1_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colHeaderCellMoney1.Style = colHeaderCellMoney1_CellStyle;
            this.colHeaderCellMoney1.TabIndex = 10;
            this.colHeaderCellMoney1.Value = "金額1";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.Location = new System.Drawing.Point(1, 1);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(382, 23);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle columnHeaderCell5_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border columnHeaderCell5_Border = new GrapeCity.Win.MultiRow.Border();
            columnHeaderCell5_Border.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            columnHeaderCell5_CellStyle.Border = columnHeaderCell5_Border;
            columnHeaderCell5_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell5.Style = columnHeaderCell5_CellStyle;
            this.columnHeaderCell5.TabIndex = 13;
            this.columnHeaderCell5.Value = "科目名（科目表示用）";
            // 
            // colHeaderCellMoney2
            // 
            this.colHeaderCellMoney2.Location = new System.Drawing.Point(479, 1);
            this.colHeaderCellMoney2.Name = "colHeaderCellMoney2";
            this.colHeaderCellMoney2.Size = new System.Drawing.Size(96, 23);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle colHeaderCellMoney2_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border colHeaderCellMoney2_Border = new GrapeCity.Win.MultiRow.Border();
            colHeaderCellMoney2_Border.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            colHeaderCellMoney2_CellStyle.Border = colHeaderCellMoney2_Border;
            colHeaderCellMoney2_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colHeaderCellMoney2.Style = colHeaderCellMoney2_CellStyle;
            this.colHeaderCellMoney2.TabIndex = 16;
            this.colHeaderCellMoney2.Value = "金額2";
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.Location = new System.Drawing.Point(575, 1);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(96, 23);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle columnHeaderCell1_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border columnHeaderCell1_Border = new GrapeCity.Win.MultiRow.Border();
            columnHeaderCell1_Border.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            columnHeaderCell1_CellStyle.Border = columnHeaderCell1_Border;
            columnHeaderCell1_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell1.Style = columnHeaderCell1_CellStyle;
            this.columnHeaderCell1.TabIndex = 17;
            this.columnHeaderCell1.Value = "増減";
            this.labelCellKamokuNM.Location = new System.Drawing.Point(1, 0);
            this.labelCellKamokuNM.Name = "labelCellKamokuNM";
            this.labelCellKamokuNM.Selectable = false;
            this.labelCellKamokuNM.Size = new System.Drawing.Size(382, 42);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCellKamokuNM_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCellKamokuNM_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCellKamokuNM_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellKamokuNM.Style = labelCellKamokuNM_CellStyle;
            this.labelCellKamokuNM.TabIndex = 1;
            // 
            // gcTextCellBiko1
            // 
            this.gcTextCellBiko1.ExitOnArrowKey = true;
            this.gcTextCellBiko1.HighlightText = true;
            this.gcTextCellBiko1.Location = new System.Drawing.Point(671, 0);
            this.gcTextCellBiko1.MaxLength = 32;
            this.gcTextCellBiko1.Name = "gcTextCellBiko1";
            this.gcTextCellBiko1.Size = new System.Drawing.Size(211, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle gcTextCellBiko1_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            gcTextCellBiko1_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcTextCellBiko1_CellStyle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextCellBiko1.Style = gcTextCellBiko1_CellStyle;
            this.gcTextCellBiko1.TabIndex = 17;
            // 
            // gcNumCellMoney1
            // 
            this.gcNumCellMoney1.DropDown.AllowDrop = false;
            this.gcNumCellMoney1.ExitOnArrowKey = true;
            this.gcNumCellMoney1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellMoney1.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellMoney1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellMoney1.HighlightText = true;
            this.gcNumCellMoney1.Location = new System.Drawing.Point(383, 0);
            this.gcNumCellMoney1.Name = "gcNumCellMoney1";
            this.gcNumCellMoney1.Size = new System.Drawing.Size(96, 42);
            this.gcNumCellMoney1.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle gcNumCellMoney1_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            gcNumCellMoney1_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcNumCellMoney1_CellStyle.Format = "";
            gcNumCellMoney1_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Disable;
            gcNumCellMoney1_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellMoney1.Style = gcNumCellMoney1_CellStyle;
            this.gcNumCellMoney1.TabIndex = 8;
            // 
            // gcTextCellBiko2
            // 
            this.gcTextCellBiko2.ExitOnArrowKey = true;
            this.gcTextCellBiko2.HighlightText = true;
            this.gcTextCellBiko2.Location = new System.Drawing.Point(671, 21);
            this.gcTextCellBiko2.MaxLength = 32;
            this.gcTextCellBiko2.Name = "gcTextCellBiko2";
            this.gcTextCellBiko2.Size = new System.Drawing.Size(211, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle gcTextCellBiko2_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            gcTextCellBiko2_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcTextCellBiko2_CellStyle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextCellBiko2.Style = gcTextCellBiko2_CellStyle;
            this.gcTextCellBiko2.TabIndex = 18;
            // 
            // columnFooterSection1
            // 
            this.columnFooterSection1.BackColor = System.Drawing.Color.White;
            this.columnFooterSection1.Cells.Add(this.labelCell2);
            this.columnFooterSection1.Cells.Add(this.labelCell3);
            this.columnFooterSection1.Cells.Add(this.labelCell4);
            this.columnFooterSection1.Cells.Add(this.labelCell5);
            this.columnFooterSection1.Cells.Add(this.labelCell6);
            this.columnFooterSection1.Cells.Add(this.gcNumCellBalance1);
            this.columnFooterSection1.Cells.Add(this.gcNumCellBalance2);
            this.columnFooterSection1.Cells.Add(this.summaryCellProfit1);
            this.columnFooterSection1.Cells.Add(this.summaryCellProfit2);
            this.columnFooterSection1.Cells.Add(this.summaryCellSubTotal1);
            this.columnFooterSection1.Cells.Add(this.summaryCellSubTotal2);
            this.columnFooterSection1.Cells.Add(this.summaryCellCost2);
            this.columnFooterSection1.Cells.Add(this.summaryCellProfitDiff);
            this.columnFooterSection1.Cells.Add(this.summaryCellBalanceDiff);
            this.columnFooterSection1.Cells.Add(this.summaryCellSubTotalDiff);
            this.columnFooterSection1.Cells.Add(this.summaryCellCostDiff);
            this.columnFooterSection1.Cells.Add(this.summaryCellCost1);
            this.columnFooterSection1.Height = 84;
            this.columnFooterSection1.Name = "columnFooterSection1";
            this.columnFooterSection1.ReadOnly = false;
            this.columnFooterSection1.Selectable = true;
            this.columnFooterSection1.Width = 882;
            // 
            // labelCell2
            // 
            this.labelCell2.Location = new System.Drawing.Point(1, 0);
            this.labelCell2.Name = "labelCell2";
            this.labelCell2.Selectable = false;
            this.labelCell2.Size = new System.Drawing.Size(382, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCell2_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCell2_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            labelCell2_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCell2_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            labelCell2_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell2.Style = labelCell2_CellStyle;
            this.labelCell2.TabIndex = 1;
            this.labelCell2.Value = "当期収入合計";
            // 
            // labelCell3
            // 
            this.labelCell3.Location = new System.Drawing.Point(671, 0);
            this.labelCell3.Name = "labelCell3";
            this.labelCell3.Selectable = false;
            this.labelCell3.Size = new System.Drawing.Size(211, 84);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCell3_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCell3_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            labelCell3_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCell3_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            labelCell3_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell3.Style = labelCell3_CellStyle;
            this.labelCell3.TabIndex = 6;
            // 
            // labelCell4
            // 
            this.labelCell4.Location = new System.Drawing.Point(1, 21);
            this.labelCell4.Name = "labelCell4";
            this.labelCell4.Selectable = false;
            this.labelCell4.Size = new System.Drawing.Size(382, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCell4_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCell4_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            labelCell4_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCell4_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            labelCell4_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell4.Style = labelCell4_CellStyle;
            this.labelCell4.TabIndex = 8;
            this.labelCell4.Value = "前期繰越収支差額";
            // 
            // labelCell5
            // 
            this.labelCell5.Location = new System.Drawing.Point(1, 42);
            this.labelCell5.Name = "labelCell5";
            this.labelCell5.Selectable = false;
            this.labelCell5.Size = new System.Drawing.Size(382, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCell5_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCell5_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            labelCell5_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCell5_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            labelCell5_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell5.Style = labelCell5_CellStyle;
            this.labelCell5.TabIndex = 9;
            this.labelCell5.Value = "収入合計";
            // 
            // labelCell6
            // 
            this.labelCell6.Location = new System.Drawing.Point(1, 63);
            this.labelCell6.Name = "labelCell6";
            this.labelCell6.Selectable = false;
            this.labelCell6.Size = new System.Drawing.Size(382, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCell6_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCell6_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            labelCell6_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCell6_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            labelCell6_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell6.Style = labelCell6_CellStyle;
            this.labelCell6.TabIndex = 10;
            this.labelCell6.Value = "当期支出合計";
            // 
            // gcNumCellBalance1
            // 
            this.gcNumCellBalance1.DropDown.AllowDrop = false;
            this.gcNumCellBalance1.ExitOnArrowKey = true;
            this.gcNumCellBalance1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellBalance1.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellBalance1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellBalance1.HighlightText = true;
            this.gcNumCellBalance1.Location = new System.Drawing.Point(383, 21);
            this.gcNumCellBalance1.Name = "gcNumCellBalance1";
            this.gcNumCellBalance1.Size = new System.Drawing.Size(96, 21);
            this.gcNumCellBalance1.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle gcNumCellBalance1_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            gcNumCellBalance1_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcNumCellBalance1_CellStyle.Format = "";
            gcNumCellBalance1_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Disable;
            gcNumCellBalance1_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellBalance1.Style = gcNumCellBalance1_CellStyle;
            this.gcNumCellBalance1.TabIndex = 22;
            // 
            // gcNumCellBalance2
            // 
            this.gcNumCellBalance2.DropDown.AllowDrop = false;
            this.gcNumCellBalance2.ExitOnArrowKey = true;
            this.gcNumCellBalance2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellBalance2.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellBalance2.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellBalance2.HighlightText = true;
            this.gcNumCellBalance2.Location = new System.Drawing.Point(479, 21);
            this.gcNumCellBalance2.Name = "gcNumCellBalance2";
            this.gcNumCellBalance2.Size = new System.Drawing.Size(96, 21);
            this.gcNumCellBalance2.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle gcNumCellBalance2_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            gcNumCellBalance2_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcNumCellBalance2_CellStyle.Format = "";
            gcNumCellBalance2_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Disable;
            gcNumCellBalance2_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellBalance2.Style = gcNumCellBalance2_CellStyle;
            this.gcNumCellBalance2.TabIndex = 23;
            // 
            // summaryCellProfit1
            // 
            this.summaryCellProfit1.DropDown.AllowDrop = false;
            this.summaryCellProfit1.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellProfit1.Fields.IntegerPart.MinDigits = 1;
            this.summaryCellProfit1.Location = new System.Drawing.Point(383, 0);
            this.summaryCellProfit1.Name = "summaryCellProfit1";
            this.summaryCellProfit1.ReadOnly = true;
            this.summaryCellProfit1.Selectable = false;
            this.summaryCellProfit1.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.summaryCellProfit1.Size = new System.Drawing.Size(96, 21);
            this.summaryCellProfit1.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle summaryCellProfit1_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            summaryCellProfit1_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            summaryCellProfit1_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            summaryCellProfit1_CellStyle.Format = "N0";
            summaryCellProfit1_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            summaryCellProfit1_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCellProfit1.Style = summaryCellProfit1_CellStyle;
            this.summaryCellProfit1.TabIndex = 24;
            // 
            // summaryCellProfit2
            // 
            this.summaryCellProfit2.DropDown.AllowDrop = false;
            this.summaryCellProfit2.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellProfit2.Fields.IntegerPart.MinDigits = 1;
            this.summaryCellProfit2.Location = new System.Drawing.Point(479, 0);
            this.summaryCellProfit2.Name = "summaryCellProfit2";
            this.summaryCellProfit2.ReadOnly = true;
            this.summaryCellProfit2.Selectable = false;
            this.summaryCellProfit2.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.summaryCellProfit2.Size = new System.Drawing.Size(96, 21);
            this.summaryCellProfit2.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle summaryCellProfit2_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            summaryCellProfit2_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            summaryCellProfit2_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            summaryCellProfit2_CellStyle.Format = "N0";
            summaryCellProfit2_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            summaryCellProfit2_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCellProfit2.Style = summaryCellProfit2_CellStyle;
            this.summaryCellProfit2.TabIndex = 25;
            // 
            // summaryCellSubTotal1
            // 
            this.summaryCellSubTotal1.DropDown.AllowDrop = false;
            this.summaryCellSubTotal1.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellSubTotal1.Fields.IntegerPart.MinDigits = 1;
            this.summaryCellSubTotal1.Location = new System.Drawing.Point(383, 42);
            this.summaryCellSubTotal1.Name = "summaryCellSubTotal1";
            this.summaryCellSubTotal1.ReadOnly = true;
            this.summaryCellSubTotal1.Selectable = false;
            this.summaryCellSubTotal1.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.summaryCellSubTotal1.Size = new System.Drawing.Size(96, 21);
            this.summaryCellSubTotal1.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle summaryCellSubTotal1_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            summaryCellSubTotal1_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            summaryCellSubTotal1_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            summaryCellSubTotal1_CellStyle.Format = "N0";
            summaryCellSubTotal1_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            summaryCellSubTotal1_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCellSubTotal1.Style = summaryCellSubTotal1_CellStyle;
            this.summaryCellSubTotal1.TabIndex = 26;
            // 
            // summaryCellSubTotal2
            // 
            this.summaryCellSubTotal2.DropDown.AllowDrop = false;
            this.summaryCellSubTotal2.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellSubTotal2.Fields.IntegerPart.MinDigits = 1;
            this.summaryCellSubTotal2.Location = new System.Drawing.Point(479, 42);
            this.summaryCellSubTotal2.Name = "summaryCellSubTotal2";
            this.summaryCellSubTotal2.ReadOnly = true;
            this.summaryCellSubTotal2.Selectable = false;
            this.summaryCellSubTotal2.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.summaryCellSubTotal2.Size = new System.Drawing.Size(96, 21);
            this.summaryCellSubTotal2.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle summaryCellSubTotal2_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            summaryCellSubTotal2_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            summaryCellSubTotal2_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            summaryCellSubTotal2_CellStyle.Format = "N0";
            summaryCellSubTotal2_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            summaryCellSubTotal2_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCellSubTotal2.Style = summaryCellSubTotal2_CellStyle;
            this.summaryCellSubTotal2.TabIndex = 27;
            // 
            // summaryCellCost2
            // 
            this.summaryCellCost2.DropDown.AllowDrop = false;
            this.summaryCellCost2.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellCost2.Fields.IntegerPart.MinDigits = 1;
            this.summaryCellCost2.Location = new System.Drawing.Point(479, 63);
            this.summaryCellCost2.Name = "summaryCellCost2";
            this.summaryCellCost2.ReadOnly = true;
            this.summaryCellCost2.Selectable = false;
            this.summaryCellCost2.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.summaryCellCost2.Size = new System.Drawing.Size(96, 21);
            this.summaryCellCost2.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle summaryCellCost2_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            summaryCellCost2_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            summaryCellCost2_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            summaryCellCost2_CellStyle.Format = "N0";
            summaryCellCost2_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            summaryCellCost2_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCellCost2.Style = summaryCellCost2_CellStyle;
            this.summaryCellCost2.TabIndex = 29;
            // 
            // summaryCellProfitDiff
            // 
            this.summaryCellProfitDiff.DropDown.AllowDrop = false;
            this.summaryCellProfitDiff.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellProfitDiff.Fields.IntegerPart.MinDigits = 1;
            this.summaryCellProfitDiff.Location = new System.Drawing.Point(575, 0);
            this.summaryCellProfitDiff.Name = "summaryCellProfitDiff";
            this.summaryCellProfitDiff.ReadOnly = true;
            this.summaryCellProfitDiff.Selectable = false;
            this.summaryCellProfitDiff.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.summaryCellProfitDiff.Size = new System.Drawing.Size(96, 21);
            this.summaryCellProfitDiff.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle summaryCellProfitDiff_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            summaryCellProfitDiff_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            summaryCellProfitDiff_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            summaryCellProfitDiff_CellStyle.Format = "N0";
            summaryCellProfitDiff_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            summaryCellProfitDiff_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCellProfitDiff.Style = summaryCellProfitDiff_CellStyle;
            this.summaryCellProfitDiff.TabIndex = 30;
            // 
            // summaryCellBalanceDiff
            // 
            this.summaryCellBalanceDiff.DropDown.AllowDrop = false;
            this.summaryCellBalanceDiff.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellBalanceDiff.Fields.IntegerPart.MinDigits = 1;
            this.summaryCellBalanceDiff.Location = new System.Drawing.Point(575, 21);
            this.summaryCellBalanceDiff.Name = "summaryCellBalanceDiff";
            this.summaryCellBalanceDiff.ReadOnly = true;
            this.summaryCellBalanceDiff.Selectable = false;
            this.summaryCellBalanceDiff.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.summaryCellBalanceDiff.Size = new System.Drawing.Size(96, 21);
            this.summaryCellBalanceDiff.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle summaryCellBalanceDiff_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            summaryCellBalanceDiff_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            summaryCellBalanceDiff_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            summaryCellBalanceDiff_CellStyle.Format = "N0";
            summaryCellBalanceDiff_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            summaryCellBalanceDiff_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCellBalanceDiff.Style = summaryCellBalanceDiff_CellStyle;
            this.summaryCellBalanceDiff.TabIndex = 31;
            // 
            // summaryCellSubTotalDiff
            // 
            this.summaryCellSubTotalDiff.DropDown.AllowDrop = false;
            this.summaryCellSubTotalDiff.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellSubTotalDiff.Fields.IntegerPart.MinDigits = 1;
            this.summaryCellSubTotalDiff.Location = new System.Drawing.Point(575, 42);
            this.summaryCellSubTotalDiff.Name = "summaryCellSubTotalDiff";
            this.summaryCellSubTotalDiff.ReadOnly = true;
            this.summaryCellSubTotalDiff.Selectable = false;
            this.summaryCellSubTotalDiff.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.summaryCellSubTotalDiff.Size = new System.Drawing.Size(96, 21);
            this.summaryCellSubTotalDiff.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle summaryCellSubTotalDiff_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            summaryCellSubTotalDiff_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            summaryCellSubTotalDiff_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            summaryCellSubTotalDiff_CellStyle.Format = "N0";
            summaryCellSubTotalDiff_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            summaryCellSubTotalDiff_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCellSubTotalDiff.Style = summaryCellSubTotalDiff_CellStyle;
            this.summaryCellSubTotalDiff.TabIndex = 32;
            // 
            // summaryCellCostDiff
            // 
            this.summaryCellCostDiff.DropDown.AllowDrop = false;
            this.summaryCellCostDiff.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellCostDiff.Fields.IntegerPart.MinDigits = 1;
            this.summaryCellCostDiff.Location = new System.Drawing.Point(575, 63);
            this.summaryCellCostDiff.Name = "summaryCellCostDiff";
            this.summaryCellCostDiff.ReadOnly = true;
            this.summaryCellCostDiff.Selectable = false;
            this.summaryCellCostDiff.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.summaryCellCostDiff.Size = new System.Drawing.Size(96, 21);
            this.summaryCellCostDiff.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle summaryCellCostDiff_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            summaryCellCostDiff_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            summaryCellCostDiff_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            summaryCellCostDiff_CellStyle.Format = "N0";
            summaryCellCostDiff_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            summaryCellCostDiff_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCellCostDiff.Style = summaryCellCostDiff_CellStyle;
            this.summaryCellCostDiff.TabIndex = 33;
            // 
            // summaryCellCost1
            // 
            this.summaryCellCost1.DropDown.AllowDrop = false;
            this.summaryCellCost1.Fields.DecimalPart.MaxDigits = 0;
            this.summaryCellCost1.Fields.IntegerPart.MinDigits = 1;
            this.summaryCellCost1.Location = new System.Drawing.Point(383, 63);
            this.summaryCellCost1.Name = "summaryCellCost1";
            this.summaryCellCost1.ReadOnly = true;
            this.summaryCellCost1.Selectable = false;
            this.summaryCellCost1.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.summaryCellCost1.Size = new System.Drawing.Size(96, 21);
            this.summaryCellCost1.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle summaryCellCost1_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            summaryCellCost1_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            summaryCellCost1_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            summaryCellCost1_CellStyle.Format = "N0";
            summaryCellCost1_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            summaryCellCost1_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCellCost1.Style = summaryCellCost1_CellStyle;
            this.summaryCellCost1.TabIndex = 34;
            // 
            // gcNumCellMoney2
            // 
            this.gcNumCellMoney2.DropDown.AllowDrop = false;
            this.gcNumCellMoney2.ExitOnArrowKey = true;
            this.gcNumCellMoney2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellMoney2.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellMoney2.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellMoney2.HighlightText = true;
            this.gcNumCellMoney2.Location = new System.Drawing.Point(479, 0);
            this.gcNumCellMoney2.Name = "gcNumCellMoney2";
            this.gcNumCellMoney2.Size = new System.Drawing.Size(96, 42);
            this.gcNumCellMoney2.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle gcNumCellMoney2_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            gcNumCellMoney2_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcNumCellMoney2_CellStyle.Format = "";
            gcNumCellMoney2_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Disable;
            gcNumCellMoney2_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellMoney2.Style = gcNumCellMoney2_CellStyle;
            this.gcNumCellMoney2.TabIndex = 16;
            this.labelCellKamokuID.Location = new System.Drawing.Point(120, 75);
            this.labelCellKamokuID.Name = "labelCellKamokuID";
            this.labelCellKamokuID.Selectable = false;
            this.labelCellKamokuID.Size = new System.Drawing.Size(97, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCellKamokuID_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCellKamokuID_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCellKamokuID_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellKamokuID.Style = labelCellKamokuID_CellStyle;
            this.labelCellKamokuID.TabIndex = 30;
            // 
            // gcNumCellDiff
            // 
            this.gcNumCellDiff.DropDown.AllowDrop = false;
            this.gcNumCellDiff.ExitOnArrowKey = true;
            this.gcNumCellDiff.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellDiff.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumCellDiff.Fields.IntegerPart.MinDigits = 1;
            this.gcNumCellDiff.HighlightText = true;
            this.gcNumCellDiff.Location = new System.Drawing.Point(575, 0);
            this.gcNumCellDiff.Name = "gcNumCellDiff";
            this.gcNumCellDiff.ReadOnly = true;
            this.gcNumCellDiff.Selectable = false;
            this.gcNumCellDiff.Size = new System.Drawing.Size(96, 42);
            this.gcNumCellDiff.Spin.AllowSpin = false;
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle gcNumCellDiff_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            gcNumCellDiff_CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gcNumCellDiff_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            gcNumCellDiff_CellStyle.Format = "";
            gcNumCellDiff_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Disable;
            gcNumCellDiff_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumCellDiff.Style = gcNumCellDiff_CellStyle;
            this.gcNumCellDiff.TabIndex = 31;
            this.labelCellSummaryKamokuID.Location = new System.Drawing.Point(239, 75);
            this.labelCellSummaryKamokuID.Name = "labelCellSummaryKamokuID";
            this.labelCellSummaryKamokuID.Selectable = false;
            this.labelCellSummaryKamokuID.Size = new System.Drawing.Size(40, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCellSummaryKamokuID_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCellSummaryKamokuID_CellStyle.Font = new System.Drawing.Font("メイリオ", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCellSummaryKamokuID_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellSummaryKamokuID.Style = labelCellSummaryKamokuID_CellStyle;
            this.labelCellSummaryKamokuID.TabIndex = 32;
            this.labelCellKamokuType.Location = new System.Drawing.Point(121, 117);
            this.labelCellKamokuType.Name = "labelCellKamokuType";
            this.labelCellKamokuType.Selectable = false;
            this.labelCellKamokuType.Size = new System.Drawing.Size(96, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCellKamokuType_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCellKamokuType_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCellKamokuType_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellKamokuType.Style = labelCellKamokuType_CellStyle;
            this.labelCellKamokuType.TabIndex = 33;
            this.labelCellKamokuType.Visible = false;
            this.labelCellKamokuSize.Location = new System.Drawing.Point(217, 75);
            this.labelCellKamokuSize.Name = "labelCellKamokuSize";
            this.labelCellKamokuSize.Selectable = false;
            this.labelCellKamokuSize.Size = new System.Drawing.Size(22, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCellKamokuSize_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCellKamokuSize_CellStyle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCellKamokuSize_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            labelCellKamokuSize_CellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCellKamokuSize.Style = labelCellKamokuSize_CellStyle;
            this.labelCellKamokuSize.TabIndex = 34;
            this.labelCellItemID.Location = new System.Drawing.Point(120, 96);
            this.labelCellItemID.Name = "labelCellItemID";
            this.labelCellItemID.Selectable = false;
            this.labelCellItemID.Size = new System.Drawing.Size(40, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCellItemID_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCellItemID_CellStyle.Font = new System.Drawing.Font("メイリオ", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCellItemID_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellItemID.Style = labelCellItemID_CellStyle;
            this.labelCellItemID.TabIndex = 35;
            this.labelCellDrCFItemID.Location = new System.Drawing.Point(160, 96);
            this.labelCellDrCFItemID.Name = "labelCellDrCFItemID";
            this.labelCellDrCFItemID.Selectable = false;
            this.labelCellDrCFItemID.Size = new System.Drawing.Size(40, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCellDrCFItemID_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCellDrCFItemID_CellStyle.Font = new System.Drawing.Font("メイリオ", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCellDrCFItemID_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellDrCFItemID.Style = labelCellDrCFItemID_CellStyle;
            this.labelCellDrCFItemID.TabIndex = 36;
            this.labelCellCrCFItemID.Location = new System.Drawing.Point(200, 96);
            this.labelCellCrCFItemID.Name = "labelCellCrCFItemID";
            this.labelCellCrCFItemID.Selectable = false;
            this.labelCellCrCFItemID.Size = new System.Drawing.Size(39, 21);
            // MultiRow.CellStyle
            GrapeCity.Win.MultiRow.CellStyle labelCellCrCFItemID_CellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            labelCellCrCFItemID_CellStyle.Font = new System.Drawing.Font("メイリオ", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCellCrCFItemID_CellStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCellCrCFItemID.Style = labelCellCrCFItemID_CellStyle;
            this.labelCellCrCFItemID.TabIndex = 37;
            // tplBudgetInpCF
            // 
            base.ColumnFooters.AddRange(new GrapeCity.Win.MultiRow.ColumnFooterSection[] {
            this.columnFooterSection1});
            base.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            base.Height = 150;
            base.Width = 882;
        }

        #endregion

        #region フィールド

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell colHeaderCellMoney1;
        private GrapeCity.Win.MultiRow.LabelCell labelCellKamokuNM;
        /// <summary>
        /// Upper half of the remarks column (y 0, height 21); gcTextCellBiko2 sits below it at y
        /// 21, and both take at most 32 characters with IME on.
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextCellBiko1;
        /// <summary>
        /// Money cells take at most 11 integer digits and no decimals, with spin and drop-down off
        /// and IME disabled.
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellMoney1;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextCellBiko2;
        private GrapeCity.Win.MultiRow.ColumnFooterSection columnFooterSection1;
        private GrapeCity.Win.MultiRow.LabelCell labelCell2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellMoney2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell colHeaderCellMoney2;
        private GrapeCity.Win.MultiRow.LabelCell labelCell3;
        private GrapeCity.Win.MultiRow.LabelCell labelCellKamokuID;
        /// <summary>
        /// Read-only and unselectable, so each row's difference can only be set from code outside
        /// this template.
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellDiff;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.LabelCell labelCell4;
        private GrapeCity.Win.MultiRow.LabelCell labelCell5;
        private GrapeCity.Win.MultiRow.LabelCell labelCell6;
        private GrapeCity.Win.MultiRow.LabelCell labelCellSummaryKamokuID;
        private GrapeCity.Win.MultiRow.LabelCell labelCellKamokuType;
        /// <summary>
        /// gcNumCellBalance1 and gcNumCellBalance2 sit on the footer's second line beside 前期繰越収支差額
        /// and are the only footer cells left editable; every other footer cell is read-only or
        /// unselectable.
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellBalance1;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellBalance2;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell summaryCellProfit1;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell summaryCellProfit2;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell summaryCellSubTotal1;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell summaryCellSubTotal2;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell summaryCellCost2;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell summaryCellProfitDiff;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell summaryCellBalanceDiff;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell summaryCellSubTotalDiff;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell summaryCellCostDiff;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell summaryCellCost1;
        private GrapeCity.Win.MultiRow.LabelCell labelCellKamokuSize;
        private GrapeCity.Win.MultiRow.LabelCell labelCellItemID;
        private GrapeCity.Win.MultiRow.LabelCell labelCellDrCFItemID;
        private GrapeCity.Win.MultiRow.LabelCell labelCellCrCFItemID;

        #endregion
    }
}
