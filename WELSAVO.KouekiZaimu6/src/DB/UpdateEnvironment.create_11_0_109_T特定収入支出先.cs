/*
 * Adds the T特定収入支出先 table for the 11.0.109 upgrade step when the database lacks it, using the
 * caller's connection and transaction. The DDL is queued in a list and run in order, and any
 * failure is shown in a dialog and then passed back to the caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.Common;
using static WELSAVO.KouekiZaimu6.DB.ManipulationOfDB;


namespace WELSAVO.KouekiZaimu6.DB
{
    static partial class UpdateEnvironment
    {
        #region ￥11.0.109
        /// <summary>
        /// Commit or rollback happens outside this method, so the created table becomes permanent
        /// only when the caller commits.
        /// </summary>
        private static void create_11_0_109_T特定収入支出先(SqlConnection con, SqlTransaction txn)
        {
            List<string> lstSQL = new List<string>();

            try
            {
                string sql = "";
                // The statement is queued only when the object is reported missing, so running the
                // step again adds nothing and the loop below runs zero times.
                if (!existsDataBaseObject("T特定収入支出先"))
                {
                    // The clustered key pairs id with Seq, so one id can own many rows, such as
                    // (5,1) and (5,2), while inserting (5,1) twice fails because IGNORE_DUP_KEY is
                    // OFF.
                    sql = "CREATE TABLE [dbo].[T特定収入支出先](\r\n" +
"[id] [bigint] NOT NULL,\r\n" +
"[Seq] [int] NOT NULL,\r\n" +
"[DrItemID] [int] NULL,\r\n" +
"[DrHojyoID] [int] NULL,\r\n" +
"[借金額] [money] NULL,\r\n" +
"[CrItemID] [int] NULL,\r\n" +
"[CrHojyoID] [int] NULL,\r\n" +
"[貸金額] [money] NULL,\r\n" +
"[摘要1] [nvarchar](40) NULL,\r\n" +
"[摘要2] [nvarchar](40) NULL,\r\n" +
"[借取引先ID] [int] NULL,\r\n" +
"[貸取引先ID] [int] NULL,\r\n" +
"[借消費税ID] [int] NULL,\r\n" +
"[貸消費税ID] [int] NULL,\r\n" +
"[借取引先名] [nvarchar](36) NULL,\r\n" +
"[貸取引先名] [nvarchar](36) NULL,\r\n" +
"[DrInvoiceSegType] [int] NULL,\r\n" +
"[CrInvoiceSegType] [int] NULL,\r\n" +
"[課税仕入れ等に係る特定収入の種類名称等] [nvarchar](50) NULL,\r\n" +
"[課税仕入れに係る支払対価の額] [money] NULL,\r\n" +
"[経過措置適用金額8_課税売上] [money] NULL,\r\n" +
"[経過措置適用金額8_非課税売上] [money] NULL,\r\n" +
"[経過措置適用金額8_共通] [money] NULL,\r\n" +
"[経過措置適用金額軽8_課税売上] [money] NULL,\r\n" +
"[経過措置適用金額軽8_非課税売上] [money] NULL,\r\n" +
"[経過措置適用金額軽8_共通] [money] NULL,\r\n" +
"[経過措置適用金額10_課税売上] [money] NULL,\r\n" +
"[経過措置適用金額10_非課税売上] [money] NULL,\r\n" +
"[経過措置適用金額10_共通] [money] NULL,\r\n" +
"[経過措置未適用金額8_課税売上] [money] NULL,\r\n" +
"[経過措置未適用金額8_非課税売上] [money] NULL,\r\n" +
"[経過措置未適用金額8_共通] [money] NULL,\r\n" +
"[経過措置未適用金額軽8_課税売上] [money] NULL,\r\n" +
"[経過措置未適用金額軽8_非課税売上] [money] NULL,\r\n" +
"[経過措置未適用金額軽8_共通] [money] NULL,\r\n" +
"[経過措置未適用金額10_課税売上] [money] NULL,\r\n" +
"[経過措置未適用金額10_非課税売上] [money] NULL,\r\n" +
"[経過措置未適用金額10_共通] [money] NULL,\r\n" +
"[取戻し対象特定収入の判定] [int] NULL,\r\n" +
" CONSTRAINT [PK_T特定収入支出先] PRIMARY KEY CLUSTERED \r\n" +
"(\r\n" +
"[id] ASC,\r\n" +
"[Seq] ASC\r\n" +
")WITH (STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]\r\n" +
") ON [PRIMARY]\r\n";
                    lstSQL.Add(sql);
                }
                 
                for (int i = 0; i < lstSQL.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(lstSQL[i], con, txn);
                }

            }
            catch (System.Exception e)
            {
                // The exception is rethrown so the caller can roll back; the method name in the
                // message shows where it failed.
                MessageDialog.ShowError("create_11_0_109_T特定収入支出先\r\n" + e.Message);
                throw;
            }

        }
       #endregion ￥11.0.109
    }
}
