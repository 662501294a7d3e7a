namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc
{
    partial class FormTokuDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTokuDetails));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.m特定収入内訳BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsTaxDeclarationDoc = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc();
            this.label2 = new System.Windows.Forms.Label();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplTokuDetails1 = new WELSAVO.KouekiZaimu6.Tpl.tplTokuDetails();
            this.gcMultiRowDelete = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.fKM特定収入内訳ItemM特定収入内訳BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tplTokuDetailsItem1 = new WELSAVO.KouekiZaimu6.Tpl.tplTokuDetailsItem();
            this.m特定収入内訳TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.M特定収入内訳TableAdapter();
            this.m特定収入内訳ItemTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.M特定収入内訳ItemTableAdapter();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRowAdd = new System.Windows.Forms.Button();
            this.btnRowDelete = new System.Windows.Forms.Button();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m特定収入内訳BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKM特定収入内訳ItemM特定収入内訳BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.btnRowAdd);
            this.gcContainerMain.Controls.Add(this.btnRowDelete);
            this.gcContainerMain.Controls.Add(this.gcMultiRowDelete);
            this.gcContainerMain.Controls.Add(this.gcMultiRow1);
            this.gcContainerMain.Controls.Add(this.label3);
            this.gcContainerMain.Controls.Add(this.label1);
            this.gcContainerMain.Controls.Add(this.label2);
            this.gcContainerMain.Controls.Add(this.comboYear1);
            this.gcContainerMain.Size = new System.Drawing.Size(666, 529);
            this.gcContainerMain.Controls.SetChildIndex(this.comboYear1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label2, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label3, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRow1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRowDelete, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.btnRowDelete, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.btnRowAdd, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 489);
            this.gcFunctionKey.Size = new System.Drawing.Size(666, 40);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // m特定収入内訳BindingSource
            // 
            this.m特定収入内訳BindingSource.DataMember = "M特定収入内訳";
            this.m特定収入内訳BindingSource.DataSource = this.dsTaxDeclarationDoc;
            // 
            // dsTaxDeclarationDoc
            // 
            this.dsTaxDeclarationDoc.DataSetName = "DsTaxDeclarationDoc";
            this.dsTaxDeclarationDoc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 18);
            this.label2.TabIndex = 42;
            this.label2.Text = "処理年度";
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
            this.comboYear1.Location = new System.Drawing.Point(68, 11);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 41;
            this.comboYear1.TabStop = false;
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.AllowUserToResize = false;
            this.gcMultiRow1.DataSource = this.m特定収入内訳BindingSource;
            this.gcMultiRow1.Location = new System.Drawing.Point(12, 82);
            this.gcMultiRow1.MultiSelect = false;
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gcMultiRow1.Size = new System.Drawing.Size(239, 398);
            this.gcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow1.TabIndex = 44;
            this.gcMultiRow1.Template = this.tplTokuDetails1;
            this.gcMultiRow1.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Row;
            this.gcMultiRow1.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            // 
            // gcMultiRowDelete
            // 
            this.gcMultiRowDelete.AllowUserToAddRows = false;
            this.gcMultiRowDelete.AllowUserToDeleteRows = false;
            this.gcMultiRowDelete.AllowUserToResize = false;
            this.gcMultiRowDelete.DataSource = this.fKM特定収入内訳ItemM特定収入内訳BindingSource;
            this.gcMultiRowDelete.HideSelection = true;
            this.gcMultiRowDelete.Location = new System.Drawing.Point(367, 82);
            this.gcMultiRowDelete.MultiSelect = false;
            this.gcMultiRowDelete.Name = "gcMultiRowDelete";
            this.gcMultiRowDelete.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gcMultiRowDelete.Size = new System.Drawing.Size(286, 398);
            this.gcMultiRowDelete.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRowDelete.TabIndex = 45;
            this.gcMultiRowDelete.Template = this.tplTokuDetailsItem1;
            this.gcMultiRowDelete.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Row;
            this.gcMultiRowDelete.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            this.gcMultiRowDelete.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowDelete_CellValueChanged);
            this.gcMultiRowDelete.CellClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowDelete_CellClick);
            // 
            // fKM特定収入内訳ItemM特定収入内訳BindingSource
            // 
            this.fKM特定収入内訳ItemM特定収入内訳BindingSource.DataMember = "FK_M特定収入内訳_M特定収入内訳Item";
            this.fKM特定収入内訳ItemM特定収入内訳BindingSource.DataSource = this.m特定収入内訳BindingSource;
            // 
            // m特定収入内訳TableAdapter
            // 
            this.m特定収入内訳TableAdapter.ClearBeforeFill = true;
            // 
            // m特定収入内訳ItemTableAdapter
            // 
            this.m特定収入内訳ItemTableAdapter.ClearBeforeFill = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 42;
            this.label1.Text = "集計単位";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(364, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 18);
            this.label3.TabIndex = 42;
            this.label3.Text = "集計科目";
            // 
            // btnRowAdd
            // 
            this.btnRowAdd.BackColor = System.Drawing.Color.Blue;
            this.btnRowAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRowAdd.ForeColor = System.Drawing.Color.White;
            this.btnRowAdd.Location = new System.Drawing.Point(501, 51);
            this.btnRowAdd.Name = "btnRowAdd";
            this.btnRowAdd.Size = new System.Drawing.Size(73, 25);
            this.btnRowAdd.TabIndex = 46;
            this.btnRowAdd.TabStop = false;
            this.btnRowAdd.Text = "行追加(&A)";
            this.btnRowAdd.UseVisualStyleBackColor = false;
            this.btnRowAdd.Click += new System.EventHandler(this.btnRowAdd_Click);
            // 
            // btnRowDelete
            // 
            this.btnRowDelete.BackColor = System.Drawing.Color.Red;
            this.btnRowDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRowDelete.ForeColor = System.Drawing.Color.White;
            this.btnRowDelete.Location = new System.Drawing.Point(580, 51);
            this.btnRowDelete.Name = "btnRowDelete";
            this.btnRowDelete.Size = new System.Drawing.Size(73, 25);
            this.btnRowDelete.TabIndex = 47;
            this.btnRowDelete.TabStop = false;
            this.btnRowDelete.Text = "行削除(&D)";
            this.btnRowDelete.UseVisualStyleBackColor = false;
            this.btnRowDelete.Click += new System.EventHandler(this.btnRowDelete_Click);
            // 
            // FormTokuDetails
            // 
            this.ClientSize = new System.Drawing.Size(666, 529);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTokuDetails";
            this.Text = "特定収入設定";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m特定収入内訳BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKM特定収入内訳ItemM特定収入内訳BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.BindingSource m特定収入内訳BindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc dsTaxDeclarationDoc;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private WELSAVO.KouekiZaimu6.Tpl.tplTokuDetails tplTokuDetails1;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowDelete;
        private WELSAVO.KouekiZaimu6.Tpl.tplTokuDetailsItem tplTokuDetailsItem1;
        private WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.M特定収入内訳TableAdapter m特定収入内訳TableAdapter;
        private System.Windows.Forms.BindingSource fKM特定収入内訳ItemM特定収入内訳BindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.M特定収入内訳ItemTableAdapter m特定収入内訳ItemTableAdapter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRowAdd;
        private System.Windows.Forms.Button btnRowDelete;
    }
}
