namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc {
    partial class FormTaxCalcType {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent() {
            this.groupBoxUriage = new System.Windows.Forms.GroupBox();
            this.labelUriage1 = new System.Windows.Forms.Label();
            this.comboBoxUriage1 = new System.Windows.Forms.ComboBox();
            this.labelUriage2 = new System.Windows.Forms.Label();
            this.comboBoxUriage2 = new System.Windows.Forms.ComboBox();
            this.groupBoxShiire = new System.Windows.Forms.GroupBox();
            this.labelShiire1 = new System.Windows.Forms.Label();
            this.comboBoxShiire1 = new System.Windows.Forms.ComboBox();
            this.labelShiire2 = new System.Windows.Forms.Label();
            this.comboBoxShiire2 = new System.Windows.Forms.ComboBox();
            this.gcContainerMain.SuspendLayout();
            this.groupBoxUriage.SuspendLayout();
            this.groupBoxShiire.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.groupBoxShiire);
            this.gcContainerMain.Controls.Add(this.groupBoxUriage);
            this.gcContainerMain.Size = new System.Drawing.Size(352, 259);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBoxUriage, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBoxShiire, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 219);
            this.gcFunctionKey.Size = new System.Drawing.Size(352, 40);
            // 
            // groupBoxUriage
            // 
            this.groupBoxUriage.Controls.Add(this.labelUriage1);
            this.groupBoxUriage.Controls.Add(this.comboBoxUriage1);
            this.groupBoxUriage.Controls.Add(this.labelUriage2);
            this.groupBoxUriage.Controls.Add(this.comboBoxUriage2);
            this.groupBoxUriage.Location = new System.Drawing.Point(12, 12);
            this.groupBoxUriage.Name = "groupBoxUriage";
            this.groupBoxUriage.Size = new System.Drawing.Size(328, 94);
            this.groupBoxUriage.TabIndex = 0;
            this.groupBoxUriage.TabStop = false;
            this.groupBoxUriage.Text = "売上（収入）";
            // 
            // labelUriage1
            // 
            this.labelUriage1.AutoSize = true;
            this.labelUriage1.Location = new System.Drawing.Point(16, 29);
            this.labelUriage1.Name = "labelUriage1";
            this.labelUriage1.Size = new System.Drawing.Size(80, 18);
            this.labelUriage1.TabIndex = 0;
            this.labelUriage1.Text = "計算方法1";
            // 
            // comboBoxUriage1
            // 
            this.comboBoxUriage1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUriage1.Location = new System.Drawing.Point(130, 26);
            this.comboBoxUriage1.Name = "comboBoxUriage1";
            this.comboBoxUriage1.Size = new System.Drawing.Size(180, 26);
            this.comboBoxUriage1.TabIndex = 1;
            // 
            // labelUriage2
            // 
            this.labelUriage2.AutoSize = true;
            this.labelUriage2.Location = new System.Drawing.Point(16, 61);
            this.labelUriage2.Name = "labelUriage2";
            this.labelUriage2.Size = new System.Drawing.Size(80, 18);
            this.labelUriage2.TabIndex = 2;
            this.labelUriage2.Text = "計算方法2";
            // 
            // comboBoxUriage2
            // 
            this.comboBoxUriage2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUriage2.Location = new System.Drawing.Point(130, 58);
            this.comboBoxUriage2.Name = "comboBoxUriage2";
            this.comboBoxUriage2.Size = new System.Drawing.Size(180, 26);
            this.comboBoxUriage2.TabIndex = 3;
            // 
            // groupBoxShiire
            // 
            this.groupBoxShiire.Controls.Add(this.labelShiire1);
            this.groupBoxShiire.Controls.Add(this.comboBoxShiire1);
            this.groupBoxShiire.Controls.Add(this.labelShiire2);
            this.groupBoxShiire.Controls.Add(this.comboBoxShiire2);
            this.groupBoxShiire.Location = new System.Drawing.Point(12, 112);
            this.groupBoxShiire.Name = "groupBoxShiire";
            this.groupBoxShiire.Size = new System.Drawing.Size(328, 94);
            this.groupBoxShiire.TabIndex = 1;
            this.groupBoxShiire.TabStop = false;
            this.groupBoxShiire.Text = "仕入（支出）";
            // 
            // labelShiire1
            // 
            this.labelShiire1.AutoSize = true;
            this.labelShiire1.Location = new System.Drawing.Point(16, 29);
            this.labelShiire1.Name = "labelShiire1";
            this.labelShiire1.Size = new System.Drawing.Size(80, 18);
            this.labelShiire1.TabIndex = 0;
            this.labelShiire1.Text = "計算方法1";
            // 
            // comboBoxShiire1
            // 
            this.comboBoxShiire1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShiire1.Location = new System.Drawing.Point(130, 26);
            this.comboBoxShiire1.Name = "comboBoxShiire1";
            this.comboBoxShiire1.Size = new System.Drawing.Size(180, 26);
            this.comboBoxShiire1.TabIndex = 1;
            // 
            // labelShiire2
            // 
            this.labelShiire2.AutoSize = true;
            this.labelShiire2.Location = new System.Drawing.Point(16, 61);
            this.labelShiire2.Name = "labelShiire2";
            this.labelShiire2.Size = new System.Drawing.Size(80, 18);
            this.labelShiire2.TabIndex = 2;
            this.labelShiire2.Text = "計算方法2";
            // 
            // comboBoxShiire2
            // 
            this.comboBoxShiire2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShiire2.Location = new System.Drawing.Point(130, 58);
            this.comboBoxShiire2.Name = "comboBoxShiire2";
            this.comboBoxShiire2.Size = new System.Drawing.Size(180, 26);
            this.comboBoxShiire2.TabIndex = 3;
            // 
            // FormTaxCalcType
            // 
            this.ClientSize = new System.Drawing.Size(352, 259);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTaxCalcType";
            this.Text = "税計算方法設定";
            this.gcContainerMain.ResumeLayout(false);
            this.groupBoxUriage.ResumeLayout(false);
            this.groupBoxUriage.PerformLayout();
            this.groupBoxShiire.ResumeLayout(false);
            this.groupBoxShiire.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxUriage;
        private System.Windows.Forms.Label labelUriage1;
        private System.Windows.Forms.ComboBox comboBoxUriage1;
        private System.Windows.Forms.Label labelUriage2;
        private System.Windows.Forms.ComboBox comboBoxUriage2;
        private System.Windows.Forms.GroupBox groupBoxShiire;
        private System.Windows.Forms.Label labelShiire1;
        private System.Windows.Forms.ComboBox comboBoxShiire1;
        private System.Windows.Forms.Label labelShiire2;
        private System.Windows.Forms.ComboBox comboBoxShiire2;
    }
}
