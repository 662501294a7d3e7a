namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class FormMasMenuItem
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxContext;
        private Data.DsWELSAVO_SYS_CFG dsWELSAVO_SYS_CFG;
        private Data.DsWELSAVO_SYS_CFGTableAdapters.MenuInfoTableAdapter menuItemTableAdapter;
        private Tpl.tplMasMenuItem tplMasMenuItem1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Ctl.UcComboAuthority ucComboAuthority;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasMenuItem));
            this.gcTextBoxContext = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.dsWELSAVO_SYS_CFG = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
            this.menuItemTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.MenuInfoTableAdapter();
            this.tplMasMenuItem1 = new WELSAVO.KouekiZaimu6.Tpl.tplMasMenuItem();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.ucComboAuthority = new Ctl.UcComboAuthority();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboAuthority)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.Size = new System.Drawing.Size(952, 548);
            this.gcMultiRow.Template = this.tplMasMenuItem1;
            // 
            // gcContainer
            // 
            this.gcContainer.Controls.Add(this.ucComboAuthority);
            this.gcContainer.Controls.Add(this.gcTextBoxContext);
            this.gcContainer.Location = new System.Drawing.Point(12, 594);
            this.gcContainer.Size = new System.Drawing.Size(952, 53);
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "MenuInfo";
            this.bindingSource.DataSource = this.dsWELSAVO_SYS_CFG;
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            this.gcFunctionKey.Size = new System.Drawing.Size(1014, 30);
            // 
            // gcTextBoxContext
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxContext, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Default, GrapeCity.Win.Common.TextVAlign.Default, GrapeCity.Win.Common.TextEffect.Default, GrapeCity.Win.Containers.CaptionOrientation.Default, GrapeCity.Win.Common.TextWrapMode.Default));
            this.gcContainer.SetCaptionText(this.gcTextBoxContext, "説明");
            this.gcTextBoxContext.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MenuName", true));
            this.gcTextBoxContext.HighlightText = true;
            this.gcTextBoxContext.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxContext.Location = new System.Drawing.Point(105, 13);
            this.gcTextBoxContext.MaxLength = 30;
            this.gcTextBoxContext.Name = "gcTextBoxContext";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxContext, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxContext.Size = new System.Drawing.Size(456, 22);
            this.gcTextBoxContext.TabIndex = 7;
            // 
            // dsWELSAVO_SYS_CFG
            // 
            this.dsWELSAVO_SYS_CFG.DataSetName = "DsWELSAVO_SYS_CFG";
            this.dsWELSAVO_SYS_CFG.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // menuItemTableAdapter
            // 
            this.menuItemTableAdapter.ClearBeforeFill = true;
            // 
            // ucComboAuthority
            // 
            this.gcContainer.SetCaptionFormat(this.ucComboAuthority, new GrapeCity.Win.Containers.CaptionFormat(70, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Default, GrapeCity.Win.Common.TextVAlign.Default, GrapeCity.Win.Common.TextEffect.Default, GrapeCity.Win.Containers.CaptionOrientation.Default, GrapeCity.Win.Common.TextWrapMode.Default));
            this.gcContainer.SetCaptionText(this.ucComboAuthority, "権限");
            this.ucComboAuthority.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "AuthorityLevel", true));
            this.ucComboAuthority.FormattingEnabled = true;
            this.ucComboAuthority.Location = new System.Drawing.Point(725, 12);
            this.ucComboAuthority.Name = "ucComboAuthority";
            this.gcShortcut1.SetShortcuts(this.ucComboAuthority, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboAuthority.Size = new System.Drawing.Size(180, 26);
            this.ucComboAuthority.TabIndex = 8;
            // 
            // FormMasMenuItem
            // 
            this.ClientSize = new System.Drawing.Size(1014, 694);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMasMenuItem";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasMenuItem_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboAuthority)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
