/*
 * Builds a MultiRow grid template: one header section of captions sits over one data row of label,
 * combo-box and image cells, and each cell shows a column of the grid's data source named by its
 * DataField. Header and data cells run side by side from x=0 to x=3484, so a caption labels the
 * data cell at the same x. No data is read or written here.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.Tpl
{
  /// <summary>
  /// A row template for the voucher file upload history grid, showing one uploaded file version per
  /// row.
  /// </summary>
  [ToolboxItem(true)]
  public sealed class TplJournalFileHistoryList : GrapeCity.Win.MultiRow.Template
  {
    /// <summary>
    /// All cells, styles and the header section are created only in InitializeComponent, so the
    /// template has no columns until that call has run.
    /// </summary>
    public TplJournalFileHistoryList()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      // Only managed components are released, and only on an explicit Dispose. Nothing is released
      // during finalization.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// This is the only section added to ColumnHeaders. Its font and width repeat the row's, so
    /// captions and data use the same メイリオ 9pt face.
    /// </summary>
    private ColumnHeaderSection columnHeaderSection1;
    private ColumnHeaderCell columnHeaderCell1;
    private ColumnHeaderCell columnHeaderCell4;
    private ColumnHeaderCell columnHeaderCell11;
    /// <summary>
    /// Bound to TorihikiYMDDspStyle, and its style sets no Format, so the date appears exactly as
    /// that field's text. labelCellJyuryoYMD works the same way.
    /// </summary>
    private LabelCell labelCellTorihikiYMD;
    /// <summary>
    /// Its style sets Multiline to False, while most label cells here set True, so the upload
    /// timestamp stays on one line.
    /// </summary>
    private LabelCell labelCellupload_date;
    private ColumnHeaderCell columnHeaderCell2;
    private ColumnHeaderCell columnHeaderCell6;
    private ColumnHeaderCell columnHeaderCell16;
    private ColumnHeaderCell columnHeaderCell18;
    private LabelCell labelCellFileNo;
    private LabelCell labelCellupload_UserName;
    /// <summary>
    /// Bound to JournalID, hidden, and placed at x=3484, exactly where the 3484-wide row ends. It
    /// carries the key for code without taking screen space.
    /// </summary>
    private LabelCell labelCellID;
    private ColumnHeaderCell columnHeaderCell8;
    private LabelCell labelCellFileName;
    private ColumnHeaderCell columnHeaderCell21;
    /// <summary>
    /// Mny1 to Mny5 and MnyTotal are each 92 wide, right-aligned and placed end to end from x=1669.
    /// MnyTotal therefore starts at 1669 + 5 × 92 = 2129. MnyTotal is read from its own field and
    /// is not summed here.
    /// </summary>
    private LabelCell labelCellMny1;
    private ColumnHeaderCell columnHeaderCell3;
    private LabelCell labelCellEditNo;
    private ColumnHeaderCell columnHeaderCell5;
    private LabelCell labelCellFileSize;
    private ColumnHeaderCell columnHeaderCell7;
    private LabelCell labelCellPayeeName;
    /// <summary>
    /// The 支払先 header breaks the one-caption-per-cell pattern. It starts at x=1071 and is 283 wide,
    /// so it spans both this 67-wide cell and labelCellPayeeName at 1138, since 67 + 216 = 283.
    /// </summary>
    private LabelCell labelCellPayeeInpID;
    private LabelCell labelCellInvoiceNo;
    private LabelCell labelCellJyuryoYMD;
    private ColumnHeaderCell columnHeaderCell9;
    private ColumnHeaderCell columnHeaderCell10;
    private LabelCell labelCellMny2;
    private LabelCell labelCellMny3;
    private LabelCell labelCellMny4;
    private LabelCell labelCellMny5;
    private LabelCell labelCellMnyTotal;
    private ColumnHeaderCell columnHeaderCell12;
    private ColumnHeaderCell columnHeaderCell13;
    private ColumnHeaderCell columnHeaderCell14;
    private ColumnHeaderCell columnHeaderCell15;
    private ColumnHeaderCell columnHeaderCell17;
    private LabelCell labelCellBiko;
    private LabelCell labelCellHorizontalResolution;
    private LabelCell labelCellVerticalResolution;
    private LabelCell labelCellpixel;
    private LabelCell labelCellpixelWidth;
    private LabelCell labelCellpixelHeight;
    private LabelCell labelCellKaityo;
    private LabelCell labelCellSizeWide;
    private LabelCell labelCellSizeHeight;
    private ColumnHeaderCell columnHeaderCell19;
    private ColumnHeaderCell columnHeaderCell20;
    private ColumnHeaderCell columnHeaderCell22;
    private ColumnHeaderCell columnHeaderCell23;
    private ColumnHeaderCell columnHeaderCell24;
    private ColumnHeaderCell columnHeaderCell25;
    private ColumnHeaderCell columnHeaderCell26;
    private ColumnHeaderCell columnHeaderCell27;
    private ColumnHeaderCell columnHeaderCell28;
    private ColumnHeaderCell columnHeaderCell29;
    private ColumnHeaderCell columnHeaderCell30;
    private LabelCell labelCellEditStateName;
    /// <summary>
    /// The three combo cells are ReadOnly, so the drop-down shows a value without allowing edits.
    /// </summary>
    private ComboBoxCell comboBoxCellKubun;
    private ComboBoxCell comboBoxCelldocumentKind;
    /// <summary>
    /// DisplayMember is "Size", but this template adds no items to the list.
    /// </summary>
    private ComboBoxCell comboBoxCellSize;
    /// <summary>
    /// Has no DataField, so the retention-status image must be set from code. Binding cannot fill
    /// it.
    /// </summary>
    private ImageCell imageCellSavecheckSW;
    private LabelCell labelCellBranchNo;
    private ColumnHeaderCell columnHeaderCell31;

    /// <summary>
    /// Each header cell's Location and Size match the data cell beneath it: "枝番" and
    /// labelCellBranchNo both sit at x=58, width 37. Moving one without the other misaligns the
    /// column. The template Height of 44 is the 22-pixel header plus the 22-pixel row.
    /// </summary>
    private void InitializeComponent()
    {
      GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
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
      GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle41 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle43 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle44 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle45 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle51 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle54 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle58 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle62 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle64 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle65 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle66 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle67 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle68 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle69 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle70 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle71 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle72 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle73 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle74 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle75 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle76 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle77 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle78 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle79 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle80 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle81 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle82 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle83 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle84 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle85 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle86 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle87 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle88 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle90 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle92 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle94 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle98 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.CellStyle cellStyle99 = new GrapeCity.Win.MultiRow.CellStyle();
      GrapeCity.Win.MultiRow.Border border11 = new GrapeCity.Win.MultiRow.Border();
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
      this.columnHeaderCell31 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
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
      this.Row.Cells.Add(this.labelCellFileNo);
      this.Row.Cells.Add(this.labelCellEditNo);
      this.Row.Cells.Add(this.labelCellEditStateName);
      this.Row.Cells.Add(this.comboBoxCellKubun);
      this.Row.Cells.Add(this.comboBoxCelldocumentKind);
      this.Row.Cells.Add(this.labelCellFileName);
      this.Row.Cells.Add(this.labelCellFileSize);
      this.Row.Cells.Add(this.labelCellupload_date);
      this.Row.Cells.Add(this.labelCellupload_UserName);
      this.Row.Cells.Add(this.labelCellPayeeInpID);
      this.Row.Cells.Add(this.labelCellPayeeName);
      this.Row.Cells.Add(this.labelCellInvoiceNo);
      this.Row.Cells.Add(this.labelCellTorihikiYMD);
      this.Row.Cells.Add(this.labelCellJyuryoYMD);
      this.Row.Cells.Add(this.labelCellMny1);
      this.Row.Cells.Add(this.labelCellMny2);
      this.Row.Cells.Add(this.labelCellMny3);
      this.Row.Cells.Add(this.labelCellMny4);
      this.Row.Cells.Add(this.labelCellMny5);
      this.Row.Cells.Add(this.labelCellMnyTotal);
      this.Row.Cells.Add(this.labelCellBiko);
      this.Row.Cells.Add(this.labelCellHorizontalResolution);
      this.Row.Cells.Add(this.labelCellVerticalResolution);
      this.Row.Cells.Add(this.labelCellpixel);
      this.Row.Cells.Add(this.labelCellpixelWidth);
      this.Row.Cells.Add(this.labelCellpixelHeight);
      this.Row.Cells.Add(this.labelCellKaityo);
      this.Row.Cells.Add(this.comboBoxCellSize);
      this.Row.Cells.Add(this.labelCellSizeWide);
      this.Row.Cells.Add(this.labelCellSizeHeight);
      this.Row.Cells.Add(this.labelCellID);
      this.Row.Cells.Add(this.imageCellSavecheckSW);
      this.Row.Cells.Add(this.labelCellBranchNo);
      cellStyle1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.Row.DefaultCellStyle = cellStyle1;
      this.Row.Height = 22;
      this.Row.Width = 3484;
      // 
      // columnHeaderSection1
      // 
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell30);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell11);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell21);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell18);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell16);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell9);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell10);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell12);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell13);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell14);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell15);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell17);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell19);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell20);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell22);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell23);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell24);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell25);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell26);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell27);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell28);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell29);
      this.columnHeaderSection1.Cells.Add(this.columnHeaderCell31);
      cellStyle2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderSection1.DefaultCellStyle = cellStyle2;
      this.columnHeaderSection1.Height = 22;
      this.columnHeaderSection1.Name = "columnHeaderSection1";
      this.columnHeaderSection1.Width = 3484;
      // 
      // columnHeaderCell4
      // 
      this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell4.Location = new System.Drawing.Point(0, 0);
      this.columnHeaderCell4.Name = "columnHeaderCell4";
      this.columnHeaderCell4.Size = new System.Drawing.Size(29, 22);
      cellStyle4.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle4.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell4.Style = cellStyle4;
      this.columnHeaderCell4.TabIndex = 2;
      this.columnHeaderCell4.Value = "No";
      // 
      // columnHeaderCell5
      // 
      this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell5.Location = new System.Drawing.Point(29, 0);
      this.columnHeaderCell5.Name = "columnHeaderCell5";
      this.columnHeaderCell5.Size = new System.Drawing.Size(29, 22);
      cellStyle5.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle5.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell5.Style = cellStyle5;
      this.columnHeaderCell5.TabIndex = 33;
      this.columnHeaderCell5.Value = "版";
      // 
      // columnHeaderCell30
      // 
      this.columnHeaderCell30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell30.Location = new System.Drawing.Point(95, 0);
      this.columnHeaderCell30.Name = "columnHeaderCell30";
      this.columnHeaderCell30.Size = new System.Drawing.Size(106, 22);
      cellStyle9.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle9.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle9.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell30.Style = cellStyle9;
      this.columnHeaderCell30.TabIndex = 52;
      this.columnHeaderCell30.Value = "変更区分";
      // 
      // columnHeaderCell6
      // 
      this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell6.Location = new System.Drawing.Point(201, 0);
      this.columnHeaderCell6.Name = "columnHeaderCell6";
      this.columnHeaderCell6.Size = new System.Drawing.Size(60, 22);
      cellStyle11.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle11.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell6.Style = cellStyle11;
      this.columnHeaderCell6.TabIndex = 21;
      this.columnHeaderCell6.Value = "保存要件";
      // 
      // columnHeaderCell2
      // 
      this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell2.Location = new System.Drawing.Point(261, 0);
      this.columnHeaderCell2.Name = "columnHeaderCell2";
      this.columnHeaderCell2.Size = new System.Drawing.Size(101, 22);
      cellStyle13.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle13.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell2.Style = cellStyle13;
      this.columnHeaderCell2.TabIndex = 18;
      this.columnHeaderCell2.Value = "区分";
      // 
      // columnHeaderCell11
      // 
      this.columnHeaderCell11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell11.Location = new System.Drawing.Point(362, 0);
      this.columnHeaderCell11.Name = "columnHeaderCell11";
      this.columnHeaderCell11.Size = new System.Drawing.Size(101, 22);
      cellStyle16.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle16.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell11.Style = cellStyle16;
      this.columnHeaderCell11.TabIndex = 10;
      this.columnHeaderCell11.Value = "書類区分";
      // 
      // columnHeaderCell21
      // 
      this.columnHeaderCell21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell21.Location = new System.Drawing.Point(463, 0);
      this.columnHeaderCell21.Name = "columnHeaderCell21";
      this.columnHeaderCell21.Size = new System.Drawing.Size(251, 22);
      cellStyle18.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle18.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle18.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell21.Style = cellStyle18;
      this.columnHeaderCell21.TabIndex = 31;
      this.columnHeaderCell21.Value = "ファイル名";
      // 
      // columnHeaderCell7
      // 
      this.columnHeaderCell7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell7.Location = new System.Drawing.Point(714, 0);
      this.columnHeaderCell7.Name = "columnHeaderCell7";
      this.columnHeaderCell7.Size = new System.Drawing.Size(100, 22);
      cellStyle19.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle19.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle19.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell7.Style = cellStyle19;
      this.columnHeaderCell7.TabIndex = 34;
      this.columnHeaderCell7.Value = "ファイルサイズ";
      // 
      // columnHeaderCell18
      // 
      this.columnHeaderCell18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell18.Location = new System.Drawing.Point(814, 0);
      this.columnHeaderCell18.Name = "columnHeaderCell18";
      this.columnHeaderCell18.Size = new System.Drawing.Size(151, 22);
      cellStyle23.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle23.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle23.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle23.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell18.Style = cellStyle23;
      this.columnHeaderCell18.TabIndex = 28;
      this.columnHeaderCell18.Value = "アップロード日時";
      // 
      // columnHeaderCell16
      // 
      this.columnHeaderCell16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell16.Location = new System.Drawing.Point(965, 0);
      this.columnHeaderCell16.Name = "columnHeaderCell16";
      this.columnHeaderCell16.Size = new System.Drawing.Size(106, 22);
      cellStyle24.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle24.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle24.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell16.Style = cellStyle24;
      this.columnHeaderCell16.TabIndex = 27;
      this.columnHeaderCell16.Value = "登録者";
      // 
      // columnHeaderCell8
      // 
      this.columnHeaderCell8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell8.Location = new System.Drawing.Point(1071, 0);
      this.columnHeaderCell8.Name = "columnHeaderCell8";
      this.columnHeaderCell8.Size = new System.Drawing.Size(283, 22);
      cellStyle25.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle25.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle25.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell8.Style = cellStyle25;
      this.columnHeaderCell8.TabIndex = 23;
      this.columnHeaderCell8.Value = "支払先";
      // 
      // columnHeaderCell9
      // 
      this.columnHeaderCell9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell9.Location = new System.Drawing.Point(1354, 0);
      this.columnHeaderCell9.Name = "columnHeaderCell9";
      this.columnHeaderCell9.Size = new System.Drawing.Size(111, 22);
      cellStyle26.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle26.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle26.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell9.Style = cellStyle26;
      this.columnHeaderCell9.TabIndex = 35;
      this.columnHeaderCell9.Value = "登録番号";
      // 
      // columnHeaderCell1
      // 
      this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell1.Location = new System.Drawing.Point(1465, 0);
      this.columnHeaderCell1.Name = "columnHeaderCell1";
      this.columnHeaderCell1.Size = new System.Drawing.Size(102, 22);
      cellStyle27.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle27.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle27.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell1.Style = cellStyle27;
      this.columnHeaderCell1.TabIndex = 0;
      this.columnHeaderCell1.Value = "取引日";
      // 
      // columnHeaderCell10
      // 
      this.columnHeaderCell10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell10.Location = new System.Drawing.Point(1567, 0);
      this.columnHeaderCell10.Name = "columnHeaderCell10";
      this.columnHeaderCell10.Size = new System.Drawing.Size(102, 22);
      cellStyle28.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle28.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle28.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell10.Style = cellStyle28;
      this.columnHeaderCell10.TabIndex = 36;
      this.columnHeaderCell10.Value = "受領日";
      // 
      // columnHeaderCell3
      // 
      this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell3.Location = new System.Drawing.Point(1669, 0);
      this.columnHeaderCell3.Name = "columnHeaderCell3";
      this.columnHeaderCell3.Size = new System.Drawing.Size(92, 22);
      cellStyle29.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle29.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle29.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell3.Style = cellStyle29;
      this.columnHeaderCell3.TabIndex = 32;
      this.columnHeaderCell3.Value = "金額1";
      // 
      // columnHeaderCell12
      // 
      this.columnHeaderCell12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell12.Location = new System.Drawing.Point(1761, 0);
      this.columnHeaderCell12.Name = "columnHeaderCell12";
      this.columnHeaderCell12.Size = new System.Drawing.Size(92, 22);
      cellStyle30.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle30.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle30.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle30.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell12.Style = cellStyle30;
      this.columnHeaderCell12.TabIndex = 37;
      this.columnHeaderCell12.Value = "金額2";
      // 
      // columnHeaderCell13
      // 
      this.columnHeaderCell13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell13.Location = new System.Drawing.Point(1853, 0);
      this.columnHeaderCell13.Name = "columnHeaderCell13";
      this.columnHeaderCell13.Size = new System.Drawing.Size(92, 22);
      cellStyle31.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle31.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle31.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle31.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell13.Style = cellStyle31;
      this.columnHeaderCell13.TabIndex = 38;
      this.columnHeaderCell13.Value = "金額3";
      // 
      // columnHeaderCell14
      // 
      this.columnHeaderCell14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell14.Location = new System.Drawing.Point(1945, 0);
      this.columnHeaderCell14.Name = "columnHeaderCell14";
      this.columnHeaderCell14.Size = new System.Drawing.Size(92, 22);
      cellStyle32.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle32.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle32.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle32.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell14.Style = cellStyle32;
      this.columnHeaderCell14.TabIndex = 39;
      this.columnHeaderCell14.Value = "金額4";
      // 
      // columnHeaderCell15
      // 
      this.columnHeaderCell15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell15.Location = new System.Drawing.Point(2037, 0);
      this.columnHeaderCell15.Name = "columnHeaderCell15";
      this.columnHeaderCell15.Size = new System.Drawing.Size(92, 22);
      cellStyle33.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle33.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle33.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle33.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell15.Style = cellStyle33;
      this.columnHeaderCell15.TabIndex = 40;
      this.columnHeaderCell15.Value = "金額5";
      // 
      // columnHeaderCell17
      // 
      this.columnHeaderCell17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell17.Location = new System.Drawing.Point(2129, 0);
      this.columnHeaderCell17.Name = "columnHeaderCell17";
      this.columnHeaderCell17.Size = new System.Drawing.Size(92, 22);
      cellStyle34.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle34.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle34.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle34.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell17.Style = cellStyle34;
      this.columnHeaderCell17.TabIndex = 41;
      this.columnHeaderCell17.Value = "合計金額";
      // 
      // columnHeaderCell19
      // 
      this.columnHeaderCell19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell19.Location = new System.Drawing.Point(2221, 0);
      this.columnHeaderCell19.Name = "columnHeaderCell19";
      this.columnHeaderCell19.Size = new System.Drawing.Size(251, 22);
      cellStyle35.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle35.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle35.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell19.Style = cellStyle35;
      this.columnHeaderCell19.TabIndex = 42;
      this.columnHeaderCell19.Value = "備考";
      // 
      // columnHeaderCell20
      // 
      this.columnHeaderCell20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell20.Location = new System.Drawing.Point(2472, 0);
      this.columnHeaderCell20.Name = "columnHeaderCell20";
      this.columnHeaderCell20.Size = new System.Drawing.Size(114, 22);
      cellStyle36.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle36.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle36.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle36.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell20.Style = cellStyle36;
      this.columnHeaderCell20.TabIndex = 43;
      this.columnHeaderCell20.Value = "解像度水平方向";
      // 
      // columnHeaderCell22
      // 
      this.columnHeaderCell22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell22.Location = new System.Drawing.Point(2586, 0);
      this.columnHeaderCell22.Name = "columnHeaderCell22";
      this.columnHeaderCell22.Size = new System.Drawing.Size(114, 22);
      cellStyle37.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle37.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle37.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle37.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell22.Style = cellStyle37;
      this.columnHeaderCell22.TabIndex = 44;
      this.columnHeaderCell22.Value = "解像度垂直方向";
      // 
      // columnHeaderCell23
      // 
      this.columnHeaderCell23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell23.Location = new System.Drawing.Point(2700, 0);
      this.columnHeaderCell23.Name = "columnHeaderCell23";
      this.columnHeaderCell23.Size = new System.Drawing.Size(114, 22);
      cellStyle40.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle40.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle40.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle40.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell23.Style = cellStyle40;
      this.columnHeaderCell23.TabIndex = 45;
      this.columnHeaderCell23.Value = "画素数";
      // 
      // columnHeaderCell24
      // 
      this.columnHeaderCell24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell24.Location = new System.Drawing.Point(2814, 0);
      this.columnHeaderCell24.Name = "columnHeaderCell24";
      this.columnHeaderCell24.Size = new System.Drawing.Size(114, 22);
      cellStyle41.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle41.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle41.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle41.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell24.Style = cellStyle41;
      this.columnHeaderCell24.TabIndex = 46;
      this.columnHeaderCell24.Value = "画素数幅";
      // 
      // columnHeaderCell25
      // 
      this.columnHeaderCell25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell25.Location = new System.Drawing.Point(2928, 0);
      this.columnHeaderCell25.Name = "columnHeaderCell25";
      this.columnHeaderCell25.Size = new System.Drawing.Size(114, 22);
      cellStyle43.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle43.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle43.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle43.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell25.Style = cellStyle43;
      this.columnHeaderCell25.TabIndex = 47;
      this.columnHeaderCell25.Value = "画素数高さ";
      // 
      // columnHeaderCell26
      // 
      this.columnHeaderCell26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell26.Location = new System.Drawing.Point(3042, 0);
      this.columnHeaderCell26.Name = "columnHeaderCell26";
      this.columnHeaderCell26.Size = new System.Drawing.Size(114, 22);
      cellStyle44.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle44.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle44.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle44.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell26.Style = cellStyle44;
      this.columnHeaderCell26.TabIndex = 48;
      this.columnHeaderCell26.Value = "階調";
      // 
      // columnHeaderCell27
      // 
      this.columnHeaderCell27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell27.Location = new System.Drawing.Point(3156, 0);
      this.columnHeaderCell27.Name = "columnHeaderCell27";
      this.columnHeaderCell27.Size = new System.Drawing.Size(100, 22);
      cellStyle45.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle45.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle45.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle45.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell27.Style = cellStyle45;
      this.columnHeaderCell27.TabIndex = 49;
      this.columnHeaderCell27.Value = "大きさ";
      // 
      // columnHeaderCell28
      // 
      this.columnHeaderCell28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell28.Location = new System.Drawing.Point(3256, 0);
      this.columnHeaderCell28.Name = "columnHeaderCell28";
      this.columnHeaderCell28.Size = new System.Drawing.Size(114, 22);
      cellStyle51.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle51.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle51.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle51.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell28.Style = cellStyle51;
      this.columnHeaderCell28.TabIndex = 50;
      this.columnHeaderCell28.Value = "大きさ幅";
      // 
      // columnHeaderCell29
      // 
      this.columnHeaderCell29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell29.Location = new System.Drawing.Point(3370, 0);
      this.columnHeaderCell29.Name = "columnHeaderCell29";
      this.columnHeaderCell29.Size = new System.Drawing.Size(114, 22);
      cellStyle54.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle54.DisabledBackColor = System.Drawing.Color.AliceBlue;
      cellStyle54.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle54.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell29.Style = cellStyle54;
      this.columnHeaderCell29.TabIndex = 51;
      this.columnHeaderCell29.Value = "大きさ高さ";
      // 
      // columnHeaderCell31
      // 
      this.columnHeaderCell31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.columnHeaderCell31.Location = new System.Drawing.Point(58, 0);
      this.columnHeaderCell31.Name = "columnHeaderCell31";
      this.columnHeaderCell31.Size = new System.Drawing.Size(37, 22);
      cellStyle58.BackColor = System.Drawing.Color.AliceBlue;
      cellStyle58.DisabledForeColor = System.Drawing.Color.AliceBlue;
      cellStyle58.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.columnHeaderCell31.Style = cellStyle58;
      this.columnHeaderCell31.TabIndex = 53;
      this.columnHeaderCell31.Value = "枝番";
      // 
      // labelCellTorihikiYMD
      // 
      this.labelCellTorihikiYMD.DataField = "TorihikiYMDDspStyle";
      this.labelCellTorihikiYMD.Location = new System.Drawing.Point(1465, 0);
      this.labelCellTorihikiYMD.Name = "labelCellTorihikiYMD";
      this.labelCellTorihikiYMD.Size = new System.Drawing.Size(102, 22);
      this.labelCellTorihikiYMD.TabIndex = 13;
      // 
      // labelCellupload_date
      // 
      this.labelCellupload_date.DataField = "upload_date";
      this.labelCellupload_date.Location = new System.Drawing.Point(814, 0);
      this.labelCellupload_date.Name = "labelCellupload_date";
      this.labelCellupload_date.Size = new System.Drawing.Size(151, 22);
      cellStyle62.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle62.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
      this.labelCellupload_date.Style = cellStyle62;
      this.labelCellupload_date.TabIndex = 8;
      // 
      // labelCellFileNo
      // 
      this.labelCellFileNo.DataField = "FileNo";
      this.labelCellFileNo.Location = new System.Drawing.Point(0, 0);
      this.labelCellFileNo.Name = "labelCellFileNo";
      this.labelCellFileNo.Size = new System.Drawing.Size(29, 22);
      cellStyle64.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle64.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle64.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellFileNo.Style = cellStyle64;
      this.labelCellFileNo.TabIndex = 0;
      // 
      // labelCellupload_UserName
      // 
      this.labelCellupload_UserName.DataField = "upload_UserName";
      this.labelCellupload_UserName.Location = new System.Drawing.Point(965, 0);
      this.labelCellupload_UserName.Name = "labelCellupload_UserName";
      this.labelCellupload_UserName.Size = new System.Drawing.Size(106, 22);
      cellStyle65.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle65.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      this.labelCellupload_UserName.Style = cellStyle65;
      this.labelCellupload_UserName.TabIndex = 9;
      // 
      // labelCellID
      // 
      this.labelCellID.DataField = "JournalID";
      this.labelCellID.Location = new System.Drawing.Point(3484, 0);
      this.labelCellID.Name = "labelCellID";
      this.labelCellID.Size = new System.Drawing.Size(73, 22);
      cellStyle66.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle66.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      this.labelCellID.Style = cellStyle66;
      this.labelCellID.TabIndex = 53;
      this.labelCellID.Visible = false;
      // 
      // labelCellFileName
      // 
      this.labelCellFileName.DataField = "FileName";
      this.labelCellFileName.Location = new System.Drawing.Point(463, 0);
      this.labelCellFileName.Name = "labelCellFileName";
      this.labelCellFileName.Size = new System.Drawing.Size(251, 22);
      cellStyle67.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle67.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      this.labelCellFileName.Style = cellStyle67;
      this.labelCellFileName.TabIndex = 6;
      // 
      // labelCellMny1
      // 
      this.labelCellMny1.DataField = "Mny1";
      this.labelCellMny1.Location = new System.Drawing.Point(1669, 0);
      this.labelCellMny1.Name = "labelCellMny1";
      this.labelCellMny1.Size = new System.Drawing.Size(92, 22);
      cellStyle68.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle68.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle68.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellMny1.Style = cellStyle68;
      this.labelCellMny1.TabIndex = 15;
      // 
      // labelCellEditNo
      // 
      this.labelCellEditNo.DataField = "EditNo";
      this.labelCellEditNo.Location = new System.Drawing.Point(29, 0);
      this.labelCellEditNo.Name = "labelCellEditNo";
      this.labelCellEditNo.Size = new System.Drawing.Size(29, 22);
      cellStyle69.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle69.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle69.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellEditNo.Style = cellStyle69;
      this.labelCellEditNo.TabIndex = 1;
      // 
      // labelCellFileSize
      // 
      this.labelCellFileSize.DataField = "FileSize";
      this.labelCellFileSize.Location = new System.Drawing.Point(714, 0);
      this.labelCellFileSize.Name = "labelCellFileSize";
      this.labelCellFileSize.Size = new System.Drawing.Size(100, 22);
      cellStyle70.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      cellStyle70.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle70.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellFileSize.Style = cellStyle70;
      this.labelCellFileSize.TabIndex = 7;
      // 
      // labelCellPayeeName
      // 
      this.labelCellPayeeName.DataField = "PayeeName";
      this.labelCellPayeeName.Location = new System.Drawing.Point(1138, 0);
      this.labelCellPayeeName.Name = "labelCellPayeeName";
      this.labelCellPayeeName.Size = new System.Drawing.Size(216, 22);
      cellStyle71.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle71.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      this.labelCellPayeeName.Style = cellStyle71;
      this.labelCellPayeeName.TabIndex = 11;
      // 
      // labelCellPayeeInpID
      // 
      this.labelCellPayeeInpID.DataField = "PayeeInpID";
      this.labelCellPayeeInpID.Location = new System.Drawing.Point(1071, 0);
      this.labelCellPayeeInpID.Name = "labelCellPayeeInpID";
      this.labelCellPayeeInpID.Size = new System.Drawing.Size(67, 22);
      cellStyle72.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle72.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellPayeeInpID.Style = cellStyle72;
      this.labelCellPayeeInpID.TabIndex = 10;
      // 
      // labelCellInvoiceNo
      // 
      this.labelCellInvoiceNo.DataField = "InvoiceNo";
      this.labelCellInvoiceNo.Location = new System.Drawing.Point(1354, 0);
      this.labelCellInvoiceNo.Name = "labelCellInvoiceNo";
      this.labelCellInvoiceNo.Size = new System.Drawing.Size(111, 22);
      cellStyle73.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      cellStyle73.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle73.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellInvoiceNo.Style = cellStyle73;
      this.labelCellInvoiceNo.TabIndex = 12;
      // 
      // labelCellJyuryoYMD
      // 
      this.labelCellJyuryoYMD.DataField = "JyuryoYMDDspStyle";
      this.labelCellJyuryoYMD.Location = new System.Drawing.Point(1567, 0);
      this.labelCellJyuryoYMD.Name = "labelCellJyuryoYMD";
      this.labelCellJyuryoYMD.Size = new System.Drawing.Size(102, 22);
      this.labelCellJyuryoYMD.TabIndex = 14;
      // 
      // labelCellMny2
      // 
      this.labelCellMny2.DataField = "Mny2";
      this.labelCellMny2.Location = new System.Drawing.Point(1761, 0);
      this.labelCellMny2.Name = "labelCellMny2";
      this.labelCellMny2.Size = new System.Drawing.Size(92, 22);
      cellStyle74.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle74.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle74.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellMny2.Style = cellStyle74;
      this.labelCellMny2.TabIndex = 16;
      // 
      // labelCellMny3
      // 
      this.labelCellMny3.DataField = "Mny3";
      this.labelCellMny3.Location = new System.Drawing.Point(1853, 0);
      this.labelCellMny3.Name = "labelCellMny3";
      this.labelCellMny3.Size = new System.Drawing.Size(92, 22);
      cellStyle75.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle75.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle75.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellMny3.Style = cellStyle75;
      this.labelCellMny3.TabIndex = 17;
      // 
      // labelCellMny4
      // 
      this.labelCellMny4.DataField = "Mny4";
      this.labelCellMny4.Location = new System.Drawing.Point(1945, 0);
      this.labelCellMny4.Name = "labelCellMny4";
      this.labelCellMny4.Size = new System.Drawing.Size(92, 22);
      cellStyle76.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle76.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle76.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellMny4.Style = cellStyle76;
      this.labelCellMny4.TabIndex = 18;
      // 
      // labelCellMny5
      // 
      this.labelCellMny5.DataField = "Mny5";
      this.labelCellMny5.Location = new System.Drawing.Point(2037, 0);
      this.labelCellMny5.Name = "labelCellMny5";
      this.labelCellMny5.Size = new System.Drawing.Size(92, 22);
      cellStyle77.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle77.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle77.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellMny5.Style = cellStyle77;
      this.labelCellMny5.TabIndex = 19;
      // 
      // labelCellMnyTotal
      // 
      this.labelCellMnyTotal.DataField = "MnyTotal";
      this.labelCellMnyTotal.Location = new System.Drawing.Point(2129, 0);
      this.labelCellMnyTotal.Name = "labelCellMnyTotal";
      this.labelCellMnyTotal.Size = new System.Drawing.Size(92, 22);
      cellStyle78.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle78.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle78.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellMnyTotal.Style = cellStyle78;
      this.labelCellMnyTotal.TabIndex = 20;
      // 
      // labelCellBiko
      // 
      this.labelCellBiko.DataField = "Biko";
      this.labelCellBiko.Location = new System.Drawing.Point(2221, 0);
      this.labelCellBiko.Name = "labelCellBiko";
      this.labelCellBiko.Size = new System.Drawing.Size(251, 22);
      cellStyle79.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle79.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      this.labelCellBiko.Style = cellStyle79;
      this.labelCellBiko.TabIndex = 21;
      // 
      // labelCellHorizontalResolution
      // 
      this.labelCellHorizontalResolution.DataField = "HorizontalResolution";
      this.labelCellHorizontalResolution.Location = new System.Drawing.Point(2472, 0);
      this.labelCellHorizontalResolution.Name = "labelCellHorizontalResolution";
      this.labelCellHorizontalResolution.Size = new System.Drawing.Size(114, 22);
      cellStyle80.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle80.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle80.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellHorizontalResolution.Style = cellStyle80;
      this.labelCellHorizontalResolution.TabIndex = 22;
      // 
      // labelCellVerticalResolution
      // 
      this.labelCellVerticalResolution.DataField = "VerticalResolution";
      this.labelCellVerticalResolution.Location = new System.Drawing.Point(2586, 0);
      this.labelCellVerticalResolution.Name = "labelCellVerticalResolution";
      this.labelCellVerticalResolution.Size = new System.Drawing.Size(114, 22);
      cellStyle81.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle81.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle81.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellVerticalResolution.Style = cellStyle81;
      this.labelCellVerticalResolution.TabIndex = 23;
      // 
      // labelCellpixel
      // 
      this.labelCellpixel.DataField = "pixel";
      this.labelCellpixel.Location = new System.Drawing.Point(2700, 0);
      this.labelCellpixel.Name = "labelCellpixel";
      this.labelCellpixel.Size = new System.Drawing.Size(114, 22);
      cellStyle82.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle82.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle82.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellpixel.Style = cellStyle82;
      this.labelCellpixel.TabIndex = 24;
      // 
      // labelCellpixelWidth
      // 
      this.labelCellpixelWidth.DataField = "pixelWidth";
      this.labelCellpixelWidth.Location = new System.Drawing.Point(2814, 0);
      this.labelCellpixelWidth.Name = "labelCellpixelWidth";
      this.labelCellpixelWidth.Size = new System.Drawing.Size(114, 22);
      cellStyle83.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle83.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle83.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellpixelWidth.Style = cellStyle83;
      this.labelCellpixelWidth.TabIndex = 25;
      // 
      // labelCellpixelHeight
      // 
      this.labelCellpixelHeight.DataField = "pixelHeight";
      this.labelCellpixelHeight.Location = new System.Drawing.Point(2928, 0);
      this.labelCellpixelHeight.Name = "labelCellpixelHeight";
      this.labelCellpixelHeight.Size = new System.Drawing.Size(114, 22);
      cellStyle84.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle84.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle84.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellpixelHeight.Style = cellStyle84;
      this.labelCellpixelHeight.TabIndex = 26;
      // 
      // labelCellKaityo
      // 
      this.labelCellKaityo.DataField = "Kaityo";
      this.labelCellKaityo.Location = new System.Drawing.Point(3042, 0);
      this.labelCellKaityo.Name = "labelCellKaityo";
      this.labelCellKaityo.Size = new System.Drawing.Size(114, 22);
      cellStyle85.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle85.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle85.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellKaityo.Style = cellStyle85;
      this.labelCellKaityo.TabIndex = 27;
      // 
      // labelCellSizeWide
      // 
      this.labelCellSizeWide.DataField = "SizeWide";
      this.labelCellSizeWide.Location = new System.Drawing.Point(3256, 0);
      this.labelCellSizeWide.Name = "labelCellSizeWide";
      this.labelCellSizeWide.Size = new System.Drawing.Size(114, 22);
      cellStyle86.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle86.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle86.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellSizeWide.Style = cellStyle86;
      this.labelCellSizeWide.TabIndex = 29;
      // 
      // labelCellSizeHeight
      // 
      this.labelCellSizeHeight.DataField = "SizeHeight";
      this.labelCellSizeHeight.Location = new System.Drawing.Point(3370, 0);
      this.labelCellSizeHeight.Name = "labelCellSizeHeight";
      this.labelCellSizeHeight.Size = new System.Drawing.Size(114, 22);
      cellStyle87.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle87.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle87.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellSizeHeight.Style = cellStyle87;
      this.labelCellSizeHeight.TabIndex = 30;
      // 
      // labelCellEditStateName
      // 
      this.labelCellEditStateName.DataField = "EditStateName";
      this.labelCellEditStateName.Location = new System.Drawing.Point(95, 0);
      this.labelCellEditStateName.Name = "labelCellEditStateName";
      this.labelCellEditStateName.Size = new System.Drawing.Size(106, 22);
      cellStyle88.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle88.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      this.labelCellEditStateName.Style = cellStyle88;
      this.labelCellEditStateName.TabIndex = 2;
      // 
      // comboBoxCellKubun
      // 
      this.comboBoxCellKubun.DataField = "Kubun";
      this.comboBoxCellKubun.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
      this.comboBoxCellKubun.Location = new System.Drawing.Point(261, 0);
      this.comboBoxCellKubun.Name = "comboBoxCellKubun";
      this.comboBoxCellKubun.ReadOnly = true;
      this.comboBoxCellKubun.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
      this.comboBoxCellKubun.Size = new System.Drawing.Size(101, 22);
      cellStyle90.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.comboBoxCellKubun.Style = cellStyle90;
      this.comboBoxCellKubun.TabIndex = 4;
      // 
      // comboBoxCelldocumentKind
      // 
      this.comboBoxCelldocumentKind.DataField = "documentKind";
      this.comboBoxCelldocumentKind.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
      this.comboBoxCelldocumentKind.Location = new System.Drawing.Point(362, 0);
      this.comboBoxCelldocumentKind.Name = "comboBoxCelldocumentKind";
      this.comboBoxCelldocumentKind.ReadOnly = true;
      this.comboBoxCelldocumentKind.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
      this.comboBoxCelldocumentKind.Size = new System.Drawing.Size(101, 22);
      cellStyle92.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.comboBoxCelldocumentKind.Style = cellStyle92;
      this.comboBoxCelldocumentKind.TabIndex = 5;
      // 
      // comboBoxCellSize
      // 
      this.comboBoxCellSize.DataField = "Size";
      this.comboBoxCellSize.DisplayMember = "Size";
      this.comboBoxCellSize.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
      this.comboBoxCellSize.Location = new System.Drawing.Point(3156, 0);
      this.comboBoxCellSize.Name = "comboBoxCellSize";
      this.comboBoxCellSize.ReadOnly = true;
      this.comboBoxCellSize.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
      this.comboBoxCellSize.Size = new System.Drawing.Size(100, 22);
      cellStyle94.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.comboBoxCellSize.Style = cellStyle94;
      this.comboBoxCellSize.TabIndex = 28;
      // 
      // imageCellSavecheckSW
      // 
      this.imageCellSavecheckSW.Location = new System.Drawing.Point(201, 0);
      this.imageCellSavecheckSW.Name = "imageCellSavecheckSW";
      this.imageCellSavecheckSW.Size = new System.Drawing.Size(60, 22);
      this.imageCellSavecheckSW.TabIndex = 54;
      // 
      // labelCellBranchNo
      // 
      this.labelCellBranchNo.DataField = "BranchNo";
      this.labelCellBranchNo.Location = new System.Drawing.Point(58, 0);
      this.labelCellBranchNo.Name = "labelCellBranchNo";
      this.labelCellBranchNo.Size = new System.Drawing.Size(37, 22);
      cellStyle98.ImeMode = System.Windows.Forms.ImeMode.Off;
      cellStyle98.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      cellStyle98.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
      this.labelCellBranchNo.Style = cellStyle98;
      this.labelCellBranchNo.TabIndex = 55;
      // 
      // Template
      // 
      this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
      cellStyle99.BackColor = System.Drawing.Color.Transparent;
      cellStyle99.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.FromBackColor, GrapeCity.Win.MultiRow.GradientDirection.LeftToRight);
      border11.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Silver);
      cellStyle99.Border = border11;
      cellStyle99.DisabledBackColor = System.Drawing.SystemColors.Control;
      cellStyle99.DisabledForeColor = System.Drawing.SystemColors.GrayText;
      cellStyle99.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      cellStyle99.ForeColor = System.Drawing.SystemColors.WindowText;
      cellStyle99.Format = "";
      cellStyle99.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.LeftToRight;
      cellStyle99.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.FromBackColor;
      cellStyle99.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
      cellStyle99.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      cellStyle99.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.ByPage;
      cellStyle99.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.ForceFit;
      cellStyle99.Margin = new System.Windows.Forms.Padding(0);
      cellStyle99.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
      cellStyle99.Padding = new System.Windows.Forms.Padding(0);
      cellStyle99.PatternColor = System.Drawing.SystemColors.WindowText;
      cellStyle99.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
      cellStyle99.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      cellStyle99.SelectionForeColor = System.Drawing.Color.Black;
      cellStyle99.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.None;
      cellStyle99.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
      cellStyle99.TextAngle = 0F;
      cellStyle99.TextEffect = GrapeCity.Win.MultiRow.TextEffect.None;
      cellStyle99.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
      cellStyle99.TextIndent = 0;
      cellStyle99.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
      cellStyle99.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
      cellStyle99.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
      this.DefaultCellStyle = cellStyle99;
      this.Height = 44;
      this.Width = 3484;

    }

    #endregion
  }
}
