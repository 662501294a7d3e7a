/*
 * Repoints print-layout rows in P印刷 for report forms 11 and 12 of year 2023 to account ItemIDs
 * looked up in M科目, and redefines two stored procedures that return allocation head and body rows
 * for a given year. Every method takes the caller's connection and transaction, so all of its
 * statements run inside a transaction the caller owns and commits or rolls back. Each procedure's
 * DDL starts with the text from generateDDLPrefix for that procedure name. The head procedure
 * left-joins M補助, so a head with no matching sub-account still appears, with null HojyoCD and
 * HojyoName.
 */
using WELSAVO.KouekiZaimu6.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
	/// <summary>
	/// アプリケーションの更新時に、環境を更新するために実行される処理を格納するクラス
	/// </summary>
	internal static partial class UpdateEnvironment
	{
		/// <summary>
		/// ・企画立案書の面積の性格（Ｃッ）と金額のＣの違いに応じた置換／加算項目の修正。 
		/// </summary>
		private static void update_11_0_35_P印刷(SqlConnection con, SqlTransaction txn)
		{
			// The statements are collected first and then run in list order. Each one sets a
			// single column from a scalar subquery on 科目ID for 2023. For example, form 11 Sort 280
			// gets the ItemID of C11. If no M科目 row matches, the column becomes NULL, and if
			// several rows match, SQL Server raises an error.
			var sqlList = new List<string>();
			// The try covers both building the list and running it, so any exception from a
			// statement lands in the catch below.
			try
			{
				//企画立案書の金額の置換を面積項目に変更
				sqlList.Add(@"update P印刷 set 金額置換 = (select ItemID from M科目 where[Year] = 2023 and 科目ID = 'C11') where[Year] = 2023 and 帳票 = 11 and Sort = 280");
				//企画立案書の金額の置換を面積項目に変更
				sqlList.Add(@"update P印刷 set 金額置換 = (select ItemID from M科目 where[Year] = 2023 and 科目ID = 'C11') where[Year] = 2023 and 帳票 = 12 and Sort = 280");
				//企画立案書の金額の置換をＣに変更
				sqlList.Add(@"update P印刷 set 金額置換 = (select ItemID from M科目 where[Year] = 2023 and 科目ID = 'C') where[Year] = 2023 and 帳票 = 11 and Sort = 500");
				//企画立案書の補助変動の加算項目をＣに変更
				sqlList.Add(@"update P印刷 set 金額加算 = (select ItemID from M科目 where[Year] = 2023 and 科目ID = 'C') where[Year] = 2023 and 帳票 = 11 and Sort = 510");
				//企画立案書の金額の置換をＣに変更
				sqlList.Add(@"update P印刷 set 金額置換 = (select ItemID from M科目 where[Year] = 2023 and 科目ID = 'C') where[Year] = 2023 and 帳票 = 12 and Sort = 500");
				//企画立案書の補助変動の加算項目をＣに変更
				sqlList.Add(@"update P印刷 set 金額加算 = (select ItemID from M科目 where[Year] = 2023 and 科目ID = 'C') where[Year] = 2023 and 帳票 = 12 and Sort = 510");
				// If a statement throws, the loop stops there. Statements before it have already
				// run inside txn, and the ones after it are not run.
				for (int i = 0; i < sqlList.Count; i++)
				{
					// Passing the caller's con and txn makes each update part of the caller's
					// transaction rather than committing on its own.
					ManipulationOfDB.executeUpdateQuery(sqlList[i], con, txn);
				}
			}
			catch (Exception ex)
			{
				// The error is shown with the method name and the exception message, and it is then
				// rethrown to the caller.
				MessageDialog.ShowError("update_11_0_35_P印刷" + "\r\n" + ex.Message);
				throw;
			}
		}
		/// <summary>
		/// 配賦明細設定画面での配賦元の判定条件を変更するためにストアドを変更
		/// </summary>
		private static void alter_11_0_36_usp_MAllocationHeadSelect(SqlConnection con, SqlTransaction txn)
		{
			//ストアド
			ManipulationOfDB.executeUpdateQuery(
				generateDDLPrefix("usp_MAllocationHeadSelect") + " PROCEDURE [dbo].[usp_MAllocationHeadSelect]" + "\r\n"
				+ "    @Year smallint" + "\r\n"
				+ "AS" + "\r\n"
				+ "SET NOCOUNT ON;" + "\r\n"
				+ "" + "\r\n"
				+ "SELECT SettingID" + "\r\n"
				+ "    ,SegID" + "\r\n"
				+ "    ,MAllocationHead.ItemID" + "\r\n"
				+ "    ,M科目.科目表示用 AS KamokuName" + "\r\n"
				+ "    ,MAllocationHead.HojyoID" + "\r\n"
				+ "    ,M補助.HojyoCD" + "\r\n"
				+ "    ,M補助.略称 AS HojyoName" + "\r\n"
				+ "FROM MAllocationHead" + "\r\n"
				+ "INNER JOIN M科目 ON MAllocationHead.ItemID = M科目.ItemID" + "\r\n"
				+ "LEFT JOIN M補助 ON M科目.ItemID = M補助.ItemID" + "\r\n"
				+ "    AND MAllocationHead.HojyoID = M補助.HojyoID" + "\r\n"
				+ "WHERE M科目.[Year] = @Year" + "\r\n"
				+ "ORDER BY SegID, M科目.入力ID, M補助.HojyoCD" + "\r\n"
				, con, txn);
		}

		/// <summary>
		/// 配賦明細設定画面での配賦元の判定条件を変更するためにストアドを変更
		/// </summary>
		private static void alter_11_0_36_usp_MAllocationBodySelect(SqlConnection con, SqlTransaction txn)
		{
			//ストアド
			ManipulationOfDB.executeUpdateQuery(
				generateDDLPrefix("usp_MAllocationBodySelect") + " PROCEDURE [dbo].[usp_MAllocationBodySelect]" + "\r\n"
				+ "    @Year int" + "\r\n"
				+ "AS" + "\r\n"
				+ "    SET NOCOUNT ON;" + "\r\n"
				+ "" + "\r\n"
				+ "    SELECT SettingID" + "\r\n"
				+ "        ,AllocationSegID" + "\r\n"
				+ "        ,AllocationItemID" + "\r\n"
				+ "        ,M科目.入力ID AS InputID" + "\r\n"
				+ "        ,科目表示用 AS AllocationKamokuName" + "\r\n"
				+ "        ,AllocationHojyoID" + "\r\n"
				+ "        ,M補助.HojyoCD" + "\r\n"
				+ "        ,M補助.略称 AS AllocationHojyoName" + "\r\n"
				+ "        ,Allocation" + "\r\n"
				+ "        ,RoundUp" + "\r\n"
				+ "    FROM MAllocationBody" + "\r\n"
				+ "    LEFT JOIN M科目 ON M科目.ItemID = AllocationItemID" + "\r\n"
				+ "    LEFT JOIN M補助 ON M補助.ItemID = AllocationItemID" + "\r\n"
				+ "        AND M補助.HojyoID = AllocationHojyoID" + "\r\n"
				+ "    LEFT OUTER JOIN M事業区分 ON MAllocationBody.AllocationSegID = M事業区分.ID" + "\r\n"
				+ "    WHERE M科目.[Year] = @Year" + "\r\n"
				+ "        ORDER BY SettingID" + "\r\n"
				+ "            , M事業区分.DspID" + "\r\n"
				, con, txn);
		}

	}//	Class end
}//Namespace end
