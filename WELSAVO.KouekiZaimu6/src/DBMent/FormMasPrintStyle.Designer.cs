namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class FormMasPrintStyle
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.qMasPrintTemplateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsZaimuView = new WELSAVO.KouekiZaimu6.Data.DsZaimuView();
            this.qMasPrintTemplateTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsZaimuViewTableAdapters.QMasPrintTemplateTableAdapter();
            this.comboBoxPrint = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qMasPrintTemplateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZaimuView)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            this.gcFunctionKey.Size = new System.Drawing.Size(1187, 30);
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.DataSource = this.qMasPrintTemplateBindingSource;
            this.gcMultiRow1.Location = new System.Drawing.Point(6, 36);
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.Size = new System.Drawing.Size(1151, 572);
            this.gcMultiRow1.TabIndex = 2;
            this.gcMultiRow1.Text = "gcMultiRow1";
            this.gcMultiRow1.CellEndEdit += new System.EventHandler<GrapeCity.Win.MultiRow.CellEndEditEventArgs>(this.gcMultiRow1_CellEndEdit);
            this.gcMultiRow1.EditingControlShowing += new System.EventHandler<GrapeCity.Win.MultiRow.EditingControlShowingEventArgs>(this.gcMultiRow1_EditingControlShowing);
            // 
            // qMasPrintTemplateBindingSource
            // 
            this.qMasPrintTemplateBindingSource.DataMember = "QMasPrintTemplate";
            this.qMasPrintTemplateBindingSource.DataSource = this.dsZaimuView;
            // 
            // dsZaimuView
            // 
            this.dsZaimuView.DataSetName = "DsZaimuView";
            this.dsZaimuView.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qMasPrintTemplateTableAdapter
            // 
            this.qMasPrintTemplateTableAdapter.ClearBeforeFill = true;
            // 
            // comboBoxPrint
            // 
            this.comboBoxPrint.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPrint.FormattingEnabled = true;
            this.comboBoxPrint.Location = new System.Drawing.Point(170, 10);
            this.comboBoxPrint.Name = "comboBoxPrint";
            this.comboBoxPrint.Size = new System.Drawing.Size(297, 31);
            this.comboBoxPrint.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(1082, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "*は固定項目";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.gcMultiRow1);
            this.groupBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(12, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1163, 614);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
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
            this.comboYear1.Location = new System.Drawing.Point(77, 12);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 51;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(15, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 18);
            this.label5.TabIndex = 50;
            this.label5.Text = "処理年度";
            // 
            // FormMasPrintStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1187, 694);
            this.Controls.Add(this.comboYear1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboBoxPrint);
            this.Name = "FormMasPrintStyle";
            this.ShowInTaskbar = true;
            this.Load += new System.EventHandler(this.FormMasPrintStyle_Load);
            this.Controls.SetChildIndex(this.comboBoxPrint, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.comboYear1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qMasPrintTemplateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZaimuView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private System.Windows.Forms.BindingSource qMasPrintTemplateBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsZaimuView dsZaimuView;
        private WELSAVO.KouekiZaimu6.Data.DsZaimuViewTableAdapters.QMasPrintTemplateTableAdapter qMasPrintTemplateTableAdapter;
        private System.Windows.Forms.ComboBox comboBoxPrint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label label5;
    }
}
