namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class DialogKamokuAdd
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
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            this.labelGuide = new System.Windows.Forms.Label();
            this.labelKamoku = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gcNumberDspID = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberDspID)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.gcNumberDspID);
            this.gcContainerMain.Controls.Add(this.labelKamoku);
            this.gcContainerMain.Controls.Add(this.label3);
            this.gcContainerMain.Controls.Add(this.labelGuide);
            this.gcContainerMain.Size = new System.Drawing.Size(352, 199);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.labelGuide, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label3, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.labelKamoku, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcNumberDspID, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 159);
            this.gcFunctionKey.Size = new System.Drawing.Size(352, 40);
            // 
            // labelGuide
            // 
            this.labelGuide.AutoSize = true;
            this.labelGuide.Location = new System.Drawing.Point(12, 9);
            this.labelGuide.Name = "labelGuide";
            this.labelGuide.Size = new System.Drawing.Size(42, 18);
            this.labelGuide.TabIndex = 2;
            this.labelGuide.Text = "label1";
            // 
            // labelKamoku
            // 
            this.labelKamoku.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelKamoku.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelKamoku.Location = new System.Drawing.Point(117, 81);
            this.labelKamoku.Name = "labelKamoku";
            this.labelKamoku.Size = new System.Drawing.Size(114, 25);
            this.labelKamoku.TabIndex = 3;
            this.labelKamoku.Text = "xxxxxxxxxxxxx";
            this.labelKamoku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(76, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "作成科目（XX）";
            // 
            // gcNumberDspID
            // 
            this.gcNumberDspID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField1.MinDigits = 2;
            this.gcNumberDspID.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberIntegerPartDisplayField1});
            this.gcNumberDspID.DropDown.AllowDrop = false;
            this.gcNumberDspID.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcNumberDspID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberDspID.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberDspID.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumberDspID.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumberDspID.Fields.IntegerPart.MinDigits = 2;
            this.gcNumberDspID.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberDspID.HighlightText = true;
            this.gcNumberDspID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberDspID.Location = new System.Drawing.Point(178, 116);
            this.gcNumberDspID.Name = "gcNumberDspID";
            this.gcNumberDspID.Size = new System.Drawing.Size(46, 22);
            this.gcNumberDspID.Spin.AllowSpin = false;
            this.gcNumberDspID.Spin.SpinOnKeys = false;
            this.gcNumberDspID.TabIndex = 9;
            this.gcNumberDspID.Value = null;
            this.gcNumberDspID.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // DialogKamokuAdd
            // 
            this.ClientSize = new System.Drawing.Size(352, 199);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogKamokuAdd";
            this.Text = "科目追加";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberDspID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelKamoku;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelGuide;
        private GrapeCity.Win.Editors.GcNumber gcNumberDspID;
    }
}
