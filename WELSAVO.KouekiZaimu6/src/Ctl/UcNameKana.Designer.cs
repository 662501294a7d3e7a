namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcNameKana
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
            this.gcTextName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextKana = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcIme = new GrapeCity.Win.Editors.GcIme();
            this.SuspendLayout();
            // 
            // gcTextName
            // 
            this.gcTextName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.gcTextName.Location = new System.Drawing.Point(0, 0);
            this.gcTextName.Name = "gcTextName";
            this.gcTextName.Size = new System.Drawing.Size(323, 28);
            this.gcTextName.TabIndex = 0;
            // 
            // gcTextKana
            // 
            this.gcTextKana.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextKana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gcTextKana.Location = new System.Drawing.Point(0, 33);
            this.gcTextKana.Name = "gcTextKana";
            this.gcTextKana.Size = new System.Drawing.Size(323, 28);
            this.gcTextKana.TabIndex = 1;
            // 
            // UcNameKana
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcTextName);
            this.Controls.Add(this.gcTextKana);
            this.Name = "UcNameKana";
            this.Size = new System.Drawing.Size(323, 62);
            this.ResumeLayout(false);
        }

        #endregion

        public GrapeCity.Win.Editors.GcTextBox gcTextName;
        public GrapeCity.Win.Editors.GcTextBox gcTextKana;
        private GrapeCity.Win.Editors.GcIme gcIme;
    }
}
