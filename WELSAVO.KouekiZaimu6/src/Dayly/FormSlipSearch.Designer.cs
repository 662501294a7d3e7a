namespace WELSAVO.KouekiZaimu6.Dayly
{
    partial class FormSlipSearch
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private GrapeCity.Win.Containers.GcContainer gcContainer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private WELSAVO.KouekiZaimu6.Ctl.UcSearchSlip ucSearchSlip1;
        private WELSAVO.KouekiZaimu6.Ctl.UcSearchSlip ucSearchSlip2;
        private System.Windows.Forms.BindingSource uspSlipSearchBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsSlip dsSlip;
        private WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.usp_SlipSearchTableAdapter usp_SlipSearchTableAdapter;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label label5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcContainer1 = new GrapeCity.Win.Containers.GcContainer();
            this.ucSearchSlip1 = new WELSAVO.KouekiZaimu6.Ctl.UcSearchSlip();
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.uspSlipSearchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSlip = new WELSAVO.KouekiZaimu6.Data.DsSlip();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucSearchSlip2 = new WELSAVO.KouekiZaimu6.Ctl.UcSearchSlip();
            this.usp_SlipSearchTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.usp_SlipSearchTableAdapter();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label5 = new System.Windows.Forms.Label();
            this.gcContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uspSlipSearchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Size = new System.Drawing.Size(1187, 30);
            // 
            // gcContainer1
            // 
            this.gcContainer1.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Top, GrapeCity.Win.Common.TextWrapMode.NoWrap);
            this.gcContainer1.Controls.Add(this.ucSearchSlip1);
            this.gcContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer1.Location = new System.Drawing.Point(3, 3);
            this.gcContainer1.Name = "gcContainer1";
            this.gcContainer1.Size = new System.Drawing.Size(1149, 227);
            this.gcContainer1.TabIndex = 15;
            // 
            // ucSearchSlip1
            // 
            this.ucSearchSlip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchSlip1.kaikeiType = WELSAVO.KouekiZaimu6.Common.ABKaikeiType.AKaikei;
            this.ucSearchSlip1.Location = new System.Drawing.Point(0, 0);
            this.ucSearchSlip1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSearchSlip1.Name = "ucSearchSlip1";
            this.ucSearchSlip1.SegID = 0;
            this.ucSearchSlip1.Size = new System.Drawing.Size(1149, 227);
            this.ucSearchSlip1.SlipDateE = null;
            this.ucSearchSlip1.SlipDateS = null;
            this.ucSearchSlip1.TabIndex = 0;
            this.ucSearchSlip1.TaxType = "";
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMultiRow1.DataSource = this.uspSlipSearchBindingSource;
            this.gcMultiRow1.Location = new System.Drawing.Point(12, 309);
            this.gcMultiRow1.MultiSelect = false;
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.Size = new System.Drawing.Size(1159, 336);
            this.gcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow1.TabIndex = 0;
            this.gcMultiRow1.TabStop = false;
            this.gcMultiRow1.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            this.gcMultiRow1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gcMultiRow1_KeyPress);
            this.gcMultiRow1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcMultiRow1_MouseDoubleClick);
            // 
            // uspSlipSearchBindingSource
            // 
            this.uspSlipSearchBindingSource.DataMember = "usp_SlipSearch";
            this.uspSlipSearchBindingSource.DataSource = this.dsSlip;
            // 
            // dsSlip
            // 
            this.dsSlip.DataSetName = "DsSlip";
            this.dsSlip.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(12, 39);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1163, 264);
            this.tabControl1.TabIndex = 16;
            this.tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gcContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1155, 233);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "振替";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ucSearchSlip2);
            this.tabPage2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1155, 170);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "収支";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ucSearchSlip2
            // 
            this.ucSearchSlip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchSlip2.kaikeiType = WELSAVO.KouekiZaimu6.Common.ABKaikeiType.BKaikei;
            this.ucSearchSlip2.Location = new System.Drawing.Point(3, 3);
            this.ucSearchSlip2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSearchSlip2.Name = "ucSearchSlip2";
            this.ucSearchSlip2.SegID = 0;
            this.ucSearchSlip2.Size = new System.Drawing.Size(1149, 164);
            this.ucSearchSlip2.SlipDateE = null;
            this.ucSearchSlip2.SlipDateS = null;
            this.ucSearchSlip2.TabIndex = 1;
            this.ucSearchSlip2.TaxType = "";
            // 
            // usp_SlipSearchTableAdapter
            // 
            this.usp_SlipSearchTableAdapter.ClearBeforeFill = true;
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
            this.comboYear1.Location = new System.Drawing.Point(74, 5);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 47;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 18);
            this.label5.TabIndex = 46;
            this.label5.Text = "処理年度";
            // 
            // FormSlipSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1187, 678);
            this.ControlBox = true;
            this.Controls.Add(this.comboYear1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.gcMultiRow1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FormSlipSearch";
            this.ShowInTaskbar = true;
            this.Text = "仕訳検索";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormSlipSearch_Load);
            this.Controls.SetChildIndex(this.gcMultiRow1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.comboYear1, 0);
            this.gcContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uspSlipSearchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
