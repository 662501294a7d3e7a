/*
 * Installs the daily report procedure as a single DDL batch, sent through the shared query helper
 * together with the caller's connection and transaction. The procedure first runs usp_Addup for
 * @Year. It then fills #Work with per-account and per-sub-account prior and period amounts and
 * trims it according to @PrintKamoku. Next it turns #Work into signed balance rows in #WorkPrint
 * and rolls levels 4, 3 and 2 up into their CalcUpItemID parents. Finally it copies levels 1 to 4
 * into #Print with nested ROW_NUMBER sort keys before the closing select. Each temporary table is
 * read only after the previous one is filled, so the steps must keep this order.
 */
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        private static void alter_11_0_107_usp_DaylyReport(SqlConnection con, SqlTransaction txn)
        {
            // Money1 is the prior balance times 正残区分, Money2 and Money3 are the period debits and
            // credits, and Money4 is the closing balance. For example, with 正残区分 = 1, prior
            // 500/200 and period 100/50 give Money1 = 300 and Money4 = 600 - 250 = 350. Roll-ups
            // run level 4, then 3, then 2, so each pass sums the parents the previous pass
            // inserted. Only HojyoID 0 rows are rolled up, because item rows already include
            // sub-account amounts. Level 1 goes into #Print first, since deeper levels copy their
            // parents' sort keys. Indentation is SPACE(level * 2 - 2), so level 3 gets four
            // spaces.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("usp_DaylyReport") + @" procedure [dbo].[usp_DaylyReport]
(
    @Year smallint,
    @ReportType int,
    @StartDate date,
    @EndDate date,
--@CalcIDS int,
--@CalcIDE int,
    @CalcIDList intValueList READONLY,
    @BefCalcIDList intValueList READONLY,
    @SubSegIDList intValueList READONLY,
    @PrintKamoku int,
    @IsDspKamokuHierarcy bit,
    @ClearInside bit,
    @hojyoPrint bit,
    @IsDebug as bit
) AS
--
    declare @Ret int
    exec dbo.usp_Addup @Ret out, @Year

    --一時テーブル作成
    CREATE TABLE [dbo].[#Work](
        id [int] IDENTITY(1,1),
        --KamokuID [nvarchar](13) NULL,
        ItemID [int] NULL,
        HojyoID [int] NULL,
        DrMnyBef [money] NULL,
        CrMnyBef [money] NULL,
        DrMny [money] NULL,
        CrMny [money] NULL,
        Insider [bit] NULL,
    )

--
IF (@ReportType <= 2)
    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
    SELECT M科目.ItemID
        , 0 AS HojyoID
        , 0 AS DrMnyBef
        , 0 AS CrMnyBef
        , 0 AS DrMny
        , 0 AS CrMny
        , NULL AS Insider
    FROM M科目
    INNER JOIN M事業区分別科目 ON M科目.ItemID = M事業区分別科目.ItemID
    WHERE M科目.[Year] = @Year
        AND 科目性質ID = 2
        AND DspOff = 0
        AND 事業区分ID IN (SELECT val FROM @SubSegIDList)
        AND 総勘定 = 1
ELSE
    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
    SELECT M科目.ItemID
        , 0 AS HojyoID
        , 0 AS DrMnyBef
        , 0 AS CrMnyBef
        , 0 AS DrMny
        , 0 AS CrMny
        , NULL AS Insider
    FROM M科目
    INNER JOIN M事業区分別科目 ON M科目.ItemID = M事業区分別科目.ItemID
    WHERE M科目.[Year] = @Year
        AND 科目性質ID = 2
        AND DspOff = 0
        AND 事業区分ID IN (SELECT val FROM @SubSegIDList)
        AND 資金収支 = 1

--2025/04/02 add s
if (@hojyoPrint = 1)
    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
    SELECT w.[ItemID]
        ,h.[HojyoID]
        ,0 AS [DrMnyBef]
        ,0 AS [CrMnyBef]
        ,0 AS [DrMny]
        ,0 AS [CrMny]
        ,0 AS [Insider]
    FROM 
    (
        select ItemID from #Work group by ItemID
    ) w
    LEFT OUTER JOIN M補助 h ON w.ItemID = h.ItemID
--2025/04/02 add e

   --前日残高の前月迄の分
IF (@ReportType <= 2)
    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
    SELECT S科目集計K.ItemID
        , 0 AS HojyoID
        , 借方計 AS DrMnyBef
        , 貸方計 AS CrMnyBef
        , 0 AS DrMny
        , 0 AS CrMny
        , Insider
    FROM S科目集計K
    LEFT OUTER JOIN M科目 ON S科目集計K.ItemID = M科目.ItemID
    WHERE M科目.[Year] = @Year
        AND 科目性質ID = 2
        AND 集計ID IN (SELECT val FROM @BefCalcIDList)
        AND 事業区分ID IN (SELECT val FROM @SubSegIDList)
ELSE
    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
    SELECT S科目集計S.ItemID
        , 0 AS HojyoID
        , 借方計 AS DrMnyBef
        , 貸方計 AS CrMnyBef
        , 0 AS DrMny
        , 0 AS CrMny
        , Insider
    FROM S科目集計S
    LEFT OUTER JOIN M科目 ON S科目集計S.ItemID = M科目.ItemID
    WHERE M科目.[Year] = @Year
        AND 科目性質ID = 2
        AND 集計ID IN (SELECT val FROM @BefCalcIDList)
        AND 事業区分ID IN (SELECT val FROM @SubSegIDList)

--2025/04/02 add s
if (@hojyoPrint = 1)
begin
    IF (@ReportType <= 2)
        INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
        SELECT s.ItemID
            , s.HojyoID
            , 借方計 AS DrMnyBef
            , 貸方計 AS CrMnyBef
            , 0 AS DrMny
            , 0 AS CrMny
            , s.Insider
        FROM S補助集計K s
        LEFT OUTER JOIN #Work w ON s.HojyoID = w.HojyoID
        WHERE 集計ID IN (SELECT val FROM @BefCalcIDList)
            AND 事業区分ID IN (SELECT val FROM @SubSegIDList)
    else
        INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
        SELECT s.ItemID
            , s.HojyoID
            , 借方計 AS DrMnyBef
            , 貸方計 AS CrMnyBef
            , 0 AS DrMny
            , 0 AS CrMny
            , s.Insider
        FROM S補助集計S s
        LEFT OUTER JOIN #Work w ON s.HojyoID = w.HojyoID
        WHERE 集計ID IN (SELECT val FROM @BefCalcIDList)
            AND 事業区分ID IN (SELECT val FROM @SubSegIDList)
end
--2025/04/02 add e

--
IF (@ClearInside = 0)
    DELETE FROM #Work WHERE Insider = 1

    --一時テーブル作成
--2025/04/02 HojyoID 追加

CREATE TABLE [dbo].[#Body](
    id [int] NULL,
    ItemID [int] NULL,
    HojyoID [int] NULL,
    Mny [money] NULL,
    Direction [int] NULL,
)

If (@ReportType <= 2)
    INSERT INTO #Body (id, ItemID, Mny, Direction)
    SELECT id, DrItemID, 借金額, 0
    FROM J仕訳BodyK
    WHERE DrItemID IS NOT NULL
        AND id IN (
            select id 
            from J仕訳Head 
            where 事業区分ID IN (SELECT val FROM @SubSegIDList)
                and 集計ID in (select ID from M集計期間 where [Year] = @Year)
                and UsedSW = 1
                and ISNULL(仮登録, 0) = 0
    )
    UNION ALL
    SELECT id, CrItemID, 貸金額, 1
    FROM J仕訳BodyK
    WHERE CrItemID IS NOT NULL
        AND id IN (
            select id 
            from J仕訳Head 
            where 事業区分ID IN (SELECT val FROM @SubSegIDList)
                and 集計ID in (select ID from M集計期間 where [Year] = @Year)
                and UsedSW = 1
                and ISNULL(仮登録, 0) = 0
    )
Else
    INSERT INTO #Body (id, ItemID, Mny, Direction)
    SELECT id, DrItemID, 借金額, 0
    FROM J仕訳BodyS
    WHERE DrItemID IS NOT NULL
        AND id IN (
            select id 
            from J仕訳Head 
            where 事業区分ID IN (SELECT val FROM @SubSegIDList)
                and 集計ID in (select ID from M集計期間 where [Year] = @Year)
                and UsedSW = 1
                and ISNULL(仮登録, 0) = 0
            )
    UNION ALL
    SELECT id, CrItemID, 貸金額, 1
    FROM J仕訳BodyS
    WHERE CrItemID IS NOT NULL
        AND id IN (
            select id 
            from J仕訳Head 
            where 事業区分ID IN (SELECT val FROM @SubSegIDList)
                and 集計ID in (select ID from M集計期間 where [Year] = @Year)
                and UsedSW = 1
                and ISNULL(仮登録, 0) = 0
            )

--2025/04/02 add s
if (@hojyoPrint = 1)
begin
    --
    If (@ReportType <= 2)
        INSERT INTO #Body (id, ItemID, HojyoID, Mny, Direction)
        SELECT id, DrItemID, DrHojyoID, 借金額, 0
        FROM J仕訳BodyK
        WHERE 0 < ISNULL(DrHojyoID, 0)
            AND id IN (
                select id 
                from J仕訳Head 
                where 事業区分ID IN (SELECT val FROM @SubSegIDList)
                    and 集計ID in (select ID from M集計期間 where [Year] = @Year)
                    and UsedSW = 1
                    and ISNULL(仮登録, 0) = 0
        )
        UNION ALL
        SELECT id, CrItemID, CrHojyoID, 貸金額, 1
        FROM J仕訳BodyK
        WHERE 0 < ISNULL(CrHojyoID, 0)
            AND id IN (
                select id 
                from J仕訳Head 
                where 事業区分ID IN (SELECT val FROM @SubSegIDList)
                    and 集計ID in (select ID from M集計期間 where [Year] = @Year)
                    and UsedSW = 1
                    and ISNULL(仮登録, 0) = 0
        )
    Else
        INSERT INTO #Body (id, ItemID, HojyoID, Mny, Direction)
        SELECT id, DrItemID, DrHojyoID, 借金額, 0
        FROM J仕訳BodyS
        WHERE 0 < ISNULL(DrHojyoID, 0)
            AND id IN (
                select id 
                from J仕訳Head 
                where 事業区分ID IN (SELECT val FROM @SubSegIDList)
                    and 集計ID in (select ID from M集計期間 where [Year] = @Year)
                    and UsedSW = 1
                    and ISNULL(仮登録, 0) = 0
        )
        UNION ALL
        SELECT id, CrItemID, CrHojyoID, 貸金額, 1
        FROM J仕訳BodyS
        WHERE 0 < ISNULL(CrHojyoID, 0)
            AND id IN (
                select id 
                from J仕訳Head 
                where 事業区分ID IN (SELECT val FROM @SubSegIDList)
                    and 集計ID in (select ID from M集計期間 where [Year] = @Year)
                    and UsedSW = 1
                    and ISNULL(仮登録, 0) = 0
        )
end
--2025/04/02 add e

--前日残高（中途半端な日付分）

--2025/04/02 up s

--If (1 < day(@StartDate))

--    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
--    SELECT #Body.ItemID, 0, SUM(Mny), 0, 0, 0, NULL
--    FROM #Body
--    LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id
--    WHERE #Body.id IN 
--    (
--        select id
--        from J仕訳Head
--        where 集計ID NOT IN (select val from @BefCalcIDList)
--            and 伝票日付 < @StartDate
--            and UsedSW = 1
--            and ISNULL(仮登録, 0) = 0
--    )
--        AND #Body.Direction = 0
--    GROUP BY #Body.ItemID
--    UNION ALL
--    SELECT #Body.ItemID, 0, 0, SUM(Mny), 0, 0, NULL
--    FROM #Body
--    LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id
--    WHERE #Body.id IN
--    (
--        select id
--        from J仕訳Head
--        where 集計ID NOT IN (select val from @BefCalcIDList)
--            and 伝票日付 < @StartDate
--            and UsedSW = 1
--            and ISNULL(仮登録, 0) = 0
--    )
--        AND #Body.Direction = 1
--    GROUP BY #Body.ItemID

----対象日付の分
--INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
--SELECT #Body.ItemID, 0, 0, 0, SUM(Mny), 0, NULL
--FROM #Body
--LEFT OUTER JOIN J仕訳Head ON #Body.id = J仕訳Head.id
----WHERE (@CalcIDS <= 集計ID AND 集計ID <= @CalcIDE)
--WHERE #Body.id IN
--(
--    select id
--    from J仕訳Head
--    --where 集計ID NOT IN (select val from @CalcIDList)
--    where 集計ID IN (select val from @CalcIDList)
--        and (@StartDate < = 伝票日付 AND 伝票日付 <= @EndDate)
--        and UsedSW = 1
--        and ISNULL(仮登録, 0) = 0
--)
--    AND #Body.Direction = 0
--GROUP BY #Body.ItemID
--UNION ALL
--SELECT #Body.ItemID, 0, 0, 0, 0, SUM(Mny), NULL
--FROM #Body
--LEFT OUTER JOIN J仕訳Head ON #Body.id = J仕訳Head.id
----WHERE (@CalcIDS <= 集計ID AND 集計ID <= @CalcIDE)
--WHERE #Body.id IN
--(
--    select id
--    from J仕訳Head
--    --where 集計ID NOT IN (select val from @CalcIDList)
--    where 集計ID IN (select val from @CalcIDList)
--        and (@StartDate < = 伝票日付 AND 伝票日付 <= @EndDate)
--        and UsedSW = 1
--        and ISNULL(仮登録, 0) = 0
--)
--    AND #Body.Direction = 1
--GROUP BY #Body.ItemID

--if @PrintKamoku = 1
----期間内に取引のある科目のみ
--    DELETE FROM #Work
--WHERE #Work.ItemID IN
--(
--select w.ItemID
--        from #Work w
--        group by w.ItemID
--        having sum(isnull(DrMny, 0)) = 0 and sum(isnull(CrMny, 0)) = 0
--)
--else
--    if @PrintKamoku = 2
----期間内に取引 / 残高のある科目のみ

--        DELETE FROM #Work
--WHERE #Work.ItemID IN
--(
--select w.ItemID
--            from #Work w
--            left outer join M科目 on w.ItemID = M科目.ItemID
--            group by w.ItemID
----having(sum(DrMny * 正残区分 - CrMny * 正残区分) <> 0 or sum(DrMny) <> 0 OR sum(CrMny) <> 0)
--            having(sum(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) = 0 and(sum(DrMny) = 0 and sum(CrMny) = 0))
--)

If (1 < day(@StartDate))
begin
    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
    SELECT #Body.ItemID, 0, SUM(Mny), 0, 0, 0, NULL
    FROM #Body
    LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id
    WHERE #Body.id IN 
    (
        select id
        from J仕訳Head
        where 集計ID NOT IN (select val from @BefCalcIDList)
            and 伝票日付 < @StartDate
            and UsedSW = 1
            and ISNULL(仮登録, 0) = 0
    )
        AND #Body.Direction = 0
        AND ISNULL(#Body.HojyoID, 0) = 0
    GROUP BY #Body.ItemID
    UNION ALL
    SELECT #Body.ItemID, 0, 0, SUM(Mny), 0, 0, NULL
    FROM #Body
    LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id
    WHERE #Body.id IN
    (
        select id
        from J仕訳Head
        where 集計ID NOT IN (select val from @BefCalcIDList)
            and 伝票日付 < @StartDate
            and UsedSW = 1
            and ISNULL(仮登録, 0) = 0
    )
        AND #Body.Direction = 1
        AND ISNULL(#Body.HojyoID, 0) = 0
    GROUP BY #Body.ItemID

    if (@hojyoPrint = 1)
        INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
        SELECT #Body.ItemID, #Body.HojyoID, SUM(Mny), 0, 0, 0, NULL
        FROM #Body
        LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id
        WHERE #Body.id IN 
        (
            select id
            from J仕訳Head
            where 集計ID NOT IN (select val from @BefCalcIDList)
                and 伝票日付 < @StartDate
                and UsedSW = 1
                and ISNULL(仮登録, 0) = 0
        )
            AND #Body.Direction = 0
            AND 0 < ISNULL(#Body.HojyoID, 0)
        GROUP BY #Body.ItemID, #Body.HojyoID
        UNION ALL
        SELECT #Body.ItemID, #Body.HojyoID, 0, SUM(Mny), 0, 0, NULL
        FROM #Body
        LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id
        WHERE #Body.id IN
        (
            select id
            from J仕訳Head
            where 集計ID NOT IN (select val from @BefCalcIDList)
                and 伝票日付 < @StartDate
                and UsedSW = 1
                and ISNULL(仮登録, 0) = 0
        )
            AND #Body.Direction = 1
            AND 0 < ISNULL(#Body.HojyoID, 0)
        GROUP BY #Body.ItemID, #Body.HojyoID
end

--対象日付の分
INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)
SELECT #Body.ItemID, #Body.HojyoID, 0, 0, SUM(Mny), 0, NULL
FROM #Body
LEFT OUTER JOIN J仕訳Head ON #Body.id = J仕訳Head.id
--WHERE (@CalcIDS <= 集計ID AND 集計ID <= @CalcIDE)
WHERE #Body.id IN
(
    select id
    from J仕訳Head
    --where 集計ID NOT IN (select val from @CalcIDList)
    where 集計ID IN (select val from @CalcIDList)
        and (@StartDate < = 伝票日付 AND 伝票日付 <= @EndDate)
        and UsedSW = 1
        and ISNULL(仮登録, 0) = 0
)
    AND #Body.Direction = 0
GROUP BY #Body.ItemID, #Body.HojyoID
UNION ALL
SELECT #Body.ItemID, #Body.HojyoID, 0, 0, 0, SUM(Mny), NULL
FROM #Body
LEFT OUTER JOIN J仕訳Head ON #Body.id = J仕訳Head.id
--WHERE (@CalcIDS <= 集計ID AND 集計ID <= @CalcIDE)
WHERE #Body.id IN
(
    select id
    from J仕訳Head
    --where 集計ID NOT IN (select val from @CalcIDList)
    where 集計ID IN (select val from @CalcIDList)
        and (@StartDate < = 伝票日付 AND 伝票日付 <= @EndDate)
        and UsedSW = 1
        and ISNULL(仮登録, 0) = 0
)
    AND #Body.Direction = 1
GROUP BY #Body.ItemID, #Body.HojyoID

--
if @PrintKamoku = 1
    --期間内に取引のある科目のみ
    BEGIN

    DELETE FROM #Work
    WHERE #Work.HojyoID IN
    (
        select w.HojyoID
        from #Work w
		where 0 < isnull(w.HojyoID, 0)
        group by w.HojyoID
        having sum(isnull(DrMny, 0)) = 0 and sum(isnull(CrMny, 0)) = 0
    )

    DELETE FROM #Work
    WHERE #Work.ItemID IN
    (
        select w.ItemID
        from #Work w
        group by w.ItemID
        having sum(isnull(DrMny, 0)) = 0 and sum(isnull(CrMny, 0)) = 0
    )

    END
else
    if @PrintKamoku = 2
        --期間内に取引/残高のある科目のみ

    begin

        DELETE FROM #Work
        WHERE #Work.HojyoID IN
        (
            select w.HojyoID
            from #Work w
            left outer join M科目 on w.ItemID = M科目.ItemID
			where 0 < isnull(w.HojyoID, 0)
            group by w.HojyoID
            --having (sum(DrMny * 正残区分 - CrMny * 正残区分) <> 0 or sum(DrMny) <> 0 OR sum(CrMny) <> 0)
            having (sum(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) = 0 and (sum(DrMny) = 0 and sum(CrMny) = 0))
        )

        DELETE FROM #Work
        WHERE #Work.ItemID IN
        (
            select w.ItemID
            from #Work w
            left outer join M科目 on w.ItemID = M科目.ItemID
            group by w.ItemID
            --having (sum(DrMny * 正残区分 - CrMny * 正残区分) <> 0 or sum(DrMny) <> 0 OR sum(CrMny) <> 0)
            having (sum(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) = 0 and (sum(DrMny) = 0 and sum(CrMny) = 0))
        )

    end

--2025/04/02 up e

if @IsDebug = 1

    begin

        delete from WorkDaylyReport

        insert into WorkDaylyReport ([ItemID]
            ,[HojyoID]
            ,[DrMnyBef]
            ,[CrMnyBef]
            ,[DrMny]
            ,[CrMny]
            ,[Insider]
        )
        select [ItemID]
            ,[HojyoID]
            ,[DrMnyBef]
            ,[CrMnyBef]
            ,[DrMny]
            ,[CrMny]
            ,[Insider]
        from #Work

    end

    --印刷用一時テーブル作成
    CREATE TABLE [dbo].[#WorkPrint](
        ItemID [int] NULL,
        HojyoID [int] NULL,
        KamokuName [nvarchar](max) NULL,
        Money1 [money] NULL,
        Money2 [money] NULL,
        Money3 [money] NULL,
        Money4 [money] NULL,
        Money5 [money] NULL,
        Money6 [money] NULL,
        Money7 [money] NULL,
        Money8 [money] NULL,
        Money9 [money] NULL,
        Money10 [money] NULL,
        Money11 [money] NULL,
        Money12 [money] NULL,
    )

--INSERT INTO WorkPrint2
--SELECT KamokuID
--	, HojyoID
--	, M科目.科目表示用
--	, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money1
--	, SUM(DrMny) AS Money2
--	, SUM(CrMny) AS Money3
--	, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money4
--	, NULL AS Money5
--	, NULL AS Money6
--	, NULL AS Money7
--	, NULL AS Money8
--	, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money9
--	, SUM(DrMny) AS Money10
--	, SUM(CrMny) AS Money11
--	, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money12
--FROM #Work
--LEFT OUTER JOIN M科目 ON #Work.KamokuID = M科目.科目ID
--GROUP BY #Work.KamokuID
--	, #Work.HojyoID
--	, M科目.科目表示用

--
if @ReportType = 2

--現預金日計表
--INSERT INTO #WorkPrint
--SELECT KamokuID
--	, HojyoID
--	, M科目.科目表示用
--	, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money1
--	, SUM(DrMny) AS Money2
--	, SUM(CrMny) AS Money3
--	, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money4
--	, NULL AS Money5
--	, NULL AS Money6
--	, NULL AS Money7
--	, NULL AS Money8
--	, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money9
--	, SUM(DrMny) AS Money10
--	, SUM(CrMny) AS Money11		
--	, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money12
--FROM M科目
--RIGHT JOIN #Work ON M科目.科目ID = #Work.KamokuID
--WHERE 現預金 = 1
--GROUP BY #Work.KamokuID
--	, #Work.HojyoID
--	, M科目.科目表示用

    INSERT INTO #WorkPrint
    (
        ItemID
        , HojyoID
        , KamokuName
        , Money1
        , Money2
        , Money3
        , Money4
        , Money9
        , Money10
        , Money11
        , Money12
    )
    SELECT #Work.ItemID
--        , HojyoID
        , ISNULL(HojyoID, 0)
        , M科目.科目表示用
        , SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money1
        , SUM(DrMny) AS Money2
        , SUM(CrMny) AS Money3
        , SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money4
        , SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money9
        , SUM(DrMny) AS Money10
        , SUM(CrMny) AS Money11		
        , SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money12
    FROM #Work
    LEFT OUTER JOIN M科目 ON #Work.ItemID = M科目.ItemID
    WHERE 現預金 = 1
    GROUP BY #Work.ItemID
--        , #Work.HojyoID
        , ISNULL(HojyoID, 0)
        , M科目.科目表示用

else
--INSERT INTO #WorkPrint
--SELECT KamokuID
--	, HojyoID
--	, M科目.科目表示用
--	, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money1
--	, SUM(DrMny) AS Money2
--	, SUM(CrMny) AS Money3
--	, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money4
--	, NULL AS Money5
--	, NULL AS Money6
--	, NULL AS Money7
--	, NULL AS Money8
--	, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money9
--	, SUM(DrMny) AS Money10
--	, SUM(CrMny) AS Money11
--	, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money12
--FROM M科目
--RIGHT JOIN #Work ON M科目.科目ID = #Work.KamokuID
--GROUP BY #Work.KamokuID
--	, #Work.HojyoID
--	, M科目.科目表示用

    INSERT INTO #WorkPrint
    (
        ItemID
        , HojyoID
        , KamokuName
        , Money1
        , Money2
        , Money3
        , Money4
        , Money9
        , Money10
        , Money11
        , Money12
    )
    SELECT #Work.ItemID
        --, HojyoID
        , ISNULL(HojyoID, 0)
        , M科目.科目表示用
        , SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money1
        , SUM(DrMny) AS Money2
        , SUM(CrMny) AS Money3
        , SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money4
        , SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money9
        , SUM(DrMny) AS Money10
        , SUM(CrMny) AS Money11
        , SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money12
    FROM #Work
    LEFT OUTER JOIN M科目 ON #Work.ItemID = M科目.ItemID
    GROUP BY #Work.ItemID
        --, #Work.HojyoID
        , ISNULL(HojyoID, 0)
        , M科目.科目表示用

--2025/04/02
--階層は作成しておき、
--最後に省くか否かの判断を行う
--if @IsDspKamokuHierarcy = 1

    BEGIN

		----
		--INSERT INTO #WorkPrint (
		--	[ItemID]
		--	, [HojyoID]
		--	, [KamokuName]
		--	, [Money1]
		--	, [Money2]
		--	, [Money3]
		--	, [Money4]
		--	, [Money5]
		--	, [Money6]
		--	, [Money7]
		--	, [Money8]
		--)
		--SELECT t.[ItemID]
		--	, 0 AS [HojyoID]
		--	, 科目表示用
		--	, [Money1]
		--	, [Money2]
		--	, [Money3]
		--	, [Money4]
		--	, [Money5]
		--	, [Money6]
		--	, [Money7]
		--	, [Money8]
		--FROM
		--(
		--	SELECT LEFT([KamokuID], 5)AS KamokuID
		--		, SUM([Money1]) AS [Money1]
		--		, SUM([Money2]) AS [Money2]
		--		, SUM([Money3]) AS [Money3]
		--		, SUM([Money4]) AS [Money4]
		--		, SUM([Money5]) AS [Money5]
		--		, SUM([Money6]) AS [Money6]
		--		, SUM([Money7]) AS [Money7]
		--		, SUM([Money8]) AS [Money8]
		--	FROM #WorkPrint
		--	WHERE 1 < Len([KamokuID])
		--		AND KamokuID <> left([KamokuID], 3)
		--	GROUP BY LEFT([KamokuID], 3)
		--	UNION ALL
		--	SELECT LEFT([KamokuID], 5)AS KamokuID
		--		, SUM([Money1]) AS [Money1]
		--		, SUM([Money2]) AS [Money2]
		--		, SUM([Money3]) AS [Money3]
		--		, SUM([Money4]) AS [Money4]
		--		, SUM([Money5]) AS [Money5]
		--		, SUM([Money6]) AS [Money6]
		--		, SUM([Money7]) AS [Money7]
		--		, SUM([Money8]) AS [Money8]
		--	FROM #WorkPrint
		--	WHERE 3 < Len([KamokuID])
		--		AND KamokuID <> left([KamokuID], 5)
		--	GROUP BY LEFT([KamokuID], 5)
		--	UNION ALL
		--	SELECT LEFT([KamokuID], 7)AS KamokuID
		--		, SUM([Money1]) AS [Money1]
		--		, SUM([Money2]) AS [Money2]
		--		, SUM([Money3]) AS [Money3]
		--		, SUM([Money4]) AS [Money4]
		--		, SUM([Money5]) AS [Money5]
		--		, SUM([Money6]) AS [Money6]
		--		, SUM([Money7]) AS [Money7]
		--		, SUM([Money8]) AS [Money8]
		--	FROM #WorkPrint
		--	WHERE 5 < Len([KamokuID])
		--		AND KamokuID <> left([KamokuID], 7)
		--	GROUP BY LEFT([KamokuID], 7)
		--	UNION ALL
		--	SELECT LEFT([KamokuID], 9)AS KamokuID
		--		, SUM([Money1]) AS [Money1]
		--		, SUM([Money2]) AS [Money2]
		--		, SUM([Money3]) AS [Money3]
		--		, SUM([Money4]) AS [Money4]
		--		, SUM([Money5]) AS [Money5]
		--		, SUM([Money6]) AS [Money6]
		--		, SUM([Money7]) AS [Money7]
		--		, SUM([Money8]) AS [Money8]
		--	FROM #WorkPrint
		--	WHERE 7 < Len([KamokuID])
		--		AND KamokuID <> left([KamokuID], 9)
		--	GROUP BY LEFT([KamokuID], 9)
		--	UNION ALL
		--	SELECT LEFT([KamokuID], 11)AS KamokuID
		--		, SUM([Money1]) AS [Money1]
		--		, SUM([Money2]) AS [Money2]
		--		, SUM([Money3]) AS [Money3]
		--		, SUM([Money4]) AS [Money4]
		--		, SUM([Money5]) AS [Money5]
		--		, SUM([Money6]) AS [Money6]
		--		, SUM([Money7]) AS [Money7]
		--		, SUM([Money8]) AS [Money8]
		--	FROM #WorkPrint
		--	WHERE 9 < Len([KamokuID])
		--		AND KamokuID <> left([KamokuID], 11)
		--	GROUP BY LEFT([KamokuID], 11)
		--	UNION ALL
		--	SELECT LEFT([KamokuID], 13)AS KamokuID
		--		, SUM([Money1]) AS [Money1]
		--		, SUM([Money2]) AS [Money2]
		--		, SUM([Money3]) AS [Money3]
		--		, SUM([Money4]) AS [Money4]
		--		, SUM([Money5]) AS [Money5]
		--		, SUM([Money6]) AS [Money6]
		--		, SUM([Money7]) AS [Money7]
		--		, SUM([Money8]) AS [Money8]
		--	FROM #WorkPrint
		--	WHERE 11 < Len([KamokuID])
		--		AND KamokuID <> left([KamokuID], 13)
		--	GROUP BY LEFT([KamokuID], 13)
		--) AS t
		----LEFT OUTER JOIN M科目 ON t.KamokuID = M科目.科目ID
		--LEFT OUTER JOIN M科目 m ON t.ItemID = m.ItemID

		--

		----

		--INSERT INTO [#WorkPrint]
		--(
		--	ItemID
		--	, Money1
		--	, Money2
		--	, Money3
		--	, Money4
		--)
		--SELECT
		--	m.CalcUpItemID
		--	, SUM([Money1]) AS [Money1]
		--	, SUM([Money2]) AS [Money2]
		--	, SUM([Money3]) AS [Money3]
		--	, SUM([Money4]) AS [Money4]
		--FROM #WorkPrint w
		--LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
		--	AND w.ItemID <> m.CalcUpItemID
		--WHERE m.大中小細 = 6
		--	AND m.CalcUpItemID IS NOT NULL
		--GROUP BY  m.CalcUpItemID

		----
		--INSERT INTO [#WorkPrint] 
		--(
		--	ItemID
		--	, Money1
		--	, Money2
		--	, Money3
		--	, Money4
		--)
		--SELECT
		--	m.CalcUpItemID
		--	, SUM([Money1]) AS [Money1]
		--	, SUM([Money2]) AS [Money2]
		--	, SUM([Money3]) AS [Money3]
		--	, SUM([Money4]) AS [Money4]
		--FROM #WorkPrint w
		--LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
		--	AND w.ItemID <> m.CalcUpItemID
		--WHERE m.大中小細 = 5
		--	AND m.CalcUpItemID IS NOT NULL
		--GROUP BY  m.CalcUpItemID

        --
        INSERT INTO [#WorkPrint] 
        (
            ItemID
            , Money1
            , Money2
            , Money3
            , Money4
        )
        SELECT
            m.CalcUpItemID
            , SUM([Money1]) AS [Money1]
            , SUM([Money2]) AS [Money2]
            , SUM([Money3]) AS [Money3]
            , SUM([Money4]) AS [Money4]
        FROM #WorkPrint w
        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
            AND w.ItemID <> m.CalcUpItemID
        WHERE m.大中小細 = 4
            AND m.CalcUpItemID IS NOT NULL
            AND ISNULL(HojyoID, 0) = 0
        GROUP BY  m.CalcUpItemID 

        --
        INSERT INTO [#WorkPrint]
        (
            ItemID
            , Money1
            , Money2
            , Money3
            , Money4
        )
        SELECT
            m.CalcUpItemID
            , SUM([Money1]) AS [Money1]
            , SUM([Money2]) AS [Money2]
            , SUM([Money3]) AS [Money3]
            , SUM([Money4]) AS [Money4]
        FROM #WorkPrint w
        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
            AND w.ItemID <> m.CalcUpItemID
        WHERE m.大中小細 = 3
            AND m.CalcUpItemID IS NOT NULL
            AND ISNULL(HojyoID, 0) = 0
        GROUP BY  m.CalcUpItemID

        --
        INSERT INTO [#WorkPrint]
        (
            ItemID
            , Money1
            , Money2
            , Money3
            , Money4
        )
        SELECT
            m.CalcUpItemID
            , SUM([Money1]) AS [Money1]
            , SUM([Money2]) AS [Money2]
            , SUM([Money3]) AS [Money3]
            , SUM([Money4]) AS [Money4]
        FROM #WorkPrint w
        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
            AND w.ItemID <> m.CalcUpItemID
        WHERE m.大中小細 = 2
            AND m.CalcUpItemID IS NOT NULL
            AND ISNULL(HojyoID, 0) = 0
        GROUP BY  m.CalcUpItemID

        ----
        --UPDATE #WorkPrint SET
        --[KamokuName] = SPACE(len([KamokuID]) - 3) + [KamokuName]

    --2025/04/02 up s

  --      --
  --      UPDATE w SET
  --          [KamokuName] = SPACE(大中小細 * 2 - 2) + [KamokuName]
  --      FROM #WorkPrint w
  --      LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID

  --      --
  --      UPDATE #WorkPrint set
  --          KamokuName = SPACE(大中小細 * 2 - 2) + 科目表示用
  --      FROM M科目
  --      WHERE #WorkPrint.ItemID = M科目.ItemID
  --          AND #WorkPrint.KamokuName is null


    if @IsDspKamokuHierarcy = 1
    begin
        --
        UPDATE w SET
            [KamokuName] = SPACE(大中小細 * 2 - 2) + [KamokuName]
        FROM #WorkPrint w
        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
        
        --
        UPDATE #WorkPrint set
            KamokuName = SPACE(大中小細 * 2 - 2) + 科目表示用
        FROM M科目
        WHERE #WorkPrint.ItemID = M科目.ItemID
            AND #WorkPrint.KamokuName is null
        
        UPDATE #WorkPrint set
            KamokuName = SPACE(大中小細 * 2 - 1) + M補助.略称
        FROM M科目
        LEFT OUTER JOIN M補助 ON M科目.ItemID = M補助.ItemID
        WHERE #WorkPrint.HojyoID = M補助.HojyoID

    end
    else
        UPDATE #WorkPrint set
            KamokuName = SPACE(2) + M補助.略称
        FROM M科目
        LEFT OUTER JOIN M補助 ON M科目.ItemID = M補助.ItemID
        WHERE #WorkPrint.HojyoID = M補助.HojyoID

	   --2025/04/02 up e

    END

--2024/11/21 add start

--印刷用一時テーブル作成
CREATE TABLE [dbo].[#Print](
    ItemID [int] NULL,
    HojyoID [int] NULL,
    KamokuName [nvarchar](max) NULL,
    Money1 [money] NULL,
    Money2 [money] NULL,
    Money3 [money] NULL,
    Money4 [money] NULL,
    Money5 [money] NULL,
    Money6 [money] NULL,
    Money7 [money] NULL,
    Money8 [money] NULL,
    Money9 [money] NULL,
    Money10 [money] NULL,
    Money11 [money] NULL,
    Money12 [money] NULL,
    --[Sort] [int] NULL,
    [Sort1] [int] NULL,
    [Sort2] [int] NULL,
    [Sort3] [int] NULL,
    [Sort4] [int] NULL,
)

--
INSERT INTO #Print
(
    [ItemID]
    ,[HojyoID]
    ,[KamokuName]
    ,[Money1]
    ,[Money2]
    ,[Money3]
    ,[Money4]
    ,[Money5]
    ,[Money6]
    ,[Money7]
    ,[Money8]
    ,[Money9]
    ,[Money10]
    ,[Money11]
    ,[Money12]
    --,[Sort]
    ,[Sort1]
    --,[Sort2]
    --,[Sort3]
    --,[Sort4]
    --,[Sort5]
    --,[Sort6]
)
SELECT w.ItemID
    , w.HojyoID
    , w.KamokuName
    , Money1
    , Money2
    , Money3
    , Money4
    , Money5
    , Money6
    , Money7
    , Money8
    , Money9
    , Money10
    , Money11
    , Money12 
    ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort1
FROM #WorkPrint w
LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
--LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID
--    AND w.HojyoID = h.HojyoID
WHERE m.[大中小細] = 1

--
INSERT INTO #Print
(
    [ItemID]
    ,[HojyoID]
    ,[KamokuName]
    ,[Money1]
    ,[Money2]
    ,[Money3]
    ,[Money4]
    ,[Money5]
    ,[Money6]
    ,[Money7]
    ,[Money8]
    ,[Money9]
    ,[Money10]
    ,[Money11]
    ,[Money12]
    --,[Sort]
    ,[Sort1]
    ,[Sort2]
    --,[Sort3]
    --,[Sort4]
    --,[Sort5]
    --,[Sort6]
)
SELECT w.ItemID
    , w.HojyoID
    , w.KamokuName
    , w.Money1
    , w.Money2
    , w.Money3
    , w.Money4
    , w.Money5
    , w.Money6
    , w.Money7
    , w.Money8
    , w.Money9
    , w.Money10
    , w.Money11
    , w.Money12 
    ,a.[Sort1]
    --,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort2
    ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC, ISNULL(h.HojyoCD, 0)) AS Sort2
FROM #WorkPrint w
LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
--LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID
--    AND w.HojyoID = h.HojyoID
LEFT OUTER JOIN M補助 h ON w.HojyoID = h.HojyoID
left outer join #Print a ON m.CalcUpItemID = a.ItemID
WHERE m.[大中小細] = 2

--
INSERT INTO #Print
(
    [ItemID]
    ,[HojyoID]
    ,[KamokuName]
    ,[Money1]
    ,[Money2]
    ,[Money3]
    ,[Money4]
    ,[Money5]
    ,[Money6]
    ,[Money7]
    ,[Money8]
    ,[Money9]
    ,[Money10]
    ,[Money11]
    ,[Money12]
    --,[Sort]
    ,[Sort1]
    ,[Sort2]
    ,[Sort3]
    --,[Sort4]
    --,[Sort5]
    --,[Sort6]
)
SELECT w.ItemID
    , w.HojyoID
    , w.KamokuName
    , w.Money1
    , w.Money2
    , w.Money3
    , w.Money4
    , w.Money5
    , w.Money6
    , w.Money7
    , w.Money8
    , w.Money9
    , w.Money10
    , w.Money11
    , w.Money12 
    ,a.[Sort1]
    ,a.[Sort2]
    --,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort3
	,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC, ISNULL(h.HojyoCD, 0)) AS Sort3
FROM #WorkPrint w
LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
--LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID
--    AND w.HojyoID = h.HojyoID
LEFT OUTER JOIN M補助 h ON w.HojyoID = h.HojyoID
left outer join #Print a ON m.CalcUpItemID = a.ItemID
WHERE m.[大中小細] = 3

--
INSERT INTO #Print
(
    [ItemID]
    ,[HojyoID]
    ,[KamokuName]
    ,[Money1]
    ,[Money2]
    ,[Money3]
    ,[Money4]
    ,[Money5]
    ,[Money6]
    ,[Money7]
    ,[Money8]
    ,[Money9]
    ,[Money10]
    ,[Money11]
    ,[Money12]
    --,[Sort]
    ,[Sort1]
    ,[Sort2]
    ,[Sort3]
    ,[Sort4]
    --,[Sort5]
    --,[Sort6]
)
SELECT w.ItemID
    , w.HojyoID
    , w.KamokuName
    , w.Money1
    , w.Money2
    , w.Money3
    , w.Money4
    , w.Money5
    , w.Money6
    , w.Money7
    , w.Money8
    , w.Money9
    , w.Money10
    , w.Money11
    , w.Money12 
    ,a.[Sort1]
    ,a.[Sort2]
    ,a.[Sort3]
    --,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort4
    ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC, ISNULL(h.HojyoCD, 0)) AS Sort4
FROM #WorkPrint w
LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
--LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID
--    AND w.HojyoID = h.HojyoID
LEFT OUTER JOIN M補助 h ON w.HojyoID = h.HojyoID
left outer join #Print a ON m.CalcUpItemID = a.ItemID
WHERE m.[大中小細] = 4

--2024/11/21 add end

--2025/04/02
UPDATE #Print SET
Money9 = NULL
, Money10 = NULL
, Money11 = NULL
, Money12  = NULL
WHERE 0 < ISNULL(HojyoID, 0)

if @IsDspKamokuHierarcy = 0
    DELETE FROM #Print WHERE ItemID IN (select ItemID from M科目 where 科目性質ID <> 2)

--2024/11/21 up
--IF @IsDebug = 1
--    BEGIN
--        DELETE FROM WorkPrintDaylyReport

--        INSERT INTO WorkPrintDaylyReport
--        (
--            [ItemID]
--            ,[HojyoID]
--            ,[KamokuID]
--            ,[KamokuName]
--            ,[HojyoCD]
--            ,[Money1]
--            ,[Money2]
--            ,[Money3]
--            ,[Money4]
--            ,[Money5]
--            ,[Money6]
--            ,[Money7]
--            ,[Money8]
--            ,[Money9]
--            ,[Money10]
--            ,[Money11]
--            ,[Money12]
--        )
--        SELECT w.ItemID
--            , w.HojyoID
--            , m.科目ID AS KamokuID
--            , KamokuName
--            , HojyoCD
--            , Money1
--            , Money2
--            , Money3
--            , Money4
--            , Money5
--            , Money6
--            , Money7
--            , Money8
--            , Money9
--            , Money10
--            , Money11
--            , Money12
--        FROM #WorkPrint w
--        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
--        LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID
--            AND w.HojyoID = h.HojyoID

--    END

----
--SELECT w.ItemID
--    , w.HojyoID
--    , m.科目ID AS KamokuID
--    , KamokuName
--    , HojyoCD
--    , Money1
--    , Money2
--    , Money3
--    , Money4
--    , Money5
--    , Money6
--    , Money7
--    , Money8
--    , Money9
--    , Money10
--    , Money11
--    , Money12
--FROM #WorkPrint w
--LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
--LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID
--    AND w.HojyoID = h.HojyoID

IF @IsDebug = 1
    BEGIN
        DELETE FROM WorkPrintDaylyReport

        INSERT INTO WorkPrintDaylyReport
        (
            [ItemID]
            ,[HojyoID]
            ,[KamokuID]
            ,[KamokuName]
            ,[HojyoCD]
            ,[Money1]
            ,[Money2]
            ,[Money3]
            ,[Money4]
            ,[Money5]
            ,[Money6]
            ,[Money7]
            ,[Money8]
            ,[Money9]
            ,[Money10]
            ,[Money11]
            ,[Money12]
        )
        SELECT w.ItemID
            , w.HojyoID
            , m.科目ID AS KamokuID
            , KamokuName
            , HojyoCD
            , Money1
            , Money2
            , Money3
            , Money4
            , Money5
            , Money6
            , Money7
            , Money8
            , Money9
            , Money10
            , Money11
            , Money12
        FROM #Print w
        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
        LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID
            AND w.HojyoID = h.HojyoID

    END

--
SELECT w.ItemID
    , w.HojyoID
    , m.科目ID AS KamokuID
    , KamokuName
    , HojyoCD
    , Money1
    , Money2
    , Money3
    , Money4
    , Money5
    , Money6
    , Money7
    , Money8
    , Money9
    , Money10
    , Money11
    , Money12
    , MAlphabetSeq.Seq AS [Sort]
    , [Sort]
    , [Sort1]
    , [Sort2]
    , [Sort3]
    , [Sort4]
FROM #Print w
LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID
LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID
    AND w.HojyoID = h.HojyoID
LEFT OUTER JOIN MAlphabetSeq ON LEFT(m.科目ID, 1) = MAlphabetSeq.Code

----
--SELECT ItemID
--       , HojyoID
--	, KamokuID
--       , KamokuName
--	, HojyoCD
--       , Money1
--       , Money2
--       , Money3
--       , Money4
--       , Money5
--       , Money6
--       , Money7
--       , Money8
--       , Money9
--       , Money10
--       , Money11
--       , Money12
--   FROM WorkPrintDaylyReport
", con, txn);
        }
    }
}
