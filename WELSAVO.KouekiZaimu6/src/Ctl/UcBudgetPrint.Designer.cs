namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcBudgetPrint
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.gcTextBoxTitle = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBoxPrintLKamokuMoney = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintSeg = new System.Windows.Forms.CheckBox();
            this.checkBoxNewLine = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintKessai = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintRemark = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintNote = new System.Windows.Forms.CheckBox();
            this.checkBoxThousandYen = new System.Windows.Forms.CheckBox();
            this.ucComboPrintKamoku = new WELSAVO.KouekiZaimu6.Ctl.UcComboPrintKamokuForSettlement();
            this.ucComboKakoM = new WELSAVO.KouekiZaimu6.Ctl.UcComboKako();
            this.ucComboKakoL = new WELSAVO.KouekiZaimu6.Ctl.UcComboKako();
            this.ucComboKamokuLevel = new WELSAVO.KouekiZaimu6.Ctl.UcComboKamokuLevel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonCol2 = new System.Windows.Forms.RadioButton();
            this.radioButtonCol1 = new System.Windows.Forms.RadioButton();
            this.radioButtonNon = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLeft = new System.Windows.Forms.Label();
            this.numericUpDownLeft = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPrintKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKakoM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKakoL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKamokuLevel)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTextBoxTitle
            // 
            this.gcTextBoxTitle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxTitle.Location = new System.Drawing.Point(94, 137);
            this.gcTextBoxTitle.Name = "gcTextBoxTitle";
            this.gcTextBoxTitle.Size = new System.Drawing.Size(383, 26);
            this.gcTextBoxTitle.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(6, 140);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 18);
            this.label7.TabIndex = 31;
            this.label7.Text = "帳票タイトル";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 42;
            this.label1.Text = "印刷科目";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(6, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 18);
            this.label10.TabIndex = 39;
            this.label10.Text = "大科目括弧";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(6, 109);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 18);
            this.label11.TabIndex = 39;
            this.label11.Text = "中科目括弧";
            // 
            // checkBoxPrintLKamokuMoney
            // 
            this.checkBoxPrintLKamokuMoney.AutoSize = true;
            this.checkBoxPrintLKamokuMoney.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintLKamokuMoney.Location = new System.Drawing.Point(245, 169);
            this.checkBoxPrintLKamokuMoney.Name = "checkBoxPrintLKamokuMoney";
            this.checkBoxPrintLKamokuMoney.Size = new System.Drawing.Size(123, 22);
            this.checkBoxPrintLKamokuMoney.TabIndex = 8;
            this.checkBoxPrintLKamokuMoney.Text = "大科目の金額印刷";
            this.checkBoxPrintLKamokuMoney.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintSeg
            // 
            this.checkBoxPrintSeg.AutoSize = true;
            this.checkBoxPrintSeg.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintSeg.Location = new System.Drawing.Point(94, 225);
            this.checkBoxPrintSeg.Name = "checkBoxPrintSeg";
            this.checkBoxPrintSeg.Size = new System.Drawing.Size(135, 22);
            this.checkBoxPrintSeg.TabIndex = 7;
            this.checkBoxPrintSeg.Text = "区分名称を印刷する";
            this.checkBoxPrintSeg.UseVisualStyleBackColor = true;
            // 
            // checkBoxNewLine
            // 
            this.checkBoxNewLine.AutoSize = true;
            this.checkBoxNewLine.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxNewLine.Location = new System.Drawing.Point(94, 169);
            this.checkBoxNewLine.Name = "checkBoxNewLine";
            this.checkBoxNewLine.Size = new System.Drawing.Size(123, 22);
            this.checkBoxNewLine.TabIndex = 5;
            this.checkBoxNewLine.Text = "指定場所での改行";
            this.checkBoxNewLine.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintKessai
            // 
            this.checkBoxPrintKessai.AutoSize = true;
            this.checkBoxPrintKessai.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintKessai.Location = new System.Drawing.Point(94, 197);
            this.checkBoxPrintKessai.Name = "checkBoxPrintKessai";
            this.checkBoxPrintKessai.Size = new System.Drawing.Size(123, 22);
            this.checkBoxPrintKessai.TabIndex = 6;
            this.checkBoxPrintKessai.Text = "決裁欄を印刷する";
            this.checkBoxPrintKessai.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintRemark
            // 
            this.checkBoxPrintRemark.AutoSize = true;
            this.checkBoxPrintRemark.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintRemark.Location = new System.Drawing.Point(245, 197);
            this.checkBoxPrintRemark.Name = "checkBoxPrintRemark";
            this.checkBoxPrintRemark.Size = new System.Drawing.Size(111, 22);
            this.checkBoxPrintRemark.TabIndex = 9;
            this.checkBoxPrintRemark.Text = "備考を印刷する";
            this.checkBoxPrintRemark.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintNote
            // 
            this.checkBoxPrintNote.AutoSize = true;
            this.checkBoxPrintNote.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintNote.Location = new System.Drawing.Point(245, 225);
            this.checkBoxPrintNote.Name = "checkBoxPrintNote";
            this.checkBoxPrintNote.Size = new System.Drawing.Size(111, 22);
            this.checkBoxPrintNote.TabIndex = 10;
            this.checkBoxPrintNote.Text = "注記を印刷する";
            this.checkBoxPrintNote.UseVisualStyleBackColor = true;
            // 
            // checkBoxThousandYen
            // 
            this.checkBoxThousandYen.AutoSize = true;
            this.checkBoxThousandYen.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxThousandYen.Location = new System.Drawing.Point(94, 253);
            this.checkBoxThousandYen.Name = "checkBoxThousandYen";
            this.checkBoxThousandYen.Size = new System.Drawing.Size(111, 22);
            this.checkBoxThousandYen.TabIndex = 7;
            this.checkBoxThousandYen.Text = "千円単位で表示";
            this.checkBoxThousandYen.UseVisualStyleBackColor = true;
            // 
            // ucComboPrintKamoku
            // 
            this.ucComboPrintKamoku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboPrintKamoku.FormattingEnabled = true;
            this.ucComboPrintKamoku.IniFileKeyName = null;
            this.ucComboPrintKamoku.IniFileSecName = null;
            this.ucComboPrintKamoku.Location = new System.Drawing.Point(94, 9);
            this.ucComboPrintKamoku.Name = "ucComboPrintKamoku";
            this.ucComboPrintKamoku.Size = new System.Drawing.Size(383, 26);
            this.ucComboPrintKamoku.TabIndex = 0;
            // 
            // ucComboKakoM
            // 
            this.ucComboKakoM.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboKakoM.FormattingEnabled = true;
            this.ucComboKakoM.IniFileKeyName = null;
            this.ucComboKakoM.IniFileSecName = null;
            this.ucComboKakoM.Location = new System.Drawing.Point(94, 105);
            this.ucComboKakoM.Name = "ucComboKakoM";
            this.ucComboKakoM.Size = new System.Drawing.Size(153, 26);
            this.ucComboKakoM.TabIndex = 3;
            // 
            // ucComboKakoL
            // 
            this.ucComboKakoL.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboKakoL.FormattingEnabled = true;
            this.ucComboKakoL.IniFileKeyName = null;
            this.ucComboKakoL.IniFileSecName = null;
            this.ucComboKakoL.Location = new System.Drawing.Point(94, 73);
            this.ucComboKakoL.Name = "ucComboKakoL";
            this.ucComboKakoL.Size = new System.Drawing.Size(153, 26);
            this.ucComboKakoL.TabIndex = 2;
            // 
            // ucComboKamokuLevel
            // 
            this.ucComboKamokuLevel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboKamokuLevel.FormattingEnabled = true;
            this.ucComboKamokuLevel.IniFileKeyName = "中小細";
            this.ucComboKamokuLevel.IniFileSecName = null;
            this.ucComboKamokuLevel.Location = new System.Drawing.Point(94, 41);
            this.ucComboKamokuLevel.Name = "ucComboKamokuLevel";
            this.ucComboKamokuLevel.Size = new System.Drawing.Size(383, 26);
            this.ucComboKamokuLevel.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonCol2);
            this.groupBox1.Controls.Add(this.radioButtonCol1);
            this.groupBox1.Controls.Add(this.radioButtonNon);
            this.groupBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(483, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(194, 109);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ヘッダーに印刷する予算区分名";
            // 
            // radioButtonCol2
            // 
            this.radioButtonCol2.AutoSize = true;
            this.radioButtonCol2.Location = new System.Drawing.Point(6, 80);
            this.radioButtonCol2.Name = "radioButtonCol2";
            this.radioButtonCol2.Size = new System.Drawing.Size(69, 22);
            this.radioButtonCol2.TabIndex = 0;
            this.radioButtonCol2.TabStop = true;
            this.radioButtonCol2.Text = "金額列2";
            this.radioButtonCol2.UseVisualStyleBackColor = true;
            // 
            // radioButtonCol1
            // 
            this.radioButtonCol1.AutoSize = true;
            this.radioButtonCol1.Location = new System.Drawing.Point(6, 52);
            this.radioButtonCol1.Name = "radioButtonCol1";
            this.radioButtonCol1.Size = new System.Drawing.Size(69, 22);
            this.radioButtonCol1.TabIndex = 0;
            this.radioButtonCol1.TabStop = true;
            this.radioButtonCol1.Text = "金額列1";
            this.radioButtonCol1.UseVisualStyleBackColor = true;
            // 
            // radioButtonNon
            // 
            this.radioButtonNon.AutoSize = true;
            this.radioButtonNon.Location = new System.Drawing.Point(6, 24);
            this.radioButtonNon.Name = "radioButtonNon";
            this.radioButtonNon.Size = new System.Drawing.Size(86, 22);
            this.radioButtonNon.TabIndex = 0;
            this.radioButtonNon.TabStop = true;
            this.radioButtonNon.Text = "印刷しない";
            this.radioButtonNon.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(536, 167);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 20);
            this.label3.TabIndex = 57;
            this.label3.Text = "※20mmが標準です。";
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLeft.Location = new System.Drawing.Point(394, 167);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(84, 20);
            this.labelLeft.TabIndex = 56;
            this.labelLeft.Text = "左余白(mm)";
            // 
            // numericUpDownLeft
            // 
            this.numericUpDownLeft.DecimalPlaces = 1;
            this.numericUpDownLeft.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownLeft.Location = new System.Drawing.Point(483, 166);
            this.numericUpDownLeft.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownLeft.Name = "numericUpDownLeft";
            this.numericUpDownLeft.Size = new System.Drawing.Size(47, 25);
            this.numericUpDownLeft.TabIndex = 55;
            this.numericUpDownLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // UcBudgetPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLeft);
            this.Controls.Add(this.numericUpDownLeft);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucComboPrintKamoku);
            this.Controls.Add(this.checkBoxPrintNote);
            this.Controls.Add(this.checkBoxPrintLKamokuMoney);
            this.Controls.Add(this.checkBoxPrintRemark);
            this.Controls.Add(this.checkBoxThousandYen);
            this.Controls.Add(this.checkBoxPrintSeg);
            this.Controls.Add(this.checkBoxNewLine);
            this.Controls.Add(this.checkBoxPrintKessai);
            this.Controls.Add(this.ucComboKakoM);
            this.Controls.Add(this.gcTextBoxTitle);
            this.Controls.Add(this.ucComboKakoL);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ucComboKamokuLevel);
            this.Controls.Add(this.label1);
            this.Name = "UcBudgetPrint";
            this.Size = new System.Drawing.Size(691, 316);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPrintKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKakoM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKakoL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKamokuLevel)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GrapeCity.Win.Editors.GcTextBox gcTextBoxTitle;
        private System.Windows.Forms.Label label7;
        public UcComboKako ucComboKakoM;
        public UcComboKako ucComboKakoL;
        public UcComboKamokuLevel ucComboKamokuLevel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.CheckBox checkBoxPrintLKamokuMoney;
        public System.Windows.Forms.CheckBox checkBoxPrintSeg;
        public System.Windows.Forms.CheckBox checkBoxNewLine;
        public System.Windows.Forms.CheckBox checkBoxPrintKessai;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox checkBoxPrintRemark;
        public System.Windows.Forms.CheckBox checkBoxPrintNote;
        public UcComboPrintKamokuForSettlement ucComboPrintKamoku;
        public System.Windows.Forms.CheckBox checkBoxThousandYen;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton radioButtonCol2;
        public System.Windows.Forms.RadioButton radioButtonCol1;
        public System.Windows.Forms.RadioButton radioButtonNon;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Label labelLeft;
        public System.Windows.Forms.NumericUpDown numericUpDownLeft;
    }
}
