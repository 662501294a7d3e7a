namespace WELSAVO.KouekiZaimu6.Dayly
{
    partial class FormSlipInpBase
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gcContainerKey = new GrapeCity.Win.Containers.GcContainer();
            this.ucSeg1 = new WELSAVO.KouekiZaimu6.Ctl.UcSubSeg();
            this.gcNumberSearchNo = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.ucSlipInpMode = new WELSAVO.KouekiZaimu6.Ctl.UcSlipInpMode();
            this.ucSlipLockState = new WELSAVO.KouekiZaimu6.Ctl.UcSlipLockState();
            this.gcContainerBody1 = new GrapeCity.Win.Containers.GcContainer();
            this.gcNumberSlipNo = new GrapeCity.Win.Editors.GcNumber(this.components);
            this.ucDate_MD1 = new WELSAVO.KouekiZaimu6.Ctl.UcDate_MD();
            this.checkBoxKessan1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCF = new System.Windows.Forms.CheckBox();
            this.gcContainerBody2 = new GrapeCity.Win.Containers.GcContainer();
            this.gcTextBoxTag = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.checkBoxTaxInpPermission = new System.Windows.Forms.CheckBox();
            this.checkBoxPayee = new System.Windows.Forms.CheckBox();
            this.buttonSearchFixSlip = new System.Windows.Forms.Button();
            this.button1Payee = new System.Windows.Forms.Button();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.dsSlip = new WELSAVO.KouekiZaimu6.Data.DsSlip();
            this.dsSeg = new WELSAVO.KouekiZaimu6.Data.DsSeg();
            this.j仕訳HeadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.gcContainerKey);
            this.splitContainer1.Panel1.Controls.Add(this.gcContainerBody1);
            this.splitContainer1.Panel1.Controls.Add(this.gcContainerBody2);
            this.splitContainer1.Size = new System.Drawing.Size(1187, 645);
            this.splitContainer1.SplitterDistance = 110;
            this.splitContainer1.TabIndex = 0;
            // 
            // gcContainerKey
            // 
            this.gcContainerKey.Location = new System.Drawing.Point(3, 3);
            this.gcContainerKey.Name = "gcContainerKey";
            this.gcContainerKey.Size = new System.Drawing.Size(1180, 32);
            this.gcContainerKey.TabIndex = 0;
            // 
            // ucSeg1
            // 
            this.gcContainerKey.Controls.Add(this.ucSeg1);
            this.gcContainerKey.SetCaptionText(this.ucSeg1, "事業区分");
            this.ucSeg1.Location = new System.Drawing.Point(80, 3);
            this.ucSeg1.Name = "ucSeg1";
            this.ucSeg1.Size = new System.Drawing.Size(300, 25);
            this.ucSeg1.TabIndex = 0;
            // 
            // gcNumberSearchNo
            // 
            this.gcContainerKey.Controls.Add(this.gcNumberSearchNo);
            this.gcContainerKey.SetCaptionText(this.gcNumberSearchNo, "検索番号");
            this.gcNumberSearchNo.Location = new System.Drawing.Point(470, 3);
            this.gcNumberSearchNo.Name = "gcNumberSearchNo";
            this.gcNumberSearchNo.Size = new System.Drawing.Size(90, 25);
            this.gcNumberSearchNo.TabIndex = 1;
            // 
            // ucSlipInpMode
            // 
            this.gcContainerKey.Controls.Add(this.ucSlipInpMode);
            this.ucSlipInpMode.Location = new System.Drawing.Point(580, 3);
            this.ucSlipInpMode.Name = "ucSlipInpMode";
            this.ucSlipInpMode.Size = new System.Drawing.Size(160, 25);
            this.ucSlipInpMode.TabIndex = 2;
            // 
            // ucSlipLockState
            // 
            this.gcContainerKey.Controls.Add(this.ucSlipLockState);
            this.ucSlipLockState.Location = new System.Drawing.Point(760, 3);
            this.ucSlipLockState.Name = "ucSlipLockState";
            this.ucSlipLockState.Size = new System.Drawing.Size(120, 25);
            this.ucSlipLockState.TabIndex = 3;
            // 
            // gcContainerBody1
            // 
            this.gcContainerBody1.Location = new System.Drawing.Point(3, 38);
            this.gcContainerBody1.Name = "gcContainerBody1";
            this.gcContainerBody1.Size = new System.Drawing.Size(1180, 32);
            this.gcContainerBody1.TabIndex = 1;
            // 
            // gcNumberSlipNo
            // 
            this.gcContainerBody1.Controls.Add(this.gcNumberSlipNo);
            this.gcContainerBody1.SetCaptionText(this.gcNumberSlipNo, "伝票番号");
            this.gcNumberSlipNo.Location = new System.Drawing.Point(80, 3);
            this.gcNumberSlipNo.Name = "gcNumberSlipNo";
            this.gcNumberSlipNo.Size = new System.Drawing.Size(90, 25);
            this.gcNumberSlipNo.TabIndex = 0;
            // 
            // ucDate_MD1
            // 
            this.gcContainerBody1.Controls.Add(this.ucDate_MD1);
            this.gcContainerBody1.SetCaptionText(this.ucDate_MD1, "伝票日付");
            this.ucDate_MD1.Location = new System.Drawing.Point(260, 3);
            this.ucDate_MD1.Name = "ucDate_MD1";
            this.ucDate_MD1.Size = new System.Drawing.Size(157, 25);
            this.ucDate_MD1.TabIndex = 1;
            // 
            // checkBoxKessan1
            // 
            this.gcContainerBody1.Controls.Add(this.checkBoxKessan1);
            this.checkBoxKessan1.Location = new System.Drawing.Point(425, 5);
            this.checkBoxKessan1.Name = "checkBoxKessan1";
            this.checkBoxKessan1.Size = new System.Drawing.Size(40, 22);
            this.checkBoxKessan1.TabIndex = 2;
            this.checkBoxKessan1.Text = "決";
            this.checkBoxKessan1.UseVisualStyleBackColor = true;
            // 
            // checkBoxCF
            // 
            this.gcContainerBody1.Controls.Add(this.checkBoxCF);
            this.checkBoxCF.Location = new System.Drawing.Point(480, 5);
            this.checkBoxCF.Name = "checkBoxCF";
            this.checkBoxCF.Size = new System.Drawing.Size(130, 22);
            this.checkBoxCF.TabIndex = 3;
            this.checkBoxCF.Text = "資金収支手入力";
            this.checkBoxCF.UseVisualStyleBackColor = true;
            // 
            // gcContainerBody2
            // 
            this.gcContainerBody2.Location = new System.Drawing.Point(3, 73);
            this.gcContainerBody2.Name = "gcContainerBody2";
            this.gcContainerBody2.Size = new System.Drawing.Size(1180, 32);
            this.gcContainerBody2.TabIndex = 2;
            // 
            // gcTextBoxTag
            // 
            this.gcContainerBody2.Controls.Add(this.gcTextBoxTag);
            this.gcContainerBody2.SetCaptionText(this.gcTextBoxTag, "証憑番号");
            this.gcTextBoxTag.Location = new System.Drawing.Point(80, 3);
            this.gcTextBoxTag.Name = "gcTextBoxTag";
            this.gcTextBoxTag.Size = new System.Drawing.Size(200, 25);
            this.gcTextBoxTag.TabIndex = 0;
            // 
            // checkBoxTaxInpPermission
            // 
            this.gcContainerBody2.Controls.Add(this.checkBoxTaxInpPermission);
            this.checkBoxTaxInpPermission.Location = new System.Drawing.Point(300, 5);
            this.checkBoxTaxInpPermission.Name = "checkBoxTaxInpPermission";
            this.checkBoxTaxInpPermission.Size = new System.Drawing.Size(110, 22);
            this.checkBoxTaxInpPermission.TabIndex = 1;
            this.checkBoxTaxInpPermission.Text = "税区分入力";
            this.checkBoxTaxInpPermission.UseVisualStyleBackColor = true;
            // 
            // checkBoxPayee
            // 
            this.gcContainerBody2.Controls.Add(this.checkBoxPayee);
            this.checkBoxPayee.Location = new System.Drawing.Point(420, 5);
            this.checkBoxPayee.Name = "checkBoxPayee";
            this.checkBoxPayee.Size = new System.Drawing.Size(110, 22);
            this.checkBoxPayee.TabIndex = 2;
            this.checkBoxPayee.Text = "取引先入力";
            this.checkBoxPayee.UseVisualStyleBackColor = true;
            // 
            // buttonSearchFixSlip
            // 
            this.gcContainerBody2.Controls.Add(this.buttonSearchFixSlip);
            this.buttonSearchFixSlip.Location = new System.Drawing.Point(550, 2);
            this.buttonSearchFixSlip.Name = "buttonSearchFixSlip";
            this.buttonSearchFixSlip.Size = new System.Drawing.Size(110, 27);
            this.buttonSearchFixSlip.TabIndex = 3;
            this.buttonSearchFixSlip.Text = "定型仕訳";
            // 
            // button1Payee
            // 
            this.gcContainerBody2.Controls.Add(this.button1Payee);
            this.button1Payee.Location = new System.Drawing.Point(670, 2);
            this.button1Payee.Name = "button1Payee";
            this.button1Payee.Size = new System.Drawing.Size(110, 27);
            this.button1Payee.TabIndex = 4;
            this.button1Payee.Text = "取引先登録";
            // 
            // dsSlip
            // 
            this.dsSlip.DataSetName = "DsSlip";
            this.dsSlip.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsSeg
            // 
            this.dsSeg.DataSetName = "DsSeg";
            this.dsSeg.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // j仕訳HeadBindingSource
            // 
            this.j仕訳HeadBindingSource.DataMember = "usp_SlipHeadSelect";
            this.j仕訳HeadBindingSource.DataSource = this.dsSlip;
            // 
            // FormSlipInpBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1187, 694);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormSlipInpBase";
            this.Text = "仕訳入力";
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.SplitContainer splitContainer1;
        protected GrapeCity.Win.Containers.GcContainer gcContainerKey;
        protected WELSAVO.KouekiZaimu6.Ctl.UcSubSeg ucSeg1;
        protected GrapeCity.Win.Editors.GcNumber gcNumberSearchNo;
        protected WELSAVO.KouekiZaimu6.Ctl.UcSlipInpMode ucSlipInpMode;
        protected WELSAVO.KouekiZaimu6.Ctl.UcSlipLockState ucSlipLockState;
        protected GrapeCity.Win.Containers.GcContainer gcContainerBody1;
        protected GrapeCity.Win.Editors.GcNumber gcNumberSlipNo;
        protected WELSAVO.KouekiZaimu6.Ctl.UcDate_MD ucDate_MD1;
        protected System.Windows.Forms.CheckBox checkBoxKessan1;
        protected System.Windows.Forms.CheckBox checkBoxCF;
        protected GrapeCity.Win.Containers.GcContainer gcContainerBody2;
        protected GrapeCity.Win.Editors.GcTextBox gcTextBoxTag;
        protected System.Windows.Forms.CheckBox checkBoxTaxInpPermission;
        protected System.Windows.Forms.CheckBox checkBoxPayee;
        protected System.Windows.Forms.Button buttonSearchFixSlip;
        protected System.Windows.Forms.Button button1Payee;
        protected GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        protected WELSAVO.KouekiZaimu6.Data.DsSlip dsSlip;
        protected WELSAVO.KouekiZaimu6.Data.DsSeg dsSeg;
        protected System.Windows.Forms.BindingSource j仕訳HeadBindingSource;
    }
}
