/*
 * Rebuilds three SQL Server objects as database upgrade steps: a view that nets journal debit and
 * credit amounts for tax grouping, and two stored procedures that return active journal slip
 * headers, either all of them or those in one year's aggregation periods. Each method builds the
 * whole definition as a single string and lets generateDDLPrefix supply the text placed directly
 * before the object type. It then passes that string to ManipulationOfDB.executeUpdateQuery
 * together with the caller's connection and transaction. The methods share no state and none of
 * the three objects refers to another, so their relative order does not matter. Every statement
 * runs inside the transaction handed in, and committing or rolling back is left to the caller.
 */
using System;
using System.Data.SqlClient;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using WELSAVO.KouekiZaimu6;
using WELSAVO.KouekiZaimu6.DB;

namespace WELSAVO.KouekiZaimu6.DB
{
	internal static partial class UpdateEnvironment
	{
		/// <summary>
		/// Redefines QTaxCalcBase so that each row is the net of debit and credit amounts for one
		/// combination of 事業区分ID, 集計ID, ItemID, 消費税ID and InvoiceSegType. Debits are counted as
		/// positive and credits as negative. For example, a 1,000 debit and a 300 credit on the
		/// same item and tax code within one segment and period sum to 1,000 + (-300) = 700.
		/// </summary>
		private static void alter_11_0_5_QTaxCalcBase(SqlConnection con, SqlTransaction txn)
		{
			string sql = string.Empty;

			// Every fragment ends in Environment.NewLine because the definition contains `--` SQL
			// comments, which run to the end of their line; without the breaks, the active SELECT
			// after them would become part of a comment. The commented block is kept in the stored
			// view text but never runs. Each branch drops lines whose amount is zero. UNION ALL
			// keeps identical rows, so equal amounts from different lines are all added. This view
			// has no UsedSW filter, so every header row in J仕訳Head takes part.
			sql = generateDDLPrefix("QTaxCalcBase") + " VIEW [dbo].[QTaxCalcBase]" + Environment.NewLine +
				"AS" + Environment.NewLine +
				"--SELECT 事業区分ID" + Environment.NewLine +
				"--    , 集計ID" + Environment.NewLine +
				"--    --, 科目ID" + Environment.NewLine +
				"--    , ItemID" + Environment.NewLine +
				"--    , SUM(金額) AS 金額" + Environment.NewLine +
				"--    , 消費税ID" + Environment.NewLine +
				"--\t, InvoiceSegType" + Environment.NewLine +
				"--FROM" + Environment.NewLine +
				"--(" + Environment.NewLine +
				"--    SELECT h.事業区分ID" + Environment.NewLine +
				"--        , 集計ID" + Environment.NewLine +
				"--        --, 科目ID" + Environment.NewLine +
				"--        , ItemID" + Environment.NewLine +
				"--        , b.金額" + Environment.NewLine +
				"--        , 消費税ID" + Environment.NewLine +
				"--        , InvoiceSegType" + Environment.NewLine +
				"--    FROM J仕訳Head h" + Environment.NewLine +
				"--    LEFT OUTER JOIN" + Environment.NewLine +
				"--    (" + Environment.NewLine +
				"--        SELECT bk.id" + Environment.NewLine +
				"--            --, CASE WHEN bs.借科目ID IS NULL THEN bk.借科目ID ELSE bs.借科目ID END AS 科目ID" + Environment.NewLine +
				"--            , CASE WHEN bs.DrItemID IS NULL THEN bk.DrItemID ELSE bs.DrItemID END AS ItemID" + Environment.NewLine +
				"--            , bk.借金額 AS 金額" + Environment.NewLine +
				"--            , 借消費税ID AS 消費税ID" + Environment.NewLine +
				"--            , DrInvoiceSegType AS InvoiceSegType" + Environment.NewLine +
				"--        FROM J仕訳BodyK bk" + Environment.NewLine +
				"--        LEFT OUTER JOIN J仕訳BodyS bs ON bk.id = bs.id" + Environment.NewLine +
				"--            AND bk.Seq = bs.Seq" + Environment.NewLine +
				"--        WHERE bk.借金額 <> 0" + Environment.NewLine +
				"--    ) b ON h.id = b.id" + Environment.NewLine +
				"--    UNION ALL" + Environment.NewLine +
				"--    SELECT h.事業区分ID" + Environment.NewLine +
				"--        , 集計ID" + Environment.NewLine +
				"--        --, 科目ID" + Environment.NewLine +
				"--        , ItemID" + Environment.NewLine +
				"--        , b.金額" + Environment.NewLine +
				"--        , 消費税ID" + Environment.NewLine +
				"--        , InvoiceSegType" + Environment.NewLine +
				"--    FROM J仕訳Head h" + Environment.NewLine +
				"--    LEFT OUTER JOIN" + Environment.NewLine +
				"--    (" + Environment.NewLine +
				"--        SELECT bk.id" + Environment.NewLine +
				"--            --, CASE WHEN bs.貸科目ID IS NULL THEN bk.貸科目ID ELSE bs.貸科目ID END AS 科目ID" + Environment.NewLine +
				"--            , CASE WHEN bs.CrItemID IS NULL THEN bk.CrItemID ELSE bs.CrItemID END AS ItemID" + Environment.NewLine +
				"--            , (bk.貸金額 * - 1) AS 金額" + Environment.NewLine +
				"--            , 貸消費税ID AS 消費税ID" + Environment.NewLine +
				"--            , CrInvoiceSegType AS InvoiceSegType" + Environment.NewLine +
				"--        FROM J仕訳BodyK bk" + Environment.NewLine +
				"--        LEFT OUTER JOIN J仕訳BodyS bs ON bk.id = bs.id" + Environment.NewLine +
				"--            AND bk.Seq = bs.Seq" + Environment.NewLine +
				"--        WHERE bk.貸金額 <> 0" + Environment.NewLine +
				"--    ) b ON h.id = b.id" + Environment.NewLine +
				"--) t" + Environment.NewLine +
				"----LEFT OUTER JOIN M科目 m ON t.ItemID = m.ItemID" + Environment.NewLine +
				"--GROUP BY 事業区分ID" + Environment.NewLine +
				"--    , 集計ID" + Environment.NewLine +
				"--    --, 科目ID" + Environment.NewLine +
				"--\t, t.ItemID" + Environment.NewLine +
				"--    , 消費税ID" + Environment.NewLine +
				"--\t, InvoiceSegType" + Environment.NewLine +
				"" + Environment.NewLine +
				"SELECT 事業区分ID" + Environment.NewLine +
				"    , 集計ID" + Environment.NewLine +
				"    , ItemID" + Environment.NewLine +
				"    , SUM(金額) AS 金額" + Environment.NewLine +
				"    , 消費税ID" + Environment.NewLine +
				"    , InvoiceSegType" + Environment.NewLine +
				"FROM" + Environment.NewLine +
				"(" + Environment.NewLine +
				"    SELECT h.事業区分ID" + Environment.NewLine +
				"        , 集計ID" + Environment.NewLine +
				"        , ItemID" + Environment.NewLine +
				"        , b.金額" + Environment.NewLine +
				"        , 消費税ID" + Environment.NewLine +
				"        , InvoiceSegType" + Environment.NewLine +
				"    FROM J仕訳Head h" + Environment.NewLine +
				"    LEFT OUTER JOIN" + Environment.NewLine +
				"    (" + Environment.NewLine +
				"        SELECT bk.id" + Environment.NewLine +
				"            , bk.DrItemID AS ItemID" + Environment.NewLine +
				"            , bk.借金額 AS 金額" + Environment.NewLine +
				"            , 借消費税ID AS 消費税ID" + Environment.NewLine +
				"            , DrInvoiceSegType AS InvoiceSegType" + Environment.NewLine +
				"        FROM J仕訳BodyK bk" + Environment.NewLine +
				"        WHERE bk.借金額 <> 0" + Environment.NewLine +
				"    ) b ON h.id = b.id" + Environment.NewLine +
				"    UNION ALL" + Environment.NewLine +
				"    SELECT h.事業区分ID" + Environment.NewLine +
				"        , 集計ID" + Environment.NewLine +
				"        , ItemID" + Environment.NewLine +
				"        , b.金額" + Environment.NewLine +
				"        , 消費税ID" + Environment.NewLine +
				"        , InvoiceSegType" + Environment.NewLine +
				"    FROM J仕訳Head h" + Environment.NewLine +
				"    LEFT OUTER JOIN" + Environment.NewLine +
				"    (" + Environment.NewLine +
				"        SELECT bk.id" + Environment.NewLine +
				"            , bk.CrItemID AS ItemID" + Environment.NewLine +
				"            , (bk.貸金額 * - 1) AS 金額" + Environment.NewLine +
				"            , 貸消費税ID AS 消費税ID" + Environment.NewLine +
				"            , CrInvoiceSegType AS InvoiceSegType" + Environment.NewLine +
				"        FROM J仕訳BodyK bk" + Environment.NewLine +
				"        WHERE bk.貸金額 <> 0" + Environment.NewLine +
				"    ) b ON h.id = b.id" + Environment.NewLine +
				") t" + Environment.NewLine +
				"GROUP BY 事業区分ID" + Environment.NewLine +
				"    , 集計ID" + Environment.NewLine +
				"    , t.ItemID" + Environment.NewLine +
				"    , 消費税ID" + Environment.NewLine +
				"    , InvoiceSegType" + Environment.NewLine;

			// Passing con and txn makes the view change part of the caller's transaction, so it is
			// kept or discarded together with the other upgrade steps run in it.
			ManipulationOfDB.executeUpdateQuery(sql, con, txn);
		}

