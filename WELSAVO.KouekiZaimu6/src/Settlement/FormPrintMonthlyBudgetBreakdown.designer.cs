using WELSAVO.KouekiZaimu6.UIBaseForm;
using GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6.Settlement
{
    partial class FormPrintMonthlyBudgetBreakdown
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Ctl.UcComboMonthSelect ucComboMonth2;
        private Ctl.UcComboMonthSelect ucComboMonth1;
        private System.Windows.Forms.Label label4;
        private GcShortcut gcShortcut1;
        private System.Windows.Forms.Label label1;
        private Ctl.UcComboSegItem ucComboSegItem1;
        private Ctl.UcBudgetBreakdown ucBudgetBreakdownPL;
        private Ctl.UcBudgetBreakdown ucBudgetBreakdownCF;
        private Ctl.UcComboBudgetBreakDownReport ucComboBudgetBreakDownReport;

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
            this.ucComboBudgetBreakDownReport = new Ctl.UcComboBudgetBreakDownReport();
            this.ucComboSegItem1 = new Ctl.UcComboSegItem(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.ucComboMonth2 = new Ctl.UcComboMonthSelect(this.components);
            this.ucComboMonth1 = new Ctl.UcComboMonthSelect(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ucBudgetBreakdownPL = new WELSAVO.KouekiZaimu6.Ctl.UcBudgetBreakdown();
            this.ucBudgetBreakdownCF = new WELSAVO.KouekiZaimu6.Ctl.UcBudgetBreakdown();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudgetBreakDownReport)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.ucComboBudgetBreakDownReport);
            this.splitContainer1.Panel1.Controls.Add(this.ucComboSegItem1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.ucComboMonth2);
            this.splitContainer1.Panel1.Controls.Add(this.ucComboMonth1);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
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
            this.ucComboBudgetBreakDownReport.TabIndex = 0;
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
            // ucBudgetBreakdownPL
            // 
            this.ucBudgetBreakdownPL.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucBudgetBreakdownPL.Location = new System.Drawing.Point(499, 15);
            this.ucBudgetBreakdownPL.Name = "ucBudgetBreakdownPL";
            this.ucBudgetBreakdownPL.reportType = WELSAVO.KouekiZaimu6.Common.PrintBudgetBreakdownReport.CF;
            this.gcShortcut1.SetShortcuts(this.ucBudgetBreakdownPL, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucBudgetBreakdownPL.Size = new System.Drawing.Size(481, 369);
            this.ucBudgetBreakdownPL.TabIndex = 3;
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
            this.ucBudgetBreakdownCF.Size = new System.Drawing.Size(481, 368);
            this.ucBudgetBreakdownCF.TabIndex = 2;
            // 
            // FormPrintMonthlyBudgetBreakdown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Name = "FormPrintMonthlyBudgetBreakdown";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPrintMonthlyBudgetBreakdown_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudgetBreakDownReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
