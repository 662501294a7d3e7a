/*
 * Moves accounting slip data between SQL Server and the typed DsSlip tables. That data is slip
 * heads in J仕訳Head, two kinds of detail lines (J仕訳BodyK and J仕訳BodyS) keyed by id and Seq, change
 * markers in J仕訳変更, and attached journal files with their detail rows. Adapters built on
 * DsTableAdapterBase pass a table name and any query text to the base constructor, set their write
 * SQL in an InitAdapter override, and expose Fill methods that call FillBy with an index and
 * values in the order of the query placeholders. The year-based detail reads keep only lines whose
 * head has UsedSW = 1 and a 集計ID belonging to an M集計期間 row of that year. J仕訳HeadTableAdapter is a
 * separate Component that lazily builds its own connection, a data adapter with an
 * optimistic-concurrency UPDATE, and ten select and count commands, and its FillBy binds values to
 * those commands by position.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters {

    /// <summary>
    /// J仕訳BodyK の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class J仕訳BodyKTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The three queries line up with indexes 0, 1 and 2 used by Fill, FillByYear and
        /// FillByCalcIDRange_SegID below. The filtered two keep only lines of heads with UsedSW =
        /// 1. The year query joins J仕訳Head for heads in that year's M集計期間 periods. The range query
        /// takes ids from a subquery over the 集計ID range and one 事業区分ID. All three sort by id then
        /// Seq, so a slip's lines arrive together and in line order.
        /// </summary>
        public J仕訳BodyKTableAdapter() : base("J仕訳BodyK",
                @"SELECT * FROM J仕訳BodyK ORDER BY id, Seq",
                @"SELECT J仕訳BodyK.* FROM J仕訳BodyK INNER JOIN J仕訳Head ON J仕訳Head.id = J仕訳BodyK.id WHERE J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year) AND J仕訳Head.UsedSW = 1 ORDER BY J仕訳BodyK.id, J仕訳BodyK.Seq",
                @"SELECT * FROM J仕訳BodyK WHERE id IN (SELECT id FROM J仕訳Head WHERE 集計ID BETWEEN @StartCalcID AND @EndCalcID AND UsedSW = 1 AND 事業区分ID = @SegID) ORDER BY id, Seq") {
        }

        /// <summary>
        /// A line is identified by the pair (id, Seq). UPDATE and DELETE match on the original
        /// values of that pair, so an edit can move a line to a new id or Seq while the WHERE still
        /// finds the stored row. No other column is compared, so the last saved version of a line
        /// wins.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // Lists all 21 columns, including tax ids, invoice segment types and partner id and
            // name for both sides. A column added to the table has to appear here and in the
            // UPDATE for its value to be saved.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO J仕訳BodyK (id, Seq, DrItemID, CrItemID, DrHojyoID, CrHojyoID, 借事業区分ID, 貸事業区分ID, 借消費税ID, 貸消費税ID, DrInvoiceSegType, CrInvoiceSegType, 借取引先ID, 貸取引先ID, 借取引先名, 貸取引先名, 借金額, 貸金額, 摘要1, 摘要2, baseId) VALUES (@id, @Seq, @DrItemID, @CrItemID, @DrHojyoID, @CrHojyoID, @借事業区分ID, @貸事業区分ID, @借消費税ID, @貸消費税ID, @DrInvoiceSegType, @CrInvoiceSegType, @借取引先ID, @貸取引先ID, @借取引先名, @貸取引先名, @借金額, @貸金額, @摘要1, @摘要2, @baseId)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE J仕訳BodyK SET id = @id, Seq = @Seq, DrItemID = @DrItemID, CrItemID = @CrItemID, DrHojyoID = @DrHojyoID, CrHojyoID = @CrHojyoID, 借事業区分ID = @借事業区分ID, 貸事業区分ID = @貸事業区分ID, 借消費税ID = @借消費税ID, 貸消費税ID = @貸消費税ID, DrInvoiceSegType = @DrInvoiceSegType, CrInvoiceSegType = @CrInvoiceSegType, 借取引先ID = @借取引先ID, 貸取引先ID = @貸取引先ID, 借取引先名 = @借取引先名, 貸取引先名 = @貸取引先名, 借金額 = @借金額, 貸金額 = @貸金額, 摘要1 = @摘要1, 摘要2 = @摘要2, baseId = @baseId WHERE id = @Original_id AND Seq = @Original_Seq");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM J仕訳BodyK WHERE id = @Original_id AND Seq = @Original_Seq");
        }

        /// <summary>
        /// The first query has no filter, so this loads every line of every slip, whatever the
        /// head's UsedSW or period.
        /// </summary>
        public virtual int Fill(DsSlip.J仕訳BodyKDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        public virtual int FillByYear(DsSlip.J仕訳BodyKDataTable dataTable, short Year) {
            return this.FillBy(1, dataTable, Year);
        }

        /// <summary>
        /// Both 集計ID bounds are inclusive because of BETWEEN, and a start above the end matches
        /// nothing. Example: (4, 6, 2) loads the lines of used heads with 集計ID 4, 5 or 6 in 事業区分ID
        /// 2.
        /// </summary>
        public virtual int FillByCalcIDRange_SegID(DsSlip.J仕訳BodyKDataTable dataTable, int StartCalcID, int EndCalcID, int SegID) {
            return this.FillBy(2, dataTable, StartCalcID, EndCalcID, SegID);
        }
    }

    /// <summary>
    /// J仕訳BodyS の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class J仕訳BodySTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Same three query shapes as the J仕訳BodyK adapter, applied to J仕訳BodyS and sorted by id
        /// then Seq.
        /// </summary>
        public J仕訳BodySTableAdapter() : base("J仕訳BodyS",
                @"SELECT * FROM J仕訳BodyS ORDER BY id, Seq",
                @"SELECT J仕訳BodyS.* FROM J仕訳BodyS INNER JOIN J仕訳Head ON J仕訳Head.id = J仕訳BodyS.id WHERE J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year) AND J仕訳Head.UsedSW = 1 ORDER BY J仕訳BodyS.id, J仕訳BodyS.Seq",
                @"SELECT * FROM J仕訳BodyS WHERE id IN (SELECT id FROM J仕訳Head WHERE 集計ID BETWEEN @StartCalcID AND @EndCalcID AND UsedSW = 1 AND 事業区分ID = @SegID) ORDER BY id, Seq") {
        }

        /// <summary>
        /// Same (id, Seq) key rules as the K adapter. The S table carries 13 columns, with no tax,
        /// invoice segment or partner fields.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO J仕訳BodyS (id, Seq, DrItemID, CrItemID, DrHojyoID, CrHojyoID, 借事業区分ID, 貸事業区分ID, 借金額, 貸金額, 摘要1, 摘要2, baseId) VALUES (@id, @Seq, @DrItemID, @CrItemID, @DrHojyoID, @CrHojyoID, @借事業区分ID, @貸事業区分ID, @借金額, @貸金額, @摘要1, @摘要2, @baseId)");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE J仕訳BodyS SET id = @id, Seq = @Seq, DrItemID = @DrItemID, CrItemID = @CrItemID, DrHojyoID = @DrHojyoID, CrHojyoID = @CrHojyoID, 借事業区分ID = @借事業区分ID, 貸事業区分ID = @貸事業区分ID, 借金額 = @借金額, 貸金額 = @貸金額, 摘要1 = @摘要1, 摘要2 = @摘要2, baseId = @baseId WHERE id = @Original_id AND Seq = @Original_Seq");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM J仕訳BodyS WHERE id = @Original_id AND Seq = @Original_Seq");
        }

        /// <summary>
        /// Loads every S line without a head filter.
        /// </summary>
        public virtual int Fill(DsSlip.J仕訳BodySDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        /// <summary>
        /// Lines of used heads in the periods of the given year.
        /// </summary>
        public virtual int FillByYear(DsSlip.J仕訳BodySDataTable dataTable, short Year) {
            return this.FillBy(1, dataTable, Year);
        }

        /// <summary>
        /// Inclusive 集計ID range and a single 事業区分ID, matching the head adapter's
        /// FillByCalcIDRange_SegID filter.
        /// </summary>
        public virtual int FillByCalcIDRange_SegID(DsSlip.J仕訳BodySDataTable dataTable, int StartCalcID, int EndCalcID, int SegID) {
            return this.FillBy(2, dataTable, StartCalcID, EndCalcID, SegID);
        }
    }

    /// <summary>
    /// J仕訳変更 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class J仕訳変更TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// No query text is given to the base, and the class declares no Fill method. Rows reach
        /// the database only through the InsertCommand set below.
        /// </summary>
        public J仕訳変更TableAdapter() : base("J仕訳変更"
                ) {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // 集計の対象は事業区分・集計IDの組ごとに1行（同じ組が2行あると集計で二重に数えられる）
            adapter.InsertCommand = this.SourceCommand(@"IF NOT EXISTS (SELECT * FROM J仕訳変更 WHERE 事業区分ID = @事業区分ID AND 集計ID = @集計ID) INSERT INTO J仕訳変更 (事業区分ID, 集計ID) VALUES (@事業区分ID, @集計ID)");
        }
    }

    /// <summary>
    /// JournalFile の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class JournalFileTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// No select query is passed. JournalFileSearch, JournalFileDetail and JournalFileSumByte
        /// read the JournalFile table with their own queries.
        /// </summary>
        public JournalFileTableAdapter() : base("JournalFile"
                ) {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // @UserID is bound to both UserID and upload_LoginUserID, so the inserting user is
            // also recorded as uploader. The trailing SELECT on SCOPE_IDENTITY() returns the new
            // row, so the server-assigned FileID can be read back into the DataRow.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO JournalFile (Year, Kubun, documentKind, FileName, FileSize, FileData, PayeeID, PayeeName, InvoiceNo, TorihikiYMD, JyuryoYMD, MnyinputSW, Mny1, Mny2, Mny3, Mny4, Mny5, Biko, UserID, upload_LoginUserID) VALUES (@Year, @Kubun, @documentKind, @FileName, @FileSize, @FileData, @PayeeID, @PayeeName, @InvoiceNo, @TorihikiYMD, @JyuryoYMD, @MnyinputSW, @Mny1, @Mny2, @Mny3, @Mny4, @Mny5, @Biko, @UserID, @UserID); SELECT * FROM JournalFile WHERE FileID = SCOPE_IDENTITY()");
            // upload_LoginUserID is not in the SET list, so later edits can change UserID while
            // the recorded uploader stays as inserted. The row is matched on its original FileID
            // only.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE JournalFile SET Year = @Year, Kubun = @Kubun, documentKind = @documentKind, FileName = @FileName, FileSize = @FileSize, FileData = @FileData, PayeeID = @PayeeID, PayeeName = @PayeeName, InvoiceNo = @InvoiceNo, TorihikiYMD = @TorihikiYMD, JyuryoYMD = @JyuryoYMD, MnyinputSW = @MnyinputSW, Mny1 = @Mny1, Mny2 = @Mny2, Mny3 = @Mny3, Mny4 = @Mny4, Mny5 = @Mny5, Biko = @Biko, UserID = @UserID WHERE FileID = @Original_FileID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM JournalFile WHERE FileID = @Original_FileID");
        }
    }

    /// <summary>
    /// JournalFileAllList の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class JournalFileAllListTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// A stored-procedure call with 23 placeholders. Fill below passes its 23 values in this
        /// same order, so adding or moving a filter means changing both lists together.
        /// </summary>
        public JournalFileAllListTableAdapter() : base("JournalFileAllList",
                @"JournalFileAllListSELECTByPrintConditionInfo @Year @SegID @StartDate @EndDate @KessanS @KessanE @AddUpTermID @SlipIDS @SlipIDE @SavecheckSW @EditNolatest @Kubun @documentKind @PayeeID @PayeeName @TorihikiYMD1 @TorihikiYMD2 @JyuryoYMD1 @JyuryoYMD2 @MnyTotal1 @MnyTotal2 @Biko @FileUsedSW") {
        }

        /// <summary>
        /// The four date bounds are nullable DateTime, and every other filter is a plain value.
        /// Whether a 0 or empty value disables a filter is decided inside the procedure.
        /// </summary>
        public virtual int Fill(DsSlip.JournalFileAllListDataTable dataTable, short Year, int SegID, global::System.Nullable<global::System.DateTime> StartDate, global::System.Nullable<global::System.DateTime> EndDate, short KessanS, short KessanE, int AddUpTermID, int SlipIDS, int SlipIDE, short SavecheckSW, short EditNolatest, short Kubun, short documentKind, int PayeeID, string PayeeName, global::System.Nullable<global::System.DateTime> TorihikiYMD1, global::System.Nullable<global::System.DateTime> TorihikiYMD2, global::System.Nullable<global::System.DateTime> JyuryoYMD1, global::System.Nullable<global::System.DateTime> JyuryoYMD2, decimal MnyTotal1, decimal MnyTotal2, string Biko, short FileUsedSW) {
            return this.FillBy(0, dataTable, Year, SegID, StartDate, EndDate, KessanS, KessanE, AddUpTermID, SlipIDS, SlipIDE, SavecheckSW, EditNolatest, Kubun, documentKind, PayeeID, PayeeName, TorihikiYMD1, TorihikiYMD2, JyuryoYMD1, JyuryoYMD2, MnyTotal1, MnyTotal2, Biko, FileUsedSW);
        }
    }

    /// <summary>
    /// JournalFileSearch の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class JournalFileSearchTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Every filter except Year is optional. A 0 for Kubun, documentKind, PayeeID, Mny1 or
        /// Mny2, an empty or NULL PayeeName, InvoiceNo or Biko, and a NULL date each switch their
        /// condition off. Text filters match anywhere through LIKE '%' + value + '%', and date
        /// bounds are inclusive. Mny1 and Mny2 bound the row total Mny1+Mny2+Mny3+Mny4+Mny5, not
        /// the Mny1 column. Example: Mny1 = 1000 and Mny2 = 5000 keep files whose five amounts add
        /// up to between 1000 and 5000.
        /// </summary>
        public JournalFileSearchTableAdapter() : base("JournalFileSearch",
                @"SELECT FileID, FileName, FileSize, FileData FROM JournalFile WHERE Year = @Year AND (@Kubun = 0 OR Kubun = @Kubun) AND (@documentKind = 0 OR documentKind = @documentKind) AND (@PayeeID = 0 OR PayeeID = @PayeeID) AND (ISNULL(@PayeeName, '') = '' OR PayeeName LIKE '%' + @PayeeName + '%') AND (ISNULL(@InvoiceNo, '') = '' OR InvoiceNo LIKE '%' + @InvoiceNo + '%') AND (@TorihikiYMD1 IS NULL OR TorihikiYMD >= @TorihikiYMD1) AND (@TorihikiYMD2 IS NULL OR TorihikiYMD <= @TorihikiYMD2) AND (@JyuryoYMD1 IS NULL OR JyuryoYMD >= @JyuryoYMD1) AND (@JyuryoYMD2 IS NULL OR JyuryoYMD <= @JyuryoYMD2) AND (@Mny1 = 0 OR (Mny1 + Mny2 + Mny3 + Mny4 + Mny5) >= @Mny1) AND (@Mny2 = 0 OR (Mny1 + Mny2 + Mny3 + Mny4 + Mny5) <= @Mny2) AND (ISNULL(@Biko, '') = '' OR Biko LIKE '%' + @Biko + '%') ORDER BY FileID") {
        }

        /// <summary>
        /// Values follow the placeholder order of the query. Year has no value that disables it, so
        /// each call searches a single year and returns only FileID, FileName, FileSize and
        /// FileData.
        /// </summary>
        public virtual int Fill(DsSlip.JournalFileSearchDataTable dataTable, short Year, short Kubun, short documentKind, int PayeeID, string PayeeName, string InvoiceNo, global::System.Nullable<global::System.DateTime> TorihikiYMD1, global::System.Nullable<global::System.DateTime> TorihikiYMD2, global::System.Nullable<global::System.DateTime> JyuryoYMD1, global::System.Nullable<global::System.DateTime> JyuryoYMD2, decimal Mny1, decimal Mny2, string Biko) {
            return this.FillBy(0, dataTable, Year, Kubun, documentKind, PayeeID, PayeeName, InvoiceNo, TorihikiYMD1, TorihikiYMD2, JyuryoYMD1, JyuryoYMD2, Mny1, Mny2, Biko);
        }
    }

    /// <summary>
    /// JournalFileSumByte の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class JournalFileSumByteTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// FileSize is cast to float before SUM, so the total is computed in floating point rather
        /// than in the column's own type. With no JournalFile rows the query still returns one row,
        /// whose SumFileSize is NULL.
        /// </summary>
        public JournalFileSumByteTableAdapter() : base("JournalFileSumByte",
                @"SELECT CAST(SUM(CAST(FileSize AS float)) AS float) AS SumFileSize FROM JournalFile") {
        }

        /// <summary>
        /// Loads the single-row total; the caller reads SumFileSize from the first row.
        /// </summary>
        public virtual int Fill(DsSlip.JournalFileSumByteDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }

    /// <summary>
    /// usp_LastAllocationSlipNoEverySegID の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_LastAllocationSlipNoEverySegIDTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public usp_LastAllocationSlipNoEverySegIDTableAdapter() : base("usp_LastAllocationSlipNoEverySegID",
                @"usp_LastAllocationSlipNoEverySegID @Year") {
        }

        public virtual int Fill(DsSlip.usp_LastAllocationSlipNoEverySegIDDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// usp_SlipSearch の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_SlipSearchTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// 21 placeholders, which Fill below supplies in exactly this order.
        /// </summary>
        public usp_SlipSearchTableAdapter() : base("usp_SlipSearch",
                @"usp_SlipSearch @Year @KS @Mode @SegID @SlipNoS @SlipNoE @SlipDateS @SlipDateE @Kessan1S @Kessan1E @ItemID @HojyoID @ZeiID @Tekiyo @IsProvisional @SearchNoS @SearchNoE @InvoiceSegType @PayeeID @PayeeName @SavecheckSW") {
        }

        /// <summary>
        /// SlipDateS and SlipDateE are non-nullable DateTime, and Kessan1S, Kessan1E and
        /// IsProvisional are bools, so every call supplies a concrete value for each of them.
        /// </summary>
        public virtual int Fill(DsSlip.usp_SlipSearchDataTable dataTable, short Year, string KS, byte Mode, int SegID, int SlipNoS, int SlipNoE, global::System.DateTime SlipDateS, global::System.DateTime SlipDateE, bool Kessan1S, bool Kessan1E, int ItemID, int HojyoID, int ZeiID, string Tekiyo, bool IsProvisional, int SearchNoS, int SearchNoE, int InvoiceSegType, int PayeeID, string PayeeName, short SavecheckSW) {
            return this.FillBy(0, dataTable, Year, KS, Mode, SegID, SlipNoS, SlipNoE, SlipDateS, SlipDateE, Kessan1S, Kessan1E, ItemID, HojyoID, ZeiID, Tekiyo, IsProvisional, SearchNoS, SearchNoE, InvoiceSegType, PayeeID, PayeeName, SavecheckSW);
        }
    }

    /// <summary>
    /// usp_SlipHeadSelect の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_SlipHeadSelectTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public usp_SlipHeadSelectTableAdapter() : base("usp_SlipHeadSelect",
                @"usp_SlipHeadSelectByYear @Year") {
        }

        public virtual int FillByYear(DsSlip.usp_SlipHeadSelectDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// usp_SlipBodyKSelect の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_SlipBodyKSelectTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Reads the lines of the year's used heads together with display codes: 入力ID from the
        /// debit and credit M科目 rows, HojyoCD from M補助, and CD and Name from M取引先. LEFT OUTER JOINs
        /// keep a line even when its item, sub-account or partner id has no master row, leaving
        /// those code columns NULL. The partner name stored on the line is returned as
        /// DrToriNM/CrToriNM, separate from the master names DrToriMasterNM/CrToriMasterNM.
        /// </summary>
        public usp_SlipBodyKSelectTableAdapter() : base("usp_SlipBodyKSelect",
                @"SELECT b.id, b.Seq, b.DrItemID, b.DrHojyoID, b.CrItemID, b.CrHojyoID, b.摘要1, b.摘要2, b.借取引先ID, b.貸取引先ID, b.借取引先名 AS DrToriNM, b.貸取引先名 AS CrToriNM, b.借消費税ID, b.貸消費税ID, b.DrInvoiceSegType, b.CrInvoiceSegType, b.借金額, b.貸金額, dr.入力ID AS DrOuterID, cr.入力ID AS CrOuterID, dh.HojyoCD AS DrHojyoCD, ch.HojyoCD AS CrHojyoCD, dt.CD AS DrToriCD, dt.Name AS DrToriMasterNM, ct.CD AS CrToriCD, ct.Name AS CrToriMasterNM FROM J仕訳BodyK b INNER JOIN J仕訳Head h ON b.id = h.id LEFT OUTER JOIN M科目 dr ON b.DrItemID = dr.ItemID LEFT OUTER JOIN M科目 cr ON b.CrItemID = cr.ItemID LEFT OUTER JOIN M補助 dh ON b.DrHojyoID = dh.HojyoID LEFT OUTER JOIN M補助 ch ON b.CrHojyoID = ch.HojyoID LEFT OUTER JOIN M取引先 dt ON b.借取引先ID = dt.ID LEFT OUTER JOIN M取引先 ct ON b.貸取引先ID = ct.ID WHERE h.集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year) AND h.UsedSW = 1 ORDER BY b.id, b.Seq") {
        }

        /// <summary>
        /// Year filters through M集計期間 in the same way as the J仕訳BodyK year query.
        /// </summary>
        public virtual int FillByYear(DsSlip.usp_SlipBodyKSelectDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// usp_SlipBodySSelect の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_SlipBodySSelectTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Same shape as the K read, without the tax, invoice segment and partner columns that
        /// J仕訳BodyS lacks.
        /// </summary>
        public usp_SlipBodySSelectTableAdapter() : base("usp_SlipBodySSelect",
                @"SELECT b.id, b.Seq, b.DrItemID, b.DrHojyoID, b.CrItemID, b.CrHojyoID, b.摘要1, b.摘要2, b.借金額, b.貸金額, dr.入力ID AS DrOuterID, cr.入力ID AS CrOuterID, dh.HojyoCD AS DrHojyoCD, ch.HojyoCD AS CrHojyoCD FROM J仕訳BodyS b INNER JOIN J仕訳Head h ON b.id = h.id LEFT OUTER JOIN M科目 dr ON b.DrItemID = dr.ItemID LEFT OUTER JOIN M科目 cr ON b.CrItemID = cr.ItemID LEFT OUTER JOIN M補助 dh ON b.DrHojyoID = dh.HojyoID LEFT OUTER JOIN M補助 ch ON b.CrHojyoID = ch.HojyoID WHERE h.集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year) AND h.UsedSW = 1 ORDER BY b.id, b.Seq") {
        }

        public virtual int FillByYear(DsSlip.usp_SlipBodySSelectDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// JournalFileDetail の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class JournalFileDetailTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Joins each detail row to its JournalFile for year, name, size, content and upload data,
        /// and to LoginUser for the uploader name, which is NULL when no user row matches.
        /// upload_dateDSP is upload_date plus nine hours, formatted as yyyy/MM/dd HH:mm:ss.
        /// UsedSWDSP is 1 only when UsedSW is 1, so 0 and NULL both show as 0. Rows come ordered by
        /// id, FileNo, EditNo, BranchNo.
        /// </summary>
        public JournalFileDetailTableAdapter() : base("JournalFileDetail",
                @"SELECT d.id, f.[Year], d.FileNo, d.EditNo, d.BranchNo, d.Kubun, d.documentKind, d.FileID, f.FileName, f.FileSize, f.FileData, f.upload_date, FORMAT(DATEADD(hour, 9, f.upload_date), 'yyyy/MM/dd HH:mm:ss') AS upload_dateDSP, f.upload_LoginUserID, u.UserName AS upload_UserName, d.PayeeID, d.PayeeName, d.InvoiceNo, d.TorihikiYMD, d.JyuryoYMD, d.MnyinputSW, d.Mny1, d.Mny2, d.Mny3, d.Mny4, d.Mny5, d.Biko, d.HorizontalResolution, d.VerticalResolution, d.pixelWidth, d.pixelHeight, d.Kaityo, d.Size, d.SizeWide, d.SizeHeight, d.SavecheckSW, d.UsedSW, CASE WHEN d.UsedSW = 1 THEN 1 ELSE 0 END AS UsedSWDSP FROM JournalFileDetail d INNER JOIN JournalFile f ON f.FileID = d.FileID LEFT OUTER JOIN LoginUser u ON u.UserID = f.upload_LoginUserID WHERE f.[Year] = @Year ORDER BY d.id, d.FileNo, d.EditNo, d.BranchNo") {
        }

        /// <summary>
        /// Only JournalFileDetail columns are written. The joined JournalFile and LoginUser columns
        /// and the two display columns never go back to the database.
        /// </summary>
        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO JournalFileDetail (id, FileNo, EditNo, BranchNo, FileID, Kubun, documentKind, PayeeID, PayeeName, InvoiceNo, TorihikiYMD, JyuryoYMD, MnyinputSW, Mny1, Mny2, Mny3, Mny4, Mny5, Biko, HorizontalResolution, VerticalResolution, pixelWidth, pixelHeight, Kaityo, Size, SizeWide, SizeHeight, SavecheckSW, UsedSW) VALUES (@id, @FileNo, @EditNo, @BranchNo, @FileID, @Kubun, @documentKind, @PayeeID, @PayeeName, @InvoiceNo, @TorihikiYMD, @JyuryoYMD, @MnyinputSW, @Mny1, @Mny2, @Mny3, @Mny4, @Mny5, @Biko, @HorizontalResolution, @VerticalResolution, @pixelWidth, @pixelHeight, @Kaityo, @Size, @SizeWide, @SizeHeight, @SavecheckSW, @UsedSW)");
            // Sets UsedSW alone, keyed on the original four-part key, so changes to any other
            // column of a loaded row are not saved.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE JournalFileDetail SET UsedSW = @UsedSW WHERE id = @Original_id AND FileNo = @Original_FileNo AND EditNo = @Original_EditNo AND BranchNo = @Original_BranchNo");
        }

        /// <summary>
        /// The year filter is on JournalFile.[Year], so a detail row is found through the year of
        /// its file.
        /// </summary>
        public virtual int FillByYear(DsSlip.JournalFileDetailDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// 仕訳ヘッダーの読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class J仕訳HeadTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built on first read of Adapter. It holds the insert, update and delete commands and
        /// whichever select command FillBy set last.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// Created from the FZ_ConnectionString setting on first read, unless a connection is
        /// assigned before that.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// The ten commands built once by InitCommandCollection and picked by index in FillBy.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        /// <summary>
        /// When true, FillBy empties the table before loading. When false, loaded rows are added to
        /// the rows already in it, or merged with them when the table has a primary key.
        /// </summary>
        private bool _clearBeforeFill = true;
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection(global::WELSAVO.KouekiZaimu6.Properties.Settings.Default.FZ_ConnectionString);
                }
                return this._connection;
            }
            // _connection is stored before Adapter and CommandCollection are read. If they are
            // built here, their commands pick up the new connection, and the explicit assignments
            // move any commands that were already built. Reading Adapter here means the setter
            // always builds the data adapter.
            set {
                this._connection = value;
                this.Adapter.InsertCommand.Connection = value;
                this.Adapter.DeleteCommand.Connection = value;
                this.Adapter.UpdateCommand.Connection = value;
                foreach (global::System.Data.SqlClient.SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        public bool ClearBeforeFill {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }
        
        /// <summary>
        /// Runs once, from the Adapter getter, and creates the data adapter together with its write
        /// commands.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // Maps the default source name "Table" to the DataSetTable J仕訳Head so the adapter
            // relates its result sets to that typed table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "J仕訳Head";
            this._adapter.TableMappings.Add(tableMapping);
            // After the INSERT, the SELECT by SCOPE_IDENTITY() returns the new row, so its
            // identity id and any server defaults flow back into the DataRow. The J仕訳BodyK and
            // J仕訳BodyS inserts take this id as a value.
            this._adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [dbo].[J仕訳Head] ([事業区分ID], [伝票種類], [伝票番号], [証憑番号], [伝票日付], [集計ID], [明細行数K], [明細行数S], [仮登録], [付箋], [借方用相手事業区分ID], [貸方用相手事業区分ID], [借方用相手科目], [貸方用相手科目], [借方用相手補助], [貸方用相手補助], [修正中], [資金収支手入力], [借方用相手事業区分IDS], [貸方用相手事業区分IDS], [借方用相手科目S], [貸方用相手科目S], [伺書連動FLG], [確定], [摘要1], [摘要2], [借方用相手補助S], [貸方用相手補助S], [枝番], [按分], [ImportID], [WebOff], [Allocation_id], [ReverseSlip], [AllocationSearchNo], [JUkagai_ID], [SearchNo], [UsedSW], [ins_UserID], [upd_UserID], [upd_date]) VALUES (@事業区分ID, @伝票種類, @伝票番号, @証憑番号, @伝票日付, @集計ID, @明細行数K, @明細行数S, @仮登録, @付箋, @借方用相手事業区分ID, @貸方用相手事業区分ID, @借方用相手科目, @貸方用相手科目, @借方用相手補助, @貸方用相手補助, @修正中, @資金収支手入力, @借方用相手事業区分IDS, @貸方用相手事業区分IDS, @借方用相手科目S, @貸方用相手科目S, @伺書連動FLG, @確定, @摘要1, @摘要2, @借方用相手補助S, @貸方用相手補助S, @枝番, @按分, @ImportID, @WebOff, @Allocation_id, @ReverseSlip, @AllocationSearchNo, @JUkagai_ID, @SearchNo, @UsedSW, @ins_UserID, @upd_UserID, @upd_date);
SELECT id, 事業区分ID, 伝票種類, 伝票番号, 証憑番号, 伝票日付, 集計ID, 明細行数K, 明細行数S, 仮登録, 付箋, 借方用相手事業区分ID, 貸方用相手事業区分ID, 借方用相手科目, 貸方用相手科目, 借方用相手補助, 貸方用相手補助, 修正中, 資金収支手入力, 借方用相手事業区分IDS, 貸方用相手事業区分IDS, 借方用相手科目S, 貸方用相手科目S, 伺書連動FLG, 確定, 摘要1, 摘要2, 借方用相手補助S, 貸方用相手補助S, 枝番, 按分, ImportID, WebOff, Allocation_id, ReverseSlip, AllocationSearchNo, JUkagai_ID, SearchNo, UsedSW, ins_UserID, upd_UserID, upd_date FROM J仕訳Head WHERE (id = SCOPE_IDENTITY())");
            // Optimistic concurrency: the WHERE compares columns with their values as loaded. If
            // the head changed since it was loaded, no row is affected and DbDataAdapter.Update
            // raises a DBConcurrencyException. Nullable columns use an @IsNull_ flag, because =
            // NULL never matches. Example: if 伝票種類 was NULL when loaded, @IsNull_伝票種類 is 1 and the
            // IS NULL branch matches. The closing SELECT by @id re-reads the saved row.
            this._adapter.UpdateCommand = this.SourceCommand(@"UPDATE [dbo].[J仕訳Head] SET [事業区分ID] = @事業区分ID, [伝票種類] = @伝票種類, [伝票番号] = @伝票番号, [証憑番号] = @証憑番号, [伝票日付] = @伝票日付, [集計ID] = @集計ID, [明細行数K] = @明細行数K, [明細行数S] = @明細行数S, [仮登録] = @仮登録, [付箋] = @付箋, [借方用相手事業区分ID] = @借方用相手事業区分ID, [貸方用相手事業区分ID] = @貸方用相手事業区分ID, [借方用相手科目] = @借方用相手科目, [貸方用相手科目] = @貸方用相手科目, [借方用相手補助] = @借方用相手補助, [貸方用相手補助] = @貸方用相手補助, [修正中] = @修正中, [資金収支手入力] = @資金収支手入力, [借方用相手事業区分IDS] = @借方用相手事業区分IDS, [貸方用相手事業区分IDS] = @貸方用相手事業区分IDS, [借方用相手科目S] = @借方用相手科目S, [貸方用相手科目S] = @貸方用相手科目S, [伺書連動FLG] = @伺書連動FLG, [確定] = @確定, [摘要1] = @摘要1, [摘要2] = @摘要2, [借方用相手補助S] = @借方用相手補助S, [貸方用相手補助S] = @貸方用相手補助S, [枝番] = @枝番, [按分] = @按分, [ImportID] = @ImportID, [WebOff] = @WebOff, [Allocation_id] = @Allocation_id, [ReverseSlip] = @ReverseSlip, [AllocationSearchNo] = @AllocationSearchNo, [JUkagai_ID] = @JUkagai_ID, [SearchNo] = @SearchNo, [UsedSW] = @UsedSW, [ins_UserID] = @ins_UserID, [upd_UserID] = @upd_UserID, [upd_date] = @upd_date WHERE (([id] = @Original_id) AND ([事業区分ID] = @Original_事業区分ID) AND ((@IsNull_伝票種類 = 1 AND [伝票種類] IS NULL) OR ([伝票種類] = @Original_伝票種類)) AND ((@IsNull_伝票番号 = 1 AND [伝票番号] IS NULL) OR ([伝票番号] = @Original_伝票番号)) AND ((@IsNull_証憑番号 = 1 AND [証憑番号] IS NULL) OR ([証憑番号] = @Original_証憑番号)) AND ((@IsNull_伝票日付 = 1 AND [伝票日付] IS NULL) OR ([伝票日付] = @Original_伝票日付)) AND ((@IsNull_集計ID = 1 AND [集計ID] IS NULL) OR ([集計ID] = @Original_集計ID)) AND ((@IsNull_明細行数K = 1 AND [明細行数K] IS NULL) OR ([明細行数K] = @Original_明細行数K)) AND ((@IsNull_明細行数S = 1 AND [明細行数S] IS NULL) OR ([明細行数S] = @Original_明細行数S)) AND ((@IsNull_付箋 = 1 AND [付箋] IS NULL) OR ([付箋] = @Original_付箋)) AND ((@IsNull_借方用相手事業区分ID = 1 AND [借方用相手事業区分ID] IS NULL) OR ([借方用相手事業区分ID] = @Original_借方用相手事業区分ID)) AND ((@IsNull_貸方用相手事業区分ID = 1 AND [貸方用相手事業区分ID] IS NULL) OR ([貸方用相手事業区分ID] = @Original_貸方用相手事業区分ID)) AND ((@IsNull_借方用相手科目 = 1 AND [借方用相手科目] IS NULL) OR ([借方用相手科目] = @Original_借方用相手科目)) AND ((@IsNull_貸方用相手科目 = 1 AND [貸方用相手科目] IS NULL) OR ([貸方用相手科目] = @Original_貸方用相手科目)) AND ((@IsNull_借方用相手補助 = 1 AND [借方用相手補助] IS NULL) OR ([借方用相手補助] = @Original_借方用相手補助)) AND ((@IsNull_貸方用相手補助 = 1 AND [貸方用相手補助] IS NULL) OR ([貸方用相手補助] = @Original_貸方用相手補助)) AND ([修正中] = @Original_修正中) AND ([資金収支手入力] = @Original_資金収支手入力) AND ((@IsNull_借方用相手事業区分IDS = 1 AND [借方用相手事業区分IDS] IS NULL) OR ([借方用相手事業区分IDS] = @Original_借方用相手事業区分IDS)) AND ((@IsNull_貸方用相手事業区分IDS = 1 AND [貸方用相手事業区分IDS] IS NULL) OR ([貸方用相手事業区分IDS] = @Original_貸方用相手事業区分IDS)) AND ((@IsNull_借方用相手科目S = 1 AND [借方用相手科目S] IS NULL) OR ([借方用相手科目S] = @Original_借方用相手科目S)) AND ((@IsNull_貸方用相手科目S = 1 AND [貸方用相手科目S] IS NULL) OR ([貸方用相手科目S] = @Original_貸方用相手科目S)) AND ((@IsNull_伺書連動FLG = 1 AND [伺書連動FLG] IS NULL) OR ([伺書連動FLG] = @Original_伺書連動FLG)) AND ((@IsNull_確定 = 1 AND [確定] IS NULL) OR ([確定] = @Original_確定)) AND ((@IsNull_摘要1 = 1 AND [摘要1] IS NULL) OR ([摘要1] = @Original_摘要1)) AND ((@IsNull_摘要2 = 1 AND [摘要2] IS NULL) OR ([摘要2] = @Original_摘要2)) AND ((@IsNull_借方用相手補助S = 1 AND [借方用相手補助S] IS NULL) OR ([借方用相手補助S] = @Original_借方用相手補助S)) AND ((@IsNull_貸方用相手補助S = 1 AND [貸方用相手補助S] IS NULL) OR ([貸方用相手補助S] = @Original_貸方用相手補助S)) AND ((@IsNull_枝番 = 1 AND [枝番] IS NULL) OR ([枝番] = @Original_枝番)) AND ((@IsNull_按分 = 1 AND [按分] IS NULL) OR ([按分] = @Original_按分)) AND ((@IsNull_ImportID = 1 AND [ImportID] IS NULL) OR ([ImportID] = @Original_ImportID)) AND ([WebOff] = @Original_WebOff) AND ((@IsNull_Allocation_id = 1 AND [Allocation_id] IS NULL) OR ([Allocation_id] = @Original_Allocation_id)) AND ([ReverseSlip] = @Original_ReverseSlip) AND ((@IsNull_AllocationSearchNo = 1 AND [AllocationSearchNo] IS NULL) OR ([AllocationSearchNo] = @Original_AllocationSearchNo)) AND ((@IsNull_JUkagai_ID = 1 AND [JUkagai_ID] IS NULL) OR ([JUkagai_ID] = @Original_JUkagai_ID)) AND ((@IsNull_ins_UserID = 1 AND [ins_UserID] IS NULL) OR ([ins_UserID] = @Original_ins_UserID)) AND ((@IsNull_upd_UserID = 1 AND [upd_UserID] IS NULL) OR ([upd_UserID] = @Original_upd_UserID)) AND ((@IsNull_upd_date = 1 AND [upd_date] IS NULL) OR ([upd_date] = @Original_upd_date)) AND ((@IsNull_SearchNo = 1 AND [SearchNo] IS NULL) OR ([SearchNo] = @Original_SearchNo)) AND ([UsedSW] = @Original_UsedSW) AND ([仮登録] = @Original_仮登録));
SELECT id, 事業区分ID, 伝票種類, 伝票番号, 証憑番号, 伝票日付, 集計ID, 明細行数K, 明細行数S, 仮登録, 付箋, 借方用相手事業区分ID, 貸方用相手事業区分ID, 借方用相手科目, 貸方用相手科目, 借方用相手補助, 貸方用相手補助, 修正中, 資金収支手入力, 借方用相手事業区分IDS, 貸方用相手事業区分IDS, 借方用相手科目S, 貸方用相手科目S, 伺書連動FLG, 確定, 摘要1, 摘要2, 借方用相手補助S, 貸方用相手補助S, 枝番, 按分, ImportID, WebOff, Allocation_id, ReverseSlip, AllocationSearchNo, JUkagai_ID, SearchNo, UsedSW, ins_UserID, upd_UserID, upd_date FROM J仕訳Head WHERE (id = @id)");
            // Matches on the original id alone, without comparing other columns.
            this._adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [dbo].[J仕訳Head] WHERE (id = @Original_id)");
        }
        
        /// <summary>
        /// Creates a command on the current Connection and derives every parameter from the
        /// placeholders in the SQL, so the statement text alone defines the parameter list.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand SourceCommand(string sql) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand(sql, this.Connection);
            // Group 1 captures an IsNull_ or Original_ prefix and group 2 the column name. In
            // .NET, \w matches Unicode letters, so names such as 伝票種類 are captured whole.
            foreach (global::System.Text.RegularExpressions.Match m in global::System.Text.RegularExpressions.Regex.Matches(sql, @"@(IsNull_|Original_)?(\w+)")) {
                // A placeholder that appears again reuses the parameter created at its first
                // appearance.
                if ((command.Parameters.IndexOf(m.Value) < 0)) {
                    global::System.Data.SqlClient.SqlParameter parameter = command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter(m.Value, null));
                    // Example: @Original_伝票日付 gets SourceColumn 伝票日付, so Update reads its value
                    // from that DataRow column.
                    parameter.SourceColumn = m.Groups[2].Value;
                    // Int32 with SourceColumnNullMapping makes ADO.NET send 1 when the column
                    // value is null and 0 otherwise, which is the form the UPDATE's IsNull tests
                    // compare against.
                    if ((m.Groups[1].Value == "IsNull_")) {
                        parameter.DbType = global::System.Data.DbType.Int32;
                        parameter.SourceColumnNullMapping = true;
                    }
                    // Both prefixed forms read the row's Original version, the values as loaded.
                    // Unprefixed parameters keep the default Current version, the edited values.
                    if ((m.Groups[1].Value != "")) {
                        parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
                    }
                }
            }
            return command;
        }
        
        /// <summary>
        /// Builds the ten statements once. Their positions 0 to 9 are the indexes FillBy and the
        /// Fill methods use, so inserting or reordering an entry shifts every later index.
        /// </summary>
        private void InitCommandCollection() {
            string[] sql = new string[] {
                @"SELECT id, 事業区分ID, 伝票種類, 伝票番号, 証憑番号, 伝票日付, 集計ID, 明細行数K, 明細行数S, 仮登録, 付箋, 借方用相手事業区分ID, 貸方用相手事業区分ID, 借方用相手科目, 貸方用相手科目, 借方用相手補助, 貸方用相手補助, 修正中, 資金収支手入力, 借方用相手事業区分IDS, 貸方用相手事業区分IDS, 借方用相手科目S, 貸方用相手科目S, 伺書連動FLG, 確定, 摘要1, 摘要2, 借方用相手補助S, 貸方用相手補助S, 枝番, 按分, ImportID, WebOff, Allocation_id, ReverseSlip, AllocationSearchNo, JUkagai_ID, SearchNo, UsedSW, ins_UserID, upd_UserID, upd_date FROM J仕訳Head",
                @"SELECT id, 事業区分ID, 伝票種類, 伝票番号, 証憑番号, 伝票日付, 集計ID, 明細行数K, 明細行数S, 仮登録, 付箋, 借方用相手事業区分ID, 貸方用相手事業区分ID, 借方用相手科目, 貸方用相手科目, 借方用相手補助, 貸方用相手補助, 修正中, 資金収支手入力, 借方用相手事業区分IDS, 貸方用相手事業区分IDS, 借方用相手科目S, 貸方用相手科目S, 伺書連動FLG, 確定, 摘要1, 摘要2, 借方用相手補助S, 貸方用相手補助S, 枝番, 按分, ImportID, WebOff, Allocation_id, ReverseSlip, AllocationSearchNo, JUkagai_ID, SearchNo, UsedSW, ins_UserID, upd_UserID, upd_date FROM J仕訳Head WHERE 集計ID BETWEEN @StartCalcID AND @EndCalcID AND UsedSW = 1 ORDER BY 事業区分ID, 伝票日付, 伝票番号",
                @"SELECT id, 事業区分ID, 伝票種類, 伝票番号, 証憑番号, 伝票日付, 集計ID, 明細行数K, 明細行数S, 仮登録, 付箋, 借方用相手事業区分ID, 貸方用相手事業区分ID, 借方用相手科目, 貸方用相手科目, 借方用相手補助, 貸方用相手補助, 修正中, 資金収支手入力, 借方用相手事業区分IDS, 貸方用相手事業区分IDS, 借方用相手科目S, 貸方用相手科目S, 伺書連動FLG, 確定, 摘要1, 摘要2, 借方用相手補助S, 貸方用相手補助S, 枝番, 按分, ImportID, WebOff, Allocation_id, ReverseSlip, AllocationSearchNo, JUkagai_ID, SearchNo, UsedSW, ins_UserID, upd_UserID, upd_date FROM J仕訳Head WHERE 集計ID BETWEEN @StartCalcID AND @EndCalcID AND UsedSW = 1 AND 事業区分ID = @SegID ORDER BY 事業区分ID, 伝票日付, 伝票番号",
                @"SELECT id, 事業区分ID, 伝票種類, 伝票番号, 証憑番号, 伝票日付, 集計ID, 明細行数K, 明細行数S, 仮登録, 付箋, 借方用相手事業区分ID, 貸方用相手事業区分ID, 借方用相手科目, 貸方用相手科目, 借方用相手補助, 貸方用相手補助, 修正中, 資金収支手入力, 借方用相手事業区分IDS, 貸方用相手事業区分IDS, 借方用相手科目S, 貸方用相手科目S, 伺書連動FLG, 確定, 摘要1, 摘要2, 借方用相手補助S, 貸方用相手補助S, 枝番, 按分, ImportID, WebOff, Allocation_id, ReverseSlip, AllocationSearchNo, JUkagai_ID, SearchNo, UsedSW, ins_UserID, upd_UserID, upd_date FROM J仕訳Head WHERE 集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year) AND UsedSW = 1",
                "usp_SlipHeadSelect",
                @"SELECT id, 事業区分ID, 伝票種類, 伝票番号, 証憑番号, 伝票日付, 集計ID, 明細行数K, 明細行数S, 仮登録, 付箋, 借方用相手事業区分ID, 貸方用相手事業区分ID, 借方用相手科目, 貸方用相手科目, 借方用相手補助, 貸方用相手補助, 修正中, 資金収支手入力, 借方用相手事業区分IDS, 貸方用相手事業区分IDS, 借方用相手科目S, 貸方用相手科目S, 伺書連動FLG, 確定, 摘要1, 摘要2, 借方用相手補助S, 貸方用相手補助S, 枝番, 按分, ImportID, WebOff, Allocation_id, ReverseSlip, AllocationSearchNo, JUkagai_ID, SearchNo, UsedSW, ins_UserID, upd_UserID, upd_date FROM J仕訳Head WHERE id = @id",
                @"SELECT COUNT(*) FROM J仕訳Head WHERE 集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year) AND UsedSW = 1",
                @"SELECT COUNT(*) FROM J仕訳Head WHERE 集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year) AND 仮登録 <> 0",
                @"SELECT COUNT(*) FROM J仕訳Head WHERE 集計ID BETWEEN ISNULL(@StartCalcID, 集計ID) AND ISNULL(@EndCalcID, 集計ID) AND 事業区分ID = @SegID AND 仮登録 <> 0",
                @"SELECT COUNT(*) FROM J仕訳Head WHERE 集計ID BETWEEN ISNULL(@StartCalcID, 集計ID) AND ISNULL(@EndCalcID, 集計ID) AND 事業区分ID = @SegID AND 修正中 = 1"};
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[sql.Length];
            for (int i = 0; (i < sql.Length); i++) {
                this._commandCollection[i] = new global::System.Data.SqlClient.SqlCommand(sql[i], this.Connection);
                // Only text starting with usp_ runs as a stored procedure. Entry 4 is a bare
                // procedure name with no @ placeholder, so no parameters are created for it here.
                if (sql[i].StartsWith("usp_")) {
                    this._commandCollection[i].CommandType = global::System.Data.CommandType.StoredProcedure;
                }
                // Parameters are added in order of first appearance, the order FillBy fills them
                // by position. Entries 8 and 9 wrap the range bounds in ISNULL, so a NULL bound
                // falls back to the row's own 集計ID and drops that limit.
                foreach (global::System.Text.RegularExpressions.Match m in global::System.Text.RegularExpressions.Regex.Matches(sql[i], @"@\w+")) {
                    if ((this._commandCollection[i].Parameters.IndexOf(m.Value) < 0)) {
                        this._commandCollection[i].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(m.Value, null));
                    }
                }
            }
            // Entry 3 is the FillByYear query. Its @Year gets an explicit SmallInt type, while the
            // other parameters take a type inferred from the value later assigned.
            this._commandCollection[3].Parameters["@Year"].SqlDbType = global::System.Data.SqlDbType.SmallInt;
        }
        
        /// <summary>
        /// Points the shared adapter's SelectCommand at the chosen entry, binds values by position,
        /// optionally clears the table, then fills it and returns the count from DataAdapter.Fill.
        /// Bound values stay on the command after the call. Passing more values than the command
        /// has parameters throws before any query runs.
        /// </summary>
        private int FillBy(int index, DsSlip.J仕訳HeadDataTable dataTable, params object[] values) {
            this.Adapter.SelectCommand = this.CommandCollection[index];
            for (int i = 0; (i < values.Length); i++) {
                // Example: FillByCalcIDRange_SegID(t, 4, 6, 2) sets Parameters[0], [1] and [2] to
                // 4, 6 and 2 for @StartCalcID, @EndCalcID and @SegID.
                this.Adapter.SelectCommand.Parameters[i].Value = values[i];
            }
            // Clearing comes before the query runs, so a query that fails still leaves the table
            // empty when ClearBeforeFill is true.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // DataAdapter.Fill opens the connection if it is closed and closes it again when done.
            return this.Adapter.Fill(dataTable);
        }
        
        /// <summary>
        /// Entry 0 loads every head, with no filter and no ORDER BY.
        /// </summary>
        public virtual int Fill(DsSlip.J仕訳HeadDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
        
        /// <summary>
        /// Inclusive 集計ID range across all segments, used heads only, sorted by 事業区分ID, 伝票日付, 伝票番号.
        /// </summary>
        public virtual int FillByCalcIDRange(DsSlip.J仕訳HeadDataTable dataTable, int StartCalcID, int EndCalcID) {
            return this.FillBy(1, dataTable, StartCalcID, EndCalcID);
        }
        
        /// <summary>
        /// Same range and sort restricted to one 事業区分ID. These are the heads whose lines the body
        /// adapters' FillByCalcIDRange_SegID loads.
        /// </summary>
        public virtual int FillByCalcIDRange_SegID(DsSlip.J仕訳HeadDataTable dataTable, int StartCalcID, int EndCalcID, int SegID) {
            return this.FillBy(2, dataTable, StartCalcID, EndCalcID, SegID);
        }
        
        public virtual int FillByYear(DsSlip.J仕訳HeadDataTable dataTable, short Year) {
            return this.FillBy(3, dataTable, Year);
        }
        
        /// <summary>
        /// Sends an INSERT, UPDATE or DELETE for each added, changed or deleted row through the
        /// commands from InitAdapter, and returns the number of rows affected. Unchanged rows are
        /// skipped.
        /// </summary>
        public virtual int Update(DsSlip.J仕訳HeadDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Same as above, but only for the given rows, so a caller can choose which heads are saved
        /// in a call.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
