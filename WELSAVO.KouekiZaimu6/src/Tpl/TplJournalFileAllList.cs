/*
 * Defines a GrapeCity MultiRow template for a list of journal files: one 22-pixel data row under a
 * single column-header section. The constructor runs InitializeComponent, which creates every
 * header and row cell, places it by X position and width, and binds most row cells to source
 * columns through DataField. Captions sit only in header cells, and the row cells under them carry
 * the values.
 */
#pragma warning disable 1591

namespace WELSAVO.KouekiZaimu6.Tpl {
    /// <summary>
    /// Row template for the journal file list. The template height of 44 is the 22-pixel header
    /// section plus the 22-pixel row.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class TplJournalFileAllList : GrapeCity.Win.MultiRow.Template {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before any cell field is read, since the fields stay null
        /// until it assigns them.
        /// </summary>
        public TplJournalFileAllList() {
            InitializeComponent();
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を表示します。それ以外の場合は false を表示します。</param>
        protected override void Dispose(bool disposing) {
            // components stays null unless the designer adds one, so it is checked before it is
            // disposed.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Called whether or not disposing is true, so the base template always gets to release
            // its own resources.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナー で生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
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
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell31 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell32 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell21 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell11 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell8 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell9 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell10 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell12 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell18 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell16 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell13 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.labelCellFileNo = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellFileName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellEditNo = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellFileSize = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellPayeeName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellPayeeInpID = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellInvoiceNo = new GrapeCity.Win.MultiRow.LabelCell();
            this.comboBoxCellKubun = new GrapeCity.Win.MultiRow.ComboBoxCell();
            this.comboBoxCelldocumentKind = new GrapeCity.Win.MultiRow.ComboBoxCell();
            this.labelCellSlipDate = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellSlipID = new GrapeCity.Win.MultiRow.LabelCell();
            this.checkBoxCellSelected = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.rowHeaderCell = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.labelCellTorihikiYMD = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellJyuryoYMD = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellupload_date = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellupload_UserName = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellupload_LoginUserID = new GrapeCity.Win.MultiRow.LabelCell();
            this.comboBoxCellSeg = new GrapeCity.Win.MultiRow.ComboBoxCell();
            this.imageCellSavecheckSW = new GrapeCity.Win.MultiRow.ImageCell();
            this.labelCell1 = new GrapeCity.Win.MultiRow.LabelCell();
            this.labelCellJournalID = new GrapeCity.Win.MultiRow.LabelCell();

            this.Row.Cells.AddRange(new GrapeCity.Win.MultiRow.Cell[] {
            this.labelCellSlipDate,
            this.labelCellSlipID,
            this.labelCellFileNo,
            this.labelCellEditNo,
            this.labelCellFileName,
            this.labelCellFileSize,
            this.comboBoxCellKubun,
            this.comboBoxCelldocumentKind,
            this.labelCellPayeeInpID,
            this.labelCellPayeeName,
            this.labelCellInvoiceNo,
            this.labelCellID,
            this.checkBoxCellSelected,
            this.rowHeaderCell,
            this.labelCellTorihikiYMD,
            this.labelCellJyuryoYMD,
            this.labelCellupload_date,
            this.labelCellupload_UserName,
            this.labelCellupload_LoginUserID,
            this.comboBoxCellSeg,
            this.imageCellSavecheckSW,
            this.labelCell1,
            this.labelCellJournalID});
            cellStyle1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.Row.DefaultCellStyle = cellStyle1;
            this.Row.Height = 22;
            this.Row.Width = 1886;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.AddRange(new GrapeCity.Win.MultiRow.Cell[] {
            this.columnHeaderCell31,
            this.columnHeaderCell32,
            this.columnHeaderCell4,
            this.columnHeaderCell5,
            this.columnHeaderCell21,
            this.columnHeaderCell7,
            this.columnHeaderCell2,
            this.columnHeaderCell11,
            this.columnHeaderCell8,
            this.columnHeaderCell9,
            this.columnHeaderCell1,
            this.columnHeaderCell3,
            this.columnHeaderCell10,
            this.columnHeaderCell12,
            this.columnHeaderCell18,
            this.columnHeaderCell16,
            this.columnHeaderCell6,
            this.columnHeaderCell13});
            cellStyle2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderSection1.DefaultCellStyle = cellStyle2;
            this.columnHeaderSection1.Height = 22;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 1886;
            this.columnHeaderCell31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell31.Location = new System.Drawing.Point(834, 0);
            this.columnHeaderCell31.Name = "columnHeaderCell31";
            this.columnHeaderCell31.Size = new System.Drawing.Size(60, 22);
            cellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle3.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell31.Style = cellStyle3;
            this.columnHeaderCell31.TabIndex = 53;
            this.columnHeaderCell31.Value = "伝票日付";
            this.columnHeaderCell32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell32.Location = new System.Drawing.Point(894, 0);
            this.columnHeaderCell32.Name = "columnHeaderCell32";
            this.columnHeaderCell32.Size = new System.Drawing.Size(74, 22);
            cellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle4.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell32.Style = cellStyle4;
            this.columnHeaderCell32.TabIndex = 54;
            this.columnHeaderCell32.Value = "伝票番号";
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(968, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.Size = new System.Drawing.Size(29, 22);
            cellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle5.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell4.Style = cellStyle5;
            this.columnHeaderCell4.TabIndex = 2;
            this.columnHeaderCell4.Value = "No";
            this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell5.Location = new System.Drawing.Point(997, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.Size = new System.Drawing.Size(29, 22);
            cellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle6.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell5.Style = cellStyle6;
            this.columnHeaderCell5.TabIndex = 33;
            this.columnHeaderCell5.Value = "版";
            this.columnHeaderCell21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell21.Location = new System.Drawing.Point(51, 0);
            this.columnHeaderCell21.Name = "columnHeaderCell21";
            this.columnHeaderCell21.Size = new System.Drawing.Size(287, 22);
            this.columnHeaderCell21.SortCellName = "labelCellFileName";
            this.columnHeaderCell21.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle7.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell21.Style = cellStyle7;
            this.columnHeaderCell21.TabIndex = 31;
            this.columnHeaderCell21.Value = "ファイル名";
            this.columnHeaderCell7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell7.Location = new System.Drawing.Point(338, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.Size = new System.Drawing.Size(106, 22);
            this.columnHeaderCell7.SortCellName = "labelCellFileSize";
            this.columnHeaderCell7.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle8.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell7.Style = cellStyle8;
            this.columnHeaderCell7.TabIndex = 34;
            this.columnHeaderCell7.Value = "ファイルサイズ";
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.Location = new System.Drawing.Point(1086, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new System.Drawing.Size(101, 22);
            cellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle9.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell2.Style = cellStyle9;
            this.columnHeaderCell2.TabIndex = 18;
            this.columnHeaderCell2.Value = "区分";
            this.columnHeaderCell11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell11.Location = new System.Drawing.Point(1187, 0);
            this.columnHeaderCell11.Name = "columnHeaderCell11";
            this.columnHeaderCell11.Size = new System.Drawing.Size(101, 22);
            cellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle10.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell11.Style = cellStyle10;
            this.columnHeaderCell11.TabIndex = 10;
            this.columnHeaderCell11.Value = "書類区分";
            this.columnHeaderCell8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell8.Location = new System.Drawing.Point(1288, 0);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.Size = new System.Drawing.Size(283, 22);
            cellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle11.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell8.Style = cellStyle11;
            this.columnHeaderCell8.TabIndex = 23;
            this.columnHeaderCell8.Value = "支払先";
            this.columnHeaderCell9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell9.Location = new System.Drawing.Point(1571, 0);
            this.columnHeaderCell9.Name = "columnHeaderCell9";
            this.columnHeaderCell9.Size = new System.Drawing.Size(111, 22);
            cellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle12.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell9.Style = cellStyle12;
            this.columnHeaderCell9.TabIndex = 35;
            this.columnHeaderCell9.Value = "登録番号";
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(16, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new System.Drawing.Size(35, 22);
            cellStyle13.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle13.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell1.Style = cellStyle13;
            this.columnHeaderCell1.TabIndex = 56;
            this.columnHeaderCell1.Value = "選択";
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new System.Drawing.Size(16, 22);
            cellStyle14.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle14.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle14.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell3.Style = cellStyle14;
            this.columnHeaderCell3.TabIndex = 57;
            this.columnHeaderCell10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell10.Location = new System.Drawing.Point(1682, 0);
            this.columnHeaderCell10.Name = "columnHeaderCell10";
            this.columnHeaderCell10.Size = new System.Drawing.Size(102, 22);
            cellStyle15.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle15.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell10.Style = cellStyle15;
            this.columnHeaderCell10.TabIndex = 58;
            this.columnHeaderCell10.Value = "取引日";
            this.columnHeaderCell12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell12.Location = new System.Drawing.Point(1784, 0);
            this.columnHeaderCell12.Name = "columnHeaderCell12";
            this.columnHeaderCell12.Size = new System.Drawing.Size(102, 22);
            cellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle16.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell12.Style = cellStyle16;
            this.columnHeaderCell12.TabIndex = 59;
            this.columnHeaderCell12.Value = "受領日";
            this.columnHeaderCell18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell18.Location = new System.Drawing.Point(444, 0);
            this.columnHeaderCell18.Name = "columnHeaderCell18";
            this.columnHeaderCell18.Size = new System.Drawing.Size(151, 22);
            this.columnHeaderCell18.SortCellName = "labelCellupload_date";
            this.columnHeaderCell18.SortMode = GrapeCity.Win.MultiRow.SortMode.NotSortable;
            cellStyle17.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle17.DisabledBackColor = System.Drawing.Color.AliceBlue;
            cellStyle17.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle17.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell18.Style = cellStyle17;
            this.columnHeaderCell18.TabIndex = 60;
            this.columnHeaderCell18.Value = "アップロード日時";
            this.columnHeaderCell16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell16.Location = new System.Drawing.Point(595, 0);
            this.columnHeaderCell16.Name = "columnHeaderCell16";
            this.columnHeaderCell16.Size = new System.Drawing.Size(106, 22);
            cellStyle18.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle18.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle18.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell16.Style = cellStyle18;
            this.columnHeaderCell16.TabIndex = 61;
            this.columnHeaderCell16.Value = "登録者";
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.Location = new System.Drawing.Point(701, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new System.Drawing.Size(133, 22);
            cellStyle19.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle19.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle19.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell6.Style = cellStyle19;
            this.columnHeaderCell6.TabIndex = 62;
            this.columnHeaderCell6.Value = "事業区分";
            this.columnHeaderCell13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell13.Location = new System.Drawing.Point(1026, 0);
            this.columnHeaderCell13.Name = "columnHeaderCell13";
            this.columnHeaderCell13.Size = new System.Drawing.Size(60, 22);
            cellStyle20.BackColor = System.Drawing.Color.AliceBlue;
            cellStyle20.DisabledForeColor = System.Drawing.Color.AliceBlue;
            cellStyle20.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.columnHeaderCell13.Style = cellStyle20;
            this.columnHeaderCell13.TabIndex = 63;
            this.columnHeaderCell13.Value = "保存要件";
            this.labelCellFileNo.DataField = "FileNo";
            this.labelCellFileNo.Location = new System.Drawing.Point(968, 0);
            this.labelCellFileNo.Name = "labelCellFileNo";
            this.labelCellFileNo.Size = new System.Drawing.Size(29, 22);
            cellStyle21.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle21.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.labelCellFileNo.Style = cellStyle21;
            this.labelCellFileNo.TabIndex = 0;
            this.labelCellID.DataField = "id";
            this.labelCellID.Location = new System.Drawing.Point(1886, 0);
            this.labelCellID.Name = "labelCellID";
            this.labelCellID.Size = new System.Drawing.Size(73, 22);
            cellStyle22.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle22.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellID.Style = cellStyle22;
            this.labelCellID.TabIndex = 53;
            this.labelCellID.Visible = false;
            this.labelCellFileName.DataField = "FileName";
            this.labelCellFileName.Location = new System.Drawing.Point(51, 0);
            this.labelCellFileName.Name = "labelCellFileName";
            this.labelCellFileName.Size = new System.Drawing.Size(287, 22);
            cellStyle23.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle23.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellFileName.Style = cellStyle23;
            this.labelCellFileName.TabIndex = 6;
            this.labelCellEditNo.DataField = "EditNo";
            this.labelCellEditNo.Location = new System.Drawing.Point(997, 0);
            this.labelCellEditNo.Name = "labelCellEditNo";
            this.labelCellEditNo.Size = new System.Drawing.Size(29, 22);
            cellStyle24.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle24.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.labelCellEditNo.Style = cellStyle24;
            this.labelCellEditNo.TabIndex = 1;
            this.labelCellFileSize.DataField = "FileSize";
            this.labelCellFileSize.Location = new System.Drawing.Point(338, 0);
            this.labelCellFileSize.Name = "labelCellFileSize";
            this.labelCellFileSize.Size = new System.Drawing.Size(106, 22);
            cellStyle25.Format = "#,###";
            cellStyle25.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            cellStyle25.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.labelCellFileSize.Style = cellStyle25;
            this.labelCellFileSize.TabIndex = 7;
            this.labelCellPayeeName.DataField = "PayeeName";
            this.labelCellPayeeName.Location = new System.Drawing.Point(1355, 0);
            this.labelCellPayeeName.Name = "labelCellPayeeName";
            this.labelCellPayeeName.Size = new System.Drawing.Size(216, 22);
            cellStyle26.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle26.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellPayeeName.Style = cellStyle26;
            this.labelCellPayeeName.TabIndex = 11;
            this.labelCellPayeeInpID.DataField = "PayeeInpID";
            this.labelCellPayeeInpID.Location = new System.Drawing.Point(1288, 0);
            this.labelCellPayeeInpID.Name = "labelCellPayeeInpID";
            this.labelCellPayeeInpID.Size = new System.Drawing.Size(67, 22);
            cellStyle27.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.labelCellPayeeInpID.Style = cellStyle27;
            this.labelCellPayeeInpID.TabIndex = 10;
            this.labelCellInvoiceNo.DataField = "InvoiceNo";
            this.labelCellInvoiceNo.Location = new System.Drawing.Point(1571, 0);
            this.labelCellInvoiceNo.Name = "labelCellInvoiceNo";
            this.labelCellInvoiceNo.Size = new System.Drawing.Size(111, 22);
            cellStyle28.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            cellStyle28.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.labelCellInvoiceNo.Style = cellStyle28;
            this.labelCellInvoiceNo.TabIndex = 12;
            this.comboBoxCellKubun.DataField = "Kubun";
            this.comboBoxCellKubun.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.comboBoxCellKubun.Location = new System.Drawing.Point(1086, 0);
            this.comboBoxCellKubun.Name = "comboBoxCellKubun";
            this.comboBoxCellKubun.ReadOnly = true;
            this.comboBoxCellKubun.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
            this.comboBoxCellKubun.Size = new System.Drawing.Size(101, 22);
            cellStyle29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.comboBoxCellKubun.Style = cellStyle29;
            this.comboBoxCellKubun.TabIndex = 4;
            this.comboBoxCelldocumentKind.DataField = "documentKind";
            this.comboBoxCelldocumentKind.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.comboBoxCelldocumentKind.Location = new System.Drawing.Point(1187, 0);
            this.comboBoxCelldocumentKind.Name = "comboBoxCelldocumentKind";
            this.comboBoxCelldocumentKind.ReadOnly = true;
            this.comboBoxCelldocumentKind.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
            this.comboBoxCelldocumentKind.Size = new System.Drawing.Size(101, 22);
            cellStyle30.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.comboBoxCelldocumentKind.Style = cellStyle30;
            this.comboBoxCelldocumentKind.TabIndex = 5;
            this.labelCellSlipDate.DataField = "SlipDateDspStyle";
            this.labelCellSlipDate.Location = new System.Drawing.Point(834, 0);
            this.labelCellSlipDate.Name = "labelCellSlipDate";
            this.labelCellSlipDate.Size = new System.Drawing.Size(60, 22);
            this.labelCellSlipDate.TabIndex = 55;
            this.labelCellSlipID.DataField = "SlipID";
            this.labelCellSlipID.Location = new System.Drawing.Point(894, 0);
            this.labelCellSlipID.Name = "labelCellSlipID";
            this.labelCellSlipID.Size = new System.Drawing.Size(74, 22);
            cellStyle31.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle31.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.labelCellSlipID.Style = cellStyle31;
            this.labelCellSlipID.TabIndex = 56;
            this.checkBoxCellSelected.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCellSelected.DataField = "selected";
            this.checkBoxCellSelected.Location = new System.Drawing.Point(16, 0);
            this.checkBoxCellSelected.Name = "checkBoxCellSelected";
            this.checkBoxCellSelected.Size = new System.Drawing.Size(35, 22);
            this.checkBoxCellSelected.TabIndex = 57;
            this.rowHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell.Name = "rowHeaderCell";
            this.rowHeaderCell.Size = new System.Drawing.Size(16, 22);
            cellStyle32.BackColor = System.Drawing.Color.AliceBlue;
            border1.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen);
            cellStyle32.Border = (GrapeCity.Win.MultiRow.BorderBase)border1;
            cellStyle32.DisabledBackColor = System.Drawing.Color.AliceBlue;
            cellStyle32.DisabledForeColor = System.Drawing.Color.Black;
            cellStyle32.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            cellStyle32.ForeColor = System.Drawing.Color.Black;
            cellStyle32.Format = "#0";
            cellStyle32.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.rowHeaderCell.Style = cellStyle32;
            this.rowHeaderCell.TabIndex = 58;
            this.rowHeaderCell.ValueFormat = "%1%";
            this.labelCellTorihikiYMD.DataField = "TorihikiYMDDspStyle";
            this.labelCellTorihikiYMD.Location = new System.Drawing.Point(1682, 0);
            this.labelCellTorihikiYMD.Name = "labelCellTorihikiYMD";
            this.labelCellTorihikiYMD.Size = new System.Drawing.Size(102, 22);
            this.labelCellTorihikiYMD.TabIndex = 59;
            this.labelCellJyuryoYMD.DataField = "JyuryoYMDDspStyle";
            this.labelCellJyuryoYMD.Location = new System.Drawing.Point(1784, 0);
            this.labelCellJyuryoYMD.Name = "labelCellJyuryoYMD";
            this.labelCellJyuryoYMD.Size = new System.Drawing.Size(102, 22);
            this.labelCellJyuryoYMD.TabIndex = 60;
            this.labelCellupload_date.DataField = "upload_date";
            this.labelCellupload_date.Location = new System.Drawing.Point(444, 0);
            this.labelCellupload_date.Name = "labelCellupload_date";
            this.labelCellupload_date.Size = new System.Drawing.Size(151, 22);
            cellStyle33.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle33.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            this.labelCellupload_date.Style = cellStyle33;
            this.labelCellupload_date.TabIndex = 61;
            this.labelCellupload_UserName.DataField = "upload_UserName";
            this.labelCellupload_UserName.Location = new System.Drawing.Point(595, 0);
            this.labelCellupload_UserName.Name = "labelCellupload_UserName";
            this.labelCellupload_UserName.Size = new System.Drawing.Size(106, 22);
            cellStyle34.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle34.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellupload_UserName.Style = cellStyle34;
            this.labelCellupload_UserName.TabIndex = 62;
            this.labelCellupload_LoginUserID.Location = new System.Drawing.Point(1959, 0);
            this.labelCellupload_LoginUserID.Name = "labelCellupload_LoginUserID";
            this.labelCellupload_LoginUserID.Size = new System.Drawing.Size(73, 22);
            cellStyle35.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle35.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellupload_LoginUserID.Style = cellStyle35;
            this.labelCellupload_LoginUserID.TabIndex = 63;
            this.labelCellupload_LoginUserID.Visible = false;
            this.comboBoxCellSeg.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.comboBoxCellSeg.Location = new System.Drawing.Point(701, 0);
            this.comboBoxCellSeg.Name = "comboBoxCellSeg";
            this.comboBoxCellSeg.ReadOnly = true;
            this.comboBoxCellSeg.ShowDropDownButton = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
            this.comboBoxCellSeg.Size = new System.Drawing.Size(133, 22);
            cellStyle36.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.comboBoxCellSeg.Style = cellStyle36;
            this.comboBoxCellSeg.TabIndex = 65;
            this.imageCellSavecheckSW.Location = new System.Drawing.Point(1026, 0);
            this.imageCellSavecheckSW.Name = "imageCellSavecheckSW";
            this.imageCellSavecheckSW.Size = new System.Drawing.Size(60, 22);
            this.imageCellSavecheckSW.TabIndex = 66;
            this.labelCell1.DataField = "FileSize";
            this.labelCell1.Location = new System.Drawing.Point(2032, 0);
            this.labelCell1.Name = "labelCell1";
            this.labelCell1.Size = new System.Drawing.Size(113, 22);
            cellStyle37.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            cellStyle37.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle37.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.labelCell1.Style = cellStyle37;
            this.labelCell1.TabIndex = 67;
            this.labelCell1.Visible = false;
            this.labelCellJournalID.Location = new System.Drawing.Point(2145, 0);
            this.labelCellJournalID.Name = "labelCellJournalID";
            this.labelCellJournalID.Size = new System.Drawing.Size(73, 22);
            cellStyle38.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle38.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.labelCellJournalID.Style = cellStyle38;
            this.labelCellJournalID.TabIndex = 68;
            this.labelCellJournalID.Visible = false;
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            cellStyle39.BackColor = System.Drawing.Color.Transparent;
            cellStyle39.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(null, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.DiagonalLeft);
            border2.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Silver);
            cellStyle39.Border = (GrapeCity.Win.MultiRow.BorderBase)border2;
            cellStyle39.DisabledBackColor = System.Drawing.SystemColors.Control;
            cellStyle39.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            cellStyle39.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            cellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle39.Format = "";
            cellStyle39.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.DiagonalLeft;
            cellStyle39.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.Horizontal;
            cellStyle39.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cellStyle39.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.NoControl;
            cellStyle39.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.ThinVertical;
            cellStyle39.Margin = new System.Windows.Forms.Padding(0);
            cellStyle39.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle39.Padding = new System.Windows.Forms.Padding(0);
            cellStyle39.PatternColor = System.Drawing.SystemColors.WindowText;
            cellStyle39.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            cellStyle39.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            cellStyle39.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle39.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.None;
            cellStyle39.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle39.TextAngle = 0F;
            cellStyle39.TextEffect = GrapeCity.Win.MultiRow.TextEffect.None;
            cellStyle39.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle39.TextIndent = 0;
            cellStyle39.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle39.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle39.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.DefaultCellStyle = cellStyle39;
            this.Height = 44;
            this.Width = 1886;
        }

        #endregion

        /// <summary>
        /// Each header cell uses the same X and width as the row cell beneath it, so moving or
        /// resizing one means matching the other. The 1886 width is shared by the row, the header
        /// section and the template.
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        /// <summary>
        /// Captions the 29-pixel column at X 968, the same slot as labelCellFileNo.
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell11;
        /// <summary>
        /// Captions the 101-pixel column at X 1086, where comboBoxCellKubun sits.
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        /// <summary>
        /// Bound to FileNo and right-aligned, like labelCellEditNo in the next 29-pixel slot at X
        /// 997.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellFileNo;
        /// <summary>
        /// labelCellID, labelCellupload_LoginUserID, labelCell1 and labelCellJournalID sit at X
        /// 1886 or more, beyond the 1886 row width, and are also not visible. They carry values
        /// without taking any visible space.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellID;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell8;
        /// <summary>
        /// columnHeaderCell21 names this cell as its SortCellName, but its SortMode is NotSortable,
        /// so clicking that header does not reorder rows.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellFileName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell21;
        private GrapeCity.Win.MultiRow.LabelCell labelCellEditNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        /// <summary>
        /// The "#,###" format groups thousands for a numeric value, so 1234567 shows as 1,234,567,
        /// and 0 shows as empty text.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellFileSize;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
        /// <summary>
        /// The payee header (X 1288, width 283) spans two cells: PayeeInpID at 1288 with width 67
        /// and PayeeName at 1355 with width 216, since 67 + 216 = 283.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellPayeeName;
        private GrapeCity.Win.MultiRow.LabelCell labelCellPayeeInpID;
        private GrapeCity.Win.MultiRow.LabelCell labelCellInvoiceNo;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell9;
        /// <summary>
        /// ReadOnly with DropDownList style, so the user sees the drop-down button but cannot
        /// change the bound Kubun value.
        /// </summary>
        private GrapeCity.Win.MultiRow.ComboBoxCell comboBoxCellKubun;
        private GrapeCity.Win.MultiRow.ComboBoxCell comboBoxCelldocumentKind;
        /// <summary>
        /// Bound to SlipDateDspStyle, not to a field named SlipDate.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellSlipDate;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell31;
        private GrapeCity.Win.MultiRow.LabelCell labelCellSlipID;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell32;
        /// <summary>
        /// Bound to the selected field and centered in the 35-pixel column under the 選択 caption.
        /// </summary>
        private GrapeCity.Win.MultiRow.CheckBoxCell checkBoxCellSelected;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        /// <summary>
        /// Fills X 0 to 16 under columnHeaderCell3, which has no caption text.
        /// </summary>
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell10;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell12;
        private GrapeCity.Win.MultiRow.LabelCell labelCellTorihikiYMD;
        private GrapeCity.Win.MultiRow.LabelCell labelCellJyuryoYMD;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell18;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell16;
        /// <summary>
        /// The only bound label that sets Multiline to False, so upload dates stay on one line.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCellupload_date;
        private GrapeCity.Win.MultiRow.LabelCell labelCellupload_UserName;
        private GrapeCity.Win.MultiRow.LabelCell labelCellupload_LoginUserID;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        /// <summary>
        /// comboBoxCellSeg, imageCellSavecheckSW, labelCellupload_LoginUserID and
        /// labelCellJournalID set no DataField, so data binding leaves them empty.
        /// </summary>
        private GrapeCity.Win.MultiRow.ComboBoxCell comboBoxCellSeg;
        /// <summary>
        /// Sits at X 1026 with width 60, under the 保存要件 header, columnHeaderCell13.
        /// </summary>
        private GrapeCity.Win.MultiRow.ImageCell imageCellSavecheckSW;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell13;
        /// <summary>
        /// Binds FileSize a second time, beside labelCellFileSize, but stays hidden.
        /// </summary>
        private GrapeCity.Win.MultiRow.LabelCell labelCell1;
        private GrapeCity.Win.MultiRow.LabelCell labelCellJournalID;
    }
}
#pragma warning restore 1591
