namespace WELSAVO.KouekiZaimu6
{
    partial class FormBackUpTemplateFiles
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnBackUpNew = new System.Windows.Forms.Button();
            this.grpEdit = new System.Windows.Forms.GroupBox();
            this.buttonExecRestore = new System.Windows.Forms.Button();
            this.gcTextBoxPath = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.sideButton = new GrapeCity.Win.Editors.SideButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dsTemplateFiles = new WELSAVO.KouekiZaimu6.Data.DsTemplateFiles();
            this.templateFilesTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTemplateFilesTableAdapters.TemplateFilesTableAdapter();
            this.fKTemplateFilesDetailsTemplateFilesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.templateFilesDetailsTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTemplateFilesTableAdapters.TemplateFilesDetailsTableAdapter();
            this.buttonRestore = new System.Windows.Forms.Button();
            this.btnBackUpOverwrite = new System.Windows.Forms.Button();
            this.gcTextBox1 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gcMultiRowPayUnit = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplTemplateFiles1 = new WELSAVO.KouekiZaimu6.Tpl.TplTemplateFiles();
            this.grpEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTemplateFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKTemplateFilesDetailsTemplateFilesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowPayUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBackUpNew
            // 
            this.btnBackUpNew.BackColor = System.Drawing.Color.Blue;
            this.btnBackUpNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackUpNew.ForeColor = System.Drawing.Color.White;
            this.btnBackUpNew.Location = new System.Drawing.Point(296, 48);
            this.btnBackUpNew.Name = "btnBackUpNew";
            this.btnBackUpNew.Size = new System.Drawing.Size(115, 25);
            this.btnBackUpNew.TabIndex = 5;
            this.btnBackUpNew.Text = "新規バックアップ";
            this.btnBackUpNew.UseVisualStyleBackColor = false;
            this.btnBackUpNew.Click += new System.EventHandler(this.btnBackUpNew_Click);
            // 
            // grpEdit
            // 
            this.grpEdit.Controls.Add(this.buttonExecRestore);
            this.grpEdit.Controls.Add(this.gcTextBoxPath);
            this.grpEdit.Controls.Add(this.label5);
            this.grpEdit.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpEdit.Location = new System.Drawing.Point(12, 459);
            this.grpEdit.Name = "grpEdit";
            this.grpEdit.Size = new System.Drawing.Size(541, 88);
            this.grpEdit.TabIndex = 4;
            this.grpEdit.TabStop = false;
            // 
            // buttonExecRestore
            // 
            this.buttonExecRestore.BackColor = System.Drawing.Color.Blue;
            this.buttonExecRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExecRestore.ForeColor = System.Drawing.Color.White;
            this.buttonExecRestore.Location = new System.Drawing.Point(431, 55);
            this.buttonExecRestore.Name = "buttonExecRestore";
            this.buttonExecRestore.Size = new System.Drawing.Size(100, 25);
            this.buttonExecRestore.TabIndex = 25;
            this.buttonExecRestore.Text = "実\u3000行";
            this.buttonExecRestore.UseVisualStyleBackColor = false;
            this.buttonExecRestore.Click += new System.EventHandler(this.buttonExecRestore_Click);
            // 
            // gcTextBoxPath
            // 
            this.gcTextBoxPath.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxPath.Location = new System.Drawing.Point(56, 25);
            this.gcTextBoxPath.Name = "gcTextBoxPath";
            this.gcTextBoxPath.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.sideButton});
            this.gcTextBoxPath.Size = new System.Drawing.Size(475, 24);
            this.gcTextBoxPath.TabIndex = 11;
            // 
            // sideButton
            // 
            this.sideButton.Name = "sideButton";
            this.sideButton.Click += new System.EventHandler(this.sideButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(6, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 18);
            this.label5.TabIndex = 0;
            this.label5.Text = "復元先";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Blue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(901, 428);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 25);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TemplateFiles";
            this.bindingSource1.DataSource = this.dsTemplateFiles;
            // 
            // dsTemplateFiles
            // 
            this.dsTemplateFiles.DataSetName = "DsTemplateFiles";
            this.dsTemplateFiles.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // templateFilesTableAdapter
            // 
            this.templateFilesTableAdapter.ClearBeforeFill = true;
            // 
            // fKTemplateFilesDetailsTemplateFilesBindingSource
            // 
            this.fKTemplateFilesDetailsTemplateFilesBindingSource.DataMember = "FK_TemplateFilesDetails_TemplateFiles";
            this.fKTemplateFilesDetailsTemplateFilesBindingSource.DataSource = this.bindingSource1;
            // 
            // templateFilesDetailsTableAdapter
            // 
            this.templateFilesDetailsTableAdapter.ClearBeforeFill = true;
            // 
            // buttonRestore
            // 
            this.buttonRestore.BackColor = System.Drawing.Color.White;
            this.buttonRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRestore.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRestore.Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Next;
            this.buttonRestore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRestore.Location = new System.Drawing.Point(12, 428);
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.buttonRestore.Size = new System.Drawing.Size(101, 25);
            this.buttonRestore.TabIndex = 24;
            this.buttonRestore.Text = "復元処理";
            this.buttonRestore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRestore.UseVisualStyleBackColor = false;
            this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
            // 
            // btnBackUpOverwrite
            // 
            this.btnBackUpOverwrite.BackColor = System.Drawing.Color.Blue;
            this.btnBackUpOverwrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackUpOverwrite.ForeColor = System.Drawing.Color.White;
            this.btnBackUpOverwrite.Location = new System.Drawing.Point(417, 48);
            this.btnBackUpOverwrite.Name = "btnBackUpOverwrite";
            this.btnBackUpOverwrite.Size = new System.Drawing.Size(114, 25);
            this.btnBackUpOverwrite.TabIndex = 5;
            this.btnBackUpOverwrite.Text = "上書バックアップ";
            this.btnBackUpOverwrite.UseVisualStyleBackColor = false;
            this.btnBackUpOverwrite.Click += new System.EventHandler(this.btnBackUpOverwrite_Click);
            // 
            // gcTextBox1
            // 
            this.gcTextBox1.AcceptsCrLf = GrapeCity.Win.Editors.CrLfMode.Filter;
            this.gcTextBox1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBox1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBox1.Location = new System.Drawing.Point(56, 18);
            this.gcTextBox1.MaxLength = 50;
            this.gcTextBox1.Name = "gcTextBox1";
            this.gcTextBox1.Size = new System.Drawing.Size(475, 24);
            this.gcTextBox1.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "付箋";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gcTextBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnBackUpNew);
            this.groupBox1.Controls.Add(this.btnBackUpOverwrite);
            this.groupBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(12, 337);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(541, 85);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 18);
            this.label2.TabIndex = 28;
            this.label2.Text = "履歴";
            // 
            // gcMultiRowPayUnit
            // 
            this.gcMultiRowPayUnit.AllowUserToAddRows = false;
            this.gcMultiRowPayUnit.AllowUserToDeleteRows = false;
            this.gcMultiRowPayUnit.AllowUserToResize = false;
            this.gcMultiRowPayUnit.AllowUserToZoom = false;
            this.gcMultiRowPayUnit.DataSource = this.bindingSource1;
            this.gcMultiRowPayUnit.Location = new System.Drawing.Point(12, 36);
            this.gcMultiRowPayUnit.MultiSelect = false;
            this.gcMultiRowPayUnit.Name = "gcMultiRowPayUnit";
            this.gcMultiRowPayUnit.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gcMultiRowPayUnit.Size = new System.Drawing.Size(992, 295);
            this.gcMultiRowPayUnit.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRowPayUnit.TabIndex = 7;
            this.gcMultiRowPayUnit.Template = this.tplTemplateFiles1;
            this.gcMultiRowPayUnit.ViewMode = GrapeCity.Win.MultiRow.ViewMode.Row;
            // 
            // FormBackUpTemplateFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1014, 552);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRestore);
            this.Controls.Add(this.gcMultiRowPayUnit);
            this.Controls.Add(this.grpEdit);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBackUpTemplateFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "テンプレートファイルバックアップ";
            this.Load += new System.EventHandler(this.FormBackUp_Load);
            this.grpEdit.ResumeLayout(false);
            this.grpEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTemplateFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKTemplateFilesDetailsTemplateFilesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowPayUnit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnBackUpNew;
        private System.Windows.Forms.GroupBox grpEdit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnClose;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxPath;
        private GrapeCity.Win.Editors.SideButton sideButton;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowPayUnit;
        private System.Windows.Forms.BindingSource bindingSource1;
        private WELSAVO.KouekiZaimu6.Data.DsTemplateFiles dsTemplateFiles;
        private WELSAVO.KouekiZaimu6.Data.DsTemplateFilesTableAdapters.TemplateFilesTableAdapter templateFilesTableAdapter;
        private System.Windows.Forms.BindingSource fKTemplateFilesDetailsTemplateFilesBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsTemplateFilesTableAdapters.TemplateFilesDetailsTableAdapter templateFilesDetailsTableAdapter;
        private System.Windows.Forms.Button buttonRestore;
        private System.Windows.Forms.Button buttonExecRestore;
        private System.Windows.Forms.Button btnBackUpOverwrite;
        private GrapeCity.Win.Editors.GcTextBox gcTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private WELSAVO.KouekiZaimu6.Tpl.TplTemplateFiles tplTemplateFiles1;
        private System.Windows.Forms.Label label2;
    }
}
