namespace WELSAVO.KouekiZaimu6.NextYear
{
    partial class FormCreateNextYear
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCreateNextYear));
            this.tplDBSelect1 = new WELSAVO.KouekiZaimu6.Tpl.tplDBSelect();
            this.dsDbInfo = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
            this.dbInfoTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter();
            this.dsZaimu = new WELSAVO.KouekiZaimu6.Data.DsCorp();
            this.m法人設定TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsCorpTableAdapters.M法人設定TableAdapter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gcContainer2 = new GrapeCity.Win.Containers.GcContainer();
            this.labelNextFiscalYear = new System.Windows.Forms.Label();
            this.gcDateEnd = new GrapeCity.Win.Editors.GcDateTime(this.components);
            this.dropDownButton2 = new GrapeCity.Win.Editors.DropDownButton();
            this.gcDateStart = new GrapeCity.Win.Editors.GcDateTime(this.components);
            this.dropDownButton1 = new GrapeCity.Win.Editors.DropDownButton();
            this.labelNextHoujinName = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ucComboSegItem1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.checkBoxBef = new System.Windows.Forms.CheckBox();
            this.ucComboBudget1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudget();
            this.gbRecopyData = new System.Windows.Forms.GroupBox();
            this.checkBoxBudget = new System.Windows.Forms.CheckBox();
            this.checkBoxZan = new System.Windows.Forms.CheckBox();
            this.gbBudget = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gcContainer1 = new GrapeCity.Win.Containers.GcContainer();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.lblYear = new System.Windows.Forms.Label();
            this.labelKaikeiE = new System.Windows.Forms.Label();
            this.labelKaikeiS = new System.Windows.Forms.Label();
            this.labelCurrentHoujinName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxStartBudgetCopy = new System.Windows.Forms.CheckBox();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsDbInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZaimu)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gcContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateStart)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).BeginInit();
            this.gbRecopyData.SuspendLayout();
            this.gbBudget.SuspendLayout();
            this.gcContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.groupBox1);
            this.gcContainerMain.Controls.Add(this.gbBudget);
            this.gcContainerMain.Controls.Add(this.groupBox2);
            this.gcContainerMain.Controls.Add(this.gbRecopyData);
            this.gcContainerMain.Controls.Add(this.groupBox3);
            this.gcContainerMain.Size = new System.Drawing.Size(1119, 441);
            this.gcContainerMain.TabIndex = 0;
            this.gcContainerMain.Controls.SetChildIndex(this.groupBox3, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gbRecopyData, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBox2, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gbBudget, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBox1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 401);
            this.gcFunctionKey.Size = new System.Drawing.Size(1119, 40);
            // 
            // dsDbInfo
            // 
            this.dsDbInfo.DataSetName = "DsDbInfo";
            this.dsDbInfo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dbInfoTableAdapter
            // 
            this.dbInfoTableAdapter.ClearBeforeFill = true;
            // 
            // dsZaimu
            // 
            this.dsZaimu.DataSetName = "DsZaimu";
            this.dsZaimu.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m法人設定TableAdapter
            // 
            this.m法人設定TableAdapter.ClearBeforeFill = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gcContainer2);
            this.groupBox2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(15, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(790, 133);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "次年度データ";
            // 
            // gcContainer2
            // 
            this.gcContainer2.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Near, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Auto, GrapeCity.Win.Common.TextWrapMode.NotSpecified);
            this.gcContainer2.Controls.Add(this.labelNextFiscalYear);
            this.gcContainer2.Controls.Add(this.gcDateEnd);
            this.gcContainer2.Controls.Add(this.gcDateStart);
            this.gcContainer2.Controls.Add(this.labelNextHoujinName);
            this.gcContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer2.Location = new System.Drawing.Point(3, 21);
            this.gcContainer2.Name = "gcContainer2";
            this.gcContainer2.Size = new System.Drawing.Size(784, 109);
            this.gcContainer2.TabIndex = 0;
            // 
            // labelNextFiscalYear
            // 
            this.labelNextFiscalYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelNextFiscalYear.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gcContainer2.SetCaptionFormat(this.labelNextFiscalYear, new GrapeCity.Win.Containers.CaptionFormat(90, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Near, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Auto, GrapeCity.Win.Common.TextWrapMode.NotSpecified));
            this.gcContainer2.SetCaptionText(this.labelNextFiscalYear, "年\u3000度");
            this.labelNextFiscalYear.Location = new System.Drawing.Point(107, 8);
            this.labelNextFiscalYear.Name = "labelNextFiscalYear";
            this.labelNextFiscalYear.Size = new System.Drawing.Size(87, 26);
            this.labelNextFiscalYear.TabIndex = 15;
            this.labelNextFiscalYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gcDateEnd
            // 
            this.gcContainer2.SetCaptionFormat(this.gcDateEnd, new GrapeCity.Win.Containers.CaptionFormat(30, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Black, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Near, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Auto, GrapeCity.Win.Common.TextWrapMode.NotSpecified));
            this.gcContainer2.SetCaptionText(this.gcDateEnd, "～");
            this.gcDateEnd.DisabledForeColor = System.Drawing.Color.Black;
            dateEraYearDisplayField1.ShowTraditionalFirstYear = true;
            dateLiteralDisplayField2.Text = "年";
            dateMonthDisplayField1.ShowLeadingZero = true;
            dateLiteralDisplayField3.Text = "月";
            dateDayDisplayField1.ShowLeadingZero = true;
            dateLiteralDisplayField4.Text = "日";
            this.gcDateEnd.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.DateDisplayField[] {
            dateEraDisplayField1,
            dateLiteralDisplayField1,
            dateEraYearDisplayField1,
            dateLiteralDisplayField2,
            dateMonthDisplayField1,
            dateLiteralDisplayField3,
            dateDayDisplayField1,
            dateLiteralDisplayField4});
            this.gcDateEnd.Enabled = false;
            dateLiteralField2.Text = "年";
            dateLiteralField3.Text = "月";
            dateLiteralField4.Text = " 日";
            this.gcDateEnd.Fields.AddRange(new GrapeCity.Win.Editors.Fields.DateField[] {
            dateEraField1,
            dateLiteralField1,
            dateEraYearField1,
            dateLiteralField2,
            dateMonthField1,
            dateLiteralField3,
            dateDayField1,
            dateLiteralField4});
            this.gcDateEnd.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcDateEnd.Location = new System.Drawing.Point(299, 71);
            this.gcDateEnd.Name = "gcDateEnd";
            this.gcDateEnd.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton2});
            this.gcDateEnd.Size = new System.Drawing.Size(158, 26);
            this.gcDateEnd.TabIndex = 2;
            this.gcDateEnd.TabStop = false;
            this.gcDateEnd.Value = null;
            // 
            // dropDownButton2
            // 
            this.dropDownButton2.Name = "dropDownButton2";
            // 
            // gcDateStart
            // 
            this.gcContainer2.SetCaptionFormat(this.gcDateStart, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Black, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Near, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Auto, GrapeCity.Win.Common.TextWrapMode.NotSpecified));
            this.gcContainer2.SetCaptionText(this.gcDateStart, "会計期間");
            this.gcDateStart.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcDateStart.DisabledForeColor = System.Drawing.Color.Black;
            dateLiteralDisplayField6.Text = "年";
            dateLiteralDisplayField7.Text = "月";
            dateLiteralDisplayField8.Text = "日";
            this.gcDateStart.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.DateDisplayField[] {
            dateEraDisplayField2,
            dateLiteralDisplayField5,
            dateEraYearDisplayField2,
            dateLiteralDisplayField6,
            dateMonthDisplayField2,
            dateLiteralDisplayField7,
            dateDayDisplayField2,
            dateLiteralDisplayField8});
            this.gcDateStart.Enabled = false;
            dateLiteralField6.Text = "年";
            dateLiteralField7.Text = "月";
            dateLiteralField8.Text = "日";
            this.gcDateStart.Fields.AddRange(new GrapeCity.Win.Editors.Fields.DateField[] {
            dateEraField2,
            dateLiteralField5,
            dateEraYearField2,
            dateLiteralField6,
            dateMonthField2,
            dateLiteralField7,
            dateDayField2,
            dateLiteralField8});
            this.gcDateStart.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcDateStart.Location = new System.Drawing.Point(107, 71);
            this.gcDateStart.Name = "gcDateStart";
            this.gcShortcut1.SetShortcuts(this.gcDateStart, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcDateStart.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton1});
            this.gcDateStart.Size = new System.Drawing.Size(158, 26);
            this.gcDateStart.TabIndex = 1;
            this.gcDateStart.Value = null;
            this.gcDateStart.ValueChanged += new System.EventHandler(this.gcDateStart_ValueChanged);
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Name = "dropDownButton1";
            // 
            // labelNextHoujinName
            // 
            this.labelNextHoujinName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelNextHoujinName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gcContainer2.SetCaptionText(this.labelNextHoujinName, "法人名称");
            this.labelNextHoujinName.Location = new System.Drawing.Point(107, 41);
            this.labelNextHoujinName.Name = "labelNextHoujinName";
            this.labelNextHoujinName.Size = new System.Drawing.Size(640, 26);
            this.labelNextHoujinName.TabIndex = 0;
            this.labelNextHoujinName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNextHoujinName.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.ucComboSegItem1);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(811, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(292, 133);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "開始残高設定先";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(272, 36);
            this.label3.TabIndex = 3;
            this.label3.Text = "※いずれかの事業区分に残高を集約する場合のみ\r\n設定して下さい";
            // 
            // ucComboSegItem1
            // 
            this.ucComboSegItem1.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.ucComboSegItem1.AllTotalString = "(全体合計)";
            this.ucComboSegItem1.CanAllTotal = false;
            this.ucComboSegItem1.CanNonSet = false;
            this.ucComboSegItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSegItem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSegItem1.FormattingEnabled = true;
            this.ucComboSegItem1.Location = new System.Drawing.Point(68, 33);
            this.ucComboSegItem1.Name = "ucComboSegItem1";
            this.ucComboSegItem1.SelectedOuterID = 0;
            this.gcShortcut1.SetShortcuts(this.ucComboSegItem1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboSegItem1.Size = new System.Drawing.Size(218, 26);
            this.ucComboSegItem1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "事業区分";
            // 
            // checkBoxBef
            // 
            this.checkBoxBef.AutoSize = true;
            this.checkBoxBef.Checked = true;
            this.checkBoxBef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBef.Location = new System.Drawing.Point(9, 24);
            this.checkBoxBef.Name = "checkBoxBef";
            this.gcShortcut1.SetShortcuts(this.checkBoxBef, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxBef.Size = new System.Drawing.Size(87, 22);
            this.checkBoxBef.TabIndex = 0;
            this.checkBoxBef.Text = "前年決算額";
            this.checkBoxBef.UseVisualStyleBackColor = true;
            // 
            // ucComboBudget1
            // 
            this.ucComboBudget1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboBudget1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboBudget1.FormattingEnabled = true;
            this.ucComboBudget1.IniFileKeyName = null;
            this.ucComboBudget1.IniFileSecName = null;
            this.ucComboBudget1.Location = new System.Drawing.Point(68, 37);
            this.ucComboBudget1.Name = "ucComboBudget1";
            this.gcShortcut1.SetShortcuts(this.ucComboBudget1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboBudget1.showBefBudget = false;
            this.ucComboBudget1.Size = new System.Drawing.Size(218, 26);
            this.ucComboBudget1.TabIndex = 0;
            // 
            // gbRecopyData
            // 
            this.gbRecopyData.Controls.Add(this.checkBoxBudget);
            this.gbRecopyData.Controls.Add(this.checkBoxZan);
            this.gbRecopyData.Controls.Add(this.checkBoxBef);
            this.gbRecopyData.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbRecopyData.Location = new System.Drawing.Point(811, 151);
            this.gbRecopyData.Name = "gbRecopyData";
            this.gbRecopyData.Size = new System.Drawing.Size(292, 133);
            this.gbRecopyData.TabIndex = 1;
            this.gbRecopyData.TabStop = false;
            this.gbRecopyData.Text = "再設定データ";
            // 
            // checkBoxBudget
            // 
            this.checkBoxBudget.AutoSize = true;
            this.checkBoxBudget.Checked = true;
            this.checkBoxBudget.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBudget.Location = new System.Drawing.Point(9, 80);
            this.checkBoxBudget.Name = "checkBoxBudget";
            this.checkBoxBudget.Size = new System.Drawing.Size(51, 22);
            this.checkBoxBudget.TabIndex = 2;
            this.checkBoxBudget.Text = "予算";
            this.checkBoxBudget.UseVisualStyleBackColor = true;
            this.checkBoxBudget.CheckedChanged += new System.EventHandler(this.checkBoxBudget_CheckedChanged);
            // 
            // checkBoxZan
            // 
            this.checkBoxZan.AutoSize = true;
            this.checkBoxZan.Checked = true;
            this.checkBoxZan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxZan.Location = new System.Drawing.Point(9, 52);
            this.checkBoxZan.Name = "checkBoxZan";
            this.checkBoxZan.Size = new System.Drawing.Size(75, 22);
            this.checkBoxZan.TabIndex = 1;
            this.checkBoxZan.Text = "開始残高";
            this.checkBoxZan.UseVisualStyleBackColor = true;
            // 
            // gbBudget
            // 
            this.gbBudget.Controls.Add(this.checkBoxStartBudgetCopy);
            this.gbBudget.Controls.Add(this.ucComboBudget1);
            this.gbBudget.Controls.Add(this.label2);
            this.gbBudget.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbBudget.Location = new System.Drawing.Point(811, 290);
            this.gbBudget.Name = "gbBudget";
            this.gbBudget.Size = new System.Drawing.Size(292, 100);
            this.gbBudget.TabIndex = 2;
            this.gbBudget.TabStop = false;
            this.gbBudget.Text = "前年予算とする予算";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "予算区分";
            // 
            // gcContainer1
            // 
            this.gcContainer1.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Near, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Auto, GrapeCity.Win.Common.TextWrapMode.NotSpecified);
            this.gcContainer1.Controls.Add(this.comboYear1);
            this.gcContainer1.Controls.Add(this.lblYear);
            this.gcContainer1.Controls.Add(this.labelKaikeiE);
            this.gcContainer1.Controls.Add(this.labelKaikeiS);
            this.gcContainer1.Controls.Add(this.labelCurrentHoujinName);
            this.gcContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer1.Location = new System.Drawing.Point(3, 21);
            this.gcContainer1.Name = "gcContainer1";
            this.gcContainer1.Size = new System.Drawing.Size(784, 109);
            this.gcContainer1.TabIndex = 0;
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
            this.comboYear1.Location = new System.Drawing.Point(110, 8);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 14;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.BackColor = System.Drawing.SystemColors.Control;
            this.lblYear.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblYear.Location = new System.Drawing.Point(15, 10);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(55, 23);
            this.lblYear.TabIndex = 13;
            this.lblYear.Text = "年\u3000度";
            // 
            // labelKaikeiE
            // 
            this.labelKaikeiE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelKaikeiE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gcContainer1.SetCaptionFormat(this.labelKaikeiE, new GrapeCity.Win.Containers.CaptionFormat(30, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Near, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Auto, GrapeCity.Win.Common.TextWrapMode.NotSpecified));
            this.gcContainer1.SetCaptionText(this.labelKaikeiE, "～");
            this.labelKaikeiE.Location = new System.Drawing.Point(302, 71);
            this.labelKaikeiE.Name = "labelKaikeiE";
            this.labelKaikeiE.Size = new System.Drawing.Size(158, 26);
            this.labelKaikeiE.TabIndex = 12;
            this.labelKaikeiE.Text = "label7";
            this.labelKaikeiE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelKaikeiS
            // 
            this.labelKaikeiS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelKaikeiS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gcContainer1.SetCaptionText(this.labelKaikeiS, "会計期間");
            this.labelKaikeiS.Location = new System.Drawing.Point(110, 71);
            this.labelKaikeiS.Name = "labelKaikeiS";
            this.labelKaikeiS.Size = new System.Drawing.Size(158, 26);
            this.labelKaikeiS.TabIndex = 11;
            this.labelKaikeiS.Text = "label6";
            this.labelKaikeiS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCurrentHoujinName
            // 
            this.labelCurrentHoujinName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelCurrentHoujinName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gcContainer1.SetCaptionText(this.labelCurrentHoujinName, "法人名称");
            this.labelCurrentHoujinName.Location = new System.Drawing.Point(110, 41);
            this.labelCurrentHoujinName.Name = "labelCurrentHoujinName";
            this.labelCurrentHoujinName.Size = new System.Drawing.Size(640, 26);
            this.labelCurrentHoujinName.TabIndex = 10;
            this.labelCurrentHoujinName.Text = "label5";
            this.labelCurrentHoujinName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCurrentHoujinName.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gcContainer1);
            this.groupBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(790, 133);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "現在選択データ";
            // 
            // checkBoxStartBudgetCopy
            // 
            this.checkBoxStartBudgetCopy.AutoSize = true;
            this.checkBoxStartBudgetCopy.Checked = true;
            this.checkBoxStartBudgetCopy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxStartBudgetCopy.Location = new System.Drawing.Point(68, 72);
            this.checkBoxStartBudgetCopy.Name = "checkBoxStartBudgetCopy";
            this.checkBoxStartBudgetCopy.Size = new System.Drawing.Size(171, 22);
            this.checkBoxStartBudgetCopy.TabIndex = 3;
            this.checkBoxStartBudgetCopy.Text = "当初予算にも予算額を複写";
            this.checkBoxStartBudgetCopy.UseVisualStyleBackColor = true;
            // 
            // FormCreateNextYear
            // 
            this.ClientSize = new System.Drawing.Size(1119, 441);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormCreateNextYear";
            this.gcContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsDbInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZaimu)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.gcContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDateEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateStart)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).EndInit();
            this.gbRecopyData.ResumeLayout(false);
            this.gbRecopyData.PerformLayout();
            this.gbBudget.ResumeLayout(false);
            this.gbBudget.PerformLayout();
            this.gcContainer1.ResumeLayout(false);
            this.gcContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private WELSAVO.KouekiZaimu6.Tpl.tplDBSelect tplDBSelect1;
        private Data.DsWELSAVO_SYS_CFG dsDbInfo;
        private Data.DsWELSAVO_SYS_CFGTableAdapters.DBInfoTableAdapter dbInfoTableAdapter;
        private Data.DsCorp dsZaimu;
        private Data.DsCorpTableAdapters.M法人設定TableAdapter m法人設定TableAdapter;
        private System.Windows.Forms.GroupBox groupBox2;
        private GrapeCity.Win.Containers.GcContainer gcContainer2;
        private System.Windows.Forms.Label labelNextHoujinName;
        private GrapeCity.Win.Editors.GcDateTime gcDateEnd;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton2;
        private GrapeCity.Win.Editors.GcDateTime gcDateStart;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Ctl.UcComboSegItem ucComboSegItem1;
        private System.Windows.Forms.GroupBox gbRecopyData;
        private System.Windows.Forms.CheckBox checkBoxZan;
        private System.Windows.Forms.CheckBox checkBoxBef;
        private System.Windows.Forms.GroupBox gbBudget;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboBudget ucComboBudget1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxBudget;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private GrapeCity.Win.Containers.GcContainer gcContainer1;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label labelKaikeiE;
        private System.Windows.Forms.Label labelKaikeiS;
        private System.Windows.Forms.Label labelCurrentHoujinName;
        private System.Windows.Forms.Label labelNextFiscalYear;
        private System.Windows.Forms.CheckBox checkBoxStartBudgetCopy;

    }
}
