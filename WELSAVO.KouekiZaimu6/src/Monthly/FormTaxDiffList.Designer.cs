namespace WELSAVO.KouekiZaimu6.Monthly
{
    partial class FormTaxDiffList
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaxDiffList));
			this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
			this.dsPrint = new WELSAVO.KouekiZaimu6.Data.DsPrint();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
			this.tplTaxDiffList1 = new WELSAVO.KouekiZaimu6.Tpl.tplTaxDiffList();
			this.gcContainer1 = new GrapeCity.Win.Containers.GcContainer();
			this.usp_TaxDiffListTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_TaxDiffListTableAdapter();
			this.ucSelectKbn = new WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2();
			this.gcContainerMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsPrint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
			this.gcContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).BeginInit();
			this.SuspendLayout();
			// 
			// gcContainerMain
			// 
			this.gcContainerMain.Size = new System.Drawing.Size(690, 480);
			// 
			// gcFunctionKey
			// 
			this.gcFunctionKey.Location = new System.Drawing.Point(0, 450);
			this.gcFunctionKey.Size = new System.Drawing.Size(690, 30);
			// 
			// dsPrint
			// 
			this.dsPrint.DataSetName = "DsPrint";
			this.dsPrint.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// bindingSource
			// 
			this.bindingSource.DataMember = "usp_TaxDiffList";
			this.bindingSource.DataSource = this.dsPrint;
			// 
			// gcMultiRow1
			// 
			this.gcMultiRow1.AllowUserToAddRows = false;
			this.gcMultiRow1.AllowUserToDeleteRows = false;
			this.gcMultiRow1.DataSource = this.bindingSource;
			this.gcMultiRow1.Location = new System.Drawing.Point(12, 91);
			this.gcMultiRow1.MultiSelect = false;
			this.gcMultiRow1.Name = "gcMultiRow1";
			this.gcMultiRow1.Size = new System.Drawing.Size(670, 356);
			this.gcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
			this.gcMultiRow1.TabIndex = 2;
			this.gcMultiRow1.Template = this.tplTaxDiffList1;
			this.gcMultiRow1.Text = "gcMultiRow1";
			this.gcMultiRow1.ViewMode = GrapeCity.Win.MultiRow.ViewMode.ListBox;
			// 
			// gcContainer1
			// 
			this.gcContainer1.CaptionFormat = new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Top, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.NoWrap);
			this.gcContainer1.Controls.Add(this.ucSelectKbn);
			this.gcContainer1.Location = new System.Drawing.Point(12, 3);
			this.gcContainer1.Name = "gcContainer1";
			this.gcContainer1.Size = new System.Drawing.Size(670, 82);
			this.gcContainer1.TabIndex = 12;
			// 
			// usp_TaxDiffListTableAdapter
			// 
			this.usp_TaxDiffListTableAdapter.ClearBeforeFill = true;
			// 
			// ucSelectKbn
			// 
			this.ucSelectKbn.CanAllTotal = false;
			this.gcContainer1.SetCaptionFormat(this.ucSelectKbn, new GrapeCity.Win.Containers.CaptionFormat(41, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Left, GrapeCity.Win.Common.TextVAlign.Center, GrapeCity.Win.Common.TextEffect.None, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.NoWrap));
			this.gcContainer1.SetCaptionText(this.ucSelectKbn, "区分");
			this.ucSelectKbn.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ucSelectKbn.Location = new System.Drawing.Point(51, 6);
			this.ucSelectKbn.Margin = new System.Windows.Forms.Padding(4);
			this.ucSelectKbn.Name = "ucSelectKbn";
			this.ucSelectKbn.SelectedSegID = 0;
			this.ucSelectKbn.SelectedSegType = WELSAVO.KouekiZaimu6.Common.SegType.Non;
			this.gcShortcut1.SetShortcuts(this.ucSelectKbn, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
			this.ucSelectKbn.Size = new System.Drawing.Size(290, 70);
			this.ucSelectKbn.TabIndex = 2;
			// 
			// FormTaxDiffList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(690, 480);
			this.Controls.Add(this.gcContainer1);
			this.Controls.Add(this.gcMultiRow1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormTaxDiffList";
			this.Text = "Form1";
			this.Controls.SetChildIndex(this.gcContainerMain, 0);
			this.Controls.SetChildIndex(this.gcMultiRow1, 0);
			this.Controls.SetChildIndex(this.gcContainer1, 0);
			this.gcContainerMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsPrint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
			this.gcContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ucSelectKbn)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.BindingSource bindingSource;
        private WELSAVO.KouekiZaimu6.Data.DsPrint dsPrint;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private GrapeCity.Win.Containers.GcContainer gcContainer1;
        private WELSAVO.KouekiZaimu6.Tpl.tplTaxDiffList tplTaxDiffList1;
        private WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters.usp_TaxDiffListTableAdapter usp_TaxDiffListTableAdapter;
        private WELSAVO.KouekiZaimu6.Ctl.UcSelectKbn2 ucSelectKbn;
    }
}
