namespace WELSAVO.KouekiZaimu6.Dayly
{
    partial class FormMasPayee
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。 
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsTorihikisaki = new WELSAVO.KouekiZaimu6.Data.DsTorihikisaki();
            this.m取引先TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTorihikisakiTableAdapters.M取引先TableAdapter();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcNumberCD = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.gcTextBoxName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxNameShort = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxInvoiceNo = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.comboBoxInvoiceSeg = new System.Windows.Forms.ComboBox();
            this.labelInvoiceSeg = new System.Windows.Forms.Label();
            this.checkBoxUsedSW = new System.Windows.Forms.CheckBox();
            this.tplMasPayee1 = new WELSAVO.KouekiZaimu6.Tpl.TplMasPayee();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTorihikisaki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberCD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxNameShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxInvoiceNo)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.AllowUserToDeleteRows = false;
            this.gcMultiRow.Location = new System.Drawing.Point(12, 12);
            this.gcMultiRow.Size = new System.Drawing.Size(990, 480);
            this.gcMultiRow.Template = this.tplMasPayee1;
            // 
            // gcContainer
            // 
            this.gcContainer.Controls.Add(this.gcNumberCD);
            this.gcContainer.Controls.Add(this.gcTextBoxName);
            this.gcContainer.Controls.Add(this.gcTextBoxNameShort);
            this.gcContainer.Controls.Add(this.gcTextBoxInvoiceNo);
            this.gcContainer.Controls.Add(this.labelInvoiceSeg);
            this.gcContainer.Controls.Add(this.comboBoxInvoiceSeg);
            this.gcContainer.Controls.Add(this.checkBoxUsedSW);
            this.gcContainer.Location = new System.Drawing.Point(12, 498);
            this.gcContainer.Size = new System.Drawing.Size(990, 149);
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "M取引先";
            this.bindingSource.DataSource = this.dsTorihikisaki;
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            this.gcFunctionKey.Size = new System.Drawing.Size(1014, 30);
            // 
            // dsTorihikisaki
            // 
            this.dsTorihikisaki.DataSetName = "DsTorihikisaki";
            this.dsTorihikisaki.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m取引先TableAdapter
            // 
            this.m取引先TableAdapter.ClearBeforeFill = true;
            // 
            // gcNumberCD
            // 
            this.gcContainer.SetCaptionFormat(this.gcNumberCD, new GrapeCity.Win.Containers.CaptionFormat(90, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.MultiLineChar));
            this.gcContainer.SetCaptionText(this.gcNumberCD, "入力用コード");
            this.gcNumberCD.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gcNumberCD.DropDown.AllowDrop = false;
            this.gcNumberCD.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            this.gcNumberCD.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCD.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberCD.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.gcNumberCD.Fields.IntegerPart.MaxDigits = 6;
            this.gcNumberCD.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCD.Fields.SignPrefix.NegativePattern = "";
            this.gcNumberCD.HighlightText = true;
            this.gcNumberCD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcNumberCD.Location = new System.Drawing.Point(110, 10);
            this.gcNumberCD.Name = "gcNumberCD";
            this.gcShortcut1.SetShortcuts(this.gcNumberCD, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcNumberCD.Size = new System.Drawing.Size(70, 22);
            this.gcNumberCD.Spin.AllowSpin = false;
            this.gcNumberCD.Spin.SpinOnKeys = false;
            this.gcNumberCD.TabIndex = 10;
            this.gcNumberCD.Value = null;
            this.gcNumberCD.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcTextBoxName
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxName, new GrapeCity.Win.Containers.CaptionFormat(90, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.MultiLineChar));
            this.gcContainer.SetCaptionText(this.gcTextBoxName, "名称");
            this.gcTextBoxName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxName.HighlightText = true;
            this.gcTextBoxName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxName.Location = new System.Drawing.Point(110, 38);
            this.gcTextBoxName.MaxLength = 36;
            this.gcTextBoxName.Name = "gcTextBoxName";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxName.Size = new System.Drawing.Size(309, 22);
            this.gcTextBoxName.TabIndex = 11;
            this.gcTextBoxName.Leave += new System.EventHandler(this.gcTextBoxName_Leave);
            // 
            // gcTextBoxNameShort
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxNameShort, new GrapeCity.Win.Containers.CaptionFormat(90, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.MultiLineChar));
            this.gcContainer.SetCaptionText(this.gcTextBoxNameShort, "略称");
            this.gcTextBoxNameShort.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxNameShort.HighlightText = true;
            this.gcTextBoxNameShort.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBoxNameShort.Location = new System.Drawing.Point(110, 66);
            this.gcTextBoxNameShort.MaxLength = 20;
            this.gcTextBoxNameShort.Name = "gcTextBoxNameShort";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxNameShort, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxNameShort.Size = new System.Drawing.Size(200, 22);
            this.gcTextBoxNameShort.TabIndex = 12;
            // 
            // gcTextBoxInvoiceNo
            // 
            this.gcContainer.SetCaptionFormat(this.gcTextBoxInvoiceNo, new GrapeCity.Win.Containers.CaptionFormat(90, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.MultiLineChar));
            this.gcContainer.SetCaptionText(this.gcTextBoxInvoiceNo, "登録番号 T");
            this.gcTextBoxInvoiceNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTextBoxInvoiceNo.HighlightText = true;
            this.gcTextBoxInvoiceNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcTextBoxInvoiceNo.Location = new System.Drawing.Point(110, 94);
            this.gcTextBoxInvoiceNo.MaxLength = 13;
            this.gcTextBoxInvoiceNo.Name = "gcTextBoxInvoiceNo";
            this.gcShortcut1.SetShortcuts(this.gcTextBoxInvoiceNo, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcTextBoxInvoiceNo.Size = new System.Drawing.Size(140, 22);
            this.gcTextBoxInvoiceNo.TabIndex = 13;
            // 
            // comboBoxInvoiceSeg
            // 
            this.comboBoxInvoiceSeg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInvoiceSeg.Location = new System.Drawing.Point(520, 10);
            this.comboBoxInvoiceSeg.Name = "comboBoxInvoiceSeg";
            this.gcShortcut1.SetShortcuts(this.comboBoxInvoiceSeg, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.comboBoxInvoiceSeg.Size = new System.Drawing.Size(250, 26);
            this.comboBoxInvoiceSeg.TabIndex = 14;
            // 
            // labelInvoiceSeg
            // 
            this.labelInvoiceSeg.AutoSize = true;
            this.labelInvoiceSeg.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelInvoiceSeg.Location = new System.Drawing.Point(430, 13);
            this.labelInvoiceSeg.Name = "labelInvoiceSeg";
            this.labelInvoiceSeg.Size = new System.Drawing.Size(80, 20);
            this.labelInvoiceSeg.TabIndex = 16;
            this.labelInvoiceSeg.Text = "請求書区分";
            // 
            // checkBoxUsedSW
            // 
            this.checkBoxUsedSW.AutoSize = true;
            this.checkBoxUsedSW.Checked = true;
            this.checkBoxUsedSW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUsedSW.Location = new System.Drawing.Point(520, 40);
            this.checkBoxUsedSW.Name = "checkBoxUsedSW";
            this.gcShortcut1.SetShortcuts(this.checkBoxUsedSW, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.checkBoxUsedSW.Size = new System.Drawing.Size(51, 22);
            this.checkBoxUsedSW.TabIndex = 15;
            this.checkBoxUsedSW.Text = "使用";
            this.checkBoxUsedSW.UseVisualStyleBackColor = true;
            // 
            // FormMasPayee
            // 
            this.ClientSize = new System.Drawing.Size(1014, 694);
            this.MaximizeBox = false;
            this.Name = "FormMasPayee";
            this.Text = "取引先設定";
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            this.gcContainer.ResumeLayout(false);
            this.gcContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTorihikisaki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumberCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxNameShort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxInvoiceNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Data.DsTorihikisaki dsTorihikisaki;
        private Data.DsTorihikisakiTableAdapters.M取引先TableAdapter m取引先TableAdapter;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Editors.GcNumber gcNumberCD;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxName;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxNameShort;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxInvoiceNo;
        private System.Windows.Forms.ComboBox comboBoxInvoiceSeg;
        private System.Windows.Forms.Label labelInvoiceSeg;
        private System.Windows.Forms.CheckBox checkBoxUsedSW;
        private Tpl.TplMasPayee tplMasPayee1;
    }
}
