/*
 * Upgrade steps that run SQL through ManipulationOfDB.executeUpdateQuery on the caller's
 * connection and transaction, so their changes commit or roll back with the rest of that
 * transaction. Two steps redefine stored procedures, each building the statement from
 * generateDDLPrefix plus the procedure text. The third adds a setting column to M法人設定 only when it
 * is missing.
 */
using System;
using System.Collections.Generic;

using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DB
{
    static partial class UpdateEnvironment
    {
        #region 2021/5 Update

        private static void alter_11_0_112_M事業区分YearSELECT_UsedSWOnOnly(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction txn)
        {
			string strSQL = string.Empty;
			ManipulationOfDB.executeUpdateQuery(
				generateDDLPrefix("M事業区分YearSELECT_UsedSWOnOnly") +
				" Procedure [dbo].[M事業区分YearSELECT_UsedSWOnOnly]\r\n" +
				"    @Year smallint\r\n" +
				"AS\r\n" +
				"SELECT [Year]\r\n" +
				", M事業区分_ID\r\n" +
				", DspID\r\n" +
				", 略称\r\n" +
				", UsedSW\r\n" +
				", 名称\r\n" +
				", 会計区分名\r\n" +
				"FROM\r\n" +
				"(\r\n" +
				"    SELECT @Year AS [Year]\r\n" +
				"        , M事業区分.ID AS M事業区分_ID\r\n" +
				"        , M事業区分.DspID\r\n" +
				"        , M事業区分.略称\r\n" +
				"        , ISNULL(M事業区分Year.UsedSW, 0) AS UsedSW\r\n" +
				"        , M事業区分.名称\r\n" +
				"        , M会計区分.名称 AS 会計区分名\r\n" +
				"    FROM M事業区分\r\n" +
				"    LEFT JOIN M会計区分 ON M事業区分.会計区分ID = M会計区分.ID\r\n" +
				"    LEFT JOIN M事業区分Year ON M事業区分.ID = M事業区分Year.M事業区分_ID\r\n" +
				"        AND M事業区分Year.[Year] = @Year\r\n" +
				") t\r\n" +
				"WHERE UsedSW = 1\r\n" +
				"ORDER BY DspID\r\n", con, txn);
		}

		/// <summary>
		/// The LEFT OUTER JOIN keeps template headers whose 事業区分ID matches no category, returning
		/// NULL for 事業区分CD. Columns that M事業区分 also has (ID, 名称, 修正中) are qualified with M定型Head to
		/// avoid ambiguity.
		/// </summary>
		private static void alter_11_0_113_usp_SlipTeikeiHeadSelect(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction txn)
		{
			string strSQL = string.Empty;
			ManipulationOfDB.executeUpdateQuery(
				generateDDLPrefix("usp_SlipTeikeiHeadSelect") +
				" Procedure [dbo].[usp_SlipTeikeiHeadSelect]\r\n" +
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
				"WHERE [Year] = @Year\r\n" +
				"ORDER BY [FixCD]\r\n", con, txn);
		}
		#endregion

		#region 2025/12 11.0.114

		private static void alter_11_0_114_M法人設定(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction txn)
		{
			try
			{
				// The existence check lets this step run again without failing on a duplicate
				// column.
				if (true == existsColumn("M法人設定", "FixSlipContinuousInp"))
				{
					//既に在る
				}
				else
				{
					//追加する
					List<string> strSQLlist = new List<string>();
					// The order matters: the column must exist before the default constraint and
					// the UPDATE.
					strSQLlist.Add( "ALTER TABLE M法人設定 ADD FixSlipContinuousInp tinyint null" );
					strSQLlist.Add( "ALTER TABLE [dbo].[M法人設定] ADD  CONSTRAINT [DF_M法人設定_FixSlipContinuousInp]  DEFAULT ((1)) FOR [FixSlipContinuousInp]" );
					// The default only applies to new inserts into the nullable column, so
					// existing rows are set to 1 here.
					strSQLlist.Add( "UPDATE M法人設定 SET FixSlipContinuousInp = 1" );

					for (int i = 0; i < strSQLlist.Count; i++)
					{
						string strSQL = strSQLlist[i];
						ManipulationOfDB.executeUpdateQuery( strSQL, con, txn );
					}
				}
			}
			catch (Exception ex)
			{
				// The exception is shown and not rethrown, so the caller carries on with its
				// transaction.
				MessageDialog.ShowError("alter_11_0_114_M法人設定\r\n" + ex.Message);
			}
		}
		#endregion
	}
}
