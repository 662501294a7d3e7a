using GrapeCity.Win.MultiRow;
using System.ComponentModel;
using System.Drawing;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    /// <summary>
    /// 元帳の一覧
    /// </summary>
    [ToolboxItem(true)]
    public sealed class TplMotoCho2 : Template
    {
        private IContainer components = null;
        private ColumnHeaderSection columnHeaderSection1;
        private ColumnHeaderCell columnHeaderCell0;
        private ColumnHeaderCell columnHeaderCell1;
        private ColumnHeaderCell columnHeaderCell2;
        private ColumnHeaderCell columnHeaderCell3;
        private ColumnHeaderCell columnHeaderCell4;
        private ColumnHeaderCell columnHeaderCell5;
        private ColumnHeaderCell columnHeaderCell6;
        private ColumnHeaderCell columnHeaderCell7;
        private ColumnHeaderCell columnHeaderCell8;
        private ColumnHeaderCell columnHeaderCell9;
        private RowHeaderCell rowHeaderCell1;
        private TextBoxCell textBoxCellDate;
        private ComboBoxCell comboBoxCellSubSeg;
        private TextBoxCell textBoxCellSlipNo;
        private TextBoxCell textBoxCellAite;
        private TextBoxCell textBoxCellAiteHojyo;
        private TextBoxCell textBoxCellTekiyo;
        private TextBoxCell textBoxCellDr;
        private TextBoxCell textBoxCellCr;
        private TextBoxCell textBoxCellZan;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TplMotoCho2()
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
            Border border1 = new Border();
            border1.Outline = new Line(LineStyle.Thin, Color.FromArgb(179, 179, 179));
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.columnHeaderCell0 = new ColumnHeaderCell();
            this.columnHeaderCell1 = new ColumnHeaderCell();
            this.columnHeaderCell2 = new ColumnHeaderCell();
            this.columnHeaderCell3 = new ColumnHeaderCell();
            this.columnHeaderCell4 = new ColumnHeaderCell();
            this.columnHeaderCell5 = new ColumnHeaderCell();
            this.columnHeaderCell6 = new ColumnHeaderCell();
            this.columnHeaderCell7 = new ColumnHeaderCell();
            this.columnHeaderCell8 = new ColumnHeaderCell();
            this.columnHeaderCell9 = new ColumnHeaderCell();
            this.rowHeaderCell1 = new RowHeaderCell();
            this.textBoxCellDate = new TextBoxCell();
            this.comboBoxCellSubSeg = new ComboBoxCell();
            this.textBoxCellSlipNo = new TextBoxCell();
            this.textBoxCellAite = new TextBoxCell();
            this.textBoxCellAiteHojyo = new TextBoxCell();
            this.textBoxCellTekiyo = new TextBoxCell();
            this.textBoxCellDr = new TextBoxCell();
            this.textBoxCellCr = new TextBoxCell();
            this.textBoxCellZan = new TextBoxCell();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.textBoxCellDate);
            this.Row.Cells.Add(this.comboBoxCellSubSeg);
            this.Row.Cells.Add(this.textBoxCellSlipNo);
            this.Row.Cells.Add(this.textBoxCellAite);
            this.Row.Cells.Add(this.textBoxCellAiteHojyo);
            this.Row.Cells.Add(this.textBoxCellTekiyo);
            this.Row.Cells.Add(this.textBoxCellDr);
            this.Row.Cells.Add(this.textBoxCellCr);
            this.Row.Cells.Add(this.textBoxCellZan);
            this.Row.Height = 21;
            this.Row.Width = 1164;
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell0);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell9);
            this.columnHeaderSection1.Height = 23;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 1164;
            this.columnHeaderCell0.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell0.Name = "columnHeaderCell0";
            this.columnHeaderCell0.Size = new System.Drawing.Size(24, 23);
            cellStyle1.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle1.Border = border1;
            this.columnHeaderCell0.Style = cellStyle1;
            this.columnHeaderCell0.Value = "";
            this.columnHeaderCell1.Location = new System.Drawing.Point(24, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(90, 23);
            cellStyle2.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle2.Border = border1;
            this.columnHeaderCell1.Style = cellStyle2;
            this.columnHeaderCell1.Value = "日付";
            this.columnHeaderCell2.Location = new System.Drawing.Point(114, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(120, 23);
            cellStyle3.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle3.Border = border1;
            this.columnHeaderCell2.Style = cellStyle3;
            this.columnHeaderCell2.Value = "事業区分";
            this.columnHeaderCell3.Location = new System.Drawing.Point(234, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(70, 23);
            cellStyle4.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle4.Border = border1;
            this.columnHeaderCell3.Style = cellStyle4;
            this.columnHeaderCell3.Value = "伝票番号";
            this.columnHeaderCell4.Location = new System.Drawing.Point(304, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(170, 23);
            cellStyle5.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle5.Border = border1;
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.Value = "相手科目";
            this.columnHeaderCell5.Location = new System.Drawing.Point(474, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(110, 23);
            cellStyle6.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle6.Border = border1;
            this.columnHeaderCell5.Style = cellStyle6;
            this.columnHeaderCell5.Value = "相手補助";
            this.columnHeaderCell6.Location = new System.Drawing.Point(584, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new System.Drawing.Size(240, 23);
            cellStyle7.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle7.Border = border1;
            this.columnHeaderCell6.Style = cellStyle7;
            this.columnHeaderCell6.Value = "摘要";
            this.columnHeaderCell7.Location = new System.Drawing.Point(824, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new System.Drawing.Size(110, 23);
            cellStyle8.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle8.Border = border1;
            this.columnHeaderCell7.Style = cellStyle8;
            this.columnHeaderCell7.Value = "借方";
            this.columnHeaderCell8.Location = new System.Drawing.Point(934, 0);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.Size = new System.Drawing.Size(110, 23);
            cellStyle9.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle9.Border = border1;
            this.columnHeaderCell8.Style = cellStyle9;
            this.columnHeaderCell8.Value = "貸方";
            this.columnHeaderCell9.Location = new System.Drawing.Point(1044, 0);
            this.columnHeaderCell9.Name = "columnHeaderCell9";
            this.columnHeaderCell9.Size = new System.Drawing.Size(120, 23);
            cellStyle10.BackColor = Color.FromArgb(242, 242, 242);
            cellStyle10.Border = border1;
            this.columnHeaderCell9.Style = cellStyle10;
            this.columnHeaderCell9.Value = "残高";
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new System.Drawing.Size(24, 21);
            cellStyle11.Border = border1;
            this.rowHeaderCell1.Style = cellStyle11;
            this.rowHeaderCell1.ShowIndicator = false;
            this.textBoxCellDate.Location = new System.Drawing.Point(24, 0);
            this.textBoxCellDate.Name = "textBoxCellDate";
            this.textBoxCellDate.Size = new System.Drawing.Size(90, 21);
            cellStyle12.Border = border1;
            this.textBoxCellDate.Style = cellStyle12;
            this.textBoxCellDate.DataField = "SlipDateDspStyle";
            this.textBoxCellDate.ReadOnly = true;
            this.comboBoxCellSubSeg.Location = new System.Drawing.Point(114, 0);
            this.comboBoxCellSubSeg.Name = "comboBoxCellSubSeg";
            this.comboBoxCellSubSeg.Size = new System.Drawing.Size(120, 21);
            cellStyle13.Border = border1;
            this.comboBoxCellSubSeg.Style = cellStyle13;
            this.comboBoxCellSubSeg.DataField = "事業区分名";
            this.comboBoxCellSubSeg.ReadOnly = true;
            this.textBoxCellSlipNo.Location = new System.Drawing.Point(234, 0);
            this.textBoxCellSlipNo.Name = "textBoxCellSlipNo";
            this.textBoxCellSlipNo.Size = new System.Drawing.Size(70, 21);
            cellStyle14.Border = border1;
            cellStyle14.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.textBoxCellSlipNo.Style = cellStyle14;
            this.textBoxCellSlipNo.DataField = "伝票番号";
            this.textBoxCellSlipNo.ReadOnly = true;
            this.textBoxCellAite.Location = new System.Drawing.Point(304, 0);
            this.textBoxCellAite.Name = "textBoxCellAite";
            this.textBoxCellAite.Size = new System.Drawing.Size(170, 21);
            cellStyle15.Border = border1;
            this.textBoxCellAite.Style = cellStyle15;
            this.textBoxCellAite.DataField = "相手科目表示用";
            this.textBoxCellAite.ReadOnly = true;
            this.textBoxCellAiteHojyo.Location = new System.Drawing.Point(474, 0);
            this.textBoxCellAiteHojyo.Name = "textBoxCellAiteHojyo";
            this.textBoxCellAiteHojyo.Size = new System.Drawing.Size(110, 21);
            cellStyle16.Border = border1;
            this.textBoxCellAiteHojyo.Style = cellStyle16;
            this.textBoxCellAiteHojyo.DataField = "相手補助略称";
            this.textBoxCellAiteHojyo.ReadOnly = true;
            this.textBoxCellTekiyo.Location = new System.Drawing.Point(584, 0);
            this.textBoxCellTekiyo.Name = "textBoxCellTekiyo";
            this.textBoxCellTekiyo.Size = new System.Drawing.Size(240, 21);
            cellStyle17.Border = border1;
            this.textBoxCellTekiyo.Style = cellStyle17;
            this.textBoxCellTekiyo.DataField = "摘要その他";
            this.textBoxCellTekiyo.ReadOnly = true;
            this.textBoxCellDr.Location = new System.Drawing.Point(824, 0);
            this.textBoxCellDr.Name = "textBoxCellDr";
            this.textBoxCellDr.Size = new System.Drawing.Size(110, 21);
            cellStyle18.Border = border1;
            cellStyle18.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle18.Format = "#,##0";
            this.textBoxCellDr.Style = cellStyle18;
            this.textBoxCellDr.DataField = "借方";
            this.textBoxCellDr.ReadOnly = true;
            this.textBoxCellCr.Location = new System.Drawing.Point(934, 0);
            this.textBoxCellCr.Name = "textBoxCellCr";
            this.textBoxCellCr.Size = new System.Drawing.Size(110, 21);
            cellStyle19.Border = border1;
            cellStyle19.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle19.Format = "#,##0";
            this.textBoxCellCr.Style = cellStyle19;
            this.textBoxCellCr.DataField = "貸方";
            this.textBoxCellCr.ReadOnly = true;
            this.textBoxCellZan.Location = new System.Drawing.Point(1044, 0);
            this.textBoxCellZan.Name = "textBoxCellZan";
            this.textBoxCellZan.Size = new System.Drawing.Size(120, 21);
            cellStyle20.Border = border1;
            cellStyle20.TextAlign = MultiRowContentAlignment.MiddleRight;
            cellStyle20.Format = "#,##0";
            this.textBoxCellZan.Style = cellStyle20;
            this.textBoxCellZan.DataField = "残高";
            this.textBoxCellZan.ReadOnly = true;
            this.ColumnHeaders.AddRange(new ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 44;
            this.Width = 1164;
        }
    }
}
