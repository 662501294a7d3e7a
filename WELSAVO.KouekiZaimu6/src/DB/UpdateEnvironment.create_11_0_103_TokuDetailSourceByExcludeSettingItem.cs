/*
 * Builds and runs, inside the caller's connection and transaction, the DDL for a stored procedure
 * that takes a year and returns the total 課税対象外収入 for each 消費税ID from QTaxIDSummary.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using WELSAVO.KouekiZaimu6.Properties;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.DB
{
	internal static partial class UpdateEnvironment
	{
		/// <summary>
		/// The whole procedure body is sent as a single batch through executeUpdateQuery, so any
		/// failure surfaces within the supplied transaction.
		/// </summary>
		private static void create_11_0_103_TokuDetailSourceByExcludeSettingItem(SqlConnection con, SqlTransaction txn)
		{
			string sql = string.Empty;

			// This name is passed to generateDDLPrefix and also written into the PROC clause, so
			// the two must match. A row is summed only if its item is absent from the year's
			// M特定収入内訳Item rows, its amount is nonzero, its 集計ID belongs to that year's M集計期間, its
			// item has 科目性質ID 2, and its 消費税ID is not 21.
			string strProcName = "TokuDetailSourceByExcludeSettingItem";

			// クエリを実行する
			ManipulationOfDB.executeUpdateQuery(generateDDLPrefix(strProcName) + " PROC [dbo].[" + strProcName + "]" + Environment.NewLine
										 + "@Year smallint" + Environment.NewLine
										 + "AS" + Environment.NewLine
										 + Environment.NewLine
										 + "select q.消費税ID" + Environment.NewLine
										 + "    , sum(課税対象外収入) as 課税対象外収入" + Environment.NewLine
										 + "from QTaxIDSummary q" + Environment.NewLine
										 + "where q.ItemID not in " + Environment.NewLine
										 + "(" + Environment.NewLine
										 + "    select ItemID " + Environment.NewLine
										 + "    from M特定収入内訳 m " + Environment.NewLine
										 + "    left outer join M特定収入内訳Item mt on m.[Year] = mt.[Year] " + Environment.NewLine
										 + "        and m.SectionNo = mt.SectionNo " + Environment.NewLine
										 + "    where m.[Year] = @Year" + Environment.NewLine
										 + "        and q.ItemID = mt.ItemID" + Environment.NewLine
										 + ")" + Environment.NewLine
										 + "    and 課税対象外収入 <> 0" + Environment.NewLine
										 + "    and 集計ID in (select ID from M集計期間 where [Year] = @Year)" + Environment.NewLine
										 + "    and q.ItemID in (select ItemID from M科目 where 科目性質ID = 2)" + Environment.NewLine
										 + "    and q.消費税ID != 21" + Environment.NewLine
										 + "group by q.消費税ID" + Environment.NewLine,
										 con, txn);

		}
	}
}
