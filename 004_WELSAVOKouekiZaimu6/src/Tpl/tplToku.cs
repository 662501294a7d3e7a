using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 特定収入の内訳入力
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplToku : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnFooterSection columnFooterSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private ColumnHeaderCell columnHeaderCell3;
        private ColumnHeaderCell columnHeaderCell4;
        private ColumnHeaderCell columnHeaderCell5;
        private ColumnHeaderCell columnHeaderCell6;
        private ColumnHeaderCell columnHeaderCell7;
        private ColumnHeaderCell columnHeaderCell8;
        private RowHeaderCell rowHeaderCell1;
        private LabelCell labelCellSectionNo;
        private GcTextBoxCell gcTextBoxCellSectionName;
        private GcNumberCell gcNumCellUri10;
        private GcNumberCell gcNumCellUri8;
        private GcNumberCell gcNumCellUriLight8;
        private GcNumberCell gcNumCellKyo10;
        private GcNumberCell gcNumCellKyo8;
        private GcNumberCell gcNumCellKyoLight8;
        private LabelCell labelCellTotal;
        private SummaryCell summaryCell2;
        private SummaryCell summaryCell3;
        private SummaryCell summaryCell4;
        private SummaryCell summaryCell5;
        private SummaryCell summaryCell6;
        private SummaryCell summaryCell9;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplToku()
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
            CellStyle cellStyle18 = new CellStyle();
            CellStyle cellStyle19 = new CellStyle();
            CellStyle cellStyle20 = new CellStyle();
            CellStyle cellStyle21 = new CellStyle();
            CellStyle cellStyle22 = new CellStyle();
            CellStyle cellStyle23 = new CellStyle();
            CellStyle cellStyle24 = new CellStyle();
            CellStyle cellStyle25 = new CellStyle();
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnFooterSection1 = new ColumnFooterSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.columnHeaderCell5 = new ColumnHeaderCell();
            this.columnHeaderCell6 = new ColumnHeaderCell();
            this.columnHeaderCell7 = new ColumnHeaderCell();
            this.columnHeaderCell8 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.labelCellSectionNo = new LabelCell();
            this.gcTextBoxCellSectionName = new GcTextBoxCell();
            this.gcNumCellUri10 = new GcNumberCell();
            this.gcNumCellUri8 = new GcNumberCell();
            this.gcNumCellUriLight8 = new GcNumberCell();
            this.gcNumCellKyo10 = new GcNumberCell();
            this.gcNumCellKyo8 = new GcNumberCell();
            this.gcNumCellKyoLight8 = new GcNumberCell();
            this.labelCellTotal = new LabelCell();
            this.summaryCell2 = new SummaryCell();
            this.summaryCell3 = new SummaryCell();
            this.summaryCell4 = new SummaryCell();
            this.summaryCell5 = new SummaryCell();
            this.summaryCell6 = new SummaryCell();
            this.summaryCell9 = new SummaryCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.labelCellSectionNo);
            this.Row.Cells.Add(this.gcTextBoxCellSectionName);
            this.Row.Cells.Add(this.gcNumCellUri10);
            this.Row.Cells.Add(this.gcNumCellUri8);
            this.Row.Cells.Add(this.gcNumCellUriLight8);
            this.Row.Cells.Add(this.gcNumCellKyo10);
            this.Row.Cells.Add(this.gcNumCellKyo8);
            this.Row.Cells.Add(this.gcNumCellKyoLight8);
            this.Row.Height = 21;
            this.Row.Width = 864;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 864;
            this.columnFooterSection1.Cells.Add(this.labelCellTotal);
            this.columnFooterSection1.Cells.Add(this.summaryCell2);
            this.columnFooterSection1.Cells.Add(this.summaryCell3);
            this.columnFooterSection1.Cells.Add(this.summaryCell4);
            this.columnFooterSection1.Cells.Add(this.summaryCell5);
            this.columnFooterSection1.Cells.Add(this.summaryCell6);
            this.columnFooterSection1.Cells.Add(this.summaryCell9);
            this.columnFooterSection1.Height = 21;
            this.columnFooterSection1.Name = "columnFooterSection1";
            this.columnFooterSection1.Width = 864;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(40, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell1.Style = cellStyle2;
            this.columnHeaderCell1.Value = "No";
            this.columnHeaderCell2.Location = new System.Drawing.Point(64, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(200, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "内容";
            this.columnHeaderCell3.Location = new System.Drawing.Point(264, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(100, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "特定収入10%";
            this.columnHeaderCell4.Location = new System.Drawing.Point(364, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(100, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "特定収入8%";
            this.columnHeaderCell5.Location = new System.Drawing.Point(464, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(100, 23);
            cellStyle6.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle6.Border = border1;
            this.columnHeaderCell5.Style = cellStyle6;
            this.columnHeaderCell5.Value = "特定収入軽8%";
            this.columnHeaderCell6.Location = new System.Drawing.Point(564, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new System.Drawing.Size(100, 23);
            cellStyle7.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle7.Border = border1;
            this.columnHeaderCell6.Style = cellStyle7;
            this.columnHeaderCell6.Value = "共通対応10%";
            this.columnHeaderCell7.Location = new System.Drawing.Point(664, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new System.Drawing.Size(100, 23);
            cellStyle8.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle8.Border = border1;
            this.columnHeaderCell7.Style = cellStyle8;
            this.columnHeaderCell7.Value = "共通対応8%";
            this.columnHeaderCell8.Location = new System.Drawing.Point(764, 0);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.Size = new System.Drawing.Size(100, 23);
            cellStyle9.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle9.Border = border1;
            this.columnHeaderCell8.Style = cellStyle9;
            this.columnHeaderCell8.Value = "共通対応軽8%";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle10.Border = border1;
            this.rowHeaderCell1.Style = cellStyle10;
            this.rowHeaderCell1.ShowIndicator = false;
            this.labelCellSectionNo.Location = new System.Drawing.Point(24, 0);
            this.labelCellSectionNo.Name = "labelCellSectionNo";
            this.labelCellSectionNo.Size = new System.Drawing.Size(40, 21);
            cellStyle11.Border = border1;
            cellStyle11.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.labelCellSectionNo.Style = cellStyle11;
            this.labelCellSectionNo.DataField = "SectionNo";
            this.labelCellSectionNo.ReadOnly = true;
            this.gcTextBoxCellSectionName.Location = new System.Drawing.Point(64, 0);
            this.gcTextBoxCellSectionName.Name = "gcTextBoxCellSectionName";
            this.gcTextBoxCellSectionName.Size = new System.Drawing.Size(200, 21);
            cellStyle12.Border = border1;
            this.gcTextBoxCellSectionName.Style = cellStyle12;
            this.gcTextBoxCellSectionName.DataField = "内容";
            this.gcNumCellUri10.Location = new System.Drawing.Point(264, 0);
            this.gcNumCellUri10.Name = "gcNumCellUri10";
            this.gcNumCellUri10.Size = new System.Drawing.Size(100, 21);
            cellStyle13.Border = border1;
            cellStyle13.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle13.Format = "#,##0";
            this.gcNumCellUri10.Style = cellStyle13;
            this.gcNumCellUri10.DataField = "特定収入10";
            this.gcNumCellUri8.Location = new System.Drawing.Point(364, 0);
            this.gcNumCellUri8.Name = "gcNumCellUri8";
            this.gcNumCellUri8.Size = new System.Drawing.Size(100, 21);
            cellStyle14.Border = border1;
            cellStyle14.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle14.Format = "#,##0";
            this.gcNumCellUri8.Style = cellStyle14;
            this.gcNumCellUri8.DataField = "特定収入8";
            this.gcNumCellUriLight8.Location = new System.Drawing.Point(464, 0);
            this.gcNumCellUriLight8.Name = "gcNumCellUriLight8";
            this.gcNumCellUriLight8.Size = new System.Drawing.Size(100, 21);
            cellStyle15.Border = border1;
            cellStyle15.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle15.Format = "#,##0";
            this.gcNumCellUriLight8.Style = cellStyle15;
            this.gcNumCellUriLight8.DataField = "特定収入軽8";
            this.gcNumCellKyo10.Location = new System.Drawing.Point(564, 0);
            this.gcNumCellKyo10.Name = "gcNumCellKyo10";
            this.gcNumCellKyo10.Size = new System.Drawing.Size(100, 21);
            cellStyle16.Border = border1;
            cellStyle16.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle16.Format = "#,##0";
            this.gcNumCellKyo10.Style = cellStyle16;
            this.gcNumCellKyo10.DataField = "共通対応10";
            this.gcNumCellKyo8.Location = new System.Drawing.Point(664, 0);
            this.gcNumCellKyo8.Name = "gcNumCellKyo8";
            this.gcNumCellKyo8.Size = new System.Drawing.Size(100, 21);
            cellStyle17.Border = border1;
            cellStyle17.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle17.Format = "#,##0";
            this.gcNumCellKyo8.Style = cellStyle17;
            this.gcNumCellKyo8.DataField = "共通対応8";
            this.gcNumCellKyoLight8.Location = new System.Drawing.Point(764, 0);
            this.gcNumCellKyoLight8.Name = "gcNumCellKyoLight8";
            this.gcNumCellKyoLight8.Size = new System.Drawing.Size(100, 21);
            cellStyle18.Border = border1;
            cellStyle18.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle18.Format = "#,##0";
            this.gcNumCellKyoLight8.Style = cellStyle18;
            this.gcNumCellKyoLight8.DataField = "共通対応軽8";
            this.labelCellTotal.Location = new System.Drawing.Point(24, 0);
            this.labelCellTotal.Name = "labelCellTotal";
            this.labelCellTotal.Size = new System.Drawing.Size(240, 21);
            cellStyle19.Border = border1;
            this.labelCellTotal.Style = cellStyle19;
            this.labelCellTotal.Value = "合計";
            this.summaryCell2.Location = new System.Drawing.Point(264, 0);
            this.summaryCell2.Name = "summaryCell2";
            this.summaryCell2.Size = new System.Drawing.Size(100, 21);
            cellStyle20.Border = border1;
            cellStyle20.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle20.Format = "#,##0";
            this.summaryCell2.Style = cellStyle20;
            this.summaryCell3.Location = new System.Drawing.Point(364, 0);
            this.summaryCell3.Name = "summaryCell3";
            this.summaryCell3.Size = new System.Drawing.Size(100, 21);
            cellStyle21.Border = border1;
            cellStyle21.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle21.Format = "#,##0";
            this.summaryCell3.Style = cellStyle21;
            this.summaryCell4.Location = new System.Drawing.Point(464, 0);
            this.summaryCell4.Name = "summaryCell4";
            this.summaryCell4.Size = new System.Drawing.Size(100, 21);
            cellStyle22.Border = border1;
            cellStyle22.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle22.Format = "#,##0";
            this.summaryCell4.Style = cellStyle22;
            this.summaryCell5.Location = new System.Drawing.Point(564, 0);
            this.summaryCell5.Name = "summaryCell5";
            this.summaryCell5.Size = new System.Drawing.Size(100, 21);
            cellStyle23.Border = border1;
            cellStyle23.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle23.Format = "#,##0";
            this.summaryCell5.Style = cellStyle23;
            this.summaryCell6.Location = new System.Drawing.Point(664, 0);
            this.summaryCell6.Name = "summaryCell6";
            this.summaryCell6.Size = new System.Drawing.Size(100, 21);
            cellStyle24.Border = border1;
            cellStyle24.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle24.Format = "#,##0";
            this.summaryCell6.Style = cellStyle24;
            this.summaryCell9.Location = new System.Drawing.Point(764, 0);
            this.summaryCell9.Name = "summaryCell9";
            this.summaryCell9.Size = new System.Drawing.Size(100, 21);
            cellStyle25.Border = border1;
            cellStyle25.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle25.Format = "#,##0";
            this.summaryCell9.Style = cellStyle25;
            this.summaryCell2.Calculation = new MathStatistics() { CellName = "gcNumCellUri10" };
            this.summaryCell3.Calculation = new MathStatistics() { CellName = "gcNumCellUri8" };
            this.summaryCell4.Calculation = new MathStatistics() { CellName = "gcNumCellUriLight8" };
            this.summaryCell5.Calculation = new MathStatistics() { CellName = "gcNumCellKyo10" };
            this.summaryCell6.Calculation = new MathStatistics() { CellName = "gcNumCellKyo8" };
            this.summaryCell9.Calculation = new MathStatistics() { CellName = "gcNumCellKyoLight8" };
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.ColumnFooters.AddRange(new ColumnFooterSection[] {
            this.columnFooterSection1});
            this.Height = 65;
            this.Width = 864;
        }
    }
}
