namespace WELSAVO.KouekiZaimu6.Dayly
{
    partial class DialogJournalFile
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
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
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField7 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField7 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField8 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField8 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField9 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField9 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField10 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField10 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField11 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField11 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField12 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField12 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField13 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField13 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField14 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField14 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogJournalFile));
            this.btnOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.gcContainer = new GrapeCity.Win.Containers.GcContainer();
            this.gcDropDownButtonFileOpen = new GrapeCity.Win.Buttons.GcDropDownButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCloud = new System.Windows.Forms.ToolStripMenuItem();
            this.gcNumberBranchNo = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcDateTimeJyuryoYMD = new GrapeCity.Win.Editors.GcDateTime(this.components);
            this.dropDownButton2 = new GrapeCity.Win.Editors.DropDownButton();
            this.gcDateTimeTorihikiYMD = new GrapeCity.Win.Editors.GcDateTime(this.components);
            this.dropDownButton1 = new GrapeCity.Win.Editors.DropDownButton();
            this.gcTextBoxFileName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.btnEditList = new System.Windows.Forms.Button();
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
            this.gcTextBoxupload_date = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcNumberFileNo = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumberEditNo = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gcContainer2 = new GrapeCity.Win.Containers.GcContainer();
            this.pictureBoxKaityo = new System.Windows.Forms.PictureBox();
            this.pictureBoxResolution = new System.Windows.Forms.PictureBox();
            this.gcNumberKaityo = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumberpixelHeight = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumberpixelWidth = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumberpixel = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumberVerticalResolution = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumberHorizontalResolution = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gcNumberSizeHeight = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumberSizeWide = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.gcContainer3 = new GrapeCity.Win.Containers.GcContainer();
            this.pictureBoxSavecheckSW = new System.Windows.Forms.PictureBox();
            this.labelSavecheckSW = new System.Windows.Forms.Label();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.comboSize = new WELSAVO.KouekiZaimu6.Ctl.UcComboSize();
            this.ucPictureBox = new WELSAVO.KouekiZaimu6.Ctl.UcPictureBox();
            this.ucpictureBoxFileName = new WELSAVO.KouekiZaimu6.Ctl.UcInfoPicture();
            this.ucpictureBoxDocumentKind = new WELSAVO.KouekiZaimu6.Ctl.UcInfoPicture();
            this.ucpictureBoxKubun = new WELSAVO.KouekiZaimu6.Ctl.UcInfoPicture();
            this.ucPayee = new WELSAVO.KouekiZaimu6.Ctl.UcPayeeNameEdit();
            this.ucupload_LoginUserID = new WELSAVO.KouekiZaimu6.Ctl.UcUser();
            this.comboDocumentKind = new WELSAVO.KouekiZaimu6.Ctl.UcComboDocumentKind();
            this.comboKubun = new WELSAVO.KouekiZaimu6.Ctl.UcComboKubun();
            this.gcContainer.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberBranchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTimeJyuryoYMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTimeTorihikiYMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxBiko)).BeginInit();
            this.gcContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMnyTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxupload_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberFileNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberEditNo)).BeginInit();
            this.gcContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKaityo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberKaityo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberpixelHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberpixelWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberpixel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberVerticalResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberHorizontalResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSizeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSizeWide)).BeginInit();
            this.gcContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSavecheckSW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxDocumentKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxKubun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPayee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucupload_LoginUserID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDocumentKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboKubun)).BeginInit();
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
            this.gcContainer.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto);
            this.gcContainer.Controls.Add(this.gcDropDownButtonFileOpen);
            this.gcContainer.Controls.Add(this.ucpictureBoxFileName);
            this.gcContainer.Controls.Add(this.ucpictureBoxDocumentKind);
            this.gcContainer.Controls.Add(this.ucpictureBoxKubun);
            this.gcContainer.Controls.Add(this.gcNumberBranchNo);
            this.gcContainer.Controls.Add(this.gcDateTimeJyuryoYMD);
            this.gcContainer.Controls.Add(this.gcDateTimeTorihikiYMD);
            this.gcContainer.Controls.Add(this.ucPayee);
            this.gcContainer.Controls.Add(this.gcTextBoxFileName);
            this.gcContainer.Controls.Add(this.btnEditList);
            this.gcContainer.Controls.Add(this.gcTextBoxBiko);
            this.gcContainer.Controls.Add(this.label5);
            this.gcContainer.Controls.Add(this.gcContainer1);
            this.gcContainer.Controls.Add(this.gcTextBoxInvoiceNo);
            this.gcContainer.Controls.Add(this.gcTextBoxupload_date);
            this.gcContainer.Controls.Add(this.ucupload_LoginUserID);
            this.gcContainer.Controls.Add(this.gcNumberFileNo);
            this.gcContainer.Controls.Add(this.gcNumberEditNo);
            this.gcContainer.Controls.Add(this.comboDocumentKind);
            this.gcContainer.Controls.Add(this.comboKubun);
            this.gcContainer.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer.Location = new System.Drawing.Point(12, 12);
            this.gcContainer.Name = "gcContainer";
            this.gcContainer.Size = new System.Drawing.Size(691, 600);
            this.gcContainer.TabIndex = 0;
            // 
            // gcDropDownButtonFileOpen
            // 
            this.gcDropDownButtonFileOpen.BackColor = System.Drawing.Color.Blue;
            this.gcDropDownButtonFileOpen.DropDown = this.contextMenuStrip1;
            this.gcDropDownButtonFileOpen.ForeColor = System.Drawing.Color.White;
            this.gcDropDownButtonFileOpen.Location = new System.Drawing.Point(542, 102);
            this.gcDropDownButtonFileOpen.Name = "gcDropDownButtonFileOpen";
            this.gcDropDownButtonFileOpen.ShowDropDownArrow = false;
            this.gcDropDownButtonFileOpen.Size = new System.Drawing.Size(102, 28);
            this.gcDropDownButtonFileOpen.TabIndex = 5;
            this.gcDropDownButtonFileOpen.TabStop = false;
            this.gcDropDownButtonFileOpen.Text = "ファイル選択";
            this.gcDropDownButtonFileOpen.UseVisualStyleBackColor = false;
            this.gcDropDownButtonFileOpen.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.gcDropDownButtonFileOpen_DropDownItemClicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPC,
            this.toolStripMenuItemCloud});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(229, 48);
            this.contextMenuStrip1.Text = "ファイル選択";
            // 
            // toolStripMenuItemPC
            // 
            this.toolStripMenuItemPC.Name = "toolStripMenuItemPC";
            this.toolStripMenuItemPC.Size = new System.Drawing.Size(228, 22);
            this.toolStripMenuItemPC.Text = "PCからファイル選択";
            // 
            // toolStripMenuItemCloud
            // 
            this.toolStripMenuItemCloud.Name = "toolStripMenuItemCloud";
            this.toolStripMenuItemCloud.Size = new System.Drawing.Size(228, 22);
            this.toolStripMenuItemCloud.Text = "アップロードデータからファイル選択";
            // 
            // gcNumberBranchNo
            // 
            this.gcContainer.SetCaptionFormat(this.gcNumberBranchNo, new GrapeCity.Win.Containers.CaptionFormat(60, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer.SetCaptionText(this.gcNumberBranchNo, "枝番");
            this.gcNumberBranchNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberBranchNo.DropDown.AllowDrop = false;
            this.gcNumberBranchNo.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcNumberBranchNo.Enabled = false;
            this.gcNumberBranchNo.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberBranchNo.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberBranchNo.Fields.IntegerPart.GroupSizes = new int[1];
            this.gcNumberBranchNo.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumberBranchNo.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberBranchNo.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberBranchNo.HighlightText = true;
            this.gcNumberBranchNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberBranchNo.Location = new System.Drawing.Point(452, 13);
            this.gcNumberBranchNo.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.gcNumberBranchNo.Name = "gcNumberBranchNo";
            this.gcNumberBranchNo.ReadOnly = true;
            this.gcShortcut1.SetShortcuts(this.gcNumberBranchNo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcNumberBranchNo.Size = new System.Drawing.Size(57, 22);
            this.gcNumberBranchNo.Spin.AllowSpin = false;
            this.gcNumberBranchNo.Spin.SpinOnKeys = false;
            this.gcNumberBranchNo.TabIndex = 143;
            this.gcNumberBranchNo.Value = null;
            this.gcNumberBranchNo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcDateTimeJyuryoYMD
            // 
            this.gcContainer.SetCaptionFormat(this.gcDateTimeJyuryoYMD, new GrapeCity.Win.Containers.CaptionFormat(109, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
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
            this.gcDateTimeJyuryoYMD.Location = new System.Drawing.Point(127, 287);
            this.gcDateTimeJyuryoYMD.Name = "gcDateTimeJyuryoYMD";
            this.gcShortcut1.SetShortcuts(this.gcDateTimeJyuryoYMD, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcDateTimeJyuryoYMD.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton2});
            this.gcDateTimeJyuryoYMD.Size = new System.Drawing.Size(161, 26);
            this.gcDateTimeJyuryoYMD.TabIndex = 12;
            this.gcDateTimeJyuryoYMD.Value = null;
            this.gcDateTimeJyuryoYMD.ValueChanged += new System.EventHandler(this.gcDateTimeJyuryoYMD_ValueChanged);
            // 
            // dropDownButton2
            // 
            this.dropDownButton2.Name = "dropDownButton2";
            // 
            // gcDateTimeTorihikiYMD
            // 
            this.gcContainer.SetCaptionFormat(this.gcDateTimeTorihikiYMD, new GrapeCity.Win.Containers.CaptionFormat(109, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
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
            this.gcDateTimeTorihikiYMD.Location = new System.Drawing.Point(127, 255);
            this.gcDateTimeTorihikiYMD.Name = "gcDateTimeTorihikiYMD";
            this.gcShortcut1.SetShortcuts(this.gcDateTimeTorihikiYMD, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcDateTimeTorihikiYMD.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton1});
            this.gcDateTimeTorihikiYMD.Size = new System.Drawing.Size(161, 26);
            this.gcDateTimeTorihikiYMD.TabIndex = 11;
            this.gcDateTimeTorihikiYMD.Value = null;
            this.gcDateTimeTorihikiYMD.ValueChanged += new System.EventHandler(this.gcDateTimeTorihikiYMD_ValueChanged);
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Name = "dropDownButton1";
            // 
            // gcTextBoxFileName
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxFileName, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer.SetCaptionText(this.gcTextBoxFileName, "添付ファイル");
            this.gcTextBoxFileName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxFileName.DropDown.AllowDrop = false;
            this.gcTextBoxFileName.Enabled = false;
            this.gcTextBoxFileName.HighlightText = true;
            this.gcTextBoxFileName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxFileName.Location = new System.Drawing.Point(127, 104);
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
            this.gcTextBoxFileName.Size = new System.Drawing.Size(409, 22);
            this.gcTextBoxFileName.TabIndex = 4;
            // 
            // btnEditList
            // 
            this.btnEditList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditList.BackColor = System.Drawing.Color.Blue;
            this.btnEditList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditList.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEditList.ForeColor = System.Drawing.Color.White;
            this.btnEditList.Location = new System.Drawing.Point(542, 133);
            this.btnEditList.Name = "btnEditList";
            this.btnEditList.Size = new System.Drawing.Size(102, 24);
            this.btnEditList.TabIndex = 7;
            this.btnEditList.TabStop = false;
            this.btnEditList.Text = "変更履歴";
            this.btnEditList.UseVisualStyleBackColor = false;
            this.btnEditList.Click += new System.EventHandler(this.btnEditList_Click);
            // 
            // gcTextBoxBiko
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxBiko, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer.SetCaptionText(this.gcTextBoxBiko, "備考");
            this.gcTextBoxBiko.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxBiko.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxBiko.HighlightText = true;
            this.gcTextBoxBiko.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxBiko.Location = new System.Drawing.Point(127, 531);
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
            this.gcTextBoxBiko.TabIndex = 14;
            this.gcTextBoxBiko.TextChanged += new System.EventHandler(this.gcTextBoxBiko_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 403);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 18);
            this.label5.TabIndex = 16;
            this.label5.Text = "金額";
            // 
            // gcContainer1
            // 
            this.gcContainer1.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto);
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
            this.gcContainer1.Location = new System.Drawing.Point(127, 322);
            this.gcContainer1.Name = "gcContainer1";
            this.gcContainer1.Size = new System.Drawing.Size(547, 194);
            this.gcContainer1.TabIndex = 13;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label25, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label25.Location = new System.Drawing.Point(190, 168);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 18);
            this.label25.TabIndex = 32;
            this.label25.Text = "円";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label26, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label26.Location = new System.Drawing.Point(190, 138);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 18);
            this.label26.TabIndex = 31;
            this.label26.Text = "円";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label27, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label27.Location = new System.Drawing.Point(190, 108);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 18);
            this.label27.TabIndex = 30;
            this.label27.Text = "円";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label24, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label24.Location = new System.Drawing.Point(190, 78);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 18);
            this.label24.TabIndex = 29;
            this.label24.Text = "円";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label23, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label23.Location = new System.Drawing.Point(190, 48);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(20, 18);
            this.label23.TabIndex = 28;
            this.label23.Text = "円";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.gcContainer1.SetCaptionFormat(this.label28, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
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
            this.gcContainer1.SetCaptionFormat(this.gcNumMnyTotal, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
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
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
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
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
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
            this.gcContainer1.SetCaptionFormat(this.gcNumMny5, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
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
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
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
            this.gcContainer1.SetCaptionFormat(this.gcNumMny4, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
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
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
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
            this.gcContainer1.SetCaptionFormat(this.gcNumMny3, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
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
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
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
            this.gcContainer1.SetCaptionFormat(this.gcNumMny2, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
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
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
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
            this.gcContainer1.SetCaptionFormat(this.gcNumMny1, new GrapeCity.Win.Containers.CaptionFormat(40, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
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
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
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
            this.gcContainer.SetCaptionFormat(this.gcTextBoxInvoiceNo, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer.SetCaptionText(this.gcTextBoxInvoiceNo, "登録番号\u3000\u3000\u3000  T");
            this.gcTextBoxInvoiceNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxInvoiceNo.DropDown.AllowDrop = false;
            this.gcTextBoxInvoiceNo.Format = "9";
            this.gcTextBoxInvoiceNo.HighlightText = true;
            this.gcTextBoxInvoiceNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxInvoiceNo.Location = new System.Drawing.Point(127, 227);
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
            this.gcTextBoxInvoiceNo.TabIndex = 10;
            this.gcTextBoxInvoiceNo.TextChanged += new System.EventHandler(this.gcTextBoxInvoiceNo_TextChanged);
            // 
            // gcTextBoxupload_date
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxupload_date, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer.SetCaptionText(this.gcTextBoxupload_date, "アップロード日時");
            this.gcTextBoxupload_date.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxupload_date.DropDown.AllowDrop = false;
            this.gcTextBoxupload_date.Enabled = false;
            this.gcTextBoxupload_date.HighlightText = true;
            this.gcTextBoxupload_date.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxupload_date.Location = new System.Drawing.Point(127, 135);
            this.gcTextBoxupload_date.MaxLength = 40;
            this.gcTextBoxupload_date.Name = "gcTextBoxupload_date";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxupload_date, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcTextBoxupload_date.Size = new System.Drawing.Size(215, 22);
            this.gcTextBoxupload_date.TabIndex = 6;
            // 
            // gcNumberFileNo
            // 
            this.gcContainer.SetCaptionFormat(this.gcNumberFileNo, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer.SetCaptionText(this.gcNumberFileNo, "ファイルNo");
            this.gcNumberFileNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberFileNo.DropDown.AllowDrop = false;
            this.gcNumberFileNo.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcNumberFileNo.Enabled = false;
            this.gcNumberFileNo.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberFileNo.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberFileNo.Fields.IntegerPart.GroupSizes = new int[1];
            this.gcNumberFileNo.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumberFileNo.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberFileNo.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberFileNo.HighlightText = true;
            this.gcNumberFileNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberFileNo.Location = new System.Drawing.Point(127, 13);
            this.gcNumberFileNo.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.gcNumberFileNo.Name = "gcNumberFileNo";
            this.gcNumberFileNo.ReadOnly = true;
            this.gcShortcut1.SetShortcuts(this.gcNumberFileNo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcNumberFileNo.Size = new System.Drawing.Size(57, 22);
            this.gcNumberFileNo.Spin.AllowSpin = false;
            this.gcNumberFileNo.Spin.SpinOnKeys = false;
            this.gcNumberFileNo.TabIndex = 0;
            this.gcNumberFileNo.Value = null;
            this.gcNumberFileNo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcNumberEditNo
            // 
            this.gcContainer.SetCaptionFormat(this.gcNumberEditNo, new GrapeCity.Win.Containers.CaptionFormat(60, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer.SetCaptionText(this.gcNumberEditNo, "版");
            this.gcNumberEditNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberEditNo.DropDown.AllowDrop = false;
            this.gcNumberEditNo.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcNumberEditNo.Enabled = false;
            this.gcNumberEditNo.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberEditNo.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberEditNo.Fields.IntegerPart.GroupSizes = new int[1];
            this.gcNumberEditNo.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumberEditNo.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberEditNo.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberEditNo.HighlightText = true;
            this.gcNumberEditNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberEditNo.Location = new System.Drawing.Point(285, 13);
            this.gcNumberEditNo.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.gcNumberEditNo.Name = "gcNumberEditNo";
            this.gcNumberEditNo.ReadOnly = true;
            this.gcShortcut1.SetShortcuts(this.gcNumberEditNo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcNumberEditNo.Size = new System.Drawing.Size(57, 22);
            this.gcNumberEditNo.Spin.AllowSpin = false;
            this.gcNumberEditNo.Spin.SpinOnKeys = false;
            this.gcNumberEditNo.TabIndex = 1;
            this.gcNumberEditNo.Value = null;
            this.gcNumberEditNo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            // 
            // gcContainer2
            // 
            this.gcContainer2.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto);
            this.gcContainer2.Controls.Add(this.pictureBoxKaityo);
            this.gcContainer2.Controls.Add(this.pictureBoxResolution);
            this.gcContainer2.Controls.Add(this.gcNumberKaityo);
            this.gcContainer2.Controls.Add(this.gcNumberpixelHeight);
            this.gcContainer2.Controls.Add(this.gcNumberpixelWidth);
            this.gcContainer2.Controls.Add(this.gcNumberpixel);
            this.gcContainer2.Controls.Add(this.gcNumberVerticalResolution);
            this.gcContainer2.Controls.Add(this.gcNumberHorizontalResolution);
            this.gcContainer2.Controls.Add(this.label21);
            this.gcContainer2.Controls.Add(this.label22);
            this.gcContainer2.Controls.Add(this.label20);
            this.gcContainer2.Controls.Add(this.label17);
            this.gcContainer2.Controls.Add(this.label18);
            this.gcContainer2.Controls.Add(this.label19);
            this.gcContainer2.Controls.Add(this.gcNumberSizeHeight);
            this.gcContainer2.Controls.Add(this.gcNumberSizeWide);
            this.gcContainer2.Controls.Add(this.comboSize);
            this.gcContainer2.Controls.Add(this.label3);
            this.gcContainer2.Controls.Add(this.ucPictureBox);
            this.gcContainer2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer2.Location = new System.Drawing.Point(709, 12);
            this.gcContainer2.Name = "gcContainer2";
            this.gcContainer2.Size = new System.Drawing.Size(344, 538);
            this.gcContainer2.TabIndex = 1;
            // 
            // pictureBoxKaityo
            // 
            this.pictureBoxKaityo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxKaityo.Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.button_ok_22;
            this.pictureBoxKaityo.Location = new System.Drawing.Point(11, 403);
            this.pictureBoxKaityo.Name = "pictureBoxKaityo";
            this.pictureBoxKaityo.Size = new System.Drawing.Size(32, 22);
            this.pictureBoxKaityo.TabIndex = 40;
            this.pictureBoxKaityo.TabStop = false;
            this.pictureBoxKaityo.Visible = false;
            // 
            // pictureBoxResolution
            // 
            this.pictureBoxResolution.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxResolution.Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.button_ok_22;
            this.pictureBoxResolution.Location = new System.Drawing.Point(11, 231);
            this.pictureBoxResolution.Name = "pictureBoxResolution";
            this.pictureBoxResolution.Size = new System.Drawing.Size(32, 22);
            this.pictureBoxResolution.TabIndex = 39;
            this.pictureBoxResolution.TabStop = false;
            this.pictureBoxResolution.Visible = false;
            // 
            // gcNumberKaityo
            // 
            this.gcNumberKaityo.BackColor = System.Drawing.Color.White;
            this.gcContainer2.SetCaptionFormat(this.gcNumberKaityo, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer2.SetCaptionText(this.gcNumberKaityo, "階調");
            this.gcNumberKaityo.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumberKaityo.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumberKaityo.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField7.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberKaityo.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField7,
            numberIntegerPartDisplayField7});
            this.gcNumberKaityo.DropDown.AllowDrop = false;
            this.gcNumberKaityo.Enabled = false;
            this.gcNumberKaityo.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberKaityo.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberKaityo.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumberKaityo.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberKaityo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberKaityo.HighlightText = true;
            this.gcNumberKaityo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumberKaityo.Location = new System.Drawing.Point(148, 406);
            this.gcNumberKaityo.Name = "gcNumberKaityo";
            this.gcShortcut1.SetShortcuts(this.gcNumberKaityo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcNumberKaityo.Size = new System.Drawing.Size(121, 24);
            this.gcNumberKaityo.TabIndex = 5;
            this.gcNumberKaityo.TabStop = false;
            this.gcNumberKaityo.Value = null;
            // 
            // gcNumberpixelHeight
            // 
            this.gcNumberpixelHeight.BackColor = System.Drawing.Color.White;
            this.gcContainer2.SetCaptionFormat(this.gcNumberpixelHeight, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer2.SetCaptionText(this.gcNumberpixelHeight, "高さ");
            this.gcNumberpixelHeight.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumberpixelHeight.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumberpixelHeight.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField8.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberpixelHeight.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField8,
            numberIntegerPartDisplayField8});
            this.gcNumberpixelHeight.DropDown.AllowDrop = false;
            this.gcNumberpixelHeight.Enabled = false;
            this.gcNumberpixelHeight.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberpixelHeight.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberpixelHeight.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumberpixelHeight.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberpixelHeight.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberpixelHeight.HighlightText = true;
            this.gcNumberpixelHeight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumberpixelHeight.Location = new System.Drawing.Point(148, 376);
            this.gcNumberpixelHeight.Name = "gcNumberpixelHeight";
            this.gcShortcut1.SetShortcuts(this.gcNumberpixelHeight, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcNumberpixelHeight.Size = new System.Drawing.Size(121, 24);
            this.gcNumberpixelHeight.TabIndex = 4;
            this.gcNumberpixelHeight.TabStop = false;
            this.gcNumberpixelHeight.Value = null;
            // 
            // gcNumberpixelWidth
            // 
            this.gcNumberpixelWidth.BackColor = System.Drawing.Color.White;
            this.gcContainer2.SetCaptionFormat(this.gcNumberpixelWidth, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer2.SetCaptionText(this.gcNumberpixelWidth, "幅");
            this.gcNumberpixelWidth.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumberpixelWidth.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumberpixelWidth.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField9.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberpixelWidth.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField9,
            numberIntegerPartDisplayField9});
            this.gcNumberpixelWidth.DropDown.AllowDrop = false;
            this.gcNumberpixelWidth.Enabled = false;
            this.gcNumberpixelWidth.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberpixelWidth.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberpixelWidth.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumberpixelWidth.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberpixelWidth.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberpixelWidth.HighlightText = true;
            this.gcNumberpixelWidth.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumberpixelWidth.Location = new System.Drawing.Point(148, 346);
            this.gcNumberpixelWidth.Name = "gcNumberpixelWidth";
            this.gcShortcut1.SetShortcuts(this.gcNumberpixelWidth, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcNumberpixelWidth.Size = new System.Drawing.Size(121, 24);
            this.gcNumberpixelWidth.TabIndex = 3;
            this.gcNumberpixelWidth.TabStop = false;
            this.gcNumberpixelWidth.Value = null;
            // 
            // gcNumberpixel
            // 
            this.gcNumberpixel.BackColor = System.Drawing.Color.White;
            this.gcContainer2.SetCaptionFormat(this.gcNumberpixel, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer2.SetCaptionText(this.gcNumberpixel, "画素数");
            this.gcNumberpixel.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumberpixel.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumberpixel.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField10.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberpixel.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField10,
            numberIntegerPartDisplayField10});
            this.gcNumberpixel.DropDown.AllowDrop = false;
            this.gcNumberpixel.Enabled = false;
            this.gcNumberpixel.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberpixel.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberpixel.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumberpixel.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberpixel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberpixel.HighlightText = true;
            this.gcNumberpixel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumberpixel.Location = new System.Drawing.Point(148, 316);
            this.gcNumberpixel.Name = "gcNumberpixel";
            this.gcShortcut1.SetShortcuts(this.gcNumberpixel, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcNumberpixel.Size = new System.Drawing.Size(121, 24);
            this.gcNumberpixel.TabIndex = 2;
            this.gcNumberpixel.TabStop = false;
            this.gcNumberpixel.Value = null;
            // 
            // gcNumberVerticalResolution
            // 
            this.gcNumberVerticalResolution.BackColor = System.Drawing.Color.White;
            this.gcContainer2.SetCaptionFormat(this.gcNumberVerticalResolution, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer2.SetCaptionText(this.gcNumberVerticalResolution, "垂直方向");
            this.gcNumberVerticalResolution.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumberVerticalResolution.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumberVerticalResolution.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField11.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberVerticalResolution.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField11,
            numberIntegerPartDisplayField11});
            this.gcNumberVerticalResolution.DropDown.AllowDrop = false;
            this.gcNumberVerticalResolution.Enabled = false;
            this.gcNumberVerticalResolution.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberVerticalResolution.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberVerticalResolution.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumberVerticalResolution.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberVerticalResolution.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberVerticalResolution.HighlightText = true;
            this.gcNumberVerticalResolution.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumberVerticalResolution.Location = new System.Drawing.Point(148, 286);
            this.gcNumberVerticalResolution.Name = "gcNumberVerticalResolution";
            this.gcShortcut1.SetShortcuts(this.gcNumberVerticalResolution, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcNumberVerticalResolution.Size = new System.Drawing.Size(121, 24);
            this.gcNumberVerticalResolution.TabIndex = 1;
            this.gcNumberVerticalResolution.TabStop = false;
            this.gcNumberVerticalResolution.Value = null;
            // 
            // gcNumberHorizontalResolution
            // 
            this.gcNumberHorizontalResolution.BackColor = System.Drawing.Color.White;
            this.gcContainer2.SetCaptionFormat(this.gcNumberHorizontalResolution, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer2.SetCaptionText(this.gcNumberHorizontalResolution, "水平方向");
            this.gcNumberHorizontalResolution.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumberHorizontalResolution.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumberHorizontalResolution.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField12.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberHorizontalResolution.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField12,
            numberIntegerPartDisplayField12});
            this.gcNumberHorizontalResolution.DropDown.AllowDrop = false;
            this.gcNumberHorizontalResolution.Enabled = false;
            this.gcNumberHorizontalResolution.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberHorizontalResolution.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberHorizontalResolution.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumberHorizontalResolution.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberHorizontalResolution.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberHorizontalResolution.HighlightText = true;
            this.gcNumberHorizontalResolution.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumberHorizontalResolution.Location = new System.Drawing.Point(148, 256);
            this.gcNumberHorizontalResolution.Name = "gcNumberHorizontalResolution";
            this.gcShortcut1.SetShortcuts(this.gcNumberHorizontalResolution, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcNumberHorizontalResolution.Size = new System.Drawing.Size(121, 24);
            this.gcNumberHorizontalResolution.TabIndex = 0;
            this.gcNumberHorizontalResolution.TabStop = false;
            this.gcNumberHorizontalResolution.Value = null;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.gcContainer2.SetCaptionFormat(this.label21, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label21.Location = new System.Drawing.Point(275, 507);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 18);
            this.label21.TabIndex = 38;
            this.label21.Text = "㎜";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.gcContainer2.SetCaptionFormat(this.label22, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label22.Location = new System.Drawing.Point(275, 476);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 18);
            this.label22.TabIndex = 37;
            this.label22.Text = "㎜";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.gcContainer2.SetCaptionFormat(this.label20, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label20.Location = new System.Drawing.Point(275, 412);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 18);
            this.label20.TabIndex = 36;
            this.label20.Text = "ビット";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.gcContainer2.SetCaptionFormat(this.label17, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label17.Location = new System.Drawing.Point(275, 322);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 18);
            this.label17.TabIndex = 35;
            this.label17.Text = "ピクセル";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.gcContainer2.SetCaptionFormat(this.label18, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label18.Location = new System.Drawing.Point(275, 292);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 18);
            this.label18.TabIndex = 34;
            this.label18.Text = "dpi";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.gcContainer2.SetCaptionFormat(this.label19, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label19.Location = new System.Drawing.Point(275, 262);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(25, 18);
            this.label19.TabIndex = 33;
            this.label19.Text = "dpi";
            // 
            // gcNumberSizeHeight
            // 
            this.gcNumberSizeHeight.BackColor = System.Drawing.Color.White;
            this.gcContainer2.SetCaptionFormat(this.gcNumberSizeHeight, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer2.SetCaptionText(this.gcNumberSizeHeight, "高さ");
            this.gcNumberSizeHeight.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumberSizeHeight.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumberSizeHeight.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField13.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberSizeHeight.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField13,
            numberIntegerPartDisplayField13});
            this.gcNumberSizeHeight.DropDown.AllowDrop = false;
            this.gcNumberSizeHeight.Enabled = false;
            this.gcNumberSizeHeight.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberSizeHeight.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberSizeHeight.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumberSizeHeight.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberSizeHeight.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberSizeHeight.HighlightText = true;
            this.gcNumberSizeHeight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumberSizeHeight.Location = new System.Drawing.Point(148, 500);
            this.gcNumberSizeHeight.Name = "gcNumberSizeHeight";
            this.gcShortcut1.SetShortcuts(this.gcNumberSizeHeight, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcNumberSizeHeight.Size = new System.Drawing.Size(121, 24);
            this.gcNumberSizeHeight.TabIndex = 8;
            this.gcNumberSizeHeight.Value = null;
            // 
            // gcNumberSizeWide
            // 
            this.gcNumberSizeWide.BackColor = System.Drawing.Color.White;
            this.gcContainer2.SetCaptionFormat(this.gcNumberSizeWide, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer2.SetCaptionText(this.gcNumberSizeWide, "幅");
            this.gcNumberSizeWide.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumberSizeWide.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumberSizeWide.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField14.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberSizeWide.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField14,
            numberIntegerPartDisplayField14});
            this.gcNumberSizeWide.DropDown.AllowDrop = false;
            this.gcNumberSizeWide.Enabled = false;
            this.gcNumberSizeWide.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberSizeWide.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumberSizeWide.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumberSizeWide.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberSizeWide.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberSizeWide.HighlightText = true;
            this.gcNumberSizeWide.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumberSizeWide.Location = new System.Drawing.Point(148, 470);
            this.gcNumberSizeWide.Name = "gcNumberSizeWide";
            this.gcShortcut1.SetShortcuts(this.gcNumberSizeWide, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.gcNumberSizeWide.Size = new System.Drawing.Size(121, 24);
            this.gcNumberSizeWide.TabIndex = 7;
            this.gcNumberSizeWide.Value = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.gcContainer2.SetCaptionFormat(this.label3, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.label3.Location = new System.Drawing.Point(49, 231);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 18);
            this.label3.TabIndex = 17;
            this.label3.Text = "解像度";
            // 
            // gcContainer3
            // 
            this.gcContainer3.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto);
            this.gcContainer3.Controls.Add(this.pictureBoxSavecheckSW);
            this.gcContainer3.Controls.Add(this.labelSavecheckSW);
            this.gcContainer3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer3.Location = new System.Drawing.Point(709, 556);
            this.gcContainer3.Name = "gcContainer3";
            this.gcContainer3.Size = new System.Drawing.Size(343, 56);
            this.gcContainer3.TabIndex = 2;
            // 
            // pictureBoxSavecheckSW
            // 
            this.pictureBoxSavecheckSW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxSavecheckSW.Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.button_ok_22;
            this.pictureBoxSavecheckSW.Location = new System.Drawing.Point(11, 17);
            this.pictureBoxSavecheckSW.Name = "pictureBoxSavecheckSW";
            this.pictureBoxSavecheckSW.Size = new System.Drawing.Size(32, 22);
            this.pictureBoxSavecheckSW.TabIndex = 41;
            this.pictureBoxSavecheckSW.TabStop = false;
            this.pictureBoxSavecheckSW.Visible = false;
            // 
            // labelSavecheckSW
            // 
            this.labelSavecheckSW.AutoSize = true;
            this.labelSavecheckSW.Location = new System.Drawing.Point(49, 21);
            this.labelSavecheckSW.Name = "labelSavecheckSW";
            this.labelSavecheckSW.Size = new System.Drawing.Size(224, 18);
            this.labelSavecheckSW.TabIndex = 0;
            this.labelSavecheckSW.Text = "前肢帳簿保存法の要件を満たしています";
            this.labelSavecheckSW.Visible = false;
            // 
            // comboSize
            // 
            this.gcContainer2.SetCaptionText(this.comboSize, "大きさ");
            this.comboSize.FormattingEnabled = true;
            this.comboSize.IniFileKeyName = null;
            this.comboSize.IniFileSecName = null;
            this.comboSize.Location = new System.Drawing.Point(148, 436);
            this.comboSize.Name = "comboSize";
            this.gcShortcut1.SetShortcuts(this.comboSize, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.comboSize.Size = new System.Drawing.Size(121, 26);
            this.comboSize.TabIndex = 6;
            this.comboSize.DropDown += new System.EventHandler(this.comboSize_DropDown);
            this.comboSize.DropDownClosed += new System.EventHandler(this.comboSize_DropDownClosed);
            this.comboSize.SelectedValueChanged += new System.EventHandler(this.comboSize_SelectedValueChanged);
            this.comboSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboSize_KeyDown);
            // 
            // ucPictureBox
            // 
            this.ucPictureBox.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucPictureBox.Location = new System.Drawing.Point(48, 13);
            this.ucPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucPictureBox.Name = "ucPictureBox";
            this.ucPictureBox.Size = new System.Drawing.Size(251, 207);
            this.ucPictureBox.TabIndex = 0;
            this.ucPictureBox.TabStop = false;
            // 
            // ucpictureBoxFileName
            // 
            this.ucpictureBoxFileName.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucpictureBoxFileName.Location = new System.Drawing.Point(663, 106);
            this.ucpictureBoxFileName.Name = "ucpictureBoxFileName";
            this.ucpictureBoxFileName.Size = new System.Drawing.Size(18, 18);
            this.ucpictureBoxFileName.TabIndex = 146;
            this.ucpictureBoxFileName.TabStop = false;
            // 
            // ucpictureBoxDocumentKind
            // 
            this.ucpictureBoxDocumentKind.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucpictureBoxDocumentKind.Location = new System.Drawing.Point(306, 75);
            this.ucpictureBoxDocumentKind.Name = "ucpictureBoxDocumentKind";
            this.ucpictureBoxDocumentKind.Size = new System.Drawing.Size(18, 18);
            this.ucpictureBoxDocumentKind.TabIndex = 145;
            this.ucpictureBoxDocumentKind.TabStop = false;
            // 
            // ucpictureBoxKubun
            // 
            this.ucpictureBoxKubun.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucpictureBoxKubun.Location = new System.Drawing.Point(306, 43);
            this.ucpictureBoxKubun.Name = "ucpictureBoxKubun";
            this.ucpictureBoxKubun.Size = new System.Drawing.Size(18, 18);
            this.ucpictureBoxKubun.TabIndex = 144;
            this.ucpictureBoxKubun.TabStop = false;
            // 
            // ucPayee
            // 
            this.gcContainer.SetCaptionFormat(this.ucPayee, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer.SetCaptionText(this.ucPayee, "取引先");
            this.ucPayee.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucPayee.Location = new System.Drawing.Point(127, 196);
            this.ucPayee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucPayee.Name = "ucPayee";
            this.gcShortcut1.SetShortcuts(this.ucPayee, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucPayee.Size = new System.Drawing.Size(439, 24);
            this.ucPayee.TabIndex = 9;
            this.ucPayee.ValueChanged += new WELSAVO.KouekiZaimu6.Ctl.UcPayeeNameEdit.SelectedIdEventHandler(this.ucPayee_ValueChanged);
            // 
            // ucupload_LoginUserID
            // 
            this.gcContainer.SetCaptionFormat(this.ucupload_LoginUserID, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer.SetCaptionText(this.ucupload_LoginUserID, "登録者");
            this.ucupload_LoginUserID.Enabled = false;
            this.ucupload_LoginUserID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucupload_LoginUserID.Location = new System.Drawing.Point(127, 164);
            this.ucupload_LoginUserID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucupload_LoginUserID.Name = "ucupload_LoginUserID";
            this.gcShortcut1.SetShortcuts(this.ucupload_LoginUserID, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Down,
            System.Windows.Forms.Keys.Return,
            System.Windows.Forms.Keys.Up}, new object[] {
            this.gcShortcut1,
            this.gcShortcut1,
            this.gcShortcut1}, new string[] {
            "NextControl",
            "NextControl",
            "PreviousControl"}));
            this.ucupload_LoginUserID.Size = new System.Drawing.Size(393, 24);
            this.ucupload_LoginUserID.TabIndex = 8;
            // 
            // comboDocumentKind
            // 
            this.comboDocumentKind.CanOtherSet = false;
            this.gcContainer.SetCaptionFormat(this.comboDocumentKind, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer.SetCaptionText(this.comboDocumentKind, "書類区分");
            this.comboDocumentKind.FormattingEnabled = true;
            this.comboDocumentKind.IniFileKeyName = null;
            this.comboDocumentKind.IniFileSecName = null;
            this.comboDocumentKind.Location = new System.Drawing.Point(127, 73);
            this.comboDocumentKind.Name = "comboDocumentKind";
            this.gcShortcut1.SetShortcuts(this.comboDocumentKind, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.comboDocumentKind.Size = new System.Drawing.Size(173, 26);
            this.comboDocumentKind.TabIndex = 3;
            this.comboDocumentKind.DropDown += new System.EventHandler(this.comboDocumentKind_DropDown);
            this.comboDocumentKind.DropDownClosed += new System.EventHandler(this.comboDocumentKind_DropDownClosed);
            this.comboDocumentKind.SelectedValueChanged += new System.EventHandler(this.comboDocumentKind_SelectedValueChanged);
            this.comboDocumentKind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboDocumentKind_KeyDown);
            // 
            // comboKubun
            // 
            this.gcContainer.SetCaptionFormat(this.comboKubun, new GrapeCity.Win.Containers.CaptionFormat(110, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.Auto));
            this.gcContainer.SetCaptionText(this.comboKubun, "区分");
            this.comboKubun.FormattingEnabled = true;
            this.comboKubun.IniFileKeyName = null;
            this.comboKubun.IniFileSecName = null;
            this.comboKubun.Location = new System.Drawing.Point(127, 41);
            this.comboKubun.Name = "comboKubun";
            this.gcShortcut1.SetShortcuts(this.comboKubun, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.comboKubun.Size = new System.Drawing.Size(173, 26);
            this.comboKubun.TabIndex = 2;
            this.comboKubun.DropDown += new System.EventHandler(this.comboKubun_DropDown);
            this.comboKubun.DropDownClosed += new System.EventHandler(this.comboKubun_DropDownClosed);
            this.comboKubun.SelectedValueChanged += new System.EventHandler(this.comboKubun_SelectedValueChanged);
            this.comboKubun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboKubun_KeyDown);
            // 
            // DialogJournalFile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1066, 655);
            this.Controls.Add(this.gcContainer3);
            this.Controls.Add(this.gcContainer2);
            this.Controls.Add(this.gcContainer);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.buttonClose);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogJournalFile";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "仕訳添付ファイル";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogJournalFile_FormClosing);
            this.Load += new System.EventHandler(this.DialogJournalFile_Load);
            this.gcContainer.ResumeLayout(false);
            this.gcContainer.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberBranchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTimeJyuryoYMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTimeTorihikiYMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxFileName)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxupload_date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberFileNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberEditNo)).EndInit();
            this.gcContainer2.ResumeLayout(false);
            this.gcContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKaityo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberKaityo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberpixelHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberpixelWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberpixel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberVerticalResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberHorizontalResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSizeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSizeWide)).EndInit();
            this.gcContainer3.ResumeLayout(false);
            this.gcContainer3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSavecheckSW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxDocumentKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpictureBoxKubun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPayee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucupload_LoginUserID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDocumentKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboKubun)).EndInit();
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
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxupload_date;
        private Ctl.UcUser ucupload_LoginUserID;
        private GrapeCity.Win.Editors.GcNumber gcNumberFileNo;
        private GrapeCity.Win.Editors.GcNumber gcNumberEditNo;
        private Ctl.UcComboDocumentKind comboDocumentKind;
        private Ctl.UcComboKubun comboKubun;
        private GrapeCity.Win.Containers.GcContainer gcContainer2;
        private GrapeCity.Win.Editors.GcNumber gcNumberKaityo;
        private GrapeCity.Win.Editors.GcNumber gcNumberpixelHeight;
        private GrapeCity.Win.Editors.GcNumber gcNumberpixelWidth;
        private GrapeCity.Win.Editors.GcNumber gcNumberpixel;
        private GrapeCity.Win.Editors.GcNumber gcNumberVerticalResolution;
        private GrapeCity.Win.Editors.GcNumber gcNumberHorizontalResolution;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private GrapeCity.Win.Editors.GcNumber gcNumberSizeHeight;
        private GrapeCity.Win.Editors.GcNumber gcNumberSizeWide;
        private Ctl.UcComboSize comboSize;
        private System.Windows.Forms.Label label3;
        private Ctl.UcPictureBox ucPictureBox;
        private GrapeCity.Win.Containers.GcContainer gcContainer3;
        private System.Windows.Forms.Label labelSavecheckSW;
        private System.Windows.Forms.Button btnEditList;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxFileName;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Ctl.UcPayeeNameEdit ucPayee;
        private System.Windows.Forms.PictureBox pictureBoxKaityo;
        private System.Windows.Forms.PictureBox pictureBoxResolution;
        private System.Windows.Forms.PictureBox pictureBoxSavecheckSW;
        private GrapeCity.Win.Editors.GcDateTime gcDateTimeJyuryoYMD;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton2;
        private GrapeCity.Win.Editors.GcDateTime gcDateTimeTorihikiYMD;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton1;
        private GrapeCity.Win.Editors.GcNumber gcNumberBranchNo;
        private Ctl.UcInfoPicture ucpictureBoxKubun;
        private Ctl.UcInfoPicture ucpictureBoxDocumentKind;
        private Ctl.UcInfoPicture ucpictureBoxFileName;
        private GrapeCity.Win.Buttons.GcDropDownButton gcDropDownButtonFileOpen;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPC;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCloud;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
    }
}
