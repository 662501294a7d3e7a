/*
 * Installs the usp_Addup stored procedure, which recomputes one year's account totals. A run first
 * claims the '集計' row in S処理中 and returns at once when no row was inserted. It then drops the
 * change flags in J仕訳変更 and B予算変更 for locked periods and for 事業区分 not in use. Next it builds
 * totals pass by pass in temporary tables, rolls them up the account levels, applies the M計算
 * formulas, and replaces the matching rows of S科目集計, S補助集計 or B事業区分予算明細. Finally it deletes the
 * year's change flags and the S処理中 row.
 */
using System.Data.SqlClient;
using System.Linq;
using WELSAVODatabase = WELSAVO.KouekiZaimu6.DB.ManipulationOfDB;
using WELSAVOCommon = WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DB
{
    static partial class UpdateEnvironment
    {
        /// <summary>
        /// Sends the script through executeUpdateQuery on the given connection and transaction,
        /// with the text from generateDDLPrefix for usp_Addup placed directly before the word
        /// procedure. Inside, the outer loop runs passes 0 to 4: prior-year balances, opening
        /// balances, the year's periods, pass 3, and budgets. Passes 0 to 2 take their condition
        /// from usp_GenerateAddupWhere and are skipped when it comes back empty. Pass 3 always
        /// stays empty and is skipped. Pass 4 runs only when B予算変更 holds rows for the year, because
        /// NULL never equals ''. Passes 0 to 2 run twice, for K and then S; pass 4 runs once using
        /// both.
        /// </summary>
        static void alter_11_0_37_usp_Addup(SqlConnection con, SqlTransaction txn)
        {
            // s stays empty, so the script sent starts with the generateDDLPrefix text. @Ret is
            // set to 0 first, so a run that finds '集計' already claimed returns 0 without touching
            // any totals. Failure paths clear the S処理中 row so a later run can claim it again. If
            // writing S科目集計 fails, the transaction is rolled back and the built @SQL is logged to
            // SqlErrLog. If writing budgets in pass 4 fails, the CATCH rolls back, deallocates the
            // Data cursor and raises the error again with its number, severity, state, procedure
            // and line. It then sets @Ret to that error number.
            string s = string.Empty;
            // In each run #Work gets the pass's rows. Items flagged 内部取引 also get a mirror row
            // with debit and credit swapped and Insider 1, so a 100 debit yields a 100 credit row.
            // Levels 6 to 2 are summed to their CalcUpItemID parents in #Work_5 to #Work_1, and
            // each level's result feeds the next one up. Level 1 goes to #Work_Total, then all of
            // these are appended to #Work before the M計算 rows replace calculated items in 計算順
            // order. Budgets store (借方計 − 貸方計) × 正残区分, so 300 and 100 with 正残区分 −1 give −200. The
            // other passes replace S科目集計 rows except those with 科目性質ID 4. A nonzero @@ERROR
            // returns early.
            WELSAVODatabase.executeUpdateQuery(s +
                generateDDLPrefix("usp_Addup") + @" procedure [dbo].[usp_Addup]
(
    @Ret as int out
    , @Year as smallint
)
as
    SET NOCOUNT ON

--declare @IsDebug bit = 1

    SET @Ret = 0

    --他で集計を行っていないか確認
    declare @Cnt as int

    if not exists
        (SELECT *
        FROM S処理中
        WHERE S処理中.処理名 = '集計')
        BEGIN
            INSERT INTO S処理中(処理名, 日時)
            VALUES ('集計', GETDATE())
        END

    SELECT @Cnt = @@ROWCOUNT

    --0件の場合、他で集計している
    if @Cnt = 0
        return

/*
--ロックがかかっている場合は集計しない。--
--ロックがかかっている場合は仕訳の登録や--
--予算入力が出来ないようになっているので、--
--基本的にはJ仕訳変更やB予算変更にFLGは立たないが、--
--強制再計算でFLGを立てる事は出来る。--
*/

delete j from J仕訳変更 j
inner join LockYear l on j.事業区分ID = l.事業区分ID
where [Year] = @Year
and IsLocked = 1
and j.集計ID IN (select ID FROM M集計期間 where [Year] = @Year)

--
delete j from J仕訳変更 j
inner join LockMonth l on j.事業区分ID = l.事業区分ID
and j.集計ID = l.集計ID
where l.集計ID IN (select ID FROM M集計期間 where [Year] = @Year)
and IsLocked = 1

--
delete j from B予算変更 j
inner join LockBudGet l on j.事業区分ID = l.事業区分ID
where [Year] = @Year
and IsLocked = 1

--事業区分使用FLGが立っていない場合は集計対象外にする
--事業区分使用FLGが立っていない時点で数字は存在しないはずだけど、
--何かの表紙で集計FLGがONになり、
--意図しない集計処理が走らないようにする
delete j from J仕訳変更 j
where j.事業区分ID in (select M事業区分_ID from M事業区分Year where [Year] = @Year and isnull(UsedSW, 0) = 0)
and j.集計ID IN (select ID FROM M集計期間 where [Year] = @Year)

delete j from B予算変更 j
where j.事業区分ID in (select M事業区分_ID from M事業区分Year where [Year] = @Year and isnull(UsedSW, 0) = 0)
and j.BudGetID IN (select BudGetID from B予算 where [Year] = @Year)

--
    --一時テーブル作成
    CREATE TABLE [dbo].[#Work](
        事業区分ID [int] NULL,
        集計ID [int] NULL,
        ItemID [int] NULL,
        借方計 [money] NULL,
        貸方計 [money] NULL,
        備考 [nvarchar](100) NULL,
        科目性質ID [tinyint] NULL,
        Insider [bit] NULL,
        )

    CREATE TABLE [dbo].[#Work_Remark](
        BudGetID [int] NULL,
        事業区分ID [int] NULL,
        ItemID [int] NULL,
        備考1 [nvarchar](100) NULL,
        備考2 [nvarchar](100) NULL,
        )

    CREATE TABLE [dbo].[#Work_1](
        事業区分ID [int] NULL,
        集計ID [int] NULL,
        ItemID [int] NULL,
        借方計 [money] NULL,
        貸方計 [money] NULL,
        科目性質ID [tinyint] NULL,
        Insider [bit] NULL,
        )

    CREATE TABLE [dbo].[#Work_2](
        事業区分ID [int] NULL,
        集計ID [int] NULL,
        ItemID [int] NULL,
        借方計 [money] NULL,
        貸方計 [money] NULL,
        科目性質ID [tinyint] NULL,
        Insider [bit] NULL,
        )

    CREATE TABLE [dbo].[#Work_3](
        事業区分ID [int] NULL,
        集計ID [int] NULL,
        ItemID [int] NULL,
        借方計 [money] NULL,
        貸方計 [money] NULL,
        科目性質ID [tinyint] NULL,
        Insider [bit] NULL,
        )

    CREATE TABLE [dbo].[#Work_4](
        事業区分ID [int] NULL,
        集計ID [int] NULL,
        ItemID [int] NULL,
        借方計 [money] NULL,
        貸方計 [money] NULL,
        科目性質ID [tinyint] NULL,
        Insider [bit] NULL,
        )

    CREATE TABLE [dbo].[#Work_5](
        事業区分ID [int] NULL,
        集計ID [int] NULL,
        ItemID [int] NULL,
        借方計 [money] NULL,
        貸方計 [money] NULL,
        科目性質ID [tinyint] NULL,
        Insider [bit] NULL,
        )

    CREATE TABLE [dbo].[#Work_Total](
        事業区分ID [int] NULL,
        集計ID [int] NULL,
        ItemID [int] NULL,
        借方計 [money] NULL,
        貸方計 [money] NULL,
        科目性質ID [tinyint] NULL,
        Insider [bit] NULL,
        )

    declare @SQL as nvarchar(max)
    declare @CalcSumID as nvarchar(max)
    declare @CalcIDParam as nvarchar(max)

    declare @CalcIDS as int
    declare @CalcIDE as int

    declare @KSCnt as int
    declare @KS1 as nvarchar(1)
    declare @KS2 as nvarchar(1)

    SET @Cnt = 0

    while @Cnt < 5

        BEGIN

            SET @CalcIDParam = ''

            SET @KSCnt = 0

            if @Cnt = 0
                --SET @CalcSumID = '集計ID = -1'
                begin
                    SELECT @CalcIDS = ID FROM M集計期間 WHERE [Year] = @Year AND TermType = 1
                    set @CalcIDE = @CalcIDS
                end

            if @Cnt = 1
                --SET @CalcSumID = '集計ID = 0'
                begin
                    SELECT @CalcIDS = ID FROM M集計期間 WHERE [Year] = @Year AND TermType = 2
                    set @CalcIDE = @CalcIDS
                end

            if @Cnt = 2
                --SET @CalcSumID = '集計ID BETWEEN 10 AND 130'
                begin
                    SELECT @CalcIDS = MIN(ID) FROM M集計期間 WHERE [Year] = @Year AND TermType IN (0, 5, 6)
                    SELECT @CalcIDE = MAX(ID) FROM M集計期間 WHERE [Year] = @Year AND TermType IN (0, 5, 6)
                end

    --        if @Cnt = 3
				--begin
				--    IF EXISTS (SELECT * FROM #Work)
				--		set @CalcIDParam = null
				--end

            if @Cnt = 4
                begin
                    IF EXISTS (SELECT * FROM B予算変更 WHERE BudGetID IN (SELECT BudGetID FROM B予算 WHERE [Year] = @Year))
                        set @CalcIDParam = null
                end

            --    SET @CalcSumID = '集計ID = 20'

            --if @Cnt = 5
            --    SET @CalcSumID = '集計ID BETWEEN 30 AND 31'

            --if @Cnt = 6
            --    SET @CalcSumID = '集計ID = 29'

            --条件式作成
            --exec usp_GenerateAddupWhere @CalcSumID, @CalcIDParam out

            if @Cnt < 3
                exec usp_GenerateAddupWhere @CalcIDS, @CalcIDE, @CalcIDParam out

            --if @CalcIDParam = ''
            --    BEGIN
            --        SET @Cnt = @Cnt + 1
            --        continue
            --    END

            if @CalcIDParam = ''
                BEGIN
                    SET @Cnt = @Cnt + 1
                    continue
                END

            while @KSCnt < 2

                BEGIN

                    DELETE FROM #Work
                    DELETE FROM #Work_Total
                    DELETE FROM #Work_1
                    DELETE FROM #Work_2
                    DELETE FROM #Work_3
                    DELETE FROM #Work_4
                    DELETE FROM #Work_5

                    if 2 < @Cnt
                        begin
                            set @KS1 = 'K'
                            set @KS2 = 'S'
                        end
                    else
                        if @KSCnt = 0
                            begin
                                set @KS1 = 'K'
                                set @KS2 = 'K'
                            end
                        else
                            begin
                                set @KS1 = 'S'
                                set @KS2 = 'S'
                            end

                    if @Cnt = 0
                        /* 前年 */
                        BEGIN
                            --INSERT INTO #Work
                                --exec usp_GetBefMnyStartMnyAddup @CalcIDParam, 
                                --                                @KS1, 
                                --                                ---1,
                                --                                @Ret out
                            --if @Ret <> 0
                            --    return

                            if (@KSCnt = 0)
                            
                                BEGIN
                                    --
                                    INSERT INTO #Work (事業区分ID, 集計ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)
                                    SELECT 事業区分ID
                                        , @CalcIDS
                                        , J.ItemID
                                        , J.DrAmount
                                        , J.CrAmount
                                        , M科目.科目性質ID
                                        , 0
                                    FROM M科目
                                    RIGHT JOIN KBeforeBalanceK AS J
                                        ON M科目.ItemID = J.ItemID
                                    WHERE M科目.科目性質ID BETWEEN 2 AND 3
                                        AND J.事業区分ID IN (SELECT 事業区分ID FROM J仕訳変更 WHERE 集計ID = @CalcIDS)
                                    
                                    --
                                    INSERT INTO #Work (事業区分ID
                                        , 集計ID
                                        , ItemID
                                        , 借方計
                                        , 貸方計
                                        , Insider
                                        )
                                    SELECT 事業区分ID AS 事業区分ID
                                        , 集計ID AS 集計ID
                                        , ItemID AS ItemID
                                        , 借方計 AS 借方計
                                        , 貸方計 AS 貸方計
                                        , 0 AS Insider
                                    FROM (
                                        SELECT J.事業区分ID,
                                            J.集計ID,
                                            J.ItemID,
                                            CAST(0 AS MONEY) AS 借方計,
                                            CAST(Sum(J.貸方計) AS MONEY) AS 貸方計
                                        FROM S科目集計K J
                                        INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID
                                            AND J.集計ID = s.集計ID
                                        WHERE J.集計ID = @CalcIDS
                                            AND J.ItemID IN (select ItemID from M科目 where [Year] = @Year and 科目性質ID = 4)
                                        GROUP BY J.事業区分ID
                                            , J.集計ID
                                            , J.ItemID
                                    ) AS sub
                                    WHERE 貸方計 <> 0 OR 借方計 <> 0
                                
                                END
                            else
                                INSERT INTO #Work (事業区分ID, 集計ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)
                                SELECT 事業区分ID
                                    , @CalcIDS
                                    , J.ItemID
                                    , J.DrAmount
                                    , J.CrAmount
                                    , M科目.科目性質ID
                                    , 0
                                FROM M科目
                                RIGHT JOIN KBeforeBalanceS AS J
                                    ON M科目.ItemID = J.ItemID
                                WHERE M科目.科目性質ID BETWEEN 2 AND 3
                                    AND J.事業区分ID IN (SELECT 事業区分ID FROM J仕訳変更 WHERE 集計ID = @CalcIDS)

                            /* 内部取引 */
                            INSERT INTO #Work 
                            (
                                事業区分ID
                                , 集計ID
                                , ItemID
                                , 借方計
                                , 貸方計
                                , 科目性質ID
                                , Insider
                            )
                            SELECT J.事業区分ID
                                , J.集計ID
                                , J.ItemID
                                , SUM(J.貸方計) AS 借方計
                                , SUM(J.借方計) AS 貸方計
                                , J.科目性質ID
                                , 1 AS Insider
                            FROM #Work J
                            LEFT OUTER JOIN M科目 ON J.ItemID = M科目.ItemID
                            WHERE Insider = 0
                                AND M科目.内部取引 = 1
                                AND M科目.科目性質ID BETWEEN 2 AND 3
                            GROUP BY 
                                事業区分ID
                                , J.集計ID
                                , J.ItemID
                                , J.科目性質ID
                        END

                    if @Cnt = 1
                        /* 開始 */
                        BEGIN
                            --INSERT INTO #Work
                            --    exec usp_GetBefMnyStartMnyAddup @CalcIDParam, 
                            --                                    @KS1, 
                            --                                    --0,
                            --                                    @Ret out

                            --if @Ret <> 0
                            --    return

                            if (@KSCnt = 0)
                                INSERT INTO #Work (事業区分ID, 集計ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)
                                SELECT 事業区分ID
                                    , @CalcIDS
                                    , J.ItemID
                                    , J.DrAmount
                                    , J.CrAmount
                                    , M科目.科目性質ID
                                    , 0
                                FROM M科目
                                RIGHT JOIN KStartBalanceK AS J
                                    ON M科目.ItemID = J.ItemID
                                WHERE M科目.科目性質ID BETWEEN 2 AND 3
                                    AND J.事業区分ID IN (SELECT 事業区分ID FROM J仕訳変更 WHERE 集計ID = @CalcIDS)
                            else
                                INSERT INTO #Work (事業区分ID, 集計ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)
                                SELECT 事業区分ID
                                    , @CalcIDS
                                    , J.ItemID
                                    , J.DrAmount
                                    , J.CrAmount
                                    , M科目.科目性質ID
                                    , 0
                                FROM M科目
                                RIGHT JOIN KStartBalanceS AS J
                                    ON M科目.ItemID = J.ItemID
                                WHERE M科目.科目性質ID BETWEEN 2 AND 3
                                    AND J.事業区分ID IN (SELECT 事業区分ID FROM J仕訳変更 WHERE 集計ID = @CalcIDS)
                            
                               ----内部取引の再計算
                               --if @KSCnt = 0
                               --    BEGIN
                               --        if not exists
                               --            (SELECT *
                               --            FROM J仕訳変更
                               --            WHERE J仕訳変更.事業区分ID = 99
                               --            AND J仕訳変更.集計ID = 13)
                               --            BEGIN
                               --                INSERT INTO J仕訳変更(事業区分ID, 集計ID)
                               --                VALUES (99, 13)
                               --            END
                               --    END

                            /* 内部取引 */
                            INSERT INTO #Work 
                            (
                                事業区分ID
                                , 集計ID
                                , ItemID
                                , 借方計
                                , 貸方計
                                , 科目性質ID
                                , Insider
                            )
                            SELECT J.事業区分ID
                                , J.集計ID
                                , J.ItemID
                                , SUM(J.貸方計) AS 借方計
                                , SUM(J.借方計) AS 貸方計
                                , J.科目性質ID
                                , 1 AS Insider
                            FROM #Work J
                            LEFT OUTER JOIN M科目 ON J.ItemID = M科目.ItemID
                            WHERE Insider = 0
                                AND M科目.内部取引 = 1
                                AND M科目.科目性質ID BETWEEN 2 AND 3
                            GROUP BY 
                                事業区分ID
                                , J.集計ID
                                , J.ItemID
                                , J.科目性質ID

                        END

                    if @Cnt = 2
                        /* 当年 */ 
                        BEGIN
                            --INSERT INTO #Work
                            --    exec usp_GetObjMnyAddup @CalcIDParam, 
                            --                            @KS1, 
                            --                            @Ret out

                            --if @Ret <> 0
                            --    return

                            if (@KSCnt = 0)
                            
                                begin
                                
                                    INSERT INTO #Work (事業区分ID
                                        , 集計ID
                                        , ItemID
                                        , 借方計
                                        , 貸方計
                                        , Insider
                                        )
                                    SELECT 事業区分ID AS 事業区分ID
                                        , 集計ID AS 集計ID
                                        , ItemID AS ItemID
                                        , 借方計 AS 借方計
                                        , 貸方計 AS 貸方計
                                        , 0 AS Insider
                                    FROM (
                                        SELECT J.事業区分ID,
                                            J.集計ID,
                                            JB.DrItemID as ItemID,
                                            CAST(Sum(JB.借金額) AS MONEY) as 借方計,
                                            CAST(0 AS MONEY) as 貸方計,
                                            NULL as 備考,
                                            NULL as 科目性質ID
                                        FROM J仕訳Head AS J
                                        INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID
                                            AND J.集計ID = s.集計ID
                                        INNER JOIN J仕訳BodyK AS JB
                                            ON J.id = JB.id
                                        WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)
                                            AND J.UsedSW = 1
                                            AND ISNULL(仮登録, 0) = 0
                                        GROUP BY J.事業区分ID
                                            , J.集計ID
                                            , JB.DrItemID
                                        UNION ALL
                                        SELECT J.事業区分ID,
                                            J.集計ID,
                                            JB.CrItemID AS ItemID,
                                            CAST(0 AS MONEY) AS 借方計,
                                            CAST(Sum(JB.貸金額) AS MONEY) AS 貸方計,
                                            NULL as 備考,
                                            NULL as 科目性質ID
                                        FROM J仕訳Head AS J
                                        INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID
                                            AND J.集計ID = s.集計ID
                                        INNER JOIN J仕訳BodyK AS JB
                                            ON J.id = JB.id
                                        WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)
                                            AND J.UsedSW = 1
                                            AND ISNULL(仮登録, 0) = 0
                                        GROUP BY J.事業区分ID
                                            , J.集計ID
                                            , JB.CrItemID
                                    ) AS sub
                                    WHERE 貸方計 <> 0 OR 借方計 <> 0
                                    
                                    --
                                    INSERT INTO #Work (事業区分ID
                                        , 集計ID
                                        , ItemID
                                        , 借方計
                                        , 貸方計
                                        , Insider
                                    )
                                    SELECT 事業区分ID AS 事業区分ID
                                        , 集計ID AS 集計ID
                                        , ItemID AS ItemID
                                        , 借方計 AS 借方計
                                        , 貸方計 AS 貸方計
                                        , 0 AS Insider
                                    FROM (
                                        SELECT J.事業区分ID,
                                            J.集計ID,
                                            J.ItemID,
                                            CAST(0 AS MONEY) AS 借方計,
                                            CAST(Sum(J.貸方計) AS MONEY) AS 貸方計
                                        FROM S科目集計K J
                                        INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID
                                            AND J.集計ID = s.集計ID
                                        WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year and TermType in (0, 5))
                                            AND J.ItemID IN (select ItemID from M科目 where [Year] = @Year and 科目性質ID = 4)
                                        GROUP BY J.事業区分ID
                                            , J.集計ID
                                            , J.ItemID
                                    ) AS sub
                                    WHERE 貸方計 <> 0 OR 借方計 <> 0
                                
                                end
                            else
                                INSERT INTO #Work (事業区分ID
                                    , 集計ID
                                    , ItemID
                                    , 借方計
                                    , 貸方計
                                    , Insider
                                )
                                SELECT 事業区分ID AS 事業区分ID
                                    , 集計ID AS 集計ID
                                    , ItemID AS ItemID
                                    , 借方計 AS 借方計
                                    , 貸方計 AS 貸方計
                                    , 0 AS Insider
                                FROM (
                                    SELECT J.事業区分ID,
                                        J.集計ID,
                                        JB.DrItemID as ItemID,
                                        CAST(Sum(JB.借金額) AS MONEY) as 借方計,
                                        CAST(0 AS MONEY) as 貸方計,
                                        NULL as 備考,
                                        NULL as 科目性質ID
                                    FROM J仕訳Head AS J
                                    INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID
                                        AND J.集計ID = s.集計ID
                                    INNER JOIN J仕訳BodyS AS JB
                                        ON J.id = JB.id
                                    WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)
                                        AND J.UsedSW = 1
                                        AND ISNULL(仮登録, 0) = 0
                                    GROUP BY J.事業区分ID
                                        , J.集計ID
                                        , JB.DrItemID
                                    UNION ALL
                                    SELECT J.事業区分ID,
                                        J.集計ID,
                                        JB.CrItemID AS ItemID,
                                        CAST(0 AS MONEY) AS 借方計,
                                        CAST(Sum(JB.貸金額) AS MONEY) AS 貸方計,
                                        NULL as 備考,
                                        NULL as 科目性質ID
                                    FROM J仕訳Head AS J
                                    INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID
                                        AND J.集計ID = s.集計ID
                                    INNER JOIN J仕訳BodyS AS JB
                                        ON J.id = JB.id
                                    WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)
                                        AND J.UsedSW = 1
                                        AND ISNULL(仮登録, 0) = 0
                                    GROUP BY J.事業区分ID
                                        , J.集計ID
                                        , JB.CrItemID
                                ) AS sub
                                WHERE 貸方計 <> 0 OR 借方計 <> 0


							--DELETE FROM WorkAddUp

       --                     INSERT INTO WorkAddUp
       --                         exec usp_GetObjMnyAddup @CalcIDParam, 
       --                                                 @KS, 
       --                                                 @Ret out

                            ----内部取引の再計算
                            --if @KSCnt = 0
                            --    BEGIN
                            --        if not exists
                            --            (SELECT *
                            --            FROM J仕訳変更
                            --            WHERE J仕訳変更.事業区分ID = 99
                            --            AND J仕訳変更.集計ID = 13)
                            --            BEGIN
                            --                INSERT INTO J仕訳変更(事業区分ID, 集計ID)
                            --                VALUES (99, 13)
                            --            END
                            --    END

                            /* 内部取引 */
                            INSERT INTO #Work 
                            (
                                事業区分ID
                                , 集計ID
                                , ItemID
                                , 借方計
                                , 貸方計
                                , 科目性質ID
                                , Insider
                            )
                            SELECT J.事業区分ID
                                , J.集計ID
                                , J.ItemID
                                , SUM(J.貸方計) AS 借方計
                                , SUM(J.借方計) AS 貸方計
                                , J.科目性質ID
                                , 1 AS Insider
                            FROM #Work J
                            LEFT OUTER JOIN M科目 ON J.ItemID = M科目.ItemID
                            WHERE Insider = 0
                                AND M科目.内部取引 = 1
                                AND M科目.科目性質ID BETWEEN 2 AND 3
                            GROUP BY 
                                事業区分ID
                                , J.集計ID
                                , J.ItemID
                                , J.科目性質ID

                        END

      --              if @Cnt = 3
      --                  /* 内部取引 */
						--INSERT INTO #Work 
						--(
						--	事業区分ID
						--	, 集計ID
						--	, 科目ID
						--	, 借方計
						--	, 貸方計
						--	, 科目性質ID
						--	, Insider
						--)
						--SELECT J.事業区分ID
						--	, J.集計ID
						--	, J.科目ID
						--	, SUM(J.貸方計) AS 借方計
						--	, SUM(J.借方計) AS 貸方計
						--	, J.科目性質ID
						--	, 1 AS Insider
						--FROM #Work J
						--LEFT OUTER JOIN M科目 ON J.科目ID = M科目.科目ID
						--WHERE Insider = 0
      --                      AND M科目.内部取引 = 1
      --                      AND M科目.科目性質ID BETWEEN 2 AND 3
      --                  GROUP BY 
      --                      事業区分ID
						--    , J.集計ID
      --                      , J.科目ID
      --                      , J.科目性質ID

                    if @Cnt = 4
                        /* 予算 */

                        BEGIN
                            --if @KS = 'K'
                            --    exec usp_Addup_BudgetNaibutorihiki 1, @Ret out
                            --else
                            --    exec usp_Addup_BudgetNaibutorihiki 0, @Ret out

                            --if @Ret <> 0
                            --    return

                            --INSERT INTO #Work
                            --    exec usp_getBudgetMnyAddup @KS, @Ret out

                            --if @Ret <> 0
                            --    return

                            DECLARE Data CURSOR FOR 
                                SELECT BudGetID
                                    , 事業区分ID
                                FROM B予算変更
                                WHERE BudGetID IN (SELECT BudGetID FROM B予算 WHERE [Year] = @Year)
                                GROUP BY BudGetID
                                    , 事業区分ID
                            OPEN Data
                            
                            declare @curBudgetId1 as int
                            declare @curSubSegId1 as int
                            
                            FETCH Data INTO @curBudgetId1, @curSubSegId1

                            WHILE (@@fetch_status = 0)

                                BEGIN
                                    --
                                    INSERT INTO #Work
                                    (
                                        事業区分ID
                                        , 集計ID
                                        , ItemID
                                        , 借方計
                                        , 貸方計
                                        , 科目性質ID
                                        , Insider
                                    )
                                    SELECT 事業区分ID
                                        , B事業区分予算明細.BudGetID AS 集計ID
                                        , B事業区分予算明細.ItemID
                                        , CASE WHEN 正残区分 = 1 THEN B事業区分予算明細.予算 ELSE 0 END AS 借方計
                                        , CASE WHEN 正残区分 = -1 THEN B事業区分予算明細.予算 ELSE 0 END AS 貸方計
                                        , M科目.科目性質ID
                                        , 0
                                    FROM M科目
                                    RIGHT JOIN B事業区分予算明細 ON M科目.ItemID = B事業区分予算明細.ItemID
                                    WHERE M科目.科目性質ID BETWEEN 2 AND 3
                                        AND BudGetID = @curBudgetId1
                                        AND 事業区分ID = @curSubSegId1
                                    UNION ALL 
									--SELECT 事業区分ID
									--	, B事業区分予算明細.BudGetID AS 集計ID
									--	, B事業区分予算明細.ItemID
									--	, CASE WHEN 正残区分 = 1 THEN B事業区分予算明細.予算 ELSE 0 END AS 借方計
									--	, CASE WHEN 正残区分 = -1 THEN B事業区分予算明細.予算 ELSE 0 END AS 貸方計
									--	, M科目.科目性質ID
									--	, 1
									--FROM M科目
									--RIGHT JOIN B事業区分予算明細 ON M科目.ItemID = B事業区分予算明細.ItemID
									--WHERE M科目.科目性質ID BETWEEN 2 AND 3
									--    AND M科目.内部取引 = 1
         --                               AND BudGetID = @curBudgetId1
         --                               AND 事業区分ID = @curSubSegId1
                                    SELECT 事業区分ID
                                        , B事業区分予算明細.BudGetID AS 集計ID
                                        , B事業区分予算明細.ItemID
                                        , CASE WHEN 正残区分 = -1 THEN B事業区分予算明細.予算 ELSE 0 END AS 借方計
                                        , CASE WHEN 正残区分 = 1 THEN B事業区分予算明細.予算 ELSE 0 END AS 貸方計
                                        , M科目.科目性質ID
                                        , 1
                                    FROM M科目
                                    RIGHT JOIN B事業区分予算明細 ON M科目.ItemID = B事業区分予算明細.ItemID
                                    WHERE M科目.科目性質ID BETWEEN 2 AND 3
                                        AND Insider = 0
                                        AND M科目.内部取引 = 1
                                        AND BudGetID = @curBudgetId1
                                        AND 事業区分ID = @curSubSegId1

                                    --
                                    INSERT INTO #Work_Remark (BudGetID
                                        , 事業区分ID
                                        , ItemID
                                        , 備考1
                                        , 備考2)
                                    SELECT BudGetID
                                        , 事業区分ID
                                        , ItemID
                                        , 備考1
                                        , 備考2
                                    FROM B事業区分予算明細
                                    WHERE BudGetID = @curBudgetId1
                                        AND 事業区分ID = @curSubSegId1

                                    FETCH Data INTO @curBudgetId1, @curSubSegId1
                                END
                            CLOSE Data
                            DEALLOCATE Data

                        END

                    declare @KamokuLevel as int

                    SET @KamokuLevel = 6

                    while 1 < @KamokuLevel

                        BEGIN

                            SET @SQL = 'INSERT INTO'
                            if @KamokuLevel = 6
                                SET @SQL = @SQL + ' #Work_5'
                            if @KamokuLevel = 5
                                SET @SQL = @SQL + ' #Work_4'
                            if @KamokuLevel = 4
                                SET @SQL = @SQL + ' #Work_3'
                            if @KamokuLevel = 3
                                SET @SQL = @SQL + ' #Work_2'
                            if @KamokuLevel = 2
                                SET @SQL = @SQL + ' #Work_1'

                            SET @SQL = @SQL + '(集計ID, 事業区分ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)'
                            SET @SQL = @SQL + 'SELECT Ti.集計ID,'
                            SET @SQL = @SQL + ' Ti.事業区分ID,'
                            SET @SQL = @SQL + ' M科目.CalcUpItemID AS ItemID,'
                            SET @SQL = @SQL + ' Sum(Ti.借方計) AS 借方計,'
                            SET @SQL = @SQL + ' Sum(Ti.貸方計) AS 貸方計,'
                            SET @SQL = @SQL + ' NULL as 科目性質ID,'
                            SET @SQL = @SQL + ' Ti.Insider'
                            SET @SQL = @SQL + ' FROM M科目'
                            SET @SQL = @SQL + ' RIGHT JOIN #Work AS Ti'
                            SET @SQL = @SQL + ' ON M科目.ItemID = Ti.ItemID'
                            SET @SQL = @SQL + ' WHERE 大中小細 = ' + CAST(@KamokuLevel as nvarchar)
                            SET @SQL = @SQL + ' AND 0 < ISNULL(CalcUpItemID, 0)'
                            SET @SQL = @SQL + ' GROUP BY Ti.集計ID, '
                            SET @SQL = @SQL + ' Ti.事業区分ID, '
                            SET @SQL = @SQL + ' CalcUpItemID,'
                            SET @SQL = @SQL + ' Insider'

                            exec (@SQL)

                            SET @Ret = @@ERROR

                            if @Ret <> 0
                                begin
                                    DELETE FROM S処理中 WHERE 処理名 = '集計'
                                    return
                                end

                            SET @KamokuLevel = @KamokuLevel - 1

                        END

                    SET @KamokuLevel = 0

                    declare @FromLevel as nvarchar(1)
                    declare @ToLevel as nvarchar(1)

                    WHILE @KamokuLevel < 4

                        BEGIN

                            if @KamokuLevel = 0
                                BEGIN
                                    SET @FromLevel = '5'
                                    SET @ToLevel = '4'
                                END

                            if @KamokuLevel = 1
                                BEGIN
                                    SET @FromLevel = '4'
                                    SET @ToLevel = '3'
                                END

                            if @KamokuLevel = 2
                                BEGIN
                                    SET @FromLevel = '3'
                                    SET @ToLevel = '2'
                                END

                            if @KamokuLevel = 3
                                BEGIN
                                    SET @FromLevel = '2'
                                    SET @ToLevel = '1'
                                END

                            SET @SQL = 'INSERT INTO #Work_' + CAST(@ToLevel as nvarchar)
                            SET @SQL = @SQL + ' (集計ID, 事業区分ID, ItemID, 借方計, 貸方計, 科目性質ID, Insider)'
                            SET @SQL = @SQL + ' SELECT Ti.集計ID,'
                            SET @SQL = @SQL + ' Ti.事業区分ID,'
                            SET @SQL = @SQL + ' M科目.CalcUpItemID AS ItemID,'
                            SET @SQL = @SQL + ' Sum(Ti.借方計) AS 借方計,'
                            SET @SQL = @SQL + ' Sum(Ti.貸方計) AS 貸方計,'
                            SET @SQL = @SQL + ' NULL as 科目性質ID,'
                            SET @SQL = @SQL + ' Ti.Insider'
                            SET @SQL = @SQL + ' FROM M科目'
                            SET @SQL = @SQL + ' RIGHT JOIN #Work_' + CAST(@FromLevel as nvarchar) + ' AS Ti '
                            SET @SQL = @SQL + ' ON M科目.ItemID = Ti.ItemID'
                            SET @SQL = @SQL + ' GROUP BY Ti.集計ID, '
                            SET @SQL = @SQL + ' Ti.事業区分ID, '
                            SET @SQL = @SQL + ' M科目.CalcUpItemID,'
                            SET @SQL = @SQL + ' Ti.Insider'

                            exec(@SQL)

                            SET @Ret = @@ERROR

                            if @Ret <> 0
                                begin
                                    DELETE FROM S処理中 WHERE 処理名 = '集計'
                                    return
                                end

                            SET @KamokuLevel = @KamokuLevel + 1

                        END

                    --集計されたファイルの大科目を集計し、合計項目に書き込む
                    INSERT INTO #Work_Total
                    (
                        集計ID
                        , 事業区分ID
                        , ItemID
                        , 借方計
                        , 貸方計
                        , Insider
                    )
                    SELECT Ti.集計ID
                        , Ti.事業区分ID
                        , M科目.CalcUpItemID AS ItemID
                        , Sum(Ti.借方計) AS 借方計
                        , Sum(Ti.貸方計) AS 貸方計
                        , Ti.Insider
                    FROM M科目
                    RIGHT JOIN #Work AS Ti ON M科目.ItemID = Ti.ItemID
                    WHERE M科目.大中小細 = 1
                        AND 0 < ISNULL(M科目.CalcUpItemID, 0)
                    GROUP BY Ti.集計ID
                        , Ti.事業区分ID
                        , M科目.CalcUpItemID
                        , Ti.Insider

                    --大科目ファイルに集計された大科目を集計して合計項目へ書き込み
                    INSERT INTO #Work_Total
                    (
                        集計ID
                        , 事業区分ID
                        , ItemID
                        , 借方計
                        , 貸方計
                        , Insider
                    )
                    SELECT Ti.集計ID
                        , Ti.事業区分ID
                        , M科目.CalcUpItemID AS ItemID
                        , Sum(Ti.借方計) AS 借方計
                        , Sum(Ti.貸方計) AS 貸方計
                        , Ti.Insider
                    FROM M科目
                    RIGHT JOIN #Work_1 AS Ti ON M科目.ItemID = Ti.ItemID
                        AND 0 < ISNULL(M科目.CalcUpItemID, 0)
                    GROUP BY Ti.集計ID
                        , Ti.事業区分ID
                        , M科目.CalcUpItemID
                        , Ti.Insider

                    --exec (@SQL)

                    --SET @Ret = @@ERROR

                    --if @Ret <> 0
                    --    return

                    --各階層毎の集計データを一時テーブルへ
                    SET @SQL = 'INSERT INTO #Work (事業区分ID,'
                    SET @SQL = @SQL + ' 集計ID,'
                    SET @SQL = @SQL + ' ItemID,'
                    SET @SQL = @SQL + ' 借方計,'
                    SET @SQL = @SQL + ' 貸方計,'
                    SET @SQL = @SQL + ' Insider)'
                    SET @SQL = @SQL + ' SELECT 事業区分ID,'
                    SET @SQL = @SQL + ' 集計ID,'
                    SET @SQL = @SQL + ' ItemID,'
                    SET @SQL = @SQL + ' 借方計,'
                    SET @SQL = @SQL + ' 貸方計,'
                    SET @SQL = @SQL + ' Insider'
                    SET @SQL = @SQL + ' FROM #Work_'

                    exec (@SQL + '5')
                    exec (@SQL + '4')
                    exec (@SQL + '3')
                    exec (@SQL + '2')
                    exec (@SQL + '1')

                    exec (@SQL + 'Total')

                    SET @Ret = @@ERROR

                    if @Ret <> 0
                        begin
                            DELETE FROM S処理中 WHERE 処理名 = '集計'
                            return
                        end

					------
					--DELETE FROM WorkAddUp

					--INSERT INTO WorkAddUp SELECT * FROM #Work

                    --M計算を用いた集計
                    DECLARE Data CURSOR FOR SELECT ItemID,
                                加算1,
                                加算2,
                                加算3,
                                加算4,
                                加算5,
                                ReverseCalc1,
                                ReverseCalc2,
                                ReverseCalc3,
                                ReverseCalc4,
                                ReverseCalc5
                        FROM M計算
                        WHERE (KSFlg = CAST(@KS1 as nvarchar) OR KSFlg = CAST(@KS2 as nvarchar))
                        Order By 計算順
                    OPEN Data

                    declare @curItemID as int
                    declare @curAdd1 as int
                    declare @curAdd2 as int
                    declare @curAdd3 as int
                    declare @curAdd4 as int
                    declare @curAdd5 as int
                    declare @curReverse1 as bit
                    declare @curReverse2 as bit
                    declare @curReverse3 as bit
                    declare @curReverse4 as bit
                    declare @curReverse5 as bit

                    FETCH Data INTO @curItemID, 
                                    @curAdd1, 
                                    @curAdd2, 
                                    @curAdd3, 
                                    @curAdd4, 
                                    @curAdd5,
                                    @curReverse1,
                                    @curReverse2,
                                    @curReverse3,
                                    @curReverse4,
                                    @curReverse5

                    WHILE (@@fetch_status = 0)

                        BEGIN

                            DELETE FROM #Work WHERE ItemID = @curItemID

                            SET @SQL = ''

                            declare @UnionQuery as nvarchar(max)
                            SET @UnionQuery = ''

                            If not @curAdd1 is null

                                SELECT @UnionQuery = @UnionQuery + dbo.Get2ndAddupUnionQuery(@UnionQuery, 
                                                                        @curItemID, 
                                                                        @curAdd1, 
                                                                        @curReverse1)
                            if not @curAdd2 is null

                                SELECT @UnionQuery = @UnionQuery + dbo.Get2ndAddupUnionQuery(@UnionQuery, 
                                                                        @curItemID, 
                                                                        @curAdd2, 
                                                                        @curReverse2)
                            if not @curAdd3 is null

                                SELECT @UnionQuery = @UnionQuery + dbo.Get2ndAddupUnionQuery(@UnionQuery, 
                                                                        @curItemID, 
                                                                        @curAdd3, 
                                                                        @curReverse3)
                            if not @curAdd4 is null

                                SELECT @UnionQuery = @UnionQuery + dbo.Get2ndAddupUnionQuery(@UnionQuery, 
                                                                        @curItemID, 
                                                                        @curAdd4, 
                                                                        @curReverse4)
                            if not @curAdd5 is null

                                SELECT @UnionQuery = @UnionQuery + dbo.Get2ndAddupUnionQuery(@UnionQuery, 
                                                                        @curItemID, 
                                                                        @curAdd5, 
                                                                        @curReverse5)

                            if @UnionQuery <> ''
                                BEGIN
                                    SET @SQL = 'INSERT INTO #Work ('
                                    SET @SQL = @SQL + '事業区分ID,'
                                    SET @SQL = @SQL + '集計ID,'
                                    SET @SQL = @SQL + 'ItemID,'
                                    SET @SQL = @SQL + '借方計,'
                                    SET @SQL = @SQL + '貸方計,'
                                    SET @SQL = @SQL + '科目性質ID,'
                                    SET @SQL = @SQL + 'Insider)'
                                    SET @SQL = @SQL + @UnionQuery

                                    exec(@SQL)

                                    SET @Ret = @@ERROR

                                    if @Ret <> 0
                                        begin
                                            CLOSE Data
                                            DEALLOCATE Data
                                            DELETE FROM S処理中 WHERE 処理名 = '集計'
                                            return
                                        end
                                END

                            FETCH Data INTO @curItemID, 
                                    @curAdd1, 
                                    @curAdd2, 
                                    @curAdd3, 
                                    @curAdd4, 
                                    @curAdd5,
                                    @curReverse1,
                                    @curReverse2,
                                    @curReverse3,
                                    @curReverse4,
                                    @curReverse5
                        END
                    CLOSE Data
                    DEALLOCATE Data

					--if @Cnt = 4

					--	begin

					--		delete from Work事業区分予算明細

					--		insert into Work事業区分予算明細
					--		(
					--			予算ID
					--			, 事業区分ID
					--			, 科目ID
					--			, 予算
					--			, Insider
					--		)
					--		select 集計ID
					--			, 事業区分ID
					--			, w.科目ID
					--			, Sum((借方計 * 正残区分) - (貸方計 * 正残区分))
					--			, Insider
					--		from #Work w
					--		left outer join M科目 ON w.科目ID = M科目.科目ID
					--		where 0 < Len(w.科目ID)
					--		group by w.事業区分ID
					--			, w.集計ID
					--			, w.科目ID
					--			, Insider
					--	end


                    if @Cnt = 4

                        BEGIN TRY

                            begin tran

                                DECLARE Data CURSOR FOR 
                                    SELECT BudGetID
                                        , 事業区分ID
                                    FROM B予算変更
                                    WHERE BudGetID IN(SELECT BudGetID FROM B予算 WHERE[Year] = @Year)
                                    GROUP BY BudGetID
                                        , 事業区分ID
                                OPEN Data
                                
                                declare @curBudgetId2 as int
                                declare @curSubSegId2 as int
                                
                                FETCH Data INTO @curBudgetId2, @curSubSegId2

                                WHILE (@@fetch_status = 0)
                                
                                    BEGIN
                                    
                                        --
                                        DELETE FROM B事業区分予算明細 WHERE BudGetID = @curBudgetId2 AND 事業区分ID = @curSubSegId2
                                    
                                        --
                                        INSERT INTO B事業区分予算明細
                                        (
                                            BudGetID
                                            , 事業区分ID
                                            , ItemID
                                            , 予算
                                            , Insider
                                        )
                                        SELECT 集計ID
                                            , 事業区分ID
                                            , w.ItemID
                                            , Sum((借方計 * 正残区分) - (貸方計 * 正残区分))
                                            , Insider
                                        FROM #Work w
                                        LEFT JOIN M科目 ON w.ItemID = M科目.ItemID
                                        WHERE 0 < ISNULL(w.ItemID, 0)
                                            AND 集計ID = @curBudgetId2
                                            AND 事業区分ID = @curSubSegId2
                                        GROUP BY w.事業区分ID
                                            , w.集計ID
                                            , w.ItemID
                                            , Insider
                                    
                                        --
