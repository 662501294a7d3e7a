namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class FormMasKamokuCF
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
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsKamoku = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplMasKamokuCF1 = new WELSAVO.KouekiZaimu6.Tpl.tplMasKamokuCF();
            this.mKamokuCFSetteiTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.MKamokuCFSetteiTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            this.gcFunctionKey.Size = new System.Drawing.Size(1187, 30);
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "MKamokuCFSettei";
            this.bindingSource.DataSource = this.dsKamoku;
            // 
            // dsKamoku
            // 
            this.dsKamoku.DataSetName = "DsKamoku";
            this.dsKamoku.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.DataSource = this.bindingSource;
            this.gcMultiRow1.Location = new System.Drawing.Point(12, 31);
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.Size = new System.Drawing.Size(937, 630);
            this.gcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow1.TabIndex = 6;
            this.gcMultiRow1.Template = this.tplMasKamokuCF1;
            this.gcMultiRow1.Text = "gcMultiRow1";
            this.gcMultiRow1.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellValueChanged);
            this.gcMultiRow1.EditingControlShowing += new System.EventHandler<GrapeCity.Win.MultiRow.EditingControlShowingEventArgs>(this.gcMultiRow1_EditingControlShowing);
            this.gcMultiRow1.CellClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellClick);
            // 
            // mKamokuCFSetteiTableAdapter
            // 
            this.mKamokuCFSetteiTableAdapter.ClearBeforeFill = true;
            // 
            // FormMasKamokuCF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1187, 694);
            this.ControlBox = true;
            this.Controls.Add(this.gcMultiRow1);
            this.MinimizeBox = true;
            this.Name = "FormMasKamokuCF";
            this.ShowInTaskbar = true;
            this.Load += new System.EventHandler(this.FormMasPrintStyle_Load);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.Controls.SetChildIndex(this.gcMultiRow1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private WELSAVO.KouekiZaimu6.Tpl.tplMasKamokuCF tplMasKamokuCF1;
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamoku;
        private WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.MKamokuCFSetteiTableAdapter mKamokuCFSetteiTableAdapter;
    }
}
