/*
 * Each adapter gives its base class a table name and one or more query texts, and each Fill method
 * forwards to FillBy with a query index, the DsStartBalance table to load, and the values for that
 * query's @-placeholders. The index picks a query by its place in the constructor's list: index 0
 * is the first text and index 1 the second. Arguments are passed in the same order as the
 * placeholders appear in the chosen text, so keep both aligned when editing either.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsStartBalanceTableAdapters {

    /// <summary>
    /// KBeforeBalanceK の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class KBeforeBalanceKTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Query 0 reads every KBeforeBalanceK row. Query 1 keeps only one segment's rows whose
        /// ItemID belongs to an M科目 item of the given year.
        /// </summary>
        public KBeforeBalanceKTableAdapter() : base("KBeforeBalanceK",
                @"SELECT * FROM KBeforeBalanceK",
                @"SELECT * FROM KBeforeBalanceK WHERE 事業区分ID = @SegID AND ItemID IN (SELECT ItemID FROM M科目 WHERE [Year] = @Year)") {
        }

        public virtual int Fill(DsStartBalance.KBeforeBalanceKDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        public virtual int FillByYearSegID(DsStartBalance.KBeforeBalanceKDataTable dataTable, int SegID, short Year) {
            return this.FillBy(1, dataTable, SegID, Year);
        }
    }

    /// <summary>
    /// KStartBalanceK の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class KStartBalanceKTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// These are the same two queries as the KBeforeBalanceK adapter, run against
        /// KStartBalanceK.
        /// </summary>
        public KStartBalanceKTableAdapter() : base("KStartBalanceK",
                @"SELECT * FROM KStartBalanceK",
                @"SELECT * FROM KStartBalanceK WHERE 事業区分ID = @SegID AND ItemID IN (SELECT ItemID FROM M科目 WHERE [Year] = @Year)") {
        }

        public virtual int Fill(DsStartBalance.KStartBalanceKDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        public virtual int FillByYearSegID(DsStartBalance.KStartBalanceKDataTable dataTable, int SegID, short Year) {
            return this.FillBy(1, dataTable, SegID, Year);
        }
    }

    /// <summary>
    /// KStartBalanceHojyoK の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class KStartBalanceHojyoKTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public KStartBalanceHojyoKTableAdapter() : base("KStartBalanceHojyoK",
                @"SELECT * FROM KStartBalanceHojyoK WHERE HojyoID IN (SELECT M補助.HojyoID FROM M補助 INNER JOIN M科目 ON M科目.ItemID = M補助.ItemID WHERE M科目.[Year] = @Year)") {
        }

        public virtual int Fill(DsStartBalance.KStartBalanceHojyoKDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// usp_GetHojyoStartBalance の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_GetHojyoStartBalanceTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public usp_GetHojyoStartBalanceTableAdapter() : base("usp_GetHojyoStartBalance",
                @"usp_GetHojyoStartBalance @Year @SegID") {
        }

        public virtual int Fill(DsStartBalance.usp_GetHojyoStartBalanceDataTable dataTable, short Year, int SegID) {
            return this.FillBy(0, dataTable, Year, SegID);
        }
    }

    /// <summary>
    /// usp_GetKBeforeBalance の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_GetKBeforeBalanceTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public usp_GetKBeforeBalanceTableAdapter() : base("usp_GetKBeforeBalance",
                @"usp_GetKBeforeBalance @SegID @Year") {
        }

        /// <summary>
        /// Unlike the sibling adapters, both values are nullable here, so callers may pass null for
        /// either.
        /// </summary>
        public virtual int Fill(DsStartBalance.usp_GetKBeforeBalanceDataTable dataTable, global::System.Nullable<int> SegID, global::System.Nullable<short> Year) {
            return this.FillBy(0, dataTable, SegID, Year);
        }
    }

    /// <summary>
    /// usp_GetKStartBalance の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_GetKStartBalanceTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public usp_GetKStartBalanceTableAdapter() : base("usp_GetKStartBalance",
                @"usp_GetKStartBalance @SegID @Year") {
        }

        /// <summary>
        /// This uses the same parameter order as usp_GetKBeforeBalance, but the values are typed as
        /// plain int and short, so null cannot be passed.
        /// </summary>
        public virtual int Fill(DsStartBalance.usp_GetKStartBalanceDataTable dataTable, int SegID, short Year) {
            return this.FillBy(0, dataTable, SegID, Year);
        }
    }
}
