/*
 * Static helpers that run SQL against the database named by Configuration.GetConnectionString()
 * and report problems through MessageDialog. Methods that take only SQL text open their own
 * connection inside a using block, so it is closed when they return or throw. The overloads that
 * take a SqlConnection, and optionally a SqlTransaction, leave opening, committing and closing to
 * the caller. Reads show failures in a dialog and return whatever was filled, while most writes
 * rethrow so the caller can stop.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// データベース操作に関する汎用関数群を定義するクラス
    /// </summary>
    public static class ManipulationOfDB
    {
        #region "DataTableの取得"
        /// <summary>
        /// DataTableを取得する
        /// </summary>
        /// <param name="strSQL">実行するSQL文</param>
        /// <param name="tblName">新規作成するDataTableの名称</param>
        /// <returns>生成したDataTableオブジェクト</returns>
        public static System.Data.DataTable GetDatatable(string strSQL, string tblName)
        {
            SqlConnection cn = null;

            // The using block disposes the connection after the return below. If Open fails, the
            // error is shown and the method still goes on to Fill.
            using (cn = new SqlConnection(Configuration.GetConnectionString()))
            {
                try
                {
                    cn.Open();
                }
                catch (SqlException e)
                {
                    MessageDialog.ShowError(e.Message, "接続に失敗");
                }

                SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(strSQL, cn));
                System.Data.DataTable tbl = new System.Data.DataTable(tblName);

                try
                {
                    // If the query fails, the dialog is shown and the table comes back empty or
                    // partly filled, never null.
                    da.Fill(tbl);
                }
                catch (SqlException e)
                {
                    MessageDialog.ShowError(e.Message, "データの取得に失敗");
                }

                return tbl;
            }
        }
        #endregion

        #region "件数取得"
        /// <summary>
        /// DataTableの行数をカウントする
        /// </summary>
        /// <param name="strSQL">実行するSQL文</param>
        /// <returns>DataTableの行数</returns>
        public static int DCount(string strSQL)
        {
            int recordCount = 0;
            SqlConnection cn = null;

            using (cn = new SqlConnection(Configuration.GetConnectionString()))
            {
                try
                {
                    cn.Open();
                }
                catch (SqlException e)
                {
                    MessageDialog.ShowError(e.Message, "接続に失敗");
                }

                SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(strSQL, cn));
                System.Data.DataTable tbl = new System.Data.DataTable("tbl");

                try
                {
                    // Fill returns the number of rows it added, so a query yielding 12 rows gives
                    // 12. On a query error recordCount stays 0, so 0 can mean either no rows or a
                    // failure.
                    recordCount = da.Fill(tbl);
                }
                catch (SqlException e)
                {
                    MessageDialog.ShowError(e.Message, "データの取得に失敗");
                }
            }
            return recordCount;
        }
        #endregion

        #region "SQL実行"

        static public void ExecuteCmdOnServer(string strCmd, string databaseName)
        {
            // Builds a T-SQL batch that passes strCmd to master..xp_cmdshell. Each single quote is
            // doubled so the command stays inside the string literal. A null strCmd becomes an
            // empty command, and @Cmd holds at most 8000 characters.
            string sql =
                "" +
                " DECLARE @Cmd varchar(8000) " +
                " SET @Cmd = '" + (strCmd ?? string.Empty).Replace("'", "''") + "' " +
                " EXECUTE master..xp_cmdshell @Cmd " + 
                "";

            executeUpdateQuery(sql);
        }

        /// <summary>
        /// SQL ServerのキャッシュをクリアするSQLを実行する。
        /// </summary>
        static public void ExecuteDropCleanBuffers(string databaseName)
        {
            try
            {
                // Runs through the single-SQL executeUpdateQuery. The catch below turns any
                // failure into a dialog, so this method never throws to its caller.
                string cmd = "DBCC DROPCLEANBUFFERS";
                executeUpdateQuery(cmd);
                MessageDialog.ShowInformation("データバッファキャッシュを解放しました。");
            }
            catch (Exception ex)
            {
                MessageDialog.ShowError("データバッファキャッシュの解放に失敗しました。" + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// 指定したSQLを実行して、データベースから単一値を取得する。
        /// </summary>
        /// <param name="strSQL">実行するSQL文</param>
        /// <returns>取得した単一値</returns>
        static public object executeScalar(string strSQL)
        {
            object ret = null;
            SqlConnection cn = null;

            using (cn = new SqlConnection(Configuration.GetConnectionString()))
            {
                try
                {
                    cn.Open();
                }
                catch (SqlException e)
                {
                    MessageDialog.ShowError(e.Message, "接続に失敗");
                }

                SqlCommand cmd = new SqlCommand(strSQL, cn);

                try
                {
                    // ExecuteScalar returns the first column of the first row, or null when there
                    // are no rows.
                    ret = cmd.ExecuteScalar();
                }
                catch (SqlException e)
                {
                    MessageDialog.ShowError(e.Message, "データの取得に失敗");

                    // A new Exception carrying only the message is thrown after the dialog, so
                    // callers can stop their own processing.
                    throw new Exception(e.Message);
                }
            }

            return ret;
        }

        /// <summary>
        /// 指定したSQLを実行して、データベースを操作する。
        /// </summary>
        /// <param name="strSQL">実行するSQL文</param>
        /// <returns>影響を受けた行数</returns>
        static public int executeUpdateQuery(string strSQL)
        {
            // Stays -1 only if no statement ran. ExecuteNonQuery can also return -1 for statements
            // that affect no rows, such as DBCC commands.
            int ret = -1;

            SqlConnection cn = null;
            using (cn = new SqlConnection(Configuration.GetConnectionString()))
            {
                try
                {
                    cn.Open();
                }
                catch (SqlException ex)
                {
                    MessageDialog.ShowError(ex.Message, "接続に失敗");
                }

                using (SqlCommand cmd = new SqlCommand(strSQL, cn))
                {
                    try
                    {
                        ret = cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        cn.Close();
                        throw ex;
                    }
                }
            }
            return ret;

        }

        /// <summary>
        /// The caller owns the open connection and the transaction and must commit or roll back. On
        /// failure a dialog is shown and an Exception without a message is thrown.
        /// </summary>
        public static void executeUpdateQuery(string strSQL, SqlConnection cn, SqlTransaction txn)
        {
            using (SqlCommand cmd = new SqlCommand(strSQL, cn))
            {
                try
                {
                    cmd.Transaction = txn;
                    // SQL実行
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowError(ex.Message);
                    throw new System.Exception();
                }
            }
        }

        public static bool executeUpdateQuery(List<string> lsSql)
        {
            bool ret = false;

            SqlConnection cn = null;
            using (cn = new SqlConnection(Configuration.GetConnectionString()))
            {
                try
                {
                    // The first Open only checks that the server can be reached. The finally below
                    // closes the connection even on success, and it is opened again before the
                    // transaction starts.
                    cn.Open();
                }
                catch (SqlException ex)
                {
                    MessageDialog.ShowError(ex.Message, "接続に失敗");

                    throw new Exception(ex.Message);
                }
                finally
                {
                    if (cn.State == ConnectionState.Open)
                    {
                        cn.Close();
                    }
                }


                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;

                cn.Open();
                // トランザクション開始
                SqlTransaction txn = cn.BeginTransaction();
                cmd.Transaction = txn;
                
                // Counts the statements that finished, so after a failure it equals the zero-based
                // index of the failing one.
                int cnt = 0;                                      // トラブル時にデバックがしやすいように設置

                try
                {
                    // All statements share one command and one transaction, so either all of them
                    // are committed or none are.
                    foreach (string sql in lsSql)
                    {
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                        cnt++;
                    }
                    // SQL実行
                    txn.Commit();
                    ret = true;
                }
                catch (Exception ex)
                {
                    // エラー発生  ロールバック   
                    txn.Rollback();
                    // Example: with three statements, if the second fails, cnt is 1 and the
                    // message ends with "1要素目". Earlier statements have already been rolled back
                    // at this point.
                    throw new Exception(ex.Message + "\r\n" + cnt.ToString() + "要素目");
                }
                finally
                {
                    // セッションクローズ
                    if (cn.State != ConnectionState.Closed)
                    {
                        cn.Close();
                    }
                    cmd.Dispose();
                }
            }
            return ret;
        }

        /// <summary>
        /// The caller opens and closes cn. No transaction is started or set here, so statements
        /// that ran before a failure are not undone by this method.
        /// </summary>
        public static bool executeUpdateQuery(List<string> lsSql, SqlConnection cn)
        {
            bool ret = false;

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;

            try
            {
                foreach (string sql in lsSql)
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }

                ret = true;
            }
            catch (Exception ex)
            {
                // Only the message is carried over, with no dialog shown.
                throw new Exception(ex.Message);
            }
            finally
            {
                cmd.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Uses the caller's open connection without a transaction. On failure a dialog is shown
        /// and an Exception without a message is thrown.
        /// </summary>
        public static void executeUpdateQuery(string strSQL, SqlConnection cn)
        {
            using (SqlCommand cmd = new SqlCommand(strSQL, cn))
            {
                try
                {                    
                    // SQL実行
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowError(ex.Message);
                    throw new System.Exception();
                }
            }
        }

        public static void executeUpdateQuery(string strSQL, SqlConnection cn, SqlTransaction txn, int commandTimeout)
        {
            using (SqlCommand cmd = new SqlCommand(strSQL, cn))
            {
                try
                {
                    // CommandTimeout is in seconds, and ADO.NET treats 0 as no limit. This suits
                    // long statements run inside the caller's transaction.
                    cmd.CommandTimeout = commandTimeout;
                    cmd.Transaction = txn;
                    // SQL実行
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowError(ex.Message);
                    throw new System.Exception();
                }
            }
        }

        #endregion

    }
}
