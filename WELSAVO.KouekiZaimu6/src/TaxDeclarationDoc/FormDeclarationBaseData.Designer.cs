using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc
{
    public class FormDeclarationBaseData : UIBaseFormAcademicFee.FormBase
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 初期化・イベント

        protected override UIBaseFormAcademicFee.IFunctionKey myFkey
        {
            get
            {
                return new UIBaseFormAcademicFee.FunctionKeyMstOnlyModify();
            }
        }
        #endregion

        public FormDeclarationBaseData()
        {
            InitializeComponent();
            // 年度コンボが先に BindingContext を作ると後から載せた入力欄が結び付かない(Mono)ため、結び直す
            grpBank.BindingContext = groupBox1.BindingContext = new System.Windows.Forms.BindingContext();
            // Mono の ComboBox は表の値 (byte/short) と一覧の値 (Int32) を等しいとみなさないため、Int32 で渡す
            System.Windows.Forms.ConvertEventHandler toInt = (s, e) => { if (e.Value is byte || e.Value is short) e.Value = Convert.ToInt32(e.Value); };
            comboBoxKazei.DataBindings[0].Format += toInt;
            comboBoxKojo.DataBindings[0].Format += toInt;
            Text = "申告基礎データ入力";
            MaximizeBox = false;
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();
            comboYear1.SelectedValue = Configuration.Year;

            var si = new List<KeyValuePair<int, string>>();
            si.Add(new KeyValuePair<int, string>(0, "簡易"));
            si.Add(new KeyValuePair<int, string>(1, "原則"));
            FncZ.SettingComboBox(comboBoxKazei, si);
            si.Clear();
            si.Add(new KeyValuePair<int, string>(1, "全額"));
            si.Add(new KeyValuePair<int, string>(2, "個別"));
            si.Add(new KeyValuePair<int, string>(3, "一括比例配分"));
            FncZ.SettingComboBox(comboBoxKojo, si);

            ModeChange(KindOfState.First);
            if (dsTaxDeclarationDoc.M消費税基礎.Any())
            {
                ModeChange(KindOfState.Modify);
            }
            else
            {
                ModeChange(KindOfState.NewEntry);
            }
            gcFunctionKey.FunctionKeyButtons[1].Visible = false;
            gcFunctionKey.FunctionKeyButtons[2].Visible = false;
            gcFunctionKey.FunctionKeyButtons[4].Visible = false;
            gcFunctionKey.FunctionKeyButtons[5].Visible = false;
            gcFunctionKey.FunctionKeyButtons[6].Visible = false;
        }

        /// <summary>
        /// ファンクションキー操作
        /// </summary>
        /// <param name="procedureName">キー名</param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            this.Validate();
            switch (procedureName)
            {
                case "登 録":
                    if (!MessageDialog.ShowQuestion("表示中のデータを登録します。よろしいですか？")) { return; }
                    if (Check() && Save())
                    {
                        MessageDialog.ShowInformation("データを保存しました。");
                        Close();
                    }
                    break;

                case "中 止":
                    if (!MessageDialog.ShowQuestion("入力中の内容は破棄されます。" + Environment.NewLine + "中止しても宜しいですか？")) { return; }
                    bindingSource1.CancelEdit();
                    InitializeForm();
                    break;

                case "閉じる":
                    if (MessageDialog.ShowQuestion("入力中の内容は破棄されます。" + Environment.NewLine + "画面を閉じても宜しいですか？"))
                    {
                        bindingSource1.CancelEdit();
                        Close();
                    }
                    break;
            }
        }

        protected override void ModeChange(UIBaseFormAcademicFee.KindOfState state)
        {
            Configuration.IsLockYear(false);

            base.ModeChange(state);

            switch (state)
            {
                case UIBaseFormAcademicFee.KindOfState.First:
                    m消費税基礎TableAdapter.FillByYear(dsTaxDeclarationDoc.M消費税基礎, Configuration.Year);
                    break;

                case UIBaseFormAcademicFee.KindOfState.NewEntry:
                    this.bindingSource1.AddNew();
                    ((System.Data.DataRowView)(this.bindingSource1.Current)).Row["Year"] = Configuration.Year;
                    ((System.Data.DataRowView)(this.bindingSource1.Current)).Row["中間国"] = 1;
                    this.gcNumMny1.Value = default(decimal);
                    ((System.Data.DataRowView)(this.bindingSource1.Current)).Row["中間地"] = 1;
                    this.gcNumMny2.Value = default(decimal);
                    ((System.Data.DataRowView)(this.bindingSource1.Current)).Row["基準売上"] = 1;
                    this.gcNumMny3.Value = default(decimal);
                    break;
            }

        }

        private bool Check()
        {
            bool result = true;
            errorProvider1.Clear();
            return result;
        }

        private bool Save()
        {
            bool result = true;

            // Mono は Validate() を実装しないため、入力中の値を ValidateChildren() で確定する
            this.ValidateChildren();
            this.bindingSource1.EndEdit();
            try
            {
                using (var _dbTransaction = new System.Transactions.TransactionScope())
                {
                    m消費税基礎TableAdapter.Connection.Open();
                    DataRow[] chRows;
                    chRows = dsTaxDeclarationDoc.M消費税基礎.Select("", "", DataViewRowState.Added);
                    if (0 < chRows.Length) m消費税基礎TableAdapter.Update(chRows);
                    chRows = dsTaxDeclarationDoc.M消費税基礎.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (0 < chRows.Length) m消費税基礎TableAdapter.Update(chRows);

                    _dbTransaction.Complete();
                }
                m消費税基礎TableAdapter.Connection.Close();
            }
            catch (Exception ex)
            {
                if (m消費税基礎TableAdapter.Connection.State != ConnectionState.Closed)
                {
                    m消費税基礎TableAdapter.Connection.Close();
                }
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeclarationBaseData));
            this.panelCommands = new System.Windows.Forms.Panel();
            this.linkLabelHelp = new System.Windows.Forms.LinkLabel();
            this.lblMode = new System.Windows.Forms.Label();
            this.gcIme = new GrapeCity.Win.Editors.GcIme();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcNumMny1 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dsTaxDeclarationDoc = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc();
            this.gcNumMny3 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcNumMny2 = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.comboBoxKazei = new System.Windows.Forms.ComboBox();
            this.comboBoxKojo = new System.Windows.Forms.ComboBox();
            this.grpBank = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
            this.label9 = new System.Windows.Forms.Label();
            this.m消費税基礎TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.M消費税基礎TableAdapter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            label2 = new System.Windows.Forms.Label();
            this.gcContainerMain.SuspendLayout();
            this.panelCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny2)).BeginInit();
            this.grpBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.groupBox1);
            this.gcContainerMain.Controls.Add(this.comboYear1);
            this.gcContainerMain.Controls.Add(this.label9);
            this.gcContainerMain.Controls.Add(this.grpBank);
            this.gcContainerMain.Controls.Add(this.panelCommands);
            this.gcContainerMain.Size = new System.Drawing.Size(359, 341);
            this.gcContainerMain.Controls.SetChildIndex(this.panelCommands, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.grpBank, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label9, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.comboYear1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 301);
            this.gcFunctionKey.Size = new System.Drawing.Size(359, 40);
            // 
            // panelCommands
            // 
            this.panelCommands.BackColor = System.Drawing.Color.Green;
            this.panelCommands.Controls.Add(this.linkLabelHelp);
            this.panelCommands.Controls.Add(this.lblMode);
            this.panelCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCommands.Location = new System.Drawing.Point(0, 0);
            this.panelCommands.Name = "panelCommands";
            this.panelCommands.Size = new System.Drawing.Size(359, 27);
            this.panelCommands.TabIndex = 2;
            // 
            // linkLabelHelp
            // 
            this.linkLabelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelHelp.AutoSize = true;
            this.linkLabelHelp.LinkColor = System.Drawing.Color.White;
            this.linkLabelHelp.Location = new System.Drawing.Point(322, 7);
            this.linkLabelHelp.Name = "linkLabelHelp";
            this.linkLabelHelp.Size = new System.Drawing.Size(44, 18);
            this.linkLabelHelp.TabIndex = 3;
            this.linkLabelHelp.TabStop = true;
            this.linkLabelHelp.Text = "ヘルプ";
            this.linkLabelHelp.Visible = false;
            // 
            // lblMode
            // 
            this.lblMode.BackColor = System.Drawing.Color.DarkGray;
            this.lblMode.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMode.ForeColor = System.Drawing.Color.White;
            this.lblMode.Location = new System.Drawing.Point(-2, 0);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(178, 27);
            this.lblMode.TabIndex = 0;
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcNumMny1
            // 
            this.gcNumMny1.BackColor = System.Drawing.Color.White;
            this.gcNumMny1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumMny1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "中間国", true));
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
            this.gcNumMny1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumMny1.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny1.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumMny1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumMny1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumMny1.HighlightText = true;
            this.gcNumMny1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumMny1.Location = new System.Drawing.Point(164, 19);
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
            this.gcNumMny1.Spin.AllowSpin = false;
            this.gcNumMny1.TabIndex = 0;
            this.gcNumMny1.Value = null;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "M消費税基礎";
            this.bindingSource1.DataSource = this.dsTaxDeclarationDoc;
            // 
            // dsTaxDeclarationDoc
            // 
            this.dsTaxDeclarationDoc.DataSetName = "DsTaxDeclarationDoc";
            this.dsTaxDeclarationDoc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gcNumMny3
            // 
            this.gcNumMny3.BackColor = System.Drawing.Color.White;
            this.gcNumMny3.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumMny3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "基準売上", true));
            this.gcNumMny3.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumMny3.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField2.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny3.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField2,
            numberIntegerPartDisplayField2});
            this.gcNumMny3.DropDown.AllowDrop = false;
            this.gcNumMny3.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumMny3.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny3.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumMny3.Fields.IntegerPart.MinDigits = 1;
            this.gcNumMny3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumMny3.HighlightText = true;
            this.gcNumMny3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumMny3.Location = new System.Drawing.Point(164, 81);
            this.gcNumMny3.Name = "gcNumMny3";
            this.gcShortcut1.SetShortcuts(this.gcNumMny3, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcNumMny3.Size = new System.Drawing.Size(121, 24);
            this.gcNumMny3.Spin.AllowSpin = false;
            this.gcNumMny3.TabIndex = 2;
            this.gcNumMny3.Value = null;
            // 
            // gcNumMny2
            // 
            this.gcNumMny2.BackColor = System.Drawing.Color.White;
            this.gcNumMny2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumMny2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "中間地", true));
            this.gcNumMny2.DisabledBackColor = System.Drawing.Color.White;
            this.gcNumMny2.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField3.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny2.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField3,
            numberIntegerPartDisplayField3});
            this.gcNumMny2.DropDown.AllowDrop = false;
            this.gcNumMny2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumMny2.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.gcNumMny2.Fields.IntegerPart.MaxDigits = 9;
            this.gcNumMny2.Fields.IntegerPart.MinDigits = 1;
            this.gcNumMny2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumMny2.HighlightText = true;
            this.gcNumMny2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumMny2.Location = new System.Drawing.Point(164, 49);
            this.gcNumMny2.Name = "gcNumMny2";
            this.gcShortcut1.SetShortcuts(this.gcNumMny2, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.gcNumMny2.Size = new System.Drawing.Size(121, 24);
            this.gcNumMny2.Spin.AllowSpin = false;
            this.gcNumMny2.TabIndex = 1;
            this.gcNumMny2.Value = null;
            // 
            // comboBoxKazei
            // 
            this.comboBoxKazei.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "課税別", true));
            this.comboBoxKazei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKazei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxKazei.FormattingEnabled = true;
            this.comboBoxKazei.Location = new System.Drawing.Point(164, 24);
            this.comboBoxKazei.Name = "comboBoxKazei";
            this.gcShortcut1.SetShortcuts(this.comboBoxKazei, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.comboBoxKazei.Size = new System.Drawing.Size(121, 26);
            this.comboBoxKazei.TabIndex = 0;
            // 
            // comboBoxKojo
            // 
            this.comboBoxKojo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "控除別", true));
            this.comboBoxKojo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKojo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxKojo.FormattingEnabled = true;
            this.comboBoxKojo.Location = new System.Drawing.Point(164, 62);
            this.comboBoxKojo.Name = "comboBoxKojo";
            this.gcShortcut1.SetShortcuts(this.comboBoxKojo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
            this.comboBoxKojo.Size = new System.Drawing.Size(121, 26);
            this.comboBoxKojo.TabIndex = 1;
            // 
            // grpBank
            // 
            this.grpBank.Controls.Add(this.gcNumMny3);
            this.grpBank.Controls.Add(this.gcNumMny2);
            this.grpBank.Controls.Add(this.gcNumMny1);
            this.grpBank.Controls.Add(this.label5);
            this.grpBank.Controls.Add(this.label3);
            this.grpBank.Controls.Add(this.label11);
            this.grpBank.Location = new System.Drawing.Point(21, 69);
            this.grpBank.Name = "grpBank";
            this.grpBank.Size = new System.Drawing.Size(309, 119);
            this.grpBank.TabIndex = 0;
            this.grpBank.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(6, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 20);
            this.label5.TabIndex = 21;
            this.label5.Text = "基準期間の課税売上高：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(58, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "中間納付税額：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(32, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(126, 20);
            this.label11.TabIndex = 0;
            this.label11.Text = "中間納付譲渡割額：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(81, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "課税分類：";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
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
            this.comboYear1.Location = new System.Drawing.Point(74, 35);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new System.Drawing.Size(87, 28);
            this.comboYear1.TabIndex = 45;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(12, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 18);
            this.label9.TabIndex = 46;
            this.label9.Text = "処理年度";
            // 
            // m消費税基礎TableAdapter
            // 
            this.m消費税基礎TableAdapter.ClearBeforeFill = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxKojo);
            this.groupBox1.Controls.Add(this.comboBoxKazei);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(21, 194);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(309, 96);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "課税方式";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label2.Location = new System.Drawing.Point(55, 64);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 20);
            label2.TabIndex = 0;
            label2.Text = "税額控除方式：";
            // 
            // FormDeclarationBaseData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 341);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDeclarationBaseData";
            this.Text = "申告基礎データ入力";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            this.panelCommands.ResumeLayout(false);
            this.panelCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumMny2)).EndInit();
            this.grpBank.ResumeLayout(false);
            this.grpBank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel panelCommands;
        private System.Windows.Forms.LinkLabel linkLabelHelp;
        protected System.Windows.Forms.Label lblMode;
        private GrapeCity.Win.Editors.GcIme gcIme;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox grpBank;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Data.DsTaxDeclarationDoc dsTaxDeclarationDoc;
        private GrapeCity.Win.Editors.GcNumber gcNumMny1;
        private Data.DsTaxDeclarationDocTableAdapters.M消費税基礎TableAdapter m消費税基礎TableAdapter;
        private UcComboYear comboYear1;
        private System.Windows.Forms.Label label9;
        private GrapeCity.Win.Editors.GcNumber gcNumMny3;
        private GrapeCity.Win.Editors.GcNumber gcNumMny2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxKojo;
        private System.Windows.Forms.ComboBox comboBoxKazei;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
