namespace WELSAVO.KouekiZaimu6.Ctl {
    partial class UcSeg {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            this.gcNumItemCD = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.smblBtn = new GrapeCity.Win.Editors.SymbolButton();
            this.gcTxtItemName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSeg = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.m会計区分TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.M会計区分TableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumItemCD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).BeginInit();
            this.SuspendLayout();
            // 
            // gcNumItemCD
            // 
            this.gcNumItemCD.BackColor = System.Drawing.Color.White;
            this.gcNumItemCD.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumItemCD.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.gcNumItemCD.DisabledForeColor = System.Drawing.Color.Black;
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
            0};
            this.gcNumItemCD.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
            numberSignDisplayField1,
            numberIntegerPartDisplayField1});
            this.gcNumItemCD.DropDown.AllowDrop = false;
            this.gcNumItemCD.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumItemCD.Fields.IntegerPart.GroupSizes = new int[] {
            0};
            this.gcNumItemCD.Fields.IntegerPart.MaxDigits = 4;
            this.gcNumItemCD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumItemCD.HighlightText = true;
            this.gcNumItemCD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumItemCD.Location = new System.Drawing.Point(0, 0);
            this.gcNumItemCD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcNumItemCD.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gcNumItemCD.Name = "gcNumItemCD";
            this.gcNumItemCD.NegativeColor = System.Drawing.Color.Black;
            this.gcNumItemCD.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcNumItemCD.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.smblBtn});
            this.gcNumItemCD.Size = new System.Drawing.Size(70, 25);
            this.gcNumItemCD.Spin.AllowSpin = false;
            this.gcNumItemCD.TabIndex = 4;
            this.gcNumItemCD.Value = null;
            this.gcNumItemCD.ValueChanged += new System.EventHandler(this.gcNumItemCD_ValueChanged);
            this.gcNumItemCD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcNumItemCD_KeyDown);
            this.gcNumItemCD.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.gcNumItemCD_PreviewKeyDown);
            this.gcNumItemCD.Validated += new System.EventHandler(this.gcNumItemCD_Validated);
            // 
            // smblBtn
            // 
            this.smblBtn.ButtonWidth = 25;
            this.smblBtn.Name = "smblBtn";
            this.smblBtn.Click += new System.EventHandler(this.smblBtn_Click);
            // 
            // gcTxtItemName
            // 
            this.gcTxtItemName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTxtItemName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTxtItemName.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.gcTxtItemName.DisabledForeColor = System.Drawing.Color.Black;
            this.gcTxtItemName.DropDown.AllowDrop = false;
            this.gcTxtItemName.Enabled = false;
            this.gcTxtItemName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTxtItemName.Location = new System.Drawing.Point(71, 0);
            this.gcTxtItemName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTxtItemName.Name = "gcTxtItemName";
            this.gcTxtItemName.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcTxtItemName.Size = new System.Drawing.Size(236, 25);
            this.gcTxtItemName.TabIndex = 5;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "M会計区分";
            this.bindingSource.DataSource = this.dsSeg;
            // 
            // dsSeg
            // 
            this.dsSeg.DataSetName = "DsSeg";
            this.dsSeg.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m会計区分TableAdapter
            // 
            this.m会計区分TableAdapter.ClearBeforeFill = true;
            // 
            // UcSeg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gcNumItemCD);
            this.Controls.Add(this.gcTxtItemName);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcSeg";
            this.Size = new System.Drawing.Size(309, 25);
            this.Resize += new System.EventHandler(this.UcSeg_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gcNumItemCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private GrapeCity.Win.Editors.SymbolButton smblBtn;
        internal GrapeCity.Win.Editors.GcTextBox gcTxtItemName;
        private System.Windows.Forms.BindingSource bindingSource;
        public GrapeCity.Win.Editors.GcNumber gcNumItemCD;
        private Data.DsSeg dsSeg;
        private Data.DsSegTableAdapters.M会計区分TableAdapter m会計区分TableAdapter;
    }
}
