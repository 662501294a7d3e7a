namespace WELSAVO.KouekiZaimu6.Dayly
{
    partial class FormDlgTeikeiRead2
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false です。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgTeikeiRead2));
            this.label1 = new System.Windows.Forms.Label();
            this.gcTextBoxTekiyo = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBox1 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBox1)).BeginInit();
            this.SuspendLayout();
            //
            // gcContainerMain
            //
            this.gcContainerMain.Controls.Add(this.label1);
            this.gcContainerMain.Controls.Add(this.gcTextBoxTekiyo);
            this.gcContainerMain.Controls.Add(this.gcTextBox1);
            this.gcContainerMain.Size = new System.Drawing.Size(473, 177);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextBox1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextBoxTekiyo, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.label1, 0);
            //
            // gcFunctionKey
            //
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 137);
            this.gcFunctionKey.Size = new System.Drawing.Size(473, 40);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(279, 18);
            this.label1.TabIndex = 9;
            this.label1.Text = "_で登録されている文字を置き換えする文字を入力";
            //
            // gcTextBoxTekiyo
            //
            this.gcTextBoxTekiyo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcTextBoxTekiyo.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcTextBoxTekiyo.DisabledForeColor = System.Drawing.Color.Black;
            this.gcTextBoxTekiyo.Enabled = false;
            this.gcTextBoxTekiyo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxTekiyo.Location = new System.Drawing.Point(12, 12);
            this.gcTextBoxTekiyo.Multiline = true;
            this.gcTextBoxTekiyo.Name = "gcTextBoxTekiyo";
            this.gcTextBoxTekiyo.Size = new System.Drawing.Size(449, 65);
            this.gcTextBoxTekiyo.TabIndex = 8;
            //
            // gcTextBox1
            //
            this.gcTextBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBox1.Location = new System.Drawing.Point(15, 101);
            this.gcTextBox1.Name = "gcTextBox1";
            this.gcTextBox1.Size = new System.Drawing.Size(278, 23);
            this.gcTextBox1.TabIndex = 7;
            //
            // FormDlgTeikeiRead2
            //
            this.ClientSize = new System.Drawing.Size(473, 177);
            this.ControlBox = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDlgTeikeiRead2";
            this.Text = "定型仕訳表示";
            this.gcContainerMain.ResumeLayout(false);
            this.gcContainerMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxTekiyo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private GrapeCity.Win.Editors.GcTextBox gcTextBoxTekiyo;
        private GrapeCity.Win.Editors.GcTextBox gcTextBox1;
    }
}
