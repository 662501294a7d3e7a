namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class FormPasswordChange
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
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.ucComboLoginUser = new WELSAVO.KouekiZaimu6.Ctl.UcComboLoginUser(this.components);
            this.buttonEnter = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.gcContainer1 = new GrapeCity.Win.Containers.GcContainer();
            this.textBoxNew2 = new System.Windows.Forms.TextBox();
            this.textBoxNew1 = new System.Windows.Forms.TextBox();
            this.textBoxNow = new System.Windows.Forms.TextBox();
            this.gcShortcut = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.groupBox.SuspendLayout();
            this.gcContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.ucComboLoginUser);
            this.groupBox.Location = new System.Drawing.Point(14, 18);
            this.groupBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox.Name = "groupBox";
            this.groupBox.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox.Size = new System.Drawing.Size(346, 58);
            this.groupBox.TabIndex = 2;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "変更するユーザ";
            // 
            // ucComboLoginUser
            // 
            this.ucComboLoginUser.FormattingEnabled = true;
            this.ucComboLoginUser.Location = new System.Drawing.Point(23, 22);
            this.ucComboLoginUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucComboLoginUser.Name = "ucComboLoginUser";
            this.ucComboLoginUser.Size = new System.Drawing.Size(303, 26);
            this.ucComboLoginUser.TabIndex = 0;
            // 
            // buttonEnter
            // 
            this.buttonEnter.BackColor = System.Drawing.Color.Blue;
            this.buttonEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnter.ForeColor = System.Drawing.Color.White;
            this.buttonEnter.Location = new System.Drawing.Point(14, 211);
            this.buttonEnter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonEnter.Name = "buttonEnter";
            this.buttonEnter.Size = new System.Drawing.Size(87, 26);
            this.buttonEnter.TabIndex = 4;
            this.buttonEnter.Text = "変更";
            this.buttonEnter.UseVisualStyleBackColor = false;
            this.buttonEnter.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.Red;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.ForeColor = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(118, 211);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 26);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // gcContainer1
            // 
            this.gcContainer1.Controls.Add(this.textBoxNew2);
            this.gcContainer1.Controls.Add(this.textBoxNew1);
            this.gcContainer1.Controls.Add(this.textBoxNow);
            this.gcContainer1.Location = new System.Drawing.Point(14, 83);
            this.gcContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcContainer1.Name = "gcContainer1";
            this.gcContainer1.Size = new System.Drawing.Size(346, 121);
            this.gcContainer1.TabIndex = 3;
            // 
            // textBoxNew2
            // 
            this.gcContainer1.SetCaptionFormat(this.textBoxNew2, new GrapeCity.Win.Containers.CaptionFormat(180, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer1.SetCaptionText(this.textBoxNew2, "新しいパスワード（確認入力）");
            this.textBoxNew2.Location = new System.Drawing.Point(190, 86);
            this.textBoxNew2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxNew2.Name = "textBoxNew2";
            this.textBoxNew2.PasswordChar = '*';
            this.textBoxNew2.Size = new System.Drawing.Size(116, 25);
            this.textBoxNew2.TabIndex = 2;
            // 
            // textBoxNew1
            // 
            this.gcContainer1.SetCaptionFormat(this.textBoxNew1, new GrapeCity.Win.Containers.CaptionFormat(150, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer1.SetCaptionText(this.textBoxNew1, "新しいパスワード");
            this.textBoxNew1.Location = new System.Drawing.Point(190, 48);
            this.textBoxNew1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxNew1.Name = "textBoxNew1";
            this.textBoxNew1.PasswordChar = '*';
            this.textBoxNew1.Size = new System.Drawing.Size(116, 25);
            this.textBoxNew1.TabIndex = 1;
            // 
            // textBoxNow
            // 
            this.gcContainer1.SetCaptionFormat(this.textBoxNow, new GrapeCity.Win.Containers.CaptionFormat(150, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer1.SetCaptionText(this.textBoxNow, "現在のパスワード");
            this.textBoxNow.Location = new System.Drawing.Point(190, 11);
            this.textBoxNow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxNow.Name = "textBoxNow";
            this.textBoxNow.PasswordChar = '*';
            this.textBoxNow.Size = new System.Drawing.Size(116, 25);
            this.textBoxNow.TabIndex = 0;
            // 
            // FormPasswordChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 243);
            this.ControlBox = false;
            this.Controls.Add(this.gcContainer1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonEnter);
            this.Controls.Add(this.groupBox);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPasswordChange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormPasswordChange";
            this.Load += new System.EventHandler(this.FormPasswordChange_Load);
            this.groupBox.ResumeLayout(false);
            this.gcContainer1.ResumeLayout(false);
            this.gcContainer1.PerformLayout();
            this.ResumeLayout(false);
        }

        private WELSAVO.KouekiZaimu6.Ctl.UcComboLoginUser ucComboLoginUser;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Button buttonEnter;
        private System.Windows.Forms.Button buttonCancel;
        private GrapeCity.Win.Containers.GcContainer gcContainer1;
        private System.Windows.Forms.TextBox textBoxNew2;
        private System.Windows.Forms.TextBox textBoxNew1;
        private System.Windows.Forms.TextBox textBoxNow;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut;
    }
}
