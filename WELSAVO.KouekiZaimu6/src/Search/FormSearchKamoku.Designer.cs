namespace WELSAVO.KouekiZaimu6.Search
{
    partial class FormSearchKamoku
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.kamokuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsKamoku = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.comboBoxKamokuKeyword = new System.Windows.Forms.ComboBox();
            this.checkBoxKamokuKeyword = new System.Windows.Forms.CheckBox();
            this.usp_KamokuInputSelectTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter();
            this.tplSearchKamoku1 = new WELSAVO.KouekiZaimu6.Tpl.TplSearchKamoku();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxSize6 = new System.Windows.Forms.CheckBox();
            this.checkBoxSize5 = new System.Windows.Forms.CheckBox();
            this.checkBoxSize4 = new System.Windows.Forms.CheckBox();
            this.checkBoxSize3 = new System.Windows.Forms.CheckBox();
            this.checkBoxSize2 = new System.Windows.Forms.CheckBox();
            this.checkBoxSize1 = new System.Windows.Forms.CheckBox();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFilter
            // 
            this.lblFilter.Location = new System.Drawing.Point(15, 125);
            // 
            // gcContainer
            // 
            this.gcContainer.Location = new System.Drawing.Point(12, 154);
            this.gcContainer.Size = new System.Drawing.Size(339, 486);
            // 
            // textBoxRowFilter
            // 
            this.textBoxRowFilter.Location = new System.Drawing.Point(106, 122);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(254, 646);
            // 
            // GcMultiRow
            // 
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.GcMultiRow.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.GcMultiRow.DataSource = this.kamokuBindingSource;
            this.GcMultiRow.Size = new System.Drawing.Size(339, 486);
            this.GcMultiRow.Template = this.tplSearchKamoku1;
            // 
            // kamokuBindingSource
            // 
            this.kamokuBindingSource.DataMember = "usp_KamokuInputSelect";
            this.kamokuBindingSource.DataSource = this.dsKamoku;
            // 
            // dsKamoku
            // 
            this.dsKamoku.DataSetName = "DsKamoku";
            this.dsKamoku.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // comboBoxKamokuKeyword
            // 
            this.comboBoxKamokuKeyword.Enabled = false;
            this.comboBoxKamokuKeyword.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxKamokuKeyword.FormattingEnabled = true;
            this.comboBoxKamokuKeyword.Location = new System.Drawing.Point(37, 12);
            this.comboBoxKamokuKeyword.Name = "comboBoxKamokuKeyword";
            this.comboBoxKamokuKeyword.Size = new System.Drawing.Size(325, 26);
            this.comboBoxKamokuKeyword.TabIndex = 7;
            this.comboBoxKamokuKeyword.SelectedIndexChanged += new System.EventHandler(this.comboBoxKamokuKeyword_SelectedIndexChanged);
            // 
            // checkBoxKamokuKeyword
            // 
            this.checkBoxKamokuKeyword.AutoSize = true;
            this.checkBoxKamokuKeyword.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKamokuKeyword.Location = new System.Drawing.Point(16, 18);
            this.checkBoxKamokuKeyword.Name = "checkBoxKamokuKeyword";
            this.checkBoxKamokuKeyword.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKamokuKeyword.TabIndex = 8;
            this.checkBoxKamokuKeyword.UseVisualStyleBackColor = true;
            this.checkBoxKamokuKeyword.CheckedChanged += new System.EventHandler(this.checkBoxKamokuKeyword_CheckedChanged);
            // 
            // usp_KamokuInputSelectTableAdapter
            // 
            this.usp_KamokuInputSelectTableAdapter.ClearBeforeFill = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxSize6);
            this.groupBox1.Controls.Add(this.checkBoxSize5);
            this.groupBox1.Controls.Add(this.checkBoxSize4);
            this.groupBox1.Controls.Add(this.checkBoxSize3);
            this.groupBox1.Controls.Add(this.checkBoxSize2);
            this.groupBox1.Controls.Add(this.checkBoxSize1);
            this.groupBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(12, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 73);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "表示階層";
            // 
            // checkBoxSize6
            // 
            this.checkBoxSize6.AutoSize = true;
            this.checkBoxSize6.Checked = true;
            this.checkBoxSize6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSize6.Location = new System.Drawing.Point(154, 45);
            this.checkBoxSize6.Name = "checkBoxSize6";
            this.checkBoxSize6.Size = new System.Drawing.Size(63, 22);
            this.checkBoxSize6.TabIndex = 0;
            this.checkBoxSize6.Text = "６階層";
            this.checkBoxSize6.UseVisualStyleBackColor = true;
            this.checkBoxSize6.CheckedChanged += new System.EventHandler(this.checkBoxSize6_CheckedChanged);
            // 
            // checkBoxSize5
            // 
            this.checkBoxSize5.AutoSize = true;
            this.checkBoxSize5.Checked = true;
            this.checkBoxSize5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSize5.Location = new System.Drawing.Point(85, 45);
            this.checkBoxSize5.Name = "checkBoxSize5";
            this.checkBoxSize5.Size = new System.Drawing.Size(63, 22);
            this.checkBoxSize5.TabIndex = 0;
            this.checkBoxSize5.Text = "５階層";
            this.checkBoxSize5.UseVisualStyleBackColor = true;
            this.checkBoxSize5.CheckedChanged += new System.EventHandler(this.checkBoxSize5_CheckedChanged);
            // 
            // checkBoxSize4
            // 
            this.checkBoxSize4.AutoSize = true;
            this.checkBoxSize4.Checked = true;
            this.checkBoxSize4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSize4.Location = new System.Drawing.Point(16, 45);
            this.checkBoxSize4.Name = "checkBoxSize4";
            this.checkBoxSize4.Size = new System.Drawing.Size(63, 22);
            this.checkBoxSize4.TabIndex = 0;
            this.checkBoxSize4.Text = "４階層";
            this.checkBoxSize4.UseVisualStyleBackColor = true;
            this.checkBoxSize4.CheckedChanged += new System.EventHandler(this.checkBoxSize4_CheckedChanged);
            // 
            // checkBoxSize3
            // 
            this.checkBoxSize3.AutoSize = true;
            this.checkBoxSize3.Checked = true;
            this.checkBoxSize3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSize3.Location = new System.Drawing.Point(154, 17);
            this.checkBoxSize3.Name = "checkBoxSize3";
            this.checkBoxSize3.Size = new System.Drawing.Size(63, 22);
            this.checkBoxSize3.TabIndex = 0;
            this.checkBoxSize3.Text = "３階層";
            this.checkBoxSize3.UseVisualStyleBackColor = true;
            this.checkBoxSize3.CheckedChanged += new System.EventHandler(this.checkBoxSize3_CheckedChanged);
            // 
            // checkBoxSize2
            // 
            this.checkBoxSize2.AutoSize = true;
            this.checkBoxSize2.Checked = true;
            this.checkBoxSize2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSize2.Location = new System.Drawing.Point(85, 17);
            this.checkBoxSize2.Name = "checkBoxSize2";
            this.checkBoxSize2.Size = new System.Drawing.Size(63, 22);
            this.checkBoxSize2.TabIndex = 0;
            this.checkBoxSize2.Text = "２階層";
            this.checkBoxSize2.UseVisualStyleBackColor = true;
            this.checkBoxSize2.CheckedChanged += new System.EventHandler(this.checkBoxSize2_CheckedChanged);
            // 
            // checkBoxSize1
            // 
            this.checkBoxSize1.AutoSize = true;
            this.checkBoxSize1.Checked = true;
            this.checkBoxSize1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSize1.Location = new System.Drawing.Point(16, 17);
            this.checkBoxSize1.Name = "checkBoxSize1";
            this.checkBoxSize1.Size = new System.Drawing.Size(63, 22);
            this.checkBoxSize1.TabIndex = 0;
            this.checkBoxSize1.Text = "１階層";
            this.checkBoxSize1.UseVisualStyleBackColor = true;
            this.checkBoxSize1.CheckedChanged += new System.EventHandler(this.checkBoxSize1_CheckedChanged);
            // 
            // FormSearchKamoku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 678);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBoxKamokuKeyword);
            this.Controls.Add(this.comboBoxKamokuKeyword);
            this.Name = "FormSearchKamoku";
            this.Text = "FormSearchKamoku";
            this.Controls.SetChildIndex(this.gcContainer, 0);
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.Controls.SetChildIndex(this.textBoxRowFilter, 0);
            this.Controls.SetChildIndex(this.lblFilter, 0);
            this.Controls.SetChildIndex(this.comboBoxKamokuKeyword, 0);
            this.Controls.SetChildIndex(this.checkBoxKamokuKeyword, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource kamokuBindingSource;
        private System.Windows.Forms.ComboBox comboBoxKamokuKeyword;
        private System.Windows.Forms.CheckBox checkBoxKamokuKeyword;
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamoku;
        private WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter usp_KamokuInputSelectTableAdapter;
        private WELSAVO.KouekiZaimu6.Tpl.TplSearchKamoku tplSearchKamoku1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxSize6;
        private System.Windows.Forms.CheckBox checkBoxSize5;
        private System.Windows.Forms.CheckBox checkBoxSize4;
        private System.Windows.Forms.CheckBox checkBoxSize3;
        private System.Windows.Forms.CheckBox checkBoxSize2;
        private System.Windows.Forms.CheckBox checkBoxSize1;
    }
}
