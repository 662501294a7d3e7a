/*
 * Installs three stored procedures that return the display-enabled accounts of one year whose code
 * begins with any character in a table-valued list. Each method sends one DDL statement through
 * ManipulationOfDB.executeUpdateQuery on the caller's connection and transaction, so each
 * statement commits or rolls back with the rest of that transaction. The DDL verb comes from
 * generateDDLPrefix and is placed in front of the PROCEDURE text. The three procedures have the
 * same body and differ only in the M事業区分 column that supplies SegID in their second branch. The
 * strValueList table type must already exist before any of these statements run.
 */
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// 環境更新用クラス
    /// </summary>
    static partial class UpdateEnvironment
    {
        /// <summary>
        /// usp_KamokuInputSelectByKamokuFirstChar_Group 作成処理
        /// </summary>
        /// <param name="con">クエリ実行用コネクション</param>
        /// <param name="txn">クエリ実行用トランザクション</param>
        private static void create_11_0_32_usp_KamokuInputSelectByKamokuFirstChar_Group(SqlConnection con, SqlTransaction txn)
        {
            var query = string.Empty;

            // The first branch returns each account used (UsedSW = 1) in at least one segment as a
            // single row with SegID 0, because DISTINCT merges repeats. The second branch returns
            // only accounts with 科目性質ID = 2, one row per GroupID and account pair. For example, an
            // account used in two segments that both belong to group 3 gives one row with SegID 3,
            // while segments in groups 3 and 4 give two rows. UNION also removes exact duplicate
            // rows. An empty @valList makes every IN test false, so no rows are returned. A list
            // holding '1' and '5' matches codes such as '1100' or '5200'. When DrCFItemID or
            // CrCFItemID is NULL and 資金収支 = 1, the row reports the account's own ItemID in that
            // column, so callers receive a value there. Rows are sorted by 入力ID.
            ManipulationOfDB.executeUpdateQuery(
                 generateDDLPrefix("usp_KamokuInputSelectByKamokuFirstChar_Group") + @" PROCEDURE [dbo].[usp_KamokuInputSelectByKamokuFirstChar_Group]
    @Year smallint
    , @valList strValueList READONLY
AS
SET NOCOUNT ON;

SELECT 0 AS SegID,
    tmp.ItemID,
    資負正収支,
    M科目.科目ID, 
    入力ID,
    大中小細,
    名称,
    略称,
    科目表示用,
    CalcUpItemID,
    資金,
    総勘定,
    資金収支,
    科目性質ID,
    借一括, 
    借簡易, 
    借個別,
    貸一括, 
    貸簡易, 
    貸個別,
    補助FLG,
    --借方発生_PL科目,
    CASE WHEN DrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE DrCFItemID 
    END AS DrCFItemID,
    --貸方発生_PL科目,
    CASE WHEN CrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE CrCFItemID 
    END AS CrCFItemID
FROM 
(
    select distinct ItemID
    from M事業区分別科目
    where ItemID in (select ItemID from M科目 where [Year] = @Year)
    and UsedSW = 1
) as tmp
INNER JOIN M科目 on M科目.ItemID = tmp.ItemID
WHERE DspOff = 0
    AND SUBSTRING(M科目.科目ID, 1, 1) IN (SELECT val FROM @valList)
    AND [Year] = @Year
UNION
--SELECT M事業区分別科目.事業区分ID as SegID,
SELECT GroupID as SegID,
    M科目.ItemID,
    資負正収支,
    M科目.科目ID, 
    入力ID,
    大中小細,
    名称,
    略称,
    科目表示用,
    CalcUpItemID,
    資金,
    総勘定,
    資金収支,
    科目性質ID,
    借一括, 
    借簡易, 
    借個別,
    貸一括, 
    貸簡易, 
    貸個別,
    補助FLG,
    --借方発生_PL科目,
    CASE WHEN DrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE DrCFItemID 
    END AS DrCFItemID,
    --貸方発生_PL科目,
    CASE WHEN CrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE CrCFItemID 
    END AS CrCFItemID
--FROM M科目
--INNER JOIN M事業区分別科目 on M科目.ItemID = M事業区分別科目.ItemID
--WHERE DspOff = 0
--	AND SUBSTRING(M科目.科目ID, 1, 1) IN (SELECT val FROM @valList)
--	AND [Year] = @Year
--	AND M事業区分別科目.UsedSW = 1

FROM
(
    SELECT M事業区分.GroupID
        , M科目.ItemID
    FROM M科目
    INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID
    INNER JOIN M事業区分 ON	M事業区分.ID = M事業区分別科目.事業区分ID
    WHERE 科目性質ID = 2
        AND DspOff = 0
        AND SUBSTRING(M科目.科目ID, 1, 1) IN (SELECT val FROM @valList)
        AND [Year] = @Year
        AND M事業区分別科目.UsedSW = 1
    GROUP BY M事業区分.GroupID
        , M科目.ItemID
) AS query
INNER JOIN M科目 ON M科目.ItemID = query.ItemID
ORDER BY 入力ID
"
                , con, txn);
        }

        /// <summary>
        /// usp_KamokuInputSelectByKamokuFirstChar_Seg 作成処理
        /// </summary>
        /// <param name="con">クエリ実行用コネクション</param>
        /// <param name="txn">クエリ実行用トランザクション</param>
        private static void create_11_0_32_usp_KamokuInputSelectByKamokuFirstChar_Seg(SqlConnection con, SqlTransaction txn)
        {
            var query = string.Empty;

            // The body matches the group procedure, except that SegID in the second branch is
            // M事業区分.会計区分ID. An account with 科目性質ID = 2 used in several segments of the same 会計区分ID
            // therefore appears once for that ID. The SegID 0 rows, the first-character filter and
            // the DrCFItemID and CrCFItemID fallbacks behave the same way.
            ManipulationOfDB.executeUpdateQuery(
                 generateDDLPrefix("usp_KamokuInputSelectByKamokuFirstChar_Seg") + @" PROCEDURE [dbo].[usp_KamokuInputSelectByKamokuFirstChar_Seg]
    @Year smallint
    , @valList strValueList READONLY
AS
SET NOCOUNT ON;

SELECT 0 AS SegID,
    tmp.ItemID,
    資負正収支,
    M科目.科目ID, 
    入力ID,
    大中小細,
    名称,
    略称,
    科目表示用,
    CalcUpItemID,
    資金,
    総勘定,
    資金収支,
    科目性質ID,
    借一括, 
    借簡易, 
    借個別,
    貸一括, 
    貸簡易, 
    貸個別,
    補助FLG,
    --借方発生_PL科目,
    CASE WHEN DrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE DrCFItemID 
    END AS DrCFItemID,
    --貸方発生_PL科目,
    CASE WHEN CrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE CrCFItemID 
    END AS CrCFItemID
FROM 
(
    select distinct ItemID
    from M事業区分別科目
    where ItemID in (select ItemID from M科目 where [Year] = @Year)
        and UsedSW = 1
) as tmp
INNER JOIN M科目 on M科目.ItemID = tmp.ItemID
WHERE DspOff = 0
    AND SUBSTRING(M科目.科目ID, 1, 1) IN (SELECT val FROM @valList)
    AND [Year] = @Year
UNION
--SELECT M事業区分別科目.事業区分ID as SegID,
SELECT 会計区分ID as SegID,
    M科目.ItemID,
    資負正収支,
    M科目.科目ID, 
    入力ID,
    大中小細,
    名称,
    略称,
    科目表示用,
    CalcUpItemID,
    資金,
    総勘定,
    資金収支,
    科目性質ID,
    借一括, 
    借簡易, 
    借個別,
    貸一括, 
    貸簡易, 
    貸個別,
    補助FLG,
    --借方発生_PL科目,
    CASE WHEN DrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE DrCFItemID 
    END AS DrCFItemID,
    --貸方発生_PL科目,
    CASE WHEN CrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE CrCFItemID 
    END AS CrCFItemID
--FROM M科目
--INNER JOIN M事業区分別科目 on M科目.ItemID = M事業区分別科目.ItemID
--WHERE DspOff = 0
--	AND SUBSTRING(M科目.科目ID, 1, 1) IN (SELECT val FROM @valList)
--	AND [Year] = @Year
--	AND M事業区分別科目.UsedSW = 1

FROM
(
    SELECT M事業区分.会計区分ID
        , M科目.ItemID
    FROM M科目
    INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID
    INNER JOIN M事業区分 ON	M事業区分.ID = M事業区分別科目.事業区分ID
    WHERE 科目性質ID = 2
        AND DspOff = 0
        AND SUBSTRING(M科目.科目ID, 1, 1) IN (SELECT val FROM @valList)
        AND [Year] = @Year
        AND M事業区分別科目.UsedSW = 1
    GROUP BY M事業区分.会計区分ID
        , M科目.ItemID
) AS query
INNER JOIN M科目 ON M科目.ItemID = query.ItemID
ORDER BY 入力ID
"
                , con, txn);
        }

        /// <summary>
        /// usp_KamokuInputSelectByKamokuFirstChar_Seg16Year 作成処理
        /// </summary>
        /// <param name="con">クエリ実行用コネクション</param>
        /// <param name="txn">クエリ実行用トランザクション</param>
        private static void create_11_0_32_usp_KamokuInputSelectByKamokuFirstChar_Seg16Year(SqlConnection con, SqlTransaction txn)
        {
            var query = string.Empty;

            // The body matches the other two procedures, except that SegID in the second branch is
            // M事業区分.Seg16YearID. Grouping on Seg16YearID and ItemID gives one row for each
            // distinct pair among used segments. The UNION with the SegID 0 branch still removes
            // rows that are exact duplicates.
            ManipulationOfDB.executeUpdateQuery(
                 generateDDLPrefix("usp_KamokuInputSelectByKamokuFirstChar_Seg16Year") + @" PROCEDURE [dbo].[usp_KamokuInputSelectByKamokuFirstChar_Seg16Year]
    @Year smallint
    , @valList strValueList READONLY
AS
SET NOCOUNT ON;

SELECT 0 AS SegID,
    tmp.ItemID,
    資負正収支,
    M科目.科目ID, 
    入力ID,
    大中小細,
    名称,
    略称,
    科目表示用,
    CalcUpItemID,
    資金,
    総勘定,
    資金収支,
    科目性質ID,
    借一括, 
    借簡易, 
    借個別,
    貸一括, 
    貸簡易, 
    貸個別,
    補助FLG,
    --借方発生_PL科目,
    CASE WHEN DrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE DrCFItemID 
    END AS DrCFItemID,
    --貸方発生_PL科目,
    CASE WHEN CrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE CrCFItemID 
    END AS CrCFItemID
FROM 
(
    select distinct ItemID
    from M事業区分別科目
    where ItemID in (select ItemID from M科目 where [Year] = @Year)
        and UsedSW = 1
) as tmp
INNER JOIN M科目 on M科目.ItemID = tmp.ItemID
WHERE DspOff = 0
    AND SUBSTRING(M科目.科目ID, 1, 1) IN (SELECT val FROM @valList)
    AND [Year] = @Year
UNION
--SELECT M事業区分別科目.事業区分ID as SegID,
SELECT Seg16YearID as SegID,
    M科目.ItemID,
    資負正収支,
    M科目.科目ID, 
    入力ID,
    大中小細,
    名称,
    略称,
    科目表示用,
    CalcUpItemID,
    資金,
    総勘定,
    資金収支,
    科目性質ID,
    借一括, 
    借簡易, 
    借個別,
    貸一括, 
    貸簡易, 
    貸個別,
    補助FLG,
    --借方発生_PL科目,
    CASE WHEN DrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE DrCFItemID 
    END AS DrCFItemID,
    --貸方発生_PL科目,
    CASE WHEN CrCFItemID IS NULL AND 資金収支 = 1 
        THEN M科目.ItemID
        ELSE CrCFItemID 
    END AS CrCFItemID
--FROM M科目
--INNER JOIN M事業区分別科目 on M科目.ItemID = M事業区分別科目.ItemID
--WHERE DspOff = 0
--	AND SUBSTRING(M科目.科目ID, 1, 1) IN (SELECT val FROM @valList)
--	AND [Year] = @Year
--	AND M事業区分別科目.UsedSW = 1

FROM
(
    SELECT M事業区分.Seg16YearID
        , M科目.ItemID
    FROM M科目
    INNER JOIN M事業区分別科目 ON M事業区分別科目.ItemID = M科目.ItemID
    INNER JOIN M事業区分 ON	M事業区分.ID = M事業区分別科目.事業区分ID
    WHERE 科目性質ID = 2
        AND DspOff = 0
        AND SUBSTRING(M科目.科目ID, 1, 1) IN (SELECT val FROM @valList)
        AND [Year] = @Year
        AND M事業区分別科目.UsedSW = 1
    GROUP BY M事業区分.Seg16YearID
        , M科目.ItemID
) AS query
INNER JOIN M科目 ON M科目.ItemID = query.ItemID
ORDER BY 入力ID
"
                , con, txn);
        }
    }

}
