namespace WELSAVO.KouekiZaimu6.DBMent
{
    partial class FormMasterMentBase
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
            this.gcContainer = new GrapeCity.Win.Containers.GcContainer();
            this.gcMultiRow = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainer
            // 
            this.gcContainer.Location = new System.Drawing.Point(12, 552);
            this.gcContainer.Name = "gcContainer";
            this.gcContainer.Size = new System.Drawing.Size(990, 93);
            this.gcContainer.TabIndex = 2;
            // 
            // gcMultiRow
            // 
            this.gcMultiRow.AllowDrop = true;
            this.gcMultiRow.AllowUserToAddRows = false;
            this.gcMultiRow.DataSource = this.bindingSource;
            this.gcMultiRow.Location = new System.Drawing.Point(12, 40);
            this.gcMultiRow.Name = "gcMultiRow";
            this.gcMultiRow.ReadOnly = true;
            this.gcMultiRow.Size = new System.Drawing.Size(990, 536);
            this.gcMultiRow.TabIndex = 3;
            this.gcMultiRow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gcMultiRow_MouseDown);
            this.gcMultiRow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gcMultiRow_MouseMove);
            this.gcMultiRow.DragOver += new System.Windows.Forms.DragEventHandler(this.gcMultiRow_DragOver);
            this.gcMultiRow.DragDrop += new System.Windows.Forms.DragEventHandler(this.gcMultiRow_DragDrop);
            // 
            // FormMasterMentBase
            // 
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Controls.Add(this.gcMultiRow);
            this.Controls.Add(this.gcContainer);
            this.Name = "FormMasterMentBase";
            this.Text = "FormMasterMentBase";
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected GrapeCity.Win.Containers.GcContainer gcContainer;
        protected GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow;
        protected System.Windows.Forms.BindingSource bindingSource;
    }
}
