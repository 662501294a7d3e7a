using System;
using System.Windows.Forms;
using GrapeCity.Win.Editors;
using GrapeCity;
using WELSAVO.KouekiZaimu6.Search;
using System.Collections.Generic;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Event;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcKamoku
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false です。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcTxtName = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.gcTextBoxID = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.smblBtn = new GrapeCity.Win.Editors.SymbolButton();
            this.kamokuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsKamoku = new WELSAVO.KouekiZaimu6.Data.DsKamoku();
            this.usp_KamokuInputSelectTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTxtName
            // 
            this.gcTxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gcTxtName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gcTxtName.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.gcTxtName.DisabledForeColor = System.Drawing.Color.Black;
            this.gcTxtName.DropDown.AllowDrop = false;
            this.gcTxtName.Enabled = false;
            this.gcTxtName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTxtName.Location = new System.Drawing.Point(128, 0);
            this.gcTxtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTxtName.Name = "gcTxtName";
            this.gcTxtName.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcTxtName.Size = new System.Drawing.Size(236, 25);
            this.gcTxtName.TabIndex = 5;
            this.gcTxtName.TabStop = false;
            // 
            // gcTextBoxID
            // 
            this.gcTextBoxID.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.gcTextBoxID.DropDown.AllowDrop = false;
            this.gcTextBoxID.Format = "9A";
            this.gcTextBoxID.HighlightText = true;
            this.gcTextBoxID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcTextBoxID.Location = new System.Drawing.Point(0, 0);
            this.gcTextBoxID.MaxLength = 13;
            this.gcTextBoxID.Name = "gcTextBoxID";
            this.gcTextBoxID.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
            this.smblBtn});
            this.gcTextBoxID.Size = new System.Drawing.Size(125, 25);
            this.gcTextBoxID.TabIndex = 9;
            this.gcTextBoxID.TextChanged += new System.EventHandler(this.gcTextBoxID_TextChanged);
            this.gcTextBoxID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcTextBoxID_KeyDown);
            this.gcTextBoxID.Validating += new System.ComponentModel.CancelEventHandler(this.gcTextBoxID_Validating);
            // 
            // smblBtn
            // 
            this.smblBtn.ButtonWidth = 25;
            this.smblBtn.Name = "smblBtn";
            this.smblBtn.Click += new System.EventHandler(this.smblBtn_Click);
            // 
            // kamokuBindingSource
            // 
            this.kamokuBindingSource.DataMember = "usp_KamokuInputSelect";
            this.kamokuBindingSource.DataSource = this.dsKamoku;
            // 
            // dsKamoku
            // 
            this.dsKamoku.DataSetName = "DsKamoku";
            this.dsKamoku.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // usp_KamokuInputSelectTableAdapter
            // 
            this.usp_KamokuInputSelectTableAdapter.ClearBeforeFill = true;
            // 
            // UcKamoku
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gcTextBoxID);
            this.Controls.Add(this.gcTxtName);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcKamoku";
            this.Size = new System.Drawing.Size(367, 25);
            this.Resize += new System.EventHandler(this.UcKamoku_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gcTxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBoxID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKamoku)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal GcTextBox gcTxtName;
        private BindingSource kamokuBindingSource;
        private Data.DsKamoku dsKamoku;
        private Data.DsKamokuTableAdapters.usp_KamokuInputSelectTableAdapter usp_KamokuInputSelectTableAdapter;
        internal GcTextBox gcTextBoxID;
        internal GrapeCity.Win.Editors.SymbolButton smblBtn;
    }
}
