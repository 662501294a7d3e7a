namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcSlipLockState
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
            this.gcTextBox = new GrapeCity.Win.Editors.GcTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTextBox
            // 
            this.gcTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcTextBox.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gcTextBox.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcTextBox.Enabled = false;
            this.gcTextBox.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBox.Location = new System.Drawing.Point(0, 0);
            this.gcTextBox.Name = "gcTextBox";
            this.gcTextBox.Size = new System.Drawing.Size(89, 22);
            this.gcTextBox.TabIndex = 39;
            this.gcTextBox.TabStop = false;
            // 
            // UcSlipLockState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcTextBox);
            this.Name = "UcSlipLockState";
            this.Size = new System.Drawing.Size(91, 24);
            this.Resize += new System.EventHandler(this.UcSlipInpMode_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBox)).EndInit();
            this.ResumeLayout(false);
        }

        private GrapeCity.Win.Editors.GcTextBox gcTextBox;
    }
}
