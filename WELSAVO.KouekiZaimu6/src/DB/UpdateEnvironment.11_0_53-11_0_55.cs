/*
 * Three upgrade steps run on a connection and transaction supplied by the caller. Every statement
 * goes through ManipulationOfDB.executeUpdateQuery. The 11.0.55 trigger writes upd_date, so it
 * needs the 11.0.54 column step to have run first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        #region update 11.0.53

        private static void update_11_0_53_M消費税(SqlConnection con, SqlTransaction txn)
        {
            var queryStrings = new List<string>();
            try
            {
                queryStrings.Add("update M消費税 set [一括略称] = N'不課税収入' where [ID] = 21 and [一括略称] <> N'不課税収入'");
                queryStrings.Add("update M消費税 set [一括略称] = N'不課税支出' where [ID] = 58 and [一括略称] <> N'不課税支出'");

                // Statements run in list order, and the first one that throws skips the rest.
                for (int i = 0; i < queryStrings.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(queryStrings[i], con, txn);
                }
            }
            catch (Exception ex)
            {
                // The error is shown and then rethrown, so the caller sees that the step
                // failed.
                Common.MessageDialog.ShowError("update_11_0_53_M消費税" + "\r\n" + ex.Message);
                throw;
            }
        }
        #endregion update 11.0.53

        #region Alter 11.0.54

        /// <summary>
        /// LoginUserに登録日時・更新日時列を追加する
        /// </summary>
        /// <param name="con">コネクション</param>
        /// <param name="txn">トランザクション</param>
        private static void alter_11_0_54_LoginUser(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();
            try
            {
                // Only ins_date is checked, and both columns are added together. On a rerun the
                // list stays empty and nothing runs.
                if (!existsColumn("LoginUser", "ins_date"))
                {
                    // Because the column is nullable, SQL Server leaves existing rows NULL. The
                    // default fills only rows inserted later without a value.
                    query.Add("ALTER TABLE LoginUser ADD ins_date datetime NULL default sysutcdatetime()");
                    query.Add("ALTER TABLE LoginUser ADD upd_date datetime NULL");
                }

                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception ex)
            {
                Common.MessageDialog.ShowError("alter_11_0_54_LoginUser" + "\r\n" + ex.Message);
                throw;
            }
        }
        #endregion Alter 11.0.54

        #region Create 11.0.55

        /// <summary>
        /// LoginUser更新トリガーを作成する
        /// </summary>
        /// <param name="con">コネクション</param>
        /// <param name="txn">トランザクション</param>
        private static void create_11_0_55_tr_LoginUserUpdate(SqlConnection con, SqlTransaction txn)
        {
            // There is no try/catch here, so a failure goes up to the caller. The trigger joins
            // INSERTED on UserID, so every updated row gets the same UTC upd_date.
            ManipulationOfDB.executeUpdateQuery(
                generateDDLPrefix("tr_LoginUserUpdate") + " TRIGGER [dbo].[tr_LoginUserUpdate]\r\n" +
                "    ON  [dbo].[LoginUser]\r\n" +
                "    AFTER UPDATE\r\n" +
                "AS" + "\r\n" +
                "BEGIN" + "\r\n" +
                "\r\n" +
                "    SET NOCOUNT ON;" + "\r\n" +
                "\r\n" +
                "/*更新日時をセットする*/" + "\r\n" +
                "UPDATE LoginUser"+ "\r\n" +
                "SET LoginUser.upd_date = sysutcdatetime()"+ "\r\n" +
                "FROM INSERTED" + "\r\n" +
                "WHERE INSERTED.UserID = LoginUser.UserID" + "\r\n" +
                "\r\n" +
                "END" + "\r\n",
                con, txn);
        }
        #endregion Create 11.0.55
    }
}
