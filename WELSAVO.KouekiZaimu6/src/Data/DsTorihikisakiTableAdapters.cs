/*
 * Loads the M取引先 partners of one year, sorted by CD, and writes changes back keyed by the identity
 * ID.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsTorihikisakiTableAdapters {

    /// <summary>
    /// M取引先 の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class M取引先TableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public M取引先TableAdapter() : base("M取引先",
                @"SELECT * FROM M取引先 WHERE Year = @Year ORDER BY CD") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // Seq is not inserted. The trailing SELECT on SCOPE_IDENTITY() returns the stored row,
            // so the new ID, and Seq as stored, reach the DataRow.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [M取引先] ([Year], [CD], [Name], [NameShort], [InvoiceNo], [InvoiceSegType], [UsedSW]) VALUES (@Year, @CD, @Name, @NameShort, @InvoiceNo, @InvoiceSegType, @UsedSW); SELECT * FROM [M取引先] WHERE [ID] = SCOPE_IDENTITY()");
            // Seq is not updated either, so edits to it in the DataRow are not saved by this
            // command.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [M取引先] SET [Year] = @Year, [CD] = @CD, [Name] = @Name, [NameShort] = @NameShort, [InvoiceNo] = @InvoiceNo, [InvoiceSegType] = @InvoiceSegType, [UsedSW] = @UsedSW WHERE [ID] = @Original_ID");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [M取引先] WHERE [ID] = @Original_ID");
        }

        public virtual int FillByYear(DsTorihikisaki.M取引先DataTable dataTable, short Year) {
            return this.FillBy(0, dataTable, Year);
        }
    }
}
