/*
 * Recreates a balance-sheet totalling stored procedure and makes three schema and data changes.
 * Each method takes an open SqlConnection and the SqlTransaction it runs under, and sends every
 * statement through ManipulationOfDB.executeUpdateQuery on that transaction. The procedure fills a
 * temporary table with zero rows for each eligible account, then with prior-balance sums and
 * current-range sums. It returns those rows unsummed, so one ItemID can appear several times. The
 * other methods run a list of statements in order and skip column additions whose guard column
 * already exists. Any exception is shown in an error dialog and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data.SqlClient;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Report;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        /// <summary>
        /// stored procedure：入力チェックは合計移動資金増減が未対応のため一覧が表示されない
        /// </summary>
        private static void alter_11_0_57_usp_GetCalcDataTotalBalanceSheet(SqlConnection con, SqlTransaction txn)
        {
            // The generateDDLPrefix text is joined straight before " Procedure", so it must supply
            // the leading DDL verb. In the SQL, @IsK picks the K or S tables and the KS value,
            // @Year comes from period @StartCalcID, and @StBalanceID is that year's TermType = 2
            // row. Prior sums (Money3, Money4) span @StBalanceID to @StartCalcID - 1 and drop zero
            // nets; current sums (Money2, Money5) span @StartCalcID to @EndCalcID. Example:
            // @StBalanceID = 3 and @StartCalcID = 5 cover periods 3 and 4, while @StartCalcID = 3
            // empties that BETWEEN and leaves only QKamokuCalc rows with 集計ID = 3. QKamokuCalc
            // Insider rows are kept only when @SegID <= 0 and @IsNaibuSousai = 1.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("usp_GetCalcDataTotalBalanceSheet") +
" Procedure [dbo].[usp_GetCalcDataTotalBalanceSheet]\r\n" +
"(\r\n" +
"    @SegType as tinyint,\r\n" +
"    @SegID as int,\r\n" +
"    @IsNaibuSousai as bit,\r\n" +
"    @IsK as bit,\r\n" +
"    @Hojyo as bit,\r\n" +
"    @StartCalcID as int,\r\n" +
"    @EndCalcID as int,\r\n" +
"    @SubSegIDList intValueList READONLY\r\n" +
") As\r\n" +
"set nocount on\r\n" +
"\r\n" +
"--\r\n" +
"declare @Year int\r\n" +
"select @Year = [Year] from M集計期間 where ID = @StartCalcID\r\n" +
"\r\n" +
"--\r\n" +
"declare @StBalanceID int\r\n" +
"select @StBalanceID = ID from M集計期間 where @Year = [Year] and TermType = 2\r\n" +
"\r\n" +
"----\r\n" +
"--declare @SQL as nvarchar(4000)\r\n" +
"--declare @i as int\r\n" +
"--declare @KSString as nvarchar(1)\r\n" +
"--declare @SegWhere as nvarchar(4000)\r\n" +
"--declare @IIFConditionBef as nvarchar(4000)\r\n" +
"----declare @IIFConditionObj as nvarchar(4000)\r\n" +
"--declare @CalcID as int\r\n" +
"\r\n" +
"declare @KSString as nvarchar(1)\r\n" +
"\r\n" +
"if @IsK = 1\r\n" +
"    SET @KSString = 'K'\r\n" +
"else\r\n" +
"    SET @KSString = 'S'\r\n" +
"\t\t\r\n" +
"--SET @SegWhere = ' (SELECT ID FROM M事業区分 WHERE'\r\n" +
"\r\n" +
"--   if 0 < @SegID\t\t\t\r\n" +
"--\tif @SegType = 1\r\n" +
"--\t\tSET @SegWhere = @SegWhere + ' ID = ' + CAST(@SegID as nvarchar) + ')'\r\n" +
"--\telse\r\n" +
"--\t\tBEGIN\r\n" +
"--\t\t\tif @SegType = 2\r\n" +
"--\t\t\t\tSET @SegWhere = @SegWhere + ' 会計区分ID = ' + CAST(@SegID as nvarchar) + ')'\r\n" +
"--\t\t\telse\r\n" +
"--\t\t\t\tBEGIN\r\n" +
"--\t\t\t\t\tif @SegType = 3\r\n" +
"--\t\t\t\t\t\tSET @SegWhere = @SegWhere + ' GroupID = ' + CAST(@SegID as nvarchar) + ')'\r\n" +
"--\t\t\t\t\telse\r\n" +
"--\t\t\t\t\t\tSET @SegWhere = @SegWhere + ' Seg16YearID = ' + CAST(@SegID as nvarchar) + ')'\r\n" +
"--\t\t\t\tEND\r\n" +
"--\t\tEND\r\n" +
"--else\r\n" +
"--\tSET @SegWhere = @SegWhere + ' Del = 0)'\r\n" +
"\r\n" +
"CREATE TABLE #usp_GetCalcDataTotalBalanceSheet\r\n" +
"(\r\n" +
"    --[科目ID] [nvarchar](13) null,\r\n" +
"    [ItemID] [int] null,\r\n" +
"    [補助ID] [int] null,\r\n" +
"    [科目性質ID] [int] null,\r\n" +
"    [Money2] [money] null,\r\n" +
"    [Money3] [money] null,\r\n" +
"    [Money4] [money] null,\r\n" +
"    [Money5] [money] null,\r\n" +
")\r\n" +
"\r\n" +
"if @IsK = 1\r\n" +
"    INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
"    SELECT M科目.ItemID,\r\n" +
"        0 AS 補助ID,\r\n" +
"        科目性質ID,\r\n" +
"        0 as Money2,\r\n" +
"        0 as Money3,\r\n" +
"        0 as Money4,\r\n" +
"        0 as Money5 \r\n" +
"    FROM M科目\r\n" +
"    INNER JOIN M事業区分別科目 ON M科目.ItemID = M事業区分別科目.ItemID\r\n" +
"    WHERE M科目.[Year] = @Year\r\n" +
"        AND M事業区分別科目.事業区分ID IN (select val from @SubSegIDList)\r\n" +
"        AND M事業区分別科目.UsedSW = 1\r\n" +
"        AND (総勘定 = 1\r\n" +
"        AND M科目.DspOff = 0\r\n" +
"        AND 大中小細 Between 1 And 6\r\n" +
"        AND 予算単独 = 0)\r\n" +
"else\r\n" +
"    INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
"    SELECT M科目.ItemID,\r\n" +
"        0 AS 補助ID,\r\n" +
"        科目性質ID,\r\n" +
"        0 as Money2,\r\n" +
"        0 as Money3,\r\n" +
"        0 as Money4,\r\n" +
"        0 as Money5 \r\n" +
"    FROM M科目\r\n" +
"    INNER JOIN M事業区分別科目 ON M科目.ItemID = M事業区分別科目.ItemID\r\n" +
"    WHERE (M科目.[Year] = @Year\r\n" +
"        AND M事業区分別科目.事業区分ID IN (select val from @SubSegIDList)\r\n" +
"        AND M事業区分別科目.UsedSW = 1\r\n" +
"        AND 資金収支 = 1\r\n" +
"        AND M科目.DspOff = 0\r\n" +
"        AND 大中小細 Between 1 And 6\r\n" +
"        AND 予算単独 = 0)\r\n" +
"        OR M科目.ItemID IN (SELECT ItemID FROM M科目 WHERE [Year] = @Year AND 科目ID = 'Z20')\r\n" +
"\r\n" +
"--SET @IIFConditionBef = 'S科目集計.集計ID Between 0 AND ' + CAST((@StartCalcID - 1) as nvarchar)\r\n" +
"        \r\n" +
"    If @Hojyo = 1\r\n" +
"       \r\n" +
"        BEGIN\r\n" +
"            --補助分前残\r\n" +
"            if @IsK = 1\r\n" +
"                INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
"                SELECT S科目集計.ItemID, S科目集計.HojyoID, 0, 0, sum(借方計), sum(貸方計), 0\r\n" +
"                FROM S補助集計K AS S科目集計\r\n" +
"--\t\t\t\tWHERE (集計ID = @StBalanceID AND (S科目集計.集計ID Between @StBalanceID AND @StartCalcID - 1))\r\n" +
"                WHERE (S科目集計.集計ID Between @StBalanceID AND @StartCalcID - 1)\r\n" +
"                    AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
"                GROUP BY S科目集計.ItemID, S科目集計.HojyoID\r\n" +
"                HAVING (sum(借方計) - sum(貸方計)) <> 0\r\n" +
"            else\r\n" +
"                INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
"                SELECT S科目集計.ItemID, S科目集計.HojyoID, 0, 0, sum(借方計), sum(貸方計), 0\r\n" +
"                FROM S補助集計S AS S科目集計\r\n" +
"                --WHERE (集計ID = @StBalanceID AND (S科目集計.集計ID Between @StBalanceID AND @StartCalcID - 1))\r\n" +
"                WHERE (S科目集計.集計ID Between @StBalanceID AND @StartCalcID - 1)\r\n" +
"                    AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
"                GROUP BY S科目集計.ItemID, S科目集計.HojyoID\r\n" +
"                HAVING (sum(借方計) - sum(貸方計)) <> 0\r\n" +
"\r\n" +
"        END\r\n" +
"\t\t    \r\n" +
"    --前残\r\n" +
"\r\n" +
"    If 0 < @SegID or @IsNaibuSousai = 0\r\n" +
"        INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
"        SELECT S科目集計.ItemID,\r\n" +
"            0 AS 補助ID,\r\n" +
"            0 AS 科目性質ID,\r\n" +
"            0 AS Money2,\r\n" +
"            sum(借方計) AS Money3,\r\n" +
"            sum(貸方計) AS Money4,\r\n" +
"            0 AS Money5\r\n" +
"        FROM QKamokuCalc AS S科目集計\r\n" +
"        WHERE KS = @KSString\r\n" +
"            AND (集計ID = @StBalanceID\r\n" +
"            OR (ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
"            AND (S科目集計.集計ID Between @StBalanceID AND @StartCalcID - 1)))\r\n" +
"            AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
"            AND Insider = 0\r\n" +
"        GROUP BY S科目集計.ItemID\r\n" +
"        HAVING (sum(借方計) - sum(貸方計)) <> 0\r\n" +
"    else\r\n" +
"        INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
"        SELECT S科目集計.ItemID,\r\n" +
"            0 AS 補助ID,\r\n" +
"            0 AS 科目性質ID,\r\n" +
"            0 AS Money2,\r\n" +
"            sum(借方計) AS Money3,\r\n" +
"            sum(貸方計) AS Money4,\r\n" +
"            0 AS Money5\r\n" +
"        FROM QKamokuCalc AS S科目集計\r\n" +
"        WHERE KS = @KSString\r\n" +
"            AND (集計ID = @StBalanceID\r\n" +
"            OR (ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
"            AND (S科目集計.集計ID Between @StBalanceID AND @StartCalcID - 1)))\r\n" +
"            AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
"        GROUP BY S科目集計.ItemID\r\n" +
"        HAVING (sum(借方計) - sum(貸方計)) <> 0\r\n" +
"    \r\n" +
"    If @Hojyo = 1\r\n" +
"       \r\n" +
"  --     BEGIN\r\n" +
"\t\t--\t--補助分当月\r\n" +
"\t\t--\tSET @SQL = 'INSERT INTO #usp_GetCalcDataTotalBalanceSheet'\r\n" +
"\t\t--\tSET @SQL = @SQL + ' SELECT S科目集計.科目ID,'\r\n" +
"\t\t--\tSET @SQL = @SQL + ' S科目集計.補助ID,'\r\n" +
"\t\t--\tSET @SQL = @SQL + ' 0 as 科目性質ID,'\r\n" +
"\t\t--\tSET @SQL = @SQL + ' sum(借方計) AS Money2,'\r\n" +
"\t\t--\tSET @SQL = @SQL + ' 0 AS Money3,'\r\n" +
"\t\t--\tSET @SQL = @SQL + ' 0 AS Money4,'\r\n" +
"\t\t--\tSET @SQL = @SQL + ' sum(貸方計) AS Money5'\r\n" +
"\t\t--\tSET @SQL = @SQL + ' FROM S補助集計' + @KSString + ' AS S科目集計'\r\n" +
"\t\t--\tSET @SQL = @SQL + ' WHERE LEFT(S科目集計.科目ID, 1) <> ' + '''' + CAST('C' as nvarchar) + ''''\r\n" +
"\t        \r\n" +
"\t\t--\t--SET @SQL = @SQL + ' AND ('\r\n" +
"\t\t--\t--SET @SQL = @SQL + @IIFConditionObj + ')'\r\n" +
"\r\n" +
"\t\t--\tSET @SQL = @SQL + ' AND (' + CAST(@StartCalcID as nvarchar) + ' <= 集計ID AND 集計ID <= ' + CAST(@EndCalcID as nvarchar) + ')'\r\n" +
"\t\t--\tSET @SQL = @SQL + ' AND 事業区分ID IN ' + @SegWhere\r\n" +
"\t\t--\tSET @SQL = @SQL + ' GROUP BY S科目集計.科目ID, S科目集計.補助ID'        \r\n" +
"\t\t--\tSET @SQL = @SQL + ' HAVING (0 <> sum(借方計)) OR (0 <> sum(貸方計))'\r\n" +
"\t        \r\n" +
"\t\t--\texec(@SQL)\r\n" +
"\t\t--END\r\n" +
"\r\n" +
"        BEGIN\r\n" +
"        \r\n" +
"            if (@IsK = 1)\r\n" +
"                INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
"                SELECT S科目集計.ItemID,\r\n" +
"                    S科目集計.HojyoID,\r\n" +
"                    0 AS 科目性質ID,\r\n" +
"                    sum(借方計) AS Money2,\r\n" +
"                    0 AS Money3,\r\n" +
"                    0 AS Money4,\r\n" +
"                    sum(貸方計) AS Money5\r\n" +
"                FROM S補助集計K AS S科目集計\r\n" +
"                WHERE ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
"                    AND (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID)\r\n" +
"                    AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
"                    AND Insider = 0\r\n" +
"                GROUP BY S科目集計.ItemID, S科目集計.HojyoID\r\n" +
"                --HAVING (sum(借方計) - sum(貸方計)) <> 0\r\n" +
"                HAVING (0 <> sum(借方計)) OR (0 <> sum(貸方計))\r\n" +
"            else\r\n" +
"                INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
"                SELECT S科目集計.ItemID,\r\n" +
"                    S科目集計.HojyoID,\r\n" +
"                    0 AS 科目性質ID,\r\n" +
"                    sum(借方計) AS Money2,\r\n" +
"                    0 AS Money3,\r\n" +
"                    0 AS Money4,\r\n" +
"                    sum(貸方計) AS Money5\r\n" +
"                FROM S補助集計S AS S科目集計\r\n" +
"                WHERE ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
"                    AND (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID)\r\n" +
"                    AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
"                    AND Insider = 0\r\n" +
"                GROUP BY S科目集計.ItemID, S科目集計.HojyoID\r\n" +
"                --HAVING (sum(借方計) - sum(貸方計)) <> 0\r\n" +
"                HAVING (0 <> sum(借方計)) OR (0 <> sum(貸方計))\r\n" +
"        END\r\n" +
"    \r\n" +
"    --当月\r\n" +
"\r\n" +
"    If 0 < @SegID OR @IsNaibuSousai = 0\r\n" +
"        INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
"        SELECT S科目集計.ItemID,\r\n" +
"            0 AS 補助ID,\r\n" +
"            0 as 科目性質ID,\r\n" +
"            sum(借方計) AS Money2,\r\n" +
"            0 AS Money3,\r\n" +
"            0 AS Money4,\r\n" +
"            sum(貸方計) AS Money5\r\n" +
"        FROM QKamokuCalc AS S科目集計\r\n" +
"        WHERE KS = @KSString\r\n" +
"            AND ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
"            AND (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID)\r\n" +
"            AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
"            AND Insider = 0\r\n" +
"        GROUP BY S科目集計.ItemID\r\n" +
"        HAVING (0 <> sum(借方計)) OR (0 <> sum(貸方計))\r\n" +
"    else\r\n" +
"        INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
"        SELECT S科目集計.ItemID,\r\n" +
"            0 AS 補助ID,\r\n" +
"            0 as 科目性質ID,\r\n" +
"            sum(借方計) AS Money2,\r\n" +
"            0 AS Money3,\r\n" +
"            0 AS Money4,\r\n" +
"            sum(貸方計) AS Money5\r\n" +
"        FROM QKamokuCalc AS S科目集計\r\n" +
"        WHERE KS = @KSString\r\n" +
"            AND ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
"            AND (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID)\r\n" +
"            AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
"        GROUP BY S科目集計.ItemID\r\n" +
"        HAVING (0 <> sum(借方計)) OR (0 <> sum(貸方計))\r\n" +
"\r\n" +
"    --当月発生集計ここまで\r\n" +
"     \r\n" +
"    SELECT * FROM #usp_GetCalcDataTotalBalanceSheet\r\n", con, txn);
        }

        /// <summary>
        /// M法人設定 押印の追加
        /// </summary>
        private static void alter_11_0_58_M法人設定(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            // A failure in the column check or in either ALTER lands in the catch below, and the
            // statements after the failing one are not run.
            try
            {
                // 押印の追加
                if (!existsColumn("M法人設定", "Stamp09"))
                {
                    // Only Stamp09 is checked. When it exists, Stamp10 is taken as present too;
                    // when it is missing, both are added. A table that holds Stamp10 without
                    // Stamp09 therefore makes the second ALTER fail as a duplicate column.
                    query.Add("ALTER TABLE M法人設定 ADD Stamp09 nvarchar(8) NULL");
                    query.Add("ALTER TABLE M法人設定 ADD Stamp10 nvarchar(8) NULL");
                }

                // Each statement is sent as its own call on the caller's transaction, in list
                // order. When the column already exists the list is empty and nothing is sent.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception ex)
            {
                // The error is shown with the method name and swallowed. Nothing is rethrown and
                // no rollback happens here, so whatever already ran stays in the transaction for
                // the caller to commit or undo.
                MessageDialog.ShowError(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// M取引先の組合せ表示順を入力時の順番で検索できるように変更してほしい
        /// </summary>
        private static void alter_11_0_59_M取引先(SqlConnection con, SqlTransaction txn)
        {
            List<string> query = new List<string>();

            try
            {
                // Seq guards both statements, so once the column exists the copy from CD is never
                // repeated, and later changes to Seq survive a rerun.
                if (!existsColumn("M取引先", "Seq"))
                {
                    // The column is added as nullable, so the ALTER succeeds on a table that
                    // already has rows; those rows hold NULL until the next statement fills them.
                    query.Add("ALTER TABLE M取引先 ADD Seq int NULL");
                    // This runs as a separate call after the ALTER because SQL Server compiles a
                    // batch before running it, so a column added in the same batch could not be
                    // referenced yet. Every existing row's Seq starts equal to its CD; for
                    // example, a row with CD 12 gets Seq 12.
                    query.Add("UPDATE M取引先 SET Seq = CD");
                }

                // Same loop as the stamp change: statements run in order on the caller's
                // transaction, and nothing is sent when the column was already present.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }
            catch (Exception ex)
            {
                // The failure is only reported. If the ALTER succeeded and the UPDATE failed, Seq
                // stays NULL in every existing row unless the caller rolls back.
                MessageDialog.ShowError(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// 【製品改良：内部案件】M消費税.適格請求書利用のデータ更新が環境別サービスにないので対応する
        /// </summary>
        private static void update_11_0_60_M消費税(SqlConnection con, SqlTransaction txn)
        {
            // The list is built inside the try, so any failure, including one in the updates, ends
            // up in the dialog below.
            try
            {
                List<string> query = new List<string>();

                // Each ID is updated only while IsInvoice is 0, so rows already set are untouched
                // and a rerun affects no rows. An absent ID, or a row whose IsInvoice is NULL,
                // matches nothing and raises no error, since NULL = 0 is not true in SQL.
                query.Add("UPDATE M消費税 SET IsInvoice = 1 WHERE ID = 51 AND IsInvoice = 0");
                query.Add("UPDATE M消費税 SET IsInvoice = 1 WHERE ID = 52 AND IsInvoice = 0");
                query.Add("UPDATE M消費税 SET IsInvoice = 1 WHERE ID = 91 AND IsInvoice = 0");
                query.Add("UPDATE M消費税 SET IsInvoice = 1 WHERE ID = 92 AND IsInvoice = 0");
                query.Add("UPDATE M消費税 SET IsInvoice = 1 WHERE ID = 191 AND IsInvoice = 0");
                query.Add("UPDATE M消費税 SET IsInvoice = 1 WHERE ID = 192 AND IsInvoice = 0");
                query.Add("UPDATE M消費税 SET IsInvoice = 1 WHERE ID = 291 AND IsInvoice = 0");
                query.Add("UPDATE M消費税 SET IsInvoice = 1 WHERE ID = 292 AND IsInvoice = 0");

                // Statements run one by one in list order. One that fails skips the rest, while
                // the ones already run remain in the transaction.
                for (int i = 0; i < query.Count; i++)
                {
                    ManipulationOfDB.executeUpdateQuery(query[i], con, txn);
                }
            }

            catch (Exception ex)
            {
                // Reported and swallowed like the schema changes, so the caller cannot tell from
                // this method whether all eight updates ran.
                MessageDialog.ShowError(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message);
            }
        }
    }
}
