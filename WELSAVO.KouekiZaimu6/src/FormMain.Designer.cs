namespace WELSAVO.KouekiZaimu6
{
    partial class FormMain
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelInfo = new System.Windows.Forms.Panel();
            this.labelUser = new System.Windows.Forms.Label();
            this.labelCorp = new System.Windows.Forms.Label();
            this.labelYear = new System.Windows.Forms.Label();
            this.tabControlMenu = new System.Windows.Forms.TabControl();
            this.panelCommands = new System.Windows.Forms.Panel();
            this.buttonEnd = new System.Windows.Forms.Button();
            this.buttonNotice = new System.Windows.Forms.Button();
            this.buttonPrevID = new System.Windows.Forms.Button();
            this.panelInfo.SuspendLayout();
            this.panelCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.labelUser);
            this.panelInfo.Controls.Add(this.labelCorp);
            this.panelInfo.Controls.Add(this.labelYear);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(584, 36);
            this.panelInfo.TabIndex = 0;
            // 
            // labelYear
            // 
            this.labelYear.Location = new System.Drawing.Point(12, 9);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(90, 18);
            this.labelYear.TabIndex = 0;
            // 
            // labelCorp
            // 
            this.labelCorp.Location = new System.Drawing.Point(108, 9);
            this.labelCorp.Name = "labelCorp";
            this.labelCorp.Size = new System.Drawing.Size(300, 18);
            this.labelCorp.TabIndex = 1;
            // 
            // labelUser
            // 
            this.labelUser.Location = new System.Drawing.Point(414, 9);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(158, 18);
            this.labelUser.TabIndex = 2;
            // 
            // tabControlMenu
            // 
            this.tabControlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMenu.Location = new System.Drawing.Point(0, 36);
            this.tabControlMenu.Name = "tabControlMenu";
            this.tabControlMenu.SelectedIndex = 0;
            this.tabControlMenu.Size = new System.Drawing.Size(584, 381);
            this.tabControlMenu.TabIndex = 1;
            // 
            // panelCommands
            // 
            this.panelCommands.Controls.Add(this.buttonEnd);
            this.panelCommands.Controls.Add(this.buttonNotice);
            this.panelCommands.Controls.Add(this.buttonPrevID);
            this.panelCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCommands.Location = new System.Drawing.Point(0, 417);
            this.panelCommands.Name = "panelCommands";
            this.panelCommands.Size = new System.Drawing.Size(584, 44);
            this.panelCommands.TabIndex = 2;
            // 
            // buttonEnd
            // 
            this.buttonEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEnd.Location = new System.Drawing.Point(478, 8);
            this.buttonEnd.Name = "buttonEnd";
            this.buttonEnd.Size = new System.Drawing.Size(94, 27);
            this.buttonEnd.TabIndex = 0;
            this.buttonEnd.Text = "終了";
            this.buttonEnd.UseVisualStyleBackColor = true;
            this.buttonEnd.Click += new System.EventHandler(this.buttonEnd_Click);
            // 
            // buttonNotice
            // 
            this.buttonNotice.Location = new System.Drawing.Point(12, 8);
            this.buttonNotice.Name = "buttonNotice";
            this.buttonNotice.Size = new System.Drawing.Size(94, 27);
            this.buttonNotice.TabIndex = 1;
            this.buttonNotice.Text = "お知らせ";
            this.buttonNotice.UseVisualStyleBackColor = true;
            this.buttonNotice.Click += new System.EventHandler(this.buttonNotice_Click);
            // 
            // buttonPrevID
            // 
            this.buttonPrevID.Location = new System.Drawing.Point(112, 8);
            this.buttonPrevID.Name = "buttonPrevID";
            this.buttonPrevID.Size = new System.Drawing.Size(120, 27);
            this.buttonPrevID.TabIndex = 2;
            this.buttonPrevID.Text = "前年度ID設定";
            this.buttonPrevID.UseVisualStyleBackColor = true;
            this.buttonPrevID.Click += new System.EventHandler(this.buttonPrevID_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.tabControlMenu);
            this.Controls.Add(this.panelCommands);
            this.Controls.Add(this.panelInfo);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WelsavoCom公益財務会計システム";
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.panelInfo.ResumeLayout(false);
            this.panelCommands.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.Label labelCorp;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.TabControl tabControlMenu;
        private System.Windows.Forms.Panel panelCommands;
        private System.Windows.Forms.Button buttonEnd;
        private System.Windows.Forms.Button buttonNotice;
        private System.Windows.Forms.Button buttonPrevID;
    }
}
