namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class FormMasCorp
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gcContainer1 = new GrapeCity.Win.Containers.GcContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.ucComboFixSlipContinuousInp1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboFixSlipContinuousInp();
            this.m法人設定BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsCorp = new WELSAVO.KouekiZaimu6.Data.DsCorp();
            this.label17 = new System.Windows.Forms.Label();
            this.ucNameKana1 = new WELSAVO.KouekiZaimu6.Ctl.UcNameKana();
            this.ucComboMotoShoTypeSetting = new WELSAVO.KouekiZaimu6.Ctl.UcComboMotoShoTypeSetting();
            this.ucComboReportTypeSetting1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboReportTypeSetting();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBoxUseFund = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.gcContainer8 = new GrapeCity.Win.Containers.GcContainer();
            this.checkBoxHideSearchNo = new System.Windows.Forms.CheckBox();
            this.ucComboBoxSlipNoSetting1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSlipNoSetting();
            this.ucComboBoxSlipInpModeSetting1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSlipInpModeSetting();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.gcTextBoxKesai10 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label27 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.gcTextBoxKesai1 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.gcTextBoxKesai2 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.gcTextBoxKesai3 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.gcTextBoxKesai4 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.gcTextBoxKesai5 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.gcTextBoxKesai6 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.gcTextBoxKesai7 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.gcTextBoxKesai9 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.gcTextBoxKesai8 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.gcContainer5 = new GrapeCity.Win.Containers.GcContainer();
            this.label3 = new System.Windows.Forms.Label();
            this.gcNumberSlipNo = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.groupBoxZei = new System.Windows.Forms.GroupBox();
            this.gcContainer4 = new GrapeCity.Win.Containers.GcContainer();
            this.ucComboFractionSetting = new WELSAVO.KouekiZaimu6.Ctl.UcComboFractionSetting();
            this.ucComboZeiMeanSetting = new WELSAVO.KouekiZaimu6.Ctl.UcComboZeiMeanSetting();
            this.ucComboZeiInOutSetting = new WELSAVO.KouekiZaimu6.Ctl.UcComboZeiInOutSetting();
            this.ucComboZeiTypeSetting = new WELSAVO.KouekiZaimu6.Ctl.UcComboZeiTypeSetting();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gcContainer3 = new GrapeCity.Win.Containers.GcContainer();
            this.ucComboIsPrintBitTypecs3 = new WELSAVO.KouekiZaimu6.Ctl.UcComboIsPrintBitType();
            this.ucComboIsPrintBitTypecs2 = new WELSAVO.KouekiZaimu6.Ctl.UcComboIsPrintBitType();
            this.ucComboIsPrintBitTypecsZeiNiki = new WELSAVO.KouekiZaimu6.Ctl.UcComboIsPrintBitType();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gcContainer2 = new GrapeCity.Win.Containers.GcContainer();
            this.ucComboMotoChoSameMnySetting1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMotoChoSameMnySetting();
            this.ucComboMotoChoAiteSetting1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMotoChoAiteSetting();
            this.gcDateRegDate = new GrapeCity.Win.Editors.GcDateTime(this.components);
            this.dropDownButton3 = new GrapeCity.Win.Editors.DropDownButton();
            this.gcDateTermE = new GrapeCity.Win.Editors.GcDateTime(this.components);
            this.dropDownButton2 = new GrapeCity.Win.Editors.DropDownButton();
            this.gcDateTermS = new GrapeCity.Win.Editors.GcDateTime(this.components);
            this.dropDownButton1 = new GrapeCity.Win.Editors.DropDownButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gcContainer7 = new GrapeCity.Win.Containers.GcContainer();
            this.ucComboIsPrintBitType2 = new WELSAVO.KouekiZaimu6.Ctl.UcComboIsPrintBitType();
            this.ucComboIsPrintBitType1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboIsPrintBitType();
            this.gcContainerSlipRptType = new GrapeCity.Win.Containers.GcContainer();
            this.ucComboSlipRptTypeSetting = new WELSAVO.KouekiZaimu6.Ctl.UcComboSlipRptTypeSetting();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBoxSlipBottomWhiteOut = new System.Windows.Forms.GroupBox();
            this.checkBoxSlipBottomWhiteOut = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonDef6 = new System.Windows.Forms.Button();
            this.labelColor6 = new System.Windows.Forms.Label();
            this.buttonChange6 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.buttonDef5 = new System.Windows.Forms.Button();
            this.buttonDef4 = new System.Windows.Forms.Button();
            this.buttonDef3 = new System.Windows.Forms.Button();
            this.buttonDef2 = new System.Windows.Forms.Button();
            this.buttonDef1 = new System.Windows.Forms.Button();
            this.buttonDefNonInp = new System.Windows.Forms.Button();
            this.buttonDefErrDsp = new System.Windows.Forms.Button();
            this.buttonDefKeyInp = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.labelColor5 = new System.Windows.Forms.Label();
            this.labelColor4 = new System.Windows.Forms.Label();
            this.labelColor3 = new System.Windows.Forms.Label();
            this.labelColor2 = new System.Windows.Forms.Label();
            this.labelColor1 = new System.Windows.Forms.Label();
            this.labelColorNonInp = new System.Windows.Forms.Label();
            this.labelColorErrDsp = new System.Windows.Forms.Label();
            this.labelColorKeyInp = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonChange5 = new System.Windows.Forms.Button();
            this.buttonChange4 = new System.Windows.Forms.Button();
            this.buttonChange3 = new System.Windows.Forms.Button();
            this.buttonChange2 = new System.Windows.Forms.Button();
            this.buttonChange1 = new System.Windows.Forms.Button();
            this.buttonChangeNonInp = new System.Windows.Forms.Button();
            this.buttonChangeErrDsp = new System.Windows.Forms.Button();
            this.buttonChangeKeyInp = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gcDateValidator1 = new GrapeCity.Win.Editors.GcDateTimeValidator();
            this.m法人設定TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsCorpTableAdapters.M法人設定TableAdapter();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gcContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboFixSlipContinuousInp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m法人設定BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCorp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucNameKana1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMotoShoTypeSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboReportTypeSetting1)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gcContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBoxSlipNoSetting1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBoxSlipInpModeSetting1)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai8)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.gcContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNo)).BeginInit();
            this.groupBoxZei.SuspendLayout();
            this.gcContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboFractionSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboZeiMeanSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboZeiInOutSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboZeiTypeSetting)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gcContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboIsPrintBitTypecs3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboIsPrintBitTypecs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboIsPrintBitTypecsZeiNiki)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gcContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMotoChoSameMnySetting1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMotoChoAiteSetting1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateRegDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTermE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTermS)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gcContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboIsPrintBitType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboIsPrintBitType1)).BeginInit();
            this.gcContainerSlipRptType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSlipRptTypeSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxSlipBottomWhiteOut.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            this.gcFunctionKey.Size = new System.Drawing.Size(1014, 30);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(0, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1014, 658);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.gcContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 32);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1006, 622);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本情報";
            // 
            // gcContainer1
            // 
            this.gcContainer1.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap);
            this.gcContainer1.Controls.Add(this.groupBox3);
            this.gcContainer1.Controls.Add(this.label17);
            this.gcContainer1.Controls.Add(this.ucNameKana1);
            this.gcContainer1.Controls.Add(this.ucComboMotoShoTypeSetting);
            this.gcContainer1.Controls.Add(this.ucComboReportTypeSetting1);
            this.gcContainer1.Controls.Add(this.groupBox8);
            this.gcContainer1.Controls.Add(this.groupBox7);
            this.gcContainer1.Controls.Add(this.groupBox5);
            this.gcContainer1.Controls.Add(this.groupBox4);
            this.gcContainer1.Controls.Add(this.groupBoxZei);
            this.gcContainer1.Controls.Add(this.label2);
            this.gcContainer1.Controls.Add(this.groupBox2);
            this.gcContainer1.Controls.Add(this.groupBox1);
            this.gcContainer1.Controls.Add(this.gcDateRegDate);
            this.gcContainer1.Controls.Add(this.gcDateTermE);
            this.gcContainer1.Controls.Add(this.gcDateTermS);
            this.gcContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer1.Location = new System.Drawing.Point(3, 3);
            this.gcContainer1.Name = "gcContainer1";
            this.gcContainer1.Size = new System.Drawing.Size(1000, 616);
            this.gcContainer1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.ucComboFixSlipContinuousInp1);
            this.groupBox3.Location = new System.Drawing.Point(524, 366);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(386, 63);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label29.Location = new System.Drawing.Point(15, 30);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(92, 18);
            this.label29.TabIndex = 4;
            this.label29.Text = "定型仕訳の入力";
            // 
            // ucComboFixSlipContinuousInp1
            // 
            this.ucComboFixSlipContinuousInp1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "FixSlipContinuousInp", true));
            this.ucComboFixSlipContinuousInp1.FormattingEnabled = true;
            this.ucComboFixSlipContinuousInp1.Location = new System.Drawing.Point(120, 24);
            this.ucComboFixSlipContinuousInp1.Name = "ucComboFixSlipContinuousInp1";
            this.gcShortcut1.SetShortcuts(this.ucComboFixSlipContinuousInp1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboFixSlipContinuousInp1.Size = new System.Drawing.Size(121, 31);
            this.ucComboFixSlipContinuousInp1.TabIndex = 0;
            // 
            // m法人設定BindingSource
            // 
            this.m法人設定BindingSource.DataMember = "M法人設定";
            this.m法人設定BindingSource.DataSource = this.dsCorp;
            // 
            // dsCorp
            // 
            this.dsCorp.DataSetName = "DsCorp";
            this.dsCorp.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(23, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 20);
            this.label17.TabIndex = 14;
            this.label17.Text = "法人名称カナ";
            // 
            // ucNameKana1
            // 
            this.gcContainer1.SetCaptionFormat(this.ucNameKana1, new GrapeCity.Win.Containers.CaptionFormat(97, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer1.SetCaptionText(this.ucNameKana1, "法人名称");
            this.ucNameKana1.KanaReadingStringOutput = true;
            this.ucNameKana1.Location = new System.Drawing.Point(121, 8);
            this.ucNameKana1.Name = "ucNameKana1";
            this.gcShortcut1.SetShortcuts(this.ucNameKana1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucNameKana1.Size = new System.Drawing.Size(323, 62);
            this.ucNameKana1.TabIndex = 0;
            // 
            // ucComboMotoShoTypeSetting
            // 
            this.gcContainer1.SetCaptionText(this.ucComboMotoShoTypeSetting, "元帳種類");
            this.ucComboMotoShoTypeSetting.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "UseMotoChoType", true));
            this.ucComboMotoShoTypeSetting.FormattingEnabled = true;
            this.ucComboMotoShoTypeSetting.Location = new System.Drawing.Point(39, 538);
            this.ucComboMotoShoTypeSetting.Name = "ucComboMotoShoTypeSetting";
            this.gcShortcut1.SetShortcuts(this.ucComboMotoShoTypeSetting, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboMotoShoTypeSetting.Size = new System.Drawing.Size(110, 31);
            this.ucComboMotoShoTypeSetting.TabIndex = 12;
            this.ucComboMotoShoTypeSetting.Visible = false;
            // 
            // ucComboReportTypeSetting1
            // 
            this.gcContainer1.SetCaptionText(this.ucComboReportTypeSetting1, "帳票種類");
            this.ucComboReportTypeSetting1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "UseReportType", true));
            this.ucComboReportTypeSetting1.FormattingEnabled = true;
            this.ucComboReportTypeSetting1.Location = new System.Drawing.Point(39, 575);
            this.ucComboReportTypeSetting1.Name = "ucComboReportTypeSetting1";
            this.gcShortcut1.SetShortcuts(this.ucComboReportTypeSetting1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboReportTypeSetting1.Size = new System.Drawing.Size(110, 31);
            this.ucComboReportTypeSetting1.TabIndex = 13;
            this.ucComboReportTypeSetting1.Visible = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBoxUseFund);
            this.groupBox8.Location = new System.Drawing.Point(536, 454);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(137, 63);
            this.groupBox8.TabIndex = 10;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "基金";
            this.groupBox8.Visible = false;
            // 
            // checkBoxUseFund
            // 
            this.checkBoxUseFund.AutoSize = true;
            this.checkBoxUseFund.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m法人設定BindingSource, "UseFund", true));
            this.checkBoxUseFund.Location = new System.Drawing.Point(6, 29);
            this.checkBoxUseFund.Name = "checkBoxUseFund";
            this.gcShortcut1.SetShortcuts(this.checkBoxUseFund, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxUseFund.Size = new System.Drawing.Size(119, 27);
            this.checkBoxUseFund.TabIndex = 0;
            this.checkBoxUseFund.TabStop = false;
            this.checkBoxUseFund.Text = "基金を設ける";
            this.checkBoxUseFund.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.gcContainer8);
            this.groupBox7.Location = new System.Drawing.Point(24, 111);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(455, 131);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "伝票";
            // 
            // gcContainer8
            // 
            this.gcContainer8.Controls.Add(this.checkBoxHideSearchNo);
            this.gcContainer8.Controls.Add(this.ucComboBoxSlipNoSetting1);
            this.gcContainer8.Controls.Add(this.ucComboBoxSlipInpModeSetting1);
            this.gcContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer8.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer8.Location = new System.Drawing.Point(3, 26);
            this.gcContainer8.Name = "gcContainer8";
            this.gcContainer8.Size = new System.Drawing.Size(449, 102);
            this.gcContainer8.TabIndex = 0;
            // 
            // checkBoxHideSearchNo
            // 
            this.checkBoxHideSearchNo.AutoSize = true;
            this.checkBoxHideSearchNo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m法人設定BindingSource, "HideSearchNo", true));
            this.checkBoxHideSearchNo.Location = new System.Drawing.Point(12, 71);
            this.checkBoxHideSearchNo.Name = "checkBoxHideSearchNo";
            this.gcShortcut1.SetShortcuts(this.checkBoxHideSearchNo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxHideSearchNo.Size = new System.Drawing.Size(171, 24);
            this.checkBoxHideSearchNo.TabIndex = 2;
            this.checkBoxHideSearchNo.TabStop = false;
            this.checkBoxHideSearchNo.Text = "検索番号を非表示にする";
            this.checkBoxHideSearchNo.UseVisualStyleBackColor = true;
            // 
            // ucComboBoxSlipNoSetting1
            // 
            this.gcContainer8.SetCaptionText(this.ucComboBoxSlipNoSetting1, "伝票番号");
            this.ucComboBoxSlipNoSetting1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "伝票番号", true));
            this.ucComboBoxSlipNoSetting1.FormattingEnabled = true;
            this.ucComboBoxSlipNoSetting1.Location = new System.Drawing.Point(107, 5);
            this.ucComboBoxSlipNoSetting1.Name = "ucComboBoxSlipNoSetting1";
            this.gcShortcut1.SetShortcuts(this.ucComboBoxSlipNoSetting1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboBoxSlipNoSetting1.Size = new System.Drawing.Size(253, 28);
            this.ucComboBoxSlipNoSetting1.TabIndex = 0;
            // 
            // ucComboBoxSlipInpModeSetting1
            // 
            this.gcContainer8.SetCaptionText(this.ucComboBoxSlipInpModeSetting1, "伝票入力モード");
            this.ucComboBoxSlipInpModeSetting1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "InputMethod", true));
            this.ucComboBoxSlipInpModeSetting1.FormattingEnabled = true;
            this.ucComboBoxSlipInpModeSetting1.Location = new System.Drawing.Point(107, 38);
            this.ucComboBoxSlipInpModeSetting1.Name = "ucComboBoxSlipInpModeSetting1";
            this.gcShortcut1.SetShortcuts(this.ucComboBoxSlipInpModeSetting1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboBoxSlipInpModeSetting1.Size = new System.Drawing.Size(253, 28);
            this.ucComboBoxSlipInpModeSetting1.TabIndex = 1;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.gcTextBoxKesai10);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.gcTextBoxKesai1);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.gcTextBoxKesai2);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.gcTextBoxKesai3);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.gcTextBoxKesai4);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.gcTextBoxKesai5);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.gcTextBoxKesai6);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.gcTextBoxKesai7);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.gcTextBoxKesai9);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.gcTextBoxKesai8);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Location = new System.Drawing.Point(298, 514);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(697, 94);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.White;
            this.label28.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label28.Location = new System.Drawing.Point(19, 41);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(109, 40);
            this.label28.TabIndex = 33;
            this.label28.Text = "この欄は振替伝票④のみ使用";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcTextBoxKesai10
            // 
            this.gcTextBoxKesai10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTextBoxKesai10.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxKesai10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Stamp10", true));
            this.gcTextBoxKesai10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxKesai10.HighlightText = true;
            this.gcTextBoxKesai10.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxKesai10.Location = new System.Drawing.Point(9, 18);
            this.gcTextBoxKesai10.MaxLength = 5;
            this.gcTextBoxKesai10.Name = "gcTextBoxKesai10";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxKesai10, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxKesai10.Size = new System.Drawing.Size(69, 20);
            this.gcTextBoxKesai10.TabIndex = 9;
            // 
            // label27
            // 
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Location = new System.Drawing.Point(9, 37);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(69, 51);
            this.label27.TabIndex = 32;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(443, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(225, 19);
            this.label16.TabIndex = 23;
            this.label16.Text = "押印欄4つの場合はこの欄";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcTextBoxKesai1
            // 
            this.gcTextBoxKesai1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTextBoxKesai1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxKesai1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Stamp01", true));
            this.gcTextBoxKesai1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxKesai1.HighlightText = true;
            this.gcTextBoxKesai1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxKesai1.Location = new System.Drawing.Point(620, 18);
            this.gcTextBoxKesai1.MaxLength = 5;
            this.gcTextBoxKesai1.Name = "gcTextBoxKesai1";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxKesai1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxKesai1.Size = new System.Drawing.Size(69, 20);
            this.gcTextBoxKesai1.TabIndex = 0;
            this.toolTip.SetToolTip(this.gcTextBoxKesai1, "4文字まで");
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(620, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 51);
            this.label11.TabIndex = 30;
            // 
            // gcTextBoxKesai2
            // 
            this.gcTextBoxKesai2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTextBoxKesai2.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxKesai2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Stamp02", true));
            this.gcTextBoxKesai2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxKesai2.HighlightText = true;
            this.gcTextBoxKesai2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxKesai2.Location = new System.Drawing.Point(552, 18);
            this.gcTextBoxKesai2.MaxLength = 5;
            this.gcTextBoxKesai2.Name = "gcTextBoxKesai2";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxKesai2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxKesai2.Size = new System.Drawing.Size(69, 20);
            this.gcTextBoxKesai2.TabIndex = 1;
            this.toolTip.SetToolTip(this.gcTextBoxKesai2, "4文字まで");
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(552, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 51);
            this.label10.TabIndex = 28;
            // 
            // gcTextBoxKesai3
            // 
            this.gcTextBoxKesai3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTextBoxKesai3.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxKesai3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Stamp03", true));
            this.gcTextBoxKesai3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxKesai3.HighlightText = true;
            this.gcTextBoxKesai3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxKesai3.Location = new System.Drawing.Point(484, 18);
            this.gcTextBoxKesai3.MaxLength = 5;
            this.gcTextBoxKesai3.Name = "gcTextBoxKesai3";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxKesai3, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxKesai3.Size = new System.Drawing.Size(69, 20);
            this.gcTextBoxKesai3.TabIndex = 2;
            this.toolTip.SetToolTip(this.gcTextBoxKesai3, "4文字まで");
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(484, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 51);
            this.label9.TabIndex = 26;
            // 
            // gcTextBoxKesai4
            // 
            this.gcTextBoxKesai4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTextBoxKesai4.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxKesai4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Stamp04", true));
            this.gcTextBoxKesai4.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxKesai4.HighlightText = true;
            this.gcTextBoxKesai4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxKesai4.Location = new System.Drawing.Point(416, 18);
            this.gcTextBoxKesai4.MaxLength = 5;
            this.gcTextBoxKesai4.Name = "gcTextBoxKesai4";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxKesai4, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxKesai4.Size = new System.Drawing.Size(69, 20);
            this.gcTextBoxKesai4.TabIndex = 3;
            this.toolTip.SetToolTip(this.gcTextBoxKesai4, "4文字まで");
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(416, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 51);
            this.label8.TabIndex = 24;
            // 
            // gcTextBoxKesai5
            // 
            this.gcTextBoxKesai5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTextBoxKesai5.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxKesai5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Stamp05", true));
            this.gcTextBoxKesai5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxKesai5.HighlightText = true;
            this.gcTextBoxKesai5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxKesai5.Location = new System.Drawing.Point(348, 18);
            this.gcTextBoxKesai5.MaxLength = 5;
            this.gcTextBoxKesai5.Name = "gcTextBoxKesai5";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxKesai5, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxKesai5.Size = new System.Drawing.Size(69, 20);
            this.gcTextBoxKesai5.TabIndex = 4;
            this.toolTip.SetToolTip(this.gcTextBoxKesai5, "4文字まで");
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(348, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 51);
            this.label7.TabIndex = 22;
            // 
            // gcTextBoxKesai6
            // 
            this.gcTextBoxKesai6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTextBoxKesai6.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxKesai6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Stamp06", true));
            this.gcTextBoxKesai6.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxKesai6.HighlightText = true;
            this.gcTextBoxKesai6.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxKesai6.Location = new System.Drawing.Point(280, 18);
            this.gcTextBoxKesai6.MaxLength = 5;
            this.gcTextBoxKesai6.Name = "gcTextBoxKesai6";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxKesai6, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxKesai6.Size = new System.Drawing.Size(69, 20);
            this.gcTextBoxKesai6.TabIndex = 5;
            this.toolTip.SetToolTip(this.gcTextBoxKesai6, "4文字まで");
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(280, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 51);
            this.label6.TabIndex = 20;
            // 
            // gcTextBoxKesai7
            // 
            this.gcTextBoxKesai7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTextBoxKesai7.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxKesai7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Stamp07", true));
            this.gcTextBoxKesai7.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxKesai7.HighlightText = true;
            this.gcTextBoxKesai7.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxKesai7.Location = new System.Drawing.Point(212, 18);
            this.gcTextBoxKesai7.MaxLength = 5;
            this.gcTextBoxKesai7.Name = "gcTextBoxKesai7";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxKesai7, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxKesai7.Size = new System.Drawing.Size(69, 20);
            this.gcTextBoxKesai7.TabIndex = 6;
            this.toolTip.SetToolTip(this.gcTextBoxKesai7, "4文字まで");
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(212, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 51);
            this.label5.TabIndex = 18;
            // 
            // gcTextBoxKesai9
            // 
            this.gcTextBoxKesai9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTextBoxKesai9.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxKesai9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Stamp09", true));
            this.gcTextBoxKesai9.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxKesai9.HighlightText = true;
            this.gcTextBoxKesai9.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxKesai9.Location = new System.Drawing.Point(77, 18);
            this.gcTextBoxKesai9.MaxLength = 5;
            this.gcTextBoxKesai9.Name = "gcTextBoxKesai9";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxKesai9, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxKesai9.Size = new System.Drawing.Size(69, 20);
            this.gcTextBoxKesai9.TabIndex = 8;
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(77, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 51);
            this.label18.TabIndex = 15;
            // 
            // gcTextBoxKesai8
            // 
            this.gcTextBoxKesai8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTextBoxKesai8.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxKesai8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Stamp08", true));
            this.gcTextBoxKesai8.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxKesai8.HighlightText = true;
            this.gcTextBoxKesai8.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxKesai8.Location = new System.Drawing.Point(144, 18);
            this.gcTextBoxKesai8.MaxLength = 5;
            this.gcTextBoxKesai8.Name = "gcTextBoxKesai8";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxKesai8, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcTextBoxKesai8.Size = new System.Drawing.Size(69, 20);
            this.gcTextBoxKesai8.TabIndex = 7;
            this.toolTip.SetToolTip(this.gcTextBoxKesai8, "4文字まで");
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(144, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 51);
            this.label4.TabIndex = 15;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.gcContainer5);
            this.groupBox4.Location = new System.Drawing.Point(524, 274);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(389, 86);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "プリンタ余白";
            this.groupBox4.Visible = false;
            // 
            // gcContainer5
            // 
            this.gcContainer5.Controls.Add(this.label3);
            this.gcContainer5.Controls.Add(this.gcNumberSlipNo);
            this.gcContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer5.Location = new System.Drawing.Point(3, 26);
            this.gcContainer5.Name = "gcContainer5";
            this.gcContainer5.Size = new System.Drawing.Size(383, 57);
            this.gcContainer5.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(186, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 45);
            this.label3.TabIndex = 1;
            this.label3.Text = "右側の罫線が印刷されない場合この値を大くして調整します。";
            // 
            // gcNumberSlipNo
            // 
            this.gcContainer5.SetCaptionText(this.gcNumberSlipNo, "右");
            this.gcNumberSlipNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberSlipNo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m法人設定BindingSource, "右余白Min", true));
            this.gcNumberSlipNo.DropDown.AllowDrop = false;
            this.gcNumberSlipNo.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberSlipNo.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberSlipNo.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumberSlipNo.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberSlipNo.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberSlipNo.HighlightText = true;
            this.gcNumberSlipNo.Location = new System.Drawing.Point(117, 7);
            this.gcNumberSlipNo.Name = "gcNumberSlipNo";
            this.gcShortcut1.SetShortcuts(this.gcNumberSlipNo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcNumberSlipNo.Size = new System.Drawing.Size(63, 29);
            this.gcNumberSlipNo.Spin.AllowSpin = false;
            this.gcNumberSlipNo.TabIndex = 0;
            this.toolTip.SetToolTip(this.gcNumberSlipNo, "1cm = 567");
            this.gcNumberSlipNo.Value = null;
            this.gcNumberSlipNo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // groupBoxZei
            // 
            this.groupBoxZei.Controls.Add(this.gcContainer4);
            this.groupBoxZei.Location = new System.Drawing.Point(524, 74);
            this.groupBoxZei.Name = "groupBoxZei";
            this.groupBoxZei.Size = new System.Drawing.Size(389, 194);
            this.groupBoxZei.TabIndex = 8;
            this.groupBoxZei.TabStop = false;
            this.groupBoxZei.Text = "消費税処理";
            // 
            // gcContainer4
            // 
            this.gcContainer4.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap);
            this.gcContainer4.Controls.Add(this.ucComboFractionSetting);
            this.gcContainer4.Controls.Add(this.ucComboZeiMeanSetting);
            this.gcContainer4.Controls.Add(this.ucComboZeiInOutSetting);
            this.gcContainer4.Controls.Add(this.ucComboZeiTypeSetting);
            this.gcContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer4.Location = new System.Drawing.Point(3, 26);
            this.gcContainer4.Name = "gcContainer4";
            this.gcContainer4.Size = new System.Drawing.Size(383, 165);
            this.gcContainer4.TabIndex = 0;
            // 
            // ucComboFractionSetting
            // 
            this.gcContainer4.SetCaptionText(this.ucComboFractionSetting, "端数処理");
            this.ucComboFractionSetting.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "消費税端数処理", true));
            this.ucComboFractionSetting.FormattingEnabled = true;
            this.ucComboFractionSetting.Location = new System.Drawing.Point(120, 125);
            this.ucComboFractionSetting.Name = "ucComboFractionSetting";
            this.gcShortcut1.SetShortcuts(this.ucComboFractionSetting, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboFractionSetting.Size = new System.Drawing.Size(235, 31);
            this.ucComboFractionSetting.TabIndex = 3;
            // 
            // ucComboZeiMeanSetting
            // 
            this.ucComboZeiMeanSetting.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "一括個別", true));
            this.ucComboZeiMeanSetting.FormattingEnabled = true;
            this.ucComboZeiMeanSetting.Location = new System.Drawing.Point(120, 88);
            this.ucComboZeiMeanSetting.Name = "ucComboZeiMeanSetting";
            this.gcShortcut1.SetShortcuts(this.ucComboZeiMeanSetting, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboZeiMeanSetting.Size = new System.Drawing.Size(235, 31);
            this.ucComboZeiMeanSetting.TabIndex = 2;
            // 
            // ucComboZeiInOutSetting
            // 
            this.gcContainer4.SetCaptionText(this.ucComboZeiInOutSetting, "処理方式");
            this.ucComboZeiInOutSetting.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "内外", true));
            this.ucComboZeiInOutSetting.FormattingEnabled = true;
            this.ucComboZeiInOutSetting.Location = new System.Drawing.Point(120, 51);
            this.ucComboZeiInOutSetting.Name = "ucComboZeiInOutSetting";
            this.gcShortcut1.SetShortcuts(this.ucComboZeiInOutSetting, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboZeiInOutSetting.Size = new System.Drawing.Size(235, 31);
            this.ucComboZeiInOutSetting.TabIndex = 1;
            // 
            // ucComboZeiTypeSetting
            // 
            this.gcContainer4.SetCaptionText(this.ucComboZeiTypeSetting, "税種類");
            this.ucComboZeiTypeSetting.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "消費税", true));
            this.ucComboZeiTypeSetting.FormattingEnabled = true;
            this.ucComboZeiTypeSetting.Location = new System.Drawing.Point(120, 13);
            this.ucComboZeiTypeSetting.Name = "ucComboZeiTypeSetting";
            this.gcShortcut1.SetShortcuts(this.ucComboZeiTypeSetting, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboZeiTypeSetting.Size = new System.Drawing.Size(235, 31);
            this.ucComboZeiTypeSetting.TabIndex = 0;
            this.ucComboZeiTypeSetting.SelectedValueChanged += new System.EventHandler(this.ucComboZeiTypeSetting_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(524, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(389, 31);
            this.label2.TabIndex = 8;
            this.label2.Text = "会計期間・消費税処理は伝票が存在する場合は変更不可";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gcContainer3);
            this.groupBox2.Location = new System.Drawing.Point(24, 370);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(401, 147);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "税区分の印刷";
            // 
            // gcContainer3
            // 
            this.gcContainer3.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(70, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap);
            this.gcContainer3.Controls.Add(this.ucComboIsPrintBitTypecs3);
            this.gcContainer3.Controls.Add(this.ucComboIsPrintBitTypecs2);
            this.gcContainer3.Controls.Add(this.ucComboIsPrintBitTypecsZeiNiki);
            this.gcContainer3.Controls.Add(this.label1);
            this.gcContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer3.Location = new System.Drawing.Point(3, 26);
            this.gcContainer3.Name = "gcContainer3";
            this.gcContainer3.Size = new System.Drawing.Size(395, 118);
            this.gcContainer3.TabIndex = 0;
            // 
            // ucComboIsPrintBitTypecs3
            // 
            this.gcContainer3.SetCaptionText(this.ucComboIsPrintBitTypecs3, "振替伝票");
            this.ucComboIsPrintBitTypecs3.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "PrintZeiFurikae", true));
            this.ucComboIsPrintBitTypecs3.FormattingEnabled = true;
            this.ucComboIsPrintBitTypecs3.IniFileKeyName = null;
            this.ucComboIsPrintBitTypecs3.IniFileSecName = null;
            this.ucComboIsPrintBitTypecs3.Location = new System.Drawing.Point(84, 83);
            this.ucComboIsPrintBitTypecs3.Name = "ucComboIsPrintBitTypecs3";
            this.gcShortcut1.SetShortcuts(this.ucComboIsPrintBitTypecs3, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboIsPrintBitTypecs3.Size = new System.Drawing.Size(121, 31);
            this.ucComboIsPrintBitTypecs3.TabIndex = 2;
            // 
            // ucComboIsPrintBitTypecs2
            // 
            this.gcContainer3.SetCaptionText(this.ucComboIsPrintBitTypecs2, "元帳");
            this.ucComboIsPrintBitTypecs2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "PrintZeiMotoCho", true));
            this.ucComboIsPrintBitTypecs2.FormattingEnabled = true;
            this.ucComboIsPrintBitTypecs2.IniFileKeyName = null;
            this.ucComboIsPrintBitTypecs2.IniFileSecName = null;
            this.ucComboIsPrintBitTypecs2.Location = new System.Drawing.Point(84, 46);
            this.ucComboIsPrintBitTypecs2.Name = "ucComboIsPrintBitTypecs2";
            this.gcShortcut1.SetShortcuts(this.ucComboIsPrintBitTypecs2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboIsPrintBitTypecs2.Size = new System.Drawing.Size(121, 31);
            this.ucComboIsPrintBitTypecs2.TabIndex = 1;
            // 
            // ucComboIsPrintBitTypecsZeiNiki
            // 
            this.gcContainer3.SetCaptionText(this.ucComboIsPrintBitTypecsZeiNiki, "日記帳");
            this.ucComboIsPrintBitTypecsZeiNiki.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "PrintZeiNitki", true));
            this.ucComboIsPrintBitTypecsZeiNiki.FormattingEnabled = true;
            this.ucComboIsPrintBitTypecsZeiNiki.IniFileKeyName = null;
            this.ucComboIsPrintBitTypecsZeiNiki.IniFileSecName = null;
            this.ucComboIsPrintBitTypecsZeiNiki.Location = new System.Drawing.Point(84, 9);
            this.ucComboIsPrintBitTypecsZeiNiki.Name = "ucComboIsPrintBitTypecsZeiNiki";
            this.gcShortcut1.SetShortcuts(this.ucComboIsPrintBitTypecsZeiNiki, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboIsPrintBitTypecsZeiNiki.Size = new System.Drawing.Size(121, 31);
            this.ucComboIsPrintBitTypecsZeiNiki.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(211, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 48);
            this.label1.TabIndex = 3;
            this.label1.Text = "税元帳は設定内容に関わらず印刷されます";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gcContainer2);
            this.groupBox1.Location = new System.Drawing.Point(24, 247);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(455, 118);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "元帳相手科目";
            // 
            // gcContainer2
            // 
            this.gcContainer2.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap);
            this.gcContainer2.Controls.Add(this.ucComboMotoChoSameMnySetting1);
            this.gcContainer2.Controls.Add(this.ucComboMotoChoAiteSetting1);
            this.gcContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer2.Location = new System.Drawing.Point(3, 26);
            this.gcContainer2.Name = "gcContainer2";
            this.gcContainer2.Size = new System.Drawing.Size(449, 89);
            this.gcContainer2.TabIndex = 0;
            // 
            // ucComboMotoChoSameMnySetting1
            // 
            this.gcContainer2.SetCaptionText(this.ucComboMotoChoSameMnySetting1, "貸借同一金額");
            this.ucComboMotoChoSameMnySetting1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "単一仕訳", true));
            this.ucComboMotoChoSameMnySetting1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMotoChoSameMnySetting1.FormattingEnabled = true;
            this.ucComboMotoChoSameMnySetting1.Location = new System.Drawing.Point(110, 49);
            this.ucComboMotoChoSameMnySetting1.Name = "ucComboMotoChoSameMnySetting1";
            this.gcShortcut1.SetShortcuts(this.ucComboMotoChoSameMnySetting1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboMotoChoSameMnySetting1.Size = new System.Drawing.Size(250, 28);
            this.ucComboMotoChoSameMnySetting1.TabIndex = 1;
            // 
            // ucComboMotoChoAiteSetting1
            // 
            this.gcContainer2.SetCaptionText(this.ucComboMotoChoAiteSetting1, "相手科目");
            this.ucComboMotoChoAiteSetting1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "相手科目", true));
            this.ucComboMotoChoAiteSetting1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMotoChoAiteSetting1.FormattingEnabled = true;
            this.ucComboMotoChoAiteSetting1.Location = new System.Drawing.Point(110, 12);
            this.ucComboMotoChoAiteSetting1.Name = "ucComboMotoChoAiteSetting1";
            this.gcShortcut1.SetShortcuts(this.ucComboMotoChoAiteSetting1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboMotoChoAiteSetting1.Size = new System.Drawing.Size(250, 28);
            this.ucComboMotoChoAiteSetting1.TabIndex = 0;
            // 
            // gcDateRegDate
            // 
            this.gcContainer1.SetCaptionText(this.gcDateRegDate, "登記日");
            this.gcDateRegDate.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcDateRegDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m法人設定BindingSource, "RegisterDate", true));
            GrapeCity.Win.Editors.Fields.DateEraDisplayField dateEraDisplayField1 = new GrapeCity.Win.Editors.Fields.DateEraDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField1 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateEraYearDisplayField dateEraYearDisplayField1 = new GrapeCity.Win.Editors.Fields.DateEraYearDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField2 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateMonthDisplayField dateMonthDisplayField1 = new GrapeCity.Win.Editors.Fields.DateMonthDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField3 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateDayDisplayField dateDayDisplayField1 = new GrapeCity.Win.Editors.Fields.DateDayDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField4 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            dateLiteralDisplayField2.Text = "年";
            dateLiteralDisplayField3.Text = "月";
            dateLiteralDisplayField4.Text = "日";
            this.gcDateRegDate.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.DateDisplayField[] {
            dateEraDisplayField1,
            dateLiteralDisplayField1,
            dateEraYearDisplayField1,
            dateLiteralDisplayField2,
            dateMonthDisplayField1,
            dateLiteralDisplayField3,
            dateDayDisplayField1,
            dateLiteralDisplayField4});
            this.gcDateRegDate.DropDownCalendar.HeaderFormat = "ggg e年 M月";
            this.gcDateRegDate.DropDownCalendar.UseHeaderFormat = true;
            GrapeCity.Win.Editors.Fields.DateEraField dateEraField1 = new GrapeCity.Win.Editors.Fields.DateEraField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField1 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateEraYearField dateEraYearField1 = new GrapeCity.Win.Editors.Fields.DateEraYearField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField2 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateMonthField dateMonthField1 = new GrapeCity.Win.Editors.Fields.DateMonthField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField3 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateDayField dateDayField1 = new GrapeCity.Win.Editors.Fields.DateDayField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField4 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            dateLiteralField2.Text = "年";
            dateLiteralField3.Text = "月";
            dateLiteralField4.Text = "日";
            this.gcDateRegDate.Fields.AddRange(new GrapeCity.Win.Editors.Fields.DateField[] {
            dateEraField1,
            dateLiteralField1,
            dateEraYearField1,
            dateLiteralField2,
            dateMonthField1,
            dateLiteralField3,
            dateDayField1,
            dateLiteralField4});
            this.gcDateRegDate.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcDateRegDate.Location = new System.Drawing.Point(828, 493);
            this.gcDateRegDate.Name = "gcDateRegDate";
            this.gcShortcut1.SetShortcuts(this.gcDateRegDate, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcDateRegDate.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton3});
            this.gcDateRegDate.Size = new System.Drawing.Size(159, 24);
            this.gcDateRegDate.TabIndex = 3;
            this.gcDateRegDate.Value = new System.DateTime(2010, 10, 8, 16, 27, 44, 0);
            this.gcDateRegDate.Visible = false;
            this.gcDateRegDate.ValueChanged += new System.EventHandler(this.gcDateRegDate_ValueChanged);
            // 
            // dropDownButton3
            // 
            this.dropDownButton3.Name = "dropDownButton3";
            // 
            // gcDateTermE
            // 
            this.gcContainer1.SetCaptionFormat(this.gcDateTermE, new GrapeCity.Win.Containers.CaptionFormat(30, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer1.SetCaptionText(this.gcDateTermE, "～");
            this.gcDateTermE.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            GrapeCity.Win.Editors.Fields.DateEraDisplayField dateEraDisplayField2 = new GrapeCity.Win.Editors.Fields.DateEraDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField5 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateEraYearDisplayField dateEraYearDisplayField2 = new GrapeCity.Win.Editors.Fields.DateEraYearDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField6 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateMonthDisplayField dateMonthDisplayField2 = new GrapeCity.Win.Editors.Fields.DateMonthDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField7 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateDayDisplayField dateDayDisplayField2 = new GrapeCity.Win.Editors.Fields.DateDayDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField8 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            dateLiteralDisplayField6.Text = "年";
            dateLiteralDisplayField7.Text = "月";
            dateLiteralDisplayField8.Text = "日";
            this.gcDateTermE.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.DateDisplayField[] {
            dateEraDisplayField2,
            dateLiteralDisplayField5,
            dateEraYearDisplayField2,
            dateLiteralDisplayField6,
            dateMonthDisplayField2,
            dateLiteralDisplayField7,
            dateDayDisplayField2,
            dateLiteralDisplayField8});
            this.gcDateTermE.DropDownCalendar.HeaderFormat = "ggg e年 M月";
            this.gcDateTermE.DropDownCalendar.UseHeaderFormat = true;
            this.gcDateTermE.Enabled = false;
            GrapeCity.Win.Editors.Fields.DateEraField dateEraField2 = new GrapeCity.Win.Editors.Fields.DateEraField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField5 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateEraYearField dateEraYearField2 = new GrapeCity.Win.Editors.Fields.DateEraYearField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField6 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateMonthField dateMonthField2 = new GrapeCity.Win.Editors.Fields.DateMonthField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField7 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateDayField dateDayField2 = new GrapeCity.Win.Editors.Fields.DateDayField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField8 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            dateLiteralField6.Text = "年";
            dateLiteralField7.Text = "月";
            dateLiteralField8.Text = "日";
            this.gcDateTermE.Fields.AddRange(new GrapeCity.Win.Editors.Fields.DateField[] {
            dateEraField2,
            dateLiteralField5,
            dateEraYearField2,
            dateLiteralField6,
            dateMonthField2,
            dateLiteralField7,
            dateDayField2,
            dateLiteralField8});
            this.gcDateTermE.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcDateTermE.Location = new System.Drawing.Point(320, 76);
            this.gcDateTermE.Name = "gcDateTermE";
            this.gcShortcut1.SetShortcuts(this.gcDateTermE, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcDateTermE.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton2});
            this.gcDateTermE.Size = new System.Drawing.Size(159, 29);
            this.gcDateTermE.TabIndex = 2;
            this.gcDateTermE.Value = new System.DateTime(2010, 10, 8, 16, 27, 44, 0);
            // 
            // dropDownButton2
            // 
            this.dropDownButton2.Name = "dropDownButton2";
            // 
            // gcDateTermS
            // 
            this.gcContainer1.SetCaptionText(this.gcDateTermS, "会計期間");
            this.gcDateTermS.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            GrapeCity.Win.Editors.Fields.DateEraDisplayField dateEraDisplayField3 = new GrapeCity.Win.Editors.Fields.DateEraDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField9 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateEraYearDisplayField dateEraYearDisplayField3 = new GrapeCity.Win.Editors.Fields.DateEraYearDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField10 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateMonthDisplayField dateMonthDisplayField3 = new GrapeCity.Win.Editors.Fields.DateMonthDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField11 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            GrapeCity.Win.Editors.Fields.DateDayDisplayField dateDayDisplayField3 = new GrapeCity.Win.Editors.Fields.DateDayDisplayField();
            GrapeCity.Win.Editors.Fields.DateLiteralDisplayField dateLiteralDisplayField12 = new GrapeCity.Win.Editors.Fields.DateLiteralDisplayField();
            dateLiteralDisplayField10.Text = "年";
            dateLiteralDisplayField11.Text = "月";
            dateLiteralDisplayField12.Text = "日";
            this.gcDateTermS.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.DateDisplayField[] {
            dateEraDisplayField3,
            dateLiteralDisplayField9,
            dateEraYearDisplayField3,
            dateLiteralDisplayField10,
            dateMonthDisplayField3,
            dateLiteralDisplayField11,
            dateDayDisplayField3,
            dateLiteralDisplayField12});
            this.gcDateTermS.DropDownCalendar.HeaderFormat = "ggg e年 M月";
            this.gcDateTermS.DropDownCalendar.UseHeaderFormat = true;
            this.gcDateTermS.Enabled = false;
            GrapeCity.Win.Editors.Fields.DateEraField dateEraField3 = new GrapeCity.Win.Editors.Fields.DateEraField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField9 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateEraYearField dateEraYearField3 = new GrapeCity.Win.Editors.Fields.DateEraYearField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField10 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateMonthField dateMonthField3 = new GrapeCity.Win.Editors.Fields.DateMonthField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField11 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            GrapeCity.Win.Editors.Fields.DateDayField dateDayField3 = new GrapeCity.Win.Editors.Fields.DateDayField();
            GrapeCity.Win.Editors.Fields.DateLiteralField dateLiteralField12 = new GrapeCity.Win.Editors.Fields.DateLiteralField();
            dateLiteralField10.Text = "年";
            dateLiteralField11.Text = "月";
            dateLiteralField12.Text = "日";
            this.gcDateTermS.Fields.AddRange(new GrapeCity.Win.Editors.Fields.DateField[] {
            dateEraField3,
            dateLiteralField9,
            dateEraYearField3,
            dateLiteralField10,
            dateMonthField3,
            dateLiteralField11,
            dateDayField3,
            dateLiteralField12});
            this.gcDateTermS.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcDateTermS.Location = new System.Drawing.Point(121, 76);
            this.gcDateTermS.Name = "gcDateTermS";
            this.gcShortcut1.SetShortcuts(this.gcDateTermS, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcDateTermS.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton1});
            this.gcDateTermS.Size = new System.Drawing.Size(159, 29);
            this.gcDateTermS.TabIndex = 1;
            this.gcDateTermS.Value = new System.DateTime(2010, 10, 8, 16, 27, 44, 0);
            this.gcDateTermS.ValueChanged += new System.EventHandler(this.gcDateTermS_ValueChanged);
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Name = "dropDownButton1";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.gcContainer7);
            this.tabPage2.Location = new System.Drawing.Point(4, 32);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1006, 622);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "伝票種類";
            // 
            // gcContainer7
            // 
            this.gcContainer7.Controls.Add(this.ucComboIsPrintBitType2);
            this.gcContainer7.Controls.Add(this.ucComboIsPrintBitType1);
            this.gcContainer7.Controls.Add(this.gcContainerSlipRptType);
            this.gcContainer7.Controls.Add(this.groupBoxSlipBottomWhiteOut);
            this.gcContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer7.Location = new System.Drawing.Point(3, 3);
            this.gcContainer7.Name = "gcContainer7";
            this.gcContainer7.Size = new System.Drawing.Size(1000, 616);
            this.gcContainer7.TabIndex = 1;
            // 
            // ucComboIsPrintBitType2
            // 
            this.gcContainer7.SetCaptionText(this.ucComboIsPrintBitType2, "事業区分名");
            this.ucComboIsPrintBitType2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "PrintJigyoFurikae", true));
            this.ucComboIsPrintBitType2.FormattingEnabled = true;
            this.ucComboIsPrintBitType2.IniFileKeyName = null;
            this.ucComboIsPrintBitType2.IniFileSecName = null;
            this.ucComboIsPrintBitType2.Location = new System.Drawing.Point(531, 562);
            this.ucComboIsPrintBitType2.Name = "ucComboIsPrintBitType2";
            this.gcShortcut1.SetShortcuts(this.ucComboIsPrintBitType2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboIsPrintBitType2.Size = new System.Drawing.Size(121, 31);
            this.ucComboIsPrintBitType2.TabIndex = 3;
            // 
            // ucComboIsPrintBitType1
            // 
            this.gcContainer7.SetCaptionText(this.ucComboIsPrintBitType1, "会計区分名");
            this.ucComboIsPrintBitType1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "PrintKaikeiFurikae", true));
            this.ucComboIsPrintBitType1.FormattingEnabled = true;
            this.ucComboIsPrintBitType1.IniFileKeyName = null;
            this.ucComboIsPrintBitType1.IniFileSecName = null;
            this.ucComboIsPrintBitType1.Location = new System.Drawing.Point(531, 525);
            this.ucComboIsPrintBitType1.Name = "ucComboIsPrintBitType1";
            this.gcShortcut1.SetShortcuts(this.ucComboIsPrintBitType1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboIsPrintBitType1.Size = new System.Drawing.Size(121, 31);
            this.ucComboIsPrintBitType1.TabIndex = 2;
            // 
            // gcContainerSlipRptType
            // 
            this.gcContainerSlipRptType.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(20, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Vertical, GrapeCity.Win.Common.TextWrapMode.NoWrap);
            this.gcContainerSlipRptType.Controls.Add(this.ucComboSlipRptTypeSetting);
            this.gcContainerSlipRptType.Controls.Add(this.pictureBox4);
            this.gcContainerSlipRptType.Controls.Add(this.pictureBox3);
            this.gcContainerSlipRptType.Controls.Add(this.pictureBox2);
            this.gcContainerSlipRptType.Controls.Add(this.pictureBox1);
            this.gcContainerSlipRptType.Controls.Add(this.label15);
            this.gcContainerSlipRptType.Location = new System.Drawing.Point(3, 3);
            this.gcContainerSlipRptType.Name = "gcContainerSlipRptType";
            this.gcContainerSlipRptType.Size = new System.Drawing.Size(964, 512);
            this.gcContainerSlipRptType.TabIndex = 0;
            // 
            // ucComboSlipRptTypeSetting
            // 
            this.ucComboSlipRptTypeSetting.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.m法人設定BindingSource, "伝票種類", true));
            this.ucComboSlipRptTypeSetting.FormattingEnabled = true;
            this.ucComboSlipRptTypeSetting.Location = new System.Drawing.Point(2, 24);
            this.ucComboSlipRptTypeSetting.Name = "ucComboSlipRptTypeSetting";
            this.gcShortcut1.SetShortcuts(this.ucComboSlipRptTypeSetting, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboSlipRptTypeSetting.Size = new System.Drawing.Size(121, 31);
            this.ucComboSlipRptTypeSetting.TabIndex = 0;
            this.ucComboSlipRptTypeSetting.SelectedValueChanged += new System.EventHandler(this.ucComboSlipRptTypeSetting_SelectedValueChanged);
            // 
            // pictureBox4
            // 
            this.gcContainerSlipRptType.SetCaptionText(this.pictureBox4, "④");
            this.pictureBox4.Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Furikae4;
            this.pictureBox4.Location = new System.Drawing.Point(302, 24);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(556, 401);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 14;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.gcContainerSlipRptType.SetCaptionText(this.pictureBox3, "③");
            this.pictureBox3.Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Furikae3;
            this.pictureBox3.Location = new System.Drawing.Point(246, 24);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(350, 479);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 13;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.gcContainerSlipRptType.SetCaptionText(this.pictureBox2, "②");
            this.pictureBox2.Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Furikae2;
            this.pictureBox2.Location = new System.Drawing.Point(189, 24);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(350, 479);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.gcContainerSlipRptType.SetCaptionText(this.pictureBox1, "①");
            this.pictureBox1.Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Furikae1;
            this.pictureBox1.Location = new System.Drawing.Point(129, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(350, 479);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(602, 439);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(359, 64);
            this.label15.TabIndex = 10;
            this.label15.Text = "用紙サイズ　：　全てA4\r\n①～③　：　ミシン目入りの用紙をご購入いただけます。\r\n④　：　" +
    "伝票を入力の都度印刷する場合に選択\r\n\r\n";
            // 
            // groupBoxSlipBottomWhiteOut
            // 
            this.groupBoxSlipBottomWhiteOut.Controls.Add(this.checkBoxSlipBottomWhiteOut);
            this.groupBoxSlipBottomWhiteOut.Controls.Add(this.label32);
            this.groupBoxSlipBottomWhiteOut.Location = new System.Drawing.Point(9, 521);
            this.groupBoxSlipBottomWhiteOut.Name = "groupBoxSlipBottomWhiteOut";
            this.groupBoxSlipBottomWhiteOut.Size = new System.Drawing.Size(413, 92);
            this.groupBoxSlipBottomWhiteOut.TabIndex = 1;
            this.groupBoxSlipBottomWhiteOut.TabStop = false;
            // 
            // checkBoxSlipBottomWhiteOut
            // 
            this.checkBoxSlipBottomWhiteOut.AutoSize = true;
            this.checkBoxSlipBottomWhiteOut.Location = new System.Drawing.Point(6, 21);
            this.checkBoxSlipBottomWhiteOut.Name = "checkBoxSlipBottomWhiteOut";
            this.gcShortcut1.SetShortcuts(this.checkBoxSlipBottomWhiteOut, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxSlipBottomWhiteOut.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSlipBottomWhiteOut.TabIndex = 2;
            this.checkBoxSlipBottomWhiteOut.TabStop = false;
            this.checkBoxSlipBottomWhiteOut.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Location = new System.Drawing.Point(26, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(377, 71);
            this.label32.TabIndex = 9;
            this.label32.Text = "証憑書類の貼り付け等を理由に1枚1伝票とする場合は左のチェックボックスにチェックを入れてください。" +
    " ※④の伝票を選択した場合は無効です。";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Location = new System.Drawing.Point(4, 32);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1006, 622);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "色";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonDef6);
            this.groupBox6.Controls.Add(this.labelColor6);
            this.groupBox6.Controls.Add(this.buttonChange6);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.buttonDef5);
            this.groupBox6.Controls.Add(this.buttonDef4);
            this.groupBox6.Controls.Add(this.buttonDef3);
            this.groupBox6.Controls.Add(this.buttonDef2);
            this.groupBox6.Controls.Add(this.buttonDef1);
            this.groupBox6.Controls.Add(this.buttonDefNonInp);
            this.groupBox6.Controls.Add(this.buttonDefErrDsp);
            this.groupBox6.Controls.Add(this.buttonDefKeyInp);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.labelColor5);
            this.groupBox6.Controls.Add(this.labelColor4);
            this.groupBox6.Controls.Add(this.labelColor3);
            this.groupBox6.Controls.Add(this.labelColor2);
            this.groupBox6.Controls.Add(this.labelColor1);
            this.groupBox6.Controls.Add(this.labelColorNonInp);
            this.groupBox6.Controls.Add(this.labelColorErrDsp);
            this.groupBox6.Controls.Add(this.labelColorKeyInp);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.buttonChange5);
            this.groupBox6.Controls.Add(this.buttonChange4);
            this.groupBox6.Controls.Add(this.buttonChange3);
            this.groupBox6.Controls.Add(this.buttonChange2);
            this.groupBox6.Controls.Add(this.buttonChange1);
            this.groupBox6.Controls.Add(this.buttonChangeNonInp);
            this.groupBox6.Controls.Add(this.buttonChangeErrDsp);
            this.groupBox6.Controls.Add(this.buttonChangeKeyInp);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Location = new System.Drawing.Point(3, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(295, 350);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            // 
            // buttonDef6
            // 
            this.buttonDef6.Location = new System.Drawing.Point(204, 308);
            this.buttonDef6.Name = "buttonDef6";
            this.buttonDef6.Size = new System.Drawing.Size(80, 32);
            this.buttonDef6.TabIndex = 42;
            this.buttonDef6.TabStop = false;
            this.buttonDef6.Text = "初期値へ";
            this.buttonDef6.UseVisualStyleBackColor = true;
            this.buttonDef6.Click += new System.EventHandler(this.buttonDef6_Click);
            // 
            // labelColor6
            // 
            this.labelColor6.BackColor = System.Drawing.Color.White;
            this.labelColor6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Color06", true));
            this.labelColor6.Location = new System.Drawing.Point(135, 307);
            this.labelColor6.Name = "labelColor6";
            this.labelColor6.Size = new System.Drawing.Size(69, 32);
            this.labelColor6.TabIndex = 41;
            this.labelColor6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelColor6.TextChanged += new System.EventHandler(this.labelColor6_TextChanged);
            // 
            // buttonChange6
            // 
            this.buttonChange6.Location = new System.Drawing.Point(88, 308);
            this.buttonChange6.Name = "buttonChange6";
            this.buttonChange6.Size = new System.Drawing.Size(49, 32);
            this.buttonChange6.TabIndex = 40;
            this.buttonChange6.TabStop = false;
            this.buttonChange6.Text = "変更";
            this.buttonChange6.UseVisualStyleBackColor = true;
            this.buttonChange6.Click += new System.EventHandler(this.buttonChange6_Click);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.White;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Location = new System.Drawing.Point(10, 307);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(78, 32);
            this.label34.TabIndex = 39;
            this.label34.Text = "6";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonDef5
            // 
            this.buttonDef5.Location = new System.Drawing.Point(204, 277);
            this.buttonDef5.Name = "buttonDef5";
            this.buttonDef5.Size = new System.Drawing.Size(80, 32);
            this.buttonDef5.TabIndex = 38;
            this.buttonDef5.TabStop = false;
            this.buttonDef5.Text = "初期値へ";
            this.buttonDef5.UseVisualStyleBackColor = true;
            this.buttonDef5.Click += new System.EventHandler(this.buttonDef5_Click);
            // 
            // buttonDef4
            // 
            this.buttonDef4.Location = new System.Drawing.Point(204, 246);
            this.buttonDef4.Name = "buttonDef4";
            this.buttonDef4.Size = new System.Drawing.Size(80, 32);
            this.buttonDef4.TabIndex = 37;
            this.buttonDef4.TabStop = false;
            this.buttonDef4.Text = "初期値へ";
            this.buttonDef4.UseVisualStyleBackColor = true;
            this.buttonDef4.Click += new System.EventHandler(this.buttonDef4_Click);
            // 
            // buttonDef3
            // 
            this.buttonDef3.Location = new System.Drawing.Point(204, 215);
            this.buttonDef3.Name = "buttonDef3";
            this.buttonDef3.Size = new System.Drawing.Size(80, 32);
            this.buttonDef3.TabIndex = 36;
            this.buttonDef3.TabStop = false;
            this.buttonDef3.Text = "初期値へ";
            this.buttonDef3.UseVisualStyleBackColor = true;
            this.buttonDef3.Click += new System.EventHandler(this.buttonDef3_Click);
            // 
            // buttonDef2
            // 
            this.buttonDef2.Location = new System.Drawing.Point(204, 184);
            this.buttonDef2.Name = "buttonDef2";
            this.buttonDef2.Size = new System.Drawing.Size(80, 32);
            this.buttonDef2.TabIndex = 35;
            this.buttonDef2.TabStop = false;
            this.buttonDef2.Text = "初期値へ";
            this.buttonDef2.UseVisualStyleBackColor = true;
            this.buttonDef2.Click += new System.EventHandler(this.buttonDef2_Click);
            // 
            // buttonDef1
            // 
            this.buttonDef1.Location = new System.Drawing.Point(204, 153);
            this.buttonDef1.Name = "buttonDef1";
            this.buttonDef1.Size = new System.Drawing.Size(80, 32);
            this.buttonDef1.TabIndex = 34;
            this.buttonDef1.TabStop = false;
            this.buttonDef1.Text = "初期値へ";
            this.buttonDef1.UseVisualStyleBackColor = true;
            this.buttonDef1.Click += new System.EventHandler(this.buttonDef1_Click);
            // 
            // buttonDefNonInp
            // 
            this.buttonDefNonInp.Location = new System.Drawing.Point(204, 122);
            this.buttonDefNonInp.Name = "buttonDefNonInp";
            this.buttonDefNonInp.Size = new System.Drawing.Size(80, 32);
            this.buttonDefNonInp.TabIndex = 33;
            this.buttonDefNonInp.TabStop = false;
            this.buttonDefNonInp.Text = "初期値へ";
            this.buttonDefNonInp.UseVisualStyleBackColor = true;
            this.buttonDefNonInp.Click += new System.EventHandler(this.buttonDefNonInp_Click);
            // 
            // buttonDefErrDsp
            // 
            this.buttonDefErrDsp.Location = new System.Drawing.Point(204, 90);
            this.buttonDefErrDsp.Name = "buttonDefErrDsp";
            this.buttonDefErrDsp.Size = new System.Drawing.Size(80, 32);
            this.buttonDefErrDsp.TabIndex = 32;
            this.buttonDefErrDsp.TabStop = false;
            this.buttonDefErrDsp.Text = "初期値へ";
            this.buttonDefErrDsp.UseVisualStyleBackColor = true;
            this.buttonDefErrDsp.Click += new System.EventHandler(this.buttonDefErrDsp_Click);
            // 
            // buttonDefKeyInp
            // 
            this.buttonDefKeyInp.Location = new System.Drawing.Point(204, 60);
            this.buttonDefKeyInp.Name = "buttonDefKeyInp";
            this.buttonDefKeyInp.Size = new System.Drawing.Size(80, 31);
            this.buttonDefKeyInp.TabIndex = 31;
            this.buttonDefKeyInp.TabStop = false;
            this.buttonDefKeyInp.Text = "初期値へ";
            this.buttonDefKeyInp.UseVisualStyleBackColor = true;
            this.buttonDefKeyInp.Click += new System.EventHandler(this.buttonDefKeyInp_Click);
            // 
            // label31
            // 
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Location = new System.Drawing.Point(203, 28);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 32);
            this.label31.TabIndex = 30;
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelColor5
            // 
            this.labelColor5.BackColor = System.Drawing.Color.White;
            this.labelColor5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Color05", true));
            this.labelColor5.Location = new System.Drawing.Point(135, 276);
            this.labelColor5.Name = "labelColor5";
            this.labelColor5.Size = new System.Drawing.Size(69, 32);
            this.labelColor5.TabIndex = 29;
            this.labelColor5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelColor5.TextChanged += new System.EventHandler(this.labelColor5_TextChanged);
            // 
            // labelColor4
            // 
            this.labelColor4.BackColor = System.Drawing.Color.White;
            this.labelColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Color04", true));
            this.labelColor4.Location = new System.Drawing.Point(135, 245);
            this.labelColor4.Name = "labelColor4";
            this.labelColor4.Size = new System.Drawing.Size(69, 32);
            this.labelColor4.TabIndex = 28;
            this.labelColor4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelColor4.TextChanged += new System.EventHandler(this.labelColor4_TextChanged);
            // 
            // labelColor3
            // 
            this.labelColor3.BackColor = System.Drawing.Color.White;
            this.labelColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Color03", true));
            this.labelColor3.Location = new System.Drawing.Point(135, 214);
            this.labelColor3.Name = "labelColor3";
            this.labelColor3.Size = new System.Drawing.Size(69, 32);
            this.labelColor3.TabIndex = 27;
            this.labelColor3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelColor3.TextChanged += new System.EventHandler(this.labelColor3_TextChanged);
            // 
            // labelColor2
            // 
            this.labelColor2.BackColor = System.Drawing.Color.White;
            this.labelColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Color02", true));
            this.labelColor2.Location = new System.Drawing.Point(135, 183);
            this.labelColor2.Name = "labelColor2";
            this.labelColor2.Size = new System.Drawing.Size(69, 32);
            this.labelColor2.TabIndex = 26;
            this.labelColor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelColor2.TextChanged += new System.EventHandler(this.labelColor2_TextChanged);
            // 
            // labelColor1
            // 
            this.labelColor1.BackColor = System.Drawing.Color.White;
            this.labelColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "Color01", true));
            this.labelColor1.Location = new System.Drawing.Point(135, 152);
            this.labelColor1.Name = "labelColor1";
            this.labelColor1.Size = new System.Drawing.Size(69, 32);
            this.labelColor1.TabIndex = 25;
            this.labelColor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelColor1.TextChanged += new System.EventHandler(this.labelColor1_TextChanged);
            // 
            // labelColorNonInp
            // 
            this.labelColorNonInp.BackColor = System.Drawing.Color.White;
            this.labelColorNonInp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColorNonInp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "ColorEmpty", true));
            this.labelColorNonInp.Location = new System.Drawing.Point(135, 121);
            this.labelColorNonInp.Name = "labelColorNonInp";
            this.labelColorNonInp.Size = new System.Drawing.Size(69, 32);
            this.labelColorNonInp.TabIndex = 24;
            this.labelColorNonInp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelColorNonInp.TextChanged += new System.EventHandler(this.labelColorNonInp_TextChanged);
            // 
            // labelColorErrDsp
            // 
            this.labelColorErrDsp.BackColor = System.Drawing.Color.White;
            this.labelColorErrDsp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColorErrDsp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "ColorError", true));
            this.labelColorErrDsp.Location = new System.Drawing.Point(135, 90);
            this.labelColorErrDsp.Name = "labelColorErrDsp";
            this.labelColorErrDsp.Size = new System.Drawing.Size(69, 32);
            this.labelColorErrDsp.TabIndex = 23;
            this.labelColorErrDsp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelColorErrDsp.TextChanged += new System.EventHandler(this.labelColorErrDsp_TextChanged);
            // 
            // labelColorKeyInp
            // 
            this.labelColorKeyInp.BackColor = System.Drawing.Color.White;
            this.labelColorKeyInp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColorKeyInp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m法人設定BindingSource, "ColorEnter", true));
            this.labelColorKeyInp.Location = new System.Drawing.Point(135, 59);
            this.labelColorKeyInp.Name = "labelColorKeyInp";
            this.labelColorKeyInp.Size = new System.Drawing.Size(69, 32);
            this.labelColorKeyInp.TabIndex = 22;
            this.labelColorKeyInp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelColorKeyInp.TextChanged += new System.EventHandler(this.labelColorKeyInp_TextChanged);
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(135, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 32);
            this.label14.TabIndex = 21;
            this.label14.Text = "設定色";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonChange5
            // 
            this.buttonChange5.Location = new System.Drawing.Point(88, 277);
            this.buttonChange5.Name = "buttonChange5";
            this.buttonChange5.Size = new System.Drawing.Size(49, 32);
            this.buttonChange5.TabIndex = 20;
            this.buttonChange5.TabStop = false;
            this.buttonChange5.Text = "変更";
            this.buttonChange5.UseVisualStyleBackColor = true;
            this.buttonChange5.Click += new System.EventHandler(this.buttonChange5_Click);
            // 
            // buttonChange4
            // 
            this.buttonChange4.Location = new System.Drawing.Point(88, 246);
            this.buttonChange4.Name = "buttonChange4";
            this.buttonChange4.Size = new System.Drawing.Size(49, 32);
            this.buttonChange4.TabIndex = 19;
            this.buttonChange4.TabStop = false;
            this.buttonChange4.Text = "変更";
            this.buttonChange4.UseVisualStyleBackColor = true;
            this.buttonChange4.Click += new System.EventHandler(this.buttonChange4_Click);
            // 
            // buttonChange3
            // 
            this.buttonChange3.Location = new System.Drawing.Point(88, 215);
            this.buttonChange3.Name = "buttonChange3";
            this.buttonChange3.Size = new System.Drawing.Size(49, 32);
            this.buttonChange3.TabIndex = 18;
            this.buttonChange3.TabStop = false;
            this.buttonChange3.Text = "変更";
            this.buttonChange3.UseVisualStyleBackColor = true;
            this.buttonChange3.Click += new System.EventHandler(this.buttonChange3_Click);
            // 
            // buttonChange2
            // 
            this.buttonChange2.Location = new System.Drawing.Point(88, 184);
            this.buttonChange2.Name = "buttonChange2";
            this.buttonChange2.Size = new System.Drawing.Size(49, 32);
            this.buttonChange2.TabIndex = 17;
            this.buttonChange2.TabStop = false;
            this.buttonChange2.Text = "変更";
            this.buttonChange2.UseVisualStyleBackColor = true;
            this.buttonChange2.Click += new System.EventHandler(this.buttonChange2_Click);
            // 
            // buttonChange1
            // 
            this.buttonChange1.Location = new System.Drawing.Point(88, 153);
            this.buttonChange1.Name = "buttonChange1";
            this.buttonChange1.Size = new System.Drawing.Size(49, 32);
            this.buttonChange1.TabIndex = 16;
            this.buttonChange1.TabStop = false;
            this.buttonChange1.Text = "変更";
            this.buttonChange1.UseVisualStyleBackColor = true;
            this.buttonChange1.Click += new System.EventHandler(this.buttonChange1_Click);
            // 
            // buttonChangeNonInp
            // 
            this.buttonChangeNonInp.Location = new System.Drawing.Point(88, 122);
            this.buttonChangeNonInp.Name = "buttonChangeNonInp";
            this.buttonChangeNonInp.Size = new System.Drawing.Size(49, 32);
            this.buttonChangeNonInp.TabIndex = 15;
            this.buttonChangeNonInp.TabStop = false;
            this.buttonChangeNonInp.Text = "変更";
            this.buttonChangeNonInp.UseVisualStyleBackColor = true;
            this.buttonChangeNonInp.Click += new System.EventHandler(this.buttonChangeNonInp_Click);
            // 
            // buttonChangeErrDsp
            // 
            this.buttonChangeErrDsp.Location = new System.Drawing.Point(88, 91);
            this.buttonChangeErrDsp.Name = "buttonChangeErrDsp";
            this.buttonChangeErrDsp.Size = new System.Drawing.Size(49, 32);
            this.buttonChangeErrDsp.TabIndex = 14;
            this.buttonChangeErrDsp.TabStop = false;
            this.buttonChangeErrDsp.Text = "変更";
            this.buttonChangeErrDsp.UseVisualStyleBackColor = true;
            this.buttonChangeErrDsp.Click += new System.EventHandler(this.buttonChangeErrDsp_Click);
            // 
            // buttonChangeKeyInp
            // 
            this.buttonChangeKeyInp.Location = new System.Drawing.Point(88, 60);
            this.buttonChangeKeyInp.Name = "buttonChangeKeyInp";
            this.buttonChangeKeyInp.Size = new System.Drawing.Size(49, 32);
            this.buttonChangeKeyInp.TabIndex = 13;
            this.buttonChangeKeyInp.TabStop = false;
            this.buttonChangeKeyInp.Text = "変更";
            this.buttonChangeKeyInp.UseVisualStyleBackColor = true;
            this.buttonChangeKeyInp.Click += new System.EventHandler(this.buttonChangeKeyInp_Click);
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(87, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 32);
            this.label13.TabIndex = 12;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(10, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 32);
            this.label12.TabIndex = 2;
            this.label12.Text = "表示場所";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.White;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Location = new System.Drawing.Point(10, 276);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(78, 32);
            this.label26.TabIndex = 11;
            this.label26.Text = "5";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(10, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 32);
            this.label19.TabIndex = 4;
            this.label19.Text = "キー入力";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.White;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Location = new System.Drawing.Point(10, 245);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 32);
            this.label25.TabIndex = 10;
            this.label25.Text = "4";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Location = new System.Drawing.Point(10, 90);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 32);
            this.label20.TabIndex = 5;
            this.label20.Text = "ｴﾗｰ表示";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.White;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Location = new System.Drawing.Point(10, 214);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(78, 32);
            this.label24.TabIndex = 9;
            this.label24.Text = "3";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Location = new System.Drawing.Point(10, 121);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(78, 32);
            this.label21.TabIndex = 6;
            this.label21.Text = "非入力";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.White;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Location = new System.Drawing.Point(10, 183);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(78, 32);
            this.label23.TabIndex = 8;
            this.label23.Text = "2";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(10, 152);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(78, 32);
            this.label22.TabIndex = 7;
            this.label22.Text = "1";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m法人設定TableAdapter
            // 
            this.m法人設定TableAdapter.ClearBeforeFill = true;
            // 
            // FormMasCorp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1014, 694);
            this.Controls.Add(this.tabControl1);
            this.Name = "FormMasCorp";
            this.ShowInTaskbar = true;
            this.Text = "法人設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMasCorp_FormClosed);
            this.Load += new System.EventHandler(this.FormMasCorp_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gcContainer1.ResumeLayout(false);
            this.gcContainer1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboFixSlipContinuousInp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m法人設定BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCorp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucNameKana1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMotoShoTypeSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboReportTypeSetting1)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.gcContainer8.ResumeLayout(false);
            this.gcContainer8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBoxSlipNoSetting1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBoxSlipInpModeSetting1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxKesai8)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.gcContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNo)).EndInit();
            this.groupBoxZei.ResumeLayout(false);
            this.gcContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboFractionSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboZeiMeanSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboZeiInOutSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboZeiTypeSetting)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.gcContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboIsPrintBitTypecs3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboIsPrintBitTypecs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboIsPrintBitTypecsZeiNiki)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.gcContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMotoChoSameMnySetting1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMotoChoAiteSetting1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateRegDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTermE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateTermS)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.gcContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboIsPrintBitType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboIsPrintBitType1)).EndInit();
            this.gcContainerSlipRptType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSlipRptTypeSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxSlipBottomWhiteOut.ResumeLayout(false);
            this.groupBoxSlipBottomWhiteOut.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private GrapeCity.Win.Containers.GcContainer gcContainer1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private GrapeCity.Win.Editors.GcDateTime gcDateRegDate;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton3;
        private GrapeCity.Win.Editors.GcDateTime gcDateTermE;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton2;
        private GrapeCity.Win.Editors.GcDateTime gcDateTermS;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton1;
        private Ctl.UcComboSlipNoSetting ucComboBoxSlipNoSetting1;
        private Ctl.UcComboSlipInpModeSetting ucComboBoxSlipInpModeSetting1;
        private System.Windows.Forms.GroupBox groupBox1;
        private GrapeCity.Win.Containers.GcContainer gcContainer2;
        private Ctl.UcComboMotoChoAiteSetting ucComboMotoChoAiteSetting1;
        private Ctl.UcComboMotoChoSameMnySetting ucComboMotoChoSameMnySetting1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private GrapeCity.Win.Containers.GcContainer gcContainer3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxZei;
        private GrapeCity.Win.Containers.GcContainer gcContainer4;
        private Ctl.UcComboZeiTypeSetting ucComboZeiTypeSetting;
        private Ctl.UcComboZeiInOutSetting ucComboZeiInOutSetting;
        private Ctl.UcComboZeiMeanSetting ucComboZeiMeanSetting;
        private Ctl.UcComboFractionSetting ucComboFractionSetting;
        private System.Windows.Forms.GroupBox groupBox4;
        private GrapeCity.Win.Containers.GcContainer gcContainer5;
        private System.Windows.Forms.Label label3;
        private GrapeCity.Win.Editors.GcNumber gcNumberSlipNo;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox5;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxKesai8;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxKesai6;
        private System.Windows.Forms.Label label6;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxKesai7;
        private System.Windows.Forms.Label label5;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxKesai1;
        private System.Windows.Forms.Label label11;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxKesai2;
        private System.Windows.Forms.Label label10;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxKesai3;
        private System.Windows.Forms.Label label9;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxKesai4;
        private System.Windows.Forms.Label label8;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxKesai5;
        private System.Windows.Forms.Label label7;
        private GrapeCity.Win.Containers.GcContainer gcContainer7;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonChange5;
        private System.Windows.Forms.Button buttonChange4;
        private System.Windows.Forms.Button buttonChange3;
        private System.Windows.Forms.Button buttonChange2;
        private System.Windows.Forms.Button buttonChange1;
        private System.Windows.Forms.Button buttonChangeNonInp;
        private System.Windows.Forms.Button buttonChangeErrDsp;
        private System.Windows.Forms.Button buttonChangeKeyInp;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button buttonDef5;
        private System.Windows.Forms.Button buttonDef4;
        private System.Windows.Forms.Button buttonDef3;
        private System.Windows.Forms.Button buttonDef2;
        private System.Windows.Forms.Button buttonDef1;
        private System.Windows.Forms.Button buttonDefNonInp;
        private System.Windows.Forms.Button buttonDefErrDsp;
        private System.Windows.Forms.Button buttonDefKeyInp;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label labelColor5;
        private System.Windows.Forms.Label labelColor4;
        private System.Windows.Forms.Label labelColor3;
        private System.Windows.Forms.Label labelColor2;
        private System.Windows.Forms.Label labelColor1;
        private System.Windows.Forms.Label labelColorNonInp;
        private System.Windows.Forms.Label labelColorErrDsp;
        private System.Windows.Forms.Label labelColorKeyInp;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox checkBoxSlipBottomWhiteOut;
        private WELSAVO.KouekiZaimu6.Data.DsCorp dsCorp;
        private System.Windows.Forms.BindingSource m法人設定BindingSource;
        private Data.DsCorpTableAdapters.M法人設定TableAdapter m法人設定TableAdapter;
        private Ctl.UcComboIsPrintBitType ucComboIsPrintBitTypecsZeiNiki;
        private Ctl.UcComboIsPrintBitType ucComboIsPrintBitTypecs3;
        private Ctl.UcComboIsPrintBitType ucComboIsPrintBitTypecs2;
        private System.Windows.Forms.Button buttonDef6;
        private System.Windows.Forms.Label labelColor6;
        private System.Windows.Forms.Button buttonChange6;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox checkBoxUseFund;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBoxSlipBottomWhiteOut;
        private GrapeCity.Win.Containers.GcContainer gcContainerSlipRptType;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Ctl.UcComboSlipRptTypeSetting ucComboSlipRptTypeSetting;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
        private GrapeCity.Win.Containers.GcContainer gcContainer8;
        private System.Windows.Forms.Label label16;
        private GrapeCity.Win.Editors.GcDateTimeValidator gcDateValidator1;
        private Ctl.UcComboIsPrintBitType ucComboIsPrintBitType2;
        private Ctl.UcComboIsPrintBitType ucComboIsPrintBitType1;
        private System.Windows.Forms.CheckBox checkBoxHideSearchNo;
        private Ctl.UcComboMotoShoTypeSetting ucComboMotoShoTypeSetting;
        private Ctl.UcComboReportTypeSetting ucComboReportTypeSetting1;
        private Ctl.UcNameKana ucNameKana1;
        private System.Windows.Forms.Label label17;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxKesai10;
        private System.Windows.Forms.Label label27;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxKesai9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label29;
        private Ctl.UcComboFixSlipContinuousInp ucComboFixSlipContinuousInp1;
    }
}
