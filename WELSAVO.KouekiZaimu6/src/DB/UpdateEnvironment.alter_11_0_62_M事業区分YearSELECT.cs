/*
 * Builds the DDL text for the M事業区分YearSELECT procedure and runs it on the caller's connection and
 * transaction as one schema update step.
 */
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        /// <summary>
        /// M事業区分YearSELECT プロシージャを変更
        /// </summary>
        private static void alter_11_0_62_M事業区分YearSELECT(SqlConnection con, SqlTransaction txn)
        {
            string oldCode = string.Empty; //旧コードを格納する変数

            // The year test sits in the ON clause rather than in WHERE, so divisions with no
            // M事業区分Year row for @Year still appear, and ISNULL gives them UsedSW 0.
            string cmdText = generateDDLPrefix("M事業区分YearSELECT") + @" Procedure [dbo].[M事業区分YearSELECT]
    @Year smallint
AS
    SELECT @Year AS[Year]
        , M事業区分.ID AS M事業区分_ID
        , M事業区分.DspID
        , M事業区分.略称
        , ISNULL(M事業区分Year.UsedSW, 0) AS UsedSW
        , M事業区分.名称
        , M会計区分.名称 AS 会計区分名
    FROM M事業区分
    LEFT JOIN M会計区分 ON M事業区分.会計区分ID = M会計区分.ID
    LEFT JOIN M事業区分Year ON M事業区分.ID = M事業区分Year.M事業区分_ID
        AND M事業区分Year.[Year] = @Year
    ORDER BY DspID
";
            // Runs inside txn, so the procedure change is bound to the caller's transaction.
            ManipulationOfDB.executeUpdateQuery(cmdText, con, txn);
        }
    }
}
