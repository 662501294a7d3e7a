/*
 * Installs a stored procedure by sending its full T-SQL text through the caller's connection and
 * transaction. For each chosen account and sub-account, the procedure reports budget against
 * recorded amounts over a range of periods. The single method joins a header from
 * generateDDLPrefix to a fixed procedure body and hands the string to
 * ManipulationOfDB.executeUpdateQuery, so no ledger data is read here; that work happens each time
 * the procedure is later called. Inside the procedure, nested cursors walk accounts and their
 * sub-accounts, fill a temporary #Work table, update balances, totals and counter-accounts in
 * place, and return it with one final select.
 */
using Microsoft.VisualBasic;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// 環境移行処理全般
    /// </summary>
    static partial class UpdateEnvironment
    {
        /// <summary>
        /// Works only through the open connection and transaction that the caller supplies. It
        /// passes both on unchanged and never commits, rolls back or closes them itself. The text
        /// after the generateDDLPrefix header begins with the word Procedure, so the header has to
        /// end in the statement's verb for the batch to parse. SQL Server checks the intValueList
        /// table type of the three list parameters when the procedure is defined, so that type must
        /// already exist in the database.
        /// </summary>
        private static void alter_11_0_89_usp_MotoChoHojyoBudget(SqlConnection con, SqlTransaction txn)
        {
            // Month rows (type 3) are added only for periods from @calcIds to @calcIde whose
            // TermType is 0 or 5. A period with no rows gets a zero row only when
            // @excludeNoDataMonth is 0 and its TermType is 0. Cumulative rows (type 4) keep a
            // running sum over the opening row and the month rows in insertion order. Example: an
            // opening performance of 200 and month totals of 150 and 100 give cumulative rows of
            // 350 and 450. @printKamoku 1 drops accounts with no journal line. @printKamoku 2
            // drops such an account only if its opening balance is also zero and none of its
            // revision rows has a nonzero balance.
            string sql = string.Empty;

           
            // recordType in #Work marks the kind of row: 0 opening, 1 budget revision, 2 journal
            // line, 3 period total, 4 cumulative total. Budget and performance come back as drAmo
            // and crAmo, and balance runs as budget minus performance in date order. Example: a
            // first budget of 1000 with 200 already recorded before the range gives an opening
            // balance of 800. A revision whose budget sums to 1200 is stored as its 200 difference
            // from the prior total, raising the balance to 1000. A 150 line then leaves 850. An
            // unchanged revision stores a NULL budget.
            sql= @"" + generateDDLPrefix("usp_MotoChoHojyoBudget") + @" Procedure [dbo].[usp_MotoChoHojyoBudget]
(
    @IsK as bit
    , @calcIds int
    , @calcIde int
    , @itemIdList as intValueList READONLY      --対象の科目階層
    , @SubSegIDList as intValueList READONLY
    , @kamokuLevelList as intValueList READONLY --対象の科目階層
    , @excludeNoDataMonth as bit                --取引ない月の印字有無
    , @printKamoku int                          --印刷科目
    , @IsDebug as bit
) AS
    --
    declare @startDate date
    declare @endDate date
    declare @Year smallint

    select @startDate = StartDate, @endDate = EndDate, @Year = [Year]
    from M集計期間 
    where ID = @calcIds
    
    select @endDate = EndDate
    from M集計期間 
    where ID = @calcIde

--
declare @firstBudgetId int
declare @firstBudgetDate date
    select @firstBudgetId = BudGetID, @firstBudgetDate = 日付 
    from B予算 
    where [Year] = @Year 
    and [BudGetType] = 0

--集計
exec dbo.usp_Addup '', @Year
--
declare @singleSlip tinyint
declare @aite int --1 諸口 2 相手方1行目 3 相手方最大金額行
    select @singleSlip = 単一仕訳, @aite = 相手科目
    from M法人設定

--
declare @kingaku money
declare @budgetName nvarchar(26)

    --
    CREATE TABLE #Slip
    (
        [id] [int],
        事業区分ID [int],
        伝票番号 [int],
        伝票日付 [date],
        集計ID [int],
        Seq [int],
        DrItemID [int],
        DrHojyoID [int],
        借消費税ID [int],
        DrInvoiceSegType [int],
        借金額 [money],
        CrItemID [int],
        CrHojyoID [int],
        貸消費税ID [int],
        CrInvoiceSegType [int],
        貸金額 [money],
        摘要1 [nvarchar](40),
        摘要2 [nvarchar](40),
        借取引先ID [int],
        貸取引先ID [int],
        借取引先名 [nvarchar](50),
        貸取引先名 [nvarchar](50),
    )

    if (@IsK = 1)

        INSERT INTO #Slip 
        (
            [id],
            事業区分ID,
            伝票番号,
            伝票日付,
            集計ID,
            Seq,
            DrItemID,
            DrHojyoID,
            借消費税ID,
            DrInvoiceSegType,
            借金額,
            CrItemID,
            CrHojyoID,
            貸消費税ID,
            CrInvoiceSegType,
            貸金額,
            摘要1,
            摘要2,
            借取引先ID,
            貸取引先ID,
            借取引先名,
            貸取引先名
        )
        SELECT h.[id],
            事業区分ID,
            伝票番号,
            伝票日付,
            集計ID,
            b.Seq,
            DrItemID,
            DrHojyoID,
            借消費税ID,
            DrInvoiceSegType,
            借金額,
            CrItemID,
            CrHojyoID,
            貸消費税ID,
            CrInvoiceSegType,
            貸金額,
            b.摘要1,
            b.摘要2,
            借取引先ID,
            貸取引先ID,
            借取引先名,
            貸取引先名
        FROM J仕訳Head h
        INNER JOIN J仕訳BodyK AS b ON h.id =  b.id
        --WHERE 集計ID Between @calcIds And @calcIde
        	--AND 事業区分ID in (select val from @SubSegIDList)
        WHERE 事業区分ID in (select val from @SubSegIDList)
            AND 集計ID IN (select ID from M集計期間 where [Year] = @Year)
            AND h.UsedSW = 1
            AND ISNULL(仮登録, 0) = 0
    else
        INSERT INTO #Slip (
            [id],
            事業区分ID,
            伝票番号,
            伝票日付,
            集計ID,
            Seq,
            DrItemID,
            DrHojyoID,
            借消費税ID,
            DrInvoiceSegType,
            借金額,
            CrItemID,
            CrHojyoID,
            貸消費税ID,
            CrInvoiceSegType,
            貸金額,
            摘要1,
            摘要2,
            借取引先ID,
            貸取引先ID,
            借取引先名,
            貸取引先名
        )
        SELECT h.[id],
            事業区分ID,
            伝票番号,
            伝票日付,
            集計ID,
            b.Seq,
            b.DrItemID,
            b.DrHojyoID,
            借消費税ID,
            DrInvoiceSegType,
            b.借金額,
            b.CrItemID,
            b.CrHojyoID,
            貸消費税ID,
            CrInvoiceSegType,
            b.貸金額,
            b.摘要1,
            b.摘要2,
            借取引先ID,
            貸取引先ID,
            借取引先名,
            貸取引先名
        FROM J仕訳Head h
        INNER JOIN J仕訳BodyS AS b ON h.id = b.id
        INNER JOIN J仕訳BodyK ON b.id = J仕訳BodyK.id AND b.Seq = J仕訳BodyK.Seq
        --WHERE 集計ID Between @calcIds And @calcIde
        	--AND 事業区分ID in (select val from @SubSegIDList)
        WHERE 事業区分ID in (select val from @SubSegIDList)
            AND 集計ID IN (select ID from M集計期間 where [Year] = @Year)
            AND h.UsedSW = 1
            AND ISNULL(仮登録, 0) = 0
    --
    CREATE TABLE #Work
    (
        subSegId [int],
        itemID [int] NULL,
        kamokuId [nvarchar](13),
        inpId [int],
        kamokuName [nvarchar](50),
        kamokuShortName [nvarchar](20),
        kamokuDispName [nvarchar](30),
        hojyoId [int],
        hojyoCd [int],
        recordType [int],
        drcrType [bit],
        slipDate [date],
        slipDateDspStyle [nvarchar](5),
        remark1 [nvarchar](40),
        remark2 [nvarchar](40),
        remark3 [nvarchar](40),
        taxId [int],
        taxName [nvarchar](50),
        taxShortName [nvarchar](20),
        invoiceSegType [int],
        invoiceSegName [nvarchar](50),
        invoiceSegNameShort [nvarchar](50),
        symbol [nvarchar](50),
        drAmo [money],
        crAmo [money],
        budget [money],
        performance [money],
        balance [money],
        id [int],
        calcId [int],
        termName [nvarchar](10),
        slipNo [int],
        --UkagaiNo [nvarchar] (12),
        aiteItemId [int],
        aiteKamokuId [nvarchar](13),
        aiteKamokuName [nvarchar](50),
        aiteKamokuShortName [nvarchar](20),
        aiteKamokuDispName [nvarchar](30),
        aiteHojyoId [int] null,
        aiteHojyoCd [int] null,
        aiteHojyoName [nvarchar](20),
        baseItemId [int],
        baseKamokuId [nvarchar](13),
        payeeId [int],
        payeeCd [int],
        payeeName [nvarchar](50),
        payeeNameShort [nvarchar](30),
        [idcol] [int] NOT NULL IDENTITY
    )

declare @itemId int
declare @hojyoId int

--
DECLARE Data CURSOR FOR SELECT ItemID
						FROM M科目
						WHERE ItemID IN (select val from @itemIdList)
							AND DspOff = 0
							AND 大中小細 IN (select val from @kamokuLevelList)
						--ORDER BY Sort
OPEN Data

FETCH Data INTO @itemId
WHILE (@@fetch_status = 0)

begin

    --
    DECLARE Data2 CURSOR FOR SELECT HojyoID
                            FROM M補助
                            WHERE ItemID = @itemId
                            ORDER BY HojyoCD
    OPEN Data2

    FETCH Data2 INTO @hojyoId
    WHILE (@@fetch_status = 0)

        begin

            --
            if month(@startDate) = month(@firstBudgetDate)

					--SELECT @kingaku = 予算
					--	, @budgetName = 名称
					--FROM
					--(
					--	select BudGetID, sum(予算) as 予算
					--	from B補助予算
					--	where ItemID = @itemId
					--		and HojyoID = @hojyoId
					--		and BudGetID = @firstBudgetId
					--		and 事業区分ID in (select val from @SubSegIDList)
					--		and Insider = 0 
					--	group by BudGetID
					--) AS tbl
					--INNER JOIN B予算 ON B予算.BudGetID = tbl.BudGetID

                SELECT @kingaku = 予算
                    , @budgetName = 名称
                FROM B予算
                LEFT JOIN
                (
                    select @firstBudgetId as BudGetID, sum(予算) as 予算
                    from B補助予算
                    where ItemID = @itemId
                        and HojyoID = @hojyoId
                        and BudGetID = @firstBudgetId
                        and 事業区分ID in (select val from @SubSegIDList)
                        and Insider = 0 
                    group by BudGetID
                ) AS tbl ON B予算.BudGetID = tbl.BudGetID
                WHERE B予算.日付 IS NOT NULL
                    AND B予算.[Year] = @Year
                    AND B予算.BudGetID = @firstBudgetId

            else
                begin
                    --1行目のみ取得したいので、降順にする
                    declare @id as int

                    SELECT TOP 1 @id = BudGetID FROM B予算
                    WHERE [Year] = @Year
                        AND CAST(YEAR(日付) AS NVARCHAR) + RIGHT('0' + CAST(MONTH(日付) AS NVARCHAR),2) < CAST(Year(@startDate) AS NVARCHAR) + RIGHT('0' + CAST(Month(@startDate) AS NVARCHAR), 2)
                    ORDER BY BudGetID DESC

                    if @id is not null

							--SELECT @kingaku = t.予算
							--	, @budgetName = B予算.名称
							--FROM
							--(
							--	SELECT BudGetID, SUM(予算) AS 予算
							--	FROM B補助予算
							--	WHERE ItemID = @itemId
							--		and HojyoID = @hojyoId
							--		AND 事業区分ID IN (select val from @SubSegIDList)
							--		AND BudGetID = @id
							--		AND Insider = 0
							--	GROUP BY BudGetID
							--) AS t
							--INNER JOIN B予算 ON B予算.BudGetID = t.BudGetID

                        SELECT @kingaku = t.予算
                            , @budgetName = B予算.名称
                        FROM B予算
                        LEFT JOIN
                        (
                            SELECT @id AS BudGetID, SUM(予算) AS 予算
                            FROM B補助予算
                            WHERE ItemID = @itemId
                                AND HojyoID = @hojyoId
                                AND 事業区分ID IN (select val from @SubSegIDList)
                                AND BudGetID = @id
                                AND Insider = 0
                            GROUP BY BudGetID
                        ) AS t ON B予算.BudGetID = t.BudGetID
                        WHERE B予算.日付 IS NOT NULL
                            AND B予算.[Year] = @Year
                            AND B予算.BudGetID = @id
                end

            --
            declare @drAmo money
            declare @crAmo money

            SELECT @drAmo = SUM(借金額 * 正残区分)
            FROM #Slip
            INNER JOIN M科目 ON DrItemID = ItemID
            WHERE DrItemID = @itemId
                AND DrHojyoID = @hojyoId
                AND #Slip.集計ID < @calcIds
                AND #Slip.事業区分ID IN (select val from @SubSegIDList)

            SELECT @crAmo = SUM(貸金額 * 正残区分)
            FROM #Slip
            INNER JOIN M科目 ON CrItemID = ItemID
            WHERE CrItemID = @itemId
                AND CrHojyoID = @hojyoId
                AND #Slip.集計ID < @calcIds
                AND #Slip.事業区分ID IN (select val from @SubSegIDList)

            --1番上の行に表示するデータ
            INSERT INTO #Work
            (
                itemId
                , hojyoId
                , recordType
                , slipDate
                , remark3
                , budget
                , performance
                , id
                , calcId
                , baseItemId
            )
            SELECT @itemId AS ItemID
                , @hojyoId
                , 0
                , @startDate
                , @budgetName
                , @kingaku
                , isnull(@drAmo, 0) - isnull(@crAmo, 0)
                , 0
                , 0
                , @itemId AS baseItemId

            if (@singleSlip = 1)

                INSERT INTO #Work
                (
                    subSegId
                    , itemId
                    , hojyoId
                    , recordType
                    , slipDate
                    , remark1
                    , remark2
                    , taxId
                    , performance
                    , id
                    , calcId
                    , termName
                    , slipNo
                    --, aiteKamokuId
                    , aiteItemId
                    , aiteHojyoId
                    , baseItemId
                    , payeeId
                    , payeeName
                    , payeeNameShort
                    , invoiceSegType
                    , drcrType
                )
                SELECT 事業区分ID
                    , @itemId
                    , @hojyoId
                    , 2
                    , 伝票日付
                    , s.摘要1
                    , s.摘要2
                    , 借消費税ID
                    , s.借金額 * 正残区分
                    , s.id
                    , 集計ID
                    , TermName
                    , s.伝票番号
                    , CASE WHEN s.借金額 = s.貸金額 THEN s.CrItemID ELSE NULL END
                    , CrHojyoID
                    , @itemId
                    , s.借取引先ID
                    , s.借取引先名
                    , s.借取引先名
                    , DrInvoiceSegType
                    , 0
                FROM #Slip s
                INNER JOIN M科目 ON DrItemID = ItemID
                INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID
                WHERE 集計ID Between @calcIds And @calcIde
                    AND 事業区分ID in (select val from @SubSegIDList)
                    AND DrItemID = @itemId
                    AND DrHojyoID = @hojyoId
                UNION ALL 
                SELECT 事業区分ID
                    , @itemId
                    , @hojyoId
                    , 2
                    , 伝票日付
                    , s.摘要1
                    , s.摘要2
                    , 貸消費税ID
                    , s.貸金額 * (正残区分 * -1)
                    , s.id
                    , 集計ID
                    , TermName
                    , s.伝票番号
                    , CASE WHEN s.貸金額 = s.借金額 THEN s.DrItemID ELSE NULL END
                    , DrHojyoID
                    , @itemId
                    , s.貸取引先ID
                    , s.貸取引先名
                    , s.貸取引先名
                    , CrInvoiceSegType
                    , 1
                FROM #Slip s
                INNER JOIN M科目 ON CrItemID = ItemID
                INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID
                WHERE 集計ID Between @calcIds And @calcIde
                    AND 事業区分ID in (select val from @SubSegIDList)
                    AND CrItemID = @itemId
                    AND CrHojyoID = @hojyoId
            else
                INSERT INTO #Work
                (
                    subSegId
                    , itemId
                    , hojyoId
                    , recordType
                    , slipDate
                    , remark1
                    , remark2
                    , taxId
                    , performance
                    , id
                    , calcId
                    , termName
                    , slipNo
                    --, aiteKamokuId
                    , aiteItemId
                    , aiteHojyoId
                    , baseItemId
                    , payeeId
                    , payeeName
                    , payeeNameShort
                    , invoiceSegType
                    , drcrType
                )
                SELECT 事業区分ID
                    , @itemId
                    , @hojyoId
                    , 2
                    , 伝票日付
                    , s.摘要1
                    , s.摘要2
                    , 借消費税ID
                    , s.借金額 * 正残区分
                    , s.id
                    , 集計ID
                    , TermName
                    , s.伝票番号
                    , CASE WHEN @aite < 3 AND s.借金額 = s.貸金額 THEN CrItemID ELSE NULL END
                    , CrHojyoID
                    , @itemId
                    , s.借取引先ID
                    , s.借取引先名
                    , s.借取引先名
                    , DrInvoiceSegType
                    , 0
                FROM #Slip s
                INNER JOIN M科目 ON DrItemID = ItemID
                INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID
                WHERE 集計ID Between @calcIds And @calcIde
                    AND 事業区分ID in (select val from @SubSegIDList)
                    AND DrItemID = @itemId
                    AND DrHojyoID = @hojyoId
                UNION ALL 
                SELECT 事業区分ID
                    , @itemId
                    , @hojyoId
                    , 2
                    , 伝票日付
                    , s.摘要1
                    , s.摘要2
                    , 貸消費税ID
                    , s.貸金額 * (正残区分 * -1)
                    , s.id
                    , 集計ID
                    , TermName
                    , s.伝票番号
                    , CASE WHEN @aite < 3 AND s.貸金額 = s.借金額 THEN DrItemID ELSE NULL END
                    , DrHojyoID
                    , @itemId
                    , s.貸取引先ID
                    , s.貸取引先名
                    , s.貸取引先名
                    , CrInvoiceSegType
                    , 1
                FROM #Slip s
                INNER JOIN M科目 ON CrItemID = ItemID
                INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID
                WHERE 集計ID Between @calcIds And @calcIde
                    AND 事業区分ID in (select val from @SubSegIDList)
                    AND CrItemID = @itemId
                    AND CrHojyoID = @hojyoId
            --諸口
            if @aite = 1

                --貸借同一金額では無いレコードなので諸口になる。
                update #Work set
                    aiteKamokuId = 'Z999999999999'
                    , aiteHojyoId = null
                where recordType = 2
                    and baseItemId = @itemId
                    and hojyoId = @hojyoId
                    and aiteItemID is null

            --相手方1行目の科目
            --相手方の最大金額行の科目
            else

                begin

                    declare wCursor CURSOR FOR
                        select id, drcrType 
                        from #Work 
                        where recordType = 2
                            and baseItemId = @itemId
                            and hojyoId = @hojyoId
                            and aiteItemID is null

                    declare @wid as int
                    declare @wflg as int /* 0 借方 1 貸方 */

                    open wCursor
                    FETCH NEXT FROM wCursor into @wid, @wflg

                    while @@FETCH_STATUS = 0

                        begin

                            if @aite = 3

                                begin

                                    /* 最大金額 */
                                    --上の処理で貸借同一行の金額が登録されているので、--
                                    --相手科目に従う場合は金額を書き換える。          --
                                    --partnerItemID=NULLは貸借同一金額では無い場合。  --

                                    --つまり、partnerItemID=NULLとM法人設定.単一仕訳=2設定されている場合は必ず通過させる。

                                    if  @wflg = 0

                                        update #Work set
                                            aiteItemID = (select top 1 CrItemID
                                                from #slip
                                                where id = @wid
                                                and (CrItemID is not null 
                                                and 0 < CrItemID)
                                                and 0 < Seq
                                                order by 貸金額 desc, Seq asc),
                                            aiteHojyoID = (select top 1 CrHojyoID
                                                from #slip
                                                where id = @wid
                                                and (CrItemID is not null 
                                                and 0 < CrItemID)
                                                and 0 < Seq
                                                order by 貸金額 desc, Seq asc)
                                        where id = @wid
                                            and (aiteItemID is null)
                                            and drcrType = @wflg

                                    Else

                                        update #Work set
                                            aiteItemID = (select top 1 DrItemID 
                                                from #slip
                                                where id = @wid
                                                and (DrItemID is not null
                                                and 0 < DrItemID)
                                                and 0 < Seq
                                                order by 借金額 desc, Seq asc),
                                            aiteHojyoID = (select top 1 DrHojyoID 
                                                from #slip
                                                where id = @wid
                                                and (DrItemID is not null 
                                                and 0 < DrItemID)
                                                and 0 < Seq
                                                order by 借金額 desc, Seq asc)
                                        where id = @wid
                                        	and (aiteItemID is null)
                                        	and drcrType = @wflg

                                End

                            Else

                                begin

                                    /* 一行目 */
                                    if @wflg = 0

                                        update #Work set
                                            aiteItemID = (select top 1 CrItemID
                                                from #slip
                                                where id = @wid
                                                and (CrItemID is not null 
                                                and 0 < CrItemID)
                                                and 0 < Seq
                                                order by Seq asc),
                                            aiteHojyoID = (select top 1 CrHojyoID
                                                from #slip
                                                where id = @wid
                                                and (CrItemID is not null 
                                                and 0 < CrItemID)
                                                and 0 < Seq
                                                order by Seq asc)
                                        where id = @wid
                                            and (aiteItemID is null)
                                            and drcrType = @wflg

                                    Else

                                        update #Work set
                                            aiteItemID = (select top 1 DrItemID
                                                from #slip
                                                where id = @wid
                                                and (DrItemID is not null
                                                and 0 < DrItemID)
                                                and 0 < Seq
                                                order by Seq asc),
                                            aiteHojyoID = (select top 1 DrHojyoID
                                                from #slip
                                                where id = @wid
                                                and (DrItemID is not null
                                                and 0 < DrItemID)
                                                and 0 < Seq
                                                order by Seq asc)
                                        where id = @wid
                                            and (aiteItemID is null)
                                            and drcrType = @wflg

                                End

                            FETCH NEXT FROM wCursor into @wid, @wflg	

                        End

                    Close wCursor
                    deallocate wCursor

                End	

            --～第十二次補正迄
            declare hyCursor CURSOR FOR
					----select B事業区分予算明細.BudGetID, SUM(予算), BudGetType
					----from B事業区分予算明細
					----inner join B予算 on B事業区分予算明細.BudGetID = B予算.BudGetID
					----where ItemID = @itemId
					----	and 事業区分ID in (select val from @SubSegIDList)
					----	--and BudGetID IN (select BudGetID from B予算 where [Year] = @Year and 0 <= [BudGetType] and (日付 is not null and 日付 <= @endDate))
					----	and [Year] = @Year
					----	and (日付 is not null and 日付 <= @endDate)
					----group by B事業区分予算明細.BudGetID, BudGetType
					----order by B事業区分予算明細.BudGetID

					--select B補助予算.BudGetID
					--	, SUM(予算)
					--	, BudGetType
					--from B補助予算
					--inner join B予算 on B補助予算.BudGetID = B予算.BudGetID
					--where ItemID = @itemId
					--	and HojyoID = @hojyoId
					--	and 事業区分ID in (select val from @SubSegIDList)
					--	--and BudGetID IN (select BudGetID from B予算 where [Year] = @Year and 0 <= [BudGetType] and (日付 is not null and 日付 <= @endDate))
					--	and [Year] = @Year
					--	and (日付 is not null and 日付 <= @endDate)
					--group by B補助予算.BudGetID, BudGetType
					--order by B補助予算.BudGetID

            select B予算.BudGetID, SUM(予算), BudGetType
            from B予算
            left join
            (
                SELECT BudGetID, SUM(予算) AS 予算
                FROM B補助予算
                WHERE ItemID = @itemId
                    AND HojyoID = @hojyoId
                    AND 事業区分ID IN (select val from @SubSegIDList)
                    AND Insider = 0
                GROUP BY BudGetID
            ) as t ON B予算.BudGetID = t.BudGetID
            where [Year] = @Year
                --and (日付 is not null and (@StartDate <= 日付 and 日付 <= @endDate))
                and (日付 is not null and 日付 <= @endDate)
            group by B予算.BudGetID, BudGetType
            order by B予算.BudGetID

            declare @hyBudgetId as int
            declare @hyAmount as money
            declare @hyBudGetType as smallint
				--declare @hyDate as date

            declare @saveAmount as money = 0

            open hyCursor
            FETCH NEXT FROM hyCursor into @hyBudgetId, @hyAmount, @hyBudGetType

            while @@FETCH_STATUS = 0

                begin

                    if (0 < @hyBudGetType)
                        INSERT INTO #Work (itemId, hojyoId, recordType, slipDate, remark3, budget, id, calcId, baseItemId)
                        SELECT @itemId
                            , @hojyoId
                            , 1
                            , 日付
                            , 名称
                            --, (@hyAmount - @saveAmount)
                            , CASE WHEN (@hyAmount - @saveAmount) = 0 THEN NULL ELSE (@hyAmount - @saveAmount) END
                            , 0
                            , M集計期間.ID
                            , @itemId
                        FROM B予算
                        INNER JOIN M集計期間 on (M集計期間.StartDate <= B予算.日付	
                            AND B予算.日付 <= M集計期間.EndDate)
                            AND M集計期間.TermType = 0
                        WHERE B予算.BudGetID = @hyBudgetId
                            AND B予算.[Year] = @Year

                        --2024/09/18 up
                        --↓だと二次補正以降がうまくいかない
                        --set @saveAmount = (@hyAmount - @saveAmount)
                        set @saveAmount = isnull(@hyAmount,0)

                    FETCH NEXT FROM hyCursor into @hyBudgetId, @hyAmount, @hyBudGetType

                end

            close hyCursor
            deallocate hyCursor

            /* 表示用日付 */
            declare ddCursor CURSOR FOR
                select slipDate
                    , idCol
                from #Work
                left outer join M事業区分 on #Work.subSegId = M事業区分.ID
                where #Work.baseItemId = @itemId
                    and hojyoId = @hojyoId
                    and recordType in (1, 2)
                order by itemId
                    , slipDate
                    , calcId
                    , M事業区分.Sort
                    , M事業区分.DspID
                    , slipNo
                    , idCol

            declare @dSlipDate as date
            declare @dIdCol as int

            declare @cur_slipDate as date
            select @cur_slipDate = dateadd(day, -1, StartDate) from M集計期間 where ID = @calcIds

            open ddCursor
            FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol

            while @@FETCH_STATUS = 0

                begin
                    if (@cur_slipDate <> @dSlipDate)
                        begin
                            set @cur_slipDate = @dSlipDate

                            update #Work set
                                slipDateDspStyle = CAST(MONTH(@cur_slipDate) As nvarchar) + '.' + CAST(DAY(@cur_slipDate) as nvarchar)
                            where idCol = @dIdCol

						end

                    FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol

                end

            close ddCursor
            deallocate ddCursor

            --残高計算
            --2024/09/18 以下where句に and @startDate <= [slipDate]を追加
            declare yzCursor CURSOR FOR
                select itemId, hojyoId, isnull(budget, 0), isnull(performance, 0), isnull(balance, 0), idcol
                from #Work
                left outer join M事業区分 on #Work.subSegId = M事業区分.ID
                where (0 <= recordType and recordType <= 2)
                    and itemId = @itemId
                    and hojyoId = @hojyoId
                    and @startDate <= [slipDate]
                --order by itemId
                --	, hojyoId
                --	--, recordType
                --	, slipDate
                --	, recordType
                --	, calcId
                --	, id
                ----order by itemId
                ----	--, recordType
                ----	, slipDate desc
                ----	, recordType desc
                ----	,[idcol] desc
                order by itemId
                    , hojyoId
                    , slipDate
                    , calcId
                    , M事業区分.Sort
                    , M事業区分.DspID
                    , slipNo
                    , idCol

            declare @yzItemId as int
            declare @yzHojyoId as int
            declare @yzBudget as money
            declare @yzPerformance as money
            declare @yzBalance as money
            declare @yzIdCol as int

            declare @cur_itemId as int = 0
            declare @cur_hojyoId as int = 0
            declare @zan as money = 0

            open yzCursor
            FETCH NEXT FROM yzCursor into @yzItemId, @yzHojyoId, @yzBudget, @yzPerformance, @yzBalance, @yzIdCol

            while @@FETCH_STATUS = 0

                begin

                    --if (@cur_itemId <> @yzItemId)
					if (@cur_itemId <> @yzItemId or @cur_hojyoId <> @yzHojyoId)
                        begin
                            --recordType=0のレコードである事を想定
                            set @cur_itemId = @yzItemId
                            set @cur_hojyoId = @yzHojyoId
                            --set @zan = @yzBalance
                            set @zan = @yzBudget - @yzPerformance

                            --
                            UPDATE #Work SET
                                Balance = @zan
                            WHERE [idcol] = @yzIdCol
                        end
                    else
                        begin
                            set @zan += (@yzBudget - @yzPerformance)

                            UPDATE #Work SET
                                Balance = @zan 
                            WHERE [idcol] = @yzIdCol
                        end

                    FETCH NEXT FROM yzCursor into @yzItemId, @yzHojyoId, @yzBudget, @yzPerformance, @yzBalance, @yzIdCol

                end

            close yzCursor
            deallocate yzCursor

				----
				--insert into #Work (kamokuId, recordType, remark3, performance)
				--select @kamokuId
				--	, 3
				--	, case when TermType = 0 then cast(month(startdate) as nvarchar) + '　月　計' else M集計期間.TermName + '　月　計' end
				--	, sum(performance)
				--from #Work
				--left outer join M集計期間 on #Work.calcId = M集計期間.ID
				--where (1 <= recordType and recordType <= 2)
				--	and kamokuId = @kamokuId
				--group  by calcId

            --月計の計算
            DECLARE tcCursor CURSOR FOR SELECT ID
                                            , EndDate
                                            , TermType
                                            , TermName
                                        FROM M集計期間
                                        WHERE (@calcIds <= ID AND ID <= @calcIde)
                                            AND TermType in (0, 5)
                                        ORDER BY ID

            declare @tcId int
            declare @tcEndDate date
            declare @tcTermType tinyint
            declare @tcTermName nvarchar(10)

            OPEN tcCursor

            FETCH tcCursor INTO @tcId, @tcEndDate, @tcTermType, @tcTermName
            WHILE (@@fetch_status = 0)

                begin

                    --月計
                    if NOT EXISTS (select * from #Work where itemId = @itemId and hojyoId = @hojyoId and calcId = @tcId) and @excludeNoDataMonth = 0

                        begin

                            if (@tcTermType = 0)
                                INSERT INTO #Work 
                                (
                                    itemId
                                    , hojyoId
                                    , recordType
                                    , slipDate
                                    , remark3
                                    , performance
                                    , calcId
                                    , baseItemId
                                )
                                SELECT @itemId
                                    , @hojyoId
                                    , 3
                                    , @tcEndDate
                                    , case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '　月　計' else @tcTermName + '　月　計' end
                                    , 0
                                    , @tcId
                                    , @itemId
                        end
                    else
                        INSERT INTO #Work 
                        (
                            itemId
                            , hojyoId
                            , recordType
                            , slipDate
                            , remark3
                            , performance
                            , calcId
                            , baseItemId
                        )
                        SELECT @itemId
                            , @hojyoId
                            , 3
                            , @tcEndDate
                            , case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '　月　計' else @tcTermName + '　月　計' end
                            --, SUM(performance)
                            , SUM(ISNULL(performance, 0))
                            , @tcId
                            , @itemId
                        FROM #Work
                        WHERE #Work.itemId = @itemId
                            and #Work.hojyoId = @hojyoId
                            and calcId = @tcId
                        GROUP BY #Work.itemId
                            , #Work.hojyoId

                    FETCH tcCursor INTO @tcId, @tcEndDate, @tcTermType, @tcTermName

                End

            CLOSE tcCursor
            DEALLOCATE tcCursor

            --月計行に表示する予算残高を設定
            DECLARE ybCursor CURSOR FOR SELECT ID
                                            , StartDate
                                            , TermType
                                        FROM M集計期間
                                        WHERE [Year] = @Year
                                            AND TermType in (0, 5)
                                        ORDER BY ID

            declare @ybId int
            declare @ybStartDate date
            declare @ybTermType tinyint

            declare @month_zan money = 0

            OPEN ybCursor

            FETCH ybCursor INTO @ybId, @ybStartDate, @ybTermType
            WHILE (@@fetch_status = 0)

                begin

                    --表示月より小さい場合は1行目に表示する予算残高を設定
                    if (@ybStartDate < @startDate)

                        begin
                            set @month_zan = @kingaku - (isnull(@drAmo, 0) - isnull(@crAmo, 0))

                            update #Work set
                                balance = @kingaku - (isnull(@drAmo, 0) - isnull(@crAmo, 0))
                            where recordType = 3
                                and itemId = @itemId
                                and hojyoId = @hojyoId
                                and calcId = @ybId
                        end

                    else
                        --月計
                        begin

                            --select top 1 @month_zan = balance 
                            --from #Work
                            --where recordType in (0, 1, 2)
                            --    and itemId = @itemId
                            --    and hojyoId = @hojyoId
                            --    and calcId = @ybId
                            ----order by idcol desc
                            --order by itemId
                            --	--, recordType
                            --    , slipDate desc
                            --    , recordType 
                            --    ,[idcol]  desc

                            if exists(select * from #Work where recordType in (1, 2) and itemId = @itemId and hojyoId = @hojyoId and calcId = @ybId)
                                select top 1 @month_zan = balance
                                from #Work
                                left outer join M事業区分 on #Work.subSegId = M事業区分.ID
                                where recordType in (1, 2)
                                    and itemId = @itemId
                                    and hojyoId = @hojyoId
                                    and calcId = @ybId
                                order by itemId
                                    , slipDate desc
                                    , M事業区分.Sort desc
                                    , recordType desc
                                    ,[idcol] desc
                            else
                                select top 1 @month_zan = balance
                                from #Work
                                left outer join M事業区分 on #Work.subSegId = M事業区分.ID
                                where recordType in (0, 1, 2)
                                    and itemId = @itemId
                                    and hojyoId = @hojyoId
                                    and(calcId = @ybId or(recordType = 0 and month([slipDate]) = month(@ybStartDate)))
                                order by itemId
                                    , slipDate desc
                                    , M事業区分.Sort desc
                                    , recordType desc
                                    , [idcol] desc
                            
                            --
                            update #Work set
                                --balance = @month_zan
                                balance = isnull(@month_zan, 0)
                            where recordType = 3
                                and itemId = @itemId
                                and hojyoId = @hojyoId
                                and calcId = @ybId
                        end

							--if NOT EXISTS (select * from #Work where calcId = @id) and @excludeNoDataMonth = 0
							--	INSERT INTO #Work 
							--	(
							--		kamokuId
							--		, recordType
							--		, slipDate
							--		, remark3
							--		, performance
							--		, calcId
							--	)
							--	SELECT @kamokuId
							--		, 3
							--		, @tcEndDate
							--		, case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '　月　計' else @tcTermName + '　月　計' end
							--		, 0
							--		, @tcId
							--else
							--	INSERT INTO #Work 
							--	(
							--		kamokuId
							--		, recordType
							--		, slipDate
							--		, remark3
							--		, performance
							--		, calcId
							--	)
							--	SELECT @kamokuId
							--		, 3
							--		, @tcEndDate
							--		, case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '　月　計' else @tcTermName + '　月　計' end
							--		, SUM(performance)
							--		, @tcId
							--	FROM #Work
							--	WHERE #Work.kamokuId = @kamokuId 
							--		and calcId = @id
							--	GROUP BY #Work.kamokuId

                    FETCH ybCursor INTO @ybId, @ybStartDate, @ybTermType

                end

            CLOSE ybCursor
            DEALLOCATE ybCursor

            --累計行を作成
            DECLARE rCursor CURSOR FOR SELECT recordType, performance, calcId, slipDate
                                        FROM #work
                                        --WHERE recordType IN (3)
                                        WHERE recordType IN (0, 3)
                                            AND itemId = @itemId
                                            AND hojyoId = @hojyoId
                                        ORDER BY idcol

            declare @rRecordType int
            declare @rPerformance money
            declare @rCalcId int
            declare @rSlipDate date

            declare @ruikei money = 0

            OPEN rCursor

            FETCH rCursor INTO @rRecordType, @rPerformance, @rCalcId, @rSlipDate
            WHILE (@@fetch_status = 0)

                begin

                    set @ruikei += @rPerformance

                        if (@rRecordType = 3)
                            INSERT INTO #Work 
                            (
                                itemId
                                , hojyoId
                                , recordType
                                , remark3
                                , performance
                                , calcId
                                , slipDate
                                , baseItemId
                            )
                            SELECT @itemId
                                , @hojyoId
                                , 4
                                , '累　計'
                                , @ruikei
                                , @rCalcId
                                , @rSlipDate
                                , @itemId

                    FETCH rCursor INTO @rRecordType, @rPerformance, @rCalcId, @rSlipDate

                end

            CLOSE rCursor
            DEALLOCATE rCursor

            --
            FETCH Data2 INTO @hojyoId

        end

    CLOSE Data2
    DEALLOCATE Data2

    --
    FETCH Data INTO @itemId

End

CLOSE Data
DEALLOCATE Data

----不要な行を削除
--delete from #Work where @calcIde < [calcId]
delete from #Work where 0 < recordType and calcId < @calcIds

    --
    update #Work set
        inpId = 入力ID
    from #Work
    inner join M科目 on #Work.itemId = M科目.ItemID

--期間内に取引のある科目のみ
if @printKamoku = 1
    delete from #Work
    where ItemID in
    (
        select ItemID
        from #Work
        where ItemID not in (select ItemID from #Work where recordType = 2)
        group by ItemID
    )

--期間内に取引/残高のある科目のみ
if @printKamoku = 2
    --
    delete from #Work
    where ItemID in
    (
        select ItemID
        from #Work
        where ItemID not in (select ItemID from #Work where recordType = 2)
            and ItemID in (select ItemID from #Work where recordType = 0 and balance = 0)
            and ItemID not in (select ItemID from #Work where recordType = 1 and balance <> 0)
        group by ItemID
    )

    --
    update #Work set
        inpId = 入力ID
    from #Work
    inner join M科目 on #Work.itemId = M科目.ItemID

    update #Work set
        hojyoCd = M補助.HojyoCD
    from #Work
    inner join M補助 on #Work.hojyoId = M補助.HojyoID

    --
    declare @tax int
    declare @tax_AllOrSingle int

    select @tax = 消費税 from M法人設定
    select @tax_AllOrSingle = 一括個別 from M法人設定

    --
    if (@IsDebug = 1)

        begin

            delete from WorkTaxMotoCho

            insert into WorkTaxMotoCho
            (
                [subSegId]
                ,[itemId]
                ,[kamokuId]
                ,[inpId]
                ,[kamokuName]
                ,[kamokuShortName]
                ,[kamokuDispName]
                ,[hojyoId]
                ,[hojyoCd]
                ,[recordType]
                ,[drcrType]
                ,[slipDate]
                ,[slipDateDspStyle]
                ,[remark1]
                ,[remark2]
                ,[remark3]
                ,[taxId]
                ,[taxName]
                ,[taxShortName]
                --,[taxAmo]
                ,[drAmo]
                ,[crAmo]
                --,[taxOutAmo]
                --,[total]
                ,[balance]
                ,[id]
                ,[calcId]
                ,[termName]
                ,[slipNo]
                --,[taxRowNo]
                ,[aiteItemId]
                ,[aiteInpId]
                ,[aiteKamokuId]
                ,[aiteKamokuName]
                ,[aiteKamokuShortName]
                ,[aiteKamokuDispName]
                , [aiteHojyoID]
                , [aiteHojyoCD]
                , [aiteHojyoName]
                ,[baseItemId]
                ,[baseKamokuId]
                --,[checkFLG]
                ,payeeId
                ,payeeCd
                ,payeeName
                ,payeeNameShort
                ,InvoiceSegType
                ,InvoiceSegName
                ,InvoiceSegNameShort
                ,Symbol
                ,[idcol]
            )
            select [subSegId]
                , #Work.[itemId]
                , [kamokuId]
                , [inpId]
                , [kamokuName]
                , [kamokuShortName]
                , [kamokuDispName]
                , #Work.[hojyoId]
                , #Work.[hojyoCd]
                , [recordType]
                , [drcrType]
                , [slipDate]
                , [slipDateDspStyle]
                , [remark1]
                , [remark2]
                , [remark3]
                , #Work.[taxId]
                --, [taxName]
                --, [taxShortName]
                , case when @tax = 1 and @tax_AllOrSingle = 1
                    then x.一括名称
                    else
                        case when @tax = 1 and @tax_AllOrSingle = 2
                            then x.個別名称 
                            else 
                                case when @tax = 2
                                    then x.簡易名称
                                    else
                                        ''
                                    end
                            end
                    end as taxName
                ,　case when @tax = 1 and @tax_AllOrSingle = 1
                    then x.一括略称
                    else
                        case when @tax = 1 and @tax_AllOrSingle = 2
                            then x.個別略称
                            else 
                                case when @tax = 2
                                    then x.簡易略称
                                    else
                         ''
                                    end
                            end
                	end as taxShortName
                --, [taxAmo]
                , budget as [drAmo]
                , performance as [crAmo]
                --, [taxOutAmo]
                --, [total]
                , [balance]
                , #Work.[id]
                , [calcId]
                , [termName]
                , [slipNo]
                --, [taxRowNo]
                , [aiteItemId]
                , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId
                , [aiteKamokuId]
                , [aiteKamokuName]
                , [aiteKamokuShortName]
                , case when aiteKamokuId = 'Z999999999999' then '諸　口' else m.科目表示用 end as [aiteKamokuDispName]
                , [aiteHojyoID]
                , s.HojyoCD AS [aiteHojyoCD]
                , s.略称 AS [aiteHojyoName]
                , [baseItemId]
                , [baseKamokuId]

                , payeeId
                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null 
                    THEN null
                    ELSE t.CD
                    END as payeeCd
                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null 
                    THEN #Work.payeeName
                    ELSE t.Name
                    END as payeeName
                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null 
                    THEN #Work.payeeName
                    ELSE t.NameShort
                    END as payeeNameShort

                --, [checkFLG]
                , #Work.InvoiceSegType
                , i.InvoiceSegName
                , i.InvoiceSegNameShort
                , i.Symbol
                , [idcol]
            from #Work
            left join M科目 as m on #Work.[aiteItemId] = m.ItemID
            left join M補助 as s on #Work.aiteItemId = s.ItemID and #Work.aiteHojyoID = s.HojyoID
			--left join M補助 as s2 on #Work.ItemID = s2.ItemID and w.HojyoID = s2.HojyoID
            left join M取引先 as t on #Work.payeeId = t.ID
            left join M消費税 as x on #Work.taxId = x.ID
            left join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType

        end

    select [subSegId] as 事業区分ID
        , PrintDspName AS subSegName
        , j.DspID AS subSegCd
        , j.Sort AS subSegSort
        , #Work.[itemId]
        , [kamokuId]
        , [inpId]
        , [kamokuName]
        , [kamokuShortName]
        , [kamokuDispName]
        , #Work.[hojyoId]
        , #Work.[hojyoCd]
        , [recordType]
        , [drcrType]
        , [slipDate]
        , [slipDateDspStyle]
        , [remark1]
        , [remark2]
        , [remark3]
        , #Work.[taxId]
        --, [taxName]
        --, [taxShortName]

        , case when @tax = 1 and @tax_AllOrSingle = 1
            then x.一括名称
            else
                case when @tax = 1 and @tax_AllOrSingle = 2
                    then x.個別名称 
                    else 
                        case when @tax = 2
                            then x.簡易名称
                            else
                                ''
                            end
                    end
            end as taxName
        , case when @tax = 1 and @tax_AllOrSingle = 1
            then x.一括略称
            else
                case when @tax = 1 and @tax_AllOrSingle = 2
                    then x.個別略称
                    else 
                        case when @tax = 2
                            then x.簡易略称
                            else
                            	''
                            end
                    end
            end as taxShortName
        --, [taxAmo]
        , budget as [drAmo]
        , performance as [crAmo]
        --, [taxOutAmo]
        --, [total]
        , [balance]
        , #Work.[id]
        , [calcId]
        , [termName]
        , [slipNo]
        --, [taxRowNo]
        , [aiteItemId]
        , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId
        , [aiteKamokuId]
        , [aiteKamokuName]
        , [aiteKamokuShortName]
        , case when aiteKamokuId = 'Z999999999999' then '諸　口' else m.科目表示用 end as [aiteKamokuDispName]
        , [aiteHojyoID]
        , s.HojyoCD AS [aiteHojyoCD]
        , s.略称 AS [aiteHojyoName]
        , [baseItemId]
        , [baseKamokuId]
        --, [checkFLG]

        , payeeId
        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null 
            THEN null
            ELSE t.CD
            END as payeeCd
        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null 
            THEN #Work.payeeName
            ELSE t.Name
            END as payeeName
        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null 
            THEN #Work.payeeName
            ELSE t.NameShort
            END as payeeNameShort

        , #Work.InvoiceSegType
        , i.InvoiceSegName
        , i.InvoiceSegNameShort
        , i.Symbol

        , [idcol]
    from #Work
    left join M科目 as m on #Work.[aiteItemId] = m.ItemID
    left join M事業区分 j on #Work.[subSegId] = j.ID
    left join M補助 as s on #Work.aiteItemId = s.ItemID and #Work.aiteHojyoID = s.HojyoID
    --left join M補助 as s2 on w.ItemID = s2.ItemID and w.HojyoID = s2.HojyoID
    left join M取引先 as t on #Work.payeeId = t.ID
    left join M消費税 as x on #Work.taxId = x.ID
    left join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType

--select [subSegId] as 事業区分ID
--    , [subSegName]
--    , [subSegCd]
--    , [subSegSort]
--    , [itemId]
--    , [kamokuId]
--    , [inpId]
--    , [kamokuName]
--    , [kamokuShortName]
--    , [kamokuDispName]
--    , [hojyoId]
--    , [hojyoCd]
--    , [recordType]
--    , [drcrType]
--    , [slipDate]
--    , [slipDateDspStyle]
--    , [remark1]
--    , [remark2]
--    , [remark3]
--    , [taxId]
--    , [taxName]
--    , [taxShortName]
--    , [taxAmo]
--    , [drAmo]
--    , [crAmo]
--    , [taxOutAmo]
--    , [total]
--    , [balance]
--    , [id]
--    , [calcId]
--    , [termName]
--    , [slipNo]
--    , [taxRowNo]
--    , [aiteItemId]
--    , [aiteKamokuId]
--    , [aiteInpId]
--    , [aiteKamokuName]
--    , [aiteKamokuShortName]
--    , [aiteKamokuDispName]
--    , [aiteHojyoID]
--    , [aiteHojyoCD]
--    , [aiteHojyoName]
--    , [baseItemId]
--    , [baseKamokuId]
--    , [checkFLG]
--    , [payeeId]
--    , [payeeCd]
--    , [payeeName]
--    , [payeeNameShort]
--	, InvoiceSegType
--	, InvoiceSegName
--	, InvoiceSegNameShort
--	, Symbol
--    , [idcol]
--from WorkTaxMotoCho
";

            // The script goes out as one batch, so everything after AS becomes the procedure body,
            // including the commented-out select at its end. Executing the batch only defines the
            // procedure and runs none of its statements. Names such as #Slip and #Work, which the
            // body creates itself, are resolved only when the procedure runs, so their absence now
            // does not stop the definition.
            ManipulationOfDB.executeUpdateQuery(sql, con, txn);
        }


    }
    
}
