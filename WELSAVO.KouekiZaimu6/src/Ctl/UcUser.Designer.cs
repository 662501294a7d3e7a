namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcUser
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.Editors.AutoCompleteHighlightStyle autoCompleteHighlightStyle1 = new GrapeCity.Win.Editors.AutoCompleteHighlightStyle();
            this.gcTxtName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsWELSAVO_SYS_CFG = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcTextLoginID = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.smblBtn = new GrapeCity.Win.Editors.SymbolButton();
            this.loginUserTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextLoginID)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTxtName
            // 
            this.gcTxtName.AutoComplete.HighlightMatchedText = true;
            autoCompleteHighlightStyle1.BackColor = System.Drawing.Color.Yellow;
            autoCompleteHighlightStyle1.ForeColor = System.Drawing.Color.Black;
            this.gcTxtName.AutoComplete.HighlightStyle = autoCompleteHighlightStyle1;
            this.gcTxtName.AutoComplete.MatchingMode = GrapeCity.Win.Editors.AutoCompleteMatchingMode.MatchAll;
            this.gcTxtName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.gcTxtName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.gcTxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTxtName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTxtName.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.gcTxtName.DisabledForeColor = System.Drawing.Color.Black;
            this.gcTxtName.DropDown.AllowDrop = false;
            this.gcTxtName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTxtName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.gcTxtName.Location = new System.Drawing.Point(117, 0);
            this.gcTxtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTxtName.MaxLength = 30;
            this.gcTxtName.Name = "gcTxtName";
            this.gcTxtName.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcTxtName.ReadOnly = true;
            this.gcShortcut1.SetShortcuts(this.gcTxtName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTxtName.Size = new System.Drawing.Size(272, 24);
            this.gcTxtName.TabIndex = 1;
            this.gcTxtName.TabStop = false;
            // 
            // BindingSource
            // 
            this.BindingSource.DataMember = "LoginUser";
            this.BindingSource.DataSource = this.dsWELSAVO_SYS_CFG;
            // 
            // dsWELSAVO_SYS_CFG
            // 
            this.dsWELSAVO_SYS_CFG.DataSetName = "DsHosyu";
            this.dsWELSAVO_SYS_CFG.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gcTextLoginID
            // 
            this.gcTextLoginID.AcceptsCrLf = GrapeCity.Win.Editors.CrLfMode.Cut;
            this.gcTextLoginID.BackColor = System.Drawing.Color.White;
            this.gcTextLoginID.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcTextLoginID.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextLoginID.Format = "aA9@";
            this.gcTextLoginID.HighlightText = true;
            this.gcTextLoginID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcTextLoginID.Location = new System.Drawing.Point(0, 0);
            this.gcTextLoginID.MaxLength = 10;
            this.gcTextLoginID.Name = "gcTextLoginID";
            this.gcShortcut1.SetShortcuts(this.gcTextLoginID, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcTextLoginID.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.smblBtn});
            this.gcTextLoginID.Size = new System.Drawing.Size(118, 24);
            this.gcTextLoginID.TabIndex = 0;
            this.gcTextLoginID.TextChanged += new System.EventHandler(this.gcTextLoginID_TextChanged);
            this.gcTextLoginID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcTextLoginID_KeyDown);
            this.gcTextLoginID.Validating += new System.ComponentModel.CancelEventHandler(this.gcTextLoginID_Validating);
            // 
            // smblBtn
            // 
            this.smblBtn.ButtonWidth = 25;
            this.smblBtn.Name = "smblBtn";
            this.smblBtn.Click += new System.EventHandler(this.smblBtn_Click);
            // 
            // loginUserTableAdapter
            // 
            this.loginUserTableAdapter.ClearBeforeFill = true;
            // 
            // UcUser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gcTextLoginID);
            this.Controls.Add(this.gcTxtName);
            this.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcUser";
            this.Size = new System.Drawing.Size(393, 24);
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextLoginID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal GrapeCity.Win.Editors.GcTextBox gcTxtName;
        private System.Windows.Forms.BindingSource BindingSource;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG dsWELSAVO_SYS_CFG;
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter loginUserTableAdapter;
        private GrapeCity.Win.Editors.GcTextBox gcTextLoginID;
        private GrapeCity.Win.Editors.SymbolButton smblBtn;
    }
}
