/*
 * Builds a per-account consumption tax summary for the configured fiscal year and prints or
 * previews it as an income-side report (売上等) and an expense-side report (仕入等). On load,
 * InitializeForm fixes the year, preselects the end of the period and reads the tax basis rows. A
 * function key then calls print2024, which asks GetPrintDataSourceSyuunyuu and
 * GetPrintDataSourceSisyutu for one aggregated table each. Both queries read the same 税計算方法売上1
 * flag, which decides whether tax is backed out of tax-inclusive totals by rounding or summed from
 * stored tax-excluded amounts. Both queries also filter on the selected 集計ID range and, when one
 * is chosen, on the business segment. Each non-empty table drives its own report, and when both
 * exist the income pages are inserted ahead of the expense pages so one document is shown or
 * printed.
 */
namespace WELSAVO.KouekiZaimu6.Settlement
{
    using WELSAVO.KouekiZaimu6.Common;
    using WELSAVO.KouekiZaimu6.Ctl;
    using static WELSAVO.KouekiZaimu6.Data.DsCalc;
    using static WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDoc;
    using WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters;
    using WELSAVO.KouekiZaimu6.DB;
    using WELSAVO.KouekiZaimu6.Report.ARpt;
    using WELSAVO.KouekiZaimu6.UIBaseForm;
    using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
    using GrapeCity.ActiveReports;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Summary screen that overrides the base form's hooks; lblSummury, groupBox1 and gcFunctionKey
    /// come from FormBaseSummary and are only placed and sized here.
    /// </summary>
    public class FormTaxItemSummary : FormBaseSummary
    {
        private IContainer components;
        private Label label1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private UcComboYear comboYear1;
        private Label label9;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// End of the period: its SelectedValue is the upper 集計ID bound in both queries, and its
        /// EndDate closes the printed term.
        /// </summary>
        private UcComboMonthSelect ucComboMonth2;
        /// <summary>
        /// Start of the period: InitializeForm disables it, so the user cannot change it on this
        /// screen. Its SelectedValue is the lower 集計ID bound and its StartDate opens the printed
        /// term.
        /// </summary>
        private UcComboMonthSelect ucComboMonth1;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Segment picker: a SegID above zero adds a 事業区分ID filter, otherwise all segments are
        /// summed. Its SegFormalName is printed on both reports.
        /// </summary>
        private UcSubSeg ucSubSeg1;

        private M集計期間DataTable m集計期間DataTable = new M集計期間DataTable();
        /// <summary>
        /// Tax basis rows for Configuration.Year, filled once in InitializeForm. Both data methods
        /// read only 税計算方法売上1 from it, so they depend on InitializeForm having run first.
        /// </summary>
        private M消費税基礎DataTable m消費税基礎DataTable = new M消費税基礎DataTable();

        public FormTaxItemSummary()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets the fixed year, the segment list and the default period, then loads the tax basis
        /// rows that the queries use later.
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();

            // 年度
            this.comboYear1.SelectedValue = Configuration.Year;

            // 事業区分
            this.ucSubSeg1.CanAllTotal = true;
            // CanAllTotal is switched on just before filling (the designer sets it false), so the
            // list is built with the all-total entry available.
            this.ucSubSeg1.fill(Configuration.Year);
            this.ucSubSeg1.SegCD = 0;

            this.ModeChange(KindOfState.First);

            this.lblSummury.Text = "消費税等科目別集計表を印刷します。";

            // 期間 From
            this.ucComboMonth1.Enabled = false;

            // 期間 TO
            this.ucComboMonth2.SelectedIndex = this.ucComboMonth2.Items.Count - 2;

            // If the year has no tax basis row, or every row has a null flag, both queries fall
            // back to the tax-inclusive branch.
            using (M消費税基礎TableAdapter ta = new M消費税基礎TableAdapter())
            {
                ta.FillByYear(this.m消費税基礎DataTable, Configuration.Year);
            }
        }

