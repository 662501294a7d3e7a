namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcSearchSlip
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxKamokuID = new System.Windows.Forms.CheckBox();
            this.checkBoxSlipDate = new System.Windows.Forms.CheckBox();
            this.checkBoxSlipNo = new System.Windows.Forms.CheckBox();
            this.checkBoxKessan1S = new System.Windows.Forms.CheckBox();
            this.gcTextBoxTekiyo = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcNumberSlipNoE = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumberSlipNoS = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxTax = new System.Windows.Forms.CheckBox();
            this.checkBoxRemark = new System.Windows.Forms.CheckBox();
            this.checkBoxProvisional = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxKessan1E = new System.Windows.Forms.CheckBox();
            this.gbSlipDate = new System.Windows.Forms.GroupBox();
            this.ucDate_MD2 = new WELSAVO.KouekiZaimu6.Ctl.UcDate_MD();
            this.ucDate_MD1 = new WELSAVO.KouekiZaimu6.Ctl.UcDate_MD();
            this.checkBoxSeg = new System.Windows.Forms.CheckBox();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.checkBoxPayee = new System.Windows.Forms.CheckBox();
            this.checkBoxSavecheckSW = new System.Windows.Forms.CheckBox();
            this.checkBoxInvoiceSeg = new System.Windows.Forms.CheckBox();
            this.ucInvoiceSeg1 = new WELSAVO.KouekiZaimu6.Ctl.UcInvoiceSeg();
            this.ucTaxId1 = new WELSAVO.KouekiZaimu6.Ctl.UcTaxId();
            this.comboSavecheckSW1 = new WELSAVO.KouekiZaimu6.Ctl.ComboSavecheckSW();
            this.ucPayee1 = new WELSAVO.KouekiZaimu6.Ctl.UcPayee();
            this.ucComboSlipOrder1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSlipOrder();
            this.ucKamokuHojyo1 = new WELSAVO.KouekiZaimu6.Ctl.UcKamokuHojyo();
            this.ucSeg1 = new WELSAVO.KouekiZaimu6.Ctl.UcSubSeg();
            this.gcNumberSearchNoS = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumberSearchNoE = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.checkBoxSearchNo = new System.Windows.Forms.CheckBox();
            this.labelSearchNo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNoE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNoS)).BeginInit();
            this.gbSlipDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucInvoiceSeg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTaxId1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSavecheckSW1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPayee1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSlipOrder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuHojyo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSeg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSearchNoS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSearchNoE)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxKamokuID
            // 
            this.checkBoxKamokuID.AutoSize = true;
            this.checkBoxKamokuID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKamokuID.Location = new System.Drawing.Point(451, 9);
            this.checkBoxKamokuID.Name = "checkBoxKamokuID";
            this.gcShortcut1.SetShortcuts(this.checkBoxKamokuID, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxKamokuID.Size = new System.Drawing.Size(75, 22);
            this.checkBoxKamokuID.TabIndex = 10;
            this.checkBoxKamokuID.TabStop = false;
            this.checkBoxKamokuID.Text = "勘定科目";
            this.checkBoxKamokuID.UseVisualStyleBackColor = true;
            this.checkBoxKamokuID.CheckedChanged += new System.EventHandler(this.checkBoxKamokuID_CheckedChanged);
            // 
            // checkBoxSlipDate
            // 
            this.checkBoxSlipDate.AutoSize = true;
            this.checkBoxSlipDate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSlipDate.Location = new System.Drawing.Point(7, 104);
            this.checkBoxSlipDate.Name = "checkBoxSlipDate";
            this.gcShortcut1.SetShortcuts(this.checkBoxSlipDate, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxSlipDate.Size = new System.Drawing.Size(75, 22);
            this.checkBoxSlipDate.TabIndex = 8;
            this.checkBoxSlipDate.TabStop = false;
            this.checkBoxSlipDate.Text = "伝票日付";
            this.checkBoxSlipDate.UseVisualStyleBackColor = true;
            this.checkBoxSlipDate.CheckedChanged += new System.EventHandler(this.checkBoxSlipDate_CheckedChanged);
            // 
            // checkBoxSlipNo
            // 
            this.checkBoxSlipNo.AutoSize = true;
            this.checkBoxSlipNo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSlipNo.Location = new System.Drawing.Point(7, 37);
            this.checkBoxSlipNo.Name = "checkBoxSlipNo";
            this.gcShortcut1.SetShortcuts(this.checkBoxSlipNo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxSlipNo.Size = new System.Drawing.Size(75, 22);
            this.checkBoxSlipNo.TabIndex = 2;
            this.checkBoxSlipNo.TabStop = false;
            this.checkBoxSlipNo.Text = "伝票番号";
            this.checkBoxSlipNo.UseVisualStyleBackColor = true;
            this.checkBoxSlipNo.CheckedChanged += new System.EventHandler(this.checkBoxSlipNo_CheckedChanged);
            // 
            // checkBoxKessan1S
            // 
            this.checkBoxKessan1S.AutoSize = true;
            this.checkBoxKessan1S.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKessan1S.Location = new System.Drawing.Point(126, 43);
            this.checkBoxKessan1S.Name = "checkBoxKessan1S";
            this.gcShortcut1.SetShortcuts(this.checkBoxKessan1S, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxKessan1S.Size = new System.Drawing.Size(39, 22);
            this.checkBoxKessan1S.TabIndex = 1;
            this.checkBoxKessan1S.TabStop = false;
            this.checkBoxKessan1S.Text = "決";
            this.checkBoxKessan1S.UseVisualStyleBackColor = true;
            this.checkBoxKessan1S.CheckedChanged += new System.EventHandler(this.checkBoxKessan1S_CheckedChanged);
            // 
            // gcTextBoxTekiyo
            // 
            this.gcTextBoxTekiyo.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxTekiyo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxTekiyo.Location = new System.Drawing.Point(958, 6);
            this.gcTextBoxTekiyo.Name = "gcTextBoxTekiyo";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxTekiyo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxTekiyo.Size = new System.Drawing.Size(139, 25);
            this.gcTextBoxTekiyo.TabIndex = 19;
            // 
            // gcNumberSlipNoE
            // 
            this.gcNumberSlipNoE.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberSlipNoE.DropDown.AllowDrop = false;
            this.gcNumberSlipNoE.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberSlipNoE.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberSlipNoE.Fields.IntegerPart.MaxDigits = 6;
            this.gcNumberSlipNoE.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberSlipNoE.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberSlipNoE.Location = new System.Drawing.Point(181, 37);
            this.gcNumberSlipNoE.Name = "gcNumberSlipNoE";
            this.gcShortcut1.SetShortcuts(this.gcNumberSlipNoE, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcNumberSlipNoE.Size = new System.Drawing.Size(63, 23);
            this.gcNumberSlipNoE.Spin.AllowSpin = false;
            this.gcNumberSlipNoE.TabIndex = 4;
            this.gcNumberSlipNoE.Value = null;
            this.gcNumberSlipNoE.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcNumberSlipNoS
            // 
            this.gcNumberSlipNoS.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberSlipNoS.DropDown.AllowDrop = false;
            this.gcNumberSlipNoS.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberSlipNoS.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberSlipNoS.Fields.IntegerPart.MaxDigits = 6;
            this.gcNumberSlipNoS.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberSlipNoS.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberSlipNoS.Location = new System.Drawing.Point(86, 37);
            this.gcNumberSlipNoS.Name = "gcNumberSlipNoS";
            this.gcShortcut1.SetShortcuts(this.gcNumberSlipNoS, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcNumberSlipNoS.Size = new System.Drawing.Size(63, 23);
            this.gcNumberSlipNoS.Spin.AllowSpin = false;
            this.gcNumberSlipNoS.TabIndex = 3;
            this.gcNumberSlipNoS.Value = null;
            this.gcNumberSlipNoS.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(155, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 18);
            this.label1.TabIndex = 43;
            this.label1.Text = "～";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(171, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 18);
            this.label2.TabIndex = 43;
            this.label2.Text = "～";
            // 
            // checkBoxTax
            // 
            this.checkBoxTax.AutoSize = true;
            this.checkBoxTax.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxTax.Location = new System.Drawing.Point(452, 70);
            this.checkBoxTax.Name = "checkBoxTax";
            this.gcShortcut1.SetShortcuts(this.checkBoxTax, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxTax.Size = new System.Drawing.Size(63, 22);
            this.checkBoxTax.TabIndex = 12;
            this.checkBoxTax.TabStop = false;
            this.checkBoxTax.Text = "消費税";
            this.checkBoxTax.UseVisualStyleBackColor = true;
            this.checkBoxTax.CheckedChanged += new System.EventHandler(this.checkBoxTax_CheckedChanged);
            // 
            // checkBoxRemark
            // 
            this.checkBoxRemark.AutoSize = true;
            this.checkBoxRemark.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxRemark.Location = new System.Drawing.Point(902, 9);
            this.checkBoxRemark.Name = "checkBoxRemark";
            this.gcShortcut1.SetShortcuts(this.checkBoxRemark, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxRemark.Size = new System.Drawing.Size(51, 22);
            this.checkBoxRemark.TabIndex = 18;
            this.checkBoxRemark.TabStop = false;
            this.checkBoxRemark.Text = "摘要";
            this.checkBoxRemark.UseVisualStyleBackColor = true;
            this.checkBoxRemark.CheckedChanged += new System.EventHandler(this.checkBoxRemark_CheckedChanged);
            // 
            // checkBoxProvisional
            // 
            this.checkBoxProvisional.AutoSize = true;
            this.checkBoxProvisional.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxProvisional.Location = new System.Drawing.Point(902, 37);
            this.checkBoxProvisional.Name = "checkBoxProvisional";
            this.gcShortcut1.SetShortcuts(this.checkBoxProvisional, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxProvisional.Size = new System.Drawing.Size(63, 22);
            this.checkBoxProvisional.TabIndex = 20;
            this.checkBoxProvisional.TabStop = false;
            this.checkBoxProvisional.Text = "仮登録";
            this.checkBoxProvisional.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(903, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "出力順";
            // 
            // checkBoxKessan1E
            // 
            this.checkBoxKessan1E.AutoSize = true;
            this.checkBoxKessan1E.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxKessan1E.Location = new System.Drawing.Point(315, 43);
            this.checkBoxKessan1E.Name = "checkBoxKessan1E";
            this.gcShortcut1.SetShortcuts(this.checkBoxKessan1E, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxKessan1E.Size = new System.Drawing.Size(39, 22);
            this.checkBoxKessan1E.TabIndex = 3;
            this.checkBoxKessan1E.TabStop = false;
            this.checkBoxKessan1E.Text = "決";
            this.checkBoxKessan1E.UseVisualStyleBackColor = true;
            this.checkBoxKessan1E.CheckedChanged += new System.EventHandler(this.checkBoxKessan1E_CheckedChanged);
            // 
            // gbSlipDate
            // 
            this.gbSlipDate.Controls.Add(this.ucDate_MD2);
            this.gbSlipDate.Controls.Add(this.ucDate_MD1);
            this.gbSlipDate.Controls.Add(this.label2);
            this.gbSlipDate.Controls.Add(this.checkBoxKessan1S);
            this.gbSlipDate.Controls.Add(this.checkBoxKessan1E);
            this.gbSlipDate.Location = new System.Drawing.Point(86, 91);
            this.gbSlipDate.Name = "gbSlipDate";
            this.gbSlipDate.Size = new System.Drawing.Size(360, 72);
            this.gbSlipDate.TabIndex = 9;
            this.gbSlipDate.TabStop = false;
            // 
            // ucDate_MD2
            // 
            this.ucDate_MD2.Day = null;
            this.ucDate_MD2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucDate_MD2.Location = new System.Drawing.Point(197, 15);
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
            this.ucDate_MD2.TabIndex = 2;
            // 
            // ucDate_MD1
            // 
            this.ucDate_MD1.Day = null;
            this.ucDate_MD1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucDate_MD1.Location = new System.Drawing.Point(8, 15);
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
            this.ucDate_MD1.TabIndex = 0;
            // 
            // checkBoxSeg
            // 
            this.checkBoxSeg.AutoSize = true;
            this.checkBoxSeg.Checked = true;
            this.checkBoxSeg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSeg.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSeg.Location = new System.Drawing.Point(7, 6);
            this.checkBoxSeg.Name = "checkBoxSeg";
            this.gcShortcut1.SetShortcuts(this.checkBoxSeg, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxSeg.Size = new System.Drawing.Size(75, 22);
            this.checkBoxSeg.TabIndex = 0;
            this.checkBoxSeg.TabStop = false;
            this.checkBoxSeg.Text = "事業区分";
            this.checkBoxSeg.UseVisualStyleBackColor = true;
            this.checkBoxSeg.CheckedChanged += new System.EventHandler(this.checkBoxSeg_CheckedChanged);
            // 
            // checkBoxPayee
            // 
            this.checkBoxPayee.AutoSize = true;
            this.checkBoxPayee.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPayee.Location = new System.Drawing.Point(452, 133);
            this.checkBoxPayee.Name = "checkBoxPayee";
            this.gcShortcut1.SetShortcuts(this.checkBoxPayee, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxPayee.Size = new System.Drawing.Size(63, 22);
            this.checkBoxPayee.TabIndex = 16;
            this.checkBoxPayee.TabStop = false;
            this.checkBoxPayee.Text = "支払先";
            this.checkBoxPayee.UseVisualStyleBackColor = true;
            this.checkBoxPayee.CheckedChanged += new System.EventHandler(this.checkBoxPayee_CheckedChanged);
            // 
            // checkBoxSavecheckSW
            // 
            this.checkBoxSavecheckSW.AutoSize = true;
            this.checkBoxSavecheckSW.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSavecheckSW.Location = new System.Drawing.Point(6, 24);
            this.checkBoxSavecheckSW.Name = "checkBoxSavecheckSW";
            this.gcShortcut1.SetShortcuts(this.checkBoxSavecheckSW, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxSavecheckSW.Size = new System.Drawing.Size(75, 22);
            this.checkBoxSavecheckSW.TabIndex = 46;
            this.checkBoxSavecheckSW.Text = "保存要件";
            this.checkBoxSavecheckSW.UseVisualStyleBackColor = true;
            this.checkBoxSavecheckSW.CheckedChanged += new System.EventHandler(this.checkBoxSavecheckSW_CheckedChanged);
            // 
            // checkBoxInvoiceSeg
            // 
            this.checkBoxInvoiceSeg.AutoSize = true;
            this.checkBoxInvoiceSeg.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxInvoiceSeg.Location = new System.Drawing.Point(452, 101);
            this.checkBoxInvoiceSeg.Name = "checkBoxInvoiceSeg";
            this.gcShortcut1.SetShortcuts(this.checkBoxInvoiceSeg, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxInvoiceSeg.Size = new System.Drawing.Size(82, 21);
            this.checkBoxInvoiceSeg.TabIndex = 14;
            this.checkBoxInvoiceSeg.TabStop = false;
            this.checkBoxInvoiceSeg.Text = "請求書区分";
            this.checkBoxInvoiceSeg.UseVisualStyleBackColor = true;
            this.checkBoxInvoiceSeg.CheckedChanged += new System.EventHandler(this.checkBoxInvoiceSeg_CheckedChanged);
            // 
            // ucInvoiceSeg1
            // 
            this.ucInvoiceSeg1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucInvoiceSeg1.Location = new System.Drawing.Point(534, 102);
            this.ucInvoiceSeg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucInvoiceSeg1.Name = "ucInvoiceSeg1";
            this.gcShortcut1.SetShortcuts(this.ucInvoiceSeg1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucInvoiceSeg1.Size = new System.Drawing.Size(365, 25);
            this.ucInvoiceSeg1.TabIndex = 15;
            // 
            // ucTaxId1
            // 
            this.ucTaxId1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucTaxId1.InputOnly = false;
            this.ucTaxId1.Location = new System.Drawing.Point(534, 70);
            this.ucTaxId1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucTaxId1.Name = "ucTaxId1";
            this.gcShortcut1.SetShortcuts(this.ucTaxId1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucTaxId1.Size = new System.Drawing.Size(365, 25);
            this.ucTaxId1.TabIndex = 13;
            this.ucTaxId1.TaxType = null;
            // 
            // comboSavecheckSW1
            // 
            this.comboSavecheckSW1.FormattingEnabled = true;
            this.comboSavecheckSW1.Location = new System.Drawing.Point(97, 20);
            this.comboSavecheckSW1.Name = "comboSavecheckSW1";
            this.gcShortcut1.SetShortcuts(this.comboSavecheckSW1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.comboSavecheckSW1.Size = new System.Drawing.Size(173, 26);
            this.comboSavecheckSW1.TabIndex = 47;
            // 
            // ucPayee1
            // 
            this.ucPayee1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucPayee1.Location = new System.Drawing.Point(534, 133);
            this.ucPayee1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucPayee1.Name = "ucPayee1";
            this.gcShortcut1.SetShortcuts(this.ucPayee1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucPayee1.Size = new System.Drawing.Size(365, 25);
            this.ucPayee1.TabIndex = 17;
            // 
            // ucComboSlipOrder1
            // 
            this.ucComboSlipOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSlipOrder1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSlipOrder1.FormattingEnabled = true;
            this.ucComboSlipOrder1.Location = new System.Drawing.Point(953, 66);
            this.ucComboSlipOrder1.Name = "ucComboSlipOrder1";
            this.gcShortcut1.SetShortcuts(this.ucComboSlipOrder1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboSlipOrder1.Size = new System.Drawing.Size(121, 28);
            this.ucComboSlipOrder1.TabIndex = 21;
            this.ucComboSlipOrder1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucComboSlipOrder1_KeyDown);
            // 
            // ucKamokuHojyo1
            // 
            this.ucKamokuHojyo1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucKamokuHojyo1.InputID = null;
            this.ucKamokuHojyo1.ItemID = 0;
            this.ucKamokuHojyo1.itemsKamokuFirstChar = null;
            this.ucKamokuHojyo1.Location = new System.Drawing.Point(534, 6);
            this.ucKamokuHojyo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucKamokuHojyo1.Name = "ucKamokuHojyo1";
            this.gcShortcut1.SetShortcuts(this.ucKamokuHojyo1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucKamokuHojyo1.Size = new System.Drawing.Size(365, 56);
            this.ucKamokuHojyo1.TabIndex = 11;
            // 
            // ucSeg1
            // 
            this.ucSeg1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSeg1.Location = new System.Drawing.Point(86, 4);
            this.ucSeg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSeg1.Name = "ucSeg1";
            this.gcShortcut1.SetShortcuts(this.ucSeg1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucSeg1.Size = new System.Drawing.Size(309, 25);
            this.ucSeg1.TabIndex = 1;
            this.ucSeg1.ValueChanged += new WELSAVO.KouekiZaimu6.Ctl.UcSubSeg.SelectedIdEventHandler(this.ucSeg1_ValueChanged);
            // 
            // gcNumberSearchNoS
            // 
            this.gcNumberSearchNoS.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberSearchNoS.DropDown.AllowDrop = false;
            this.gcNumberSearchNoS.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberSearchNoS.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberSearchNoS.Fields.IntegerPart.MaxDigits = 6;
            this.gcNumberSearchNoS.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberSearchNoS.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberSearchNoS.Location = new System.Drawing.Point(86, 68);
            this.gcNumberSearchNoS.Name = "gcNumberSearchNoS";
            this.gcNumberSearchNoS.Size = new System.Drawing.Size(63, 23);
            this.gcNumberSearchNoS.Spin.AllowSpin = false;
            this.gcNumberSearchNoS.TabIndex = 6;
            this.gcNumberSearchNoS.Value = null;
            this.gcNumberSearchNoS.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcNumberSearchNoE
            // 
            this.gcNumberSearchNoE.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberSearchNoE.DropDown.AllowDrop = false;
            this.gcNumberSearchNoE.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberSearchNoE.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberSearchNoE.Fields.IntegerPart.MaxDigits = 6;
            this.gcNumberSearchNoE.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberSearchNoE.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumberSearchNoE.Location = new System.Drawing.Point(181, 68);
            this.gcNumberSearchNoE.Name = "gcNumberSearchNoE";
            this.gcNumberSearchNoE.Size = new System.Drawing.Size(63, 23);
            this.gcNumberSearchNoE.Spin.AllowSpin = false;
            this.gcNumberSearchNoE.TabIndex = 7;
            this.gcNumberSearchNoE.Value = null;
            this.gcNumberSearchNoE.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // checkBoxSearchNo
            // 
            this.checkBoxSearchNo.AutoSize = true;
            this.checkBoxSearchNo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSearchNo.Location = new System.Drawing.Point(7, 68);
            this.checkBoxSearchNo.Name = "checkBoxSearchNo";
            this.checkBoxSearchNo.Size = new System.Drawing.Size(75, 22);
            this.checkBoxSearchNo.TabIndex = 5;
            this.checkBoxSearchNo.TabStop = false;
            this.checkBoxSearchNo.Text = "検索番号";
            this.checkBoxSearchNo.UseVisualStyleBackColor = true;
            this.checkBoxSearchNo.CheckedChanged += new System.EventHandler(this.checkBoxSearchNo_CheckedChanged);
            // 
            // labelSearchNo
            // 
            this.labelSearchNo.AutoSize = true;
            this.labelSearchNo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSearchNo.Location = new System.Drawing.Point(155, 68);
            this.labelSearchNo.Name = "labelSearchNo";
            this.labelSearchNo.Size = new System.Drawing.Size(20, 18);
            this.labelSearchNo.TabIndex = 43;
            this.labelSearchNo.Text = "～";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(467, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 18);
            this.label4.TabIndex = 44;
            this.label4.Text = "補助科目";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboSavecheckSW1);
            this.groupBox1.Controls.Add(this.checkBoxSavecheckSW);
            this.groupBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(7, 169);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1090, 54);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "伝票ファイル項目";
            // 
            // UcSearchSlip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucSeg1);
            this.Controls.Add(this.checkBoxInvoiceSeg);
            this.Controls.Add(this.ucInvoiceSeg1);
            this.Controls.Add(this.ucTaxId1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBoxPayee);
            this.Controls.Add(this.ucPayee1);
            this.Controls.Add(this.checkBoxSlipDate);
            this.Controls.Add(this.gbSlipDate);
            this.Controls.Add(this.ucComboSlipOrder1);
            this.Controls.Add(this.ucKamokuHojyo1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelSearchNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxRemark);
            this.Controls.Add(this.checkBoxTax);
            this.Controls.Add(this.checkBoxProvisional);
            this.Controls.Add(this.checkBoxKamokuID);
            this.Controls.Add(this.checkBoxSeg);
            this.Controls.Add(this.checkBoxSearchNo);
            this.Controls.Add(this.checkBoxSlipNo);
            this.Controls.Add(this.gcNumberSearchNoE);
            this.Controls.Add(this.gcTextBoxTekiyo);
            this.Controls.Add(this.gcNumberSearchNoS);
            this.Controls.Add(this.gcNumberSlipNoE);
            this.Controls.Add(this.gcNumberSlipNoS);
            this.Name = "UcSearchSlip";
            this.Size = new System.Drawing.Size(1100, 226);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNoE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSlipNoS)).EndInit();
            this.gbSlipDate.ResumeLayout(false);
            this.gbSlipDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDate_MD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucInvoiceSeg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTaxId1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSavecheckSW1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPayee1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboSlipOrder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucKamokuHojyo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSeg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSearchNoS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberSearchNoE)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxKamokuID;
        private System.Windows.Forms.CheckBox checkBoxSlipDate;
        private System.Windows.Forms.CheckBox checkBoxSlipNo;
        private System.Windows.Forms.CheckBox checkBoxKessan1S;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxTekiyo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private UcKamokuHojyo ucKamokuHojyo1;
        private System.Windows.Forms.CheckBox checkBoxTax;
        private System.Windows.Forms.CheckBox checkBoxRemark;
        private System.Windows.Forms.CheckBox checkBoxProvisional;
        private UcComboSlipOrder ucComboSlipOrder1;
        private System.Windows.Forms.Label label3;
        private GrapeCity.Win.Editors.GcNumber gcNumberSlipNoE;
        private GrapeCity.Win.Editors.GcNumber gcNumberSlipNoS;
        private System.Windows.Forms.CheckBox checkBoxKessan1E;
        private System.Windows.Forms.GroupBox gbSlipDate;
        private System.Windows.Forms.CheckBox checkBoxSeg;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private UcDate_MD ucDate_MD1;
        private UcDate_MD ucDate_MD2;
        private GrapeCity.Win.Editors.GcNumber gcNumberSearchNoS;
        private GrapeCity.Win.Editors.GcNumber gcNumberSearchNoE;
        private System.Windows.Forms.CheckBox checkBoxSearchNo;
        private System.Windows.Forms.Label labelSearchNo;
        private UcPayee ucPayee1;
        private System.Windows.Forms.CheckBox checkBoxPayee;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxSavecheckSW;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComboSavecheckSW comboSavecheckSW1;
        private UcTaxId ucTaxId1;
        private UcInvoiceSeg ucInvoiceSeg1;
        private System.Windows.Forms.CheckBox checkBoxInvoiceSeg;
        private UcSubSeg ucSeg1;
    }
}
