/*
 * Shared helpers for settlement-breakdown reports. Derived generators keep their print options in
 * the protected properties and fill a breakdown table. They then call AddNo to put circled numbers
 * in front of item names and SetDspMoneyStyle to set each row's bracket pair, before wrapping the
 * table in a view through FilterView. The base GetReport returns null, so a usable report comes
 * only from an override.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Ctl;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsPrintTableAdapters;
using WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters;
using WELSAVO.KouekiZaimu6.Report.VRpt;
using WELSAVO.DB;
using GrapeCity.ActiveReports;
using System.Data.SqlClient;


namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// 決算書の内訳印刷
    /// </summary>
    class GenerateSettlementBreakdownBase : GenerateReportBase
    {
        protected bool _printKessai { get; set; }
        protected string _printDateE { get; set; }
        protected int _calcIdE { get; set; }
        protected int _printKamoku { get; set; }
        protected string _title { get; set; }
        protected bool _newLine { get; set; }
        protected int _kamokuSize { get; set; }
        /// <summary>
        /// _kakoL and _kakoM index the four-entry bracket tables in SetDspMoneyStyle, so they must
        /// lie between 0 and 3.
        /// </summary>
        protected int _kakoL { get; set; }
        protected int _kakoM { get; set; }
        /// <summary>
        /// Sort expression used both for the row order in AddNo and for the final view, so
        /// numbering and printing follow the same order.
        /// </summary>
        protected string _sort { get; set; }

        public GenerateSettlementBreakdownBase() { }

        public override IReport GetReport()
        {
            return null;
        }

        protected DataView FilterView(DataView dv)
        {
            string filterTxt = "";

            if (filterTxt.Length > 0)
                filterTxt = filterTxt.Substring(0, filterTxt.Length - " AND ".Length);

            // With empty filter text the view keeps every row of the table.
            dv.RowFilter = filterTxt;
            return dv;
        }

        protected void AddNo(DataTable dt, string filter)
        {
            // There are twenty marks, so each Sort group can number at most twenty rows.
            var no = new[] { "①", "②", "③", "④", "⑤", "⑥", "⑦", "⑧", "⑨", "⑩", "⑪", "⑫", "⑬", "⑭", "⑮", "⑯", "⑰", "⑱", "⑲", "⑳" };
            var sort = 0;
            var i = 0;
            foreach (var dr in dt.Select(filter, _sort))
            {
                var rowSort = Nz.Replace(dr["Sort"], 0).ToInt32();
                // Numbering restarts whenever Sort changes: rows with Sort 1, 1, 2 get ①, ② and ①.
                if (sort != rowSort)
                {
                    sort = rowSort;
                    i = 0;
                }

                if (0 < dr["KamokuName"].ToString().Trim().Length)
                {
                    dr["KamokuName"] = no[i] + "  " + dr["KamokuName"].ToString();
                }

                // 項目 names a second column to mark. A value of 3 targets KamokuName3, which gets
                // the same mark as KamokuName.
                int kamokuNumber = Nz.Replace(dr["項目"].ToString(), 0).ToInt32();
                if (0 < dr["KamokuName" + kamokuNumber].ToString().Trim().Length)
                {
                    dr["KamokuName" + kamokuNumber] = no[i] + "  " + dr["KamokuName" + kamokuNumber].ToString();
                }
                // i advances even when the name is blank, so a blank row still uses up a mark.
                i++;
            }
        }

        protected void SetDspMoneyStyle(DataTable dt, int KakoL, int KakoM)
        {
            string[] kakoS = new string[2];
            string[] kakoE = new string[2];

            string[] k1code = { " ", "(", "[", "<" };
            string[] k2code = { " ", ")", "]", ">" };

            kakoS[0] = k1code[KakoL];
            kakoS[1] = k1code[KakoM];
            kakoE[0] = k2code[KakoL];
            kakoE[1] = k2code[KakoM];

            foreach (DataRow dr in dt.Rows)
            {
                // Levels 1 and 2 take the pair chosen by KakoL and KakoM. For example, KakoL 2
                // wraps level-1 amounts in [ and ], and 0 gives a space on each side.
                int level = Nz.Replace(dr["大中小細"], LMSN.Sikibetu).ToInt32();
                string rule = Nz.Replace(dr["罫線"], string.Empty).ToString();
                if (1 <= level && level <= 2)
                {
                    dr["KakoS"] = kakoS[level - 1];
                    dr["KakoE"] = kakoE[level - 1];
                }
                else if (-1 < rule.IndexOf("K"))
                {
                    // Rows outside levels 1 and 2 whose 罫線 contains K are always wrapped in round
                    // brackets, whatever KakoL and KakoM are.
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
