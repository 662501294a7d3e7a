namespace WELSAVO.KouekiZaimu6.Monthly
{
    partial class FormMonthly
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMonthly));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.ucComboMonth2 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect(this.components);
            this.ucComboMonth1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect(this.components);
            this.ucComboMonthlyReport = new WELSAVO.KouekiZaimu6.Ctl.UcComboMonthlyReport();
            this.dsPrint = new WELSAVO.KouekiZaimu6.Data.DsPrint();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.template21 = new WELSAVO.KouekiZaimu6.Tpl.TplMonthlyBalanceSheet();
            this.template11 = new WELSAVO.KouekiZaimu6.Tpl.TplMonthlyBSPL();
            this.gcContainer1 = new GrapeCity.Win.Containers.GcContainer();
            this.tplTransitionReport1 = new WELSAVO.KouekiZaimu6.Tpl.TplTransitionReport2();
            this.ucSelectKbn = new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonthlyReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            this.gcContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Size = new System.Drawing.Size(986, 704);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 674);
            this.gcFunctionKey.Size = new System.Drawing.Size(986, 30);
            // 
            // ucComboMonth2
            // 
            this.gcContainer1.SetCaptionFormat(this.ucComboMonth2, new GrapeCity.Win.Containers.CaptionFormat(30, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer1.SetCaptionText(this.ucComboMonth2, "～");
            this.ucComboMonth2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonth2.FormattingEnabled = true;
            this.ucComboMonth2.Location = new System.Drawing.Point(799, 9);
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
            this.gcContainer1.SetCaptionFormat(this.ucComboMonth1, new GrapeCity.Win.Containers.CaptionFormat(30, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer1.SetCaptionText(this.ucComboMonth1, "月");
            this.ucComboMonth1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonth1.FormattingEnabled = true;
            this.ucComboMonth1.Location = new System.Drawing.Point(698, 9);
            this.ucComboMonth1.Name = "ucComboMonth1";
            this.gcShortcut1.SetShortcuts(this.ucComboMonth1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboMonth1.Size = new System.Drawing.Size(60, 31);
            this.ucComboMonth1.TabIndex = 2;
            // 
            // ucComboMonthlyReport
            // 
            this.gcContainer1.SetCaptionFormat(this.ucComboMonthlyReport, new GrapeCity.Win.Containers.CaptionFormat(80, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer1.SetCaptionText(this.ucComboMonthlyReport, "帳票種類");
            this.ucComboMonthlyReport.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonthlyReport.FormattingEnabled = true;
            this.ucComboMonthlyReport.Location = new System.Drawing.Point(86, 9);
            this.ucComboMonthlyReport.Name = "ucComboMonthlyReport";
            this.gcShortcut1.SetShortcuts(this.ucComboMonthlyReport, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboMonthlyReport.Size = new System.Drawing.Size(210, 31);
            this.ucComboMonthlyReport.TabIndex = 0;
            this.ucComboMonthlyReport.SelectedIndexChanged += new System.EventHandler(this.ucComboMonthlyReport_SelectedIndexChanged);
            // 
            // dsPrint
            // 
            this.dsPrint.DataSetName = "DsPrint";
            this.dsPrint.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = this.dsPrint;
            this.bindingSource.Position = 0;
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMultiRow1.Location = new System.Drawing.Point(12, 91);
            this.gcMultiRow1.MultiSelect = false;
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.Size = new System.Drawing.Size(881, 580);
            this.gcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow1.TabIndex = 2;
            this.gcMultiRow1.Template = this.template21;
            this.gcMultiRow1.Text = "gcMultiRow1";
            this.gcMultiRow1.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            this.gcMultiRow1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcMultiRow1_MouseDoubleClick);
            // 
            // gcContainer1
            // 
            this.gcContainer1.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap);
            this.gcContainer1.Controls.Add(this.ucSelectKbn);
            this.gcContainer1.Controls.Add(this.ucComboMonthlyReport);
            this.gcContainer1.Controls.Add(this.ucComboMonth2);
            this.gcContainer1.Controls.Add(this.ucComboMonth1);
            this.gcContainer1.Location = new System.Drawing.Point(12, 3);
            this.gcContainer1.Name = "gcContainer1";
            this.gcContainer1.Size = new System.Drawing.Size(879, 82);
            this.gcContainer1.TabIndex = 12;
            // 
            // ucSelectKbn
            // 
            this.ucSelectKbn.CanAllTotal = false;
            this.gcContainer1.SetCaptionFormat(this.ucSelectKbn, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Bottom, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer1.SetCaptionText(this.ucSelectKbn, "区分");
            this.ucSelectKbn.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSelectKbn.Location = new System.Drawing.Point(367, 4);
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
            // FormMonthly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 704);
            this.Controls.Add(this.gcContainer1);
            this.Controls.Add(this.gcMultiRow1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMonthly";
            this.Text = "Form1";
            this.Controls.SetChildIndex(this.gcContainerMain, 0);
            this.Controls.SetChildIndex(this.gcMultiRow1, 0);
            this.Controls.SetChildIndex(this.gcContainer1, 0);
            this.gcContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonthlyReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            this.gcContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.BindingSource bindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsPrint dsPrint;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private WELSAVO.KouekiZaimu6.Tpl.TplMonthlyBSPL template11;
        private WELSAVO.KouekiZaimu6.Tpl.TplMonthlyBalanceSheet template21;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect ucComboMonth1;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect ucComboMonth2;
        private GrapeCity.Win.Containers.GcContainer gcContainer1;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboMonthlyReport ucComboMonthlyReport;
        private WELSAVO.KouekiZaimu6.Tpl.TplTransitionReport2 tplTransitionReport1;
        private WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2 ucSelectKbn;
    }
}
