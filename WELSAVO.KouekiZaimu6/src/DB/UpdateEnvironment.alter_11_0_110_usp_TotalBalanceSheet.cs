/*
 * Redefines the SQL Server stored procedure usp_TotalBalanceSheet, which builds the rows of the
 * total balance sheet report. One method sends the whole procedure text through
 * ManipulationOfDB.executeUpdateQuery, using the caller's connection and transaction. The
 * procedure runs usp_Addup for the year of @StartCalcID and loads per-item amounts from
 * usp_GetCalcDataTotalBalanceSheet into #Work. It sums those amounts into #WorkPrint, drops rows
 * it does not print, and fills #Print one hierarchy level (大中小細 1 to 6) at a time, so each level
 * can read its parent's sort keys. It then indents names by level and returns #Print; with
 * @IsDebug = 1 it also copies #WorkPrint and #Print into WorkTotalBalanceSheet.
 */
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    static partial class UpdateEnvironment
    {
        /// <summary>
        /// Sends a single DDL batch that replaces the procedure body. It creates no command of its
        /// own: con and txn go straight to executeUpdateQuery, so the new definition commits or
        /// rolls back together with the other upgrade steps that share that transaction. The text
        /// starts with whatever generateDDLPrefix returns for "usp_TotalBalanceSheet", followed by
        /// " Procedure [dbo].[usp_TotalBalanceSheet]". Every fragment ends in "\r\n", so the SQL
        /// text keeps its line layout. Renaming a column here also means changing
        /// WorkTotalBalanceSheet and the report readers of #Print.
        /// </summary>
        private static void alter_11_0_110_usp_TotalBalanceSheet(SqlConnection con, SqlTransaction txn)
        {
            // Money1 and Money6 are closing balances for the two balance sides set by 正残区分. For
            // example, with Money2=100, Money3=30, Money4=20 and Money5=10, a 正残区分 = 1 row gives
            // Money1 = 100+30-20-10 = 100, while any other row gives Money6 = 20+10-100-30 = -100.
            // Steps ② to ⑥ left-join #Print on CalcUpItemID, so the levels must be inserted in
            // order; a missing parent leaves the inherited Sort columns null. Indentation is
            // (level-1)*2 spaces, plus one more when 補助ID is not 0: a level-3 subsidiary row gets
            // 5 spaces.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("usp_TotalBalanceSheet") + 
            " Procedure [dbo].[usp_TotalBalanceSheet]" +
            "(\r\n" +
            "    @SegType as tinyint,\r\n" +
            "    @SegID as int,\r\n" +
            "    @IsK as bit,\r\n" +
            "    @IsNaibuSousai as bit,\r\n" +
            "    @PrintKamoku as tinyint,\r\n" +
            "    @Hojyo as bit,\r\n" +
            "    @StartCalcID as int,\r\n" +
            "    @EndCalcID as int,\r\n" +
            "    @SubSegIDList intValueList READONLY,\r\n" +
            "    @IsDebug as bit\r\n" +
            ") As\r\n" +
            "    set nocount on\r\n" +
            "\r\n" +
            "    --\r\n" +
            "    if (@IsDebug = 1)\r\n" +
            "        DELETE FROM WorkTotalBalanceSheet\r\n" +
            "\r\n" +
            "    --\r\n" +
            "    declare @Year smallint\r\n" +
            "    select @Year = [Year] from M集計期間 where [ID] = @StartCalcID\r\n" +
            "\r\n" +
            "    --集計\r\n" +
            "    exec dbo.usp_Addup '', @Year\r\n" +
            "\r\n" +
            "    --declare @SQL as nvarchar(4000)\r\n" +
            "\r\n" +
            "    CREATE TABLE #Work\r\n" +
            "    (\r\n" +
            "        [ItemID] [int] null,\r\n" +
            "        [補助ID] [int] null,\r\n" +
            "        [科目性質ID] [int] null,\r\n" +
            "        [Money2] [money] null,\r\n" +
            "        [Money3] [money] null,\r\n" +
            "        [Money4] [money] null,\r\n" +
            "        [Money5] [money] null,\r\n" +
            "    )\r\n" +
            "    \r\n" +
            "    INSERT INTO #Work ([ItemID], [補助ID], [科目性質ID], [Money2], [Money3], [Money4], [Money5])\r\n" +
            "        exec usp_GetCalcDataTotalBalanceSheet @SegType, \r\n" +
            "                                            @SegID, \r\n" +
            "                                            @IsNaibuSousai, \r\n" +
            "                                            @IsK, \r\n" +
            "                                            @Hojyo, \r\n" +
            "                                            @StartCalcID,\r\n" +
            "                                            @EndCalcID,\r\n" +
            "                                            @SubSegIDList\r\n" +
            "\r\n" +
            "    CREATE TABLE #WorkPrint\r\n" +
            "    (\r\n" +
            "        [RowID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
            "        [Group1] [nvarchar](13) null,\r\n" +
            "        [Sort] [int] null,\r\n" +
            "        [Sort2] [nvarchar](13) null,\r\n" +
            "        [ItemID] [int] null,\r\n" +
            "        [科目ID] [nvarchar](13) null,\r\n" +
            "        [補助ID] [int] null,\r\n" +
            "        [科目性質ID] [tinyint] null,\r\n" +
            "        [資負正収支] [tinyint] null,\r\n" +
            "        [大中小細] [tinyint] null,\r\n" +
            "        [色] [int] null,\r\n" +
            "        [科目名] [nvarchar](50) null,\r\n" +
            "        [科目名1] [nvarchar](50) null,\r\n" +
            "        [科目名2] [nvarchar](50) null,\r\n" +
            "        [科目名3] [nvarchar](50) null,\r\n" +
            "        [科目名4] [nvarchar](50) null,\r\n" +
            "        [科目名5] [nvarchar](50) null,\r\n" +
            "        [科目名6] [nvarchar](50) null,\r\n" +
            "        [科目名7] [nvarchar](50) null,\r\n" +
            "        [科目名8] [nvarchar](50) null,\r\n" +
            "        [科目名9] [nvarchar](50) null,\r\n" +
            "        [科目名10] [nvarchar](50) null,\r\n" +
            "        [Money1] [money] null,\r\n" +
            "        [Money2] [money] null,\r\n" +
            "        [Money3] [money] null,\r\n" +
            "        [Money4] [money] null,\r\n" +
            "        [Money5] [money] null,\r\n" +
            "        [Money6] [money] null,\r\n" +
            "        [MoneySum1] [money] null,\r\n" +
            "        [MoneySum2] [money] null,\r\n" +
            "        [MoneySum3] [money] null,\r\n" +
            "        [MoneySum4] [money] null,\r\n" +
            "        [MoneySum5] [money] null,\r\n" +
            "        [MoneySum6] [money] null,\r\n" +
            "    PRIMARY KEY CLUSTERED \r\n" +
            "    (\r\n" +
            "        [RowID] ASC\r\n" +
            "    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
            "    ) ON [PRIMARY]\r\n" +
            "\r\n" +
            "    --印刷用ファイルへ複写(g_tmp→g_tmpPrint)\r\n" +
            "\r\n" +
            "    If @Hojyo = 1\r\n" +
            "        --INSERT INTO #WorkPrint (Group1, ItemID, 科目ID, 補助ID, 科目性質ID, 資負正収支, 大中小細, 色, 科目名2, 科目名3, 科目名4, 科目名5, 科目名6, 科目名7, Money1, Money2, Money3, Money4, Money5, Money6)\r\n" +
            "        --SELECT Distinct Left(M科目.科目ID, 3) AS Group1\r\n" +
            "        --\t--, Null AS Sort\r\n" +
            "        --\t--, Null AS Sort2\r\n" +
            "        --\t, Ti.ItemID\r\n" +
            "        --\t, M科目.科目ID\r\n" +
            "        --\t, Ti.補助ID\r\n" +
            "        --\t, CASE WHEN  NOT M補助.略称 IS NULL THEN 2 ELSE M科目.科目性質ID END AS 科目性質ID\r\n" +
            "        --\t, M科目.資負正収支\r\n" +
            "        --\t, M科目.大中小細\r\n" +
            "        --\t, CASE WHEN M科目.大中小細 = 1 THEN 1 ELSE 0 END AS 色\r\n" +
            "        --\t--, NULL AS 科目名\r\n" +
            "        --\t--, NULL AS 科目名1\r\n" +
            "        --\t, CASE WHEN M科目.大中小細 = 1 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名2\r\n" +
            "        --\t, CASE WHEN M科目.大中小細 = 2 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名3\r\n" +
            "        --\t, CASE WHEN M科目.大中小細 = 3 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名4\r\n" +
            "        --\t, CASE WHEN M科目.大中小細 = 4 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名5\r\n" +
            "        --\t, CASE WHEN M科目.大中小細 = 5 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名6\r\n" +
            "        --\t, CASE WHEN M科目.大中小細 = 6 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名7\r\n" +
            "        --\t--, '' AS 科目名8\r\n" +
            "        --\t--, '' AS 科目名9\r\n" +
            "        --\t--, '' AS 科目名10\r\n" +
            "        --\t, Sum(CASE WHEN M科目.正残区分 = 1 THEN Ti.Money2 + Ti.Money3 - Ti.Money4 - Ti.Money5 ELSE 0 END) AS Money1\r\n" +
            "        --\t, Sum(Ti.Money2) AS Money2\r\n" +
            "        --\t, Sum(CASE WHEN M科目.正残区分 = 1 THEN Ti.Money3 - Ti.Money4 ELSE 0 END) AS Money3\r\n" +
            "        --\t, Sum(CASE WHEN M科目.正残区分 = 1 THEN 0 ELSE Ti.Money4 - Ti.Money3 END) AS Money4\r\n" +
            "        --\t, Sum(Ti.Money5) AS Money5\r\n" +
            "        --\t, Sum(CASE WHEN M科目.正残区分 = 1 THEN 0 ELSE Ti.Money4 + Ti.Money5 - Ti.Money2 - Ti.Money3 END) AS Money6\r\n" +
            "        --\t--, NULL\r\n" +
            "        --\t--, NULL\r\n" +
            "        --\t--, NULL\r\n" +
            "        --\t--, NULL\r\n" +
            "        --\t--, NULL\r\n" +
            "        --\t--, NULL\r\n" +
            "        --FROM M補助\r\n" +
            "        --RIGHT JOIN (#Work AS Ti LEFT JOIN M科目 ON Ti.ItemID = M科目.ItemID) ON (M補助.ID = Ti.補助ID) AND (M補助.ItemID = Ti.ItemID)\r\n" +
            "        --WHERE (0 < M科目.大中小細)\r\n" +
            "        --      GROUP BY Ti.ItemID\r\n" +
            "        --    , M科目.科目ID\r\n" +
            "        --\t, Ti.補助ID\r\n" +
            "        --\t, M科目.科目性質ID\r\n" +
            "        --\t, M科目.資負正収支\r\n" +
            "        --\t, M科目.大中小細\r\n" +
            "        --\t, M科目.科目表示用\r\n" +
            "        --\t, M補助.略称\r\n" +
            "\r\n" +
            "        INSERT INTO #WorkPrint (Group1, ItemID, 科目ID, 補助ID, 科目性質ID, 資負正収支, 大中小細, 色, 科目名2, 科目名3, 科目名4, 科目名5, 科目名6, 科目名7, Money1, Money2, Money3, Money4, Money5, Money6)\r\n" +
            "        SELECT Distinct Left(M科目.科目ID, 3) AS Group1\r\n" +
            "            --, Null AS Sort\r\n" +
            "            --, Null AS Sort2\r\n" +
            "            , Ti.ItemID\r\n" +
            "            , M科目.科目ID\r\n" +
            "            , Ti.補助ID\r\n" +
            "            , CASE WHEN  NOT M補助.略称 IS NULL THEN 2 ELSE M科目.科目性質ID END AS 科目性質ID\r\n" +
            "            , M科目.資負正収支\r\n" +
            "            , M科目.大中小細\r\n" +
            "            , CASE WHEN M科目.大中小細 = 1 THEN 1 ELSE 0 END AS 色\r\n" +
            "            --, NULL AS 科目名\r\n" +
            "            --, NULL AS 科目名1\r\n" +
            "            , CASE WHEN M科目.大中小細 = 1 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名2\r\n" +
            "            , CASE WHEN M科目.大中小細 = 2 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名3\r\n" +
            "            , CASE WHEN M科目.大中小細 = 3 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名4\r\n" +
            "            , CASE WHEN M科目.大中小細 = 4 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名5\r\n" +
            "            , CASE WHEN M科目.大中小細 = 5 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名6\r\n" +
            "            , CASE WHEN M科目.大中小細 = 6 THEN CASE WHEN NOT M補助.略称 IS NULL THEN '' + M補助.略称 ELSE M科目.科目表示用 END ELSE '' END AS 科目名7\r\n" +
            "            --, '' AS 科目名8\r\n" +
            "            --, '' AS 科目名9\r\n" +
            "            --, '' AS 科目名10\r\n" +
            "            , Sum(CASE WHEN M科目.正残区分 = 1 THEN Ti.Money2 + Ti.Money3 - Ti.Money4 - Ti.Money5 ELSE 0 END) AS Money1\r\n" +
            "            , Sum(Ti.Money2) AS Money2\r\n" +
            "            , Sum(CASE WHEN M科目.正残区分 = 1 THEN Ti.Money3 - Ti.Money4 ELSE 0 END) AS Money3\r\n" +
            "            , Sum(CASE WHEN M科目.正残区分 = 1 THEN 0 ELSE Ti.Money4 - Ti.Money3 END) AS Money4\r\n" +
            "            , Sum(Ti.Money5) AS Money5\r\n" +
            "            , Sum(CASE WHEN M科目.正残区分 = 1 THEN 0 ELSE Ti.Money4 + Ti.Money5 - Ti.Money2 - Ti.Money3 END) AS Money6\r\n" +
            "            --, NULL\r\n" +
            "            --, NULL\r\n" +
            "            --, NULL\r\n" +
            "            --, NULL\r\n" +
            "            --, NULL\r\n" +
            "            --, NULL\r\n" +
            "        FROM M補助\r\n" +
            "        RIGHT JOIN (#Work AS Ti LEFT JOIN M科目 ON Ti.ItemID = M科目.ItemID) ON (M補助.HojyoID = Ti.補助ID) AND (M補助.ItemID = Ti.ItemID)\r\n" +
            "        WHERE (0 < M科目.大中小細)\r\n" +
            "        GROUP BY Ti.ItemID\r\n" +
            "            , M科目.科目ID\r\n" +
            "            , Ti.補助ID\r\n" +
            "            , M科目.科目性質ID\r\n" +
            "            , M科目.資負正収支\r\n" +
            "            , M科目.大中小細\r\n" +
            "            , M科目.科目表示用\r\n" +
            "            , M補助.略称\r\n" +
            "    Else\r\n" +
            "        INSERT INTO #WorkPrint (Group1, ItemID, 科目ID, 補助ID, 科目性質ID, 資負正収支, 大中小細, 色, 科目名2, 科目名3, 科目名4, 科目名5, 科目名6, 科目名7, Money1, Money2, Money3, Money4, Money5, Money6)\r\n" +
            "        SELECT Distinct Left(M科目.科目ID, 3) AS Group1\r\n" +
            "            --, Null AS Sort\r\n" +
            "            --, Null AS Sort2\r\n" +
            "            , Ti.ItemID\r\n" +
            "            --, Ti.科目ID\r\n" +
            "            , M科目.科目ID\r\n" +
            "            , Ti.補助ID\r\n" +
            "            , M科目.科目性質ID\r\n" +
            "            , M科目.資負正収支\r\n" +
            "            , M科目.大中小細\r\n" +
            "            , CASE WHEN M科目.大中小細 = 1 THEN 1 ELSE 0 END AS 色\r\n" +
            "            --, '' AS 科目名\r\n" +
            "            --, '' AS 科目名1\r\n" +
            "            , CASE WHEN M科目.大中小細 = 1 THEN M科目.科目表示用 ELSE '' END AS 科目名2\r\n" +
            "            , CASE WHEN M科目.大中小細 = 2 THEN M科目.科目表示用 ELSE '' END AS 科目名3\r\n" +
            "            , CASE WHEN M科目.大中小細 = 3 THEN M科目.科目表示用 ELSE '' END AS 科目名4\r\n" +
            "            , CASE WHEN M科目.大中小細 = 4 THEN M科目.科目表示用 ELSE '' END AS 科目名5\r\n" +
            "            , CASE WHEN M科目.大中小細 = 5 THEN M科目.科目表示用 ELSE '' END AS 科目名6\r\n" +
            "            , CASE WHEN M科目.大中小細 = 6 THEN M科目.科目表示用 ELSE '' END AS 科目名7\r\n" +
            "            --, '' AS 科目名8\r\n" +
            "            --, '' AS 科目名9\r\n" +
            "            --, '' AS 科目名10\r\n" +
            "            , Sum(CASE WHEN M科目.正残区分 = 1 THEN Ti.Money2 + Ti.Money3 - Ti.Money4 - Ti.Money5 ELSE 0 END) AS Money1\r\n" +
            "            , Sum(Ti.Money2) AS Money2\r\n" +
            "            , Sum(CASE WHEN M科目.正残区分 = 1 THEN Ti.Money3 - Ti.Money4 ELSE 0 END) AS Money3\r\n" +
            "            , Sum(CASE WHEN M科目.正残区分 = 1 THEN 0 ELSE Ti.Money4 - Ti.Money3 END) AS Money4\r\n" +
            "            , Sum(Ti.Money5) AS Money5\r\n" +
            "            , Sum(CASE WHEN M科目.正残区分 = 1 THEN 0 ELSE Ti.Money4 + Ti.Money5 - Ti.Money2 - Ti.Money3 END) AS Money6\r\n" +
            "            --, NULL\r\n" +
            "            --, NULL\r\n" +
            "            --, NULL\r\n" +
            "            --, NULL\r\n" +
            "            --, NULL\r\n" +
            "            --, NULL\r\n" +
            "        FROM #Work AS Ti\r\n" +
            "        LEFT JOIN M科目 ON Ti.ItemID = M科目.ItemID\r\n" +
            "        WHERE 0 < M科目.大中小細\r\n" +
            "        GROUP BY Ti.ItemID\r\n" +
            "            , M科目.科目ID\r\n" +
            "            , Ti.補助ID\r\n" +
            "            , M科目.科目性質ID\r\n" +
            "            , M科目.資負正収支\r\n" +
            "            , M科目.大中小細\r\n" +
            "            , M科目.科目表示用\r\n" +
            "\r\n" +
            "--  if @IsK = 0\r\n" +
            "--DELETE FROM #Work\r\n" +
            "--WHERE ItemID IN (SELECT ItemID FROM M科目 WHERE [Year] = @Year AND 資金収支 = 1)\r\n" +
            "\r\n" +
            "    if @PrintKamoku = 1\r\n" +
            "\r\n" +
            "        BEGIN\r\n" +
            "            --1...期間内に取引/残高のある科目のみ(この場合はテーブル作成のみにする)\r\n" +
            "            delete from #WorkPrint\r\n" +
            "            where Money1 = 0 \r\n" +
            "            and Money2 = 0\r\n" +
            "            and Money3 = 0\r\n" +
            "            and Money4 = 0\r\n" +
            "            and Money5 = 0\r\n" +
            "            and Money6 = 0\r\n" +
            "        END\r\n" +
            "\r\n" +
            "    -- 当期経常増減額は不要\r\n" +
            "    if @IsK = 0\r\n" +
            "        DELETE FROM #WorkPrint\r\n" +
            "        WHERE 資負正収支 = 9\r\n" +
            "            AND ItemID IN (SELECT ItemID FROM M科目 WHERE [Year] = @Year AND 科目ID <> 'Z20')\r\n" +
            "    else\r\n" +
            "        DELETE FROM #WorkPrint WHERE 資負正収支 = 9\r\n" +
            "\r\n" +
            "--  --科目名1～科目名8項目を科目名項目へ\r\n" +
            "--  DECLARE @Space as nvarchar(18)\r\n" +
            "--  DECLARE @i as int = 1\r\n" +
            "\r\n" +
            "--  while @i <= 10\r\n" +
            "\r\n" +
            "--BEGIN\r\n" +
            "--\tSELECT @Space = space((@i - 1) * 2)\r\n" +
            "\r\n" +
            "--\tSET @SQL = 'UPDATE #WorkPrint SET'\r\n" +
            "--\tSET @SQL = @SQL + ' 科目名 = ' + '''' + @Space + '''' + ' + 科目名' + CAST(@i AS nvarchar)\r\n" +
            "--\tSET @SQL = @SQL + ' WHERE 科目名' + CAST(@i AS nvarchar) + ' <> ' + CAST('''''' as nvarchar)\r\n" +
            "\t\t\t\r\n" +
            "--\texec(@SQL)\r\n" +
            "\t\t\t\r\n" +
            "--\tSET @i = @i + 1\r\n" +
            "--END\r\n" +
            "    \r\n" +
            "    --正味財産科目は期首残高のみ\r\n" +
            "    \r\n" +
            "    DELETE FROM #WorkPrint\r\n" +
            "    WHERE 資負正収支 = 3\r\n" +
            "    AND 大中小細 <> 1\r\n" +
            "\r\n" +
            "    --2024/04/22 add\r\n" +
            "    DELETE FROM #WorkPrint\r\n" +
            "    WHERE 科目ID = 'C12'\r\n" +
            "\r\n" +
            "----\r\n" +
            "--   UPDATE #WorkPrint\r\n" +
            "--   SET 科目名2 = '期首・' + 科目名2\r\n" +
            "--   WHERE 資負正収支 = 3\r\n" +
            "--\tAND 大中小細 = 1\r\n" +
            "    \r\n" +
            "    UPDATE #WorkPrint SET\r\n" +
            "        Sort = Seq\r\n" +
            "    FROM MAlphabetSeq\r\n" +
            "    WHERE MAlphabetSeq.Code = LEFT(#WorkPrint.科目ID, 1)\r\n" +
            "    \r\n" +
            "    UPDATE #WorkPrint SET \r\n" +
            "        Sort2 = M科目.Sort\r\n" +
            "    FROM M科目\r\n" +
            "    WHERE M科目.ItemID = #WorkPrint.ItemID\r\n" +
            "\r\n" +
            "    --\r\n" +
            "    UPDATE #WorkPrint SET\r\n" +
            "        MoneySum1 = Money1\r\n" +
            "        , MoneySum2 = Money2\r\n" +
            "        , MoneySum3 = Money3\r\n" +
            "        , MoneySum4 = Money4\r\n" +
            "        , MoneySum5 = Money5\r\n" +
            "        , MoneySum6 = Money6\r\n" +
            "    --WHERE (科目性質ID IN (2, 3) OR 科目ID IN ('C10', 'C50'))\r\n" +
            "    WHERE (科目性質ID IN (2, 3) OR 科目ID IN ('C10', 'C50', 'C11')) --2024/04/22 up\r\n" +
            "        AND 補助ID = 0\r\n" +
            "\r\n" +
            "    --\r\n" +
            "    if (@IsDebug = 1)\r\n" +
            "        begin\r\n" +
            "            INSERT INTO WorkTotalBalanceSheet\r\n" +
            "            (\r\n" +
            "                [Group1]\r\n" +
            "                ,[Sort]\r\n" +
            "                ,[ItemID]\r\n" +
            "                --,[科目ID]\r\n" +
            "                ,[補助ID]\r\n" +
            "                ,[科目性質ID]\r\n" +
            "                ,[資負正収支]\r\n" +
            "                ,[大中小細]\r\n" +
            "                ,[色]\r\n" +
            "                ,[科目名]\r\n" +
            "                ,[科目名1]\r\n" +
            "                ,[科目名2]\r\n" +
            "                ,[科目名3]\r\n" +
            "                ,[科目名4]\r\n" +
            "                ,[科目名5]\r\n" +
            "                ,[科目名6]\r\n" +
            "                ,[科目名7]\r\n" +
            "                ,[科目名8]\r\n" +
            "                ,[科目名9]\r\n" +
            "                ,[科目名10]\r\n" +
            "                ,[Money1]\r\n" +
            "                ,[Money2]\r\n" +
            "                ,[Money3]\r\n" +
            "                ,[Money4]\r\n" +
            "                ,[Money5]\r\n" +
            "                ,[Money6]\r\n" +
            "                ,[MoneySum1]\r\n" +
            "                ,[MoneySum2]\r\n" +
            "                ,[MoneySum3]\r\n" +
            "                ,[MoneySum4]\r\n" +
            "                ,[MoneySum5]\r\n" +
            "                ,[MoneySum6]\r\n" +
            "                ,[WorkTableName]\r\n" +
            "            )\r\n" +
            "            SELECT [Group1]\r\n" +
            "                , [Sort]\r\n" +
            "                , [ItemID]\r\n" +
            "                --, [科目ID]\r\n" +
            "                , [補助ID]\r\n" +
            "                , [科目性質ID]\r\n" +
            "                , [資負正収支]\r\n" +
            "                , [大中小細]\r\n" +
            "                , [色]\r\n" +
            "                , [科目名]\r\n" +
            "                , [科目名1]\r\n" +
            "                , [科目名2]\r\n" +
            "                , [科目名3]\r\n" +
            "                , [科目名4]\r\n" +
            "                , [科目名5]\r\n" +
            "                , [科目名6]\r\n" +
            "                , [科目名7]\r\n" +
            "                , [科目名8]\r\n" +
            "                , [科目名9]\r\n" +
            "                , [科目名10]\r\n" +
            "                , [Money1]\r\n" +
            "                , [Money2]\r\n" +
            "                , [Money3]\r\n" +
            "                , [Money4]\r\n" +
            "                , [Money5]\r\n" +
            "                , [Money6]\r\n" +
            "                , [MoneySum1]\r\n" +
            "                , [MoneySum2]\r\n" +
            "                , [MoneySum3]\r\n" +
            "                , [MoneySum4]\r\n" +
            "                , [MoneySum5]\r\n" +
            "                , [MoneySum6]\r\n" +
            "                , '#WorkPrint'\r\n" +
            "            FROM #WorkPrint\r\n" +
            "        end\r\n" +
            "\r\n" +
            "    --\r\n" +
            "    CREATE TABLE #Print\r\n" +
            "    (\r\n" +
            "        [Group1] [nvarchar](13) null,\r\n" +
            "        [Sort] [int] null,\r\n" +
            "        [Sort1] [int] NULL,\r\n" +
            "        [Sort2] [int] NULL,\r\n" +
            "        [Sort3] [int] NULL,\r\n" +
            "        [Sort4] [int] NULL,\r\n" +
            "        [Sort5] [int] NULL,\r\n" +
            "        [Sort6] [int] NULL,\r\n" +
            "        [ItemID] [int] null,\r\n" +
            "        [科目ID] [nvarchar](13) null,\r\n" +
            "        [補助ID] [int] null,\r\n" +
            "        [科目性質ID] [tinyint] null,\r\n" +
            "        [資負正収支] [tinyint] null,\r\n" +
            "        [大中小細] [tinyint] null,\r\n" +
            "        [色] [int] null,\r\n" +
            "        [科目名] [nvarchar](50) null,\r\n" +
            "        [科目名1] [nvarchar](50) null,\r\n" +
            "        [科目名2] [nvarchar](50) null,\r\n" +
            "        [科目名3] [nvarchar](50) null,\r\n" +
            "        [科目名4] [nvarchar](50) null,\r\n" +
            "        [科目名5] [nvarchar](50) null,\r\n" +
            "        [科目名6] [nvarchar](50) null,\r\n" +
            "        [科目名7] [nvarchar](50) null,\r\n" +
            "        [科目名8] [nvarchar](50) null,\r\n" +
            "        [科目名9] [nvarchar](50) null,\r\n" +
            "        [科目名10] [nvarchar](50) null,\r\n" +
            "        [Money1] [money] null,\r\n" +
            "        [Money2] [money] null,\r\n" +
            "        [Money3] [money] null,\r\n" +
            "        [Money4] [money] null,\r\n" +
            "        [Money5] [money] null,\r\n" +
            "        [Money6] [money] null,\r\n" +
            "        [MoneySum1] [money] null,\r\n" +
            "        [MoneySum2] [money] null,\r\n" +
            "        [MoneySum3] [money] null,\r\n" +
            "        [MoneySum4] [money] null,\r\n" +
            "        [MoneySum5] [money] null,\r\n" +
            "        [MoneySum6] [money] null,\r\n" +
            "    )\r\n" +
            "\r\n" +
            "    --①\r\n" +
            "    insert into [#Print]\r\n" +
            "    (\r\n" +
            "        [Group1]\r\n" +
            "        ,[Sort]\r\n" +
            "        ,[Sort1]\r\n" +
            "        ,[ItemID]\r\n" +
            "        ,[補助ID]\r\n" +
            "        ,[科目性質ID]\r\n" +
            "        ,[資負正収支]\r\n" +
            "        ,[大中小細]\r\n" +
            "  --      ,[科目置換]\r\n" +
            "  --      ,[金額置換]\r\n" +
            "  --      ,[金額Null]\r\n" +
            "--,[項目]\r\n" +
            "        ,[色]\r\n" +
            "        ,[科目名]\r\n" +
            "        ,[科目名1]\r\n" +
            "        ,[科目名2]\r\n" +
            "        ,[科目名3]\r\n" +
            "        ,[科目名4]\r\n" +
            "        ,[科目名5]\r\n" +
            "        ,[科目名6]\r\n" +
            "        ,[科目名7]\r\n" +
            "        ,[科目名8]\r\n" +
            "        ,[科目名9]\r\n" +
            "        ,[科目名10]\r\n" +
            "        ,[Money1]\r\n" +
            "        ,[Money2]\r\n" +
            "        ,[Money3]\r\n" +
            "        ,[Money4]\r\n" +
            "        ,[Money5]\r\n" +
            "        ,[Money6]\r\n" +
            "        ,[MoneySum1]\r\n" +
            "        ,[MoneySum2]\r\n" +
            "        ,[MoneySum3]\r\n" +
            "        ,[MoneySum4]\r\n" +
            "        ,[MoneySum5]\r\n" +
            "        ,[MoneySum6]\r\n" +
            "    )\r\n" +
            "    select\r\n" +
            "        w.[Group1]\r\n" +
            "        ,w.[Sort]\r\n" +
            "        --,ROW_NUMBER() OVER(PARTITION BY w.[資負正収支] ORDER BY m.Sort ASC) AS Sort1\r\n" +
            "\t\t,ROW_NUMBER() OVER(PARTITION BY w.[資負正収支] ORDER BY m.Sort ASC, m.科目ID, ISNULL(mh.HojyoCD, 0)) AS Sort1\r\n" +
            "        ,w.ItemID\r\n" +
            "        ,w.[補助ID]\r\n" +
            "        ,w.[科目性質ID]\r\n" +
            "        ,w.[資負正収支]\r\n" +
            "        ,w.[大中小細]\r\n" +
            "  --      ,w.[科目置換]\r\n" +
            "  --      ,w.[金額置換]\r\n" +
            "  --      ,w.[金額Null]\r\n" +
            "\t\t--,w.[項目]\r\n" +
            "        ,w.[色]\r\n" +
            "        --,m.名称 AS [科目名]\r\n" +
            "        ,case when mh.名称 is null then m.名称 else mh.名称 end\r\n" +
            "        ,w.[科目名1]\r\n" +
            "        ,w.[科目名2]\r\n" +
            "        ,w.[科目名3]\r\n" +
            "        ,w.[科目名4]\r\n" +
            "        ,w.[科目名5]\r\n" +
            "        ,w.[科目名6]\r\n" +
            "        ,w.[科目名7]\r\n" +
            "        ,w.[科目名8]\r\n" +
            "        ,w.[科目名9]\r\n" +
            "        ,w.[科目名10]\r\n" +
            "        ,w.[Money1]\r\n" +
            "        ,w.[Money2]\r\n" +
            "        ,w.[Money3]\r\n" +
            "        ,w.[Money4]\r\n" +
            "        ,w.[Money5]\r\n" +
            "        ,w.[Money6]\r\n" +
            "        ,w.[MoneySum1]\r\n" +
            "        ,w.[MoneySum2]\r\n" +
            "        ,w.[MoneySum3]\r\n" +
            "        ,w.[MoneySum4]\r\n" +
            "        ,w.[MoneySum5]\r\n" +
            "        ,w.[MoneySum6]\r\n" +
            "    from #WorkPrint w\r\n" +
            "    left outer join M科目 m on w.ItemID = m.ItemID\r\n" +
            "    left outer join M補助 mh on m.ItemID = mh.ItemID and w.補助ID = mh.HojyoID\r\n" +
            "    where w.[大中小細] = 1\r\n" +
            "\r\n" +
            "    --②\r\n" +
            "    insert into [#Print]\r\n" +
            "    (\r\n" +
            "        [Group1]\r\n" +
            "        ,[Sort]\r\n" +
            "        ,[Sort1]\r\n" +
            "        ,[Sort2]\r\n" +
            "        ,[ItemID]\r\n" +
            "        ,[補助ID]\r\n" +
            "        ,[科目性質ID]\r\n" +
            "        ,[資負正収支]\r\n" +
            "        ,[大中小細]\r\n" +
            "        ,[色]\r\n" +
            "        ,[科目名]\r\n" +
            "        ,[科目名1]\r\n" +
            "        ,[科目名2]\r\n" +
            "        ,[科目名3]\r\n" +
            "        ,[科目名4]\r\n" +
            "        ,[科目名5]\r\n" +
            "        ,[科目名6]\r\n" +
            "        ,[科目名7]\r\n" +
            "        ,[科目名8]\r\n" +
            "        ,[科目名9]\r\n" +
            "        ,[科目名10]\r\n" +
            "        ,[Money1]\r\n" +
            "        ,[Money2]\r\n" +
            "        ,[Money3]\r\n" +
            "        ,[Money4]\r\n" +
            "        ,[Money5]\r\n" +
            "        ,[Money6]\r\n" +
            "        ,[MoneySum1]\r\n" +
            "        ,[MoneySum2]\r\n" +
            "        ,[MoneySum3]\r\n" +
            "        ,[MoneySum4]\r\n" +
            "        ,[MoneySum5]\r\n" +
            "        ,[MoneySum6]\r\n" +
            "    )\r\n" +
            "    select\r\n" +
            "        w.[Group1]\r\n" +
            "        ,w.[Sort]\r\n" +
            "        ,a.[Sort1]\r\n" +
            "        --,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort2\r\n" +
            "\t\t,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC, m.科目ID, ISNULL(mh.HojyoCD, 0)) AS Sort2\r\n" +
            "        ,w.ItemID\r\n" +
            "        ,w.[補助ID]\r\n" +
            "        ,w.[科目性質ID]\r\n" +
            "        ,w.[資負正収支]\r\n" +
            "        ,w.[大中小細]\r\n" +
            "--      ,w.[科目置換]\r\n" +
            "--      ,w.[金額置換]\r\n" +
            "--      ,w.[金額Null]\r\n" +
            "--,w.[項目]\r\n" +
            "        ,w.[色]\r\n" +
            "        --,m.名称 AS [科目名]\r\n" +
            "        ,case when mh.名称 is null then m.名称 else mh.名称 end\r\n" +
            "        ,w.[科目名1]\r\n" +
            "        ,w.[科目名2]\r\n" +
            "        ,w.[科目名3]\r\n" +
            "        ,w.[科目名4]\r\n" +
            "        ,w.[科目名5]\r\n" +
            "        ,w.[科目名6]\r\n" +
            "        ,w.[科目名7]\r\n" +
            "        ,w.[科目名8]\r\n" +
            "        ,w.[科目名9]\r\n" +
            "        ,w.[科目名10]\r\n" +
            "        ,w.[Money1]\r\n" +
            "        ,w.[Money2]\r\n" +
            "        ,w.[Money3]\r\n" +
            "        ,w.[Money4]\r\n" +
            "        ,w.[Money5]\r\n" +
            "        ,w.[Money6]\r\n" +
            "        ,w.[MoneySum1]\r\n" +
            "        ,w.[MoneySum2]\r\n" +
            "        ,w.[MoneySum3]\r\n" +
            "        ,w.[MoneySum4]\r\n" +
            "        ,w.[MoneySum5]\r\n" +
            "        ,w.[MoneySum6]\r\n" +
            "    from #WorkPrint w\r\n" +
            "    left outer join M科目 m on w.ItemID = m.ItemID\r\n" +
            "    left outer join M補助 mh on m.ItemID = mh.ItemID and w.補助ID = mh.HojyoID\r\n" +
            "    left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n" +
            "    where w.[大中小細] = 2\r\n" +
            "\r\n" +
            "    --③\r\n" +
            "    insert into [#Print]\r\n" +
            "    (\r\n" +
            "        [Group1]\r\n" +
            "        ,[Sort]\r\n" +
            "        ,[Sort1]\r\n" +
            "        ,[Sort2]\r\n" +
            "        ,[Sort3]\r\n" +
            "        ,[ItemID]\r\n" +
            "        ,[補助ID]\r\n" +
            "        ,[科目性質ID]\r\n" +
            "        ,[資負正収支]\r\n" +
            "        ,[大中小細]\r\n" +
            "        ,[色]\r\n" +
            "        ,[科目名]\r\n" +
            "        ,[科目名1]\r\n" +
            "        ,[科目名2]\r\n" +
            "        ,[科目名3]\r\n" +
            "        ,[科目名4]\r\n" +
            "        ,[科目名5]\r\n" +
            "        ,[科目名6]\r\n" +
            "        ,[科目名7]\r\n" +
            "        ,[科目名8]\r\n" +
            "        ,[科目名9]\r\n" +
            "        ,[科目名10]\r\n" +
            "        ,[Money1]\r\n" +
            "        ,[Money2]\r\n" +
            "        ,[Money3]\r\n" +
            "        ,[Money4]\r\n" +
            "        ,[Money5]\r\n" +
            "        ,[Money6]\r\n" +
            "        ,[MoneySum1]\r\n" +
            "        ,[MoneySum2]\r\n" +
            "        ,[MoneySum3]\r\n" +
            "        ,[MoneySum4]\r\n" +
            "        ,[MoneySum5]\r\n" +
            "        ,[MoneySum6]\r\n" +
            "    )\r\n" +
            "    select\r\n" +
            "        w.[Group1]\r\n" +
            "        ,w.[Sort]\r\n" +
            "        ,a.[Sort1]\r\n" +
            "        ,a.[Sort2]\r\n" +
            "        --,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort3\r\n" +
            "\t\t,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC, m.科目ID, ISNULL(mh.HojyoCD, 0)) AS Sort3\r\n" +
            "        ,w.ItemID\r\n" +
            "        ,w.[補助ID]\r\n" +
            "        ,w.[科目性質ID]\r\n" +
            "        ,w.[資負正収支]\r\n" +
            "        ,w.[大中小細]\r\n" +
            "        ,w.[色]\r\n" +
            "        --,m.名称 AS [科目名]\r\n" +
            "        ,case when mh.名称 is null then m.名称 else mh.名称 end\r\n" +
            "        ,w.[科目名1]\r\n" +
            "        ,w.[科目名2]\r\n" +
            "        ,w.[科目名3]\r\n" +
            "        ,w.[科目名4]\r\n" +
            "        ,w.[科目名5]\r\n" +
            "        ,w.[科目名6]\r\n" +
            "        ,w.[科目名7]\r\n" +
            "        ,w.[科目名8]\r\n" +
            "        ,w.[科目名9]\r\n" +
            "        ,w.[科目名10]\r\n" +
            "        ,w.[Money1]\r\n" +
            "        ,w.[Money2]\r\n" +
            "        ,w.[Money3]\r\n" +
            "        ,w.[Money4]\r\n" +
            "        ,w.[Money5]\r\n" +
            "        ,w.[Money6]\r\n" +
            "        ,w.[MoneySum1]\r\n" +
            "        ,w.[MoneySum2]\r\n" +
            "        ,w.[MoneySum3]\r\n" +
            "        ,w.[MoneySum4]\r\n" +
            "        ,w.[MoneySum5]\r\n" +
            "        ,w.[MoneySum6]\r\n" +
            "    from #WorkPrint w\r\n" +
            "    left outer join M科目 m on w.ItemID = m.ItemID\r\n" +
            "    left outer join M補助 mh on m.ItemID = mh.ItemID and w.補助ID = mh.HojyoID\r\n" +
            "    left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n" +
            "    where w.[大中小細] = 3\r\n" +
            "\r\n" +
            "    --④\r\n" +
            "    insert into [#Print]\r\n" +
            "    (\r\n" +
            "        [Group1]\r\n" +
            "        ,[Sort]\r\n" +
            "        ,[Sort1]\r\n" +
            "        ,[Sort2]\r\n" +
            "        ,[Sort3]\r\n" +
            "        ,[Sort4]\r\n" +
            "        ,[ItemID]\r\n" +
            "        ,[補助ID]\r\n" +
            "        ,[科目性質ID]\r\n" +
            "        ,[資負正収支]\r\n" +
            "        ,[大中小細]\r\n" +
            "        ,[色]\r\n" +
            "        ,[科目名]\r\n" +
            "        ,[科目名1]\r\n" +
            "        ,[科目名2]\r\n" +
            "        ,[科目名3]\r\n" +
            "        ,[科目名4]\r\n" +
            "        ,[科目名5]\r\n" +
            "        ,[科目名6]\r\n" +
            "        ,[科目名7]\r\n" +
            "        ,[科目名8]\r\n" +
            "        ,[科目名9]\r\n" +
            "        ,[科目名10]\r\n" +
            "        ,[Money1]\r\n" +
            "        ,[Money2]\r\n" +
            "        ,[Money3]\r\n" +
            "        ,[Money4]\r\n" +
            "        ,[Money5]\r\n" +
            "        ,[Money6]\r\n" +
            "        ,[MoneySum1]\r\n" +
            "        ,[MoneySum2]\r\n" +
            "        ,[MoneySum3]\r\n" +
            "        ,[MoneySum4]\r\n" +
            "        ,[MoneySum5]\r\n" +
            "        ,[MoneySum6]\r\n" +
            "    )\r\n" +
            "    select\r\n" +
            "        w.[Group1]\r\n" +
            "        ,w.[Sort]\r\n" +
            "        ,a.[Sort1]\r\n" +
            "        ,a.[Sort2]\r\n" +
            "        ,a.[Sort3]\r\n" +
            "        --,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort4\r\n" +
            "\t\t,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC, m.科目ID, ISNULL(mh.HojyoCD, 0)) AS Sort4\r\n" +
            "        ,w.ItemID\r\n" +
            "        ,w.[補助ID]\r\n" +
            "        ,w.[科目性質ID]\r\n" +
            "        ,w.[資負正収支]\r\n" +
            "        ,w.[大中小細]\r\n" +
            "        ,w.[色]\r\n" +
            "        --,m.名称 AS [科目名]\r\n" +
            "        ,case when mh.名称 is null then m.名称 else mh.名称 end\r\n" +
            "        ,w.[科目名1]\r\n" +
            "        ,w.[科目名2]\r\n" +
            "        ,w.[科目名3]\r\n" +
            "        ,w.[科目名4]\r\n" +
            "        ,w.[科目名5]\r\n" +
            "        ,w.[科目名6]\r\n" +
            "        ,w.[科目名7]\r\n" +
            "        ,w.[科目名8]\r\n" +
            "        ,w.[科目名9]\r\n" +
            "        ,w.[科目名10]\r\n" +
            "        ,w.[Money1]\r\n" +
            "        ,w.[Money2]\r\n" +
            "        ,w.[Money3]\r\n" +
            "        ,w.[Money4]\r\n" +
            "        ,w.[Money5]\r\n" +
            "        ,w.[Money6]\r\n" +
            "        ,w.[MoneySum1]\r\n" +
            "        ,w.[MoneySum2]\r\n" +
            "        ,w.[MoneySum3]\r\n" +
            "        ,w.[MoneySum4]\r\n" +
            "        ,w.[MoneySum5]\r\n" +
            "        ,w.[MoneySum6]\r\n" +
            "    from #WorkPrint w\r\n" +
            "    left outer join M科目 m on w.ItemID = m.ItemID\r\n" +
            "    left outer join M補助 mh on m.ItemID = mh.ItemID and w.補助ID = mh.HojyoID\r\n" +
            "    left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n" +
            "    where w.[大中小細] = 4\r\n" +
            "\r\n" +
            "    --⑤\r\n" +
            "    insert into [#Print]\r\n" +
            "    (\r\n" +
            "        [Group1]\r\n" +
            "        ,[Sort]\r\n" +
            "        ,[Sort1]\r\n" +
            "        ,[Sort2]\r\n" +
            "        ,[Sort3]\r\n" +
            "        ,[Sort4]\r\n" +
            "        ,[Sort5]\r\n" +
            "        ,[ItemID]\r\n" +
            "        ,[補助ID]\r\n" +
            "        ,[科目性質ID]\r\n" +
            "        ,[資負正収支]\r\n" +
            "        ,[大中小細]\r\n" +
            "        ,[色]\r\n" +
            "        ,[科目名]\r\n" +
            "        ,[科目名1]\r\n" +
            "        ,[科目名2]\r\n" +
            "        ,[科目名3]\r\n" +
            "        ,[科目名4]\r\n" +
            "        ,[科目名5]\r\n" +
            "        ,[科目名6]\r\n" +
            "        ,[科目名7]\r\n" +
            "        ,[科目名8]\r\n" +
            "        ,[科目名9]\r\n" +
            "        ,[科目名10]\r\n" +
            "        ,[Money1]\r\n" +
            "        ,[Money2]\r\n" +
            "        ,[Money3]\r\n" +
            "        ,[Money4]\r\n" +
            "        ,[Money5]\r\n" +
            "        ,[Money6]\r\n" +
            "        ,[MoneySum1]\r\n" +
            "        ,[MoneySum2]\r\n" +
            "        ,[MoneySum3]\r\n" +
            "        ,[MoneySum4]\r\n" +
            "        ,[MoneySum5]\r\n" +
            "        ,[MoneySum6]\r\n" +
            "    )\r\n" +
            "    select\r\n" +
            "        w.[Group1]\r\n" +
            "        ,w.[Sort]\r\n" +
            "        ,a.[Sort1]\r\n" +
            "        ,a.[Sort2]\r\n" +
            "        ,a.[Sort3]\r\n" +
            "        ,a.[Sort4]\r\n" +
            "        --,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort5\r\n" +
            "\t\t,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC, m.科目ID, ISNULL(mh.HojyoCD, 0)) AS Sort5\r\n" +
            "        ,w.ItemID\r\n" +
            "        ,w.[補助ID]\r\n" +
            "        ,w.[科目性質ID]\r\n" +
            "        ,w.[資負正収支]\r\n" +
            "        ,w.[大中小細]\r\n" +
            "        ,w.[色]\r\n" +
            "        --,m.名称 AS [科目名]\r\n" +
            "        ,case when mh.名称 is null then m.名称 else mh.名称 end\r\n" +
            "        ,w.[科目名1]\r\n" +
            "        ,w.[科目名2]\r\n" +
            "        ,w.[科目名3]\r\n" +
            "        ,w.[科目名4]\r\n" +
            "        ,w.[科目名5]\r\n" +
            "        ,w.[科目名6]\r\n" +
            "        ,w.[科目名7]\r\n" +
            "        ,w.[科目名8]\r\n" +
            "        ,w.[科目名9]\r\n" +
            "        ,w.[科目名10]\r\n" +
            "        ,w.[Money1]\r\n" +
            "        ,w.[Money2]\r\n" +
            "        ,w.[Money3]\r\n" +
            "        ,w.[Money4]\r\n" +
            "        ,w.[Money5]\r\n" +
            "        ,w.[Money6]\r\n" +
            "        ,w.[MoneySum1]\r\n" +
            "        ,w.[MoneySum2]\r\n" +
            "        ,w.[MoneySum3]\r\n" +
            "        ,w.[MoneySum4]\r\n" +
            "        ,w.[MoneySum5]\r\n" +
            "        ,w.[MoneySum6]\r\n" +
            "    from #WorkPrint w\r\n" +
            "    left outer join M科目 m on w.ItemID = m.ItemID\r\n" +
            "    left outer join M補助 mh on m.ItemID = mh.ItemID and w.補助ID = mh.HojyoID\r\n" +
            "    left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n" +
            "    where w.[大中小細] = 5\r\n" +
            "\r\n" +
            "    --⑥\r\n" +
            "    insert into [#Print]\r\n" +
            "    (\r\n" +
            "        [Group1]\r\n" +
            "        ,[Sort]\r\n" +
            "        ,[Sort1]\r\n" +
            "        ,[Sort2]\r\n" +
            "        ,[Sort3]\r\n" +
            "        ,[Sort4]\r\n" +
            "        ,[Sort5]\r\n" +
            "        ,[Sort6]\r\n" +
            "        ,[ItemID]\r\n" +
            "        ,[補助ID]\r\n" +
            "        ,[科目性質ID]\r\n" +
            "        ,[資負正収支]\r\n" +
            "        ,[大中小細]\r\n" +
            "        ,[色]\r\n" +
            "        ,[科目名]\r\n" +
            "        ,[科目名1]\r\n" +
            "        ,[科目名2]\r\n" +
            "        ,[科目名3]\r\n" +
            "        ,[科目名4]\r\n" +
            "        ,[科目名5]\r\n" +
            "        ,[科目名6]\r\n" +
            "        ,[科目名7]\r\n" +
            "        ,[科目名8]\r\n" +
            "        ,[科目名9]\r\n" +
            "        ,[科目名10]\r\n" +
            "        ,[Money1]\r\n" +
            "        ,[Money2]\r\n" +
            "        ,[Money3]\r\n" +
            "        ,[Money4]\r\n" +
            "        ,[Money5]\r\n" +
            "        ,[Money6]\r\n" +
            "        ,[MoneySum1]\r\n" +
            "        ,[MoneySum2]\r\n" +
            "        ,[MoneySum3]\r\n" +
            "        ,[MoneySum4]\r\n" +
            "        ,[MoneySum5]\r\n" +
            "        ,[MoneySum6]\r\n" +
            "    )\r\n" +
            "    select\r\n" +
            "        w.[Group1]\r\n" +
            "        ,w.[Sort]\r\n" +
            "        ,a.[Sort1]\r\n" +
            "        ,a.[Sort2]\r\n" +
            "        ,a.[Sort3]\r\n" +
            "        ,a.[Sort4]\r\n" +
            "        ,a.[Sort5]\r\n" +
            "        --,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort6\r\n" +
            "\t\t,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC, m.科目ID, ISNULL(mh.HojyoCD, 0)) AS Sort6\r\n" +
            "        ,w.ItemID\r\n" +
            "        ,w.[補助ID]\r\n" +
            "        ,w.[科目性質ID]\r\n" +
            "        ,w.[資負正収支]\r\n" +
            "        ,w.[大中小細]\r\n" +
            "        ,w.[色]\r\n" +
            "        --,m.名称 AS [科目名]\r\n" +
            "        ,case when mh.名称 is null then m.名称 else mh.名称 end\r\n" +
            "        ,w.[科目名1]\r\n" +
            "        ,w.[科目名2]\r\n" +
            "        ,w.[科目名3]\r\n" +
            "        ,w.[科目名4]\r\n" +
            "        ,w.[科目名5]\r\n" +
            "        ,w.[科目名6]\r\n" +
            "        ,w.[科目名7]\r\n" +
            "        ,w.[科目名8]\r\n" +
            "        ,w.[科目名9]\r\n" +
            "        ,w.[科目名10]\r\n" +
            "        ,w.[Money1]\r\n" +
            "        ,w.[Money2]\r\n" +
            "        ,w.[Money3]\r\n" +
            "        ,w.[Money4]\r\n" +
            "        ,w.[Money5]\r\n" +
            "        ,w.[Money6]\r\n" +
            "        ,w.[MoneySum1]\r\n" +
            "        ,w.[MoneySum2]\r\n" +
            "        ,w.[MoneySum3]\r\n" +
            "        ,w.[MoneySum4]\r\n" +
            "        ,w.[MoneySum5]\r\n" +
            "        ,w.[MoneySum6]\r\n" +
            "    from #WorkPrint w\r\n" +
            "    left outer join M科目 m on w.ItemID = m.ItemID\r\n" +
            "    left outer join M補助 mh on m.ItemID = mh.ItemID and w.補助ID = mh.HojyoID\r\n" +
            "    left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n" +
            "    where w.[大中小細] = 6\r\n" +
            "\r\n" +
            "\t--\r\n" +
            "    UPDATE #Print\r\n" +
            "    SET 科目名 = '期首・' + 科目名\r\n" +
            "    WHERE 資負正収支 = 3\r\n" +
            "        AND 大中小細 = 1\r\n" +
            "\r\n" +
            "\t--\r\n" +
            "    insert into [#Print]\r\n" +
            "    (\r\n" +
            "        [Group1]\r\n" +
            "        ,[Sort]\r\n" +
            "        ,[ItemID]\r\n" +
            "        ,[補助ID]\r\n" +
            "        ,[科目性質ID]\r\n" +
            "        ,[資負正収支]\r\n" +
            "        ,[大中小細]\r\n" +
            "        ,[色]\r\n" +
            "        ,[科目名]\r\n" +
            "        ,[科目名1]\r\n" +
            "        ,[科目名2]\r\n" +
            "        ,[科目名3]\r\n" +
            "        ,[科目名4]\r\n" +
            "        ,[科目名5]\r\n" +
            "        ,[科目名6]\r\n" +
            "        ,[科目名7]\r\n" +
            "        ,[科目名8]\r\n" +
            "        ,[科目名9]\r\n" +
            "        ,[科目名10]\r\n" +
            "        ,[Money1]\r\n" +
            "        ,[Money2]\r\n" +
            "        ,[Money3]\r\n" +
            "        ,[Money4]\r\n" +
            "        ,[Money5]\r\n" +
            "        ,[Money6]\r\n" +
            "        ,[MoneySum1]\r\n" +
            "        ,[MoneySum2]\r\n" +
            "        ,[MoneySum3]\r\n" +
            "        ,[MoneySum4]\r\n" +
            "        ,[MoneySum5]\r\n" +
            "        ,[MoneySum6]\r\n" +
            "    )\r\n" +
            "    select\r\n" +
            "        w.[Group1]\r\n" +
            "        ,w.[Sort]\r\n" +
            "        ,w.ItemID\r\n" +
            "        ,w.[補助ID]\r\n" +
            "        ,w.[科目性質ID]\r\n" +
            "        ,w.[資負正収支]\r\n" +
            "        ,w.[大中小細]\r\n" +
            "        ,w.[色]\r\n" +
            "        ,m.名称 AS [科目名]\r\n" +
            "        ,w.[科目名1]\r\n" +
            "        ,w.[科目名2]\r\n" +
            "        ,w.[科目名3]\r\n" +
            "        ,w.[科目名4]\r\n" +
            "        ,w.[科目名5]\r\n" +
            "        ,w.[科目名6]\r\n" +
            "        ,w.[科目名7]\r\n" +
            "        ,w.[科目名8]\r\n" +
            "        ,w.[科目名9]\r\n" +
            "        ,w.[科目名10]\r\n" +
            "        ,w.[Money1]\r\n" +
            "        ,w.[Money2]\r\n" +
            "        ,w.[Money3]\r\n" +
            "        ,w.[Money4]\r\n" +
            "        ,w.[Money5]\r\n" +
            "        ,w.[Money6]\r\n" +
            "        ,w.[MoneySum1]\r\n" +
            "        ,w.[MoneySum2]\r\n" +
            "        ,w.[MoneySum3]\r\n" +
            "        ,w.[MoneySum4]\r\n" +
            "        ,w.[MoneySum5]\r\n" +
            "        ,w.[MoneySum6]\r\n" +
            "    from #WorkPrint w\r\n" +
            "    left outer join M科目 m on w.ItemID = m.ItemID\r\n" +
            "    left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n" +
            "    where not w.[大中小細] between 1 and 6\r\n" +
            "\r\n" +
            "    --\r\n" +
            "    update [#Print] set\r\n" +
            "--\t\t科目名 = space((1 - 1) * 2) + 科目名\r\n" +
            "        科目名 = case when 補助ID = 0 then space((1 - 1) * 2) + 科目名 else space((1 - 1) * 2) + ' ' + 科目名 end\r\n" +
            "    where (科目名 is not null and 0 < len(trim(科目名)))\r\n" +
            "        and 大中小細 = 1\r\n" +
            "\r\n" +
            "    update [#Print] set\r\n" +
            "--\t\t科目名 = space((2 - 1) * 2) + 科目名\r\n" +
            "        科目名 = case when 補助ID = 0 then space((2 - 1) * 2) + 科目名 else space((2 - 1) * 2) + ' ' + 科目名 end\r\n" +
            "    where (科目名 is not null and 0 < len(trim(科目名)))\r\n" +
            "        and 大中小細 = 2\r\n" +
            "\r\n" +
            "    update [#Print] set\r\n" +
            "--\t\t科目名 = space((3 - 1) * 2) + 科目名\r\n" +
            "        科目名 = case when 補助ID = 0 then space((3 - 1) * 2) + 科目名 else space((3 - 1) * 2) + ' ' + 科目名 end\r\n" +
            "    where (科目名 is not null and 0 < len(trim(科目名)))\r\n" +
            "        and 大中小細 = 3\r\n" +
            "\r\n" +
            "    update [#Print] set\r\n" +
            "--\t\t科目名 = space((4 - 1) * 2) + 科目名\r\n" +
            "        科目名 = case when 補助ID = 0 then space((4 - 1) * 2) + 科目名 else space((4 - 1) * 2) + ' ' + 科目名 end\r\n" +
            "    where (科目名 is not null and 0 < len(trim(科目名)))\r\n" +
            "        and 大中小細 = 4\r\n" +
            "\r\n" +
            "    update [#Print] set\r\n" +
            "--\t\t科目名 = space((5 - 1) * 2) + 科目名\r\n" +
            "        科目名 = case when 補助ID = 0 then space((5 - 1) * 2) + 科目名 else space((5 - 1) * 2) + ' ' + 科目名 end\r\n" +
            "    where (科目名 is not null and 0 < len(trim(科目名)))\r\n" +
            "        and 大中小細 = 5\r\n" +
            "\r\n" +
            "    update [#Print] set\r\n" +
            "--\t\t科目名 = space((6 - 1) * 2) + 科目名\r\n" +
            "        科目名 = case when 補助ID = 0 then space((6 - 1) * 2) + 科目名 else space((6 - 1) * 2) + ' ' + 科目名 end\r\n" +
            "    where (科目名 is not null and 0 < len(trim(科目名)))\r\n" +
            "        and 大中小細 = 6\r\n" +
            "\r\n" +
            "    --中科目の補助科目\r\n" +
            "    update [#Print] set\r\n" +
            "        科目名4 = 科目名3\r\n" +
            "        , 科目名3 = null\r\n" +
            "    where 補助ID > 0\r\n" +
            "        and 大中小細 = 2\r\n" +
            "    \r\n" +
            "    --小科目の補助科目\r\n" +
            "    update [#Print] set\r\n" +
            "        科目名5 = 科目名4\r\n" +
            "        , 科目名4 = null\r\n" +
            "    where 補助ID > 0\r\n" +
            "        and 大中小細 = 3\r\n" +
            "    \r\n" +
            "    --細科目の補助科目\r\n" +
            "    update [#Print] set\r\n" +
            "        科目名6 = 科目名5\r\n" +
            "        , 科目名5 = null\r\n" +
            "    where 補助ID > 0\r\n" +
            "        and 大中小細 = 4\r\n" +
            "\r\n" +
            "    --\r\n" +
            "    if (@IsDebug = 1)\r\n" +
            "        begin\r\n" +
            "            INSERT INTO WorkTotalBalanceSheet\r\n" +
            "            (\r\n" +
            "                [Group1]\r\n" +
            "                ,[Sort]\r\n" +
            "                ,[Sort1]\r\n" +
            "                ,[Sort2]\r\n" +
            "                ,[Sort3]\r\n" +
            "                ,[Sort4]\r\n" +
            "                ,[Sort5]\r\n" +
            "                ,[Sort6]\r\n" +
            "                ,[ItemID]\r\n" +
            "                --,[科目ID]\r\n" +
            "                ,[補助ID]\r\n" +
            "                ,[科目性質ID]\r\n" +
            "                ,[資負正収支]\r\n" +
            "                ,[大中小細]\r\n" +
            "                ,[色]\r\n" +
            "                ,[科目名]\r\n" +
            "                ,[科目名1]\r\n" +
            "                ,[科目名2]\r\n" +
            "                ,[科目名3]\r\n" +
            "                ,[科目名4]\r\n" +
            "                ,[科目名5]\r\n" +
            "                ,[科目名6]\r\n" +
            "                ,[科目名7]\r\n" +
            "                ,[科目名8]\r\n" +
            "                ,[科目名9]\r\n" +
            "                ,[科目名10]\r\n" +
            "                ,[Money1]\r\n" +
            "                ,[Money2]\r\n" +
            "                ,[Money3]\r\n" +
            "                ,[Money4]\r\n" +
            "                ,[Money5]\r\n" +
            "                ,[Money6]\r\n" +
            "                ,[MoneySum1]\r\n" +
            "                ,[MoneySum2]\r\n" +
            "                ,[MoneySum3]\r\n" +
            "                ,[MoneySum4]\r\n" +
            "                ,[MoneySum5]\r\n" +
            "                ,[MoneySum6]\r\n" +
            "                ,[WorkTableName]\r\n" +
            "            )\r\n" +
            "            SELECT [Group1]\r\n" +
            "                , [Sort]\r\n" +
            "                , [Sort1]\r\n" +
            "                , [Sort2]\r\n" +
            "                , [Sort3]\r\n" +
            "                , [Sort4]\r\n" +
            "                , [Sort5]\r\n" +
            "                , [Sort6]\r\n" +
            "                , [ItemID]\r\n" +
            "                --, [科目ID]\r\n" +
            "                , [補助ID]\r\n" +
            "                , [科目性質ID]\r\n" +
            "                , [資負正収支]\r\n" +
            "                , [大中小細]\r\n" +
            "                , [色]\r\n" +
            "                , [科目名]\r\n" +
            "                , [科目名1]\r\n" +
            "                , [科目名2]\r\n" +
            "                , [科目名3]\r\n" +
            "                , [科目名4]\r\n" +
            "                , [科目名5]\r\n" +
            "                , [科目名6]\r\n" +
            "                , [科目名7]\r\n" +
            "                , [科目名8]\r\n" +
            "                , [科目名9]\r\n" +
            "                , [科目名10]\r\n" +
            "                , [Money1]\r\n" +
            "                , [Money2]\r\n" +
            "                , [Money3]\r\n" +
            "                , [Money4]\r\n" +
            "                , [Money5]\r\n" +
            "                , [Money6]\r\n" +
            "                , [MoneySum1]\r\n" +
            "                , [MoneySum2]\r\n" +
            "                , [MoneySum3]\r\n" +
            "                , [MoneySum4]\r\n" +
            "                , [MoneySum5]\r\n" +
            "                , [MoneySum6]\r\n" +
            "                , '#Print'\r\n" +
            "            FROM [#Print]\r\n" +
            "        end\r\n" +
            "\r\n" +
            "    --\r\n" +
            "    SELECT * FROM [#Print]\r\n" +
            "\r\n" +
            "----\r\n" +
            "--SELECT [RowID]\r\n" +
            "--\t,[Group1]\r\n" +
            "--\t,[Sort]\r\n" +
            "--\t,[Sort1]\r\n" +
            "--\t,[Sort2]\r\n" +
            "--\t,[Sort3]\r\n" +
            "--\t,[Sort4]\r\n" +
            "--\t,[Sort5]\r\n" +
            "--\t,[Sort6]\r\n" +
            "--\t,[ItemID]\r\n" +
            "--\t,[科目ID]\r\n" +
            "--\t,[補助ID]\r\n" +
            "--\t,[科目性質ID]\r\n" +
            "--\t,[資負正収支]\r\n" +
            "--\t,[大中小細]\r\n" +
            "--\t,[色]\r\n" +
            "--\t,[科目名]\r\n" +
            "--\t,[科目名1]\r\n" +
            "--\t,[科目名2]\r\n" +
            "--\t,[科目名3]\r\n" +
            "--\t,[科目名4]\r\n" +
            "--\t,[科目名5]\r\n" +
            "--\t,[科目名6]\r\n" +
            "--\t,[科目名7]\r\n" +
            "--\t,[科目名8]\r\n" +
            "--\t,[科目名9]\r\n" +
            "--\t,[科目名10]\r\n" +
            "--\t,[Money1]\r\n" +
            "--\t,[Money2]\r\n" +
            "--\t,[Money3]\r\n" +
            "--\t,[Money4]\r\n" +
            "--\t,[Money5]\r\n" +
            "--\t,[Money6]\r\n" +
            "--\t,[MoneySum1]\r\n" +
            "--\t,[MoneySum2]\r\n" +
            "--\t,[MoneySum3]\r\n" +
            "--\t,[MoneySum4]\r\n" +
            "--\t,[MoneySum5]\r\n" +
            "--\t,[MoneySum6]\r\n" +
            "--FROM [WorkTotalBalanceSheet]\r\n"
                , con, txn);
        }
    }
}
