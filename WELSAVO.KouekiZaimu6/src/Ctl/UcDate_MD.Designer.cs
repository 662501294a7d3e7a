namespace WELSAVO.KouekiZaimu6.Ctl
{
	partial class UcDate_MD
	{
		/// <summary> 
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
			GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
			GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
			GrapeCity.Win.Editors.Fields.NumberSignDisplayField numberSignDisplayField2 = new GrapeCity.Win.Editors.Fields.NumberSignDisplayField();
			GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField numberIntegerPartDisplayField2 = new GrapeCity.Win.Editors.Fields.NumberIntegerPartDisplayField();
			this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
			this.gcNumberDay = new GrapeCity.Win.Editors.GcNumber(this.components);
			this.symbolButtonDay = new GrapeCity.Win.Editors.SymbolButton();
			this.gcNumberMonth = new GrapeCity.Win.Editors.GcNumber(this.components);
			this.symbolButtonMonth = new GrapeCity.Win.Editors.SymbolButton();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
			((System.ComponentModel.ISupportInitialize)(this.gcNumberDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcNumberMonth)).BeginInit();
			this.SuspendLayout();
			// 
			// gcNumberDay
			// 
			this.gcNumberDay.ContentAlignment = System.Drawing.ContentAlignment.TopCenter;
			numberIntegerPartDisplayField1.GroupSizes = new int[1];
			numberIntegerPartDisplayField1.MinDigits = 0;
			this.gcNumberDay.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
			numberSignDisplayField1,
			numberIntegerPartDisplayField1});
			this.gcNumberDay.DropDown.AllowDrop = false;
			this.gcNumberDay.Fields.DecimalPart.MaxDigits = 0;
			this.gcNumberDay.Fields.IntegerPart.GroupSeparator = '\0';
			this.gcNumberDay.Fields.IntegerPart.MaxDigits = 6;
			this.gcNumberDay.Fields.IntegerPart.MinDigits = 1;
			this.gcNumberDay.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gcNumberDay.HighlightText = true;
			this.gcNumberDay.Location = new System.Drawing.Point(81, 0);
			this.gcNumberDay.MaxValue = new decimal(new int[] {
			31,
			0,
			0,
			0});
			this.gcNumberDay.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.gcNumberDay.Name = "gcNumberDay";
			this.gcShortcut1.SetShortcuts(this.gcNumberDay, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
			System.Windows.Forms.Keys.Return}, new object[] {
			((object)(this.gcShortcut1))}, new string[] {
			"NextControl"}));
			this.gcNumberDay.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
			this.symbolButtonDay});
			this.gcNumberDay.Size = new System.Drawing.Size(47, 25);
			this.gcNumberDay.Spin.AllowSpin = false;
			this.gcNumberDay.TabIndex = 1;
			this.gcNumberDay.Value = null;
			this.gcNumberDay.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
			this.gcNumberDay.ValueChanged += new System.EventHandler(this.gcNumberDay_ValueChanged);
			this.gcNumberDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcNumberDay_KeyDown);
			// 
			// symbolButtonDay
			// 
			this.symbolButtonDay.Name = "symbolButtonDay";
			this.symbolButtonDay.Click += new System.EventHandler(this.symbolButtonDay_Click);
			// 
			// gcNumberMonth
			// 
			this.gcNumberMonth.ContentAlignment = System.Drawing.ContentAlignment.TopCenter;
			numberIntegerPartDisplayField2.GroupSizes = new int[1];
			numberIntegerPartDisplayField2.MinDigits = 0;
			this.gcNumberMonth.DisplayFields.AddRange(new GrapeCity.Win.Editors.Fields.NumberDisplayField[] {
			numberSignDisplayField2,
			numberIntegerPartDisplayField2});
			this.gcNumberMonth.DropDown.AllowDrop = false;
			this.gcNumberMonth.Fields.DecimalPart.MaxDigits = 0;
			this.gcNumberMonth.Fields.IntegerPart.GroupSeparator = '\0';
			this.gcNumberMonth.Fields.IntegerPart.MaxDigits = 6;
			this.gcNumberMonth.Fields.IntegerPart.MinDigits = 1;
			this.gcNumberMonth.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gcNumberMonth.HighlightText = true;
			this.gcNumberMonth.Location = new System.Drawing.Point(0, 0);
			this.gcNumberMonth.MaxValue = new decimal(new int[] {
			12,
			0,
			0,
			0});
			this.gcNumberMonth.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.gcNumberMonth.Name = "gcNumberMonth";
			this.gcShortcut1.SetShortcuts(this.gcNumberMonth, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
			System.Windows.Forms.Keys.Return}, new object[] {
			((object)(this.gcShortcut1))}, new string[] {
			"NextControl"}));
			this.gcNumberMonth.SideButtons.AddRange(new GrapeCity.Win.Editors.SideButtonBase[] {
			this.symbolButtonMonth});
			this.gcNumberMonth.Size = new System.Drawing.Size(47, 25);
			this.gcNumberMonth.Spin.AllowSpin = false;
			this.gcNumberMonth.TabIndex = 0;
			this.gcNumberMonth.Value = null;
			this.gcNumberMonth.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
			this.gcNumberMonth.ValueChanged += new System.EventHandler(this.gcNumberMonth_ValueChanged);
			this.gcNumberMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcNumberMonth_KeyDown);
			// 
			// symbolButtonMonth
			// 
			this.symbolButtonMonth.Name = "symbolButtonMonth";
			this.symbolButtonMonth.Click += new System.EventHandler(this.symbolButtonMonth_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label11.Location = new System.Drawing.Point(132, 7);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(22, 20);
			this.label11.TabIndex = 90;
			this.label11.Text = "日";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label10.Location = new System.Drawing.Point(53, 7);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(22, 20);
			this.label10.TabIndex = 89;
			this.label10.Text = "月";
			// 
			// dateTimePicker
			// 
			this.dateTimePicker.CalendarFont = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dateTimePicker.CustomFormat = "yyyy/MM/dd";
			this.dateTimePicker.Font = new System.Drawing.Font("メイリオ", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker.Location = new System.Drawing.Point(0, -1);
			this.dateTimePicker.MaxDate = new System.DateTime(2117, 12, 24, 0, 0, 0, 0);
			this.dateTimePicker.Name = "dateTimePicker";
			this.dateTimePicker.Size = new System.Drawing.Size(29, 21);
			this.dateTimePicker.TabIndex = 0;
			this.dateTimePicker.TabStop = false;
			this.dateTimePicker.Value = new System.DateTime(2022, 5, 10, 0, 0, 0, 0);
			this.dateTimePicker.CloseUp += new System.EventHandler(this.dateTimePicker_CloseUp);
			this.dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
			this.dateTimePicker.DropDown += new System.EventHandler(this.dateTimePicker_DropDown);
			// 
			// UcDate_MD
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.label11);
			this.Controls.Add(this.gcNumberDay);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.gcNumberMonth);
			this.Controls.Add(this.dateTimePicker);
			this.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "UcDate_MD";
			this.Size = new System.Drawing.Size(157, 25);
			((System.ComponentModel.ISupportInitialize)(this.gcNumberDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcNumberMonth)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
		private System.Windows.Forms.Label label11;
		private GrapeCity.Win.Editors.GcNumber gcNumberDay;
		private System.Windows.Forms.Label label10;
		private GrapeCity.Win.Editors.GcNumber gcNumberMonth;
		private System.Windows.Forms.DateTimePicker dateTimePicker;
		private GrapeCity.Win.Editors.SymbolButton symbolButtonDay;
		private GrapeCity.Win.Editors.SymbolButton symbolButtonMonth;
	}
}
