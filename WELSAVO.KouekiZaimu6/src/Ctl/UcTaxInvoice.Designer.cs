namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcTaxInvoice
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.components = new System.ComponentModel.Container();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.ucTaxId1 = new WELSAVO.KouekiZaimu6.Ctl.UcTaxId();
            this.ucInvoiceSeg1 = new WELSAVO.KouekiZaimu6.Ctl.UcInvoiceSeg();
            ((System.ComponentModel.ISupportInitialize)(this.ucTaxId1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucInvoiceSeg1)).BeginInit();
            this.SuspendLayout();
            // 
            // ucTaxId1
            // 
            this.ucTaxId1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucTaxId1.InputOnly = false;
            this.ucTaxId1.Location = new System.Drawing.Point(0, 0);
            this.ucTaxId1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucTaxId1.Name = "ucTaxId1";
            this.gcShortcut1.SetShortcuts(this.ucTaxId1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucTaxId1.Size = new System.Drawing.Size(367, 25);
            this.ucTaxId1.TabIndex = 4;
            this.ucTaxId1.TaxType = null;
            this.ucTaxId1.ValueChanged += new WELSAVO.KouekiZaimu6.Ctl.UcTaxId.SelectedIdEventHandler(this.ucTaxId1_ValueChanged);
            // 
            // ucInvoiceSeg1
            // 
            this.ucInvoiceSeg1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucInvoiceSeg1.Location = new System.Drawing.Point(0, 30);
            this.ucInvoiceSeg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucInvoiceSeg1.Name = "ucInvoiceSeg1";
            this.gcShortcut1.SetShortcuts(this.ucInvoiceSeg1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucInvoiceSeg1.Size = new System.Drawing.Size(367, 25);
            this.ucInvoiceSeg1.TabIndex = 5;
            // 
            // UcTaxInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucInvoiceSeg1);
            this.Controls.Add(this.ucTaxId1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcTaxInvoice";
            this.Size = new System.Drawing.Size(365, 57);
            this.Resize += new System.EventHandler(this.UcKamokuHojyoInput_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ucTaxId1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucInvoiceSeg1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private UcTaxId ucTaxId1;
        private UcInvoiceSeg ucInvoiceSeg1;
    }
}
