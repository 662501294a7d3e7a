/*
 * Wraps the budget tables and two stored procedures in DsTableAdapterBase subclasses, each pairing
 * fixed SQL text with typed fill methods. Each constructor passes the table name and then a list
 * of statements. The public Fill, FillBy* and NonQuery wrappers choose a statement by its position
 * in that list. They pass their arguments in the order the placeholders appear in that statement.
 * Adapters that write back override InitAdapter to attach insert, update and delete commands built
 * with SourceCommand. Those commands match rows on the @Original_ values, so a row whose key
 * columns were edited is still found by the key it was loaded with.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters {

    /// <summary>
    /// BCyuuki の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class BCyuukiTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The only query filters on all four columns that the update and delete commands use to
        /// find a row, so one fill loads a single report type, year, segment type and segment.
        /// </summary>
        public BCyuukiTableAdapter() : base("BCyuuki",
                @"SELECT * FROM BCyuuki WHERE ReportType = @ReportType AND [Year] = @Year AND SegType = @SegType AND SegID = @SegID") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [BCyuuki] ([ReportType], [Year], [SegType], [SegID], [Content_text]) VALUES (@ReportType, @Year, @SegType, @SegID, @Content_text)");
            // Every column is rewritten, the key columns included, while the match uses the
            // original values, so moving a row to a new key is saved as an update.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [BCyuuki] SET [ReportType] = @ReportType, [Year] = @Year, [SegType] = @SegType, [SegID] = @SegID, [Content_text] = @Content_text WHERE [ReportType] = @Original_ReportType AND [Year] = @Original_Year AND [SegType] = @Original_SegType AND [SegID] = @Original_SegID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [BCyuuki] WHERE [ReportType] = @Original_ReportType AND [Year] = @Original_Year AND [SegType] = @Original_SegType AND [SegID] = @Original_SegID");
        }

        /// <summary>
        /// Despite the name, all four filters of query 0 apply, and the arguments go in as
        /// ReportType, Year, SegType, SegID to match its placeholders.
        /// </summary>
        public virtual int FillByYear(DsBudget.BCyuukiDataTable dataTable, int ReportType, short Year, byte SegType, int SegID) {
            return this.FillBy(0, dataTable, ReportType, Year, SegType, SegID);
        }
    }

    /// <summary>
    /// B予算 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class B予算TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Query 0 returns every budget of the year. Query 1 keeps only budgets referenced from
        /// B事業区分予算管理 and drops BudGetType -1. Query 2 keeps the same referenced budgets but lets
        /// BudGetType -1 through. All three sort by BudGetType, then BudGetID.
        /// </summary>
        public B予算TableAdapter() : base("B予算",
                @"SELECT * FROM B予算 WHERE [Year] = @Year ORDER BY BudGetType, BudGetID",
                @"SELECT * FROM B予算 WHERE [Year] = @Year AND BudGetType <> -1 AND BudGetID IN (SELECT BudGetID FROM B事業区分予算管理) ORDER BY BudGetType, BudGetID",
                @"SELECT * FROM B予算 WHERE [Year] = @Year AND BudGetID IN (SELECT BudGetID FROM B事業区分予算管理) ORDER BY BudGetType, BudGetID") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // The trailing SELECT on SCOPE_IDENTITY() reads back the row just inserted, so the
            // BudGetID the server generates is returned with it.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [B予算] ([Year], [BudGetType], [名称], [日付], [修正中]) VALUES (@Year, @BudGetType, @名称, @日付, @修正中); SELECT * FROM [B予算] WHERE [BudGetID] = SCOPE_IDENTITY()");
            // Rows are matched on BudGetID alone, which this statement never changes.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [B予算] SET [Year] = @Year, [BudGetType] = @BudGetType, [名称] = @名称, [日付] = @日付, [修正中] = @修正中 WHERE [BudGetID] = @Original_BudGetID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [B予算] WHERE [BudGetID] = @Original_BudGetID");
        }

        /// <summary>
        /// Uses query 0: all budgets of the year.
        /// </summary>
        public virtual int FillByYear(DsBudget.B予算DataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }

        /// <summary>
        /// Uses query 1: referenced budgets without BudGetType -1.
        /// </summary>
        public virtual int FillByExistsBudget(DsBudget.B予算DataTable dataTable, short Year) {
            return this.FillBy(1, dataTable, Year);
        }

        /// <summary>
        /// Uses query 2: referenced budgets including BudGetType -1.
        /// </summary>
        public virtual int FillByIncludeBefBudget(DsBudget.B予算DataTable dataTable, short Year) {
            return this.FillBy(2, dataTable, Year);
        }
    }

    /// <summary>
    /// B予算修正 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class B予算修正TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Reads only 事業区分ID and Year, with no filter, so a fill always loads the whole table.
        /// </summary>
        public B予算修正TableAdapter() : base("B予算修正",
                @"SELECT 事業区分ID, [Year] FROM B予算修正") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [B予算修正] ([事業区分ID], [Year]) VALUES (@事業区分ID, @Year)");
            // Both columns together identify the row, so an update may change either one.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [B予算修正] SET [事業区分ID] = @事業区分ID, [Year] = @Year WHERE [事業区分ID] = @Original_事業区分ID AND [Year] = @Original_Year");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [B予算修正] WHERE [事業区分ID] = @Original_事業区分ID AND [Year] = @Original_Year");
        }

        /// <summary>
        /// Loads every row; there is no year or segment filter.
        /// </summary>
        public virtual int Fill(DsBudget.B予算修正DataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }

    /// <summary>
    /// B予算変更 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class B予算変更TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Reads the BudGetID and 事業区分ID pairs of the whole table, without a filter.
        /// </summary>
        public B予算変更TableAdapter() : base("B予算変更",
                @"SELECT BudGetID, 事業区分ID FROM B予算変更") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [B予算変更] ([BudGetID], [事業区分ID]) VALUES (@BudGetID, @事業区分ID)");
            // The pair of original values identifies the row, so either column can be changed.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [B予算変更] SET [BudGetID] = @BudGetID, [事業区分ID] = @事業区分ID WHERE [BudGetID] = @Original_BudGetID AND [事業区分ID] = @Original_事業区分ID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [B予算変更] WHERE [BudGetID] = @Original_BudGetID AND [事業区分ID] = @Original_事業区分ID");
        }

        /// <summary>
        /// Loads every pair; callers filter in memory if they need to.
        /// </summary>
        public virtual int Fill(DsBudget.B予算変更DataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }

    /// <summary>
    /// B事業区分予算明細 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class B事業区分予算明細TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Query 0 reads the whole table, query 1 one segment, and query 2 one segment limited to
        /// budgets whose B予算 row has the given year.
        /// </summary>
        public B事業区分予算明細TableAdapter() : base("B事業区分予算明細",
                @"SELECT * FROM B事業区分予算明細",
                @"SELECT * FROM B事業区分予算明細 WHERE 事業区分ID = @SegID",
                @"SELECT * FROM B事業区分予算明細 WHERE 事業区分ID = @SegID AND BudGetID IN (SELECT BudGetID FROM B予算 WHERE [Year] = @Year)") {
        }

        public virtual int Fill(DsBudget.B事業区分予算明細DataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        /// <summary>
        /// Uses query 1, every budget detail of one segment.
        /// </summary>
        public virtual int FillBySegID(DsBudget.B事業区分予算明細DataTable dataTable, int SegID) {
            return this.FillBy(1, dataTable, SegID);
        }

        /// <summary>
        /// SegID comes before Year because that is the placeholder order in query 2.
        /// </summary>
        public virtual int FillByYearSegID(DsBudget.B事業区分予算明細DataTable dataTable, int SegID, short Year) {
            return this.FillBy(2, dataTable, SegID, Year);
        }
    }

    /// <summary>
    /// B事業区分予算管理 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class B事業区分予算管理TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The second entry is a DELETE run through NonQuery, not a fill query.
        /// </summary>
        public B事業区分予算管理TableAdapter() : base("B事業区分予算管理",
                @"SELECT * FROM B事業区分予算管理 WHERE 事業区分ID = @SegID AND BudGetType = @BudGetType AND BudGetID IN (SELECT BudGetID FROM B予算 WHERE [Year] = @Year)",
                @"DELETE FROM B事業区分予算管理 WHERE 事業区分ID = @SegID") {
        }

        /// <summary>
        /// Only an update command is attached here, and it writes 注記 and nothing else.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // A row is identified by three original values: BudGetID, 事業区分ID and BudGetType.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [B事業区分予算管理] SET [注記] = @注記 WHERE [BudGetID] = @Original_BudGetID AND [事業区分ID] = @Original_事業区分ID AND [BudGetType] = @Original_BudGetType");
        }

        /// <summary>
        /// Year is an int here, where the other adapters take a short. Arguments go in as SegID,
        /// BudGetType, Year to match query 0.
        /// </summary>
        public virtual int FillByYearSegIDBudGetType(DsBudget.B事業区分予算管理DataTable dataTable, int SegID, byte BudGetType, int Year) {
            return this.FillBy(0, dataTable, SegID, BudGetType, Year);
        }

        /// <summary>
        /// Removes every row of the segment, whatever its budget or budget type, and returns what
        /// NonQuery reports.
        /// </summary>
        public virtual int DeleteSubSegID(int SegID) {
            return this.NonQuery(1, SegID);
        }
    }

    /// <summary>
    /// WBudgetInpPL の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class WBudgetInpPLTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Reads the whole table ordered by ItemID. No InitAdapter override is shown, so no write
        /// commands are attached here.
        /// </summary>
        public WBudgetInpPLTableAdapter() : base("WBudgetInpPL",
                @"SELECT * FROM WBudgetInpPL ORDER BY ItemID") {
        }

        public virtual int Fill(DsBudget.WBudgetInpPLDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }

    /// <summary>
    /// usp_BudgetInp の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_BudgetInpTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Runs the stored procedure with its six arguments in the listed order. No InitAdapter
        /// override is shown, so no write commands are attached here.
        /// </summary>
        public usp_BudgetInpTableAdapter() : base("usp_BudgetInp",
                @"usp_BudgetInp @BudGetID1 @BudGetID2 @BudGetID3 @SegID @kamokuTypeS @kamokuTypeE") {
        }

        /// <summary>
        /// Arguments are passed positionally in the same order as the placeholders.
        /// </summary>
        public virtual int Fill(DsBudget.usp_BudgetInpDataTable dataTable, int BudGetID1, int BudGetID2, int BudGetID3, int SegID, int kamokuTypeS, int kamokuTypeE) {
            return this.FillBy(0, dataTable, BudGetID1, BudGetID2, BudGetID3, SegID, kamokuTypeS, kamokuTypeE);
        }
    }

    /// <summary>
    /// usp_GetHojyoBudget の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_GetHojyoBudgetTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Runs the stored procedure with five arguments. No InitAdapter override is shown, so no
        /// write commands are attached here.
        /// </summary>
        public usp_GetHojyoBudgetTableAdapter() : base("usp_GetHojyoBudget",
                @"usp_GetHojyoBudget @Year @SegID @BudGetID @kamokuTypeS @kamokuTypeE") {
        }

        /// <summary>
        /// The kamoku type bounds are bytes here but ints in usp_BudgetInpTableAdapter.
        /// </summary>
        public virtual int Fill(DsBudget.usp_GetHojyoBudgetDataTable dataTable, short Year, int SegID, int BudGetID, byte kamokuTypeS, byte kamokuTypeE) {
            return this.FillBy(0, dataTable, Year, SegID, BudGetID, kamokuTypeS, kamokuTypeE);
        }
    }
}
