namespace WELSAVO.KouekiZaimu6.Budget
{
    partial class DialogBudgetReflection
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxDirection = new System.Windows.Forms.GroupBox();
            this.radioButtonPLtoCF = new System.Windows.Forms.RadioButton();
            this.radioButtonCFtoPL = new System.Windows.Forms.RadioButton();
            this.groupBoxItem = new System.Windows.Forms.GroupBox();
            this.checkBoxMoney1 = new System.Windows.Forms.CheckBox();
            this.checkBoxMoney2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRemark = new System.Windows.Forms.CheckBox();
            this.gcContainerMain.SuspendLayout();
            this.groupBoxDirection.SuspendLayout();
            this.groupBoxItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.groupBoxItem);
            this.gcContainerMain.Controls.Add(this.groupBoxDirection);
            this.gcContainerMain.Size = new System.Drawing.Size(352, 219);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBoxDirection, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.groupBoxItem, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 179);
            this.gcFunctionKey.Size = new System.Drawing.Size(352, 40);
            // 
            // groupBoxDirection
            // 
            this.groupBoxDirection.Controls.Add(this.radioButtonCFtoPL);
            this.groupBoxDirection.Controls.Add(this.radioButtonPLtoCF);
            this.groupBoxDirection.Location = new System.Drawing.Point(12, 12);
            this.groupBoxDirection.Name = "groupBoxDirection";
            this.groupBoxDirection.Size = new System.Drawing.Size(328, 80);
            this.groupBoxDirection.TabIndex = 0;
            this.groupBoxDirection.TabStop = false;
            this.groupBoxDirection.Text = "反映方向";
            // 
            // radioButtonPLtoCF
            // 
            this.radioButtonPLtoCF.AutoSize = true;
            this.radioButtonPLtoCF.Checked = true;
            this.radioButtonPLtoCF.Location = new System.Drawing.Point(16, 24);
            this.radioButtonPLtoCF.Name = "radioButtonPLtoCF";
            this.radioButtonPLtoCF.Size = new System.Drawing.Size(170, 22);
            this.radioButtonPLtoCF.TabIndex = 0;
            this.radioButtonPLtoCF.TabStop = true;
            this.radioButtonPLtoCF.Text = "損益予算 → 収支予算";
            // 
            // radioButtonCFtoPL
            // 
            this.radioButtonCFtoPL.AutoSize = true;
            this.radioButtonCFtoPL.Location = new System.Drawing.Point(16, 50);
            this.radioButtonCFtoPL.Name = "radioButtonCFtoPL";
            this.radioButtonCFtoPL.Size = new System.Drawing.Size(170, 22);
            this.radioButtonCFtoPL.TabIndex = 1;
            this.radioButtonCFtoPL.Text = "収支予算 → 損益予算";
            // 
            // groupBoxItem
            // 
            this.groupBoxItem.Controls.Add(this.checkBoxRemark);
            this.groupBoxItem.Controls.Add(this.checkBoxMoney2);
            this.groupBoxItem.Controls.Add(this.checkBoxMoney1);
            this.groupBoxItem.Location = new System.Drawing.Point(12, 98);
            this.groupBoxItem.Name = "groupBoxItem";
            this.groupBoxItem.Size = new System.Drawing.Size(328, 56);
            this.groupBoxItem.TabIndex = 1;
            this.groupBoxItem.TabStop = false;
            this.groupBoxItem.Text = "反映項目";
            // 
            // checkBoxMoney1
            // 
            this.checkBoxMoney1.AutoSize = true;
            this.checkBoxMoney1.Location = new System.Drawing.Point(16, 24);
            this.checkBoxMoney1.Name = "checkBoxMoney1";
            this.checkBoxMoney1.Size = new System.Drawing.Size(58, 22);
            this.checkBoxMoney1.TabIndex = 0;
            this.checkBoxMoney1.Text = "金額1";
            // 
            // checkBoxMoney2
            // 
            this.checkBoxMoney2.AutoSize = true;
            this.checkBoxMoney2.Location = new System.Drawing.Point(110, 24);
            this.checkBoxMoney2.Name = "checkBoxMoney2";
            this.checkBoxMoney2.Size = new System.Drawing.Size(58, 22);
            this.checkBoxMoney2.TabIndex = 1;
            this.checkBoxMoney2.Text = "金額2";
            // 
            // checkBoxRemark
            // 
            this.checkBoxRemark.AutoSize = true;
            this.checkBoxRemark.Location = new System.Drawing.Point(204, 24);
            this.checkBoxRemark.Name = "checkBoxRemark";
            this.checkBoxRemark.Size = new System.Drawing.Size(50, 22);
            this.checkBoxRemark.TabIndex = 2;
            this.checkBoxRemark.Text = "備考";
            // 
            // DialogBudgetReflection
            // 
            this.ClientSize = new System.Drawing.Size(352, 219);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogBudgetReflection";
            this.Text = "予算反映";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            this.groupBoxDirection.ResumeLayout(false);
            this.groupBoxDirection.PerformLayout();
            this.groupBoxItem.ResumeLayout(false);
            this.groupBoxItem.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxDirection;
        private System.Windows.Forms.RadioButton radioButtonPLtoCF;
        private System.Windows.Forms.RadioButton radioButtonCFtoPL;
        private System.Windows.Forms.GroupBox groupBoxItem;
        private System.Windows.Forms.CheckBox checkBoxMoney1;
        private System.Windows.Forms.CheckBox checkBoxMoney2;
        private System.Windows.Forms.CheckBox checkBoxRemark;
    }
}
