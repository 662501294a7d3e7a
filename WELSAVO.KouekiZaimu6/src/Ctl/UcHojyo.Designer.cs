namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcHojyo
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
            this.m補助BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsKamoku = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.m補助TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M補助TableAdapter();
            this.gcTxtName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcNumID = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.smblBtn = new GrapeCity.Win.Editors.SymbolButton();
            ((System.ComponentModel.ISupportInitialize)(this.m補助BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumID)).BeginInit();
            this.SuspendLayout();
            // 
            // m補助BindingSource
            // 
            this.m補助BindingSource.DataMember = "M補助";
            this.m補助BindingSource.DataSource = this.dsKamoku;
            // 
            // dsKamoku
            // 
            this.dsKamoku.DataSetName = "DsKamoku";
            this.dsKamoku.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m補助TableAdapter
            // 
            this.m補助TableAdapter.ClearBeforeFill = true;
            // 
            // gcTxtName
            // 
            this.gcTxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTxtName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTxtName.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.gcTxtName.DisabledForeColor = System.Drawing.Color.Black;
            this.gcTxtName.DropDown.AllowDrop = false;
            this.gcTxtName.Enabled = false;
            this.gcTxtName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTxtName.Location = new System.Drawing.Point(113, 0);
            this.gcTxtName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gcTxtName.Name = "gcTxtName";
            this.gcTxtName.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcTxtName.Size = new System.Drawing.Size(250, 25);
            this.gcTxtName.TabIndex = 19;
            this.gcTxtName.TabStop = false;
            // 
            // gcNumID
            // 
            this.gcNumID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        0};
            numberIntegerPartDisplayField1.MinDigits = 0;
            this.gcNumID.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
        numberSignDisplayField1,
        numberIntegerPartDisplayField1});
            this.gcNumID.DropDown.AllowDrop = false;
            this.gcNumID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumID.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumID.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcNumID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumID.Location = new System.Drawing.Point(0, 0);
            this.gcNumID.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gcNumID.Name = "gcNumID";
            this.gcNumID.NegativeColor = System.Drawing.Color.Black;
            this.gcNumID.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcNumID.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
        this.smblBtn});
            this.gcNumID.Size = new System.Drawing.Size(110, 25);
            this.gcNumID.Spin.AllowSpin = false;
            this.gcNumID.TabIndex = 21;
            this.gcNumID.Value = null;
            this.gcNumID.ValueChanged += new System.EventHandler(this.gcNumID_ValueChanged);
            this.gcNumID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcNumID_KeyDown);
            // 
            // smblBtn
            // 
            this.smblBtn.ButtonWidth = 25;
            this.smblBtn.Name = "smblBtn";
            this.smblBtn.Click += new System.EventHandler(this.smblBtn_Click);
            // 
            // UcHojyo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcNumID);
            this.Controls.Add(this.gcTxtName);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UcHojyo";
            this.Size = new System.Drawing.Size(367, 25);
            this.Resize += new System.EventHandler(this.UcHojyo_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.m補助BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal GrapeCity.Win.Editors.GcTextBox gcTxtName;
        internal GrapeCity.Win.Editors.GcNumber gcNumID;
        private System.Windows.Forms.BindingSource m補助BindingSource;
        private Data.DsKamoku dsKamoku;
        private Data.DsKamokuTableAdapters.M補助TableAdapter m補助TableAdapter;
        private GrapeCity.Win.Editors.SymbolButton smblBtn;
    }
}
