namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcJournalFileAllList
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
            this.checkBoxSavecheckSW = new System.Windows.Forms.CheckBox();
            this.comboSavecheckSW = new WELSAVO.KouekiZaimu6.Ctl.ComboSavecheckSW();
            this.checkBoxEditNolatest = new System.Windows.Forms.CheckBox();
            this.checkBoxFileUsed = new System.Windows.Forms.CheckBox();
            this.ucJournalFileSearch = new WELSAVO.KouekiZaimu6.Ctl.UcJournalFileSearch();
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
            // checkBoxSavecheckSW
            // 
            this.checkBoxSavecheckSW.AutoSize = true;
            this.checkBoxSavecheckSW.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSavecheckSW.Location = new System.Drawing.Point(6, 110);
            this.checkBoxSavecheckSW.Name = "checkBoxSavecheckSW";
            this.checkBoxSavecheckSW.TabIndex = 12;
            this.checkBoxSavecheckSW.Text = "保存要件";
            this.checkBoxSavecheckSW.UseVisualStyleBackColor = true;
            // 
            // comboSavecheckSW
            // 
            this.comboSavecheckSW.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboSavecheckSW.Location = new System.Drawing.Point(130, 106);
            this.comboSavecheckSW.Name = "comboSavecheckSW";
            this.comboSavecheckSW.Size = new System.Drawing.Size(170, 26);
            this.comboSavecheckSW.TabIndex = 13;
            // 
            // checkBoxEditNolatest
            // 
            this.checkBoxEditNolatest.AutoSize = true;
            this.checkBoxEditNolatest.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxEditNolatest.Location = new System.Drawing.Point(320, 110);
            this.checkBoxEditNolatest.Name = "checkBoxEditNolatest";
            this.checkBoxEditNolatest.TabIndex = 14;
            this.checkBoxEditNolatest.Text = "最新の版のみ";
            this.checkBoxEditNolatest.UseVisualStyleBackColor = true;
            // 
            // checkBoxFileUsed
            // 
            this.checkBoxFileUsed.AutoSize = true;
            this.checkBoxFileUsed.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxFileUsed.Location = new System.Drawing.Point(470, 110);
            this.checkBoxFileUsed.Name = "checkBoxFileUsed";
            this.checkBoxFileUsed.TabIndex = 15;
            this.checkBoxFileUsed.Text = "削除したファイルを除く";
            this.checkBoxFileUsed.UseVisualStyleBackColor = true;
            // 
            // ucJournalFileSearch
            // 
            this.ucJournalFileSearch.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucJournalFileSearch.Location = new System.Drawing.Point(0, 140);
            this.ucJournalFileSearch.Name = "ucJournalFileSearch";
            this.ucJournalFileSearch.Size = new System.Drawing.Size(1107, 320);
            this.ucJournalFileSearch.TabIndex = 16;
            // 
            // UcJournalFileAllList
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
            this.Controls.Add(this.checkBoxSavecheckSW);
            this.Controls.Add(this.comboSavecheckSW);
            this.Controls.Add(this.checkBoxEditNolatest);
            this.Controls.Add(this.checkBoxFileUsed);
            this.Controls.Add(this.ucJournalFileSearch);
            this.Name = "UcJournalFileAllList";
            this.Size = new System.Drawing.Size(1200, 375);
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
        private System.Windows.Forms.CheckBox checkBoxSavecheckSW;
        private WELSAVO.KouekiZaimu6.Ctl.ComboSavecheckSW comboSavecheckSW;
        private System.Windows.Forms.CheckBox checkBoxEditNolatest;
        private System.Windows.Forms.CheckBox checkBoxFileUsed;
        private WELSAVO.KouekiZaimu6.Ctl.UcJournalFileSearch ucJournalFileSearch;
    }
}