        /// <summary>
        /// Validate runs first so a control still being edited commits its value before the combos
        /// are read. Recognised names map to print, preview or close, and any other name is
        /// ignored.
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName)
        {
            this.Validate();

            switch (procedureName)
            {
                // The print key calls print2024 with isPreview false, which sends the merged
                // document to the printer.
                case "印 刷":
                    this.print2024(false);
                    break;

                // The preview key calls print2024 with isPreview true, which opens the viewer
                // instead.
                case "プレビュー":
                    this.print2024(true);
                    break;

                case "閉じる":
                    this.Close();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Creates a new function-key set each time the property is read.
        /// </summary>
        protected override IFunctionKey myFkey => new FunctionKeyPrint();

        /// <summary>
        /// Income-side query. The inner select groups QTaxIDSummary rows per account, summing 金額 in
        /// total and into buckets by 消費税ID. The outer select adds the tax columns, drops all-zero
        /// accounts and orders the rows by 科目ID.
        /// </summary>
        private DataTable GetPrintDataSourceSyuunyuu()
        {
            // 税計算方法(収入) NULL も考えられるので、
            // 「NULL の場合は、0:税込計算」とする
            int taxCalcMethodSyuunyuu = 0; // 0:税込計算
            // The flag is read from the first row once any row has a non-null value. A value of 0
            // (or no value) selects the tax-inclusive branch and 1 selects the tax-excluded
            // branch.
            if (this.m消費税基礎DataTable.Where(x => !x.Is税計算方法売上1Null()).Any())
            {
                taxCalcMethodSyuunyuu = this.m消費税基礎DataTable.First().税計算方法売上1;
            }
            // 基本データSQL
            string ssql = string.Empty;

            // Tax-inclusive: each rate's tax is backed out of its gross total, e.g. a 課税10 of
            // 11000 gives round(11000*10/110, 0) = 1000, and a 課税5 of 10500 gives 500. The _80
            // columns are fixed at 0 so this table carries the same tax column names as the
            // expense side.
            if (taxCalcMethodSyuunyuu == 0) // 0:税込計算、1:税抜計算
            {
                ssql = "SELECT t.*";
                ssql += ", round(課税5 * 5 / 105, 0) AS 課税5_税";
                ssql += ", 0 AS 課税5_80_税";
                ssql += ", round(課税8 * 8 / 108, 0) AS 課税8_税";
                ssql += ", 0 AS 課税8_80_税";
                ssql += ", round(課税軽8 * 8 / 108, 0) AS 課税軽8_税";
                ssql += ", 0 AS 課税軽8_80_税";
                ssql += ", round(課税10 * 10 / 110, 0) AS 課税10_税";
                ssql += ", 0 AS 課税10_80_税";
                ssql += " FROM (";
                ssql += "SELECT k.科目ID";
                ssql += ", k.科目表示用 AS 科目名";
                ssql += ", k.大中小細 AS 大中小";
                ssql += ", SUM(s.金額) AS 決算額";
                // Each bucket sums only rows whose 消費税ID is in its own list; a row outside every
                // list still counts toward 決算額.
                ssql += ", SUM(CASE WHEN s.消費税ID = 10 OR s.消費税ID = 11 THEN s.金額 ELSE 0 END) AS 課税5";
                ssql += ", SUM(CASE WHEN s.消費税ID = 5 OR s.消費税ID = 6 THEN s.金額 ELSE 0 END) AS 課税8";
                ssql += ", SUM(CASE WHEN s.消費税ID = 105 OR s.消費税ID = 106 THEN s.金額 ELSE 0 END) AS 課税軽8";
                ssql += ", SUM(CASE WHEN s.消費税ID = 205 OR s.消費税ID = 206 THEN s.金額 ELSE 0 END) AS 課税10";
                ssql += ", SUM(CASE WHEN s.消費税ID = 14 OR s.消費税ID = 15 THEN s.金額 ELSE 0 END) AS 非課税";
                ssql += ", SUM(CASE WHEN s.消費税ID = 16 OR s.消費税ID = 17 OR s.消費税ID = 18 THEN s.金額 ELSE 0 END) AS 特定収入5";
                ssql += ", SUM(CASE WHEN s.消費税ID = 22 OR s.消費税ID = 23 OR s.消費税ID = 24 THEN s.金額 ELSE 0 END) AS 特定収入8";
                ssql += ", SUM(CASE WHEN s.消費税ID = 122 OR s.消費税ID = 123 OR s.消費税ID = 124 THEN s.金額 ELSE 0 END) AS 特定収入軽8";
                ssql += ", SUM(CASE WHEN s.消費税ID = 222 OR s.消費税ID = 223 OR s.消費税ID = 224 THEN s.金額 ELSE 0 END) AS 特定収入10";
                ssql += ", SUM(CASE WHEN s.消費税ID = 19 OR s.消費税ID = 25 OR s.消費税ID = 125 OR s.消費税ID = 225 THEN s.金額 ELSE 0 END) AS 使途不特定 ";
                ssql += "FROM QTaxIDSummary AS s ";
                ssql += "INNER JOIN M科目 k ON s.ItemID = k.ItemID ";
                ssql += "LEFT JOIN M消費税 AS m ON s.消費税ID = m.ID ";
                // Only the listed 消費税ID ranges, plus NULL, 99 and 999, pass this filter. Rows
                // outside them are excluded from 決算額 as well, so the account total covers only the
                // IDs that reach this query.
                ssql += "WHERE ((s.消費税ID < 50) OR (61 <= s.消費税ID AND s.消費税ID <= 75) OR (105 <= s.消費税ID AND s.消費税ID <= 125) OR (161 <= s.消費税ID AND s.消費税ID <= 175) OR (205 <= s.消費税ID AND s.消費税ID <= 225) OR (261 <= s.消費税ID AND s.消費税ID <= 275) OR (s.消費税ID = 99) OR (s.消費税ID IS NULL) OR (s.消費税ID = 999)) ";
                ssql += string.Format(" AND k.[Year] = {0}", Configuration.Year);
                // Both casts need the month combos to hold an int SelectedValue. The bounds are
                // inclusive: selecting 4 and 9 keeps 集計ID 4 through 9.
                ssql += string.Format(" AND ({0} <= 集計ID AND 集計ID <= {1})", (int)this.ucComboMonth1.SelectedValue, (int)this.ucComboMonth2.SelectedValue);

                // A SegID of zero or below adds no segment filter, so the figures cover every
                // segment.
                if (0 < this.ucSubSeg1.SegID)
                {
                    ssql += string.Format(" AND 事業区分ID = {0}", this.ucSubSeg1.SegID);
                }
                // Grouping on the ID and both display columns yields exactly one row per account.
                ssql += " GROUP BY k.科目ID";
                ssql += ", k.科目表示用";
                ssql += ", k.大中小細";
                ssql += ") t ";
                // An account is dropped only when every sum is zero, e.g. entries of +500 and -500
                // under the same bucket leave nothing and the row disappears.
                ssql += "WHERE 決算額 <> 0 OR 課税5 <> 0 OR 課税8 <> 0 OR 課税軽8 <> 0 OR 課税10 <> 0 OR 非課税 <> 0 OR 特定収入5 <> 0 OR 特定収入8 <> 0 OR 特定収入軽8 <> 0 OR 特定収入10 <> 0 OR 使途不特定 <> 0";
                ssql += " ORDER BY t.科目ID";
            }
            else if (taxCalcMethodSyuunyuu == 1) // 1:税抜計算
            {
                // Tax-excluded: each rate's tax is the summed difference between 金額 and 税抜金額, e.g.
                // a 1100 row with 税抜金額 1000 adds 100, and no rounding is applied.
                ssql = "SELECT t.*";
                ssql += " FROM (";
                ssql += "SELECT k.科目ID";
                ssql += ", k.科目表示用 AS 科目名";
                ssql += ", k.大中小細 AS 大中小";
                ssql += ", SUM(s.金額) AS 決算額";
                ssql += ", SUM(CASE WHEN s.消費税ID = 10 OR s.消費税ID = 11 THEN s.金額 ELSE 0 END) AS 課税5";
                ssql += ", SUM(CASE WHEN s.消費税ID = 5 OR s.消費税ID = 6 THEN s.金額 ELSE 0 END) AS 課税8";
                ssql += ", SUM(CASE WHEN s.消費税ID = 105 OR s.消費税ID = 106 THEN s.金額 ELSE 0 END) AS 課税軽8";
                ssql += ", SUM(CASE WHEN s.消費税ID = 205 OR s.消費税ID = 206 THEN s.金額 ELSE 0 END) AS 課税10";
                ssql += ", SUM(CASE WHEN s.消費税ID = 14 OR s.消費税ID = 15 THEN s.金額 ELSE 0 END) AS 非課税";
                ssql += ", SUM(CASE WHEN s.消費税ID = 16 OR s.消費税ID = 17 OR s.消費税ID = 18 THEN s.金額 ELSE 0 END) AS 特定収入5";
                ssql += ", SUM(CASE WHEN s.消費税ID = 22 OR s.消費税ID = 23 OR s.消費税ID = 24 THEN s.金額 ELSE 0 END) AS 特定収入8";
                ssql += ", SUM(CASE WHEN s.消費税ID = 122 OR s.消費税ID = 123 OR s.消費税ID = 124 THEN s.金額 ELSE 0 END) AS 特定収入軽8";
                ssql += ", SUM(CASE WHEN s.消費税ID = 222 OR s.消費税ID = 223 OR s.消費税ID = 224 THEN s.金額 ELSE 0 END) AS 特定収入10";
                ssql += ", SUM(CASE WHEN s.消費税ID = 19 OR s.消費税ID = 25 OR s.消費税ID = 125 OR s.消費税ID = 225 THEN s.金額 ELSE 0 END) AS 使途不特定 ";
                // Here the _税 columns are computed inside the grouped subquery. In the inclusive
                // branch they are derived from the bucket totals in the outer select instead.
                ssql += ", SUM(CASE WHEN s.消費税ID = 10 OR s.消費税ID = 11 THEN s.金額 - 税抜金額 ELSE 0 END) AS 課税5_税 ";
                ssql += ", 0 AS 課税5_80_税 ";
                ssql += ", SUM(CASE WHEN s.消費税ID = 5 OR s.消費税ID = 6 THEN s.金額 - 税抜金額 ELSE 0 END) AS 課税8_税 ";
                ssql += ", 0 AS 課税8_80_税 ";
                ssql += ", SUM(CASE WHEN s.消費税ID = 105 OR s.消費税ID = 106 THEN s.金額 - 税抜金額 ELSE 0 END) AS 課税軽8_税 ";
                ssql += ", 0 AS 課税軽8_80_税 ";
                ssql += ", SUM(CASE WHEN s.消費税ID = 205 OR s.消費税ID = 206 THEN s.金額 - 税抜金額 ELSE 0 END) AS 課税10_税 ";
                ssql += ", 0 AS 課税10_80_税 ";
                ssql += "FROM QTaxIDSummary AS s ";
                ssql += "INNER JOIN M科目 k ON s.ItemID = k.ItemID ";
                ssql += "LEFT JOIN M消費税 AS m ON s.消費税ID = m.ID ";
                ssql += "WHERE ((s.消費税ID < 50) OR (61 <= s.消費税ID AND s.消費税ID <= 75) OR (105 <= s.消費税ID AND s.消費税ID <= 125) OR (161 <= s.消費税ID AND s.消費税ID <= 175) OR (205 <= s.消費税ID AND s.消費税ID <= 225) OR (261 <= s.消費税ID AND s.消費税ID <= 275) OR (s.消費税ID = 99) OR (s.消費税ID IS NULL) OR (s.消費税ID = 999)) ";
                ssql += string.Format(" AND k.[Year] = {0}", Configuration.Year);
                ssql += string.Format(" AND ({0} <= 集計ID AND 集計ID <= {1})", (int)this.ucComboMonth1.SelectedValue, (int)this.ucComboMonth2.SelectedValue);

                if (0 < this.ucSubSeg1.SegID)
                {
                    ssql += string.Format(" AND 事業区分ID = {0}", this.ucSubSeg1.SegID);
                }
                ssql += " GROUP BY k.科目ID";
                ssql += ", k.科目表示用";
                ssql += ", k.大中小細";
                ssql += ") t ";
                ssql += "WHERE 決算額 <> 0 OR 課税5 <> 0 OR 課税8 <> 0 OR 課税軽8 <> 0 OR 課税10 <> 0 OR 非課税 <> 0 OR 特定収入5 <> 0 OR 特定収入8 <> 0 OR 特定収入軽8 <> 0 OR 特定収入10 <> 0 OR 使途不特定 <> 0";
                ssql += " ORDER BY t.科目ID";
            }

            // Runs the assembled SQL and returns the result as a table named "tbl", which
            // print2024 binds to a report.
            return ManipulationOfDB.GetDatatable(ssql, "tbl");
        }

        /// <summary>
        /// Expense-side query with the same shape as the income side. Buckets are keyed on the
        /// joined M消費税.ID, each rate is split by InvoiceSegType into a plain and an _80 bucket, and
        /// 特定収入 is fixed at 0.
        /// </summary>
        private DataTable GetPrintDataSourceSisyutu()
        {
            // 税計算方法(収入) NULL も考えられるので、
            // 「NULL の場合は、0:税込計算」とする
            int taxCalcMethodSyuunyuu = 0; // 0:税込計算
            // The same 税計算方法売上1 flag as on the income side picks the branch, so both reports use
            // the same method.
            if (this.m消費税基礎DataTable.Where(x => !x.Is税計算方法売上1Null()).Any())
            {
                taxCalcMethodSyuunyuu = this.m消費税基礎DataTable.First().税計算方法売上1;
            }
            // 基本データSQL
            string ssql = string.Empty;

            if (taxCalcMethodSyuunyuu == 0) // 0:税込計算、1:税抜計算
            {
                // Tax-inclusive: all eight buckets get their tax backed out, e.g. a 課税8_80 of
                // 10800 gives round(10800*8/108, 0) = 800.
                ssql = "SELECT t.* ";
                ssql += ", round(課税5 * 5 / 105, 0) AS 課税5_税";
                ssql += ", round(課税5_80 * 5 / 105, 0) AS 課税5_80_税";
                ssql += ", round(課税8 * 8 / 108, 0) AS 課税8_税";
                ssql += ", round(課税8_80 * 8 / 108, 0) AS 課税8_80_税";
                ssql += ", round(課税軽8 * 8 / 108, 0) AS 課税軽8_税";
                ssql += ", round(課税軽8_80 * 8 / 108, 0) AS 課税軽8_80_税";
                ssql += ", round(課税10 * 10 / 110, 0) AS 課税10_税";
                ssql += ", round(課税10_80 * 10 / 110, 0) AS 課税10_80_税";
                ssql += " FROM (";
                ssql += "SELECT k.科目ID";
                ssql += ", k.科目表示用 AS 科目名";
                ssql += ", k.大中小細 AS 大中小";
                ssql += ", SUM(s.金額) AS 決算額";
                // ISNULL maps a missing InvoiceSegType to 0, so such rows land in the plain
                // bucket, while 2 and 12 go to the _80 bucket. A row with any other value is in
                // neither rate bucket but still in 決算額.
                ssql += ", SUM(CASE WHEN (m.ID = 50 OR m.ID = 51) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 ELSE 0 END) AS 課税5";
                ssql += ", SUM(CASE WHEN (m.ID = 50 OR m.ID = 51) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 ELSE 0 END) AS 課税5_80";
                ssql += ", SUM(CASE WHEN (m.ID = 90 OR m.ID = 91) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 ELSE 0 END) AS 課税8";
                ssql += ", SUM(CASE WHEN (m.ID = 90 OR m.ID = 91) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 ELSE 0 END) AS 課税8_80";
                ssql += ", SUM(CASE WHEN (m.ID = 190 OR m.ID = 191) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 ELSE 0 END) AS 課税軽8";
                ssql += ", SUM(CASE WHEN (m.ID = 190 OR m.ID = 191) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 ELSE 0 END) AS 課税軽8_80";
                ssql += ", SUM(CASE WHEN (m.ID = 290 OR m.ID = 291) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 ELSE 0 END) AS 課税10";
                ssql += ", SUM(CASE WHEN (m.ID = 290 OR m.ID = 291) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 ELSE 0 END) AS 課税10_80";
                // Buckets test m.ID from the LEFT JOIN. A row with no matching M消費税 entry has a
                // null m.ID and counts only toward 決算額.
                ssql += ", SUM(CASE WHEN m.ID IN (52, 53, 54, 55, 80, 92, 93, 94, 95, 192, 193, 194, 195, 292, 293, 294, 295) THEN s.金額 ELSE 0 END) AS 非課税";
                // The constant column keeps 特定収入 available for the outer WHERE, which lists it.
                ssql += ", 0 AS 特定収入 ";
                ssql += "FROM QTaxIDSummary AS s ";
                ssql += "INNER JOIN M科目 k ON s.ItemID = k.ItemID ";
                ssql += "LEFT JOIN M消費税 AS m ON s.消費税ID = m.ID ";
                // Rows with a NULL 消費税ID pass this filter and the income-side filter, so their
                // amounts appear in 決算額 on both reports.
                ssql += "WHERE ((50 <= s.消費税ID AND s.消費税ID <= 58) OR (80 <= s.消費税ID AND s.消費税ID <= 97) OR (180 <= s.消費税ID AND s.消費税ID <= 197) OR (280 <= s.消費税ID AND s.消費税ID <= 297) OR (s.消費税ID = 0) OR (s.消費税ID IS NULL)) ";
                ssql += string.Format(" AND k.[Year] = {0}", Configuration.Year);
                ssql += string.Format(" AND ({0} <= 集計ID AND 集計ID <= {1})", (int)this.ucComboMonth1.SelectedValue, (int)this.ucComboMonth2.SelectedValue);

                if (0 < this.ucSubSeg1.SegID)
                {
                    ssql += string.Format(" AND 事業区分ID = {0}", this.ucSubSeg1.SegID);
                }
                ssql += " GROUP BY k.科目ID";
                ssql += ", k.科目表示用";
                ssql += ", k.大中小細";
                ssql += ") t ";
                // Unlike the income side, this filter also tests the four _80 buckets before
                // dropping an account.
                ssql += "WHERE 決算額 <> 0 OR 課税5 <> 0 OR 課税8 <> 0 OR 課税軽8 <> 0 OR 課税10 <> 0 OR 課税5_80 <> 0 OR 課税8_80 <> 0 OR 課税軽8_80 <> 0 OR 課税10_80 <> 0 OR 非課税 <> 0 OR 特定収入 <> 0";
                ssql += " ORDER BY t.科目ID";
            }
            else if (taxCalcMethodSyuunyuu == 1) // 1:税抜計算
            {
                // Tax-excluded expense: each bucket's tax is SUM(金額 - 税抜金額), split by
                // InvoiceSegType in the same way as the amounts.
                ssql = "SELECT t.* ";
                ssql += " FROM (";
                ssql += "SELECT k.科目ID";
                ssql += ", k.科目表示用 AS 科目名";
                ssql += ", k.大中小細 AS 大中小";
                ssql += ", SUM(s.金額) AS 決算額";
                ssql += ", SUM(CASE WHEN (m.ID = 50 OR m.ID = 51) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 ELSE 0 END) AS 課税5";
                ssql += ", SUM(CASE WHEN (m.ID = 50 OR m.ID = 51) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 ELSE 0 END) AS 課税5_80";
                ssql += ", SUM(CASE WHEN (m.ID = 90 OR m.ID = 91) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 ELSE 0 END) AS 課税8";
                ssql += ", SUM(CASE WHEN (m.ID = 90 OR m.ID = 91) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 ELSE 0 END) AS 課税8_80";
                ssql += ", SUM(CASE WHEN (m.ID = 190 OR m.ID = 191) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 ELSE 0 END) AS 課税軽8";
                ssql += ", SUM(CASE WHEN (m.ID = 190 OR m.ID = 191) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 ELSE 0 END) AS 課税軽8_80";
                ssql += ", SUM(CASE WHEN (m.ID = 290 OR m.ID = 291) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 ELSE 0 END) AS 課税10";
                ssql += ", SUM(CASE WHEN (m.ID = 290 OR m.ID = 291) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 ELSE 0 END) AS 課税10_80";
                ssql += ", SUM(CASE WHEN m.ID IN (52, 53, 54, 55, 80, 92, 93, 94, 95, 192, 193, 194, 195, 292, 293, 294, 295) THEN s.金額 ELSE 0 END) AS 非課税";
                ssql += ", 0 AS 特定収入 ";
                // Example: a row with 金額 1080, 税抜金額 1000, m.ID 90 and InvoiceSegType 2 adds 1080
                // to 課税8_80 and 80 to 課税8_80_税.
                ssql += ", SUM(CASE WHEN (m.ID = 50 OR m.ID = 51) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 - s.税抜金額 ELSE 0 END) AS 課税5_税";
                ssql += ", SUM(CASE WHEN (m.ID = 50 OR m.ID = 51) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 - s.税抜金額 ELSE 0 END) AS 課税5_80_税";
                ssql += ", SUM(CASE WHEN (m.ID = 90 OR m.ID = 91) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 - s.税抜金額 ELSE 0 END) AS 課税8_税";
                ssql += ", SUM(CASE WHEN (m.ID = 90 OR m.ID = 91) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 - s.税抜金額 ELSE 0 END) AS 課税8_80_税";
                ssql += ", SUM(CASE WHEN (m.ID = 190 OR m.ID = 191) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 - s.税抜金額 ELSE 0 END) AS 課税軽8_税";
                ssql += ", SUM(CASE WHEN (m.ID = 190 OR m.ID = 191) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 - s.税抜金額 ELSE 0 END) AS 課税軽8_80_税";
                ssql += ", SUM(CASE WHEN (m.ID = 290 OR m.ID = 291) AND (ISNULL(InvoiceSegType, 0) IN (0, 1, 11)) THEN s.金額 - s.税抜金額 ELSE 0 END) AS 課税10_税";
                ssql += ", SUM(CASE WHEN (m.ID = 290 OR m.ID = 291) AND (ISNULL(InvoiceSegType, 0) IN (2, 12)) THEN s.金額 - s.税抜金額 ELSE 0 END) AS 課税10_80_税 ";
                ssql += "FROM QTaxIDSummary AS s ";
                ssql += "INNER JOIN M科目 k ON s.ItemID = k.ItemID ";
                ssql += "LEFT JOIN M消費税 AS m ON s.消費税ID = m.ID ";
                ssql += "WHERE ((50 <= s.消費税ID AND s.消費税ID <= 58) OR (80 <= s.消費税ID AND s.消費税ID <= 97) OR (180 <= s.消費税ID AND s.消費税ID <= 197) OR (280 <= s.消費税ID AND s.消費税ID <= 297) OR (s.消費税ID = 0) OR (s.消費税ID IS NULL)) ";
                ssql += string.Format(" AND k.[Year] = {0}", Configuration.Year);
                ssql += string.Format(" AND ({0} <= 集計ID AND 集計ID <= {1})", (int)this.ucComboMonth1.SelectedValue, (int)this.ucComboMonth2.SelectedValue);

                // The segment filter follows the same rule as the income query: SegID zero or
                // below means all segments.
                if (0 < this.ucSubSeg1.SegID)
                {
                    ssql += string.Format(" AND 事業区分ID = {0}", this.ucSubSeg1.SegID);
                }
                ssql += " GROUP BY k.科目ID";
                ssql += ", k.科目表示用";
                ssql += ", k.大中小細";
                ssql += ") t ";
                ssql += "WHERE 決算額 <> 0 OR 課税5 <> 0 OR 課税8 <> 0 OR 課税軽8 <> 0 OR 課税10 <> 0 OR 課税5_80 <> 0 OR 課税8_80 <> 0 OR 課税軽8_80 <> 0 OR 課税10_80 <> 0 OR 非課税 <> 0 OR 特定収入 <> 0";
                ssql += " ORDER BY t.科目ID";
            }
            // Returns the expense table under the same name, "tbl".
            return ManipulationOfDB.GetDatatable(ssql, "tbl");
        }

        /// <summary>
        /// Same flow as print2024, but with the earlier report classes. This method also writes the
        /// 特定収入 and 使途不特定 captions and binds each report field to its query column by hand, and it
        /// does not set myDataSource.
        /// </summary>
        private void print(bool isPreview)
        {
            // DataSource 用データ
            DataTable dt = new DataTable();

            // 帳票オブジェクト
            ArptKamokubetsuSyuukeihyou rpt1 = null;
            ArptKamokubetsuSyuukeihyou_Siire rpt2 = null;

            #region 帳票1

            dt = this.GetPrintDataSourceSyuunyuu();

            // A report object is created only when the query returned rows; an empty table leaves
            // rpt1 null, and later steps check for that.
            if (0 < dt.Rows.Count)
            {
                rpt1 = new ArptKamokubetsuSyuukeihyou();
                rpt1.DataSource = dt;
                rpt1.lblSubTitle.Text = "売上等";
                rpt1.lblSegName.Text = this.ucSubSeg1.SegFormalName;
                // The printed term runs from the start month's first date to the end month's last
                // date, formatted in the Japanese calendar.
                rpt1.lblTerm.Text = FncZ.FormatJapaneseCalendar((DateTime)this.ucComboMonth1.StartDate)
                                 + "から" + FncZ.FormatJapaneseCalendar((DateTime)this.ucComboMonth2.EndDate) + "まで";

                // 特定収入、使途不特定に関する記載を追加のための修正（2015/9/1）
                rpt1.LabelD_5.Text = "特定収入5%";
                rpt1.LabelD_8.Text = "特定収入8%";
                rpt1.LabelD_light8.Text = "特定収入軽8%";
                rpt1.LabelD_10.Text = "特定収入10%";
                rpt1.LabelD_99.Text = "使途不特定";
                // These DataField names must match the column aliases produced by
                // GetPrintDataSourceSyuunyuu, or the fields stay blank.
                rpt1.FieldA1.DataField = "決算額";
                rpt1.FieldB1_5.DataField = "課税5";
                rpt1.FieldB1_8.DataField = "課税8";
                rpt1.FieldB1_light8.DataField = "課税軽8";
                rpt1.FieldB1_10.DataField = "課税10";
                rpt1.FieldC1.DataField = "非課税";
                rpt1.FieldD1_5.DataField = "特定収入5";
                rpt1.FieldD1_8.DataField = "特定収入8";
                rpt1.FieldD1_light8.DataField = "特定収入軽8";
                rpt1.FieldD1_10.DataField = "特定収入10";
                rpt1.FieldD1_99.DataField = "使途不特定";
            }

            #endregion

            #region 帳票2

            dt = this.GetPrintDataSourceSisyutu();

            if (0 < dt.Rows.Count)
            {
                rpt2 = new ArptKamokubetsuSyuukeihyou_Siire();
                rpt2.DataSource = dt;
                rpt2.lblSubTitle.Text = "仕入等";
                rpt2.lblSegName.Text = this.ucSubSeg1.SegFormalName;
                rpt2.lblTerm.Text = FncZ.FormatJapaneseCalendar((DateTime)this.ucComboMonth1.StartDate)
                                 + "から" + FncZ.FormatJapaneseCalendar((DateTime)this.ucComboMonth2.EndDate) + "まで";
            }

            #endregion

            // The is test is false for a null report, so a report that was never created is
            // skipped.
            if (rpt1 is IReportWithProgressBar)
            {
                ((IReportWithProgressBar)rpt1).OwnerForm = this;
            }

            if (rpt2 is IReportWithProgressBar)
            {
                ((IReportWithProgressBar)rpt2).OwnerForm = this;
            }

            if (rpt1 != null)
            {
                // Both reports are run before the merge, because the merge reads their finished
                // Document.Pages.
                rpt1.Run(false);
            }

            if (rpt2 != null)
            {
                rpt2.Run(false);
            }

            if (rpt1 != null && rpt2 != null)
            {
                // The income pages go in at index 0, so the merged document reads income then
                // expense, and rpt2 now holds both.
                rpt2.Document.Pages.InsertRange(0, rpt1.Document.Pages); // 2枚を1つの帳票に集約
            }

            if (isPreview == true)
            {
                FormARptViewer frm = null;
                frm = new FormARptViewer();
                frm.Text = "消費税等科目別集計表";

                // rpt2 is preferred because it carries the merged pages whenever both reports
                // exist.
                if (rpt2 != null) // 帳票1に帳票2を合成
                {
                    frm.rpt = rpt2;
                }
                else if (rpt1 != null)
                {
                    frm.rpt = rpt1;
                }

                // The viewer is told not to run the report again, because it was already run
                // above.
                frm.RunRpt = false;

                if (frm.rpt is IReportWithProgressBar)
                {
                    ((IReportWithProgressBar)frm.rpt).OwnerForm = this;
                }

                if ((frm != null) && !frm.IsDisposed)
                {
                    // This form is hidden while the modal viewer is open and shown again once the
                    // viewer closes.
                    this.Hide();
                    frm.ShowDialog(this);
                    this.Show();
                }
            }
            else
            {
                // If neither report produced a page, the user is told there is nothing to print,
                // the cursor is reset, and nothing is sent to the printer.
                if ((rpt2 == null || rpt2.Document.Pages.Count <= 0)
                    && (rpt1 == null || rpt1.Document.Pages.Count <= 0))
                {
                    MessageDialog.ShowInformation("印刷対象のデータはありませんでした。");
                    this.Cursor = Cursors.Default;
                    return;
                }

                try
                {
                    if (rpt2 != null)
                    {
                        // rpt2 is printed when present because it holds the merged pages, and rpt1
                        // is used only when there is no expense report.
                        rpt2.Document.Print(true, true, false);
                    }
                    else if (rpt1 != null)
                    {
                        rpt1.Document.Print(true, true, false);
                    }
                }
                catch (Exception e)
                {
                    // A printing exception is shown in an error dialog instead of propagating out
                    // of the key handler.
                    MessageDialog.ShowError(e.Message, "印刷エラー");
                }
            }

            return;
        }

        /// <summary>
        /// Called by both the print key and the preview key. It builds the 2024 report classes and
        /// passes each table to them through both DataSource and myDataSource; captions and field
        /// bindings are not set here.
        /// </summary>
        private void print2024(bool isPreview)
        {
            // DataSource 用データ
            DataTable dt = new DataTable();

            // 帳票オブジェクト
            ArptKamokubetsuSyuukeihyou2024 rpt1 = null;
            ArptKamokubetsuSyuukeihyou_Siire2024 rpt2 = null;

            #region 帳票1

            dt = this.GetPrintDataSourceSyuunyuu();

            // As in print, an empty result leaves the report null, and every later step checks for
            // null.
            if (0 < dt.Rows.Count)
            {
                rpt1 = new ArptKamokubetsuSyuukeihyou2024();
                rpt1.DataSource = dt;
                rpt1.myDataSource = dt;
                rpt1.lblSubTitle.Text = "売上等";
                rpt1.lblSegName.Text = this.ucSubSeg1.SegFormalName;
                rpt1.lblTerm.Text = FncZ.FormatJapaneseCalendar((DateTime)this.ucComboMonth1.StartDate)
                                 + "から" + FncZ.FormatJapaneseCalendar((DateTime)this.ucComboMonth2.EndDate) + "まで";

            }

            #endregion

            #region 帳票2

            dt = this.GetPrintDataSourceSisyutu();

            if (0 < dt.Rows.Count)
            {
                rpt2 = new ArptKamokubetsuSyuukeihyou_Siire2024();
                rpt2.DataSource = dt;
                rpt2.myDataSource = dt;
                rpt2.lblSubTitle.Text = "仕入等";
                rpt2.lblSegName.Text = this.ucSubSeg1.SegFormalName;
                rpt2.lblTerm.Text = FncZ.FormatJapaneseCalendar((DateTime)this.ucComboMonth1.StartDate)
                                 + "から" + FncZ.FormatJapaneseCalendar((DateTime)this.ucComboMonth2.EndDate) + "まで";
            }

            #endregion

            if (rpt1 is IReportWithProgressBar)
            {
                ((IReportWithProgressBar)rpt1).OwnerForm = this;
            }

            if (rpt2 is IReportWithProgressBar)
            {
                ((IReportWithProgressBar)rpt2).OwnerForm = this;
            }

            if (rpt1 != null)
            {
                rpt1.Run(false);
            }

            if (rpt2 != null)
            {
                rpt2.Run(false);
            }

            if (rpt1 != null && rpt2 != null)
            {
                // After this insert, rpt2 alone holds the full income-then-expense document that
                // is previewed or printed below.
                rpt2.Document.Pages.InsertRange(0, rpt1.Document.Pages); // 2枚を1つの帳票に集約
            }

            if (isPreview == true)
            {
                FormARptViewer frm = null;
                frm = new FormARptViewer();
                frm.Text = "消費税等科目別集計表";

                // Only reports that received rows can reach the viewer; when both exist, rpt2
                // carries the merged pages.
                if (rpt2 != null) // 帳票1に帳票2を合成
                {
                    frm.rpt = rpt2;
                }
                else if (rpt1 != null)
                {
                    frm.rpt = rpt1;
                }

                frm.RunRpt = false;

                if (frm.rpt is IReportWithProgressBar)
                {
                    ((IReportWithProgressBar)frm.rpt).OwnerForm = this;
                }

                if ((frm != null) && !frm.IsDisposed)
                {
                    this.Hide();
                    frm.ShowDialog(this);
                    this.Show();
                }

                // In the preview path, the viewer and both reports are disposed once the viewer
                // closes.
                frm.Dispose();

                if (rpt2 != null)
                {
                    rpt2.Dispose();
                }

                if (rpt1 != null)
                {
                    rpt1.Dispose();
                }
            }
            else
            {
                // With no pages on either report, printing stops here after informing the user.
                if ((rpt2 == null || rpt2.Document.Pages.Count <= 0)
                    && (rpt1 == null || rpt1.Document.Pages.Count <= 0))
                {
                    MessageDialog.ShowInformation("印刷対象のデータはありませんでした。");
                    this.Cursor = Cursors.Default;
                    return;
                }

                try
                {
                    if (rpt2 != null)
                    {
                        // The flags request the print dialog and a progress dialog; printing
                        // failures are caught below.
                        rpt2.Document.Print(true, true, false);
                    }
                    else if (rpt1 != null)
                    {
                        rpt1.Document.Print(true, true, false);
                    }
                }
                catch (Exception e)
                {
                    MessageDialog.ShowError(e.Message, "印刷エラー");
                }
            }

            return;
        }

        /// <summary>
        /// Disposes the designer components created with this container (shortcut handler, month
        /// combos, error provider) before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: pressing Enter on the segment picker or either month combo moves focus
        /// on through gcShortcut's NextControl action. The year combo is disabled, and CanAllTotal
        /// starts false until InitializeForm turns it on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.ucComboMonth2 = new UcComboMonthSelect(this.components);
            this.ucComboMonth1 = new UcComboMonthSelect(this.components);
            this.ucSubSeg1 = new UcSubSeg();
            this.comboYear1 = new UcComboYear();
            this.label9 = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.label4 = new Label();
            this.label3 = new Label();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.ucComboMonth2)).BeginInit();
            ((ISupportInitialize)(this.ucComboMonth1)).BeginInit();
            ((ISupportInitialize)(this.ucSubSeg1)).BeginInit();
            ((ISupportInitialize)(this.comboYear1)).BeginInit();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSummury
            // 
            this.lblSummury.Size = new Size(1004, 173);
            this.lblSummury.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucSubSeg1);
            this.groupBox1.Controls.Add(this.ucComboMonth2);
            this.groupBox1.Controls.Add(this.ucComboMonth1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 215);
            this.groupBox1.Size = new Size(990, 420);
            this.groupBox1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "事業区分";
            // 
            // ucComboMonth2
            // 
            this.ucComboMonth2.Font = new Font("メイリオ", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonth2.FormattingEnabled = true;
            this.ucComboMonth2.Location = new Point(180, 94);
            this.ucComboMonth2.Name = "ucComboMonth2";
            this.gcShortcut1.SetShortcuts(this.ucComboMonth2, new GrapeCity.Win.Editors.ShortcutCollection(new Keys[] { Keys.Return }, new object[] { this.gcShortcut1 }, new string[] { "NextControl" }));
            this.ucComboMonth2.Size = new Size(60, 31);
            this.ucComboMonth2.TabIndex = 2;
            // 
            // ucComboMonth1
            // 
            this.ucComboMonth1.Font = new Font("メイリオ", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ucComboMonth1.FormattingEnabled = true;
            this.ucComboMonth1.Location = new Point(83, 94);
            this.ucComboMonth1.Name = "ucComboMonth1";
            this.gcShortcut1.SetShortcuts(this.ucComboMonth1, new GrapeCity.Win.Editors.ShortcutCollection(new Keys[] { Keys.Return }, new object[] { this.gcShortcut1 }, new string[] { "NextControl" }));
            this.ucComboMonth1.Size = new Size(60, 31);
            this.ucComboMonth1.TabIndex = 1;
            // 
            // ucSubSeg1
            // 
            this.ucSubSeg1.AllTotalString = "(全体合計)";
            this.ucSubSeg1.CanAllTotal = false;
            this.ucSubSeg1.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ucSubSeg1.Location = new Point(83, 45);
            this.ucSubSeg1.Margin = new Padding(3, 4, 3, 4);
            this.ucSubSeg1.Name = "ucSubSeg1";
            this.gcShortcut1.SetShortcuts(this.ucSubSeg1, new GrapeCity.Win.Editors.ShortcutCollection(new Keys[] { Keys.Return }, new object[] { this.gcShortcut1 }, new string[] { "NextControl" }));
            this.ucSubSeg1.Size = new Size(309, 25);
            this.ucSubSeg1.TabIndex = 0;
            // 
            // comboYear1
            // 
            this.comboYear1.BackColor = Color.MistyRose;
            this.comboYear1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboYear1.Enabled = false;
            this.comboYear1.FlatStyle = FlatStyle.Popup;
            this.comboYear1.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.comboYear1.FormattingEnabled = true;
            this.comboYear1.IniFileKeyName = null;
            this.comboYear1.IniFileSecName = null;
            this.comboYear1.Location = new Point(82, 176);
            this.comboYear1.Name = "comboYear1";
            this.comboYear1.Size = new Size(87, 28);
            this.comboYear1.TabIndex = 53;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new Point(20, 180);
            this.label9.Name = "label9";
            this.label9.Size = new Size(56, 18);
            this.label9.TabIndex = 52;
            this.label9.Text = "処理年度";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(149, 97);
            this.label4.Name = "label4";
            this.label4.Size = new Size(25, 23);
            this.label4.TabIndex = 7;
            this.label4.Text = "～";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(24, 97);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 23);
            this.label3.TabIndex = 8;
            this.label3.Text = "期間";
            // 
            // FormTaxItemSummary
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(1004, 678);
            this.Controls.Add(this.comboYear1);
            this.Controls.Add(this.label9);
            this.Name = "FormTaxItemSummary";
            this.Controls.SetChildIndex(this.lblSummury, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.comboYear1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.ucComboMonth2)).EndInit();
            ((ISupportInitialize)(this.ucComboMonth1)).EndInit();
            ((ISupportInitialize)(this.ucSubSeg1)).EndInit();
            ((ISupportInitialize)(this.comboYear1)).EndInit();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
