namespace WELSAVO.KouekiZaimu6.Settlement
{
    partial class FormPrintSettlement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ucComboSettlementReport1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSettlementReport();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.ucComboMonth2 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect(this.components);
            this.ucComboMonth1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ucSettlementPLComp1 = new WELSAVO.KouekiZaimu6.Ctl.UcSettlementCF();
            this.ucSettlementCF1 = new WELSAVO.KouekiZaimu6.Ctl.UcSettlementCF();
            this.ucSettlementPL1 = new WELSAVO.KouekiZaimu6.Ctl.UcSettlementPL();
            this.ucSettlementBS1 = new WELSAVO.KouekiZaimu6.Ctl.UcSettlementBS();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.ucSelectKbn = new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSettlementReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.ucSelectKbn);
            this.splitContainer1.Panel1.Controls.Add(this.ucComboSettlementReport1);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox1);
            this.splitContainer1.Panel1.Controls.Add(this.ucComboMonth2);
            this.splitContainer1.Panel1.Controls.Add(this.ucComboMonth1);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ucSettlementPLComp1);
            this.splitContainer1.Panel2.Controls.Add(this.ucSettlementCF1);
            this.splitContainer1.Panel2.Controls.Add(this.ucSettlementPL1);
            this.splitContainer1.Panel2.Controls.Add(this.ucSettlementBS1);
            this.splitContainer1.Size = new System.Drawing.Size(984, 487);
            this.splitContainer1.SplitterDistance = 94;
            this.splitContainer1.TabIndex = 0;
            // 
            // ucComboSettlementReport1
            // 
            this.ucComboSettlementReport1.FormattingEnabled = true;
            this.ucComboSettlementReport1.Location = new System.Drawing.Point(94, 15);
            this.ucComboSettlementReport1.Name = "ucComboSettlementReport1";
            this.gcShortcut1.SetShortcuts(this.ucComboSettlementReport1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboSettlementReport1.Size = new System.Drawing.Size(235, 31);
            this.ucComboSettlementReport1.TabIndex = 0;
            this.ucComboSettlementReport1.SelectedIndexChanged += new System.EventHandler(this.ucComboSettlementReport_SelectedIndexChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(813, 58);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(164, 27);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "前年分を出力しない";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // ucComboMonth2
            // 
            this.ucComboMonth2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonth2.FormattingEnabled = true;
            this.ucComboMonth2.Location = new System.Drawing.Point(831, 12);
            this.ucComboMonth2.Name = "ucComboMonth2";
            this.gcShortcut1.SetShortcuts(this.ucComboMonth2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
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
                ((object)(this.gcShortcut1))}, new string[] {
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(335, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.label1.TabIndex = 4;
            this.label1.Text = "区分";
            // 
            // ucSettlementPLComp1
            // 
            this.ucSettlementPLComp1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSettlementPLComp1.kaikeiType = WELSAVO.KouekiZaimu6.Common.PrintSettlementReport.PLComp;
            this.ucSettlementPLComp1.Location = new System.Drawing.Point(492, 24);
            this.ucSettlementPLComp1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.ucSettlementPLComp1.Name = "ucSettlementPLComp1";
            this.gcShortcut1.SetShortcuts(this.ucSettlementPLComp1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucSettlementPLComp1.Size = new System.Drawing.Size(483, 334);
            this.ucSettlementPLComp1.TabIndex = 2;
            // 
            // ucSettlementCF1
            // 
            this.ucSettlementCF1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSettlementCF1.kaikeiType = WELSAVO.KouekiZaimu6.Common.PrintSettlementReport.CF;
            this.ucSettlementCF1.Location = new System.Drawing.Point(154, 16);
            this.ucSettlementCF1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.ucSettlementCF1.Name = "ucSettlementCF1";
            this.gcShortcut1.SetShortcuts(this.ucSettlementCF1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucSettlementCF1.Size = new System.Drawing.Size(483, 334);
            this.ucSettlementCF1.TabIndex = 2;
            // 
            // ucSettlementPL1
            // 
            this.ucSettlementPL1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSettlementPL1.Location = new System.Drawing.Point(41, 64);
            this.ucSettlementPL1.Name = "ucSettlementPL1";
            this.gcShortcut1.SetShortcuts(this.ucSettlementPL1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucSettlementPL1.Size = new System.Drawing.Size(481, 286);
            this.ucSettlementPL1.TabIndex = 1;
            // 
            // ucSettlementBS1
            // 
            this.ucSettlementBS1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSettlementBS1.Location = new System.Drawing.Point(22, 24);
            this.ucSettlementBS1.Name = "ucSettlementBS1";
            this.gcShortcut1.SetShortcuts(this.ucSettlementBS1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucSettlementBS1.Size = new System.Drawing.Size(481, 254);
            this.ucSettlementBS1.TabIndex = 0;
            // 
            // ucSelectKbn
            // 
            this.ucSelectKbn.CanAllTotal = false;
            this.ucSelectKbn.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSelectKbn.Location = new System.Drawing.Point(382, 15);
            this.ucSelectKbn.Margin = new System.Windows.Forms.Padding(4);
            this.ucSelectKbn.Name = "ucSelectKbn";
            this.ucSelectKbn.SelectedSegID = 0;
            this.ucSelectKbn.SelectedSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucSelectKbn, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucSelectKbn.Size = new System.Drawing.Size(290, 70);
            this.ucSelectKbn.TabIndex = 5;
            // 
            // FormPrintSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Name = "FormPrintSettlement";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPrintSettlement_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSettlementReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect ucComboMonth2;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect ucComboMonth1;
        private System.Windows.Forms.Label label4;
        private WELSAVO.KouekiZaimu6.Ctl.UcSettlementPL ucSettlementPL1;
        private WELSAVO.KouekiZaimu6.Ctl.UcSettlementBS ucSettlementBS1;
        private WELSAVO.KouekiZaimu6.Ctl.UcSettlementCF ucSettlementCF1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.CheckBox checkBox1;
        private WELSAVO.KouekiZaimu6.Ctl.UcSettlementCF ucSettlementPLComp1;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboSettlementReport ucComboSettlementReport1;
        private WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2 ucSelectKbn;
    }
}
