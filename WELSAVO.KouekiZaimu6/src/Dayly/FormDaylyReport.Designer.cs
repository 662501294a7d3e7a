namespace WELSAVO.KouekiZaimu6.Dayly
{
    partial class FormDaylyReport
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxPrintKessai = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintSeg = new System.Windows.Forms.CheckBox();
            this.textBoxTitleNormal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.checkBoxKessan1S = new System.Windows.Forms.CheckBox();
            this.comboBoxReportType = new System.Windows.Forms.ComboBox();
            this.ucComboPrintKamokuType1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboPrintKamokuForDayly();
            this.checkBoxKessan1E = new System.Windows.Forms.CheckBox();
            this.textBoxTitleCash = new System.Windows.Forms.TextBox();
            this.textBoxTitleCF = new System.Windows.Forms.TextBox();
            this.checkBoxDspKamokuHierarcy = new System.Windows.Forms.CheckBox();
            this.checkBoxNaibuTorihiki = new System.Windows.Forms.CheckBox();
            this.ucDate_MD1 = new WELSAVO.KouekiZaimu6.Ctl.UcDate_MD();
            this.ucDate_MD2 = new WELSAVO.KouekiZaimu6.Ctl.UcDate_MD();
            this.ucKamokuTo = new WELSAVO.KouekiZaimu6.Ctl.UcKamokuInput2();
            this.ucKamokuFrom = new WELSAVO.KouekiZaimu6.Ctl.UcKamokuInput2();
            this.textBoxTitleHojyo = new System.Windows.Forms.TextBox();
            this.textBoxTitleHojyoCF = new System.Windows.Forms.TextBox();
            this.ucSelectKbn2 = new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxPrintHojyo = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPrintKamokuType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSummury
            // 
            this.lblSummury.Size = new System.Drawing.Size(1004, 108);
            this.lblSummury.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucSelectKbn2);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.ucDate_MD2);
            this.groupBox1.Controls.Add(this.ucDate_MD1);
            this.groupBox1.Controls.Add(this.checkBoxPrintHojyo);
            this.groupBox1.Controls.Add(this.checkBoxNaibuTorihiki);
            this.groupBox1.Controls.Add(this.checkBoxKessan1E);
            this.groupBox1.Controls.Add(this.checkBoxKessan1S);
            this.groupBox1.Controls.Add(this.ucComboPrintKamokuType1);
            this.groupBox1.Controls.Add(this.comboBoxReportType);
            this.groupBox1.Controls.Add(this.textBoxTitleHojyoCF);
            this.groupBox1.Controls.Add(this.textBoxTitleHojyo);
            this.groupBox1.Controls.Add(this.textBoxTitleCF);
            this.groupBox1.Controls.Add(this.textBoxTitleCash);
            this.groupBox1.Controls.Add(this.textBoxTitleNormal);
            this.groupBox1.Controls.Add(this.checkBoxDspKamokuHierarcy);
            this.groupBox1.Controls.Add(this.checkBoxPrintSeg);
            this.groupBox1.Controls.Add(this.checkBoxPrintKessai);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(65, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "区分";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "伝票日付";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(274, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "～";
            // 
            // checkBoxPrintKessai
            // 
            this.checkBoxPrintKessai.AutoSize = true;
            this.checkBoxPrintKessai.Location = new System.Drawing.Point(113, 271);
            this.checkBoxPrintKessai.Name = "checkBoxPrintKessai";
            this.gcShortcut1.SetShortcuts(this.checkBoxPrintKessai, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxPrintKessai.Size = new System.Drawing.Size(149, 27);
            this.checkBoxPrintKessai.TabIndex = 7;
            this.checkBoxPrintKessai.Text = "決裁欄を印刷する";
            this.checkBoxPrintKessai.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintSeg
            // 
            this.checkBoxPrintSeg.AutoSize = true;
            this.checkBoxPrintSeg.Location = new System.Drawing.Point(113, 304);
            this.checkBoxPrintSeg.Name = "checkBoxPrintSeg";
            this.gcShortcut1.SetShortcuts(this.checkBoxPrintSeg, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxPrintSeg.Size = new System.Drawing.Size(164, 27);
            this.checkBoxPrintSeg.TabIndex = 8;
            this.checkBoxPrintSeg.Text = "区分名称を印刷する";
            this.checkBoxPrintSeg.UseVisualStyleBackColor = true;
            // 
            // textBoxTitleNormal
            // 
            this.textBoxTitleNormal.Location = new System.Drawing.Point(112, 434);
            this.textBoxTitleNormal.Name = "textBoxTitleNormal";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleNormal, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.textBoxTitleNormal.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleNormal.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 437);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = "帳票タイトル";
            // 
            // checkBoxKessan1S
            // 
            this.checkBoxKessan1S.AutoSize = true;
            this.checkBoxKessan1S.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKessan1S.Location = new System.Drawing.Point(229, 202);
            this.checkBoxKessan1S.Name = "checkBoxKessan1S";
            this.gcShortcut1.SetShortcuts(this.checkBoxKessan1S, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxKessan1S.Size = new System.Drawing.Size(39, 22);
            this.checkBoxKessan1S.TabIndex = 3;
            this.checkBoxKessan1S.Text = "決";
            this.checkBoxKessan1S.UseVisualStyleBackColor = true;
            this.checkBoxKessan1S.CheckedChanged += new System.EventHandler(this.checkBoxKessan1S_CheckedChanged);
            // 
            // comboBoxReportType
            // 
            this.comboBoxReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxReportType.FormattingEnabled = true;
            this.comboBoxReportType.Location = new System.Drawing.Point(113, 30);
            this.comboBoxReportType.Name = "comboBoxReportType";
            this.gcShortcut1.SetShortcuts(this.comboBoxReportType, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.comboBoxReportType.Size = new System.Drawing.Size(161, 31);
            this.comboBoxReportType.TabIndex = 0;
            this.comboBoxReportType.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportType_SelectedIndexChanged);
            // 
            // ucComboPrintKamokuType1
            // 
            this.ucComboPrintKamokuType1.FormattingEnabled = true;
            this.ucComboPrintKamokuType1.IniFileKeyName = null;
            this.ucComboPrintKamokuType1.IniFileSecName = null;
            this.ucComboPrintKamokuType1.Location = new System.Drawing.Point(113, 234);
            this.ucComboPrintKamokuType1.Name = "ucComboPrintKamokuType1";
            this.gcShortcut1.SetShortcuts(this.ucComboPrintKamokuType1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboPrintKamokuType1.Size = new System.Drawing.Size(289, 31);
            this.ucComboPrintKamokuType1.TabIndex = 6;
            // 
            // checkBoxKessan1E
            // 
            this.checkBoxKessan1E.AutoSize = true;
            this.checkBoxKessan1E.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKessan1E.Location = new System.Drawing.Point(429, 202);
            this.checkBoxKessan1E.Name = "checkBoxKessan1E";
            this.gcShortcut1.SetShortcuts(this.checkBoxKessan1E, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxKessan1E.Size = new System.Drawing.Size(39, 22);
            this.checkBoxKessan1E.TabIndex = 5;
            this.checkBoxKessan1E.Text = "決";
            this.checkBoxKessan1E.UseVisualStyleBackColor = true;
            this.checkBoxKessan1E.CheckedChanged += new System.EventHandler(this.checkBoxKessan1E_CheckedChanged);
            // 
            // textBoxTitleCash
            // 
            this.textBoxTitleCash.Location = new System.Drawing.Point(113, 434);
            this.textBoxTitleCash.Name = "textBoxTitleCash";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleCash, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.textBoxTitleCash.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleCash.TabIndex = 14;
            // 
            // textBoxTitleCF
            // 
            this.textBoxTitleCF.Location = new System.Drawing.Point(113, 434);
            this.textBoxTitleCF.Name = "textBoxTitleCF";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleCF, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.textBoxTitleCF.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleCF.TabIndex = 11;
            // 
            // checkBoxDspKamokuHierarcy
            // 
            this.checkBoxDspKamokuHierarcy.AutoSize = true;
            this.checkBoxDspKamokuHierarcy.Location = new System.Drawing.Point(113, 337);
            this.checkBoxDspKamokuHierarcy.Name = "checkBoxDspKamokuHierarcy";
            this.gcShortcut1.SetShortcuts(this.checkBoxDspKamokuHierarcy, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxDspKamokuHierarcy.Size = new System.Drawing.Size(164, 27);
            this.checkBoxDspKamokuHierarcy.TabIndex = 9;
            this.checkBoxDspKamokuHierarcy.Text = "科目を階層表示する";
            this.checkBoxDspKamokuHierarcy.UseVisualStyleBackColor = true;
            // 
            // checkBoxNaibuTorihiki
            // 
            this.checkBoxNaibuTorihiki.AutoSize = true;
            this.checkBoxNaibuTorihiki.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxNaibuTorihiki.Location = new System.Drawing.Point(113, 370);
            this.checkBoxNaibuTorihiki.Name = "checkBoxNaibuTorihiki";
            this.gcShortcut1.SetShortcuts(this.checkBoxNaibuTorihiki, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxNaibuTorihiki.Size = new System.Drawing.Size(299, 27);
            this.checkBoxNaibuTorihiki.TabIndex = 10;
            this.checkBoxNaibuTorihiki.Text = "全体合計時の内部取引の金額を相殺する";
            this.checkBoxNaibuTorihiki.UseVisualStyleBackColor = true;
            this.checkBoxNaibuTorihiki.Visible = false;
            // 
            // ucDate_MD1
            // 
            this.ucDate_MD1.Day = null;
            this.ucDate_MD1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucDate_MD1.Location = new System.Drawing.Point(111, 170);
            this.ucDate_MD1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucDate_MD1.Month = null;
            this.ucDate_MD1.Name = "ucDate_MD1";
            this.gcShortcut1.SetShortcuts(this.ucDate_MD1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.ucDate_MD1.Size = new System.Drawing.Size(157, 25);
            this.ucDate_MD1.TabIndex = 2;
            // 
            // ucDate_MD2
            // 
            this.ucDate_MD2.Day = null;
            this.ucDate_MD2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucDate_MD2.Location = new System.Drawing.Point(311, 170);
            this.ucDate_MD2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucDate_MD2.Month = null;
            this.ucDate_MD2.Name = "ucDate_MD2";
            this.gcShortcut1.SetShortcuts(this.ucDate_MD2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return,
                System.Windows.Forms.Keys.Down,
                System.Windows.Forms.Keys.Up}, new object[] {
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1)),
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl",
                "NextControl",
                "PreviousControl"}));
            this.ucDate_MD2.Size = new System.Drawing.Size(157, 25);
            this.ucDate_MD2.TabIndex = 4;
            // 
            // ucKamokuTo
            // 
            this.ucKamokuTo.ABKaikei = WELSAVO.KouekiZaimu6.Common.ABKaikeiType.AKaikei;
            this.ucKamokuTo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucKamokuTo.InputID = null;
            this.ucKamokuTo.itemsKamokuFirstChar = null;
            this.ucKamokuTo.kamokuSeisituFilter = "";
            this.ucKamokuTo.Location = new System.Drawing.Point(71, 63);
            this.ucKamokuTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucKamokuTo.Name = "ucKamokuTo";
            this.ucKamokuTo.SegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucKamokuTo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucKamokuTo.Size = new System.Drawing.Size(367, 25);
            this.ucKamokuTo.SizeFix = false;
            this.ucKamokuTo.subSegId = 0;
            this.ucKamokuTo.TabIndex = 21;
            this.ucKamokuTo.year = 0;
            // 
            // ucKamokuFrom
            // 
            this.ucKamokuFrom.ABKaikei = WELSAVO.KouekiZaimu6.Common.ABKaikeiType.AKaikei;
            this.ucKamokuFrom.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucKamokuFrom.InputID = null;
            this.ucKamokuFrom.itemsKamokuFirstChar = null;
            this.ucKamokuFrom.kamokuSeisituFilter = "";
            this.ucKamokuFrom.Location = new System.Drawing.Point(15, 30);
            this.ucKamokuFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucKamokuFrom.Name = "ucKamokuFrom";
            this.ucKamokuFrom.SegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucKamokuFrom, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucKamokuFrom.Size = new System.Drawing.Size(367, 25);
            this.ucKamokuFrom.SizeFix = false;
            this.ucKamokuFrom.subSegId = 0;
            this.ucKamokuFrom.TabIndex = 20;
            this.ucKamokuFrom.year = 0;
            // 
            // textBoxTitleHojyo
            // 
            this.textBoxTitleHojyo.Location = new System.Drawing.Point(114, 434);
            this.textBoxTitleHojyo.Name = "textBoxTitleHojyo";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleHojyo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.textBoxTitleHojyo.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleHojyo.TabIndex = 11;
            // 
            // textBoxTitleHojyoCF
            // 
            this.textBoxTitleHojyoCF.Location = new System.Drawing.Point(115, 434);
            this.textBoxTitleHojyoCF.Name = "textBoxTitleHojyoCF";
            this.gcShortcut1.SetShortcuts(this.textBoxTitleHojyoCF, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.textBoxTitleHojyoCF.Size = new System.Drawing.Size(383, 30);
            this.textBoxTitleHojyoCF.TabIndex = 11;
            // 
            // ucSelectKbn2
            // 
            this.ucSelectKbn2.CanAllTotal = false;
            this.ucSelectKbn2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSelectKbn2.Location = new System.Drawing.Point(111, 80);
            this.ucSelectKbn2.Margin = new System.Windows.Forms.Padding(4);
            this.ucSelectKbn2.Name = "ucSelectKbn2";
            this.ucSelectKbn2.SelectedSegID = 0;
            this.ucSelectKbn2.SelectedSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
            this.gcShortcut1.SetShortcuts(this.ucSelectKbn2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucSelectKbn2.Size = new System.Drawing.Size(290, 70);
            this.ucSelectKbn2.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(37, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 23);
            this.label5.TabIndex = 3;
            this.label5.Text = "帳票種類";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 237);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 23);
            this.label6.TabIndex = 3;
            this.label6.Text = "印刷科目";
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
            this.comboYear1.Location = new System.Drawing.Point(81, 121);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 49;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(19, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 18);
            this.label7.TabIndex = 48;
            this.label7.Text = "処理年度";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(40, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 23);
            this.label8.TabIndex = 22;
            this.label8.Text = "～";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ucKamokuFrom);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.ucKamokuTo);
            this.groupBox2.Location = new System.Drawing.Point(536, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(444, 100);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "勘定科目";
            // 
            // checkBoxPrintHojyo
            // 
            this.checkBoxPrintHojyo.AutoSize = true;
            this.checkBoxPrintHojyo.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPrintHojyo.Location = new System.Drawing.Point(113, 403);
            this.checkBoxPrintHojyo.Name = "checkBoxPrintHojyo";
            this.checkBoxPrintHojyo.Size = new System.Drawing.Size(164, 27);
            this.checkBoxPrintHojyo.TabIndex = 10;
            this.checkBoxPrintHojyo.Text = "補助科目を印刷する";
            this.checkBoxPrintHojyo.UseVisualStyleBackColor = true;
            this.checkBoxPrintHojyo.Visible = false;
            // 
            // FormDaylyReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Controls.Add(this.comboYear1);
            this.Controls.Add(this.label7);
            this.Name = "FormDaylyReport";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDaylyReport_FormClosing);
            this.Controls.SetChildIndex(this.lblSummury, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.comboYear1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboPrintKamokuType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxPrintSeg;
        private System.Windows.Forms.CheckBox checkBoxPrintKessai;
        private System.Windows.Forms.TextBox textBoxTitleNormal;
        private System.Windows.Forms.Label label4;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.ComboBox comboBoxReportType;
        private System.Windows.Forms.Label label5;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboPrintKamokuForDayly ucComboPrintKamokuType1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxKessan1S;
        private System.Windows.Forms.CheckBox checkBoxKessan1E;
        private System.Windows.Forms.TextBox textBoxTitleCF;
        private System.Windows.Forms.TextBox textBoxTitleCash;
        private System.Windows.Forms.CheckBox checkBoxDspKamokuHierarcy;
        private System.Windows.Forms.CheckBox checkBoxNaibuTorihiki;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private System.Windows.Forms.Label label7;
        private WELSAVO.KouekiZaimu6.Ctl.UcDate_MD ucDate_MD2;
        private WELSAVO.KouekiZaimu6.Ctl.UcDate_MD ucDate_MD1;
        private WELSAVO.KouekiZaimu6.Ctl.UcKamokuInput2 ucKamokuTo;
        private WELSAVO.KouekiZaimu6.Ctl.UcKamokuInput2 ucKamokuFrom;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxTitleHojyoCF;
        private System.Windows.Forms.TextBox textBoxTitleHojyo;
        private WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2 ucSelectKbn2;
        private System.Windows.Forms.CheckBox checkBoxPrintHojyo;
    }
}
