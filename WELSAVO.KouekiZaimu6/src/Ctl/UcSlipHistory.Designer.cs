namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcSlipHistory
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxFacilities = new System.Windows.Forms.CheckBox();
            this.ucSubSeg = new WELSAVO.KouekiZaimu6.Ctl.UcSubSeg();
            this.labelSlipDate = new System.Windows.Forms.Label();
            this.dateTimePickerSlipS = new System.Windows.Forms.DateTimePicker();
            this.checkBoxKessanS = new System.Windows.Forms.CheckBox();
            this.labelSlipDateTo = new System.Windows.Forms.Label();
            this.dateTimePickerSlipE = new System.Windows.Forms.DateTimePicker();
            this.checkBoxKessanE = new System.Windows.Forms.CheckBox();
            this.checkBoxSlipNo = new System.Windows.Forms.CheckBox();
            this.numericUpDownSlipNoS = new System.Windows.Forms.NumericUpDown();
            this.labelSlipNoTo = new System.Windows.Forms.Label();
            this.numericUpDownSlipNoE = new System.Windows.Forms.NumericUpDown();
            this.checkBoxUserAdd = new System.Windows.Forms.CheckBox();
            this.ucComboLoginUser = new WELSAVO.KouekiZaimu6.Ctl.UcComboLoginUser(this.components);
            this.labelAddDate = new System.Windows.Forms.Label();
            this.dateTimePickerAddS = new System.Windows.Forms.DateTimePicker();
            this.labelAddDateTo = new System.Windows.Forms.Label();
            this.dateTimePickerAddE = new System.Windows.Forms.DateTimePicker();
            this.checkBoxKariReg = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxFacilities
            // 
            this.checkBoxFacilities.AutoSize = true;
            this.checkBoxFacilities.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxFacilities.Location = new System.Drawing.Point(6, 8);
            this.checkBoxFacilities.Name = "checkBoxFacilities";
            this.checkBoxFacilities.TabIndex = 0;
            this.checkBoxFacilities.Text = "事業区分";
            this.checkBoxFacilities.UseVisualStyleBackColor = true;
            // 
            // ucSubSeg
            // 
            this.ucSubSeg.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSubSeg.Location = new System.Drawing.Point(130, 4);
            this.ucSubSeg.Name = "ucSubSeg";
            this.ucSubSeg.Size = new System.Drawing.Size(320, 25);
            this.ucSubSeg.TabIndex = 1;
            // 
            // labelSlipDate
            // 
            this.labelSlipDate.AutoSize = true;
            this.labelSlipDate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSlipDate.Location = new System.Drawing.Point(6, 42);
            this.labelSlipDate.Name = "labelSlipDate";
            this.labelSlipDate.TabIndex = 2;
            this.labelSlipDate.Text = "伝票日付";
            // 
            // dateTimePickerSlipS
            // 
            this.dateTimePickerSlipS.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePickerSlipS.Location = new System.Drawing.Point(130, 38);
            this.dateTimePickerSlipS.Name = "dateTimePickerSlipS";
            this.dateTimePickerSlipS.Size = new System.Drawing.Size(130, 25);
            this.dateTimePickerSlipS.TabIndex = 3;
            this.dateTimePickerSlipS.CustomFormat = "yyyy/MM/dd";
            this.dateTimePickerSlipS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSlipS.ShowCheckBox = true;
            this.dateTimePickerSlipS.Checked = false;
            // 
            // checkBoxKessanS
            // 
            this.checkBoxKessanS.AutoSize = true;
            this.checkBoxKessanS.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKessanS.Location = new System.Drawing.Point(265, 42);
            this.checkBoxKessanS.Name = "checkBoxKessanS";
            this.checkBoxKessanS.TabIndex = 4;
            this.checkBoxKessanS.Text = "決";
            this.checkBoxKessanS.UseVisualStyleBackColor = true;
            // 
            // labelSlipDateTo
            // 
            this.labelSlipDateTo.AutoSize = true;
            this.labelSlipDateTo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSlipDateTo.Location = new System.Drawing.Point(305, 42);
            this.labelSlipDateTo.Name = "labelSlipDateTo";
            this.labelSlipDateTo.TabIndex = 5;
            this.labelSlipDateTo.Text = "～";
            // 
            // dateTimePickerSlipE
            // 
            this.dateTimePickerSlipE.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePickerSlipE.Location = new System.Drawing.Point(330, 38);
            this.dateTimePickerSlipE.Name = "dateTimePickerSlipE";
            this.dateTimePickerSlipE.Size = new System.Drawing.Size(130, 25);
            this.dateTimePickerSlipE.TabIndex = 6;
            this.dateTimePickerSlipE.CustomFormat = "yyyy/MM/dd";
            this.dateTimePickerSlipE.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSlipE.ShowCheckBox = true;
            this.dateTimePickerSlipE.Checked = false;
            // 
            // checkBoxKessanE
            // 
            this.checkBoxKessanE.AutoSize = true;
            this.checkBoxKessanE.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKessanE.Location = new System.Drawing.Point(465, 42);
            this.checkBoxKessanE.Name = "checkBoxKessanE";
            this.checkBoxKessanE.TabIndex = 7;
            this.checkBoxKessanE.Text = "決";
            this.checkBoxKessanE.UseVisualStyleBackColor = true;
            // 
            // checkBoxSlipNo
            // 
            this.checkBoxSlipNo.AutoSize = true;
            this.checkBoxSlipNo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSlipNo.Location = new System.Drawing.Point(6, 76);
            this.checkBoxSlipNo.Name = "checkBoxSlipNo";
            this.checkBoxSlipNo.TabIndex = 8;
            this.checkBoxSlipNo.Text = "伝票番号";
            this.checkBoxSlipNo.UseVisualStyleBackColor = true;
            // 
            // numericUpDownSlipNoS
            // 
            this.numericUpDownSlipNoS.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownSlipNoS.Location = new System.Drawing.Point(130, 72);
            this.numericUpDownSlipNoS.Name = "numericUpDownSlipNoS";
            this.numericUpDownSlipNoS.Size = new System.Drawing.Size(110, 25);
            this.numericUpDownSlipNoS.TabIndex = 9;
            this.numericUpDownSlipNoS.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            // 
            // labelSlipNoTo
            // 
            this.labelSlipNoTo.AutoSize = true;
            this.labelSlipNoTo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSlipNoTo.Location = new System.Drawing.Point(245, 76);
            this.labelSlipNoTo.Name = "labelSlipNoTo";
            this.labelSlipNoTo.TabIndex = 10;
            this.labelSlipNoTo.Text = "～";
            // 
            // numericUpDownSlipNoE
            // 
            this.numericUpDownSlipNoE.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownSlipNoE.Location = new System.Drawing.Point(270, 72);
            this.numericUpDownSlipNoE.Name = "numericUpDownSlipNoE";
            this.numericUpDownSlipNoE.Size = new System.Drawing.Size(110, 25);
            this.numericUpDownSlipNoE.TabIndex = 11;
            this.numericUpDownSlipNoE.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            // 
            // checkBoxUserAdd
            // 
            this.checkBoxUserAdd.AutoSize = true;
            this.checkBoxUserAdd.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxUserAdd.Location = new System.Drawing.Point(6, 110);
            this.checkBoxUserAdd.Name = "checkBoxUserAdd";
            this.checkBoxUserAdd.TabIndex = 12;
            this.checkBoxUserAdd.Text = "登録者";
            this.checkBoxUserAdd.UseVisualStyleBackColor = true;
            // 
            // ucComboLoginUser
            // 
            this.ucComboLoginUser.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboLoginUser.Location = new System.Drawing.Point(130, 106);
            this.ucComboLoginUser.Name = "ucComboLoginUser";
            this.ucComboLoginUser.Size = new System.Drawing.Size(200, 26);
            this.ucComboLoginUser.TabIndex = 13;
            // 
            // labelAddDate
            // 
            this.labelAddDate.AutoSize = true;
            this.labelAddDate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAddDate.Location = new System.Drawing.Point(6, 144);
            this.labelAddDate.Name = "labelAddDate";
            this.labelAddDate.TabIndex = 14;
            this.labelAddDate.Text = "登録日";
            // 
            // dateTimePickerAddS
            // 
            this.dateTimePickerAddS.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePickerAddS.Location = new System.Drawing.Point(130, 140);
            this.dateTimePickerAddS.Name = "dateTimePickerAddS";
            this.dateTimePickerAddS.Size = new System.Drawing.Size(130, 25);
            this.dateTimePickerAddS.TabIndex = 15;
            this.dateTimePickerAddS.CustomFormat = "yyyy/MM/dd";
            this.dateTimePickerAddS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerAddS.ShowCheckBox = true;
            this.dateTimePickerAddS.Checked = false;
            // 
            // labelAddDateTo
            // 
            this.labelAddDateTo.AutoSize = true;
            this.labelAddDateTo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAddDateTo.Location = new System.Drawing.Point(265, 144);
            this.labelAddDateTo.Name = "labelAddDateTo";
            this.labelAddDateTo.TabIndex = 16;
            this.labelAddDateTo.Text = "～";
            // 
            // dateTimePickerAddE
            // 
            this.dateTimePickerAddE.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePickerAddE.Location = new System.Drawing.Point(290, 140);
            this.dateTimePickerAddE.Name = "dateTimePickerAddE";
            this.dateTimePickerAddE.Size = new System.Drawing.Size(130, 25);
            this.dateTimePickerAddE.TabIndex = 17;
            this.dateTimePickerAddE.CustomFormat = "yyyy/MM/dd";
            this.dateTimePickerAddE.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerAddE.ShowCheckBox = true;
            this.dateTimePickerAddE.Checked = false;
            // 
            // checkBoxKariReg
            // 
            this.checkBoxKariReg.AutoSize = true;
            this.checkBoxKariReg.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKariReg.Location = new System.Drawing.Point(6, 178);
            this.checkBoxKariReg.Name = "checkBoxKariReg";
            this.checkBoxKariReg.TabIndex = 18;
            this.checkBoxKariReg.Text = "仮登録の仕訳を含める";
            this.checkBoxKariReg.UseVisualStyleBackColor = true;
            // 
            // UcSlipHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxFacilities);
            this.Controls.Add(this.ucSubSeg);
            this.Controls.Add(this.labelSlipDate);
            this.Controls.Add(this.dateTimePickerSlipS);
            this.Controls.Add(this.checkBoxKessanS);
            this.Controls.Add(this.labelSlipDateTo);
            this.Controls.Add(this.dateTimePickerSlipE);
            this.Controls.Add(this.checkBoxKessanE);
            this.Controls.Add(this.checkBoxSlipNo);
            this.Controls.Add(this.numericUpDownSlipNoS);
            this.Controls.Add(this.labelSlipNoTo);
            this.Controls.Add(this.numericUpDownSlipNoE);
            this.Controls.Add(this.checkBoxUserAdd);
            this.Controls.Add(this.ucComboLoginUser);
            this.Controls.Add(this.labelAddDate);
            this.Controls.Add(this.dateTimePickerAddS);
            this.Controls.Add(this.labelAddDateTo);
            this.Controls.Add(this.dateTimePickerAddE);
            this.Controls.Add(this.checkBoxKariReg);
            this.Name = "UcSlipHistory";
            this.Size = new System.Drawing.Size(1275, 210);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxFacilities;
        private WELSAVO.KouekiZaimu6.Ctl.UcSubSeg ucSubSeg;
        private System.Windows.Forms.Label labelSlipDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerSlipS;
        private System.Windows.Forms.CheckBox checkBoxKessanS;
        private System.Windows.Forms.Label labelSlipDateTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerSlipE;
        private System.Windows.Forms.CheckBox checkBoxKessanE;
        private System.Windows.Forms.CheckBox checkBoxSlipNo;
        private System.Windows.Forms.NumericUpDown numericUpDownSlipNoS;
        private System.Windows.Forms.Label labelSlipNoTo;
        private System.Windows.Forms.NumericUpDown numericUpDownSlipNoE;
        private System.Windows.Forms.CheckBox checkBoxUserAdd;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboLoginUser ucComboLoginUser;
        private System.Windows.Forms.Label labelAddDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerAddS;
        private System.Windows.Forms.Label labelAddDateTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerAddE;
        private System.Windows.Forms.CheckBox checkBoxKariReg;
    }
}
