/*
 * Read-side adapters for aggregation periods and per-item totals. Each FillBy or Scalar index
 * picks the statement at that position in the constructor's list. Neither class overrides
 * InitAdapter.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsCalcTableAdapters {

    /// <summary>
    /// M集計期間 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M集計期間TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Query 0 reads all years ordered by Year then ID. Query 1 reads one year.
        /// </summary>
        public M集計期間TableAdapter() : base("M集計期間",
                @"SELECT * FROM M集計期間 ORDER BY Year, ID",
                @"SELECT * FROM M集計期間 WHERE Year = @Year ORDER BY ID") {
        }

        public virtual int Fill(DsCalc.M集計期間DataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        public virtual int FillByYear(DsCalc.M集計期間DataTable dataTable, short Year) {
            return this.FillBy(1, dataTable, Year);
        }
    }

    /// <summary>
    /// S科目集計K の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class S科目集計KTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Query 1 joins through M集計期間 to pick one segment's totals for the periods of a year.
        /// Query 2 is a count, read through Scalar.
        /// </summary>
        public S科目集計KTableAdapter() : base("S科目集計K",
                @"SELECT * FROM S科目集計K",
                @"SELECT * FROM S科目集計K WHERE 事業区分ID = @SegID AND 集計ID IN (SELECT ID FROM M集計期間 WHERE Year = @Year)",
                @"SELECT COUNT(*) FROM S科目集計K WHERE ItemID = @ItemID AND (借方計 <> 0 OR 貸方計 <> 0)") {
        }

        public virtual int Fill(DsCalc.S科目集計KDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        public virtual int FillByYearSegID(DsCalc.S科目集計KDataTable dataTable, int SegID, short Year) {
            return this.FillBy(1, dataTable, SegID, Year);
        }

        /// <summary>
        /// Counts rows for the item where either total is nonzero. For example, three rows with one
        /// of them all zero gives 2. A null scalar becomes an empty Nullable. Any other value is
        /// turned into an int by Convert.ChangeType.
        /// </summary>
        public virtual global::System.Nullable<int> GetCntExistsKamokuZan(int ItemID) {
            object returnValue = this.Scalar(2, ItemID);
            return ((returnValue == null) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(global::System.Convert.ChangeType(returnValue, typeof(int))))));
        }
    }
}
