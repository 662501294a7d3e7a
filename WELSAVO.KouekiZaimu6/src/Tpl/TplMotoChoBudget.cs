/*
 * Lays out a GrapeCity MultiRow grid template for a ledger-style view. It has a 40-pixel, two-tier
 * header of titled cells and a 60-pixel row whose cells bind by DataField name to columns of the
 * grid's data source. Every value cell is display-only.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;

namespace WELSAVO.KouekiZaimu6.Tpl
{
    [ToolboxItem(true)]
    public sealed class TplMotoChoBudget : Template
    {
        private IContainer components;
        private ColumnHeaderSection columnHeaderSection1;

        public TplMotoChoBudget()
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

        /// <summary>
        /// Header cells and row cells share x-coordinates: remarks span 372 to 665, and the amount
        /// columns start at 665, 749 and 833, each 84 wide. Moving a column means changing both
        /// sections together.
        /// </summary>
        private void InitializeComponent()
        {
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell10 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell8 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.gcNumberCell4 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCellTekiyo1 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell3 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellTekiyo2 = new GrapeCity.Win.MultiRow.LabelCell();
            this.gcNumberCell1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumberCell2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.labelCell1 = new GrapeCity.Win.MultiRow.LabelCell();
            this.comboBoxCellSubSeg = new GrapeCity.Win.MultiRow.ComboBoxCell();
            this.labelCellTekiyoOther = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell4 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell6 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell2 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell5 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell9 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell12 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell13 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell7 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell14 = new GrapeCity.Win.MultiRow.LabelCell();
            this.Row.Cells.Add(this.labelCell14);
            this.Row.Cells.Add(this.labelCellTekiyo2);
            this.Row.Cells.Add(this.labelCellTekiyoOther);
            this.Row.Cells.Add(this.gcNumberCell4);
            this.Row.Cells.Add(this.labelCellTekiyo1);
            this.Row.Cells.Add(this.labelCell3);
            this.Row.Cells.Add(this.gcNumberCell1);
            this.Row.Cells.Add(this.gcNumberCell2);
            this.Row.Cells.Add(this.labelCell1);
            this.Row.Cells.Add(this.comboBoxCellSubSeg);
            this.Row.Cells.Add(this.labelCell4);
            this.Row.Cells.Add(this.labelCell6);
            this.Row.Cells.Add(this.labelCellID);
            this.Row.Cells.Add(this.labelCell2);
            this.Row.Cells.Add(this.labelCell5);
            this.Row.Cells.Add(this.labelCell9);
            this.Row.Cells.Add(this.labelCell12);
            this.Row.Cells.Add(this.labelCell13);
            this.Row.Cells.Add(this.labelCell7);
            this.Row.Height = 60;
            this.Row.Width = 917;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell10);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
            this.columnHeaderSection1.Height = 40;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 917;
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(2, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(39, 40);
            this.columnHeaderCell1.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
            };
            this.columnHeaderCell1.TabIndex = 0;
            this.columnHeaderCell1.Value = "月日";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(41, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(62, 40);
            this.columnHeaderCell4.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
            };
            this.columnHeaderCell4.TabIndex = 2;
            this.columnHeaderCell4.Value = "伝票番号";
            // 
            // columnHeaderCell10
            // 
            this.columnHeaderCell10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell10.Location = new System.Drawing.Point(372, 0);
            this.columnHeaderCell10.Name = "columnHeaderCell10";
            this.columnHeaderCell10.Size = new System.Drawing.Size(293, 20);
            this.columnHeaderCell10.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
            };
            this.columnHeaderCell10.TabIndex = 4;
            this.columnHeaderCell10.Value = "摘要";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell5.Location = new System.Drawing.Point(665, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(84, 40);
            this.columnHeaderCell5.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
            };
            this.columnHeaderCell5.TabIndex = 6;
            this.columnHeaderCell5.Value = "予算";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.Location = new System.Drawing.Point(749, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new System.Drawing.Size(84, 40);
            this.columnHeaderCell6.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
            };
            this.columnHeaderCell6.TabIndex = 7;
            this.columnHeaderCell6.Value = "実績";
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell7.Location = new System.Drawing.Point(833, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new System.Drawing.Size(84, 40);
            this.columnHeaderCell7.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
            };
            this.columnHeaderCell7.TabIndex = 8;
            this.columnHeaderCell7.Value = "予算残高";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(103, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(169, 40);
            this.columnHeaderCell3.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
            };
            this.columnHeaderCell3.TabIndex = 12;
            this.columnHeaderCell3.Value = "相手科目";
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.Location = new System.Drawing.Point(272, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(100, 40);
            this.columnHeaderCell2.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
            };
            this.columnHeaderCell2.TabIndex = 13;
            this.columnHeaderCell2.Value = "相手補助科目";
            // 
            // columnHeaderCell8
            // 
            this.columnHeaderCell8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell8.Location = new System.Drawing.Point(372, 20);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.Size = new System.Drawing.Size(293, 20);
            this.columnHeaderCell8.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black) },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
            };
            this.columnHeaderCell8.TabIndex = 14;
            this.columnHeaderCell8.Value = "支払先";
            // 
            // gcNumberCell4
            // 
            this.gcNumberCell4.DataField = "drAmo";
            this.gcNumberCell4.DropDown.AllowDrop = false;
            this.gcNumberCell4.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell4.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCell4.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell4.Location = new System.Drawing.Point(665, 40);
            this.gcNumberCell4.Name = "gcNumberCell4";
            this.gcNumberCell4.ReadOnly = true;
            this.gcNumberCell4.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.gcNumberCell4.Size = new System.Drawing.Size(84, 20);
            this.gcNumberCell4.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border(new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver)),
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight,
            };
            this.gcNumberCell4.TabIndex = 4;
            // 
            // labelCellTekiyo1
            //
            this.labelCellTekiyo1.DataField = "remark1";
            this.labelCellTekiyo1.Location = new System.Drawing.Point(372, 0);
            this.labelCellTekiyo1.Name = "labelCellTekiyo1";
            this.labelCellTekiyo1.Size = new System.Drawing.Size(293, 20);
            this.labelCellTekiyo1.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border()
                {
                    Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCellTekiyo1.TabIndex = 8;
            // 
            // labelCell3
            // 
            this.labelCell3.DataField = "slipNo";
            this.labelCell3.Location = new System.Drawing.Point(41, 20);
            this.labelCell3.Name = "labelCell3";
            this.labelCell3.Size = new System.Drawing.Size(62, 40);
            this.labelCell3.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCell3.TabIndex = 9;
            // 
            // labelCellTekiyo2
            //
            this.labelCellTekiyo2.DataField = "remark2";
            this.labelCellTekiyo2.Location = new System.Drawing.Point(372, 20);
            this.labelCellTekiyo2.Name = "labelCellTekiyo2";
            this.labelCellTekiyo2.Size = new System.Drawing.Size(293, 20);
            this.labelCellTekiyo2.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border()
                {
                    Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCellTekiyo2.TabIndex = 12;
            // 
            // gcNumberCell1
            //
            this.gcNumberCell1.DataField = "crAmo";
            this.gcNumberCell1.DropDown.AllowDrop = false;
            this.gcNumberCell1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell1.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCell1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell1.Location = new System.Drawing.Point(749, 40);
            this.gcNumberCell1.Name = "gcNumberCell1";
            this.gcNumberCell1.ReadOnly = true;
            this.gcNumberCell1.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.gcNumberCell1.Size = new System.Drawing.Size(84, 20);
            this.gcNumberCell1.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border(new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver)),
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight,
            };
            this.gcNumberCell1.TabIndex = 13;
            // 
            // gcNumberCell2
            //
            this.gcNumberCell2.DataField = "balance";
            this.gcNumberCell2.DropDown.AllowDrop = false;
            this.gcNumberCell2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell2.Fields.IntegerPart.MaxDigits = 11;
            this.gcNumberCell2.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell2.Location = new System.Drawing.Point(833, 0);
            this.gcNumberCell2.Name = "gcNumberCell2";
            this.gcNumberCell2.ReadOnly = true;
            this.gcNumberCell2.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.gcNumberCell2.Size = new System.Drawing.Size(84, 60);
            this.gcNumberCell2.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight,
            };
            this.gcNumberCell2.TabIndex = 14;
            // 
            // labelCell1
            //
            this.labelCell1.DataField = "slipDateDspStyle";
            this.labelCell1.Location = new System.Drawing.Point(2, 0);
            this.labelCell1.Name = "labelCell1";
            this.labelCell1.Size = new System.Drawing.Size(39, 20);
            this.labelCell1.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border()
                {
                    Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCell1.TabIndex = 17;
            // 
            // comboBoxCellSubSeg
            // 
            this.comboBoxCellSubSeg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxCellSubSeg.Location = new System.Drawing.Point(41, 0);
            this.comboBoxCellSubSeg.Name = "comboBoxCellSubSeg";
            this.comboBoxCellSubSeg.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.NotShown;
            this.comboBoxCellSubSeg.Size = new System.Drawing.Size(62, 20);
            this.comboBoxCellSubSeg.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border()
                {
                    Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
                SelectionForeColor = System.Drawing.Color.Black,
            };
            this.comboBoxCellSubSeg.TabIndex = 20;
            // 
            // labelCellTekiyoOther
            //
            this.labelCellTekiyoOther.DataField = "remark3";
            this.labelCellTekiyoOther.Location = new System.Drawing.Point(372, 20);
            this.labelCellTekiyoOther.Name = "labelCellTekiyoOther";
            this.labelCellTekiyoOther.Size = new System.Drawing.Size(293, 20);
            this.labelCellTekiyoOther.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border()
                {
                    Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                SelectionBackColor = System.Drawing.Color.Transparent,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
            };
            this.labelCellTekiyoOther.TabIndex = 22;
            // 
            // labelCell4
            // 
            this.labelCell4.Location = new System.Drawing.Point(2, 20);
            this.labelCell4.Name = "labelCell4";
            this.labelCell4.Size = new System.Drawing.Size(39, 40);
            this.labelCell4.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border()
                {
                    Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCell4.TabIndex = 24;
            // 
            // labelCell6
            //
            this.labelCell6.DataField = "aiteKamokuDispName";
            this.labelCell6.Location = new System.Drawing.Point(140, 0);
            this.labelCell6.Name = "labelCell6";
            this.labelCell6.Size = new System.Drawing.Size(132, 60);
            this.labelCell6.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border(new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver)),
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCell6.TabIndex = 26;
            // 
            // labelCellID
            //
            this.labelCellID.DataField = "id";
            this.labelCellID.Location = new System.Drawing.Point(2, 83);
            this.labelCellID.Name = "labelCellID";
            this.labelCellID.Size = new System.Drawing.Size(39, 20);
            this.labelCellID.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border()
                {
                    Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                },
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCellID.TabIndex = 27;
            this.labelCellID.Visible = false;
            // 
            // labelCell2
            // 
            this.labelCell2.DataField = "aiteInpId";
            this.labelCell2.Location = new System.Drawing.Point(103, 0);
            this.labelCell2.Name = "labelCell2";
            this.labelCell2.Size = new System.Drawing.Size(37, 60);
            this.labelCell2.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border(new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver)),
                Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCell2.TabIndex = 28;
            // 
            // labelCell5
            //
            this.labelCell5.DataField = "aiteHojyoName";
            this.labelCell5.Location = new System.Drawing.Point(295, 0);
            this.labelCell5.Name = "labelCell5";
            this.labelCell5.Size = new System.Drawing.Size(77, 60);
            this.labelCell5.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border(new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver)),
                Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCell5.TabIndex = 29;
            // 
            // labelCell9
            //
            this.labelCell9.DataField = "aiteHojyoCD";
            this.labelCell9.Location = new System.Drawing.Point(272, 0);
            this.labelCell9.Name = "labelCell9";
            this.labelCell9.Size = new System.Drawing.Size(23, 60);
            this.labelCell9.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border(new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver)),
                Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCell9.TabIndex = 30;
            // 
            // labelCell12
            //
            this.labelCell12.DataField = "payeeName";
            this.labelCell12.Location = new System.Drawing.Point(434, 40);
            this.labelCell12.Name = "labelCell12";
            this.labelCell12.Size = new System.Drawing.Size(231, 20);
            this.labelCell12.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border(new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver)),
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCell12.TabIndex = 31;
            // 
            // labelCell13
            //
            this.labelCell13.DataField = "payeeCd";
            this.labelCell13.Location = new System.Drawing.Point(372, 40);
            this.labelCell13.Name = "labelCell13";
            this.labelCell13.Size = new System.Drawing.Size(62, 20);
            this.labelCell13.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border(new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver), new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver)),
                Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCell13.TabIndex = 32;
            // 
            // labelCell7
            // 
            this.labelCell7.DataField = "taxShortName";
            this.labelCell7.Location = new System.Drawing.Point(665, 0);
            this.labelCell7.Name = "labelCell7";
            this.labelCell7.Size = new System.Drawing.Size(168, 20);
            this.labelCell7.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border()
                {
                    Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                },
                Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCell7.TabIndex = 33;
            // 
            // labelCell14    
            //
            this.labelCell14.DataField = "Symbol";
            this.labelCell14.Location = new System.Drawing.Point(665, 20);
            this.labelCell14.Name = "labelCell14";
            this.labelCell14.Size = new System.Drawing.Size(168, 20);
            this.labelCell14.Style = new GrapeCity.Win.MultiRow.CellStyle()
            {
                Border = new GrapeCity.Win.MultiRow.Border()
                {
                    Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                    Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver),
                },
                Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ImeMode = System.Windows.Forms.ImeMode.Off,
                SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
            };
            this.labelCell14.TabIndex = 34;
            // 
            // Section1
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            // 
            // Template
            // 
            this.DefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle()
            {
                BackColor = System.Drawing.Color.Transparent,
                BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.LeftTop),
                Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver) },
                DisabledBackColor = System.Drawing.SystemColors.Control,
                DisabledForeColor = System.Drawing.SystemColors.GrayText,
                Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))),
                ForeColor = System.Drawing.SystemColors.WindowText,
                Format = "",
                GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.LeftTop,
                GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.Horizontal,
                ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter,
                ImeMode = System.Windows.Forms.ImeMode.NoControl,
                ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.On,
                LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.AdjustWidth,
                Margin = new System.Windows.Forms.Padding(0),
                Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False,
                Padding = new System.Windows.Forms.Padding(0),
                PatternColor = System.Drawing.SystemColors.WindowText,
                PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None,
                SelectionForeColor = System.Drawing.Color.Black,
                TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.AntiAlias,
                TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft,
                TextAngle = 0F,
                TextEffect = GrapeCity.Win.MultiRow.TextEffect.Overlay,
                TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay,
                TextIndent = 0,
                TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False,
                UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False,
                WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True
            };
            this.Height = 100;
            this.Width = 917;

        }

        /// <summary>
        /// These cells are created, placed and styled only in InitializeComponent.
        /// </summary>
        private ColumnHeaderCell columnHeaderCell1;
        private LabelCell labelCell1;
        private ColumnHeaderCell columnHeaderCell4;
        private LabelCell labelCell3;
        private LabelCell labelCell5;
        private LabelCell labelCell6;
        private ColumnHeaderCell columnHeaderCell10;
        private ColumnHeaderCell columnHeaderCell5;
        private ColumnHeaderCell columnHeaderCell6;
        private ColumnHeaderCell columnHeaderCell7;
        private ColumnHeaderCell columnHeaderCell3;
        private ColumnHeaderCell columnHeaderCell2;
        private LabelCell labelCell14;
        private LabelCell labelCellTekiyo2;
        private LabelCell labelCellTekiyoOther;
        private ColumnHeaderCell columnHeaderCell8;
        /// <summary>
        /// Amount cells take at most 11 integer digits and no decimals, so the largest value shown
        /// is 99,999,999,999.
        /// </summary>
        private GcNumberCell gcNumberCell4;
        private LabelCell labelCellTekiyo1;
        private GcNumberCell gcNumberCell1;
        private GcNumberCell gcNumberCell2;
        private LabelCell labelCell7;
        private LabelCell labelCellID;
        private LabelCell labelCell2;
        private LabelCell labelCell9;
        private ComboBoxCell comboBoxCellSubSeg;
        private LabelCell labelCell4;
        private LabelCell labelCell12;
        private LabelCell labelCell13;
    }
}
