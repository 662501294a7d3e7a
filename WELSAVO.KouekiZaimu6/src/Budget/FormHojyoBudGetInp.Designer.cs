namespace WELSAVO.KouekiZaimu6.Budget
{
    partial class FormHojyoBudGetInp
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
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gcMultiRowPL = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplHojyoBudget1 = new WELSAVO.KouekiZaimu6.Tpl.tplHojyoBudget();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gcMultiRowCF = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.tplHojyoBudget2 = new WELSAVO.KouekiZaimu6.Tpl.tplHojyoBudget();
            this.ucComboBudget1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudget();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.ucSubSeg1 = new WELSAVO.KouekiZaimu6.Ctl.UcSubSeg();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowPL)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowCF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSubSeg1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 654);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(980, 609);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(3, 15);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(974, 591);
            this.tabControl1.TabIndex = 20;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gcMultiRowPL);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(966, 560);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "損益予算";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gcMultiRowPL
            // 
            this.gcMultiRowPL.AllowUserToAddRows = false;
            this.gcMultiRowPL.AllowUserToDeleteRows = false;
            this.gcMultiRowPL.AllowUserToResize = false;
            cellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            cellStyle1.ForeColor = System.Drawing.Color.Black;
            this.gcMultiRowPL.AlternatingRowsDefaultCellStyle = cellStyle1;
            this.gcMultiRowPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRowPL.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
            this.gcMultiRowPL.Location = new System.Drawing.Point(3, 3);
            this.gcMultiRowPL.Name = "gcMultiRowPL";
            this.gcMultiRowPL.Size = new System.Drawing.Size(960, 554);
            this.gcMultiRowPL.TabIndex = 19;
            this.gcMultiRowPL.Template = this.tplHojyoBudget1;
            this.gcMultiRowPL.Text = "gcMultiRow2";
            this.gcMultiRowPL.CellValueChanged += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellValueChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gcMultiRowCF);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(966, 560);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "収支予算";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gcMultiRowCF
            // 
            this.gcMultiRowCF.AllowUserToAddRows = false;
            this.gcMultiRowCF.AllowUserToDeleteRows = false;
            this.gcMultiRowCF.AllowUserToResize = false;
            cellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            cellStyle2.ForeColor = System.Drawing.Color.Black;
            this.gcMultiRowCF.AlternatingRowsDefaultCellStyle = cellStyle2;
            this.gcMultiRowCF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRowCF.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystrokeOrShortcutKey;
            this.gcMultiRowCF.Location = new System.Drawing.Point(3, 3);
            this.gcMultiRowCF.Name = "gcMultiRowCF";
            this.gcMultiRowCF.Size = new System.Drawing.Size(960, 554);
            this.gcMultiRowCF.TabIndex = 20;
            this.gcMultiRowCF.Template = this.tplHojyoBudget2;
            this.gcMultiRowCF.Text = "gcMultiRow2";
            // 
            // ucComboBudget1
            // 
            this.ucComboBudget1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboBudget1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboBudget1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboBudget1.FormattingEnabled = true;
            this.ucComboBudget1.IniFileKeyName = null;
            this.ucComboBudget1.IniFileSecName = null;
            this.ucComboBudget1.Location = new System.Drawing.Point(366, 12);
            this.ucComboBudget1.Name = "ucComboBudget1";
            this.gcShortcut1.SetShortcuts(this.ucComboBudget1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Enter}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucComboBudget1.showBefBudget = false;
            this.ucComboBudget1.Size = new System.Drawing.Size(330, 26);
            this.ucComboBudget1.TabIndex = 1;
            // 
            // ucSubSeg1
            // 
            this.ucSubSeg1.AllTotalString = "(全体合計)";
            this.ucSubSeg1.CanAllTotal = false;
            this.ucSubSeg1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSubSeg1.Location = new System.Drawing.Point(12, 12);
            this.ucSubSeg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSubSeg1.Name = "ucSubSeg1";
            this.gcShortcut1.SetShortcuts(this.ucSubSeg1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
                System.Windows.Forms.Keys.Enter}, new object[] {
                ((object)(this.gcShortcut1))}, new string[] {
                "NextControl"}));
            this.ucSubSeg1.Size = new System.Drawing.Size(309, 25);
            this.ucSubSeg1.TabIndex = 0;
            // 
            // FormHojyoBudGetInp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1004, 684);
            this.Controls.Add(this.ucSubSeg1);
            this.Controls.Add(this.ucComboBudget1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FormHojyoBudGetInp";
            this.ShowInTaskbar = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHojyoBudGetInp_FormClosing);
            this.Load += new System.EventHandler(this.FormHojyoBudGetInp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormHojyoBudGetInp_KeyDown);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.Controls.SetChildIndex(this.ucComboBudget1, 0);
            this.Controls.SetChildIndex(this.ucSubSeg1, 0);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowPL)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRowCF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSubSeg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.GroupBox groupBox1;
        protected GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowPL;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        protected GrapeCity.Win.MultiRow.GcMultiRow gcMultiRowCF;
        private WELSAVO.KouekiZaimu6.Tpl.tplHojyoBudget tplHojyoBudget1;
        private WELSAVO.KouekiZaimu6.Tpl.tplHojyoBudget tplHojyoBudget2;
        private WELSAVO.KouekiZaimu6.Ctl.UcComboBudget ucComboBudget1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private WELSAVO.KouekiZaimu6.Ctl.UcSubSeg ucSubSeg1;
    }
}
