using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using what = GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6.Tpl
{
	/// <summary>
	/// 科目入力用のテンプレートです。
	/// </summary>
	[ToolboxItem(true)]
	public sealed class tplTokuDetailsItem : Template
	{
		public tplTokuDetailsItem()
		{
			InitializeComponent();
		}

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
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
			this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.btnCellItem = new GrapeCity.Win.MultiRow.ButtonCell();
			this.gcNumCellItemCD = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
			this.labelCellItemName = new GrapeCity.Win.MultiRow.LabelCell();
			this.gcNumCellItemID = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
			// 
			// this.Row
			// 
			this.Row.Cells.Add(this.btnCellItem);
			this.Row.Cells.Add(this.gcNumCellItemCD);
			this.Row.Cells.Add(this.labelCellItemName);
			this.Row.Cells.Add(this.gcNumCellItemID);
			this.Row.Height = 21;
			this.Row.Width = 263;
			// 
			// columnHeaderSection1
			// 
			this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
			this.columnHeaderSection1.Height = 24;
			this.columnHeaderSection1.Name = "columnHeaderSection1";
			this.columnHeaderSection1.Width = 263;
			// 
			// columnHeaderCell4
			// 
			this.columnHeaderCell4.Location = new System.Drawing.Point(1, 1);
			this.columnHeaderCell4.Name = "columnHeaderCell4";
			this.columnHeaderCell4.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
			this.columnHeaderCell4.Size = new System.Drawing.Size(262, 23);
			this.columnHeaderCell4.Style = new GrapeCity.Win.MultiRow.CellStyle() { Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thick, System.Drawing.Color.Black) }, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128) };
			this.columnHeaderCell4.TabIndex = 3;
			this.columnHeaderCell4.Value = "科目";
			// 
			// btnCellItem
			// 
			this.btnCellItem.Location = new System.Drawing.Point(35, 0);
			this.btnCellItem.Name = "btnCellItem";
			this.btnCellItem.Size = new System.Drawing.Size(18, 21);
			this.btnCellItem.TabIndex = 20;
			this.btnCellItem.TabStop = false;
			this.btnCellItem.Value = "...";
			// 
			// gcNumCellItemCD
			// 
			this.gcNumCellItemCD.DataField = "入力ID";
			this.gcNumCellItemCD.DisplayFields.AddRange(new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField[] {
            new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField() {
                GroupSizes = new int[] {
                        0},
                MinDigits = 0}});
			this.gcNumCellItemCD.DropDown.AllowDrop = false;
			this.gcNumCellItemCD.ExitOnArrowKey = true;
			this.gcNumCellItemCD.Fields.DecimalPart.MaxDigits = 0;
			this.gcNumCellItemCD.Fields.IntegerPart.GroupSizes = new int[] {
        0};
			this.gcNumCellItemCD.Fields.IntegerPart.MaxDigits = 8;
			this.gcNumCellItemCD.Fields.SignPrefix.NegativePattern = "";
			this.gcNumCellItemCD.HighlightText = true;
			this.gcNumCellItemCD.Location = new System.Drawing.Point(1, 0);
			this.gcNumCellItemCD.Name = "gcNumCellItemCD";
			this.gcNumCellItemCD.Size = new System.Drawing.Size(34, 21);
			this.gcNumCellItemCD.Spin.AllowSpin = false;
			this.gcNumCellItemCD.Spin.SpinOnKeys = false;
			this.gcNumCellItemCD.Spin.SpinOnWheel = false;
			this.gcNumCellItemCD.Style = new GrapeCity.Win.MultiRow.CellStyle() { Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128), ImeMode = System.Windows.Forms.ImeMode.Disable };
			this.gcNumCellItemCD.TabIndex = 21;
			this.gcNumCellItemCD.ValueSign = what::ValueSignControl.Positive;
			// 
			// labelCellItemName
			// 
			this.labelCellItemName.DataField = "科目表示用";
			this.labelCellItemName.Location = new System.Drawing.Point(53, 0);
			this.labelCellItemName.Name = "labelCellItemName";
			this.labelCellItemName.ReadOnly = false;
			this.labelCellItemName.Size = new System.Drawing.Size(210, 21);
			this.labelCellItemName.Style = new GrapeCity.Win.MultiRow.CellStyle() { Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128), ImeMode = System.Windows.Forms.ImeMode.On };
			this.labelCellItemName.TabIndex = 22;
			// 
			// gcNumCellItemID
			// 
			this.gcNumCellItemID.DataField = "ItemID";
			this.gcNumCellItemID.DisplayFields.AddRange(new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField[] {
            new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField() {
                GroupSizes = new int[] {
                        0},
                MinDigits = 0}});
			this.gcNumCellItemID.DropDown.AllowDrop = false;
			this.gcNumCellItemID.ExitOnArrowKey = true;
			this.gcNumCellItemID.Fields.DecimalPart.MaxDigits = 0;
			this.gcNumCellItemID.Fields.IntegerPart.GroupSizes = new int[] {
        0};
			this.gcNumCellItemID.Fields.IntegerPart.MaxDigits = 8;
			this.gcNumCellItemID.Fields.SignPrefix.NegativePattern = "";
			this.gcNumCellItemID.HighlightText = true;
			this.gcNumCellItemID.Location = new System.Drawing.Point(281, 0);
			this.gcNumCellItemID.Name = "gcNumCellItemID";
			this.gcNumCellItemID.Size = new System.Drawing.Size(34, 21);
			this.gcNumCellItemID.Spin.AllowSpin = false;
			this.gcNumCellItemID.Spin.SpinOnKeys = false;
			this.gcNumCellItemID.Spin.SpinOnWheel = false;
			this.gcNumCellItemID.Style = new GrapeCity.Win.MultiRow.CellStyle() { Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128), ImeMode = System.Windows.Forms.ImeMode.Disable };
			this.gcNumCellItemID.TabIndex = 23;
			this.gcNumCellItemID.ValueSign = what::ValueSignControl.Positive;
			// 
			// this
			// 
			this.ColumnFootersDefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle() { Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128) };
			this.ColumnFootersDefaultHeaderCellStyle = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.SystemColors.Control, BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal), Border = new GrapeCity.Win.MultiRow.Border(), DisabledBackColor = System.Drawing.SystemColors.Control, DisabledForeColor = System.Drawing.SystemColors.GrayText, Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128), ForeColor = System.Drawing.SystemColors.WindowText, Format = "", GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal, GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.None, ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter, ImeMode = System.Windows.Forms.ImeMode.NoControl, ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Recognizing, LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.Auto, Margin = new System.Windows.Forms.Padding(0, 0, 0, 0), Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False, Padding = new System.Windows.Forms.Padding(0, 0, 0, 0), PatternColor = System.Drawing.SystemColors.WindowText, PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.NotSet, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.Auto, TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft, TextAngle = 0F, TextEffect = GrapeCity.Win.MultiRow.TextEffect.Auto, TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay, TextIndent = 0, TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.NotSet, UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.NotSet, WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.False };
			this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
			this.ColumnHeadersDefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle() { Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128) };
			this.ColumnHeadersDefaultHeaderCellStyle = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.SystemColors.Control, BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal), Border = new GrapeCity.Win.MultiRow.Border(), DisabledBackColor = System.Drawing.SystemColors.Control, DisabledForeColor = System.Drawing.SystemColors.GrayText, Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128), ForeColor = System.Drawing.SystemColors.WindowText, Format = "", GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal, GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.None, ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter, ImeMode = System.Windows.Forms.ImeMode.NoControl, ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Recognizing, LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.Auto, Margin = new System.Windows.Forms.Padding(0, 0, 0, 0), Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False, Padding = new System.Windows.Forms.Padding(0, 0, 0, 0), PatternColor = System.Drawing.SystemColors.WindowText, PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.NotSet, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.Auto, TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft, TextAngle = 0F, TextEffect = GrapeCity.Win.MultiRow.TextEffect.Auto, TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay, TextIndent = 0, TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.NotSet, UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.NotSet, WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.False };
			this.DefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.Transparent, BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal), Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thick, System.Drawing.Color.Silver) }, DisabledBackColor = System.Drawing.SystemColors.Control, DisabledForeColor = System.Drawing.SystemColors.GrayText, Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128), ForeColor = System.Drawing.SystemColors.WindowText, Format = "", GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal, GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.None, ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter, ImeMode = System.Windows.Forms.ImeMode.NoControl, ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Recognizing, LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.Auto, Margin = new System.Windows.Forms.Padding(0, 0, 0, 0), Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.NotSet, Padding = new System.Windows.Forms.Padding(0, 0, 0, 0), PatternColor = System.Drawing.SystemColors.WindowText, PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.NotSet, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.Auto, TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft, TextAngle = 0F, TextEffect = GrapeCity.Win.MultiRow.TextEffect.Auto, TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay, TextIndent = 0, TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.NotSet, UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.NotSet, WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.False };
			this.Height = 45;
			this.RowsDefaultCellStyle = new GrapeCity.Win.MultiRow.CellStyle() { Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128) };
			this.RowsDefaultHeaderCellStyle = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.SystemColors.Control, BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal), Border = new GrapeCity.Win.MultiRow.Border(), DisabledBackColor = System.Drawing.SystemColors.Control, DisabledForeColor = System.Drawing.SystemColors.GrayText, Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128), ForeColor = System.Drawing.SystemColors.WindowText, Format = "", GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.BackwardDiagonal, GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.None, ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter, ImeMode = System.Windows.Forms.ImeMode.NoControl, ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Recognizing, LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.Auto, Margin = new System.Windows.Forms.Padding(0, 0, 0, 0), Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False, Padding = new System.Windows.Forms.Padding(0, 0, 0, 0), PatternColor = System.Drawing.SystemColors.WindowText, PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.NotSet, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.Auto, TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft, TextAngle = 0F, TextEffect = GrapeCity.Win.MultiRow.TextEffect.Auto, TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay, TextIndent = 0, TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.NotSet, UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.NotSet, WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.False };
			this.Width = 263;
		}

		#endregion

		private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
		private GrapeCity.Win.MultiRow.ButtonCell btnCellItem;
		private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellItemCD;
		private GrapeCity.Win.MultiRow.LabelCell labelCellItemName;
		private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellItemID;
	}
}
