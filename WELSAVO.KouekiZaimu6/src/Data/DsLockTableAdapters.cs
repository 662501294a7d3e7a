/*
 * Each adapter reads the lock flags for one kind of period and writes them back as upserts. The
 * select queries start from the master tables and left-join the lock table, so every period or
 * segment appears as a row; a pair with no stored lock row reads as IsLocked = 0. FillBy's first
 * argument picks a select query by its position in the base constructor's list. Fill takes the
 * first query and FillByYear takes the second. LockYearALLTableAdapter reads and writes the same
 * LockYear table as LockYearTableAdapter, but it has a single query covering all segments.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsLockTableAdapters {

    /// <summary>
    /// LockMonth の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class LockMonthTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The first query is limited to one segment and the second covers all segments. Both
        /// queries cross-join the year's periods with the segments. For example, 3 periods and 2
        /// segments give 6 rows, sorted by segment, then StartDate, then period ID.
        /// </summary>
        public LockMonthTableAdapter() : base("LockMonth",
                @"SELECT M.ID AS 集計ID, S.ID AS 事業区分ID, S.略称, M.TermName AS [Month], M.StartDate, M.EndDate, CAST(ISNULL(L.IsLocked, 0) AS bit) AS IsLocked FROM M集計期間 M CROSS JOIN M事業区分 S LEFT OUTER JOIN LockMonth L ON L.集計ID = M.ID AND L.事業区分ID = S.ID WHERE M.[Year] = @Year AND S.ID = @SegID ORDER BY S.ID, M.StartDate, M.ID",
                @"SELECT M.ID AS 集計ID, S.ID AS 事業区分ID, S.略称, M.TermName AS [Month], M.StartDate, M.EndDate, CAST(ISNULL(L.IsLocked, 0) AS bit) AS IsLocked FROM M集計期間 M CROSS JOIN M事業区分 S LEFT OUTER JOIN LockMonth L ON L.集計ID = M.ID AND L.事業区分ID = S.ID WHERE M.[Year] = @Year ORDER BY S.ID, M.StartDate, M.ID") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // An UPDATE that affects no row falls through to an INSERT. This means saving works
            // whether or not the lock table already holds that 集計ID/事業区分ID pair.
            adapter.InsertCommand = this.SourceCommand(@"UPDATE [LockMonth] SET IsLocked = @IsLocked WHERE [集計ID] = @集計ID AND [事業区分ID] = @事業区分ID; IF @@ROWCOUNT = 0 INSERT INTO [LockMonth] ([集計ID], [事業区分ID], IsLocked) VALUES (@集計ID, @事業区分ID, @IsLocked)");
            // This is the same statement as the insert command, so the outcome does not depend on
            // whether a row is in the Added or Modified state.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [LockMonth] SET IsLocked = @IsLocked WHERE [集計ID] = @集計ID AND [事業区分ID] = @事業区分ID; IF @@ROWCOUNT = 0 INSERT INTO [LockMonth] ([集計ID], [事業区分ID], IsLocked) VALUES (@集計ID, @事業区分ID, @IsLocked)");
        }

        /// <summary>
        /// This uses query 0, which returns only the SegID segment's periods for the given year.
        /// </summary>
        public virtual int Fill(DsLock.LockMonthDataTable dataTable, short Year, int SegID) {
            return this.FillBy(0, dataTable, Year, SegID);
        }

        /// <summary>
        /// This uses query 1, which returns every segment's periods for the given year.
        /// </summary>
        public virtual int FillByYear(DsLock.LockMonthDataTable dataTable, short Year) {
            return this.FillBy(1, dataTable, Year);
        }
    }

    /// <summary>
    /// LockYear の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class LockYearTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public LockYearTableAdapter() : base("LockYear",
                @"SELECT @Year AS [Year], S.ID AS 事業区分ID, S.略称, CAST(ISNULL(L.IsLocked, 0) AS bit) AS IsLocked FROM M事業区分 S LEFT OUTER JOIN [LockYear] L ON L.事業区分ID = S.ID AND L.[Year] = @Year WHERE S.ID = @SegID ORDER BY S.ID",
                @"SELECT @Year AS [Year], S.ID AS 事業区分ID, S.略称, CAST(ISNULL(L.IsLocked, 0) AS bit) AS IsLocked FROM M事業区分 S LEFT OUTER JOIN [LockYear] L ON L.事業区分ID = S.ID AND L.[Year] = @Year ORDER BY S.ID") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // This is an upsert keyed on Year and 事業区分ID, the same pair as the DataTable's primary
            // key.
            adapter.InsertCommand = this.SourceCommand(@"UPDATE [LockYear] SET IsLocked = @IsLocked WHERE [Year] = @Year AND [事業区分ID] = @事業区分ID; IF @@ROWCOUNT = 0 INSERT INTO [LockYear] ([Year], [事業区分ID], IsLocked) VALUES (@Year, @事業区分ID, @IsLocked)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [LockYear] SET IsLocked = @IsLocked WHERE [Year] = @Year AND [事業区分ID] = @事業区分ID; IF @@ROWCOUNT = 0 INSERT INTO [LockYear] ([Year], [事業区分ID], IsLocked) VALUES (@Year, @事業区分ID, @IsLocked)");
        }

        /// <summary>
        /// Query 0 returns at most the one segment whose ID equals SegID.
        /// </summary>
        public virtual int Fill(DsLock.LockYearDataTable dataTable, short Year, int SegID) {
            return this.FillBy(0, dataTable, Year, SegID);
        }

        public virtual int FillByYear(DsLock.LockYearDataTable dataTable, short Year) {
            return this.FillBy(1, dataTable, Year);
        }
    }

    /// <summary>
    /// LockBudGet の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class LockBudGetTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The query has the same shape as LockYear, but the locks are stored in the separate
        /// LockBudGet table, so they are set independently of the year locks.
        /// </summary>
        public LockBudGetTableAdapter() : base("LockBudGet",
                @"SELECT @Year AS [Year], S.ID AS 事業区分ID, S.略称, CAST(ISNULL(L.IsLocked, 0) AS bit) AS IsLocked FROM M事業区分 S LEFT OUTER JOIN [LockBudGet] L ON L.事業区分ID = S.ID AND L.[Year] = @Year WHERE S.ID = @SegID ORDER BY S.ID",
                @"SELECT @Year AS [Year], S.ID AS 事業区分ID, S.略称, CAST(ISNULL(L.IsLocked, 0) AS bit) AS IsLocked FROM M事業区分 S LEFT OUTER JOIN [LockBudGet] L ON L.事業区分ID = S.ID AND L.[Year] = @Year ORDER BY S.ID") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // The upsert targets LockBudGet, keyed on Year and 事業区分ID.
            adapter.InsertCommand = this.SourceCommand(@"UPDATE [LockBudGet] SET IsLocked = @IsLocked WHERE [Year] = @Year AND [事業区分ID] = @事業区分ID; IF @@ROWCOUNT = 0 INSERT INTO [LockBudGet] ([Year], [事業区分ID], IsLocked) VALUES (@Year, @事業区分ID, @IsLocked)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [LockBudGet] SET IsLocked = @IsLocked WHERE [Year] = @Year AND [事業区分ID] = @事業区分ID; IF @@ROWCOUNT = 0 INSERT INTO [LockBudGet] ([Year], [事業区分ID], IsLocked) VALUES (@Year, @事業区分ID, @IsLocked)");
        }

        public virtual int Fill(DsLock.LockBudGetDataTable dataTable, short Year, int SegID) {
            return this.FillBy(0, dataTable, Year, SegID);
        }

        /// <summary>
        /// Query 1 returns one row per segment for the given year.
        /// </summary>
        public virtual int FillByYear(DsLock.LockBudGetDataTable dataTable, short Year) {
            return this.FillBy(1, dataTable, Year);
        }
    }

    /// <summary>
    /// LockYearALL の読み書き（全事業区分の年度ロック）
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class LockYearALLTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The data comes from the LockYear table, not a LockYearALL table, so changes made here
        /// are seen by LockYearTableAdapter.
        /// </summary>
        public LockYearALLTableAdapter() : base("LockYearALL",
                @"SELECT @Year AS [Year], S.ID AS 事業区分ID, S.略称, CAST(ISNULL(L.IsLocked, 0) AS bit) AS IsLocked FROM M事業区分 S LEFT OUTER JOIN [LockYear] L ON L.事業区分ID = S.ID AND L.[Year] = @Year ORDER BY S.ID") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // The write reads @事業区分ID from the row, so the DataTable's 事業区分ID column must be
            // filled.
            adapter.InsertCommand = this.SourceCommand(@"UPDATE [LockYear] SET IsLocked = @IsLocked WHERE [Year] = @Year AND [事業区分ID] = @事業区分ID; IF @@ROWCOUNT = 0 INSERT INTO [LockYear] ([Year], [事業区分ID], IsLocked) VALUES (@Year, @事業区分ID, @IsLocked)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [LockYear] SET IsLocked = @IsLocked WHERE [Year] = @Year AND [事業区分ID] = @事業区分ID; IF @@ROWCOUNT = 0 INSERT INTO [LockYear] ([Year], [事業区分ID], IsLocked) VALUES (@Year, @事業区分ID, @IsLocked)");
        }

        /// <summary>
        /// Only one query exists, so the fill always returns every segment for the year.
        /// </summary>
        public virtual int Fill(DsLock.LockYearALLDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }
}
