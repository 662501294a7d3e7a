namespace WELSAVO.KouekiZaimu6.Ctl {
    partial class UcTaxId {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true。その他の場合は false。</param>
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
            GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
            GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();

            this.gcNumID = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.smblBtn = new GrapeCity.Win.Editors.SymbolButton();
            this.gcTxtName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.zeiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsZei = new WELSAVO.KouekiZaimu6.Data.DsZei();
            this.m消費税TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsZeiTableAdapters.M消費税TableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZei)).BeginInit();
            this.SuspendLayout();
            // 
            // gcNumID
            // 
            this.gcNumID.AllowDeleteToNull = true;
            this.gcNumID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        0};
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
            this.gcNumID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcNumID.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.ChangeValue;
            this.gcNumID.Name = "gcNumID";
            this.gcNumID.NegativeColor = System.Drawing.Color.Black;
            this.gcNumID.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcNumID.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.smblBtn});
            this.gcNumID.Size = new System.Drawing.Size(125, 25);
            this.gcNumID.Spin.AllowSpin = false;
            this.gcNumID.TabIndex = 4;
            this.gcNumID.Value = null;
            this.gcNumID.ValueChanged += new System.EventHandler(this.gcNumItemCD_ValueChanged);
            this.gcNumID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcNumID_KeyDown);
            // 
            // smblBtn
            // 
            this.smblBtn.ButtonWidth = 25;
            this.smblBtn.Name = "smblBtn";
            this.smblBtn.Click += new System.EventHandler(this.smblBtn_Click);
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
            this.gcTxtName.Location = new System.Drawing.Point(128, 0);
            this.gcTxtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTxtName.Name = "gcTxtName";
            this.gcTxtName.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcTxtName.Size = new System.Drawing.Size(236, 25);
            this.gcTxtName.TabIndex = 5;
            this.gcTxtName.TabStop = false;
            // 
            // zeiBindingSource
            // 
            this.zeiBindingSource.DataMember = "M消費税";
            this.zeiBindingSource.DataSource = this.dsZei;
            // 
            // dsZei
            // 
            this.dsZei.DataSetName = "DsZei";
            this.dsZei.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m消費税TableAdapter
            // 
            this.m消費税TableAdapter.ClearBeforeFill = true;
            // 
            // UcTaxId
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gcNumID);
            this.Controls.Add(this.gcTxtName);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcTaxId";
            this.Size = new System.Drawing.Size(367, 25);
            this.Resize += new System.EventHandler(this.UcTaxId_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gcNumID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZei)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal GrapeCity.Win.Editors.GcNumber gcNumID;
        private GrapeCity.Win.Editors.SymbolButton smblBtn;
        internal GrapeCity.Win.Editors.GcTextBox gcTxtName;
        private System.Windows.Forms.BindingSource zeiBindingSource;
        private Data.DsZei dsZei;
        private Data.DsZeiTableAdapters.M消費税TableAdapter m消費税TableAdapter;
    }
}
