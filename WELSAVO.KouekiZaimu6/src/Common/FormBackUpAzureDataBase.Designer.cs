namespace WELSAVO.KouekiZaimu6.Common
{
    partial class FormBackUpAzureDataBase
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
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcTextBoxPath = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.sideButtonPath = new GrapeCity.Win.Editors.SideButton();
            this.gcTextBoxName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxSqlPackage = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.sideButtonSqlPackage = new GrapeCity.Win.Editors.SideButton();
            this.lblSummury = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gcContainer = new GrapeCity.Win.Containers.GcContainer();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxSqlPackage)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gcContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.groupBox1);
            this.gcContainerMain.Controls.Add(this.lblSummury);
            this.gcContainerMain.Size = new System.Drawing.Size(704, 384);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.lblSummury, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 344);
            this.gcFunctionKey.Size = new System.Drawing.Size(704, 40);
            // 
            // lblSummury
            // 
            this.lblSummury.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSummury.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSummury.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSummury.Location = new System.Drawing.Point(0, 0);
            this.lblSummury.Name = "lblSummury";
            this.lblSummury.Size = new System.Drawing.Size(704, 120);
            this.lblSummury.TabIndex = 3;
            this.lblSummury.Text = "lblSummary = 概要を表示します。";
            this.lblSummury.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gcContainer);
            this.groupBox1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(10, 126);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(684, 206);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条件指定";
            // 
            // gcContainer
            // 
            this.gcContainer.Controls.Add(this.gcTextBoxPath);
            this.gcContainer.Controls.Add(this.gcTextBoxName);
            this.gcContainer.Controls.Add(this.gcTextBoxSqlPackage);
            this.gcContainer.Location = new System.Drawing.Point(6, 23);
            this.gcContainer.Name = "gcContainer";
            this.gcContainer.Size = new System.Drawing.Size(672, 177);
            this.gcContainer.TabIndex = 0;
            // 
            // gcTextBoxPath
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxPath, new GrapeCity.Win.Containers.CaptionFormat(120, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.gcTextBoxPath, "ディレクトリ");
            this.gcTextBoxPath.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxPath.Location = new System.Drawing.Point(130, 20);
            this.gcTextBoxPath.Name = "gcTextBoxPath";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxPath, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            this.gcTextBoxPath.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.sideButtonPath});
            this.gcTextBoxPath.Size = new System.Drawing.Size(531, 32);
            this.gcTextBoxPath.TabIndex = 0;
            // 
            // sideButtonPath
            // 
            this.sideButtonPath.Name = "sideButtonPath";
            this.sideButtonPath.Click += new System.EventHandler(this.sideButtonPath_Click);
            // 
            // gcTextBoxName
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxName, new GrapeCity.Win.Containers.CaptionFormat(120, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.gcTextBoxName, "ファイル名");
            this.gcTextBoxName.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxName.Location = new System.Drawing.Point(130, 70);
            this.gcTextBoxName.Name = "gcTextBoxName";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            this.gcTextBoxName.Size = new System.Drawing.Size(531, 32);
            this.gcTextBoxName.TabIndex = 1;
            // 
            // gcTextBoxSqlPackage
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxSqlPackage, new GrapeCity.Win.Containers.CaptionFormat(120, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.gcTextBoxSqlPackage, "SqlPackage");
            this.gcTextBoxSqlPackage.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxSqlPackage.Location = new System.Drawing.Point(130, 120);
            this.gcTextBoxSqlPackage.Name = "gcTextBoxSqlPackage";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxSqlPackage, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            this.gcTextBoxSqlPackage.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.sideButtonSqlPackage});
            this.gcTextBoxSqlPackage.Size = new System.Drawing.Size(531, 32);
            this.gcTextBoxSqlPackage.TabIndex = 2;
            // 
            // sideButtonSqlPackage
            // 
            this.sideButtonSqlPackage.Name = "sideButtonSqlPackage";
            this.sideButtonSqlPackage.Click += new System.EventHandler(this.sideButtonSqlPackage_Click);
            // 
            // FormBackUpAzureDataBase
            // 
            this.ClientSize = new System.Drawing.Size(704, 384);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBackUpAzureDataBase";
            this.Text = "データバックアップ（Azure）";
            this.gcContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxSqlPackage)).EndInit();
            this.gcContainer.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxPath;
        private GrapeCity.Win.Editors.SideButton sideButtonPath;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxName;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxSqlPackage;
        private GrapeCity.Win.Editors.SideButton sideButtonSqlPackage;
        private System.Windows.Forms.Label lblSummury;
        private System.Windows.Forms.GroupBox groupBox1;
        private GrapeCity.Win.Containers.GcContainer gcContainer;
    }
}
