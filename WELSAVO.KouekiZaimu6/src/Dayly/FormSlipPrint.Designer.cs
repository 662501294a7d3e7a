namespace WELSAVO.KouekiZaimu6.Dayly
{
    partial class FormSlipPrint
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.checkBoxKessan1S = new System.Windows.Forms.CheckBox();
            this.ucComboSlipOrder1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSlipOrder();
            this.gcNumberSlipNoS = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumberSlipNoE = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.checkBoxKessan1E = new System.Windows.Forms.CheckBox();
            this.ucDate_MD1 = new WELSAVO.KouekiZaimu6.Ctl.UcDate_MD();
            this.ucDate_MD2 = new WELSAVO.KouekiZaimu6.Ctl.UcDate_MD();
            this.ucComboSlipRptTypeSetting = new WELSAVO.KouekiZaimu6.Ctl.UcComboSlipRptTypeSetting();
            this.checkBoxSlipBottomWhiteOut = new System.Windows.Forms.CheckBox();
            this.checkBoxIsPrintZei = new System.Windows.Forms.CheckBox();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ucSelectKbn2 = new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSlipOrder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNoS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNoE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSlipRptTypeSetting)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSummury
            // 
            this.lblSummury.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucSelectKbn2);
            this.groupBox1.Controls.Add(this.textBoxTitle);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.ucDate_MD2);
            this.groupBox1.Controls.Add(this.ucDate_MD1);
            this.groupBox1.Controls.Add(this.checkBoxKessan1E);
            this.groupBox1.Controls.Add(this.gcNumberSlipNoE);
            this.groupBox1.Controls.Add(this.gcNumberSlipNoS);
            this.groupBox1.Controls.Add(this.ucComboSlipOrder1);
            this.groupBox1.Controls.Add(this.checkBoxKessan1S);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(65, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "区分";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "伝票日付";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(280, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "～";
            // 
            // checkBoxKessan1S
            // 
            this.checkBoxKessan1S.AutoSize = true;
            this.checkBoxKessan1S.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKessan1S.Location = new System.Drawing.Point(231, 218);
            this.gcShortcut1.SetShortcuts(this.checkBoxKessan1S, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxKessan1S.Name = "checkBoxKessan1S";
            this.checkBoxKessan1S.Size = new System.Drawing.Size(39, 22);
            this.checkBoxKessan1S.TabIndex = 5;
            this.checkBoxKessan1S.Text = "決";
            this.checkBoxKessan1S.UseVisualStyleBackColor = true;
            this.checkBoxKessan1S.CheckedChanged += new System.EventHandler(this.checkBoxKessan1S_CheckedChanged);
            // 
            // ucComboSlipOrder1
            // 
            this.ucComboSlipOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSlipOrder1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSlipOrder1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSlipOrder1.FormattingEnabled = true;
            this.ucComboSlipOrder1.Location = new System.Drawing.Point(113, 339);
            this.gcShortcut1.SetShortcuts(this.ucComboSlipOrder1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboSlipOrder1.Name = "ucComboSlipOrder1";
            this.ucComboSlipOrder1.Size = new System.Drawing.Size(121, 28);
            this.ucComboSlipOrder1.TabIndex = 9;
            // 
            // gcNumberSlipNoS
            // 
            this.gcNumberSlipNoS.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberSlipNoS.DropDown.AllowDrop = false;
            this.gcNumberSlipNoS.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberSlipNoS.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberSlipNoS.Fields.IntegerPart.MaxDigits = 8;
            this.gcNumberSlipNoS.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberSlipNoS.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberSlipNoS.Location = new System.Drawing.Point(113, 148);
            this.gcShortcut1.SetShortcuts(this.gcNumberSlipNoS, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcNumberSlipNoS.Name = "gcNumberSlipNoS";
            this.gcNumberSlipNoS.Size = new System.Drawing.Size(72, 23);
            this.gcNumberSlipNoS.Spin.AllowSpin = false;
            this.gcNumberSlipNoS.TabIndex = 2;
            this.gcNumberSlipNoS.Value = default(decimal?);
            this.gcNumberSlipNoS.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcNumberSlipNoE
            // 
            this.gcNumberSlipNoE.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberSlipNoE.DropDown.AllowDrop = false;
            this.gcNumberSlipNoE.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberSlipNoE.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberSlipNoE.Fields.IntegerPart.MaxDigits = 8;
            this.gcNumberSlipNoE.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberSlipNoE.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberSlipNoE.Location = new System.Drawing.Point(222, 148);
            this.gcShortcut1.SetShortcuts(this.gcNumberSlipNoE, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcNumberSlipNoE.Name = "gcNumberSlipNoE";
            this.gcNumberSlipNoE.Size = new System.Drawing.Size(72, 23);
            this.gcNumberSlipNoE.Spin.AllowSpin = false;
            this.gcNumberSlipNoE.TabIndex = 3;
            this.gcNumberSlipNoE.Value = default(decimal?);
            this.gcNumberSlipNoE.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // checkBoxKessan1E
            // 
            this.checkBoxKessan1E.AutoSize = true;
            this.checkBoxKessan1E.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKessan1E.Location = new System.Drawing.Point(440, 218);
            this.gcShortcut1.SetShortcuts(this.checkBoxKessan1E, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxKessan1E.Name = "checkBoxKessan1E";
            this.checkBoxKessan1E.Size = new System.Drawing.Size(39, 22);
            this.checkBoxKessan1E.TabIndex = 7;
            this.checkBoxKessan1E.Text = "決";
            this.checkBoxKessan1E.UseVisualStyleBackColor = true;
            this.checkBoxKessan1E.CheckedChanged += new System.EventHandler(this.checkBoxKessan1E_CheckedChanged);
            // 
            // ucDate_MD1
            // 
            this.ucDate_MD1.Day = default(int?);
            this.ucDate_MD1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucDate_MD1.Location = new System.Drawing.Point(113, 187);
            this.ucDate_MD1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucDate_MD1.Month = default(int?);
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
            this.ucDate_MD1.TabIndex = 4;
            // 
            // ucDate_MD2
            // 
            this.ucDate_MD2.Day = default(int?);
            this.ucDate_MD2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucDate_MD2.Location = new System.Drawing.Point(322, 187);
            this.ucDate_MD2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucDate_MD2.Month = default(int?);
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
            this.ucDate_MD2.TabIndex = 6;
            // 
            // ucComboSlipRptTypeSetting
            // 
            this.ucComboSlipRptTypeSetting.FormattingEnabled = true;
            this.ucComboSlipRptTypeSetting.Location = new System.Drawing.Point(15, 32);
            this.gcShortcut1.SetShortcuts(this.ucComboSlipRptTypeSetting, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboSlipRptTypeSetting.Name = "ucComboSlipRptTypeSetting";
            this.ucComboSlipRptTypeSetting.Size = new System.Drawing.Size(121, 31);
            this.ucComboSlipRptTypeSetting.TabIndex = 1;
            // 
            // checkBoxSlipBottomWhiteOut
            // 
            this.checkBoxSlipBottomWhiteOut.AutoSize = true;
            this.checkBoxSlipBottomWhiteOut.Location = new System.Drawing.Point(15, 69);
            this.checkBoxSlipBottomWhiteOut.Name = "checkBoxSlipBottomWhiteOut";
            this.gcShortcut1.SetShortcuts(this.checkBoxSlipBottomWhiteOut, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxSlipBottomWhiteOut.Size = new System.Drawing.Size(92, 27);
            this.checkBoxSlipBottomWhiteOut.TabIndex = 3;
            this.checkBoxSlipBottomWhiteOut.TabStop = false;
            this.checkBoxSlipBottomWhiteOut.Text = "1枚1伝票";
            this.checkBoxSlipBottomWhiteOut.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsPrintZei
            // 
            this.checkBoxIsPrintZei.AutoSize = true;
            this.checkBoxIsPrintZei.Location = new System.Drawing.Point(15, 102);
            this.checkBoxIsPrintZei.Name = "checkBoxIsPrintZei";
            this.gcShortcut1.SetShortcuts(this.checkBoxIsPrintZei, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxIsPrintZei.Size = new System.Drawing.Size(74, 27);
            this.checkBoxIsPrintZei.TabIndex = 4;
            this.checkBoxIsPrintZei.TabStop = false;
            this.checkBoxIsPrintZei.Text = "税印刷";
            this.checkBoxIsPrintZei.UseVisualStyleBackColor = true;
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxTitle.Location = new System.Drawing.Point(112, 246);
            this.textBoxTitle.Name = "textBoxTitle";
            this.gcShortcut1.SetShortcuts(this.textBoxTitle, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.textBoxTitle.Size = new System.Drawing.Size(382, 30);
            this.textBoxTitle.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(51, 340);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 23);
            this.label6.TabIndex = 3;
            this.label6.Text = "出力順";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = "伝票番号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(191, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 23);
            this.label5.TabIndex = 3;
            this.label5.Text = "～";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxIsPrintZei);
            this.groupBox2.Controls.Add(this.checkBoxSlipBottomWhiteOut);
            this.groupBox2.Controls.Add(this.ucComboSlipRptTypeSetting);
            this.groupBox2.Location = new System.Drawing.Point(826, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(154, 142);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "様式";
            this.groupBox2.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(118, 279);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(217, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "（タイトルは振替伝票④の場合のみ反映）";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(35, 249);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 23);
            this.label8.TabIndex = 3;
            this.label8.Text = "タイトル";
            // 
            // ucSelectKbn2
            // 
            this.ucSelectKbn2.CanAllTotal = false;
            this.ucSelectKbn2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSelectKbn2.Location = new System.Drawing.Point(112, 74);
            this.ucSelectKbn2.Margin = new System.Windows.Forms.Padding(4);
            this.ucSelectKbn2.Name = "ucSelectKbn2";
            this.ucSelectKbn2.SelectedSegID = 0;
            this.ucSelectKbn2.SelectedSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucSelectKbn2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucSelectKbn2.Size = new System.Drawing.Size(307, 70);
            this.ucSelectKbn2.TabIndex = 0;
            // 
            // FormSlipPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Name = "FormSlipPrint";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSlipPrint_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSlipOrder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNoS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNoE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSlipRptTypeSetting)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxKessan1S;
        private Ctl.UcComboSlipOrder ucComboSlipOrder1;
        protected GrapeCity.Win.Editors.GcNumber gcNumberSlipNoS;
        protected GrapeCity.Win.Editors.GcNumber gcNumberSlipNoE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxKessan1E;
        private Ctl.UcDate_MD ucDate_MD1;
        private Ctl.UcDate_MD ucDate_MD2;
        private System.Windows.Forms.GroupBox groupBox2;
        private Ctl.UcComboSlipRptTypeSetting ucComboSlipRptTypeSetting;
        private System.Windows.Forms.CheckBox checkBoxSlipBottomWhiteOut;
        private System.Windows.Forms.CheckBox checkBoxIsPrintZei;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2 ucSelectKbn2;
    }
}
