namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class FormMasSeg
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasSeg));
            this.tplMasSeg1 = new WELSAVO.KouekiZaimu6.Tpl.tplMasSeg();
            this.gcNumberDspID = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcTextBoxName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxShortName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.dsZaimu = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.m会計区分TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.M会計区分TableAdapter();
            this.checkBoxDelete = new System.Windows.Forms.CheckBox();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcNumberInnerID = new GrapeCity.Win.Editors.GcNumber(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberDspID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZaimu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberInnerID)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.AllowUserToDeleteRows = false;
            this.gcMultiRow.Size = new System.Drawing.Size(513, 506);
            this.gcMultiRow.Template = this.tplMasSeg1;
            // 
            // gcContainer
            // 
            this.gcContainer.Controls.Add(this.gcNumberInnerID);
            this.gcContainer.Controls.Add(this.checkBoxDelete);
            this.gcContainer.Controls.Add(this.gcTextBoxShortName);
            this.gcContainer.Controls.Add(this.gcTextBoxName);
            this.gcContainer.Controls.Add(this.gcNumberDspID);
            this.gcContainer.Size = new System.Drawing.Size(990, 93);
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "M会計区分";
            this.bindingSource.DataSource = this.dsZaimu;
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            this.gcFunctionKey.Size = new System.Drawing.Size(1014, 30);
            // 
            // gcNumberDspID
            // 
            this.gcContainer.SetCaptionFormat(this.gcNumberDspID, new GrapeCity.Win.Containers.CaptionFormat(95, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer.SetCaptionText(this.gcNumberDspID, "入力用コード");
            this.gcNumberDspID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberDspID.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource, "DspID", true));
            this.gcNumberDspID.DropDown.AllowDrop = false;
            this.gcNumberDspID.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcNumberDspID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberDspID.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberDspID.Fields.IntegerPart.GroupSizes = new int[] { 0 };
            this.gcNumberDspID.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumberDspID.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberDspID.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberDspID.HighlightText = true;
            this.gcNumberDspID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberDspID.Location = new System.Drawing.Point(104, 12);
            this.gcNumberDspID.Name = "gcNumberDspID";
            this.gcShortcut1.SetShortcuts(this.gcNumberDspID, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { this.gcShortcut1 }, new string[] { "NextControl" }));
            this.gcNumberDspID.Size = new System.Drawing.Size(46, 22);
            this.gcNumberDspID.Spin.AllowSpin = false;
            this.gcNumberDspID.Spin.SpinOnKeys = false;
            this.gcNumberDspID.TabIndex = 7;
            this.gcNumberDspID.Value = null;
            this.gcNumberDspID.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcTextBoxName
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxName, new GrapeCity.Win.Containers.CaptionFormat(80, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer.SetCaptionText(this.gcTextBoxName, "正式名称");
            this.gcTextBoxName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "名称", true));
            this.gcTextBoxName.HighlightText = true;
            this.gcTextBoxName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxName.Location = new System.Drawing.Point(249, 12);
            this.gcTextBoxName.MaxLength = 20;
            this.gcTextBoxName.Name = "gcTextBoxName";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { this.gcShortcut1 }, new string[] { "NextControl" }));
            this.gcTextBoxName.Size = new System.Drawing.Size(309, 22);
            this.gcTextBoxName.TabIndex = 8;
            // 
            // gcTextBoxShortName
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxShortName, new GrapeCity.Win.Containers.CaptionFormat(50, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer.SetCaptionText(this.gcTextBoxShortName, "略称");
            this.gcTextBoxShortName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxShortName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "略称", true));
            this.gcTextBoxShortName.HighlightText = true;
            this.gcTextBoxShortName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxShortName.Location = new System.Drawing.Point(613, 12);
            this.gcTextBoxShortName.MaxLength = 6;
            this.gcTextBoxShortName.Name = "gcTextBoxShortName";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxShortName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { this.gcShortcut1 }, new string[] { "NextControl" }));
            this.gcTextBoxShortName.Size = new System.Drawing.Size(82, 22);
            this.gcTextBoxShortName.TabIndex = 9;
            // 
            // dsZaimu
            // 
            this.dsZaimu.DataSetName = "DsZaimu";
            this.dsZaimu.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m会計区分TableAdapter
            // 
            this.m会計区分TableAdapter.ClearBeforeFill = true;
            // 
            // checkBoxDelete
            // 
            this.checkBoxDelete.AutoSize = true;
            this.checkBoxDelete.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDelete.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "Del", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBoxDelete.Location = new System.Drawing.Point(717, 15);
            this.checkBoxDelete.Name = "checkBoxDelete";
            this.gcShortcut1.SetShortcuts(this.checkBoxDelete, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { this.gcShortcut1 }, new string[] { "NextControl" }));
            this.checkBoxDelete.Size = new System.Drawing.Size(51, 22);
            this.checkBoxDelete.TabIndex = 12;
            this.checkBoxDelete.Text = "削除";
            this.checkBoxDelete.UseVisualStyleBackColor = true;
            // 
            // gcNumberInnerID
            // 
            this.gcContainer.SetCaptionFormat(this.gcNumberInnerID, new GrapeCity.Win.Containers.CaptionFormat(80, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer.SetCaptionText(this.gcNumberInnerID, "内部コード");
            this.gcNumberInnerID.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcNumberInnerID.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource, "ID", true));
            this.gcNumberInnerID.DropDown.AllowDrop = false;
            this.gcNumberInnerID.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.gcNumberInnerID.Enabled = false;
            this.gcNumberInnerID.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberInnerID.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberInnerID.Fields.IntegerPart.GroupSizes = new int[] { 0 };
            this.gcNumberInnerID.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumberInnerID.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberInnerID.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberInnerID.HighlightText = true;
            this.gcNumberInnerID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberInnerID.Location = new System.Drawing.Point(104, 40);
            this.gcNumberInnerID.Name = "gcNumberInnerID";
            this.gcNumberInnerID.Size = new System.Drawing.Size(46, 22);
            this.gcNumberInnerID.Spin.AllowSpin = false;
            this.gcNumberInnerID.Spin.SpinOnKeys = false;
            this.gcNumberInnerID.TabIndex = 20;
            this.gcNumberInnerID.Value = null;
            this.gcNumberInnerID.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // FormMasSeg
            // 
            this.ClientSize = new System.Drawing.Size(1014, 694);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMasSeg";
            this.Text = "会計区分設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasSeg_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            this.gcContainer.ResumeLayout(false);
            this.gcContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberDspID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsZaimu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberInnerID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WELSAVO.KouekiZaimu6.Tpl.tplMasSeg tplMasSeg1;
        private GrapeCity.Win.Editors.GcNumber gcNumberDspID;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxShortName;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxName;
        private WELSAVO.KouekiZaimu6.Data.DsSeg dsZaimu;
        private WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters.M会計区分TableAdapter m会計区分TableAdapter;
        private System.Windows.Forms.CheckBox checkBoxDelete;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Editors.GcNumber gcNumberInnerID;
    }
}
