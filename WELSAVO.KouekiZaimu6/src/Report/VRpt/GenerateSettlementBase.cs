/*
 * Shared groundwork for settlement report generators, whose derived classes set the protected
 * print settings and use the helpers on their data tables. AddNo orders rows by _sort and puts
 * circled numbers before item names, and AddNo2 simply forwards to it. SetDspMoneyStyle fills the
 * KakoS and KakoE bracket columns from each row's level and rule text. FilterView clears any row
 * filter so every row shows.
 */
using System;
using System.Data;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 決算書印刷の共通設定
    /// </summary>
    abstract class GenerateSettlementBase : GenerateReportBase
    {
        /// <summary>
        /// 印刷する期間（M集計期間.TermType）
        /// </summary>
        protected enum PrintTerm
        {
            /// <summary>期首（開始残高）</summary>
            期首 = TermType.Start,
            /// <summary>当期（決算額）</summary>
            当期 = TermType.Kessan1
        }

        /// <summary>
        /// 科目の階層（大中小細）
        /// </summary>
        protected enum ItemHierarchy
        {
            Large = LMSN.Large,
            Middle = LMSN.Middle,
            Small = LMSN.Small,
            Narrow = LMSN.Narrow
        }

        protected PrintSettlementReport _printSettlementReport { get; set; }
        protected DataTable _dtSubSeg { get; set; }
        protected bool _printKessai { get; set; }
        protected int _printKamoku { get; set; }
        protected string _printSegNameTop { get; set; }
        protected string _printSegNameBottom { get; set; }
        protected string _title { get; set; }
        protected string _printDateE { get; set; }
        protected int _kamokuSize { get; set; }
        protected bool _clearInside { get; set; }
        protected bool _newLine { get; set; }
        protected int _calcIdE { get; set; }
        protected int _sai { get; set; }
        protected int _kakoL { get; set; }
        protected int _kakoM { get; set; }
        protected bool _showPrevYearMoney { get; set; }
        protected bool _middleSettlement { get; set; }
        protected string _sort { get; set; }
        protected int _segId { get; set; }

        public GenerateSettlementBase() { }

        /// <summary>
        /// VIEWの絞り込み（条件なし：全行）
        /// </summary>
        protected DataView FilterView(DataView dv)
        {
            // An empty RowFilter removes any earlier filter; the same view instance is returned.
            dv.RowFilter = string.Empty;
            return dv;
        }

        /// <summary>
        /// filter に合う行の科目名（科目名 + 大中小細）に①②…を付ける。_sort 順、Sort が変わると①に戻る
        /// </summary>
        protected void AddNo(DataTable dt, string filter)
        {
            // There are only twenty marks, so rows past the twentieth in a group keep their names
            // unchanged.
            var no = new[] { "①", "②", "③", "④", "⑤", "⑥", "⑦", "⑧", "⑨", "⑩", "⑪", "⑫", "⑬", "⑭", "⑮", "⑯", "⑰", "⑱", "⑲", "⑳" };
            bool hasSort = dt.Columns.Contains("Sort");
            int sort = 0;
            int i = 0;
            foreach (DataRow dr in dt.Select(filter, _sort))
            {
                // A table without a Sort column, or a null Sort, counts as group 0, so such rows
                // share one numbering run.
                int rowSort = hasSort && !(dr["Sort"] is DBNull) ? Convert.ToInt32(dr["Sort"]) : 0;
                // Numbering restarts whenever Sort differs from the previous row: Sort values 1,
                // 1, 2 give ①, ②, ①. A group stays whole only when _sort keeps equal Sort values
                // next to each other.
                if (sort != rowSort)
                {
                    sort = rowSort;
                    i = 0;
                }
                // Level 1 looks for a column named 科目名1, falling back to 科目名 when that column is
                // missing.
                string column = "科目名" + Convert.ToString(dr["大中小細"]);
                if (!dt.Columns.Contains(column)) column = "科目名";
                // Blank names get no mark but still advance the counter, so the next named row
                // skips a number.
                if (i < no.Length && 0 < dr[column].ToString().Trim().Length)
                {
                    dr[column] = no[i] + "  " + dr[column].ToString();
                }
                i++;
            }
        }

        /// <summary>
        /// 予算書の番号付け（AddNo と同じ）
        /// </summary>
        protected void AddNo2(DataTable dt, string filter)
        {
            AddNo(dt, filter);
        }

        /// <summary>
        /// 金額の括弧（KakoS/KakoE）を設定する。大・中は設定値（0:なし 1:() 2:[] 3:&lt;&gt;）、罫線に K があれば ()
        /// </summary>
        protected void SetDspMoneyStyle(DataTable dt, int KakoL, int KakoM)
        {
            string[] k1code = { " ", "(", "[", "<" };
            string[] k2code = { " ", ")", "]", ">" };
            // KakoL and KakoM must be 0 to 3 or indexing throws. Index 0 of each pair serves level
            // 1 and index 1 serves level 2.
            string[] kakoS = { k1code[KakoL], k1code[KakoM] };
            string[] kakoE = { k2code[KakoL], k2code[KakoM] };

            foreach (DataRow dr in dt.Rows)
            {
                int level = dr["大中小細"] is DBNull ? (int)LMSN.Sikibetu : Convert.ToInt32(dr["大中小細"]);
                string rule = dr["罫線"] is DBNull ? string.Empty : dr["罫線"].ToString();
                // Levels 1 and 2 take the configured pair, so KakoM 2 puts [ and ] on level 2.
                // Other rows get parentheses when the rule text contains K, and empty strings
                // otherwise.
                if (1 <= level && level <= 2)
                {
                    dr["KakoS"] = kakoS[level - 1];
                    dr["KakoE"] = kakoE[level - 1];
                }
                else if (-1 < rule.IndexOf("K"))
                {
                    dr["KakoS"] = "(";
                    dr["KakoE"] = ")";
                }
                else
                {
                    dr["KakoS"] = "";
                    dr["KakoE"] = "";
                }
            }
        }
    }
}
