namespace WELSAVO.KouekiZaimu6.Settlement
{
    partial class FormPrintMonthlyBreakdown
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ucComboSegItem1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.ucComboSettlementBreakdownReport = new WELSAVO.KouekiZaimu6.Ctl.UcComboSettlementBreakdownReport();
            this.ucComboMonth2 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect(this.components);
            this.ucComboMonth1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ucSettlementBreakdownCF = new WELSAVO.KouekiZaimu6.Ctl.UcSettlementBreakdownPLCF();
            this.ucSettlementBreakdownPL = new WELSAVO.KouekiZaimu6.Ctl.UcSettlementBreakdownPLCF();
            this.ucSettlementBreakdownBS1 = new WELSAVO.KouekiZaimu6.Ctl.UcSettlementBreakdownBS();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSettlementBreakdownReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSummury
            // 
            this.lblSummury.Size = new System.Drawing.Size(1004, 116);
            this.lblSummury.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Location = new System.Drawing.Point(12, 119);
            this.groupBox1.Size = new System.Drawing.Size(990, 516);
            this.groupBox1.TabIndex = 0;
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
            this.splitContainer1.Panel1.Controls.Add(this.ucComboSegItem1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.ucComboSettlementBreakdownReport);
            this.splitContainer1.Panel1.Controls.Add(this.ucComboMonth2);
            this.splitContainer1.Panel1.Controls.Add(this.ucComboMonth1);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ucSettlementBreakdownCF);
            this.splitContainer1.Panel2.Controls.Add(this.ucSettlementBreakdownPL);
            this.splitContainer1.Panel2.Controls.Add(this.ucSettlementBreakdownBS1);
            this.splitContainer1.Size = new System.Drawing.Size(984, 487);
            this.splitContainer1.SplitterDistance = 94;
            this.splitContainer1.TabIndex = 0;
            // 
            // ucComboSegItem1
            // 
            this.ucComboSegItem1.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.ucComboSegItem1.AllTotalString = "(全体合計)";
            this.ucComboSegItem1.CanAllTotal = false;
            this.ucComboSegItem1.CanNonSet = false;
            this.ucComboSegItem1.FormattingEnabled = true;
            this.ucComboSegItem1.Location = new System.Drawing.Point(382, 15);
            this.ucComboSegItem1.Name = "ucComboSegItem1";
            this.ucComboSegItem1.SelectedOuterID = 0;
            this.gcShortcut1.SetShortcuts(this.ucComboSegItem1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboSegItem1.Size = new System.Drawing.Size(315, 31);
            this.ucComboSegItem1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(335, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.label1.TabIndex = 6;
            this.label1.Text = "区分";
            // 
            // ucComboSettlementBreakdownReport
            // 
            this.ucComboSettlementBreakdownReport.FormattingEnabled = true;
            this.ucComboSettlementBreakdownReport.Location = new System.Drawing.Point(94, 15);
            this.ucComboSettlementBreakdownReport.Name = "ucComboSettlementBreakdownReport";
            this.gcShortcut1.SetShortcuts(this.ucComboSettlementBreakdownReport, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboSettlementBreakdownReport.Size = new System.Drawing.Size(235, 31);
            this.ucComboSettlementBreakdownReport.TabIndex = 0;
            this.ucComboSettlementBreakdownReport.SelectedIndexChanged += new System.EventHandler(this.ucComboSettlementBreakdownReport_SelectedIndexChanged);
            // 
            // ucComboMonth2
            // 
            this.ucComboMonth2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonth2.FormattingEnabled = true;
            this.ucComboMonth2.Location = new System.Drawing.Point(831, 12);
            this.ucComboMonth2.Name = "ucComboMonth2";
            this.gcShortcut1.SetShortcuts(this.ucComboMonth2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboMonth2.Size = new System.Drawing.Size(60, 31);
            this.ucComboMonth2.TabIndex = 3;
            // 
            // ucComboMonth1
            // 
            this.ucComboMonth1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonth1.FormattingEnabled = true;
            this.ucComboMonth1.Location = new System.Drawing.Point(734, 12);
            this.ucComboMonth1.Name = "ucComboMonth1";
            this.gcShortcut1.SetShortcuts(this.ucComboMonth1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboMonth1.Size = new System.Drawing.Size(60, 31);
            this.ucComboMonth1.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(800, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 23);
            this.label4.TabIndex = 4;
            this.label4.Text = "～";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(703, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "月";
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
            // ucSettlementBreakdownCF
            // 
            this.ucSettlementBreakdownCF.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSettlementBreakdownCF.Location = new System.Drawing.Point(344, 28);
            this.ucSettlementBreakdownCF.Name = "ucSettlementBreakdownCF";
            this.ucSettlementBreakdownCF.reportType = WELSAVO.KouekiZaimu6.Common.PrintSettlementBreakdownReport.CF;
            this.gcShortcut1.SetShortcuts(this.ucSettlementBreakdownCF, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucSettlementBreakdownCF.Size = new System.Drawing.Size(481, 313);
            this.ucSettlementBreakdownCF.TabIndex = 1;
            // 
            // ucSettlementBreakdownPL
            // 
            this.ucSettlementBreakdownPL.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSettlementBreakdownPL.Location = new System.Drawing.Point(216, 28);
            this.ucSettlementBreakdownPL.Name = "ucSettlementBreakdownPL";
            this.ucSettlementBreakdownPL.reportType = WELSAVO.KouekiZaimu6.Common.PrintSettlementBreakdownReport.CF;
            this.gcShortcut1.SetShortcuts(this.ucSettlementBreakdownPL, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucSettlementBreakdownPL.Size = new System.Drawing.Size(481, 313);
            this.ucSettlementBreakdownPL.TabIndex = 1;
            // 
            // ucSettlementBreakdownBS1
            // 
            this.ucSettlementBreakdownBS1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSettlementBreakdownBS1.Location = new System.Drawing.Point(22, 28);
            this.ucSettlementBreakdownBS1.Name = "ucSettlementBreakdownBS1";
            this.gcShortcut1.SetShortcuts(this.ucSettlementBreakdownBS1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucSettlementBreakdownBS1.Size = new System.Drawing.Size(481, 228);
            this.ucSettlementBreakdownBS1.TabIndex = 0;
            // 
            // FormPrintMonthlyBreakdown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Name = "FormPrintMonthlyBreakdown";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPrintMonthlyBreakdown_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSettlementBreakdownReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Ctl.UcComboMonthSelect ucComboMonth2;
        private Ctl.UcComboMonthSelect ucComboMonth1;
        private System.Windows.Forms.Label label4;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Ctl.UcComboSettlementBreakdownReport ucComboSettlementBreakdownReport;
        private Ctl.UcSettlementBreakdownBS ucSettlementBreakdownBS1;
        private Ctl.UcSettlementBreakdownPLCF ucSettlementBreakdownCF;
        private Ctl.UcSettlementBreakdownPLCF ucSettlementBreakdownPL;
        private System.Windows.Forms.Label label1;
        private Ctl.UcComboSegItem ucComboSegItem1;
    }
}
