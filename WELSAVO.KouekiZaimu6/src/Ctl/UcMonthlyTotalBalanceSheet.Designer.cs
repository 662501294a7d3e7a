namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcMonthlyTotalBalanceSheet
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
            this.ucComboPaperSizeTotalBalanceSheet = new WELSAVO.KouekiZaimu6.Ctl.UcComboPaperSizeTotalBalanceSheet();
            this.checkBoxPrintKessai = new System.Windows.Forms.CheckBox();
            this.checkBoxIsPrintDate = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintSeg = new System.Windows.Forms.CheckBox();
            this.checkBoxNaibuTorihiki = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintHojyo = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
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
            this.label3.Text = "用紙";
            // 
            // ucComboPaperSizeTotalBalanceSheet
            // 
            this.ucComboPaperSizeTotalBalanceSheet.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboPaperSizeTotalBalanceSheet.Location = new System.Drawing.Point(94, 72);
            this.ucComboPaperSizeTotalBalanceSheet.Name = "ucComboPaperSizeTotalBalanceSheet";
            this.ucComboPaperSizeTotalBalanceSheet.Size = new System.Drawing.Size(200, 26);
            this.ucComboPaperSizeTotalBalanceSheet.TabIndex = 2;
            // 
            // checkBoxPrintKessai
            // 
            this.checkBoxPrintKessai.AutoSize = true;
            this.checkBoxPrintKessai.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintKessai.Location = new System.Drawing.Point(310, 39);
            this.checkBoxPrintKessai.Name = "checkBoxPrintKessai";
            this.checkBoxPrintKessai.TabIndex = 3;
            this.checkBoxPrintKessai.Text = "決裁欄を印刷する";
            this.checkBoxPrintKessai.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsPrintDate
            // 
            this.checkBoxIsPrintDate.AutoSize = true;
            this.checkBoxIsPrintDate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxIsPrintDate.Location = new System.Drawing.Point(310, 69);
            this.checkBoxIsPrintDate.Name = "checkBoxIsPrintDate";
            this.checkBoxIsPrintDate.TabIndex = 4;
            this.checkBoxIsPrintDate.Text = "印刷日を印刷する";
            this.checkBoxIsPrintDate.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintSeg
            // 
            this.checkBoxPrintSeg.AutoSize = true;
            this.checkBoxPrintSeg.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintSeg.Location = new System.Drawing.Point(310, 99);
            this.checkBoxPrintSeg.Name = "checkBoxPrintSeg";
            this.checkBoxPrintSeg.TabIndex = 5;
            this.checkBoxPrintSeg.Text = "区分名称を印刷する";
            this.checkBoxPrintSeg.UseVisualStyleBackColor = true;
            // 
            // checkBoxNaibuTorihiki
            // 
            this.checkBoxNaibuTorihiki.AutoSize = true;
            this.checkBoxNaibuTorihiki.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxNaibuTorihiki.Location = new System.Drawing.Point(310, 129);
            this.checkBoxNaibuTorihiki.Name = "checkBoxNaibuTorihiki";
            this.checkBoxNaibuTorihiki.TabIndex = 6;
            this.checkBoxNaibuTorihiki.Text = "内部取引を印刷する";
            this.checkBoxNaibuTorihiki.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintHojyo
            // 
            this.checkBoxPrintHojyo.AutoSize = true;
            this.checkBoxPrintHojyo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintHojyo.Location = new System.Drawing.Point(310, 159);
            this.checkBoxPrintHojyo.Name = "checkBoxPrintHojyo";
            this.checkBoxPrintHojyo.TabIndex = 7;
            this.checkBoxPrintHojyo.Text = "補助科目を印刷する";
            this.checkBoxPrintHojyo.UseVisualStyleBackColor = true;
            // 
            // UcMonthlyTotalBalanceSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcTextBoxTitle);
            this.Controls.Add(this.ucComboPrintKamoku);
            this.Controls.Add(this.ucComboPaperSizeTotalBalanceSheet);
            this.Controls.Add(this.checkBoxPrintKessai);
            this.Controls.Add(this.checkBoxIsPrintDate);
            this.Controls.Add(this.checkBoxPrintSeg);
            this.Controls.Add(this.checkBoxNaibuTorihiki);
            this.Controls.Add(this.checkBoxPrintHojyo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Name = "UcMonthlyTotalBalanceSheet";
            this.Size = new System.Drawing.Size(760, 162);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public GrapeCity.Win.Editors.GcTextBox gcTextBoxTitle;
        public WELSAVO.KouekiZaimu6.Ctl.UcComboPrintKamokuForMonthly ucComboPrintKamoku;
        public WELSAVO.KouekiZaimu6.Ctl.UcComboPaperSizeTotalBalanceSheet ucComboPaperSizeTotalBalanceSheet;
        public System.Windows.Forms.CheckBox checkBoxPrintKessai;
        public System.Windows.Forms.CheckBox checkBoxIsPrintDate;
        public System.Windows.Forms.CheckBox checkBoxPrintSeg;
        public System.Windows.Forms.CheckBox checkBoxNaibuTorihiki;
        public System.Windows.Forms.CheckBox checkBoxPrintHojyo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