		/// <summary>
		/// Redefines usp_SlipHeadSelect to return every header with UsedSW = 1. Rows are sorted by
		/// 事業区分ID, then 伝票日付, then 伝票番号, so the slips of one segment come together in date order,
		/// and slips sharing a date come in number order.
		/// </summary>
		private static void alter_11_0_6_usp_SlipHeadSelect(SqlConnection con, SqlTransaction txn)
		{
			string sql = string.Empty;
			// SET NOCOUNT ON keeps the "rows affected" messages out of what the client receives.
			// The column list and its order are the same as in usp_SlipHeadSelectByYear, so both
			// procedures return the same row shape; a column added, removed or moved here has to
			// be changed there as well to keep them alike.
			sql = generateDDLPrefix("usp_SlipHeadSelect") + " PROCEDURE [dbo].[usp_SlipHeadSelect]" + Environment.NewLine +
				"AS" + Environment.NewLine +
				"    SET NOCOUNT ON;" + Environment.NewLine +

				"" + Environment.NewLine +

				"    SELECT J仕訳Head.id," + Environment.NewLine +
				"        J仕訳Head.事業区分ID," + Environment.NewLine +
				"        J仕訳Head.伝票種類," + Environment.NewLine +
				"        J仕訳Head.伝票番号," + Environment.NewLine +
				"        J仕訳Head.証憑番号," + Environment.NewLine +
				"        J仕訳Head.伝票日付," + Environment.NewLine +
				"        J仕訳Head.集計ID," + Environment.NewLine +
				"        J仕訳Head.明細行数K," + Environment.NewLine +
				"        J仕訳Head.明細行数S," + Environment.NewLine +
				"        J仕訳Head.仮登録," + Environment.NewLine +
				"        J仕訳Head.借方用相手事業区分ID," + Environment.NewLine +
				"        J仕訳Head.貸方用相手事業区分ID," + Environment.NewLine +
				"        J仕訳Head.借方用相手科目," + Environment.NewLine +
				"        J仕訳Head.貸方用相手科目," + Environment.NewLine +
				"        J仕訳Head.借方用相手補助," + Environment.NewLine +
				"        J仕訳Head.貸方用相手補助," + Environment.NewLine +
				"        J仕訳Head.資金収支手入力," + Environment.NewLine +
				"        J仕訳Head.借方用相手事業区分IDS," + Environment.NewLine +
				"        J仕訳Head.貸方用相手事業区分IDS," + Environment.NewLine +
				"        J仕訳Head.借方用相手科目S," + Environment.NewLine +
				"        J仕訳Head.貸方用相手科目S," + Environment.NewLine +
				"        J仕訳Head.伺書連動FLG," + Environment.NewLine +
				"        J仕訳Head.確定," + Environment.NewLine +
				"        J仕訳Head.摘要1," + Environment.NewLine +
				"        J仕訳Head.摘要2," + Environment.NewLine +
				"        J仕訳Head.借方用相手補助S," + Environment.NewLine +
				"        J仕訳Head.貸方用相手補助S," + Environment.NewLine +
				"        J仕訳Head.按分," + Environment.NewLine +
				"        J仕訳Head.ImportID," + Environment.NewLine +
				"        J仕訳Head.WebOff," + Environment.NewLine +
				"        J仕訳Head.SearchNo," + Environment.NewLine +
				"        J仕訳Head.UsedSW," + Environment.NewLine +
				"        J仕訳Head.ins_UserID," + Environment.NewLine +
				"        J仕訳Head.upd_UserID," + Environment.NewLine +
				"        J仕訳Head.upd_date" + Environment.NewLine +
				"    FROM J仕訳Head" + Environment.NewLine +
				"    WHERE J仕訳Head.UsedSW = 1" + Environment.NewLine +
				"    ORDER BY J仕訳Head.事業区分ID" + Environment.NewLine +
				"        , J仕訳Head.伝票日付" + Environment.NewLine +
				"        , J仕訳Head.伝票番号" + Environment.NewLine;

			// The procedure is replaced on the caller's connection inside txn, so it becomes
			// permanent only if the caller commits that transaction.
			ManipulationOfDB.executeUpdateQuery(sql, con, txn);
		}

