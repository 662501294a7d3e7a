namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcStatusBar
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
            this.myStatusBar = new MyStatusBar(this.components);
            this.statusBarPanel = new System.Windows.Forms.StatusBarPanel();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // myStatusBar
            // 
            this.myStatusBar.Location = new System.Drawing.Point(0, 3);
            this.myStatusBar.Name = "myStatusBar";
            this.myStatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel});
            this.myStatusBar.Size = new System.Drawing.Size(886, 21);
            this.myStatusBar.TabIndex = 0;
            // 
            // statusBarPanel
            // 
            this.statusBarPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarPanel.Name = "statusBarPanel";
            this.statusBarPanel.Width = 784;
            // 
            // UcStatusBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myStatusBar);
            this.Name = "UcStatusBar";
            this.Size = new System.Drawing.Size(886, 24);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel)).EndInit();
            this.ResumeLayout(false);
        }

        private MyStatusBar myStatusBar;
        private System.Windows.Forms.StatusBarPanel statusBarPanel;
    }
}
