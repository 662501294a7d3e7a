namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc {
    partial class FormTaxInterlocking {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaxInterlocking));
            this.tplDBSelect1 = new WELSAVO.KouekiZaimu6.Tpl.tplDBSelect();
            this.dsDbInfo = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
            this.dbInfoTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter();
            this.dsZaimu = new WELSAVO.KouekiZaimu6.Data.DsCorp();
            this.m法人設定TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsCorpTableAdapters.M法人設定TableAdapter();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.lblYear = new System.Windows.Forms.Label();
            this.dsTaxDeclarationDoc = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc();
            this.t消費税決算数字TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.T消費税決算数字TableAdapter();
            this.t特定収入内訳TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.T特定収入内訳TableAdapter();
            this.t事業区分別売上高TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.T事業区分別売上高TableAdapter();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsDbInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZaimu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.comboYear1);
            this.gcContainerMain.Controls.Add(this.lblYear);
            this.gcContainerMain.Size = new System.Drawing.Size(573, 131);
            this.gcContainerMain.TabIndex = 0;
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.lblYear, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.comboYear1, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 91);
            this.gcFunctionKey.Size = new System.Drawing.Size(573, 40);
            // 
            // dsDbInfo
            // 
            this.dsDbInfo.DataSetName = "DsDbInfo";
            this.dsDbInfo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dbInfoTableAdapter
            // 
            this.dbInfoTableAdapter.ClearBeforeFill = true;
            // 
            // dsZaimu
            // 
            this.dsZaimu.DataSetName = "DsZaimu";
            this.dsZaimu.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m法人設定TableAdapter
            // 
            this.m法人設定TableAdapter.ClearBeforeFill = true;
            // 
            // comboYear1
            // 
            this.comboYear1.BackColor = System.Drawing.Color.MistyRose;
            this.comboYear1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear1.Enabled = false;
            this.comboYear1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboYear1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboYear1.FormattingEnabled = true;
            this.comboYear1.IniFileKeyName = null;
            this.comboYear1.IniFileSecName = null;
            this.comboYear1.Location = new System.Drawing.Point(83, 12);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 14;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.BackColor = System.Drawing.SystemColors.Control;
            this.lblYear.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblYear.Location = new System.Drawing.Point(22, 14);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(55, 23);
            this.lblYear.TabIndex = 13;
            this.lblYear.Text = "年　度";
            // 
            // dsTaxDeclarationDoc
            // 
            this.dsTaxDeclarationDoc.DataSetName = "DsTaxDeclarationDoc";
            this.dsTaxDeclarationDoc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // t消費税決算数字TableAdapter
            // 
            this.t消費税決算数字TableAdapter.ClearBeforeFill = true;
            // 
            // t特定収入内訳TableAdapter
            // 
            this.t特定収入内訳TableAdapter.ClearBeforeFill = true;
            // 
            // t事業区分別売上高TableAdapter
            // 
            this.t事業区分別売上高TableAdapter.ClearBeforeFill = true;
            // 
            // FormTaxInterlocking
            // 
            this.ClientSize = new System.Drawing.Size(573, 131);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormTaxInterlocking";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsDbInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZaimu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Tpl.tplDBSelect tplDBSelect1;
        private Data.DsWELSAVO_SYS_CFG dsDbInfo;
        private Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter dbInfoTableAdapter;
        private Data.DsCorp dsZaimu;
        private Data.DsCorpTableAdapters.M法人設定TableAdapter m法人設定TableAdapter;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label lblYear;
        private Data.DsTaxDeclarationDoc dsTaxDeclarationDoc;
        private Data.DsTaxDeclarationDocTableAdapters.T消費税決算数字TableAdapter t消費税決算数字TableAdapter;
        private Data.DsTaxDeclarationDocTableAdapters.T特定収入内訳TableAdapter t特定収入内訳TableAdapter;
        private Data.DsTaxDeclarationDocTableAdapters.T事業区分別売上高TableAdapter t事業区分別売上高TableAdapter;
    }
}
