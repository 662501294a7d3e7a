using System;
namespace WELSAVO.KouekiZaimu6.Dayly
{
    partial class FormJournalFileAllList
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        protected System.Windows.Forms.TabControl tabControl1;
        protected System.Windows.Forms.TabPage tabPageJyoken1;
        protected System.Windows.Forms.TabPage tabPageList;
        protected System.Windows.Forms.SplitContainer splitContainer1;
        protected System.Windows.Forms.SplitContainer splitContainer3;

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormJournalFileAllList));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageJyoken1 = new System.Windows.Forms.TabPage();
            this.ucJournalFileAllList = new WELSAVO.KouekiZaimu6.Ctl.UcJournalFileAllList();
            this.tabPageList = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gcMultiRow = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplJournalFileAllList = new WELSAVO.KouekiZaimu6.Tpl.TplJournalFileAllList();
            this.labelZoomFactor = new System.Windows.Forms.Label();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.JournalFileAllListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSlip = new WELSAVO.KouekiZaimu6.Data.DsSlip();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.labelTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.journalFileAllListTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.JournalFileAllListTableAdapter();
            this.gcContainerMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageJyoken1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucJournalFileAllList)).BeginInit();
            this.tabPageList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JournalFileAllListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.splitContainer3);
            this.gcContainerMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcContainerMain.Size = new System.Drawing.Size(1283, 689);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.splitContainer3, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 649);
            this.gcFunctionKey.Size = new System.Drawing.Size(1283, 40);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageJyoken1);
            this.tabControl1.Controls.Add(this.tabPageList);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1283, 601);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.TabStop = false;
            // 
            // tabPageJyoken1
            // 
            this.tabPageJyoken1.Controls.Add(this.ucJournalFileAllList);
            this.tabPageJyoken1.Location = new System.Drawing.Point(4, 27);
            this.tabPageJyoken1.Name = "tabPageJyoken1";
            this.tabPageJyoken1.Size = new System.Drawing.Size(1275, 570);
            this.tabPageJyoken1.TabIndex = 2;
            this.tabPageJyoken1.Text = "検索条件";
            this.tabPageJyoken1.UseVisualStyleBackColor = true;
            // 
            // ucJournalFileAllList
            // 
            this.ucJournalFileAllList.FacilitiesID = ((short)(0));
            this.ucJournalFileAllList.FacilitiesIDCheck = false;
            this.ucJournalFileAllList.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucJournalFileAllList.KessanE = ((short)(-1));
            this.ucJournalFileAllList.KessanS = ((short)(-1));
            this.ucJournalFileAllList.Location = new System.Drawing.Point(3, 4);
            this.ucJournalFileAllList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucJournalFileAllList.Name = "ucJournalFileAllList";
            this.ucJournalFileAllList.Size = new System.Drawing.Size(1200, 375);
            this.ucJournalFileAllList.SlipDateE = null;
            this.ucJournalFileAllList.SlipDateS = null;
            this.ucJournalFileAllList.TabIndex = 0;
            // 
            // tabPageList
            // 
            this.tabPageList.BackColor = System.Drawing.Color.Transparent;
            this.tabPageList.Controls.Add(this.splitContainer1);
            this.tabPageList.Location = new System.Drawing.Point(4, 27);
            this.tabPageList.Name = "tabPageList";
            this.tabPageList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageList.Size = new System.Drawing.Size(1275, 570);
            this.tabPageList.TabIndex = 0;
            this.tabPageList.Text = "検索結果";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gcMultiRow);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.labelZoomFactor);
            this.splitContainer1.Panel2.Controls.Add(this.trackBar);
            this.splitContainer1.Size = new System.Drawing.Size(1269, 564);
            this.splitContainer1.SplitterDistance = 512;
            this.splitContainer1.TabIndex = 52;
            this.splitContainer1.TabStop = false;
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.AllowUserToAddRows = false;
            this.gcMultiRow.AllowUserToDeleteRows = false;
            this.gcMultiRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRow.Location = new System.Drawing.Point(0, 0);
            this.gcMultiRow.MultiSelect = false;
            this.gcMultiRow.Name = "gcMultiRow";
            this.gcMultiRow.Size = new System.Drawing.Size(1269, 512);
            this.gcMultiRow.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow.TabIndex = 1;
            this.gcMultiRow.TabStop = false;
            this.gcMultiRow.Template = this.tplJournalFileAllList;
            this.gcMultiRow.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Pixel;
            this.gcMultiRow.ViewMode = GrapeCity.Win.MultiRow.ViewMode.NoPage;
            this.gcMultiRow.CellDoubleClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow_CellDoubleClick);
            // 
            // labelZoomFactor
            // 
            this.labelZoomFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelZoomFactor.AutoSize = true;
            this.labelZoomFactor.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelZoomFactor.Location = new System.Drawing.Point(1211, 18);
            this.labelZoomFactor.Name = "labelZoomFactor";
            this.labelZoomFactor.Size = new System.Drawing.Size(41, 18);
            this.labelZoomFactor.TabIndex = 8;
            this.labelZoomFactor.Text = "100%";
            // 
            // trackBar
            // 
            this.trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar.AutoSize = false;
            this.trackBar.Location = new System.Drawing.Point(761, 18);
            this.trackBar.Maximum = 40;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(447, 18);
            this.trackBar.SmallChange = 5;
            this.trackBar.TabIndex = 7;
            this.trackBar.TabStop = false;
            this.trackBar.TickFrequency = 4;
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // JournalFileAllListBindingSource
            // 
            this.JournalFileAllListBindingSource.DataMember = "JournalFileAllList";
            this.JournalFileAllListBindingSource.DataSource = this.dsSlip;
            // 
            // dsSlip
            // 
            this.dsSlip.DataSetName = "DsSlip";
            this.dsSlip.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.btnDelete);
            this.splitContainer3.Panel1.Controls.Add(this.btnUnSelect);
            this.splitContainer3.Panel1.Controls.Add(this.btnSelect);
            this.splitContainer3.Panel1.Controls.Add(this.btnUnSelectAll);
            this.splitContainer3.Panel1.Controls.Add(this.btnSelectAll);
            this.splitContainer3.Panel1.Controls.Add(this.labelTotal);
            this.splitContainer3.Panel1.Controls.Add(this.label2);
            this.splitContainer3.Panel1.Controls.Add(this.comboYear1);
            this.splitContainer3.Panel1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer3.Size = new System.Drawing.Size(1283, 649);
            this.splitContainer3.SplitterDistance = 44;
            this.splitContainer3.TabIndex = 52;
            this.splitContainer3.TabStop = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Red;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(932, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(102, 25);
            this.btnDelete.TabIndex = 131;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUnSelect.BackColor = System.Drawing.Color.Blue;
            this.btnUnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnSelect.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUnSelect.ForeColor = System.Drawing.Color.White;
            this.btnUnSelect.Location = new System.Drawing.Point(824, 9);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(102, 25);
            this.btnUnSelect.TabIndex = 130;
            this.btnUnSelect.Text = "選択行解除";
            this.btnUnSelect.UseVisualStyleBackColor = false;
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelect.BackColor = System.Drawing.Color.Blue;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.Location = new System.Drawing.Point(608, 9);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(102, 25);
            this.btnSelect.TabIndex = 128;
            this.btnSelect.Text = "選択行のみ選択";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUnSelectAll.BackColor = System.Drawing.Color.Blue;
            this.btnUnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnSelectAll.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUnSelectAll.ForeColor = System.Drawing.Color.White;
            this.btnUnSelectAll.Location = new System.Drawing.Point(716, 9);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(102, 25);
            this.btnUnSelectAll.TabIndex = 129;
            this.btnUnSelectAll.Text = "すべて解除";
            this.btnUnSelectAll.UseVisualStyleBackColor = false;
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelectAll.BackColor = System.Drawing.Color.Blue;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectAll.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelectAll.ForeColor = System.Drawing.Color.White;
            this.btnSelectAll.Location = new System.Drawing.Point(500, 9);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(102, 25);
            this.btnSelectAll.TabIndex = 127;
            this.btnSelectAll.Text = "すべて選択";
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // labelTotal
            // 
            this.labelTotal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTotal.AutoSize = true;
            this.labelTotal.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTotal.ForeColor = System.Drawing.Color.Blue;
            this.labelTotal.Location = new System.Drawing.Point(1130, 9);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(85, 23);
            this.labelTotal.TabIndex = 126;
            this.labelTotal.Text = "ファイル数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 18);
            this.label2.TabIndex = 125;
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
            this.comboYear1.Location = new System.Drawing.Point(98, 10);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 124;
            this.comboYear1.TabStop = false;
            // 
            // journalFileAllListTableAdapter
            // 
            this.journalFileAllListTableAdapter.ClearBeforeFill = true;
            // 
            // FormJournalFileAllList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1283, 689);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormJournalFileAllList";
            this.Text = "アップロードファイル一覧";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormJournalFileAllList_FormClosing);
            this.gcContainerMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageJyoken1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucJournalFileAllList)).EndInit();
            this.tabPageList.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JournalFileAllListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource JournalFileAllListBindingSource;
        private System.Windows.Forms.Label label2;
        private Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label labelTotal;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow;
        private System.Windows.Forms.Label labelZoomFactor;
        private System.Windows.Forms.TrackBar trackBar;
        private Ctl.UcJournalFileAllList ucJournalFileAllList;
        private Tpl.TplJournalFileAllList tplJournalFileAllList;
        private Data.DsSlip dsSlip;
        private Data.DsSlipTableAdapters.JournalFileAllListTableAdapter journalFileAllListTableAdapter;
        private System.Windows.Forms.Button btnUnSelect;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnUnSelectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnDelete;
    }
}
