namespace WELSAVO.KouekiZaimu6.Dayly
{
    partial class FormBulkUpload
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.Editors.Fields.DateEraDisplayField dateEraDisplayField1 = new GrapeCity.Win.Editors.Fields.DateEraDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField1 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateEraYearDisplayField dateEraYearDisplayField1 = new GrapeCity.Win.Editors.Fields.DateEraYearDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField2 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateMonthDisplayField dateMonthDisplayField1 = new GrapeCity.Win.Editors.Fields.DateMonthDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField3 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateDayDisplayField dateDayDisplayField1 = new GrapeCity.Win.Editors.Fields.DateDayDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField4 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateEraField dateEraField1 = new GrapeCity.Win.Editors.Fields.DateEraField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField1 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateEraYearField dateEraYearField1 = new GrapeCity.Win.Editors.Fields.DateEraYearField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField2 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateMonthField dateMonthField1 = new GrapeCity.Win.Editors.Fields.DateMonthField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField3 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateDayField dateDayField1 = new GrapeCity.Win.Editors.Fields.DateDayField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField4 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateEraDisplayField dateEraDisplayField2 = new GrapeCity.Win.Editors.Fields.DateEraDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField5 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateEraYearDisplayField dateEraYearDisplayField2 = new GrapeCity.Win.Editors.Fields.DateEraYearDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField6 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateMonthDisplayField dateMonthDisplayField2 = new GrapeCity.Win.Editors.Fields.DateMonthDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField7 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateDayDisplayField dateDayDisplayField2 = new GrapeCity.Win.Editors.Fields.DateDayDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField8 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateEraField dateEraField2 = new GrapeCity.Win.Editors.Fields.DateEraField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField5 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateEraYearField dateEraYearField2 = new GrapeCity.Win.Editors.Fields.DateEraYearField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField6 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateMonthField dateMonthField2 = new GrapeCity.Win.Editors.Fields.DateMonthField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField7 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateDayField dateDayField2 = new GrapeCity.Win.Editors.Fields.DateDayField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField8 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField2 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField2 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField3 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField3 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField4 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField4 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField5 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField5 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField6 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField6 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBulkUpload));
            this.btnOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.gcContainer = new GrapeCity.Win.Containers.GcContainer();
            this.label9 = new System.Windows.Forms.Label();
            this.comboYear = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label2 = new System.Windows.Forms.Label();
            this.ucpictureBoxDocumentKind = new WELSAVO.KouekiZaimu6.Ctl.UcInfoPicture();
            this.ucpictureBoxKubun = new WELSAVO.KouekiZaimu6.Ctl.UcInfoPicture();
            this.gcDateTimeJyuryoYMD = new GrapeCity.Win.Editors.GcDateTime(this.components);
            this.dropDownButton2 = new GrapeCity.Win.Editors.DropDownButton();
            this.gcDateTimeTorihikiYMD = new GrapeCity.Win.Editors.GcDateTime(this.components);
            this.dropDownButton1 = new GrapeCity.Win.Editors.DropDownButton();
            this.ucPayee = new WELSAVO.KouekiZaimu6.Ctl.UcPayeeNameEdit();
            this.gcTextBoxBiko = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.gcContainer1 = new GrapeCity.Win.Containers.GcContainer();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gcNumMnyTotal = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.checkBoxMnyinputSW = new System.Windows.Forms.CheckBox();
            this.gcNumMny5 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumMny4 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumMny3 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumMny2 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumMny1 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcTextBoxInvoiceNo = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.comboDocumentKind = new WELSAVO.KouekiZaimu6.Ctl.UcComboDocumentKind();
            this.comboKubun = new WELSAVO.KouekiZaimu6.Ctl.UcComboKubun();
            this.gcContainer2 = new GrapeCity.Win.Containers.GcContainer();
            this.labelFileTotalSize = new System.Windows.Forms.Label();
            this.labelFileSize = new System.Windows.Forms.Label();
            this.btnFileDelete = new System.Windows.Forms.Button();
            this.ucpictureBoxFileName = new WELSAVO.KouekiZaimu6.Ctl.UcInfoPicture();
            this.gcMultiRow = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplBulkUpload = new WELSAVO.KouekiZaimu6.Tpl.TplBulkUpload();
            this.btnFileOpen = new System.Windows.Forms.Button();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.dsSlip = new WELSAVO.KouekiZaimu6.Data.DsSlip();
            this.journalFileTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.JournalFileTableAdapter();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxDocumentKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxKubun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTimeJyuryoYMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTimeTorihikiYMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPayee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxBiko)).BeginInit();
            this.gcContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMnyTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDocumentKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboKubun)).BeginInit();
            this.gcContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Green;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(843, 620);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK (&Y)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.BackColor = System.Drawing.Color.Green;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.Location = new System.Drawing.Point(944, 620);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(106, 25);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "キャンセル (&C)";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // gcContainer
            // 
            this.gcContainer.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode));
            this.gcContainer.Controls.Add(this.label9);
            this.gcContainer.Controls.Add(this.comboYear);
            this.gcContainer.Controls.Add(this.label2);
            this.gcContainer.Controls.Add(this.ucpictureBoxDocumentKind);
            this.gcContainer.Controls.Add(this.ucpictureBoxKubun);
            this.gcContainer.Controls.Add(this.gcDateTimeJyuryoYMD);
            this.gcContainer.Controls.Add(this.gcDateTimeTorihikiYMD);
            this.gcContainer.Controls.Add(this.ucPayee);
            this.gcContainer.Controls.Add(this.gcTextBoxBiko);
            this.gcContainer.Controls.Add(this.label5);
            this.gcContainer.Controls.Add(this.gcContainer1);
            this.gcContainer.Controls.Add(this.gcTextBoxInvoiceNo);
            this.gcContainer.Controls.Add(this.comboDocumentKind);
            this.gcContainer.Controls.Add(this.comboKubun);
            this.gcContainer.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer.Location = new System.Drawing.Point(462, 14);
            this.gcContainer.Name = "gcContainer";
            this.gcContainer.Size = new System.Drawing.Size(592, 600);
            this.gcContainer.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 18);
            this.label9.TabIndex = 148;
            this.label9.Text = "処理年度";
            // 
            // comboYear
            // 
            this.comboYear.BackColor = System.Drawing.Color.MistyRose;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.Enabled = false;
            this.comboYear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboYear.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboYear.FormattingEnabled = true;
            this.comboYear.IniFileKeyName = null;
            this.comboYear.IniFileSecName = null;
            this.comboYear.Location = new System.Drawing.Point(127, 40);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(87, 28);
            this.comboYear.TabIndex = 147;
            this.comboYear.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(272, 18);
            this.label2.TabIndex = 146;
            this.label2.Text = "アップロードする際の検索条件として使用します";
            // 
            // ucpictureBoxDocumentKind
            // 
            this.ucpictureBoxDocumentKind.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucpictureBoxDocumentKind.Location = new System.Drawing.Point(306, 108);
            this.ucpictureBoxDocumentKind.Name = "ucpictureBoxDocumentKind";
            this.ucpictureBoxDocumentKind.Size = new System.Drawing.Size(18, 18);
            this.ucpictureBoxDocumentKind.TabIndex = 145;
            this.ucpictureBoxDocumentKind.TabStop = false;
            // 
            // ucpictureBoxKubun
            // 
            this.ucpictureBoxKubun.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucpictureBoxKubun.Location = new System.Drawing.Point(306, 76);
            this.ucpictureBoxKubun.Name = "ucpictureBoxKubun";
            this.ucpictureBoxKubun.Size = new System.Drawing.Size(18, 18);
            this.ucpictureBoxKubun.TabIndex = 144;
            this.ucpictureBoxKubun.TabStop = false;
            // 
            // gcDateTimeJyuryoYMD
            // 
            this.gcContainer.SetCaptionFormat(this.gcDateTimeJyuryoYMD, new GrapeCity.Win.Containers.CaptionFormat(109, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.gcDateTimeJyuryoYMD, "受領日");
            dateLiteralDisplayField2.Text = "年";
            dateLiteralDisplayField3.Text = "月";
            dateLiteralDisplayField4.Text = "日";
            this.gcDateTimeJyuryoYMD.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.DateDisplayField[] {
            dateEraDisplayField1,
            dateLiteralDisplayField1,
            dateEraYearDisplayField1,
            dateLiteralDisplayField2,
            dateMonthDisplayField1,
            dateLiteralDisplayField3,
            dateDayDisplayField1,
            dateLiteralDisplayField4});
            this.gcDateTimeJyuryoYMD.DropDownCalendar.HeaderFormat = "ggg e年 M月";
            this.gcDateTimeJyuryoYMD.DropDownCalendar.UseHeaderFormat = true;
            dateLiteralField2.Text = "年";
            dateLiteralField3.Text = "月";
            dateLiteralField4.Text = "日";
            this.gcDateTimeJyuryoYMD.Fields.AddRange(new GrapeCity.Win.Editors.Fields.DateField[] {
            dateEraField1,
            dateLiteralField1,
            dateEraYearField1,
            dateLiteralField2,
            dateMonthField1,
            dateLiteralField3,
            dateDayField1,
            dateLiteralField4});
            this.gcDateTimeJyuryoYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcDateTimeJyuryoYMD.Location = new System.Drawing.Point(127, 230);
            this.gcDateTimeJyuryoYMD.Name = "gcDateTimeJyuryoYMD";
            this.gcShortcut1.SetShortcuts(this.gcDateTimeJyuryoYMD, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcDateTimeJyuryoYMD.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton2});
            this.gcDateTimeJyuryoYMD.Size = new System.Drawing.Size(161, 26);
            this.gcDateTimeJyuryoYMD.TabIndex = 12;
            this.gcDateTimeJyuryoYMD.Value = null;
            // 
            // dropDownButton2
            // 
            this.dropDownButton2.Name = "dropDownButton2";
            // 
            // gcDateTimeTorihikiYMD
            // 
            this.gcContainer.SetCaptionFormat(this.gcDateTimeTorihikiYMD, new GrapeCity.Win.Containers.CaptionFormat(109, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.gcDateTimeTorihikiYMD, "取引日");
            dateLiteralDisplayField6.Text = "年";
            dateLiteralDisplayField7.Text = "月";
            dateLiteralDisplayField8.Text = "日";
            this.gcDateTimeTorihikiYMD.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.DateDisplayField[] {
            dateEraDisplayField2,
            dateLiteralDisplayField5,
            dateEraYearDisplayField2,
            dateLiteralDisplayField6,
            dateMonthDisplayField2,
            dateLiteralDisplayField7,
            dateDayDisplayField2,
            dateLiteralDisplayField8});
            this.gcDateTimeTorihikiYMD.DropDownCalendar.HeaderFormat = "ggg e年 M月";
            this.gcDateTimeTorihikiYMD.DropDownCalendar.UseHeaderFormat = true;
            dateLiteralField6.Text = "年";
            dateLiteralField7.Text = "月";
            dateLiteralField8.Text = "日";
            this.gcDateTimeTorihikiYMD.Fields.AddRange(new GrapeCity.Win.Editors.Fields.DateField[] {
            dateEraField2,
            dateLiteralField5,
            dateEraYearField2,
            dateLiteralField6,
            dateMonthField2,
            dateLiteralField7,
            dateDayField2,
            dateLiteralField8});
            this.gcDateTimeTorihikiYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcDateTimeTorihikiYMD.Location = new System.Drawing.Point(127, 198);
            this.gcDateTimeTorihikiYMD.Name = "gcDateTimeTorihikiYMD";
            this.gcShortcut1.SetShortcuts(this.gcDateTimeTorihikiYMD, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcDateTimeTorihikiYMD.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton1});
            this.gcDateTimeTorihikiYMD.Size = new System.Drawing.Size(161, 26);
            this.gcDateTimeTorihikiYMD.TabIndex = 11;
            this.gcDateTimeTorihikiYMD.Value = null;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Name = "dropDownButton1";
            // 
            // ucPayee
            // 
            this.gcContainer.SetCaptionFormat(this.ucPayee, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.ucPayee, "取引先");
            this.ucPayee.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucPayee.Location = new System.Drawing.Point(127, 139);
            this.ucPayee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucPayee.Name = "ucPayee";
            this.gcShortcut1.SetShortcuts(this.ucPayee, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucPayee.Size = new System.Drawing.Size(439, 24);
            this.ucPayee.TabIndex = 9;
            this.ucPayee.ValueChanged += new WELSAVO.KouekiZaimu6.Ctl.UcPayeeNameEdit.SelectedIdEventHandler(this.ucPayee_ValueChanged);
            // 
            // gcTextBoxBiko
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxBiko, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.gcTextBoxBiko, "備考");
            this.gcTextBoxBiko.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxBiko.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxBiko.HighlightText = true;
            this.gcTextBoxBiko.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxBiko.Location = new System.Drawing.Point(127, 462);
            this.gcTextBoxBiko.MaxLength = 40;
            this.gcTextBoxBiko.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.gcTextBoxBiko.Name = "gcTextBoxBiko";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxBiko, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcTextBoxBiko.Size = new System.Drawing.Size(451, 22);
            this.gcTextBoxBiko.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 430);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 18);
            this.label5.TabIndex = 16;
            this.label5.Text = "金額";
            // 
            // gcContainer1
            // 
            this.gcContainer1.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode));
            this.gcContainer1.Controls.Add(this.label25);
            this.gcContainer1.Controls.Add(this.label26);
            this.gcContainer1.Controls.Add(this.label27);
            this.gcContainer1.Controls.Add(this.label24);
            this.gcContainer1.Controls.Add(this.label23);
            this.gcContainer1.Controls.Add(this.label28);
            this.gcContainer1.Controls.Add(this.label1);
            this.gcContainer1.Controls.Add(this.gcNumMnyTotal);
            this.gcContainer1.Controls.Add(this.checkBoxMnyinputSW);
            this.gcContainer1.Controls.Add(this.gcNumMny5);
            this.gcContainer1.Controls.Add(this.gcNumMny4);
            this.gcContainer1.Controls.Add(this.gcNumMny3);
            this.gcContainer1.Controls.Add(this.gcNumMny2);
            this.gcContainer1.Controls.Add(this.gcNumMny1);
            this.gcContainer1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer1.Location = new System.Drawing.Point(127, 262);
            this.gcContainer1.Name = "gcContainer1";
            this.gcContainer1.Size = new System.Drawing.Size(451, 194);
            this.gcContainer1.TabIndex = 13;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label25, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.label25.Location = new System.Drawing.Point(190, 168);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 18);
            this.label25.TabIndex = 32;
            this.label25.Text = "円";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label26, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.label26.Location = new System.Drawing.Point(190, 138);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 18);
            this.label26.TabIndex = 31;
            this.label26.Text = "円";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label27, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.label27.Location = new System.Drawing.Point(190, 108);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 18);
            this.label27.TabIndex = 30;
            this.label27.Text = "円";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label24, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.label24.Location = new System.Drawing.Point(190, 78);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 18);
            this.label24.TabIndex = 29;
            this.label24.Text = "円";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label23, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.label23.Location = new System.Drawing.Point(190, 48);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(20, 18);
            this.label23.TabIndex = 28;
            this.label23.Text = "円";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label28, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.label28.Location = new System.Drawing.Point(190, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(20, 18);
            this.label28.TabIndex = 27;
            this.label28.Text = "円";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(293, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 36);
            this.label1.TabIndex = 20;
            this.label1.Text = "税率の異なる金額を\r\n分けて入力する";
            // 
            // gcNumMnyTotal
            // 
            this.gcNumMnyTotal.BackColor = System.Drawing.Color.White;
            this.gcContainer1.SetCaptionFormat(this.gcNumMnyTotal, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer1.SetCaptionText(this.gcNumMnyTotal, "合計");
            this.gcNumMnyTotal.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumMnyTotal.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumMnyTotal.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMnyTotal.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField1,
            numberIntegerPartDisplayField1});
            this.gcNumMnyTotal.DropDown.AllowDrop = false;
            this.gcNumMnyTotal.Enabled = false;
            this.gcNumMnyTotal.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumMnyTotal.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMnyTotal.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumMnyTotal.Fields.IntegerPart.MinDigits = 1;
            this.gcNumMnyTotal.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumMnyTotal.HighlightText = true;
            this.gcNumMnyTotal.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumMnyTotal.Location = new System.Drawing.Point(63, 162);
            this.gcNumMnyTotal.Name = "gcNumMnyTotal";
            this.gcShortcut1.SetShortcuts(this.gcNumMnyTotal, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcNumMnyTotal.Size = new System.Drawing.Size(121, 24);
            this.gcNumMnyTotal.TabIndex = 6;
            this.gcNumMnyTotal.Value = null;
            // 
            // checkBoxMnyinputSW
            // 
            this.checkBoxMnyinputSW.AutoSize = true;
            this.checkBoxMnyinputSW.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxMnyinputSW.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxMnyinputSW.Location = new System.Drawing.Point(272, 22);
            this.checkBoxMnyinputSW.Name = "checkBoxMnyinputSW";
            this.gcShortcut1.SetShortcuts(this.checkBoxMnyinputSW, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.checkBoxMnyinputSW.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMnyinputSW.TabIndex = 1;
            this.checkBoxMnyinputSW.UseVisualStyleBackColor = true;
            this.checkBoxMnyinputSW.CheckedChanged += new System.EventHandler(this.checkBoxMnyinputSW_CheckedChanged);
            // 
            // gcNumMny5
            // 
            this.gcNumMny5.BackColor = System.Drawing.Color.White;
            this.gcContainer1.SetCaptionFormat(this.gcNumMny5, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer1.SetCaptionText(this.gcNumMny5, "5");
            this.gcNumMny5.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumMny5.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumMny5.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField2.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny5.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField2,
            numberIntegerPartDisplayField2});
            this.gcNumMny5.DropDown.AllowDrop = false;
            this.gcNumMny5.Enabled = false;
            this.gcNumMny5.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumMny5.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny5.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumMny5.Fields.IntegerPart.MinDigits = 1;
            this.gcNumMny5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumMny5.HighlightText = true;
            this.gcNumMny5.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumMny5.Location = new System.Drawing.Point(63, 132);
            this.gcNumMny5.Name = "gcNumMny5";
            this.gcShortcut1.SetShortcuts(this.gcNumMny5, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcNumMny5.Size = new System.Drawing.Size(121, 24);
            this.gcNumMny5.TabIndex = 5;
            this.gcNumMny5.Value = null;
            this.gcNumMny5.ValueChanged += new System.EventHandler(this.gcNumMny_ValueChanged);
            // 
            // gcNumMny4
            // 
            this.gcNumMny4.BackColor = System.Drawing.Color.White;
            this.gcContainer1.SetCaptionFormat(this.gcNumMny4, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer1.SetCaptionText(this.gcNumMny4, "4");
            this.gcNumMny4.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumMny4.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumMny4.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField3.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny4.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField3,
            numberIntegerPartDisplayField3});
            this.gcNumMny4.DropDown.AllowDrop = false;
            this.gcNumMny4.Enabled = false;
            this.gcNumMny4.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumMny4.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny4.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumMny4.Fields.IntegerPart.MinDigits = 1;
            this.gcNumMny4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumMny4.HighlightText = true;
            this.gcNumMny4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumMny4.Location = new System.Drawing.Point(63, 102);
            this.gcNumMny4.Name = "gcNumMny4";
            this.gcShortcut1.SetShortcuts(this.gcNumMny4, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcNumMny4.Size = new System.Drawing.Size(121, 24);
            this.gcNumMny4.TabIndex = 4;
            this.gcNumMny4.Value = null;
            this.gcNumMny4.ValueChanged += new System.EventHandler(this.gcNumMny_ValueChanged);
            // 
            // gcNumMny3
            // 
            this.gcNumMny3.BackColor = System.Drawing.Color.White;
            this.gcContainer1.SetCaptionFormat(this.gcNumMny3, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer1.SetCaptionText(this.gcNumMny3, "3");
            this.gcNumMny3.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumMny3.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumMny3.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField4.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny3.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField4,
            numberIntegerPartDisplayField4});
            this.gcNumMny3.DropDown.AllowDrop = false;
            this.gcNumMny3.Enabled = false;
            this.gcNumMny3.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumMny3.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny3.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumMny3.Fields.IntegerPart.MinDigits = 1;
            this.gcNumMny3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumMny3.HighlightText = true;
            this.gcNumMny3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumMny3.Location = new System.Drawing.Point(63, 72);
            this.gcNumMny3.Name = "gcNumMny3";
            this.gcShortcut1.SetShortcuts(this.gcNumMny3, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcNumMny3.Size = new System.Drawing.Size(121, 24);
            this.gcNumMny3.TabIndex = 3;
            this.gcNumMny3.Value = null;
            this.gcNumMny3.ValueChanged += new System.EventHandler(this.gcNumMny_ValueChanged);
            // 
            // gcNumMny2
            // 
            this.gcNumMny2.BackColor = System.Drawing.Color.White;
            this.gcContainer1.SetCaptionFormat(this.gcNumMny2, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer1.SetCaptionText(this.gcNumMny2, "2");
            this.gcNumMny2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumMny2.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumMny2.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField5.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny2.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField5,
            numberIntegerPartDisplayField5});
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
            this.gcNumMny2.Location = new System.Drawing.Point(63, 42);
            this.gcNumMny2.Name = "gcNumMny2";
            this.gcShortcut1.SetShortcuts(this.gcNumMny2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcNumMny2.Size = new System.Drawing.Size(121, 24);
            this.gcNumMny2.TabIndex = 2;
            this.gcNumMny2.Value = null;
            this.gcNumMny2.ValueChanged += new System.EventHandler(this.gcNumMny_ValueChanged);
            // 
            // gcNumMny1
            // 
            this.gcNumMny1.BackColor = System.Drawing.Color.White;
            this.gcContainer1.SetCaptionFormat(this.gcNumMny1, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer1.SetCaptionText(this.gcNumMny1, "1");
            this.gcNumMny1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumMny1.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumMny1.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField6.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny1.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField6,
            numberIntegerPartDisplayField6});
            this.gcNumMny1.DropDown.AllowDrop = false;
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
            this.gcNumMny1.Location = new System.Drawing.Point(63, 12);
            this.gcNumMny1.Name = "gcNumMny1";
            this.gcShortcut1.SetShortcuts(this.gcNumMny1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcNumMny1.Size = new System.Drawing.Size(121, 24);
            this.gcNumMny1.TabIndex = 0;
            this.gcNumMny1.Value = null;
            this.gcNumMny1.ValueChanged += new System.EventHandler(this.gcNumMny_ValueChanged);
            // 
            // gcTextBoxInvoiceNo
            // 
            this.gcTextBoxInvoiceNo.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.gcContainer.SetCaptionFormat(this.gcTextBoxInvoiceNo, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.gcTextBoxInvoiceNo, "登録番号　　　  T");
            this.gcTextBoxInvoiceNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxInvoiceNo.DropDown.AllowDrop = false;
            this.gcTextBoxInvoiceNo.Format = "9";
            this.gcTextBoxInvoiceNo.HighlightText = true;
            this.gcTextBoxInvoiceNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxInvoiceNo.Location = new System.Drawing.Point(127, 170);
            this.gcTextBoxInvoiceNo.MaxLength = 13;
            this.gcTextBoxInvoiceNo.Name = "gcTextBoxInvoiceNo";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxInvoiceNo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.gcTextBoxInvoiceNo.Size = new System.Drawing.Size(151, 22);
            this.gcTextBoxInvoiceNo.TabIndex = 10;
            // 
            // comboDocumentKind
            // 
            this.comboDocumentKind.CanOtherSet = true;
            this.gcContainer.SetCaptionFormat(this.comboDocumentKind, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.comboDocumentKind, "書類区分");
            this.comboDocumentKind.FormattingEnabled = true;
            this.comboDocumentKind.IniFileKeyName = null;
            this.comboDocumentKind.IniFileSecName = null;
            this.comboDocumentKind.Location = new System.Drawing.Point(127, 106);
            this.comboDocumentKind.Name = "comboDocumentKind";
            this.gcShortcut1.SetShortcuts(this.comboDocumentKind, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.comboDocumentKind.Size = new System.Drawing.Size(173, 26);
            this.comboDocumentKind.TabIndex = 3;
            this.comboDocumentKind.DropDown += new System.EventHandler(this.comboDocumentKind_DropDown);
            this.comboDocumentKind.DropDownClosed += new System.EventHandler(this.comboDocumentKind_DropDownClosed);
            this.comboDocumentKind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboDocumentKind_KeyDown);
            // 
            // comboKubun
            // 
            this.gcContainer.SetCaptionFormat(this.comboKubun, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode)));
            this.gcContainer.SetCaptionText(this.comboKubun, "区分");
            this.comboKubun.FormattingEnabled = true;
            this.comboKubun.IniFileKeyName = null;
            this.comboKubun.IniFileSecName = null;
            this.comboKubun.Location = new System.Drawing.Point(127, 74);
            this.comboKubun.Name = "comboKubun";
            this.gcShortcut1.SetShortcuts(this.comboKubun, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.comboKubun.Size = new System.Drawing.Size(173, 26);
            this.comboKubun.TabIndex = 2;
            this.comboKubun.DropDown += new System.EventHandler(this.comboKubun_DropDown);
            this.comboKubun.DropDownClosed += new System.EventHandler(this.comboKubun_DropDownClosed);
            this.comboKubun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboKubun_KeyDown);
            // 
            // gcContainer2
            // 
            this.gcContainer2.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), default(GrapeCity.Win.Common.TextHAlign), default(GrapeCity.Win.Common.TextVAlign), default(GrapeCity.Win.Common.TextEffect), default(GrapeCity.Win.Containers.CaptionOrientation), default(GrapeCity.Win.Common.TextWrapMode));
            this.gcContainer2.Controls.Add(this.labelFileTotalSize);
            this.gcContainer2.Controls.Add(this.labelFileSize);
            this.gcContainer2.Controls.Add(this.btnFileDelete);
            this.gcContainer2.Controls.Add(this.ucpictureBoxFileName);
            this.gcContainer2.Controls.Add(this.gcMultiRow);
            this.gcContainer2.Controls.Add(this.btnFileOpen);
            this.gcContainer2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer2.Location = new System.Drawing.Point(12, 14);
            this.gcContainer2.Name = "gcContainer2";
            this.gcContainer2.Size = new System.Drawing.Size(443, 600);
            this.gcContainer2.TabIndex = 1;
            // 
            // labelFileTotalSize
            // 
            this.labelFileTotalSize.AutoSize = true;
            this.labelFileTotalSize.BackColor = System.Drawing.Color.Transparent;
            this.labelFileTotalSize.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileTotalSize.Location = new System.Drawing.Point(14, 570);
            this.labelFileTotalSize.Name = "labelFileTotalSize";
            this.labelFileTotalSize.Size = new System.Drawing.Size(61, 20);
            this.labelFileTotalSize.TabIndex = 149;
            this.labelFileTotalSize.Text = "法人名称";
            // 
            // labelFileSize
            // 
            this.labelFileSize.AutoSize = true;
            this.labelFileSize.BackColor = System.Drawing.Color.Transparent;
            this.labelFileSize.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileSize.Location = new System.Drawing.Point(14, 542);
            this.labelFileSize.Name = "labelFileSize";
            this.labelFileSize.Size = new System.Drawing.Size(61, 20);
            this.labelFileSize.TabIndex = 148;
            this.labelFileSize.Text = "法人名称";
            // 
            // btnFileDelete
            // 
            this.btnFileDelete.BackColor = System.Drawing.Color.Red;
            this.btnFileDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFileDelete.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFileDelete.ForeColor = System.Drawing.Color.White;
            this.btnFileDelete.Location = new System.Drawing.Point(111, 19);
            this.btnFileDelete.Name = "btnFileDelete";
            this.btnFileDelete.Size = new System.Drawing.Size(90, 25);
            this.btnFileDelete.TabIndex = 147;
            this.btnFileDelete.Text = "ファイル削除";
            this.btnFileDelete.UseVisualStyleBackColor = false;
            this.btnFileDelete.Click += new System.EventHandler(this.btnFileDelete_Click);
            // 
            // ucpictureBoxFileName
            // 
            this.ucpictureBoxFileName.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucpictureBoxFileName.Location = new System.Drawing.Point(207, 21);
            this.ucpictureBoxFileName.Name = "ucpictureBoxFileName";
            this.ucpictureBoxFileName.Size = new System.Drawing.Size(18, 18);
            this.ucpictureBoxFileName.TabIndex = 146;
            this.ucpictureBoxFileName.TabStop = false;
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.AllowAutoExtend = true;
            this.gcMultiRow.AllowDrop = true;
            this.gcMultiRow.AllowUserToAddRows = false;
            this.gcMultiRow.AllowUserToDeleteRows = false;
            this.gcMultiRow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMultiRow.Location = new System.Drawing.Point(0, 49);
            this.gcMultiRow.Name = "gcMultiRow";
            this.gcShortcut1.SetShortcuts(this.gcMultiRow, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Tab}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcMultiRow.Size = new System.Drawing.Size(437, 481);
            this.gcMultiRow.TabIndex = 8;
            this.gcMultiRow.TabStop = false;
            this.gcMultiRow.Template = this.tplBulkUpload;
            this.gcMultiRow.Text = "gcMultiRow1";
            this.gcMultiRow.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Pixel;
            this.gcMultiRow.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
            // 
            // btnFileOpen
            // 
            this.btnFileOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFileOpen.BackColor = System.Drawing.Color.Blue;
            this.btnFileOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFileOpen.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFileOpen.ForeColor = System.Drawing.Color.White;
            this.btnFileOpen.Location = new System.Drawing.Point(3, 19);
            this.btnFileOpen.Name = "btnFileOpen";
            this.btnFileOpen.Size = new System.Drawing.Size(102, 24);
            this.btnFileOpen.TabIndex = 5;
            this.btnFileOpen.Text = "ファイルを選択";
            this.btnFileOpen.UseVisualStyleBackColor = false;
            this.btnFileOpen.Click += new System.EventHandler(this.btnFileOpen_Click);
            // 
            // dsSlip
            // 
            this.dsSlip.DataSetName = "DsSlip";
            this.dsSlip.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // journalFileTableAdapter
            // 
            this.journalFileTableAdapter.ClearBeforeFill = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            // 
            // FormBulkUpload
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1066, 655);
            this.Controls.Add(this.gcContainer2);
            this.Controls.Add(this.gcContainer);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.buttonClose);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBulkUpload";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "一括アップロード一覧";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBulkUpload_FormClosing);
            this.Load += new System.EventHandler(this.FormBulkUpload_Load);
            this.gcContainer.ResumeLayout(false);
            this.gcContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxDocumentKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxKubun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTimeJyuryoYMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTimeTorihikiYMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPayee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxBiko)).EndInit();
            this.gcContainer1.ResumeLayout(false);
            this.gcContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMnyTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDocumentKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboKubun)).EndInit();
            this.gcContainer2.ResumeLayout(false);
            this.gcContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSlip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button buttonClose;
        private GrapeCity.Win.Containers.GcContainer gcContainer;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxBiko;
        private System.Windows.Forms.Label label5;
        private GrapeCity.Win.Containers.GcContainer gcContainer1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label1;
        private GrapeCity.Win.Editors.GcNumber gcNumMnyTotal;
        private System.Windows.Forms.CheckBox checkBoxMnyinputSW;
        private GrapeCity.Win.Editors.GcNumber gcNumMny5;
        private GrapeCity.Win.Editors.GcNumber gcNumMny4;
        private GrapeCity.Win.Editors.GcNumber gcNumMny3;
        private GrapeCity.Win.Editors.GcNumber gcNumMny2;
        private GrapeCity.Win.Editors.GcNumber gcNumMny1;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxInvoiceNo;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboDocumentKind comboDocumentKind;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboKubun comboKubun;
        private GrapeCity.Win.Containers.GcContainer gcContainer2;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private WELSAVO.KouekiZaimu6.Ctl.UcPayeeNameEdit ucPayee;
        private GrapeCity.Win.Editors.GcDateTime gcDateTimeJyuryoYMD;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton2;
        private GrapeCity.Win.Editors.GcDateTime gcDateTimeTorihikiYMD;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton1;
        private WELSAVO.KouekiZaimu6.Ctl.UcInfoPicture ucpictureBoxKubun;
        private WELSAVO.KouekiZaimu6.Ctl.UcInfoPicture ucpictureBoxDocumentKind;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow;
        private WELSAVO.KouekiZaimu6.Tpl.TplBulkUpload tplBulkUpload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear;
        private System.Windows.Forms.Button btnFileDelete;
        private WELSAVO.KouekiZaimu6.Ctl.UcInfoPicture ucpictureBoxFileName;
        private System.Windows.Forms.Button btnFileOpen;
        private WELSAVO.KouekiZaimu6.Data.DsSlip dsSlip;
        private WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters.JournalFileTableAdapter journalFileTableAdapter;
        private System.Windows.Forms.Label labelFileTotalSize;
        private System.Windows.Forms.Label labelFileSize;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
