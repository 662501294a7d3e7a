namespace WELSAVO.KouekiZaimu6.Dayly
{
    
    
    /// <summary>
    /// 日記帳印刷フォームクラス
    /// </summary>
    public partial class FormSlipReport2 : WELSAVO.KouekiZaimu6.UIBaseForm.FormBaseSummary
    {
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The aggregation period table created
            // by this form is not disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region デザイナ用変数定義
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxPrintSeg;
        private System.Windows.Forms.CheckBox checkBoxPrintKessai;
        private System.Windows.Forms.TextBox textBoxTitleNormal;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// This component maps Return to move to the next control, and Up and Down in the date
        /// fields, for most inputs.
        /// </summary>
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.ComboBox comboBoxReportType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBoxKessan1S;
        private System.Windows.Forms.CheckBox checkBoxKessan1E;
        private System.Windows.Forms.TextBox textBoxTitleCF;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboSlipOrder ucComboSlipOrder1;
        private System.Windows.Forms.Label label6;
        private WELSAVO.KouekiZaimu6.Ctl.UcDate_MD ucDate_MD2;
        private WELSAVO.KouekiZaimu6.Ctl.UcDate_MD ucDate_MD1;
        private System.Windows.Forms.Label label8;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboPaperType2 ucComboPaperType21;
        /// <summary>
        /// This group holds the tax checkbox. It is hidden by default, so the print code falls back
        /// to the organisation setting.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox checkBoxPrintZei;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label label7;
        private WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2 ucSelectKbn2;
        #endregion

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxPrintKessai = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintSeg = new System.Windows.Forms.CheckBox();
            this.textBoxTitleNormal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.checkBoxKessan1S = new System.Windows.Forms.CheckBox();
            this.comboBoxReportType = new System.Windows.Forms.ComboBox();
            this.checkBoxKessan1E = new System.Windows.Forms.CheckBox();
            this.textBoxTitleCF = new System.Windows.Forms.TextBox();
            this.ucComboSlipOrder1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSlipOrder();
            this.ucDate_MD2 = new WELSAVO.KouekiZaimu6.Ctl.UcDate_MD();
            this.ucDate_MD1 = new WELSAVO.KouekiZaimu6.Ctl.UcDate_MD();
            this.ucComboPaperType21 = new WELSAVO.KouekiZaimu6.Ctl.UcComboPaperType2();
            this.checkBoxPrintZei = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ucSelectKbn2 = new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSlipOrder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPaperType21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSummury
            // 
            this.lblSummury.Size = new System.Drawing.Size(1004, 108);
            this.lblSummury.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucSelectKbn2);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.ucComboPaperType21);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.ucDate_MD2);
            this.groupBox1.Controls.Add(this.ucDate_MD1);
            this.groupBox1.Controls.Add(this.ucComboSlipOrder1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.checkBoxKessan1E);
            this.groupBox1.Controls.Add(this.checkBoxKessan1S);
            this.groupBox1.Controls.Add(this.comboBoxReportType);
            this.groupBox1.Controls.Add(this.textBoxTitleCF);
            this.groupBox1.Controls.Add(this.textBoxTitleNormal);
            this.groupBox1.Controls.Add(this.checkBoxPrintSeg);
            this.groupBox1.Controls.Add(this.checkBoxPrintKessai);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(65, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "区分";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 211);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "伝票日付";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(274, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "～";
            // 
            // checkBoxPrintKessai
            // 
            this.checkBoxPrintKessai.AutoSize = true;
            this.checkBoxPrintKessai.Location = new System.Drawing.Point(113, 324);
            this.checkBoxPrintKessai.Name = "checkBoxPrintKessai";
            this.gcShortcut1.SetShortcuts(this.checkBoxPrintKessai, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, new object[] {
                        this.gcShortcut1}, new string[] {
                        "NextControl"}));
            this.checkBoxPrintKessai.Size = new System.Drawing.Size(149, 27);
            this.checkBoxPrintKessai.TabIndex = 8;
            this.checkBoxPrintKessai.Text = "決裁欄を印刷する";
            this.checkBoxPrintKessai.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintSeg
            // 
            this.checkBoxPrintSeg.AutoSize = true;
            this.checkBoxPrintSeg.Location = new System.Drawing.Point(113, 357);
            this.checkBoxPrintSeg.Name = "checkBoxPrintSeg";
            this.gcShortcut1.SetShortcuts(this.checkBoxPrintSeg, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, new object[] {
                        this.gcShortcut1}, new string[] {
                        "NextControl"}));
            this.checkBoxPrintSeg.Size = new System.Drawing.Size(164, 27);
            this.checkBoxPrintSeg.TabIndex = 9;
            this.checkBoxPrintSeg.Text = "区分名称を印刷する";
            this.checkBoxPrintSeg.UseVisualStyleBackColor = true;
            // 
            // textBoxTitleNormal
            // 
            this.textBoxTitleNormal.Location = new System.Drawing.Point(112, 288);
            this.textBoxTitleNormal.Name = "textBoxTitleNormal";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleNormal, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, new object[] {
                        this.gcShortcut1}, new string[] {
                        "NextControl"}));
            this.textBoxTitleNormal.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleNormal.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 291);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = "帳票タイトル";
            // 
            // checkBoxKessan1S
            // 
            this.checkBoxKessan1S.AutoSize = true;
            this.checkBoxKessan1S.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKessan1S.Location = new System.Drawing.Point(229, 241);
            this.checkBoxKessan1S.Name = "checkBoxKessan1S";
            this.gcShortcut1.SetShortcuts(this.checkBoxKessan1S, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, new object[] {
                        this.gcShortcut1}, new string[] {
                        "NextControl"}));
            this.checkBoxKessan1S.Size = new System.Drawing.Size(39, 22);
            this.checkBoxKessan1S.TabIndex = 4;
            this.checkBoxKessan1S.Text = "決";
            this.checkBoxKessan1S.UseVisualStyleBackColor = true;
            this.checkBoxKessan1S.CheckedChanged += new System.EventHandler(this.checkBoxKessan1S_CheckedChanged);
            // 
            // comboBoxReportType
            // 
            this.comboBoxReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxReportType.FormattingEnabled = true;
            this.comboBoxReportType.Location = new System.Drawing.Point(113, 30);
            this.comboBoxReportType.Name = "comboBoxReportType";
            this.gcShortcut1.SetShortcuts(this.comboBoxReportType, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, new object[] {
                        this.gcShortcut1}, new string[] {
                        "NextControl"}));
            this.comboBoxReportType.Size = new System.Drawing.Size(161, 31);
            this.comboBoxReportType.TabIndex = 0;
            this.comboBoxReportType.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportType_SelectedIndexChanged);
            // 
            // checkBoxKessan1E
            // 
            this.checkBoxKessan1E.AutoSize = true;
            this.checkBoxKessan1E.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKessan1E.Location = new System.Drawing.Point(429, 241);
            this.checkBoxKessan1E.Name = "checkBoxKessan1E";
            this.gcShortcut1.SetShortcuts(this.checkBoxKessan1E, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, new object[] {
                        this.gcShortcut1}, new string[] {
                        "NextControl"}));
            this.checkBoxKessan1E.Size = new System.Drawing.Size(39, 22);
            this.checkBoxKessan1E.TabIndex = 6;
            this.checkBoxKessan1E.Text = "決";
            this.checkBoxKessan1E.UseVisualStyleBackColor = true;
            this.checkBoxKessan1E.CheckedChanged += new System.EventHandler(this.checkBoxKessan1E_CheckedChanged);
            // 
            // textBoxTitleCF
            // 
            this.textBoxTitleCF.Location = new System.Drawing.Point(113, 288);
            this.textBoxTitleCF.Name = "textBoxTitleCF";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleCF, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, new object[] {
                        this.gcShortcut1}, new string[] {
                        "NextControl"}));
            this.textBoxTitleCF.Size = new System.Drawing.Size(382, 30);
            this.textBoxTitleCF.TabIndex = 7;
            // 
            // ucComboSlipOrder1
            // 
            this.ucComboSlipOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSlipOrder1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSlipOrder1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSlipOrder1.FormattingEnabled = true;
            this.ucComboSlipOrder1.Location = new System.Drawing.Point(111, 414);
            this.ucComboSlipOrder1.Name = "ucComboSlipOrder1";
            this.gcShortcut1.SetShortcuts(this.ucComboSlipOrder1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, new object[] {
                        this.gcShortcut1}, new string[] {
                        "NextControl"}));
            this.ucComboSlipOrder1.Size = new System.Drawing.Size(121, 31);
            this.ucComboSlipOrder1.TabIndex = 10;
            // 
            // ucDate_MD2
            // 
            this.ucDate_MD2.Day = null;
            this.ucDate_MD2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucDate_MD2.Location = new System.Drawing.Point(311, 209);
            this.ucDate_MD2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucDate_MD2.Month = null;
            this.ucDate_MD2.Name = "ucDate_MD2";
            this.gcShortcut1.SetShortcuts(this.ucDate_MD2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return,
                        System.Windows.Forms.Keys.Down,
                        System.Windows.Forms.Keys.Up}, new object[] {
                        this.gcShortcut1,
                        this.gcShortcut1,
                        this.gcShortcut1}, new string[] {
                        "NextControl",
                        "NextControl",
                        "PreviousControl"}));
            this.ucDate_MD2.Size = new System.Drawing.Size(157, 25);
            this.ucDate_MD2.TabIndex = 5;
            // 
            // ucDate_MD1
            // 
            this.ucDate_MD1.Day = null;
            this.ucDate_MD1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucDate_MD1.Location = new System.Drawing.Point(111, 209);
            this.ucDate_MD1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucDate_MD1.Month = null;
            this.ucDate_MD1.Name = "ucDate_MD1";
            this.gcShortcut1.SetShortcuts(this.ucDate_MD1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return,
                        System.Windows.Forms.Keys.Down,
                        System.Windows.Forms.Keys.Up}, new object[] {
                        this.gcShortcut1,
                        this.gcShortcut1,
                        this.gcShortcut1}, new string[] {
                        "NextControl",
                        "NextControl",
                        "PreviousControl"}));
            this.ucDate_MD1.Size = new System.Drawing.Size(157, 25);
            this.ucDate_MD1.TabIndex = 3;
            // 
            // ucComboPaperType21
            // 
            this.ucComboPaperType21.FormattingEnabled = true;
            this.ucComboPaperType21.IniFileKeyName = null;
            this.ucComboPaperType21.IniFileSecName = null;
            this.ucComboPaperType21.Location = new System.Drawing.Point(113, 156);
            this.ucComboPaperType21.Name = "ucComboPaperType21";
            this.gcShortcut1.SetShortcuts(this.ucComboPaperType21, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, new object[] {
                        this.gcShortcut1}, new string[] {
                        "NextControl"}));
            this.ucComboPaperType21.Size = new System.Drawing.Size(121, 31);
            this.ucComboPaperType21.TabIndex = 2;
            // 
            // checkBoxPrintZei
            // 
            checkBoxPrintZei.AutoSize = true;
			checkBoxPrintZei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			checkBoxPrintZei.Location = new System.Drawing.Point(17, 29);
			checkBoxPrintZei.Name = "checkBoxPrintZei";
			this.gcShortcut1.SetShortcuts(this.checkBoxPrintZei, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, new object[] {
                        this.gcShortcut1}, new string[] {
                        "NextControl"}));
			checkBoxPrintZei.Size = new System.Drawing.Size(75, 22);
			checkBoxPrintZei.TabIndex = 7;
			checkBoxPrintZei.Text = "印刷する";
			checkBoxPrintZei.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(37, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 23);
            this.label5.TabIndex = 3;
            this.label5.Text = "帳票種類";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(50, 415);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 15;
            this.label6.Text = "出力順";
            // 
            // comboYear1
            // 
            this.comboYear1.BackColor = System.Drawing.Color.MistyRose;
            this.comboYear1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear1.Enabled = false;
            this.comboYear1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboYear1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboYear1.FormattingEnabled = true;
            this.comboYear1.IniFileKeyName = null;
            this.comboYear1.IniFileSecName = null;
            this.comboYear1.Location = new System.Drawing.Point(81, 121);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 51;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(19, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 18);
            this.label7.TabIndex = 50;
            this.label7.Text = "処理年度";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(37, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 23);
            this.label8.TabIndex = 16;
            this.label8.Text = "用紙種類";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxPrintZei);
            this.groupBox2.Location = new System.Drawing.Point(882, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(98, 66);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "税区分";
            this.groupBox2.Visible = false;
            // 
            // ucSelectKbn2
            // 
            this.ucSelectKbn2.CanAllTotal = false;
            this.ucSelectKbn2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSelectKbn2.Location = new System.Drawing.Point(113, 75);
            this.ucSelectKbn2.Margin = new System.Windows.Forms.Padding(4);
            this.ucSelectKbn2.Name = "ucSelectKbn2";
            this.ucSelectKbn2.SelectedSegID = 0;
            this.ucSelectKbn2.SelectedSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucSelectKbn2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, new object[] {
                        this.gcShortcut1}, new string[] {
                        "NextControl"}));
            this.ucSelectKbn2.Size = new System.Drawing.Size(307, 70);
            this.ucSelectKbn2.TabIndex = 1;
            // 
            // FormSlipReport2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Controls.Add(this.comboYear1);
            this.Controls.Add(this.label7);
            this.Name = "FormSlipReport2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSlipReport2_FormClosing);
            this.Controls.SetChildIndex(this.lblSummury, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.comboYear1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSlipOrder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPaperType21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
