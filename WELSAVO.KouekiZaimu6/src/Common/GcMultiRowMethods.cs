/*
 * Static helpers that configure GrapeCity MultiRow cells: a Japanese-era date display, combo box
 * cells bound to a data field, and two drop-down code pickers whose list columns are sized and
 * hidden here. Two methods handle pointer input together: GetCellScopeFromHitTestInfo turns a hit
 * test into a CellScope, and SetCurrentCellPosition uses that scope so that only row cells move
 * the current cell. CreateHojyoCombo builds the three list columns in the order SetHojyoCombo
 * relies on: ID as the value, then the name, then hidden columns. The methods keep no state
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;

namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// ＧｃＭｕｌｔｉＲｏｗのメソッドを格納しているクラスです。
    /// </summary>
    public static class GcMultiRowMethods
    {
        /// <summary>
        /// 日付時刻入力セルに和暦年月日形式を設定します。
        /// </summary>
        /// <param name="gcDateCell">表示する和暦年月日形式の日付時刻入力セル</param>
        public static void FormatGcDateTimeCell(GcDateTimeCell gcDateCell)
        {
            // Any exception from the display field setup is shown in an error dialog and then
            // swallowed, so the cell keeps whatever fields it had when the failure happened.
            try
            {
                // Clearing first stops repeated calls from appending a second set of fields after
                // the existing ones.
                gcDateCell.DisplayFields.Clear();
                // The pattern is parsed into fields: g and ee give the era and the year within it,
                // followed by month and day, with the kanji kept as literal text.
                gcDateCell.DisplayFields.AddRange("gee年MM月dd日");
            }
            catch (Exception e)
            {
                MessageDialog.ShowError(e.Message);
            }
        }

        /// <summary>
        /// マウスで指定したセルをカレントセルに設定します。
        /// </summary>
        /// <param name="multiRow">対象のＭｕｌｔｉＲｏｗコントロール</param>
        /// <param name="pointedCellPosition">ポイントされたセルの位置</param>
        /// <param name="pintedScope">ポイントされたセルの領域</param>
        public static void SetCurrentCellPosition(GcMultiRow multiRow, CellPosition pointedCellPosition, CellScope pintedScope)
        {
            #region check
            // Empty or negative positions come from pointer hits that land on no cell; returning
            // here also keeps a negative cell index away from the Rows[0] lookup below.
            if (pointedCellPosition == CellPosition.Empty
                || pointedCellPosition.CellIndex < 0
                || pointedCellPosition.RowIndex < 0)
            {
                return;
            }

            // Header and footer hits, as classified by GetCellScopeFromHitTestInfo, never move the
            // current cell; only the row area does.
            if (pintedScope != CellScope.Row)
            {
                return;
            }

            // Selectability is read from row 0 only; every row is assumed to share row 0's cell
            // layout.
            if (!multiRow.Rows[0].Cells[pointedCellPosition.CellIndex].Selectable)
            {
                // Reaching this check needs at least one row, because Rows[0] is read without
                // checking the row count; a cell that cannot be selected leaves the current cell
                // unchanged.
                return;
            }
            #endregion check

            #region check:セルチェック
            // If the pointed cell is already in the selection, the method returns without
            // reassigning CurrentCellPosition while the user points inside the current selection.
            foreach (Cell selcell in multiRow.SelectedCells)
            {
                // A position is rebuilt from each selected cell so that it can be compared with
                // the pointed position by row index and cell index.
                CellPosition cellPosition = new CellPosition(selcell.RowIndex, selcell.CellIndex);

                if (cellPosition == pointedCellPosition)
                {
                    return;
                }
            }
            #endregion check:セルチェック

            // This is reached only for a valid, selectable row cell that lies outside the current
            // selection.
            multiRow.CurrentCellPosition = pointedCellPosition;
        }

        /// <summary>
        /// HitTestInfoが指すセルの領域を返します。
        /// </summary>
        /// <param name="info">ヒットテストの情報</param>
        /// <returns>セルの領域</returns>
        public static CellScope GetCellScopeFromHitTestInfo(HitTestInfo info)
        {
            // Only the column header and footer types get their own scope; every other hit type
            // falls through to Row, so callers must still check the position itself, as
            // SetCurrentCellPosition does.
            switch (info.Type)
            {
                case HitTestType.ColumnHeader: //列ヘッダ
                    return CellScope.ColumnHeader;
                case HitTestType.ColumnFooter: //列フッタ
                    return CellScope.ColumnFooter;
                default:
                    break;
            }
            return CellScope.Row;
        }

        /// <summary>
        /// 権限コンボボックスを形成します。
        /// </summary>
        /// <param name="cell">権限コンボボックスを規定する複数行コンボボックスセル</param>
        public static void SetAuthorityCombo(ComboBoxCell cell)
        {
            // The cell is made read-only and only its binding members are set; no DataSource is
            // assigned here, so the caller supplies list rows that expose AuthorityName and
            // AuthorityLevel.
            cell.FlatStyle = FlatStyle.Flat;
            cell.ReadOnly = true;
            cell.DisplayMember = "AuthorityName";
            cell.ValueMember = "AuthorityLevel";
            // The row's AuthorityLevel column receives the ValueMember, so the stored value is the
            // level while the text shown is the name.
            cell.DataField = "AuthorityLevel";
        }

        /// <summary>
        /// 科目名コンボボックスのスタイルを形成します。
        /// </summary>
        /// <param name="combocell">科目名コンボボックスのスタイルを形成する複数行コンボボックスセル</param>
        /// <param name="dv">データビュー</param>
        /// <param name="col">リストコラム</param>
        public static void SetKamokuCombo(GcComboBoxCell combocell, DataView dv, ListColumn[] col)
        {
            // Automatic columns are turned off and the old ones cleared, so the drop-down shows
            // exactly the columns passed in col.
            combocell.AutoGenerateColumns = false;

            combocell.ListColumns.Clear();

            combocell.ListColumns.AddRange(col);

            // col must hold at least three columns: the third supplies the cell value and is
            // hidden, while the first two are shown at fixed widths; with fewer columns these
            // indexers throw.
            combocell.ValueSubItemIndex = 2;
            combocell.ListColumns[2].Visible = false;
            combocell.ListColumns[0].AutoWidth = false;
            combocell.ListColumns[1].AutoWidth = false;

            combocell.Spin.AllowSpin = false;
            combocell.DropDown.AllowResize = false;
            combocell.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            combocell.AutoSelect = true;
            combocell.HighlightText = true;
            // Typed codes are limited to four characters, and spaces are not allowed.
            combocell.MaxLength = 4;
            combocell.Format = "9"; ;
            combocell.ListColumns[0].Width = 50;
            // A new Font is built from the current family at size 12, because a Font's size cannot
            // be changed in place.
            combocell.Style.Font = new System.Drawing.Font(combocell.Style.Font.FontFamily, 12);
            combocell.ListColumns[1].Width = 210;
            combocell.MaxDropDownItems = 12;
            // The drop-down is as wide as the two visible columns, 50 + 210 = 260, so the hidden
            // value column takes no space, and resizing is switched off.
            combocell.DropDown.Width = combocell.ListColumns[0].Width.Value
                                     + combocell.ListColumns[1].Width.Value;
            combocell.Style.ImeMode = ImeMode.Disable;
        }

        /// <summary>
        /// 訓練名コンボボックスのスタイルを形成します。
        /// </summary>
        /// <param name="combocell">訓練名コンボボックスのスタイルを形成する複数行コンボボックスセル</param>
        /// <param name="dv">データビュー</param>
        /// <param name="col">リストコラム</param>
        public static void SetHojyoCombo(GcComboBoxCell combocell, DataView dv, ListColumn[] col)
        {
            combocell.AutoGenerateColumns = false;

            combocell.ListColumns.Clear();

            combocell.ListColumns.AddRange(col);

            // Unlike SetKamokuCombo, the first column supplies the value; with the columns from
            // CreateHojyoCombo that is ID, shown beside 略称, while 科目ID is hidden.
            combocell.ValueSubItemIndex = 0;
            combocell.ListColumns[0].AutoWidth = false;
            combocell.ListColumns[1].AutoWidth = false;

            combocell.ListColumns[0].Width = 50;
            combocell.ListColumns[1].Width = 210;

            // Every column after the second is hidden, and with exactly two columns the loop is
            // skipped; col needs at least two entries for the width settings above.
            if (2 < combocell.ListColumns.Count)
            {
                for (int i = 2;
                         i < combocell.ListColumns.Count;
                         i++)
                {
                    combocell.ListColumns[i].Visible = false;
                }
            }

            combocell.Spin.AllowSpin = false;
            combocell.DropDown.AllowResize = false;
            combocell.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            combocell.AutoSelect = true;
            combocell.HighlightText = true;
            // Codes here are limited to three characters, which matches the ### display format set
            // at the end.
            combocell.MaxLength = 3;
            combocell.Style.ImeMode = ImeMode.Disable;
            combocell.Format = "9";
            combocell.MaxDropDownItems = 12;
            // The width is again 50 + 210 = 260, taken from the two visible columns.
            combocell.DropDown.Width = combocell.ListColumns[0].Width.Value
                                     + combocell.ListColumns[1].Width.Value;
            combocell.Style.Format = "###";
        }

        /// <summary>
        /// 訓練コンボボックスのリストコラムを形成します。
        /// </summary>
        /// <returns>リストコラム</returns>
        public static ListColumn[] CreateHojyoCombo()
        {
            // Each column's name and DataPropertyName match the bound field; only the second
            // column's header text differs from its field name.
            var scol1 = new ListColumn("ID");
            scol1.DataPropertyName = "ID";
            scol1.Header.Text = "ID";
            var scol2 = new ListColumn("略称");
            scol2.DataPropertyName = "略称";
            scol2.Header.Text = "名称";
            var scol3 = new ListColumn("科目ID");
            scol3.DataPropertyName = "科目ID";
            scol3.Header.Text = "科目ID";
            // SetHojyoCombo relies on this order: index 0 is the value, index 1 the visible name,
            // and index 2 onward hidden.
            return new ListColumn[] { scol1, scol2, scol3 };
        }

        /// <summary>
        /// ComboBoxCellの初期化を行います
        /// </summary>
        /// <param name="cmbCell">複数行コンボボックスセル</param>
        public static void GenerateComboBoxCellKubun(ComboBoxCell cmbCell)
        {
            // Items are pairs of an enum's integer value and its label; DisplayMember Value shows
            // the label, ValueMember Key stores the integer in the row's Kubun field, and the
            // drop-down lists items in the order they are added.
            var list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>((int)FilekubunType.Type1_Scanner, LabeledEnumAttribute.GetLabel(FilekubunType.Type1_Scanner)));
            list.Add(new KeyValuePair<int, string>((int)FilekubunType.Type2_ElectronicTrading, LabeledEnumAttribute.GetLabel(FilekubunType.Type2_ElectronicTrading)));
            list.Add(new KeyValuePair<int, string>((int)FilekubunType.Type3_Other, LabeledEnumAttribute.GetLabel(FilekubunType.Type3_Other)));
            cmbCell.DataSource = list;
            cmbCell.DisplayMember = "Value";
            cmbCell.ValueMember = "Key";
            cmbCell.DataField = "Kubun";
            cmbCell.Style.TextAlign = MultiRowContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// ComboBoxCellの初期化を行います
        /// </summary>
        /// <param name="cmbCell">複数行コンボボックスセル</param>
        public static void GenerateComboBoxCelldocumentKind(ComboBoxCell cmbCell)
        {
            var list = new List<KeyValuePair<int, string>>();
            // Items keep the order they are added in, so Type0_Other is listed after the other
            // three.
            list.Add(new KeyValuePair<int, string>((int)DocumentKindType.Type1_Important, LabeledEnumAttribute.GetLabel(DocumentKindType.Type1_Important)));
            list.Add(new KeyValuePair<int, string>((int)DocumentKindType.Type2_General, LabeledEnumAttribute.GetLabel(DocumentKindType.Type2_General)));
            list.Add(new KeyValuePair<int, string>((int)DocumentKindType.Type3_OldImportant, LabeledEnumAttribute.GetLabel(DocumentKindType.Type3_OldImportant)));
            list.Add(new KeyValuePair<int, string>((int)DocumentKindType.Type0_Other, LabeledEnumAttribute.GetLabel(DocumentKindType.Type0_Other)));
            cmbCell.DataSource = list;
            cmbCell.DisplayMember = "Value";
            cmbCell.ValueMember = "Key";
            cmbCell.DataField = "documentKind";
            cmbCell.Style.TextAlign = MultiRowContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// ComboBoxCellの初期化を行います
        /// </summary>
        /// <param name="cmbCell">複数行コンボボックスセル</param>
        public static void GenerateComboBoxCellSize(ComboBoxCell cmbCell)
        {
            // Same pattern as above, bound to the Size field and starting with Type0_Non.
            var list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>((int)FileSizeType.Type0_Non, LabeledEnumAttribute.GetLabel(FileSizeType.Type0_Non)));
            list.Add(new KeyValuePair<int, string>((int)FileSizeType.Type1_Input, LabeledEnumAttribute.GetLabel(FileSizeType.Type1_Input)));
            list.Add(new KeyValuePair<int, string>((int)FileSizeType.Type2_A4, LabeledEnumAttribute.GetLabel(FileSizeType.Type2_A4)));
            list.Add(new KeyValuePair<int, string>((int)FileSizeType.Type3_A3, LabeledEnumAttribute.GetLabel(FileSizeType.Type3_A3)));
            list.Add(new KeyValuePair<int, string>((int)FileSizeType.Type4_B4, LabeledEnumAttribute.GetLabel(FileSizeType.Type4_B4)));
            cmbCell.DataSource = list;
            cmbCell.DisplayMember = "Value";
            cmbCell.ValueMember = "Key";
            cmbCell.DataField = "Size";
            cmbCell.Style.TextAlign = MultiRowContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// ComboBoxCellの初期化を行います
        /// </summary>
        /// <param name="cmbCell">複数行コンボボックスセル</param>
        public static void GenerateComboBoxCellKanniJigyo(this ComboBoxCell cmbCell)
        {
            // Because this is an extension method it can be called as
            // cell.GenerateComboBoxCellKanniJigyo(); it fills six items bound to the 事業区分 field.
            var list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>((int)KannidataJigyoKubun.Kubun1, LabeledEnumAttribute.GetLabel(KannidataJigyoKubun.Kubun1)));
            list.Add(new KeyValuePair<int, string>((int)KannidataJigyoKubun.Kubun2, LabeledEnumAttribute.GetLabel(KannidataJigyoKubun.Kubun2)));
            list.Add(new KeyValuePair<int, string>((int)KannidataJigyoKubun.Kubun3, LabeledEnumAttribute.GetLabel(KannidataJigyoKubun.Kubun3)));
            list.Add(new KeyValuePair<int, string>((int)KannidataJigyoKubun.Kubun4, LabeledEnumAttribute.GetLabel(KannidataJigyoKubun.Kubun4)));
            list.Add(new KeyValuePair<int, string>((int)KannidataJigyoKubun.Kubun5, LabeledEnumAttribute.GetLabel(KannidataJigyoKubun.Kubun5)));
            list.Add(new KeyValuePair<int, string>((int)KannidataJigyoKubun.Kubun6, LabeledEnumAttribute.GetLabel(KannidataJigyoKubun.Kubun6)));
            cmbCell.DataSource = list;
            cmbCell.DisplayMember = "Value";
            cmbCell.ValueMember = "Key";
            cmbCell.DataField = "事業区分";
            cmbCell.Style.TextAlign = MultiRowContentAlignment.MiddleCenter;
        }
    }
}
