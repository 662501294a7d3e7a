namespace WELSAVO.KouekiZaimu6.Notice
{
	partial class FormNoticeFromXML
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.btnReadAll = new System.Windows.Forms.Button();
			this.checkBoxNonReadOnly = new System.Windows.Forms.CheckBox();
			this.cFInfomatiionBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dsCFInfomation = new WELSAVO.KouekiZaimu6.Data.DsCFInfomation();
			this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
			this.tplNotice1 = new WELSAVO.KouekiZaimu6.Tpl.TplNotice();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cFInfomatiionBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCFInfomation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.btnReadAll);
			this.splitContainer1.Panel1.Controls.Add(this.checkBoxNonReadOnly);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.gcMultiRow1);
			this.splitContainer1.Size = new System.Drawing.Size(643, 586);
			this.splitContainer1.SplitterDistance = 74;
			this.splitContainer1.TabIndex = 1;
			// 
			// btnReadAll
			// 
			this.btnReadAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReadAll.BackColor = System.Drawing.Color.Blue;
			this.btnReadAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReadAll.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnReadAll.ForeColor = System.Drawing.Color.White;
			this.btnReadAll.Location = new System.Drawing.Point(51, 40);
			this.btnReadAll.Name = "btnReadAll";
			this.btnReadAll.Size = new System.Drawing.Size(109, 25);
			this.btnReadAll.TabIndex = 2;
			this.btnReadAll.TabStop = false;
			this.btnReadAll.Text = "全て既読にする";
			this.btnReadAll.UseVisualStyleBackColor = false;
			this.btnReadAll.Click += new System.EventHandler(this.btnReadAll_Click);
			// 
			// checkBoxNonReadOnly
			// 
			this.checkBoxNonReadOnly.AutoSize = true;
			this.checkBoxNonReadOnly.Location = new System.Drawing.Point(12, 12);
			this.checkBoxNonReadOnly.Name = "checkBoxNonReadOnly";
			this.checkBoxNonReadOnly.Size = new System.Drawing.Size(99, 22);
			this.checkBoxNonReadOnly.TabIndex = 0;
			this.checkBoxNonReadOnly.Text = "未読のみ表示";
			this.checkBoxNonReadOnly.UseVisualStyleBackColor = true;
			this.checkBoxNonReadOnly.CheckedChanged += new System.EventHandler(this.checkBoxNonReadOnly_CheckedChanged);
			// 
			// cFInfomatiionBindingSource
			// 
			this.cFInfomatiionBindingSource.DataMember = "Notice";
			this.cFInfomatiionBindingSource.DataSource = this.dsCFInfomation;
			// 
			// dsCFInfomation
			// 
			this.dsCFInfomation.DataSetName = "DsCFInfomation";
			this.dsCFInfomation.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// gcMultiRow1
			// 
			this.gcMultiRow1.AllowUserToAddRows = false;
			this.gcMultiRow1.AllowUserToDeleteRows = false;
			this.gcMultiRow1.AllowUserToResize = false;
			this.gcMultiRow1.AllowUserToZoom = false;
			this.gcMultiRow1.DataSource = this.cFInfomatiionBindingSource;
			this.gcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcMultiRow1.Location = new System.Drawing.Point(0, 0);
			this.gcMultiRow1.Name = "gcMultiRow1";
			this.gcMultiRow1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.gcMultiRow1.Size = new System.Drawing.Size(643, 508);
			this.gcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
			this.gcMultiRow1.TabIndex = 1;
			this.gcMultiRow1.Template = this.tplNotice1;
			this.gcMultiRow1.Text = "gcMultiRow1";
			this.gcMultiRow1.CellContentClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellContentClick);
			// 
			// FormNoticeFromXML
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(643, 586);
			this.Controls.Add(this.splitContainer1);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormNoticeFromXML";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNotice_FormClosing);
			this.Load += new System.EventHandler(this.FormNotice_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cFInfomatiionBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCFInfomation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private WELSAVO.KouekiZaimu6.Tpl.TplNotice tplNotice1;
		private System.Windows.Forms.BindingSource cFInfomatiionBindingSource;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
		private System.Windows.Forms.CheckBox checkBoxNonReadOnly;
		private WELSAVO.KouekiZaimu6.Data.DsCFInfomation dsCFInfomation;
		private System.Windows.Forms.Button btnReadAll;
	}
}