		private static void alter_11_0_6_usp_SlipHeadSelectByYear(SqlConnection con, SqlTransaction txn)
		{
			string sql = string.Empty;
			// The year is matched through M集計期間, not through the slip date: every period ID whose
			// [Year] equals @Year is accepted. For example, if periods 3 and 4 both carry the
			// requested year, headers with 集計ID 3 or 4 are returned. If no period has that year,
			// or @Year is NULL, the IN list is empty and the procedure returns no rows. UsedSW = 1
			// still applies, and the sort order is the same as in usp_SlipHeadSelect.
			sql = generateDDLPrefix("usp_SlipHeadSelectByYear") + " PROCEDURE [dbo].[usp_SlipHeadSelectByYear]" + Environment.NewLine +
				"    @Year smallint" + Environment.NewLine +
				"AS" + Environment.NewLine +
				"    SET NOCOUNT ON;" + Environment.NewLine +

				"" + Environment.NewLine +

				"    SELECT J仕訳Head.id," + Environment.NewLine +
				"        J仕訳Head.事業区分ID," + Environment.NewLine +
				"        J仕訳Head.伝票種類," + Environment.NewLine +
				"        J仕訳Head.伝票番号," + Environment.NewLine +
				"        J仕訳Head.証憑番号," + Environment.NewLine +
				"        J仕訳Head.伝票日付," + Environment.NewLine +
				"        J仕訳Head.集計ID," + Environment.NewLine +
				"        J仕訳Head.明細行数K," + Environment.NewLine +
				"        J仕訳Head.明細行数S," + Environment.NewLine +
				"        J仕訳Head.仮登録," + Environment.NewLine +
				"        J仕訳Head.借方用相手事業区分ID," + Environment.NewLine +
				"        J仕訳Head.貸方用相手事業区分ID," + Environment.NewLine +
				"        J仕訳Head.借方用相手科目," + Environment.NewLine +
				"        J仕訳Head.貸方用相手科目," + Environment.NewLine +
				"        J仕訳Head.借方用相手補助," + Environment.NewLine +
				"        J仕訳Head.貸方用相手補助," + Environment.NewLine +
				"        J仕訳Head.資金収支手入力," + Environment.NewLine +
				"        J仕訳Head.借方用相手事業区分IDS," + Environment.NewLine +
				"        J仕訳Head.貸方用相手事業区分IDS," + Environment.NewLine +
				"        J仕訳Head.借方用相手科目S," + Environment.NewLine +
				"        J仕訳Head.貸方用相手科目S," + Environment.NewLine +
				"        J仕訳Head.伺書連動FLG," + Environment.NewLine +
				"        J仕訳Head.確定," + Environment.NewLine +
				"        J仕訳Head.摘要1," + Environment.NewLine +
				"        J仕訳Head.摘要2," + Environment.NewLine +
				"        J仕訳Head.借方用相手補助S," + Environment.NewLine +
				"        J仕訳Head.貸方用相手補助S," + Environment.NewLine +
				"        J仕訳Head.按分," + Environment.NewLine +
				"        J仕訳Head.ImportID," + Environment.NewLine +
				"        J仕訳Head.WebOff," + Environment.NewLine +
				"        J仕訳Head.SearchNo," + Environment.NewLine +
				"        J仕訳Head.UsedSW," + Environment.NewLine +
				"        J仕訳Head.ins_UserID," + Environment.NewLine +
				"        J仕訳Head.upd_UserID," + Environment.NewLine +
				"        J仕訳Head.upd_date" + Environment.NewLine +
				"    FROM J仕訳Head" + Environment.NewLine +
				"    WHERE 集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year)" + Environment.NewLine +
				"        AND J仕訳Head.UsedSW = 1" + Environment.NewLine +
				"    ORDER BY J仕訳Head.事業区分ID" + Environment.NewLine +
				"        ,J仕訳Head.伝票日付" + Environment.NewLine +
				"        , J仕訳Head.伝票番号" + Environment.NewLine;

			// Like the other two steps, this one runs within the caller's transaction, and nothing
			// here catches failures, so an error from the DDL reaches the caller, which decides
			// whether to roll back.
			ManipulationOfDB.executeUpdateQuery(sql, con, txn);
		}
	}
}
