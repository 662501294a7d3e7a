namespace WELSAVO.KouekiZaimu6.DBOperation
{
    partial class FormDBBackUp
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDBBackUp));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.checkBoxAddOprion = new System.Windows.Forms.CheckBox();
            this.checkBoxIni = new System.Windows.Forms.CheckBox();
            this.gcTextBoxName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxPath = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.sideButton = new GrapeCity.Win.Editors.SideButton();
            this.lblSummury = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gcContainer = new GrapeCity.Win.Containers.GcContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gcContainer1 = new GrapeCity.Win.Containers.GcContainer();
            this.buttonMentPubFolder = new System.Windows.Forms.Button();
            this.checkBoxMakeFiscalYearDir = new System.Windows.Forms.CheckBox();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPath)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gcContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.groupBox2);
            this.gcContainerMain.Location = new System.Drawing.Point(0, 244);
            this.gcContainerMain.Size = new System.Drawing.Size(1004, 434);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBox2, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 394);
            // 
            // checkBoxAddOprion
            // 
            this.checkBoxAddOprion.AutoSize = true;
            this.checkBoxAddOprion.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxAddOprion.Location = new System.Drawing.Point(135, 109);
            this.checkBoxAddOprion.Name = "checkBoxAddOprion";
            this.gcShortcut1.SetShortcuts(this.checkBoxAddOprion, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            this.checkBoxAddOprion.Size = new System.Drawing.Size(241, 27);
            this.checkBoxAddOprion.TabIndex = 2;
            this.checkBoxAddOprion.Text = "システムDB（WELSAVO_COMMON）";
            this.checkBoxAddOprion.UseVisualStyleBackColor = true;
            // 
            // checkBoxIni
            // 
            this.checkBoxIni.AutoSize = true;
            this.checkBoxIni.Location = new System.Drawing.Point(135, 142);
            this.checkBoxIni.Name = "checkBoxIni";
            this.gcShortcut1.SetShortcuts(this.checkBoxIni, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            this.checkBoxIni.Size = new System.Drawing.Size(112, 27);
            this.checkBoxIni.TabIndex = 3;
            this.checkBoxIni.Text = "INIファイル";
            this.checkBoxIni.UseVisualStyleBackColor = true;
            this.checkBoxIni.Visible = false;
            // 
            // gcTextBoxName
            // 
            this.gcContainer1.SetCaptionFormat(this.gcTextBoxName, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer1.SetCaptionText(this.gcTextBoxName, "ファイル名");
            this.gcTextBoxName.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxName.Location = new System.Drawing.Point(135, 71);
            this.gcTextBoxName.Name = "gcTextBoxName";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            this.gcTextBoxName.Size = new System.Drawing.Size(531, 32);
            this.gcTextBoxName.TabIndex = 1;
            // 
            // gcTextBoxPath
            // 
            this.gcContainer1.SetCaptionFormat(this.gcTextBoxPath, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer1.SetCaptionText(this.gcTextBoxPath, "ディレクトリ");
            this.gcTextBoxPath.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxPath.Location = new System.Drawing.Point(135, 33);
            this.gcTextBoxPath.Name = "gcTextBoxPath";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxPath, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            this.gcTextBoxPath.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.sideButton});
            this.gcTextBoxPath.Size = new System.Drawing.Size(531, 32);
            this.gcTextBoxPath.TabIndex = 0;
            // 
            // sideButton
            // 
            this.sideButton.Name = "sideButton";
            this.sideButton.Click += new System.EventHandler(this.sideButton_Click);
            // 
            // lblSummury
            // 
            this.lblSummury.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSummury.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSummury.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSummury.Location = new System.Drawing.Point(0, 0);
            this.lblSummury.Name = "lblSummury";
            this.lblSummury.Size = new System.Drawing.Size(1004, 244);
            this.lblSummury.TabIndex = 3;
            this.lblSummury.Text = "lblSummary = 概要を表示します。";
            this.lblSummury.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gcContainer);
            this.groupBox1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(10, 247);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(982, 398);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条件指定";
            // 
            // gcContainer
            // 
            this.gcContainer.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode));
            this.gcContainer.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer.Location = new System.Drawing.Point(6, 23);
            this.gcContainer.Name = "gcContainer";
            this.gcContainer.Size = new System.Drawing.Size(970, 369);
            this.gcContainer.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gcContainer1);
            this.groupBox2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(10, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(982, 384);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "条件指定";
            // 
            // gcContainer1
            // 
            this.gcContainer1.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode));
            this.gcContainer1.Controls.Add(this.checkBoxMakeFiscalYearDir);
            this.gcContainer1.Controls.Add(this.gcTextBoxPath);
            this.gcContainer1.Controls.Add(this.gcTextBoxName);
            this.gcContainer1.Controls.Add(this.checkBoxIni);
            this.gcContainer1.Controls.Add(this.checkBoxAddOprion);
            this.gcContainer1.Controls.Add(this.buttonMentPubFolder);
            this.gcContainer1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer1.Location = new System.Drawing.Point(6, 23);
            this.gcContainer1.Name = "gcContainer1";
            this.gcContainer1.Size = new System.Drawing.Size(970, 359);
            this.gcContainer1.TabIndex = 3;
            // 
            // buttonMentPubFolder
            // 
            this.buttonMentPubFolder.Location = new System.Drawing.Point(806, 326);
            this.buttonMentPubFolder.Name = "buttonMentPubFolder";
            this.gcShortcut1.SetShortcuts(this.buttonMentPubFolder, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            this.buttonMentPubFolder.Size = new System.Drawing.Size(164, 30);
            this.buttonMentPubFolder.TabIndex = 5;
            this.buttonMentPubFolder.TabStop = false;
            this.buttonMentPubFolder.Text = "一時フォルダの設定";
            this.buttonMentPubFolder.UseVisualStyleBackColor = true;
            this.buttonMentPubFolder.Click += new System.EventHandler(this.buttonMentPubFolder_Click);
            // 
            // checkBoxMakeFiscalYearDir
            // 
            this.checkBoxMakeFiscalYearDir.AutoSize = true;
            this.checkBoxMakeFiscalYearDir.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxMakeFiscalYearDir.Location = new System.Drawing.Point(672, 35);
            this.checkBoxMakeFiscalYearDir.Name = "checkBoxMakeFiscalYearDir";
            this.gcShortcut1.SetShortcuts(this.checkBoxMakeFiscalYearDir, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                this.gcShortcut1}, new string[] {
                "NextControl"}));
            this.checkBoxMakeFiscalYearDir.Size = new System.Drawing.Size(224, 27);
            this.checkBoxMakeFiscalYearDir.TabIndex = 13;
            this.checkBoxMakeFiscalYearDir.Text = "年度フォルダを自動作成する";
            this.checkBoxMakeFiscalYearDir.UseVisualStyleBackColor = true;
            // 
            // FormDBBackUp
            // 
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblSummury);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormDBBackUp";
            this.Controls.SetChildIndex(this.lblSummury, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gcContainerMain, 0);
            this.gcContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPath)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.gcContainer1.ResumeLayout(false);
            this.gcContainer1.PerformLayout();
            this.ResumeLayout(false);
        }

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.Label lblSummury;
        private System.Windows.Forms.GroupBox groupBox1;
        private GrapeCity.Win.Containers.GcContainer gcContainer;
        private System.Windows.Forms.GroupBox groupBox2;
        private GrapeCity.Win.Containers.GcContainer gcContainer1;
        private System.Windows.Forms.Button buttonMentPubFolder;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxPath;
        private GrapeCity.Win.Editors.SideButton sideButton;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxName;
        private System.Windows.Forms.CheckBox checkBoxIni;
        private System.Windows.Forms.CheckBox checkBoxAddOprion;
        private System.Windows.Forms.CheckBox checkBoxMakeFiscalYearDir;
    }
}
