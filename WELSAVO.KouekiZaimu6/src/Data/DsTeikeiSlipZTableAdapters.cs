/*
 * Adapters load and save fixed-entry slip templates: a head row per template and numbered body
 * rows keyed by ID and Seq. The M adapters read the raw tables, either whole or by year. The Q
 * adapters read year-filtered views, a stored procedure for heads and a joined query for bodies,
 * and write back to the M tables. Body rows carry the head's ID, so head inserts, which return the
 * new ID through @ID, need to run before body inserts.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsTeikeiSlipZTableAdapters {

    /// <summary>
    /// M定型Head の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M定型HeadTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public M定型HeadTableAdapter() : base("M定型Head",
                @"SELECT * FROM M定型Head ORDER BY [Year], FixCD",
                @"SELECT * FROM M定型Head WHERE [Year] = @Year ORDER BY FixCD") {
        }

        public virtual int Fill(DsTeikeiSlipZ.M定型HeadDataTable dataTable) {
            // Index 0 goes with the first constructor query, which takes no parameter and lists
            // every year, sorted by Year and then FixCD.
            return this.FillBy(0, dataTable);
        }

        public virtual int FillByYear(DsTeikeiSlipZ.M定型HeadDataTable dataTable, short Year) {
            // Index 1 together with Year matches the second query, which has @Year, so only that
            // year's heads come back, sorted by FixCD.
            return this.FillBy(1, dataTable, Year);
        }
    }

    /// <summary>
    /// M定型BodyK の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M定型BodyKTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public M定型BodyKTableAdapter() : base("M定型BodyK",
                @"SELECT * FROM M定型BodyK ORDER BY ID, Seq") {
        }

        public virtual int Fill(DsTeikeiSlipZ.M定型BodyKDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }

    /// <summary>
    /// Q定型Head の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class Q定型HeadTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public Q定型HeadTableAdapter() : base("Q定型Head",
                @"usp_SlipTeikeiHeadSelect @Year") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // Reads go through the stored procedure, but writes target M定型Head directly. SET @ID =
            // SCOPE_IDENTITY() passes the identity of the inserted row back through @ID.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO M定型Head ([Year], [FixCD], [事業区分ID], [よみ], [名称], [日], [伝票種類], [修正中], [摘要1], [摘要2], [WebOff], [ins_UserID], [upd_UserID]) VALUES (@Year, @FixCD, @事業区分ID, @よみ, @名称, @日, @伝票種類, @修正中, @摘要1, @摘要2, @WebOff, @ins_UserID, @upd_UserID); SET @ID = SCOPE_IDENTITY()");
            // Every listed column is overwritten, ins_UserID included, and the row is found by the
            // ID it was loaded with, @Original_ID.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE M定型Head SET [Year] = @Year, [FixCD] = @FixCD, [事業区分ID] = @事業区分ID, [よみ] = @よみ, [名称] = @名称, [日] = @日, [伝票種類] = @伝票種類, [修正中] = @修正中, [摘要1] = @摘要1, [摘要2] = @摘要2, [WebOff] = @WebOff, [ins_UserID] = @ins_UserID, [upd_UserID] = @upd_UserID WHERE ID = @Original_ID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM M定型Head WHERE ID = @Original_ID");
        }

        public virtual int Fill(DsTeikeiSlipZ.Q定型HeadDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// Q定型BodyK の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class Q定型BodyKTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public Q定型BodyKTableAdapter() : base("Q定型BodyK",
                @"SELECT b.*, kd.入力ID AS 借入力ID, kc.入力ID AS 貸入力ID, hd.HojyoCD AS DrHojyoCD, hc.HojyoCD AS CrHojyoCD, td.CD AS DrToriCD, td.Name AS DrToriMasterNM, tc.CD AS CrToriCD, tc.Name AS CrToriMasterNM FROM M定型BodyK b INNER JOIN M定型Head h ON h.ID = b.ID LEFT OUTER JOIN M科目 kd ON kd.ItemID = b.DrItemID LEFT OUTER JOIN M科目 kc ON kc.ItemID = b.CrItemID LEFT OUTER JOIN M補助 hd ON hd.HojyoID = b.DrHojyoID LEFT OUTER JOIN M補助 hc ON hc.HojyoID = b.CrHojyoID LEFT OUTER JOIN M取引先 td ON td.ID = b.借取引先ID LEFT OUTER JOIN M取引先 tc ON tc.ID = b.貸取引先ID WHERE h.[Year] = @Year ORDER BY b.ID, b.Seq") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [M定型BodyK] ([ID], [Seq], [DrItemID], [CrItemID], [DrHojyoID], [CrHojyoID], [借消費税ID], [貸消費税ID], [DrInvoiceSegType], [CrInvoiceSegType], [借取引先ID], [貸取引先ID], [借取引先名], [貸取引先名], [借金額], [貸金額], [摘要1], [摘要2]) VALUES (@ID, @Seq, @DrItemID, @CrItemID, @DrHojyoID, @CrHojyoID, @借消費税ID, @貸消費税ID, @DrInvoiceSegType, @CrInvoiceSegType, @借取引先ID, @貸取引先ID, @借取引先名, @貸取引先名, @借金額, @貸金額, @摘要1, @摘要2)");
            // ID and Seq may both change, so the row is found by the pair it was loaded with. The
            // joined lookup columns are not written.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [M定型BodyK] SET [ID] = @ID, [Seq] = @Seq, [DrItemID] = @DrItemID, [CrItemID] = @CrItemID, [DrHojyoID] = @DrHojyoID, [CrHojyoID] = @CrHojyoID, [借消費税ID] = @借消費税ID, [貸消費税ID] = @貸消費税ID, [DrInvoiceSegType] = @DrInvoiceSegType, [CrInvoiceSegType] = @CrInvoiceSegType, [借取引先ID] = @借取引先ID, [貸取引先ID] = @貸取引先ID, [借取引先名] = @借取引先名, [貸取引先名] = @貸取引先名, [借金額] = @借金額, [貸金額] = @貸金額, [摘要1] = @摘要1, [摘要2] = @摘要2 WHERE [ID] = @Original_ID AND [Seq] = @Original_Seq");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [M定型BodyK] WHERE [ID] = @Original_ID AND [Seq] = @Original_Seq");
        }

        public virtual int Fill(DsTeikeiSlipZ.Q定型BodyKDataTable dataTable, short Year) {
            // Index 0 is the only query here, and it needs Year.
            return this.FillBy(0, dataTable, Year);
        }
    }
}
