/*
 * Per-year use flags for 事業区分 are loaded through statement 0 with a Year parameter and saved
 * through a single upsert update command.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsSegYearTableAdapters {

    /// <summary>
    /// M事業区分Year の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M事業区分YearTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public M事業区分YearTableAdapter() : base("M事業区分Year",
                @"M事業区分YearSELECT @Year") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // This upsert is keyed on the original Year and M事業区分_ID. An existing pair gets its
            // UsedSW replaced, and a missing pair is inserted. Edits to the key columns themselves
            // are never written.
            adapter.UpdateCommand = this.SourceCommand(@"IF EXISTS (SELECT * FROM M事業区分Year WHERE Year = @Original_Year AND M事業区分_ID = @Original_M事業区分_ID) UPDATE M事業区分Year SET UsedSW = @UsedSW WHERE Year = @Original_Year AND M事業区分_ID = @Original_M事業区分_ID ELSE INSERT INTO M事業区分Year (Year, M事業区分_ID, UsedSW) VALUES (@Original_Year, @Original_M事業区分_ID, @UsedSW)");
        }

        public virtual int Fill(DsSegYear.M事業区分YearDataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }
}
