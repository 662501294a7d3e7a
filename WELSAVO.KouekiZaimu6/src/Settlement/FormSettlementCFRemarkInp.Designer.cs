namespace WELSAVO.KouekiZaimu6.Settlement
{
    partial class FormSettlementCFRemarkInp
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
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
        /// デザイナーのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcMultiRowFurikae = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplSettlementCFRemarkInp1 = new WELSAVO.KouekiZaimu6.Tpl.tplSettlementCFRemarkInp();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowFurikae)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.gcMultiRowFurikae);
            this.gcContainerMain.Size = new System.Drawing.Size(893, 608);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRowFurikae, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 578);
            this.gcFunctionKey.Size = new System.Drawing.Size(893, 30);
            // 
            // gcMultiRowFurikae
            // 
            this.gcMultiRowFurikae.AllowUserToAddRows = false;
            this.gcMultiRowFurikae.AllowUserToDeleteRows = false;
            this.gcMultiRowFurikae.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRowFurikae.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
            this.gcMultiRowFurikae.Location = new System.Drawing.Point(0, 0);
            this.gcMultiRowFurikae.MultiSelect = false;
            this.gcMultiRowFurikae.Name = "gcMultiRowFurikae";
            this.gcMultiRowFurikae.Size = new System.Drawing.Size(893, 578);
            this.gcMultiRowFurikae.TabIndex = 2;
            this.gcMultiRowFurikae.Template = this.tplSettlementCFRemarkInp1;
            this.gcMultiRowFurikae.Text = "gcMultiRow1";
            // 
            // FormSettlementCFRemarkInp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 608);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettlementCFRemarkInp";
            this.Text = "収支計算書備考入力";
            this.gcContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowFurikae)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowFurikae;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Tpl.tplSettlementCFRemarkInp tplSettlementCFRemarkInp1;
    }
}
