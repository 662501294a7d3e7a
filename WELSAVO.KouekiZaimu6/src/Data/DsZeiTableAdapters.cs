/*
 * Reads tax master rows and invoice-category rows into typed DataTables. Each adapter hands its
 * table name and one or more SELECT statements to DsTableAdapterBase, and each Fill method calls
 * FillBy with a fixed index.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsZeiTableAdapters {

    /// <summary>
    /// M消費税 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M消費税TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The three queries return rows flagged 一括, 個別 or 簡易 in that order. Each aliases that
        /// scheme's own name and short-name columns to 名称 and 略称, so one M消費税DataTable shape fits
        /// all three.
        /// </summary>
        public M消費税TableAdapter() : base("M消費税",
                @"SELECT *, 一括名称 AS 名称, 一括略称 AS 略称 FROM M消費税 WHERE 一括 = 1 ORDER BY ID",
                @"SELECT *, 個別名称 AS 名称, 個別略称 AS 略称 FROM M消費税 WHERE 個別 = 1 ORDER BY ID",
                @"SELECT *, 簡易名称 AS 名称, 簡易略称 AS 略称 FROM M消費税 WHERE 簡易 = 1 ORDER BY ID") {
        }

        public virtual int FillByLump(DsZei.M消費税DataTable dataTable) {
            // 0 is the position of the 一括 query in the constructor's list.
            return this.FillBy(0, dataTable);
        }

        public virtual int FillByIndividual(DsZei.M消費税DataTable dataTable) {
            // 1 is the position of the 個別 query in the constructor's list.
            return this.FillBy(1, dataTable);
        }

        public virtual int FillBySimple(DsZei.M消費税DataTable dataTable) {
            // 2 is the position of the 簡易 query in the constructor's list.
            return this.FillBy(2, dataTable);
        }
    }

    /// <summary>
    /// M請求書区分 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M請求書区分TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Only one query is passed, so Fill uses index 0.
        /// </summary>
        public M請求書区分TableAdapter() : base("M請求書区分",
                @"SELECT * FROM M請求書区分 ORDER BY InvoiceSegType") {
        }

        public virtual int Fill(DsZei.M請求書区分DataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }
}