--                                        delete from WorkAddUp
--                                        
--                                        insert into WorkAddUp
--                                        (
--                                            [事業区分ID]
--                                            ,[集計ID]
--                                            ,[ItemID]
----                                            ,[科目ID]
--                                            ,[借方計]
--                                            ,[貸方計]
----                                            ,[備考]
--                                            ,[科目性質ID]
--                                            ,[Insider]
--                                        )
--                                        SELECT 集計ID
--                                            , 事業区分ID
--                                            , w.ItemID
--                                            , 借方計
--                                            , 貸方計
--                                            , 科目性質ID
--                                            , Insider
--                                        FROM #Work w
                                    
                                        --
                                        UPDATE B事業区分予算明細 SET
                                            備考1 = w.備考1
                                            , 備考2 = w.備考2
                                        FROM #Work_Remark w
                                        INNER JOIN B事業区分予算明細 ON B事業区分予算明細.事業区分ID = w.事業区分ID
                                            AND B事業区分予算明細.BudGetID = w.BudGetID
                                            AND B事業区分予算明細.ItemID = w.ItemID
                                        WHERE 0 < ISNULL(w.ItemID, 0)
                                                     AND w.BudGetID = @curBudgetId2
                                                     AND w.事業区分ID = @curSubSegId2
                                    
                                    
                                        FETCH Data INTO @curBudgetId2, @curSubSegId2
                                    END
                                CLOSE Data
                                DEALLOCATE Data

                            commit tran

                        END TRY

                        BEGIN CATCH
                            ROLLBACK TRAN

                            IF CURSOR_STATUS('local', 'Data') >= -1 OR CURSOR_STATUS('global', 'Data') >= -1
                                DEALLOCATE Data

                            DECLARE @ErrMessage nvarchar(4000)
                                , @ErrNumber int
                                , @ErrSeverity int
                                , @ErrState int
                                , @ErrLine int
                                , @ErrProcedure nvarchar(200);

                            SELECT @ErrNumber = ERROR_NUMBER()
                                , @ErrSeverity = ERROR_SEVERITY()
                                , @ErrState = ERROR_STATE()
                                , @ErrLine = ERROR_LINE()
                                , @ErrProcedure = ISNULL(ERROR_PROCEDURE(), '-');

                            SELECT @ErrMessage = N'Error %d, Level %d, State %d, Procedure %s, Line %d,' + 'Message: ' + ERROR_MESSAGE();

                            RAISERROR
                            (
                                @ErrMessage
                                , @ErrSeverity
                                , 1
                                , @ErrNumber
                                , @ErrSeverity
                                , @ErrState
                                , @ErrProcedure
                                , @ErrLine
                            );

                            SET @Ret = @ErrNumber
                            DELETE FROM S処理中 WHERE 処理名 = '集計'
                            return
                        END CATCH

                    else

                        begin

                            begin tran
                            
                                if @Cnt < 3
                            	--	--内部取引の場合、事業区分ID = 99を削除
                            	--	BEGIN
                            	--		SET @SQL = 'DELETE FROM S科目集計' + @KS
                            	--		SET @SQL = @SQL + ' ' + REPLACE(@CalcIDParam, 'J.', '')
                            	--		SET @SQL = @SQL + ' AND Insider = 1'
                            
                            
                            	--		exec(@SQL)
                            
                            	--		SET @Ret = @@ERROR
                            
                            	--		if @Ret <> 0
                            	--			Begin
                            	--				ROLLBACK TRAN
                            	--				RETURN
                            	--			End
                            	--	END
                            	--else
                            
                                    BEGIN
                            
                            			--SET @SQL = 'DELETE FROM S科目集計' + @KS1
                            			--SET @SQL = @SQL + ' ' + REPLACE(@CalcIDParam, 'J.', '')
                            
                            			----
                            			--SET @SQL = @SQL + 'INSERT INTO S科目集計' + @KS1
                            			--SET @SQL = @SQL + ' (事業区分ID,'
                            			--SET @SQL = @SQL + ' 集計ID,'
                            			--SET @SQL = @SQL + ' ItemID,'
                            			--SET @SQL = @SQL + ' 借方計,'
                            			--SET @SQL = @SQL + ' 貸方計,'
                            			--SET @SQL = @SQL + ' Insider'
                            			--SET @SQL = @SQL + ')'
                            			--SET @SQL = @SQL + ' SELECT 事業区分ID,'
                            			--SET @SQL = @SQL + ' 集計ID,'
                            			--SET @SQL = @SQL + ' ItemID,'
                            			--SET @SQL = @SQL + ' Sum(借方計) AS 借方計,'
                            			--SET @SQL = @SQL + ' Sum(貸方計) AS 貸方計,'
                            			--SET @SQL = @SQL + ' Insider'
                            			--SET @SQL = @SQL + ' FROM #Work'
                            			--SET @SQL = @SQL + ' WHERE 0 < ISNULL(ItemID, 0)'
                            			--SET @SQL = @SQL + ' GROUP BY 事業区分ID, 集計ID, ItemID, Insider'
                            
                            			--SET @SQL = @SQL + ';'
                            			--
                            
                                        SET @SQL = 'DELETE FROM S科目集計' + @KS1
                                        SET @SQL = @SQL + ' FROM S科目集計' + @KS1 + ' s'
                                        SET @SQL = @SQL + ' LEFT OUTER JOIN M科目 m ON s.ItemID = m.ItemID'
                                        SET @SQL = @SQL + ' ' + REPLACE(@CalcIDParam, 'J.', '')
                                        SET @SQL = @SQL + ' AND ISNULL(科目性質ID, 0) <> 4'
                                    --SET @SQL = @SQL + ' AND m.Year = ' + CAST(@Year as nvarchar)
                                    
                                        SET @SQL = @SQL + ';'
                                    
                                        SET @SQL = @SQL + 'INSERT INTO S科目集計' + @KS1
                                        SET @SQL = @SQL + ' (事業区分ID,'
                                        SET @SQL = @SQL + ' 集計ID,'
                                        SET @SQL = @SQL + ' ItemID,'
                                        SET @SQL = @SQL + ' 借方計,'
                                        SET @SQL = @SQL + ' 貸方計,'
                                        SET @SQL = @SQL + ' Insider'
                                        SET @SQL = @SQL + ')'
                                        SET @SQL = @SQL + ' SELECT 事業区分ID,'
                                        SET @SQL = @SQL + ' 集計ID,'
                                        SET @SQL = @SQL + ' ItemID,'
                                        SET @SQL = @SQL + ' Sum(借方計) AS 借方計,'
                                        SET @SQL = @SQL + ' Sum(貸方計) AS 貸方計,'
                                        SET @SQL = @SQL + ' Insider'
                                        SET @SQL = @SQL + ' FROM #Work'
                                        SET @SQL = @SQL + ' WHERE 0 < ISNULL(ItemID, 0)'
                                        SET @SQL = @SQL + ' AND ItemID IN (select ItemID from M科目 where [Year] = ' + CAST(@Year as nvarchar) + ' and 科目性質ID < 4)'
                                        SET @SQL = @SQL + ' GROUP BY 事業区分ID, 集計ID, ItemID, Insider'
                            
                            			--INSERT INTO SqlErrLog (SqlString, ProcName)
                            			--VALUES (@SQL, 'usp_Addup')
                            
                                        exec(@SQL)
                                    
                                        SET @Ret = @@ERROR
                                    
                                        if @Ret <> 0
                                            Begin
                                                ROLLBACK TRAN
                                                
                                                INSERT INTO SqlErrLog (SqlString, ProcName)
                                                VALUES (@SQL, 'usp_Addup')
                                                DELETE FROM S処理中 WHERE 処理名 = '集計'
                                                
                                                RETURN
                                            End
                                    END
                            
                            commit tran

                            if @Cnt = 2
                                --補助科目集計
                                BEGIN
                                	--exec dbo.usp_CalcObjHojyoMnyAddup @CalcIDParam,
                                	--									@KS1,
                                	--									@CalcSumID,
                                	--									@Ret out
                                
                                	--if @Ret <> 0
                                	--	return
                                
                                    if (@KSCnt = 0)
                                       
                                        begin

                                            DELETE S補助集計K FROM S補助集計K h
                                            INNER JOIN J仕訳変更 s ON h.事業区分ID = s.事業区分ID
                                                AND h.集計ID = s.集計ID
                                            WHERE h.集計ID IN (select ID from M集計期間 where [Year] = @Year)

                                            --
                                            INSERT INTO S補助集計K
                                            (
                                                事業区分ID
                                                , 集計ID
                                                , ItemID
                                                , HojyoID
                                                , 借方計
                                                , 貸方計
                                            )
                                            SELECT 事業区分ID
                                                , 集計ID
                                                , ItemID
                                                , HojyoID
                                                , Sum(借方計) AS 借方計
                                                , Sum(貸方計) AS 貸方計
                                            FROM 
                                            (
                                                SELECT J.事業区分ID
                                                    , J.集計ID
                                                    , JB.DrItemID as ItemID
                                                    , JB.DrHojyoID as HojyoID
                                                    , Sum(JB.借金額) as 借方計
                                                    , 0 as 貸方計
                                                FROM J仕訳Head AS J
                                                INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID
                                                    AND J.集計ID = s.集計ID
                                                INNER JOIN J仕訳BodyK AS JB
                                                    ON J.id = JB.id
                                                WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)
                                                    AND 0 < ISNULL(JB.DrHojyoID, 0)
                                                    AND JB.借金額 <> 0
                                                    AND J.UsedSW = 1
                                                    AND ISNULL(仮登録, 0) = 0
                                                GROUP BY J.事業区分ID
                                                    , J.集計ID
                                                    , JB.DrItemID
                                                    , JB.DrHojyoID
                                                UNION ALL
                                                SELECT J.事業区分ID
                                                    , J.集計ID
                                                    , JB.CrItemID as ItemID
                                                    , JB.CrHojyoID as HojyoID
                                                    , 0 as 借方計
                                                    , Sum(JB.貸金額) as 貸方計
                                                FROM J仕訳Head AS J
                                                INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID
                                                    AND J.集計ID = s.集計ID
                                                INNER JOIN J仕訳BodyK AS JB
                                                    ON J.id = JB.id
                                                WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)
                                                    AND 0 < ISNULL(JB.CrHojyoID, 0)
                                                    AND JB.貸金額 <> 0
                                                    AND J.UsedSW = 1
                                                    AND ISNULL(仮登録, 0) = 0
                                                GROUP BY J.事業区分ID
                                                    , J.集計ID
                                                    , JB.CrItemID
                                                    , JB.CrHojyoID
                                            ) AS tmp
                                            GROUP BY 事業区分ID
                                                , 集計ID
                                                , ItemID
                                                , HojyoID
                                       
                                        end
                                
                                    else
                                
                                        begin
                                        
                                            DELETE S補助集計S FROM S補助集計S h
                                            INNER JOIN J仕訳変更 s ON h.事業区分ID = s.事業区分ID
                                                AND h.集計ID = s.集計ID
                                            WHERE h.集計ID IN (select ID from M集計期間 where [Year] = @Year)
                                            
                                            --
                                            INSERT INTO S補助集計S
                                            (
                                                事業区分ID
                                                , 集計ID
                                                , ItemID
                                                , HojyoID
                                                , 借方計
                                                , 貸方計
                                            )
                                            SELECT 事業区分ID
                                                , 集計ID
                                                , ItemID
                                                , HojyoID
                                                , Sum(借方計) AS 借方計
                                                , Sum(貸方計) AS 貸方計
                                            FROM 
                                            (
                                                SELECT J.事業区分ID
                                                    , J.集計ID
                                                    , JB.DrItemID as ItemID
                                                    , JB.DrHojyoID as HojyoID
                                                    , Sum(JB.借金額) as 借方計
                                                    , 0 as 貸方計
                                                FROM J仕訳Head AS J
                                                INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID
                                                    AND J.集計ID = s.集計ID
                                                INNER JOIN J仕訳BodyS AS JB
                                                    ON J.id = JB.id
                                                WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)
                                                    AND 0 < ISNULL(JB.DrHojyoID, 0)
                                                    AND JB.借金額 <> 0
                                                    AND J.UsedSW = 1
                                                    AND ISNULL(仮登録, 0) = 0
                                                GROUP BY J.事業区分ID
                                                    , J.集計ID
                                                    , JB.DrItemID
                                                    , JB.DrHojyoID
                                                UNION ALL
                                                SELECT J.事業区分ID
                                                    , J.集計ID
                                                    , JB.CrItemID as ItemID
                                                    , JB.CrHojyoID as HojyoID
                                                    , 0 as 借方計
                                                    , Sum(JB.貸金額) as 貸方計
                                                FROM J仕訳Head AS J
                                                INNER JOIN J仕訳変更 s ON J.事業区分ID = s.事業区分ID
                                                    AND J.集計ID = s.集計ID
                                                INNER JOIN J仕訳BodyS AS JB
                                                    ON J.id = JB.id
                                                WHERE J.集計ID IN (select ID from M集計期間 where [Year] = @Year)
                                                    AND 0 < ISNULL(JB.CrHojyoID, 0)
                                                    AND JB.貸金額 <> 0
                                                    AND J.UsedSW = 1
                                                    AND ISNULL(仮登録, 0) = 0
                                                GROUP BY J.事業区分ID
                                                    , J.集計ID
                                                    , JB.CrItemID
                                                    , JB.CrHojyoID
                                            ) AS tmp
                                            GROUP BY 事業区分ID
                                                , 集計ID
                                                , ItemID
                                                , HojyoID
                                        
                                        end

                                END
                            
                            if @Cnt = 1
                                --補助科目開始残高を集計
                                BEGIN
                                
                                    --
                                    if (@KSCnt = 0)
                                        begin
                                            DELETE s FROM S補助集計K s
                                            inner join
                                            (
                                                select 集計ID, 事業区分ID
                                                from J仕訳変更
                                                where 集計ID = @CalcIDS
                                            ) j on s.集計ID = j.集計ID
                                                and s.事業区分ID = j.事業区分ID
                                            
                                            --
                                            insert into S補助集計K (集計ID, 事業区分ID, ItemID, HojyoID, 借方計, 貸方計, Insider)
                                            select @CalcIDS
                                                , 事業区分ID
                                                , M補助.ItemID
                                                , KStartBalanceHojyoK.HojyoID
                                                , DrAmount
                                                , CrAmount
                                                , 0
                                            from KStartBalanceHojyoK
                                            inner join M補助 on KStartBalanceHojyoK.HojyoID = M補助.HojyoID
                                            where M補助.ItemID in (select ItemID from M科目 where [Year] = @Year)
                                                and KStartBalanceHojyoK.事業区分ID in (select 事業区分ID from J仕訳変更 where 集計ID = @CalcIDS)
                                        end
                                    else
                                        begin
                                            DELETE s FROM S補助集計S s
                                            inner join
                                            (
                                                select 集計ID, 事業区分ID
                                                from J仕訳変更
                                                where 集計ID = @CalcIDS
                                            ) j on s.集計ID = j.集計ID
                                                and s.事業区分ID = j.事業区分ID

                                            --
                                            insert into S補助集計S (集計ID, 事業区分ID, ItemID, HojyoID, 借方計, 貸方計, Insider)
                                            select @CalcIDS
                                                , 事業区分ID
                                                , M補助.ItemID
                                                , KStartBalanceHojyoS.HojyoID
                                                , DrAmount
                                                , CrAmount
                                                , 0
                                            from KStartBalanceHojyoS
                                            inner join M補助 on KStartBalanceHojyoS.HojyoID = M補助.HojyoID
                                            where M補助.ItemID in (select ItemID from M科目 where [Year] = @Year)
                                                and KStartBalanceHojyoS.事業区分ID in (select 事業区分ID from J仕訳変更 where 集計ID = @CalcIDS)
                                        
                                        
                                        end
                                
                                end

                        end

                    --if @Cnt = 4
                    --    --予算
                    --    BEGIN
                    --        BEGIN TRAN
                    --            declare @TableName as nvarchar(30)

                    --            If @KS = 'K'
                    --                SET @TableName = 'B事業区分PL予算明細'
                    --            Else
                    --                SET @TableName = 'B事業区分予算明細'

                    --            SET @SQL = 'UPDATE ' + @TableName + ' SET '
                    --            SET @SQL = @SQL + '事業区分ID = 事業区分ID * -1'

                    --            SET @SQL = @SQL + ';'

                    --            SET @SQL = @SQL + 'INSERT INTO ' + @TableName + '('
                    --            SET @SQL = @SQL + ' 事業区分ID, 予算ID, 科目ID, 予算)'
                    --            SET @SQL = @SQL + ' SELECT 事業区分ID,'
                    --            SET @SQL = @SQL + ' 集計ID,'
                    --            SET @SQL = @SQL + ' #Work.科目ID,'
                    --            SET @SQL = @SQL + ' Sum((借方計 * 正残区分) - (貸方計 * 正残区分))'
                    --            SET @SQL = @SQL + ' FROM #Work'
                    --            SET @SQL = @SQL + ' LEFT JOIN M科目'
                    --            SET @SQL = @SQL + ' ON #Work.科目ID = M科目.科目ID'
                    --            SET @SQL = @SQL + ' WHERE 0 < Len(#Work.科目ID)'
                    --            SET @SQL = @SQL + ' GROUP BY #Work.事業区分ID, #Work.集計ID, #Work.科目ID'

                    --            SET @SQL = @SQL + ';'

                    --            SET @SQL = @SQL + 'UPDATE ' + @TableName + ' SET '
                    --            SET @SQL = @SQL + @TableName + '.備考 = #Work.備考'
                    --            SET @SQL = @SQL + ' FROM #Work'
                    --            SET @SQL = @SQL + ' INNER JOIN ' + @TableName
                    --            SET @SQL = @SQL + ' ON ' + @TableName + '.事業区分ID = #Work.事業区分ID'
                    --            SET @SQL = @SQL + ' AND ' + @TableName + '.予算ID = #Work.集計ID'
                    --            SET @SQL = @SQL + ' AND ' + @TableName + '.科目ID = #Work.科目ID'

                    --            SET @SQL = @SQL + ';'

                    --            SET @SQL = @SQL + 'DELETE FROM ' + @TableName
                    --            SET @SQL = @SQL + ' WHERE 事業区分ID < 0'

                    --            exec(@SQL)

                    --            SET @Ret = @@ERROR

                    --            if @Ret <> 0
                    --                BEGIN
                    --                    ROLLBACK TRAN
                    --                    return
                    --                END

                    --        COMMIT TRAN
                    --    END
                    --ELSE
                    --    BEGIN

                    --        Begin TRAN

                    --            if @Cnt = 3
                    --                --内部取引の場合、事業区分ID = 99を削除
                    --                BEGIN

                    --                    SET @SQL = 'DELETE FROM S科目集計' + @KS
                    --                    SET @SQL = @SQL + ' WHERE Insider = 1'
                    --                    --SET @SQL = @SQL + ' AND ' + @CalcSumID

                    --                    exec(@SQL)

                    --                    SET @Ret = @@ERROR

                    --                    if @Ret <> 0
                    --                        Begin
                    --                            ROLLBACK TRAN
                    --                            RETURN
                    --                        End
                    --                END
                    --            else
                    --                BEGIN
                    --                    SET @SQL = 'DELETE FROM S科目集計' + @KS
                    --                    SET @SQL = @SQL + ' ' + REPLACE(@CalcIDParam, 'J.', '')
                    --                    SET @SQL = @SQL + ' AND ' + @CalcSumID

                    --                    exec(@SQL)

                    --                    SET @Ret = @@ERROR

                    --                    if @Ret <> 0
                    --                        Begin
                    --                            ROLLBACK TRAN
                    --                            RETURN
                    --                        End
                    --                END

                    --            SET @SQL = 'INSERT INTO S科目集計' + @KS
                    --            SET @SQL = @SQL + ' (事業区分ID,'
                    --            SET @SQL = @SQL + ' 集計ID,'
                    --            SET @SQL = @SQL + ' 科目ID,'
                    --            SET @SQL = @SQL + ' 借方計,'
                    --            SET @SQL = @SQL + ' 貸方計)'
                    --            SET @SQL = @SQL + ' SELECT 事業区分ID,'
                    --            SET @SQL = @SQL + ' 集計ID,'
                    --            SET @SQL = @SQL + ' 科目ID,'
                    --            SET @SQL = @SQL + ' Sum(借方計) AS 借方計,'
                    --            SET @SQL = @SQL + ' Sum(貸方計) AS 貸方計'
                    --            SET @SQL = @SQL + ' FROM #Work'
                    --            SET @SQL = @SQL + ' WHERE 0 < Len(科目ID)'
                    --            SET @SQL = @SQL + ' GROUP BY 事業区分ID, 集計ID, 科目ID'

                    --            exec(@SQL)

                    --            SET @Ret = @@ERROR

                    --            if @Ret <> 0
                    --                Begin
                    --                    ROLLBACK TRAN
                    --                    RETURN
                    --                End

                    --        Commit TRAN

                    --        if @Cnt = 2
                    --            --補助科目集計
                    --            BEGIN
                    --                exec dbo.usp_CalcObjHojyoMnyAddup @CalcIDParam,
                    --                                                    @KS,
                    --                                                    @CalcSumID,
                    --                                                    @Ret out

                    --                if @Ret <> 0
                    --                    return
                    --            END

                            --if @Cnt = 5
                            --    /* 登記日制御分の補助科目集計 */
                            --    BEGIN
                            --        exec dbo.usp_CalcRegisterDateHojyoAddup @CalcIDParam, 
                            --                                                @KS,
                            --                                                @CalcSumID,
                            --                                                @Ret out
                            --        if @Ret <> 0
                            --            return
                            --    END

                            --if @Cnt = 6
                            --    /* 登記日前期首残高分の補助科目集計 */
                            --    BEGIN
                            --        exec dbo.usp_CalcRegisterDateHojyoStartAddup @CalcIDParam, 
                            --                                                    @KS,
                            --                                                    @CalcSumID,
                            --                                                    @Ret out

                            --        if @Ret <> 0
                            --            return
                            --    END
                        --END

                    SET @KSCnt = @KSCnt + 1

                    --予算の場合処理を終わらせるためにさらに1加算する
                    if 2 < @Cnt
                        SET @KSCnt = @KSCnt + 1

                END

            SET @Cnt = @Cnt + 1

        END

    DELETE FROM J仕訳変更 WHERE 集計ID IN (select ID from M集計期間 where [Year] = @Year)
    DELETE FROM B予算変更 WHERE BudGetID IN (select BudGetID from B予算 where [Year] = @Year)

    ----予算の再集計
    --exec dbo.usp_Addup_Budget @Ret out

    --集計中解除
    DELETE FROM S処理中 WHERE 処理名 = '集計'
",
            con, txn);

        }



    }
}
