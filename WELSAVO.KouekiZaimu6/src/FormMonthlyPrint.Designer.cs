namespace WELSAVO.KouekiZaimu6
{
    partial class FormMonthlyPrint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMonthlyPrint));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.ucMonthlyBS1 = new WELSAVO.KouekiZaimu6.Ctl.UcMonthlyBS();
            this.ucMonthlyPL1 = new WELSAVO.KouekiZaimu6.Ctl.UcMonthlyPL();
            this.ucMonthlyCF1 = new WELSAVO.KouekiZaimu6.Ctl.UcMonthlyCF();
            this.ucMonthlyTotalBalanceSheet = new WELSAVO.KouekiZaimu6.Ctl.UcMonthlyTotalBalanceSheet();
            this.ucTransitionReport1 = new WELSAVO.KouekiZaimu6.Ctl.UcTransitionReport();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.ucMonthlyHojyo1 = new WELSAVO.KouekiZaimu6.Ctl.UcMonthlyHojyo();
            this.gcContainerMain.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Size = new System.Drawing.Size(609, 493);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 463);
            this.gcFunctionKey.Size = new System.Drawing.Size(609, 30);
            // 
            // ucMonthlyBS1
            // 
            this.ucMonthlyBS1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucMonthlyBS1.Location = new System.Drawing.Point(449, 252);
            this.ucMonthlyBS1.Name = "ucMonthlyBS1";
            this.gcShortcut1.SetShortcuts(this.ucMonthlyBS1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucMonthlyBS1.Size = new System.Drawing.Size(483, 246);
            this.ucMonthlyBS1.TabIndex = 5;
            // 
            // ucMonthlyPL1
            // 
            this.ucMonthlyPL1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucMonthlyPL1.Location = new System.Drawing.Point(489, -209);
            this.ucMonthlyPL1.Name = "ucMonthlyPL1";
            this.gcShortcut1.SetShortcuts(this.ucMonthlyPL1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucMonthlyPL1.Size = new System.Drawing.Size(485, 306);
            this.ucMonthlyPL1.TabIndex = 6;
            // 
            // ucMonthlyCF1
            // 
            this.ucMonthlyCF1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucMonthlyCF1.kaikeiType = WELSAVO.KouekiZaimu6.Common.PrintMonthlyReport.CF;
            this.ucMonthlyCF1.Location = new System.Drawing.Point(41, 14);
            this.ucMonthlyCF1.Name = "ucMonthlyCF1";
            this.gcShortcut1.SetShortcuts(this.ucMonthlyCF1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucMonthlyCF1.Size = new System.Drawing.Size(489, 436);
            this.ucMonthlyCF1.TabIndex = 8;
            // 
            // ucMonthlyTotalBalanceSheet
            // 
            this.ucMonthlyTotalBalanceSheet.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucMonthlyTotalBalanceSheet.kaikeiType = WELSAVO.KouekiZaimu6.Common.PrintMonthlyReport.TotalBalanceSheetA;
            this.ucMonthlyTotalBalanceSheet.Location = new System.Drawing.Point(476, -1);
            this.ucMonthlyTotalBalanceSheet.Name = "ucMonthlyTotalBalanceSheet";
            this.gcShortcut1.SetShortcuts(this.ucMonthlyTotalBalanceSheet, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucMonthlyTotalBalanceSheet.Size = new System.Drawing.Size(483, 247);
            this.ucMonthlyTotalBalanceSheet.TabIndex = 7;
            // 
            // ucTransitionReport1
            // 
            this.ucTransitionReport1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucTransitionReport1.kaikeiType = WELSAVO.KouekiZaimu6.Common.PrintMonthlyReport.CF;
            this.ucTransitionReport1.Location = new System.Drawing.Point(47, 55);
            this.ucTransitionReport1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucTransitionReport1.Name = "ucTransitionReport1";
            this.gcShortcut1.SetShortcuts(this.ucTransitionReport1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucTransitionReport1.Size = new System.Drawing.Size(483, 320);
            this.ucTransitionReport1.TabIndex = 9;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.ucMonthlyHojyo1);
            this.groupBox.Controls.Add(this.ucTransitionReport1);
            this.groupBox.Controls.Add(this.ucMonthlyCF1);
            this.groupBox.Controls.Add(this.ucMonthlyPL1);
            this.groupBox.Controls.Add(this.ucMonthlyBS1);
            this.groupBox.Controls.Add(this.ucMonthlyTotalBalanceSheet);
            this.groupBox.Location = new System.Drawing.Point(12, 4);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(585, 456);
            this.groupBox.TabIndex = 7;
            this.groupBox.TabStop = false;
            // 
            // ucMonthlyHojyo1
            // 
            this.ucMonthlyHojyo1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucMonthlyHojyo1.kaikeiType = WELSAVO.KouekiZaimu6.Common.PrintMonthlyReport.HojyoCF;
            this.ucMonthlyHojyo1.Location = new System.Drawing.Point(12, 35);
            this.ucMonthlyHojyo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucMonthlyHojyo1.Name = "ucMonthlyHojyo1";
            this.gcShortcut1.SetShortcuts(this.ucMonthlyHojyo1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucMonthlyHojyo1.Size = new System.Drawing.Size(573, 367);
            this.ucMonthlyHojyo1.TabIndex = 10;
            this.ucMonthlyHojyo1.Load += new System.EventHandler(this.ucMonthlyHojyo1_Load);
            // 
            // FormMonthlyPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 493);
            this.Controls.Add(this.groupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMonthlyPrint";
            this.Text = "Form3";
            this.Controls.SetChildIndex(this.gcContainerMain, 0);
            this.Controls.SetChildIndex(this.groupBox, 0);
            this.gcContainerMain.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private WELSAVO.KouekiZaimu6.Ctl.UcMonthlyBS ucMonthlyBS1;
        private WELSAVO.KouekiZaimu6.Ctl.UcMonthlyPL ucMonthlyPL1;
        private System.Windows.Forms.GroupBox groupBox;
        private WELSAVO.KouekiZaimu6.Ctl.UcMonthlyTotalBalanceSheet ucMonthlyTotalBalanceSheet;
        private WELSAVO.KouekiZaimu6.Ctl.UcMonthlyCF ucMonthlyCF1;
        private WELSAVO.KouekiZaimu6.Ctl.UcTransitionReport ucTransitionReport1;
        private WELSAVO.KouekiZaimu6.Ctl.UcMonthlyHojyo ucMonthlyHojyo1;
    }
}
