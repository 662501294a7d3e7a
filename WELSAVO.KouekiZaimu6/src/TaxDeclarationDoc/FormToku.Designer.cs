using System.Data;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters;
using GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc
{
	partial class FormToku : FormBase
	{
		/// <summary>
		/// 必要なデザイナ変数です。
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

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormToku));
			this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.taxInpBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dsTaxDeclarationDoc = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc();
			this.label2 = new System.Windows.Forms.Label();
			this.comboYear1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboYear();
			this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
			this.tplToku1 = new WELSAVO.KouekiZaimu6.Tpl.tplToku();
			this.t特定収入内訳TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters.T特定収入内訳TableAdapter();
			this.gcContainerMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.taxInpBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboYear1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
			this.SuspendLayout();
			// 
			// gcContainerMain
			// 
			this.gcContainerMain.Controls.Add(this.gcMultiRow1);
			this.gcContainerMain.Controls.Add(this.label2);
			this.gcContainerMain.Controls.Add(this.comboYear1);
			this.gcContainerMain.Size = new System.Drawing.Size(858, 689);
			this.gcContainerMain.Controls.SetChildIndex(this.comboYear1, 0);
			this.gcContainerMain.Controls.SetChildIndex(this.label2, 0);
			this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
			this.gcContainerMain.Controls.SetChildIndex(this.gcMultiRow1, 0);
			// 
			// gcFunctionKey
			// 
			this.gcFunctionKey.Location = new System.Drawing.Point(0, 649);
			this.gcFunctionKey.Size = new System.Drawing.Size(858, 40);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// taxInpBindingSource
			// 
			this.taxInpBindingSource.DataMember = "T特定収入内訳";
			this.taxInpBindingSource.DataSource = this.dsTaxDeclarationDoc;
			// 
			// dsTaxDeclarationDoc
			// 
			this.dsTaxDeclarationDoc.DataSetName = "DsTaxDeclarationDoc";
			this.dsTaxDeclarationDoc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 18);
			this.label2.TabIndex = 42;
			this.label2.Text = "処理年度";
			// 
			// comboYear1
			// 
			this.comboYear1.BackColor = System.Drawing.Color.MistyRose;
			this.comboYear1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboYear1.Enabled = false;
			this.comboYear1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.comboYear1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboYear1.FormattingEnabled = true;
			this.comboYear1.IniFileKeyName = null;
			this.comboYear1.IniFileSecName = null;
			this.comboYear1.Location = new System.Drawing.Point(68, 11);
			this.comboYear1.Name = "comboYear1";
			this.comboYear1.Size = new System.Drawing.Size(87, 28);
			this.comboYear1.TabIndex = 41;
			this.comboYear1.TabStop = false;
			// 
			// gcMultiRow1
			// 
			this.gcMultiRow1.AllowUserToAddRows = false;
			this.gcMultiRow1.AllowUserToDeleteRows = false;
			this.gcMultiRow1.AllowUserToResize = false;
			this.gcMultiRow1.DataSource = this.taxInpBindingSource;
			this.gcMultiRow1.HideSelection = true;
			this.gcMultiRow1.Location = new System.Drawing.Point(12, 45);
			this.gcMultiRow1.MultiSelect = false;
			this.gcMultiRow1.Name = "gcMultiRow1";
			this.gcMultiRow1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.gcMultiRow1.Size = new System.Drawing.Size(838, 601);
			this.gcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
			this.gcMultiRow1.TabIndex = 44;
			this.gcMultiRow1.Template = this.tplToku1;
			this.gcMultiRow1.VerticalScrollMode = GrapeCity.Win.MultiRow.ScrollMode.Pixel;
			// 
			// t特定収入内訳TableAdapter
			// 
			this.t特定収入内訳TableAdapter.ClearBeforeFill = true;
			// 
			// FormToku
			// 
			this.ClientSize = new System.Drawing.Size(858, 689);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormToku";
			this.gcContainerMain.ResumeLayout(false);
			this.gcContainerMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.taxInpBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTaxDeclarationDoc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboYear1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
			this.ResumeLayout(false);
		}

		private GcShortcut gcShortcut1;
		private System.Windows.Forms.BindingSource taxInpBindingSource;
		private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
		private Ctl.UcComboYear comboYear1;
        private Data.DsTaxDeclarationDoc dsTaxDeclarationDoc;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private WELSAVO.KouekiZaimu6.Tpl.tplToku tplToku1;
        private Data.DsTaxDeclarationDocTableAdapters.T特定収入内訳TableAdapter t特定収入内訳TableAdapter;
    }
}
