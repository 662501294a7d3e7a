namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class FormLock
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLock));
            this.monthBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsLock = new WELSAVO.KouekiZaimu6.Data.DsLock();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.checkBoxBudGetLock = new System.Windows.Forms.CheckBox();
            this.buggetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBoxYearLock = new System.Windows.Forms.CheckBox();
            this.yearBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gcMultiRowMenu = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplMonthLock = new WELSAVO.KouekiZaimu6.Tpl.TplMonthLock();
            this.label2 = new System.Windows.Forms.Label();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.groupBoxMonth = new System.Windows.Forms.GroupBox();
            this.labelInfoMonth = new System.Windows.Forms.Label();
            this.groupBoxBudGet = new System.Windows.Forms.GroupBox();
            this.labelInfoBudGet = new System.Windows.Forms.Label();
            this.groupBoxYear = new System.Windows.Forms.GroupBox();
            this.labelInfoYear = new System.Windows.Forms.Label();
            this.lockBudGetTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsLockTableAdapters.LockBudGetTableAdapter();
            this.lockMonthTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsLockTableAdapters.LockMonthTableAdapter();
            this.lockYearTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsLockTableAdapters.LockYearTableAdapter();
            this.comboFacilitiesItem = new WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.groupBoxYearAll = new System.Windows.Forms.GroupBox();
            this.gcMultiRowYear = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.yearALLBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tplYearLock = new WELSAVO.KouekiZaimu6.Tpl.TplYearLock();
            this.label1 = new System.Windows.Forms.Label();
            this.lockYearALLTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsLockTableAdapters.LockYearALLTableAdapter();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buggetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.groupBoxMonth.SuspendLayout();
            this.groupBoxBudGet.SuspendLayout();
            this.groupBoxYear.SuspendLayout();
            this.groupBoxYearAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearALLBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.groupBoxMonth);
            this.gcContainerMain.Controls.Add(this.groupBoxBudGet);
            this.gcContainerMain.Controls.Add(this.groupBoxYearAll);
            this.gcContainerMain.Controls.Add(this.comboFacilitiesItem);
            this.gcContainerMain.Controls.Add(this.groupBoxYear);
            this.gcContainerMain.Controls.Add(this.label2);
            this.gcContainerMain.Controls.Add(this.comboYear1);
            this.gcContainerMain.Size = new System.Drawing.Size(1004, 689);
            this.gcContainerMain.Controls.SetChildIndex(this.comboYear1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label2, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBoxYear, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.comboFacilitiesItem, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBoxYearAll, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBoxBudGet, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBoxMonth, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 649);
            // 
            // monthBindingSource
            // 
            this.monthBindingSource.DataMember = "LockMonth";
            this.monthBindingSource.DataSource = this.dsLock;
            // 
            // dsLock
            // 
            this.dsLock.DataSetName = "DsLock";
            this.dsLock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // checkBoxBudGetLock
            // 
            this.checkBoxBudGetLock.AutoSize = true;
            this.checkBoxBudGetLock.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBudGetLock.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.buggetBindingSource, "IsLocked", true));
            this.checkBoxBudGetLock.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxBudGetLock.Location = new System.Drawing.Point(6, 24);
            this.checkBoxBudGetLock.Name = "checkBoxBudGetLock";
            this.gcShortcut1.SetShortcuts(this.checkBoxBudGetLock, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Right,
                System.Windows.Forms.Keys.Up,
                System.Windows.Forms.Keys.Left}, new object[] {
                this.gcShortcut1,
                this.gcShortcut1,
                this.gcShortcut1,
                this.gcShortcut1,
                this.gcShortcut1}, new string[] {
                "NextControl",
                "NextControl",
                "NextControl",
                "PreviousControl",
                "PreviousControl"}));
            this.checkBoxBudGetLock.Size = new System.Drawing.Size(93, 24);
            this.checkBoxBudGetLock.TabIndex = 44;
            this.checkBoxBudGetLock.TabStop = false;
            this.checkBoxBudGetLock.Text = "予算ロック";
            this.checkBoxBudGetLock.UseVisualStyleBackColor = true;
            // 
            // buggetBindingSource
            // 
            this.buggetBindingSource.DataMember = "LockBudGet";
            this.buggetBindingSource.DataSource = this.dsLock;
            // 
            // checkBoxYearLock
            // 
            this.checkBoxYearLock.AutoSize = true;
            this.checkBoxYearLock.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxYearLock.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.yearBindingSource, "IsLocked", true));
            this.checkBoxYearLock.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxYearLock.Location = new System.Drawing.Point(6, 24);
            this.checkBoxYearLock.Name = "checkBoxYearLock";
            this.gcShortcut1.SetShortcuts(this.checkBoxYearLock, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Right,
                System.Windows.Forms.Keys.Up,
                System.Windows.Forms.Keys.Left}, new object[] {
                this.gcShortcut1,
                this.gcShortcut1,
                this.gcShortcut1,
                this.gcShortcut1,
                this.gcShortcut1}, new string[] {
                "NextControl",
                "NextControl",
                "NextControl",
                "PreviousControl",
                "PreviousControl"}));
            this.checkBoxYearLock.Size = new System.Drawing.Size(93, 24);
            this.checkBoxYearLock.TabIndex = 45;
            this.checkBoxYearLock.TabStop = false;
            this.checkBoxYearLock.Text = "年度ロック";
            this.checkBoxYearLock.UseVisualStyleBackColor = true;
            this.checkBoxYearLock.CheckedChanged += new System.EventHandler(this.checkBoxYearLock_CheckedChanged);
            // 
            // yearBindingSource
            // 
            this.yearBindingSource.DataMember = "LockYear";
            this.yearBindingSource.DataSource = this.dsLock;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // gcMultiRowMenu
            // 
            this.gcMultiRowMenu.AllowUserToAddRows = false;
            this.gcMultiRowMenu.AllowUserToDeleteRows = false;
            this.gcMultiRowMenu.AllowUserToResize = false;
            this.gcMultiRowMenu.DataSource = this.monthBindingSource;
            this.gcMultiRowMenu.Location = new System.Drawing.Point(56, 24);
            this.gcMultiRowMenu.MultiSelect = false;
            this.gcMultiRowMenu.Name = "gcMultiRowMenu";
            this.gcMultiRowMenu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gcMultiRowMenu.Size = new System.Drawing.Size(140, 284);
            this.gcMultiRowMenu.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRowMenu.TabIndex = 35;
            this.gcMultiRowMenu.Template = this.tplMonthLock;
            this.gcMultiRowMenu.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Row;
            this.gcMultiRowMenu.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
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
            // groupBoxMonth
            // 
            this.groupBoxMonth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxMonth.Controls.Add(this.labelInfoMonth);
            this.groupBoxMonth.Controls.Add(this.gcMultiRowMenu);
            this.groupBoxMonth.Location = new System.Drawing.Point(348, 55);
            this.groupBoxMonth.Name = "groupBoxMonth";
            this.groupBoxMonth.Size = new System.Drawing.Size(299, 592);
            this.groupBoxMonth.TabIndex = 3;
            this.groupBoxMonth.TabStop = false;
            this.groupBoxMonth.Text = "月次ロック";
            // 
            // labelInfoMonth
            // 
            this.labelInfoMonth.AutoSize = true;
            this.labelInfoMonth.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelInfoMonth.ForeColor = System.Drawing.Color.Red;
            this.labelInfoMonth.Location = new System.Drawing.Point(6, 325);
            this.labelInfoMonth.Name = "labelInfoMonth";
            this.labelInfoMonth.Size = new System.Drawing.Size(217, 80);
            this.labelInfoMonth.TabIndex = 38;
            this.labelInfoMonth.Text = "月次ロックを行うと、以下の機能が\r\n制限されます\r\n日次\r\n　・仕訳入力（該当月）";
            // 
            // groupBoxBudGet
            // 
            this.groupBoxBudGet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxBudGet.Controls.Add(this.labelInfoBudGet);
            this.groupBoxBudGet.Controls.Add(this.checkBoxBudGetLock);
            this.groupBoxBudGet.Location = new System.Drawing.Point(662, 55);
            this.groupBoxBudGet.Name = "groupBoxBudGet";
            this.groupBoxBudGet.Size = new System.Drawing.Size(330, 592);
            this.groupBoxBudGet.TabIndex = 4;
            this.groupBoxBudGet.TabStop = false;
            this.groupBoxBudGet.Text = "予算ロック";
            // 
            // labelInfoBudGet
            // 
            this.labelInfoBudGet.AutoSize = true;
            this.labelInfoBudGet.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelInfoBudGet.ForeColor = System.Drawing.Color.Red;
            this.labelInfoBudGet.Location = new System.Drawing.Point(6, 66);
            this.labelInfoBudGet.Name = "labelInfoBudGet";
            this.labelInfoBudGet.Size = new System.Drawing.Size(113, 60);
            this.labelInfoBudGet.TabIndex = 45;
            this.labelInfoBudGet.Text = "予算・決算\r\n　・予算入力\r\n　・予算区分設定";
            // 
            // groupBoxYear
            // 
            this.groupBoxYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxYear.Controls.Add(this.labelInfoYear);
            this.groupBoxYear.Controls.Add(this.checkBoxYearLock);
            this.groupBoxYear.Location = new System.Drawing.Point(12, 55);
            this.groupBoxYear.Name = "groupBoxYear";
            this.groupBoxYear.Size = new System.Drawing.Size(330, 592);
            this.groupBoxYear.TabIndex = 2;
            this.groupBoxYear.TabStop = false;
            this.groupBoxYear.Text = "年度ロック";
            // 
            // labelInfoYear
            // 
            this.labelInfoYear.AutoSize = true;
            this.labelInfoYear.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelInfoYear.ForeColor = System.Drawing.Color.Red;
            this.labelInfoYear.Location = new System.Drawing.Point(6, 66);
            this.labelInfoYear.Name = "labelInfoYear";
            this.labelInfoYear.Size = new System.Drawing.Size(295, 380);
            this.labelInfoYear.TabIndex = 46;
            this.labelInfoYear.Text = "年度ロックを行うと、以下の機能が制限されます\r\n日次／月次・元帳\r\n　・仕訳入力\r\n　・配分処理\r\n　・配分取消\r\n予算・決算\r\n　・予算入力\r\n　・予算区分設定\r\n　・補助科目予算入力\r\n　・正味財産明細入力\r\n　・計算書備考入力\r\n　・注記入力\r\nマスタ\r\n　・勘定科目設定\r\n　・法人情報設定\r\n　・事業区分設定\r\n　・前年度決算額設定\r\n　・科目開始残高登録\r\n　・補助科目開始残高設定";
            // 
            // lockBudGetTableAdapter
            // 
            this.lockBudGetTableAdapter.ClearBeforeFill = true;
            // 
            // lockMonthTableAdapter
            // 
            this.lockMonthTableAdapter.ClearBeforeFill = true;
            // 
            // lockYearTableAdapter
            // 
            this.lockYearTableAdapter.ClearBeforeFill = true;
            // 
            // comboFacilitiesItem
            // 
            this.comboFacilitiesItem.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.comboFacilitiesItem.AllTotalString = "（全体）";
            this.comboFacilitiesItem.CanAllTotal = true;
            this.comboFacilitiesItem.CanNonSet = false;
            this.comboFacilitiesItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFacilitiesItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboFacilitiesItem.FormattingEnabled = true;
            this.comboFacilitiesItem.Location = new System.Drawing.Point(174, 12);
            this.comboFacilitiesItem.Name = "comboFacilitiesItem";
            this.comboFacilitiesItem.SelectedOuterID = 0;
            this.comboFacilitiesItem.Size = new System.Drawing.Size(309, 26);
            this.comboFacilitiesItem.TabIndex = 0;
            // 
            // groupBoxYearAll
            // 
            this.groupBoxYearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxYearAll.Controls.Add(this.gcMultiRowYear);
            this.groupBoxYearAll.Controls.Add(this.label1);
            this.groupBoxYearAll.Location = new System.Drawing.Point(212, 55);
            this.groupBoxYearAll.Name = "groupBoxYearAll";
            this.groupBoxYearAll.Size = new System.Drawing.Size(617, 586);
            this.groupBoxYearAll.TabIndex = 1;
            this.groupBoxYearAll.TabStop = false;
            this.groupBoxYearAll.Text = "年度ロック";
            // 
            // gcMultiRowYear
            // 
            this.gcMultiRowYear.AllowUserToAddRows = false;
            this.gcMultiRowYear.AllowUserToDeleteRows = false;
            this.gcMultiRowYear.AllowUserToResize = false;
            this.gcMultiRowYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcMultiRowYear.DataSource = this.yearALLBindingSource;
            this.gcMultiRowYear.Location = new System.Drawing.Point(6, 24);
            this.gcMultiRowYear.MultiSelect = false;
            this.gcMultiRowYear.Name = "gcMultiRowYear";
            this.gcMultiRowYear.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gcMultiRowYear.Size = new System.Drawing.Size(259, 526);
            this.gcMultiRowYear.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRowYear.TabIndex = 47;
            this.gcMultiRowYear.Template = this.tplYearLock;
            this.gcMultiRowYear.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Row;
            this.gcMultiRowYear.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            // 
            // yearALLBindingSource
            // 
            this.yearALLBindingSource.DataMember = "LockYearALL";
            this.yearALLBindingSource.DataSource = this.dsLock;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(309, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(295, 380);
            this.label1.TabIndex = 46;
            this.label1.Text = "年度ロックを行うと、以下の機能が制限されます\r\n日次／月次・元帳\r\n　・仕訳入力\r\n　・配分処理\r\n　・配分取消\r\n予算・決算\r\n　・予算入力\r\n　・予算区分設定\r\n　・補助科目予算入力\r\n　・正味財産明細入力\r\n　・計算書備考入力\r\n　・注記入力\r\nマスタ\r\n　・勘定科目設定\r\n　・法人情報設定\r\n　・事業区分設定\r\n　・前年度決算額設定\r\n　・科目開始残高登録\r\n　・補助科目開始残高設定";
            // 
            // lockYearALLTableAdapter
            // 
            this.lockYearALLTableAdapter.ClearBeforeFill = true;
            // 
            // FormLock
            // 
            this.ClientSize = new System.Drawing.Size(1004, 689);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormLock";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buggetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.groupBoxMonth.ResumeLayout(false);
            this.groupBoxMonth.PerformLayout();
            this.groupBoxBudGet.ResumeLayout(false);
            this.groupBoxBudGet.PerformLayout();
            this.groupBoxYear.ResumeLayout(false);
            this.groupBoxYear.PerformLayout();
            this.groupBoxYearAll.ResumeLayout(false);
            this.groupBoxYearAll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearALLBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.BindingSource monthBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowMenu;
        private System.Windows.Forms.BindingSource buggetBindingSource;
        private System.Windows.Forms.Label label2;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.CheckBox checkBoxYearLock;
        private System.Windows.Forms.CheckBox checkBoxBudGetLock;
        private System.Windows.Forms.GroupBox groupBoxYear;
        private System.Windows.Forms.GroupBox groupBoxBudGet;
        private System.Windows.Forms.GroupBox groupBoxMonth;
        private WELSAVO.KouekiZaimu6.Tpl.TplMonthLock tplMonthLock;
        private System.Windows.Forms.Label labelInfoYear;
        private System.Windows.Forms.Label labelInfoBudGet;
        private System.Windows.Forms.Label labelInfoMonth;
        private System.Windows.Forms.BindingSource yearBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsLock dsLock;
        private WELSAVO.KouekiZaimu6.Data.DsLockTableAdapters.LockBudGetTableAdapter lockBudGetTableAdapter;
        private WELSAVO.KouekiZaimu6.Data.DsLockTableAdapters.LockMonthTableAdapter lockMonthTableAdapter;
        private WELSAVO.KouekiZaimu6.Data.DsLockTableAdapters.LockYearTableAdapter lockYearTableAdapter;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem comboFacilitiesItem;
        private System.Windows.Forms.GroupBox groupBoxYearAll;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowYear;
        private WELSAVO.KouekiZaimu6.Tpl.TplYearLock tplYearLock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource yearALLBindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsLockTableAdapters.LockYearALLTableAdapter lockYearALLTableAdapter;
    }
}
