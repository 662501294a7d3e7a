namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc
{
    partial class FormTaxInp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaxInp));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplTaxInp1 = new WELSAVO.KouekiZaimu6.Tpl.tplTaxInp();
            this.taxInpBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsTaxDeclarationDoc = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc();
            this.label2 = new System.Windows.Forms.Label();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.taxInpTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.TaxInpTableAdapter();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gcMultiRow2 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxInpBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow2)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.tabControl1);
            this.gcContainerMain.Controls.Add(this.label2);
            this.gcContainerMain.Controls.Add(this.comboYear1);
            this.gcContainerMain.Size = new System.Drawing.Size(768, 689);
            this.gcContainerMain.Controls.SetChildIndex(this.comboYear1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label2, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 649);
            this.gcFunctionKey.Size = new System.Drawing.Size(768, 40);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.AllowUserToResize = false;
            this.gcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRow1.HideSelection = true;
            this.gcMultiRow1.Location = new System.Drawing.Point(3, 3);
            this.gcMultiRow1.MultiSelect = false;
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gcMultiRow1.Size = new System.Drawing.Size(730, 564);
            this.gcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow1.TabIndex = 35;
            this.gcMultiRow1.Template = this.tplTaxInp1;
            this.gcMultiRow1.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Row;
            this.gcMultiRow1.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            this.gcMultiRow1.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellValueChanged);
            // 
            // taxInpBindingSource
            // 
            this.taxInpBindingSource.DataMember = "TaxInp";
            this.taxInpBindingSource.DataSource = this.dsTaxDeclarationDoc;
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
            // taxInpTableAdapter
            // 
            this.taxInpTableAdapter.ClearBeforeFill = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 45);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(744, 601);
            this.tabControl1.TabIndex = 43;
            this.tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gcMultiRow1);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(736, 570);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "収入";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gcMultiRow2);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(661, 570);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "支出";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gcMultiRow2
            // 
            this.gcMultiRow2.AllowUserToAddRows = false;
            this.gcMultiRow2.AllowUserToDeleteRows = false;
            this.gcMultiRow2.AllowUserToResize = false;
            this.gcMultiRow2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRow2.HideSelection = true;
            this.gcMultiRow2.Location = new System.Drawing.Point(3, 3);
            this.gcMultiRow2.MultiSelect = false;
            this.gcMultiRow2.Name = "gcMultiRow2";
            this.gcMultiRow2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gcMultiRow2.Size = new System.Drawing.Size(655, 564);
            this.gcMultiRow2.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow2.TabIndex = 36;
            this.gcMultiRow2.Template = this.tplTaxInp1;
            this.gcMultiRow2.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Row;
            this.gcMultiRow2.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            this.gcMultiRow2.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow2_CellValueChanged);
            // 
            // FormTaxInp
            // 
            this.ClientSize = new System.Drawing.Size(768, 689);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTaxInp";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxInpBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow2)).EndInit();
            this.ResumeLayout(false);
        }

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.BindingSource taxInpBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private System.Windows.Forms.Label label2;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc dsTaxDeclarationDoc;
        private WELSAVO.KouekiZaimu6.Tpl.tplTaxInp tplTaxInp1;
        private WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.TaxInpTableAdapter taxInpTableAdapter;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow2;
    }
}
