namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcJournalFileSearch
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			GrapeCity.Win.Editors.Fields.DateEraDisplayField dateEraDisplayField2 = new GrapeCity.Win.Editors.Fields.DateEraDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField2 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateEraYearDisplayField dateEraYearDisplayField2 = new GrapeCity.Win.Editors.Fields.DateEraYearDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField3 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateMonthDisplayField dateMonthDisplayField2 = new GrapeCity.Win.Editors.Fields.DateMonthDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField4 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateDayDisplayField dateDayDisplayField2 = new GrapeCity.Win.Editors.Fields.DateDayDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField5 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateEraField dateEraField2 = new GrapeCity.Win.Editors.Fields.DateEraField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField3 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateEraYearField dateEraYearField2 = new GrapeCity.Win.Editors.Fields.DateEraYearField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField4 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateMonthField dateMonthField2 = new GrapeCity.Win.Editors.Fields.DateMonthField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField5 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateDayField dateDayField2 = new GrapeCity.Win.Editors.Fields.DateDayField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField6 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateEraDisplayField dateEraDisplayField1 = new GrapeCity.Win.Editors.Fields.DateEraDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField6 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateEraYearDisplayField dateEraYearDisplayField1 = new GrapeCity.Win.Editors.Fields.DateEraYearDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField1 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateMonthDisplayField dateMonthDisplayField1 = new GrapeCity.Win.Editors.Fields.DateMonthDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField7 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateDayDisplayField dateDayDisplayField1 = new GrapeCity.Win.Editors.Fields.DateDayDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField8 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateEraField dateEraField1 = new GrapeCity.Win.Editors.Fields.DateEraField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField1 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateEraYearField dateEraYearField1 = new GrapeCity.Win.Editors.Fields.DateEraYearField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField2 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateMonthField dateMonthField1 = new GrapeCity.Win.Editors.Fields.DateMonthField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField7 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateDayField dateDayField1 = new GrapeCity.Win.Editors.Fields.DateDayField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField8 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateEraDisplayField dateEraDisplayField3 = new GrapeCity.Win.Editors.Fields.DateEraDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField9 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateEraYearDisplayField dateEraYearDisplayField3 = new GrapeCity.Win.Editors.Fields.DateEraYearDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField10 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateMonthDisplayField dateMonthDisplayField3 = new GrapeCity.Win.Editors.Fields.DateMonthDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField11 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateDayDisplayField dateDayDisplayField3 = new GrapeCity.Win.Editors.Fields.DateDayDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField12 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateEraField dateEraField3 = new GrapeCity.Win.Editors.Fields.DateEraField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField9 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateEraYearField dateEraYearField3 = new GrapeCity.Win.Editors.Fields.DateEraYearField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField10 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateMonthField dateMonthField3 = new GrapeCity.Win.Editors.Fields.DateMonthField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField11 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateDayField dateDayField3 = new GrapeCity.Win.Editors.Fields.DateDayField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField12 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateEraDisplayField dateEraDisplayField4 = new GrapeCity.Win.Editors.Fields.DateEraDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField13 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateEraYearDisplayField dateEraYearDisplayField4 = new GrapeCity.Win.Editors.Fields.DateEraYearDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField14 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateMonthDisplayField dateMonthDisplayField4 = new GrapeCity.Win.Editors.Fields.DateMonthDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField15 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateDayDisplayField dateDayDisplayField4 = new GrapeCity.Win.Editors.Fields.DateDayDisplayField();
			GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField16 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
			GrapeCity.Win.Editors.Fields.DateEraField dateEraField4 = new GrapeCity.Win.Editors.Fields.DateEraField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField13 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateEraYearField dateEraYearField4 = new GrapeCity.Win.Editors.Fields.DateEraYearField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField14 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateMonthField dateMonthField4 = new GrapeCity.Win.Editors.Fields.DateMonthField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField15 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.DateDayField dateDayField4 = new GrapeCity.Win.Editors.Fields.DateDayField();
			GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField16 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
			GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
			GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
			GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField2 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
			GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField2 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
			this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
			this.checkBoxKubun = new System.Windows.Forms.CheckBox();
			this.checkBoxDocumentKind = new System.Windows.Forms.CheckBox();
			this.checkBoxFileName = new System.Windows.Forms.CheckBox();
			this.gcTextBoxFileName = new GrapeCity.Win.Editors.GcTextBox(this.components);
			this.checkBoxPayee = new System.Windows.Forms.CheckBox();
			this.gcDateTimeTorihikiYMD1 = new GrapeCity.Win.Editors.GcDateTime(this.components);
			this.dropDownButton3 = new GrapeCity.Win.Editors.DropDownButton();
			this.gcDateTimeTorihikiYMD2 = new GrapeCity.Win.Editors.GcDateTime(this.components);
			this.dropDownButton4 = new GrapeCity.Win.Editors.DropDownButton();
			this.checkBoxTorihikiYMD = new System.Windows.Forms.CheckBox();
			this.checkBoxJyuryoYMD = new System.Windows.Forms.CheckBox();
			this.gcDateTimeJyuryoYMD2 = new GrapeCity.Win.Editors.GcDateTime(this.components);
			this.dropDownButton1 = new GrapeCity.Win.Editors.DropDownButton();
			this.gcDateTimeJyuryoYMD1 = new GrapeCity.Win.Editors.GcDateTime(this.components);
			this.dropDownButton2 = new GrapeCity.Win.Editors.DropDownButton();
			this.gcNumMny2 = new GrapeCity.Win.Editors.GcNumber(this.components);
			this.gcNumMny1 = new GrapeCity.Win.Editors.GcNumber(this.components);
			this.checkBoxMny = new System.Windows.Forms.CheckBox();
			this.gcTextBoxBiko = new GrapeCity.Win.Editors.GcTextBox(this.components);
			this.checkBoxBiko = new System.Windows.Forms.CheckBox();
			this.gcTextBoxInvoiceNo = new GrapeCity.Win.Editors.GcTextBox(this.components);
			this.checkBoxInvoiceNo = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.ucPayee = new UcPayeeNameEdit();
			this.comboDocumentKind = new UcComboDocumentKind();
			this.comboKubun = new UcComboKubun();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxFileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcDateTimeTorihikiYMD1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcDateTimeTorihikiYMD2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcDateTimeJyuryoYMD2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcDateTimeJyuryoYMD1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcNumMny2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcNumMny1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxBiko)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxInvoiceNo)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucPayee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDocumentKind)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboKubun)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBoxKubun
			// 
			this.checkBoxKubun.AutoSize = true;
			this.checkBoxKubun.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxKubun.Location = new System.Drawing.Point(17, 26);
			this.checkBoxKubun.Name = "checkBoxKubun";
			this.gcShortcut1.SetShortcuts(this.checkBoxKubun, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.checkBoxKubun.Size = new System.Drawing.Size(51, 22);
			this.checkBoxKubun.TabIndex = 1;
			this.checkBoxKubun.Text = "区分";
			this.checkBoxKubun.UseVisualStyleBackColor = true;
			this.checkBoxKubun.CheckedChanged += new System.EventHandler(this.checkBoxKubun_CheckedChanged);
			// 
			// checkBoxDocumentKind
			// 
			this.checkBoxDocumentKind.AutoSize = true;
			this.checkBoxDocumentKind.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxDocumentKind.Location = new System.Drawing.Point(17, 58);
			this.checkBoxDocumentKind.Name = "checkBoxDocumentKind";
			this.gcShortcut1.SetShortcuts(this.checkBoxDocumentKind, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.checkBoxDocumentKind.Size = new System.Drawing.Size(75, 22);
			this.checkBoxDocumentKind.TabIndex = 3;
			this.checkBoxDocumentKind.Text = "書類区分";
			this.checkBoxDocumentKind.UseVisualStyleBackColor = true;
			this.checkBoxDocumentKind.CheckedChanged += new System.EventHandler(this.checkBoxDocumentKind_CheckedChanged);
			// 
			// checkBoxFileName
			// 
			this.checkBoxFileName.AutoSize = true;
			this.checkBoxFileName.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxFileName.Location = new System.Drawing.Point(17, 90);
			this.checkBoxFileName.Name = "checkBoxFileName";
			this.gcShortcut1.SetShortcuts(this.checkBoxFileName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.checkBoxFileName.Size = new System.Drawing.Size(111, 22);
			this.checkBoxFileName.TabIndex = 5;
			this.checkBoxFileName.Text = "添付ファイル名";
			this.checkBoxFileName.UseVisualStyleBackColor = true;
			this.checkBoxFileName.CheckedChanged += new System.EventHandler(this.checkBoxFileName_CheckedChanged);
			// 
			// gcTextBoxFileName
			// 
			this.gcTextBoxFileName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.gcTextBoxFileName.DropDown.AllowDrop = false;
			this.gcTextBoxFileName.HighlightText = true;
			this.gcTextBoxFileName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.gcTextBoxFileName.Location = new System.Drawing.Point(142, 88);
			this.gcTextBoxFileName.MaxLength = 32767;
			this.gcTextBoxFileName.Name = "gcTextBoxFileName";
			this.gcShortcut1.SetShortcuts(this.gcTextBoxFileName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.gcTextBoxFileName.Size = new System.Drawing.Size(422, 22);
			this.gcTextBoxFileName.TabIndex = 6;
			// 
			// checkBoxPayee
			// 
			this.checkBoxPayee.AutoSize = true;
			this.checkBoxPayee.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxPayee.Location = new System.Drawing.Point(17, 119);
			this.checkBoxPayee.Name = "checkBoxPayee";
			this.gcShortcut1.SetShortcuts(this.checkBoxPayee, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.checkBoxPayee.Size = new System.Drawing.Size(63, 22);
			this.checkBoxPayee.TabIndex = 9;
			this.checkBoxPayee.Text = "取引先";
			this.checkBoxPayee.UseVisualStyleBackColor = true;
			this.checkBoxPayee.CheckedChanged += new System.EventHandler(this.checkBoxPayee_CheckedChanged);
			// 
			// gcDateTimeTorihikiYMD1
			// 
			dateLiteralDisplayField3.Text = "年";
			dateLiteralDisplayField4.Text = "月";
			dateLiteralDisplayField5.Text = "日";
			this.gcDateTimeTorihikiYMD1.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.DateDisplayField[] {
            dateEraDisplayField2,
            dateLiteralDisplayField2,
            dateEraYearDisplayField2,
            dateLiteralDisplayField3,
            dateMonthDisplayField2,
            dateLiteralDisplayField4,
            dateDayDisplayField2,
            dateLiteralDisplayField5});
			this.gcDateTimeTorihikiYMD1.DropDownCalendar.HeaderFormat = "ggg e年 M月";
			this.gcDateTimeTorihikiYMD1.DropDownCalendar.UseHeaderFormat = true;
			dateLiteralField4.Text = "年";
			dateLiteralField5.Text = "月";
			dateLiteralField6.Text = "日";
			this.gcDateTimeTorihikiYMD1.Fields.AddRange(new GrapeCity.Win.Editors.Fields.DateField[] {
            dateEraField2,
            dateLiteralField3,
            dateEraYearField2,
            dateLiteralField4,
            dateMonthField2,
            dateLiteralField5,
            dateDayField2,
            dateLiteralField6});
			this.gcDateTimeTorihikiYMD1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gcDateTimeTorihikiYMD1.Location = new System.Drawing.Point(142, 176);
			this.gcDateTimeTorihikiYMD1.Name = "gcDateTimeTorihikiYMD1";
			this.gcShortcut1.SetShortcuts(this.gcDateTimeTorihikiYMD1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.gcDateTimeTorihikiYMD1.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton3});
			this.gcDateTimeTorihikiYMD1.Size = new System.Drawing.Size(161, 26);
			this.gcDateTimeTorihikiYMD1.TabIndex = 14;
			this.gcDateTimeTorihikiYMD1.Value = null;
			// 
			// dropDownButton3
			// 
			this.dropDownButton3.Name = "dropDownButton3";
			// 
			// gcDateTimeTorihikiYMD2
			// 
			dateLiteralDisplayField1.Text = "年";
			dateLiteralDisplayField7.Text = "月";
			dateLiteralDisplayField8.Text = "日";
			this.gcDateTimeTorihikiYMD2.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.DateDisplayField[] {
            dateEraDisplayField1,
            dateLiteralDisplayField6,
            dateEraYearDisplayField1,
            dateLiteralDisplayField1,
            dateMonthDisplayField1,
            dateLiteralDisplayField7,
            dateDayDisplayField1,
            dateLiteralDisplayField8});
			this.gcDateTimeTorihikiYMD2.DropDownCalendar.HeaderFormat = "ggg e年 M月";
			this.gcDateTimeTorihikiYMD2.DropDownCalendar.UseHeaderFormat = true;
			dateLiteralField2.Text = "年";
			dateLiteralField7.Text = "月";
			dateLiteralField8.Text = "日";
			this.gcDateTimeTorihikiYMD2.Fields.AddRange(new GrapeCity.Win.Editors.Fields.DateField[] {
            dateEraField1,
            dateLiteralField1,
            dateEraYearField1,
            dateLiteralField2,
            dateMonthField1,
            dateLiteralField7,
            dateDayField1,
            dateLiteralField8});
			this.gcDateTimeTorihikiYMD2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gcDateTimeTorihikiYMD2.Location = new System.Drawing.Point(335, 176);
			this.gcDateTimeTorihikiYMD2.Name = "gcDateTimeTorihikiYMD2";
			this.gcShortcut1.SetShortcuts(this.gcDateTimeTorihikiYMD2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.gcDateTimeTorihikiYMD2.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton4});
			this.gcDateTimeTorihikiYMD2.Size = new System.Drawing.Size(161, 26);
			this.gcDateTimeTorihikiYMD2.TabIndex = 15;
			this.gcDateTimeTorihikiYMD2.Value = null;
			// 
			// dropDownButton4
			// 
			this.dropDownButton4.Name = "dropDownButton4";
			// 
			// checkBoxTorihikiYMD
			// 
			this.checkBoxTorihikiYMD.AutoSize = true;
			this.checkBoxTorihikiYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxTorihikiYMD.Location = new System.Drawing.Point(17, 178);
			this.checkBoxTorihikiYMD.Name = "checkBoxTorihikiYMD";
			this.gcShortcut1.SetShortcuts(this.checkBoxTorihikiYMD, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.checkBoxTorihikiYMD.Size = new System.Drawing.Size(63, 22);
			this.checkBoxTorihikiYMD.TabIndex = 13;
			this.checkBoxTorihikiYMD.Text = "取引日";
			this.checkBoxTorihikiYMD.UseVisualStyleBackColor = true;
			this.checkBoxTorihikiYMD.CheckedChanged += new System.EventHandler(this.checkBoxTorihikiYMD_CheckedChanged);
			// 
			// checkBoxJyuryoYMD
			// 
			this.checkBoxJyuryoYMD.AutoSize = true;
			this.checkBoxJyuryoYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxJyuryoYMD.Location = new System.Drawing.Point(17, 210);
			this.checkBoxJyuryoYMD.Name = "checkBoxJyuryoYMD";
			this.gcShortcut1.SetShortcuts(this.checkBoxJyuryoYMD, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.checkBoxJyuryoYMD.Size = new System.Drawing.Size(63, 22);
			this.checkBoxJyuryoYMD.TabIndex = 16;
			this.checkBoxJyuryoYMD.Text = "受領日";
			this.checkBoxJyuryoYMD.UseVisualStyleBackColor = true;
			this.checkBoxJyuryoYMD.CheckedChanged += new System.EventHandler(this.checkBoxJyuryoYMD_CheckedChanged);
			// 
			// gcDateTimeJyuryoYMD2
			// 
			dateLiteralDisplayField10.Text = "年";
			dateLiteralDisplayField11.Text = "月";
			dateLiteralDisplayField12.Text = "日";
			this.gcDateTimeJyuryoYMD2.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.DateDisplayField[] {
            dateEraDisplayField3,
            dateLiteralDisplayField9,
            dateEraYearDisplayField3,
            dateLiteralDisplayField10,
            dateMonthDisplayField3,
            dateLiteralDisplayField11,
            dateDayDisplayField3,
            dateLiteralDisplayField12});
			this.gcDateTimeJyuryoYMD2.DropDownCalendar.HeaderFormat = "ggg e年 M月";
			this.gcDateTimeJyuryoYMD2.DropDownCalendar.UseHeaderFormat = true;
			dateLiteralField10.Text = "年";
			dateLiteralField11.Text = "月";
			dateLiteralField12.Text = "日";
			this.gcDateTimeJyuryoYMD2.Fields.AddRange(new GrapeCity.Win.Editors.Fields.DateField[] {
            dateEraField3,
            dateLiteralField9,
            dateEraYearField3,
            dateLiteralField10,
            dateMonthField3,
            dateLiteralField11,
            dateDayField3,
            dateLiteralField12});
			this.gcDateTimeJyuryoYMD2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gcDateTimeJyuryoYMD2.Location = new System.Drawing.Point(335, 208);
			this.gcDateTimeJyuryoYMD2.Name = "gcDateTimeJyuryoYMD2";
			this.gcShortcut1.SetShortcuts(this.gcDateTimeJyuryoYMD2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.gcDateTimeJyuryoYMD2.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton1});
			this.gcDateTimeJyuryoYMD2.Size = new System.Drawing.Size(161, 26);
			this.gcDateTimeJyuryoYMD2.TabIndex = 18;
			this.gcDateTimeJyuryoYMD2.Value = null;
			// 
			// dropDownButton1
			// 
			this.dropDownButton1.Name = "dropDownButton1";
			// 
			// gcDateTimeJyuryoYMD1
			// 
			dateLiteralDisplayField14.Text = "年";
			dateLiteralDisplayField15.Text = "月";
			dateLiteralDisplayField16.Text = "日";
			this.gcDateTimeJyuryoYMD1.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.DateDisplayField[] {
            dateEraDisplayField4,
            dateLiteralDisplayField13,
            dateEraYearDisplayField4,
            dateLiteralDisplayField14,
            dateMonthDisplayField4,
            dateLiteralDisplayField15,
            dateDayDisplayField4,
            dateLiteralDisplayField16});
			this.gcDateTimeJyuryoYMD1.DropDownCalendar.HeaderFormat = "ggg e年 M月";
			this.gcDateTimeJyuryoYMD1.DropDownCalendar.UseHeaderFormat = true;
			dateLiteralField14.Text = "年";
			dateLiteralField15.Text = "月";
			dateLiteralField16.Text = "日";
			this.gcDateTimeJyuryoYMD1.Fields.AddRange(new GrapeCity.Win.Editors.Fields.DateField[] {
            dateEraField4,
            dateLiteralField13,
            dateEraYearField4,
            dateLiteralField14,
            dateMonthField4,
            dateLiteralField15,
            dateDayField4,
            dateLiteralField16});
			this.gcDateTimeJyuryoYMD1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gcDateTimeJyuryoYMD1.Location = new System.Drawing.Point(142, 208);
			this.gcDateTimeJyuryoYMD1.Name = "gcDateTimeJyuryoYMD1";
			this.gcShortcut1.SetShortcuts(this.gcDateTimeJyuryoYMD1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.gcDateTimeJyuryoYMD1.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton2});
			this.gcDateTimeJyuryoYMD1.Size = new System.Drawing.Size(161, 26);
			this.gcDateTimeJyuryoYMD1.TabIndex = 17;
			this.gcDateTimeJyuryoYMD1.Value = null;
			// 
			// dropDownButton2
			// 
			this.dropDownButton2.Name = "dropDownButton2";
			// 
			// gcNumMny2
			// 
			this.gcNumMny2.BackColor = System.Drawing.Color.White;
			this.gcNumMny2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.gcNumMny2.DisabledBackColor = System.Drawing.Color.White;
			this.gcNumMny2.DisabledForeColor = System.Drawing.Color.Black;
			numberIntegerPartDisplayField2.GroupSizes = new int[] {
        3,
        3,
        0};
			this.gcNumMny2.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField2,
            numberIntegerPartDisplayField2});
			this.gcNumMny2.DropDown.AllowDrop = false;
			this.gcNumMny2.Enabled = false;
			this.gcNumMny2.Fields.DecimalPart.MaxDigits = 0;
			this.gcNumMny2.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
			this.gcNumMny2.Fields.IntegerPart.MaxDigits = 9;
			this.gcNumMny2.Fields.IntegerPart.MinDigits = 1;
			this.gcNumMny2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gcNumMny2.HighlightText = true;
			this.gcNumMny2.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.gcNumMny2.Location = new System.Drawing.Point(297, 240);
			this.gcNumMny2.Name = "gcNumMny2";
			this.gcShortcut1.SetShortcuts(this.gcNumMny2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.gcNumMny2.Size = new System.Drawing.Size(121, 24);
			this.gcNumMny2.TabIndex = 21;
			this.gcNumMny2.Value = null;
			// 
			// gcNumMny1
			// 
			this.gcNumMny1.BackColor = System.Drawing.Color.White;
			this.gcNumMny1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.gcNumMny1.DisabledBackColor = System.Drawing.Color.White;
			this.gcNumMny1.DisabledForeColor = System.Drawing.Color.Black;
			numberIntegerPartDisplayField1.GroupSizes = new int[] {
        3,
        3,
        0};
			this.gcNumMny1.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField1,
            numberIntegerPartDisplayField1});
			this.gcNumMny1.DropDown.AllowDrop = false;
			this.gcNumMny1.Enabled = false;
			this.gcNumMny1.Fields.DecimalPart.MaxDigits = 0;
			this.gcNumMny1.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
			this.gcNumMny1.Fields.IntegerPart.MaxDigits = 9;
			this.gcNumMny1.Fields.IntegerPart.MinDigits = 1;
			this.gcNumMny1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gcNumMny1.HighlightText = true;
			this.gcNumMny1.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.gcNumMny1.Location = new System.Drawing.Point(142, 240);
			this.gcNumMny1.Name = "gcNumMny1";
			this.gcShortcut1.SetShortcuts(this.gcNumMny1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.gcNumMny1.Size = new System.Drawing.Size(121, 24);
			this.gcNumMny1.TabIndex = 20;
			this.gcNumMny1.Value = null;
			// 
			// checkBoxMny
			// 
			this.checkBoxMny.AutoSize = true;
			this.checkBoxMny.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxMny.Location = new System.Drawing.Point(17, 242);
			this.checkBoxMny.Name = "checkBoxMny";
			this.gcShortcut1.SetShortcuts(this.checkBoxMny, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.checkBoxMny.Size = new System.Drawing.Size(51, 22);
			this.checkBoxMny.TabIndex = 19;
			this.checkBoxMny.Text = "金額";
			this.checkBoxMny.UseVisualStyleBackColor = true;
			this.checkBoxMny.CheckedChanged += new System.EventHandler(this.checkBoxMny_CheckedChanged);
			// 
			// gcTextBoxBiko
			// 
			this.gcTextBoxBiko.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.gcTextBoxBiko.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gcTextBoxBiko.HighlightText = true;
			this.gcTextBoxBiko.ImeMode = System.Windows.Forms.ImeMode.On;
			this.gcTextBoxBiko.Location = new System.Drawing.Point(142, 270);
			this.gcTextBoxBiko.MaxLength = 40;
			this.gcTextBoxBiko.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
			this.gcTextBoxBiko.Name = "gcTextBoxBiko";
			this.gcShortcut1.SetShortcuts(this.gcTextBoxBiko, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.gcTextBoxBiko.Size = new System.Drawing.Size(451, 22);
			this.gcTextBoxBiko.TabIndex = 23;
			// 
			// checkBoxBiko
			// 
			this.checkBoxBiko.AutoSize = true;
			this.checkBoxBiko.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxBiko.Location = new System.Drawing.Point(17, 272);
			this.checkBoxBiko.Name = "checkBoxBiko";
			this.gcShortcut1.SetShortcuts(this.checkBoxBiko, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.checkBoxBiko.Size = new System.Drawing.Size(51, 22);
			this.checkBoxBiko.TabIndex = 22;
			this.checkBoxBiko.Text = "備考";
			this.checkBoxBiko.UseVisualStyleBackColor = true;
			this.checkBoxBiko.CheckedChanged += new System.EventHandler(this.checkBoxBiko_CheckedChanged);
			// 
			// gcTextBoxInvoiceNo
			// 
			this.gcTextBoxInvoiceNo.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
			this.gcTextBoxInvoiceNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.gcTextBoxInvoiceNo.DropDown.AllowDrop = false;
			this.gcTextBoxInvoiceNo.Format = "9";
			this.gcTextBoxInvoiceNo.HighlightText = true;
			this.gcTextBoxInvoiceNo.ImeMode = System.Windows.Forms.ImeMode.On;
			this.gcTextBoxInvoiceNo.Location = new System.Drawing.Point(142, 148);
			this.gcTextBoxInvoiceNo.MaxLength = 13;
			this.gcTextBoxInvoiceNo.Name = "gcTextBoxInvoiceNo";
			this.gcShortcut1.SetShortcuts(this.gcTextBoxInvoiceNo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.gcTextBoxInvoiceNo.Size = new System.Drawing.Size(151, 22);
			this.gcTextBoxInvoiceNo.TabIndex = 12;
			// 
			// checkBoxInvoiceNo
			// 
			this.checkBoxInvoiceNo.AutoSize = true;
			this.checkBoxInvoiceNo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxInvoiceNo.Location = new System.Drawing.Point(17, 150);
			this.checkBoxInvoiceNo.Name = "checkBoxInvoiceNo";
			this.gcShortcut1.SetShortcuts(this.checkBoxInvoiceNo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
			this.checkBoxInvoiceNo.Size = new System.Drawing.Size(131, 22);
			this.checkBoxInvoiceNo.TabIndex = 11;
			this.checkBoxInvoiceNo.Text = "登録番号\u3000\u3000 \u3000  T";
			this.checkBoxInvoiceNo.UseVisualStyleBackColor = true;
			this.checkBoxInvoiceNo.CheckedChanged += new System.EventHandler(this.checkBoxInvoiceNo_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.gcTextBoxInvoiceNo);
			this.groupBox2.Controls.Add(this.checkBoxInvoiceNo);
			this.groupBox2.Controls.Add(this.checkBoxBiko);
			this.groupBox2.Controls.Add(this.gcTextBoxBiko);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.gcNumMny2);
			this.groupBox2.Controls.Add(this.gcNumMny1);
			this.groupBox2.Controls.Add(this.checkBoxMny);
			this.groupBox2.Controls.Add(this.checkBoxJyuryoYMD);
			this.groupBox2.Controls.Add(this.gcDateTimeJyuryoYMD2);
			this.groupBox2.Controls.Add(this.gcDateTimeJyuryoYMD1);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.checkBoxTorihikiYMD);
			this.groupBox2.Controls.Add(this.gcDateTimeTorihikiYMD2);
			this.groupBox2.Controls.Add(this.gcDateTimeTorihikiYMD1);
			this.groupBox2.Controls.Add(this.checkBoxPayee);
			this.groupBox2.Controls.Add(this.ucPayee);
			this.groupBox2.Controls.Add(this.gcTextBoxFileName);
			this.groupBox2.Controls.Add(this.comboDocumentKind);
			this.groupBox2.Controls.Add(this.comboKubun);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.checkBoxFileName);
			this.groupBox2.Controls.Add(this.checkBoxKubun);
			this.groupBox2.Controls.Add(this.checkBoxDocumentKind);
			this.groupBox2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(1096, 304);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "検索項目";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label8.Location = new System.Drawing.Point(269, 244);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(20, 18);
			this.label8.TabIndex = 124;
			this.label8.Text = "～";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(309, 211);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(20, 18);
			this.label2.TabIndex = 117;
			this.label2.Text = "～";
			// 
			// ucPayee
			// 
			this.ucPayee.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ucPayee.Location = new System.Drawing.Point(142, 117);
			this.ucPayee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ucPayee.Name = "ucPayee";
			this.ucPayee.Size = new System.Drawing.Size(439, 24);
			this.ucPayee.TabIndex = 10;
			// 
			// comboDocumentKind
			// 
			this.comboDocumentKind.CanOtherSet = true;
			this.comboDocumentKind.FormattingEnabled = true;
			this.comboDocumentKind.Location = new System.Drawing.Point(142, 56);
			this.comboDocumentKind.Name = "comboDocumentKind";
			this.comboDocumentKind.Size = new System.Drawing.Size(173, 26);
			this.comboDocumentKind.TabIndex = 4;
			this.comboDocumentKind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboDocumentKind_KeyDown);
			// 
			// comboKubun
			// 
			this.comboKubun.FormattingEnabled = true;
			this.comboKubun.Location = new System.Drawing.Point(142, 24);
			this.comboKubun.Name = "comboKubun";
			this.comboKubun.Size = new System.Drawing.Size(173, 26);
			this.comboKubun.TabIndex = 2;
			this.comboKubun.DropDown += new System.EventHandler(this.comboKubun_DropDown);
			this.comboKubun.DropDownClosed += new System.EventHandler(this.comboKubun_DropDownClosed);
			this.comboKubun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboKubun_KeyDown);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(309, 179);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(20, 18);
			this.label3.TabIndex = 99;
			this.label3.Text = "～";
			// 
			// UcJournalFileSearch
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.groupBox2);
			this.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "UcJournalFileSearch";
			this.Size = new System.Drawing.Size(1107, 320);
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxFileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcDateTimeTorihikiYMD1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcDateTimeTorihikiYMD2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcDateTimeJyuryoYMD2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcDateTimeJyuryoYMD1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcNumMny2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcNumMny1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxBiko)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxInvoiceNo)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucPayee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDocumentKind)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboKubun)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.CheckBox checkBoxKubun;
        private System.Windows.Forms.CheckBox checkBoxDocumentKind;
        private System.Windows.Forms.CheckBox checkBoxFileName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private UcPayeeNameEdit ucPayee;
        private System.Windows.Forms.CheckBox checkBoxPayee;
        private System.Windows.Forms.CheckBox checkBoxTorihikiYMD;
        private GrapeCity.Win.Editors.GcDateTime gcDateTimeTorihikiYMD2;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton4;
        private GrapeCity.Win.Editors.GcDateTime gcDateTimeTorihikiYMD1;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton3;
        private System.Windows.Forms.CheckBox checkBoxJyuryoYMD;
        private GrapeCity.Win.Editors.GcDateTime gcDateTimeJyuryoYMD2;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton1;
        private GrapeCity.Win.Editors.GcDateTime gcDateTimeJyuryoYMD1;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private GrapeCity.Win.Editors.GcNumber gcNumMny2;
        private GrapeCity.Win.Editors.GcNumber gcNumMny1;
        private System.Windows.Forms.CheckBox checkBoxMny;
        private System.Windows.Forms.CheckBox checkBoxBiko;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxBiko;
        private UcComboKubun comboKubun;
        private UcComboDocumentKind comboDocumentKind;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxFileName;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxInvoiceNo;
        private System.Windows.Forms.CheckBox checkBoxInvoiceNo;
    }
}
