/*
 * Redefines the usp_SlipTeikeiHeadSelect stored procedure during the environment update so that it
 * returns a year's M定型Head rows together with the display code of each row's business division.
 * The method builds the procedure body as one string and then hands it, with the caller's
 * connection and transaction, to ManipulationOfDB.executeUpdateQuery.
 */
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// 環境更新
    /// </summary>
    static partial class UpdateEnvironment
    {
        /// <summary>
        /// stored procedureの更新 [usp_SlipTeikeiHeadSelect] 
        /// </summary>
        /// <param name="con">接続</param>
        /// <param name="txn">transaction</param>
        private static void alter_11_0_99_usp_SlipTeikeiHeadSelect(SqlConnection con, SqlTransaction txn)
        {
            string strSQL = string.Empty;
            // The body joins M事業区分 with a LEFT OUTER JOIN, so templates whose 事業区分ID matches no
            // division row are still returned, with NULL in 事業区分CD. ID, 名称 and 修正中 are prefixed
            // with M定型Head so that those values are taken from the template table and not from the
            // joined division table.
            string sql = 
                  generateDDLPrefix("usp_SlipTeikeiHeadSelect") + " PROCEDURE [dbo].[usp_SlipTeikeiHeadSelect]\r\n" +
                  "    @Year smallint\r\n" +
                  "AS\r\n" +
                  "SET NOCOUNT ON;\r\n" +
                  "\r\n" +
                  "--SELECT [ID]\r\n" +
                  "--  ,[Year]\r\n" +
                  "--     ,[FixCD]\r\n" +
                  "--     ,[事業区分ID]\r\n" +
                  "--     ,[よみ]\r\n" +
                  "--     ,[名称]\r\n" +
                  "--     ,[日]\r\n" +
                  "--     ,[伝票種類]\r\n" +
                  "--     ,[修正中]\r\n" +
                  "--     ,[摘要1]\r\n" +
                  "--     ,[摘要2]\r\n" +
                  "--     ,[WebOff]\r\n" +
                  "--     ,[ins_UserID]\r\n" +
                  "--     ,[upd_UserID]\r\n" +
                  "--FROM M定型Head\r\n" +
                  "--WHERE [Year] = @Year\r\n" +
                  "\r\n" +
                  "SELECT M定型Head.[ID]\r\n" +
                  "    ,[Year]\r\n" +
                  "    ,[FixCD]\r\n" +
                  "    ,[事業区分ID]\r\n" +
                  "    ,[よみ]\r\n" +
                  "    ,M定型Head.[名称]\r\n" +
                  "    ,[日]\r\n" +
                  "    ,[伝票種類]\r\n" +
                  "    ,M定型Head.[修正中]\r\n" +
                  "    ,[摘要1]\r\n" +
                  "    ,[摘要2]\r\n" +
                  "    ,[WebOff]\r\n" +
                  "    ,[ins_UserID]\r\n" +
                  "    ,[upd_UserID]\r\n" +
                  "    ,j.DspID AS [事業区分CD]\r\n" +
                  "FROM M定型Head\r\n" +
                  "LEFT OUTER JOIN M事業区分 j ON M定型Head.[事業区分ID] = j.ID\r\n" +
                  "WHERE [Year] = @Year\r\n";

            // The statement runs on the supplied connection within txn, so the procedure change
            // belongs to that transaction's work.
            ManipulationOfDB.executeUpdateQuery(sql, con, txn);
        }
    }
}
