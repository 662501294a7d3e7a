/*
 * Defines, as one T-SQL text run on the given connection and transaction, the usp_SettlementBS
 * procedure, which returns balance sheet print rows. It runs usp_Addup for the year of
 * @StartCalcID and loads per-item current and comparison amounts into #Work. It then fills
 * #WorkPrint from the P印刷 layout: fixed rows take amounts through 金額置換, and two cursors expand
 * account-substitution rows and the children of account C10. Later passes zero nulls, add 金額加算
 * amounts, drop hidden sub-accounts, compute the difference and blank amounts by flag. #Print
 * nests rows by level with per-parent ROW_NUMBER sort keys and is selected as the result.
 */
using System;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// DB管理データベース操作
    /// </summary>
    internal static partial class UpdateEnvironment
    {

        #region alter

        #region  programmability
        //'---------- alter usp_SettlementBS ----------
        private static void alter_11_0_34_usp_SettlementBS(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction txn)
        {
            // Statement order matters. #Work is filled before the cursor inserts read it. #Print
            // levels 1 to 4 are inserted in turn because each level copies its parent's Sort keys
            // through the join on CalcUpItemID. Example: an account at 大中小細 3, under a cursor row
            // with @Size 2 and @Field 5, gets 項目 3 - 2 + 5 = 6, so its name is copied into 科目名6.
            // With @Sai = 1, Money1 500 and Money2 300 give Money3 200; any other @Sai gives -200.
            // When both amounts are null, Money3 is set to null.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("usp_SettlementBS") + @" Procedure [dbo].[usp_SettlementBS]
" + @"(
" + @"    @KamokuSize as int,
" + @"    @IsNaibuSousai as bit,
" + @"    @PrintKamoku as int,
" + @"    @MoneyPrint as bit,
" + @"    @ReportType as int,
" + @"    @StartCalcID as int,
" + @"    @EndCalcID as int,
" + @"    @PrevCalcID as int,
" + @"    @SubSegIDList as intValueList READONLY,
" + @"    @showPrevYearMoney as bit,
" + @"    @Sai as int,
" + @"    @IsK as bit,
" + @"    @IsAllTotal as bit,
" + @"    @IsBSDetailInp as bit,
" + @"    @IsDebug as bit
" + @") As
" + @"    set nocount on
" + @"
" + @"--
" + @"declare @Year smallint
" + @"select @Year = [Year] from M集計期間 where [ID] = @StartCalcID
" + @"
" + @"    --集計
" + @"    exec dbo.usp_Addup '', @Year
" + @"
" + @"    --
" + @"    CREATE TABLE [dbo].[#WorkKamoku](
" + @"        [ItemID] [int] NULL,
" + @"    ) ON [PRIMARY]
" + @"
" + @"    INSERT INTO #WorkKamoku (ItemID)
" + @"    SELECT DISTINCT ItemID
" + @"    FROM M事業区分別科目
" + @"    WHERE 事業区分ID IN (SELECT val FROM @SubSegIDList)
" + @"		AND ItemID IN (SELECT ItemID FROM M科目 WHERE [Year] = @Year)
" + @"		AND UsedSW = 1
" + @"
" + @"    --
" + @"    declare @SQL as nvarchar(max)
" + @"
" + @"    CREATE TABLE [dbo].[#Work](
" + @"        [ItemID] [int] NULL,
" + @"        [Money1] [money] NULL,
" + @"        [Money2] [money] NULL,
" + @"    ) ON [PRIMARY]
" + @"
" + @"    --科目置換のないデータを複写
" + @"    INSERT INTO #Work ([ItemID], [Money1], [Money2])
" + @"		exec usp_GetCalcDataSettlement 1,
" + @"				@KamokuSize, 
" + @"				@IsNaibuSousai,
" + @"				@StartCalcID,
" + @"				@EndCalcID,
" + @"				@PrevCalcID,
" + @"				@SubSegIDList
" + @"
" + @"    IF (@showPrevYearMoney = 0)
" + @"        UPDATE #Work SET Money2 = 0
" + @"
" + @"    --IF @IsDebug = 1
" + @"    --    BEGIN
" + @"    --        DELETE FROM WorkPrintDaylyReport
" + @"
" + @"    --        INSERT INTO WorkPrintDaylyReport (KamokuID, Money1, Money2)
" + @"    --        SELECT KamokuID, Money1, Money2 FROM #Work
" + @"
" + @"    --    END
" + @"
" + @"    --
" + @"    CREATE TABLE [dbo].[#WorkPrint](
" + @"        [Group1] [nvarchar](3) NULL,
" + @"        [Sort] [int] NULL,
" + @"        [Sort2] [nvarchar](30) NULL,
" + @"        [色] [int] NULL,
" + @"        [改頁] [bit] NULL,
" + @"        --[金額置換] [nvarchar](13) NULL,
" + @"        --[金額加算] [nvarchar](13) NULL,
" + @"        [金額置換] [int] NULL,
" + @"        [金額加算] [int] NULL,
" + @"        [ItemID] [int] NULL,
" + @"        [科目ID] [nvarchar](13) NULL,
" + @"        [科目性質ID] [tinyint] NULL,
" + @"        [資負正収支] [int] NOT NULL,
" + @"        [大中小細] [int] NOT NULL,
" + @"        [金額Null] [int] NOT NULL,
" + @"        [項目] [int] NULL,
" + @"        [科目名] [nvarchar](50) NULL,
" + @"        [科目名1] [nvarchar](50) NULL,
" + @"        [科目名2] [nvarchar](50) NULL,
" + @"        [科目名3] [nvarchar](50) NULL,
" + @"        [科目名4] [nvarchar](50) NULL,
" + @"        [科目名5] [nvarchar](50) NULL,
" + @"        [科目名6] [nvarchar](50) NULL,
" + @"        [科目名7] [nvarchar](50) NULL,
" + @"        [科目名8] [nvarchar](50) NULL,
" + @"        [科目名9] [nvarchar](50) NULL,
" + @"        [科目名10] [nvarchar](50) NULL,
" + @"        [罫線] [nvarchar](4) NULL,
" + @"        [Money1] [money] NULL,
" + @"        [Money2] [money] NULL,
" + @"        [Money3] [decimal](18, 0) NULL,
" + @"        [金額1] [nvarchar](20) NULL,
" + @"        [金額2] [nvarchar](20) NULL,
" + @"        [金額3] [nvarchar](20) NULL,
" + @"        [KakoS] [nvarchar](1) NULL,
" + @"        [KakoE] [nvarchar](1) NULL,
" + @"        [No1] [int] NULL,
" + @"        [備考] [nvarchar](100) NULL
" + @"    ) ON [PRIMARY]
" + @"
" + @"    --
" + @"    INSERT INTO [#WorkPrint]
" + @"    (
" + @"        [Group1],
" + @"        [Sort],
" + @"        [色],
" + @"        [改頁],
" + @"        [金額置換],
" + @"        [金額加算],
" + @"        [ItemID],
" + @"        [科目ID],
" + @"        [科目性質ID],
" + @"        [資負正収支],
" + @"        [大中小細],
" + @"        [金額Null],
" + @"        [科目名1],
" + @"        [科目名2],
" + @"        [科目名3],
" + @"        [科目名4],
" + @"        [科目名5],
" + @"        [科目名6],
" + @"        [科目名7],
" + @"        [科目名8],
" + @"        [罫線],
" + @"        [Money1],
" + @"        [Money2],
" + @"        [Money3]
" + @"    )
" + @"    SELECT P印刷.Group1,
" + @"        P印刷.Sort,
" + @"        P印刷.色,
" + @"        P印刷.改頁,
" + @"        P印刷.金額置換,
" + @"        P印刷.金額加算,
" + @"        M科目.ItemID,
" + @"        M科目.科目ID,
" + @"        M科目.科目性質ID,
" + @"        0 AS 資負正収支,
" + @"        9 AS 大中小細,
" + @"        CASE WHEN P印刷.金額置換 IS NULL THEN 1 ELSE 0 END AS 金額Null,
" + @"        P印刷.科目名1,
" + @"        P印刷.科目名2,
" + @"        P印刷.科目名3,
" + @"        P印刷.科目名4,
" + @"        P印刷.科目名5,
" + @"        P印刷.科目名6,
" + @"        P印刷.科目名7,
" + @"        NULL AS 科目名8,
" + @"        P印刷.罫線,
" + @"        tmp.Money1,
" + @"        tmp.Money2,
" + @"        0 AS Money3
" + @"    FROM (P印刷 LEFT JOIN #Work AS tmp ON P印刷.金額置換 = tmp.ItemID)
" + @"    LEFT JOIN M科目 ON P印刷.金額置換 = M科目.ItemID
" + @"    WHERE P印刷.[Year] = @Year
" + @"        AND 非印刷 = 0
" + @"        AND P印刷.科目置換 IS NULL
" + @"        AND P印刷.帳票 = @ReportType
" + @"        AND P印刷.決算除外 = 0
" + @"
" + @"    ------
" + @"    --DELETE FROM WorkSettlementBSWorkPrint
" + @"    --INSERT INTO WorkSettlementBSWorkPrint
" + @"    --SELECT * FROM #WorkPrint
" + @"		
" + @"    --科目置換のあるデータを複写
" + @"    DECLARE Data CURSOR FOR SELECT Group1,
" + @"                                P印刷.Sort,
" + @"                                項目,
" + @"                                科目置換,
" + @"                                科目ID AS 科目置換_科目ID,
" + @"                                P印刷.大中小細
" + @"                            FROM P印刷
" + @"                            LEFT OUTER JOIN M科目 ON P印刷.科目置換 = M科目.ItemID
" + @"                            WHERE P印刷.[Year] = @Year
" + @"                                AND 非印刷 = 0
" + @"                                AND Not P印刷.科目置換 IS NULL
" + @"                                AND 帳票 =  @ReportType
" + @"                                AND P印刷.決算除外 = 0
" + @"    OPEN Data
" + @"    
" + @"    declare @Group1 as nvarchar(13)
" + @"    declare @Sort as int
" + @"    declare @Field as int
" + @"    declare @KamokuRep as int
" + @"    declare @KamokuRepKamokuId as nvarchar(13)
" + @"    declare @Size as tinyint
" + @"    DECLARE @i AS INT
" + @"
" + @"    FETCH Data INTO @Group1, @Sort, @Field, @KamokuRep, @KamokuRepKamokuId, @Size
" + @"        WHILE (@@fetch_status = 0)
" + @"
" + @"            BEGIN
" + @"
" + @"                --SET @SQL = 'INSERT INTO #WorkPrint'
" + @"                --SET @SQL = @SQL + ' (Group1,'
" + @"                --SET @SQL = @SQL + ' Sort,'
" + @"                --SET @SQL = @SQL + ' Sort2,'
" + @"                --SET @SQL = @SQL + ' 改頁,'
" + @"                --SET @SQL = @SQL + ' 科目ID,'
" + @"                --SET @SQL = @SQL + ' 科目性質ID,'
" + @"                --SET @SQL = @SQL + ' 資負正収支,'
" + @"                --SET @SQL = @SQL + ' 大中小細,'
" + @"                --SET @SQL = @SQL + ' 金額Null,'
" + @"
" + @"                ----Declare @SQL2 as nvarchar(max)
" + @"			
" + @"                ----SET @i = 0
" + @"
" + @"                ----while @i <= @KamokuSize - @Size
" + @"                ----    BEGIN
" + @"                ----        --SET @SQL = @SQL + CAST('''''' AS nvarchar) + ' AS 科目名' + CAST(@Field + @i as nvarchar) + ','
" + @"                ----        SET @SQL = @SQL + '科目名' + CAST(@Field + @i as nvarchar) + ','
" + @"                ----        SET @i = @i + 1
" + @"                ----    END
" + @"
" + @"                --SET @SQL = @SQL + ' Money1,'
" + @"                --SET @SQL = @SQL + ' Money2)'
" + @"                --SET @SQL = @SQL + ' SELECT DISTINCT '
" + @"                --SET @SQL = @SQL + '''' + cast(@Group1 as nvarchar) + '''' + ','
" + @"                --SET @SQL = @SQL + cast(@Sort as nvarchar) + ','
" + @"                --SET @SQL = @SQL + ' M科目.Sort AS Sort2,'
" + @"                --SET @SQL = @SQL + ' 0 AS 改頁,'
" + @"                --SET @SQL = @SQL + ' M科目.科目ID AS 科目ID,'
" + @"                --SET @SQL = @SQL + ' M科目.科目性質ID AS 科目性質ID,'
" + @"                --SET @SQL = @SQL + ' M科目.資負正収支 AS 資負正収支,'
" + @"                --SET @SQL = @SQL + ' M科目.大中小細 AS 大中小細,'
" + @"                --SET @SQL = @SQL + ' 0 AS 金額Null,'
" + @"			
" + @"                ----SET @i = 0
" + @"
" + @"                ----while @i <= (@KamokuSize) - @Size
" + @"                ----    BEGIN
" + @"                ----        SET @SQL = @SQL + ' CASE WHEN 大中小細 = ' + cast(@Size + @i as nvarchar)
" + @"                ----        SET @SQL = @SQL + ' THEN M科目.名称'
" + @"                ----        --SET @SQL = @SQL + ' ELSE ' + CAST(''' ''' as nvarchar) + ' END AS 科目名' + CAST(@Field + @i as nvarchar) + ','
" + @"                ----        SET @SQL = @SQL + ' ELSE NULL END AS 科目名' + CAST(@Field + @i as nvarchar) + ','
" + @"
" + @"                ----        SET @i = @i + 1
" + @"                ----    END
" + @"			
" + @"                --SET @SQL = @SQL + ' tmp.Money1,'
" + @"                --SET @SQL = @SQL + ' tmp.Money2'
" + @"
" + @"                --if (@PrintKamoku = 1)
" + @"                --    --金額のある科目のみ
" + @"                --    BEGIN
" + @"                --        SET @SQL = @SQL + ' FROM #Work AS tmp'
" + @"                --        SET @SQL = @SQL + ' LEFT JOIN M科目 ON tmp.KamokuID = M科目.科目ID'
" + @"                --        SET @SQL = @SQL + ' AND (tmp.Money1 <> 0 OR tmp.Money2 <> 0)'
" + @"                --        SET @SQL = @SQL + ' INNER JOIN #WorkKamoku ON M科目.科目ID = #WorkKamoku.KamokuID'
" + @"                --    END
" + @"                --else
" + @"                --    --使用科目全て印刷
" + @"                --    BEGIN
" + @"                --        SET @SQL = @SQL + ' FROM #Work AS tmp'
" + @"                --        SET @SQL = @SQL + ' RIGHT JOIN M科目 ON tmp.KamokuID = M科目.科目ID'
" + @"                --        SET @SQL = @SQL + ' INNER JOIN #WorkKamoku ON M科目.科目ID = #WorkKamoku.KamokuID'
" + @"                --    END
" + @"
" + @"                --SET @SQL = @SQL + ' WHERE M科目.大中小細 BETWEEN ' + cast(@size as nvarchar) + ' AND ' + cast(@KamokuSize as nvarchar)
" + @"                --SET @SQL = @SQL + ' AND Left(M科目.科目ID, ' + cast(Len(@KamokuRep) as nvarchar) + ') = ' + '''' + cast(@KamokuRep as nvarchar) + ''''
" + @"
" + @"                --EXEC (@SQL)
" + @"
" + @"                if (@PrintKamoku = 1)
" + @"
" + @"                    --金額のある科目のみ
" + @"                    INSERT INTO #WorkPrint
" + @"                    (
" + @"                        Group1,
" + @"                        Sort,
" + @"                        --Sort2,
" + @"                        改頁,
" + @"                        ItemID,
" + @"                        科目性質ID,
" + @"                        資負正収支,
" + @"                        大中小細,
" + @"                        金額Null,
" + @"                        項目,
" + @"                        --科目名1,
" + @"                        --科目名2,
" + @"                        --科目名3,
" + @"                        --科目名4,
" + @"                        --科目名5,
" + @"                        --科目名6,
" + @"                        --科目名7,
" + @"                        --科目名8,
" + @"                        --科目名9,
" + @"                        --科目名10,
" + @"                        Money1,
" + @"                        Money2
" + @"                    )
" + @"                    SELECT DISTINCT @Group1,
" + @"                        @Sort,
" + @"                        --M科目.Sort AS Sort2,
" + @"                        0 AS 改頁,
" + @"                        M科目.ItemID,
" + @"                        M科目.科目性質ID,
" + @"                        M科目.資負正収支,
" + @"                        M科目.大中小細,
" + @"                        0 AS 金額Null,
" + @"                        --@Field,
" + @"                        M科目.大中小細 - @Size + @Field,
" + @"                        tmp.Money1,
" + @"                        tmp.Money2
" + @"                    FROM #Work AS tmp
" + @"                    LEFT JOIN M科目 ON tmp.ItemID = M科目.ItemID
" + @"                        AND (tmp.Money1 <> 0 OR tmp.Money2 <> 0)
" + @"                    INNER JOIN #WorkKamoku ON M科目.ItemID = #WorkKamoku.ItemID
" + @"                    WHERE M科目.大中小細 BETWEEN @size AND @KamokuSize
" + @"                        AND Left(M科目.科目ID, Len(@KamokuRepKamokuId)) = @KamokuRepKamokuId
" + @"
" + @"                else
" + @"                    --使用科目全て印刷
" + @"                    INSERT INTO #WorkPrint
" + @"                    (
" + @"                        Group1,
" + @"                        Sort,
" + @"                        --Sort2,
" + @"                        改頁,
" + @"                        ItemID,
" + @"                        科目性質ID,
" + @"                        資負正収支,
" + @"                        大中小細,
" + @"                        金額Null,
" + @"                        項目,
" + @"                        Money1,
" + @"                        Money2
" + @"                    )
" + @"                    SELECT DISTINCT @Group1,
" + @"                        @Sort,
" + @"                        --M科目.Sort AS Sort2,
" + @"                        0 AS 改頁,
" + @"                        M科目.ItemID,
" + @"                        M科目.科目性質ID,
" + @"                        M科目.資負正収支,
" + @"                        M科目.大中小細,
" + @"                        --@Size,
" + @"                        0 AS 金額Null,
" + @"                        --@Field,
" + @"                        M科目.大中小細 - @Size + @Field,
" + @"                        tmp.Money1,
" + @"                        tmp.Money2
" + @"                    FROM #Work AS tmp
" + @"                    RIGHT JOIN M科目 ON tmp.ItemID = M科目.ItemID
" + @"                    INNER JOIN #WorkKamoku ON M科目.ItemID = #WorkKamoku.ItemID
" + @"                    WHERE M科目.大中小細 BETWEEN @size AND @KamokuSize
" + @"                        AND Left(M科目.科目ID, Len(@KamokuRepKamokuId)) = @KamokuRepKamokuId
" + @"                        AND M科目.[Year] = @Year
" + @"
" + @"                FETCH Data INTO @Group1, @Sort, @Field, @KamokuRep, @KamokuRepKamokuId, @Size
" + @"
" + @"            END
" + @"        CLOSE Data
" + @"    DEALLOCATE Data
" + @"
" + @"    ------
" + @"    --DELETE FROM WorkSettlementBSWorkPrint
" + @"    --INSERT INTO WorkSettlementBSWorkPrint
" + @"    --SELECT * FROM #WorkPrint
" + @"
" + @"    --科目置換のあるデータを複写
" + @"    --DECLARE Data CURSOR FOR SELECT Group1,
" + @"    --                            Sort,
" + @"    --                            項目,
" + @"    --                            大中小細
" + @"    --                        FROM P印刷
" + @"    --                        WHERE 帳票 = @ReportType
" + @"    --                            AND P印刷.科目置換 = 'C10'
" + @"
" + @"    DECLARE Data CURSOR FOR SELECT Group1,
" + @"                                P印刷.Sort,
" + @"                                項目,
" + @"                                P印刷.大中小細
" + @"                            FROM P印刷
" + @"							LEFT OUTER JOIN M科目 ON P印刷.科目置換 = M科目.ItemID
" + @"                            WHERE P印刷.[Year] = @Year
" + @"                                AND P印刷.科目置換 IN (SELECT ItemID FROM M科目 WHERE 科目ID = 'C10')
" + @"                                AND 帳票 =  @ReportType
" + @"								AND P印刷.決算除外 = 0
" + @"
" + @"    OPEN Data
" + @"
" + @"    FETCH Data INTO @Group1, @Sort, @Field, @Size
" + @"    WHILE (@@fetch_status = 0)
" + @"
" + @"        BEGIN
" + @"
" + @"            if (@PrintKamoku = 1 and @IsBSDetailInp = 0)
" + @"			--if (@PrintKamoku = 1)
" + @"                --金額がある科目のみ
" + @"                INSERT INTO #WorkPrint
" + @"                (
" + @"                    Group1
" + @"                    , Sort
" + @"                    , ItemID
" + @"                    --, 科目ID
" + @"                    , 科目性質ID
" + @"                    , 資負正収支
" + @"                    , 大中小細
" + @"                    , 金額Null
" + @"                    , 項目
" + @"                    , 科目名1
" + @"                    , 科目名2
" + @"                    , 科目名3
" + @"                    , 科目名4
" + @"                    , 科目名5
" + @"                    , 科目名6
" + @"                    , 科目名7
" + @"                    , Money1
" + @"                    , Money2
" + @"                    , Money3
" + @"                )
" + @"                SELECT @Group1 AS Group1
" + @"                    , @Sort
" + @"                    , M科目.ItemID
" + @"                    --, M科目.科目ID
" + @"                    , M科目.科目性質ID
" + @"                    , 0 AS 資負正収支
" + @"                    , 9 AS 大中小細
" + @"                    , 0 AS 金額Null
" + @"                    , 項目
" + @"                    , 科目名1
" + @"                    , 科目名2
" + @"                    , 科目名3
" + @"                    , 科目名4
" + @"                    , M科目.名称
" + @"                    , 科目名6
" + @"                    , 科目名7
" + @"                    , Money1
" + @"                    , Money2
" + @"                    , Money3
" + @"                FROM M科目
" + @"                LEFT OUTER JOIN #WorkPrint ON M科目.ItemID = #WorkPrint.ItemID
" + @"                WHERE #WorkPrint.ItemID IS NULL
" + @"                    AND M科目.CalcUpItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 科目ID = 'C10')
" + @"                    AND M科目.科目性質ID = 4
" + @"                    AND M科目.ItemID IN (SELECT ItemID FROM S科目集計K WHERE 事業区分ID IN (SELECT val FROM @SubSegIDList) AND (集計ID = @EndCalcID OR 集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year AND TermType = 1)) GROUP BY ItemID, 集計ID HAVING SUM(貸方計) <> 0)
" + @"            else
" + @"                INSERT INTO #WorkPrint
" + @"                (
" + @"                    Group1
" + @"                    , Sort
" + @"                    , ItemID
" + @"                    --, 科目ID
" + @"                    , 科目性質ID
" + @"                    , 資負正収支
" + @"                    , 大中小細
" + @"                    , 金額Null
" + @"                    , 項目
" + @"                    , 科目名1
" + @"                    , 科目名2
" + @"                    , 科目名3
" + @"                    , 科目名4
" + @"                    , 科目名5
" + @"                    , 科目名6
" + @"                    , 科目名7
" + @"                    , Money1
" + @"                    , Money2
" + @"                    , Money3
" + @"                )
" + @"                SELECT @Group1 AS Group1
" + @"                    , @Sort
" + @"                    , M科目.ItemID
" + @"                    --, M科目.科目ID
" + @"                    , M科目.科目性質ID
" + @"                    , 0 AS 資負正収支
" + @"                    , 9 AS 大中小細
" + @"                    , 0 AS 金額Null
" + @"                    , 項目
" + @"                    , 科目名1
" + @"                    , 科目名2
" + @"                    , 科目名3
" + @"                    , 科目名4
" + @"                    , M科目.名称
" + @"                    , 科目名6
" + @"                    , 科目名7
" + @"                    , Money1
" + @"                    , Money2
" + @"                    , Money3
" + @"                FROM M科目
" + @"                LEFT OUTER JOIN #WorkPrint ON M科目.ItemID = #WorkPrint.ItemID
" + @"                WHERE M科目.[Year] = @Year
" + @"				    AND #WorkPrint.ItemID IS NULL
" + @"                    AND M科目.CalcUpItemID IN (SELECT ItemID FROM M科目 WHERE M科目.[Year] = @Year AND 科目ID = 'C10')
" + @"			
" + @"            --
" + @"            UPDATE #WorkPrint SET
" + @"                Money1 = SK.貸方計
" + @"            FROM #WorkPrint AS TMP
" + @"            INNER JOIN (SELECT ItemID, SUM(貸方計) AS 貸方計 FROM S科目集計K WHERE 事業区分ID IN (SELECT val FROM @SubSegIDList) AND 集計ID = @EndCalcID GROUP BY ItemID) AS SK ON TMP.ItemID = SK.ItemID
" + @"            INNER JOIN M科目 ON SK.ItemID = M科目.ItemID
" + @"            WHERE M科目.科目性質ID = 4
" + @"
" + @"            --
" + @"            UPDATE #WorkPrint SET
" + @"                Money2 = SK.貸方計
" + @"            FROM #WorkPrint AS TMP
" + @"            INNER JOIN 
" + @"            (
" + @"                SELECT ItemID
" + @"                    , SUM(貸方計) AS 貸方計 
" + @"                FROM S科目集計K 
" + @"                WHERE 事業区分ID IN (SELECT val FROM @SubSegIDList) 
" + @"                AND 集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = @Year AND TermType = 1)
" + @"                GROUP BY ItemID
" + @"            ) AS SK ON TMP.ItemID = SK.ItemID
" + @"            INNER JOIN M科目 ON SK.ItemID = M科目.ItemID
" + @"            WHERE M科目.科目性質ID = 4
" + @"
" + @"            FETCH Data INTO @Group1, @Sort, @Field, @Size
" + @"
" + @"        END
" + @"    CLOSE Data
" + @"    DEALLOCATE Data
" + @"
" + @"    --金額Null項目 = 0のレコードの金額項目を0に置換え
" + @"    UPDATE #WorkPrint SET
" + @"        Money1 = CASE WHEN Money1 IS NULL THEN 0 ELSE Money1 END,
" + @"        Money2 = CASE WHEN Money2 IS NULL THEN 0 ELSE Money2 END
" + @"    WHERE 金額Null = 0
" + @"
" + @"    --金額加算する科目がある場合には、加算
" + @"    UPDATE #WorkPrint SET
" + @"        #WorkPrint.Money1 = #WorkPrint.Money1 + #Work.Money1,
" + @"        #WorkPrint.Money2 = #WorkPrint.Money2 + #Work.Money2
" + @"    FROM #WorkPrint
" + @"    INNER JOIN #Work ON #WorkPrint.金額加算 = #Work.ItemID
" + @"    WHERE NOT #WorkPrint.金額加算 IS NULL
" + @"
" + @"    --下階層の科目を決算書に印刷しないに該当する科目を削除
" + @"    IF (@PrintKamoku < 3)
" + @"        DELETE FROM #WorkPrint WHERE ItemID IN
" + @"        (
" + @"            SELECT M科目.ItemID
" + @"            FROM 
" + @"            (
" + @"                SELECT M科目.ItemID
" + @"					, M科目.科目ID
" + @"                    , M科目.大中小細
" + @"                FROM M科目
" + @"				WHERE M科目.[Year] = @Year
" + @"                AND M科目.DownKamokuNonPrn = 1
" + @"            ) AS Tmp
" + @"            INNER JOIN M科目 ON M科目.科目ID LIKE Tmp.科目ID + '%'
" + @"                AND Tmp.大中小細 < M科目.大中小細
" + @"            WHERE M科目.[Year] = @Year
" + @"        )
" + @"
" + @"    --大科目金額印刷
" + @"    if (@MoneyPrint = 0)
" + @"        UPDATE #WorkPrint Set
" + @"            #WorkPrint.Money1 = NULL,
" + @"            #WorkPrint.Money2 = NULL
" + @"        WHERE #WorkPrint.大中小細 = 1
" + @"
" + @"    --差異
" + @"    if (@Sai = 1)
" + @"        UPDATE #WorkPrint Set
" + @"            Money3 = ISNULL(Money1, 0) - ISNULL(Money2, 0)
" + @"    else
" + @"        UPDATE #WorkPrint Set
" + @"            Money3 = ISNULL(Money2, 0) - ISNULL(Money1, 0)
" + @"
" + @"    --Money1、Money2いずれもNullの場合はMoney3をNullに変換
" + @"    UPDATE #WorkPrint SET
" + @"        Money3 = Null
" + @"    WHERE Money1 IS NULL
" + @"        AND Money2 IS NULL
" + @"
" + @"    --前年度を表示しない場合はMoney2、Money3、金額2、金額3をNullに変換
" + @"    if (@showPrevYearMoney = 0)
" + @"        UPDATE #WorkPrint SET
" + @"            Money2 = Null,
" + @"            Money3 = Null,
" + @"            金額2 = Null,
" + @"            金額3 = Null
" + @"
" + @"    --
" + @"    IF (@IsAllTotal = 0)
" + @"        UPDATE w SET
" + @"            w.Money1 = NULL
" + @"            , w.Money2 = NULL
" + @"            , w.Money3 = NULL
" + @"        FROM #WorkPrint w
" + @"        INNER JOIN P印刷 p ON w.Group1 = p.Group1
" + @"            AND w.Sort = p.Sort
" + @"        WHERE p.HideMoney = 1
" + @"            AND p.帳票 = @ReportType
" + @"            AND [Year] = @Year
" + @"
" + @"    --
" + @"    UPDATE #WorkPrint SET
" + @"        科目名1 = NULL
" + @"    WHERE LEN(LTRIM(科目名1)) = 0
" + @"
" + @"    --
" + @"    UPDATE #WorkPrint SET
" + @"        科目名2 = NULL
" + @"    WHERE LEN(LTRIM(科目名2)) = 0
" + @"
" + @"    --
" + @"    UPDATE #WorkPrint SET
" + @"        科目名3 = NULL
" + @"    WHERE LEN(LTRIM(科目名3)) = 0
" + @"
" + @"    --
" + @"    UPDATE #WorkPrint SET
" + @"        科目名4 = NULL
" + @"    WHERE LEN(LTRIM(科目名4)) = 0
" + @"
" + @"    --
" + @"    UPDATE #WorkPrint SET
" + @"        科目名5 = NULL
" + @"    WHERE LEN(LTRIM(科目名5)) = 0
" + @"
" + @"    --
" + @"    UPDATE #WorkPrint SET
" + @"        科目名6 = NULL
" + @"    WHERE LEN(LTRIM(科目名6)) = 0
" + @"
" + @"    --
" + @"    UPDATE #WorkPrint SET
" + @"        科目名7 = NULL
" + @"    WHERE LEN(LTRIM(科目名7)) = 0
" + @"
" + @"    --
" + @"    UPDATE #WorkPrint SET
" + @"        科目名8 = NULL
" + @"    WHERE LEN(LTRIM(科目名8)) = 0
" + @"
" + @"    --
" + @"    UPDATE #WorkPrint SET
" + @"        科目名9 = NULL
" + @"    WHERE LEN(LTRIM(科目名9)) = 0
" + @"
" + @"    --
" + @"    UPDATE #WorkPrint SET
" + @"        科目名10 = NULL
" + @"    WHERE LEN(LTRIM(科目名10)) = 0
" + @"
" + @"----
" + @"--DELETE FROM WorkSettlementBSWorkPrint
" + @"--INSERT INTO WorkSettlementBSWorkPrint
" + @"--(
" + @"--	[Group1]
" + @"--	,[Sort]
" + @"--	,[色]
" + @"--	,[改頁]
" + @"--	,[金額置換]
" + @"--	,[金額加算]
" + @"--	,[ItemID]
" + @"--	,[科目性質ID]
" + @"--	,[資負正収支]
" + @"--	,[大中小細]
" + @"--	,[金額Null]
" + @"--	,[項目]
" + @"--	,[科目名]
" + @"--	,[科目名1]
" + @"--	,[科目名2]
" + @"--	,[科目名3]
" + @"--	,[科目名4]
" + @"--	,[科目名5]
" + @"--	,[科目名6]
" + @"--	,[科目名7]
" + @"--	,[科目名8]
" + @"--	,[科目名9]
" + @"--	,[科目名10]
" + @"--	,[罫線]
" + @"--	,[Money1]
" + @"--	,[Money2]
" + @"--	,[Money3]
" + @"--	,[金額1]
" + @"--	,[金額2]
" + @"--	,[金額3]
" + @"--	,[KakoS]
" + @"--	,[KakoE]
" + @"--	,[No1]
" + @"--	,[備考]
" + @"--)
" + @"--SELECT [Group1]
" + @"--	,[Sort]
" + @"--	,[色]
" + @"--	,[改頁]
" + @"--	,[金額置換]
" + @"--	,[金額加算]
" + @"--	,[ItemID]
" + @"--	,[科目性質ID]
" + @"--	,[資負正収支]
" + @"--	,[大中小細]
" + @"--	,[金額Null]
" + @"--	,[項目]
" + @"--	,[科目名]
" + @"--	,[科目名1]
" + @"--	,[科目名2]
" + @"--	,[科目名3]
" + @"--	,[科目名4]
" + @"--	,[科目名5]
" + @"--	,[科目名6]
" + @"--	,[科目名7]
" + @"--	,[科目名8]
" + @"--	,[科目名9]
" + @"--	,[科目名10]
" + @"--	,[罫線]
" + @"--	,[Money1]
" + @"--	,[Money2]
" + @"--	,[Money3]
" + @"--	,[金額1]
" + @"--	,[金額2]
" + @"--	,[金額3]
" + @"--	,[KakoS]
" + @"--	,[KakoE]
" + @"--	,[No1]
" + @"--	,[備考]
" + @"--FROM #WorkPrint
" + @"
" + @"    --IF @IsDebug = 1
" + @"
" + @"    --    BEGIN
" + @"    --        DELETE FROM WorkBS
" + @"
" + @"    --        INSERT INTO WorkBS 
" + @"    --        (
" + @"    --            [Group1]
" + @"    --            ,[Sort]
" + @"    --            ,[Sort2]
" + @"    --            ,[色]
" + @"    --            ,[改頁]
" + @"    --            ,[金額置換]
" + @"    --            ,[金額加算]
" + @"    --            ,[科目ID]
" + @"    --            ,[科目性質ID]
" + @"    --            ,[資負正収支]
" + @"    --            ,[大中小細]
" + @"    --            ,[金額Null]
" + @"    --            ,[科目名1]
" + @"    --            ,[科目名2]
" + @"    --            ,[科目名3]
" + @"    --            ,[科目名4]
" + @"    --            ,[科目名5]
" + @"    --            ,[科目名6]
" + @"    --            ,[科目名7]
" + @"    --            ,[科目名8]
" + @"    --            ,[科目名9]
" + @"    --            ,[科目名10]
" + @"    --            ,[罫線]
" + @"    --            ,[Money1]
" + @"    --            ,[Money2]
" + @"    --            ,[Money3]
" + @"    --            ,[金額1]
" + @"    --            ,[金額2]
" + @"    --            ,[金額3]
" + @"    --            ,[No1]
" + @"    --            ,[備考]
" + @"    --        )
" + @"    --        SELECT
" + @"    --            [Group1]
" + @"    --            ,[Sort]
" + @"    --            ,[Sort2]
" + @"    --            ,[色]
" + @"    --            ,[改頁]
" + @"    --            ,[金額置換]
" + @"    --            ,[金額加算]
" + @"    --            ,[科目ID]
" + @"    --            ,[科目性質ID]
" + @"    --            ,[資負正収支]
" + @"    --            ,[大中小細]
" + @"    --            ,[金額Null]
" + @"    --            ,[科目名1]
" + @"    --            ,[科目名2]
" + @"    --            ,[科目名3]
" + @"    --            ,[科目名4]
" + @"    --            ,[科目名5]
" + @"    --            ,[科目名6]
" + @"    --            ,[科目名7]
" + @"    --            ,[科目名8]
" + @"    --            ,[科目名9]
" + @"    --            ,[科目名10]
" + @"    --            ,[罫線]
" + @"    --            ,[Money1]
" + @"    --            ,[Money2]
" + @"    --            ,[Money3]
" + @"    --            ,[金額1]
" + @"    --            ,[金額2]
" + @"    --            ,[金額3]
" + @"    --            ,[No1]
" + @"    --            ,[備考]
" + @"    --        FROM #WorkPrint
" + @"
" + @"    --    END
" + @"
" + @"    --
" + @"    
" + @"    CREATE TABLE [dbo].[#Print](
" + @"        [Group1] [nvarchar](3) NULL,
" + @"        [Sort] [int] NULL,
" + @"        [Sort1] [int] NULL,
" + @"        [Sort2] [int] NULL,
" + @"        [Sort3] [int] NULL,
" + @"        [Sort4] [int] NULL,
" + @"        [Sort5] [int] NULL,
" + @"        [Sort6] [int] NULL,
" + @"        [色] [int] NULL,
" + @"        [改頁] [bit] NULL,
" + @"        [金額加算] [int] NULL,
" + @"        [ItemID] [int] NULL,
" + @"        [科目性質ID] [tinyint] NULL,
" + @"        [資負正収支] [tinyint] NULL,
" + @"        [大中小細] [tinyint] NULL,
" + @"        [金額Null] [bit] NULL,
" + @"        [項目] [int] NULL,
" + @"        [科目名] [nvarchar](50) NULL,
" + @"        [科目名1] [nvarchar](50) NULL,
" + @"        [科目名2] [nvarchar](50) NULL,
" + @"        [科目名3] [nvarchar](50) NULL,
" + @"        [科目名4] [nvarchar](50) NULL,
" + @"        [科目名5] [nvarchar](50) NULL,
" + @"        [科目名6] [nvarchar](50) NULL,
" + @"        [科目名7] [nvarchar](50) NULL,
" + @"        [科目名8] [nvarchar](50) NULL,
" + @"        [科目名9] [nvarchar](50) NULL,
" + @"        [科目名10] [nvarchar](50) NULL,
" + @"        [罫線] [nvarchar](4) NULL,
" + @"        [Money1] [money] NULL,
" + @"        [Money2] [money] NULL,
" + @"        [Money3] [money] NULL,
" + @"        [備考1] [nvarchar](100) NULL,
" + @"        [備考2] [nvarchar](100) NULL,
" + @"        [金額1] [nvarchar] (20) NULL,
" + @"        [金額2] [nvarchar] (20) NULL,
" + @"        [金額3] [nvarchar] (20) NULL,
" + @"        [KakoS] [nvarchar](1) NULL,
" + @"        [KakoE] [nvarchar](1) NULL,
" + @"    )
" + @"
" + @"--
" + @"    insert into [#Print]
" + @"    (
" + @"        [Group1]
" + @"        ,[Sort]
" + @"        ,[Sort1]
" + @"        ,[色]
" + @"        ,[改頁]
" + @"        ,[金額加算]
" + @"        ,[ItemID]
" + @"        ,[科目性質ID]
" + @"        ,[資負正収支]
" + @"        ,[大中小細]
" + @"        ,[金額Null]
" + @"        ,[項目]
" + @"        ,[科目名]
" + @"        ,[科目名1]
" + @"        ,[科目名2]
" + @"        ,[科目名3]
" + @"        ,[科目名4]
" + @"        ,[科目名5]
" + @"        ,[科目名6]
" + @"        ,[科目名7]
" + @"        ,[科目名8]
" + @"        ,[科目名9]
" + @"        ,[科目名10]
" + @"        ,[罫線]
" + @"        --,[DspMnyAbsolute]
" + @"        --,[AddNo]
" + @"        ,[Money1]
" + @"        ,[Money2]
" + @"        ,[Money3]
" + @"        --,[備考1]
" + @"        --,[備考2]
" + @"    )
" + @"    select
" + @"        [Group1]
" + @"        ,w.[Sort]
" + @"        ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort1
" + @"        ,[色]
" + @"        ,[改頁]
" + @"        ,[金額加算]
" + @"        ,w.ItemID
" + @"        ,w.[科目性質ID]
" + @"        ,w.[資負正収支]
" + @"        ,w.[大中小細]
" + @"        ,[金額Null]
" + @"        ,w.[項目]
" + @"        ,m.名称 AS [科目名]
" + @"        ,[科目名1]
" + @"        ,[科目名2]
" + @"        ,[科目名3]
" + @"        ,[科目名4]
" + @"        ,[科目名5]
" + @"        ,[科目名6]
" + @"        ,[科目名7]
" + @"        ,[科目名8]
" + @"        ,[科目名9]
" + @"        ,[科目名10]
" + @"        ,[罫線]
" + @"        --,[DspMnyAbsolute]
" + @"        --,[AddNo]
" + @"        ,[Money1]
" + @"        ,[Money2]
" + @"        ,[Money3]
" + @"        --,備考1
" + @"        --,備考2
" + @"    from #WorkPrint w
" + @"    left outer join M科目 m on w.ItemID = m.ItemID
" + @"    where w.[大中小細] = 1
" + @"
" + @"--
" + @"    insert into [#Print]
" + @"    (
" + @"        [Group1]
" + @"        ,[Sort]
" + @"        ,[Sort1]
" + @"        ,[Sort2]
" + @"        ,[色]
" + @"        ,[改頁]
" + @"        ,[金額加算]
" + @"        ,[ItemID]
" + @"        ,[科目性質ID]
" + @"        ,[資負正収支]
" + @"        ,[大中小細]
" + @"        ,[金額Null]
" + @"        ,[項目]
" + @"        ,[科目名]
" + @"        ,[科目名1]
" + @"        ,[科目名2]
" + @"        ,[科目名3]
" + @"        ,[科目名4]
" + @"        ,[科目名5]
" + @"        ,[科目名6]
" + @"        ,[科目名7]
" + @"        ,[科目名8]
" + @"        ,[科目名9]
" + @"        ,[科目名10]
" + @"        ,[罫線]
" + @"        --,[DspMnyAbsolute]
" + @"        --,[AddNo]
" + @"        ,[Money1]
" + @"        ,[Money2]
" + @"        ,[Money3]
" + @"        --,[備考1]
" + @"        --,[備考2]
" + @"    )
" + @"    select
" + @"        w.[Group1]
" + @"        ,w.[Sort]
" + @"        ,a.[Sort1]
" + @"        ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort2
" + @"        ,w.[色]
" + @"        ,w.[改頁]
" + @"        ,w.[金額加算]
" + @"        ,w.ItemID
" + @"        --,w.科目ID
" + @"        ,w.[科目性質ID]
" + @"        ,w.[資負正収支]
" + @"        ,w.[大中小細]
" + @"        ,w.[金額Null]
" + @"        ,w.[項目]
" + @"        ,m.名称 AS [科目名]
" + @"        ,w.[科目名1]
" + @"        ,w.[科目名2]
" + @"        ,w.[科目名3]
" + @"        ,w.[科目名4]
" + @"        ,w.[科目名5]
" + @"        ,w.[科目名6]
" + @"        ,w.[科目名7]
" + @"        ,w.[科目名8]
" + @"        ,w.[科目名9]
" + @"        ,w.[科目名10]
" + @"        ,w.[罫線]
" + @"        --,w.[DspMnyAbsolute]
" + @"        --,w.[AddNo]
" + @"        ,w.[Money1]
" + @"        ,w.[Money2]
" + @"        ,w.[Money3]
" + @"        --,w.備考1
" + @"        --,w.備考2
" + @"    from #WorkPrint w
" + @"    left outer join M科目 m on w.ItemID = m.ItemID
" + @"    left outer join #Print a ON m.CalcUpItemID = a.ItemID
" + @"    where w.[大中小細] = 2
" + @"
" + @"	--
" + @"    insert into [#Print]
" + @"    (
" + @"        [Group1]
" + @"        ,[Sort]
" + @"        ,[Sort1]
" + @"        ,[Sort2]
" + @"        ,[Sort3]
" + @"        ,[色]
" + @"        ,[改頁]
" + @"        ,[金額加算]
" + @"        ,[ItemID]
" + @"        ,[科目性質ID]
" + @"        ,[資負正収支]
" + @"        ,[大中小細]
" + @"        ,[金額Null]
" + @"        ,[項目]
" + @"        ,[科目名]
" + @"        ,[科目名1]
" + @"        ,[科目名2]
" + @"        ,[科目名3]
" + @"        ,[科目名4]
" + @"        ,[科目名5]
" + @"        ,[科目名6]
" + @"        ,[科目名7]
" + @"        ,[科目名8]
" + @"        ,[科目名9]
" + @"        ,[科目名10]
" + @"        ,[罫線]
" + @"        --,[DspMnyAbsolute]
" + @"        --,[AddNo]
" + @"        ,[Money1]
" + @"        ,[Money2]
" + @"        ,[Money3]
" + @"        --,[備考1]
" + @"        --,[備考2]
" + @"    )
" + @"    select
" + @"        w.[Group1]
" + @"        ,w.[Sort]
" + @"        ,a.[Sort1]
" + @"        ,a.[Sort2]
" + @"        ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort3
" + @"        ,w.[色]
" + @"        ,w.[改頁]
" + @"        ,w.[金額加算]
" + @"        ,w.ItemID
" + @"        --,w.科目ID
" + @"        ,w.[科目性質ID]
" + @"        ,w.[資負正収支]
" + @"        ,w.[大中小細]
" + @"        ,w.[金額Null]
" + @"        ,w.[項目]
" + @"        ,m.名称 AS [科目名]
" + @"        ,w.[科目名1]
" + @"        ,w.[科目名2]
" + @"        ,w.[科目名3]
" + @"        ,w.[科目名4]
" + @"        ,w.[科目名5]
" + @"        ,w.[科目名6]
" + @"        ,w.[科目名7]
" + @"        ,w.[科目名8]
" + @"        ,w.[科目名9]
" + @"        ,w.[科目名10]
" + @"        ,w.[罫線]
" + @"        --,w.[DspMnyAbsolute]
" + @"        --,w.[AddNo]
" + @"        ,w.[Money1]
" + @"        ,w.[Money2]
" + @"        ,w.[Money3]
" + @"        --,w.備考1
" + @"        --,w.備考2
" + @"    from #WorkPrint w
" + @"    left outer join M科目 m on w.ItemID = m.ItemID
" + @"    left outer join #Print a ON m.CalcUpItemID = a.ItemID
" + @"    where w.[大中小細] = 3
" + @"
" + @"    --
" + @"    insert into [#Print]
" + @"    (
" + @"        [Group1]
" + @"        ,[Sort]
" + @"        ,[Sort1]
" + @"        ,[Sort2]
" + @"        ,[Sort3]
" + @"        ,[Sort4]
" + @"        ,[色]
" + @"        ,[改頁]
" + @"        ,[金額加算]
" + @"        ,[ItemID]
" + @"        ,[科目性質ID]
" + @"        ,[資負正収支]
" + @"        ,[大中小細]
" + @"        ,[金額Null]
" + @"        ,[項目]
" + @"        ,[科目名]
" + @"        ,[科目名1]
" + @"        ,[科目名2]
" + @"        ,[科目名3]
" + @"        ,[科目名4]
" + @"        ,[科目名5]
" + @"        ,[科目名6]
" + @"        ,[科目名7]
" + @"        ,[科目名8]
" + @"        ,[科目名9]
" + @"        ,[科目名10]
" + @"        ,[罫線]
" + @"        --,[DspMnyAbsolute]
" + @"        --,[AddNo]
" + @"        ,[Money1]
" + @"        ,[Money2]
" + @"        ,[Money3]
" + @"        --,[備考1]
" + @"        --,[備考2]
" + @"    )
" + @"    select
" + @"        w.[Group1]
" + @"        ,w.[Sort]
" + @"        ,a.[Sort1]
" + @"        ,a.[Sort2]
" + @"        ,a.[Sort3]
" + @"        ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort4
" + @"        ,w.[色]
" + @"        ,w.[改頁]
" + @"        ,w.[金額加算]
" + @"        ,w.ItemID
" + @"        --,w.科目ID
" + @"        ,w.[科目性質ID]
" + @"        ,w.[資負正収支]
" + @"        ,w.[大中小細]
" + @"        ,w.[金額Null]
" + @"        ,w.[項目]
" + @"        ,m.名称 AS [科目名]
" + @"        ,w.[科目名1]
" + @"        ,w.[科目名2]
" + @"        ,w.[科目名3]
" + @"        ,w.[科目名4]
" + @"        ,w.[科目名5]
" + @"        ,w.[科目名6]
" + @"        ,w.[科目名7]
" + @"        ,w.[科目名8]
" + @"        ,w.[科目名9]
" + @"        ,w.[科目名10]
" + @"        ,w.[罫線]
" + @"        --,w.[DspMnyAbsolute]
" + @"        --,w.[AddNo]
" + @"        ,w.[Money1]
" + @"        ,w.[Money2]
" + @"        ,w.[Money3]
" + @"        --,w.備考1
" + @"        --,w.備考2
" + @"    from #WorkPrint w
" + @"    left outer join M科目 m on w.ItemID = m.ItemID
" + @"    left outer join #Print a ON m.CalcUpItemID = a.ItemID
" + @"    where w.[大中小細] = 4
" + @"
" + @"    ----
" + @"    --   insert into [#Print]
" + @"    --   (
" + @"    --       [Group1]
" + @"    --       ,[Sort]
" + @"    --	,[Sort1]
" + @"    --       ,[Sort2]
" + @"    --	,[Sort3]
" + @"    --	,[Sort4]
" + @"    --	,[Sort5]
" + @"    --       ,[色]
" + @"    --       ,[改頁]
" + @"    --       ,[金額加算]
" + @"    --	,[ItemID]
" + @"    --       ,[科目性質ID]
" + @"    --       ,[資負正収支]
" + @"    --       ,[大中小細]
" + @"    --       ,[金額Null]
" + @"    --	,[項目]
" + @"    --       ,[科目名]
" + @"    --       ,[科目名1]
" + @"    --       ,[科目名2]
" + @"    --       ,[科目名3]
" + @"    --       ,[科目名4]
" + @"    --       ,[科目名5]
" + @"    --       ,[科目名6]
" + @"    --       ,[科目名7]
" + @"    --       ,[科目名8]
" + @"    --       ,[科目名9]
" + @"    --       ,[科目名10]
" + @"    --       ,[罫線]
" + @"    --       --,[DspMnyAbsolute]
" + @"    --       --,[AddNo]
" + @"    --       ,[Money1]
" + @"    --       ,[Money2]
" + @"    --       ,[Money3]
" + @"    --       --,[備考1]
" + @"    --       --,[備考2]
" + @"    --   )
" + @"    --   select
" + @"    --       w.[Group1]
" + @"    --       ,w.[Sort]
" + @"    --	,a.[Sort1]
" + @"    --	,a.[Sort2]
" + @"    --	,a.[Sort3]
" + @"    --	,a.[Sort4]
" + @"    --       ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort5
" + @"    --       ,w.[色]
" + @"    --       ,w.[改頁]
" + @"    --       ,w.[金額加算]
" + @"    --	,w.ItemID
" + @"    --       --,w.科目ID
" + @"    --       ,w.[科目性質ID]
" + @"    --       ,w.[資負正収支]
" + @"    --       ,w.[大中小細]
" + @"    --       ,w.[金額Null]
" + @"    --	,w.[項目]
" + @"    --       ,m.名称 AS [科目名]
" + @"    --       ,w.[科目名1]
" + @"    --       ,w.[科目名2]
" + @"    --       ,w.[科目名3]
" + @"    --       ,w.[科目名4]
" + @"    --       ,w.[科目名5]
" + @"    --       ,w.[科目名6]
" + @"    --       ,w.[科目名7]
" + @"    --       ,w.[科目名8]
" + @"    --       ,w.[科目名9]
" + @"    --       ,w.[科目名10]
" + @"    --       ,w.[罫線]
" + @"    --       --,w.[DspMnyAbsolute]
" + @"    --       --,w.[AddNo]
" + @"    --       ,w.[Money1]
" + @"    --       ,w.[Money2]
" + @"    --       ,w.[Money3]
" + @"    --       --,w.備考1
" + @"    --       --,w.備考2
" + @"    --   from #WorkPrint w
" + @"    --left outer join M科目 m on w.ItemID = m.ItemID
" + @"    --left outer join #Print a ON m.CalcUpItemID = a.ItemID
" + @"    --where w.[大中小細] = 5
" + @"
" + @"    ----
" + @"    --   insert into [#Print]
" + @"    --   (
" + @"    --       [Group1]
" + @"    --       ,[Sort]
" + @"    --	,[Sort1]
" + @"    --       ,[Sort2]
" + @"    --	,[Sort3]
" + @"    --	,[Sort4]
" + @"    --	,[Sort5]
" + @"    --	,[Sort6]
" + @"    --       ,[色]
" + @"    --       ,[改頁]
" + @"    --       ,[金額加算]
" + @"    --	,[ItemID]
" + @"    --       ,[科目性質ID]
" + @"    --       ,[資負正収支]
" + @"    --       ,[大中小細]
" + @"    --       ,[金額Null]
" + @"    --	,[項目]
" + @"    --       ,[科目名]
" + @"    --       ,[科目名1]
" + @"    --       ,[科目名2]
" + @"    --       ,[科目名3]
" + @"    --       ,[科目名4]
" + @"    --       ,[科目名5]
" + @"    --       ,[科目名6]
" + @"    --       ,[科目名7]
" + @"    --       ,[科目名8]
" + @"    --       ,[科目名9]
" + @"    --       ,[科目名10]
" + @"    --       ,[罫線]
" + @"    --       --,[DspMnyAbsolute]
" + @"    --       --,[AddNo]
" + @"    --       ,[Money1]
" + @"    --       ,[Money2]
" + @"    --       ,[Money3]
" + @"    --       --,[備考1]
" + @"    --       --,[備考2]
" + @"    --   )
" + @"    --   select
" + @"    --       w.[Group1]
" + @"    --       ,w.[Sort]
" + @"    --	,a.[Sort1]
" + @"    --	,a.[Sort2]
" + @"    --	,a.[Sort3]
" + @"    --	,a.[Sort4]
" + @"    --	,a.[Sort5]
" + @"    --       ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort6
" + @"    --       ,w.[色]
" + @"    --       ,w.[改頁]
" + @"    --       ,w.[金額加算]
" + @"    --	,w.ItemID
" + @"    --       --,w.科目ID
" + @"    --       ,w.[科目性質ID]
" + @"    --       ,w.[資負正収支]
" + @"    --       ,w.[大中小細]
" + @"    --       ,w.[金額Null]
" + @"    --	,w.[項目]
" + @"    --       ,m.名称 AS [科目名]
" + @"    --       ,w.[科目名1]
" + @"    --       ,w.[科目名2]
" + @"    --       ,w.[科目名3]
" + @"    --       ,w.[科目名4]
" + @"    --       ,w.[科目名5]
" + @"    --       ,w.[科目名6]
" + @"    --       ,w.[科目名7]
" + @"    --       ,w.[科目名8]
" + @"    --       ,w.[科目名9]
" + @"    --       ,w.[科目名10]
" + @"    --       ,w.[罫線]
" + @"    --       --,w.[DspMnyAbsolute]
" + @"    --       --,w.[AddNo]
" + @"    --       ,w.[Money1]
" + @"    --       ,w.[Money2]
" + @"    --       ,w.[Money3]
" + @"    --       --,w.備考1
" + @"    --       --,w.備考2
" + @"    --   from #WorkPrint w
" + @"    --left outer join M科目 m on w.ItemID = m.ItemID
" + @"    --left outer join #Print a ON m.CalcUpItemID = a.ItemID
" + @"    --where w.[大中小細] = 6
" + @"
" + @"    --
" + @"    insert into [#Print]
" + @"    (
" + @"        [Group1]
" + @"        ,[Sort]
" + @"        --,[Sort1]
" + @"        --      ,[Sort2]
" + @"        --,[Sort3]
" + @"        --,[Sort4]
" + @"        --,[Sort5]
" + @"        --,[Sort6]
" + @"        ,[色]
" + @"        ,[改頁]
" + @"        ,[金額加算]
" + @"        ,[ItemID]
" + @"        ,[科目性質ID]
" + @"        ,[資負正収支]
" + @"        ,[大中小細]
" + @"        ,[金額Null]
" + @"        ,[項目]
" + @"        ,[科目名]
" + @"        ,[科目名1]
" + @"        ,[科目名2]
" + @"        ,[科目名3]
" + @"        ,[科目名4]
" + @"        ,[科目名5]
" + @"        ,[科目名6]
" + @"        ,[科目名7]
" + @"        ,[科目名8]
" + @"        ,[科目名9]
" + @"        ,[科目名10]
" + @"        ,[罫線]
" + @"        --,[DspMnyAbsolute]
" + @"        --,[AddNo]
" + @"        ,[Money1]
" + @"        ,[Money2]
" + @"        ,[Money3]
" + @"        --,[備考1]
" + @"        --,[備考2]
" + @"    )
" + @"    select
" + @"        w.[Group1]
" + @"        ,w.[Sort]
" + @"        --,a.[Sort1]
" + @"        --,a.[Sort2]
" + @"        --,a.[Sort3]
" + @"        --,a.[Sort4]
" + @"        --,a.[Sort5]
" + @"        --      ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort6
" + @"        ,w.[色]
" + @"        ,w.[改頁]
" + @"        ,w.[金額加算]
" + @"        ,w.ItemID
" + @"        --,w.科目ID
" + @"        ,w.[科目性質ID]
" + @"        ,w.[資負正収支]
" + @"        ,w.[大中小細]
" + @"        ,w.[金額Null]
" + @"        ,w.[項目]
" + @"        ,w.[科目名]
" + @"        ,w.[科目名1]
" + @"        ,w.[科目名2]
" + @"        ,w.[科目名3]
" + @"        ,w.[科目名4]
" + @"        ,w.[科目名5]
" + @"        ,w.[科目名6]
" + @"        ,w.[科目名7]
" + @"        ,w.[科目名8]
" + @"        ,w.[科目名9]
" + @"        ,w.[科目名10]
" + @"        ,w.[罫線]
" + @"        --,w.[DspMnyAbsolute]
" + @"        --,w.[AddNo]
" + @"        ,w.[Money1]
" + @"        ,w.[Money2]
" + @"        ,w.[Money3]
" + @"        --,w.備考1
" + @"        --,w.備考2
" + @"    from #WorkPrint w
" + @"    left outer join M科目 m on w.ItemID = m.ItemID
" + @"    left outer join #Print a ON m.CalcUpItemID = a.ItemID
" + @"    where not w.[大中小細] between 1 and 6
" + @"
" + @"    --科目名を更新
" + @"    --   UPDATE [#Print] SET
" + @"    --       科目名5 = 科目名
" + @"    --WHERE 項目 IS NOT NULL
" + @"    --    AND 大中小細 = 2
" + @"
" + @"    --   UPDATE [#Print] SET
" + @"    --       科目名6 = 科目名
" + @"    --WHERE 項目 IS NOT NULL
" + @"    --    AND 大中小細 = 3
" + @"
" + @"    --   UPDATE [#Print] SET
" + @"    --       科目名7 = 科目名
" + @"    --WHERE 項目 IS NOT NULL
" + @"    --    AND 大中小細 = 4
" + @"
" + @"    --   UPDATE [#Print] SET
" + @"    --       科目名8 = 科目名
" + @"    --WHERE 項目 IS NOT NULL
" + @"    --    AND 大中小細 = 5
" + @"
" + @"    --   UPDATE [#Print] SET
" + @"    --       科目名9 = 科目名
" + @"    --WHERE 項目 IS NOT NULL
" + @"    --    AND 大中小細 = 6
" + @"
" + @"    UPDATE [#Print] SET
" + @"        科目名5 = 科目名
" + @"    WHERE 項目 = 5
" + @"
" + @"    UPDATE [#Print] SET
" + @"        科目名6 = 科目名
" + @"    WHERE 項目 = 6
" + @"
" + @"    UPDATE [#Print] SET
" + @"        科目名7 = 科目名
" + @"    WHERE 項目 = 7
" + @"
" + @"    UPDATE [#Print] SET
" + @"        科目名8 = 科目名
" + @"    WHERE 項目 = 8
" + @"
" + @"    UPDATE [#Print] SET
" + @"        科目名9 = 科目名
" + @"    WHERE 項目 = 9
" + @"
" + @"    --
" + @"    IF @IsDebug = 1
" + @"
" + @"        BEGIN
" + @"            DELETE FROM WorkBS
" + @"
" + @"            INSERT INTO WorkBS 
" + @"            (
" + @"                [Group1]
" + @"                ,[Sort]
" + @"                ,[Sort1]
" + @"                ,[Sort2]
" + @"                ,[Sort3]
" + @"                ,[Sort4]
" + @"                ,[Sort5]
" + @"                ,[Sort6]
" + @"                ,[色]
" + @"                ,[改頁]
" + @"                --,[金額置換]
" + @"                ,[金額加算]
" + @"                ,[ItemID]
" + @"                --,[科目ID]
" + @"                ,[科目性質ID]
" + @"                ,[資負正収支]
" + @"                ,[大中小細]
" + @"                ,[金額Null]
" + @"                ,[項目]
" + @"                ,[科目名]
" + @"                ,[科目名1]
" + @"                ,[科目名2]
" + @"                ,[科目名3]
" + @"                ,[科目名4]
" + @"                ,[科目名5]
" + @"                ,[科目名6]
" + @"                ,[科目名7]
" + @"                ,[科目名8]
" + @"                ,[科目名9]
" + @"                ,[科目名10]
" + @"                ,[罫線]
" + @"                ,[Money1]
" + @"                ,[Money2]
" + @"                ,[Money3]
" + @"                ,[金額1]
" + @"                ,[金額2]
" + @"                ,[金額3]
" + @"                --,[備考]
" + @"            )
" + @"            SELECT
" + @"                [Group1]
" + @"                ,[Sort]
" + @"                ,[Sort1]
" + @"                ,[Sort2]
" + @"                ,[Sort3]
" + @"                ,[Sort4]
" + @"                ,[Sort5]
" + @"                ,[Sort6]
" + @"                ,[色]
" + @"                ,[改頁]
" + @"				--,[金額置換]
" + @"                ,[金額加算]
" + @"                ,[ItemID]
" + @"                --,[科目ID]
" + @"                ,[科目性質ID]
" + @"                ,[資負正収支]
" + @"                ,[大中小細]
" + @"                ,[金額Null]
" + @"                ,[項目]
" + @"                ,[科目名]
" + @"                ,[科目名1]
" + @"                ,[科目名2]
" + @"                ,[科目名3]
" + @"                ,[科目名4]
" + @"                ,[科目名5]
" + @"                ,[科目名6]
" + @"                ,[科目名7]
" + @"                ,[科目名8]
" + @"                ,[科目名9]
" + @"                ,[科目名10]
" + @"                ,[罫線]
" + @"                ,[Money1]
" + @"                ,[Money2]
" + @"                ,[Money3]
" + @"                ,[金額1]
" + @"                ,[金額2]
" + @"                ,[金額3]
" + @"               ---,[備考]
" + @"            FROM [#Print]
" + @"
" + @"        END
" + @"
" + @"    --
" + @"    SELECT * FROM #Print
" + @"
" + @"----
" + @"--SELECT * FROM WorkBS
"
,con,txn);

        }

        #endregion

        #endregion
    }
}
