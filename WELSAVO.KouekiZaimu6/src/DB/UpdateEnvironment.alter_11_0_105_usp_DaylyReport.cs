/*
 * Installs the stored procedure usp_DaylyReport by prepending the text from generateDDLPrefix to a
 * literal T-SQL body and passing it, with con and txn, to ManipulationOfDB.executeUpdateQuery. The
 * procedure runs usp_Addup for @Year, then fills #Work with zero rows per account, earlier-period
 * totals and journal lines from #Body, using the K tables when @ReportType <= 2 and the S tables
 * otherwise. When the start date is past day 1, lines dated before it whose 集計ID is outside
 * @BefCalcIDList are added to the opening columns. #WorkPrint then sums signed balances and rolls
 * levels 4, 3 and 2 up through CalcUpItemID, and #Print assigns Sort1 to Sort4.
 */
#pragma warning disable

using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        #region 処理を別ソースに持たせるものは、Partial を使い 「UpdateEnvironment.sake_alter_procXX.cs」ファイルで使用する。

        #region ---------- 11.0.105.30 ----------
        #region 処理系

        /// <summary>
        /// 日計表印刷
        /// </summary>
        static void alter_11_0_105_usp_DaylyReport(SqlConnection con, SqlTransaction txn)
        {
            // The steps in the procedure text depend on their order. The level-3 rollup pass reads
            // the parent rows that the level-4 pass has just added to #WorkPrint, and the level-2
            // pass reads both. Each #Print insert joins #Print on CalcUpItemID to copy its
            // parent's sort keys, so level 1 rows must be inserted first. As a worked example with
            // 正残区分 = 1, DrMnyBef 500 and CrMnyBef 200 give Money1 = 300. Adding DrMny 100 and
            // CrMny 50 gives Money4 = 600 - 250 = 350. Rows with HojyoID > 0 then have Money9 to
            // Money12 set to NULL.
            var sql = string.Empty;

            #region Insert
            // 登録
            ManipulationOfDB.executeUpdateQuery(
                generateDDLPrefix("usp_DaylyReport") +
                    " procedure [dbo].[usp_DaylyReport]\r\n" +
                    "(\r\n" +
                    "    @Year smallint,\r\n" +
                    "    @ReportType int,\r\n" +
                    "    @StartDate date,\r\n" +
                    "    @EndDate date,\r\n" +
                    "--@CalcIDS int,\r\n" +
                    "--@CalcIDE int,\r\n" +
                    "    @CalcIDList intValueList READONLY,\r\n" +
                    "    @BefCalcIDList intValueList READONLY,\r\n" +
                    "    @SubSegIDList intValueList READONLY,\r\n" +
                    "    @PrintKamoku int,\r\n" +
                    "    @IsDspKamokuHierarcy bit,\r\n" +
                    "    @ClearInside bit,\r\n" +
                    "    @hojyoPrint bit,\r\n" +
                    "    @IsDebug as bit\r\n" +
                    ") AS\r\n" +
                    "--\r\n" +
                    "    declare @Ret int\r\n" +
                    "    exec dbo.usp_Addup @Ret out, @Year\r\n" +
                    "\r\n" +
                    "    --一時テーブル作成\r\n" +
                    "    CREATE TABLE [dbo].[#Work](\r\n" +
                    "        id [int] IDENTITY(1,1),\r\n" +
                    "        --KamokuID [nvarchar](13) NULL,\r\n" +
                    "        ItemID [int] NULL,\r\n" +
                    "        HojyoID [int] NULL,\r\n" +
                    "        DrMnyBef [money] NULL,\r\n" +
                    "        CrMnyBef [money] NULL,\r\n" +
                    "        DrMny [money] NULL,\r\n" +
                    "        CrMny [money] NULL,\r\n" +
                    "        Insider [bit] NULL,\r\n" +
                    "    )\r\n" +
                    "\r\n" +
                    "--\r\n" +
                    "IF (@ReportType <= 2)\r\n" +
                    "    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "    SELECT M科目.ItemID\r\n" +
                    "        , 0 AS HojyoID\r\n" +
                    "        , 0 AS DrMnyBef\r\n" +
                    "        , 0 AS CrMnyBef\r\n" +
                    "        , 0 AS DrMny\r\n" +
                    "        , 0 AS CrMny\r\n" +
                    "        , NULL AS Insider\r\n" +
                    "    FROM M科目\r\n" +
                    "    INNER JOIN M事業区分別科目 ON M科目.ItemID = M事業区分別科目.ItemID\r\n" +
                    "    WHERE M科目.[Year] = @Year\r\n" +
                    "        AND 科目性質ID = 2\r\n" +
                    "        AND DspOff = 0\r\n" +
                    "        AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "        AND 総勘定 = 1\r\n" +
                    "ELSE\r\n" +
                    "    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "    SELECT M科目.ItemID\r\n" +
                    "        , 0 AS HojyoID\r\n" +
                    "        , 0 AS DrMnyBef\r\n" +
                    "        , 0 AS CrMnyBef\r\n" +
                    "        , 0 AS DrMny\r\n" +
                    "        , 0 AS CrMny\r\n" +
                    "        , NULL AS Insider\r\n" +
                    "    FROM M科目\r\n" +
                    "    INNER JOIN M事業区分別科目 ON M科目.ItemID = M事業区分別科目.ItemID\r\n" +
                    "    WHERE M科目.[Year] = @Year\r\n" +
                    "        AND 科目性質ID = 2\r\n" +
                    "        AND DspOff = 0\r\n" +
                    "        AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "        AND 資金収支 = 1\r\n" +
                    "\r\n" +
                    "--2025/04/02 add s\r\n" +
                    "if (@hojyoPrint = 1)\r\n" +
                    "    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "    SELECT w.[ItemID]\r\n" +
                    "        ,h.[HojyoID]\r\n" +
                    "        ,0 AS [DrMnyBef]\r\n" +
                    "        ,0 AS [CrMnyBef]\r\n" +
                    "        ,0 AS [DrMny]\r\n" +
                    "        ,0 AS [CrMny]\r\n" +
                    "        ,0 AS [Insider]\r\n" +
                    "    FROM \r\n" +
                    "    (\r\n" +
                    "        select ItemID from #Work group by ItemID\r\n" +
                    "    ) w\r\n" +
                    "    LEFT OUTER JOIN M補助 h ON w.ItemID = h.ItemID\r\n" +
                    "--2025/04/02 add e\r\n" +
                    "\r\n" +
                    "   --前日残高の前月迄の分\r\n" +
                    "IF (@ReportType <= 2)\r\n" +
                    "    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "    SELECT S科目集計K.ItemID\r\n" +
                    "        , 0 AS HojyoID\r\n" +
                    "        , 借方計 AS DrMnyBef\r\n" +
                    "        , 貸方計 AS CrMnyBef\r\n" +
                    "        , 0 AS DrMny\r\n" +
                    "        , 0 AS CrMny\r\n" +
                    "        , Insider\r\n" +
                    "    FROM S科目集計K\r\n" +
                    "    LEFT OUTER JOIN M科目 ON S科目集計K.ItemID = M科目.ItemID\r\n" +
                    "    WHERE M科目.[Year] = @Year\r\n" +
                    "        AND 科目性質ID = 2\r\n" +
                    "        AND 集計ID IN (SELECT val FROM @BefCalcIDList)\r\n" +
                    "        AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "ELSE\r\n" +
                    "    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "    SELECT S科目集計S.ItemID\r\n" +
                    "        , 0 AS HojyoID\r\n" +
                    "        , 借方計 AS DrMnyBef\r\n" +
                    "        , 貸方計 AS CrMnyBef\r\n" +
                    "        , 0 AS DrMny\r\n" +
                    "        , 0 AS CrMny\r\n" +
                    "        , Insider\r\n" +
                    "    FROM S科目集計S\r\n" +
                    "    LEFT OUTER JOIN M科目 ON S科目集計S.ItemID = M科目.ItemID\r\n" +
                    "    WHERE M科目.[Year] = @Year\r\n" +
                    "        AND 科目性質ID = 2\r\n" +
                    "        AND 集計ID IN (SELECT val FROM @BefCalcIDList)\r\n" +
                    "        AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "\r\n" +
                    "--2025/04/02 add s\r\n" +
                    "if (@hojyoPrint = 1)\r\n" +
                    "begin\r\n" +
                    "    IF (@ReportType <= 2)\r\n" +
                    "        INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "        SELECT s.ItemID\r\n" +
                    "            , s.HojyoID\r\n" +
                    "            , 借方計 AS DrMnyBef\r\n" +
                    "            , 貸方計 AS CrMnyBef\r\n" +
                    "            , 0 AS DrMny\r\n" +
                    "            , 0 AS CrMny\r\n" +
                    "            , s.Insider\r\n" +
                    "        FROM S補助集計K s\r\n" +
                    "        LEFT OUTER JOIN #Work w ON s.HojyoID = w.HojyoID\r\n" +
                    "        WHERE 集計ID IN (SELECT val FROM @BefCalcIDList)\r\n" +
                    "            AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "    else\r\n" +
                    "        INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "        SELECT s.ItemID\r\n" +
                    "            , s.HojyoID\r\n" +
                    "            , 借方計 AS DrMnyBef\r\n" +
                    "            , 貸方計 AS CrMnyBef\r\n" +
                    "            , 0 AS DrMny\r\n" +
                    "            , 0 AS CrMny\r\n" +
                    "            , s.Insider\r\n" +
                    "        FROM S補助集計S s\r\n" +
                    "        LEFT OUTER JOIN #Work w ON s.HojyoID = w.HojyoID\r\n" +
                    "        WHERE 集計ID IN (SELECT val FROM @BefCalcIDList)\r\n" +
                    "            AND 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "end\r\n" +
                    "--2025/04/02 add e\r\n" +
                    "\r\n" +
                    "--\r\n" +
                    "IF (@ClearInside = 0)\r\n" +
                    "    DELETE FROM #Work WHERE Insider = 1\r\n" +
                    "\r\n" +
                    "    --一時テーブル作成\r\n" +
                    "--2025/04/02 HojyoID 追加\r\n" +
                    "\r\n" +
                    "CREATE TABLE [dbo].[#Body](\r\n" +
                    "    id [int] NULL,\r\n" +
                    "    ItemID [int] NULL,\r\n" +
                    "    HojyoID [int] NULL,\r\n" +
                    "    Mny [money] NULL,\r\n" +
                    "    Direction [int] NULL,\r\n" +
                    ")\r\n" +
                    "\r\n" +
                    "If (@ReportType <= 2)\r\n" +
                    "    INSERT INTO #Body (id, ItemID, Mny, Direction)\r\n" +
                    "    SELECT id, DrItemID, 借金額, 0\r\n" +
                    "    FROM J仕訳BodyK\r\n" +
                    "    WHERE DrItemID IS NOT NULL\r\n" +
                    "        AND id IN (\r\n" +
                    "            select id \r\n" +
                    "            from J仕訳Head \r\n" +
                    "            where 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "                and 集計ID in (select ID from M集計期間 where [Year] = @Year)\r\n" +
                    "                and UsedSW = 1\r\n" +
                    "                and ISNULL(仮登録, 0) = 0\r\n" +
                    "    )\r\n" +
                    "    UNION ALL\r\n" +
                    "    SELECT id, CrItemID, 貸金額, 1\r\n" +
                    "    FROM J仕訳BodyK\r\n" +
                    "    WHERE CrItemID IS NOT NULL\r\n" +
                    "        AND id IN (\r\n" +
                    "            select id \r\n" +
                    "            from J仕訳Head \r\n" +
                    "            where 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "                and 集計ID in (select ID from M集計期間 where [Year] = @Year)\r\n" +
                    "                and UsedSW = 1\r\n" +
                    "                and ISNULL(仮登録, 0) = 0\r\n" +
                    "    )\r\n" +
                    "Else\r\n" +
                    "    INSERT INTO #Body (id, ItemID, Mny, Direction)\r\n" +
                    "    SELECT id, DrItemID, 借金額, 0\r\n" +
                    "    FROM J仕訳BodyS\r\n" +
                    "    WHERE DrItemID IS NOT NULL\r\n" +
                    "        AND id IN (\r\n" +
                    "            select id \r\n" +
                    "            from J仕訳Head \r\n" +
                    "            where 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "                and 集計ID in (select ID from M集計期間 where [Year] = @Year)\r\n" +
                    "                and UsedSW = 1\r\n" +
                    "                and ISNULL(仮登録, 0) = 0\r\n" +
                    "            )\r\n" +
                    "    UNION ALL\r\n" +
                    "    SELECT id, CrItemID, 貸金額, 1\r\n" +
                    "    FROM J仕訳BodyS\r\n" +
                    "    WHERE CrItemID IS NOT NULL\r\n" +
                    "        AND id IN (\r\n" +
                    "            select id \r\n" +
                    "            from J仕訳Head \r\n" +
                    "            where 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "                and 集計ID in (select ID from M集計期間 where [Year] = @Year)\r\n" +
                    "                and UsedSW = 1\r\n" +
                    "                and ISNULL(仮登録, 0) = 0\r\n" +
                    "            )\r\n" +
                    "\r\n" +
                    "--2025/04/02 add s\r\n" +
                    "if (@hojyoPrint = 1)\r\n" +
                    "begin\r\n" +
                    "    --\r\n" +
                    "    If (@ReportType <= 2)\r\n" +
                    "        INSERT INTO #Body (id, ItemID, HojyoID, Mny, Direction)\r\n" +
                    "        SELECT id, DrItemID, DrHojyoID, 借金額, 0\r\n" +
                    "        FROM J仕訳BodyK\r\n" +
                    "        WHERE 0 < ISNULL(DrHojyoID, 0)\r\n" +
                    "            AND id IN (\r\n" +
                    "                select id \r\n" +
                    "                from J仕訳Head \r\n" +
                    "                where 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "                    and 集計ID in (select ID from M集計期間 where [Year] = @Year)\r\n" +
                    "                    and UsedSW = 1\r\n" +
                    "                    and ISNULL(仮登録, 0) = 0\r\n" +
                    "        )\r\n" +
                    "        UNION ALL\r\n" +
                    "        SELECT id, CrItemID, CrHojyoID, 貸金額, 1\r\n" +
                    "        FROM J仕訳BodyK\r\n" +
                    "        WHERE 0 < ISNULL(CrHojyoID, 0)\r\n" +
                    "            AND id IN (\r\n" +
                    "                select id \r\n" +
                    "                from J仕訳Head \r\n" +
                    "                where 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "                    and 集計ID in (select ID from M集計期間 where [Year] = @Year)\r\n" +
                    "                    and UsedSW = 1\r\n" +
                    "                    and ISNULL(仮登録, 0) = 0\r\n" +
                    "        )\r\n" +
                    "    Else\r\n" +
                    "        INSERT INTO #Body (id, ItemID, HojyoID, Mny, Direction)\r\n" +
                    "        SELECT id, DrItemID, DrHojyoID, 借金額, 0\r\n" +
                    "        FROM J仕訳BodyS\r\n" +
                    "        WHERE 0 < ISNULL(DrHojyoID, 0)\r\n" +
                    "            AND id IN (\r\n" +
                    "                select id \r\n" +
                    "                from J仕訳Head \r\n" +
                    "                where 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "                    and 集計ID in (select ID from M集計期間 where [Year] = @Year)\r\n" +
                    "                    and UsedSW = 1\r\n" +
                    "                    and ISNULL(仮登録, 0) = 0\r\n" +
                    "        )\r\n" +
                    "        UNION ALL\r\n" +
                    "        SELECT id, CrItemID, CrHojyoID, 貸金額, 1\r\n" +
                    "        FROM J仕訳BodyS\r\n" +
                    "        WHERE 0 < ISNULL(CrHojyoID, 0)\r\n" +
                    "            AND id IN (\r\n" +
                    "                select id \r\n" +
                    "                from J仕訳Head \r\n" +
                    "                where 事業区分ID IN (SELECT val FROM @SubSegIDList)\r\n" +
                    "                    and 集計ID in (select ID from M集計期間 where [Year] = @Year)\r\n" +
                    "                    and UsedSW = 1\r\n" +
                    "                    and ISNULL(仮登録, 0) = 0\r\n" +
                    "        )\r\n" +
                    "end\r\n" +
                    "--2025/04/02 add e\r\n" +
                    "\r\n" +
                    "--前日残高（中途半端な日付分）\r\n" +
                    "\r\n" +
                    "--2025/04/02 up s\r\n" +
                    "\r\n" +
                    "--If (1 < day(@StartDate))\r\n" +
                    "\r\n" +
                    "--    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "--    SELECT #Body.ItemID, 0, SUM(Mny), 0, 0, 0, NULL\r\n" +
                    "--    FROM #Body\r\n" +
                    "--    LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" +
                    "--    WHERE #Body.id IN \r\n" +
                    "--    (\r\n" +
                    "--        select id\r\n" +
                    "--        from J仕訳Head\r\n" +
                    "--        where 集計ID NOT IN (select val from @BefCalcIDList)\r\n" +
                    "--            and 伝票日付 < @StartDate\r\n" +
                    "--            and UsedSW = 1\r\n" +
                    "--            and ISNULL(仮登録, 0) = 0\r\n" +
                    "--    )\r\n" +
                    "--        AND #Body.Direction = 0\r\n" +
                    "--    GROUP BY #Body.ItemID\r\n" +
                    "--    UNION ALL\r\n" +
                    "--    SELECT #Body.ItemID, 0, 0, SUM(Mny), 0, 0, NULL\r\n" +
                    "--    FROM #Body\r\n" +
                    "--    LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" +
                    "--    WHERE #Body.id IN\r\n" +
                    "--    (\r\n" +
                    "--        select id\r\n" +
                    "--        from J仕訳Head\r\n" +
                    "--        where 集計ID NOT IN (select val from @BefCalcIDList)\r\n" +
                    "--            and 伝票日付 < @StartDate\r\n" +
                    "--            and UsedSW = 1\r\n" +
                    "--            and ISNULL(仮登録, 0) = 0\r\n" +
                    "--    )\r\n" +
                    "--        AND #Body.Direction = 1\r\n" +
                    "--    GROUP BY #Body.ItemID\r\n" +
                    "\r\n" +
                    "----対象日付の分\r\n" +
                    "--INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "--SELECT #Body.ItemID, 0, 0, 0, SUM(Mny), 0, NULL\r\n" +
                    "--FROM #Body\r\n" +
                    "--LEFT OUTER JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" +
                    "----WHERE (@CalcIDS <= 集計ID AND 集計ID <= @CalcIDE)\r\n" +
                    "--WHERE #Body.id IN\r\n" +
                    "--(\r\n" +
                    "--    select id\r\n" +
                    "--    from J仕訳Head\r\n" +
                    "--    --where 集計ID NOT IN (select val from @CalcIDList)\r\n" +
                    "--    where 集計ID IN (select val from @CalcIDList)\r\n" +
                    "--        and (@StartDate < = 伝票日付 AND 伝票日付 <= @EndDate)\r\n" +
                    "--        and UsedSW = 1\r\n" +
                    "--        and ISNULL(仮登録, 0) = 0\r\n" +
                    "--)\r\n" +
                    "--    AND #Body.Direction = 0\r\n" +
                    "--GROUP BY #Body.ItemID\r\n" +
                    "--UNION ALL\r\n" +
                    "--SELECT #Body.ItemID, 0, 0, 0, 0, SUM(Mny), NULL\r\n" +
                    "--FROM #Body\r\n" +
                    "--LEFT OUTER JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" +
                    "----WHERE (@CalcIDS <= 集計ID AND 集計ID <= @CalcIDE)\r\n" +
                    "--WHERE #Body.id IN\r\n" +
                    "--(\r\n" +
                    "--    select id\r\n" +
                    "--    from J仕訳Head\r\n" +
                    "--    --where 集計ID NOT IN (select val from @CalcIDList)\r\n" +
                    "--    where 集計ID IN (select val from @CalcIDList)\r\n" +
                    "--        and (@StartDate < = 伝票日付 AND 伝票日付 <= @EndDate)\r\n" +
                    "--        and UsedSW = 1\r\n" +
                    "--        and ISNULL(仮登録, 0) = 0\r\n" +
                    "--)\r\n" +
                    "--    AND #Body.Direction = 1\r\n" +
                    "--GROUP BY #Body.ItemID\r\n" +
                    "\r\n" +
                    "--if @PrintKamoku = 1\r\n" +
                    "----期間内に取引のある科目のみ\r\n" +
                    "--    DELETE FROM #Work\r\n" +
                    "--WHERE #Work.ItemID IN\r\n" +
                    "--(\r\n" +
                    "--select w.ItemID\r\n" +
                    "--        from #Work w\r\n" +
                    "--        group by w.ItemID\r\n" +
                    "--        having sum(isnull(DrMny, 0)) = 0 and sum(isnull(CrMny, 0)) = 0\r\n" +
                    "--)\r\n" +
                    "--else\r\n" +
                    "--    if @PrintKamoku = 2\r\n" +
                    "----期間内に取引 / 残高のある科目のみ\r\n" +
                    "\r\n" +
                    "--        DELETE FROM #Work\r\n" +
                    "--WHERE #Work.ItemID IN\r\n" +
                    "--(\r\n" +
                    "--select w.ItemID\r\n" +
                    "--            from #Work w\r\n" +
                    "--            left outer join M科目 on w.ItemID = M科目.ItemID\r\n" +
                    "--            group by w.ItemID\r\n" +
                    "----having(sum(DrMny * 正残区分 - CrMny * 正残区分) <> 0 or sum(DrMny) <> 0 OR sum(CrMny) <> 0)\r\n" +
                    "--            having(sum(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) = 0 and(sum(DrMny) = 0 and sum(CrMny) = 0))\r\n" +
                    "--)\r\n" +
                    "\r\n" +
                    "If (1 < day(@StartDate))\r\n" +
                    "begin\r\n" +
                    "    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "    SELECT #Body.ItemID, 0, SUM(Mny), 0, 0, 0, NULL\r\n" +
                    "    FROM #Body\r\n" +
                    "    LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" +
                    "    WHERE #Body.id IN \r\n" +
                    "    (\r\n" +
                    "        select id\r\n" +
                    "        from J仕訳Head\r\n" +
                    "        where 集計ID NOT IN (select val from @BefCalcIDList)\r\n" +
                    "            and 伝票日付 < @StartDate\r\n" +
                    "            and UsedSW = 1\r\n" +
                    "            and ISNULL(仮登録, 0) = 0\r\n" +
                    "    )\r\n" +
                    "        AND #Body.Direction = 0\r\n" +
                    "        AND ISNULL(#Body.HojyoID, 0) = 0\r\n" +
                    "    GROUP BY #Body.ItemID\r\n" +
                    "    UNION ALL\r\n" +
                    "    SELECT #Body.ItemID, 0, 0, SUM(Mny), 0, 0, NULL\r\n" +
                    "    FROM #Body\r\n" +
                    "    LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" +
                    "    WHERE #Body.id IN\r\n" +
                    "    (\r\n" +
                    "        select id\r\n" +
                    "        from J仕訳Head\r\n" +
                    "        where 集計ID NOT IN (select val from @BefCalcIDList)\r\n" +
                    "            and 伝票日付 < @StartDate\r\n" +
                    "            and UsedSW = 1\r\n" +
                    "            and ISNULL(仮登録, 0) = 0\r\n" +
                    "    )\r\n" +
                    "        AND #Body.Direction = 1\r\n" +
                    "        AND ISNULL(#Body.HojyoID, 0) = 0\r\n" +
                    "    GROUP BY #Body.ItemID\r\n" +
                    "\r\n" +
                    "    if (@hojyoPrint = 1)\r\n" +
                    "        INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "        SELECT #Body.ItemID, #Body.HojyoID, SUM(Mny), 0, 0, 0, NULL\r\n" +
                    "        FROM #Body\r\n" +
                    "        LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" +
                    "        WHERE #Body.id IN \r\n" +
                    "        (\r\n" +
                    "            select id\r\n" +
                    "            from J仕訳Head\r\n" +
                    "            where 集計ID NOT IN (select val from @BefCalcIDList)\r\n" +
                    "                and 伝票日付 < @StartDate\r\n" +
                    "                and UsedSW = 1\r\n" +
                    "                and ISNULL(仮登録, 0) = 0\r\n" +
                    "        )\r\n" +
                    "            AND #Body.Direction = 0\r\n" +
                    "            AND 0 < ISNULL(#Body.HojyoID, 0)\r\n" +
                    "        GROUP BY #Body.ItemID, #Body.HojyoID\r\n" +
                    "        UNION ALL\r\n" +
                    "        SELECT #Body.ItemID, #Body.HojyoID, 0, SUM(Mny), 0, 0, NULL\r\n" +
                    "        FROM #Body\r\n" +
                    "        LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" +
                    "        WHERE #Body.id IN\r\n" +
                    "        (\r\n" +
                    "            select id\r\n" +
                    "            from J仕訳Head\r\n" +
                    "            where 集計ID NOT IN (select val from @BefCalcIDList)\r\n" +
                    "                and 伝票日付 < @StartDate\r\n" +
                    "                and UsedSW = 1\r\n" +
                    "                and ISNULL(仮登録, 0) = 0\r\n" +
                    "        )\r\n" +
                    "            AND #Body.Direction = 1\r\n" +
                    "            AND 0 < ISNULL(#Body.HojyoID, 0)\r\n" +
                    "        GROUP BY #Body.ItemID, #Body.HojyoID\r\n" +
                    "end\r\n" +
                    "\r\n" +
                    "--対象日付の分\r\n" +
                    "INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" +
                    "SELECT #Body.ItemID, #Body.HojyoID, 0, 0, SUM(Mny), 0, NULL\r\n" +
                    "FROM #Body\r\n" +
                    "LEFT OUTER JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" +
                    "--WHERE (@CalcIDS <= 集計ID AND 集計ID <= @CalcIDE)\r\n" +
                    "WHERE #Body.id IN\r\n" +
                    "(\r\n" +
                    "    select id\r\n" +
                    "    from J仕訳Head\r\n" +
                    "    --where 集計ID NOT IN (select val from @CalcIDList)\r\n" +
                    "    where 集計ID IN (select val from @CalcIDList)\r\n" +
                    "        and (@StartDate < = 伝票日付 AND 伝票日付 <= @EndDate)\r\n" +
                    "        and UsedSW = 1\r\n" +
                    "        and ISNULL(仮登録, 0) = 0\r\n" +
                    ")\r\n" +
                    "    AND #Body.Direction = 0\r\n" +
                    "GROUP BY #Body.ItemID, #Body.HojyoID\r\n" +
                    "UNION ALL\r\n" +
                    "SELECT #Body.ItemID, #Body.HojyoID, 0, 0, 0, SUM(Mny), NULL\r\n" +
                    "FROM #Body\r\n" +
                    "LEFT OUTER JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" +
                    "--WHERE (@CalcIDS <= 集計ID AND 集計ID <= @CalcIDE)\r\n" +
                    "WHERE #Body.id IN\r\n" +
                    "(\r\n" +
                    "    select id\r\n" +
                    "    from J仕訳Head\r\n" +
                    "    --where 集計ID NOT IN (select val from @CalcIDList)\r\n" +
                    "    where 集計ID IN (select val from @CalcIDList)\r\n" +
                    "        and (@StartDate < = 伝票日付 AND 伝票日付 <= @EndDate)\r\n" +
                    "        and UsedSW = 1\r\n" +
                    "        and ISNULL(仮登録, 0) = 0\r\n" +
                    ")\r\n" +
                    "    AND #Body.Direction = 1\r\n" +
                    "GROUP BY #Body.ItemID, #Body.HojyoID\r\n" +
                    "\r\n" +
                    "--\r\n" +
                    "if @PrintKamoku = 1\r\n" +
                    "    --期間内に取引のある科目のみ\r\n" +
                    "    BEGIN\r\n" +
                    "\r\n" +
                    "    DELETE FROM #Work\r\n" +
                    "    WHERE #Work.HojyoID IN\r\n" +
                    "    (\r\n" +
                    "        select w.HojyoID\r\n" +
                    "        from #Work w\r\n" +
                    "\t\twhere 0 < isnull(w.HojyoID, 0)\r\n" +
                    "        group by w.HojyoID\r\n" +
                    "        having sum(isnull(DrMny, 0)) = 0 and sum(isnull(CrMny, 0)) = 0\r\n" +
                    "    )\r\n" +
                    "\r\n" +
                    "    DELETE FROM #Work\r\n" +
                    "    WHERE #Work.ItemID IN\r\n" +
                    "    (\r\n" +
                    "        select w.ItemID\r\n" +
                    "        from #Work w\r\n" +
                    "        group by w.ItemID\r\n" +
                    "        having sum(isnull(DrMny, 0)) = 0 and sum(isnull(CrMny, 0)) = 0\r\n" +
                    "    )\r\n" +
                    "\r\n" +
                    "    END\r\n" +
                    "else\r\n" +
                    "    if @PrintKamoku = 2\r\n" +
                    "        --期間内に取引/残高のある科目のみ\r\n" +
                    "\r\n" +
                    "    begin\r\n" +
                    "\r\n" +
                    "        DELETE FROM #Work\r\n" +
                    "        WHERE #Work.HojyoID IN\r\n" +
                    "        (\r\n" +
                    "            select w.HojyoID\r\n" +
                    "            from #Work w\r\n" +
                    "            left outer join M科目 on w.ItemID = M科目.ItemID\r\n" +
                    "\t\t\twhere 0 < isnull(w.HojyoID, 0)\r\n" +
                    "            group by w.HojyoID\r\n" +
                    "            --having (sum(DrMny * 正残区分 - CrMny * 正残区分) <> 0 or sum(DrMny) <> 0 OR sum(CrMny) <> 0)\r\n" +
                    "            having (sum(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) = 0 and (sum(DrMny) = 0 and sum(CrMny) = 0))\r\n" +
                    "        )\r\n" +
                    "\r\n" +
                    "        DELETE FROM #Work\r\n" +
                    "        WHERE #Work.ItemID IN\r\n" +
                    "        (\r\n" +
                    "            select w.ItemID\r\n" +
                    "            from #Work w\r\n" +
                    "            left outer join M科目 on w.ItemID = M科目.ItemID\r\n" +
                    "            group by w.ItemID\r\n" +
                    "            --having (sum(DrMny * 正残区分 - CrMny * 正残区分) <> 0 or sum(DrMny) <> 0 OR sum(CrMny) <> 0)\r\n" +
                    "            having (sum(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) = 0 and (sum(DrMny) = 0 and sum(CrMny) = 0))\r\n" +
                    "        )\r\n" +
                    "\r\n" +
                    "    end\r\n" +
                    "\r\n" +
                    "--2025/04/02 up e\r\n" +
                    "\r\n" +
                    "if @IsDebug = 1\r\n" +
                    "\r\n" +
                    "    begin\r\n" +
                    "\r\n" +
                    "        delete from WorkDaylyReport\r\n" +
                    "\r\n" +
                    "        insert into WorkDaylyReport ([ItemID]\r\n" +
                    "            ,[HojyoID]\r\n" +
                    "            ,[DrMnyBef]\r\n" +
                    "            ,[CrMnyBef]\r\n" +
                    "            ,[DrMny]\r\n" +
                    "            ,[CrMny]\r\n" +
                    "            ,[Insider]\r\n" +
                    "        )\r\n" +
                    "        select [ItemID]\r\n" +
                    "            ,[HojyoID]\r\n" +
                    "            ,[DrMnyBef]\r\n" +
                    "            ,[CrMnyBef]\r\n" +
                    "            ,[DrMny]\r\n" +
                    "            ,[CrMny]\r\n" +
                    "            ,[Insider]\r\n" +
                    "        from #Work\r\n" +
                    "\r\n" +
                    "    end\r\n" +
                    "\r\n" +
                    "    --印刷用一時テーブル作成\r\n" +
                    "    CREATE TABLE [dbo].[#WorkPrint](\r\n" +
                    "        ItemID [int] NULL,\r\n" +
                    "        HojyoID [int] NULL,\r\n" +
                    "        KamokuName [nvarchar](max) NULL,\r\n" +
                    "        Money1 [money] NULL,\r\n" +
                    "        Money2 [money] NULL,\r\n" +
                    "        Money3 [money] NULL,\r\n" +
                    "        Money4 [money] NULL,\r\n" +
                    "        Money5 [money] NULL,\r\n" +
                    "        Money6 [money] NULL,\r\n" +
                    "        Money7 [money] NULL,\r\n" +
                    "        Money8 [money] NULL,\r\n" +
                    "        Money9 [money] NULL,\r\n" +
                    "        Money10 [money] NULL,\r\n" +
                    "        Money11 [money] NULL,\r\n" +
                    "        Money12 [money] NULL,\r\n" +
                    "    )\r\n" +
                    "\r\n" +
                    "--INSERT INTO WorkPrint2\r\n" +
                    "--SELECT KamokuID\r\n" +
                    "--\t, HojyoID\r\n" +
                    "--\t, M科目.科目表示用\r\n" +
                    "--\t, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money1\r\n" +
                    "--\t, SUM(DrMny) AS Money2\r\n" +
                    "--\t, SUM(CrMny) AS Money3\r\n" +
                    "--\t, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money4\r\n" +
                    "--\t, NULL AS Money5\r\n" +
                    "--\t, NULL AS Money6\r\n" +
                    "--\t, NULL AS Money7\r\n" +
                    "--\t, NULL AS Money8\r\n" +
                    "--\t, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money9\r\n" +
                    "--\t, SUM(DrMny) AS Money10\r\n" +
                    "--\t, SUM(CrMny) AS Money11\r\n" +
                    "--\t, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money12\r\n" +
                    "--FROM #Work\r\n" +
                    "--LEFT OUTER JOIN M科目 ON #Work.KamokuID = M科目.科目ID\r\n" +
                    "--GROUP BY #Work.KamokuID\r\n" +
                    "--\t, #Work.HojyoID\r\n" +
                    "--\t, M科目.科目表示用\r\n" +
                    "\r\n" +
                    "--\r\n" +
                    "if @ReportType = 2\r\n" +
                    "\r\n" +
                    "--現預金日計表\r\n" +
                    "--INSERT INTO #WorkPrint\r\n" +
                    "--SELECT KamokuID\r\n" +
                    "--\t, HojyoID\r\n" +
                    "--\t, M科目.科目表示用\r\n" +
                    "--\t, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money1\r\n" +
                    "--\t, SUM(DrMny) AS Money2\r\n" +
                    "--\t, SUM(CrMny) AS Money3\r\n" +
                    "--\t, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money4\r\n" +
                    "--\t, NULL AS Money5\r\n" +
                    "--\t, NULL AS Money6\r\n" +
                    "--\t, NULL AS Money7\r\n" +
                    "--\t, NULL AS Money8\r\n" +
                    "--\t, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money9\r\n" +
                    "--\t, SUM(DrMny) AS Money10\r\n" +
                    "--\t, SUM(CrMny) AS Money11\t\t\r\n" +
                    "--\t, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money12\r\n" +
                    "--FROM M科目\r\n" +
                    "--RIGHT JOIN #Work ON M科目.科目ID = #Work.KamokuID\r\n" +
                    "--WHERE 現預金 = 1\r\n" +
                    "--GROUP BY #Work.KamokuID\r\n" +
                    "--\t, #Work.HojyoID\r\n" +
                    "--\t, M科目.科目表示用\r\n" +
                    "\r\n" +
                    "    INSERT INTO #WorkPrint\r\n" +
                    "    (\r\n" +
                    "        ItemID\r\n" +
                    "        , HojyoID\r\n" +
                    "        , KamokuName\r\n" +
                    "        , Money1\r\n" +
                    "        , Money2\r\n" +
                    "        , Money3\r\n" +
                    "        , Money4\r\n" +
                    "        , Money9\r\n" +
                    "        , Money10\r\n" +
                    "        , Money11\r\n" +
                    "        , Money12\r\n" +
                    "    )\r\n" +
                    "    SELECT #Work.ItemID\r\n" +
                    "--        , HojyoID\r\n" +
                    "        , ISNULL(HojyoID, 0)\r\n" +
                    "        , M科目.科目表示用\r\n" +
                    "        , SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money1\r\n" +
                    "        , SUM(DrMny) AS Money2\r\n" +
                    "        , SUM(CrMny) AS Money3\r\n" +
                    "        , SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money4\r\n" +
                    "        , SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money9\r\n" +
                    "        , SUM(DrMny) AS Money10\r\n" +
                    "        , SUM(CrMny) AS Money11\t\t\r\n" +
                    "        , SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money12\r\n" +
                    "    FROM #Work\r\n" +
                    "    LEFT OUTER JOIN M科目 ON #Work.ItemID = M科目.ItemID\r\n" +
                    "    WHERE 現預金 = 1\r\n" +
                    "    GROUP BY #Work.ItemID\r\n" +
                    "--        , #Work.HojyoID\r\n" +
                    "        , ISNULL(HojyoID, 0)\r\n" +
                    "        , M科目.科目表示用\r\n" +
                    "\r\n" +
                    "else\r\n" +
                    "--INSERT INTO #WorkPrint\r\n" +
                    "--SELECT KamokuID\r\n" +
                    "--\t, HojyoID\r\n" +
                    "--\t, M科目.科目表示用\r\n" +
                    "--\t, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money1\r\n" +
                    "--\t, SUM(DrMny) AS Money2\r\n" +
                    "--\t, SUM(CrMny) AS Money3\r\n" +
                    "--\t, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money4\r\n" +
                    "--\t, NULL AS Money5\r\n" +
                    "--\t, NULL AS Money6\r\n" +
                    "--\t, NULL AS Money7\r\n" +
                    "--\t, NULL AS Money8\r\n" +
                    "--\t, SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money9\r\n" +
                    "--\t, SUM(DrMny) AS Money10\r\n" +
                    "--\t, SUM(CrMny) AS Money11\r\n" +
                    "--\t, SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money12\r\n" +
                    "--FROM M科目\r\n" +
                    "--RIGHT JOIN #Work ON M科目.科目ID = #Work.KamokuID\r\n" +
                    "--GROUP BY #Work.KamokuID\r\n" +
                    "--\t, #Work.HojyoID\r\n" +
                    "--\t, M科目.科目表示用\r\n" +
                    "\r\n" +
                    "    INSERT INTO #WorkPrint\r\n" +
                    "    (\r\n" +
                    "        ItemID\r\n" +
                    "        , HojyoID\r\n" +
                    "        , KamokuName\r\n" +
                    "        , Money1\r\n" +
                    "        , Money2\r\n" +
                    "        , Money3\r\n" +
                    "        , Money4\r\n" +
                    "        , Money9\r\n" +
                    "        , Money10\r\n" +
                    "        , Money11\r\n" +
                    "        , Money12\r\n" +
                    "    )\r\n" +
                    "    SELECT #Work.ItemID\r\n" +
                    "        --, HojyoID\r\n" +
                    "        , ISNULL(HojyoID, 0)\r\n" +
                    "        , M科目.科目表示用\r\n" +
                    "        , SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money1\r\n" +
                    "        , SUM(DrMny) AS Money2\r\n" +
                    "        , SUM(CrMny) AS Money3\r\n" +
                    "        , SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money4\r\n" +
                    "        , SUM(DrMnyBef * 正残区分 - CrMnyBef * 正残区分) AS Money9\r\n" +
                    "        , SUM(DrMny) AS Money10\r\n" +
                    "        , SUM(CrMny) AS Money11\r\n" +
                    "        , SUM((DrMnyBef + DrMny) * 正残区分 - (CrMnyBef + CrMny) * 正残区分) AS Money12\r\n" +
                    "    FROM #Work\r\n" +
                    "    LEFT OUTER JOIN M科目 ON #Work.ItemID = M科目.ItemID\r\n" +
                    "    GROUP BY #Work.ItemID\r\n" +
                    "        --, #Work.HojyoID\r\n" +
                    "        , ISNULL(HojyoID, 0)\r\n" +
                    "        , M科目.科目表示用\r\n" +
                    "\r\n" +
                    "--2025/04/02\r\n" +
                    "--階層は作成しておき、\r\n" +
                    "--最後に省くか否かの判断を行う\r\n" +
                    "--if @IsDspKamokuHierarcy = 1\r\n" +
                    "\r\n" +
                    "    BEGIN\r\n" +
                    "\r\n" +
                    "\t\t----\r\n" +
                    "\t\t--INSERT INTO #WorkPrint (\r\n" +
                    "\t\t--\t[ItemID]\r\n" +
                    "\t\t--\t, [HojyoID]\r\n" +
                    "\t\t--\t, [KamokuName]\r\n" +
                    "\t\t--\t, [Money1]\r\n" +
                    "\t\t--\t, [Money2]\r\n" +
                    "\t\t--\t, [Money3]\r\n" +
                    "\t\t--\t, [Money4]\r\n" +
                    "\t\t--\t, [Money5]\r\n" +
                    "\t\t--\t, [Money6]\r\n" +
                    "\t\t--\t, [Money7]\r\n" +
                    "\t\t--\t, [Money8]\r\n" +
                    "\t\t--)\r\n" +
                    "\t\t--SELECT t.[ItemID]\r\n" +
                    "\t\t--\t, 0 AS [HojyoID]\r\n" +
                    "\t\t--\t, 科目表示用\r\n" +
                    "\t\t--\t, [Money1]\r\n" +
                    "\t\t--\t, [Money2]\r\n" +
                    "\t\t--\t, [Money3]\r\n" +
                    "\t\t--\t, [Money4]\r\n" +
                    "\t\t--\t, [Money5]\r\n" +
                    "\t\t--\t, [Money6]\r\n" +
                    "\t\t--\t, [Money7]\r\n" +
                    "\t\t--\t, [Money8]\r\n" +
                    "\t\t--FROM\r\n" +
                    "\t\t--(\r\n" +
                    "\t\t--\tSELECT LEFT([KamokuID], 5)AS KamokuID\r\n" +
                    "\t\t--\t\t, SUM([Money1]) AS [Money1]\r\n" +
                    "\t\t--\t\t, SUM([Money2]) AS [Money2]\r\n" +
                    "\t\t--\t\t, SUM([Money3]) AS [Money3]\r\n" +
                    "\t\t--\t\t, SUM([Money4]) AS [Money4]\r\n" +
                    "\t\t--\t\t, SUM([Money5]) AS [Money5]\r\n" +
                    "\t\t--\t\t, SUM([Money6]) AS [Money6]\r\n" +
                    "\t\t--\t\t, SUM([Money7]) AS [Money7]\r\n" +
                    "\t\t--\t\t, SUM([Money8]) AS [Money8]\r\n" +
                    "\t\t--\tFROM #WorkPrint\r\n" +
                    "\t\t--\tWHERE 1 < Len([KamokuID])\r\n" +
                    "\t\t--\t\tAND KamokuID <> left([KamokuID], 3)\r\n" +
                    "\t\t--\tGROUP BY LEFT([KamokuID], 3)\r\n" +
                    "\t\t--\tUNION ALL\r\n" +
                    "\t\t--\tSELECT LEFT([KamokuID], 5)AS KamokuID\r\n" +
                    "\t\t--\t\t, SUM([Money1]) AS [Money1]\r\n" +
                    "\t\t--\t\t, SUM([Money2]) AS [Money2]\r\n" +
                    "\t\t--\t\t, SUM([Money3]) AS [Money3]\r\n" +
                    "\t\t--\t\t, SUM([Money4]) AS [Money4]\r\n" +
                    "\t\t--\t\t, SUM([Money5]) AS [Money5]\r\n" +
                    "\t\t--\t\t, SUM([Money6]) AS [Money6]\r\n" +
                    "\t\t--\t\t, SUM([Money7]) AS [Money7]\r\n" +
                    "\t\t--\t\t, SUM([Money8]) AS [Money8]\r\n" +
                    "\t\t--\tFROM #WorkPrint\r\n" +
                    "\t\t--\tWHERE 3 < Len([KamokuID])\r\n" +
                    "\t\t--\t\tAND KamokuID <> left([KamokuID], 5)\r\n" +
                    "\t\t--\tGROUP BY LEFT([KamokuID], 5)\r\n" +
                    "\t\t--\tUNION ALL\r\n" +
                    "\t\t--\tSELECT LEFT([KamokuID], 7)AS KamokuID\r\n" +
                    "\t\t--\t\t, SUM([Money1]) AS [Money1]\r\n" +
                    "\t\t--\t\t, SUM([Money2]) AS [Money2]\r\n" +
                    "\t\t--\t\t, SUM([Money3]) AS [Money3]\r\n" +
                    "\t\t--\t\t, SUM([Money4]) AS [Money4]\r\n" +
                    "\t\t--\t\t, SUM([Money5]) AS [Money5]\r\n" +
                    "\t\t--\t\t, SUM([Money6]) AS [Money6]\r\n" +
                    "\t\t--\t\t, SUM([Money7]) AS [Money7]\r\n" +
                    "\t\t--\t\t, SUM([Money8]) AS [Money8]\r\n" +
                    "\t\t--\tFROM #WorkPrint\r\n" +
                    "\t\t--\tWHERE 5 < Len([KamokuID])\r\n" +
                    "\t\t--\t\tAND KamokuID <> left([KamokuID], 7)\r\n" +
                    "\t\t--\tGROUP BY LEFT([KamokuID], 7)\r\n" +
                    "\t\t--\tUNION ALL\r\n" +
                    "\t\t--\tSELECT LEFT([KamokuID], 9)AS KamokuID\r\n" +
                    "\t\t--\t\t, SUM([Money1]) AS [Money1]\r\n" +
                    "\t\t--\t\t, SUM([Money2]) AS [Money2]\r\n" +
                    "\t\t--\t\t, SUM([Money3]) AS [Money3]\r\n" +
                    "\t\t--\t\t, SUM([Money4]) AS [Money4]\r\n" +
                    "\t\t--\t\t, SUM([Money5]) AS [Money5]\r\n" +
                    "\t\t--\t\t, SUM([Money6]) AS [Money6]\r\n" +
                    "\t\t--\t\t, SUM([Money7]) AS [Money7]\r\n" +
                    "\t\t--\t\t, SUM([Money8]) AS [Money8]\r\n" +
                    "\t\t--\tFROM #WorkPrint\r\n" +
                    "\t\t--\tWHERE 7 < Len([KamokuID])\r\n" +
                    "\t\t--\t\tAND KamokuID <> left([KamokuID], 9)\r\n" +
                    "\t\t--\tGROUP BY LEFT([KamokuID], 9)\r\n" +
                    "\t\t--\tUNION ALL\r\n" +
                    "\t\t--\tSELECT LEFT([KamokuID], 11)AS KamokuID\r\n" +
                    "\t\t--\t\t, SUM([Money1]) AS [Money1]\r\n" +
                    "\t\t--\t\t, SUM([Money2]) AS [Money2]\r\n" +
                    "\t\t--\t\t, SUM([Money3]) AS [Money3]\r\n" +
                    "\t\t--\t\t, SUM([Money4]) AS [Money4]\r\n" +
                    "\t\t--\t\t, SUM([Money5]) AS [Money5]\r\n" +
                    "\t\t--\t\t, SUM([Money6]) AS [Money6]\r\n" +
                    "\t\t--\t\t, SUM([Money7]) AS [Money7]\r\n" +
                    "\t\t--\t\t, SUM([Money8]) AS [Money8]\r\n" +
                    "\t\t--\tFROM #WorkPrint\r\n" +
                    "\t\t--\tWHERE 9 < Len([KamokuID])\r\n" +
                    "\t\t--\t\tAND KamokuID <> left([KamokuID], 11)\r\n" +
                    "\t\t--\tGROUP BY LEFT([KamokuID], 11)\r\n" +
                    "\t\t--\tUNION ALL\r\n" +
                    "\t\t--\tSELECT LEFT([KamokuID], 13)AS KamokuID\r\n" +
                    "\t\t--\t\t, SUM([Money1]) AS [Money1]\r\n" +
                    "\t\t--\t\t, SUM([Money2]) AS [Money2]\r\n" +
                    "\t\t--\t\t, SUM([Money3]) AS [Money3]\r\n" +
                    "\t\t--\t\t, SUM([Money4]) AS [Money4]\r\n" +
                    "\t\t--\t\t, SUM([Money5]) AS [Money5]\r\n" +
                    "\t\t--\t\t, SUM([Money6]) AS [Money6]\r\n" +
                    "\t\t--\t\t, SUM([Money7]) AS [Money7]\r\n" +
                    "\t\t--\t\t, SUM([Money8]) AS [Money8]\r\n" +
                    "\t\t--\tFROM #WorkPrint\r\n" +
                    "\t\t--\tWHERE 11 < Len([KamokuID])\r\n" +
                    "\t\t--\t\tAND KamokuID <> left([KamokuID], 13)\r\n" +
                    "\t\t--\tGROUP BY LEFT([KamokuID], 13)\r\n" +
                    "\t\t--) AS t\r\n" +
                    "\t\t----LEFT OUTER JOIN M科目 ON t.KamokuID = M科目.科目ID\r\n" +
                    "\t\t--LEFT OUTER JOIN M科目 m ON t.ItemID = m.ItemID\r\n" +
                    "\r\n" +
                    "\t\t--\r\n" +
                    "\r\n" +
                    "\t\t----\r\n" +
                    "\r\n" +
                    "\t\t--INSERT INTO [#WorkPrint]\r\n" +
                    "\t\t--(\r\n" +
                    "\t\t--\tItemID\r\n" +
                    "\t\t--\t, Money1\r\n" +
                    "\t\t--\t, Money2\r\n" +
                    "\t\t--\t, Money3\r\n" +
                    "\t\t--\t, Money4\r\n" +
                    "\t\t--)\r\n" +
                    "\t\t--SELECT\r\n" +
                    "\t\t--\tm.CalcUpItemID\r\n" +
                    "\t\t--\t, SUM([Money1]) AS [Money1]\r\n" +
                    "\t\t--\t, SUM([Money2]) AS [Money2]\r\n" +
                    "\t\t--\t, SUM([Money3]) AS [Money3]\r\n" +
                    "\t\t--\t, SUM([Money4]) AS [Money4]\r\n" +
                    "\t\t--FROM #WorkPrint w\r\n" +
                    "\t\t--LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "\t\t--\tAND w.ItemID <> m.CalcUpItemID\r\n" +
                    "\t\t--WHERE m.大中小細 = 6\r\n" +
                    "\t\t--\tAND m.CalcUpItemID IS NOT NULL\r\n" +
                    "\t\t--GROUP BY  m.CalcUpItemID\r\n" +
                    "\r\n" +
                    "\t\t----\r\n" +
                    "\t\t--INSERT INTO [#WorkPrint] \r\n" +
                    "\t\t--(\r\n" +
                    "\t\t--\tItemID\r\n" +
                    "\t\t--\t, Money1\r\n" +
                    "\t\t--\t, Money2\r\n" +
                    "\t\t--\t, Money3\r\n" +
                    "\t\t--\t, Money4\r\n" +
                    "\t\t--)\r\n" +
                    "\t\t--SELECT\r\n" +
                    "\t\t--\tm.CalcUpItemID\r\n" +
                    "\t\t--\t, SUM([Money1]) AS [Money1]\r\n" +
                    "\t\t--\t, SUM([Money2]) AS [Money2]\r\n" +
                    "\t\t--\t, SUM([Money3]) AS [Money3]\r\n" +
                    "\t\t--\t, SUM([Money4]) AS [Money4]\r\n" +
                    "\t\t--FROM #WorkPrint w\r\n" +
                    "\t\t--LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "\t\t--\tAND w.ItemID <> m.CalcUpItemID\r\n" +
                    "\t\t--WHERE m.大中小細 = 5\r\n" +
                    "\t\t--\tAND m.CalcUpItemID IS NOT NULL\r\n" +
                    "\t\t--GROUP BY  m.CalcUpItemID\r\n" +
                    "\r\n" +
                    "        --\r\n" +
                    "        INSERT INTO [#WorkPrint] \r\n" +
                    "        (\r\n" +
                    "            ItemID\r\n" +
                    "            , Money1\r\n" +
                    "            , Money2\r\n" +
                    "            , Money3\r\n" +
                    "            , Money4\r\n" +
                    "        )\r\n" +
                    "        SELECT\r\n" +
                    "            m.CalcUpItemID\r\n" +
                    "            , SUM([Money1]) AS [Money1]\r\n" +
                    "            , SUM([Money2]) AS [Money2]\r\n" +
                    "            , SUM([Money3]) AS [Money3]\r\n" +
                    "            , SUM([Money4]) AS [Money4]\r\n" +
                    "        FROM #WorkPrint w\r\n" +
                    "        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "            AND w.ItemID <> m.CalcUpItemID\r\n" +
                    "        WHERE m.大中小細 = 4\r\n" +
                    "            AND m.CalcUpItemID IS NOT NULL\r\n" +
                    "            AND ISNULL(HojyoID, 0) = 0\r\n" +
                    "        GROUP BY  m.CalcUpItemID \r\n" +
                    "\r\n" +
                    "        --\r\n" +
                    "        INSERT INTO [#WorkPrint]\r\n" +
                    "        (\r\n" +
                    "            ItemID\r\n" +
                    "            , Money1\r\n" +
                    "            , Money2\r\n" +
                    "            , Money3\r\n" +
                    "            , Money4\r\n" +
                    "        )\r\n" +
                    "        SELECT\r\n" +
                    "            m.CalcUpItemID\r\n" +
                    "            , SUM([Money1]) AS [Money1]\r\n" +
                    "            , SUM([Money2]) AS [Money2]\r\n" +
                    "            , SUM([Money3]) AS [Money3]\r\n" +
                    "            , SUM([Money4]) AS [Money4]\r\n" +
                    "        FROM #WorkPrint w\r\n" +
                    "        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "            AND w.ItemID <> m.CalcUpItemID\r\n" +
                    "        WHERE m.大中小細 = 3\r\n" +
                    "            AND m.CalcUpItemID IS NOT NULL\r\n" +
                    "            AND ISNULL(HojyoID, 0) = 0\r\n" +
                    "        GROUP BY  m.CalcUpItemID\r\n" +
                    "\r\n" +
                    "        --\r\n" +
                    "        INSERT INTO [#WorkPrint]\r\n" +
                    "        (\r\n" +
                    "            ItemID\r\n" +
                    "            , Money1\r\n" +
                    "            , Money2\r\n" +
                    "            , Money3\r\n" +
                    "            , Money4\r\n" +
                    "        )\r\n" +
                    "        SELECT\r\n" +
                    "            m.CalcUpItemID\r\n" +
                    "            , SUM([Money1]) AS [Money1]\r\n" +
                    "            , SUM([Money2]) AS [Money2]\r\n" +
                    "            , SUM([Money3]) AS [Money3]\r\n" +
                    "            , SUM([Money4]) AS [Money4]\r\n" +
                    "        FROM #WorkPrint w\r\n" +
                    "        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "            AND w.ItemID <> m.CalcUpItemID\r\n" +
                    "        WHERE m.大中小細 = 2\r\n" +
                    "            AND m.CalcUpItemID IS NOT NULL\r\n" +
                    "            AND ISNULL(HojyoID, 0) = 0\r\n" +
                    "        GROUP BY  m.CalcUpItemID\r\n" +
                    "\r\n" +
                    "        ----\r\n" +
                    "        --UPDATE #WorkPrint SET\r\n" +
                    "        --[KamokuName] = SPACE(len([KamokuID]) - 3) + [KamokuName]\r\n" +
                    "\r\n" +
                    "    --2025/04/02 up s\r\n" +
                    "\r\n" +
                    "  --      --\r\n" +
                    "  --      UPDATE w SET\r\n" +
                    "  --          [KamokuName] = SPACE(大中小細 * 2 - 2) + [KamokuName]\r\n" +
                    "  --      FROM #WorkPrint w\r\n" +
                    "  --      LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "\r\n" +
                    "  --      --\r\n" +
                    "  --      UPDATE #WorkPrint set\r\n" +
                    "  --          KamokuName = SPACE(大中小細 * 2 - 2) + 科目表示用\r\n" +
                    "  --      FROM M科目\r\n" +
                    "  --      WHERE #WorkPrint.ItemID = M科目.ItemID\r\n" +
                    "  --          AND #WorkPrint.KamokuName is null\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "    if @IsDspKamokuHierarcy = 1\r\n" +
                    "    begin\r\n" +
                    "        --\r\n" +
                    "        UPDATE w SET\r\n" +
                    "            [KamokuName] = SPACE(大中小細 * 2 - 2) + [KamokuName]\r\n" +
                    "        FROM #WorkPrint w\r\n" +
                    "        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "        \r\n" +
                    "        --\r\n" +
                    "        UPDATE #WorkPrint set\r\n" +
                    "            KamokuName = SPACE(大中小細 * 2 - 2) + 科目表示用\r\n" +
                    "        FROM M科目\r\n" +
                    "        WHERE #WorkPrint.ItemID = M科目.ItemID\r\n" +
                    "            AND #WorkPrint.KamokuName is null\r\n" +
                    "        \r\n" +
                    "        UPDATE #WorkPrint set\r\n" +
                    "            KamokuName = SPACE(大中小細 * 2 - 1) + M補助.略称\r\n" +
                    "        FROM M科目\r\n" +
                    "        LEFT OUTER JOIN M補助 ON M科目.ItemID = M補助.ItemID\r\n" +
                    "        WHERE #WorkPrint.HojyoID = M補助.HojyoID\r\n" +
                    "\r\n" +
                    "    end\r\n" +
                    "    else\r\n" +
                    "        UPDATE #WorkPrint set\r\n" +
                    "            KamokuName = SPACE(2) + M補助.略称\r\n" +
                    "        FROM M科目\r\n" +
                    "        LEFT OUTER JOIN M補助 ON M科目.ItemID = M補助.ItemID\r\n" +
                    "        WHERE #WorkPrint.HojyoID = M補助.HojyoID\r\n" +
                    "\r\n" +
                    "\t   --2025/04/02 up e\r\n" +
                    "\r\n" +
                    "    END\r\n" +
                    "\r\n" +
                    "--2024/11/21 add start\r\n" +
                    "\r\n" +
                    "--印刷用一時テーブル作成\r\n" +
                    "CREATE TABLE [dbo].[#Print](\r\n" +
                    "    ItemID [int] NULL,\r\n" +
                    "    HojyoID [int] NULL,\r\n" +
                    "    KamokuName [nvarchar](max) NULL,\r\n" +
                    "    Money1 [money] NULL,\r\n" +
                    "    Money2 [money] NULL,\r\n" +
                    "    Money3 [money] NULL,\r\n" +
                    "    Money4 [money] NULL,\r\n" +
                    "    Money5 [money] NULL,\r\n" +
                    "    Money6 [money] NULL,\r\n" +
                    "    Money7 [money] NULL,\r\n" +
                    "    Money8 [money] NULL,\r\n" +
                    "    Money9 [money] NULL,\r\n" +
                    "    Money10 [money] NULL,\r\n" +
                    "    Money11 [money] NULL,\r\n" +
                    "    Money12 [money] NULL,\r\n" +
                    "    --[Sort] [int] NULL,\r\n" +
                    "    [Sort1] [int] NULL,\r\n" +
                    "    [Sort2] [int] NULL,\r\n" +
                    "    [Sort3] [int] NULL,\r\n" +
                    "    [Sort4] [int] NULL,\r\n" +
                    ")\r\n" +
                    "\r\n" +
                    "--\r\n" +
                    "INSERT INTO #Print\r\n" +
                    "(\r\n" +
                    "    [ItemID]\r\n" +
                    "    ,[HojyoID]\r\n" +
                    "    ,[KamokuName]\r\n" +
                    "    ,[Money1]\r\n" +
                    "    ,[Money2]\r\n" +
                    "    ,[Money3]\r\n" +
                    "    ,[Money4]\r\n" +
                    "    ,[Money5]\r\n" +
                    "    ,[Money6]\r\n" +
                    "    ,[Money7]\r\n" +
                    "    ,[Money8]\r\n" +
                    "    ,[Money9]\r\n" +
                    "    ,[Money10]\r\n" +
                    "    ,[Money11]\r\n" +
                    "    ,[Money12]\r\n" +
                    "    --,[Sort]\r\n" +
                    "    ,[Sort1]\r\n" +
                    "    --,[Sort2]\r\n" +
                    "    --,[Sort3]\r\n" +
                    "    --,[Sort4]\r\n" +
                    "    --,[Sort5]\r\n" +
                    "    --,[Sort6]\r\n" +
                    ")\r\n" +
                    "SELECT w.ItemID\r\n" +
                    "    , w.HojyoID\r\n" +
                    "    , w.KamokuName\r\n" +
                    "    , Money1\r\n" +
                    "    , Money2\r\n" +
                    "    , Money3\r\n" +
                    "    , Money4\r\n" +
                    "    , Money5\r\n" +
                    "    , Money6\r\n" +
                    "    , Money7\r\n" +
                    "    , Money8\r\n" +
                    "    , Money9\r\n" +
                    "    , Money10\r\n" +
                    "    , Money11\r\n" +
                    "    , Money12 \r\n" +
                    "    ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort1\r\n" +
                    "FROM #WorkPrint w\r\n" +
                    "LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "--LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID\r\n" +
                    "--    AND w.HojyoID = h.HojyoID\r\n" +
                    "WHERE m.[大中小細] = 1\r\n" +
                    "\r\n" +
                    "--\r\n" +
                    "INSERT INTO #Print\r\n" +
                    "(\r\n" +
                    "    [ItemID]\r\n" +
                    "    ,[HojyoID]\r\n" +
                    "    ,[KamokuName]\r\n" +
                    "    ,[Money1]\r\n" +
                    "    ,[Money2]\r\n" +
                    "    ,[Money3]\r\n" +
                    "    ,[Money4]\r\n" +
                    "    ,[Money5]\r\n" +
                    "    ,[Money6]\r\n" +
                    "    ,[Money7]\r\n" +
                    "    ,[Money8]\r\n" +
                    "    ,[Money9]\r\n" +
                    "    ,[Money10]\r\n" +
                    "    ,[Money11]\r\n" +
                    "    ,[Money12]\r\n" +
                    "    --,[Sort]\r\n" +
                    "    ,[Sort1]\r\n" +
                    "    ,[Sort2]\r\n" +
                    "    --,[Sort3]\r\n" +
                    "    --,[Sort4]\r\n" +
                    "    --,[Sort5]\r\n" +
                    "    --,[Sort6]\r\n" +
                    ")\r\n" +
                    "SELECT w.ItemID\r\n" +
                    "    , w.HojyoID\r\n" +
                    "    , w.KamokuName\r\n" +
                    "    , w.Money1\r\n" +
                    "    , w.Money2\r\n" +
                    "    , w.Money3\r\n" +
                    "    , w.Money4\r\n" +
                    "    , w.Money5\r\n" +
                    "    , w.Money6\r\n" +
                    "    , w.Money7\r\n" +
                    "    , w.Money8\r\n" +
                    "    , w.Money9\r\n" +
                    "    , w.Money10\r\n" +
                    "    , w.Money11\r\n" +
                    "    , w.Money12 \r\n" +
                    "    ,a.[Sort1]\r\n" +
                    "    --,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort2\r\n" +
                    "    ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC, ISNULL(h.HojyoCD, 0)) AS Sort2\r\n" +
                    "FROM #WorkPrint w\r\n" +
                    "LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "--LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID\r\n" +
                    "--    AND w.HojyoID = h.HojyoID\r\n" +
                    "LEFT OUTER JOIN M補助 h ON w.HojyoID = h.HojyoID\r\n" +
                    "left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n" +
                    "WHERE m.[大中小細] = 2\r\n" +
                    "\r\n" +
                    "--\r\n" +
                    "INSERT INTO #Print\r\n" +
                    "(\r\n" +
                    "    [ItemID]\r\n" +
                    "    ,[HojyoID]\r\n" +
                    "    ,[KamokuName]\r\n" +
                    "    ,[Money1]\r\n" +
                    "    ,[Money2]\r\n" +
                    "    ,[Money3]\r\n" +
                    "    ,[Money4]\r\n" +
                    "    ,[Money5]\r\n" +
                    "    ,[Money6]\r\n" +
                    "    ,[Money7]\r\n" +
                    "    ,[Money8]\r\n" +
                    "    ,[Money9]\r\n" +
                    "    ,[Money10]\r\n" +
                    "    ,[Money11]\r\n" +
                    "    ,[Money12]\r\n" +
                    "    --,[Sort]\r\n" +
                    "    ,[Sort1]\r\n" +
                    "    ,[Sort2]\r\n" +
                    "    ,[Sort3]\r\n" +
                    "    --,[Sort4]\r\n" +
                    "    --,[Sort5]\r\n" +
                    "    --,[Sort6]\r\n" +
                    ")\r\n" +
                    "SELECT w.ItemID\r\n" +
                    "    , w.HojyoID\r\n" +
                    "    , w.KamokuName\r\n" +
                    "    , w.Money1\r\n" +
                    "    , w.Money2\r\n" +
                    "    , w.Money3\r\n" +
                    "    , w.Money4\r\n" +
                    "    , w.Money5\r\n" +
                    "    , w.Money6\r\n" +
                    "    , w.Money7\r\n" +
                    "    , w.Money8\r\n" +
                    "    , w.Money9\r\n" +
                    "    , w.Money10\r\n" +
                    "    , w.Money11\r\n" +
                    "    , w.Money12 \r\n" +
                    "    ,a.[Sort1]\r\n" +
                    "    ,a.[Sort2]\r\n" +
                    "    --,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort3\r\n" +
                    "\t,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC, ISNULL(h.HojyoCD, 0)) AS Sort3\r\n" +
                    "FROM #WorkPrint w\r\n" +
                    "LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "--LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID\r\n" +
                    "--    AND w.HojyoID = h.HojyoID\r\n" +
                    "LEFT OUTER JOIN M補助 h ON w.HojyoID = h.HojyoID\r\n" +
                    "left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n" +
                    "WHERE m.[大中小細] = 3\r\n" +
                    "\r\n" +
                    "--\r\n" +
                    "INSERT INTO #Print\r\n" +
                    "(\r\n" +
                    "    [ItemID]\r\n" +
                    "    ,[HojyoID]\r\n" +
                    "    ,[KamokuName]\r\n" +
                    "    ,[Money1]\r\n" +
                    "    ,[Money2]\r\n" +
                    "    ,[Money3]\r\n" +
                    "    ,[Money4]\r\n" +
                    "    ,[Money5]\r\n" +
                    "    ,[Money6]\r\n" +
                    "    ,[Money7]\r\n" +
                    "    ,[Money8]\r\n" +
                    "    ,[Money9]\r\n" +
                    "    ,[Money10]\r\n" +
                    "    ,[Money11]\r\n" +
                    "    ,[Money12]\r\n" +
                    "    --,[Sort]\r\n" +
                    "    ,[Sort1]\r\n" +
                    "    ,[Sort2]\r\n" +
                    "    ,[Sort3]\r\n" +
                    "    ,[Sort4]\r\n" +
                    "    --,[Sort5]\r\n" +
                    "    --,[Sort6]\r\n" +
                    ")\r\n" +
                    "SELECT w.ItemID\r\n" +
                    "    , w.HojyoID\r\n" +
                    "    , w.KamokuName\r\n" +
                    "    , w.Money1\r\n" +
                    "    , w.Money2\r\n" +
                    "    , w.Money3\r\n" +
                    "    , w.Money4\r\n" +
                    "    , w.Money5\r\n" +
                    "    , w.Money6\r\n" +
                    "    , w.Money7\r\n" +
                    "    , w.Money8\r\n" +
                    "    , w.Money9\r\n" +
                    "    , w.Money10\r\n" +
                    "    , w.Money11\r\n" +
                    "    , w.Money12 \r\n" +
                    "    ,a.[Sort1]\r\n" +
                    "    ,a.[Sort2]\r\n" +
                    "    ,a.[Sort3]\r\n" +
                    "    --,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC) AS Sort4\r\n" +
                    "    ,ROW_NUMBER() OVER(PARTITION BY m.CalcUpItemID ORDER BY m.Sort ASC, ISNULL(h.HojyoCD, 0)) AS Sort4\r\n" +
                    "FROM #WorkPrint w\r\n" +
                    "LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "--LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID\r\n" +
                    "--    AND w.HojyoID = h.HojyoID\r\n" +
                    "LEFT OUTER JOIN M補助 h ON w.HojyoID = h.HojyoID\r\n" +
                    "left outer join #Print a ON m.CalcUpItemID = a.ItemID\r\n" +
                    "WHERE m.[大中小細] = 4\r\n" +
                    "\r\n" +
                    "--2024/11/21 add end\r\n" +
                    "\r\n" +
                    "--2025/04/02\r\n" +
                    "UPDATE #Print SET\r\n" +
                    "Money9 = NULL\r\n" +
                    ", Money10 = NULL\r\n" +
                    ", Money11 = NULL\r\n" +
                    ", Money12  = NULL\r\n" +
                    "WHERE 0 < ISNULL(HojyoID, 0)\r\n" +
                    "\r\n" +
                    "if @IsDspKamokuHierarcy = 0\r\n" +
                    "    DELETE FROM #Print WHERE ItemID IN (select ItemID from M科目 where 科目性質ID <> 2)\r\n" +
                    "\r\n" +
                    "--2024/11/21 up\r\n" +
                    "--IF @IsDebug = 1\r\n" +
                    "--    BEGIN\r\n" +
                    "--        DELETE FROM WorkPrintDaylyReport\r\n" +
                    "\r\n" +
                    "--        INSERT INTO WorkPrintDaylyReport\r\n" +
                    "--        (\r\n" +
                    "--            [ItemID]\r\n" +
                    "--            ,[HojyoID]\r\n" +
                    "--            ,[KamokuID]\r\n" +
                    "--            ,[KamokuName]\r\n" +
                    "--            ,[HojyoCD]\r\n" +
                    "--            ,[Money1]\r\n" +
                    "--            ,[Money2]\r\n" +
                    "--            ,[Money3]\r\n" +
                    "--            ,[Money4]\r\n" +
                    "--            ,[Money5]\r\n" +
                    "--            ,[Money6]\r\n" +
                    "--            ,[Money7]\r\n" +
                    "--            ,[Money8]\r\n" +
                    "--            ,[Money9]\r\n" +
                    "--            ,[Money10]\r\n" +
                    "--            ,[Money11]\r\n" +
                    "--            ,[Money12]\r\n" +
                    "--        )\r\n" +
                    "--        SELECT w.ItemID\r\n" +
                    "--            , w.HojyoID\r\n" +
                    "--            , m.科目ID AS KamokuID\r\n" +
                    "--            , KamokuName\r\n" +
                    "--            , HojyoCD\r\n" +
                    "--            , Money1\r\n" +
                    "--            , Money2\r\n" +
                    "--            , Money3\r\n" +
                    "--            , Money4\r\n" +
                    "--            , Money5\r\n" +
                    "--            , Money6\r\n" +
                    "--            , Money7\r\n" +
                    "--            , Money8\r\n" +
                    "--            , Money9\r\n" +
                    "--            , Money10\r\n" +
                    "--            , Money11\r\n" +
                    "--            , Money12\r\n" +
                    "--        FROM #WorkPrint w\r\n" +
                    "--        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "--        LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID\r\n" +
                    "--            AND w.HojyoID = h.HojyoID\r\n" +
                    "\r\n" +
                    "--    END\r\n" +
                    "\r\n" +
                    "----\r\n" +
                    "--SELECT w.ItemID\r\n" +
                    "--    , w.HojyoID\r\n" +
                    "--    , m.科目ID AS KamokuID\r\n" +
                    "--    , KamokuName\r\n" +
                    "--    , HojyoCD\r\n" +
                    "--    , Money1\r\n" +
                    "--    , Money2\r\n" +
                    "--    , Money3\r\n" +
                    "--    , Money4\r\n" +
                    "--    , Money5\r\n" +
                    "--    , Money6\r\n" +
                    "--    , Money7\r\n" +
                    "--    , Money8\r\n" +
                    "--    , Money9\r\n" +
                    "--    , Money10\r\n" +
                    "--    , Money11\r\n" +
                    "--    , Money12\r\n" +
                    "--FROM #WorkPrint w\r\n" +
                    "--LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "--LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID\r\n" +
                    "--    AND w.HojyoID = h.HojyoID\r\n" +
                    "\r\n" +
                    "IF @IsDebug = 1\r\n" +
                    "    BEGIN\r\n" +
                    "        DELETE FROM WorkPrintDaylyReport\r\n" +
                    "\r\n" +
                    "        INSERT INTO WorkPrintDaylyReport\r\n" +
                    "        (\r\n" +
                    "            [ItemID]\r\n" +
                    "            ,[HojyoID]\r\n" +
                    "            ,[KamokuID]\r\n" +
                    "            ,[KamokuName]\r\n" +
                    "            ,[HojyoCD]\r\n" +
                    "            ,[Money1]\r\n" +
                    "            ,[Money2]\r\n" +
                    "            ,[Money3]\r\n" +
                    "            ,[Money4]\r\n" +
                    "            ,[Money5]\r\n" +
                    "            ,[Money6]\r\n" +
                    "            ,[Money7]\r\n" +
                    "            ,[Money8]\r\n" +
                    "            ,[Money9]\r\n" +
                    "            ,[Money10]\r\n" +
                    "            ,[Money11]\r\n" +
                    "            ,[Money12]\r\n" +
                    "        )\r\n" +
                    "        SELECT w.ItemID\r\n" +
                    "            , w.HojyoID\r\n" +
                    "            , m.科目ID AS KamokuID\r\n" +
                    "            , KamokuName\r\n" +
                    "            , HojyoCD\r\n" +
                    "            , Money1\r\n" +
                    "            , Money2\r\n" +
                    "            , Money3\r\n" +
                    "            , Money4\r\n" +
                    "            , Money5\r\n" +
                    "            , Money6\r\n" +
                    "            , Money7\r\n" +
                    "            , Money8\r\n" +
                    "            , Money9\r\n" +
                    "            , Money10\r\n" +
                    "            , Money11\r\n" +
                    "            , Money12\r\n" +
                    "        FROM #Print w\r\n" +
                    "        LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "        LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID\r\n" +
                    "            AND w.HojyoID = h.HojyoID\r\n" +
                    "\r\n" +
                    "    END\r\n" +
                    "\r\n" +
                    "--\r\n" +
                    "SELECT w.ItemID\r\n" +
                    "    , w.HojyoID\r\n" +
                    "    , m.科目ID AS KamokuID\r\n" +
                    "    , KamokuName\r\n" +
                    "    , HojyoCD\r\n" +
                    "    , Money1\r\n" +
                    "    , Money2\r\n" +
                    "    , Money3\r\n" +
                    "    , Money4\r\n" +
                    "    , Money5\r\n" +
                    "    , Money6\r\n" +
                    "    , Money7\r\n" +
                    "    , Money8\r\n" +
                    "    , Money9\r\n" +
                    "    , Money10\r\n" +
                    "    , Money11\r\n" +
                    "    , Money12\r\n" +
                    "    , MAlphabetSeq.Seq AS [Sort]\r\n" +
                    "    , [Sort]\r\n" +
                    "    , [Sort1]\r\n" +
                    "    , [Sort2]\r\n" +
                    "    , [Sort3]\r\n" +
                    "    , [Sort4]\r\n" +
                    "FROM #Print w\r\n" +
                    "LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" +
                    "LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID\r\n" +
                    "    AND w.HojyoID = h.HojyoID\r\n" +
                    "LEFT OUTER JOIN MAlphabetSeq ON LEFT(m.科目ID, 1) = MAlphabetSeq.Code\r\n" +
                    "\r\n" +
                    "----\r\n" +
                    "--SELECT ItemID\r\n" +
                    "--       , HojyoID\r\n" +
                    "--\t, KamokuID\r\n" +
                    "--       , KamokuName\r\n" +
                    "--\t, HojyoCD\r\n" +
                    "--       , Money1\r\n" +
                    "--       , Money2\r\n" +
                    "--       , Money3\r\n" +
                    "--       , Money4\r\n" +
                    "--       , Money5\r\n" +
                    "--       , Money6\r\n" +
                    "--       , Money7\r\n" +
                    "--       , Money8\r\n" +
                    "--       , Money9\r\n" +
                    "--       , Money10\r\n" +
                    "--       , Money11\r\n" +
                    "--       , Money12\r\n" +
                    "--   FROM WorkPrintDaylyReport\r\n",
                con, txn);
            #endregion

        }

        #endregion
        #endregion
        #endregion
    }
}
