using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 開始残高の入力
    /// </summary>
    [ToolboxItem(true)]
    public sealed class tplStartBalance : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnFooterSection columnFooterSection1;
        private ColumnHeaderCell columnHeaderCellL;
        private ColumnHeaderCell columnHeaderCellR;
        private LabelCell labelCellInnerCodeL;
        private LabelCell labelCellSikinSyuusiL;
        private LabelCell labelCellSifuSeiSyuusiL;
        private LabelCell labelCellKamokuL;
        private GcNumberCell gcNumberCellMnyL;
        private LabelCell labelCellInnerCodeR;
        private LabelCell labelCellKamokuIDR;
        private LabelCell labelCellSikinSyuusiR;
        private LabelCell labelCellSifuSeiSyuusiR;
        private LabelCell labelCellKamokuR;
        private GcNumberCell gcNumberCellMnyR;
        private LabelCell labelCellgcNumberCellTotalLS;
        private GcNumberCell gcNumberCellTotalLS;
        private LabelCell labelCellgcNumberCellTotalRS;
        private GcNumberCell gcNumberCellTotalRS;
        private LabelCell labelCellgcNumberCellBef;
        private GcNumberCell gcNumberCellBef;
        private LabelCell labelCellgcNumberCellBefN;
        private GcNumberCell gcNumberCellBefN;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public tplStartBalance()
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
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnFooterSection1 = new ColumnFooterSection();
            this.columnHeaderCellL = new ColumnHeaderCell();
            this.columnHeaderCellR = new ColumnHeaderCell();
            this.labelCellInnerCodeL = new LabelCell();
            this.labelCellSikinSyuusiL = new LabelCell();
            this.labelCellSifuSeiSyuusiL = new LabelCell();
            this.labelCellKamokuL = new LabelCell();
            this.gcNumberCellMnyL = new GcNumberCell();
            this.labelCellInnerCodeR = new LabelCell();
            this.labelCellKamokuIDR = new LabelCell();
            this.labelCellSikinSyuusiR = new LabelCell();
            this.labelCellSifuSeiSyuusiR = new LabelCell();
            this.labelCellKamokuR = new LabelCell();
            this.gcNumberCellMnyR = new GcNumberCell();
            this.labelCellgcNumberCellTotalLS = new LabelCell();
            this.gcNumberCellTotalLS = new GcNumberCell();
            this.labelCellgcNumberCellTotalRS = new LabelCell();
            this.gcNumberCellTotalRS = new GcNumberCell();
            this.labelCellgcNumberCellBef = new LabelCell();
            this.gcNumberCellBef = new GcNumberCell();
            this.labelCellgcNumberCellBefN = new LabelCell();
            this.gcNumberCellBefN = new GcNumberCell();
            this.Row.Cells.Add(this.labelCellInnerCodeL);
            this.Row.Cells.Add(this.labelCellSikinSyuusiL);
            this.Row.Cells.Add(this.labelCellSifuSeiSyuusiL);
            this.Row.Cells.Add(this.labelCellKamokuL);
            this.Row.Cells.Add(this.gcNumberCellMnyL);
            this.Row.Cells.Add(this.labelCellInnerCodeR);
            this.Row.Cells.Add(this.labelCellKamokuIDR);
            this.Row.Cells.Add(this.labelCellSikinSyuusiR);
            this.Row.Cells.Add(this.labelCellSifuSeiSyuusiR);
            this.Row.Cells.Add(this.labelCellKamokuR);
            this.Row.Cells.Add(this.gcNumberCellMnyR);
            this.Row.Height = 21;
            this.Row.Width = 787;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellL);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCellR);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 787;
            this.columnFooterSection1.Cells.Add(this.labelCellgcNumberCellTotalLS);
            this.columnFooterSection1.Cells.Add(this.gcNumberCellTotalLS);
            this.columnFooterSection1.Cells.Add(this.labelCellgcNumberCellTotalRS);
            this.columnFooterSection1.Cells.Add(this.gcNumberCellTotalRS);
            this.columnFooterSection1.Cells.Add(this.labelCellgcNumberCellBef);
            this.columnFooterSection1.Cells.Add(this.gcNumberCellBef);
            this.columnFooterSection1.Cells.Add(this.labelCellgcNumberCellBefN);
            this.columnFooterSection1.Cells.Add(this.gcNumberCellBefN);
            this.columnFooterSection1.Height = 42;
            this.columnFooterSection1.Name = "columnFooterSection1";
            this.columnFooterSection1.Width = 787;
            this.columnHeaderCellL.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCellL.Name = "columnHeaderCellL";
            this.columnHeaderCellL.Size = new System.Drawing.Size(393, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCellL.Style = cellStyle1;
            this.columnHeaderCellL.Value = "資産の部";
            this.columnHeaderCellR.Location = new System.Drawing.Point(393, 0);
            this.columnHeaderCellR.Name = "columnHeaderCellR";
            this.columnHeaderCellR.Size = new System.Drawing.Size(394, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCellR.Style = cellStyle2;
            this.columnHeaderCellR.Value = "負債及び正味財産の部";
            this.labelCellInnerCodeL.Location = new System.Drawing.Point(0, 0);
            this.labelCellInnerCodeL.Name = "labelCellInnerCodeL";
            this.labelCellInnerCodeL.Size = new System.Drawing.Size(1, 21);
            cellStyle3.Border = border1;
            this.labelCellInnerCodeL.Style = cellStyle3;
            this.labelCellInnerCodeL.DataField = "ItemIDL";
            this.labelCellSikinSyuusiL.Location = new System.Drawing.Point(1, 0);
            this.labelCellSikinSyuusiL.Name = "labelCellSikinSyuusiL";
            this.labelCellSikinSyuusiL.Size = new System.Drawing.Size(1, 21);
            cellStyle4.Border = border1;
            this.labelCellSikinSyuusiL.Style = cellStyle4;
            this.labelCellSikinSyuusiL.DataField = "資金収支L";
            this.labelCellSifuSeiSyuusiL.Location = new System.Drawing.Point(2, 0);
            this.labelCellSifuSeiSyuusiL.Name = "labelCellSifuSeiSyuusiL";
            this.labelCellSifuSeiSyuusiL.Size = new System.Drawing.Size(1, 21);
            cellStyle5.Border = border1;
            this.labelCellSifuSeiSyuusiL.Style = cellStyle5;
            this.labelCellSifuSeiSyuusiL.DataField = "資負正収支L";
            this.labelCellKamokuL.Location = new System.Drawing.Point(3, 0);
            this.labelCellKamokuL.Name = "labelCellKamokuL";
            this.labelCellKamokuL.Size = new System.Drawing.Size(260, 21);
            cellStyle6.Border = border1;
            this.labelCellKamokuL.Style = cellStyle6;
            this.labelCellKamokuL.DataField = "科目表示用L";
            this.gcNumberCellMnyL.Location = new System.Drawing.Point(263, 0);
            this.gcNumberCellMnyL.Name = "gcNumberCellMnyL";
            this.gcNumberCellMnyL.Size = new System.Drawing.Size(130, 21);
            cellStyle7.Border = border1;
            cellStyle7.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle7.Format = "#,##0";
            this.gcNumberCellMnyL.Style = cellStyle7;
            this.gcNumberCellMnyL.DataField = "金額L";
            this.labelCellInnerCodeR.Location = new System.Drawing.Point(393, 0);
            this.labelCellInnerCodeR.Name = "labelCellInnerCodeR";
            this.labelCellInnerCodeR.Size = new System.Drawing.Size(1, 21);
            cellStyle8.Border = border1;
            this.labelCellInnerCodeR.Style = cellStyle8;
            this.labelCellInnerCodeR.DataField = "ItemIDR";
            this.labelCellKamokuIDR.Location = new System.Drawing.Point(394, 0);
            this.labelCellKamokuIDR.Name = "labelCellKamokuIDR";
            this.labelCellKamokuIDR.Size = new System.Drawing.Size(1, 21);
            cellStyle9.Border = border1;
            this.labelCellKamokuIDR.Style = cellStyle9;
            this.labelCellKamokuIDR.DataField = "科目IDR";
            this.labelCellSikinSyuusiR.Location = new System.Drawing.Point(395, 0);
            this.labelCellSikinSyuusiR.Name = "labelCellSikinSyuusiR";
            this.labelCellSikinSyuusiR.Size = new System.Drawing.Size(1, 21);
            cellStyle10.Border = border1;
            this.labelCellSikinSyuusiR.Style = cellStyle10;
            this.labelCellSikinSyuusiR.DataField = "資金収支R";
            this.labelCellSifuSeiSyuusiR.Location = new System.Drawing.Point(396, 0);
            this.labelCellSifuSeiSyuusiR.Name = "labelCellSifuSeiSyuusiR";
            this.labelCellSifuSeiSyuusiR.Size = new System.Drawing.Size(1, 21);
            cellStyle11.Border = border1;
            this.labelCellSifuSeiSyuusiR.Style = cellStyle11;
            this.labelCellSifuSeiSyuusiR.DataField = "資負正収支R";
            this.labelCellKamokuR.Location = new System.Drawing.Point(397, 0);
            this.labelCellKamokuR.Name = "labelCellKamokuR";
            this.labelCellKamokuR.Size = new System.Drawing.Size(260, 21);
            cellStyle12.Border = border1;
            this.labelCellKamokuR.Style = cellStyle12;
            this.labelCellKamokuR.DataField = "科目表示用R";
            this.gcNumberCellMnyR.Location = new System.Drawing.Point(657, 0);
            this.gcNumberCellMnyR.Name = "gcNumberCellMnyR";
            this.gcNumberCellMnyR.Size = new System.Drawing.Size(130, 21);
            cellStyle13.Border = border1;
            cellStyle13.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle13.Format = "#,##0";
            this.gcNumberCellMnyR.Style = cellStyle13;
            this.gcNumberCellMnyR.DataField = "金額R";
            this.labelCellgcNumberCellTotalLS.Location = new System.Drawing.Point(113, 0);
            this.labelCellgcNumberCellTotalLS.Name = "labelCellgcNumberCellTotalLS";
            this.labelCellgcNumberCellTotalLS.Size = new System.Drawing.Size(150, 21);
            cellStyle14.Border = border1;
            this.labelCellgcNumberCellTotalLS.Style = cellStyle14;
            this.labelCellgcNumberCellTotalLS.Value = "資産合計";
            this.gcNumberCellTotalLS.Location = new System.Drawing.Point(263, 0);
            this.gcNumberCellTotalLS.Name = "gcNumberCellTotalLS";
            this.gcNumberCellTotalLS.Size = new System.Drawing.Size(130, 21);
            cellStyle15.Border = border1;
            cellStyle15.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle15.Format = "#,##0";
            this.gcNumberCellTotalLS.Style = cellStyle15;
            this.gcNumberCellTotalLS.ReadOnly = true;
            this.labelCellgcNumberCellTotalRS.Location = new System.Drawing.Point(506, 0);
            this.labelCellgcNumberCellTotalRS.Name = "labelCellgcNumberCellTotalRS";
            this.labelCellgcNumberCellTotalRS.Size = new System.Drawing.Size(150, 21);
            cellStyle16.Border = border1;
            this.labelCellgcNumberCellTotalRS.Style = cellStyle16;
            this.labelCellgcNumberCellTotalRS.Value = "負債及び正味財産合計";
            this.gcNumberCellTotalRS.Location = new System.Drawing.Point(656, 0);
            this.gcNumberCellTotalRS.Name = "gcNumberCellTotalRS";
            this.gcNumberCellTotalRS.Size = new System.Drawing.Size(130, 21);
            cellStyle17.Border = border1;
            cellStyle17.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle17.Format = "#,##0";
            this.gcNumberCellTotalRS.Style = cellStyle17;
            this.gcNumberCellTotalRS.ReadOnly = true;
            this.labelCellgcNumberCellBef.Location = new System.Drawing.Point(113, 21);
            this.labelCellgcNumberCellBef.Name = "labelCellgcNumberCellBef";
            this.labelCellgcNumberCellBef.Size = new System.Drawing.Size(150, 21);
            cellStyle18.Border = border1;
            this.labelCellgcNumberCellBef.Style = cellStyle18;
            this.labelCellgcNumberCellBef.Value = "前期繰越";
            this.gcNumberCellBef.Location = new System.Drawing.Point(263, 21);
            this.gcNumberCellBef.Name = "gcNumberCellBef";
            this.gcNumberCellBef.Size = new System.Drawing.Size(130, 21);
            cellStyle19.Border = border1;
            cellStyle19.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle19.Format = "#,##0";
            this.gcNumberCellBef.Style = cellStyle19;
            this.gcNumberCellBef.ReadOnly = true;
            this.labelCellgcNumberCellBefN.Location = new System.Drawing.Point(506, 21);
            this.labelCellgcNumberCellBefN.Name = "labelCellgcNumberCellBefN";
            this.labelCellgcNumberCellBefN.Size = new System.Drawing.Size(150, 21);
            cellStyle20.Border = border1;
            this.labelCellgcNumberCellBefN.Style = cellStyle20;
            this.labelCellgcNumberCellBefN.Value = "差額";
            this.gcNumberCellBefN.Location = new System.Drawing.Point(656, 21);
            this.gcNumberCellBefN.Name = "gcNumberCellBefN";
            this.gcNumberCellBefN.Size = new System.Drawing.Size(130, 21);
            cellStyle21.Border = border1;
            cellStyle21.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle21.Format = "#,##0";
            this.gcNumberCellBefN.Style = cellStyle21;
            this.gcNumberCellBefN.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.ColumnFooters.AddRange(new ColumnFooterSection[] {
            this.columnFooterSection1});
            this.Height = 86;
            this.Width = 787;
        }
    }
}
