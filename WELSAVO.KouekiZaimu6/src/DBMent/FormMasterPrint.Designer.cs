namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class FormMasterPrint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucComboSegItem1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelGuide = new System.Windows.Forms.Label();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcComboBoxKamokuS = new GrapeCity.Win.Editors.GcComboBox(this.components);
            this.dropDownButton3 = new GrapeCity.Win.Editors.DropDownButton();
            this.gcComboBoxKamokuE = new GrapeCity.Win.Editors.GcComboBox(this.components);
            this.dropDownButton1 = new GrapeCity.Win.Editors.DropDownButton();
            this.gcContainer1 = new GrapeCity.Win.Containers.GcContainer();
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxKamokuS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxKamokuE)).BeginInit();
            this.gcContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
            this.gcFunctionKey.Size = new System.Drawing.Size(1014, 30);
            // 
            // ucComboSegItem1
            // 
            this.ucComboSegItem1.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.KaikeiKbn;
            this.ucComboSegItem1.AllTotalString = "(全体合計)";
            this.ucComboSegItem1.CanAllTotal = false;
            this.ucComboSegItem1.CanNonSet = false;
            this.ucComboSegItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSegItem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSegItem1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSegItem1.FormattingEnabled = true;
            this.ucComboSegItem1.Location = new System.Drawing.Point(86, 44);
            this.ucComboSegItem1.Name = "ucComboSegItem1";
            this.ucComboSegItem1.SelectedOuterID = 0;
            this.gcShortcut1.SetShortcuts(this.ucComboSegItem1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboSegItem1.Size = new System.Drawing.Size(227, 26);
            this.ucComboSegItem1.TabIndex = 3;
            // 
            // comboBox1
            // 
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(86, 12);
            this.comboBox1.Name = "comboBox1";
            this.gcShortcut1.SetShortcuts(this.comboBox1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.comboBox1.Size = new System.Drawing.Size(227, 26);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // labelGuide
            // 
            this.labelGuide.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelGuide.ForeColor = System.Drawing.Color.Red;
            this.labelGuide.Location = new System.Drawing.Point(12, 157);
            this.labelGuide.Name = "labelGuide";
            this.labelGuide.Size = new System.Drawing.Size(952, 483);
            this.labelGuide.TabIndex = 4;
            this.labelGuide.Text = "label1";
            this.labelGuide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcComboBoxKamokuS
            // 
            this.gcContainer1.SetCaptionFormat(this.gcComboBoxKamokuS, new GrapeCity.Win.Containers.CaptionFormat(50, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer1.SetCaptionText(this.gcComboBoxKamokuS, "科目");
            this.gcComboBoxKamokuS.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcComboBoxKamokuS.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcComboBoxKamokuS.ListHeaderPane.Height = 25;
            this.gcComboBoxKamokuS.Location = new System.Drawing.Point(57, 10);
            this.gcComboBoxKamokuS.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.gcComboBoxKamokuS.Name = "gcComboBoxKamokuS";
            this.gcComboBoxKamokuS.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gcShortcut1.SetShortcuts(this.gcComboBoxKamokuS, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcComboBoxKamokuS.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton3});
            this.gcComboBoxKamokuS.Size = new System.Drawing.Size(160, 27);
            this.gcComboBoxKamokuS.TabIndex = 18;
            // 
            // dropDownButton3
            // 
            this.dropDownButton3.Name = "dropDownButton3";
            // 
            // gcComboBoxKamokuE
            // 
            this.gcContainer1.SetCaptionFormat(this.gcComboBoxKamokuE, new GrapeCity.Win.Containers.CaptionFormat(50, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap));
            this.gcContainer1.SetCaptionText(this.gcComboBoxKamokuE, "～");
            this.gcComboBoxKamokuE.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcComboBoxKamokuE.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcComboBoxKamokuE.ListHeaderPane.Height = 25;
            this.gcComboBoxKamokuE.Location = new System.Drawing.Point(272, 10);
            this.gcComboBoxKamokuE.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.gcComboBoxKamokuE.Name = "gcComboBoxKamokuE";
            this.gcComboBoxKamokuE.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gcShortcut1.SetShortcuts(this.gcComboBoxKamokuE, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Return}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.gcComboBoxKamokuE.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.dropDownButton1});
            this.gcComboBoxKamokuE.Size = new System.Drawing.Size(160, 27);
            this.gcComboBoxKamokuE.TabIndex = 19;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Name = "dropDownButton1";
            // 
            // gcContainer1
            // 
            this.gcContainer1.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(50, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.Flat, GrapeCity.Win.Containers.CaptionOrientation.Horizontal, GrapeCity.Win.Common.TextWrapMode.NoWrap);
            this.gcContainer1.Controls.Add(this.gcComboBoxKamokuS);
            this.gcContainer1.Controls.Add(this.gcComboBoxKamokuE);
            this.gcContainer1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcContainer1.Location = new System.Drawing.Point(86, 89);
            this.gcContainer1.Name = "gcContainer1";
            this.gcContainer1.Size = new System.Drawing.Size(496, 49);
            this.gcContainer1.TabIndex = 6;
            // 
            // FormMasterPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1014, 694);
            this.ControlBox = true;
            this.Controls.Add(this.labelGuide);
            this.Controls.Add(this.ucComboSegItem1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.gcContainer1);
            this.Name = "FormMasterPrint";
            this.ShowInTaskbar = true;
            this.Load += new System.EventHandler(this.FormMasterPrint_Load);
            this.Controls.SetChildIndex(this.gcContainer1, 0);
            this.Controls.SetChildIndex(this.comboBox1, 0);
            this.Controls.SetChildIndex(this.ucComboSegItem1, 0);
            this.Controls.SetChildIndex(this.labelGuide, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxKamokuS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxKamokuE)).EndInit();
            this.gcContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem ucComboSegItem1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label labelGuide;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Containers.GcContainer gcContainer1;
        private GrapeCity.Win.Editors.GcComboBox gcComboBoxKamokuE;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton1;
        private GrapeCity.Win.Editors.GcComboBox gcComboBoxKamokuS;
        private GrapeCity.Win.Editors.DropDownButton dropDownButton3;
    }
}
