namespace WELSAVO.KouekiZaimu6.MentZandaka
{
    partial class FormHojyoStartBalance
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            this.ucComboSegItem1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboSegItem(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplHojyoStartBalance1 = new WELSAVO.KouekiZaimu6.Tpl.tplHojyoStartBalance();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 654);
            // 
            // ucComboSegItem1
            // 
            this.ucComboSegItem1.ActiveSegType = WELSAVO.KouekiZaimu6.Common.SegType.KaikeiKbn;
            this.ucComboSegItem1.AllTotalString = "(全体合計)";
            this.ucComboSegItem1.CanAllTotal = false;
            this.ucComboSegItem1.CanNonSet = false;
            this.ucComboSegItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSegItem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSegItem1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSegItem1.FormattingEnabled = true;
            this.ucComboSegItem1.Location = new System.Drawing.Point(12, 12);
            this.ucComboSegItem1.Name = "ucComboSegItem1";
            this.ucComboSegItem1.SelectedOuterID = 0;
            this.ucComboSegItem1.Size = new System.Drawing.Size(330, 26);
            this.ucComboSegItem1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gcMultiRow1);
            this.groupBox1.Location = new System.Drawing.Point(12, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(980, 609);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.AllowUserToResize = false;
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            cellStyle1.ForeColor = System.Drawing.Color.Black;
            this.gcMultiRow1.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.gcMultiRow1.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnEnter;
            this.gcMultiRow1.Location = new System.Drawing.Point(6, 18);
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.Size = new System.Drawing.Size(968, 571);
            this.gcMultiRow1.TabIndex = 19;
            this.gcMultiRow1.Template = this.tplHojyoStartBalance1;
            this.gcMultiRow1.Text = "gcMultiRow2";
            this.gcMultiRow1.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellValueChanged);
            // 
            // FormHojyoStartBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 684);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucComboSegItem1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FormHojyoStartBalance";
            this.ShowInTaskbar = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHojyoStartBalance_FormClosing);
            this.Load += new System.EventHandler(this.FormHojyoStartBalance_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormHojyoStartBalance_KeyDown);
            this.Controls.SetChildIndex(this.ucComboSegItem1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected bool CanProcessEvent;
        protected bool HasModified;
        protected Common.TermType _termType;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected Ctl.UcComboSegItem ucComboSegItem1;
        protected GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private Tpl.tplHojyoStartBalance tplHojyoStartBalance1;
    }
}
