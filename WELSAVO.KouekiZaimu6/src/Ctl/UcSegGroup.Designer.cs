namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcSegGroup
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            global::GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField1 = new global::GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            global::GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new global::GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            this.gcNumItemCD = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.smblBtn = new GrapeCity.Win.Editors.SymbolButton();
            this.gcTxtItemName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.bindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.dsSeg = new global::WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.m事業グループTableAdapter = new global::WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.M事業グループTableAdapter();
            ((global::System.ComponentModel.ISupportInitialize)(this.gcNumItemCD)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gcTxtItemName)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dsSeg)).BeginInit();
            this.SuspendLayout();
            // 
            // gcNumItemCD
            // 
            this.gcNumItemCD.BackColor = global::System.Drawing.Color.White;
            this.gcNumItemCD.ContentAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumItemCD.DisabledBackColor = global::System.Drawing.Color.WhiteSmoke;
            this.gcNumItemCD.DisabledForeColor = global::System.Drawing.Color.Black;
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        0};
            this.gcNumItemCD.DisplayFields.AddRange(new global::GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField1,
            numberIntegerPartDisplayField1});
            this.gcNumItemCD.DropDown.AllowDrop = false;
            this.gcNumItemCD.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumItemCD.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumItemCD.Fields.IntegerPart.MaxDigits = 4;
            this.gcNumItemCD.Font = new global::System.Drawing.Font("メイリオ", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumItemCD.HighlightText = true;
            this.gcNumItemCD.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            this.gcNumItemCD.Location = new global::System.Drawing.Point(0, 0);
            this.gcNumItemCD.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcNumItemCD.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gcNumItemCD.Name = "gcNumItemCD";
            this.gcNumItemCD.NegativeColor = global::System.Drawing.Color.Black;
            this.gcNumItemCD.Padding = new global::System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcNumItemCD.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.smblBtn});
            this.gcNumItemCD.Size = new global::System.Drawing.Size(70, 25);
            this.gcNumItemCD.Spin.AllowSpin = false;
            this.gcNumItemCD.TabIndex = 4;
            this.gcNumItemCD.Value = null;
            this.gcNumItemCD.ValueChanged += new global::System.EventHandler(this.gcNumItemCD_ValueChanged);
            this.gcNumItemCD.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.gcNumItemCD_KeyDown);
            this.gcNumItemCD.PreviewKeyDown += new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.gcNumItemCD_PreviewKeyDown);
            this.gcNumItemCD.Validated += new global::System.EventHandler(this.gcNumItemCD_Validated);
            // 
            // smblBtn
            // 
            this.smblBtn.ButtonWidth = 25;
            this.smblBtn.Name = "smblBtn";
            this.smblBtn.Click += new global::System.EventHandler(this.smblBtn_Click);
            // 
            // gcTxtItemName
            // 
            this.gcTxtItemName.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTxtItemName.ContentAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTxtItemName.DisabledBackColor = global::System.Drawing.Color.WhiteSmoke;
            this.gcTxtItemName.DisabledForeColor = global::System.Drawing.Color.Black;
            this.gcTxtItemName.DropDown.AllowDrop = false;
            this.gcTxtItemName.Enabled = false;
            this.gcTxtItemName.Font = new global::System.Drawing.Font("メイリオ", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTxtItemName.Location = new global::System.Drawing.Point(71, 0);
            this.gcTxtItemName.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTxtItemName.Name = "gcTxtItemName";
            this.gcTxtItemName.Padding = new global::System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcTxtItemName.Size = new global::System.Drawing.Size(236, 25);
            this.gcTxtItemName.TabIndex = 5;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "M事業グループ";
            this.bindingSource.DataSource = this.dsSeg;
            // 
            // dsSeg
            // 
            this.dsSeg.DataSetName = "DsSeg";
            this.dsSeg.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m事業グループTableAdapter
            // 
            this.m事業グループTableAdapter.ClearBeforeFill = true;
            // 
            // UcSegGroup
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gcNumItemCD);
            this.Controls.Add(this.gcTxtItemName);
            this.Font = new global::System.Drawing.Font("メイリオ", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcSegGroup";
            this.Size = new global::System.Drawing.Size(309, 25);
            this.Resize += new global::System.EventHandler(this.UcSeg_Resize);
            ((global::System.ComponentModel.ISupportInitialize)(this.gcNumItemCD)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gcTxtItemName)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GrapeCity.Win.Editors.SymbolButton smblBtn;
        internal global::GrapeCity.Win.Editors.GcTextBox gcTxtItemName;
        private global::System.Windows.Forms.BindingSource bindingSource;
        public global::GrapeCity.Win.Editors.GcNumber gcNumItemCD;
        private Data.DsSeg dsSeg;
        private Data.DsSegTableAdapters.M事業グループTableAdapter m事業グループTableAdapter;
    }
}
