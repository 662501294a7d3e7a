namespace WELSAVO.KouekiZaimu6.DBMent
{
    public partial class FormMasKamokuInp
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField2 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField2 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasKamokuInp));
            panelCommands = new System.Windows.Forms.Panel();
            linkLabelHelp = new System.Windows.Forms.LinkLabel();
            lblMode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblKana = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.gcTextDisplayName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.dsKamoku = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.gcTextName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.lblID = new System.Windows.Forms.Label();
            this.tplMstHojyo1 = new WELSAVO.KouekiZaimu6.Tpl.TplMstHojyo();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.gcIme = new GrapeCity.Win.Editors.GcIme();
            this.label7 = new System.Windows.Forms.Label();
            this.gcTextShortName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextKamokuID = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ucComboZanKubun1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboZanKubun();
            this.gcNumInpID = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.checkBoxInsider = new System.Windows.Forms.CheckBox();
            this.checkBoxCashReport = new System.Windows.Forms.CheckBox();
            this.checkBoxSikin = new System.Windows.Forms.CheckBox();
            this.checkBoxCash = new System.Windows.Forms.CheckBox();
            this.checkBoxHojyoFlg = new System.Windows.Forms.CheckBox();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.ucTaxIdDr = new WELSAVO.KouekiZaimu6.Ctl.UcTaxId();
            this.ucTaxIdCr = new WELSAVO.KouekiZaimu6.Ctl.UcTaxId();
            this.ucComboKamokuType1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboKamokuType();
            this.checkBoxExpect = new System.Windows.Forms.CheckBox();
            this.ucKamokuCr = new WELSAVO.KouekiZaimu6.Ctl.UcKamokuInput2();
            this.ucKamokuDr = new WELSAVO.KouekiZaimu6.Ctl.UcKamokuInput2();
            this.checkBoxDrMinusCr = new System.Windows.Forms.CheckBox();
            this.checkBoxCrMinusDr = new System.Windows.Forms.CheckBox();
            this.gcNumHojyoCD = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcTextHojyoShortName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextHojyoName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.checkBoxDownKamokuNonPrn = new System.Windows.Forms.CheckBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.ucComboAutoCreateCFKamoku1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboAutoCreateCFKamoku();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gbHojyo = new System.Windows.Forms.GroupBox();
            this.groupBoxAddRow = new System.Windows.Forms.GroupBox();
            this.lblBranchID = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.gcMultiRowBranch = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.m科目TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M科目TableAdapter();
            this.gbBody = new System.Windows.Forms.GroupBox();
            this.gbAutoCreateCFKamoku = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.gbPL = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gpTax = new System.Windows.Forms.GroupBox();
            this.gbInputID = new System.Windows.Forms.GroupBox();
            this.gbKamokuType = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dsKamokuRef = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.label10 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.m集計期間TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters.M集計期間TableAdapter();
            this.dsCalc = new WELSAVO.KouekiZaimu6.Data.DsCalc();
            this.dsSeg = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.qMasSubSegDspTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.QMasSubSegDspTableAdapter();
            this.gcContainerMain.SuspendLayout();
            panelCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextDisplayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextKamokuID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboZanKubun1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumInpID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTaxIdDr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTaxIdCr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKamokuType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuCr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuDr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumHojyoCD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextHojyoShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextHojyoName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboAutoCreateCFKamoku1)).BeginInit();
            this.gbHojyo.SuspendLayout();
            this.groupBoxAddRow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowBranch)).BeginInit();
            this.gbBody.SuspendLayout();
            this.gbAutoCreateCFKamoku.SuspendLayout();
            this.gbPL.SuspendLayout();
            this.gpTax.SuspendLayout();
            this.gbInputID.SuspendLayout();
            this.gbKamokuType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).BeginInit();
            this.SuspendLayout();
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.gbBody);
            this.gcContainerMain.Controls.Add(this.gbHojyo);
            this.gcContainerMain.Controls.Add(this.label10);
            this.gcContainerMain.Controls.Add(this.label11);
            this.gcContainerMain.Controls.Add(this.label1);
            this.gcContainerMain.Controls.Add(this.lblKana);
            this.gcContainerMain.Controls.Add(this.lblName);
            this.gcContainerMain.Controls.Add(this.gcTextShortName);
            this.gcContainerMain.Controls.Add(this.gcTextKamokuID);
            this.gcContainerMain.Controls.Add(this.gcTextDisplayName);
            this.gcContainerMain.Controls.Add(this.gcTextName);
            this.gcContainerMain.Controls.Add(this.checkBoxDownKamokuNonPrn);
            this.gcContainerMain.Controls.Add(this.label7);
            this.gcContainerMain.Controls.Add(this.lblID);
            this.gcContainerMain.Controls.Add(panelCommands);
            this.gcContainerMain.Size = new System.Drawing.Size(1004, 699);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(panelCommands, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.lblID, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label7, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.checkBoxDownKamokuNonPrn, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextName, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextDisplayName, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextKamokuID, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextShortName, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.lblName, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.lblKana, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label11, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label10, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gbHojyo, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gbBody, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 659);
            // 
            // panelCommands
            // 
            panelCommands.BackColor = System.Drawing.Color.Green;
            panelCommands.Controls.Add(linkLabelHelp);
            panelCommands.Controls.Add(lblMode);
            panelCommands.Dock = System.Windows.Forms.DockStyle.Top;
            panelCommands.Location = new System.Drawing.Point(0, 0);
            panelCommands.Name = "panelCommands";
            panelCommands.Size = new System.Drawing.Size(1004, 27);
            panelCommands.TabIndex = 2;
            // 
            // linkLabelHelp
            // 
            linkLabelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            linkLabelHelp.AutoSize = true;
            linkLabelHelp.LinkColor = System.Drawing.Color.White;
            linkLabelHelp.Location = new System.Drawing.Point(967, 7);
            linkLabelHelp.Name = "linkLabelHelp";
            linkLabelHelp.Size = new System.Drawing.Size(44, 18);
            linkLabelHelp.TabIndex = 3;
            linkLabelHelp.TabStop = true;
            linkLabelHelp.Text = "ヘルプ";
            linkLabelHelp.Visible = false;
            // 
            // lblMode
            // 
            lblMode.BackColor = System.Drawing.Color.DarkGray;
            lblMode.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblMode.ForeColor = System.Drawing.Color.White;
            lblMode.Location = new System.Drawing.Point(-2, 0);
            lblMode.Name = "lblMode";
            lblMode.Size = new System.Drawing.Size(178, 27);
            lblMode.TabIndex = 0;
            lblMode.Text = "新　規　登　録";
            lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(350, 174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "（漢字10文字）";
            // 
            // lblKana
            // 
            this.lblKana.AutoSize = true;
            this.lblKana.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKana.Location = new System.Drawing.Point(35, 142);
            this.lblKana.Name = "lblKana";
            this.lblKana.Size = new System.Drawing.Size(70, 23);
            this.lblKana.TabIndex = 13;
            this.lblKana.Text = "画面表示";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName.Location = new System.Drawing.Point(11, 68);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 23);
            this.lblName.TabIndex = 10;
            this.lblName.Text = "科目正式名称";
            // 
            // gcTextDisplayName
            // 
            this.gcTextDisplayName.AcceptsCrLf = GrapeCity.Win.Editors.CrLfMode.Filter;
            this.gcTextDisplayName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextDisplayName.DisabledBackColor = System.Drawing.SystemColors.Window;
            this.gcTextDisplayName.DisabledForeColor = System.Drawing.Color.Black;
            this.gcTextDisplayName.ExitOnLastChar = true;
            this.gcTextDisplayName.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextDisplayName.HighlightText = true;
            this.gcTextDisplayName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextDisplayName.Location = new System.Drawing.Point(111, 142);
            this.gcTextDisplayName.MaxLength = 30;
            this.gcTextDisplayName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.gcTextDisplayName.Name = "gcTextDisplayName";
            this.gcShortcut1.SetShortcuts(this.gcTextDisplayName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextDisplayName.Size = new System.Drawing.Size(233, 24);
            this.gcTextDisplayName.TabIndex = 1;
            // 
            // dsKamoku
            // 
            this.dsKamoku.DataSetName = "DsKamoku";
            this.dsKamoku.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gcTextName
            // 
            this.gcTextName.DisabledBackColor = System.Drawing.SystemColors.Window;
            this.gcTextName.DisabledForeColor = System.Drawing.Color.Black;
            this.gcTextName.ExitOnLastChar = true;
            this.gcTextName.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextName.HighlightText = true;
            this.gcTextName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.gcTextName.Location = new System.Drawing.Point(111, 68);
            this.gcTextName.MaxLength = 50;
            this.gcTextName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.gcTextName.MaxLineCount = 2;
            this.gcTextName.Multiline = true;
            this.gcTextName.Name = "gcTextName";
            this.gcShortcut1.SetShortcuts(this.gcTextName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextName.Size = new System.Drawing.Size(233, 56);
            this.gcTextName.TabIndex = 0;
            this.gcTextName.Text = "ああああああああああいいいいい\r\nああああああ";
            this.gcTextName.Leave += new System.EventHandler(this.gcTextName_Leave);
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblID.Location = new System.Drawing.Point(18, 39);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(87, 23);
            this.lblID.TabIndex = 8;
            this.lblID.Text = "科目内部ID";
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.Red;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.ForeColor = System.Drawing.Color.White;
            this.buttonDelete.Location = new System.Drawing.Point(381, 103);
            this.buttonDelete.Name = "buttonDelete";
            this.gcShortcut1.SetShortcuts(this.buttonDelete, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.buttonDelete.Size = new System.Drawing.Size(75, 25);
            this.buttonDelete.TabIndex = 0;
            this.buttonDelete.Text = "行削除";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(65, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 23);
            this.label7.TabIndex = 8;
            this.label7.Text = "略称";
            // 
            // gcTextShortName
            // 
            this.gcTextShortName.AcceptsCrLf = GrapeCity.Win.Editors.CrLfMode.Filter;
            this.gcTextShortName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextShortName.DisabledBackColor = System.Drawing.SystemColors.Window;
            this.gcTextShortName.DisabledForeColor = System.Drawing.Color.Black;
            this.gcTextShortName.ExitOnLastChar = true;
            this.gcTextShortName.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextShortName.HighlightText = true;
            this.gcTextShortName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextShortName.Location = new System.Drawing.Point(111, 171);
            this.gcTextShortName.MaxLength = 20;
            this.gcTextShortName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.gcTextShortName.Name = "gcTextShortName";
            this.gcShortcut1.SetShortcuts(this.gcTextShortName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextShortName.Size = new System.Drawing.Size(233, 24);
            this.gcTextShortName.TabIndex = 2;
            // 
            // gcTextKamokuID
            // 
            this.gcTextKamokuID.BackColor = System.Drawing.Color.MistyRose;
            this.gcTextKamokuID.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextKamokuID.DisabledBackColor = System.Drawing.Color.MistyRose;
            this.gcTextKamokuID.DisabledForeColor = System.Drawing.Color.DimGray;
            this.gcTextKamokuID.Enabled = false;
            this.gcTextKamokuID.ExitOnLastChar = true;
            this.gcTextKamokuID.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextKamokuID.Format = "9A";
            this.gcTextKamokuID.Location = new System.Drawing.Point(111, 38);
            this.gcTextKamokuID.MaxLength = 13;
            this.gcTextKamokuID.Name = "gcTextKamokuID";
            this.gcTextKamokuID.Size = new System.Drawing.Size(147, 24);
            this.gcTextKamokuID.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(350, 142);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 17);
            this.label11.TabIndex = 12;
            this.label11.Text = "（漢字15文字）";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(34, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 23);
            this.label2.TabIndex = 10;
            this.label2.Text = "入力ID";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(30, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 23);
            this.label13.TabIndex = 10;
            this.label13.Text = "正残区分";
            // 
            // ucComboZanKubun1
            // 
            this.ucComboZanKubun1.FormattingEnabled = true;
            this.ucComboZanKubun1.Location = new System.Drawing.Point(106, 17);
            this.ucComboZanKubun1.Name = "ucComboZanKubun1";
            this.gcShortcut1.SetShortcuts(this.ucComboZanKubun1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboZanKubun1.Size = new System.Drawing.Size(121, 26);
            this.ucComboZanKubun1.TabIndex = 0;
            // 
            // gcNumInpID
            // 
            this.gcNumInpID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumInpID.DisabledBackColor = System.Drawing.Color.MistyRose;
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        4};
            numberIntegerPartDisplayField1.MinDigits = 0;
            this.gcNumInpID.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField1,
            numberIntegerPartDisplayField1});
            this.gcNumInpID.DropDown.AllowDrop = false;
            this.gcNumInpID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumInpID.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumInpID.Fields.IntegerPart.MaxDigits = 4;
            this.gcNumInpID.Fields.SignPrefix.NegativePattern = "";
            this.gcNumInpID.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumInpID.HighlightText = true;
            this.gcNumInpID.Location = new System.Drawing.Point(97, 17);
            this.gcNumInpID.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.gcNumInpID.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.gcNumInpID.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.gcNumInpID.Name = "gcNumInpID";
            this.gcShortcut1.SetShortcuts(this.gcNumInpID, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcNumInpID.Size = new System.Drawing.Size(82, 25);
            this.gcNumInpID.Spin.AllowSpin = false;
            this.gcNumInpID.TabIndex = 0;
            this.gcNumInpID.Value = ((decimal?)(null));
            this.gcNumInpID.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // checkBoxInsider
            // 
            this.checkBoxInsider.AutoSize = true;
            this.checkBoxInsider.Location = new System.Drawing.Point(34, 163);
            this.checkBoxInsider.Name = "checkBoxInsider";
            this.gcShortcut1.SetShortcuts(this.checkBoxInsider, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxInsider.Size = new System.Drawing.Size(75, 22);
            this.checkBoxInsider.TabIndex = 1;
            this.checkBoxInsider.Text = "内部取引";
            this.checkBoxInsider.UseVisualStyleBackColor = true;
            // 
            // checkBoxCashReport
            // 
            this.checkBoxCashReport.AutoSize = true;
            this.checkBoxCashReport.Location = new System.Drawing.Point(34, 191);
            this.checkBoxCashReport.Name = "checkBoxCashReport";
            this.gcShortcut1.SetShortcuts(this.checkBoxCashReport, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxCashReport.Size = new System.Drawing.Size(99, 22);
            this.checkBoxCashReport.TabIndex = 2;
            this.checkBoxCashReport.Text = "現預金日計表";
            this.checkBoxCashReport.UseVisualStyleBackColor = true;
            // 
            // checkBoxSikin
            // 
            this.checkBoxSikin.AutoSize = true;
            this.checkBoxSikin.Location = new System.Drawing.Point(152, 163);
            this.checkBoxSikin.Name = "checkBoxSikin";
            this.gcShortcut1.SetShortcuts(this.checkBoxSikin, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxSikin.Size = new System.Drawing.Size(75, 22);
            this.checkBoxSikin.TabIndex = 3;
            this.checkBoxSikin.Text = "資金科目";
            this.checkBoxSikin.UseVisualStyleBackColor = true;
            this.checkBoxSikin.CheckedChanged += new System.EventHandler(this.checkBoxSikin_CheckedChanged);
            // 
            // checkBoxCash
            // 
            this.checkBoxCash.AutoSize = true;
            this.checkBoxCash.Location = new System.Drawing.Point(152, 191);
            this.checkBoxCash.Name = "checkBoxCash";
            this.gcShortcut1.SetShortcuts(this.checkBoxCash, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxCash.Size = new System.Drawing.Size(111, 22);
            this.checkBoxCash.TabIndex = 4;
            this.checkBoxCash.Text = "現金及び同等物";
            this.checkBoxCash.UseVisualStyleBackColor = true;
            // 
            // checkBoxHojyoFlg
            // 
            this.checkBoxHojyoFlg.AutoSize = true;
            this.checkBoxHojyoFlg.Location = new System.Drawing.Point(268, 163);
            this.checkBoxHojyoFlg.Name = "checkBoxHojyoFlg";
            this.gcShortcut1.SetShortcuts(this.checkBoxHojyoFlg, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxHojyoFlg.Size = new System.Drawing.Size(75, 22);
            this.checkBoxHojyoFlg.TabIndex = 5;
            this.checkBoxHojyoFlg.Text = "補助科目";
            this.checkBoxHojyoFlg.UseVisualStyleBackColor = true;
            this.checkBoxHojyoFlg.CheckedChanged += new System.EventHandler(this.checkBoxHojyoFlg_CheckedChanged);
            // 
            // ucTaxIdDr
            // 
            this.ucTaxIdDr.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucTaxIdDr.InputOnly = false;
            this.ucTaxIdDr.Location = new System.Drawing.Point(97, 18);
            this.ucTaxIdDr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucTaxIdDr.Name = "ucTaxIdDr";
            this.gcShortcut1.SetShortcuts(this.ucTaxIdDr, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucTaxIdDr.Size = new System.Drawing.Size(367, 25);
            this.ucTaxIdDr.TabIndex = 0;
            this.ucTaxIdDr.TaxType = null;
            // 
            // ucTaxIdCr
            // 
            this.ucTaxIdCr.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucTaxIdCr.InputOnly = false;
            this.ucTaxIdCr.Location = new System.Drawing.Point(97, 47);
            this.ucTaxIdCr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucTaxIdCr.Name = "ucTaxIdCr";
            this.gcShortcut1.SetShortcuts(this.ucTaxIdCr, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucTaxIdCr.Size = new System.Drawing.Size(367, 25);
            this.ucTaxIdCr.TabIndex = 1;
            this.ucTaxIdCr.TaxType = null;
            // 
            // ucComboKamokuType1
            // 
            this.ucComboKamokuType1.FormattingEnabled = true;
            this.ucComboKamokuType1.Location = new System.Drawing.Point(97, 16);
            this.ucComboKamokuType1.Name = "ucComboKamokuType1";
            this.gcShortcut1.SetShortcuts(this.ucComboKamokuType1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboKamokuType1.Size = new System.Drawing.Size(121, 26);
            this.ucComboKamokuType1.TabIndex = 0;
            // 
            // checkBoxExpect
            // 
            this.checkBoxExpect.AutoSize = true;
            this.checkBoxExpect.Location = new System.Drawing.Point(268, 191);
            this.checkBoxExpect.Name = "checkBoxExpect";
            this.gcShortcut1.SetShortcuts(this.checkBoxExpect, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxExpect.Size = new System.Drawing.Size(63, 22);
            this.checkBoxExpect.TabIndex = 6;
            this.checkBoxExpect.Text = "引当金";
            this.checkBoxExpect.UseVisualStyleBackColor = true;
            // 
            // ucKamokuCr
            // 
            this.ucKamokuCr.ABKaikei = WELSAVO.KouekiZaimu6.Common.ABKaikeiType.AKaikei;
            this.ucKamokuCr.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucKamokuCr.InputID = null;
            this.ucKamokuCr.itemsKamokuFirstChar = null;
            this.ucKamokuCr.kamokuSeisituFilter = "";
            this.ucKamokuCr.Location = new System.Drawing.Point(86, 50);
            this.ucKamokuCr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucKamokuCr.Name = "ucKamokuCr";
            this.ucKamokuCr.SegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucKamokuCr, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucKamokuCr.Size = new System.Drawing.Size(311, 25);
            this.ucKamokuCr.SizeFix = false;
            this.ucKamokuCr.subSegId = 0;
            this.ucKamokuCr.TabIndex = 2;
            this.ucKamokuCr.year = 0;
            // 
            // ucKamokuDr
            // 
            this.ucKamokuDr.ABKaikei = WELSAVO.KouekiZaimu6.Common.ABKaikeiType.AKaikei;
            this.ucKamokuDr.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucKamokuDr.InputID = null;
            this.ucKamokuDr.itemsKamokuFirstChar = null;
            this.ucKamokuDr.kamokuSeisituFilter = "";
            this.ucKamokuDr.Location = new System.Drawing.Point(86, 17);
            this.ucKamokuDr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucKamokuDr.Name = "ucKamokuDr";
            this.ucKamokuDr.SegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucKamokuDr, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucKamokuDr.Size = new System.Drawing.Size(311, 25);
            this.ucKamokuDr.SizeFix = false;
            this.ucKamokuDr.subSegId = 0;
            this.ucKamokuDr.TabIndex = 0;
            this.ucKamokuDr.year = 0;
            // 
            // checkBoxDrMinusCr
            // 
            this.checkBoxDrMinusCr.AutoSize = true;
            this.checkBoxDrMinusCr.Location = new System.Drawing.Point(403, 17);
            this.checkBoxDrMinusCr.Name = "checkBoxDrMinusCr";
            this.gcShortcut1.SetShortcuts(this.checkBoxDrMinusCr, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxDrMinusCr.Size = new System.Drawing.Size(87, 22);
            this.checkBoxDrMinusCr.TabIndex = 1;
            this.checkBoxDrMinusCr.Text = "貸マイナス";
            this.checkBoxDrMinusCr.UseVisualStyleBackColor = true;
            // 
            // checkBoxCrMinusDr
            // 
            this.checkBoxCrMinusDr.AutoSize = true;
            this.checkBoxCrMinusDr.Location = new System.Drawing.Point(403, 50);
            this.checkBoxCrMinusDr.Name = "checkBoxCrMinusDr";
            this.gcShortcut1.SetShortcuts(this.checkBoxCrMinusDr, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxCrMinusDr.Size = new System.Drawing.Size(87, 22);
            this.checkBoxCrMinusDr.TabIndex = 3;
            this.checkBoxCrMinusDr.Text = "借マイナス";
            this.checkBoxCrMinusDr.UseVisualStyleBackColor = true;
            // 
            // gcNumHojyoCD
            // 
            this.gcNumHojyoCD.BackColor = System.Drawing.Color.MistyRose;
            this.gcNumHojyoCD.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumHojyoCD.DisabledBackColor = System.Drawing.Color.MistyRose;
            numberIntegerPartDisplayField2.GroupSizes = new int[] {
        4};
            numberIntegerPartDisplayField2.MinDigits = 0;
            this.gcNumHojyoCD.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField2,
            numberIntegerPartDisplayField2});
            this.gcNumHojyoCD.DropDown.AllowDrop = false;
            this.gcNumHojyoCD.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumHojyoCD.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumHojyoCD.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumHojyoCD.Fields.SignPrefix.NegativePattern = "";
            this.gcNumHojyoCD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumHojyoCD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumHojyoCD.Location = new System.Drawing.Point(50, 25);
            this.gcNumHojyoCD.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.gcNumHojyoCD.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.gcNumHojyoCD.Name = "gcNumHojyoCD";
            this.gcShortcut1.SetShortcuts(this.gcNumHojyoCD, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcNumHojyoCD.Size = new System.Drawing.Size(82, 24);
            this.gcNumHojyoCD.Spin.AllowSpin = false;
            this.gcNumHojyoCD.TabIndex = 0;
            this.gcNumHojyoCD.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcTextHojyoShortName
            // 
            this.gcTextHojyoShortName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextHojyoShortName.DisabledBackColor = System.Drawing.SystemColors.Window;
            this.gcTextHojyoShortName.DisabledForeColor = System.Drawing.Color.Black;
            this.gcTextHojyoShortName.ExitOnLastChar = true;
            this.gcTextHojyoShortName.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextHojyoShortName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextHojyoShortName.Location = new System.Drawing.Point(50, 85);
            this.gcTextHojyoShortName.MaxLength = 20;
            this.gcTextHojyoShortName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.gcTextHojyoShortName.Name = "gcTextHojyoShortName";
            this.gcShortcut1.SetShortcuts(this.gcTextHojyoShortName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextHojyoShortName.Size = new System.Drawing.Size(127, 24);
            this.gcTextHojyoShortName.TabIndex = 2;
            // 
            // gcTextHojyoName
            // 
            this.gcTextHojyoName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextHojyoName.DisabledBackColor = System.Drawing.SystemColors.Window;
            this.gcTextHojyoName.DisabledForeColor = System.Drawing.Color.Black;
            this.gcTextHojyoName.ExitOnLastChar = true;
            this.gcTextHojyoName.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextHojyoName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextHojyoName.Location = new System.Drawing.Point(50, 55);
            this.gcTextHojyoName.MaxLength = 40;
            this.gcTextHojyoName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            this.gcTextHojyoName.Name = "gcTextHojyoName";
            this.gcShortcut1.SetShortcuts(this.gcTextHojyoName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextHojyoName.Size = new System.Drawing.Size(312, 24);
            this.gcTextHojyoName.TabIndex = 1;
            this.gcTextHojyoName.Leave += new System.EventHandler(this.gcTextHojyoName_Leave);
            // 
            // checkBoxDownKamokuNonPrn
            // 
            this.checkBoxDownKamokuNonPrn.AutoSize = true;
            this.checkBoxDownKamokuNonPrn.Location = new System.Drawing.Point(269, 38);
            this.checkBoxDownKamokuNonPrn.Name = "checkBoxDownKamokuNonPrn";
            this.gcShortcut1.SetShortcuts(this.checkBoxDownKamokuNonPrn, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxDownKamokuNonPrn.Size = new System.Drawing.Size(207, 22);
            this.checkBoxDownKamokuNonPrn.TabIndex = 22;
            this.checkBoxDownKamokuNonPrn.Text = "下階層科目を決算書に表示しない";
            this.checkBoxDownKamokuNonPrn.UseVisualStyleBackColor = true;
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.Green;
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdd.ForeColor = System.Drawing.Color.White;
            this.buttonAdd.Location = new System.Drawing.Point(288, 88);
            this.buttonAdd.Name = "buttonAdd";
            this.gcShortcut1.SetShortcuts(this.buttonAdd, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.buttonAdd.Size = new System.Drawing.Size(75, 25);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "追加";
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // ucComboAutoCreateCFKamoku1
            // 
            this.ucComboAutoCreateCFKamoku1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboAutoCreateCFKamoku1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboAutoCreateCFKamoku1.FormattingEnabled = true;
            this.ucComboAutoCreateCFKamoku1.Location = new System.Drawing.Point(164, 15);
            this.ucComboAutoCreateCFKamoku1.Name = "ucComboAutoCreateCFKamoku1";
            this.gcShortcut1.SetShortcuts(this.ucComboAutoCreateCFKamoku1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboAutoCreateCFKamoku1.Size = new System.Drawing.Size(121, 26);
            this.ucComboAutoCreateCFKamoku1.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(4, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 23);
            this.label3.TabIndex = 10;
            this.label3.Text = "借方消費税";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(4, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 23);
            this.label4.TabIndex = 10;
            this.label4.Text = "貸方消費税";
            // 
            // gbHojyo
            // 
            this.gbHojyo.Controls.Add(this.groupBoxAddRow);
            this.gbHojyo.Controls.Add(this.gcMultiRowBranch);
            this.gbHojyo.Controls.Add(this.buttonDelete);
            this.gbHojyo.Location = new System.Drawing.Point(530, 97);
            this.gbHojyo.Name = "gbHojyo";
            this.gbHojyo.Size = new System.Drawing.Size(462, 559);
            this.gbHojyo.TabIndex = 24;
            this.gbHojyo.TabStop = false;
            // 
            // groupBoxAddRow
            // 
            this.groupBoxAddRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAddRow.Controls.Add(this.buttonAdd);
            this.groupBoxAddRow.Controls.Add(this.lblBranchID);
            this.groupBoxAddRow.Controls.Add(this.gcNumHojyoCD);
            this.groupBoxAddRow.Controls.Add(this.label15);
            this.groupBoxAddRow.Controls.Add(this.label16);
            this.groupBoxAddRow.Controls.Add(this.gcTextHojyoShortName);
            this.groupBoxAddRow.Controls.Add(this.gcTextHojyoName);
            this.groupBoxAddRow.Location = new System.Drawing.Point(6, 15);
            this.groupBoxAddRow.Name = "groupBoxAddRow";
            this.groupBoxAddRow.Size = new System.Drawing.Size(369, 119);
            this.groupBoxAddRow.TabIndex = 21;
            this.groupBoxAddRow.TabStop = false;
            this.groupBoxAddRow.Text = "補助科目の新規追加";
            // 
            // lblBranchID
            // 
            this.lblBranchID.AutoSize = true;
            this.lblBranchID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBranchID.Location = new System.Drawing.Point(6, 28);
            this.lblBranchID.Name = "lblBranchID";
            this.lblBranchID.Size = new System.Drawing.Size(44, 18);
            this.lblBranchID.TabIndex = 0;
            this.lblBranchID.Text = "コード";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(12, 89);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 18);
            this.label15.TabIndex = 5;
            this.label15.Text = "略称";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new System.Drawing.Point(12, 55);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 18);
            this.label16.TabIndex = 2;
            this.label16.Text = "名称";
            // 
            // gcMultiRowBranch
            // 
            this.gcMultiRowBranch.AllowUserToAddRows = false;
            this.gcMultiRowBranch.AllowUserToDeleteRows = false;
            this.gcMultiRowBranch.Location = new System.Drawing.Point(6, 139);
            this.gcMultiRowBranch.MultiSelect = false;
            this.gcMultiRowBranch.Name = "gcMultiRowBranch";
            this.gcMultiRowBranch.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gcMultiRowBranch.Size = new System.Drawing.Size(449, 414);
            this.gcMultiRowBranch.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRowBranch.TabIndex = 1;
            this.gcMultiRowBranch.Template = this.tplMstHojyo1;
            // 
            // m科目TableAdapter
            // 
            this.m科目TableAdapter.ClearBeforeFill = true;
            // 
            // gbBody
            // 
            this.gbBody.Controls.Add(this.gbAutoCreateCFKamoku);
            this.gbBody.Controls.Add(this.gbPL);
            this.gbBody.Controls.Add(this.gpTax);
            this.gbBody.Controls.Add(this.gbInputID);
            this.gbBody.Controls.Add(this.gbKamokuType);
            this.gbBody.Controls.Add(this.label13);
            this.gbBody.Controls.Add(this.checkBoxExpect);
            this.gbBody.Controls.Add(this.checkBoxHojyoFlg);
            this.gbBody.Controls.Add(this.checkBoxCash);
            this.gbBody.Controls.Add(this.ucComboZanKubun1);
            this.gbBody.Controls.Add(this.checkBoxSikin);
            this.gbBody.Controls.Add(this.checkBoxInsider);
            this.gbBody.Controls.Add(this.checkBoxCashReport);
            this.gbBody.Location = new System.Drawing.Point(11, 197);
            this.gbBody.Name = "gbBody";
            this.gbBody.Size = new System.Drawing.Size(513, 459);
            this.gbBody.TabIndex = 3;
            this.gbBody.TabStop = false;
            // 
            // gbAutoCreateCFKamoku
            // 
            this.gbAutoCreateCFKamoku.Controls.Add(this.ucComboAutoCreateCFKamoku1);
            this.gbAutoCreateCFKamoku.Controls.Add(this.label12);
            this.gbAutoCreateCFKamoku.Location = new System.Drawing.Point(11, 307);
            this.gbAutoCreateCFKamoku.Name = "gbAutoCreateCFKamoku";
            this.gbAutoCreateCFKamoku.Size = new System.Drawing.Size(496, 50);
            this.gbAutoCreateCFKamoku.TabIndex = 30;
            this.gbAutoCreateCFKamoku.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(6, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(152, 20);
            this.label12.TabIndex = 10;
            this.label12.Text = "資金収支科目の自動生成";
            // 
            // gbPL
            // 
            this.gbPL.Controls.Add(this.ucKamokuCr);
            this.gbPL.Controls.Add(this.ucKamokuDr);
            this.gbPL.Controls.Add(this.label9);
            this.gbPL.Controls.Add(this.label8);
            this.gbPL.Controls.Add(this.checkBoxCrMinusDr);
            this.gbPL.Controls.Add(this.checkBoxDrMinusCr);
            this.gbPL.Location = new System.Drawing.Point(11, 364);
            this.gbPL.Name = "gbPL";
            this.gbPL.Size = new System.Drawing.Size(496, 85);
            this.gbPL.TabIndex = 29;
            this.gbPL.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(6, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 20);
            this.label9.TabIndex = 10;
            this.label9.Text = "借方入力時";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(6, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 20);
            this.label8.TabIndex = 10;
            this.label8.Text = "貸方入力時";
            // 
            // gpTax
            // 
            this.gpTax.Controls.Add(this.label3);
            this.gpTax.Controls.Add(this.label4);
            this.gpTax.Controls.Add(this.ucTaxIdDr);
            this.gpTax.Controls.Add(this.ucTaxIdCr);
            this.gpTax.Location = new System.Drawing.Point(11, 218);
            this.gpTax.Name = "gpTax";
            this.gpTax.Size = new System.Drawing.Size(496, 83);
            this.gpTax.TabIndex = 27;
            this.gpTax.TabStop = false;
            // 
            // gbInputID
            // 
            this.gbInputID.Controls.Add(this.label2);
            this.gbInputID.Controls.Add(this.gcNumInpID);
            this.gbInputID.Location = new System.Drawing.Point(11, 48);
            this.gbInputID.Name = "gbInputID";
            this.gbInputID.Size = new System.Drawing.Size(496, 50);
            this.gbInputID.TabIndex = 1;
            this.gbInputID.TabStop = false;
            // 
            // gbKamokuType
            // 
            this.gbKamokuType.Controls.Add(this.label6);
            this.gbKamokuType.Controls.Add(this.label5);
            this.gbKamokuType.Controls.Add(this.ucComboKamokuType1);
            this.gbKamokuType.Location = new System.Drawing.Point(11, 102);
            this.gbKamokuType.Name = "gbKamokuType";
            this.gbKamokuType.Size = new System.Drawing.Size(496, 53);
            this.gbKamokuType.TabIndex = 2;
            this.gbKamokuType.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(224, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(248, 18);
            this.label6.TabIndex = 10;
            this.label6.Text = "増加の場合は収益、減少の場合は費用を選択";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(6, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 23);
            this.label5.TabIndex = 10;
            this.label5.Text = "資負正収支";
            // 
            // dsKamokuRef
            // 
            this.dsKamokuRef.DataSetName = "DsKamoku";
            this.dsKamokuRef.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(350, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(162, 56);
            this.label10.TabIndex = 12;
            this.label10.Text = "（漢字25文字）\r\n2行にする場合は15文字以内で\r\n改行して下さい";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // m集計期間TableAdapter
            // 
            this.m集計期間TableAdapter.ClearBeforeFill = true;
            // 
            // dsCalc
            // 
            this.dsCalc.DataSetName = "DsCalc";
            this.dsCalc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // FormMasKamokuInp
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 699);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMasKamokuInp";
            this.Text = "FormMasKamokuInp";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            panelCommands.ResumeLayout(false);
            panelCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextDisplayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextKamokuID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboZanKubun1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumInpID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTaxIdDr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTaxIdCr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboKamokuType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuCr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuDr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumHojyoCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextHojyoShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextHojyoName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboAutoCreateCFKamoku1)).EndInit();
            this.gbHojyo.ResumeLayout(false);
            this.groupBoxAddRow.ResumeLayout(false);
            this.groupBoxAddRow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowBranch)).EndInit();
            this.gbBody.ResumeLayout(false);
            this.gbBody.PerformLayout();
            this.gbAutoCreateCFKamoku.ResumeLayout(false);
            this.gbAutoCreateCFKamoku.PerformLayout();
            this.gbPL.ResumeLayout(false);
            this.gbPL.PerformLayout();
            this.gpTax.ResumeLayout(false);
            this.gpTax.PerformLayout();
            this.gbInputID.ResumeLayout(false);
            this.gbInputID.PerformLayout();
            this.gbKamokuType.ResumeLayout(false);
            this.gbKamokuType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamokuRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
