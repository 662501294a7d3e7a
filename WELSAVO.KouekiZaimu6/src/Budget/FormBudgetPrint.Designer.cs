namespace WELSAVO.KouekiZaimu6.Budget
{
	partial class FormBudgetPrint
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
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
			this.ucComboBudgetReport = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudgetReport();
			this.ucComboBudget3 = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudget();
			this.ucComboBudget2 = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudget();
			this.ucComboBudget1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudget();
			this.ucComboSaiBudgetInpType1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSaiBudgetInpType();
			this.ucBudgetPrintPL = new WELSAVO.KouekiZaimu6.Ctl.UcBudgetPrint();
			this.ucBudgetPrintCF = new WELSAVO.KouekiZaimu6.Ctl.UcBudgetPrint();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
			this.label6 = new System.Windows.Forms.Label();
			this.ucSelectKbn = new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucComboBudgetReport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucComboBudget3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucComboBudget2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucComboSaiBudgetInpType1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).BeginInit();
			this.SuspendLayout();
			// 
			// lblSummury
			// 
			this.lblSummury.Size = new System.Drawing.Size(1004, 60);
			this.lblSummury.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.splitContainer1);
			this.groupBox1.Location = new System.Drawing.Point(12, 98);
			this.groupBox1.Size = new System.Drawing.Size(990, 537);
			this.groupBox1.TabIndex = 1;
			// 
			// gcFunctionKey
			// 
			this.gcFunctionKey.TabIndex = 1;
			// 
			// ucComboBudgetReport
			// 
			this.ucComboBudgetReport.FormattingEnabled = true;
			this.ucComboBudgetReport.Location = new System.Drawing.Point(93, 15);
			this.ucComboBudgetReport.Name = "ucComboBudgetReport";
			this.gcShortcut1.SetShortcuts(this.ucComboBudgetReport, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
			this.ucComboBudgetReport.Size = new System.Drawing.Size(235, 31);
			this.ucComboBudgetReport.TabIndex = 0;
			this.ucComboBudgetReport.SelectedIndexChanged += new System.EventHandler(this.ucComboBudgetReport_SelectedIndexChanged);
			// 
			// ucComboBudget3
			// 
			this.ucComboBudget3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ucComboBudget3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ucComboBudget3.FormattingEnabled = true;
			this.ucComboBudget3.IniFileKeyName = null;
			this.ucComboBudget3.IniFileSecName = null;
			this.ucComboBudget3.Location = new System.Drawing.Point(82, 134);
			this.ucComboBudget3.Name = "ucComboBudget3";
			this.gcShortcut1.SetShortcuts(this.ucComboBudget3, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
			this.ucComboBudget3.showBefBudget = false;
			this.ucComboBudget3.Size = new System.Drawing.Size(161, 31);
			this.ucComboBudget3.TabIndex = 3;
			// 
			// ucComboBudget2
			// 
			this.ucComboBudget2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ucComboBudget2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ucComboBudget2.FormattingEnabled = true;
			this.ucComboBudget2.IniFileKeyName = null;
			this.ucComboBudget2.IniFileSecName = null;
			this.ucComboBudget2.Location = new System.Drawing.Point(82, 60);
			this.ucComboBudget2.Name = "ucComboBudget2";
			this.gcShortcut1.SetShortcuts(this.ucComboBudget2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
			this.ucComboBudget2.showBefBudget = false;
			this.ucComboBudget2.Size = new System.Drawing.Size(161, 31);
			this.ucComboBudget2.TabIndex = 1;
			// 
			// ucComboBudget1
			// 
			this.ucComboBudget1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ucComboBudget1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ucComboBudget1.FormattingEnabled = true;
			this.ucComboBudget1.IniFileKeyName = null;
			this.ucComboBudget1.IniFileSecName = null;
			this.ucComboBudget1.Location = new System.Drawing.Point(82, 23);
			this.ucComboBudget1.Name = "ucComboBudget1";
			this.gcShortcut1.SetShortcuts(this.ucComboBudget1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
			this.ucComboBudget1.showBefBudget = false;
			this.ucComboBudget1.Size = new System.Drawing.Size(161, 31);
			this.ucComboBudget1.TabIndex = 0;
			// 
			// ucComboSaiBudgetInpType1
			// 
			this.ucComboSaiBudgetInpType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ucComboSaiBudgetInpType1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ucComboSaiBudgetInpType1.FormattingEnabled = true;
			this.ucComboSaiBudgetInpType1.IniFileKeyName = null;
			this.ucComboSaiBudgetInpType1.IniFileSecName = null;
			this.ucComboSaiBudgetInpType1.Location = new System.Drawing.Point(82, 97);
			this.ucComboSaiBudgetInpType1.Name = "ucComboSaiBudgetInpType1";
			this.gcShortcut1.SetShortcuts(this.ucComboSaiBudgetInpType1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
			this.ucComboSaiBudgetInpType1.Size = new System.Drawing.Size(161, 31);
			this.ucComboSaiBudgetInpType1.TabIndex = 2;
			// 
			// ucBudgetPrintPL
			// 
			this.ucBudgetPrintPL.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ucBudgetPrintPL.kaikeiType = WELSAVO.KouekiZaimu6.Common.PrintSettlementReport.CF;
			this.ucBudgetPrintPL.Location = new System.Drawing.Point(393, 18);
			this.ucBudgetPrintPL.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.ucBudgetPrintPL.Name = "ucBudgetPrintPL";
			this.gcShortcut1.SetShortcuts(this.ucBudgetPrintPL, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
			this.ucBudgetPrintPL.Size = new System.Drawing.Size(571, 277);
			this.ucBudgetPrintPL.TabIndex = 1;
			// 
			// ucBudgetPrintCF
			// 
			this.ucBudgetPrintCF.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ucBudgetPrintCF.kaikeiType = WELSAVO.KouekiZaimu6.Common.PrintSettlementReport.CF;
			this.ucBudgetPrintCF.Location = new System.Drawing.Point(30, 6);
			this.ucBudgetPrintCF.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.ucBudgetPrintCF.Name = "ucBudgetPrintCF";
			this.gcShortcut1.SetShortcuts(this.ucBudgetPrintCF, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
			this.ucBudgetPrintCF.Size = new System.Drawing.Size(571, 277);
			this.ucBudgetPrintCF.TabIndex = 0;
			// 
			// splitContainer1
			// 
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(3, 26);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.ucSelectKbn);
			this.splitContainer1.Panel1.Controls.Add(this.ucComboBudgetReport);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			this.splitContainer1.Panel1.Controls.Add(this.label9);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.ucBudgetPrintPL);
			this.splitContainer1.Panel2.Controls.Add(this.ucBudgetPrintCF);
			this.splitContainer1.Size = new System.Drawing.Size(984, 508);
			this.splitContainer1.SplitterDistance = 189;
			this.splitContainer1.TabIndex = 1;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.ucComboBudget3);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.ucComboBudget2);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.ucComboBudget1);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.ucComboSaiBudgetInpType1);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Location = new System.Drawing.Point(715, 9);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(249, 172);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "表示予算設定";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 26);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 23);
			this.label3.TabIndex = 5;
			this.label3.Text = "金額列1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(30, 137);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 23);
			this.label2.TabIndex = 5;
			this.label2.Text = "備考";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 23);
			this.label4.TabIndex = 5;
			this.label4.Text = "金額列2";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(30, 100);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(40, 23);
			this.label5.TabIndex = 5;
			this.label5.Text = "差異";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "帳票種類";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(371, 15);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(40, 23);
			this.label9.TabIndex = 0;
			this.label9.Text = "区分";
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
			this.comboYear1.Location = new System.Drawing.Point(74, 63);
			this.comboYear1.Name = "comboYear1";
			this.comboYear1.Size = new System.Drawing.Size(87, 28);
			this.comboYear1.TabIndex = 49;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label6.Location = new System.Drawing.Point(12, 67);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 18);
			this.label6.TabIndex = 48;
			this.label6.Text = "処理年度";
			// 
			// ucSelectKbn
			// 
			this.ucSelectKbn.CanAllTotal = false;
			this.ucSelectKbn.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ucSelectKbn.Location = new System.Drawing.Point(418, 15);
			this.ucSelectKbn.Margin = new System.Windows.Forms.Padding(4);
			this.ucSelectKbn.Name = "ucSelectKbn";
			this.ucSelectKbn.SelectedSegID = 0;
			this.ucSelectKbn.SelectedSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
			this.gcShortcut1.SetShortcuts(this.ucSelectKbn, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
			this.ucSelectKbn.Size = new System.Drawing.Size(290, 70);
			this.ucSelectKbn.TabIndex = 1;
			// 
			// FormBudgetPrint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(1004, 678);
			this.Controls.Add(this.comboYear1);
			this.Controls.Add(this.label6);
			this.Name = "FormBudgetPrint";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBudgetPrint_FormClosing);
			this.Controls.SetChildIndex(this.lblSummury, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.gcFunctionKey, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.comboYear1, 0);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ucComboBudgetReport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucComboBudget3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucComboBudget2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucComboSaiBudgetInpType1)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Label label9;
		private WELSAVO.KouekiZaimu6.Ctl.UcBudgetPrint ucBudgetPrintCF;
		private WELSAVO.KouekiZaimu6.Ctl.UcBudgetPrint ucBudgetPrintPL;
		private WELSAVO.KouekiZaimu6.Ctl.UcComboSaiBudgetInpType ucComboSaiBudgetInpType1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private WELSAVO.KouekiZaimu6.Ctl.UcComboBudget ucComboBudget3;
		private WELSAVO.KouekiZaimu6.Ctl.UcComboBudget ucComboBudget2;
		private WELSAVO.KouekiZaimu6.Ctl.UcComboBudget ucComboBudget1;
		private WELSAVO.KouekiZaimu6.Ctl.UcComboBudgetReport ucComboBudgetReport;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
		private System.Windows.Forms.Label label6;
		private WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2 ucSelectKbn;
	}
}
