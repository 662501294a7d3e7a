/*
 * Adds a nullable integer HojyoID column to WorkAddUp only when it is missing, running the
 * statement on the caller's connection and transaction, and reports any failure in an error dialog
 * and then rethrows it.
 */
using WELSAVO.KouekiZaimu6.Common;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary> 
    ///　更新環境クラス
    /// </summary>
    static partial class UpdateEnvironment
    {
        /// <summary>
        /// 不整合是正用Step2-3　税申告作業積立を作成 
        /// </summary>
        private static void alter_11_0_44_WorkAddUp(SqlConnection con, SqlTransaction txn)
        {
            try
            {
                // The check lets this step run again on an upgraded database without a
                // duplicate-column error.
                if (!existsColumn("WorkAddUp", "HojyoID")) //列追加
                {
                    List<string> sqlList = new List<string>();
                    sqlList.Add("ALTER TABLE WorkAddUp ADD HojyoID int null");
                    foreach (string sql in sqlList)
                    {
                        ManipulationOfDB.executeUpdateQuery(sql, con, txn);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is passed on, so the caller decides whether to roll back its
                // transaction.
                MessageDialog.ShowError("alter_11_0_44_WorkAddUp" + "\r\n" + ex.Message);
                throw;
            }
        }


    }//end:class
}//end:namespace
