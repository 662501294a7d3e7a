/*
 * Installs the daily account report as the stored procedure usp_DaylyReport by sending one T-SQL
 * batch over the caller's connection and transaction. When it runs, the procedure first calls
 * usp_Addup. It then collects each account's opening and period debit and credit amounts into
 * #Work and filters them. Next it sums them into #WorkPrint with signed opening and closing
 * balances, can roll subtotals up the account hierarchy, and returns the rows joined to M科目 and
 * M補助. Report types up to 2 read the K tables and 総勘定 accounts, and higher types read the S tables
 * and 資金収支 accounts.
 */
using System.Data.SqlClient;
using System.Linq;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// データベース各要素のアップデートを扱うクラスです
    /// </summary>
    internal static partial class UpdateEnvironment
    {
        #region StoredProcedure

        /// <summary>
        /// The procedure text is built only from string literals, so caller values reach it solely
        /// as procedure parameters at run time. Its steps must stay in order: #Work is filled
        /// before it is filtered, #Body before the date-split sums, and #WorkPrint before the
        /// rollup, because each stage reads what the previous one left. Money1 is the opening
        /// balance signed by 正残区分 and Money4 the closing one. With 正残区分 = 1, DrMnyBef 500, CrMnyBef
        /// 200, DrMny 100 and CrMny 50, Money1 is 300 and Money4 is 600 - 250 = 350. Money9 to
        /// Money12 repeat Money1 to Money4.
        /// </summary>
        private static void alter_11_0_42_usp_DaylyReport(SqlConnection con, SqlTransaction txn)
        {
            // The opening balance has two parts. The first is summary totals for 集計ID in
            // @BefCalcIDList. The second, added only when @StartDate is past the 1st, is journal
            // lines dated before it outside that list, so a start on the 15th adds the 1st to
            // 14th. @PrintKamoku 1 drops accounts with no period debit or credit, and 2 also keeps
            // those with a nonzero opening balance. Rollup passes run for 大中小細 4, then 3, then 2,
            // so each pass also sums the parent rows the previous pass inserted. Names get 大中小細 *
            // 2 - 2 leading spaces, four at level 3.
            ManipulationOfDB.executeUpdateQuery
            (
                $"{generateDDLPrefix("usp_DaylyReport")} procedure [dbo].[usp_DaylyReport]\r\n" + 
                "(\r\n" + 
                "    @Year smallint,\r\n" + 
                "    @ReportType int,\r\n" + 
                "    @StartDate date,\r\n" + 
                "    @EndDate date,\r\n" + 
                "   --@CalcIDS int,\r\n" + 
                "   --@CalcIDE int,\r\n" + 
                "    @CalcIDList intValueList READONLY,\r\n" + 
                "    @BefCalcIDList intValueList READONLY,\r\n" + 
                "    @SubSegIDList intValueList READONLY,\r\n" + 
                "    @PrintKamoku int,\r\n" + 
                "    @IsDspKamokuHierarcy bit,\r\n" + 
                "    @ClearInside bit,\r\n" + 
                "    @IsDebug as bit\r\n" + 
                ") AS\r\n" + 
                "\t--\r\n" + 
                "    declare @Ret int\r\n" + 
                "    exec dbo.usp_Addup @Ret out, @Year\r\n" + 
                "\r\n" + 
                "    --一時テーブル作成\r\n" + 
                "    CREATE TABLE [dbo].[#Work](\r\n" + 
                "        id [int] IDENTITY(1,1),\r\n" + 
                "           --KamokuID [nvarchar](13) NULL,\r\n" + 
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
                "--\r\n" + 
                "IF (@ClearInside = 0)\r\n" + 
                "    DELETE FROM #Work WHERE Insider = 1\r\n" + 
                "\r\n" + 
                "    --一時テーブル作成\r\n" + 
                "    CREATE TABLE [dbo].[#Body](\r\n" + 
                "        id [int] NULL,\r\n" + 
                "        ItemID [int] NULL,\r\n" + 
                "        Mny [money] NULL,\r\n" + 
                "        Direction [int] NULL,\r\n" + 
                "    )\r\n" + 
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
                "    \r\n" + 
                "--前日残高（中途半端な日付分）\r\n" + 
                "If (1 < day(@StartDate))\r\n" + 
                "\r\n" + 
                "    INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" + 
                "    SELECT #Body.ItemID, 0, SUM(Mny), 0, 0, 0, NULL\r\n" + 
                "    FROM #Body\r\n" + 
                "    LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" + 
                "    WHERE #Body.id IN \r\n" + 
                "    (\r\n" + 
                "        select id \r\n" + 
                "        from J仕訳Head\r\n" + 
                "        where 集計ID NOT IN (select val from @BefCalcIDList)\r\n" + 
                "            and 伝票日付 < @StartDate\r\n" + 
                "            and UsedSW = 1\r\n" + 
                "            and ISNULL(仮登録, 0) = 0\r\n" + 
                "    )\r\n" + 
                "        AND #Body.Direction = 0\r\n" + 
                "    GROUP BY #Body.ItemID\r\n" + 
                "    UNION ALL\r\n" + 
                "    SELECT #Body.ItemID, 0, 0, SUM(Mny), 0, 0, NULL\r\n" + 
                "    FROM #Body\r\n" + 
                "    LEFT JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" + 
                "    WHERE #Body.id IN \r\n" + 
                "    (\r\n" + 
                "        select id \r\n" + 
                "        from J仕訳Head\r\n" + 
                "        where 集計ID NOT IN (select val from @BefCalcIDList)\r\n" + 
                "            and 伝票日付 < @StartDate\r\n" + 
                "            and UsedSW = 1\r\n" + 
                "            and ISNULL(仮登録, 0) = 0\r\n" + 
                "    )\r\n" + 
                "        AND #Body.Direction = 1\r\n" + 
                "    GROUP BY #Body.ItemID\r\n" + 
                "\r\n" + 
                "--対象日付の分\r\n" + 
                "INSERT INTO #Work (ItemID, HojyoID, DrMnyBef, CrMnyBef, DrMny, CrMny, Insider)\r\n" + 
                "SELECT #Body.ItemID, 0, 0, 0, SUM(Mny), 0, NULL\r\n" + 
                "FROM #Body\r\n" + 
                "LEFT OUTER JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" + 
                "--WHERE (@CalcIDS <= 集計ID AND 集計ID <= @CalcIDE)\r\n" + 
                "WHERE #Body.id IN \r\n" + 
                "(\r\n" + 
                "    select id \r\n" + 
                "    from J仕訳Head\r\n" + 
                "    --where 集計ID NOT IN (select val from @CalcIDList)\r\n" + 
                "    where 集計ID IN (select val from @CalcIDList)\r\n" + 
                "        and (@StartDate < = 伝票日付 AND 伝票日付 <= @EndDate)\r\n" + 
                "        and UsedSW = 1\r\n" + 
                "        and ISNULL(仮登録, 0) = 0\r\n" + 
                ")\r\n" + 
                "    AND #Body.Direction = 0\r\n" + 
                "GROUP BY #Body.ItemID\r\n" + 
                "UNION ALL\r\n" + 
                "SELECT #Body.ItemID, 0, 0, 0, 0, SUM(Mny), NULL\r\n" + 
                "FROM #Body\r\n" + 
                "LEFT OUTER JOIN J仕訳Head ON #Body.id = J仕訳Head.id\r\n" + 
                "--WHERE (@CalcIDS <= 集計ID AND 集計ID <= @CalcIDE)\r\n" + 
                "WHERE #Body.id IN \r\n" + 
                "(\r\n" + 
                "    select id \r\n" + 
                "    from J仕訳Head\r\n" + 
                "    --where 集計ID NOT IN (select val from @CalcIDList)\r\n" + 
                "    where 集計ID IN (select val from @CalcIDList)\r\n" + 
                "        and (@StartDate < = 伝票日付 AND 伝票日付 <= @EndDate)\r\n" + 
                "        and UsedSW = 1\r\n" + 
                "        and ISNULL(仮登録, 0) = 0\r\n" + 
                ")\r\n" + 
                "    AND #Body.Direction = 1\r\n" + 
                "GROUP BY #Body.ItemID\r\n" + 
                "\r\n" + 
                "--\r\n" + 
                "if @PrintKamoku = 1\r\n" + 
                "    --期間内に取引のある科目のみ\r\n" + 
                "    DELETE FROM #Work\r\n" + 
                "    WHERE #Work.ItemID IN\r\n" + 
                "    (\r\n" + 
                "        select w.ItemID\r\n" + 
                "        from #Work w\r\n" + 
                "        group by w.ItemID\r\n" + 
                "        having sum(isnull(DrMny, 0)) = 0 and sum(isnull(CrMny, 0)) = 0\r\n" + 
                "    )\r\n" + 
                "else\r\n" + 
                "    if @PrintKamoku = 2\r\n" + 
                "        --期間内に取引/残高のある科目のみ\r\n" + 
                "        \r\n" + 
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
                "if @IsDebug = 1\r\n" + 
                "\r\n" + 
                "    begin\r\n" + 
                "    \r\n" + 
                "        delete from WorkDaylyReport\r\n" + 
                "        \r\n" + 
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
                "    \r\n" + 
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
                "--\t, SUM(CrMny) AS Money11\t\t\r\n" + 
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
                "        , HojyoID\r\n" + 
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
                "        , #Work.HojyoID\r\n" + 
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
                "--\t, SUM(CrMny) AS Money11\t\t\r\n" + 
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
                "        , HojyoID\r\n" + 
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
                "    GROUP BY #Work.ItemID\r\n" + 
                "        , #Work.HojyoID\r\n" + 
                "        , M科目.科目表示用\r\n" + 
                "\r\n" + 
                "--\r\n" + 
                "if @IsDspKamokuHierarcy = 1\r\n" + 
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
                "        GROUP BY  m.CalcUpItemID \r\n" + 
                "        \r\n" + 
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
                "        WHERE m.大中小細 = 3\r\n" + 
                "            AND m.CalcUpItemID IS NOT NULL\r\n" + 
                "        GROUP BY  m.CalcUpItemID\r\n" + 
                "        \r\n" + 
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
                "        WHERE m.大中小細 = 2\r\n" + 
                "            AND m.CalcUpItemID IS NOT NULL\r\n" + 
                "        GROUP BY  m.CalcUpItemID\r\n" + 
                "        \r\n" + 
                "        ----\r\n" + 
                "        --UPDATE #WorkPrint SET \r\n" + 
                "        --[KamokuName] = SPACE(len([KamokuID]) - 3) + [KamokuName]\r\n" + 
                "        \r\n" + 
                "        --\r\n" + 
                "        UPDATE w SET \r\n" + 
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
                "            \r\n" + 
                "    END\r\n" + 
                "\r\n" + 
                "IF @IsDebug = 1\r\n" + 
                "    BEGIN\r\n" + 
                "        DELETE FROM WorkPrintDaylyReport\r\n" + 
                "    \r\n" + 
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
                "            , Money12 \r\n" + 
                "        FROM #WorkPrint w\r\n" + 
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
                "FROM #WorkPrint w\r\n" + 
                "LEFT OUTER JOIN M科目 m ON w.ItemID = m.ItemID\r\n" + 
                "LEFT OUTER JOIN M補助 h ON m.ItemID = h.ItemID\r\n" + 
                "    AND w.HojyoID = h.HojyoID\r\n" + 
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
                "--   FROM WorkPrintDaylyReport\r\n" + 
                "", con, txn);
        }
        #endregion

    }
}
