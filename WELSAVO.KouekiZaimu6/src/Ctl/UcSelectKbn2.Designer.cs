namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcSelectKbn2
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucComboSeg = new UcComboSeg(this.components);
            this.ucSubSeg1 = new UcSubSeg();
            this.ucSeg1 = new UcSeg();
            this.ucSeg16Year1 = new UcSeg16Year();
            this.ucSegGroup1 = new UcSegGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ucSubSeg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSeg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSeg16Year1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSegGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // ucComboSeg
            // 
            this.ucComboSeg.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSeg.FormattingEnabled = true;
            this.ucComboSeg.Location = new System.Drawing.Point(0, 3);
            this.ucComboSeg.Name = "ucComboSeg";
            this.ucComboSeg.Size = new System.Drawing.Size(287, 31);
            this.ucComboSeg.TabIndex = 0;
            this.ucComboSeg.SelectedValueChanged += new System.EventHandler(this.ucComboSeg_SelectedValueChanged);
            // 
            // ucSubSeg1
            // 
            this.ucSubSeg1.AllTotalString = "(全体合計)";
            this.ucSubSeg1.CanAllTotal = false;
            this.ucSubSeg1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSubSeg1.Location = new System.Drawing.Point(0, 41);
            this.ucSubSeg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSubSeg1.Name = "ucSubSeg1";
            this.ucSubSeg1.Size = new System.Drawing.Size(287, 25);
            this.ucSubSeg1.TabIndex = 2;
            this.ucSubSeg1.ValueChanged += new UcSubSeg.SelectedIdEventHandler(this.ucSubSeg1_ValueChanged);
            // 
            // ucSeg1
            // 
            this.ucSeg1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSeg1.Location = new System.Drawing.Point(0, 41);
            this.ucSeg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSeg1.Name = "ucSeg1";
            this.ucSeg1.Size = new System.Drawing.Size(287, 25);
            this.ucSeg1.TabIndex = 3;
            this.ucSeg1.ValueChanged += new UcSeg.SelectedIdEventHandler(this.ucSeg1_ValueChanged);
            // 
            // ucSeg16Year1
            // 
            this.ucSeg16Year1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSeg16Year1.Location = new System.Drawing.Point(0, 41);
            this.ucSeg16Year1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSeg16Year1.Name = "ucSeg16Year1";
            this.ucSeg16Year1.Size = new System.Drawing.Size(287, 25);
            this.ucSeg16Year1.TabIndex = 4;
            this.ucSeg16Year1.ValueChanged += new UcSeg16Year.SelectedIdEventHandler(this.ucSeg16Year1_ValueChanged);
            // 
            // ucSegGroup1
            // 
            this.ucSegGroup1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSegGroup1.Location = new System.Drawing.Point(0, 41);
            this.ucSegGroup1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSegGroup1.Name = "ucSegGroup1";
            this.ucSegGroup1.Size = new System.Drawing.Size(287, 25);
            this.ucSegGroup1.TabIndex = 5;
            this.ucSegGroup1.ValueChanged += new UcSegGroup.SelectedIdEventHandler(this.ucSegGroup1_ValueChanged);
            // 
            // UcSelectKbn2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucSegGroup1);
            this.Controls.Add(this.ucSeg16Year1);
            this.Controls.Add(this.ucSeg1);
            this.Controls.Add(this.ucSubSeg1);
            this.Controls.Add(this.ucComboSeg);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UcSelectKbn2";
            this.Size = new System.Drawing.Size(290, 70);
            this.Resize += new System.EventHandler(this.UcSelectKbn_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ucSubSeg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSeg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSeg16Year1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSegGroup1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UcComboSeg ucComboSeg;
        private UcSubSeg ucSubSeg1;
        private UcSeg ucSeg1;
        private UcSeg16Year ucSeg16Year1;
        private UcSegGroup ucSegGroup1;
    }
}
