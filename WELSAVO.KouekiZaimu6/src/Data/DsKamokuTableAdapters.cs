/*
 * Reads and writes the DsKamoku account tables in SQL Server, with one adapter class per table,
 * each derived from DsTableAdapterBase. Each constructor gives the base a table name and an
 * ordered list of SQL statements or procedure specs. Every public method forwards to FillBy or
 * NonQuery with the index of one entry in that list, followed by its parameters in order.
 * InitAdapter overrides attach whichever insert, update or delete commands are used when changed
 * rows of a loaded table are written back. Year-bound reads filter on M科目.Year, joining to M科目
 * when the target table has no year column of its own.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters {

    /// <summary>
    /// M科目 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M科目TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The position of each string in this list is the index the methods below pass on. Entries
        /// 0 to 2 are the reads behind Fill, FillByYear and FillByTopAccount, and entries 3 and 4
        /// are the procedure calls behind MKamokuADD and MKamokuUPDATE. In each procedure spec the
        /// @ names follow the order of the method arguments, so reordering either side sends values
        /// to the wrong parameters. ItemID, marked :out, comes first, and that first parameter is
        /// the one MKamokuADD reads back.
        /// </summary>
        public M科目TableAdapter() : base("M科目",
                @"SELECT * FROM M科目 ORDER BY Year, 科目ID",
                @"SELECT * FROM M科目 WHERE Year = @Year ORDER BY 科目ID",
                @"SELECT * FROM M科目 WHERE Year = @Year AND 大中小細 = 1 ORDER BY 科目ID",
                @"MKamokuADD @ItemID:out @Year @科目ID @資負正収支 @入力ID @大中小細 @名称 @略称 @科目表示用 @CalcUpItemID @現預金 @資金 @現金同等 @総勘定 @資金収支 @科目性質ID @正残区分 @補助FLG @内部取引 @DrCFItemID @借方発生_貸方ﾏｲﾅｽ @CrCFItemID @貸方発生_借方ﾏｲﾅｽ @Sort @DownKamokuNonPrn @借簡易 @借個別 @借一括 @貸簡易 @貸個別 @貸一括 @Fund @Expect @IsParentKamoku @ins_UserID",
                @"MKamokuUPDATE @ItemID @資負正収支 @入力ID @名称 @略称 @科目表示用 @現預金 @資金 @現金同等 @資金収支 @科目性質ID @正残区分 @補助FLG @内部取引 @DrCFItemID @借方発生_貸方ﾏｲﾅｽ @CrCFItemID @貸方発生_借方ﾏｲﾅｽ @DownKamokuNonPrn @借簡易 @借個別 @借一括 @貸簡易 @貸個別 @貸一括 @Expect @システム") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // The insert lists the stored columns but not ItemID, because the database assigns it.
            // The trailing SELECT by SCOPE_IDENTITY() returns the row just inserted, so its
            // values, including the new ItemID key, can be copied back into the DataRow. Column
            // names keep the half-width ﾏｲﾅｽ spelling used in the database.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [M科目] ([CalcUpItemID], [CrCFItemID], [DownKamokuNonPrn], [DrCFItemID], [DspOff], [Expect], [Fund], [NonPrn], [Sort], [Year], [システム], [予算単独], [修正中], [借一括], [借個別], [借方発生_貸方ﾏｲﾅｽ], [借簡易], [備考], [入力ID], [内部取引], [名称], [大中小細], [正残区分], [現金同等], [現預金], [略称], [科目ID], [科目性質ID], [科目表示用], [総勘定], [補助FLG], [貸一括], [貸個別], [貸方発生_借方ﾏｲﾅｽ], [貸簡易], [資負正収支], [資金], [資金収支]) VALUES (@CalcUpItemID, @CrCFItemID, @DownKamokuNonPrn, @DrCFItemID, @DspOff, @Expect, @Fund, @NonPrn, @Sort, @Year, @システム, @予算単独, @修正中, @借一括, @借個別, @借方発生_貸方ﾏｲﾅｽ, @借簡易, @備考, @入力ID, @内部取引, @名称, @大中小細, @正残区分, @現金同等, @現預金, @略称, @科目ID, @科目性質ID, @科目表示用, @総勘定, @補助FLG, @貸一括, @貸個別, @貸方発生_借方ﾏｲﾅｽ, @貸簡易, @資負正収支, @資金, @資金収支); SELECT * FROM [M科目] WHERE [ItemID] = SCOPE_IDENTITY()");
        }

        /// <summary>
        /// Loads the accounts of every year in one table, ordered by Year and then 科目ID, so rows of
        /// the same 科目ID from different years are not adjacent.
        /// </summary>
        public virtual int Fill(DsKamoku.M科目DataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        /// <summary>
        /// Loads one year's accounts, ordered by 科目ID.
        /// </summary>
        public virtual int FillByYear(DsKamoku.M科目DataTable dataTable, short Year) {
            return this.FillBy(1, dataTable, Year);
        }

        /// <summary>
        /// Like FillByYear, but keeps only rows whose 大中小細 equals 1.
        /// </summary>
        public virtual int FillByTopAccount(DsKamoku.M科目DataTable dataTable, short Year) {
            return this.FillBy(2, dataTable, Year);
        }

        /// <summary>
        /// Adds one account through the MKamokuADD procedure and hands the generated key back
        /// through ItemID. The incoming ItemID is also passed as the first argument, but it is
        /// always overwritten after the call.
        /// </summary>
        public virtual int MKamokuADD(ref global::System.Nullable<int> ItemID, global::System.Nullable<short> Year, string 科目ID, global::System.Nullable<byte> 資負正収支, global::System.Nullable<int> 入力ID, global::System.Nullable<byte> 大中小細, string 名称, string 略称, string 科目表示用, global::System.Nullable<int> CalcUpItemID, global::System.Nullable<bool> 現預金, global::System.Nullable<bool> 資金, global::System.Nullable<bool> 現金同等, global::System.Nullable<bool> 総勘定, global::System.Nullable<bool> 資金収支, global::System.Nullable<byte> 科目性質ID, global::System.Nullable<short> 正残区分, global::System.Nullable<bool> 補助FLG, global::System.Nullable<bool> 内部取引, global::System.Nullable<int> DrCFItemID, global::System.Nullable<bool> 借方発生_貸方ﾏｲﾅｽ, global::System.Nullable<int> CrCFItemID, global::System.Nullable<bool> 貸方発生_借方ﾏｲﾅｽ, global::System.Nullable<int> Sort, global::System.Nullable<bool> DownKamokuNonPrn, global::System.Nullable<int> 借簡易, global::System.Nullable<int> 借個別, global::System.Nullable<int> 借一括, global::System.Nullable<int> 貸簡易, global::System.Nullable<int> 貸個別, global::System.Nullable<int> 貸一括, global::System.Nullable<bool> Fund, global::System.Nullable<bool> Expect, global::System.Nullable<bool> IsParentKamoku, global::System.Nullable<int> ins_UserID) {
            int returnValue = this.NonQuery(3, ItemID, Year, 科目ID, 資負正収支, 入力ID, 大中小細, 名称, 略称, 科目表示用, CalcUpItemID, 現預金, 資金, 現金同等, 総勘定, 資金収支, 科目性質ID, 正残区分, 補助FLG, 内部取引, DrCFItemID, 借方発生_貸方ﾏｲﾅｽ, CrCFItemID, 貸方発生_借方ﾏｲﾅｽ, Sort, DownKamokuNonPrn, 借簡易, 借個別, 借一括, 貸簡易, 貸個別, 貸一括, Fund, Expect, IsParentKamoku, ins_UserID);
            // Parameter 0 of command 3 is ItemID because ItemID comes first in the procedure spec.
            // If that order changes, this line reads a different parameter.
            object value = this.CommandCollection[3].Parameters[0].Value;
            // A DBNull output becomes an empty Nullable<int>. Otherwise the value is unboxed, so
            // an output of 1523 leaves ItemID.Value at 1523. The unboxing cast throws if the
            // returned object is not a boxed int.
            ItemID = ((value is global::System.DBNull) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(value))));
            // Returns NonQuery's result, not the new key; callers must read the key from ItemID.
            return returnValue;
        }

        /// <summary>
        /// Updates an existing account, chosen by ItemID, through MKamokuUPDATE. Year, 科目ID, 大中小細,
        /// CalcUpItemID, 総勘定, Sort and Fund are not among its arguments, so this call cannot change
        /// them. システム is an argument here, although MKamokuADD does not take it.
        /// </summary>
        public virtual int MKamokuUPDATE(global::System.Nullable<int> ItemID, global::System.Nullable<byte> 資負正収支, global::System.Nullable<int> 入力ID, string 名称, string 略称, string 科目表示用, global::System.Nullable<bool> 現預金, global::System.Nullable<bool> 資金, global::System.Nullable<bool> 現金同等, global::System.Nullable<bool> 資金収支, global::System.Nullable<byte> 科目性質ID, global::System.Nullable<short> 正残区分, global::System.Nullable<bool> 補助FLG, global::System.Nullable<bool> 内部取引, global::System.Nullable<int> DrCFItemID, global::System.Nullable<bool> 借方発生_貸方ﾏｲﾅｽ, global::System.Nullable<int> CrCFItemID, global::System.Nullable<bool> 貸方発生_借方ﾏｲﾅｽ, global::System.Nullable<bool> DownKamokuNonPrn, global::System.Nullable<int> 借簡易, global::System.Nullable<int> 借個別, global::System.Nullable<int> 借一括, global::System.Nullable<int> 貸簡易, global::System.Nullable<int> 貸個別, global::System.Nullable<int> 貸一括, global::System.Nullable<bool> Expect, global::System.Nullable<bool> システム) {
            // Arguments go to command 4 in the order of its spec. When adding a parameter, change
            // both lists together.
            return this.NonQuery(4, ItemID, 資負正収支, 入力ID, 名称, 略称, 科目表示用, 現預金, 資金, 現金同等, 資金収支, 科目性質ID, 正残区分, 補助FLG, 内部取引, DrCFItemID, 借方発生_貸方ﾏｲﾅｽ, CrCFItemID, 貸方発生_借方ﾏｲﾅｽ, DownKamokuNonPrn, 借簡易, 借個別, 借一括, 貸簡易, 貸個別, 貸一括, Expect, システム);
        }
    }

    /// <summary>
    /// M補助 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M補助TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// M補助 carries no year, so query 0 selects sub-accounts by the Year of their parent M科目
        /// row. Ordering by ItemID and then HojyoCD keeps each account's sub-accounts together in
        /// code order.
        /// </summary>
        public M補助TableAdapter() : base("M補助",
                @"SELECT M補助.* FROM M補助 INNER JOIN M科目 ON M科目.ItemID = M補助.ItemID WHERE M科目.Year = @Year ORDER BY M補助.ItemID, M補助.HojyoCD",
                @"SELECT * FROM M補助 WHERE ItemID = @ItemID ORDER BY HojyoCD") {
        }

        /// <summary>
        /// Loads every sub-account that belongs to any account of the given year.
        /// </summary>
        public virtual int FillByYear(DsKamoku.M補助DataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }

        /// <summary>
        /// Loads the sub-accounts of one account, ordered by HojyoCD. No year filter is needed,
        /// because each ItemID is the key of a single M科目 row, and that row has a single Year.
        /// </summary>
        public virtual int FillByItemID(DsKamoku.M補助DataTable dataTable, int ItemID) {
            return this.FillBy(1, dataTable, ItemID);
        }
    }

    /// <summary>
    /// M事業区分別科目 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M事業区分別科目TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Query 0 ties each assignment to its account's Year through the join. Entry 1 deletes on
        /// 事業区分ID alone, so it removes that segment's rows for every year at once.
        /// </summary>
        public M事業区分別科目TableAdapter() : base("M事業区分別科目",
                @"SELECT M事業区分別科目.* FROM M事業区分別科目 INNER JOIN M科目 ON M科目.ItemID = M事業区分別科目.ItemID WHERE M科目.Year = @Year",
                @"DELETE FROM M事業区分別科目 WHERE 事業区分ID = @SegID") {
        }

        /// <summary>
        /// These commands let a loaded M事業区分別科目DataTable be saved. Rows are matched on the
        /// composite key 事業区分ID plus ItemID, the same pair the DataTable declares as its Key.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // A duplicate 事業区分ID and ItemID pair is already rejected in memory by the DataTable
            // key, before this insert runs.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO M事業区分別科目 (事業区分ID, ItemID, UsedSW) VALUES (@事業区分ID, @ItemID, @UsedSW)");
            // The WHERE clause uses the Original_ values. A row whose key columns were edited in
            // memory is therefore still found by its old key and given the new one.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE M事業区分別科目 SET 事業区分ID = @事業区分ID, ItemID = @ItemID, UsedSW = @UsedSW WHERE 事業区分ID = @Original_事業区分ID AND ItemID = @Original_ItemID");
            // Deletes also match on the original key, so deleting a row after editing its key
            // removes the database row it was loaded from.
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM M事業区分別科目 WHERE 事業区分ID = @Original_事業区分ID AND ItemID = @Original_ItemID");
        }

        /// <summary>
        /// Loads one year's segment assignments, including rows whose UsedSW is off.
        /// </summary>
        public virtual int Fill(DsKamoku.M事業区分別科目DataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }

        /// <summary>
        /// Acts directly on the database by segment, with no DataTable involved. Rows of that
        /// segment already loaded elsewhere are not removed by this call.
        /// </summary>
        public virtual int DeleteBySegID(int SegID) {
            // The result is whatever NonQuery returns for command 1.
            return this.NonQuery(1, SegID);
        }
    }

    /// <summary>
    /// MKamokuCFSettei の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class MKamokuCFSetteiTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// M科目 is joined to itself twice: dr and cr are the accounts named by DrCFItemID and
        /// CrCFItemID, and they supply their 入力ID and 科目表示用 for display. The joins are LEFT OUTER,
        /// so an account with no target still appears, with 借入力ID and 借科目名 (or the 貸 pair) null.
        /// The half-width ﾏｲﾅｽ columns are aliased to the full-width マイナス names the DataTable
        /// declares.
        /// </summary>
        public MKamokuCFSetteiTableAdapter() : base("MKamokuCFSettei",
                @"SELECT m.ItemID, m.科目ID, m.入力ID, m.名称, m.科目表示用, m.大中小細, m.資金収支, m.DrCFItemID, m.CrCFItemID, m.借方発生_貸方ﾏｲﾅｽ AS 借方発生_貸方マイナス, m.貸方発生_借方ﾏｲﾅｽ AS 貸方発生_借方マイナス, dr.入力ID AS 借入力ID, dr.科目表示用 AS 借科目名, cr.入力ID AS 貸入力ID, cr.科目表示用 AS 貸科目名 FROM M科目 m LEFT OUTER JOIN M科目 dr ON dr.ItemID = m.DrCFItemID LEFT OUTER JOIN M科目 cr ON cr.ItemID = m.CrCFItemID WHERE m.Year = @Year ORDER BY m.科目ID") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // Only the four settable columns are written back, to M科目 itself, keyed on the
            // original ItemID. The joined names are read-only and change only on the next Fill.
            // The @…マイナス parameters carry the DataTable column values into the half-width columns.
            // No insert or delete command is attached, so only modified rows can be saved.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE M科目 SET DrCFItemID = @DrCFItemID, CrCFItemID = @CrCFItemID, 借方発生_貸方ﾏｲﾅｽ = @借方発生_貸方マイナス, 貸方発生_借方ﾏｲﾅｽ = @貸方発生_借方マイナス WHERE ItemID = @Original_ItemID");
        }

        /// <summary>
        /// Loads one year's accounts with their cash-flow targets, ordered by 科目ID.
        /// </summary>
        public virtual int Fill(DsKamoku.MKamokuCFSetteiDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// usp_KamokuInputSelect の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_KamokuInputSelectTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The sixteen entries form four groups. Entries 0-3 cover all accounts in use, 4-7 add 総勘定
        /// = 1, 8-11 add 資金収支 = 1, and 12-15 are procedures that take a value list. Within each
        /// group, the four entries take SegID in turn from 事業区分ID, M事業区分.GroupID, M事業区分.会計区分ID and
        /// M事業区分.Seg16YearID. Every SELECT drops accounts with DspOff set and keeps only
        /// assignments with UsedSW = 1.
        /// </summary>
        public usp_KamokuInputSelectTableAdapter() : base("usp_KamokuInputSelect",
                @"SELECT DISTINCT M事業区分別科目.事業区分ID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 ORDER BY M科目.入力ID",
                @"SELECT DISTINCT M事業区分.GroupID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID INNER JOIN M事業区分 ON M事業区分.ID = M事業区分別科目.事業区分ID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 ORDER BY M科目.入力ID",
                @"SELECT DISTINCT M事業区分.会計区分ID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID INNER JOIN M事業区分 ON M事業区分.ID = M事業区分別科目.事業区分ID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 ORDER BY M科目.入力ID",
                @"SELECT DISTINCT M事業区分.Seg16YearID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID INNER JOIN M事業区分 ON M事業区分.ID = M事業区分別科目.事業区分ID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 ORDER BY M科目.入力ID",
                @"SELECT DISTINCT M事業区分別科目.事業区分ID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 AND M科目.総勘定 = 1 ORDER BY M科目.入力ID",
                @"SELECT DISTINCT M事業区分.GroupID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID INNER JOIN M事業区分 ON M事業区分.ID = M事業区分別科目.事業区分ID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 AND M科目.総勘定 = 1 ORDER BY M科目.入力ID",
                @"SELECT DISTINCT M事業区分.会計区分ID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID INNER JOIN M事業区分 ON M事業区分.ID = M事業区分別科目.事業区分ID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 AND M科目.総勘定 = 1 ORDER BY M科目.入力ID",
                @"SELECT DISTINCT M事業区分.Seg16YearID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID INNER JOIN M事業区分 ON M事業区分.ID = M事業区分別科目.事業区分ID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 AND M科目.総勘定 = 1 ORDER BY M科目.入力ID",
                @"SELECT DISTINCT M事業区分別科目.事業区分ID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 AND M科目.資金収支 = 1 ORDER BY M科目.入力ID",
                @"SELECT DISTINCT M事業区分.GroupID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID INNER JOIN M事業区分 ON M事業区分.ID = M事業区分別科目.事業区分ID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 AND M科目.資金収支 = 1 ORDER BY M科目.入力ID",
                @"SELECT DISTINCT M事業区分.会計区分ID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID INNER JOIN M事業区分 ON M事業区分.ID = M事業区分別科目.事業区分ID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 AND M科目.資金収支 = 1 ORDER BY M科目.入力ID",
                @"SELECT DISTINCT M事業区分.Seg16YearID AS SegID, M科目.ItemID, M科目.資負正収支, M科目.科目ID, M科目.入力ID, M科目.大中小細, M科目.名称, M科目.略称, M科目.科目表示用, M科目.CalcUpItemID, M科目.資金, M科目.総勘定, M科目.資金収支, M科目.科目性質ID, M科目.借一括, M科目.借簡易, M科目.借個別, M科目.貸一括, M科目.貸簡易, M科目.貸個別, M科目.補助FLG, CASE WHEN M科目.DrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.DrCFItemID END AS DrCFItemID, CASE WHEN M科目.CrCFItemID IS NULL AND M科目.資金収支 = 1 THEN M科目.ItemID ELSE M科目.CrCFItemID END AS CrCFItemID FROM M科目 INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID INNER JOIN M事業区分 ON M事業区分.ID = M事業区分別科目.事業区分ID WHERE M科目.DspOff = 0 AND M科目.[Year] = @Year AND M事業区分別科目.UsedSW = 1 AND M科目.資金収支 = 1 ORDER BY M科目.入力ID",
                @"usp_KamokuInputSelectByKamokuFirstChar @Year @valList:strValueList",
                @"usp_KamokuInputSelectByKamokuFirstChar_Group @Year @valList:strValueList",
                @"usp_KamokuInputSelectByKamokuFirstChar_Seg @Year @valList:strValueList",
                @"usp_KamokuInputSelectByKamokuFirstChar_Seg16Year @Year @valList:strValueList") {
        }

        /// <summary>
        /// SegID is the raw 事業区分ID. In every SELECT, the CASE makes a 資金収支 account with no explicit
        /// target point to itself. ItemID 120 with DrCFItemID null and 資金収支 1 yields DrCFItemID
        /// 120; the same row with 資金収支 0 stays null. Rows come ordered by 入力ID. The DataTable has
        /// no key, because one ItemID appears once per SegID.
        /// </summary>
        public virtual int Fill(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }

        /// <summary>
        /// DISTINCT matters here. If segments 3 and 5 both belong to GroupID 1 and both use ItemID
        /// 120, the two joined rows collapse into one row with SegID 1 and ItemID 120.
        /// </summary>
        public virtual int FillByGroup(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(1, dataTable, Year);
        }

        /// <summary>
        /// SegID is M事業区分.会計区分ID. The inner join to M事業区分 drops any assignment whose segment has no
        /// M事業区分 row, which does not happen in Fill.
        /// </summary>
        public virtual int FillBySeg(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(2, dataTable, Year);
        }

        /// <summary>
        /// SegID is M事業区分.Seg16YearID. Duplicates collapse through DISTINCT, as in FillByGroup.
        /// </summary>
        public virtual int FillBySeg16Year(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(3, dataTable, Year);
        }

        /// <summary>
        /// Same as Fill, but limited to accounts with 総勘定 = 1.
        /// </summary>
        public virtual int FillByAKaikei(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(4, dataTable, Year);
        }

        /// <summary>
        /// Same as FillByGroup, with the 総勘定 = 1 filter.
        /// </summary>
        public virtual int FillByAKaikeiGroup(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(5, dataTable, Year);
        }

        /// <summary>
        /// Same as FillBySeg, with the 総勘定 = 1 filter.
        /// </summary>
        public virtual int FillByAKaikeiSeg(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(6, dataTable, Year);
        }

        /// <summary>
        /// Same as FillBySeg16Year, with the 総勘定 = 1 filter.
        /// </summary>
        public virtual int FillByAKaikeiSeg16Year(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(7, dataTable, Year);
        }

        /// <summary>
        /// Same as Fill, but limited to accounts with 資金収支 = 1. Every null target therefore falls
        /// back to the row's own ItemID, so IsDrCFItemIDNull and IsCrCFItemIDNull are always false
        /// for rows from indexes 8 to 11.
        /// </summary>
        public virtual int FillByBKaikei(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(8, dataTable, Year);
        }

        /// <summary>
        /// Same as FillByGroup, with the 資金収支 = 1 filter.
        /// </summary>
        public virtual int FillByBKaikeiGroup(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(9, dataTable, Year);
        }

        /// <summary>
        /// Same as FillBySeg, with the 資金収支 = 1 filter.
        /// </summary>
        public virtual int FillByBKaikeiSeg(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(10, dataTable, Year);
        }

        /// <summary>
        /// Same as FillBySeg16Year, with the 資金収支 = 1 filter.
        /// </summary>
        public virtual int FillByBKaikeiSeg16Year(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year) {
            return this.FillBy(11, dataTable, Year);
        }

        public virtual int FillByKamokuFirstChar(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year, global::System.Data.DataTable valList) {
            return this.FillBy(12, dataTable, Year, valList);
        }

        /// <summary>
        /// Same call shape as FillByKamokuFirstChar, using the _Group procedure at index 13.
        /// </summary>
        public virtual int FillByKamokuFirstCharGroup(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year, global::System.Data.DataTable valList) {
            return this.FillBy(13, dataTable, Year, valList);
        }

        /// <summary>
        /// Same call shape, using the _Seg procedure at index 14.
        /// </summary>
        public virtual int FillByKamokuFirstCharSeg(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year, global::System.Data.DataTable valList) {
            return this.FillBy(14, dataTable, Year, valList);
        }

        /// <summary>
        /// Same call shape, using the _Seg16Year procedure at index 15, the last entry in the
        /// constructor's list.
        /// </summary>
        public virtual int FillByKamokuFirstCharSeg16Year(DsKamoku.usp_KamokuInputSelectDataTable dataTable, short Year, global::System.Data.DataTable valList) {
            return this.FillBy(15, dataTable, Year, valList);
        }
    }
}
