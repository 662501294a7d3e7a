namespace WELSAVO.KouekiZaimu6.DBOperation
{
    partial class FormDBSelect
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
            this.functionKeyButton9 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton10 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.functionKeyButton11 = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsWELSAVO_SYS_CFG = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplDBSelect1 = new WELSAVO.KouekiZaimu6.Tpl.tplDBSelect();
            this.dBInfoTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.FunctionKeyButtons.AddRange(new GrapeCity.Win.Bars.FunctionKeyButton[] {
                this.functionKeyButton9,
                this.functionKeyButton10,
                this.functionKeyButton11});
            // 
            // functionKeyButton9
            // 
            this.functionKeyButton9.FunctionKey = System.Windows.Forms.Keys.F9;
            this.functionKeyButton9.Name = "functionKeyButton9";
            // 
            // functionKeyButton10
            // 
            this.functionKeyButton10.FunctionKey = System.Windows.Forms.Keys.F10;
            this.functionKeyButton10.Name = "functionKeyButton10";
            // 
            // functionKeyButton11
            // 
            this.functionKeyButton11.FunctionKey = System.Windows.Forms.Keys.F11;
            this.functionKeyButton11.Name = "functionKeyButton11";
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "DBInfo";
            this.bindingSource.DataSource = this.dsWELSAVO_SYS_CFG;
            // 
            // dsWELSAVO_SYS_CFG
            // 
            this.dsWELSAVO_SYS_CFG.DataSetName = "DsWELSAVO_SYS_CFG";
            this.dsWELSAVO_SYS_CFG.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.DataSource = this.bindingSource;
            this.gcMultiRow1.Location = new System.Drawing.Point(12, 12);
            this.gcMultiRow1.MultiSelect = false;
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.Size = new System.Drawing.Size(980, 630);
            this.gcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow1.TabIndex = 0;
            this.gcMultiRow1.Template = this.tplDBSelect1;
            this.gcMultiRow1.Text = "gcMultiRow1";
            this.gcMultiRow1.CellDoubleClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellDoubleClick);
            // 
            // dBInfoTableAdapter
            // 
            this.dBInfoTableAdapter.ClearBeforeFill = true;
            // 
            // FormDBSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.ControlBox = true;
            this.Controls.Add(this.gcMultiRow1);
            this.Name = "FormDBSelect";
            this.ShowInTaskbar = true;
            this.Load += new System.EventHandler(this.FormDBSelect_Load);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.Controls.SetChildIndex(this.gcMultiRow1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton9;
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton10;
        private GrapeCity.Win.Bars.FunctionKeyButton functionKeyButton11;
        private System.Windows.Forms.BindingSource bindingSource;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private WELSAVO.KouekiZaimu6.Tpl.tplDBSelect tplDBSelect1;
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG dsWELSAVO_SYS_CFG;
        private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter dBInfoTableAdapter;
    }
}
