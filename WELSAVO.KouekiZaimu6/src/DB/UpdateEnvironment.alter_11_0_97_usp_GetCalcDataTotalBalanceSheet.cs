/*
 * Redefines a stored procedure that gathers balance-sheet amounts into a temporary table and
 * returns that table. The method sends one DDL batch through executeUpdateQuery, using the
 * connection and transaction it is given. Inside the procedure, @StartCalcID gives the year, and
 * the year gives the TermType 2 period used as the opening period. Zero-amount rows are then
 * seeded for each eligible account. Opening balances (Money3 debit, Money4 credit) and period
 * movements (Money2 debit, Money5 credit) follow for accounts and, when @Hojyo is 1, for
 * subsidiary ledgers. @IsK chooses the K or S tables and account flags throughout.
 */
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        private static void alter_11_0_97_usp_GetCalcDataTotalBalanceSheet(SqlConnection con, SqlTransaction txn)
        {
            // In the account steps, rows flagged Insider = 1 are left out unless @SegID is 0 or
            // less and @IsNaibuSousai is 1, in which case they are added back reversed. For
            // opening amounts they are swapped: ordinary debit 500 and credit 200, plus insider
            // debit 50, give Money3 500 and Money4 250. For movements they are swapped and
            // negated: ordinary 300/100 plus insider 40/10 give Money2 290 and Money5 60. Each
            // branch applies its HAVING filter before the outer sum, so a merged row can still net
            // to zero. The final rows are not merged, so one ItemID appears once per step that
            // produced it.
            ManipulationOfDB.executeUpdateQuery(
                generateDDLPrefix("usp_GetCalcDataTotalBalanceSheet") +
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
                "   --     INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
                "   --     SELECT S科目集計.ItemID,\r\n" +
                "   --         0 AS 補助ID,\r\n" +
                "   --         0 AS 科目性質ID,\r\n" +
                "   --         0 AS Money2,\r\n" +
                "   --         sum(借方計) AS Money3,\r\n" +
                "   --         sum(貸方計) AS Money4,\r\n" +
                "   --         0 AS Money5\r\n" +
                "   --     FROM QKamokuCalc AS S科目集計\r\n" +
                "   --     WHERE KS = @KSString\r\n" +
                "   --         AND (集計ID = @StBalanceID\r\n" +
                "   --         --OR (ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
                "\t\t\t--OR (ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3 AND 内部取引 = 0)\r\n" +
                "   --         AND (S科目集計.集計ID Between @StBalanceID AND @StartCalcID - 1)))\r\n" +
                "   --         AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                "   --     GROUP BY S科目集計.ItemID\r\n" +
                "   --     HAVING (sum(借方計) - sum(貸方計)) <> 0\r\n" +
                "\r\n" +
                "        INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
                "\r\n" +
                "\t\tSELECT t.ItemID\r\n" +
                "\t\t\t, 0 AS 補助ID\r\n" +
                "\t\t\t, 0 AS 科目性質ID\r\n" +
                "\t\t\t, 0 AS Money2\r\n" +
                "\t\t\t, sum(Money3) AS Money3\r\n" +
                "\t\t\t, sum(Money4) AS Money4\r\n" +
                "\t\t\t, 0 AS Money5\r\n" +
                "\t\tFROM\r\n" +
                "\t\t(\r\n" +
                "\t\t\tSELECT S科目集計.ItemID,\r\n" +
                "\t\t\t\tsum(借方計) AS Money3,\r\n" +
                "\t\t\t\tsum(貸方計) AS Money4\r\n" +
                "\t\t\tFROM QKamokuCalc AS S科目集計\r\n" +
                "\t\t\tWHERE KS = @KSString\r\n" +
                "\t\t\t\tAND (集計ID = @StBalanceID\r\n" +
                "\t\t\t\tOR (ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
                "\t\t\t\tAND (S科目集計.集計ID Between @StBalanceID AND @StartCalcID - 1)))\r\n" +
                "\t\t\t\tAND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                "\t\t\t\tAND Insider = 0\r\n" +
                "\t\t\tGROUP BY S科目集計.ItemID\r\n" +
                "\t\t\tHAVING (sum(借方計) - sum(貸方計)) <> 0\r\n" +
                "\t\t\tUNION ALL\r\n" +
                "\t\t\tSELECT S科目集計.ItemID,\r\n" +
                "\t\t\t\tsum(貸方計) AS Money3,\r\n" +
                "\t\t\t\tsum(借方計) AS Money4\r\n" +
                "\t\t\tFROM QKamokuCalc AS S科目集計\r\n" +
                "\t\t\tWHERE KS = @KSString\r\n" +
                "\t\t\t\tAND (集計ID = @StBalanceID\r\n" +
                "\t\t\t\tOR (ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
                "\t\t\t\tAND (S科目集計.集計ID Between @StBalanceID AND @StartCalcID - 1)))\r\n" +
                "\t\t\t\tAND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                "\t\t\t\tAND Insider = 1\r\n" +
                "\t\t\tGROUP BY S科目集計.ItemID\r\n" +
                "\t\t\tHAVING (sum(借方計) - sum(貸方計)) <> 0\r\n" +
                "\t\t) t\r\n" +
                "\t\tGROUP BY t.ItemID\r\n" +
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
                "--        INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
                "--        SELECT S科目集計.ItemID,\r\n" +
                "--            0 AS 補助ID,\r\n" +
                "--            0 as 科目性質ID,\r\n" +
                "--            sum(借方計) AS Money2,\r\n" +
                "--            0 AS Money3,\r\n" +
                "--            0 AS Money4,\r\n" +
                "--            sum(貸方計) AS Money5\r\n" +
                "--        FROM QKamokuCalc AS S科目集計\r\n" +
                "--        WHERE KS = @KSString\r\n" +
                "----            AND ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
                "--\t\t\tAND ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3 AND 内部取引 = 0)\r\n" +
                "--            AND (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID)\r\n" +
                "--            AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                "--        GROUP BY S科目集計.ItemID\r\n" +
                "--        HAVING (0 <> sum(借方計)) OR (0 <> sum(貸方計))\r\n" +
                "\r\n" +
                "        INSERT INTO #usp_GetCalcDataTotalBalanceSheet (ItemID, 補助ID, 科目性質ID, Money2, Money3, Money4, Money5)\r\n" +
                "        SELECT t.ItemID,\r\n" +
                "               0 AS 補助ID,\r\n" +
                "               0 AS 科目性質ID,\r\n" +
                "               sum(t.Money2) AS Money2,\r\n" +
                "               0 AS Money3,\r\n" +
                "               0 AS Money4,\r\n" +
                "               sum(t.Money5) AS Money5\r\n" +
                "        FROM\r\n" +
                "        (\r\n" +
                "            SELECT S科目集計.ItemID,\r\n" +
                "                --0 AS 補助ID,\r\n" +
                "                --0 as 科目性質ID,\r\n" +
                "                sum(借方計) AS Money2,\r\n" +
                "                0 AS Money3,\r\n" +
                "                0 AS Money4,\r\n" +
                "                sum(貸方計) AS Money5\r\n" +
                "            FROM QKamokuCalc AS S科目集計\r\n" +
                "            WHERE KS = @KSString\r\n" +
                "                AND ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
                "                AND (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID)\r\n" +
                "                AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                "                AND Insider = 0\r\n" +
                "            GROUP BY S科目集計.ItemID\r\n" +
                "            HAVING (0 <> sum(借方計)) OR (0 <> sum(貸方計))\r\n" +
                "            UNION ALL\r\n" +
                "            SELECT S科目集計.ItemID,\r\n" +
                "                --0 AS 補助ID,\r\n" +
                "                --0 as 科目性質ID,\r\n" +
                "                sum(貸方計 * -1) AS Money2,\r\n" +
                "                0 AS Money3,\r\n" +
                "                0 AS Money4,\r\n" +
                "                sum(借方計 * -1) AS Money5\r\n" +
                "            FROM QKamokuCalc AS S科目集計\r\n" +
                "            WHERE KS = @KSString\r\n" +
                "                AND ItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 資負正収支 <> 3)\r\n" +
                "                AND (@StartCalcID <= 集計ID AND 集計ID <= @EndCalcID)\r\n" +
                "                AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                "                AND Insider = 1\r\n" +
                "            GROUP BY S科目集計.ItemID\r\n" +
                "            HAVING (0 <> sum(借方計)) OR (0 <> sum(貸方計))\r\n" +
                "        ) t\r\n" +
                "        GROUP BY t.ItemID\r\n" +
                "\r\n" +
                "    --当月発生集計ここまで\r\n" +
                "     \r\n" +
                "    SELECT * FROM #usp_GetCalcDataTotalBalanceSheet\r\n",
                con, txn);
        }
    }
}
