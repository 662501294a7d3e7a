/*
 * Defines a GrapeCity MultiRow template that shows one grid line per journal file record: a single
 * header section sits above a single row section, and both are 22 pixels high and 3446 wide.
 * InitializeComponent builds every cell, adds it to its section, and then sets its location, size,
 * style and DataField. A grid using this template fills each cell from the bound record's column
 * with that DataField name. Cells sit side by side on one line, so each x position is the previous
 * cell's x plus its width. The template's DefaultCellStyle sets a dotted silver border and the
 * selection colours.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.Tpl
{
	/// <summary>
	/// テンプレートクラスを表します。
	/// </summary>
	[ToolboxItem(true)]
	public sealed class TplJournalFileList : GrapeCity.Win.MultiRow.Template
	{
		/// <summary>
		/// Builds every header and row cell in InitializeComponent. The template height of 44 is
		/// the 22-pixel header plus the 22-pixel row.
		/// </summary>
		public TplJournalFileList()
		{
			//この呼び出しはデザイナーで必要です。
			InitializeComponent();
		}

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Each header cell shares the x position and width of the row cell beneath it, so both
		/// sections stay 3446 wide. Moving or resizing a row cell means moving its header to match.
		/// </summary>
		private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell11;
		/// <summary>
		/// Binds TorihikiYMDDspStyle, not a plain date column. The cell sets no style or format of
		/// its own, so it shows that value as bound. labelCellJyuryoYMD works the same way with
		/// JyuryoYMDDspStyle.
		/// </summary>
		private GrapeCity.Win.MultiRow.LabelCell labelCellTorihikiYMD;
		private GrapeCity.Win.MultiRow.LabelCell labelCellupload_date;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell16;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell18;
		/// <summary>
		/// labelCellFileNo and labelCellEditNo are each 29 wide, at x=0 and x=29 under the No and 版
		/// headers. Both are right-aligned for numbers.
		/// </summary>
		private GrapeCity.Win.MultiRow.LabelCell labelCellFileNo;
		private GrapeCity.Win.MultiRow.LabelCell labelCellupload_UserName;
		/// <summary>
		/// Holds JournalID. It sits at x=3446, right at the edge of the row width, and is hidden,
		/// so it carries the value without showing a column.
		/// </summary>
		private GrapeCity.Win.MultiRow.LabelCell labelCellID;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell8;
		private GrapeCity.Win.MultiRow.LabelCell labelCellFileName;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell21;
		/// <summary>
		/// Mny1 to Mny5 and MnyTotal are each 92 wide, starting at x=1631 and stepping by 92: 1631,
		/// 1723, 1815, 1907, 1999 and 2091. They end at 2183, where the 備考 column begins. Changing
		/// one width means shifting every cell and header to its right.
		/// </summary>
		private GrapeCity.Win.MultiRow.LabelCell labelCellMny1;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
		private GrapeCity.Win.MultiRow.LabelCell labelCellEditNo;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
		/// <summary>
		/// Right-aligned. It does not set Multiline, while most other label cells here set it to
		/// True.
		/// </summary>
		private GrapeCity.Win.MultiRow.LabelCell labelCellFileSize;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
		/// <summary>
		/// This cell and labelCellPayeeInpID share one 支払先 header. The header is 283 wide at
		/// x=1033, which is 67 for the ID plus 216 for the name starting at x=1100.
		/// </summary>
		private GrapeCity.Win.MultiRow.LabelCell labelCellPayeeName;
		private GrapeCity.Win.MultiRow.LabelCell labelCellPayeeInpID;
		/// <summary>
		/// Sits under 登録番号 at x=1316 with width 111, right-aligned, so it ends at 1427 where the
		/// 取引日 date column starts.
		/// </summary>
		private GrapeCity.Win.MultiRow.LabelCell labelCellInvoiceNo;
		private GrapeCity.Win.MultiRow.LabelCell labelCellJyuryoYMD;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell9;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell10;
		private GrapeCity.Win.MultiRow.LabelCell labelCellMny2;
		private GrapeCity.Win.MultiRow.LabelCell labelCellMny3;
		private GrapeCity.Win.MultiRow.LabelCell labelCellMny4;
		private GrapeCity.Win.MultiRow.LabelCell labelCellMny5;
		private GrapeCity.Win.MultiRow.LabelCell labelCellMnyTotal;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell12;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell13;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell14;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell15;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell17;
		private GrapeCity.Win.MultiRow.LabelCell labelCellBiko;
		/// <summary>
		/// The image-metadata cells are 114 wide, from x=2434: 2434, 2548, 2662, 2776, 2890 and
		/// 3004. Next comes comboBoxCellSize, 100 wide at 3118, then SizeWide at 3218 and
		/// SizeHeight at 3332, which ends exactly at the 3446 row width.
		/// </summary>
		private GrapeCity.Win.MultiRow.LabelCell labelCellHorizontalResolution;
		private GrapeCity.Win.MultiRow.LabelCell labelCellVerticalResolution;
		private GrapeCity.Win.MultiRow.LabelCell labelCellpixel;
		private GrapeCity.Win.MultiRow.LabelCell labelCellpixelWidth;
		private GrapeCity.Win.MultiRow.LabelCell labelCellpixelHeight;
		private GrapeCity.Win.MultiRow.LabelCell labelCellKaityo;
		private GrapeCity.Win.MultiRow.LabelCell labelCellSizeWide;
		private GrapeCity.Win.MultiRow.LabelCell labelCellSizeHeight;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell19;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell20;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell22;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell23;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell24;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell25;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell26;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell27;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell28;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell29;
		private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell30;
		/// <summary>
		/// Shown at x=58 with width 106, under the 変更区分 header.
		/// </summary>
		private GrapeCity.Win.MultiRow.LabelCell labelCellEditStateName;
		/// <summary>
		/// All three combo cells are read-only drop-down lists. They show a bound value but cannot
		/// take typed text.
		/// </summary>
		private GrapeCity.Win.MultiRow.ComboBoxCell comboBoxCellKubun;
		private GrapeCity.Win.MultiRow.ComboBoxCell comboBoxCelldocumentKind;
		/// <summary>
		/// Unlike the other combo cells, it also sets DisplayMember to Size, which chooses the
		/// member of each list item that is displayed.
		/// </summary>
		private GrapeCity.Win.MultiRow.ComboBoxCell comboBoxCellSize;
		/// <summary>
		/// Has no DataField, so nothing in the bound row fills it. Its image must be set in code.
		/// It sits under the 保存要件 header at x=164.
		/// </summary>
		private GrapeCity.Win.MultiRow.ImageCell imageCellSavecheckSW;
		/// <summary>
		/// Holds BranchNo at x=3519, past the 3446 row width, and is hidden like labelCellID.
		/// </summary>
		private GrapeCity.Win.MultiRow.LabelCell labelCellBranchNo;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is only disposed on an explicit Dispose call, not from a
			// finalizer.
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}

			// Runs whether or not disposing is true, and only after components, so the base class
			// always gets its own cleanup step.
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード 

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle37 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle38 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle41 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle42 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle43 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle44 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle45 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle46 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle47 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle48 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle49 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle50 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle51 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle52 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle53 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle54 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle55 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle56 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle57 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle58 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle59 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle60 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle61 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle62 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.CellStyle cellStyle63 = new GrapeCity.Win.MultiRow.CellStyle();
			GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
			this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
			this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell30 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell11 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell21 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell18 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell16 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell8 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell9 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell10 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell12 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell13 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell14 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell15 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell17 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell19 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell20 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell22 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell23 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell24 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell25 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell26 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell27 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell28 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.columnHeaderCell29 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
			this.labelCellTorihikiYMD = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellupload_date = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellFileNo = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellupload_UserName = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellID = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellFileName = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellMny1 = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellEditNo = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellFileSize = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellPayeeName = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellPayeeInpID = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellInvoiceNo = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellJyuryoYMD = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellMny2 = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellMny3 = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellMny4 = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellMny5 = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellMnyTotal = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellBiko = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellHorizontalResolution = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellVerticalResolution = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellpixel = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellpixelWidth = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellpixelHeight = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellKaityo = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellSizeWide = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellSizeHeight = new GrapeCity.Win.MultiRow.LabelCell();
			this.labelCellEditStateName = new GrapeCity.Win.MultiRow.LabelCell();
			this.comboBoxCellKubun = new GrapeCity.Win.MultiRow.ComboBoxCell();
			this.comboBoxCelldocumentKind = new GrapeCity.Win.MultiRow.ComboBoxCell();
			this.comboBoxCellSize = new GrapeCity.Win.MultiRow.ComboBoxCell();
			this.imageCellSavecheckSW = new GrapeCity.Win.MultiRow.ImageCell();
			this.labelCellBranchNo = new GrapeCity.Win.MultiRow.LabelCell();
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellFileNo);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellEditNo);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellEditStateName);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.comboBoxCellKubun);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.comboBoxCelldocumentKind);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellFileName);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellFileSize);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellupload_date);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellupload_UserName);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellPayeeInpID);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellPayeeName);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellInvoiceNo);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellTorihikiYMD);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellJyuryoYMD);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellMny1);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellMny2);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellMny3);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellMny4);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellMny5);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellMnyTotal);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellBiko);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellHorizontalResolution);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellVerticalResolution);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellpixel);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellpixelWidth);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellpixelHeight);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellKaityo);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.comboBoxCellSize);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellSizeWide);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellSizeHeight);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellID);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.imageCellSavecheckSW);
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.labelCellBranchNo);
			cellStyle1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Row.DefaultCellStyle = cellStyle1;
			this.Row.Height = 22;
			((GrapeCity.Win.MultiRow.Section)(this.Row)).Width = 3446;
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell4);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell5);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell30);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell6);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell2);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell11);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell21);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell7);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell18);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell16);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell8);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell9);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell1);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell10);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell3);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell12);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell13);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell14);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell15);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell17);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell19);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell20);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell22);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell23);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell24);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell25);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell26);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell27);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell28);
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.columnHeaderCell29);
			cellStyle2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.columnHeaderSection1.DefaultCellStyle = cellStyle2;
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Height = 22;
			this.columnHeaderSection1.Name = "columnHeaderSection1";
			((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Width = 3446;
			// 
			// columnHeaderCell4
			// 
			this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell4)).Location = new System.Drawing.Point(0, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell4)).Name = "columnHeaderCell4";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell4)).Size = new System.Drawing.Size(29, 22);
			cellStyle3.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle3.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell4)).Style = cellStyle3;
			this.columnHeaderCell4.TabIndex = 2;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell4)).Value = "No";
			// 
			// columnHeaderCell5
			// 
			this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell5)).Location = new System.Drawing.Point(29, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell5)).Name = "columnHeaderCell5";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell5)).Size = new System.Drawing.Size(29, 22);
			cellStyle4.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle4.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell5)).Style = cellStyle4;
			this.columnHeaderCell5.TabIndex = 33;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell5)).Value = "版";
			// 
			// columnHeaderCell30
			// 
			this.columnHeaderCell30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell30)).Location = new System.Drawing.Point(58, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell30)).Name = "columnHeaderCell30";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell30)).Size = new System.Drawing.Size(106, 22);
			cellStyle5.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle5.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle5.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell30)).Style = cellStyle5;
			this.columnHeaderCell30.TabIndex = 52;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell30)).Value = "変更区分";
			// 
			// columnHeaderCell6
			// 
			this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell6)).Location = new System.Drawing.Point(164, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell6)).Name = "columnHeaderCell6";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell6)).Size = new System.Drawing.Size(60, 22);
			cellStyle6.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle6.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell6)).Style = cellStyle6;
			this.columnHeaderCell6.TabIndex = 21;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell6)).Value = "保存要件";
			// 
			// columnHeaderCell2
			// 
			this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell2)).Location = new System.Drawing.Point(224, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell2)).Name = "columnHeaderCell2";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell2)).Size = new System.Drawing.Size(101, 22);
			cellStyle7.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle7.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell2)).Style = cellStyle7;
			this.columnHeaderCell2.TabIndex = 18;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell2)).Value = "区分";
			// 
			// columnHeaderCell11
			// 
			this.columnHeaderCell11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell11)).Location = new System.Drawing.Point(325, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell11)).Name = "columnHeaderCell11";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell11)).Size = new System.Drawing.Size(100, 22);
			cellStyle8.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle8.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell11)).Style = cellStyle8;
			this.columnHeaderCell11.TabIndex = 10;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell11)).Value = "書類区分";
			// 
			// columnHeaderCell21
			// 
			this.columnHeaderCell21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell21)).Location = new System.Drawing.Point(425, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell21)).Name = "columnHeaderCell21";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell21)).Size = new System.Drawing.Size(251, 22);
			cellStyle9.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle9.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell21)).Style = cellStyle9;
			this.columnHeaderCell21.TabIndex = 31;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell21)).Value = "ファイル名";
			// 
			// columnHeaderCell7
			// 
			this.columnHeaderCell7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell7)).Location = new System.Drawing.Point(676, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell7)).Name = "columnHeaderCell7";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell7)).Size = new System.Drawing.Size(100, 22);
			cellStyle10.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle10.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell7)).Style = cellStyle10;
			this.columnHeaderCell7.TabIndex = 34;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell7)).Value = "ファイルサイズ";
			// 
			// columnHeaderCell18
			// 
			this.columnHeaderCell18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell18)).Location = new System.Drawing.Point(776, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell18)).Name = "columnHeaderCell18";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell18)).Size = new System.Drawing.Size(151, 22);
			cellStyle11.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle11.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle11.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell18)).Style = cellStyle11;
			this.columnHeaderCell18.TabIndex = 28;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell18)).Value = "アップロード日時";
			// 
			// columnHeaderCell16
			// 
			this.columnHeaderCell16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell16)).Location = new System.Drawing.Point(927, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell16)).Name = "columnHeaderCell16";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell16)).Size = new System.Drawing.Size(106, 22);
			cellStyle12.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle12.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell16)).Style = cellStyle12;
			this.columnHeaderCell16.TabIndex = 27;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell16)).Value = "登録者";
			// 
			// columnHeaderCell8
			// 
			this.columnHeaderCell8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell8)).Location = new System.Drawing.Point(1033, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell8)).Name = "columnHeaderCell8";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell8)).Size = new System.Drawing.Size(283, 22);
			cellStyle13.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle13.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell8)).Style = cellStyle13;
			this.columnHeaderCell8.TabIndex = 23;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell8)).Value = "支払先";
			// 
			// columnHeaderCell9
			// 
			this.columnHeaderCell9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell9)).Location = new System.Drawing.Point(1316, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell9)).Name = "columnHeaderCell9";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell9)).Size = new System.Drawing.Size(111, 22);
			cellStyle14.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle14.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle14.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell9)).Style = cellStyle14;
			this.columnHeaderCell9.TabIndex = 35;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell9)).Value = "登録番号";
			// 
			// columnHeaderCell1
			// 
			this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell1)).Location = new System.Drawing.Point(1427, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell1)).Name = "columnHeaderCell1";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell1)).Size = new System.Drawing.Size(102, 22);
			cellStyle15.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle15.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell1)).Style = cellStyle15;
			this.columnHeaderCell1.TabIndex = 0;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell1)).Value = "取引日";
			// 
			// columnHeaderCell10
			// 
			this.columnHeaderCell10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell10)).Location = new System.Drawing.Point(1529, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell10)).Name = "columnHeaderCell10";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell10)).Size = new System.Drawing.Size(102, 22);
			cellStyle16.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle16.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell10)).Style = cellStyle16;
			this.columnHeaderCell10.TabIndex = 36;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell10)).Value = "受領日";
			// 
			// columnHeaderCell3
			// 
			this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell3)).Location = new System.Drawing.Point(1631, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell3)).Name = "columnHeaderCell3";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell3)).Size = new System.Drawing.Size(92, 22);
			cellStyle17.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle17.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle17.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle17.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell3)).Style = cellStyle17;
			this.columnHeaderCell3.TabIndex = 32;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell3)).Value = "金額1";
			// 
			// columnHeaderCell12
			// 
			this.columnHeaderCell12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell12)).Location = new System.Drawing.Point(1723, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell12)).Name = "columnHeaderCell12";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell12)).Size = new System.Drawing.Size(92, 22);
			cellStyle18.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle18.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle18.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle18.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell12)).Style = cellStyle18;
			this.columnHeaderCell12.TabIndex = 37;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell12)).Value = "金額2";
			// 
			// columnHeaderCell13
			// 
			this.columnHeaderCell13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell13)).Location = new System.Drawing.Point(1815, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell13)).Name = "columnHeaderCell13";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell13)).Size = new System.Drawing.Size(92, 22);
			cellStyle19.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle19.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle19.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle19.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell13)).Style = cellStyle19;
			this.columnHeaderCell13.TabIndex = 38;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell13)).Value = "金額3";
			// 
			// columnHeaderCell14
			// 
			this.columnHeaderCell14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell14)).Location = new System.Drawing.Point(1907, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell14)).Name = "columnHeaderCell14";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell14)).Size = new System.Drawing.Size(92, 22);
			cellStyle20.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle20.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle20.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle20.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell14)).Style = cellStyle20;
			this.columnHeaderCell14.TabIndex = 39;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell14)).Value = "金額4";
			// 
			// columnHeaderCell15
			// 
			this.columnHeaderCell15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell15)).Location = new System.Drawing.Point(1999, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell15)).Name = "columnHeaderCell15";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell15)).Size = new System.Drawing.Size(92, 22);
			cellStyle21.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle21.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle21.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle21.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell15)).Style = cellStyle21;
			this.columnHeaderCell15.TabIndex = 40;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell15)).Value = "金額5";
			// 
			// columnHeaderCell17
			// 
			this.columnHeaderCell17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell17)).Location = new System.Drawing.Point(2091, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell17)).Name = "columnHeaderCell17";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell17)).Size = new System.Drawing.Size(92, 22);
			cellStyle22.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle22.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle22.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle22.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell17)).Style = cellStyle22;
			this.columnHeaderCell17.TabIndex = 41;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell17)).Value = "合計金額";
			// 
			// columnHeaderCell19
			// 
			this.columnHeaderCell19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell19)).Location = new System.Drawing.Point(2183, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell19)).Name = "columnHeaderCell19";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell19)).Size = new System.Drawing.Size(251, 22);
			cellStyle23.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle23.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle23.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell19)).Style = cellStyle23;
			this.columnHeaderCell19.TabIndex = 42;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell19)).Value = "備考";
			// 
			// columnHeaderCell20
			// 
			this.columnHeaderCell20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell20)).Location = new System.Drawing.Point(2434, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell20)).Name = "columnHeaderCell20";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell20)).Size = new System.Drawing.Size(114, 22);
			cellStyle24.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle24.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle24.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle24.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell20)).Style = cellStyle24;
			this.columnHeaderCell20.TabIndex = 43;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell20)).Value = "解像度水平方向";
			// 
			// columnHeaderCell22
			// 
			this.columnHeaderCell22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell22)).Location = new System.Drawing.Point(2548, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell22)).Name = "columnHeaderCell22";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell22)).Size = new System.Drawing.Size(114, 22);
			cellStyle25.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle25.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle25.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle25.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell22)).Style = cellStyle25;
			this.columnHeaderCell22.TabIndex = 44;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell22)).Value = "解像度垂直方向";
			// 
			// columnHeaderCell23
			// 
			this.columnHeaderCell23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell23)).Location = new System.Drawing.Point(2662, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell23)).Name = "columnHeaderCell23";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell23)).Size = new System.Drawing.Size(114, 22);
			cellStyle26.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle26.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle26.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle26.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell23)).Style = cellStyle26;
			this.columnHeaderCell23.TabIndex = 45;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell23)).Value = "画素数";
			// 
			// columnHeaderCell24
			// 
			this.columnHeaderCell24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell24)).Location = new System.Drawing.Point(2776, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell24)).Name = "columnHeaderCell24";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell24)).Size = new System.Drawing.Size(114, 22);
			cellStyle27.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle27.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle27.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle27.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell24)).Style = cellStyle27;
			this.columnHeaderCell24.TabIndex = 46;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell24)).Value = "画素数幅";
			// 
			// columnHeaderCell25
			// 
			this.columnHeaderCell25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell25)).Location = new System.Drawing.Point(2890, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell25)).Name = "columnHeaderCell25";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell25)).Size = new System.Drawing.Size(114, 22);
			cellStyle28.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle28.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle28.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle28.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell25)).Style = cellStyle28;
			this.columnHeaderCell25.TabIndex = 47;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell25)).Value = "画素数高さ";
			// 
			// columnHeaderCell26
			// 
			this.columnHeaderCell26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell26)).Location = new System.Drawing.Point(3004, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell26)).Name = "columnHeaderCell26";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell26)).Size = new System.Drawing.Size(114, 22);
			cellStyle29.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle29.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle29.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell26)).Style = cellStyle29;
			this.columnHeaderCell26.TabIndex = 48;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell26)).Value = "階調";
			// 
			// columnHeaderCell27
			// 
			this.columnHeaderCell27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell27)).Location = new System.Drawing.Point(3118, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell27)).Name = "columnHeaderCell27";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell27)).Size = new System.Drawing.Size(100, 22);
			cellStyle30.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle30.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle30.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle30.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell27)).Style = cellStyle30;
			this.columnHeaderCell27.TabIndex = 49;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell27)).Value = "大きさ";
			// 
			// columnHeaderCell28
			// 
			this.columnHeaderCell28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell28)).Location = new System.Drawing.Point(3218, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell28)).Name = "columnHeaderCell28";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell28)).Size = new System.Drawing.Size(114, 22);
			cellStyle31.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle31.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle31.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle31.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell28)).Style = cellStyle31;
			this.columnHeaderCell28.TabIndex = 50;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell28)).Value = "大きさ幅";
			// 
			// columnHeaderCell29
			// 
			this.columnHeaderCell29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell29)).Location = new System.Drawing.Point(3332, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell29)).Name = "columnHeaderCell29";
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell29)).Size = new System.Drawing.Size(114, 22);
			cellStyle32.BackColor = System.Drawing.Color.AliceBlue;
			cellStyle32.DisabledBackColor = System.Drawing.Color.AliceBlue;
			cellStyle32.DisabledForeColor = System.Drawing.Color.AliceBlue;
			cellStyle32.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((GrapeCity.Win.MultiRow.Cell)(this.columnHeaderCell29)).Style = cellStyle32;
			this.columnHeaderCell29.TabIndex = 51;
			((GrapeCity.Win.MultiRow.HeaderCell)(this.columnHeaderCell29)).Value = "大きさ高さ";
			// 
			// labelCellTorihikiYMD
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellTorihikiYMD)).DataField = "TorihikiYMDDspStyle";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellTorihikiYMD)).Location = new System.Drawing.Point(1427, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellTorihikiYMD)).Name = "labelCellTorihikiYMD";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellTorihikiYMD)).Size = new System.Drawing.Size(102, 22);
			this.labelCellTorihikiYMD.TabIndex = 13;
			// 
			// labelCellupload_date
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellupload_date)).DataField = "upload_date";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellupload_date)).Location = new System.Drawing.Point(776, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellupload_date)).Name = "labelCellupload_date";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellupload_date)).Size = new System.Drawing.Size(151, 22);
			cellStyle33.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle33.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
			this.labelCellupload_date.Style = cellStyle33;
			this.labelCellupload_date.TabIndex = 8;
			// 
			// labelCellFileNo
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileNo)).DataField = "FileNo";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileNo)).Location = new System.Drawing.Point(0, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileNo)).Name = "labelCellFileNo";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileNo)).Size = new System.Drawing.Size(29, 22);
			cellStyle34.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle34.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle34.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellFileNo.Style = cellStyle34;
			this.labelCellFileNo.TabIndex = 0;
			// 
			// labelCellupload_UserName
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellupload_UserName)).DataField = "upload_UserName";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellupload_UserName)).Location = new System.Drawing.Point(927, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellupload_UserName)).Name = "labelCellupload_UserName";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellupload_UserName)).Size = new System.Drawing.Size(106, 22);
			cellStyle35.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle35.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			this.labelCellupload_UserName.Style = cellStyle35;
			this.labelCellupload_UserName.TabIndex = 9;
			// 
			// labelCellID
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellID)).DataField = "JournalID";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellID)).Location = new System.Drawing.Point(3446, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellID)).Name = "labelCellID";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellID)).Size = new System.Drawing.Size(73, 22);
			cellStyle36.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle36.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			this.labelCellID.Style = cellStyle36;
			this.labelCellID.TabIndex = 53;
			this.labelCellID.Visible = false;
			// 
			// labelCellFileName
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileName)).DataField = "FileName";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileName)).Location = new System.Drawing.Point(425, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileName)).Name = "labelCellFileName";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileName)).Size = new System.Drawing.Size(251, 22);
			cellStyle37.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle37.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			this.labelCellFileName.Style = cellStyle37;
			this.labelCellFileName.TabIndex = 6;
			// 
			// labelCellMny1
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny1)).DataField = "Mny1";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny1)).Location = new System.Drawing.Point(1631, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny1)).Name = "labelCellMny1";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny1)).Size = new System.Drawing.Size(92, 22);
			cellStyle38.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle38.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle38.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellMny1.Style = cellStyle38;
			this.labelCellMny1.TabIndex = 15;
			// 
			// labelCellEditNo
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellEditNo)).DataField = "EditNo";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellEditNo)).Location = new System.Drawing.Point(29, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellEditNo)).Name = "labelCellEditNo";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellEditNo)).Size = new System.Drawing.Size(29, 22);
			cellStyle39.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle39.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle39.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellEditNo.Style = cellStyle39;
			this.labelCellEditNo.TabIndex = 1;
			// 
			// labelCellFileSize
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileSize)).DataField = "FileSize";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileSize)).Location = new System.Drawing.Point(676, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileSize)).Name = "labelCellFileSize";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellFileSize)).Size = new System.Drawing.Size(100, 22);
			cellStyle40.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			cellStyle40.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle40.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellFileSize.Style = cellStyle40;
			this.labelCellFileSize.TabIndex = 7;
			// 
			// labelCellPayeeName
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellPayeeName)).DataField = "PayeeName";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellPayeeName)).Location = new System.Drawing.Point(1100, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellPayeeName)).Name = "labelCellPayeeName";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellPayeeName)).Size = new System.Drawing.Size(216, 22);
			cellStyle41.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle41.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			this.labelCellPayeeName.Style = cellStyle41;
			this.labelCellPayeeName.TabIndex = 11;
			// 
			// labelCellPayeeInpID
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellPayeeInpID)).DataField = "PayeeInpID";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellPayeeInpID)).Location = new System.Drawing.Point(1033, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellPayeeInpID)).Name = "labelCellPayeeInpID";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellPayeeInpID)).Size = new System.Drawing.Size(67, 22);
			cellStyle42.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle42.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellPayeeInpID.Style = cellStyle42;
			this.labelCellPayeeInpID.TabIndex = 10;
			// 
			// labelCellInvoiceNo
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellInvoiceNo)).DataField = "InvoiceNo";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellInvoiceNo)).Location = new System.Drawing.Point(1316, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellInvoiceNo)).Name = "labelCellInvoiceNo";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellInvoiceNo)).Size = new System.Drawing.Size(111, 22);
			cellStyle43.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			cellStyle43.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle43.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellInvoiceNo.Style = cellStyle43;
			this.labelCellInvoiceNo.TabIndex = 12;
			// 
			// labelCellJyuryoYMD
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellJyuryoYMD)).DataField = "JyuryoYMDDspStyle";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellJyuryoYMD)).Location = new System.Drawing.Point(1529, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellJyuryoYMD)).Name = "labelCellJyuryoYMD";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellJyuryoYMD)).Size = new System.Drawing.Size(102, 22);
			this.labelCellJyuryoYMD.TabIndex = 14;
			// 
			// labelCellMny2
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny2)).DataField = "Mny2";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny2)).Location = new System.Drawing.Point(1723, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny2)).Name = "labelCellMny2";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny2)).Size = new System.Drawing.Size(92, 22);
			cellStyle44.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle44.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle44.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellMny2.Style = cellStyle44;
			this.labelCellMny2.TabIndex = 16;
			// 
			// labelCellMny3
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny3)).DataField = "Mny3";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny3)).Location = new System.Drawing.Point(1815, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny3)).Name = "labelCellMny3";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny3)).Size = new System.Drawing.Size(92, 22);
			cellStyle45.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle45.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle45.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellMny3.Style = cellStyle45;
			this.labelCellMny3.TabIndex = 17;
			// 
			// labelCellMny4
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny4)).DataField = "Mny4";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny4)).Location = new System.Drawing.Point(1907, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny4)).Name = "labelCellMny4";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny4)).Size = new System.Drawing.Size(92, 22);
			cellStyle46.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle46.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle46.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellMny4.Style = cellStyle46;
			this.labelCellMny4.TabIndex = 18;
			// 
			// labelCellMny5
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny5)).DataField = "Mny5";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny5)).Location = new System.Drawing.Point(1999, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny5)).Name = "labelCellMny5";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMny5)).Size = new System.Drawing.Size(92, 22);
			cellStyle47.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle47.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle47.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellMny5.Style = cellStyle47;
			this.labelCellMny5.TabIndex = 19;
			// 
			// labelCellMnyTotal
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMnyTotal)).DataField = "MnyTotal";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMnyTotal)).Location = new System.Drawing.Point(2091, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMnyTotal)).Name = "labelCellMnyTotal";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellMnyTotal)).Size = new System.Drawing.Size(92, 22);
			cellStyle48.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle48.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle48.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellMnyTotal.Style = cellStyle48;
			this.labelCellMnyTotal.TabIndex = 20;
			// 
			// labelCellBiko
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellBiko)).DataField = "Biko";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellBiko)).Location = new System.Drawing.Point(2183, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellBiko)).Name = "labelCellBiko";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellBiko)).Size = new System.Drawing.Size(251, 22);
			cellStyle49.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle49.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			this.labelCellBiko.Style = cellStyle49;
			this.labelCellBiko.TabIndex = 21;
			// 
			// labelCellHorizontalResolution
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellHorizontalResolution)).DataField = "HorizontalResolution";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellHorizontalResolution)).Location = new System.Drawing.Point(2434, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellHorizontalResolution)).Name = "labelCellHorizontalResolution";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellHorizontalResolution)).Size = new System.Drawing.Size(114, 22);
			cellStyle50.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle50.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle50.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellHorizontalResolution.Style = cellStyle50;
			this.labelCellHorizontalResolution.TabIndex = 22;
			// 
			// labelCellVerticalResolution
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellVerticalResolution)).DataField = "VerticalResolution";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellVerticalResolution)).Location = new System.Drawing.Point(2548, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellVerticalResolution)).Name = "labelCellVerticalResolution";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellVerticalResolution)).Size = new System.Drawing.Size(114, 22);
			cellStyle51.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle51.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle51.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellVerticalResolution.Style = cellStyle51;
			this.labelCellVerticalResolution.TabIndex = 23;
			// 
			// labelCellpixel
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixel)).DataField = "pixel";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixel)).Location = new System.Drawing.Point(2662, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixel)).Name = "labelCellpixel";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixel)).Size = new System.Drawing.Size(114, 22);
			cellStyle52.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle52.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle52.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellpixel.Style = cellStyle52;
			this.labelCellpixel.TabIndex = 24;
			// 
			// labelCellpixelWidth
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixelWidth)).DataField = "pixelWidth";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixelWidth)).Location = new System.Drawing.Point(2776, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixelWidth)).Name = "labelCellpixelWidth";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixelWidth)).Size = new System.Drawing.Size(114, 22);
			cellStyle53.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle53.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle53.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellpixelWidth.Style = cellStyle53;
			this.labelCellpixelWidth.TabIndex = 25;
			// 
			// labelCellpixelHeight
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixelHeight)).DataField = "pixelHeight";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixelHeight)).Location = new System.Drawing.Point(2890, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixelHeight)).Name = "labelCellpixelHeight";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellpixelHeight)).Size = new System.Drawing.Size(114, 22);
			cellStyle54.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle54.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle54.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellpixelHeight.Style = cellStyle54;
			this.labelCellpixelHeight.TabIndex = 26;
			// 
			// labelCellKaityo
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellKaityo)).DataField = "Kaityo";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellKaityo)).Location = new System.Drawing.Point(3004, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellKaityo)).Name = "labelCellKaityo";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellKaityo)).Size = new System.Drawing.Size(114, 22);
			cellStyle55.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle55.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle55.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellKaityo.Style = cellStyle55;
			this.labelCellKaityo.TabIndex = 27;
			// 
			// labelCellSizeWide
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellSizeWide)).DataField = "SizeWide";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellSizeWide)).Location = new System.Drawing.Point(3218, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellSizeWide)).Name = "labelCellSizeWide";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellSizeWide)).Size = new System.Drawing.Size(114, 22);
			cellStyle56.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle56.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle56.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellSizeWide.Style = cellStyle56;
			this.labelCellSizeWide.TabIndex = 29;
			// 
			// labelCellSizeHeight
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellSizeHeight)).DataField = "SizeHeight";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellSizeHeight)).Location = new System.Drawing.Point(3332, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellSizeHeight)).Name = "labelCellSizeHeight";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellSizeHeight)).Size = new System.Drawing.Size(114, 22);
			cellStyle57.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle57.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle57.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellSizeHeight.Style = cellStyle57;
			this.labelCellSizeHeight.TabIndex = 30;
			// 
			// labelCellEditStateName
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellEditStateName)).DataField = "EditStateName";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellEditStateName)).Location = new System.Drawing.Point(58, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellEditStateName)).Name = "labelCellEditStateName";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellEditStateName)).Size = new System.Drawing.Size(106, 22);
			cellStyle58.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle58.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			this.labelCellEditStateName.Style = cellStyle58;
			this.labelCellEditStateName.TabIndex = 2;
			// 
			// comboBoxCellKubun
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCellKubun)).DataField = "Kubun";
			this.comboBoxCellKubun.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCellKubun)).Location = new System.Drawing.Point(224, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCellKubun)).Name = "comboBoxCellKubun";
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCellKubun)).ReadOnly = true;
			this.comboBoxCellKubun.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCellKubun)).Size = new System.Drawing.Size(101, 22);
			cellStyle59.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxCellKubun.Style = cellStyle59;
			this.comboBoxCellKubun.TabIndex = 4;
			// 
			// comboBoxCelldocumentKind
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCelldocumentKind)).DataField = "documentKind";
			this.comboBoxCelldocumentKind.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCelldocumentKind)).Location = new System.Drawing.Point(325, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCelldocumentKind)).Name = "comboBoxCelldocumentKind";
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCelldocumentKind)).ReadOnly = true;
			this.comboBoxCelldocumentKind.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCelldocumentKind)).Size = new System.Drawing.Size(100, 22);
			cellStyle60.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxCelldocumentKind.Style = cellStyle60;
			this.comboBoxCelldocumentKind.TabIndex = 5;
			// 
			// comboBoxCellSize
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCellSize)).DataField = "Size";
			((GrapeCity.Win.MultiRow.ListCell)(this.comboBoxCellSize)).DisplayMember = "Size";
			this.comboBoxCellSize.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCellSize)).Location = new System.Drawing.Point(3118, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCellSize)).Name = "comboBoxCellSize";
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCellSize)).ReadOnly = true;
			this.comboBoxCellSize.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
			((GrapeCity.Win.MultiRow.Cell)(this.comboBoxCellSize)).Size = new System.Drawing.Size(100, 22);
			cellStyle61.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxCellSize.Style = cellStyle61;
			this.comboBoxCellSize.TabIndex = 28;
			// 
			// imageCellSavecheckSW
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.imageCellSavecheckSW)).Location = new System.Drawing.Point(164, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.imageCellSavecheckSW)).Name = "imageCellSavecheckSW";
			((GrapeCity.Win.MultiRow.Cell)(this.imageCellSavecheckSW)).Size = new System.Drawing.Size(60, 22);
			this.imageCellSavecheckSW.TabIndex = 54;
			// 
			// labelCellBranchNo
			// 
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellBranchNo)).DataField = "BranchNo";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellBranchNo)).Location = new System.Drawing.Point(3519, 0);
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellBranchNo)).Name = "labelCellBranchNo";
			((GrapeCity.Win.MultiRow.Cell)(this.labelCellBranchNo)).Size = new System.Drawing.Size(37, 22);
			cellStyle62.ImeMode = System.Windows.Forms.ImeMode.Off;
			cellStyle62.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			cellStyle62.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
			this.labelCellBranchNo.Style = cellStyle62;
			this.labelCellBranchNo.TabIndex = 55;
			this.labelCellBranchNo.Visible = false;
			// 
			// Template
			// 
			this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
			cellStyle63.BackColor = System.Drawing.Color.Transparent;
			cellStyle63.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.None);
			border1.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Silver);
			cellStyle63.Border = border1;
			cellStyle63.DisabledBackColor = System.Drawing.SystemColors.Control;
			cellStyle63.DisabledForeColor = System.Drawing.SystemColors.GrayText;
			cellStyle63.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			cellStyle63.ForeColor = System.Drawing.SystemColors.WindowText;
			cellStyle63.Format = string.Empty;
			cellStyle63.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.None;
			cellStyle63.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.None;
			cellStyle63.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
			cellStyle63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			cellStyle63.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Normal;
			cellStyle63.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.None;
			cellStyle63.Margin = new System.Windows.Forms.Padding(0);
			cellStyle63.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
			cellStyle63.Padding = new System.Windows.Forms.Padding(0);
			cellStyle63.PatternColor = System.Drawing.SystemColors.WindowText;
			cellStyle63.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
			cellStyle63.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			cellStyle63.SelectionForeColor = System.Drawing.Color.Black;
			cellStyle63.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.Near;
			cellStyle63.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
			cellStyle63.TextAngle = 0F;
			cellStyle63.TextEffect = GrapeCity.Win.MultiRow.TextEffect.Flat;
			cellStyle63.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
			cellStyle63.TextIndent = 0;
			cellStyle63.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
			cellStyle63.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
			cellStyle63.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
			this.DefaultCellStyle = cellStyle63;
			this.Height = 44;
			this.Width = 3446;
		}

		#endregion
	}
}
