namespace WELSAVO.KouekiZaimu6.Dayly
{
    partial class DialogJournalFileSearch
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        public const string CELL_ID = "labelCellID";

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogJournalFileSearch));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.radioButtonOrder = new System.Windows.Forms.RadioButton();
            this.radioButtonOrder2 = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageJyoken1 = new System.Windows.Forms.TabPage();
            this.ucJournalFileSearch = new WELSAVO.KouekiZaimu6.Ctl.UcJournalFileSearch();
            this.tabPageList = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gcMultiRow = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplJournalFileSearch = new WELSAVO.KouekiZaimu6.Tpl.TplJournalFileSearch();
            this.labelZoomFactor = new System.Windows.Forms.Label();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.JournalFileSearchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSlip = new WELSAVO.KouekiZaimu6.Data.DsSlip();
            this.label13 = new System.Windows.Forms.Label();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.labelTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.journalFileSearchTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.JournalFileSearchTableAdapter();
            this.gcContainerMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageJyoken1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucJournalFileSearch)).BeginInit();
            this.tabPageList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JournalFileSearchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.groupBox3.SuspendLayout();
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
            // radioButtonOrder
            // 
            this.radioButtonOrder.AutoSize = true;
            this.radioButtonOrder.Checked = true;
            this.radioButtonOrder.Location = new System.Drawing.Point(21, 12);
            this.radioButtonOrder.Name = "radioButtonOrder";
            this.gcShortcut1.SetShortcuts(this.radioButtonOrder, new GrapeCity.Win.Editors.ShortcutCollection(new GrapeCity.Win.Editors.IShortcutItem[] {
            new GrapeCity.Win.Editors.ShortcutItem(this.gcShortcut1, new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, "NextControl")}));
            this.radioButtonOrder.Size = new System.Drawing.Size(50, 22);
            this.radioButtonOrder.TabIndex = 0;
            this.radioButtonOrder.TabStop = true;
            this.radioButtonOrder.Text = "日付";
            this.radioButtonOrder.UseVisualStyleBackColor = true;
            // 
            // radioButtonOrder2
            // 
            this.radioButtonOrder2.AutoSize = true;
            this.radioButtonOrder2.Location = new System.Drawing.Point(85, 12);
            this.radioButtonOrder2.Name = "radioButtonOrder2";
            this.gcShortcut1.SetShortcuts(this.radioButtonOrder2, new GrapeCity.Win.Editors.ShortcutCollection(new GrapeCity.Win.Editors.IShortcutItem[] {
            new GrapeCity.Win.Editors.ShortcutItem(this.gcShortcut1, new System.Windows.Forms.Keys[] {
                        System.Windows.Forms.Keys.Return}, "NextControl")}));
            this.radioButtonOrder2.Size = new System.Drawing.Size(74, 22);
            this.radioButtonOrder2.TabIndex = 0;
            this.radioButtonOrder2.Text = "伝票番号";
            this.radioButtonOrder2.UseVisualStyleBackColor = true;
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
            this.tabPageJyoken1.Controls.Add(this.ucJournalFileSearch);
            this.tabPageJyoken1.Location = new System.Drawing.Point(4, 27);
            this.tabPageJyoken1.Name = "tabPageJyoken1";
            this.tabPageJyoken1.Size = new System.Drawing.Size(1275, 570);
            this.tabPageJyoken1.TabIndex = 2;
            this.tabPageJyoken1.Text = "検索条件";
            this.tabPageJyoken1.UseVisualStyleBackColor = true;
            // 
            // ucJournalFileSearch
            // 
            this.ucJournalFileSearch.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucJournalFileSearch.Location = new System.Drawing.Point(3, 4);
            this.ucJournalFileSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucJournalFileSearch.Name = "ucJournalFileSearch";
            this.ucJournalFileSearch.Size = new System.Drawing.Size(1107, 333);
            this.ucJournalFileSearch.TabIndex = 0;
            // 
            // tabPageList
            // 
            this.tabPageList.BackColor = System.Drawing.Color.Transparent;
            this.tabPageList.Controls.Add(this.splitContainer1);
            this.tabPageList.Location = new System.Drawing.Point(4, 27);
            this.tabPageList.Name = "tabPageList";
            this.tabPageList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageList.Size = new System.Drawing.Size(996, 560);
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
            this.splitContainer1.Size = new System.Drawing.Size(990, 554);
            this.splitContainer1.SplitterDistance = 502;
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
            this.gcMultiRow.Size = new System.Drawing.Size(990, 502);
            this.gcMultiRow.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow.TabIndex = 1;
            this.gcMultiRow.TabStop = false;
            this.gcMultiRow.Template = this.tplJournalFileSearch;
            this.gcMultiRow.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Row;
            this.gcMultiRow.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            this.gcMultiRow.CellDoubleClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow_CellDoubleClick);
            // 
            // labelZoomFactor
            // 
            this.labelZoomFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelZoomFactor.AutoSize = true;
            this.labelZoomFactor.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelZoomFactor.Location = new System.Drawing.Point(946, 10);
            this.labelZoomFactor.Name = "labelZoomFactor";
            this.labelZoomFactor.Size = new System.Drawing.Size(41, 18);
            this.labelZoomFactor.TabIndex = 8;
            this.labelZoomFactor.Text = "100%";
            // 
            // trackBar
            // 
            this.trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar.AutoSize = false;
            this.trackBar.Location = new System.Drawing.Point(493, 10);
            this.trackBar.Maximum = 40;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(447, 18);
            this.trackBar.SmallChange = 5;
            this.trackBar.TabIndex = 7;
            this.trackBar.TabStop = false;
            this.trackBar.TickFrequency = 4;
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // JournalFileSearchBindingSource
            // 
            this.JournalFileSearchBindingSource.DataMember = "JournalFileSearch";
            this.JournalFileSearchBindingSource.DataSource = this.dsSlip;
            // 
            // dsSlip
            // 
            this.dsSlip.DataSetName = "DsSlip";
            this.dsSlip.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(412, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 18);
            this.label13.TabIndex = 123;
            this.label13.Text = "出力順";
            this.label13.Visible = false;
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
            this.splitContainer3.Panel1.Controls.Add(this.labelTotal);
            this.splitContainer3.Panel1.Controls.Add(this.label2);
            this.splitContainer3.Panel1.Controls.Add(this.comboYear1);
            this.splitContainer3.Panel1.Controls.Add(this.label13);
            this.splitContainer3.Panel1.Controls.Add(this.groupBox3);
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
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTotal.ForeColor = System.Drawing.Color.Blue;
            this.labelTotal.Location = new System.Drawing.Point(976, 15);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(100, 23);
            this.labelTotal.TabIndex = 126;
            this.labelTotal.Text = "ファイル件数";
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonOrder2);
            this.groupBox3.Controls.Add(this.radioButtonOrder);
            this.groupBox3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(473, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(198, 36);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Visible = false;
            // 
            // journalFileSearchTableAdapter
            // 
            this.journalFileSearchTableAdapter.ClearBeforeFill = true;
            // 
            // DialogJournalFileSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1283, 689);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "DialogJournalFileSearch";
            this.Text = "添付ファイル検索";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogJournalFileSearch_FormClosing);
            this.gcContainerMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageJyoken1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucJournalFileSearch)).EndInit();
            this.tabPageList.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JournalFileSearchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        protected System.Windows.Forms.TabControl tabControl1;
        protected System.Windows.Forms.TabPage tabPageJyoken1;
        protected System.Windows.Forms.TabPage tabPageList;
        protected System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label13;
        protected System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.BindingSource JournalFileSearchBindingSource;
        private System.Windows.Forms.Label label2;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButtonOrder2;
        private System.Windows.Forms.RadioButton radioButtonOrder;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow;
        private System.Windows.Forms.Label labelZoomFactor;
        private System.Windows.Forms.TrackBar trackBar;
        private WELSAVO.KouekiZaimu6.Ctl.UcJournalFileSearch ucJournalFileSearch;
        private Tpl.TplJournalFileSearch tplJournalFileSearch;
        private Data.DsSlip dsSlip;
        private Data.DsSlipTableAdapters.JournalFileSearchTableAdapter journalFileSearchTableAdapter;
    }
}
