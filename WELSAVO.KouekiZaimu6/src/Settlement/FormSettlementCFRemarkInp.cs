/*
 * Loads a settlement-report dataset for one business segment into a multi-row grid, lets the user
 * enter two remark columns per row, and writes those remarks back to the BSettlementBiko table.
 * The constructor only stores the report parameters. InitializeForm sets up the keys, calls fill
 * to populate the rows, and then makes the grid read-only when the segment's year is locked. On
 * the save key, ActionFnKeyPress commits pending edits and asks for confirmation, and Save builds
 * one SQL statement per row that has an item ID and runs them through
 * ManipulationOfDB.executeUpdateQuery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.DB;
using WELSAVO.DB;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Tpl;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.Settlement
{
    public partial class FormSettlementCFRemarkInp : FormBase
    {
        /// <summary>科目</summary>
        private const string CELL_ITEM_ID = "labelCellItemID";

        /// <summary>科目</summary>
        private const string CELL_KAMOKU_ID = "labelCellKamokuID";

        /// <summary>科目名</summary>
        private const string CELL_KAMOKU_NM = "labelCellKamokuNM";

        /// <summary>本予算</summary>
        private const string CELL_MONEY1 = "gcNumCellMoney1";

        /// <summary>当年度予算</summary>
        private const string CELL_MONEY2 = "gcNumCellMoney2";

        /// <summary>予算差異</summary>
        private const string CELL_MONEYDIFF = "gcNumCellDiff";

        /// <summary>備考１</summary>
        private const string CELL_BIKO1 = "gcTextCellBiko1";

        /// <summary>備考２</summary>
        private const string CELL_BIKO2 = "gcTextCellBiko2";

        /// <summary>
        /// Function key set used by the base form; InitializeForm disables the button at index 0
        /// for locked years, and ActionFnKeyPress dispatches on the button captions "閉じる" and "登
        /// 録".
        /// </summary>
        protected override IFunctionKey myFkey => new FunctionKeySaveEnd();

        /// <summary>
        /// Report parameters kept for fill; _segId is also the 事業区分ID written by Save and the value
        /// passed to the lock-year check.
        /// </summary>
        private PrintSettlementReport _ReportType { get; set; }
        private int _calcId { get; set; }
        private int _segId { get; set; }
        private int _budgetId { get; set; }
        private int _printKamoku { get; set; }
        private bool _moneyPrint { get; set; }
        private int _diffType { get; set; }
        private int _calcIds { get; set; }
        private int _calcIde { get; set; }

        /// <summary>
        /// InitializeComponent runs first so the designer controls exist; the parameters are only
        /// stored here, and no query runs until InitializeForm calls fill.
        /// </summary>
        public FormSettlementCFRemarkInp(PrintSettlementReport RptType, int segId, int budgetId, bool moneyPrint, int diffType, int calcIds, int calcIde)
        {
            InitializeComponent();
            _ReportType = RptType;
            _segId = segId;
            _budgetId = budgetId;
            _moneyPrint = moneyPrint;
            _diffType = diffType;
            _calcIds = calcIds;
            _calcIde = calcIde;
        }

        protected override void InitializeForm()
        {
            base.InitializeForm();

            // キー操作
            gcMultiRowFurikae.ShortcutKeyManager.Unregister(Keys.Return);
            // Enter is re-registered so that it moves to the next cell instead of doing the grid's
            // default Return action.
            gcMultiRowFurikae.ShortcutKeyManager.Register(SelectionActions.MoveToNextCell, Keys.Return);

            // 分割表示なし
            gcMultiRowFurikae.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            gcMultiRowFurikae.AllowUserToResize = false;

            // The rows are loaded before the lock check below, so the grid-level ReadOnly also
            // covers the filled rows.
            fill();

            ModeChange(KindOfState.First);

            //過年度データか判断（過年度なら登録ボタンは無効）
            if (Configuration.IsLockYear(_segId))
            {
                // Disabling the index 0 key and making the whole grid read-only blocks both saving
                // and typing for locked years.
                gcFunctionKey.FunctionKeyButtons[0].Enabled = false;
                this.gcMultiRowFurikae.ReadOnly = true;
            }
        }

        protected override void ActionFnKeyPress(string procedureName)
        {
            //入力中の値を確定する (Mono は Validate() を実装しない)
            this.ValidateChildren();

            // ValidateChildren above pushes the value being edited into its cell, so Save reads
            // it. The cases match the exact button captions, including the space in "登 録".
            switch (procedureName)
            {
                case "閉じる":
                    Close();
                    break;

                case "登 録":
                    // The && short-circuits, so Save runs only after the user confirms. The form
                    // closes only when Save returns true, so a failed update leaves the form open
                    // with the edits intact.
                    if ((MessageDialog.ShowQuestion("登録します")) && (this.Save() == true))
                    {
                        this.Close();
                    }

                    break;
            }
        }

        private void fill()
        {
            // The adapter and the table are disposed once the values are copied into the grid
            // cells; the grid keeps no reference to the rows.
            using (usp_MonthlyCFTableAdapter adpt = new usp_MonthlyCFTableAdapter())
            {
                using (DsPrint.usp_MonthlyCFDataTable dtbl = new DsPrint.usp_MonthlyCFDataTable())
                {
                    List<int> segIds = new List<int>();
                    segIds.Add(_segId);
                    // The third argument is true only for the PLComp and PLComp_Fund report types.
                    // The segment list holds just _segId.
                    adpt.Fill(
                        dtbl,
                        (byte)1, 
                        _segId,
                        _ReportType == PrintSettlementReport.PLComp || _ReportType == PrintSettlementReport.PLComp_Fund ? true: false, 
                        _budgetId,
                        false, 
                        6, 
                        _printKamoku, 
                        _moneyPrint, 
                        true, 
                        _diffType, 
                        (int)_ReportType, 
                        _calcIds,
                        _calcIde,
                        FncZ.GetDataTable_intValueListFormat(segIds),
                        false
                        );
                    // RowCount is set before the loop, so every view row has a grid row at index
                    // i.
                    gcMultiRowFurikae.RowCount = dtbl.Count;

                    DataView view = new DataView(dtbl);
                    // Rows are shown in this seven-column sort order, not in table order. Save
                    // later walks the grid rows in this same displayed order.
                    view.Sort = "Sort, Sort1, Sort2, Sort3, Sort4, Sort5, Sort6";

                    int i = 0;
                    foreach (DataRowView rview in view)
                    {
                        DsPrint.usp_MonthlyCFRow fRow = (DsPrint.usp_MonthlyCFRow)rview.Row;

                        if (!fRow.IsItemIDNull())
                        {
                            // Null columns leave the cell at its default value. Save reads this
                            // item ID cell to decide whether the row is written.
                            this.gcMultiRowFurikae.SetValue(i, "labelCellItemID", fRow.ItemID);
                        }

                        if (!fRow.Is科目IDNull())
                        {
                            this.gcMultiRowFurikae.SetValue(i, "labelCellKamokuID", fRow.科目ID);
                        }

                        // All ten name parts are joined with full-width spaces, and null parts
                        // become empty strings while their separators stay. For example, if only
                        // part 1 is "A", the result is "A" followed by nine full-width spaces.
                        string kamokuName =
                            (fRow.Is科目名1Null() ? string.Empty : fRow.科目名1) + "　" + // 　は全角空白
                            (fRow.Is科目名2Null() ? string.Empty : fRow.科目名2) + "　" + // 　は全角空白
                            (fRow.Is科目名3Null() ? string.Empty : fRow.科目名3) + "　" + // 　は全角空白
                            (fRow.Is科目名4Null() ? string.Empty : fRow.科目名4) + "　" + // 　は全角空白
                            (fRow.Is科目名5Null() ? string.Empty : fRow.科目名5) + "　" + // 　は全角空白
                            (fRow.Is科目名6Null() ? string.Empty : fRow.科目名6) + "　" + // 　は全角空白
                            (fRow.Is科目名7Null() ? string.Empty : fRow.科目名7) + "　" + // 　は全角空白
                            (fRow.Is科目名8Null() ? string.Empty : fRow.科目名8) + "　" + // 　は全角空白
                            (fRow.Is科目名9Null() ? string.Empty : fRow.科目名9) + "　" + // 　は全角空白
                            (fRow.Is科目名10Null() ? string.Empty : fRow.科目名10)
                            ;
                        if (kamokuName.IndexOf("\r\n") > -1) // 改行がある場合は改行後に字下げ実施
                        {
                            int index = kamokuName.IndexOf("\r\n");
                            int space = kamokuName.IndexOf(kamokuName.TrimStart().Substring(0, 1));

                            string first = kamokuName.Substring(0, index);
                            string second = (new string('　', space)) + kamokuName.Substring(index + 2).TrimEnd(); // 　は全角空白

                            kamokuName = first + "\r\n" + second;
                        }
                        this.gcMultiRowFurikae.SetValue(i, "labelCellKamokuNM", kamokuName);

                        // Each amount is copied only when it is non-null; Money3 fills the
                        // difference cell.
                        if (!fRow.IsMoney1Null())
                        {
                            this.gcMultiRowFurikae.SetValue(i, "gcNumCellMoney1", fRow.Money1);
                        }

                        if (!fRow.IsMoney2Null())
                        {
                            this.gcMultiRowFurikae.SetValue(i, "gcNumCellMoney2", fRow.Money2);
                        }

                        if (!fRow.IsMoney3Null())
                        {
                            this.gcMultiRowFurikae.SetValue(i, "gcNumCellDiff", fRow.Money3);
                        }

                        if (!fRow.Is備考1Null())
                        {
                            this.gcMultiRowFurikae.SetValue(i, "gcTextCellBiko1", fRow.備考1);
                        }

                        if (!fRow.Is備考2Null())
                        {
                            this.gcMultiRowFurikae.SetValue(i, "gcTextCellBiko2", fRow.備考2);
                        }

                        // 科目が無い場合は入力出来ない
                        if (fRow.IsItemIDNull())
                        {
                            this.gcMultiRowFurikae.Rows[i].Cells["gcTextCellBiko1"].ReadOnly = true;
                            this.gcMultiRowFurikae.Rows[i].Cells["gcTextCellBiko1"].Selectable = false;
                            this.gcMultiRowFurikae.Rows[i].Cells["gcTextCellBiko1"].Style.BackColor = Color.FromArgb(224, 224, 224);
                            this.gcMultiRowFurikae.Rows[i].Cells[CELL_BIKO2].ReadOnly = true;
                            this.gcMultiRowFurikae.Rows[i].Cells[CELL_BIKO2].Selectable = false;
                            this.gcMultiRowFurikae.Rows[i].Cells[CELL_BIKO2].Style.BackColor = Color.FromArgb(224, 224, 224);
                        }

                        // i advances once per view row, keeping the grid index in step with the
                        // sorted view.
                        i++;
                    }

                }
            }
        }

        /// <summary>
        /// 登録
        /// </summary>
        /// <returns>成否</returns>
        private bool Save()
        {
            //クエリ文字列  
            List<string> query = new List<string>();

            // Every grid row is visited, but statements are queued only for rows with a positive
            // item ID. All statements are handed to executeUpdateQuery together.
            for (int i = 0; i < gcMultiRowFurikae.RowCount; i++)
            {
                int itemID = gcMultiRowFurikae[i, CELL_ITEM_ID].Value.Replace(0).ToInt32();
                string kamokuID = gcMultiRowFurikae[i, CELL_KAMOKU_ID].Value.Replace(string.Empty).ToString();

                if (0 < itemID)
                {
                    // Single quotes are doubled so the text fits inside an SQL string literal; for
                    // example, it's becomes it''s.
                    string Biko1 = gcMultiRowFurikae[i, CELL_BIKO1].Value.Replace(string.Empty).ToString().Replace("'", "''");
                    string Biko2 = gcMultiRowFurikae[i, CELL_BIKO2].Value.Replace(string.Empty).ToString().Replace("'", "''");

                    // WHERE句固定
                    string where = string.Format("WHERE 事業区分ID = {0} AND ItemID = {1}", _segId, itemID);

                    // When both remarks are empty, the record for this segment and item is
                    // deleted, so no blank remark records remain. Otherwise the IF EXISTS UPDATE
                    // ELSE INSERT statement inserts or overwrites the record keyed on 事業区分ID and
                    // ItemID.
                    if (string.IsNullOrEmpty(Biko1) && string.IsNullOrEmpty(Biko2))
                    {
                        // 削除
                        query.Add("DELETE FROM BSettlementBiko " + where);
                    }
                    else
                    {
                        // 更新登録
                        query.Add(
                            string.Format("IF EXISTS (SELECT * FROM BSettlementBiko {0})", where) +
                            string.Format(" UPDATE BSettlementBiko SET 備考1 = '{0}', 備考2 = '{1}' {2}", Biko1, Biko2, where) +
                            " ELSE " +
                            " INSERT INTO BSettlementBiko (事業区分ID, ItemID, 備考1, 備考2)" +
                            string.Format(" VALUES ({0}, {1}, '{2}', '{3}')", _segId, itemID, Biko1, Biko2));
                    }
                }
            }

            // The result of the batch update is returned; ActionFnKeyPress closes the form only
            // when it is true.
            return ManipulationOfDB.executeUpdateQuery(query);
        }
    }
}
