/*
 * Each adapter reads one DsAllocation table by passing its base a table name and a list of command
 * definitions. Every Fill method chooses one definition by its position, where 0 is the first
 * string after the table name and 1 is the second, and passes its arguments in that order to the
 * base's FillBy. Only the JAllocationManage adapter sets up insert, update and delete commands,
 * through InitAdapter.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsAllocationTableAdapters {

    /// <summary>
    /// JAllocationManage の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class JAllocationManageTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The SELECT has no parameters, so Fill passes no values to FillBy.
        /// </summary>
        public JAllocationManageTableAdapter() : base("JAllocationManage",
                @"SELECT CalcID, SegID, ins_date FROM JAllocationManage") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // SourceCommand binds each @Name parameter to the row column with the same name. For
            // example, @CalcID reads the CalcID column.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [JAllocationManage] ([CalcID], [SegID], [ins_date]) VALUES (@CalcID, @SegID, @ins_date)");
            // The WHERE clause reads the row's Original values for the CalcID and SegID key pair.
            // This lets an edited key still find the stored row under its old key.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [JAllocationManage] SET [CalcID] = @CalcID, [SegID] = @SegID, [ins_date] = @ins_date WHERE [CalcID] = @Original_CalcID AND [SegID] = @Original_SegID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [JAllocationManage] WHERE [CalcID] = @Original_CalcID AND [SegID] = @Original_SegID");
        }

        /// <summary>
        /// Index 0 is the only command here, the plain SELECT.
        /// </summary>
        public virtual int Fill(DsAllocation.JAllocationManageDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }

    /// <summary>
    /// MAllocationHead の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class MAllocationHeadTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public MAllocationHeadTableAdapter() : base("MAllocationHead",
                @"usp_MAllocationHeadSelect @Year",
                @"SELECT MAllocationHead.SettingID, MAllocationHead.SegID, MAllocationHead.ItemID, M科目.科目表示用 AS KamokuName, MAllocationHead.HojyoID, M補助.HojyoCD, M補助.略称 AS HojyoName FROM MAllocationHead INNER JOIN M科目 ON MAllocationHead.ItemID = M科目.ItemID LEFT JOIN M補助 ON M科目.ItemID = M補助.ItemID AND MAllocationHead.HojyoID = M補助.HojyoID WHERE MAllocationHead.SegID = @SegID ORDER BY M科目.入力ID, M補助.HojyoCD") {
        }

        public virtual int Fill(DsAllocation.MAllocationHeadDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }

        /// <summary>
        /// Index 1 runs the SQL text. Its LEFT JOIN on M補助 can leave HojyoCD and HojyoName as
        /// DBNull, and reading those through the typed row properties then throws
        /// StrongTypingException.
        /// </summary>
        public virtual int FillBySegID(DsAllocation.MAllocationHeadDataTable dataTable, int SegID) {
            return this.FillBy(1, dataTable, SegID);
        }
    }

    /// <summary>
    /// MAllocationBody の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class MAllocationBodyTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public MAllocationBodyTableAdapter() : base("MAllocationBody",
                @"usp_MAllocationBodySelect @Year",
                @"SELECT MAllocationBody.SettingID, AllocationSegID, AllocationItemID, M科目.入力ID AS InputID, 科目表示用 AS AllocationKamokuName, AllocationHojyoID, M補助.HojyoCD, M補助.略称 AS AllocationHojyoName, Allocation, RoundUp FROM MAllocationBody LEFT JOIN M科目 ON M科目.ItemID = AllocationItemID LEFT JOIN M補助 ON M補助.ItemID = AllocationItemID AND M補助.HojyoID = AllocationHojyoID WHERE AllocationSegID = @SegID OR MAllocationBody.SettingID IN (SELECT SettingID FROM MAllocationHead WHERE SegID = @SegID) ORDER BY MAllocationBody.SettingID") {
        }

        /// <summary>
        /// Year is passed as an int to the first definition, the stored procedure call.
        /// </summary>
        public virtual int Fill(DsAllocation.MAllocationBodyDataTable dataTable, int Year) {
            return this.FillBy(0, dataTable, Year);
        }

        /// <summary>
        /// Returns the bodies that allocate into the segment, together with every body whose head
        /// setting belongs to the segment.
        /// </summary>
        public virtual int FillBySegID(DsAllocation.MAllocationBodyDataTable dataTable, int SegID) {
            return this.FillBy(1, dataTable, SegID);
        }
    }

    /// <summary>
    /// MAllocationPttnHead の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class MAllocationPttnHeadTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// Because of SELECT *, result columns are matched to table columns by name.
        /// </summary>
        public MAllocationPttnHeadTableAdapter() : base("MAllocationPttnHead",
                @"SELECT * FROM MAllocationPttnHead ORDER BY ID") {
        }

        public virtual int Fill(DsAllocation.MAllocationPttnHeadDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }

    /// <summary>
    /// usp_AllocationStateEverySeg の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_AllocationStateEverySegTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        /// <summary>
        /// The stored procedure has the same name as the table it fills.
        /// </summary>
        public usp_AllocationStateEverySegTableAdapter() : base("usp_AllocationStateEverySeg",
                @"usp_AllocationStateEverySeg @Year") {
        }

        public virtual int Fill(DsAllocation.usp_AllocationStateEverySegDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }

    /// <summary>
    /// usp_EstimatedAllocationSlipNum の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class usp_EstimatedAllocationSlipNumTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public usp_EstimatedAllocationSlipNumTableAdapter() : base("usp_EstimatedAllocationSlipNum",
                @"usp_EstimatedAllocationSlipNum @SegID") {
        }

        public virtual int Fill(DsAllocation.usp_EstimatedAllocationSlipNumDataTable dataTable, int SegID) {
            return this.FillBy(0, dataTable, SegID);
        }
    }
}
