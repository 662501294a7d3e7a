namespace WELSAVO.KouekiZaimu6.MentZandaka
{
    partial class FormStartBalance2
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.tplStartBalance1 = new WELSAVO.KouekiZaimu6.Tpl.tplStartBalance();
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gcMultiRow1);
            this.groupBox1.Controls.SetChildIndex(this.gcMultiRow1, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            this.gcFunctionKey.Size = new System.Drawing.Size(1014, 30);
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.AllowUserToResize = false;
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            cellStyle1.ForeColor = System.Drawing.Color.Black;
            this.gcMultiRow1.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.gcMultiRow1.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrF2;
            this.gcMultiRow1.Location = new System.Drawing.Point(6, 32);
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.Size = new System.Drawing.Size(904, 571);
            this.gcMultiRow1.TabIndex = 19;
            this.gcMultiRow1.Template = this.tplStartBalance1;
            this.gcMultiRow1.Text = "gcMultiRow2";
            this.gcMultiRow1.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellValueChanged);
            // 
            // FormStartBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1014, 694);
            this.ControlBox = true;
            this.Name = "FormStartBalance";
            this.ShowInTaskbar = true;
            this.Load += new System.EventHandler(this.FormStartBalance_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Tpl.tplStartBalance tplStartBalance1;
        protected GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
    }
}
