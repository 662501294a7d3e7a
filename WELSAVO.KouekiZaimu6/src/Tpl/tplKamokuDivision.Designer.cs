namespace WELSAVO.KouekiZaimu6.Tpl
{
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class tplKamokuDivision : GrapeCity.Win.MultiRow.Template
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private GrapeCity.Win.MultiRow.LabelCell labelCellKariKamoku;
        private GrapeCity.Win.MultiRow.LabelCell labelCell1;
        private GrapeCity.Win.MultiRow.LabelCell labelCell2;
        private GrapeCity.Win.MultiRow.LabelCell labelCellA;
        private GrapeCity.Win.MultiRow.LabelCell labelCellB;
        private GrapeCity.Win.MultiRow.LabelCell labelCellC;
        private GrapeCity.Win.MultiRow.LabelCell labelCellJ;
        private GrapeCity.Win.MultiRow.LabelCell labelCell7;
        private GrapeCity.Win.MultiRow.LabelCell labelCell8;
        private GrapeCity.Win.MultiRow.LabelCell labelCell9;
        private GrapeCity.Win.MultiRow.LabelCell labelCellD;
        private GrapeCity.Win.MultiRow.LabelCell labelCellE;
        private GrapeCity.Win.MultiRow.LabelCell labelCellU;
        private GrapeCity.Win.MultiRow.LabelCell labelCellF;
        private GrapeCity.Win.MultiRow.LabelCell labelCellG;
        private GrapeCity.Win.MultiRow.LabelCell labelCellH;
        private GrapeCity.Win.MultiRow.LabelCell labelCellW;
        private GrapeCity.Win.MultiRow.LabelCell labelCell17;
        private GrapeCity.Win.MultiRow.LabelCell labelCell18;
        private GrapeCity.Win.MultiRow.LabelCell labelCell19;
        private GrapeCity.Win.MultiRow.LabelCell labelCellL;
        private GrapeCity.Win.MultiRow.LabelCell labelCellM;
        private GrapeCity.Win.MultiRow.LabelCell labelCellN;
        private GrapeCity.Win.MultiRow.LabelCell labelCellO;
        private GrapeCity.Win.MultiRow.LabelCell labelCellP;
        private GrapeCity.Win.MultiRow.LabelCell labelCellQ;
        private GrapeCity.Win.MultiRow.LabelCell labelCellR;
        private GrapeCity.Win.MultiRow.LabelCell labelCellK;


        public tplKamokuDivision()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region デザイン部コード 

        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            this.labelCellKariKamoku = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell1 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell2 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellA = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellB = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellC = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellJ = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell7 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell8 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell9 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellD = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellE = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellU = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellF = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellG = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellH = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellW = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell17 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell18 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCell19 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellL = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellM = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellN = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellO = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellP = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellQ = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellR = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellK = new GrapeCity.Win.MultiRow.LabelCell();
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellKariKamoku);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCell1);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCell2);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellA);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellB);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellC);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellJ);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCell7);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCell8);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCell9);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellD);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellE);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellU);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellF);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellG);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellH);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellW);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCell17);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCell18);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCell19);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellL);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellM);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellN);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellO);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellP);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellQ);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellR);
            ((GrapeCity.Win.MultiRow.Section)(Row)).Cells.Add(this.labelCellK);
            cellStyle3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Section)(Row)).DefaultCellStyle = cellStyle3;
            this.Row.Height = 399;
            ((GrapeCity.Win.MultiRow.Section)(Row)).Width = 162;
            // 
            // labelCellKariKamoku
            // 
            this.labelCellKariKamoku.Location = new System.Drawing.Point(0, 0);
            this.labelCellKariKamoku.Name = "labelCellKariKamoku";
            this.labelCellKariKamoku.Selectable = false;
            this.labelCellKariKamoku.Size = new System.Drawing.Size(26, 63);
            cellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle4.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle4.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle4.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle4.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellKariKamoku.Style = cellStyle4;
            this.labelCellKariKamoku.TabIndex = 1;
            this.labelCellKariKamoku.Value = "貸借対照表";
            // 
            // labelCell1
            // 
            this.labelCell1.Location = new System.Drawing.Point(0, 63);
            this.labelCell1.Name = "labelCell1";
            this.labelCell1.Selectable = false;
            this.labelCell1.Size = new System.Drawing.Size(26, 189);
            cellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle5.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle5.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle5.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle5.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell1.Style = cellStyle5;
            this.labelCell1.TabIndex = 23;
            this.labelCell1.Value = "正味財産増減計算書";
            // 
            // labelCell2
            // 
            this.labelCell2.Location = new System.Drawing.Point(0, 252);
            this.labelCell2.Name = "labelCell2";
            this.labelCell2.Selectable = false;
            this.labelCell2.Size = new System.Drawing.Size(26, 147);
            cellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle6.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle6.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle6.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle6.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell2.Style = cellStyle6;
            this.labelCell2.TabIndex = 24;
            this.labelCell2.Value = "収支計算書";
            // 
            // labelCellA
            // 
            this.labelCellA.Location = new System.Drawing.Point(26, 0);
            this.labelCellA.Name = "labelCellA";
            this.labelCellA.Size = new System.Drawing.Size(136, 21);
            this.labelCellA.TabIndex = 0;
            this.labelCellA.Tag = "A";
            this.labelCellA.Value = "資産の部";
            // 
            // labelCellB
            // 
            this.labelCellB.Location = new System.Drawing.Point(26, 21);
            this.labelCellB.Name = "labelCellB";
            this.labelCellB.Size = new System.Drawing.Size(136, 21);
            this.labelCellB.TabIndex = 1;
            this.labelCellB.Tag = "B";
            this.labelCellB.Value = "負債の部";
            // 
            // labelCellC
            // 
            this.labelCellC.Location = new System.Drawing.Point(26, 42);
            this.labelCellC.Name = "labelCellC";
            this.labelCellC.Size = new System.Drawing.Size(136, 21);
            this.labelCellC.TabIndex = 2;
            this.labelCellC.Tag = "C";
            this.labelCellC.Value = "正味財産の部";
            // 
            // labelCellJ
            // 
            this.labelCellJ.Location = new System.Drawing.Point(26, 210);
            this.labelCellJ.Name = "labelCellJ";
            this.labelCellJ.Size = new System.Drawing.Size(136, 21);
            this.labelCellJ.TabIndex = 10;
            this.labelCellJ.Tag = "J";
            this.labelCellJ.Value = "指定正味財産増減";
            // 
            // labelCell7
            // 
            this.labelCell7.Location = new System.Drawing.Point(26, 63);
            this.labelCell7.Name = "labelCell7";
            this.labelCell7.Selectable = false;
            this.labelCell7.Size = new System.Drawing.Size(26, 147);
            cellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle23.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle23.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle23.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle23.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCell7.Style = cellStyle23;
            this.labelCell7.TabIndex = 29;
            this.labelCell7.Value = "一般正味財産";
            // 
            // labelCell8
            // 
            this.labelCell8.Location = new System.Drawing.Point(52, 63);
            this.labelCell8.Name = "labelCell8";
            this.labelCell8.Selectable = false;
            this.labelCell8.Size = new System.Drawing.Size(42, 63);
            cellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle26.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCell8.Style = cellStyle26;
            this.labelCell8.TabIndex = 30;
            this.labelCell8.Value = "経常";
            // 
            // labelCell9
            // 
            this.labelCell9.Location = new System.Drawing.Point(52, 126);
            this.labelCell9.Name = "labelCell9";
            this.labelCell9.Selectable = false;
            this.labelCell9.Size = new System.Drawing.Size(42, 42);
            cellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle29.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCell9.Style = cellStyle29;
            this.labelCell9.TabIndex = 31;
            this.labelCell9.Value = "経常外";
            // 
            // labelCellD
            // 
            this.labelCellD.Location = new System.Drawing.Point(94, 63);
            this.labelCellD.Name = "labelCellD";
            this.labelCellD.Size = new System.Drawing.Size(68, 21);
            this.labelCellD.TabIndex = 3;
            this.labelCellD.Tag = "D";
            this.labelCellD.Value = "収益";
            // 
            // labelCellE
            // 
            this.labelCellE.Location = new System.Drawing.Point(94, 84);
            this.labelCellE.Name = "labelCellE";
            this.labelCellE.Size = new System.Drawing.Size(68, 21);
            this.labelCellE.TabIndex = 4;
            this.labelCellE.Tag = "E";
            this.labelCellE.Value = "費用";
            // 
            // labelCellU
            // 
            this.labelCellU.Location = new System.Drawing.Point(94, 105);
            this.labelCellU.Name = "labelCellU";
            this.labelCellU.Size = new System.Drawing.Size(68, 21);
            this.labelCellU.TabIndex = 5;
            this.labelCellU.Tag = "U";
            this.labelCellU.Value = "評価損益等";
            // 
            // labelCellF
            // 
            this.labelCellF.Location = new System.Drawing.Point(94, 126);
            this.labelCellF.Name = "labelCellF";
            this.labelCellF.Size = new System.Drawing.Size(68, 21);
            this.labelCellF.TabIndex = 6;
            this.labelCellF.Tag = "F";
            this.labelCellF.Value = "収益";
            // 
            // labelCellG
            // 
            this.labelCellG.Location = new System.Drawing.Point(94, 147);
            this.labelCellG.Name = "labelCellG";
            this.labelCellG.Size = new System.Drawing.Size(68, 21);
            this.labelCellG.TabIndex = 7;
            this.labelCellG.Tag = "G";
            this.labelCellG.Value = "費用";
            // 
            // labelCellH
            // 
            this.labelCellH.Location = new System.Drawing.Point(52, 168);
            this.labelCellH.Name = "labelCellH";
            this.labelCellH.Size = new System.Drawing.Size(110, 21);
            this.labelCellH.TabIndex = 8;
            this.labelCellH.Tag = "H";
            this.labelCellH.Value = "法人税等";
            // 
            // labelCellW
            // 
            this.labelCellW.Location = new System.Drawing.Point(52, 189);
            this.labelCellW.Name = "labelCellW";
            this.labelCellW.Size = new System.Drawing.Size(110, 21);
            this.labelCellW.TabIndex = 9;
            this.labelCellW.Tag = "W";
            this.labelCellW.Value = "他会計振替額";
            // 
            // labelCell17
            // 
            this.labelCell17.Location = new System.Drawing.Point(26, 252);
            this.labelCell17.Name = "labelCell17";
            this.labelCell17.Selectable = false;
            this.labelCell17.Size = new System.Drawing.Size(68, 42);
            cellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle32.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCell17.Style = cellStyle32;
            this.labelCell17.TabIndex = 39;
            this.labelCell17.Value = "事業活動";
            // 
            // labelCell18
            // 
            this.labelCell18.Location = new System.Drawing.Point(26, 294);
            this.labelCell18.Name = "labelCell18";
            this.labelCell18.Selectable = false;
            this.labelCell18.Size = new System.Drawing.Size(68, 42);
            cellStyle35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle35.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCell18.Style = cellStyle35;
            this.labelCell18.TabIndex = 40;
            this.labelCell18.Value = "投資活動";
            // 
            // labelCell19
            // 
            this.labelCell19.Location = new System.Drawing.Point(26, 336);
            this.labelCell19.Name = "labelCell19";
            this.labelCell19.Selectable = false;
            this.labelCell19.Size = new System.Drawing.Size(68, 42);
            cellStyle36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cellStyle36.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.labelCell19.Style = cellStyle36;
            this.labelCell19.TabIndex = 41;
            this.labelCell19.Value = "財務活動";
            // 
            // labelCellL
            // 
            this.labelCellL.Location = new System.Drawing.Point(94, 252);
            this.labelCellL.Name = "labelCellL";
            this.labelCellL.Size = new System.Drawing.Size(68, 21);
            this.labelCellL.TabIndex = 11;
            this.labelCellL.Tag = "L";
            this.labelCellL.Value = "収入";
            // 
            // labelCellM
            // 
            this.labelCellM.Location = new System.Drawing.Point(94, 273);
            this.labelCellM.Name = "labelCellM";
            this.labelCellM.Size = new System.Drawing.Size(68, 21);
            this.labelCellM.TabIndex = 12;
            this.labelCellM.Tag = "M";
            this.labelCellM.Value = "支出";
            // 
            // labelCellN
            // 
            this.labelCellN.Location = new System.Drawing.Point(94, 294);
            this.labelCellN.Name = "labelCellN";
            this.labelCellN.Size = new System.Drawing.Size(68, 21);
            this.labelCellN.TabIndex = 13;
            this.labelCellN.Tag = "N";
            this.labelCellN.Value = "収入";
            // 
            // labelCellO
            // 
            this.labelCellO.Location = new System.Drawing.Point(94, 315);
            this.labelCellO.Name = "labelCellO";
            this.labelCellO.Size = new System.Drawing.Size(68, 21);
            this.labelCellO.TabIndex = 14;
            this.labelCellO.Tag = "O";
            this.labelCellO.Value = "支出";
            // 
            // labelCellP
            // 
            this.labelCellP.Location = new System.Drawing.Point(94, 336);
            this.labelCellP.Name = "labelCellP";
            this.labelCellP.Size = new System.Drawing.Size(68, 21);
            this.labelCellP.TabIndex = 15;
            this.labelCellP.Tag = "P";
            this.labelCellP.Value = "収入";
            // 
            // labelCellQ
            // 
            this.labelCellQ.Location = new System.Drawing.Point(94, 357);
            this.labelCellQ.Name = "labelCellQ";
            this.labelCellQ.Size = new System.Drawing.Size(68, 21);
            this.labelCellQ.TabIndex = 16;
            this.labelCellQ.Tag = "Q";
            this.labelCellQ.Value = "支出";
            // 
            // labelCellR
            // 
            this.labelCellR.Location = new System.Drawing.Point(26, 378);
            this.labelCellR.Name = "labelCellR";
            this.labelCellR.Size = new System.Drawing.Size(136, 21);
            this.labelCellR.TabIndex = 17;
            this.labelCellR.Tag = "R";
            this.labelCellR.Value = "予備費";
            // 
            // labelCellK
            // 
            this.labelCellK.Location = new System.Drawing.Point(26, 231);
            this.labelCellK.Name = "labelCellK";
            this.labelCellK.Size = new System.Drawing.Size(136, 21);
            this.labelCellK.TabIndex = 42;
            this.labelCellK.Tag = "K";
            this.labelCellK.Value = "基金増減";
            // 
            // tplKamokuDivision
            // 
            this.Height = 399;
            this.Width = 162;

        }

        #endregion
    }
}
