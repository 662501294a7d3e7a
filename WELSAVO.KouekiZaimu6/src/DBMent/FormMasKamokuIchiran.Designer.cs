namespace WELSAVO.KouekiZaimu6.DBMent
{
	partial class FormMasKamokuIchiran
	{
		private System.ComponentModel.IContainer components = null;

		private FarPoint.Win.Spread.FpSpread fpSpread1;
		private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			FarPoint.Win.Spread.FlatScrollBarRenderer flatScrollBarRenderer1 = new FarPoint.Win.Spread.FlatScrollBarRenderer();
			FarPoint.Win.Spread.FlatScrollBarRenderer flatScrollBarRenderer2 = new FarPoint.Win.Spread.FlatScrollBarRenderer();
			FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType1 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
			FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
			FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
			FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
			GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType gcTextBoxCellType1 = new GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType();
			GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType gcTextBoxCellType2 = new GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType();
			GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType gcTextBoxCellType3 = new GrapeCity.Win.Spread.InputMan.CellType.GcTextBoxCellType();
			FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
			FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
			FarPoint.Win.Spread.CellType.NumberCellType numberCellType2 = new FarPoint.Win.Spread.CellType.NumberCellType();
			FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType2 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
			FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType3 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
			FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType4 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
			FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType5 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
			FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType6 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
			FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType7 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasKamokuIchiran));
			this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
			this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.gcContainerMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).BeginInit();
			this.SuspendLayout();
			// 
			// gcContainerMain
			// 
			this.gcContainerMain.Controls.Add(this.fpSpread1);
			this.gcContainerMain.Size = new System.Drawing.Size(1187, 699);
			this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
			this.gcContainerMain.Controls.SetChildIndex(this.fpSpread1, 0);
			// 
			// gcFunctionKey
			// 
			this.gcFunctionKey.Location = new System.Drawing.Point(0, 659);
			this.gcFunctionKey.Size = new System.Drawing.Size(1187, 40);
			// 
			// fpSpread1
			// 
			this.fpSpread1.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0";
			this.fpSpread1.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
			this.fpSpread1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fpSpread1.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
			this.fpSpread1.HorizontalScrollBar.Name = "";
			flatScrollBarRenderer1.ArrowColor = System.Drawing.Color.FromArgb(121, 121, 121);
			flatScrollBarRenderer1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			flatScrollBarRenderer1.BorderActiveColor = System.Drawing.Color.FromArgb(171, 171, 171);
			flatScrollBarRenderer1.TrackBarBackColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.fpSpread1.HorizontalScrollBar.Renderer = flatScrollBarRenderer1;
			this.fpSpread1.Location = new System.Drawing.Point(0, 0);
			this.fpSpread1.Name = "fpSpread1";
			this.fpSpread1.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
			this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpSpread1_Sheet1 });
			this.fpSpread1.Size = new System.Drawing.Size(1187, 659);
			this.fpSpread1.TabIndex = 20;
			this.fpSpread1.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
			this.fpSpread1.VerticalScrollBar.Name = "";
			flatScrollBarRenderer2.ArrowColor = System.Drawing.Color.FromArgb(121, 121, 121);
			flatScrollBarRenderer2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			flatScrollBarRenderer2.BorderActiveColor = System.Drawing.Color.FromArgb(171, 171, 171);
			flatScrollBarRenderer2.TrackBarBackColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.fpSpread1.VerticalScrollBar.Renderer = flatScrollBarRenderer2;
			this.fpSpread1.EditModeOn += new System.EventHandler(this.fpSpread1_EditModeOn);
			this.fpSpread1.EditModeOff += new System.EventHandler(this.fpSpread1_EditModeOff);
			this.fpSpread1.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.fpSpread1_LeaveCell);
			this.fpSpread1.SetViewportLeftColumn(0, 0, 2);
			// 
			// fpSpread1_Sheet1
			// 
			this.fpSpread1_Sheet1.Reset();
			this.fpSpread1_Sheet1.SheetName = "Sheet1";
			this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.fpSpread1_Sheet1.Cells.Get(0, 0).Locked = true;
			this.fpSpread1_Sheet1.Cells.Get(0, 12).Value = false;
			this.fpSpread1_Sheet1.ColumnFooter.Columns.Default.Resizable = false;
			this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.Locked = false;
			this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
			this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.Locked = false;
			this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
			this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "資負正収支";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "科目性質ID";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "システム";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "ItemID";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "科目ID";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "入力ID";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "名称";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "略称";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "科目表示用";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "備考";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 10).Value = "借消費税ID";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 11).Value = "貸消費税ID";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 12).Value = "正残区分";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 13).Value = "収支";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 14).Value = "現預金";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 15).Value = "資金";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 16).Value = "現金同等";
			this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 17).Value = "引当金";
			this.fpSpread1_Sheet1.ColumnHeader.Columns.Default.Resizable = false;
			this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
			this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
			this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Default.Resizable = false;
			this.fpSpread1_Sheet1.Columns.Get(0).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.fpSpread1_Sheet1.Columns.Get(0).CanFocus = false;
			this.fpSpread1_Sheet1.Columns.Get(0).Label = "資負正収支";
			this.fpSpread1_Sheet1.Columns.Get(0).Locked = true;
			this.fpSpread1_Sheet1.Columns.Get(0).TabStop = false;
			this.fpSpread1_Sheet1.Columns.Get(0).Width = 70F;
			this.fpSpread1_Sheet1.Columns.Get(1).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.fpSpread1_Sheet1.Columns.Get(1).CanFocus = false;
			this.fpSpread1_Sheet1.Columns.Get(1).Label = "科目性質ID";
			this.fpSpread1_Sheet1.Columns.Get(1).Locked = true;
			this.fpSpread1_Sheet1.Columns.Get(1).TabStop = false;
			this.fpSpread1_Sheet1.Columns.Get(1).Width = 70F;
			this.fpSpread1_Sheet1.Columns.Get(2).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.fpSpread1_Sheet1.Columns.Get(2).CanFocus = false;
			this.fpSpread1_Sheet1.Columns.Get(2).CellType = checkBoxCellType1;
			this.fpSpread1_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(2).Label = "システム";
			this.fpSpread1_Sheet1.Columns.Get(2).Locked = true;
			this.fpSpread1_Sheet1.Columns.Get(2).TabStop = false;
			this.fpSpread1_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(2).Width = 191F;
			this.fpSpread1_Sheet1.Columns.Get(3).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.fpSpread1_Sheet1.Columns.Get(3).CanFocus = false;
			this.fpSpread1_Sheet1.Columns.Get(3).CellType = textCellType1;
			this.fpSpread1_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(3).Label = "ItemID";
			this.fpSpread1_Sheet1.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(3).Width = 75F;
			this.fpSpread1_Sheet1.Columns.Get(4).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.fpSpread1_Sheet1.Columns.Get(4).CellType = textCellType2;
			this.fpSpread1_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(4).Label = "科目ID";
			this.fpSpread1_Sheet1.Columns.Get(4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(4).Width = 105F;
			textCellType3.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.Numeric;
			textCellType3.MaxLength = 4;
			this.fpSpread1_Sheet1.Columns.Get(5).CellType = textCellType3;
			this.fpSpread1_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(5).InputScope = FarPoint.Win.InputScopeNameValue.Number;
			this.fpSpread1_Sheet1.Columns.Get(5).Label = "入力ID";
			this.fpSpread1_Sheet1.Columns.Get(5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			gcTextBoxCellType1.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Top);
			gcTextBoxCellType1.ClearCollection = true;
			gcTextBoxCellType1.DropDown.AllowDrop = false;
			gcTextBoxCellType1.MaxLength = 50;
			gcTextBoxCellType1.MaxLengthUnit = GrapeCity.Win.Spread.InputMan.CellType.LengthUnit.Byte;
			gcTextBoxCellType1.MaxLineCount = 2;
			gcTextBoxCellType1.Multiline = true;
			gcTextBoxCellType1.ShortcutKeys.AddRange(new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry[] {
				new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.fpSpread1_Sheet1.Columns.Get(6).CellType = gcTextBoxCellType1;
			this.fpSpread1_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(6).Label = "名称";
			this.fpSpread1_Sheet1.Columns.Get(6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(6).Width = 250F;
			gcTextBoxCellType2.AcceptsCrLf = GrapeCity.Win.Spread.InputMan.CellType.CrLfMode.Filter;
			gcTextBoxCellType2.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Top);
			gcTextBoxCellType2.ClearCollection = true;
			gcTextBoxCellType2.DropDown.AllowDrop = false;
			gcTextBoxCellType2.MaxLength = 20;
			gcTextBoxCellType2.MaxLengthUnit = GrapeCity.Win.Spread.InputMan.CellType.LengthUnit.Byte;
			gcTextBoxCellType2.ShortcutKeys.AddRange(new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry[] {
				new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.fpSpread1_Sheet1.Columns.Get(7).CellType = gcTextBoxCellType2;
			this.fpSpread1_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(7).Label = "略称";
			this.fpSpread1_Sheet1.Columns.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(7).Width = 130F;
			gcTextBoxCellType3.AcceptsCrLf = GrapeCity.Win.Spread.InputMan.CellType.CrLfMode.Filter;
			gcTextBoxCellType3.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Top);
			gcTextBoxCellType3.ClearCollection = true;
			gcTextBoxCellType3.DropDown.AllowDrop = false;
			gcTextBoxCellType3.MaxLength = 30;
			gcTextBoxCellType3.MaxLengthUnit = GrapeCity.Win.Spread.InputMan.CellType.LengthUnit.Byte;
			gcTextBoxCellType3.ShortcutKeys.AddRange(new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry[] {
				new GrapeCity.Win.Spread.InputMan.CellType.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
			this.fpSpread1_Sheet1.Columns.Get(8).CellType = gcTextBoxCellType3;
			this.fpSpread1_Sheet1.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(8).Label = "科目表示用";
			this.fpSpread1_Sheet1.Columns.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(8).VisualStyles = FarPoint.Win.VisualStyles.Off;
			this.fpSpread1_Sheet1.Columns.Get(8).Width = 190F;
			this.fpSpread1_Sheet1.Columns.Get(9).CellType = textCellType4;
			this.fpSpread1_Sheet1.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(9).Label = "備考";
			this.fpSpread1_Sheet1.Columns.Get(9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(9).Width = 190F;
			numberCellType1.DecimalPlaces = 0;
			numberCellType1.EnableSubEditor = false;
			numberCellType1.MaximumValue = 9999D;
			numberCellType1.MinimumValue = -1D;
			this.fpSpread1_Sheet1.Columns.Get(10).CellType = numberCellType1;
			this.fpSpread1_Sheet1.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(10).Label = "借消費税ID";
			this.fpSpread1_Sheet1.Columns.Get(10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(10).Width = 70F;
			numberCellType2.DecimalPlaces = 0;
			numberCellType2.EnableSubEditor = false;
			numberCellType2.MaximumValue = 9999D;
			numberCellType2.MinimumValue = -1D;
			this.fpSpread1_Sheet1.Columns.Get(11).CellType = numberCellType2;
			this.fpSpread1_Sheet1.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(11).Label = "貸消費税ID";
			this.fpSpread1_Sheet1.Columns.Get(11).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(11).Width = 70F;
			checkBoxCellType2.TextFalse = "借";
			checkBoxCellType2.TextTrue = "貸";
			this.fpSpread1_Sheet1.Columns.Get(12).CellType = checkBoxCellType2;
			this.fpSpread1_Sheet1.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(12).Label = "正残区分";
			this.fpSpread1_Sheet1.Columns.Get(12).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(12).Width = 70F;
			this.fpSpread1_Sheet1.Columns.Get(13).CellType = checkBoxCellType3;
			this.fpSpread1_Sheet1.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(13).Label = "収支";
			this.fpSpread1_Sheet1.Columns.Get(13).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(13).Width = 30F;
			this.fpSpread1_Sheet1.Columns.Get(14).CellType = checkBoxCellType4;
			this.fpSpread1_Sheet1.Columns.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(14).Label = "現預金";
			this.fpSpread1_Sheet1.Columns.Get(14).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(14).Width = 45F;
			this.fpSpread1_Sheet1.Columns.Get(15).CellType = checkBoxCellType5;
			this.fpSpread1_Sheet1.Columns.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(15).Label = "資金";
			this.fpSpread1_Sheet1.Columns.Get(15).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(15).VisualStyles = FarPoint.Win.VisualStyles.Off;
			this.fpSpread1_Sheet1.Columns.Get(15).Width = 30F;
			this.fpSpread1_Sheet1.Columns.Get(16).CellType = checkBoxCellType6;
			this.fpSpread1_Sheet1.Columns.Get(16).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(16).Label = "現金同等";
			this.fpSpread1_Sheet1.Columns.Get(16).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(16).Width = 55F;
			this.fpSpread1_Sheet1.Columns.Get(17).CellType = checkBoxCellType7;
			this.fpSpread1_Sheet1.Columns.Get(17).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpread1_Sheet1.Columns.Get(17).Label = "引当金";
			this.fpSpread1_Sheet1.Columns.Get(17).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Columns.Get(17).Width = 45F;
			// 事業セグ列（18～129）
			for (int segCol = 18; segCol <= 129; segCol++)
			{
				this.fpSpread1_Sheet1.Columns.Get(segCol).CellType = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
				this.fpSpread1_Sheet1.Columns.Get(segCol).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
				this.fpSpread1_Sheet1.Columns.Get(segCol).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
				this.fpSpread1_Sheet1.Columns.Get(segCol).Width = 105F;
			}
			this.fpSpread1_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.DefaultStyle.Locked = false;
			this.fpSpread1_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.fpSpread1_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.FilterBar.DefaultStyle.Locked = false;
			this.fpSpread1_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
			this.fpSpread1_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.FilterBarHeaderStyle.Locked = false;
			this.fpSpread1_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
			this.fpSpread1_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.Protect = true;
			this.fpSpread1_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.fpSpread1_Sheet1.RowHeader.Columns.Get(0).Width = 40F;
			this.fpSpread1_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.RowHeader.DefaultStyle.Locked = false;
			this.fpSpread1_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
			this.fpSpread1_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.RowHeader.Rows.Default.Resizable = false;
			this.fpSpread1_Sheet1.Rows.Default.Resizable = false;
			this.fpSpread1_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
			this.fpSpread1_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
			this.fpSpread1_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.fpSpread1_Sheet1.SheetCornerStyle.Locked = false;
			this.fpSpread1_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
			this.fpSpread1_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// FormMasKamokuIchiran
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1187, 699);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMasKamokuIchiran";
			this.Text = "FormMasKamokuIchiran";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasKamokuIchiran_FormClosing);
			this.gcContainerMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
