/*
 * Adds the schema that stores per-user template files: a parent table with an identity id linked
 * to LoginUser, a child table keyed by (id, file_name) that holds the binary file content, and an
 * AFTER UPDATE trigger that refreshes upd_date. Each step runs its statements on the caller's
 * connection and transaction. The child table's foreign key and the trigger both reference
 * TemplateFiles, so the TemplateFiles step must run before the other two. The two table steps do
 * nothing when their table already exists, so they can be run again.
 */
using System;
using System.Collections.Generic;
using WELSAVO.KouekiZaimu6.Common;
using System.Data.SqlClient;
using System.Transactions;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// KouekiZaimuI6データベース更新環境クラス
    /// </summary>
    internal static partial class UpdateEnvironment
    {
        // No.64	2023/09/18 TemplateFiles Table 新規作成
        private static void create_11_0_64_TemplateFiles(SqlConnection con, SqlTransaction txn)
        {
            // Collects the DDL statements to run; it stays empty when the table already exists, so
            // the loop below then runs zero times.
            List<string> query = new List<string>();

            // The statements are added in dependency order: the table first, then its two
            // defaults, then the foreign key, then the CHECK CONSTRAINT that names that key.
            try
            {
                //テーブルが存在するか
                if (existsDataBaseObject("TemplateFiles") == false)
                {
                    //テーブルが無いとき新規作成する
                    query.Add("CREATE TABLE [dbo].[TemplateFiles](" + Environment.NewLine +
                    "[id] [int] IDENTITY(1,1) NOT NULL," + Environment.NewLine +
                    "[UserID] [int] NULL," + Environment.NewLine +
                    "[client_name] [nvarchar](50) NULL," + Environment.NewLine +
                    "[memo] [nvarchar](50) NULL," + Environment.NewLine +
                    "[ins_date] [datetime] NULL," + Environment.NewLine +
                    "[upd_date] [datetime] NULL," + Environment.NewLine +
                    " CONSTRAINT [PK_TemplateFiles] PRIMARY KEY CLUSTERED " + Environment.NewLine +
                    "(" + Environment.NewLine +
                    "[id] ASC" + Environment.NewLine +
                    ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" + Environment.NewLine +
                    ") ON [PRIMARY]"
                     );

                    //”ins_date”DEFAULT (sysutcdatetime())
                    query.Add("ALTER TABLE [dbo].[TemplateFiles] ADD  CONSTRAINT [DF_TemplateFiles_ins_date]  DEFAULT (sysutcdatetime()) FOR [ins_date]");

                    //”upd_date”DEFAULT (sysutcdatetime())
                    query.Add("ALTER TABLE [dbo].[TemplateFiles] ADD  CONSTRAINT [DF_TemplateFiles_upd_date]  DEFAULT (sysutcdatetime()) FOR [upd_date]");

                    //”LoginUser”ON UPDATE CASCADE ON DELETE SET NULL
                    query.Add("ALTER TABLE [dbo].[TemplateFiles]  WITH CHECK ADD  CONSTRAINT [FK_TemplateFiles_LoginUser] FOREIGN KEY([UserID])" + Environment.NewLine +
                    "REFERENCES [dbo].[LoginUser] ([UserID])" + Environment.NewLine +
                    "ON UPDATE CASCADE" + Environment.NewLine +
                    "ON DELETE SET NULL"
                    );

                    //”LoginUser”CHECK CONSTRAINT
                    query.Add("ALTER TABLE [dbo].[TemplateFiles] CHECK CONSTRAINT [FK_TemplateFiles_LoginUser]");

                }

                //ss内容でクエリ実行
                for (int i = 0; i < query.Count; i++)
                {
                    // Runs the statements one by one in list order inside txn; if one throws, the
                    // ones after it are never run.
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (System.Exception ex)
            {
                // The exception is shown and then rethrown, so the caller does not carry on; the method
                // name at the start of the message tells the user which step failed.
                MessageDialog.ShowError("create_11_0_64_TemplateFiles" + Environment.NewLine + ex.Message);
                throw;
            }
        }
        // No.65	2023/09/18 TemplateFilesDetails 新規作成
        private static void create_11_0_65_TemplateFilesDetails(SqlConnection con, SqlTransaction txn)
        {
            // The key is (id, file_name), so one TemplateFiles entry can own many files, each name
            // at most once; id is not an identity column because it holds the parent entry's id.
            List<string> query = new List<string>();

            // The foreign key needs TemplateFiles to exist; if it does not, the ALTER throws, the
            // CHECK CONSTRAINT statement after it is skipped, and the error is reported below.
            // With ON DELETE CASCADE, deleting a TemplateFiles row also deletes all of its detail
            // rows.
            try
            {
                //テーブルが存在するか
                if (existsDataBaseObject("TemplateFilesDetails") == false)
                {
                    //テーブルが無いとき新規作成する
                    query.Add("CREATE TABLE [dbo].[TemplateFilesDetails](" + Environment.NewLine +
                    "[id] [int] NOT NULL," + Environment.NewLine +
                    "[file_name] [nvarchar](100) NOT NULL," + Environment.NewLine +
                    "[image_data] [varbinary](max) NULL," + Environment.NewLine +
                    "[file_update_date] smalldatetime NULL," + Environment.NewLine +
                    " CONSTRAINT [PK_TemplateFilesDetails] PRIMARY KEY CLUSTERED " + Environment.NewLine +
                    "(" + Environment.NewLine +
                    "[id] ASC," + Environment.NewLine +
                    "[file_name] ASC" + Environment.NewLine +
                    ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" + Environment.NewLine +
                    ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]");


                    //”TemplateFiles”ON UPDATE CASCADE ON DELETE CASCADE
                    query.Add("ALTER TABLE [dbo].[TemplateFilesDetails]  WITH CHECK ADD  CONSTRAINT [FK_TemplateFilesDetails_TemplateFiles] FOREIGN KEY([id])" + Environment.NewLine +
                    "REFERENCES [dbo].[TemplateFiles] ([id])" + Environment.NewLine +
                    "ON UPDATE CASCADE" + Environment.NewLine +
                    "ON DELETE CASCADE"
                    );

                    //”TemplateFiles”CHECK CONSTRAINT
                    query.Add("ALTER TABLE [dbo].[TemplateFilesDetails] CHECK CONSTRAINT [FK_TemplateFilesDetails_TemplateFiles]");

                }

                //ss内容でクエリ実行
                for (int i = 0; i < query.Count; i++)
                {
                    // The table, its foreign key and the CHECK CONSTRAINT run in this order,
                    // because each later statement names an object that an earlier one creates.
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (System.Exception ex)
            {
                // As in the TemplateFiles step, the exception is shown and then rethrown to the caller.
                MessageDialog.ShowError("create_11_0_65_TemplateFilesDetails" + Environment.NewLine + ex.Message);
                throw;
            }
        }

        // No.66	2023/09/18 tr_TemplateFiles Trigger 作成
        private static void create_11_0_66_tr_TemplateFiles(SqlConnection con, SqlTransaction txn)
        {
            // Has no try/catch, so unlike the table steps a failure reaches the caller. The
            // trigger joins INSERTED to TemplateFiles on id, so only the rows that were updated
            // get a new timestamp. For example, an update of memo on ids 3 and 7 sets upd_date on
            // just those two rows to the current UTC time. SET NOCOUNT ON stops the trigger's own
            // UPDATE from sending row-count messages.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("tr_TemplateFiles") + " TRIGGER [dbo].[tr_TemplateFiles]" + Environment.NewLine +
            "    ON  [dbo].[TemplateFiles]" + Environment.NewLine +
            "    AFTER UPDATE" + Environment.NewLine +
            "AS" + Environment.NewLine +
            "BEGIN" + Environment.NewLine +
            Environment.NewLine +
            "    SET NOCOUNT ON;" + Environment.NewLine +
            Environment.NewLine +
            "/*更新日時をセットする*/" + Environment.NewLine +
            "UPDATE TemplateFiles" + Environment.NewLine +
            "SET TemplateFiles.upd_date = sysutcdatetime()" + Environment.NewLine +
            "FROM INSERTED" + Environment.NewLine +
            "WHERE INSERTED.id = TemplateFiles.id" + Environment.NewLine +
            Environment.NewLine +
            "END", con, txn);
        }
    }
}
