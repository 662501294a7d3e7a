namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcSlipInpMode
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcTextBoxSlipInpMode = new GrapeCity.Win.Editors.GcTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxSlipInpMode)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTextBoxSlipInpMode
            // 
            this.gcTextBoxSlipInpMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gcTextBoxSlipInpMode.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBoxSlipInpMode.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gcTextBoxSlipInpMode.Enabled = false;
            this.gcTextBoxSlipInpMode.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxSlipInpMode.Location = new System.Drawing.Point(0, 0);
            this.gcTextBoxSlipInpMode.Name = "gcTextBoxSlipInpMode";
            this.gcTextBoxSlipInpMode.Size = new System.Drawing.Size(89, 22);
            this.gcTextBoxSlipInpMode.TabIndex = 39;
            this.gcTextBoxSlipInpMode.TabStop = false;
            // 
            // UcSlipInpMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcTextBoxSlipInpMode);
            this.Name = "UcSlipInpMode";
            this.Size = new System.Drawing.Size(91, 24);
            this.Resize += new System.EventHandler(this.UcSlipInpMode_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxSlipInpMode)).EndInit();
            this.ResumeLayout(false);
        }

        private GrapeCity.Win.Editors.GcTextBox gcTextBoxSlipInpMode;
    }
}
