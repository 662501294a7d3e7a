namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc
{
    partial class FormKannidatainput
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKannidatainput));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.comboBoxInpKubun = new System.Windows.Forms.ComboBox();
            this.gcNumKashi78 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumKashi624 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumKashi63 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.taxInpBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsTaxDeclarationDoc = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc();
            this.tplKannidatainput1 = new WELSAVO.KouekiZaimu6.Tpl.tplKannidatainput();
            this.label1 = new System.Windows.Forms.Label();
            this.t事業区分別売上高TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.T事業区分別売上高TableAdapter();
            this.grpKasi = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gcNumKaisyu78 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumKaisyu624 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumKaisyu63 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKashi78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKashi624)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKashi63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxInpBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).BeginInit();
            this.grpKasi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKaisyu78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKaisyu624)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKaisyu63)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.grpKasi);
            this.gcContainerMain.Controls.Add(this.comboBoxInpKubun);
            this.gcContainerMain.Controls.Add(this.label1);
            this.gcContainerMain.Controls.Add(this.gcMultiRow1);
            this.gcContainerMain.Controls.Add(this.label2);
            this.gcContainerMain.Controls.Add(this.comboYear1);
            this.gcContainerMain.Size = new System.Drawing.Size(674, 577);
            this.gcContainerMain.Controls.SetChildIndex(this.comboYear1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label2, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRow1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.comboBoxInpKubun, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.grpKasi, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 537);
            this.gcFunctionKey.Size = new System.Drawing.Size(674, 40);
            // 
            // comboBoxInpKubun
            // 
            this.comboBoxInpKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInpKubun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxInpKubun.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxInpKubun.FormattingEnabled = true;
            this.comboBoxInpKubun.Location = new System.Drawing.Point(538, 11);
            this.comboBoxInpKubun.Name = "comboBoxInpKubun";
            this.gcShortcut1.SetShortcuts(this.comboBoxInpKubun, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { ((object)(this.gcShortcut1)) }, new string[] { "NextControl" }));
            this.comboBoxInpKubun.Size = new System.Drawing.Size(121, 26);
            this.comboBoxInpKubun.TabIndex = 45;
            // 
            // gcNumKashi78
            // 
            this.gcNumKashi78.BackColor = System.Drawing.Color.White;
            this.gcNumKashi78.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumKashi78.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumKashi78.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField1.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKashi78.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] { numberSignDisplayField1, numberIntegerPartDisplayField1 });
            this.gcNumKashi78.DropDown.AllowDrop = false;
            this.gcNumKashi78.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumKashi78.Fields.IntegerPart.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKashi78.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumKashi78.Fields.IntegerPart.MinDigits = 1;
            this.gcNumKashi78.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumKashi78.HighlightText = true;
            this.gcNumKashi78.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumKashi78.Location = new System.Drawing.Point(500, 46);
            this.gcNumKashi78.Name = "gcNumKashi78";
            this.gcShortcut1.SetShortcuts(this.gcNumKashi78, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { ((object)(this.gcShortcut1)) }, new string[] { "NextControl" }));
            this.gcNumKashi78.Size = new System.Drawing.Size(121, 24);
            this.gcNumKashi78.TabIndex = 3;
            this.gcNumKashi78.Value = null;
            // 
            // gcNumKashi624
            // 
            this.gcNumKashi624.BackColor = System.Drawing.Color.White;
            this.gcNumKashi624.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumKashi624.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumKashi624.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField2.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKashi624.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] { numberSignDisplayField2, numberIntegerPartDisplayField2 });
            this.gcNumKashi624.DropDown.AllowDrop = false;
            this.gcNumKashi624.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumKashi624.Fields.IntegerPart.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKashi624.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumKashi624.Fields.IntegerPart.MinDigits = 1;
            this.gcNumKashi624.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumKashi624.HighlightText = true;
            this.gcNumKashi624.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumKashi624.Location = new System.Drawing.Point(343, 46);
            this.gcNumKashi624.Name = "gcNumKashi624";
            this.gcShortcut1.SetShortcuts(this.gcNumKashi624, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { ((object)(this.gcShortcut1)) }, new string[] { "NextControl" }));
            this.gcNumKashi624.Size = new System.Drawing.Size(121, 24);
            this.gcNumKashi624.TabIndex = 2;
            this.gcNumKashi624.Value = null;
            // 
            // gcNumKashi63
            // 
            this.gcNumKashi63.BackColor = System.Drawing.Color.White;
            this.gcNumKashi63.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumKashi63.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumKashi63.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField3.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKashi63.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] { numberSignDisplayField3, numberIntegerPartDisplayField3 });
            this.gcNumKashi63.DropDown.AllowDrop = false;
            this.gcNumKashi63.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumKashi63.Fields.IntegerPart.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKashi63.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumKashi63.Fields.IntegerPart.MinDigits = 1;
            this.gcNumKashi63.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumKashi63.HighlightText = true;
            this.gcNumKashi63.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumKashi63.Location = new System.Drawing.Point(193, 46);
            this.gcNumKashi63.Name = "gcNumKashi63";
            this.gcShortcut1.SetShortcuts(this.gcNumKashi63, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { ((object)(this.gcShortcut1)) }, new string[] { "NextControl" }));
            this.gcNumKashi63.Size = new System.Drawing.Size(121, 24);
            this.gcNumKashi63.TabIndex = 1;
            this.gcNumKashi63.Value = null;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 18);
            this.label2.TabIndex = 42;
            this.label2.Text = "処理年度";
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
            this.comboYear1.Location = new System.Drawing.Point(68, 11);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 41;
            this.comboYear1.TabStop = false;
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.AllowUserToResize = false;
            this.gcMultiRow1.DataSource = this.taxInpBindingSource;
            this.gcMultiRow1.HideSelection = true;
            this.gcMultiRow1.Location = new System.Drawing.Point(12, 45);
            this.gcMultiRow1.MultiSelect = false;
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gcMultiRow1.Size = new System.Drawing.Size(647, 356);
            this.gcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.gcMultiRow1.TabIndex = 0;
            this.gcMultiRow1.Template = this.tplKannidatainput1;
            this.gcMultiRow1.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Pixel;
            // 
            // taxInpBindingSource
            // 
            this.taxInpBindingSource.DataMember = "T事業区分別売上高";
            this.taxInpBindingSource.DataSource = this.dsTaxDeclarationDoc;
            // 
            // dsTaxDeclarationDoc
            // 
            this.dsTaxDeclarationDoc.DataSetName = "DsTaxDeclarationDoc";
            this.dsTaxDeclarationDoc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(462, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 23);
            this.label1.TabIndex = 46;
            this.label1.Text = "入力区分";
            // 
            // t事業区分別売上高TableAdapter
            // 
            this.t事業区分別売上高TableAdapter.ClearBeforeFill = true;
            // 
            // grpKasi
            // 
            this.grpKasi.Controls.Add(this.label7);
            this.grpKasi.Controls.Add(this.label6);
            this.grpKasi.Controls.Add(this.gcNumKaisyu78);
            this.grpKasi.Controls.Add(this.gcNumKaisyu624);
            this.grpKasi.Controls.Add(this.gcNumKashi78);
            this.grpKasi.Controls.Add(this.gcNumKaisyu63);
            this.grpKasi.Controls.Add(this.gcNumKashi624);
            this.grpKasi.Controls.Add(this.gcNumKashi63);
            this.grpKasi.Controls.Add(this.label3);
            this.grpKasi.Controls.Add(this.label5);
            this.grpKasi.Controls.Add(this.label11);
            this.grpKasi.Location = new System.Drawing.Point(13, 407);
            this.grpKasi.Name = "grpKasi";
            this.grpKasi.Size = new System.Drawing.Size(646, 124);
            this.grpKasi.TabIndex = 1;
            this.grpKasi.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(17, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(152, 20);
            this.label7.TabIndex = 22;
            this.label7.Text = "貸倒回収に係る消費税額";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(17, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 20);
            this.label6.TabIndex = 22;
            this.label6.Text = "貸倒に係る消費税額";
            // 
            // gcNumKaisyu78
            // 
            this.gcNumKaisyu78.BackColor = System.Drawing.Color.White;
            this.gcNumKaisyu78.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumKaisyu78.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumKaisyu78.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField4.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKaisyu78.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] { numberSignDisplayField4, numberIntegerPartDisplayField4 });
            this.gcNumKaisyu78.DropDown.AllowDrop = false;
            this.gcNumKaisyu78.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumKaisyu78.Fields.IntegerPart.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKaisyu78.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumKaisyu78.Fields.IntegerPart.MinDigits = 1;
            this.gcNumKaisyu78.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumKaisyu78.HighlightText = true;
            this.gcNumKaisyu78.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumKaisyu78.Location = new System.Drawing.Point(500, 76);
            this.gcNumKaisyu78.Name = "gcNumKaisyu78";
            this.gcShortcut1.SetShortcuts(this.gcNumKaisyu78, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { ((object)(this.gcShortcut1)) }, new string[] { "NextControl" }));
            this.gcNumKaisyu78.Size = new System.Drawing.Size(121, 24);
            this.gcNumKaisyu78.TabIndex = 7;
            this.gcNumKaisyu78.Value = null;
            // 
            // gcNumKaisyu624
            // 
            this.gcNumKaisyu624.BackColor = System.Drawing.Color.White;
            this.gcNumKaisyu624.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumKaisyu624.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumKaisyu624.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField5.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKaisyu624.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] { numberSignDisplayField5, numberIntegerPartDisplayField5 });
            this.gcNumKaisyu624.DropDown.AllowDrop = false;
            this.gcNumKaisyu624.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumKaisyu624.Fields.IntegerPart.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKaisyu624.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumKaisyu624.Fields.IntegerPart.MinDigits = 1;
            this.gcNumKaisyu624.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumKaisyu624.HighlightText = true;
            this.gcNumKaisyu624.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumKaisyu624.Location = new System.Drawing.Point(343, 76);
            this.gcNumKaisyu624.Name = "gcNumKaisyu624";
            this.gcShortcut1.SetShortcuts(this.gcNumKaisyu624, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { ((object)(this.gcShortcut1)) }, new string[] { "NextControl" }));
            this.gcNumKaisyu624.Size = new System.Drawing.Size(121, 24);
            this.gcNumKaisyu624.TabIndex = 6;
            this.gcNumKaisyu624.Value = null;
            // 
            // gcNumKaisyu63
            // 
            this.gcNumKaisyu63.BackColor = System.Drawing.Color.White;
            this.gcNumKaisyu63.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumKaisyu63.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumKaisyu63.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField6.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKaisyu63.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] { numberSignDisplayField6, numberIntegerPartDisplayField6 });
            this.gcNumKaisyu63.DropDown.AllowDrop = false;
            this.gcNumKaisyu63.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumKaisyu63.Fields.IntegerPart.GroupSizes = new int[] { 3, 3, 0 };
            this.gcNumKaisyu63.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumKaisyu63.Fields.IntegerPart.MinDigits = 1;
            this.gcNumKaisyu63.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumKaisyu63.HighlightText = true;
            this.gcNumKaisyu63.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gcNumKaisyu63.Location = new System.Drawing.Point(193, 76);
            this.gcNumKaisyu63.Name = "gcNumKaisyu63";
            this.gcShortcut1.SetShortcuts(this.gcNumKaisyu63, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { ((object)(this.gcShortcut1)) }, new string[] { "NextControl" }));
            this.gcNumKaisyu63.Size = new System.Drawing.Size(121, 24);
            this.gcNumKaisyu63.TabIndex = 5;
            this.gcNumKaisyu63.Value = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(496, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 20);
            this.label3.TabIndex = 21;
            this.label3.Text = "7.8％適用分";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(339, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TabIndex = 21;
            this.label5.Text = "6.24％適用分";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(189, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 20);
            this.label11.TabIndex = 0;
            this.label11.Text = "6.3％適用分";
            // 
            // FormKannidatainput
            // 
            this.ClientSize = new System.Drawing.Size(674, 577);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormKannidatainput";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKashi78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKashi624)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKashi63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxInpBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).EndInit();
            this.grpKasi.ResumeLayout(false);
            this.grpKasi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKaisyu78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKaisyu624)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumKaisyu63)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.BindingSource taxInpBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboYear comboYear1;
        private WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc dsTaxDeclarationDoc;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private WELSAVO.KouekiZaimu6.Tpl.tplKannidatainput tplKannidatainput1;
        private System.Windows.Forms.ComboBox comboBoxInpKubun;
        private System.Windows.Forms.Label label1;
        private WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.T事業区分別売上高TableAdapter t事業区分別売上高TableAdapter;
        private System.Windows.Forms.GroupBox grpKasi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private GrapeCity.Win.Editors.GcNumber gcNumKaisyu78;
        private GrapeCity.Win.Editors.GcNumber gcNumKaisyu624;
        private GrapeCity.Win.Editors.GcNumber gcNumKashi78;
        private GrapeCity.Win.Editors.GcNumber gcNumKaisyu63;
        private GrapeCity.Win.Editors.GcNumber gcNumKashi624;
        private GrapeCity.Win.Editors.GcNumber gcNumKashi63;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
    }
}
