namespace WELSAVO.KouekiZaimu6.Budget
{
    partial class FormPrintBudgetBreakdown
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.labelSeg = new System.Windows.Forms.Label();
            this.ucComboSeg1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSeg(this.components);
            this.checkBoxSummary = new System.Windows.Forms.CheckBox();
            this.ucComboBudgetBreakDownReport = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudgetBreakDownReport();
            this.label2 = new System.Windows.Forms.Label();
            this.ucBudgetBreakdownPL = new WELSAVO.KouekiZaimu6.Ctl.UcBudgetBreakdown();
            this.ucBudgetBreakdownCF = new WELSAVO.KouekiZaimu6.Ctl.UcBudgetBreakdown();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudgetBreakDownReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSummury
            // 
            this.lblSummury.Size = new System.Drawing.Size(1004, 81);
            this.lblSummury.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Location = new System.Drawing.Point(12, 119);
            this.groupBox1.Size = new System.Drawing.Size(990, 516);
            this.groupBox1.TabIndex = 1;
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 26);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.labelSeg);
            this.splitContainer1.Panel1.Controls.Add(this.ucComboSeg1);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxSummary);
            this.splitContainer1.Panel1.Controls.Add(this.ucComboBudgetBreakDownReport);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ucBudgetBreakdownPL);
            this.splitContainer1.Panel2.Controls.Add(this.ucBudgetBreakdownCF);
            this.splitContainer1.Size = new System.Drawing.Size(984, 487);
            this.splitContainer1.SplitterDistance = 94;
            this.splitContainer1.TabIndex = 0;
            // 
            // checkBoxSummary
            // 
            this.checkBoxSummary.AutoSize = true;
            this.checkBoxSummary.Location = new System.Drawing.Point(382, 52);
            this.checkBoxSummary.Name = "checkBoxSummary";
            this.gcShortcut1.SetShortcuts(this.checkBoxSummary, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
        System.Windows.Forms.Keys.Return}, new object[] {
        this.gcShortcut1}, new string[] {
        "NextControl"}));
            this.checkBoxSummary.Size = new System.Drawing.Size(209, 27);
            this.checkBoxSummary.TabIndex = 8;
            this.checkBoxSummary.Text = "実施事業等会計を合計表示";
            this.checkBoxSummary.UseVisualStyleBackColor = true;
            this.checkBoxSummary.Visible = false;
            // 
            // ucComboBudgetBreakDownReport
            // 
            this.ucComboBudgetBreakDownReport.FormattingEnabled = true;
            this.ucComboBudgetBreakDownReport.Location = new System.Drawing.Point(94, 15);
            this.ucComboBudgetBreakDownReport.Name = "ucComboBudgetBreakDownReport";
            this.gcShortcut1.SetShortcuts(this.ucComboBudgetBreakDownReport, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
        System.Windows.Forms.Keys.Return}, new object[] {
        this.gcShortcut1}, new string[] {
        "NextControl"}));
            this.ucComboBudgetBreakDownReport.Size = new System.Drawing.Size(235, 31);
            this.ucComboBudgetBreakDownReport.TabIndex = 5;
            this.ucComboBudgetBreakDownReport.SelectedIndexChanged += new System.EventHandler(this.ucComboBudgetBreakDownReport_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "帳票種類";
            // 
            // ucBudgetBreakdownPL
            // 
            this.ucBudgetBreakdownPL.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucBudgetBreakdownPL.Location = new System.Drawing.Point(319, 29);
            this.ucBudgetBreakdownPL.Name = "ucBudgetBreakdownPL";
            this.ucBudgetBreakdownPL.reportType = WELSAVO.KouekiZaimu6.Common.PrintBudgetBreakdownReport.CF;
            this.gcShortcut1.SetShortcuts(this.ucBudgetBreakdownPL, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
        System.Windows.Forms.Keys.Return}, new object[] {
        this.gcShortcut1}, new string[] {
        "NextControl"}));
            this.ucBudgetBreakdownPL.Size = new System.Drawing.Size(481, 318);
            this.ucBudgetBreakdownPL.TabIndex = 1;
            // 
            // ucBudgetBreakdownCF
            // 
            this.ucBudgetBreakdownCF.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucBudgetBreakdownCF.Location = new System.Drawing.Point(3, 3);
            this.ucBudgetBreakdownCF.Name = "ucBudgetBreakdownCF";
            this.ucBudgetBreakdownCF.reportType = WELSAVO.KouekiZaimu6.Common.PrintBudgetBreakdownReport.CF;
            this.gcShortcut1.SetShortcuts(this.ucBudgetBreakdownCF, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
        System.Windows.Forms.Keys.Return}, new object[] {
        this.gcShortcut1}, new string[] {
        "NextControl"}));
            this.ucBudgetBreakdownCF.Size = new System.Drawing.Size(481, 318);
            this.ucBudgetBreakdownCF.TabIndex = 0;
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
            this.comboYear1.Location = new System.Drawing.Point(78, 84);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 51;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(16, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 18);
            this.label6.TabIndex = 50;
            this.label6.Text = "処理年度";
            // 
            // labelSeg
            // 
            this.labelSeg.AutoSize = true;
            this.labelSeg.Location = new System.Drawing.Point(335, 15);
            this.labelSeg.Name = "labelSeg";
            this.labelSeg.Size = new System.Drawing.Size(40, 23);
            this.labelSeg.TabIndex = 10;
            this.labelSeg.Text = "区分";
            // 
            // ucComboSeg1
            // 
            this.ucComboSeg1.FormattingEnabled = true;
            this.ucComboSeg1.Location = new System.Drawing.Point(382, 15);
            this.ucComboSeg1.Name = "ucComboSeg1";
            this.gcShortcut1.SetShortcuts(this.ucComboSeg1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
        System.Windows.Forms.Keys.Return}, new object[] {
        this.gcShortcut1}, new string[] {
        "NextControl"}));
            this.ucComboSeg1.Size = new System.Drawing.Size(121, 31);
            this.ucComboSeg1.TabIndex = 9;
            this.ucComboSeg1.SelectedIndexChanged += new System.EventHandler(this.ucComboSeg1_SelectedIndexChanged);
            // 
            // FormPrintBudgetBreakdown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Controls.Add(this.comboYear1);
            this.Controls.Add(this.label6);
            this.Name = "FormPrintBudgetBreakdown";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPrintBudgetBreakdown_FormClosing);
            this.Controls.SetChildIndex(this.lblSummury, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.comboYear1, 0);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudgetBreakDownReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label2;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboBudgetBreakDownReport ucComboBudgetBreakDownReport;
        private WELSAVO.KouekiZaimu6.Ctl.UcBudgetBreakdown ucBudgetBreakdownPL;
        private WELSAVO.KouekiZaimu6.Ctl.UcBudgetBreakdown ucBudgetBreakdownCF;
        private System.Windows.Forms.CheckBox checkBoxSummary;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelSeg;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboSeg ucComboSeg1;
    }
}
