namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcMonthlyCF
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcTextBoxTitle = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.ucComboPrintKamoku = new WELSAVO.KouekiZaimu6.Ctl.UcComboPrintKamokuForMonthly();
            this.ucComboKamokuLevel = new WELSAVO.KouekiZaimu6.Ctl.UcComboKamokuLevel();
            this.ucComboKakoL = new WELSAVO.KouekiZaimu6.Ctl.UcComboKako();
            this.ucComboKakoM = new WELSAVO.KouekiZaimu6.Ctl.UcComboKako();
            this.ucComboBudget1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudget();
            this.ucComboSai = new WELSAVO.KouekiZaimu6.Ctl.UcComboSai();
            this.ucComboPaperType = new WELSAVO.KouekiZaimu6.Ctl.UcComboPaperType();
            this.checkBoxPrintKessai = new System.Windows.Forms.CheckBox();
            this.checkBoxIsPrintDate = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintSeg = new System.Windows.Forms.CheckBox();
            this.checkBoxNewLine = new System.Windows.Forms.CheckBox();
            this.checkBoxNaibuTorihiki = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintLKamokuMoney = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Text = "帳票タイトル";
            // 
            // gcTextBoxTitle
            // 
            this.gcTextBoxTitle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxTitle.Location = new System.Drawing.Point(94, 6);
            this.gcTextBoxTitle.Name = "gcTextBoxTitle";
            this.gcTextBoxTitle.Size = new System.Drawing.Size(383, 26);
            this.gcTextBoxTitle.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(6, 42);
            this.label2.Name = "label2";
            this.label2.Text = "印刷科目";
            // 
            // ucComboPrintKamoku
            // 
            this.ucComboPrintKamoku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboPrintKamoku.Location = new System.Drawing.Point(94, 39);
            this.ucComboPrintKamoku.Name = "ucComboPrintKamoku";
            this.ucComboPrintKamoku.Size = new System.Drawing.Size(200, 26);
            this.ucComboPrintKamoku.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(6, 75);
            this.label3.Name = "label3";
            this.label3.Text = "科目レベル";
            // 
            // ucComboKamokuLevel
            // 
            this.ucComboKamokuLevel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboKamokuLevel.Location = new System.Drawing.Point(94, 72);
            this.ucComboKamokuLevel.Name = "ucComboKamokuLevel";
            this.ucComboKamokuLevel.Size = new System.Drawing.Size(200, 26);
            this.ucComboKamokuLevel.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(6, 108);
            this.label4.Name = "label4";
            this.label4.Text = "大科目括弧";
            // 
            // ucComboKakoL
            // 
            this.ucComboKakoL.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboKakoL.Location = new System.Drawing.Point(94, 105);
            this.ucComboKakoL.Name = "ucComboKakoL";
            this.ucComboKakoL.Size = new System.Drawing.Size(200, 26);
            this.ucComboKakoL.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(6, 141);
            this.label5.Name = "label5";
            this.label5.Text = "中科目括弧";
            // 
            // ucComboKakoM
            // 
            this.ucComboKakoM.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboKakoM.Location = new System.Drawing.Point(94, 138);
            this.ucComboKakoM.Name = "ucComboKakoM";
            this.ucComboKakoM.Size = new System.Drawing.Size(200, 26);
            this.ucComboKakoM.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(6, 174);
            this.label6.Name = "label6";
            this.label6.Text = "予算";
            // 
            // ucComboBudget1
            // 
            this.ucComboBudget1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboBudget1.Location = new System.Drawing.Point(94, 171);
            this.ucComboBudget1.Name = "ucComboBudget1";
            this.ucComboBudget1.Size = new System.Drawing.Size(200, 26);
            this.ucComboBudget1.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(6, 207);
            this.label7.Name = "label7";
            this.label7.Text = "差異";
            // 
            // ucComboSai
            // 
            this.ucComboSai.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSai.Location = new System.Drawing.Point(94, 204);
            this.ucComboSai.Name = "ucComboSai";
            this.ucComboSai.Size = new System.Drawing.Size(200, 26);
            this.ucComboSai.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(6, 240);
            this.label8.Name = "label8";
            this.label8.Text = "用紙";
            // 
            // ucComboPaperType
            // 
            this.ucComboPaperType.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboPaperType.Location = new System.Drawing.Point(94, 237);
            this.ucComboPaperType.Name = "ucComboPaperType";
            this.ucComboPaperType.Size = new System.Drawing.Size(200, 26);
            this.ucComboPaperType.TabIndex = 7;
            // 
            // checkBoxPrintKessai
            // 
            this.checkBoxPrintKessai.AutoSize = true;
            this.checkBoxPrintKessai.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintKessai.Location = new System.Drawing.Point(310, 39);
            this.checkBoxPrintKessai.Name = "checkBoxPrintKessai";
            this.checkBoxPrintKessai.TabIndex = 8;
            this.checkBoxPrintKessai.Text = "決裁欄を印刷する";
            this.checkBoxPrintKessai.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsPrintDate
            // 
            this.checkBoxIsPrintDate.AutoSize = true;
            this.checkBoxIsPrintDate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxIsPrintDate.Location = new System.Drawing.Point(310, 69);
            this.checkBoxIsPrintDate.Name = "checkBoxIsPrintDate";
            this.checkBoxIsPrintDate.TabIndex = 9;
            this.checkBoxIsPrintDate.Text = "印刷日を印刷する";
            this.checkBoxIsPrintDate.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintSeg
            // 
            this.checkBoxPrintSeg.AutoSize = true;
            this.checkBoxPrintSeg.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintSeg.Location = new System.Drawing.Point(310, 99);
            this.checkBoxPrintSeg.Name = "checkBoxPrintSeg";
            this.checkBoxPrintSeg.TabIndex = 10;
            this.checkBoxPrintSeg.Text = "区分名称を印刷する";
            this.checkBoxPrintSeg.UseVisualStyleBackColor = true;
            // 
            // checkBoxNewLine
            // 
            this.checkBoxNewLine.AutoSize = true;
            this.checkBoxNewLine.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxNewLine.Location = new System.Drawing.Point(310, 129);
            this.checkBoxNewLine.Name = "checkBoxNewLine";
            this.checkBoxNewLine.TabIndex = 11;
            this.checkBoxNewLine.Text = "指定場所での改行";
            this.checkBoxNewLine.UseVisualStyleBackColor = true;
            // 
            // checkBoxNaibuTorihiki
            // 
            this.checkBoxNaibuTorihiki.AutoSize = true;
            this.checkBoxNaibuTorihiki.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxNaibuTorihiki.Location = new System.Drawing.Point(310, 159);
            this.checkBoxNaibuTorihiki.Name = "checkBoxNaibuTorihiki";
            this.checkBoxNaibuTorihiki.TabIndex = 12;
            this.checkBoxNaibuTorihiki.Text = "内部取引を印刷する";
            this.checkBoxNaibuTorihiki.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintLKamokuMoney
            // 
            this.checkBoxPrintLKamokuMoney.AutoSize = true;
            this.checkBoxPrintLKamokuMoney.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintLKamokuMoney.Location = new System.Drawing.Point(310, 189);
            this.checkBoxPrintLKamokuMoney.Name = "checkBoxPrintLKamokuMoney";
            this.checkBoxPrintLKamokuMoney.TabIndex = 13;
            this.checkBoxPrintLKamokuMoney.Text = "大科目の金額印刷";
            this.checkBoxPrintLKamokuMoney.UseVisualStyleBackColor = true;
            // 
            // UcMonthlyCF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcTextBoxTitle);
            this.Controls.Add(this.ucComboPrintKamoku);
            this.Controls.Add(this.ucComboKamokuLevel);
            this.Controls.Add(this.ucComboKakoL);
            this.Controls.Add(this.ucComboKakoM);
            this.Controls.Add(this.ucComboBudget1);
            this.Controls.Add(this.ucComboSai);
            this.Controls.Add(this.ucComboPaperType);
            this.Controls.Add(this.checkBoxPrintKessai);
            this.Controls.Add(this.checkBoxIsPrintDate);
            this.Controls.Add(this.checkBoxPrintSeg);
            this.Controls.Add(this.checkBoxNewLine);
            this.Controls.Add(this.checkBoxNaibuTorihiki);
            this.Controls.Add(this.checkBoxPrintLKamokuMoney);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Name = "UcMonthlyCF";
            this.Size = new System.Drawing.Size(760, 276);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public GrapeCity.Win.Editors.GcTextBox gcTextBoxTitle;
        public WELSAVO.KouekiZaimu6.Ctl.UcComboPrintKamokuForMonthly ucComboPrintKamoku;
        public WELSAVO.KouekiZaimu6.Ctl.UcComboKamokuLevel ucComboKamokuLevel;
        public WELSAVO.KouekiZaimu6.Ctl.UcComboKako ucComboKakoL;
        public WELSAVO.KouekiZaimu6.Ctl.UcComboKako ucComboKakoM;
        public WELSAVO.KouekiZaimu6.Ctl.UcComboBudget ucComboBudget1;
        public WELSAVO.KouekiZaimu6.Ctl.UcComboSai ucComboSai;
        public WELSAVO.KouekiZaimu6.Ctl.UcComboPaperType ucComboPaperType;
        public System.Windows.Forms.CheckBox checkBoxPrintKessai;
        public System.Windows.Forms.CheckBox checkBoxIsPrintDate;
        public System.Windows.Forms.CheckBox checkBoxPrintSeg;
        public System.Windows.Forms.CheckBox checkBoxNewLine;
        public System.Windows.Forms.CheckBox checkBoxNaibuTorihiki;
        public System.Windows.Forms.CheckBox checkBoxPrintLKamokuMoney;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
