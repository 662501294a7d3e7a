namespace WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee
{
    partial class FormBase
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBase));
            this.gcContainerMain = new GrapeCity.Win.Containers.GcContainer();
            this.gcFunctionKey = new GrapeCity.Win.Bars.GcFunctionKey();
            this.fKeyButtonSave = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonDelete = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonSearch = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonCancel = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonPrint = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonBack = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonNext = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.fKeyButtonExit = new GrapeCity.Win.Bars.FunctionKeyButton();
            this.gcContainerMain.SuspendLayout();
            this.gcFunctionKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Middle, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.None, GrapeCity.Win.Common.TextWrapMode.NoWrap);
            this.gcContainerMain.Controls.Add(this.gcFunctionKey);
            this.gcContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainerMain.Location = new System.Drawing.Point(0, 0);
            this.gcContainerMain.Name = "gcContainerMain";
            this.gcContainerMain.Size = new System.Drawing.Size(1004, 678);
            this.gcContainerMain.TabIndex = 3;
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.AutoSize = false;
            this.gcFunctionKey.CombinationKeyDisplayMode = GrapeCity.Win.Bars.CombinationKeyDisplayMode.CtrlToC;
            this.gcFunctionKey.FunctionKeyButtons.AddRange(new GrapeCity.Win.Bars.FunctionKeyButton[] {
            this.fKeyButtonSave,
            this.fKeyButtonDelete,
            this.fKeyButtonSearch,
            this.fKeyButtonCancel,
            this.fKeyButtonPrint,
            this.fKeyButtonBack,
            this.fKeyButtonNext,
            this.fKeyButtonExit});
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 638);
            this.gcFunctionKey.Name = "gcFunctionKey";
            this.gcFunctionKey.ShowItemToolTips = false;
            this.gcFunctionKey.Size = new System.Drawing.Size(1004, 40);
            this.gcFunctionKey.TabIndex = 1;
            this.gcFunctionKey.Text = "gcFunctionKey";
            this.gcFunctionKey.FunctionKeyDown += new System.Windows.Forms.KeyEventHandler(this.gcFunctionKey_FunctionKeyDown);
            // 
            // fKeyButtonSave
            // 
            this.fKeyButtonSave.AutoSize = false;
            this.fKeyButtonSave.FunctionKey = System.Windows.Forms.Keys.F1;
            this.fKeyButtonSave.Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.Save;
            this.fKeyButtonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonSave.Name = "fKeyButtonSave";
            this.fKeyButtonSave.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonSave.Text = "登 録 F1";
            this.fKeyButtonSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonDelete
            // 
            this.fKeyButtonDelete.AutoSize = false;
            this.fKeyButtonDelete.FunctionKey = System.Windows.Forms.Keys.F2;
            this.fKeyButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonDelete.Image")));
            this.fKeyButtonDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonDelete.Name = "fKeyButtonDelete";
            this.fKeyButtonDelete.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonDelete.Text = "削 除 F2";
            this.fKeyButtonDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonSearch
            // 
            this.fKeyButtonSearch.AutoSize = false;
            this.fKeyButtonSearch.FunctionKey = System.Windows.Forms.Keys.F3;
            this.fKeyButtonSearch.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonSearch.Image")));
            this.fKeyButtonSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonSearch.Name = "fKeyButtonSearch";
            this.fKeyButtonSearch.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonSearch.Text = "検 索 F3";
            this.fKeyButtonSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonCancel
            // 
            this.fKeyButtonCancel.AutoSize = false;
            this.fKeyButtonCancel.FunctionKey = System.Windows.Forms.Keys.F4;
            this.fKeyButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonCancel.Image")));
            this.fKeyButtonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonCancel.Name = "fKeyButtonCancel";
            this.fKeyButtonCancel.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonCancel.Text = "中 止 F4";
            this.fKeyButtonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonPrint
            // 
            this.fKeyButtonPrint.AutoSize = false;
            this.fKeyButtonPrint.FunctionKey = System.Windows.Forms.Keys.F5;
            this.fKeyButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonPrint.Image")));
            this.fKeyButtonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonPrint.Name = "fKeyButtonPrint";
            this.fKeyButtonPrint.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonPrint.Text = "印 刷 F5";
            this.fKeyButtonPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonBack
            // 
            this.fKeyButtonBack.AutoSize = false;
            this.fKeyButtonBack.FunctionKey = System.Windows.Forms.Keys.F6;
            this.fKeyButtonBack.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonBack.Image")));
            this.fKeyButtonBack.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonBack.Name = "fKeyButtonBack";
            this.fKeyButtonBack.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonBack.Text = "前 へ F6";
            this.fKeyButtonBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonNext
            // 
            this.fKeyButtonNext.AutoSize = false;
            this.fKeyButtonNext.FunctionKey = System.Windows.Forms.Keys.F7;
            this.fKeyButtonNext.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonNext.Image")));
            this.fKeyButtonNext.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonNext.Name = "fKeyButtonNext";
            this.fKeyButtonNext.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonNext.Text = "次 へ F7";
            this.fKeyButtonNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fKeyButtonExit
            // 
            this.fKeyButtonExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.fKeyButtonExit.AutoSize = false;
            this.fKeyButtonExit.FunctionKey = System.Windows.Forms.Keys.F8;
            this.fKeyButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("fKeyButtonExit.Image")));
            this.fKeyButtonExit.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fKeyButtonExit.Name = "fKeyButtonExit";
            this.fKeyButtonExit.Size = new System.Drawing.Size(110, 28);
            this.fKeyButtonExit.Text = "閉じる F8";
            this.fKeyButtonExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1004, 678);
            this.Controls.Add(this.gcContainerMain);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormBase2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormBase2";
            this.Load += new System.EventHandler(this.FormBase_Load);
            this.gcContainerMain.ResumeLayout(false);
            this.gcFunctionKey.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected GrapeCity.Win.Containers.GcContainer gcContainerMain;
        protected GrapeCity.Win.Bars.GcFunctionKey gcFunctionKey;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonSave;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonDelete;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonSearch;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonCancel;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonPrint;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonBack;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonNext;
        protected GrapeCity.Win.Bars.FunctionKeyButton fKeyButtonExit;
    }
}
