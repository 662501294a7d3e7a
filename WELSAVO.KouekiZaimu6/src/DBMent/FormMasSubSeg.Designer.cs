namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class FormMasSubSeg
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasSubSeg));
            this.tplMasSubSeg1 = new WELSAVO.KouekiZaimu6.Tpl.tplMasSubSeg();
            this.dsKamoku = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.label1 = new System.Windows.Forms.Label();
            this.gcNumberInnerID = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcTextBoxShortName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcNumberDspID = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.ucComboSegItemSeg = new WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.ucComboSegItemGroup = new WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.checkBoxDel = new System.Windows.Forms.CheckBox();
            this.b事業区分予算管理TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters.B事業区分予算管理TableAdapter();
            this.m事業区分別科目TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M事業区分別科目TableAdapter();
            this.gcTextBoxPrintDsp = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.ucComboSegItemYear16 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.queriesTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsZaimuQueriesTableAdapters.QueriesTableAdapter();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dsSeg = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.qMasSubSegDspTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.QMasSubSegDspTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberInnerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberDspID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPrintDsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.AllowUserToAddRows = false;
            this.gcMultiRow.AllowUserToResize = false;
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.gcMultiRow.ColumnHeadersDefaultCellStyle = cellStyle1;
            this.gcMultiRow.DataSource = this.bindingSource;
            this.gcMultiRow.Location = new System.Drawing.Point(14, 41);
            this.gcMultiRow.MultiSelect = false;
            this.gcMultiRow.Size = new System.Drawing.Size(843, 451);
            this.gcMultiRow.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow.Template = this.tplMasSubSeg1;
            this.gcMultiRow.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            // 
            // gcContainer
            // 
            this.gcContainer.Controls.Add(this.ucComboSegItemYear16);
            this.gcContainer.Controls.Add(this.label4);
            this.gcContainer.Controls.Add(this.label3);
            this.gcContainer.Controls.Add(this.label2);
            this.gcContainer.Controls.Add(this.gcTextBoxPrintDsp);
            this.gcContainer.Controls.Add(this.label1);
            this.gcContainer.Controls.Add(this.gcNumberInnerID);
            this.gcContainer.Controls.Add(this.ucComboSegItemSeg);
            this.gcContainer.Controls.Add(this.ucComboSegItemGroup);
            this.gcContainer.Controls.Add(this.checkBoxDel);
            this.gcContainer.Controls.Add(this.gcTextBoxShortName);
            this.gcContainer.Controls.Add(this.gcTextBoxName);
            this.gcContainer.Controls.Add(this.gcNumberDspID);
            this.gcContainer.Location = new System.Drawing.Point(12, 499);
            this.gcShortcut1.SetShortcuts(this.gcContainer, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcContainer.Size = new System.Drawing.Size(952, 161);
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "QMasSubSegDsp";
            this.bindingSource.DataSource = this.dsSeg;
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 674);
            // 
            // dsKamoku
            // 
            this.dsKamoku.DataSetName = "DsKamoku";
            this.dsKamoku.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(155, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 19;
            this.label1.Text = "自動付番";
            // 
            // gcNumberInnerID
            // 
            this.gcContainer.SetCaptionFormat(this.gcNumberInnerID, new GrapeCity.Win.Containers.CaptionFormat(80, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer.SetCaptionText(this.gcNumberInnerID, "内部コード");
            this.gcNumberInnerID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberInnerID.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource, "ID", true));
            this.gcNumberInnerID.DropDown.AllowDrop = false;
            this.gcNumberInnerID.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcNumberInnerID.Enabled = false;
            this.gcNumberInnerID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberInnerID.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberInnerID.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumberInnerID.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumberInnerID.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberInnerID.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberInnerID.HighlightText = true;
            this.gcNumberInnerID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberInnerID.Location = new System.Drawing.Point(103, 18);
            this.gcNumberInnerID.Name = "gcNumberInnerID";
            this.gcNumberInnerID.Size = new System.Drawing.Size(46, 22);
            this.gcNumberInnerID.Spin.AllowSpin = false;
            this.gcNumberInnerID.Spin.SpinOnKeys = false;
            this.gcNumberInnerID.TabIndex = 0;
            this.gcNumberInnerID.Value = null;
            this.gcNumberInnerID.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcTextBoxShortName
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxShortName, new GrapeCity.Win.Containers.CaptionFormat(50, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer.SetCaptionText(this.gcTextBoxShortName, "略称");
            this.gcTextBoxShortName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxShortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "略称", true));
            this.gcTextBoxShortName.DropDown.AllowDrop = false;
            this.gcTextBoxShortName.HighlightText = true;
            this.gcTextBoxShortName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxShortName.Location = new System.Drawing.Point(103, 102);
            this.gcTextBoxShortName.MaxLength = 6;
            this.gcTextBoxShortName.Name = "gcTextBoxShortName";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxShortName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxShortName.Size = new System.Drawing.Size(104, 22);
            this.gcTextBoxShortName.TabIndex = 3;
            // 
            // gcTextBoxName
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxName, new GrapeCity.Win.Containers.CaptionFormat(80, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer.SetCaptionText(this.gcTextBoxName, "正式名称");
            this.gcTextBoxName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "名称", true));
            this.gcTextBoxName.DropDown.AllowDrop = false;
            this.gcTextBoxName.HighlightText = true;
            this.gcTextBoxName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxName.Location = new System.Drawing.Point(103, 74);
            this.gcTextBoxName.MaxLength = 20;
            this.gcTextBoxName.Name = "gcTextBoxName";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxName.Size = new System.Drawing.Size(309, 22);
            this.gcTextBoxName.TabIndex = 2;
            this.gcTextBoxName.Leave += new System.EventHandler(this.gcTextBoxName_Leave);
            // 
            // gcNumberDspID
            // 
            this.gcContainer.SetCaptionFormat(this.gcNumberDspID, new GrapeCity.Win.Containers.CaptionFormat(80, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer.SetCaptionText(this.gcNumberDspID, "入力コード");
            this.gcNumberDspID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberDspID.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource, "DspID", true));
            this.gcNumberDspID.DropDown.AllowDrop = false;
            this.gcNumberDspID.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcNumberDspID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberDspID.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberDspID.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumberDspID.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumberDspID.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberDspID.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberDspID.HighlightText = true;
            this.gcNumberDspID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberDspID.Location = new System.Drawing.Point(103, 46);
            this.gcNumberDspID.Name = "gcNumberDspID";
            this.gcShortcut1.SetShortcuts(this.gcNumberDspID, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcNumberDspID.Size = new System.Drawing.Size(46, 22);
            this.gcNumberDspID.Spin.AllowSpin = false;
            this.gcNumberDspID.Spin.SpinOnKeys = false;
            this.gcNumberDspID.TabIndex = 1;
            this.gcNumberDspID.Value = null;
            this.gcNumberDspID.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // ucComboSegItemSeg
            // 
            this.ucComboSegItemSeg.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.KaikeiKbn;
            this.ucComboSegItemSeg.AllTotalString = "(全体合計)";
            this.ucComboSegItemSeg.CanAllTotal = false;
            this.ucComboSegItemSeg.CanNonSet = false;
            this.gcContainer.SetCaptionText(this.ucComboSegItemSeg, "会計区分");
            this.ucComboSegItemSeg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSegItemSeg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSegItemSeg.FormattingEnabled = true;
            this.ucComboSegItemSeg.Location = new System.Drawing.Point(615, 16);
            this.ucComboSegItemSeg.Name = "ucComboSegItemSeg";
            this.ucComboSegItemSeg.SelectedOuterID = 0;
            this.gcShortcut1.SetShortcuts(this.ucComboSegItemSeg, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboSegItemSeg.Size = new System.Drawing.Size(309, 26);
            this.ucComboSegItemSeg.TabIndex = 5;
            this.ucComboSegItemSeg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucComboSegItemSeg_KeyDown);
            // 
            // ucComboSegItemGroup
            // 
            this.ucComboSegItemGroup.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.JigyoGroup;
            this.ucComboSegItemGroup.AllTotalString = "(全体合計)";
            this.ucComboSegItemGroup.CanAllTotal = false;
            this.ucComboSegItemGroup.CanNonSet = false;
            this.gcContainer.SetCaptionText(this.ucComboSegItemGroup, "事業グループ");
            this.ucComboSegItemGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSegItemGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSegItemGroup.FormattingEnabled = true;
            this.ucComboSegItemGroup.Location = new System.Drawing.Point(615, 48);
            this.ucComboSegItemGroup.Name = "ucComboSegItemGroup";
            this.ucComboSegItemGroup.SelectedOuterID = 0;
            this.gcShortcut1.SetShortcuts(this.ucComboSegItemGroup, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboSegItemGroup.Size = new System.Drawing.Size(309, 26);
            this.ucComboSegItemGroup.TabIndex = 6;
            this.ucComboSegItemGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucComboSegItemGroup_KeyDown);
            // 
            // checkBoxDel
            // 
            this.checkBoxDel.AutoSize = true;
            this.checkBoxDel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDel.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxDel.Location = new System.Drawing.Point(870, 130);
            this.checkBoxDel.Name = "checkBoxDel";
            this.gcShortcut1.SetShortcuts(this.checkBoxDel, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxDel.Size = new System.Drawing.Size(54, 24);
            this.checkBoxDel.TabIndex = 7;
            this.checkBoxDel.TabStop = false;
            this.checkBoxDel.Text = "削除";
            this.checkBoxDel.UseVisualStyleBackColor = true;
            // 
            // b事業区分予算管理TableAdapter
            // 
            this.b事業区分予算管理TableAdapter.ClearBeforeFill = true;
            // 
            // m事業区分別科目TableAdapter
            // 
            this.m事業区分別科目TableAdapter.ClearBeforeFill = true;
            // 
            // gcTextBoxPrintDsp
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxPrintDsp, new GrapeCity.Win.Containers.CaptionFormat(90, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer.SetCaptionText(this.gcTextBoxPrintDsp, "帳票表示名");
            this.gcTextBoxPrintDsp.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxPrintDsp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrintDspName", true));
            this.gcTextBoxPrintDsp.DropDown.AllowDrop = false;
            this.gcTextBoxPrintDsp.HighlightText = true;
            this.gcTextBoxPrintDsp.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxPrintDsp.Location = new System.Drawing.Point(103, 130);
            this.gcTextBoxPrintDsp.MaxLength = 4;
            this.gcTextBoxPrintDsp.Name = "gcTextBoxPrintDsp";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxPrintDsp, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxPrintDsp.Size = new System.Drawing.Size(82, 22);
            this.gcTextBoxPrintDsp.TabIndex = 4;
            // 
            // ucComboSegItemYear16
            // 
            this.ucComboSegItemYear16.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.Year16;
            this.ucComboSegItemYear16.AllTotalString = "(全体合計)";
            this.ucComboSegItemYear16.CanAllTotal = false;
            this.ucComboSegItemYear16.CanNonSet = false;
            this.gcContainer.SetCaptionText(this.ucComboSegItemYear16, "16年度基準");
            this.ucComboSegItemYear16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSegItemYear16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSegItemYear16.FormattingEnabled = true;
            this.ucComboSegItemYear16.Location = new System.Drawing.Point(615, 80);
            this.ucComboSegItemYear16.Name = "ucComboSegItemYear16";
            this.ucComboSegItemYear16.SelectedOuterID = 0;
            this.gcShortcut1.SetShortcuts(this.ucComboSegItemYear16, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboSegItemYear16.Size = new System.Drawing.Size(309, 26);
            this.ucComboSegItemYear16.TabIndex = 23;
            this.ucComboSegItemYear16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucComboSegItemYear16_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(418, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 18);
            this.label2.TabIndex = 20;
            this.label2.Text = "20文字";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(213, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 18);
            this.label3.TabIndex = 21;
            this.label3.Text = "6文字";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(213, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 18);
            this.label4.TabIndex = 22;
            this.label4.Text = "4文字";
            // 
            // dsSeg
            // 
            this.dsSeg.DataSetName = "DsSeg";
            this.dsSeg.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qMasSubSegDspTableAdapter
            // 
            this.qMasSubSegDspTableAdapter.ClearBeforeFill = true;
            // 
            // FormMasSubSeg
            // 
            this.ClientSize = new System.Drawing.Size(1014, 704);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMasSubSeg";
            this.Text = "事業区分設定";
            this.DragComplate += new FormMasterMentBase.DragCompleteEventHandler(this.FormMasSubSeg_DragComplate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasSubSeg_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            this.gcContainer.ResumeLayout(false);
            this.gcContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberInnerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberDspID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPrintDsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WELSAVO.KouekiZaimu6.Tpl.tplMasSubSeg tplMasSubSeg1;
        private WELSAVO.KouekiZaimu6.Data.DsKamoku dsKamoku;
        private System.Windows.Forms.Label label1;
        private GrapeCity.Win.Editors.GcNumber gcNumberInnerID;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxShortName;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxName;
        private GrapeCity.Win.Editors.GcNumber gcNumberDspID;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem ucComboSegItemGroup;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem ucComboSegItemSeg;
        private System.Windows.Forms.CheckBox checkBoxDel;
        private WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters.B事業区分予算管理TableAdapter b事業区分予算管理TableAdapter;
        private WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M事業区分別科目TableAdapter m事業区分別科目TableAdapter;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxPrintDsp;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private WELSAVO.KouekiZaimu6.Data.DsZaimuQueriesTableAdapters.QueriesTableAdapter queriesTableAdapter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem ucComboSegItemYear16;
        private WELSAVO.KouekiZaimu6.Data.DsSeg dsSeg;
        private WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.QMasSubSegDspTableAdapter qMasSubSegDspTableAdapter;
    }
}
