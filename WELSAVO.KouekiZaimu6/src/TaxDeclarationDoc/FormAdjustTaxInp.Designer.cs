namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc
{
    partial class FormAdjustTaxInp
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField2 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField2 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField3 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField3 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField4 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField4 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdjustTaxInp));
            this.panelCommands = new System.Windows.Forms.Panel();
            this.linkLabelHelp = new System.Windows.Forms.LinkLabel();
            this.lblMode = new System.Windows.Forms.Label();
            this.gcIme = new GrapeCity.Win.Editors.GcIme();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcNumRate4 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumRate624 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumRate63 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumRate78 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.grpBank = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label9 = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dsTaxDeclarationDoc = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc();
            this.t調整消費税等TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.T調整消費税等TableAdapter();
            this.gcContainerMain.SuspendLayout();
            this.panelCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumRate4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumRate624)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumRate63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumRate78)).BeginInit();
            this.grpBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.comboYear1);
            this.gcContainerMain.Controls.Add(this.label9);
            this.gcContainerMain.Controls.Add(this.grpBank);
            this.gcContainerMain.Controls.Add(this.panelCommands);
            this.gcContainerMain.Size = new System.Drawing.Size(359, 271);
            this.gcContainerMain.Controls.SetChildIndex(this.panelCommands, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.grpBank, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label9, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.comboYear1, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 231);
            this.gcFunctionKey.Size = new System.Drawing.Size(359, 40);
            // 
            // panelCommands
            // 
            this.panelCommands.BackColor = System.Drawing.Color.Green;
            this.panelCommands.Controls.Add(this.linkLabelHelp);
            this.panelCommands.Controls.Add(this.lblMode);
            this.panelCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCommands.Location = new System.Drawing.Point(0, 0);
            this.panelCommands.Name = "panelCommands";
            this.panelCommands.Size = new System.Drawing.Size(359, 27);
            this.panelCommands.TabIndex = 2;
            // 
            // linkLabelHelp
            // 
            this.linkLabelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelHelp.AutoSize = true;
            this.linkLabelHelp.LinkColor = System.Drawing.Color.White;
            this.linkLabelHelp.Location = new System.Drawing.Point(322, 7);
            this.linkLabelHelp.Name = "linkLabelHelp";
            this.linkLabelHelp.Size = new System.Drawing.Size(44, 18);
            this.linkLabelHelp.TabIndex = 3;
            this.linkLabelHelp.TabStop = true;
            this.linkLabelHelp.Text = "ヘルプ";
            this.linkLabelHelp.Visible = false;
            // 
            // lblMode
            // 
            this.lblMode.BackColor = System.Drawing.Color.DarkGray;
            this.lblMode.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMode.ForeColor = System.Drawing.Color.White;
            this.lblMode.Location = new System.Drawing.Point(-2, 0);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(178, 27);
            this.lblMode.TabIndex = 0;
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcNumRate4
            // 
            this.gcNumRate4.BackColor = System.Drawing.Color.White;
            this.gcNumRate4.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumRate4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "金額5", true));
            this.gcNumRate4.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumRate4.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumRate4.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField1,
            numberIntegerPartDisplayField1});
            this.gcNumRate4.DropDown.AllowDrop = false;
            this.gcNumRate4.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumRate4.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumRate4.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumRate4.Fields.IntegerPart.MinDigits = 1;
            this.gcNumRate4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumRate4.HighlightText = true;
            this.gcNumRate4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumRate4.Location = new System.Drawing.Point(164, 19);
            this.gcNumRate4.Name = "gcNumRate4";
            this.gcShortcut1.SetShortcuts(this.gcNumRate4, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcNumRate4.Size = new System.Drawing.Size(121, 24);
            this.gcNumRate4.TabIndex = 0;
            this.gcNumRate4.Value = null;
            // 
            // gcNumRate624
            // 
            this.gcNumRate624.BackColor = System.Drawing.Color.White;
            this.gcNumRate624.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumRate624.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "金額軽8", true));
            this.gcNumRate624.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumRate624.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField2.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumRate624.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField2,
            numberIntegerPartDisplayField2});
            this.gcNumRate624.DropDown.AllowDrop = false;
            this.gcNumRate624.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumRate624.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumRate624.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumRate624.Fields.IntegerPart.MinDigits = 1;
            this.gcNumRate624.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumRate624.HighlightText = true;
            this.gcNumRate624.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumRate624.Location = new System.Drawing.Point(164, 81);
            this.gcNumRate624.Name = "gcNumRate624";
            this.gcShortcut1.SetShortcuts(this.gcNumRate624, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcNumRate624.Size = new System.Drawing.Size(121, 24);
            this.gcNumRate624.TabIndex = 2;
            this.gcNumRate624.Value = null;
            // 
            // gcNumRate63
            // 
            this.gcNumRate63.BackColor = System.Drawing.Color.White;
            this.gcNumRate63.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumRate63.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "金額8", true));
            this.gcNumRate63.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumRate63.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField3.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumRate63.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField3,
            numberIntegerPartDisplayField3});
            this.gcNumRate63.DropDown.AllowDrop = false;
            this.gcNumRate63.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumRate63.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumRate63.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumRate63.Fields.IntegerPart.MinDigits = 1;
            this.gcNumRate63.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumRate63.HighlightText = true;
            this.gcNumRate63.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumRate63.Location = new System.Drawing.Point(164, 49);
            this.gcNumRate63.Name = "gcNumRate63";
            this.gcShortcut1.SetShortcuts(this.gcNumRate63, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcNumRate63.Size = new System.Drawing.Size(121, 24);
            this.gcNumRate63.TabIndex = 1;
            this.gcNumRate63.Value = null;
            // 
            // gcNumRate78
            // 
            this.gcNumRate78.BackColor = System.Drawing.Color.White;
            this.gcNumRate78.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumRate78.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "金額10", true));
            this.gcNumRate78.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumRate78.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField4.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumRate78.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField4,
            numberIntegerPartDisplayField4});
            this.gcNumRate78.DropDown.AllowDrop = false;
            this.gcNumRate78.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumRate78.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumRate78.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumRate78.Fields.IntegerPart.MinDigits = 1;
            this.gcNumRate78.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumRate78.HighlightText = true;
            this.gcNumRate78.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumRate78.Location = new System.Drawing.Point(164, 113);
            this.gcNumRate78.Name = "gcNumRate78";
            this.gcShortcut1.SetShortcuts(this.gcNumRate78, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcNumRate78.Size = new System.Drawing.Size(121, 24);
            this.gcNumRate78.TabIndex = 3;
            this.gcNumRate78.Value = null;
            // 
            // grpBank
            // 
            this.grpBank.Controls.Add(this.gcNumRate78);
            this.grpBank.Controls.Add(this.gcNumRate624);
            this.grpBank.Controls.Add(this.gcNumRate63);
            this.grpBank.Controls.Add(this.gcNumRate4);
            this.grpBank.Controls.Add(this.label2);
            this.grpBank.Controls.Add(this.label5);
            this.grpBank.Controls.Add(this.label11);
            this.grpBank.Controls.Add(this.label1);
            this.grpBank.Location = new System.Drawing.Point(21, 69);
            this.grpBank.Name = "grpBank";
            this.grpBank.Size = new System.Drawing.Size(309, 150);
            this.grpBank.TabIndex = 0;
            this.grpBank.TabStop = false;
            this.grpBank.Text = "居住用賃借建物を課税賃借用に供した場合の加算額";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(45, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 21;
            this.label2.Text = "7.8％：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(37, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 20);
            this.label5.TabIndex = 21;
            this.label5.Text = "6.24％：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(45, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 20);
            this.label11.TabIndex = 0;
            this.label11.Text = "6.3％：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(58, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "4％：";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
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
            this.comboYear1.Location = new System.Drawing.Point(74, 35);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 45;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(12, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 18);
            this.label9.TabIndex = 46;
            this.label9.Text = "処理年度";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "T調整消費税等";
            this.bindingSource1.DataSource = this.dsTaxDeclarationDoc;
            // 
            // dsTaxDeclarationDoc
            // 
            this.dsTaxDeclarationDoc.DataSetName = "DsTaxDeclarationDoc";
            this.dsTaxDeclarationDoc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // t調整消費税等TableAdapter
            // 
            this.t調整消費税等TableAdapter.ClearBeforeFill = true;
            // 
            // FormAdjustTaxInp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 271);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAdjustTaxInp";
            this.Text = "調整消費税等入力";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            this.panelCommands.ResumeLayout(false);
            this.panelCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumRate4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumRate624)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumRate63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumRate78)).EndInit();
            this.grpBank.ResumeLayout(false);
            this.grpBank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel panelCommands;
        private System.Windows.Forms.LinkLabel linkLabelHelp;
        protected System.Windows.Forms.Label lblMode;
        private GrapeCity.Win.Editors.GcIme gcIme;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox grpBank;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.BindingSource bindingSource1;
        private WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc dsTaxDeclarationDoc;
        private GrapeCity.Win.Editors.GcNumber gcNumRate4;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label label9;
        private GrapeCity.Win.Editors.GcNumber gcNumRate624;
        private GrapeCity.Win.Editors.GcNumber gcNumRate63;
        private System.Windows.Forms.Label label11;
        private GrapeCity.Win.Editors.GcNumber gcNumRate78;
        private System.Windows.Forms.Label label2;
        private WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.T調整消費税等TableAdapter t調整消費税等TableAdapter;
    }
}
