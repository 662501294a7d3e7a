/*
 * Sends one batch that defines usp_MonthlyHojyo, running it on the connection and transaction the
 * caller passes, so the definition is kept or rolled back together with the rest of that
 * transaction. When called, the procedure first copies one year's sub-account totals into #Calc.
 * It then folds budget and actual amounts into #Work, keyed by ItemID and HojyoID, and drops
 * accounts outside the chosen type range. Next it builds #WorkPrint with one row per sub-account
 * plus one summary row per account, and computes rate and difference columns. It returns those
 * rows, and with @IsDebug = 1 it also copies intermediate rows into WorkAddUp and WorkPrintCF.
 */
using System.Linq;
using System.Data.SqlClient;


namespace WELSAVO.KouekiZaimu6.DB
{
    static partial class UpdateEnvironment
    {
        #region alter_11_0_4

        #region usp_MonthlyHojyo

        /// <summary>
        /// alter_11_0_4_usp_MonthlyHojyo
        /// </summary>
        private static void alter_11_0_4_usp_MonthlyHojyo(SqlConnection con, SqlTransaction txn)
        {
            // The text from generateDDLPrefix for the procedure name is joined directly to '
            // Procedure [dbo].[usp_MonthlyHojyo]', and the leading space of that literal separates
            // the two. Everything after the parameter list's As belongs to the procedure body,
            // because the whole string is one batch. So none of the temp tables, inserts or
            // updates below run during the upgrade itself. They run each time the procedure is
            // executed, inside that call's session, and the # tables vanish when it ends.
            ManipulationOfDB.executeUpdateQuery(
                    generateDDLPrefix("usp_MonthlyHojyo") +
                        " Procedure [dbo].[usp_MonthlyHojyo]\r\n" +
                        "(\r\n" +
                        "    @ReportType as int,\r\n" +
                        "    @Year AS smallint,\r\n" +
                        "    @SubSegIDList AS intValueList READONLY,    --事業区分\r\n" +
                        "    @scalcId as int,                           --集計ID（開始）\r\n" +
                        "    @ecalcId as int,                           --集計ID（終了）\r\n" +
                        "    @budgetId as int,\r\n" +
                        "    @PrintKamoku as tinyint,\r\n" +
                        "    @Sai as int,\r\n" +
                        "    @IsDebug as bit\r\n" +
                        ") As\r\n" +
                        "    set nocount off\r\n" +
                        "\r\n" +
                        "    declare @startBalanceId int\r\n" +
                        "    select @startBalanceId = ID from M集計期間 where [Year] = @Year and TermType = 2\r\n" +
                        "    \r\n" +
                        "    --集計\r\n" +
                        "    exec dbo.usp_Addup '', @Year\r\n" +
                        "\r\n" +
                        "    --\r\n" +
                        "    CREATE TABLE [dbo].[#Calc](\r\n" +
                        "        [集計ID] [int] NULL,\r\n" +
                        "        [事業区分ID] [int] NULL,\r\n" +
                        "        [ItemID] [int] NULL,\r\n" +
                        "        [HojyoID] [int] NULL,\r\n" +
                        "        [借方計] [money] NULL,\r\n" +
                        "        [貸方計] [money] NULL,\r\n" +
                        "        --[予算ID] [int] NULL,\r\n" +
                        "--\t\t[Insider] [bit] NOT NULL,\r\n" +
                        "    )\r\n" +
                        "\r\n" +
                        "    --\r\n" +
                        "    if (@ReportType = 161)\r\n" +
                        "        insert into [#Calc] ([集計ID], [事業区分ID], [ItemID], [HojyoID], [借方計], [貸方計])\r\n" +
                        "        select 集計ID, 事業区分ID, ItemID, HojyoID, 借方計, 貸方計\r\n" +
                        "        from S補助集計S\r\n" +
                        "        where 集計ID in (select ID from M集計期間 where [Year] = @Year)\r\n" +
                        "            and 事業区分ID in (select val from @SubSegIDList)\r\n" +
                        "            and Insider = 0\r\n" +
                        "    else\r\n" +
                        "        insert into [#Calc] ([集計ID], [事業区分ID], [ItemID], [HojyoID], [借方計], [貸方計])\r\n" +
                        "        select 集計ID, 事業区分ID, ItemID, HojyoID, 借方計, 貸方計\r\n" +
                        "        from S補助集計K\r\n" +
                        "        where 集計ID in (select ID from M集計期間 where [Year] = @Year)\r\n" +
                        "            and 事業区分ID in (select val from @SubSegIDList)\r\n" +
                        "            and Insider = 0\r\n" +
                        "\r\n" +
                        "    --\r\n" +
                        "    if (@IsDebug = 1)\r\n" +
                        "        BEGIN\r\n" +
                        "            --\r\n" +
                        "            DELETE FROM WorkAddUp\r\n" +
                        "            --\r\n" +
                        "            INSERT INTO WorkAddUp ([事業区分ID],[集計ID],[ItemID],[HojyoID],[借方計],[貸方計])\r\n" +
                        "            SELECT 事業区分ID, 集計ID, ItemID, [HojyoID], [借方計], [貸方計]\r\n" +
                        "            FROM #Calc\r\n" +
                        "        END\r\n" +
                        "\r\n" +
                        "    --\r\n" +
                        "    CREATE TABLE [dbo].[#Work](\r\n" +
                        "        [ItemID] [int] null,\r\n" +
                        "        [HojyoID] [int] null,\r\n" +
                        "        [Money1] [money] null,\r\n" +
                        "        [Money2] [money] null,\r\n" +
                        "        [Money3] [money] null,\r\n" +
                        "        [Ritu] [money] NULL,\r\n" +
                        "    )\r\n" +
                        "\r\n" +
                        "    --予算\r\n" +
                        "    INSERT INTO #Work (ItemID, HojyoID, Money1, Money2, Money3)\r\n" +
                        "    SELECT H.ItemID\r\n" +
                        "        , H.HojyoID\r\n" +
                        "        , sum(予算) AS Money1\r\n" +
                        "        , 0 AS Money2\r\n" +
                        "        , 0 AS Money3\r\n" +
                        "    FROM B補助予算 AS H\r\n" +
                        "    INNER JOIN M科目 ON H.ItemID = M科目.ItemID\r\n" +
                        "    WHERE BudGetID = @budgetId\r\n" +
                        "        AND 事業区分ID IN (select val from @SubSegIDList)\r\n" +
                        "    GROUP BY  H.ItemID\r\n" +
                        "        , H.HojyoID\r\n" +
                        "        , M科目.正残区分\r\n" +
                        "       \r\n" +
                        "    --当月 累計\r\n" +
                        "    INSERT INTO #Work (ItemID, HojyoID, Money1, Money2, Money3)\r\n" +
                        "    SELECT H.ItemID\r\n" +
                        "        , H.HojyoID\r\n" +
                        "        , 0 AS Money1\r\n" +
                        "        , SUM (CASE WHEN (@scalcId <= 集計ID AND 集計ID <= @ecalcId) THEN M科目.正残区分 * (H.借方計 - H.貸方計) ELSE 0 END) AS Money2\r\n" +
                        "        , SUM (CASE WHEN (@startBalanceId <= 集計ID AND 集計ID <= @scalcId - 1) THEN M科目.正残区分 * (H.借方計 - H.貸方計) ELSE 0 END) AS Money3\r\n" +
                        "    FROM [#Calc] AS H\r\n" +
                        "    INNER JOIN M科目 ON H.ItemID = M科目.ItemID\r\n" +
                        "    WHERE (@startBalanceId <= 集計ID AND 集計ID <= @ecalcId)\r\n" +
                        "        AND 事業区分ID IN (select val from @SubSegIDList)\r\n" +
                        "        AND CAST(H.ItemID as varchar) + ' ' + CAST(H.HojyoID as varchar)\r\n" +
                        "            NOT IN (select CAST(ItemID as varchar) + ' ' + CAST(HojyoID as varchar) from #work)\r\n" +
                        "    GROUP BY H.ItemID\r\n" +
                        "        , H.HojyoID\r\n" +
                        "    --\r\n" +
                        "    --\r\n" +
                        "    INSERT INTO #Work (ItemID, HojyoID, Money1, Money2, Money3)\r\n" +
                        "    SELECT H.ItemID\r\n" +
                        "        , -1 * H.HojyoID\r\n" +
                        "        , 0\r\n" +
                        "        , SUM (CASE WHEN (@scalcId <= 集計ID AND 集計ID <= @ecalcId) THEN M科目.正残区分 * (H.借方計 - H.貸方計) ELSE 0 END) AS Money2\r\n" +
                        "        , SUM (CASE WHEN (@startBalanceId <= 集計ID AND 集計ID <= @scalcId - 1) THEN M科目.正残区分 * (H.借方計 - H.貸方計) ELSE 0 END) AS Money3\r\n" +
                        "    FROM [#Calc] H\r\n" +
                        "    INNER JOIN M科目 ON H.ItemID = M科目.ItemID\r\n" +
                        "    WHERE (@startBalanceId <= 集計ID AND 集計ID <= @ecalcId)\r\n" +
                        "        AND 事業区分ID IN (select val from @SubSegIDList)\r\n" +
                        "        AND CAST(H.ItemID as varchar) + ' ' + CAST(H.HojyoID as varchar)\r\n" +
                        "            IN (select CAST(ItemID as varchar) + ' ' + CAST(HojyoID as varchar) from #work)\r\n" +
                        "    GROUP BY H.ItemID\r\n" +
                        "        , H.HojyoID\r\n" +
                        "\r\n" +
                        "----\r\n" +
                        "--if (@IsDebug = 1)\r\n" +
                        "--\tBEGIN\r\n" +
                        "--\t\t--\r\n" +
                        "--\t\tDELETE FROM WorkAddUp\r\n" +
                        "--\t\t--\r\n" +
                        "--\t\tINSERT INTO WorkAddUp ([ItemID],[HojyoID],[借方計],[貸方計])\r\n" +
                        "--\t\tSELECT ItemID, [HojyoID], Money2, Money3\r\n" +
                        "--\t\tFROM #Work\r\n" +
                        "--\tEND\r\n" +
                        "\r\n" +
                        "--\r\n" +
                        "    UPDATE #work SET \r\n" +
                        "        Money2 = sr.Money2\r\n" +
                        "        , Money3 = ISNULL(sr.Money3, 0) + ISNULL(sr.Money2, 0) --前月残＋当月で累計に\r\n" +
                        "    FROM #work AS tg \r\n" +
                        "    INNER JOIN (SELECT * FROM #work WHERE HojyoID < 0) AS sr ON tg.ItemID = sr.ItemID \r\n" +
                        "        AND tg.HojyoID = (-1 * sr.HojyoID)\r\n" +
                        "\r\n" +
                        "--\r\n" +
                        "    DELETE FROM #work WHERE HojyoID < 0\r\n" +
                        "\r\n" +
                        "--\r\n" +
                        "declare @kamokuTypeS tinyint = 7\r\n" +
                        "declare @kamokuTypeE tinyint = 8\r\n" +
                        "\r\n" +
                        "    if (@ReportType = 162)\r\n" +
                        "        --損益\r\n" +
                        "        begin\r\n" +
                        "            set @kamokuTypeS = 5\r\n" +
                        "            set @kamokuTypeE = 6\r\n" +
                        "        end\r\n" +
                        "\r\n" +
                        "    DELETE FROM #work WHERE ItemID IN (\r\n" +
                        "        SELECT ItemID \r\n" +
                        "        FROM M科目\r\n" +
                        "        WHERE 資負正収支 < @kamokuTypeS OR @kamokuTypeE < 資負正収支\r\n" +
                        "    )\r\n" +
                        "\r\n" +
                        "    --補助科目全て印刷\r\n" +
                        "    if @PrintKamoku = 2\r\n" +
                        "\r\n" +
                        "        BEGIN\r\n" +
                        "\r\n" +
                        "            INSERT INTO #Work (ItemID, HojyoID, Money1, Money2, Money3)\r\n" +
                        "            SELECT M補助.ItemID\r\n" +
                        "                , M補助.HojyoID\r\n" +
                        "                , 0 AS Money1\r\n" +
                        "                , 0 AS Money2\r\n" +
                        "                , 0 AS Money3\r\n" +
                        "            FROM M補助\r\n" +
                        "            INNER JOIN M科目 ON M補助.ItemID = M科目.ItemID\r\n" +
                        "            INNER JOIN M事業区分別科目 ON M科目.ItemID = M事業区分別科目.ItemID\r\n" +
                        "            WHERE [Year] = @Year\r\n" +
                        "                AND 資負正収支 BETWEEN @kamokuTypeS AND @kamokuTypeE\r\n" +
                        "                AND 事業区分ID IN (select val from @SubSegIDList)\r\n" +
                        "                AND M事業区分別科目.UsedSW = 1\r\n" +
                        "        END\r\n" +
                        "\r\n" +
                        "\t----\r\n" +
                        " --   UPDATE [#Work] SET\r\n" +
                        " --       [Ritu] = CASE WHEN 0 <> ISNULL(Money1, 0)\r\n" +
                        " --           THEN Money3 * 100 / Money1\r\n" +
                        " --           ELSE \r\n" +
                        "\t--\t\t\t--CASE WHEN Money1 IS NOT NULL AND Money3 IS NOT NULL\r\n" +
                        "\t--\t\t\t--THEN 0\r\n" +
                        "\t--\t\t\t--ELSE NULL\r\n" +
                        "\t--\t\t\t--END\r\n" +
                        "\t--\t\t\t0\r\n" +
                        " --           END\r\n" +
                        "\r\n" +
                        "    --\r\n" +
                        "    CREATE TABLE [dbo].[#WorkPrint](\r\n" +
                        "        [idcol] [int] NOT NULL IDENTITY,\r\n" +
                        "        [Group1] [nvarchar](13) NULL,\r\n" +
                        "        [ItemType] [tinyint] NULL,\r\n" +
                        "        [大中小細] [int] NULL,\r\n" +
                        "        [科目性質ID] [tinyint] NULL,\r\n" +
                        "        [ItemID] [int] NULL,\r\n" +
                        "        [科目ID] [nvarchar](13) NULL,\r\n" +
                        "        [HojyoID] [int] NULL,\r\n" +
                        "        [ItemName1] [nvarchar](50) NULL,\r\n" +
                        "        [ItemName2] [nvarchar](50) NULL,\r\n" +
                        "        [ItemName3] [nvarchar](50) NULL,\r\n" +
                        "        [ItemName4] [nvarchar](50) NULL,\r\n" +
                        "        [ItemName5] [nvarchar](50) NULL,\r\n" +
                        "        [ItemName6] [nvarchar](50) NULL,\r\n" +
                        "        [ItemName7] [nvarchar](50) NULL,\r\n" +
                        "        [ItemName8] [nvarchar](50) NULL,\r\n" +
                        "        [DspMoney1] [nvarchar](20) NULL,\r\n" +
                        "        [DspMoney2] [nvarchar](20) NULL,\r\n" +
                        "        [DspMoney3] [nvarchar](20) NULL,\r\n" +
                        "        [DspMoney4] [nvarchar](20) NULL,\r\n" +
                        "        [DspRitu] [nvarchar](20) NULL,\r\n" +
                        "        [Money1] [money] NULL,\r\n" +
                        "        [Money2] [money] NULL,\r\n" +
                        "        [Money3] [money] NULL,\r\n" +
                        "        [Money4] [money] NULL,\r\n" +
                        "        [Rate] [nvarchar](10) NULL,\r\n" +
                        "        [色] [nvarchar](20) NULL,\r\n" +
                        "        [改頁] [bit] NULL,\r\n" +
                        "        [罫線] [nvarchar](3) NULL,\r\n" +
                        "        [Ritu] [money] NULL,\r\n" +
                        "    ) ON [PRIMARY]\r\n" +
                        "\r\n" +
                        "    INSERT INTO #WorkPrint (ItemType, 大中小細, 科目性質ID, ItemID, HojyoID, ItemName1, ItemName2, Money1, Money2, Money3, 改頁, Ritu)\r\n" +
                        "    SELECT 2 AS ItemType\r\n" +
                        "        , 0 AS 大中小細\r\n" +
                        "        , 2 AS 科目性質ID\r\n" +
                        "        , TMP.ItemID\r\n" +
                        "        , TMP.HojyoID\r\n" +
                        "        , '  ' AS ItemName1\r\n" +
                        "        , M補助.名称 AS ItemName2\r\n" +
                        "        , Sum(Money1) as Money1\r\n" +
                        "        , Sum(Money2) as Money2\r\n" +
                        "        , Sum(Money3) as Money3\r\n" +
                        "        , 0 AS 改頁\r\n" +
                        "        , Sum(Ritu)\r\n" +
                        "    FROM M補助\r\n" +
                        "    RIGHT JOIN #Work AS TMP ON M補助.ItemID = TMP.ItemID\r\n" +
                        "        AND M補助.HojyoID = TMP.HojyoID\r\n" +
                        "    GROUP BY M補助.名称, TMP.ItemID, TMP.HojyoID\r\n" +
                        "\r\n" +
                        "\t----\r\n" +
                        " --   UPDATE #WorkPrint SET\r\n" +
                        " --       [Ritu] = CASE WHEN 0 <> ISNULL(Money1, 0)\r\n" +
                        " --           THEN Money3 * 100 / Money1\r\n" +
                        " --           ELSE \r\n" +
                        "\t--\t\t\t--CASE WHEN Money1 IS NOT NULL AND Money3 IS NOT NULL\r\n" +
                        "\t--\t\t\t--THEN 0\r\n" +
                        "\t--\t\t\t--ELSE NULL\r\n" +
                        "\t--\t\t\t--END\r\n" +
                        "\t--\t\t\t0\r\n" +
                        " --           END\r\n" +
                        "    \r\n" +
                        "\t--\r\n" +
                        "    UPDATE #WorkPrint SET \r\n" +
                        "        #WorkPrint.Group1 = M科目.科目ID\r\n" +
                        "        , #WorkPrint.科目ID = M科目.科目ID\r\n" +
                        "        , #WorkPrint.大中小細 = M科目.大中小細\r\n" +
                        "    FROM M科目\r\n" +
                        "    WHERE #WorkPrint.ItemID = M科目.ItemID\r\n" +
                        "\r\n" +
                        "----\r\n" +
                        "--if (@IsDebug = 1)\r\n" +
                        "--\tBEGIN\r\n" +
                        "--\t\t--\r\n" +
                        "--\t\tDELETE FROM WorkAddUp\r\n" +
                        "--\t\t--\r\n" +
                        "--\t\tINSERT INTO WorkAddUp ([ItemID],[HojyoID],[借方計],[貸方計])\r\n" +
                        "--\t\tSELECT ItemID, [HojyoID], Money1, Money3\r\n" +
                        "--\t\tFROM #Work\r\n" +
                        "--\tEND\r\n" +
                        "\r\n" +
                        "\t--\r\n" +
                        "    --UPDATE [#Work] SET\r\n" +
                        "    --    [Ritu] = CASE WHEN 0 <> ISNULL(Money1, 0)\r\n" +
                        "    --        THEN Money3 * 100 / Money1\r\n" +
                        "    --        ELSE \r\n" +
                        "\t\t\t\t----CASE WHEN Money1 IS NOT NULL AND Money3 IS NOT NULL\r\n" +
                        "\t\t\t\t----THEN 0\r\n" +
                        "\t\t\t\t----ELSE NULL\r\n" +
                        "\t\t\t\t----END\r\n" +
                        "\t\t\t\t--0\r\n" +
                        "    --        END\r\n" +
                        "\r\n" +
                        "----\r\n" +
                        "--if (@IsDebug = 1)\r\n" +
                        "--\tBEGIN\r\n" +
                        "--\t\t--\r\n" +
                        "--\t\tDELETE FROM WorkAddUp\r\n" +
                        "--\t\t--\r\n" +
                        "--\t\tINSERT INTO WorkAddUp ([ItemID],[HojyoID],[借方計],[貸方計])\r\n" +
                        "--\t\tSELECT ItemID, [HojyoID], Money1, [Ritu]\r\n" +
                        "--\t\tFROM #Work\r\n" +
                        "--\tEND\r\n" +
                        "\r\n" +
                        "    --\r\n" +
                        "    INSERT INTO #WorkPrint \r\n" +
                        "    (\r\n" +
                        "        Group1\r\n" +
                        "        , ItemType\r\n" +
                        "        , 大中小細\r\n" +
                        "        , 科目性質ID\r\n" +
                        "        , ItemID\r\n" +
                        "        , 科目ID\r\n" +
                        "        , HojyoID\r\n" +
                        "        , ItemName1\r\n" +
                        "        , Money1\r\n" +
                        "        , Money2\r\n" +
                        "        , Money3\r\n" +
                        "        , 改頁\r\n" +
                        "        , 罫線\r\n" +
                        "        , [Ritu]\r\n" +
                        "    )\r\n" +
                        "    SELECT M科目.科目ID AS Group1\r\n" +
                        "        , 1 AS ItemType\r\n" +
                        "        --, M科目.大中小細 AS 大中小細\r\n" +
                        "        , 1 AS 大中小細\r\n" +
                        "        , 2 AS 科目性質ID\r\n" +
                        "        , TMP.ItemID\r\n" +
                        "        , M科目.科目ID\r\n" +
                        "        , 0 AS HojyoID\r\n" +
                        "        , M科目.科目表示用 AS 科目名1\r\n" +
                        "        , TMP.Money1\r\n" +
                        "        , TMP.Money2\r\n" +
                        "        , TMP.Money3\r\n" +
                        "        , 0 AS 改頁\r\n" +
                        "        , 'TB' AS 罫線\r\n" +
                        "        , [Ritu]\r\n" +
                        "    FROM M科目\r\n" +
                        "    INNER JOIN \r\n" +
                        "    (\r\n" +
                        "        SELECT ItemID, SUM(Money1) AS Money1, SUM(Money2) AS Money2, SUM(Money3) As Money3, SUM(Ritu) As Ritu\r\n" +
                        "        FROM #Work\r\n" +
                        "        GROUP BY ItemID\r\n" +
                        "    ) AS TMP ON M科目.ItemID = TMP.ItemID\r\n" +
                        "\r\n" +
                        "    --\r\n" +
                        "    UPDATE #WorkPrint SET\r\n" +
                        "        [Ritu] = CASE WHEN 0 <> ISNULL(Money1, 0)\r\n" +
                        "            THEN Money3 * 100 / Money1\r\n" +
                        "            ELSE \r\n" +
                        "                --CASE WHEN Money1 IS NOT NULL AND Money3 IS NOT NULL\r\n" +
                        "                --THEN 0\r\n" +
                        "                --ELSE NULL\r\n" +
                        "                --END\r\n" +
                        "                0\r\n" +
                        "            END\r\n" +
                        "\r\n" +
                        "    --\r\n" +
                        "    if @Sai = 1\r\n" +
                        "        UPDATE #WorkPrint SET\r\n" +
                        "            Money4 = Money1 - Money3\r\n" +
                        "    if @Sai = 2\r\n" +
                        "        UPDATE #WorkPrint SET\r\n" +
                        "            Money4 = Money3 - Money1\r\n" +
                        "\r\n" +
                        "    if (@IsDebug = 1)\r\n" +
                        "\r\n" +
                        "        begin\r\n" +
                        "\r\n" +
                        "            --\r\n" +
                        "            delete from [WorkPrintCF]\r\n" +
                        "\r\n" +
                        "            --\r\n" +
                        "            declare @current int\r\n" +
                        "            SELECT @current = ISNULL(MAX(RowID), 0)\r\n" +
                        "            FROM WorkPrintCF\r\n" +
                        "\r\n" +
                        "            DBCC CHECKIDENT(WorkPrintCF, RESEED, @current)\r\n" +
                        "\r\n" +
                        "            --\r\n" +
                        "            INSERT INTO [WorkPrintCF] ([Group1]\r\n" +
                        "                --, [色]\r\n" +
                        "                --, [改頁]\r\n" +
                        "                , [ItemID]\r\n" +
                        "                , [科目ID]\r\n" +
                        "                , [科目性質ID]\r\n" +
                        "                , [大中小細]\r\n" +
                        "                , [補助ID]\r\n" +
                        "                , [科目名1]\r\n" +
                        "                , [科目名2]\r\n" +
                        "                , [科目名3]\r\n" +
                        "                , [科目名4]\r\n" +
                        "                , [科目名5]\r\n" +
                        "                , [科目名6]\r\n" +
                        "                , [科目名7]\r\n" +
                        "                , [科目名8]\r\n" +
                        "                , [DspMoney1]\r\n" +
                        "                , [DspMoney2]\r\n" +
                        "                , [DspMoney3]\r\n" +
                        "                , [DspMoney4]\r\n" +
                        "                , [DspRitu]\r\n" +
                        "                , [Money1]\r\n" +
                        "                , [Money2]\r\n" +
                        "                , [Money3]\r\n" +
                        "                , [Money4]\r\n" +
                        "                , [Ritu]\r\n" +
                        "                , [色]\r\n" +
                        "                , [改頁]\r\n" +
                        "                , [罫線])\r\n" +
                        "            SELECT [Group1]\r\n" +
                        "                --, [色]\r\n" +
                        "                --, [改頁]\r\n" +
                        "                , [ItemID]\r\n" +
                        "                , [科目ID]\r\n" +
                        "                , [科目性質ID]\r\n" +
                        "                , [大中小細]\r\n" +
                        "                , [HojyoID]\r\n" +
                        "                , [ItemName1]\r\n" +
                        "                , [ItemName2]\r\n" +
                        "                , [ItemName3]\r\n" +
                        "                , [ItemName4]\r\n" +
                        "                , [ItemName5]\r\n" +
                        "                , [ItemName6]\r\n" +
                        "                , [ItemName7]\r\n" +
                        "                , [ItemName8]\r\n" +
                        "                , [DspMoney1]\r\n" +
                        "                , [DspMoney2]\r\n" +
                        "                , [DspMoney3]\r\n" +
                        "                , [DspMoney4]\r\n" +
                        "                , [DspRitu]\r\n" +
                        "                , [Money1]\r\n" +
                        "                , [Money2]\r\n" +
                        "                , [Money3]\r\n" +
                        "                , [Money4]\r\n" +
                        "                , [Ritu]\r\n" +
                        "                , [色]\r\n" +
                        "                , [改頁]\r\n" +
                        "                , [罫線]\r\n" +
                        "            FROM #WorkPrint\r\n" +
                        "\r\n" +
                        "        end\r\n" +
                        "\r\n" +
                        "    SELECT [Group1]\r\n" +
                        "        --, [色]\r\n" +
                        "        --, [改頁]\r\n" +
                        "        , [ItemID]\r\n" +
                        "        , [科目ID]\r\n" +
                        "        , [科目性質ID]\r\n" +
                        "        , [HojyoID]\r\n" +
                        "        , [大中小細]\r\n" +
                        "        , ISNULL([ItemName1], '') + '  ' + ISNULL([ItemName2], '') AS 科目名\r\n" +
                        "        , [ItemName1]\r\n" +
                        "        , [ItemName2]\r\n" +
                        "        , [ItemName3]\r\n" +
                        "        , [ItemName4]\r\n" +
                        "        , [ItemName5]\r\n" +
                        "        , [ItemName6]\r\n" +
                        "        , [ItemName7]\r\n" +
                        "        , [ItemName8]\r\n" +
                        "        , [DspMoney1]\r\n" +
                        "        , [DspMoney2]\r\n" +
                        "        , [DspMoney3]\r\n" +
                        "        , [DspMoney4]\r\n" +
                        "        , [DspRitu]\r\n" +
                        "        , [Money1]\r\n" +
                        "        , [Money2]\r\n" +
                        "        , [Money3]\r\n" +
                        "        , [Money4]\r\n" +
                        "        , [Ritu]\r\n" +
                        "        , [色]\r\n" +
                        "        , [改頁]\r\n" +
                        "        , [罫線]\r\n" +
                        "    FROM #WorkPrint\r\n" +
                        "\r\n" +
                        "--SELECT [Group1]\r\n" +
                        "--      --,[Sort]\r\n" +
                        "--      --,[Sort1]\r\n" +
                        "--      --,[Sort2]\r\n" +
                        "--      --,[Sort3]\r\n" +
                        "--      --,[Sort4]\r\n" +
                        "--      --,[Sort5]\r\n" +
                        "--      --,[Sort6]\r\n" +
                        "--      ,[色]\r\n" +
                        "--      ,[改頁]\r\n" +
                        "--      --,[金額加算]\r\n" +
                        "--      ,[ItemID]\r\n" +
                        "--      ,[科目ID]\r\n" +
                        "--      ,[科目性質ID]\r\n" +
                        "--      --,[資負正収支]\r\n" +
                        "--      ,[大中小細]\r\n" +
                        "--      --,[科目置換]\r\n" +
                        "--      --,[金額置換]\r\n" +
                        "--      --,[金額置換_科目ID]\r\n" +
                        "--      --,[金額Null]\r\n" +
                        "--      --,[項目]\r\n" +
                        "--      ,[科目名]\r\n" +
                        "--      ,[科目名1] AS ItemName1\r\n" +
                        "--      ,[科目名2] AS ItemName2\r\n" +
                        "--      ,[科目名3] AS ItemName3\r\n" +
                        "--      ,[科目名4] AS ItemName4\r\n" +
                        "--      ,[科目名5] AS ItemName5\r\n" +
                        "--      ,[科目名6] AS ItemName6\r\n" +
                        "--      ,[科目名7] AS ItemName7\r\n" +
                        "--      ,[科目名8] AS ItemName8\r\n" +
                        "--      --,[科目名9]\r\n" +
                        "--      --,[科目名10]\r\n" +
                        "--      ,[罫線]\r\n" +
                        "--      --,[DspMnyAbsolute]\r\n" +
                        "--      --,[AddNo]\r\n" +
                        "--      --,[Money0]\r\n" +
                        "--      ,[Money1]\r\n" +
                        "--      ,[Money2]\r\n" +
                        "--      ,[Money3]\r\n" +
                        "--      ,[Money4]\r\n" +
                        "--      --,[Money5]\r\n" +
                        "--      --,[Money6]\r\n" +
                        "--      ,[Ritu]\r\n" +
                        "--      ,[DspMoney1]\r\n" +
                        "--      ,[DspMoney2]\r\n" +
                        "--      ,[DspMoney3]\r\n" +
                        "--      ,[DspMoney4]\r\n" +
                        "--      --,[DspMoney5]\r\n" +
                        "--      --,[DspMoney6]\r\n" +
                        "--      ,[DspRitu]\r\n" +
                        "--      ,[補助ID] AS HojyoID\r\n" +
                        "--      ,[KakoS]\r\n" +
                        "--      ,[KakoE]\r\n" +
                        "--  FROM [WorkPrintCF]\r\n",
                con, txn);
        }
        #endregion

        #endregion
    }
}
