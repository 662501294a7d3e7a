/*
 * Table adapters for the segment master tables read rows into the typed tables of DsSeg and write
 * changes back through SqlDataAdapter commands. Each constructor hands the base class a table name
 * and an ordered list of SQL statements. FillBy, Scalar and NonQuery pick a statement by its
 * position in that list, so the list order and the indexes in the methods must change together.
 * InitAdapter supplies the insert, update and delete statements, which find rows by @Original_ID.
 * QMasSubSegDsp rows are read from QMasSubSegDsp joined to the three masters, but written to
 * M事業区分.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsSegTableAdapters {

    /// <summary>
    /// M会計区分 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M会計区分TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Statement 0 lists every 会計区分. Statement 1 keeps only those referenced by at least one
        /// M事業区分 row with Del = 0, so a 会計区分 whose 事業区分 are all deleted drops out.
        /// </summary>
        public M会計区分TableAdapter() : base("M会計区分",
                @"SELECT * FROM M会計区分 ORDER BY Sort, DspID",
                @"SELECT * FROM M会計区分 WHERE ID IN (SELECT 会計区分ID FROM M事業区分 WHERE Del = 0) ORDER BY Sort, DspID") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // ID is inserted explicitly, so it must be set on the row before Update. The update
            // never changes ID and finds the row by its original value.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO M会計区分 (ID, DspID, 名称, 略称, Sort, 修正中) VALUES (@ID, @DspID, @名称, @略称, @Sort, @修正中)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE M会計区分 SET DspID = @DspID, 名称 = @名称, 略称 = @略称, Sort = @Sort, 修正中 = @修正中 WHERE ID = @Original_ID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM M会計区分 WHERE ID = @Original_ID");
        }

        public virtual int Fill(DsSeg.M会計区分DataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        public virtual int FillByActiveSeg(DsSeg.M会計区分DataTable dataTable) {
            return this.FillBy(1, dataTable);
        }
    }

    /// <summary>
    /// M事業グループ の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M事業グループTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// In this table Del = 1 marks a group referenced by at least one live 事業区分 (Del = 0).
        /// Statements 4 and 5 set and clear that flag, and statements 1 and 2 read and count the
        /// flagged groups. Statement 3 finds the smallest free positive ID.
        /// </summary>
        public M事業グループTableAdapter() : base("M事業グループ",
                @"SELECT * FROM M事業グループ ORDER BY Sort, DspID",
                @"SELECT * FROM M事業グループ WHERE Del = 1 ORDER BY Sort, DspID",
                @"SELECT COUNT(*) FROM M事業グループ WHERE Del = 1",
                @"SELECT MIN(x.ID) FROM (SELECT 1 AS ID WHERE NOT EXISTS (SELECT * FROM M事業グループ WHERE ID = 1) UNION SELECT a.ID + 1 FROM M事業グループ a WHERE NOT EXISTS (SELECT * FROM M事業グループ b WHERE b.ID = a.ID + 1)) x",
                @"UPDATE M事業グループ SET Del = 1 WHERE ID IN (SELECT GroupID FROM M事業区分 WHERE Del = 0 AND GroupID IS NOT NULL)",
                @"UPDATE M事業グループ SET Del = 0 WHERE ID NOT IN (SELECT GroupID FROM M事業区分 WHERE Del = 0 AND GroupID IS NOT NULL)") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO M事業グループ (ID, DspID, 名称, 略称, Sort, Del, 修正中) VALUES (@ID, @DspID, @名称, @略称, @Sort, @Del, @修正中)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE M事業グループ SET DspID = @DspID, 名称 = @名称, 略称 = @略称, Sort = @Sort, Del = @Del, 修正中 = @修正中 WHERE ID = @Original_ID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM M事業グループ WHERE ID = @Original_ID");
        }

        public virtual int Fill(DsSeg.M事業グループDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        public virtual int FillActiveSeg(DsSeg.M事業グループDataTable dataTable) {
            return this.FillBy(1, dataTable);
        }

        /// <summary>
        /// Counts rows with Del = 1, so it reflects the flags as UpdateDelFlgOn and UpdateDelFlgOff
        /// last wrote them, not the current references.
        /// </summary>
        public virtual global::System.Nullable<int> GetCountActiveSeg() {
            object returnValue = this.Scalar(2);
            return ((returnValue == null) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(global::System.Convert.ChangeType(returnValue, typeof(int))))));
        }

        /// <summary>
        /// Returns 1 when no row has ID 1, otherwise the smallest ID + 1 that is absent. With IDs
        /// 1, 2, 4 the candidates are 3 and 5, so the result is 3. With IDs 2, 3 it is 1, and on an
        /// empty table it is 1. The largest ID + 1 is always absent, so a candidate always exists.
        /// </summary>
        public virtual global::System.Nullable<int> GetNonUseMinID() {
            object returnValue = this.Scalar(3);
            return ((returnValue == null) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(global::System.Convert.ChangeType(returnValue, typeof(int))))));
        }

        /// <summary>
        /// Resyncing needs both calls: this one only raises Del for groups now in use, and
        /// UpdateDelFlgOff clears it for the rest. The two touch disjoint rows, so their order does
        /// not matter.
        /// </summary>
        public virtual int UpdateDelFlgOn() {
            return this.NonQuery(4);
        }

        /// <summary>
        /// The IS NOT NULL filter matters here. A NULL in the NOT IN list would make the test
        /// unknown for every row, and nothing would be cleared.
        /// </summary>
        public virtual int UpdateDelFlgOff() {
            return this.NonQuery(5);
        }
    }

    /// <summary>
    /// MSeg16Year の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class MSeg16YearTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Same scheme as M事業グループ, but driven by M事業区分.Seg16YearID instead of GroupID. Del = 1
        /// again marks an entry referenced by a live 事業区分.
        /// </summary>
        public MSeg16YearTableAdapter() : base("MSeg16Year",
                @"SELECT * FROM MSeg16Year ORDER BY Sort, DspID",
                @"SELECT * FROM MSeg16Year WHERE Del = 1 ORDER BY Sort, DspID",
                @"SELECT COUNT(*) FROM MSeg16Year WHERE Del = 1",
                @"SELECT MIN(x.ID) FROM (SELECT 1 AS ID WHERE NOT EXISTS (SELECT * FROM MSeg16Year WHERE ID = 1) UNION SELECT a.ID + 1 FROM MSeg16Year a WHERE NOT EXISTS (SELECT * FROM MSeg16Year b WHERE b.ID = a.ID + 1)) x",
                @"UPDATE MSeg16Year SET Del = 1 WHERE ID IN (SELECT Seg16YearID FROM M事業区分 WHERE Del = 0 AND Seg16YearID IS NOT NULL)",
                @"UPDATE MSeg16Year SET Del = 0 WHERE ID NOT IN (SELECT Seg16YearID FROM M事業区分 WHERE Del = 0 AND Seg16YearID IS NOT NULL)") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO MSeg16Year (ID, DspID, 名称, 略称, Sort, Del, 修正中) VALUES (@ID, @DspID, @名称, @略称, @Sort, @Del, @修正中)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE MSeg16Year SET DspID = @DspID, 名称 = @名称, 略称 = @略称, Sort = @Sort, Del = @Del, 修正中 = @修正中 WHERE ID = @Original_ID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM MSeg16Year WHERE ID = @Original_ID");
        }

        public virtual int Fill(DsSeg.MSeg16YearDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        public virtual int FillByActiveSeg(DsSeg.MSeg16YearDataTable dataTable) {
            return this.FillBy(1, dataTable);
        }

        public virtual global::System.Nullable<int> GetCountActiveSeg() {
            object returnValue = this.Scalar(2);
            return ((returnValue == null) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(global::System.Convert.ChangeType(returnValue, typeof(int))))));
        }

        public virtual global::System.Nullable<int> GetNonUseMinID() {
            object returnValue = this.Scalar(3);
            return ((returnValue == null) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(global::System.Convert.ChangeType(returnValue, typeof(int))))));
        }

        public virtual int UpdateDelFlgOn() {
            return this.NonQuery(4);
        }

        public virtual int UpdateDelFlgOff() {
            return this.NonQuery(5);
        }
    }

    /// <summary>
    /// QMasSubSegDsp の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class QMasSubSegDspTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public QMasSubSegDspTableAdapter() : base("QMasSubSegDsp",
                @"SELECT q.ID, q.DspID, q.名称, q.略称, q.DspName, q.会計区分ID, q.GroupID, q.Seg16YearID, q.Sort, q.Del, q.修正中, q.PrintDspName, q.System, q.AllocationSeg, q.JigyoOnceOnly, q.StartDate, q.EndDate, k.略称 AS 会計区分名, k.Sort AS 会計区分Sort, g.名称 AS グループ名, y.名称 AS Seg16YearName FROM QMasSubSegDsp q LEFT OUTER JOIN M会計区分 k ON k.ID = q.会計区分ID LEFT OUTER JOIN M事業グループ g ON g.ID = q.GroupID LEFT OUTER JOIN MSeg16Year y ON y.ID = q.Seg16YearID ORDER BY q.Sort, q.DspID",
                @"SELECT q.ID, q.DspID, q.名称, q.略称, q.DspName, q.会計区分ID, q.GroupID, q.Seg16YearID, q.Sort, q.Del, q.修正中, q.PrintDspName, q.System, q.AllocationSeg, q.JigyoOnceOnly, q.StartDate, q.EndDate, k.略称 AS 会計区分名, k.Sort AS 会計区分Sort, g.名称 AS グループ名, y.名称 AS Seg16YearName FROM QMasSubSegDsp q LEFT OUTER JOIN M会計区分 k ON k.ID = q.会計区分ID LEFT OUTER JOIN M事業グループ g ON g.ID = q.GroupID LEFT OUTER JOIN MSeg16Year y ON y.ID = q.Seg16YearID WHERE q.Del = 0 ORDER BY q.Sort, q.DspID",
                @"SELECT q.ID, q.DspID, q.名称, q.略称, q.DspName, q.会計区分ID, q.GroupID, q.Seg16YearID, q.Sort, q.Del, q.修正中, q.PrintDspName, q.System, q.AllocationSeg, q.JigyoOnceOnly, q.StartDate, q.EndDate, k.略称 AS 会計区分名, k.Sort AS 会計区分Sort, g.名称 AS グループ名, y.名称 AS Seg16YearName FROM QMasSubSegDsp q LEFT OUTER JOIN M会計区分 k ON k.ID = q.会計区分ID LEFT OUTER JOIN M事業グループ g ON g.ID = q.GroupID LEFT OUTER JOIN MSeg16Year y ON y.ID = q.Seg16YearID WHERE q.ID IN (SELECT M事業区分_ID FROM M事業区分Year WHERE [Year] = @Year AND UsedSW = 1) ORDER BY q.Sort, q.DspID",
                @"SELECT MIN(x.ID) FROM (SELECT 1 AS ID WHERE NOT EXISTS (SELECT * FROM M事業区分 WHERE ID = 1) UNION SELECT a.ID + 1 FROM M事業区分 a WHERE NOT EXISTS (SELECT * FROM M事業区分 b WHERE b.ID = a.ID + 1)) x",
                @"SELECT COUNT(*) FROM M事業区分 WHERE GroupID = @GroupID",
                @"SELECT COUNT(*) FROM M事業区分 WHERE Seg16YearID = @Seg16YearID") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // The joined display columns, DspName, StartDate and EndDate are never written. The
            // update can change the key itself, because it sets ID = @ID and matches on
            // @Original_ID.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO M事業区分 (ID, 会計区分ID, GroupID, Seg16YearID, AllocationSeg, DspID, Sort, 名称, 略称, Del, JigyoOnceOnly, 修正中, PrintDspName, System) VALUES (@ID, @会計区分ID, @GroupID, @Seg16YearID, @AllocationSeg, @DspID, @Sort, @名称, @略称, @Del, @JigyoOnceOnly, @修正中, @PrintDspName, @System)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE M事業区分 SET ID = @ID, 会計区分ID = @会計区分ID, GroupID = @GroupID, Seg16YearID = @Seg16YearID, AllocationSeg = @AllocationSeg, DspID = @DspID, Sort = @Sort, 名称 = @名称, 略称 = @略称, Del = @Del, JigyoOnceOnly = @JigyoOnceOnly, 修正中 = @修正中, PrintDspName = @PrintDspName, System = @System WHERE ID = @Original_ID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM M事業区分 WHERE ID = @Original_ID");
        }

        public virtual int Fill(DsSeg.QMasSubSegDspDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        public virtual int FillByActiveSeg(DsSeg.QMasSubSegDspDataTable dataTable) {
            return this.FillBy(1, dataTable);
        }

        public virtual int FillByYear(DsSeg.QMasSubSegDspDataTable dataTable, short Year) {
            return this.FillBy(2, dataTable, Year);
        }

        public virtual global::System.Nullable<int> GetNonUseMinID() {
            object returnValue = this.Scalar(3);
            return ((returnValue == null) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(global::System.Convert.ChangeType(returnValue, typeof(int))))));
        }

        /// <summary>
        /// Deleted (Del = 1) 事業区分 are counted too, so a group still referenced only by a deleted
        /// row gives a nonzero count.
        /// </summary>
        public virtual global::System.Nullable<int> CountSegGroupID(int GroupID) {
            object returnValue = this.Scalar(4, GroupID);
            return ((returnValue == null) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(global::System.Convert.ChangeType(returnValue, typeof(int))))));
        }

        public virtual global::System.Nullable<int> CountSegSeg16YearID(int Seg16YearID) {
            object returnValue = this.Scalar(5, Seg16YearID);
            return ((returnValue == null) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(global::System.Convert.ChangeType(returnValue, typeof(int))))));
        }
    }

    /// <summary>
    /// Q会計区分join事業グループ の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class Q会計区分join事業グループTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public Q会計区分join事業グループTableAdapter() : base("Q会計区分join事業グループ",
                @"SELECT DISTINCT M事業区分.会計区分ID, M事業区分.GroupID, M事業区分.AllocationSeg, M事業グループ.略称 AS GroupNameShort, M事業グループ.Sort AS GroupSort FROM M事業区分 INNER JOIN M事業グループ ON M事業グループ.ID = M事業区分.GroupID WHERE M事業区分.Del = 0 AND M事業区分.ID IN (SELECT M事業区分_ID FROM M事業区分Year WHERE Year = @Year AND UsedSW = 1)") {
        }

        public virtual int Fill(DsSeg.Q会計区分join事業グループDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }
}
