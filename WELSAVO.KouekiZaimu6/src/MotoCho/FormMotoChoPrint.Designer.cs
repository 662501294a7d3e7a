namespace WELSAVO.KouekiZaimu6.MotoCho
{
    partial class FormMotoChoPrint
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxPrintSeg = new System.Windows.Forms.CheckBox();
            this.textBoxTitleNormal = new System.Windows.Forms.TextBox();
            this.labelPrintTitle = new System.Windows.Forms.Label();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.comboBoxReportType = new System.Windows.Forms.ComboBox();
            this.textBoxTitleCF = new System.Windows.Forms.TextBox();
            this.ucComboMonth1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect(this.components);
            this.ucComboMonth2 = new WELSAVO.KouekiZaimu6.Ctl.UcComboMonthSelect(this.components);
            this.ucComboPrintKamoku = new WELSAVO.KouekiZaimu6.Ctl.UcComboPrintKamokuForDayly();
            this.textBoxTitleItemTax = new System.Windows.Forms.TextBox();
            this.textBoxTitleBudGetCF = new System.Windows.Forms.TextBox();
            this.textBoxTitleBudGetPL = new System.Windows.Forms.TextBox();
            this.textBoxTitleHojyoK = new System.Windows.Forms.TextBox();
            this.textBoxTitleHojyoS = new System.Windows.Forms.TextBox();
            this.textBoxTitleHojyoBudGetCF = new System.Windows.Forms.TextBox();
            this.textBoxTitleHojyoBudGetPL = new System.Windows.Forms.TextBox();
            this.ucHojyoTo = new WELSAVO.KouekiZaimu6.Ctl.UcHojyo();
            this.ucHojyoFrom = new WELSAVO.KouekiZaimu6.Ctl.UcHojyo();
            this.ucKamokuFrom = new WELSAVO.KouekiZaimu6.Ctl.UcKamokuInput2();
            this.ucKamokuTo = new WELSAVO.KouekiZaimu6.Ctl.UcKamokuInput2();
            this.ucComboPaperSizeMotoCho1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboPaperSizeMotoCho();
            this.checkBoxExcludeNoDataMonth = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelPrintKamoku = new System.Windows.Forms.Label();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label9 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbItem = new System.Windows.Forms.GroupBox();
            this.labelHojyoTo = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelHojyoFrom = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ucSelectKbn = new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPrintKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucHojyoTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucHojyoFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPaperSizeMotoCho1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.gbItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSummury
            // 
            this.lblSummury.Size = new System.Drawing.Size(1004, 173);
            this.lblSummury.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucSelectKbn);
            this.groupBox1.Controls.Add(this.checkBoxExcludeNoDataMonth);
            this.groupBox1.Controls.Add(this.ucComboPaperSizeMotoCho1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.gbItem);
            this.groupBox1.Controls.Add(this.textBoxTitleHojyoBudGetPL);
            this.groupBox1.Controls.Add(this.textBoxTitleHojyoBudGetCF);
            this.groupBox1.Controls.Add(this.textBoxTitleHojyoS);
            this.groupBox1.Controls.Add(this.textBoxTitleHojyoK);
            this.groupBox1.Controls.Add(this.textBoxTitleBudGetPL);
            this.groupBox1.Controls.Add(this.textBoxTitleBudGetCF);
            this.groupBox1.Controls.Add(this.textBoxTitleItemTax);
            this.groupBox1.Controls.Add(this.ucComboPrintKamoku);
            this.groupBox1.Controls.Add(this.labelPrintKamoku);
            this.groupBox1.Controls.Add(this.ucComboMonth1);
            this.groupBox1.Controls.Add(this.ucComboMonth2);
            this.groupBox1.Controls.Add(this.comboBoxReportType);
            this.groupBox1.Controls.Add(this.textBoxTitleCF);
            this.groupBox1.Controls.Add(this.textBoxTitleNormal);
            this.groupBox1.Controls.Add(this.checkBoxPrintSeg);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.labelPrintTitle);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 215);
            this.groupBox1.Size = new System.Drawing.Size(990, 420);
            this.groupBox1.TabIndex = 0;



            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(65, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "区分";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "月";
            // 
            // checkBoxPrintSeg
            // 
            this.checkBoxPrintSeg.AutoSize = true;
            this.checkBoxPrintSeg.Location = new System.Drawing.Point(114, 344);
            this.checkBoxPrintSeg.Name = "checkBoxPrintSeg";
            this.gcShortcut1.SetShortcuts(this.checkBoxPrintSeg, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxPrintSeg.Size = new System.Drawing.Size(164, 27);
            this.checkBoxPrintSeg.TabIndex = 8;
            this.checkBoxPrintSeg.Text = "区分名称を印刷する";
            this.checkBoxPrintSeg.UseVisualStyleBackColor = true;
            // 
            // textBoxTitleNormal
            // 
            this.textBoxTitleNormal.Location = new System.Drawing.Point(114, 377);
            this.textBoxTitleNormal.Name = "textBoxTitleNormal";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleNormal, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.textBoxTitleNormal.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleNormal.TabIndex = 9;
            // 
            // labelPrintTitle
            // 
            this.labelPrintTitle.AutoSize = true;
            this.labelPrintTitle.Location = new System.Drawing.Point(7, 380);
            this.labelPrintTitle.Name = "labelPrintTitle";
            this.labelPrintTitle.Size = new System.Drawing.Size(100, 23);
            this.labelPrintTitle.TabIndex = 3;
            this.labelPrintTitle.Text = "帳票タイトル";
            // 
            // comboBoxReportType
            // 
            this.comboBoxReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxReportType.FormattingEnabled = true;
            this.comboBoxReportType.Location = new System.Drawing.Point(113, 22);
            this.comboBoxReportType.Name = "comboBoxReportType";
            this.gcShortcut1.SetShortcuts(this.comboBoxReportType, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.comboBoxReportType.Size = new System.Drawing.Size(161, 31);
            this.comboBoxReportType.TabIndex = 0;
            this.comboBoxReportType.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportType_SelectedIndexChanged);
            // 
            // textBoxTitleCF
            // 
            this.textBoxTitleCF.Location = new System.Drawing.Point(114, 377);
            this.textBoxTitleCF.Name = "textBoxTitleCF";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleCF, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.textBoxTitleCF.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleCF.TabIndex = 9;
            // 
            // ucComboMonth1
            // 
            this.ucComboMonth1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonth1.FormattingEnabled = true;
            this.ucComboMonth1.Location = new System.Drawing.Point(113, 140);
            this.ucComboMonth1.Name = "ucComboMonth1";
            this.gcShortcut1.SetShortcuts(this.ucComboMonth1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboMonth1.Size = new System.Drawing.Size(90, 31);
            this.ucComboMonth1.TabIndex = 2;
            // 
            // ucComboMonth2
            // 
            this.ucComboMonth2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonth2.FormattingEnabled = true;
            this.ucComboMonth2.Location = new System.Drawing.Point(235, 140);
            this.ucComboMonth2.Name = "ucComboMonth2";
            this.gcShortcut1.SetShortcuts(this.ucComboMonth2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboMonth2.Size = new System.Drawing.Size(90, 31);
            this.ucComboMonth2.TabIndex = 3;
            // 
            // ucComboPrintKamoku
            // 
            this.ucComboPrintKamoku.FormattingEnabled = true;
            this.ucComboPrintKamoku.IniFileKeyName = null;
            this.ucComboPrintKamoku.IniFileSecName = null;
            this.ucComboPrintKamoku.Location = new System.Drawing.Point(114, 272);
            this.ucComboPrintKamoku.Name = "ucComboPrintKamoku";
            this.gcShortcut1.SetShortcuts(this.ucComboPrintKamoku, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboPrintKamoku.Size = new System.Drawing.Size(275, 31);
            this.ucComboPrintKamoku.TabIndex = 6;
            // 
            // textBoxTitleItemTax
            // 
            this.textBoxTitleItemTax.Location = new System.Drawing.Point(114, 377);
            this.textBoxTitleItemTax.Name = "textBoxTitleItemTax";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleItemTax, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.textBoxTitleItemTax.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleItemTax.TabIndex = 9;
            // 
            // textBoxTitleBudGetCF
            // 
            this.textBoxTitleBudGetCF.Location = new System.Drawing.Point(114, 377);
            this.textBoxTitleBudGetCF.Name = "textBoxTitleBudGetCF";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleBudGetCF, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.textBoxTitleBudGetCF.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleBudGetCF.TabIndex = 9;
            // 
            // textBoxTitleBudGetPL
            // 
            this.textBoxTitleBudGetPL.Location = new System.Drawing.Point(114, 377);
            this.textBoxTitleBudGetPL.Name = "textBoxTitleBudGetPL";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleBudGetPL, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.textBoxTitleBudGetPL.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleBudGetPL.TabIndex = 9;
            // 
            // textBoxTitleHojyoK
            // 
            this.textBoxTitleHojyoK.Location = new System.Drawing.Point(114, 377);
            this.textBoxTitleHojyoK.Name = "textBoxTitleHojyoK";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleHojyoK, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.textBoxTitleHojyoK.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleHojyoK.TabIndex = 9;
            // 
            // textBoxTitleHojyoS
            // 
            this.textBoxTitleHojyoS.Location = new System.Drawing.Point(114, 377);
            this.textBoxTitleHojyoS.Name = "textBoxTitleHojyoS";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleHojyoS, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.textBoxTitleHojyoS.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleHojyoS.TabIndex = 9;
            // 
            // textBoxTitleHojyoBudGetCF
            // 
            this.textBoxTitleHojyoBudGetCF.Location = new System.Drawing.Point(114, 377);
            this.textBoxTitleHojyoBudGetCF.Name = "textBoxTitleHojyoBudGetCF";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleHojyoBudGetCF, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.textBoxTitleHojyoBudGetCF.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleHojyoBudGetCF.TabIndex = 9;
            // 
            // textBoxTitleHojyoBudGetPL
            // 
            this.textBoxTitleHojyoBudGetPL.Location = new System.Drawing.Point(114, 377);
            this.textBoxTitleHojyoBudGetPL.Name = "textBoxTitleHojyoBudGetPL";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleHojyoBudGetPL, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.textBoxTitleHojyoBudGetPL.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleHojyoBudGetPL.TabIndex = 9;
            // 
            // ucHojyoTo
            // 
            this.ucHojyoTo.FilterItemID = 0;
            this.ucHojyoTo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucHojyoTo.HojyoCD = null;
            this.ucHojyoTo.Location = new System.Drawing.Point(504, 52);
            this.ucHojyoTo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucHojyoTo.Name = "ucHojyoTo";
            this.gcShortcut1.SetShortcuts(this.ucHojyoTo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucHojyoTo.Size = new System.Drawing.Size(367, 25);
            this.ucHojyoTo.SizeFix = false;
            this.ucHojyoTo.TabIndex = 3;
            this.ucHojyoTo.Year = ((short)(0));
            // 
            // ucHojyoFrom
            // 
            this.ucHojyoFrom.FilterItemID = 0;
            this.ucHojyoFrom.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucHojyoFrom.HojyoCD = null;
            this.ucHojyoFrom.Location = new System.Drawing.Point(101, 52);
            this.ucHojyoFrom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucHojyoFrom.Name = "ucHojyoFrom";
            this.gcShortcut1.SetShortcuts(this.ucHojyoFrom, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucHojyoFrom.Size = new System.Drawing.Size(367, 25);
            this.ucHojyoFrom.SizeFix = false;
            this.ucHojyoFrom.TabIndex = 2;
            this.ucHojyoFrom.Year = ((short)(0));
            // 
            // ucKamokuFrom
            // 
            this.ucKamokuFrom.ABKaikei = WELSAVO.KouekiZaimu6.Common.ABKaikeiType.AKaikei;
            this.ucKamokuFrom.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucKamokuFrom.InputID = null;
            this.ucKamokuFrom.itemsKamokuFirstChar = null;
            this.ucKamokuFrom.kamokuSeisituFilter = "";
            this.ucKamokuFrom.Location = new System.Drawing.Point(101, 18);
            this.ucKamokuFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucKamokuFrom.Name = "ucKamokuFrom";
            this.ucKamokuFrom.SegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucKamokuFrom, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucKamokuFrom.Size = new System.Drawing.Size(367, 25);
            this.ucKamokuFrom.SizeFix = false;
            this.ucKamokuFrom.subSegId = 0;
            this.ucKamokuFrom.TabIndex = 0;
            this.ucKamokuFrom.year = ((short)(0));
            // 
            // ucKamokuTo
            // 
            this.ucKamokuTo.ABKaikei = WELSAVO.KouekiZaimu6.Common.ABKaikeiType.AKaikei;
            this.ucKamokuTo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucKamokuTo.InputID = null;
            this.ucKamokuTo.itemsKamokuFirstChar = null;
            this.ucKamokuTo.kamokuSeisituFilter = "";
            this.ucKamokuTo.Location = new System.Drawing.Point(504, 18);
            this.ucKamokuTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucKamokuTo.Name = "ucKamokuTo";
            this.ucKamokuTo.SegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucKamokuTo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucKamokuTo.Size = new System.Drawing.Size(367, 25);
            this.ucKamokuTo.SizeFix = false;
            this.ucKamokuTo.subSegId = 0;
            this.ucKamokuTo.TabIndex = 1;
            this.ucKamokuTo.year = ((short)(0));
            // 
            // ucComboPaperSizeMotoCho1
            // 
            this.ucComboPaperSizeMotoCho1.FormattingEnabled = true;
            this.ucComboPaperSizeMotoCho1.IniFileKeyName = null;
            this.ucComboPaperSizeMotoCho1.IniFileSecName = null;
            this.ucComboPaperSizeMotoCho1.Location = new System.Drawing.Point(114, 309);
            this.ucComboPaperSizeMotoCho1.Name = "ucComboPaperSizeMotoCho1";
            this.gcShortcut1.SetShortcuts(this.ucComboPaperSizeMotoCho1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucComboPaperSizeMotoCho1.Size = new System.Drawing.Size(121, 31);
            this.ucComboPaperSizeMotoCho1.TabIndex = 7;
            // 
            // checkBoxExcludeNoDataMonth
            // 
            this.checkBoxExcludeNoDataMonth.AutoSize = true;
            this.checkBoxExcludeNoDataMonth.Location = new System.Drawing.Point(343, 140);
            this.checkBoxExcludeNoDataMonth.Name = "checkBoxExcludeNoDataMonth";
            this.gcShortcut1.SetShortcuts(this.checkBoxExcludeNoDataMonth, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.checkBoxExcludeNoDataMonth.Size = new System.Drawing.Size(209, 27);
            this.checkBoxExcludeNoDataMonth.TabIndex = 4;
            this.checkBoxExcludeNoDataMonth.Text = "取引のある月のみ印刷する";
            this.checkBoxExcludeNoDataMonth.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(37, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 23);
            this.label5.TabIndex = 3;
            this.label5.Text = "元帳種類";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(207, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "～";
            // 
            // labelPrintKamoku
            // 
            this.labelPrintKamoku.AutoSize = true;
            this.labelPrintKamoku.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPrintKamoku.Location = new System.Drawing.Point(38, 275);
            this.labelPrintKamoku.Name = "labelPrintKamoku";
            this.labelPrintKamoku.Size = new System.Drawing.Size(70, 23);
            this.labelPrintKamoku.TabIndex = 19;
            this.labelPrintKamoku.Text = "印刷科目";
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
            this.comboYear1.Location = new System.Drawing.Point(82, 176);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 53;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(20, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 18);
            this.label9.TabIndex = 52;
            this.label9.Text = "処理年度";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // gbItem
            // 
            this.gbItem.Controls.Add(this.ucHojyoTo);
            this.gbItem.Controls.Add(this.ucHojyoFrom);
            this.gbItem.Controls.Add(this.ucKamokuFrom);
            this.gbItem.Controls.Add(this.ucKamokuTo);
            this.gbItem.Controls.Add(this.labelHojyoTo);
            this.gbItem.Controls.Add(this.label8);
            this.gbItem.Controls.Add(this.labelHojyoFrom);
            this.gbItem.Controls.Add(this.label7);
            this.gbItem.Location = new System.Drawing.Point(11, 171);
            this.gbItem.Name = "gbItem";
            this.gbItem.Size = new System.Drawing.Size(969, 91);
            this.gbItem.TabIndex = 5;
            this.gbItem.TabStop = false;
            // 
            // labelHojyoTo
            // 
            this.labelHojyoTo.AutoSize = true;
            this.labelHojyoTo.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelHojyoTo.Location = new System.Drawing.Point(473, 52);
            this.labelHojyoTo.Name = "labelHojyoTo";
            this.labelHojyoTo.Size = new System.Drawing.Size(25, 23);
            this.labelHojyoTo.TabIndex = 24;
            this.labelHojyoTo.Text = "～";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(473, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 23);
            this.label8.TabIndex = 25;
            this.label8.Text = "～";
            // 
            // labelHojyoFrom
            // 
            this.labelHojyoFrom.AutoSize = true;
            this.labelHojyoFrom.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelHojyoFrom.Location = new System.Drawing.Point(27, 52);
            this.labelHojyoFrom.Name = "labelHojyoFrom";
            this.labelHojyoFrom.Size = new System.Drawing.Size(70, 23);
            this.labelHojyoFrom.TabIndex = 26;
            this.labelHojyoFrom.Text = "補助科目";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(27, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 23);
            this.label7.TabIndex = 27;
            this.label7.Text = "勘定科目";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 312);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 23);
            this.label4.TabIndex = 21;
            this.label4.Text = "用紙種類";
            // 
            // ucSelectKbn
            // 
            this.ucSelectKbn.CanAllTotal = false;
            this.ucSelectKbn.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSelectKbn.Location = new System.Drawing.Point(112, 63);
            this.ucSelectKbn.Margin = new System.Windows.Forms.Padding(4);
            this.ucSelectKbn.Name = "ucSelectKbn";
            this.ucSelectKbn.SelectedSegID = 0;
            this.ucSelectKbn.SelectedSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucSelectKbn, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.ucSelectKbn.Size = new System.Drawing.Size(290, 70);
            this.ucSelectKbn.TabIndex = 1;
            this.ucSelectKbn.SegChanged += new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2.SegChangeEventHandler(this.ucSelectKbn_SegChanged);
            // 
            // FormMotoChoPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Controls.Add(this.comboYear1);
            this.Controls.Add(this.label9);
            this.Name = "FormMotoChoPrint";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMotoChoPrint_FormClosing);
            this.Controls.SetChildIndex(this.lblSummury, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.comboYear1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboMonth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPrintKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucHojyoTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucHojyoFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPaperSizeMotoCho1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.gbItem.ResumeLayout(false);
            this.gbItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxPrintSeg;
        private System.Windows.Forms.TextBox textBoxTitleNormal;
        private System.Windows.Forms.Label labelPrintTitle;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.ComboBox comboBoxReportType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxTitleCF;
        private Ctl.UcComboMonthSelect ucComboMonth1;
        private Ctl.UcComboMonthSelect ucComboMonth2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelPrintKamoku;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboPrintKamokuForDayly ucComboPrintKamoku;
        private System.Windows.Forms.TextBox textBoxTitleItemTax;
        private KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox textBoxTitleBudGetPL;
        private System.Windows.Forms.TextBox textBoxTitleBudGetCF;
        private System.Windows.Forms.TextBox textBoxTitleHojyoK;
        private System.Windows.Forms.TextBox textBoxTitleHojyoS;
        private System.Windows.Forms.TextBox textBoxTitleHojyoBudGetCF;
        private System.Windows.Forms.TextBox textBoxTitleHojyoBudGetPL;
        private System.Windows.Forms.GroupBox gbItem;
        private Ctl.UcHojyo ucHojyoTo;
        private Ctl.UcHojyo ucHojyoFrom;
        private Ctl.UcKamokuInput2 ucKamokuFrom;
        private Ctl.UcKamokuInput2 ucKamokuTo;
        private System.Windows.Forms.Label labelHojyoTo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelHojyoFrom;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private Ctl.UcComboPaperSizeMotoCho ucComboPaperSizeMotoCho1;
        private System.Windows.Forms.CheckBox checkBoxExcludeNoDataMonth;
        private Ctl.UcSelectKbn2 ucSelectKbn;
    }
}
