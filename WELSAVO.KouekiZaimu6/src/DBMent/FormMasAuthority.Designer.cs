namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class FormMasAuthority
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasAuthority));
            this.tplMasAuthority1 = new WELSAVO.KouekiZaimu6.Tpl.tplMasAuthority();
            this.gcTextBoxName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcNumberLevel = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.dsWELSAVO_SYS_CFG = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
            this.mAuthorityTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.MAuthorityTableAdapter();
            this.gcShortcut = new GrapeCity.Win.Editors.GcShortcut(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.Location = new System.Drawing.Point(231, 40);
            this.gcMultiRow.Size = new System.Drawing.Size(505, 526);
            this.gcMultiRow.Template = this.tplMasAuthority1;
            // 
            // gcContainer
            // 
            this.gcContainer.Controls.Add(this.gcTextBoxName);
            this.gcContainer.Controls.Add(this.gcNumberLevel);
            this.gcContainer.Location = new System.Drawing.Point(12, 572);
            this.gcContainer.Size = new System.Drawing.Size(952, 73);
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "MAuthority";
            this.bindingSource.DataSource = this.dsWELSAVO_SYS_CFG;
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            this.gcFunctionKey.Size = new System.Drawing.Size(1014, 30);
            // 
            // gcTextBoxName
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxName, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer.SetCaptionText(this.gcTextBoxName, "名称");
            this.gcTextBoxName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AuthorityName", true));
            this.gcTextBoxName.DropDown.AllowDrop = false;
            this.gcTextBoxName.HighlightText = true;
            this.gcTextBoxName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxName.Location = new System.Drawing.Point(311, 43);
            this.gcTextBoxName.MaxLength = 20;
            this.gcTextBoxName.Name = "gcTextBoxName";
            this.gcShortcut.SetShortcuts(this.gcTextBoxName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut))}, new string[] {
                "NextControl"}));
            this.gcTextBoxName.Size = new System.Drawing.Size(330, 22);
            this.gcTextBoxName.TabIndex = 8;
            // 
            // gcNumberLevel
            // 
            this.gcContainer.SetCaptionFormat(this.gcNumberLevel, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer.SetCaptionText(this.gcNumberLevel, "権限レベル");
            this.gcNumberLevel.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberLevel.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource, "AuthorityLevel", true));
            this.gcNumberLevel.DropDown.AllowDrop = false;
            this.gcNumberLevel.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcNumberLevel.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberLevel.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumberLevel.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumberLevel.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberLevel.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberLevel.HighlightText = true;
            this.gcNumberLevel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberLevel.Location = new System.Drawing.Point(311, 15);
            this.gcNumberLevel.Name = "gcNumberLevel";
            this.gcShortcut.SetShortcuts(this.gcNumberLevel, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut))}, new string[] {
                "NextControl"}));
            this.gcNumberLevel.Size = new System.Drawing.Size(33, 22);
            this.gcNumberLevel.Spin.AllowSpin = false;
            this.gcNumberLevel.Spin.SpinOnKeys = false;
            this.gcNumberLevel.TabIndex = 7;
            this.gcNumberLevel.Value = null;
            this.gcNumberLevel.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // dsWELSAVO_SYS_CFG
            // 
            this.dsWELSAVO_SYS_CFG.DataSetName = "DsWELSAVO_SYS_CFG";
            this.dsWELSAVO_SYS_CFG.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mAuthorityTableAdapter
            // 
            this.mAuthorityTableAdapter.ClearBeforeFill = true;
            // 
            // FormMasAuthority
            // 
            this.ClientSize = new System.Drawing.Size(1014, 694);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMasAuthority";
            this.Text = "権限マスタメンテ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasAuthority_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WELSAVO.KouekiZaimu6.Tpl.tplMasAuthority tplMasAuthority1;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxName;
        private GrapeCity.Win.Editors.GcNumber gcNumberLevel;
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG dsWELSAVO_SYS_CFG;
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.MAuthorityTableAdapter mAuthorityTableAdapter;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut;
    }
}
