/*
 * Declares four table adapters for the journal history data set, each derived from
 * DsTableAdapterBase. Each constructor gives the base class a table name and a command text that
 * names a query and then lists its @-parameters. Each Fill takes a typed data table plus filter
 * values and forwards them unchanged to the inherited FillBy, with a leading 0, returning FillBy's
 * result. The adapters share no state, and in each one Fill's filter arguments follow the same
 * order as the @-names in its command text.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsJurnalHistoryTableAdapters {

    /// <summary>
    /// J仕訳HistoryManager の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class J仕訳HistoryManagerTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The command text lists eleven @-names, and Fill below takes its filter arguments one for
        /// one in this same order, so adding, removing or moving a name here also means changing
        /// Fill's parameter list and its FillBy call.
        /// </summary>
        public J仕訳HistoryManagerTableAdapter() : base("J仕訳HistoryManager",
                @"J仕訳HistoryManagerSELECTByPrintConditionInfo @SubSegID @StartDate @EndDate @KessanS @KessanE @AddUpTermID @SlipIDS @SlipIDE @ins_LoginUserID @ins_date1 @ins_date2") {
        }

        /// <summary>
        /// Only StartDate, EndDate, ins_date1 and ins_date2 are nullable, so callers can leave
        /// those filters empty, while every int filter must be given a value.
        /// </summary>
        public virtual int Fill(DsJurnalHistory.J仕訳HistoryManagerDataTable dataTable, int SubSegID, global::System.Nullable<global::System.DateTime> StartDate, global::System.Nullable<global::System.DateTime> EndDate, int KessanS, int KessanE, int AddUpTermID, int SlipIDS, int SlipIDE, int ins_LoginUserID, global::System.Nullable<global::System.DateTime> ins_date1, global::System.Nullable<global::System.DateTime> ins_date2) {
            // The leading 0 passed ahead of the data table is the same constant in all four
            // adapters.
            return this.FillBy(0, dataTable, SubSegID, StartDate, EndDate, KessanS, KessanE, AddUpTermID, SlipIDS, SlipIDE, ins_LoginUserID, ins_date1, ins_date2);
        }
    }

    /// <summary>
    /// J仕訳HeadHistory の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class J仕訳HeadHistoryTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// This adapter uses the same eleven filters, in the same order, as the manager adapter
        /// above; only the table name and the query name differ.
        /// </summary>
        public J仕訳HeadHistoryTableAdapter() : base("J仕訳HeadHistory",
                @"J仕訳HeadHistorySELECTByPrintConditionInfo @SubSegID @StartDate @EndDate @KessanS @KessanE @AddUpTermID @SlipIDS @SlipIDE @ins_LoginUserID @ins_date1 @ins_date2") {
        }

        /// <summary>
        /// The argument list matches the manager adapter's Fill, apart from the type of data table
        /// it fills.
        /// </summary>
        public virtual int Fill(DsJurnalHistory.J仕訳HeadHistoryDataTable dataTable, int SubSegID, global::System.Nullable<global::System.DateTime> StartDate, global::System.Nullable<global::System.DateTime> EndDate, int KessanS, int KessanE, int AddUpTermID, int SlipIDS, int SlipIDE, int ins_LoginUserID, global::System.Nullable<global::System.DateTime> ins_date1, global::System.Nullable<global::System.DateTime> ins_date2) {
            return this.FillBy(0, dataTable, SubSegID, StartDate, EndDate, KessanS, KessanE, AddUpTermID, SlipIDS, SlipIDE, ins_LoginUserID, ins_date1, ins_date2);
        }
    }

    /// <summary>
    /// J仕訳BodyHistory の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class J仕訳BodyHistoryTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Kaikeikbn is added at the front of the list, which brings the count to twelve @-names.
        /// </summary>
        public J仕訳BodyHistoryTableAdapter() : base("J仕訳BodyHistory",
                @"J仕訳BodyHistorySELECTByPrintConditionInfo @Kaikeikbn @SubSegID @StartDate @EndDate @KessanS @KessanE @AddUpTermID @SlipIDS @SlipIDE @ins_LoginUserID @ins_date1 @ins_date2") {
        }

        /// <summary>
        /// Kaikeikbn comes right after the data table, matching its first place in the command
        /// text.
        /// </summary>
        public virtual int Fill(DsJurnalHistory.J仕訳BodyHistoryDataTable dataTable, int Kaikeikbn, int SubSegID, global::System.Nullable<global::System.DateTime> StartDate, global::System.Nullable<global::System.DateTime> EndDate, int KessanS, int KessanE, int AddUpTermID, int SlipIDS, int SlipIDE, int ins_LoginUserID, global::System.Nullable<global::System.DateTime> ins_date1, global::System.Nullable<global::System.DateTime> ins_date2) {
            return this.FillBy(0, dataTable, Kaikeikbn, SubSegID, StartDate, EndDate, KessanS, KessanE, AddUpTermID, SlipIDS, SlipIDE, ins_LoginUserID, ins_date1, ins_date2);
        }
    }

    /// <summary>
    /// JournalFileDetailHistory の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class JournalFileDetailHistoryTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// This command text has fourteen @-names: the body list plus KariReg and SecondJournal,
        /// placed between SlipIDE and ins_LoginUserID.
        /// </summary>
        public JournalFileDetailHistoryTableAdapter() : base("JournalFileDetailHistory",
                @"JournalFileDetailHistorySELECTByPrintConditionInfo @Kaikeikbn @SubSegID @StartDate @EndDate @KessanS @KessanE @AddUpTermID @SlipIDS @SlipIDE @KariReg @SecondJournal @ins_LoginUserID @ins_date1 @ins_date2") {
        }

        /// <summary>
        /// KariReg and SecondJournal are plain ints, so unlike the four date filters they cannot be
        /// passed as null.
        /// </summary>
        public virtual int Fill(DsJurnalHistory.JournalFileDetailHistoryDataTable dataTable, int Kaikeikbn, int SubSegID, global::System.Nullable<global::System.DateTime> StartDate, global::System.Nullable<global::System.DateTime> EndDate, int KessanS, int KessanE, int AddUpTermID, int SlipIDS, int SlipIDE, int KariReg, int SecondJournal, int ins_LoginUserID, global::System.Nullable<global::System.DateTime> ins_date1, global::System.Nullable<global::System.DateTime> ins_date2) {
            return this.FillBy(0, dataTable, Kaikeikbn, SubSegID, StartDate, EndDate, KessanS, KessanE, AddUpTermID, SlipIDS, SlipIDE, KariReg, SecondJournal, ins_LoginUserID, ins_date1, ins_date2);
        }
    }
}
