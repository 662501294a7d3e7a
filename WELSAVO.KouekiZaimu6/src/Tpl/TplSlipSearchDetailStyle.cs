/*
 * Defines a GrapeCity MultiRow template that lays out one journal slip per 88-pixel row, 1071
 * pixels wide, with the debit block at x 136–479, the credit block at x 479–822 and two summary
 * lines at x 822–1070. Cells are bound by DataField to column names of whatever source the grid is
 * given, and every number cell is read-only. Two header sections sit above the rows: a print-only
 * title band and a two-tier column header. A footer totals the two amount cells.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// TplSlipSearchDetailStyleクラス【T-3087】
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplSlipSearchDetailStyle : Template
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Everything, including the cell-name links the footer totals rely on, is built in
        /// InitializeComponent; the class declares no other setup.
        /// </summary>
        public TplSlipSearchDetailStyle()
        {
            InitializeComponent();
        }

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base template is disposed whether or not the components container was disposed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border4 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border5 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border6 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border7 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border8 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border9 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border10 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border11 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.MathStatistics mathStatistics1 = new GrapeCity.Win.MultiRow.MathStatistics();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.MathStatistics mathStatistics2 = new GrapeCity.Win.MultiRow.MathStatistics();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField2 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField3 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField4 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField5 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border16 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField6 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle37 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField7 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle38 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border17 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell10 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell11 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell13 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell14 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell15 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell16 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell17 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.colHeaderCellSearchNo = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCellSlipDate = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumberCell4 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCell3 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell8 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell2 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell10 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell12 = new GrapeCity.Win.MultiRow.LabelCell();
            this.columnFooterSection1 = new GrapeCity.Win.MultiRow.ColumnFooterSection();
            this.summaryCell4 = new GrapeCity.Win.MultiRow.SummaryCell();
            this.labelCell13 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell1 = new GrapeCity.Win.MultiRow.LabelCell();
            this.summaryCell1 = new GrapeCity.Win.MultiRow.SummaryCell();
            this.labelCell4 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell5 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellKariHojyo = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellKasiHojyo = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumberCell1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCell7 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell9 = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellKariHojyo = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellKasiHojyo = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellKariZei = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellKariTax = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellid = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumCellKasiZei = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellKasiTax = new GrapeCity.Win.MultiRow.LabelCell();
            this.columnHeaderSection2 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.labelCellTitle = new GrapeCity.Win.MultiRow.LabelCell();
            this.textBoxCellPrintDate = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.labelCell6 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellSearchNo = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellKariPayee = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellKariPayee = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumCellKasiPayee = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellKasiPayee = new GrapeCity.Win.MultiRow.LabelCell();
            // 
            // row
            // 
            this.Row.Cells.Add(this.labelCell3);
            this.Row.Cells.Add(this.labelCellSlipDate);
            this.Row.Cells.Add(this.gcNumberCell4);
            this.Row.Cells.Add(this.labelCell8);
            this.Row.Cells.Add(this.labelCell2);
            this.Row.Cells.Add(this.labelCell10);
            this.Row.Cells.Add(this.labelCell12);
            this.Row.Cells.Add(this.labelCell5);
            this.Row.Cells.Add(this.labelCellKariHojyo);
            this.Row.Cells.Add(this.labelCellKasiHojyo);
            this.Row.Cells.Add(this.gcNumberCell1);
            this.Row.Cells.Add(this.labelCell7);
            this.Row.Cells.Add(this.labelCell9);
            this.Row.Cells.Add(this.gcNumCellKariHojyo);
            this.Row.Cells.Add(this.gcNumCellKasiHojyo);
            this.Row.Cells.Add(this.gcNumCellKariZei);
            this.Row.Cells.Add(this.labelCellKariTax);
            this.Row.Cells.Add(this.gcNumCellid);
            this.Row.Cells.Add(this.gcNumCellKasiZei);
            this.Row.Cells.Add(this.labelCellKasiTax);
            this.Row.Cells.Add(this.labelCell6);
            this.Row.Cells.Add(this.labelCellSearchNo);
            this.Row.Cells.Add(this.gcNumCellKariPayee);
            this.Row.Cells.Add(this.labelCellKariPayee);
            this.Row.Cells.Add(this.gcNumCellKasiPayee);
            this.Row.Cells.Add(this.labelCellKasiPayee);
            cellStyle1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Row.DefaultCellStyle = cellStyle1;
            this.Row.Height = 88;
            this.Row.Width = 1071;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell10);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell11);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell13);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell14);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell15);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell16);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell17);
            this.columnHeaderSection1.Cells.Add(this.colHeaderCellSearchNo);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            cellStyle2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderSection1.DefaultCellStyle = cellStyle2;
            this.columnHeaderSection1.Height = 45;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 1071;
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(3, 1);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(65, 22);
            border1.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle3.Border = border1;
            cellStyle3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell1.Style = cellStyle3;
            this.columnHeaderCell1.TabIndex = 0;
            this.columnHeaderCell1.Value = "伝票日付";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(68, 23);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(68, 22);
            border2.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle4.Border = border2;
            cellStyle4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell4.Style = cellStyle4;
            this.columnHeaderCell4.TabIndex = 2;
            this.columnHeaderCell4.Value = "伝票番号";
            // 
            // columnHeaderCell10
            // 
            this.columnHeaderCell10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell10.Location = new System.Drawing.Point(136, 23);
            this.columnHeaderCell10.Name = "columnHeaderCell10";
            this.columnHeaderCell10.Size = new System.Drawing.Size(248, 22);
            border3.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle5.Border = border3;
            cellStyle5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell10.Style = cellStyle5;
            this.columnHeaderCell10.TabIndex = 3;
            this.columnHeaderCell10.Value = "科目／補助／支払先／消費税";
            // 
            // columnHeaderCell11
            // 
            this.columnHeaderCell11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell11.Location = new System.Drawing.Point(136, 1);
            this.columnHeaderCell11.Name = "columnHeaderCell11";
            this.columnHeaderCell11.Size = new System.Drawing.Size(343, 22);
            border4.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle6.Border = border4;
            cellStyle6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell11.Style = cellStyle6;
            this.columnHeaderCell11.TabIndex = 10;
            this.columnHeaderCell11.Value = "借方";
            // 
            // columnHeaderCell13
            // 
            this.columnHeaderCell13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell13.Location = new System.Drawing.Point(822, 1);
            this.columnHeaderCell13.Name = "columnHeaderCell13";
            this.columnHeaderCell13.Size = new System.Drawing.Size(248, 44);
            border5.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle7.Border = border5;
            cellStyle7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell13.Style = cellStyle7;
            this.columnHeaderCell13.TabIndex = 12;
            this.columnHeaderCell13.Value = "摘要";
            // 
            // columnHeaderCell14
            // 
            this.columnHeaderCell14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell14.Location = new System.Drawing.Point(384, 23);
            this.columnHeaderCell14.Name = "columnHeaderCell14";
            this.columnHeaderCell14.Size = new System.Drawing.Size(95, 22);
            border6.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle8.Border = border6;
            cellStyle8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell14.Style = cellStyle8;
            this.columnHeaderCell14.TabIndex = 14;
            this.columnHeaderCell14.Value = "金額";
            // 
            // columnHeaderCell15
            // 
            this.columnHeaderCell15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell15.Location = new System.Drawing.Point(479, 1);
            this.columnHeaderCell15.Name = "columnHeaderCell15";
            this.columnHeaderCell15.Size = new System.Drawing.Size(343, 22);
            border7.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle9.Border = border7;
            cellStyle9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell15.Style = cellStyle9;
            this.columnHeaderCell15.TabIndex = 15;
            this.columnHeaderCell15.Value = "貸方";
            // 
            // columnHeaderCell16
            // 
            this.columnHeaderCell16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell16.Location = new System.Drawing.Point(479, 23);
            this.columnHeaderCell16.Name = "columnHeaderCell16";
            this.columnHeaderCell16.Size = new System.Drawing.Size(248, 22);
            border8.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle10.Border = border8;
            cellStyle10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell16.Style = cellStyle10;
            this.columnHeaderCell16.TabIndex = 16;
            this.columnHeaderCell16.Value = "科目／補助／支払先／消費税";
            // 
            // columnHeaderCell17
            // 
            this.columnHeaderCell17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell17.Location = new System.Drawing.Point(727, 23);
            this.columnHeaderCell17.Name = "columnHeaderCell17";
            this.columnHeaderCell17.Size = new System.Drawing.Size(95, 22);
            border9.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle11.Border = border9;
            cellStyle11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell17.Style = cellStyle11;
            this.columnHeaderCell17.TabIndex = 17;
            this.columnHeaderCell17.Value = "金額";
            // 
            // colHeaderCellSearchNo
            // 
            this.colHeaderCellSearchNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colHeaderCellSearchNo.Location = new System.Drawing.Point(68, 1);
            this.colHeaderCellSearchNo.Name = "colHeaderCellSearchNo";
            this.colHeaderCellSearchNo.Size = new System.Drawing.Size(68, 22);
            border10.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle12.Border = border10;
            cellStyle12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colHeaderCellSearchNo.Style = cellStyle12;
            this.colHeaderCellSearchNo.TabIndex = 18;
            this.colHeaderCellSearchNo.Value = "検索番号";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(3, 23);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(65, 22);
            border11.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle13.Border = border11;
            cellStyle13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.columnHeaderCell3.Style = cellStyle13;
            this.columnHeaderCell3.TabIndex = 19;
            this.columnHeaderCell3.Value = "事業区分";
            // 
            // labelCellSlipDate
            // 
            this.labelCellSlipDate.DataField = "SlipDateDspStyle";
            this.labelCellSlipDate.Location = new System.Drawing.Point(3, 0);
            this.labelCellSlipDate.Name = "labelCellSlipDate";
            this.labelCellSlipDate.Size = new System.Drawing.Size(65, 22);
            this.labelCellSlipDate.TabIndex = 0;
            // 
            // gcNumberCell4
            // 
            this.gcNumberCell4.DataField = "借金額";
            this.gcNumberCell4.DropDown.AllowDrop = false;
            this.gcNumberCell4.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell4.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCell4.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell4.Location = new System.Drawing.Point(384, 0);
            this.gcNumberCell4.Name = "gcNumberCell4";
            this.gcNumberCell4.ReadOnly = true;
            this.gcNumberCell4.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            this.gcNumberCell4.Size = new System.Drawing.Size(95, 66);
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumberCell4.Style = cellStyle14;
            this.gcNumberCell4.TabIndex = 1;
            // 
            // labelCell3
            // 
            this.labelCell3.DataField = "伝票番号";
            this.labelCell3.Location = new System.Drawing.Point(68, 44);
            this.labelCell3.Name = "labelCell3";
            this.labelCell3.Size = new System.Drawing.Size(68, 44);
            this.labelCell3.TabIndex = 3;
            // 
            // labelCell8
            // 
            this.labelCell8.DataField = "借科目名";
            this.labelCell8.Location = new System.Drawing.Point(195, 0);
            this.labelCell8.Name = "labelCell8";
            this.labelCell8.Size = new System.Drawing.Size(189, 22);
            cellStyle15.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle15.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell8.Style = cellStyle15;
            this.labelCell8.TabIndex = 9;
            // 
            // labelCell2
            // 
            this.labelCell2.DataField = "貸入力ID";
            this.labelCell2.Location = new System.Drawing.Point(479, 0);
            this.labelCell2.Name = "labelCell2";
            this.labelCell2.Size = new System.Drawing.Size(59, 22);
            this.labelCell2.TabIndex = 11;
            // 
            // labelCell10
            // 
            this.labelCell10.DataField = "摘要1";
            this.labelCell10.Location = new System.Drawing.Point(822, 0);
            this.labelCell10.Name = "labelCell10";
            this.labelCell10.Size = new System.Drawing.Size(248, 44);
            cellStyle16.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle16.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle16.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.labelCell10.Style = cellStyle16;
            this.labelCell10.TabIndex = 15;
            // 
            // labelCell12
            // 
            this.labelCell12.DataField = "貸科目名";
            this.labelCell12.Location = new System.Drawing.Point(538, 0);
            this.labelCell12.Name = "labelCell12";
            this.labelCell12.Size = new System.Drawing.Size(189, 22);
            cellStyle17.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle17.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell12.Style = cellStyle17;
            this.labelCell12.TabIndex = 17;
            // 
            // columnFooterSection1
            // 
            this.columnFooterSection1.BackColor = System.Drawing.Color.White;
            this.columnFooterSection1.Cells.Add(this.summaryCell4);
            this.columnFooterSection1.Cells.Add(this.labelCell13);
            this.columnFooterSection1.Cells.Add(this.labelCell1);
            this.columnFooterSection1.Cells.Add(this.summaryCell1);
            this.columnFooterSection1.Cells.Add(this.labelCell4);
            this.columnFooterSection1.Height = 22;
            this.columnFooterSection1.Name = "columnFooterSection1";
            this.columnFooterSection1.Width = 1071;
            // 
            // summaryCell4
            // 
            mathStatistics1.CellName = "gcNumberCell4";
            this.summaryCell4.Calculation = mathStatistics1;
            this.summaryCell4.Location = new System.Drawing.Point(384, 0);
            this.summaryCell4.Name = "summaryCell4";
            this.summaryCell4.Size = new System.Drawing.Size(95, 21);
            cellStyle18.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle18.Format = "N0";
            cellStyle18.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCell4.Style = cellStyle18;
            this.summaryCell4.TabIndex = 0;
            // 
            // labelCell13
            // 
            this.labelCell13.Location = new System.Drawing.Point(3, 1);
            this.labelCell13.Name = "labelCell13";
            this.labelCell13.Size = new System.Drawing.Size(381, 21);
            cellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            border12.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle19.Border = border12;
            cellStyle19.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle19.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell13.Style = cellStyle19;
            this.labelCell13.TabIndex = 1;
            this.labelCell13.Value = "計";
            // 
            // labelCell1
            // 
            this.labelCell1.Location = new System.Drawing.Point(479, 1);
            this.labelCell1.Name = "labelCell1";
            this.labelCell1.Size = new System.Drawing.Size(248, 21);
            cellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            border13.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle20.Border = border13;
            cellStyle20.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle20.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell1.Style = cellStyle20;
            this.labelCell1.TabIndex = 2;
            // 
            // summaryCell1
            // 
            mathStatistics2.CellName = "gcNumberCell1";
            this.summaryCell1.Calculation = mathStatistics2;
            this.summaryCell1.Location = new System.Drawing.Point(727, 0);
            this.summaryCell1.Name = "summaryCell1";
            this.summaryCell1.Size = new System.Drawing.Size(95, 21);
            cellStyle21.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle21.Format = "N0";
            cellStyle21.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.summaryCell1.Style = cellStyle21;
            this.summaryCell1.TabIndex = 3;
            // 
            // labelCell4
            // 
            this.labelCell4.Location = new System.Drawing.Point(822, 1);
            this.labelCell4.Name = "labelCell4";
            this.labelCell4.Size = new System.Drawing.Size(248, 21);
            cellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            border14.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle22.Border = border14;
            cellStyle22.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle22.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCell4.Style = cellStyle22;
            this.labelCell4.TabIndex = 4;
            // 
            // labelCell5
            // 
            this.labelCell5.DataField = "借入力ID";
            this.labelCell5.Location = new System.Drawing.Point(136, 0);
            this.labelCell5.Name = "labelCell5";
            this.labelCell5.Size = new System.Drawing.Size(59, 22);
            this.labelCell5.TabIndex = 18;
            // 
            // labelCellKariHojyo
            // 
            this.labelCellKariHojyo.DataField = "借補助略称";
            this.labelCellKariHojyo.Location = new System.Drawing.Point(195, 22);
            this.labelCellKariHojyo.Name = "labelCellKariHojyo";
            this.labelCellKariHojyo.Size = new System.Drawing.Size(189, 22);
            cellStyle23.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle23.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellKariHojyo.Style = cellStyle23;
            this.labelCellKariHojyo.TabIndex = 20;
            // 
            // labelCellKasiHojyo
            // 
            this.labelCellKasiHojyo.DataField = "貸補助略称";
            this.labelCellKasiHojyo.Location = new System.Drawing.Point(538, 22);
            this.labelCellKasiHojyo.Name = "labelCellKasiHojyo";
            this.labelCellKasiHojyo.Size = new System.Drawing.Size(189, 22);
            cellStyle24.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle24.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellKasiHojyo.Style = cellStyle24;
            this.labelCellKasiHojyo.TabIndex = 21;
            // 
            // gcNumberCell1
            // 
            this.gcNumberCell1.DataField = "貸金額";
            this.gcNumberCell1.DropDown.AllowDrop = false;
            this.gcNumberCell1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell1.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCell1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell1.Location = new System.Drawing.Point(727, 0);
            this.gcNumberCell1.Name = "gcNumberCell1";
            this.gcNumberCell1.ReadOnly = true;
            this.gcNumberCell1.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            this.gcNumberCell1.Size = new System.Drawing.Size(95, 66);
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumberCell1.Style = cellStyle25;
            this.gcNumberCell1.TabIndex = 22;
            // 
            // labelCell7
            // 
            this.labelCell7.DataField = "TermName";
            this.labelCell7.Location = new System.Drawing.Point(3, 22);
            this.labelCell7.Name = "labelCell7";
            this.labelCell7.Size = new System.Drawing.Size(65, 22);
            this.labelCell7.TabIndex = 23;
            // 
            // labelCell9
            // 
            this.labelCell9.DataField = "摘要2";
            this.labelCell9.Location = new System.Drawing.Point(822, 44);
            this.labelCell9.Name = "labelCell9";
            this.labelCell9.Size = new System.Drawing.Size(248, 44);
            cellStyle26.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle26.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle26.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.labelCell9.Style = cellStyle26;
            this.labelCell9.TabIndex = 24;
            // 
            // gcNumCellKariHojyo
            // 
            this.gcNumCellKariHojyo.DataField = "DrHojyoCD";
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField1.MinDigits = 0;
            this.gcNumCellKariHojyo.DisplayFields.Add(numberIntegerPartDisplayField1);
            this.gcNumCellKariHojyo.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellKariHojyo.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellKariHojyo.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumCellKariHojyo.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellKariHojyo.HighlightText = true;
            this.gcNumCellKariHojyo.Location = new System.Drawing.Point(136, 22);
            this.gcNumCellKariHojyo.Name = "gcNumCellKariHojyo";
            this.gcNumCellKariHojyo.ReadOnly = true;
            this.gcNumCellKariHojyo.Size = new System.Drawing.Size(59, 22);
            cellStyle27.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle27.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellKariHojyo.Style = cellStyle27;
            this.gcNumCellKariHojyo.TabIndex = 25;
            this.gcNumCellKariHojyo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcNumCellKasiHojyo
            // 
            this.gcNumCellKasiHojyo.DataField = "CrHojyoCD";
            numberIntegerPartDisplayField2.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField2.MinDigits = 0;
            this.gcNumCellKasiHojyo.DisplayFields.Add(numberIntegerPartDisplayField2);
            this.gcNumCellKasiHojyo.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellKasiHojyo.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellKasiHojyo.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumCellKasiHojyo.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellKasiHojyo.HighlightText = true;
            this.gcNumCellKasiHojyo.Location = new System.Drawing.Point(479, 22);
            this.gcNumCellKasiHojyo.Name = "gcNumCellKasiHojyo";
            this.gcNumCellKasiHojyo.ReadOnly = true;
            this.gcNumCellKasiHojyo.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            this.gcNumCellKasiHojyo.Size = new System.Drawing.Size(59, 22);
            cellStyle28.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle28.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellKasiHojyo.Style = cellStyle28;
            this.gcNumCellKasiHojyo.TabIndex = 26;
            this.gcNumCellKasiHojyo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcNumCellKariZei
            // 
            this.gcNumCellKariZei.DataField = "借消費税ID";
            numberIntegerPartDisplayField3.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField3.MinDigits = 0;
            this.gcNumCellKariZei.DisplayFields.Add(numberIntegerPartDisplayField3);
            this.gcNumCellKariZei.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellKariZei.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellKariZei.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumCellKariZei.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellKariZei.HighlightText = true;
            this.gcNumCellKariZei.Location = new System.Drawing.Point(136, 66);
            this.gcNumCellKariZei.Name = "gcNumCellKariZei";
            this.gcNumCellKariZei.ReadOnly = true;
            this.gcNumCellKariZei.Size = new System.Drawing.Size(59, 22);
            cellStyle29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle29.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellKariZei.Style = cellStyle29;
            this.gcNumCellKariZei.TabIndex = 27;
            this.gcNumCellKariZei.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // labelCellKariTax
            // 
            this.labelCellKariTax.Location = new System.Drawing.Point(195, 66);
            this.labelCellKariTax.Name = "labelCellKariTax";
            this.labelCellKariTax.Size = new System.Drawing.Size(284, 22);
            cellStyle30.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle30.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellKariTax.Style = cellStyle30;
            this.labelCellKariTax.TabIndex = 28;
            // 
            // gcNumCellid
            // 
            this.gcNumCellid.DataField = "id";
            numberIntegerPartDisplayField4.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField4.MinDigits = 0;
            this.gcNumCellid.DisplayFields.Add(numberIntegerPartDisplayField4);
            this.gcNumCellid.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellid.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellid.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumCellid.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellid.HighlightText = true;
            this.gcNumCellid.Location = new System.Drawing.Point(112, 22);
            this.gcNumCellid.Name = "gcNumCellid";
            this.gcNumCellid.ReadOnly = true;
            this.gcNumCellid.Size = new System.Drawing.Size(17, 22);
            cellStyle31.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle31.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellid.Style = cellStyle31;
            this.gcNumCellid.TabIndex = 29;
            this.gcNumCellid.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.gcNumCellid.Visible = false;
            // 
            // gcNumCellKasiZei
            // 
            this.gcNumCellKasiZei.DataField = "貸消費税ID";
            numberIntegerPartDisplayField5.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField5.MinDigits = 0;
            this.gcNumCellKasiZei.DisplayFields.Add(numberIntegerPartDisplayField5);
            this.gcNumCellKasiZei.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellKasiZei.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellKasiZei.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumCellKasiZei.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellKasiZei.HighlightText = true;
            this.gcNumCellKasiZei.Location = new System.Drawing.Point(479, 66);
            this.gcNumCellKasiZei.Name = "gcNumCellKasiZei";
            this.gcNumCellKasiZei.ReadOnly = true;
            this.gcNumCellKasiZei.Size = new System.Drawing.Size(59, 22);
            cellStyle32.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle32.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellKasiZei.Style = cellStyle32;
            this.gcNumCellKasiZei.TabIndex = 30;
            this.gcNumCellKasiZei.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // labelCellKasiTax
            // 
            this.labelCellKasiTax.Location = new System.Drawing.Point(538, 66);
            this.labelCellKasiTax.Name = "labelCellKasiTax";
            this.labelCellKasiTax.Size = new System.Drawing.Size(284, 22);
            cellStyle33.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle33.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellKasiTax.Style = cellStyle33;
            this.labelCellKasiTax.TabIndex = 31;
            // 
            // columnHeaderSection2
            // 
            this.columnHeaderSection2.BackColor = System.Drawing.Color.White;
            this.columnHeaderSection2.Cells.Add(this.labelCellTitle);
            this.columnHeaderSection2.Cells.Add(this.textBoxCellPrintDate);
            this.columnHeaderSection2.Height = 40;
            this.columnHeaderSection2.Name = "columnHeaderSection2";
            this.columnHeaderSection2.Printable = true;
            this.columnHeaderSection2.Visible = false;
            this.columnHeaderSection2.Width = 1071;
            // 
            // labelCellTitle
            // 
            this.labelCellTitle.Location = new System.Drawing.Point(498, 6);
            this.labelCellTitle.Name = "labelCellTitle";
            this.labelCellTitle.Size = new System.Drawing.Size(114, 20);
            cellStyle34.Border = border15;
            cellStyle34.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle34.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle34.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.labelCellTitle.Style = cellStyle34;
            this.labelCellTitle.TabIndex = 0;
            this.labelCellTitle.Value = "伝票検索一覧";
            // 
            // textBoxCellPrintDate
            // 
            this.textBoxCellPrintDate.Location = new System.Drawing.Point(945, 23);
            this.textBoxCellPrintDate.Name = "textBoxCellPrintDate";
            this.textBoxCellPrintDate.Size = new System.Drawing.Size(117, 17);
            cellStyle35.Border = border16;
            this.textBoxCellPrintDate.Style = cellStyle35;
            this.textBoxCellPrintDate.TabIndex = 1;
            this.textBoxCellPrintDate.Value = "(○○年○○月○○日)";
            // 
            // labelCell6
            // 
            this.labelCell6.DataField = "事業区分名";
            this.labelCell6.Location = new System.Drawing.Point(3, 44);
            this.labelCell6.Name = "labelCell6";
            this.labelCell6.Size = new System.Drawing.Size(65, 44);
            this.labelCell6.TabIndex = 32;
            // 
            // labelCellSearchNo
            // 
            this.labelCellSearchNo.DataField = "SearchNo";
            this.labelCellSearchNo.Location = new System.Drawing.Point(68, 0);
            this.labelCellSearchNo.Name = "labelCellSearchNo";
            this.labelCellSearchNo.Size = new System.Drawing.Size(68, 44);
            this.labelCellSearchNo.TabIndex = 33;
            // 
            // gcNumCellKariPayee
            // 
            this.gcNumCellKariPayee.DataField = "借取引先CD";
            numberIntegerPartDisplayField6.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField6.MinDigits = 0;
            this.gcNumCellKariPayee.DisplayFields.Add(numberIntegerPartDisplayField6);
            this.gcNumCellKariPayee.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellKariPayee.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellKariPayee.Fields.IntegerPart.MaxDigits = 8;
            this.gcNumCellKariPayee.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellKariPayee.HighlightText = true;
            this.gcNumCellKariPayee.Location = new System.Drawing.Point(136, 44);
            this.gcNumCellKariPayee.Name = "gcNumCellKariPayee";
            this.gcNumCellKariPayee.ReadOnly = true;
            this.gcNumCellKariPayee.Size = new System.Drawing.Size(59, 22);
            cellStyle36.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle36.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellKariPayee.Style = cellStyle36;
            this.gcNumCellKariPayee.TabIndex = 34;
            this.gcNumCellKariPayee.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // labelCellKariPayee
            // 
            this.labelCellKariPayee.DataField = "借取引先名";
            this.labelCellKariPayee.Location = new System.Drawing.Point(195, 44);
            this.labelCellKariPayee.Name = "labelCellKariPayee";
            this.labelCellKariPayee.Size = new System.Drawing.Size(189, 22);
            cellStyle37.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle37.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellKariPayee.Style = cellStyle37;
            this.labelCellKariPayee.TabIndex = 35;
            // 
            // gcNumCellKasiPayee
            // 
            this.gcNumCellKasiPayee.DataField = "貸取引先CD";
            numberIntegerPartDisplayField7.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField7.MinDigits = 0;
            this.gcNumCellKasiPayee.DisplayFields.Add(numberIntegerPartDisplayField7);
            this.gcNumCellKasiPayee.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellKasiPayee.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumCellKasiPayee.Fields.IntegerPart.MaxDigits = 8;
            this.gcNumCellKasiPayee.Fields.SignPrefix.NegativePattern = "";
            this.gcNumCellKasiPayee.HighlightText = true;
            this.gcNumCellKasiPayee.Location = new System.Drawing.Point(479, 44);
            this.gcNumCellKasiPayee.Name = "gcNumCellKasiPayee";
            this.gcNumCellKasiPayee.ReadOnly = true;
            this.gcNumCellKasiPayee.Size = new System.Drawing.Size(59, 22);
            cellStyle38.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle38.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumCellKasiPayee.Style = cellStyle38;
            this.gcNumCellKasiPayee.TabIndex = 36;
            this.gcNumCellKasiPayee.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // labelCellKasiPayee
            // 
            this.labelCellKasiPayee.DataField = "貸取引先名";
            this.labelCellKasiPayee.Location = new System.Drawing.Point(538, 44);
            this.labelCellKasiPayee.Name = "labelCellKasiPayee";
            this.labelCellKasiPayee.Size = new System.Drawing.Size(189, 22);
            cellStyle39.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle39.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellKasiPayee.Style = cellStyle39;
            this.labelCellKasiPayee.TabIndex = 37;
            // 
            // TplSlipSearchDetailStyle
            // 
            this.ColumnFooters.AddRange(new GrapeCity.Win.MultiRow.ColumnFooterSection[] {
            this.columnFooterSection1});
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection2,
            this.columnHeaderSection1});
            cellStyle40.BackColor = System.Drawing.Color.Transparent;
            cellStyle40.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.None);
            border17.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Silver);
            cellStyle40.Border = border17;
            cellStyle40.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle40.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle40.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            cellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle40.Format = "";
            cellStyle40.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.None;
            cellStyle40.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.None;
            cellStyle40.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle40.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Normal;
            cellStyle40.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.None;
            cellStyle40.Margin = new System.Windows.Forms.Padding(0);
            cellStyle40.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle40.Padding = new System.Windows.Forms.Padding(0);
            cellStyle40.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle40.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            cellStyle40.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            cellStyle40.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle40.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.None;
            cellStyle40.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle40.TextAngle = 0F;
            cellStyle40.TextEffect = GrapeCity.Win.MultiRow.TextEffect.Flat;
            cellStyle40.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle40.TextIndent = 0;
            cellStyle40.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle40.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle40.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.DefaultCellStyle = cellStyle40;
            this.Height = 195;
            this.Width = 1071;
        }

        #endregion

        /// <summary>
        /// Holds two 22-pixel header tiers in a 45-pixel height, matching the row's 22-pixel bands.
        /// For example, 借方 spans 343 pixels, the width of the 248-pixel 科目 header plus the 95-pixel
        /// 金額 header below it.
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell10;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell11;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell13;
        private GrapeCity.Win.MultiRow.LabelCell labelCellSlipDate;
        /// <summary>
        /// Debit amount, up to 11 integer digits and no decimals, spanning three bands (66 pixels).
        /// summaryCell4 finds this cell by the name string "gcNumberCell4", so renaming it breaks
        /// the footer total.
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumberCell4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell14;
        private GrapeCity.Win.MultiRow.LabelCell labelCell3;
        private GrapeCity.Win.MultiRow.LabelCell labelCell8;
        private GrapeCity.Win.MultiRow.LabelCell labelCell2;
        private GrapeCity.Win.MultiRow.LabelCell labelCell10;
        private GrapeCity.Win.MultiRow.LabelCell labelCell12;
        private GrapeCity.Win.MultiRow.ColumnFooterSection columnFooterSection1;
        private GrapeCity.Win.MultiRow.SummaryCell summaryCell4;
        private GrapeCity.Win.MultiRow.LabelCell labelCell13;
        private GrapeCity.Win.MultiRow.LabelCell labelCell5;
        private GrapeCity.Win.MultiRow.LabelCell labelCellKariHojyo;
        private GrapeCity.Win.MultiRow.LabelCell labelCellKasiHojyo;
        /// <summary>
        /// Credit amount; summaryCell1 looks it up by the name "gcNumberCell1", so the same
        /// renaming rule holds.
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumberCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell15;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell16;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell17;
        private GrapeCity.Win.MultiRow.LabelCell labelCell1;
        /// <summary>
        /// Sums the credit amounts and shows them with format N0, so 1234567 renders as 1,234,567.
        /// </summary>
        private GrapeCity.Win.MultiRow.SummaryCell summaryCell1;
        private GrapeCity.Win.MultiRow.LabelCell labelCell4;
        private GrapeCity.Win.MultiRow.LabelCell labelCell7;
        private GrapeCity.Win.MultiRow.LabelCell labelCell9;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellKariHojyo;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellKasiHojyo;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellKariZei;
        /// <summary>
        /// Has no DataField or Value, so row binding leaves it empty; the credit-side
        /// labelCellKasiTax is set up the same way.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellKariTax;
        /// <summary>
        /// Bound to "id" but Visible is false. Its 17-pixel box at x 112 falls inside the
        /// search-number cell's area.
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellid;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellKasiZei;
        private GrapeCity.Win.MultiRow.LabelCell labelCellKasiTax;
        /// <summary>
        /// Hidden on screen but Printable. It is added to ColumnHeaders before
        /// columnHeaderSection1, so on print it sits above the column headers.
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection2;
        private GrapeCity.Win.MultiRow.LabelCell labelCellTitle;
        /// <summary>
        /// Starts with placeholder text only.
        /// </summary>
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCellPrintDate;
        private GrapeCity.Win.MultiRow.LabelCell labelCell6;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell colHeaderCellSearchNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.LabelCell labelCellSearchNo;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellKariPayee;
        private GrapeCity.Win.MultiRow.LabelCell labelCellKariPayee;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellKasiPayee;
        private GrapeCity.Win.MultiRow.LabelCell labelCellKasiPayee;
    }
}
