namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class DialogTeikeiSave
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

        #region Windows フォーム デザイナー生成コード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogTeikeiSave));
            this.gcTextBoxChangeString = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxYomi = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.ucComboSegItem1 = new KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcNumberDay = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcTextBoxName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.ucSlipInpMode = new KouekiZaimu6.Ctl.UcSlipInpMode();
            this.buttonAutoNo = new System.Windows.Forms.Button();
            this.gcNumberID = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxRevising = new System.Windows.Forms.CheckBox();
            this.gcIme1 = new GrapeCity.Win.Editors.GcIme();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dsTeikeiSlipZ = new KouekiZaimu6.Data.DsTeikeiSlipZ();
            this.q定型HeadTableAdapter = new KouekiZaimu6.Data.DsTeikeiSlipZTableAdapters.Q定型HeadTableAdapter();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.fKQ定型HeadQ定型BodyKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.q定型BodyKTableAdapter = new KouekiZaimu6.Data.DsTeikeiSlipZTableAdapters.Q定型BodyKTableAdapter();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxChangeString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxYomi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSlipInpMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTeikeiSlipZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKQ定型HeadQ定型BodyKBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.checkBoxRevising);
            this.gcContainerMain.Controls.Add(this.label1);
            this.gcContainerMain.Controls.Add(this.gcTextBoxName);
            this.gcContainerMain.Controls.Add(this.gcNumberDay);
            this.gcContainerMain.Controls.Add(this.buttonAutoNo);
            this.gcContainerMain.Controls.Add(this.gcNumberID);
            this.gcContainerMain.Controls.Add(this.ucSlipInpMode);
            this.gcContainerMain.Controls.Add(this.ucComboSegItem1);
            this.gcContainerMain.Controls.Add(this.gcTextBoxYomi);
            this.gcContainerMain.Controls.Add(this.gcTextBoxChangeString);
            this.gcContainerMain.Size = new System.Drawing.Size(416, 362);
            this.gcContainerMain.TabIndex = 0;
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextBoxChangeString, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextBoxYomi, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.ucComboSegItem1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.ucSlipInpMode, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcNumberID, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.buttonAutoNo, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcNumberDay, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextBoxName, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.checkBoxRevising, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 322);
            this.gcFunctionKey.Size = new System.Drawing.Size(416, 40);
            this.gcFunctionKey.TabIndex = 8;
            // 
            // gcTextBoxChangeString
            // 
            this.gcContainerMain.SetCaptionFormat(this.gcTextBoxChangeString, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.Default, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.Default));
            this.gcContainerMain.SetCaptionText(this.gcTextBoxChangeString, "摘要置き換え文字");
            this.gcTextBoxChangeString.HighlightText = true;
            this.gcTextBoxChangeString.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxChangeString.Location = new System.Drawing.Point(113, 217);
            this.gcTextBoxChangeString.MaxLength = 32;
            this.gcTextBoxChangeString.Name = "gcTextBoxChangeString";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxChangeString, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxChangeString.Size = new System.Drawing.Size(231, 24);
            this.gcTextBoxChangeString.TabIndex = 6;
            // 
            // gcTextBoxYomi
            // 
            this.gcContainerMain.SetCaptionFormat(this.gcTextBoxYomi, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Default, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.Default));
            this.gcContainerMain.SetCaptionText(this.gcTextBoxYomi, "ヨミ");
            this.gcTextBoxYomi.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxYomi.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcTextBoxYomi.Format = "KN";
            this.gcTextBoxYomi.HighlightText = true;
            this.gcTextBoxYomi.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gcTextBoxYomi.Location = new System.Drawing.Point(113, 109);
            this.gcTextBoxYomi.MaxLength = 1;
            this.gcTextBoxYomi.Name = "gcTextBoxYomi";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxYomi, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxYomi.Size = new System.Drawing.Size(31, 24);
            this.gcTextBoxYomi.TabIndex = 3;
            // 
            // ucComboSegItem1
            // 
            this.ucComboSegItem1.ActiveSegType = KouekiZaimu6.Common.SegType.KaikeiKbn;
            this.ucComboSegItem1.AllTotalString = "(全体合計)";
            this.ucComboSegItem1.CanAllTotal = false;
            this.ucComboSegItem1.CanNonSet = false;
            this.gcContainerMain.SetCaptionFormat(this.ucComboSegItem1, new GrapeCity.Win.Containers.CaptionFormat(60, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Default, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.Default));
            this.gcContainerMain.SetCaptionText(this.ucComboSegItem1, "事業区分");
            this.ucComboSegItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSegItem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSegItem1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSegItem1.FormattingEnabled = true;
            this.ucComboSegItem1.Location = new System.Drawing.Point(113, 144);
            this.ucComboSegItem1.Name = "ucComboSegItem1";
            this.ucComboSegItem1.SelectedOuterID = 0;
            this.gcShortcut1.SetShortcuts(this.ucComboSegItem1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboSegItem1.Size = new System.Drawing.Size(231, 26);
            this.ucComboSegItem1.TabIndex = 4;
            // 
            // gcNumberDay
            // 
            this.gcNumberDay.AllowDeleteToNull = true;
            this.gcContainerMain.SetCaptionFormat(this.gcNumberDay, new GrapeCity.Win.Containers.CaptionFormat(30, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Default, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.Default));
            this.gcContainerMain.SetCaptionText(this.gcNumberDay, "日");
            this.gcNumberDay.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 
            // 
            this.gcNumberDay.DropDown.AllowDrop = false;
            this.gcNumberDay.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberDay.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberDay.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumberDay.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberDay.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberDay.HighlightText = true;
            this.gcNumberDay.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumberDay.Location = new System.Drawing.Point(113, 50);
            this.gcNumberDay.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.gcNumberDay.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gcNumberDay.Name = "gcNumberDay";
            // 
            // 
            // 
            this.gcNumberDay.PopUpCalculator.AllowPopUp = false;
            this.gcShortcut1.SetShortcuts(this.gcNumberDay, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcNumberDay.Size = new System.Drawing.Size(63, 23);
            // 
            // 
            // 
            this.gcNumberDay.Spin.AllowSpin = false;
            this.gcNumberDay.TabIndex = 1;
            this.gcNumberDay.Value = null;
            this.gcNumberDay.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcTextBoxName
            // 
            this.gcContainerMain.SetCaptionFormat(this.gcTextBoxName, new GrapeCity.Win.Containers.CaptionFormat(90, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Default, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.Default));
            this.gcContainerMain.SetCaptionText(this.gcTextBoxName, "定型仕訳名");
            this.gcTextBoxName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxName.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxName.HighlightText = true;
            this.gcTextBoxName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxName.Location = new System.Drawing.Point(113, 79);
            this.gcTextBoxName.MaxLength = 20;
            this.gcTextBoxName.Name = "gcTextBoxName";
            this.gcIme1.SetReadingStringOutput(this.gcTextBoxName, new GrapeCity.Win.Editors.ReadingStringOutput(this.gcTextBoxYomi, GrapeCity.Win.Editors.ReadingStringOutputMode.None, false));
            this.gcShortcut1.SetShortcuts(this.gcTextBoxName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxName.Size = new System.Drawing.Size(231, 24);
            this.gcTextBoxName.TabIndex = 2;
            // 
            // ucSlipInpMode
            // 
            this.ucSlipInpMode.CurrentMode = KouekiZaimu6.Common.SlipInpModeType.OneToOne;
            this.ucSlipInpMode.Enabled = false;
            this.ucSlipInpMode.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSlipInpMode.Location = new System.Drawing.Point(279, 11);
            this.ucSlipInpMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSlipInpMode.Name = "ucSlipInpMode";
            this.ucSlipInpMode.Size = new System.Drawing.Size(120, 24);
            this.ucSlipInpMode.TabIndex = 6;
            this.ucSlipInpMode.TabStop = false;
            // 
            // buttonAutoNo
            // 
            this.buttonAutoNo.Location = new System.Drawing.Point(182, 12);
            this.buttonAutoNo.Name = "buttonAutoNo";
            this.buttonAutoNo.Size = new System.Drawing.Size(75, 23);
            this.buttonAutoNo.TabIndex = 49;
            this.buttonAutoNo.TabStop = false;
            this.buttonAutoNo.Text = "自動付番";
            this.buttonAutoNo.UseVisualStyleBackColor = true;
            this.buttonAutoNo.Click += new System.EventHandler(this.buttonAutoNo_Click);
            // 
            // gcNumberID
            // 
            this.gcContainerMain.SetCaptionFormat(this.gcNumberID, new GrapeCity.Win.Containers.CaptionFormat(30, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Default, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.Default));
            this.gcContainerMain.SetCaptionText(this.gcNumberID, "ID");
            this.gcNumberID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 
            // 
            this.gcNumberID.DropDown.AllowDrop = false;
            this.gcNumberID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberID.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberID.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumberID.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberID.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberID.HighlightText = true;
            this.gcNumberID.Location = new System.Drawing.Point(113, 12);
            this.gcNumberID.Name = "gcNumberID";
            this.gcNumberID.Size = new System.Drawing.Size(63, 23);
            // 
            // 
            // 
            this.gcNumberID.Spin.AllowSpin = false;
            this.gcNumberID.TabIndex = 0;
            this.gcNumberID.Value = null;
            this.gcNumberID.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(46, 254);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(298, 36);
            this.label1.TabIndex = 7;
            this.label1.Text = "例　[4月分給与]の摘要の[4]を毎回変更⇒[4]を入力\r\n[3/14xx代]の摘要の[3/14]を毎回変更⇒[3/14]を入力";
            // 
            // checkBoxRevising
            // 
            this.checkBoxRevising.AutoSize = true;
            this.checkBoxRevising.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxRevising.Location = new System.Drawing.Point(113, 189);
            this.checkBoxRevising.Name = "checkBoxRevising";
            this.checkBoxRevising.Size = new System.Drawing.Size(96, 22);
            this.checkBoxRevising.TabIndex = 5;
            this.checkBoxRevising.TabStop = false;
            this.checkBoxRevising.Text = "金額登録する";
            this.checkBoxRevising.UseVisualStyleBackColor = true;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "Q定型Head";
            this.bindingSource1.DataSource = this.dsTeikeiSlipZ;
            // 
            // dsTeikeiSlipZ
            // 
            this.dsTeikeiSlipZ.DataSetName = "DsTeikeiSlipZ";
            this.dsTeikeiSlipZ.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // q定型HeadTableAdapter
            // 
            this.q定型HeadTableAdapter.ClearBeforeFill = true;
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.fKQ定型HeadQ定型BodyKBindingSource;
            // 
            // fKQ定型HeadQ定型BodyKBindingSource
            // 
            this.fKQ定型HeadQ定型BodyKBindingSource.DataMember = "FK_Q定型Head_Q定型BodyK";
            this.fKQ定型HeadQ定型BodyKBindingSource.DataSource = this.bindingSource1;
            // 
            // q定型BodyKTableAdapter
            // 
            this.q定型BodyKTableAdapter.ClearBeforeFill = true;
            // 
            // DialogTeikeiSave
            // 
            this.ClientSize = new System.Drawing.Size(416, 362);
            this.ControlBox = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogTeikeiSave";
            this.Text = "定型仕訳登録";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxChangeString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxYomi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSlipInpMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTeikeiSlipZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKQ定型HeadQ定型BodyKBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.Editors.GcTextBox gcTextBoxChangeString;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxYomi;
        private Ctl.UcComboSegItem ucComboSegItem1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Ctl.UcSlipInpMode ucSlipInpMode;
        private System.Windows.Forms.Button buttonAutoNo;
        private GrapeCity.Win.Editors.GcNumber gcNumberID;
        private GrapeCity.Win.Editors.GcNumber gcNumberDay;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxRevising;
        private GrapeCity.Win.Editors.GcIme gcIme1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Data.DsTeikeiSlipZ dsTeikeiSlipZ;
        private Data.DsTeikeiSlipZTableAdapters.Q定型HeadTableAdapter q定型HeadTableAdapter;
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.BindingSource fKQ定型HeadQ定型BodyKBindingSource;
        private Data.DsTeikeiSlipZTableAdapters.Q定型BodyKTableAdapter q定型BodyKTableAdapter;
    }
}
