/*
 * Reads and writes the M摘要 description master. It loads all rows, the rows of one segment, or one
 * segment together with segment 0, and inserts can assign the ID in SQL.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsTekiyoTableAdapters {

    /// <summary>
    /// M摘要 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M摘要TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public M摘要TableAdapter() : base("M摘要",
                @"SELECT * FROM M摘要 ORDER BY Seq, よみ",
                @"SELECT * FROM M摘要 WHERE 事業区分ID = @SegID ORDER BY Seq, よみ",
                @"SELECT * FROM M摘要 WHERE 事業区分ID = 0 OR 事業区分ID = @SegID ORDER BY Seq, よみ") {
        }

        /// <summary>
        /// MAX makes the insert's SELECT an aggregate, so it yields one row even when the segment
        /// has none. Example: segment 3 with no rows and ID -1 gives 3*1000+1 = 3001, and with a
        /// max of 3005 it gives 3006. The trailing SELECT returns the stored row.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // ID は画面の採番 (事業区分 × 1000 + 1 からの連番)、採番していない行 (仮の負の ID) は同じ採番を SQL で行う
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO M摘要 (ID, 事業区分ID, 摘要1, 摘要2, よみ, Seq, 修正中) SELECT CASE WHEN 0 < @ID THEN @ID ELSE ISNULL(MAX(ID), @事業区分ID * 1000) + 1 END, @事業区分ID, @摘要1, @摘要2, @よみ, @Seq, @修正中 FROM M摘要 WHERE 事業区分ID = @事業区分ID; SELECT * FROM M摘要 WHERE ID = CASE WHEN 0 < @ID THEN @ID ELSE (SELECT MAX(ID) FROM M摘要 WHERE 事業区分ID = @事業区分ID) END");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE M摘要 SET 事業区分ID = @事業区分ID, 摘要1 = @摘要1, 摘要2 = @摘要2, よみ = @よみ, Seq = @Seq, 修正中 = @修正中 WHERE ID = @Original_ID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM M摘要 WHERE ID = @Original_ID");
        }

        public virtual int Fill(DsTekiyo.M摘要DataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        public virtual int FillBySegID(DsTekiyo.M摘要DataTable dataTable, int SegID) {
            return this.FillBy(1, dataTable, SegID);
        }

        public virtual int FillByAllAndSeg(DsTekiyo.M摘要DataTable dataTable, int SegID) {
            // Index 2 is the third query, which returns the rows of SegID together with the rows
            // whose 事業区分ID is 0.
            return this.FillBy(2, dataTable, SegID);
        }
    }
}
