/*
 * Maintains the print template style rows for one print kind in the current processing year. On
 * load it fills the print-kind combo from one of two enums, depending on whether the corporation
 * uses funds, and builds the MultiRow template with color, item and border combo cells. The
 * function keys switch between Init mode, which clears the data and unlocks the kind combo, and
 * Revise mode, which loads the rows and lays them out through MultiRowBindAfter. While a color or
 * item cell is being edited, a SelectedValueChanged listener is attached to its combo editing
 * control and detached at CellEndEdit; _comboBoxEditingControl1 and _comboCell carry that state
 * between the handlers. Save writes only the modified rows inside a TransactionScope, and Cancel
 * asks for confirmation before any changes are discarded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Transactions;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.UIBaseForm;
using GrapeCity.Win.MultiRow;
using WELSAVO.DB;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    public partial class FormMasPrintStyle : FormBase
    {
        #region "定義"
        /// <summary>
        /// The editing control that currently has the SelectedValueChanged listener attached; it is
        /// set in EditingControlShowing and reset to null in CellEndEdit so that a handler is never
        /// left attached to a previous control.
        /// </summary>
        ComboBoxEditingControl _comboBoxEditingControl1;
        /// <summary>
        /// Records which combo column is being edited so that the shared SelectedValueChanged
        /// handler can choose between the color logic and the item logic.
        /// </summary>
        ComboCellType _comboCell;
        private enum ComboCellType
        {
            ColorCombo,
            PointCombo
        }
        #endregion

        /// <summary>
        /// A new function-key definition is created on every read of this property.
        /// </summary>
        protected override IFkey myFkey { get { return new FkeyMasterMentPrintTemplate(); } }

        #region "Form画面"
        /// <summary>
        /// stProc is passed to the base form and is also used as the window caption.
        /// </summary>
        public FormMasPrintStyle(string stProc)
            : base(stProc)
        {
            InitializeComponent();

            // フォームラベル設定
            this.Text = stProc;
        }

        private void FormMasPrintStyle_Load(object sender, EventArgs e)
        {
            // The year combo is disabled, so it only shows the configured year; the Revise fill
            // reads Configuration.Year directly rather than this control.
            comboYear1.SelectedValue = Configuration.Year;

            // The chosen enum table must expose "val" and "name" columns to match the members set
            // below.
            if (Configuration.RowMHoujin.UseFund) { comboBoxPrint.DataSource = FncZ.ConvertEnumToDatatable(typeof(PrintTemplateCode_UseFund)); } //基金あり
            else { comboBoxPrint.DataSource = FncZ.ConvertEnumToDatatable(typeof(PrintTemplateCode)); }
            // AlterMode unboxes SelectedValue with an (int) cast, so the "val" column has to hold
            // int values.
            comboBoxPrint.ValueMember = "val";
            comboBoxPrint.DisplayMember = "name";
            comboBoxPrint.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPrint.FlatStyle = FlatStyle.Flat;
            
            // GcMultirowの初期設定
            GrapeCity.Win.MultiRow.Template temp = new WELSAVO.KouekiZaimu6.Tpl.tplMasPrintSettei();

            // 色コンボのデータ設定
            ComboBoxCell comboBoxCellColor = (ComboBoxCell)((Section)temp.Row).Cells["comboBoxCellColor"] as ComboBoxCell;
            // The combo lists are set on the template before it is assigned to
            // gcMultiRow1.Template, so the rows built from it show these lists.
            comboBoxCellColor.DataSource = GetColorTable();
            // The cell binds to the 色 column, and ColorNo serves as both value and display text,
            // so the user picks a blank or a number from 1 to 6.
            comboBoxCellColor.DataField = "色";
            comboBoxCellColor.ValueMember = "ColorNo";
            comboBoxCellColor.DisplayMember = "ColorNo";

            // 項目コンボのデータ設定
            ComboBoxCell comboBoxCellPoint = (ComboBoxCell)((Section)temp.Row).Cells["comboBoxCellPoint"] as ComboBoxCell;
            // Item numbers 1 to 7 match the seven gcTextBoxCellKName cells, one of which is shown
            // per row.
            comboBoxCellPoint.DataSource = GetPointTable();
            comboBoxCellPoint.DataField = "項目";
            comboBoxCellPoint.ValueMember = "PointNo";
            comboBoxCellPoint.DisplayMember = "PointNo";

            // 罫線コンボのデータ設定
            ComboBoxCell comboBoxCellKako = (ComboBoxCell)((Section)temp.Row).Cells["comboBoxCellKako"] as ComboBoxCell;
            // Border codes are stored as strings, and the empty first entry clears the border.
            comboBoxCellKako.DataSource = GetKakoTable();
            comboBoxCellKako.DataField = "罫線";
            comboBoxCellKako.ValueMember = "Kako";
            comboBoxCellKako.DisplayMember = "Kako";

            // GcMultirowの設定
            gcMultiRow1.Template = temp;
            gcMultiRow1.MultiSelect = false;
            gcMultiRow1.AllowUserToResize = false;
            gcMultiRow1.ViewMode = ViewMode.Default;
            gcMultiRow1.AllowUserToAddRows = false;
            gcMultiRow1.SplitMode = SplitMode.None;
            // Typing into a cell starts editing directly, which also raises EditingControlShowing
            // for the combo cells.
            gcMultiRow1.EditMode = EditMode.EditOnKeystroke;

            // 初期化ﾓｰﾄﾞへ移行
            AlterMode(MoveModeType.Init);
            // Paired with UseFlgOffZ, which runs on 終了 just before the form closes.
            UseFlgOnZ();

        }
        #endregion

        #region "モード(画面入力可否等)制御"
        // ''' <summary>
        // ''' 初期化 , 修正モード切替処理
        // ''' </summary>
        // ''' <param name="Mode">初期化 , 修正モード</param>
        protected override void AlterMode(MoveModeType Mode)
        {
            // The base class handles its own mode work first, and then the controls of this form
            // are adjusted.
            base.AlterMode(Mode);

            switch (Mode)
            {
                case MoveModeType.Init:
                    // Clearing the table empties the grid, so no stale rows from a previous kind
                    // remain when another kind is chosen.
                    dsZaimuView.QMasPrintTemplate.Clear();
                    comboBoxPrint.Enabled = true;
                    groupBox1.Visible = false;

                    comboBoxPrint.Focus();  // 初期ﾌｫｰｶｽ
                    break;
                case MoveModeType.Revise:
                    // Because ClearBeforeFill is true, the table is replaced with the rows of the
                    // selected year and kind.
                    qMasPrintTemplateTableAdapter.Fill(dsZaimuView.QMasPrintTemplate, Configuration.Year, (int)comboBoxPrint.SelectedValue);
                    // This must run after Fill, because it addresses grid rows by the same index
                    // as the table rows and so relies on the binding having created one grid row
                    // per data row.
                    MultiRowBindAfter();

                    // The kind combo stays locked while editing so that the loaded rows remain
                    // tied to the selected kind until the form returns to Init.
                    comboBoxPrint.Enabled = false;
                    groupBox1.Visible = true;

                    gcMultiRow1.Focus(); // 初期ﾌｫｰｶｽ
                    break;
            }
        }
        #endregion

        #region "ファンクションキー制御"
        protected override void FKeyClicked(string stKeyCaption)
        {
            switch (stKeyCaption)
            {

                // Keys are matched by caption text, including the full-width space, so these
                // strings must equal the captions of the function-key definition.
                case "表　示":
                    {
                        //表示
                        AlterMode(MoveModeType.Revise);
                        break;
                    }

                case "終　了":
                    {
                        //終了
                        if (MoveMode == MoveModeType.Revise && !Cancel()) return;

                        UseFlgOffZ();
                        this.Close();
                        break;
                    }

                case "登　録":
                    {
                        //登録
                        int intUpdCnt = this.Save();
                        // Save returns -1 on failure, so 0 means success with nothing changed;
                        // both success cases return to Init, which clears the table.
                        if (0 <= intUpdCnt)
                        {
                            MessageDialog.ShowInformation(intUpdCnt + "件の更新を行いました。");
                            AlterMode(MoveModeType.Init);
                        }
                        break;
                    }

                case "中　止":
                    {
                        // 中止
                        if (this.Cancel()) AlterMode(MoveModeType.Init);
                        break;
                    }
            }
        }
        #endregion

        #region "表示データ設定"
        private void MultiRowBindAfter()
        {
            // Table row rowNo and grid row rowNo are assumed to describe the same record.
            for (int rowNo = 0; rowNo < dsZaimuView.QMasPrintTemplate.Rows.Count; rowNo++)
            {
                DsZaimuView.QMasPrintTemplateRow dr = dsZaimuView.QMasPrintTemplate.Rows[rowNo] as DsZaimuView.QMasPrintTemplateRow;

                // 色の設定
                if (!dr.Is色Null())
                {
                    // The color number picks a column of the corporation row; for example, 色 = 3
                    // reads "Color03", whose integer is converted from the VB6 color format.
                    int rColor = Convert.ToInt32(Configuration.RowMHoujin["Color0" + dr.色]);
                    gcMultiRow1.Rows[rowNo].BackColor = FncZ.ConvertColorFromVB6Color(rColor);
                }

                // 項目の設定
                for (int intCnt = 1; intCnt <= 7; intCnt++)
                {
                    gcMultiRow1[rowNo, "gcTextBoxCellKName" + intCnt.ToString()].Visible = false;
                }
                gcMultiRow1[rowNo, "gcTextBoxCellKName" + dr.項目.ToString()].Visible = true;
            }
        }
        #endregion

        #region "中止処理"
        // ''' <summary>
        // ''' 中止処理
        // ''' </summary>
        // ''' <remarks></remarks>
        private bool Cancel()
        {
            // データ更新した場合は破棄確認メッセージを表示
            if (IsDataChange())
            {
                // Returning false tells the caller to stay in the current mode.
                if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？")) return false; // 処理を中止
            }
            return true;
        }
        #endregion

        #region "登録処理"
        // ''' <summary>
        // ''' 登録処理
        // ''' </summary>
        // ''' <returns>登録更新処理件数</returns>
        // ''' <remarks></remarks>
        private int Save()
        {
            int intUpdCnt = 0;

            // Validate and EndEdit push any pending cell edit into the DataTable so that it counts
            // as a modified row.
            this.Validate();
            qMasPrintTemplateBindingSource.EndEdit();

            try
            {
                // The connection is opened inside the scope, so the update runs while the
                // transaction is ambient.
                using (TransactionScope txn = new TransactionScope())
                {
                    qMasPrintTemplateTableAdapter.Connection.Open();
                    // ModifiedCurrent selects only edited rows; the grid does not allow adding or
                    // deleting rows, so no added or deleted rows arise here.
                    System.Data.DataRow[] dataRows = dsZaimuView.QMasPrintTemplate.Select("", "", DataViewRowState.ModifiedCurrent);
                    if (dataRows.Length != 0)
                    {
                        intUpdCnt = qMasPrintTemplateTableAdapter.Update(dataRows);
                    }

                    // Without Complete, disposing the scope rolls the update back.
                    txn.Complete();

                }
                // The connection is closed only after the scope has been disposed.
                qMasPrintTemplateTableAdapter.Connection.Close();

                return intUpdCnt;

            }
            catch (Exception ex)
            {
                // The connection is closed only if it is still open, and -1 keeps the caller in
                // Revise mode with the edits preserved.
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                if (qMasPrintTemplateTableAdapter.Connection.State != ConnectionState.Closed) qMasPrintTemplateTableAdapter.Connection.Close();
                return -1;
            }
        }
        #endregion

        #region "データ変更有無チェック"
        // ''' <summary>
        // ''' 画面入力の変更有無チェック
        // ''' </summary>
        // ''' <returns>True:変更有り,False:変更無し</returns>
        // ''' <remarks></remarks>
        private bool IsDataChange()
        {

            // As in Save, pending edits are committed first so that an unfinished cell edit is
            // also detected.
            this.Validate();
            qMasPrintTemplateBindingSource.EndEdit();

            // A row stays Modified even if its value is set back to the original, so that case
            // still prompts.
            if (dsZaimuView.QMasPrintTemplate.Select("", "", DataViewRowState.ModifiedCurrent).Length != 0) return true;

            return false;
        }
        #endregion

        #region "Combo用操作"
        /// <summary>
        /// 罫線設定用ﾃｰﾌﾞﾙ
        /// </summary>
        /// <returns></returns>
        private DataTable GetKakoTable()
        {
            // The empty first row lets the user remove a border setting.
            DataTable dt = new DataTable("KakoTable")
            {
                Columns = { new DataColumn("Kako", typeof(string)) }
            };

            DataRow row = dt.NewRow();
            row["Kako"] = "";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["Kako"] = "TB";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["Kako"] = "B";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["Kako"] = "B2";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["Kako"] = "T";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["Kako"] = "K";
            dt.Rows.Add(row);

            return dt;
        }

        /// <summary>
        /// 色設定用ﾃｰﾌﾞﾙ
        /// </summary>
        /// <returns></returns>
        private DataTable GetColorTable()
        {
            DataTable dt = new DataTable("ColorTable")
            {
                Columns = { new DataColumn("ColorNo", typeof(int)) }
            };

            // The DBNull first row lets the color be cleared; the change handler then paints the
            // row white.
            DataRow row = dt.NewRow();
            row["ColorNo"] = DBNull.Value;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["ColorNo"] = 1;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["ColorNo"] = 2;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["ColorNo"] = 3;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["ColorNo"] = 4;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["ColorNo"] = 5;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["ColorNo"] = 6;
            dt.Rows.Add(row);

            return dt;
        }

        /// <summary>
        /// 項目設定用ﾃｰﾌﾞﾙ
        /// </summary>
        /// <returns></returns>
        private DataTable GetPointTable()
        {
            // There is no blank entry, so an item is always one of 1 to 7.
            DataTable dt = new DataTable("PointTable")
            {
                Columns = { new DataColumn("PointNo", typeof(int)) }
            };

            DataRow row = dt.NewRow();
            row["PointNo"] = 1;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["PointNo"] = 2;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["PointNo"] = 3;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["PointNo"] = 4;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["PointNo"] = 5;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["PointNo"] = 6;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["PointNo"] = 7;
            dt.Rows.Add(row);

            return dt;
        }
        #endregion

        #region "コンボ制御処理"
        /// <summary>
        /// Gives immediate feedback while a combo is open: it recolors the row or moves the name
        /// text to the selected item cell before the edit is committed.
        /// </summary>
        void _comboBoxEditingControl1_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBoxEditingControl combo = sender as ComboBoxEditingControl;
            if (_comboCell == ComboCellType.ColorCombo) 
            {
                if (combo.SelectedValue != DBNull.Value)
                {
                    // The same Color0 + number lookup that MultiRowBindAfter uses, applied to the
                    // current row.
                    int rColor = Convert.ToInt32(Configuration.RowMHoujin["Color0" + combo.SelectedValue.ToString()]);
                    gcMultiRow1.Rows[gcMultiRow1.CurrentRow.Index].BackColor = FncZ.ConvertColorFromVB6Color(rColor);
                }
                else
                {
                    gcMultiRow1.Rows[gcMultiRow1.CurrentRow.Index].BackColor = Color.White;
                }
            }
            else 
            {
                int intVal = (int)combo.SelectedValue;
                string stName = "";
                // The first pass finds the filled name cells. If the filled cell is already the
                // selected item, nothing changes. Otherwise its text is kept and the cell is
                // cleared; if several cells are filled, the last one's text is kept. For example,
                // with text in cell 2 and item 5 chosen, cell 2 is emptied here.
                for (int intCnt = 1; intCnt <= 7; intCnt++)
                {
                    GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell cel = (GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell)gcMultiRow1.Rows[gcMultiRow1.CurrentRow.Index].Cells["gcTextBoxCellKName" + intCnt.ToString()];
                    if (Nz.NullReplace(cel.Value, "").ToString() != "")
                    {
                        if (intVal == intCnt) return;
                        stName = cel.Value.ToString();
                        cel.Value = DBNull.Value;
                    }
                }

                // The second pass hides every name cell, then writes the kept text into the
                // selected cell and shows only that one; in the example, cell 5 receives the text.
                for (int intCnt = 1; intCnt <= 7; intCnt++)
                {
                    gcMultiRow1.Rows[gcMultiRow1.CurrentRow.Index].Cells["gcTextBoxCellKName" + intCnt.ToString()].Visible = false;
                    if (intCnt == intVal)
                    {
                        ((GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell)gcMultiRow1.Rows[gcMultiRow1.CurrentRow.Index].Cells["gcTextBoxCellKName" + intCnt.ToString()]).Value = stName;
                        gcMultiRow1.Rows[gcMultiRow1.CurrentRow.Index].Cells["gcTextBoxCellKName" + intCnt.ToString()].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the listener when editing ends, so that a reused editing control does not
        /// trigger this handler for other cells.
        /// </summary>
        private void gcMultiRow1_CellEndEdit(object sender, CellEndEditEventArgs e)
        {
            if (_comboBoxEditingControl1 != null)
            {
                _comboBoxEditingControl1.SelectedValueChanged -= _comboBoxEditingControl1_SelectedValueChanged;
                _comboBoxEditingControl1 = null;
            }
        }

        /// <summary>
        /// Only the color and item cells get the listener; the border combo has no live handling.
        /// </summary>
        private void gcMultiRow1_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
            GcMultiRow gc = sender as GcMultiRow;

            if (gc.CurrentCellPosition.CellName == "comboBoxCellColor" ||
                gc.CurrentCellPosition.CellName == "comboBoxCellPoint")
            {
                if (e.Control is ComboBoxEditingControl)
                {
                    // The control is stored so that CellEndEdit can unsubscribe the same instance.
                    _comboBoxEditingControl1 = e.Control as ComboBoxEditingControl;
                    _comboBoxEditingControl1.SelectedValueChanged += _comboBoxEditingControl1_SelectedValueChanged;

                    if (gc.CurrentCellPosition.CellName == "comboBoxCellColor")
                        _comboCell = ComboCellType.ColorCombo;
                    else
                        _comboCell = ComboCellType.PointCombo;
                }
            }
        }
        #endregion

    }
}
