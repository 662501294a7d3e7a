namespace WELSAVO.KouekiZaimu6
{
    partial class FormLogOn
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
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonLogOn = new System.Windows.Forms.Button();
            this.gcContainer1 = new GrapeCity.Win.Containers.GcContainer();
            this.checkBoxSaveLoginPassword = new System.Windows.Forms.CheckBox();
            this.checkBoxSaveLoginID = new System.Windows.Forms.CheckBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxLoginID = new System.Windows.Forms.TextBox();
            this.gcContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.Red;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCancel.ForeColor = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(178, 101);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(112, 25);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonLogOn
            // 
            this.buttonLogOn.BackColor = System.Drawing.Color.Blue;
            this.buttonLogOn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLogOn.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonLogOn.ForeColor = System.Drawing.Color.White;
            this.buttonLogOn.Location = new System.Drawing.Point(12, 101);
            this.buttonLogOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonLogOn.Name = "buttonLogOn";
            this.buttonLogOn.Size = new System.Drawing.Size(112, 25);
            this.buttonLogOn.TabIndex = 8;
            this.buttonLogOn.Text = "ログイン";
            this.buttonLogOn.UseVisualStyleBackColor = false;
            this.buttonLogOn.Click += new System.EventHandler(this.buttonLogOn_Click);
            // 
            // gcContainer1
            // 
            this.gcContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcContainer1.Controls.Add(this.checkBoxSaveLoginPassword);
            this.gcContainer1.Controls.Add(this.checkBoxSaveLoginID);
            this.gcContainer1.Controls.Add(this.textBoxPassword);
            this.gcContainer1.Controls.Add(this.textBoxLoginID);
            this.gcContainer1.Location = new System.Drawing.Point(12, 13);
            this.gcContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcContainer1.Name = "gcContainer1";
            this.gcContainer1.Size = new System.Drawing.Size(278, 80);
            this.gcContainer1.TabIndex = 0;
            this.gcContainer1.TabStop = true;
            // 
            // checkBoxSaveLoginPassword
            // 
            this.checkBoxSaveLoginPassword.AutoSize = true;
            this.checkBoxSaveLoginPassword.Location = new System.Drawing.Point(220, 46);
            this.checkBoxSaveLoginPassword.Name = "checkBoxSaveLoginPassword";
            this.checkBoxSaveLoginPassword.Size = new System.Drawing.Size(51, 22);
            this.checkBoxSaveLoginPassword.TabIndex = 5;
            this.checkBoxSaveLoginPassword.TabStop = false;
            this.checkBoxSaveLoginPassword.Text = "保存";
            this.checkBoxSaveLoginPassword.UseVisualStyleBackColor = true;
            // 
            // checkBoxSaveLoginID
            // 
            this.checkBoxSaveLoginID.AutoSize = true;
            this.checkBoxSaveLoginID.Location = new System.Drawing.Point(220, 13);
            this.checkBoxSaveLoginID.Name = "checkBoxSaveLoginID";
            this.checkBoxSaveLoginID.Size = new System.Drawing.Size(51, 22);
            this.checkBoxSaveLoginID.TabIndex = 4;
            this.checkBoxSaveLoginID.TabStop = false;
            this.checkBoxSaveLoginID.Text = "保存";
            this.checkBoxSaveLoginID.UseVisualStyleBackColor = true;
            // 
            // textBoxPassword
            // 
            this.gcContainer1.SetCaptionFormat(this.textBoxPassword, new GrapeCity.Win.Containers.CaptionFormat(85, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer1.SetCaptionText(this.textBoxPassword, "パスワード");
            this.textBoxPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxPassword.Location = new System.Drawing.Point(98, 44);
            this.textBoxPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxPassword.MaxLength = 10;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(116, 25);
            this.textBoxPassword.TabIndex = 1;
            // 
            // textBoxLoginID
            // 
            this.gcContainer1.SetCaptionFormat(this.textBoxLoginID, new GrapeCity.Win.Containers.CaptionFormat(85, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer1.SetCaptionText(this.textBoxLoginID, "ログインID");
            this.textBoxLoginID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxLoginID.Location = new System.Drawing.Point(98, 11);
            this.textBoxLoginID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxLoginID.MaxLength = 10;
            this.textBoxLoginID.Name = "textBoxLoginID";
            this.textBoxLoginID.Size = new System.Drawing.Size(116, 25);
            this.textBoxLoginID.TabIndex = 0;
            // 
            // FormLogOn
            // 
            this.AcceptButton = this.buttonLogOn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(301, 133);
            this.Controls.Add(this.gcContainer1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonLogOn);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogOn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WelsavoCom公益財務会計システム";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLogOn_FormClosing);
            this.Load += new System.EventHandler(this.FormLogOn_Load);
            this.gcContainer1.ResumeLayout(false);
            this.gcContainer1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonLogOn;
        private GrapeCity.Win.Containers.GcContainer gcContainer1;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.TextBox textBoxLoginID;
        private System.Windows.Forms.CheckBox checkBoxSaveLoginPassword;
        private System.Windows.Forms.CheckBox checkBoxSaveLoginID;
    }
}
