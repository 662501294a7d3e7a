/*
 * Adapters persist saved template files as one header row per id, plus detail rows keyed by id and
 * file_name that hold the file bytes in image_data. Both adapters load every row, ordered by key.
 * Details carry the header's id, as the dataset's relation on id shows. Header inserts return the
 * stored row with its identity id, so they need to run before detail inserts.
 */
namespace WELSAVO.KouekiZaimu6.Data.DsTemplateFilesTableAdapters {

    /// <summary>
    /// TemplateFiles の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class TemplateFilesTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public TemplateFilesTableAdapter() : base("TemplateFiles",
                @"SELECT * FROM TemplateFiles ORDER BY id") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            // Only client_name, memo and UserID are supplied on insert; ins_date and upd_date are
            // not. The trailing SELECT by SCOPE_IDENTITY() reads the new id, and whatever dates
            // were stored, back into the row.
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [TemplateFiles] ([client_name], [memo], [UserID]) VALUES (@client_name, @memo, @UserID); SELECT * FROM [TemplateFiles] WHERE [id] = SCOPE_IDENTITY()");
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [TemplateFiles] SET [client_name] = @client_name, [ins_date] = @ins_date, [memo] = @memo, [upd_date] = @upd_date, [UserID] = @UserID WHERE [id] = @Original_id");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [TemplateFiles] WHERE [id] = @Original_id");
        }

        public virtual int Fill(DsTemplateFiles.TemplateFilesDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }

    /// <summary>
    /// TemplateFilesDetails の読み書き
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class TemplateFilesDetailsTableAdapter : global::WELSAVO.KouekiZaimu6.Data.DsTableAdapterBase {

        public TemplateFilesDetailsTableAdapter() : base("TemplateFilesDetails",
                @"SELECT * FROM TemplateFilesDetails ORDER BY id, file_name") {
        }

        protected override void InitAdapter(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            adapter.InsertCommand = this.SourceCommand(@"INSERT INTO [TemplateFilesDetails] ([file_name], [id], [file_update_date], [image_data]) VALUES (@file_name, @id, @file_update_date, @image_data)");
            // id and file_name may both change. The row is found by the pair it was loaded with,
            // so renaming a file updates the existing row instead of inserting a new one.
            adapter.UpdateCommand = this.SourceCommand(@"UPDATE [TemplateFilesDetails] SET [file_name] = @file_name, [id] = @id, [file_update_date] = @file_update_date, [image_data] = @image_data WHERE [id] = @Original_id AND [file_name] = @Original_file_name");
            adapter.DeleteCommand = this.SourceCommand(@"DELETE FROM [TemplateFilesDetails] WHERE [id] = @Original_id AND [file_name] = @Original_file_name");
        }

        public virtual int Fill(DsTemplateFiles.TemplateFilesDetailsDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }
    }
}
