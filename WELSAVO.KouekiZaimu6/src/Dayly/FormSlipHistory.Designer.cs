namespace WELSAVO.KouekiZaimu6.Dayly
{
    partial class FormSlipHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.BindingSource JournalBodyHistoryBindingSource;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;  
        protected System.Windows.Forms.TabControl tabControl1;
        protected System.Windows.Forms.TabPage tabPageJyoken1;
        protected System.Windows.Forms.TabPage tabPageList;
        protected System.Windows.Forms.SplitContainer splitContainer1;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowManager;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label labelZoomFactor;
        private System.Windows.Forms.TrackBar trackBar;
        private System.Windows.Forms.Label label13;
        protected System.Windows.Forms.SplitContainer splitContainer3;
        private Ctl.UcComboKaikei comboKaikei;
        private System.Windows.Forms.BindingSource JournalHistoryManagerBindingSource;
        private System.Windows.Forms.Label label2;
        private Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowDetail;
        private Tpl.TplSlipHistoryDetail tplSlipHistoryDetail;
        private Tpl.TplSlipHistoryManager tplSlipHistoryManager;
        private Ctl.UcSlipHistory ucSlipHistory;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButtonOrder2;
        private System.Windows.Forms.RadioButton radioButtonOrder;
        private Data.DsJurnalHistory dsJurnalHistory;
        private Data.DsJurnalHistoryTableAdapters.J仕訳HistoryManagerTableAdapter journalHistoryManagerTableAdapter;
        private System.Windows.Forms.BindingSource JournalHeadHistoryBindingSource;
        private Data.DsJurnalHistoryTableAdapters.J仕訳HeadHistoryTableAdapter journalHeadHistoryTableAdapter;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowHead;
        private Tpl.TplSlipHistoryHead tplSlipHistoryHead;
        private Data.DsJurnalHistoryTableAdapters.J仕訳BodyHistoryTableAdapter journalBodyHistoryTableAdapter;
        private Data.DsJurnalHistoryTableAdapters.JournalFileDetailHistoryTableAdapter journalFileDetailHistoryTableAdapter;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSlipHistory));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.comboKaikei = new WELSAVO.KouekiZaimu6.Ctl.UcComboKaikei();
            this.radioButtonOrder = new System.Windows.Forms.RadioButton();
            this.radioButtonOrder2 = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageJyoken1 = new System.Windows.Forms.TabPage();
            this.ucSlipHistory = new WELSAVO.KouekiZaimu6.Ctl.UcSlipHistory();
            this.tabPageList = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gcMultiRowManager = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplSlipHistoryManager = new WELSAVO.KouekiZaimu6.Tpl.TplSlipHistoryManager();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.gcMultiRowHead = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplSlipHistoryHead = new WELSAVO.KouekiZaimu6.Tpl.TplSlipHistoryHead();
            this.gcMultiRowDetail = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplSlipHistoryDetail = new WELSAVO.KouekiZaimu6.Tpl.TplSlipHistoryDetail();
            this.labelZoomFactor = new System.Windows.Forms.Label();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.JournalBodyHistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.JournalHistoryManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsJurnalHistory = new WELSAVO.KouekiZaimu6.Data.DsJurnalHistory();
            this.JournalHeadHistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.labelTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.journalHistoryManagerTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsJurnalHistoryTableAdapters.J仕訳HistoryManagerTableAdapter();
            this.journalHeadHistoryTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsJurnalHistoryTableAdapters.J仕訳HeadHistoryTableAdapter();
            this.journalBodyHistoryTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsJurnalHistoryTableAdapters.J仕訳BodyHistoryTableAdapter();
            this.journalFileDetailHistoryTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsJurnalHistoryTableAdapters.JournalFileDetailHistoryTableAdapter();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboKaikei)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageJyoken1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSlipHistory)).BeginInit();
            this.tabPageList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JournalBodyHistoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JournalHistoryManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsJurnalHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JournalHeadHistoryBindingSource)).BeginInit();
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
            // comboKaikei
            // 
            this.comboKaikei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKaikei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboKaikei.FormattingEnabled = true;
            this.comboKaikei.Location = new System.Drawing.Point(205, 10);
            this.comboKaikei.Name = "comboKaikei";
            this.gcShortcut1.SetShortcuts(this.comboKaikei, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.End}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.comboKaikei.Size = new System.Drawing.Size(180, 26);
            this.comboKaikei.TabIndex = 0;
            // 
            // radioButtonOrder
            // 
            this.radioButtonOrder.AutoSize = true;
            this.radioButtonOrder.Checked = true;
            this.radioButtonOrder.Location = new System.Drawing.Point(21, 12);
            this.radioButtonOrder.Name = "radioButtonOrder";
            this.gcShortcut1.SetShortcuts(this.radioButtonOrder, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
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
            this.gcShortcut1.SetShortcuts(this.radioButtonOrder2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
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
            this.tabPageJyoken1.Controls.Add(this.ucSlipHistory);
            this.tabPageJyoken1.Location = new System.Drawing.Point(4, 27);
            this.tabPageJyoken1.Name = "tabPageJyoken1";
            this.tabPageJyoken1.Size = new System.Drawing.Size(1275, 570);
            this.tabPageJyoken1.TabIndex = 2;
            this.tabPageJyoken1.Text = "検索条件";
            this.tabPageJyoken1.UseVisualStyleBackColor = true;
            // 
            // ucSlipHistory
            // 
            this.ucSlipHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSlipHistory.FacilitiesID = 0;
            this.ucSlipHistory.FacilitiesIDCheck = false;
            this.ucSlipHistory.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSlipHistory.KariRegCheck = false;
            this.ucSlipHistory.KessanE = -1;
            this.ucSlipHistory.KessanS = -1;
            this.ucSlipHistory.Location = new System.Drawing.Point(0, 0);
            this.ucSlipHistory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSlipHistory.Name = "ucSlipHistory";
            this.ucSlipHistory.Size = new System.Drawing.Size(1275, 570);
            this.ucSlipHistory.SlipDateE = null;
            this.ucSlipHistory.SlipDateS = null;
            this.ucSlipHistory.TabIndex = 0;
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
            this.splitContainer1.Panel1.Controls.Add(this.gcMultiRowManager);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1269, 564);
            this.splitContainer1.SplitterDistance = 117;
            this.splitContainer1.TabIndex = 52;
            this.splitContainer1.TabStop = false;
            // 
            // gcMultiRowManager
            // 
            this.gcMultiRowManager.AllowUserToAddRows = false;
            this.gcMultiRowManager.AllowUserToDeleteRows = false;
            this.gcMultiRowManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRowManager.Location = new System.Drawing.Point(0, 0);
            this.gcMultiRowManager.MultiSelect = false;
            this.gcMultiRowManager.Name = "gcMultiRowManager";
            this.gcMultiRowManager.Size = new System.Drawing.Size(1269, 117);
            this.gcMultiRowManager.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRowManager.TabIndex = 1;
            this.gcMultiRowManager.TabStop = false;
            this.gcMultiRowManager.Template = this.tplSlipHistoryManager;
            this.gcMultiRowManager.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Pixel;
            this.gcMultiRowManager.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            this.gcMultiRowManager.CellEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRowManager_CellEnter);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer4);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.labelZoomFactor);
            this.splitContainer2.Panel2.Controls.Add(this.trackBar);
            this.splitContainer2.Size = new System.Drawing.Size(1269, 443);
            this.splitContainer2.SplitterDistance = 400;
            this.splitContainer2.TabIndex = 42;
            this.splitContainer2.TabStop = false;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.gcMultiRowHead);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.gcMultiRowDetail);
            this.splitContainer4.Size = new System.Drawing.Size(1269, 400);
            this.splitContainer4.SplitterDistance = 98;
            this.splitContainer4.TabIndex = 43;
            this.splitContainer4.TabStop = false;
            // 
            // gcMultiRowHead
            // 
            this.gcMultiRowHead.AllowUserToAddRows = false;
            this.gcMultiRowHead.AllowUserToDeleteRows = false;
            this.gcMultiRowHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRowHead.Location = new System.Drawing.Point(0, 0);
            this.gcMultiRowHead.MultiSelect = false;
            this.gcMultiRowHead.Name = "gcMultiRowHead";
            this.gcMultiRowHead.Size = new System.Drawing.Size(1269, 98);
            this.gcMultiRowHead.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRowHead.TabIndex = 2;
            this.gcMultiRowHead.TabStop = false;
            this.gcMultiRowHead.Template = this.tplSlipHistoryHead;
            this.gcMultiRowHead.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Pixel;
            this.gcMultiRowHead.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            // 
            // gcMultiRowDetail
            // 
            this.gcMultiRowDetail.AllowUserToAddRows = false;
            this.gcMultiRowDetail.AllowUserToDeleteRows = false;
            this.gcMultiRowDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRowDetail.Location = new System.Drawing.Point(0, 0);
            this.gcMultiRowDetail.MultiSelect = false;
            this.gcMultiRowDetail.Name = "gcMultiRowDetail";
            this.gcMultiRowDetail.Size = new System.Drawing.Size(1269, 298);
            this.gcMultiRowDetail.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRowDetail.TabIndex = 3;
            this.gcMultiRowDetail.TabStop = false;
            this.gcMultiRowDetail.Template = this.tplSlipHistoryDetail;
            this.gcMultiRowDetail.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Pixel;
            this.gcMultiRowDetail.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            // 
            // labelZoomFactor
            // 
            this.labelZoomFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelZoomFactor.AutoSize = true;
            this.labelZoomFactor.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelZoomFactor.Location = new System.Drawing.Point(1223, 9);
            this.labelZoomFactor.Name = "labelZoomFactor";
            this.labelZoomFactor.Size = new System.Drawing.Size(41, 18);
            this.labelZoomFactor.TabIndex = 6;
            this.labelZoomFactor.Text = "100%";
            // 
            // trackBar
            // 
            this.trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar.AutoSize = false;
            this.trackBar.Location = new System.Drawing.Point(773, 9);
            this.trackBar.Maximum = 40;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(447, 18);
            this.trackBar.SmallChange = 5;
            this.trackBar.TabIndex = 5;
            this.trackBar.TabStop = false;
            this.trackBar.TickFrequency = 4;
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // JournalBodyHistoryBindingSource
            // 
            this.JournalBodyHistoryBindingSource.DataMember = "J仕訳HistoryManager_J仕訳BodyHistory";
            this.JournalBodyHistoryBindingSource.DataSource = this.JournalHistoryManagerBindingSource;
            // 
            // JournalHistoryManagerBindingSource
            // 
            this.JournalHistoryManagerBindingSource.DataMember = "J仕訳HistoryManager";
            this.JournalHistoryManagerBindingSource.DataSource = this.dsJurnalHistory;
            // 
            // dsJurnalHistory
            // 
            this.dsJurnalHistory.DataSetName = "DsJurnalHistory";
            this.dsJurnalHistory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // JournalHeadHistoryBindingSource
            // 
            this.JournalHeadHistoryBindingSource.DataMember = "J仕訳HistoryManager_J仕訳HeadHistory";
            this.JournalHeadHistoryBindingSource.DataSource = this.JournalHistoryManagerBindingSource;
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
            this.splitContainer3.Panel1.Controls.Add(this.comboKaikei);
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
            this.labelTotal.Size = new System.Drawing.Size(70, 23);
            this.labelTotal.TabIndex = 126;
            this.labelTotal.Text = "伝票件数";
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
            // journalHistoryManagerTableAdapter
            // 
            this.journalHistoryManagerTableAdapter.ClearBeforeFill = true;
            // 
            // journalHeadHistoryTableAdapter
            // 
            this.journalHeadHistoryTableAdapter.ClearBeforeFill = true;
            // 
            // journalBodyHistoryTableAdapter
            // 
            this.journalBodyHistoryTableAdapter.ClearBeforeFill = true;
            // 
            // journalFileDetailHistoryTableAdapter
            // 
            this.journalFileDetailHistoryTableAdapter.ClearBeforeFill = true;
            // 
            // FormSlipHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1283, 689);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormSlipHistory";
            this.Text = "仕訳修正履歴";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSlipHistory_FormClosing);
            this.gcContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboKaikei)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageJyoken1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucSlipHistory)).EndInit();
            this.tabPageList.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowManager)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JournalBodyHistoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JournalHistoryManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsJurnalHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JournalHeadHistoryBindingSource)).EndInit();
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
    }
}
