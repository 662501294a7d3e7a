namespace WELSAVO.KouekiZaimu6.Budget
{
    partial class FormBudgetInp
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBudgetInp));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.ucComboSaiBudgetInpType1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSaiBudgetInpType();
            this.ucComboBudget3 = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudget();
            this.ucComboBudget2 = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudget();
            this.ucComboBudget1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudget();
            this.checkBoxMoney1Input = new System.Windows.Forms.CheckBox();
            this.checkBoxRemarkInput = new System.Windows.Forms.CheckBox();
            this.checkBoxMoney2Input = new System.Windows.Forms.CheckBox();
            this.ucSeg1 = new WELSAVO.KouekiZaimu6.Ctl.UcSubSeg();
            this.gcMultiRowPL = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplBudgetInpPL1 = new WELSAVO.KouekiZaimu6.Tpl.tplBudgetInpPL();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gcMultiRowCF = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplBudgetInpCF1 = new WELSAVO.KouekiZaimu6.Tpl.tplBudgetInpCF();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.labelZoomFactor = new System.Windows.Forms.Label();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSaiBudgetInpType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSeg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowPL)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowCF)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.splitContainer1);
            this.gcContainerMain.Size = new System.Drawing.Size(1187, 694);
            this.gcContainerMain.TabIndex = 0;
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.splitContainer1, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            this.gcFunctionKey.Size = new System.Drawing.Size(1187, 30);
            // 
            // ucComboSaiBudgetInpType1
            // 
            this.ucComboSaiBudgetInpType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSaiBudgetInpType1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSaiBudgetInpType1.FormattingEnabled = true;
            this.ucComboSaiBudgetInpType1.IniFileKeyName = null;
            this.ucComboSaiBudgetInpType1.IniFileSecName = null;
            this.ucComboSaiBudgetInpType1.Location = new System.Drawing.Point(70, 88);
            this.ucComboSaiBudgetInpType1.Name = "ucComboSaiBudgetInpType1";
            this.gcShortcut1.SetShortcuts(this.ucComboSaiBudgetInpType1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboSaiBudgetInpType1.Size = new System.Drawing.Size(175, 26);
            this.ucComboSaiBudgetInpType1.TabIndex = 4;
            // 
            // ucComboBudget3
            // 
            this.ucComboBudget3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboBudget3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboBudget3.FormattingEnabled = true;
            this.ucComboBudget3.IniFileKeyName = null;
            this.ucComboBudget3.IniFileSecName = null;
            this.ucComboBudget3.Location = new System.Drawing.Point(70, 126);
            this.ucComboBudget3.Name = "ucComboBudget3";
            this.gcShortcut1.SetShortcuts(this.ucComboBudget3, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboBudget3.showBefBudget = false;
            this.ucComboBudget3.Size = new System.Drawing.Size(175, 26);
            this.ucComboBudget3.TabIndex = 6;
            // 
            // ucComboBudget2
            // 
            this.ucComboBudget2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboBudget2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboBudget2.FormattingEnabled = true;
            this.ucComboBudget2.IniFileKeyName = null;
            this.ucComboBudget2.IniFileSecName = null;
            this.ucComboBudget2.Location = new System.Drawing.Point(70, 56);
            this.ucComboBudget2.Name = "ucComboBudget2";
            this.gcShortcut1.SetShortcuts(this.ucComboBudget2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboBudget2.showBefBudget = false;
            this.ucComboBudget2.Size = new System.Drawing.Size(175, 26);
            this.ucComboBudget2.TabIndex = 3;
            // 
            // ucComboBudget1
            // 
            this.ucComboBudget1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboBudget1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboBudget1.FormattingEnabled = true;
            this.ucComboBudget1.IniFileKeyName = null;
            this.ucComboBudget1.IniFileSecName = null;
            this.ucComboBudget1.Location = new System.Drawing.Point(70, 24);
            this.ucComboBudget1.Name = "ucComboBudget1";
            this.gcShortcut1.SetShortcuts(this.ucComboBudget1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboBudget1.showBefBudget = false;
            this.ucComboBudget1.Size = new System.Drawing.Size(175, 26);
            this.ucComboBudget1.TabIndex = 1;
            // 
            // checkBoxMoney1Input
            // 
            this.checkBoxMoney1Input.AutoSize = true;
            this.checkBoxMoney1Input.Location = new System.Drawing.Point(6, 24);
            this.checkBoxMoney1Input.Name = "checkBoxMoney1Input";
            this.gcShortcut1.SetShortcuts(this.checkBoxMoney1Input, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxMoney1Input.Size = new System.Drawing.Size(58, 22);
            this.checkBoxMoney1Input.TabIndex = 0;
            this.checkBoxMoney1Input.Text = "金額1";
            this.checkBoxMoney1Input.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemarkInput
            // 
            this.checkBoxRemarkInput.AutoSize = true;
            this.checkBoxRemarkInput.Checked = true;
            this.checkBoxRemarkInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRemarkInput.Location = new System.Drawing.Point(6, 128);
            this.checkBoxRemarkInput.Name = "checkBoxRemarkInput";
            this.gcShortcut1.SetShortcuts(this.checkBoxRemarkInput, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxRemarkInput.Size = new System.Drawing.Size(51, 22);
            this.checkBoxRemarkInput.TabIndex = 5;
            this.checkBoxRemarkInput.Text = "備考";
            this.checkBoxRemarkInput.UseVisualStyleBackColor = true;
            // 
            // checkBoxMoney2Input
            // 
            this.checkBoxMoney2Input.AutoSize = true;
            this.checkBoxMoney2Input.Checked = true;
            this.checkBoxMoney2Input.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMoney2Input.Location = new System.Drawing.Point(6, 56);
            this.checkBoxMoney2Input.Name = "checkBoxMoney2Input";
            this.gcShortcut1.SetShortcuts(this.checkBoxMoney2Input, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxMoney2Input.Size = new System.Drawing.Size(58, 22);
            this.checkBoxMoney2Input.TabIndex = 2;
            this.checkBoxMoney2Input.Text = "金額2";
            this.checkBoxMoney2Input.UseVisualStyleBackColor = true;
            // 
            // ucSeg1
            // 
            this.ucSeg1.AllTotalString = "(全体合計)";
            this.ucSeg1.CanAllTotal = false;
            this.ucSeg1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSeg1.Location = new System.Drawing.Point(68, 59);
            this.ucSeg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSeg1.Name = "ucSeg1";
            this.gcShortcut1.SetShortcuts(this.ucSeg1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucSeg1.Size = new System.Drawing.Size(192, 25);
            this.ucSeg1.TabIndex = 0;
            // 
            // gcMultiRowPL
            // 
            this.gcMultiRowPL.AllowUserToAddRows = false;
            this.gcMultiRowPL.AllowUserToDeleteRows = false;
            this.gcMultiRowPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRowPL.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
            this.gcMultiRowPL.HideSelection = true;
            this.gcMultiRowPL.Location = new System.Drawing.Point(3, 3);
            this.gcMultiRowPL.MultiSelect = false;
            this.gcMultiRowPL.Name = "gcMultiRowPL";
            this.gcMultiRowPL.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gcMultiRowPL.Size = new System.Drawing.Size(892, 582);
            this.gcMultiRowPL.TabIndex = 2;
            this.gcMultiRowPL.TabStop = false;
            this.gcMultiRowPL.Text = "gcMultiRow1";
            this.gcMultiRowPL.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow_CellValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(906, 619);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gcMultiRowPL);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(898, 588);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "損益";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gcMultiRowCF);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(715, 572);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "収支";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gcMultiRowCF
            // 
            this.gcMultiRowCF.AllowUserToAddRows = false;
            this.gcMultiRowCF.AllowUserToDeleteRows = false;
            this.gcMultiRowCF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRowCF.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
            this.gcMultiRowCF.HideSelection = true;
            this.gcMultiRowCF.Location = new System.Drawing.Point(3, 3);
            this.gcMultiRowCF.MultiSelect = false;
            this.gcMultiRowCF.Name = "gcMultiRowCF";
            this.gcMultiRowCF.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gcMultiRowCF.Size = new System.Drawing.Size(709, 566);
            this.gcMultiRowCF.TabIndex = 3;
            this.gcMultiRowCF.TabStop = false;
            this.gcMultiRowCF.Text = "gcMultiRow1";
            this.gcMultiRowCF.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow_CellValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "事業区分";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucSeg1);
            this.groupBox1.Controls.Add(this.comboYear1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 664);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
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
            this.comboYear1.Location = new System.Drawing.Point(68, 24);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 47;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(6, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 18);
            this.label5.TabIndex = 46;
            this.label5.Text = "処理年度";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ucComboSaiBudgetInpType1);
            this.groupBox2.Controls.Add(this.ucComboBudget3);
            this.groupBox2.Controls.Add(this.ucComboBudget2);
            this.groupBox2.Controls.Add(this.ucComboBudget1);
            this.groupBox2.Controls.Add(this.checkBoxMoney1Input);
            this.groupBox2.Controls.Add(this.checkBoxRemarkInput);
            this.groupBox2.Controls.Add(this.checkBoxMoney2Input);
            this.groupBox2.Location = new System.Drawing.Point(9, 105);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(251, 168);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "予算入力設定";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1187, 664);
            this.splitContainer1.SplitterDistance = 277;
            this.splitContainer1.TabIndex = 4;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.labelZoomFactor);
            this.splitContainer2.Panel2.Controls.Add(this.trackBar);
            this.splitContainer2.Size = new System.Drawing.Size(906, 664);
            this.splitContainer2.SplitterDistance = 619;
            this.splitContainer2.TabIndex = 0;
            // 
            // labelZoomFactor
            // 
            this.labelZoomFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelZoomFactor.AutoSize = true;
            this.labelZoomFactor.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelZoomFactor.Location = new System.Drawing.Point(857, 13);
            this.labelZoomFactor.Name = "labelZoomFactor";
            this.labelZoomFactor.Size = new System.Drawing.Size(41, 18);
            this.labelZoomFactor.TabIndex = 6;
            this.labelZoomFactor.Text = "100%";
            // 
            // trackBar
            // 
            this.trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar.AutoSize = false;
            this.trackBar.Location = new System.Drawing.Point(399, 13);
            this.trackBar.Maximum = 40;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(447, 18);
            this.trackBar.SmallChange = 5;
            this.trackBar.TabIndex = 5;
            this.trackBar.TabStop = false;
            this.trackBar.TickFrequency = 4;
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // FormBudgetInp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1187, 694);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormBudgetInp";
            this.Text = "予算入力";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBudgetInp_FormClosing);
            this.gcContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSaiBudgetInpType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSeg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowPL)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowCF)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowPL;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private WELSAVO.KouekiZaimu6.Tpl.tplBudgetInpPL tplBudgetInpPL1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxRemarkInput;
        private System.Windows.Forms.CheckBox checkBoxMoney2Input;
        private System.Windows.Forms.CheckBox checkBoxMoney1Input;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboBudget ucComboBudget3;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboBudget ucComboBudget2;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboBudget ucComboBudget1;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowCF;
        private WELSAVO.KouekiZaimu6.Tpl.tplBudgetInpCF tplBudgetInpCF1;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboSaiBudgetInpType ucComboSaiBudgetInpType1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label labelZoomFactor;
        private System.Windows.Forms.TrackBar trackBar;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label label5;
        private WELSAVO.KouekiZaimu6.Ctl.UcSubSeg ucSeg1;
    }
}
