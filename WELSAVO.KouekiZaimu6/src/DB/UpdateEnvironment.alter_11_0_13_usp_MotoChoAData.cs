/*
 * Redefines the SQL Server stored procedure usp_MotoChoAData, which returns ledger rows for each
 * selected account, as one statement run inside the caller's transaction. The only method builds
 * the procedure text by appending a fixed body to the prefix that generateDDLPrefix returns for
 * that procedure name. It then hands the text, with the open connection and transaction, to
 * ManipulationOfDB.executeUpdateQuery. No state is kept here. The call needs con and txn to belong
 * together, and it needs the table type intValueList to exist before the procedure can be defined.
 */
using System;
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        #region indivisual updating methods, organized by the target version number
        
        /// <summary>
        /// The procedure text is one C# verbatim string, so a double quote inside the SQL would
        /// have to be written twice; the SQL uses only single quotes. T-SQL requires a procedure
        /// definition to be the first statement of its batch, and the definition runs to the end of
        /// that batch. So the prefix from generateDDLPrefix must end in the definition verb that
        /// comes right before " Procedure", and every line up to the closing quote, including the
        /// final set nocount off, becomes part of the procedure body.
        /// </summary>
        private static void alter_11_0_13_usp_MotoChoAData(SqlConnection con, SqlTransaction txn)
        {


            string query = String.Empty;
            

            // The created procedure takes a fiscal @year, a @sub flag, an @opp mode and three
            // intValueList tables, from which only val is read. @itemIdList and @kamokuLevelList
            // choose the accounts. @SubSegIDList limits only the journal rows, not the
            // carry-forward rows. An empty account or level list gives an empty result, and an
            // empty segment list leaves only carry-forward rows. @opp is compared only with 1,
            // with 3 and with < 3, so any other value takes the path that orders by Seq.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("usp_MotoChoAData") + @" Procedure [dbo].[usp_MotoChoAData]
(
    @year as smallint,
    @sub as bit,
    @opp as int,
    @SubSegIDList AS intValueList READONLY,    --事業区分
    --@sacid as nvarchar(13),                   --科目ID（開始）
    --@eacid as nvarchar(13),                   --科目ID（終了）
    @itemIdList as intValueList READONLY,
    @kamokuLevelList as intValueList READONLY
) As

------------------------------------------
--相手科目、相手補助科目の取り方を再確認--
------------------------------------------

    set nocount off

----
--insert into SqlErrLog ([SqlString],[ProcName]) select '①', 'usp_MotoChoAData'

----パラメータの@oppもここで取れば良いので、
----後々修正予定
declare @SimpleSlip tinyint = 1
select @SimpleSlip = 単一仕訳 from M法人設定

--
declare @startBalanceId int
select @startBalanceId = ID from M集計期間 where [Year] = @year and TermType = 2

    --/* @opp 1..諸口 2..一行目 3..最大金額 */

    --CREATE TABLE #usp_MotoChoAData
    --(
    --    科目ID [nvarchar](13) null,
    --    補助ID [int] null,
    --    事業区分ID [int] null,
    --    id [int] null,
    --    伝票日付 [smalldatetime] null,
    --    集計ID [int] null,
    --    Seq [int] null,
    --    相手科目ID [nvarchar](13) null,
    --    相手補助ID [int] null,
    --    貸借区分 [int] null,
    --    金額 [money] null,
    --    税率 [money] null,
    --    消費税 [money] null,
    --    消費税ID [int] null,
    --    取引先ID [int] null,
    --    摘要1 [nvarchar](40) null,
    --    摘要2 [nvarchar](40) null,
    --    摘要その他 [nvarchar] (40) null,
    --    業務No [int] null,
    --    取引先名即値 [nvarchar](36) null,
    --    取引区分 [int] null,
    --    acid [nvarchar](13) null
    --)

    --declare @kamokuId nvarchar(13)

--    --
--    DECLARE Data CURSOR FOR SELECT 科目ID
--        FROM M科目
--        WHERE 科目ID BETWEEN @sacid AND @eacid
--            AND DspOff = 0
--            AND 大中小細 IN (select val from @kamokuLevelList)
--        ORDER BY Sort
--    OPEN Data

--    FETCH Data INTO @kamokuId
--    WHILE (@@fetch_status = 0)

--        begin

--            /* 期中借方 */
--            insert into #usp_MotoChoAData
--            select
--                b.借科目ID as 科目ID,
--                b.借補助ID as 補助ID,
--                h.事業区分ID,
--                h.id,
--                h.伝票日付,
--                h.集計ID,
--                b.Seq,
--                case when b.借金額 = b.貸金額 then b.貸科目ID else null end as 相手科目ID,
--                b.貸補助ID as 相手補助ID,
--                cast(1 as int) as 貸借区分,
--                b.借金額 as 金額,
--                0 as 税率,
--                b.借税額 as 消費税,
--                b.借消費税ID as 消費税ID,
--                b.借取引先ID as 取引先ID,
--                b.摘要1,
--                b.摘要2,
--                null,
--                b.業務No,
--                b.取引先名即値,
--                cast(1 as int) as 取引区分,
--                @kamokuId
--            --into #usp_MotoChoAData
--            from J仕訳Head as h
--            inner join J仕訳BodyK as b on h.id = b.id
--            where 0 < b.Seq
--                --and b.借科目ID = @acid
--                --and b.借科目ID like @acid + '%'
--                and b.借科目ID like @kamokuId + '%'

--            /* 期中貸方 */
--            insert into #usp_MotoChoAData
--            select
--                b.貸科目ID,
--                b.貸補助ID,
--                h.事業区分ID,
--                h.id,
--                h.伝票日付,
--                h.集計ID,
--                b.Seq,
--                case when b.借金額 = b.貸金額 then b.借科目ID else null end,
--                b.借補助ID,
--                cast(-1 as int),
--                b.貸金額,
--                0,
--                b.貸税額,
--                b.貸消費税ID,
--                b.貸取引先ID,
--                b.摘要1,
--                b.摘要2,
--                null,
--                b.業務No,
--                b.取引先名即値,
--                1,
--                @kamokuId
--            from J仕訳Head as h
--            inner join J仕訳BodyK as b on h.id = b.id
--            where 0 < b.Seq
--                --and b.貸科目ID = @acid
--                --and b.貸科目ID like @acid + '%'
--                and b.貸科目ID like @kamokuId  + '%'

--            /* 相手科目の設定 */
--            if @opp = 1

--                begin
                
--                    /* 諸口 */
                
--                    update #usp_MotoChoAData set
--                    相手科目ID = 'Z999999999999',
--                    相手補助ID = Null
--                    where (相手科目ID is null or 相手科目ID = '')

--                End

--            Else

--                begin

--                    declare wCursor CURSOR FOR
--                        SELECT id, 貸借区分 FROM #usp_MotoChoAData WHERE (相手科目ID is null or 相手科目ID = '')

--                    declare @wid as int
--                    declare @wflg as int

--                    open wCursor
--                    FETCH NEXT FROM wCursor into @wid, @wflg

--                    while @@FETCH_STATUS = 0

--                        begin

--                            if @opp = 3

--                                begin

--                                    /* 最大金額 */

--                                    if  @wflg = 1

--                                        update #usp_MotoChoAData set
--                                            相手科目ID = (select top 1 貸科目ID 
--                                                            from J仕訳BodyK
--                                                            where id = @wid
--                                                            and (貸科目ID is not null 
--                                                            and 貸科目ID <> '' 
--                                                            and 貸科目ID <> '0')
--                                                            and 0 < Seq
--                                                            order by 貸金額 desc, Seq asc),
--                                            相手補助ID = (select top 1 貸補助ID 
--                                                            from J仕訳BodyK
--                                                            where id = @wid
--                                                            and (貸科目ID is not null 
--                                                            and 貸科目ID <> '' 
--                                                            and 貸科目ID <> '0')
--                                                            and 0 < Seq
--                                                            order by 貸金額 desc, Seq asc)
--                                        where id = @wid
--                                            and (相手科目ID is null or 相手科目ID = '')

--                                    Else

--                                        update #usp_MotoChoAData set
--                                            相手科目ID = (select top 1 借科目ID 
--                                                            from J仕訳BodyK
--                                                            where id = @wid
--                                                            and (借科目ID is not null
--                                                            and 借科目ID <> ''
--                                                            and 借科目ID <> '0')
--                                                            and 0 < Seq
--                                                            order by 借金額 desc, Seq asc),
--                                            相手補助ID = (select top 1 借補助ID 
--                                                            from J仕訳BodyK
--                                                            where id = @wid
--                                                            and (借科目ID is not null
--                                                            and 借科目ID <> ''
--                                                            and 借科目ID <> '0')
--                                                            and 0 < Seq
--                                                            order by 借金額 desc, Seq asc)
--                                        where id = @wid
--                                            and (相手科目ID is null or 相手科目ID = '')

--                                    End

--                            Else

--                                begin

--                                    /* 一行目 */
--                                    if  @wflg = 1

--                                        update #usp_MotoChoAData set
--                                            相手科目ID = (select top 1 貸科目ID 
--                                                from J仕訳BodyK
--                                                where id = @wid
--                                                and (貸科目ID is not null 
--                                                and 貸科目ID <> ''
--                                                and 貸科目ID <> '0')
--                                                and 0 < Seq
--                                                order by Seq asc),
--                                            相手補助ID = (select top 1 貸補助ID
--                                                from J仕訳BodyK
--                                                where id = @wid
--                                                and (貸科目ID is not null
--                                                and 貸科目ID <> ''
--                                                and 貸科目ID <> '0')
--                                                and 0 < Seq
--                                                order by Seq asc)
--                                        where id = @wid
--                                        and (相手科目ID is null or 相手科目ID = '')

--                                    Else

--                                        update #usp_MotoChoAData set
--                                            相手科目ID = (select top 1 借科目ID
--                                                from J仕訳BodyK
--                                                where id = @wid
--                                                and (借科目ID is not null
--                                                and 借科目ID <> ''
--                                                and 借科目ID <> '0')
--                                                and 0 < Seq
--                                                order by Seq asc),
--                                            相手補助ID = (select top 1 借補助ID
--                                                from J仕訳BodyK
--                                                where id = @wid
--                                                and (借科目ID is not null
--                                                and 借科目ID <> ''
--                                                and 借科目ID <> '0')
--                                                and 0 < Seq
--                                                order by Seq asc)
--                                        where id = @wid
--                                        and (相手科目ID is null or 相手科目ID = '')

--                                End

--                            FETCH NEXT FROM wCursor into @wid, @wflg

--                        End

--                        Close wCursor
--                        deallocate wCursor

--                End

--            update #usp_MotoChoAData set 補助ID = 0 where 補助ID is null

--            /* 前期繰越 */
--            insert into #usp_MotoChoAData
--            select
--                m.科目ID,
--                0,
--                s.事業区分ID,
--                0,
--                (select min(StartDate) from M集計期間),
--                0,
--                0,
--                null,
--                0,
--                m.正残区分,
--                (s.借方計 + s.貸方計),
--                0,
--                0,
--                0,
--                null,
--                '',
--                '',
--                '繰越',
--                null,
--                null,
--                0,
--                @kamokuId
--            --   from
--            --(
--            --	select 集計ID
--            --		, 事業区分ID
--            --		, @acid AS 科目ID
--            --		, SUM(借方計) AS 借方計
--            --		, SUM(貸方計) AS 貸方計
--            --	from S科目集計K as s
--            --	where s.集計ID = 0
--            --		and s.Insider = 0
--            --		and s.科目ID = @acid
--            --	group by 集計ID
--            --		, 事業区分ID
--            --) as s
--            --   inner join M科目 as m on s.科目ID = m.科目ID
--            from M科目 m
--            left outer join
--            (
--                select 集計ID
--                    , 事業区分ID
--                    --, @acid AS 科目ID
--                    , @kamokuId as 科目ID
--                    , SUM(借方計) AS 借方計
--                    , SUM(貸方計) AS 貸方計
--                from S科目集計K as s
--                where s.集計ID = 0
--                    and s.Insider = 0
--                    --and s.科目ID = @acid
--                    and s.科目ID = @kamokuId
--                group by 集計ID
--                    , 事業区分ID
--                union
--                select 0 as 集計ID
--                    , ID AS 事業区分ID
--                    --, @acid AS 科目ID
--                    , @kamokuId as 科目ID
--                    , 0 AS 借方計
--                    , 0 AS 貸方計
--                from M事業区分 as m
--                --where m.ID not in (select 事業区分ID from S科目集計K where 集計ID = 0 and 科目ID = @acid)
--                where m.ID not in (select 事業区分ID from S科目集計K where 集計ID = 0 and 科目ID = @kamokuId)
--            ) as s on m.科目ID = s.科目ID
--            --where m.科目ID = @acid
--            where m.科目ID = @kamokuId

--            --
--            insert into #usp_MotoChoAData
--            select
--                m.科目ID,
--                s.補助ID,
--                s.事業区分ID,
--                0,
--                (select min(StartDate) from M集計期間),
--                0,
--                0,
--                null,
--                0,
--                m.正残区分,
--                (s.借方計 + s.貸方計),
--                0,
--                0,
--                0,
--                null,
--                '',
--                '',
--                '繰越',
--                null,
--                null,
--                0,
--                @kamokuId
--            --   from 
--            --(
--            --	select 集計ID
--            --		, 事業区分ID
--            --		, @acid AS 科目ID
--            --		, 0 AS 補助ID
--            --		, SUM(借方計) AS 借方計
--            --		, SUM(貸方計) AS 貸方計
--            --	from S補助集計K as s
--            --	where s.集計ID = 0
--            --		and s.Insider = 0
--            --		and s.科目ID = @acid
--            --	group by 集計ID
--            --		, 事業区分ID
--            --) as s
--            --   inner join M科目 as m on s.科目ID = m.科目ID
--            from M科目 m
--            left outer join
--            (
--                select 集計ID
--                    , 事業区分ID
--                    --, @acid AS 科目ID
--                    , @kamokuId AS 科目ID
--                    , 0 AS 補助ID
--                    , SUM(借方計) AS 借方計
--                    , SUM(貸方計) AS 貸方計
--                from S補助集計K as s
--                where s.集計ID = 0
--                    and s.Insider = 0
--                    --and s.科目ID = @acid
--                    and s.科目ID = @kamokuId
--                group by 集計ID
--                    , 事業区分ID
--                union
--                select 0 as 集計ID
--                    , ID AS 事業区分ID
--                    --, @acid AS 科目ID
--                    , @kamokuId AS 科目ID
--                    , 0 AS 補助ID
--                    , 0 AS 借方計
--                    , 0 AS 貸方計
--                from M事業区分 as m
--                --where m.ID not in (select 事業区分ID from S補助集計K where 集計ID = 0 and 科目ID = @acid)
--                where m.ID not in (select 事業区分ID from S補助集計K where 集計ID = 0 and 科目ID = @kamokuId)
--            ) as s on m.科目ID = s.科目ID
--            --where m.科目ID = @acid
--            where m.科目ID = @KamokuId
--                and m.補助FLG = 1

--            FETCH Data INTO @kamokuId

--        End

--    CLOSE Data
--    DEALLOCATE Data

--    --
--    declare @tax int
--    declare @tax_AllOrSingle int

--    select @tax = 消費税 from M法人設定
--    select @tax_AllOrSingle = 一括個別 from M法人設定

--    --
--    select
--        w.id,
--        w.事業区分ID,
--        h.伝票番号,
--        h.証憑番号,
--        w.伝票日付,
--        w.集計ID,
--        c.TermName,
--        w.Seq,
--        w.科目ID,
--        m2.入力ID,
--        w.補助ID,
--        m2.名称 as 科目名称,
--        m2.略称 as 科目略称,
--        m2.科目表示用 as 科目表示用,
--        s2.名称 as 補助名称,
--        s2.略称 as 補助略称,
--        w.相手科目ID,
--        m.入力ID as 相手入力ID,
--        w.相手補助ID,
--        m.名称 as 相手科目名称,
--        m.略称 as 相手科目略称,
--        m.科目表示用 as 相手科目表示用,
--        s.名称 as 相手補助名称,
--        s.略称 as 相手補助略称,
--        m2.正残区分,
--        w.貸借区分,
--        w.取引区分,
--        w.金額,
--        w.税率,
--        w.消費税,
--        w.消費税ID,

----      case when x.一括名称 is not null and x.一括名称 <> '' 
----	then x.一括名称 
----	else 
----		case when x.個別名称 is not null and x.個別名称 <> '' 
----			then x.個別名称 
----			else x.簡易名称 
----		end 
----end as 消費税名称,
----      case when x.一括略称 is not null and x.一括略称 <> '' 
----	then x.一括略称 
----	else 
----		case when x.個別略称 is not null and x.個別略称 <> '' 
----			then x.個別略称 
----			else x.簡易略称 
----		end 
----end as 消費税略称,

--        case when @tax = 1 and @tax_AllOrSingle = 1
--            then x.一括名称
--            else
--                case when @tax = 1 and @tax_AllOrSingle = 2
--                    then x.個別名称 
--                    else 
--                        case when @tax = 2
--                            then x.簡易名称
--                            else
--                                ''
--                        end
--                    end
--            end as 消費税名称,
--        case when @tax = 1 and @tax_AllOrSingle = 1
--            then x.一括略称
--            else
--                case when @tax = 1 and @tax_AllOrSingle = 2
--                    then x.個別略称
--                    else 
--                        case when @tax = 2
--                            then x.簡易略称
--                            else
--                                ''
--                        end
--                end
--        end as 消費税略称,

--        w.取引先ID,
--        CASE WHEN w.取引先ID = 0 or w.取引先ID is null 
--            THEN w.取引先名即値 
--            ELSE t.名称 
--        END as 取引先名称,
--        CASE WHEN w.取引先ID = 0 or w.取引先ID is null 
--            THEN w.取引先名即値
--            ELSE t.表示用 
--        END as 取引先表示用,
--        w.摘要1,
--        w.摘要2,
--        w.摘要その他,
--        cast (0 as money) as 借方,
--        cast (0 as money) as 貸方,
--        cast (0 as money) as 残高,
--        w.業務No,
--        JUkagai_ID,
--        UkagaiNo,
--        AiteName,
--        acid
--    from #usp_MotoChoAData as w
--    left join
--    (
--        select J仕訳Head.*
--            , JUkagai.UkagaiNo
--            , JUkagai.AiteName
--        from J仕訳Head 
--        left outer join JUkagai on J仕訳Head.JUkagai_ID = JUkagai.ID
--    ) as h on w.id = h.id
--    left join M科目 as m on w.相手科目ID = m.科目ID
--    inner join M科目 as m2 on w.科目ID = m2.科目ID
--    left join M補助 as s on w.相手科目ID = s.科目ID and w.相手補助ID = s.ID
--    left join M補助 as s2 on w.科目ID = s2.科目ID and w.補助ID = s2.ID
--    left join M取引先 as t on w.取引先ID = t.ID
--    left join M消費税 as x on w.消費税ID = x.ID
--    left join M集計期間 as c on w.集計ID = c.ID

--    set nocount off
--    Return

    /* @opp 1..諸口 2..一行目 3..最大金額 */

    CREATE TABLE #usp_MotoChoData
    (
        ItemID [int] null,
        科目ID [nvarchar](13) null,
        HojyoID [int] null,
        HojyoCD [int] null,
        事業区分ID [int] null,
        id [int] null,
        伝票日付 [date] null,
        集計ID [int] null,
        Seq [int] null,
        partnerItemID [int] null,
        相手科目ID [nvarchar](13) null,
        partnerHojyoID [int] null,
        partnerHojyoCD [int] null,
        貸借区分 [int] null,
        金額 [money] null,
        --税率 [money] null,
        --消費税 [money] null,
        消費税ID [int] null,
        InvoiceSegType [int] null,
        取引先ID [int] null,
        摘要1 [nvarchar](40) null,
        摘要2 [nvarchar](40) null,
        摘要その他 [nvarchar] (40) null,
        --業務No [int] null,
        取引先名 [nvarchar](36) null,
        取引区分 [int] null,
        --sameKingakuRecord [bit] null,
        baseItemId [int] null,
    )

    declare @itemId int

    --
    DECLARE Data CURSOR FOR 
        SELECT ItemID
        FROM M科目
        WHERE ItemID IN (select val from @itemIdList)
            AND DspOff = 0
            AND 大中小細 IN (select val from @kamokuLevelList)
        ORDER BY Sort
    OPEN Data

    FETCH Data INTO @itemId
    WHILE (@@fetch_status = 0)

        begin

            /* 期中借方 */
            insert into #usp_MotoChoData
            (
                ItemID,
                HojyoID,
                事業区分ID,
                [id],
                伝票日付,
                集計ID,
                Seq,
                partnerItemID,
                partnerHojyoID,
                貸借区分,
                金額,
                消費税ID,
                InvoiceSegType,
                取引先ID,
                摘要1,
                摘要2,
                取引先名,
                取引区分,
                --sameKingakuRecord,
                baseItemId
            )
            select
                b.DrItemID AS ItemID,
                b.DrHojyoID AS HojyoID,
                h.事業区分ID,
                h.id,
                h.伝票日付,
                h.集計ID,
                b.Seq,
                --case when b.借金額 = b.貸金額 then b.CrItemID else null end as partnerItemID,
                case when (@SimpleSlip = 1 or @opp < 3) and b.借金額 = b.貸金額 then b.CrItemID else null end as partnerItemID,
                b.CrHojyoID AS partnerHojyoID,
                cast(1 as int) as 貸借区分,
                b.借金額 as 金額,
                b.借消費税ID as 消費税ID,
                b.DrInvoiceSegType,
                b.借取引先ID as 取引先ID,
                b.摘要1,
                b.摘要2,
                b.借取引先名 as 取引先名,
                cast(1 as int) as 取引区分,
                --case when b.借金額 = b.貸金額 then 1 else 0 end,
                @itemId
                --into #usp_MotoChoAData
            from J仕訳Head as h
            inner join J仕訳BodyK as b on h.id = b.id
            where 0 < b.Seq
                and b.DrItemID = @itemId
                and 事業区分ID in (select val from @SubSegIDList)
                and h.UsedSW = 1
                AND ISNULL(仮登録, 0) = 0

            /* 期中貸方 */
            insert into #usp_MotoChoData
            (
                ItemID,
                HojyoID,
                事業区分ID,
                [id],
                伝票日付,
                集計ID,
                Seq,
                partnerItemID,
                partnerHojyoID,
                貸借区分,
                金額,
                消費税ID,
                InvoiceSegType,
                取引先ID,
                摘要1,
                摘要2,
                取引先名,
                取引区分,
                --sameKingakuRecord,
                baseItemId
            )
            select
                b.CrItemID AS ItemID,
                b.CrHojyoID AS HojyoID,
                h.事業区分ID,
                h.id,
                h.伝票日付,
                h.集計ID,
                b.Seq,
                --case when b.借金額 = b.貸金額 then b.DrItemID else null end as partnerItemID,
                case when (@SimpleSlip = 1 or @opp < 3) and b.借金額 = b.貸金額 then b.DrItemID else null end as partnerItemID,
                b.DrHojyoID AS partnerHojyoID,
                cast(-1 as int),
                b.貸金額,
                b.貸消費税ID as 消費税ID,
                b.CrInvoiceSegType,
                b.貸取引先ID as 取引先ID,
                b.摘要1,
                b.摘要2,
                b.貸取引先名 as 取引先名,
                1,
                --case when b.借金額 = b.貸金額 then 1 else 0 end,
                @itemId
            from J仕訳Head as h
            inner join J仕訳BodyK as b on h.id = b.id
            where 0 < b.Seq
                and b.CrItemID = @itemId
                and 事業区分ID in (select val from @SubSegIDList)
                and h.UsedSW = 1
                AND ISNULL(仮登録, 0) = 0

   --         --
			--delete from WorkMotoChoData

   --         insert into WorkMotoChoData
			--(
			--	ItemID,
			--	HojyoID,
			--	事業区分ID,
			--	id,
			--	伝票日付,
			--	集計ID,
			--	Seq,
			--	partnerItemID,
			--	partnerHojyoID,
			--	貸借区分,
			--	金額,
			--	消費税ID,
			--	取引先ID,
			--	摘要1,
			--	摘要2,
			--	取引区分,
			--	baseItemId
			--)
			--select ItemID,
			--	HojyoID,
			--	事業区分ID,
			--	[id],
			--	伝票日付,
			--	集計ID,
			--	Seq,
			--	partnerItemID,
			--	partnerHojyoID,
			--	貸借区分,
			--	金額,
			--	消費税ID,
			--	取引先ID,
			--	摘要1,
			--	摘要2,
			--	取引区分,
			--	baseItemId
			--from #usp_MotoChoData

            /* 相手科目の設定 */
            if @opp = 1

                begin
                
                    /* 諸口 */

                    --相手方が同一金額では無い行の相手科目を諸口にしている
                    if (@SimpleSlip = 1)
                    
                        update #usp_MotoChoData set
                            相手科目ID = 'Z999999999999'
                            , partnerHojyoID = Null
                        where (partnerItemID is null)
                            and baseItemId = @itemId

                    --相手科目の設定に従う場合、１対多の仕訳については諸口にする。
                    --partnerItemIDがNULLでは無いレコードについては相手方が多であれば諸口にする
                    if (@SimpleSlip = 2)
                    
                        begin
                        
                            --
                            update #usp_MotoChoData set
                                相手科目ID = 'Z999999999999'
                                , partnerHojyoID = Null
                            where baseItemId = @itemId
                                and 貸借区分 = 1
                                --and id in (select w.id from #usp_MotoChoData w where w.baseItemId = @itemId group by w.id having count (*) > 1)
								and id in (SELECT id FROM J仕訳BodyK where 0 < ISNULL(CrItemID, 0) group by id HAVING count (*) > 1)
                                and id in (select j.id 
                                            from J仕訳BodyK j
                                            inner join 
                                            (
                                                select id 
                                                from J仕訳BodyK 
                                                where id in (select id from #usp_MotoChoData where baseItemId = @itemId and 取引区分 = 1)
                                                    and DrItemID = @itemId
                                            ) j2 on j.id = j2.id
                                            where 0 < isnull(j.CrItemID, 0)
                                            group by j.id
                                            having 1 < count(*))

                            --
                            update #usp_MotoChoData set
                                相手科目ID = 'Z999999999999'
                                , partnerHojyoID = Null
                            where baseItemId = @itemId
                                and 貸借区分 = -1
                            	--and id in (select w.id from #usp_MotoChoData w where w.baseItemId = @itemId group by w.id having count (*) > 1)
                            	--and id in (SELECT id FROM J仕訳BodyK where 0 < ISNULL(DrItemID, 0) group by id HAVING count (*) > 1)
								and id in (SELECT id FROM J仕訳BodyK where 0 < ISNULL(DrItemID, 0) group by id HAVING count (*) > 1)
                                and id in (select j.id 
                                            from J仕訳BodyK j
                                            inner join 
                                            (
                                                select id 
                                                from J仕訳BodyK 
                                                where id in (select id from #usp_MotoChoData where baseItemId = @itemId and 取引区分 = 1)
                                                    and CrItemID = @itemId
                                            ) j2 on j.id = j2.id
                                            where 0 < isnull(j.DrItemID, 0)
                                            group by j.id
                                            having 1 < count(*))

                            --
                            update w set
                                w.partnerItemID = j.CrItemID
                            from #usp_MotoChoData w
                            left outer join (
                                select J仕訳BodyK.id, CrItemID
                            	   from J仕訳BodyK
                            	   inner join 
                                (
                                    select id
                                    from J仕訳BodyK 
                                    where id in (select id from #usp_MotoChoData where baseItemId = @itemId and 取引区分 = 1)
                                    and DrItemID = @itemId
                                ) j2 on J仕訳BodyK.id = j2.id
                                where 0 < isnull(CrItemID, 0)
                                group by J仕訳BodyK.id, CrItemID
                                having  count(*) = 1
                            ) j on w.id = j.id
                            where baseItemId = @itemId
                                and 貸借区分 = 1

                            --
                            update w set
                                w.partnerItemID = j.DrItemID
                            from #usp_MotoChoData w
                            left outer join (
                                select J仕訳BodyK.id, DrItemID
                                from J仕訳BodyK
                                inner join 
                                (
                                    select id
                                    from J仕訳BodyK 
                                    where id in (select id from #usp_MotoChoData where baseItemId = @itemId and 取引区分 = 1)
                                    and CrItemID = @itemId
                                ) j2 on J仕訳BodyK.id = j2.id
                                where 0 < isnull(DrItemID, 0)
                                group by J仕訳BodyK.id, DrItemID
                                having  count(*) = 1
                            ) j on w.id = j.id
                            where baseItemId = @itemId
                                and 貸借区分 = -1

                        end
                end

            else

                begin

                    declare wCursor CURSOR FOR
                        SELECT id, 貸借区分 
                        FROM #usp_MotoChoData 
                        WHERE (partnerItemID is null)
                            AND baseItemId = @itemId

      --              declare wCursor CURSOR FOR
      --                  SELECT id, 貸借区分 
						--FROM #usp_MotoChoData 
						--WHERE (partnerItemID is null or sameKingakuRecord = 1)

                    declare @wid as int
                    declare @wflg as int /* 1 借方 -1 貸方 */

                    open wCursor
                    FETCH NEXT FROM wCursor into @wid, @wflg

                    while @@FETCH_STATUS = 0

                        begin

                            if @opp = 3

                                begin

                                    /* 最大金額 */
                                    --上の処理で貸借同一行の金額が登録されているので、--
                                    --相手科目に従う場合は金額を書き換える。          --
                                    --partnerItemID=NULLは貸借同一金額では無い場合。  --
                                    
                                    --つまり、partnerItemID=NULLとM法人設定.単一仕訳=2設定されている場合は必ず通過させる。

                                    if @wflg = 1

                                        update #usp_MotoChoData set
                                            partnerItemID = (select top 1 CrItemID
                                                            from J仕訳BodyK
                                                            where id = @wid
                                                            and (CrItemID is not null 
                                                            and 0 < CrItemID)
                                                            and 0 < Seq
                                                            order by 貸金額 desc, Seq asc),
                                            partnerHojyoID = (select top 1 CrHojyoID
                                                            from J仕訳BodyK
                                                            where id = @wid
                                                            and (CrItemID is not null 
                                                            and 0 < CrItemID)
                                                            and 0 < Seq
                                                            order by 貸金額 desc, Seq asc)
                                        where id = @wid
                                            and (partnerItemID is null)
                                            and 貸借区分 = @wflg

                                    Else

                                        update #usp_MotoChoData set
                                            partnerItemID = (select top 1 DrItemID 
                                                            from J仕訳BodyK
                                                            where id = @wid
                                                            and (DrItemID is not null
                                                            and 0 < DrItemID)
                                                            and 0 < Seq
                                                            order by 借金額 desc, Seq asc),
                                            partnerHojyoID = (select top 1 DrHojyoID 
                                                            from J仕訳BodyK
                                                            where id = @wid
                                                            and (DrItemID is not null 
                                                            and 0 < DrItemID)
                                                            and 0 < Seq
                                                            order by 借金額 desc, Seq asc)
                                        where id = @wid
                                            and (partnerItemID is null)
                                            and 貸借区分 = @wflg

                                End

                            Else

                                begin

                                    /* 一行目 */
                                    if  @wflg = 1

                                        update #usp_MotoChoData set
                                            partnerItemID = (select top 1 CrItemID
                                                from J仕訳BodyK
                                                where id = @wid
                                                and (CrItemID is not null 
                                                and 0 < CrItemID)
                                                and 0 < Seq
                                                order by Seq asc),
                                            partnerHojyoID = (select top 1 CrHojyoID
                                                from J仕訳BodyK
                                                where id = @wid
                                                and (CrItemID is not null 
                                                and 0 < CrItemID)
                                                and 0 < Seq
                                                order by Seq asc)
                                        where id = @wid
                                        and (partnerItemID is null)
                                        and 貸借区分 = @wflg

                                    Else

                                        update #usp_MotoChoData set
                                            partnerItemID = (select top 1 DrItemID
                                                from J仕訳BodyK
                                                where id = @wid
                                                and (DrItemID is not null
                                                and 0 < DrItemID)
                                                and 0 < Seq
                                                order by Seq asc),
                                            partnerHojyoID = (select top 1 DrHojyoID
                                                from J仕訳BodyK
                                                where id = @wid
                                                and (DrItemID is not null
                                                and 0 < DrItemID)
                                                and 0 < Seq
                                                order by Seq asc)
                                        where id = @wid
                                        and (partnerItemID is null)
                                        and 貸借区分 = @wflg

                                End

                            FETCH NEXT FROM wCursor into @wid, @wflg	

                        End

                        Close wCursor
                        deallocate wCursor

                End

            --update #usp_MotoChoAData set 補助ID = 0 where 補助ID is null

            /* 前期繰越 */
            insert into #usp_MotoChoData
            (
                ItemID,
                事業区分ID,
                伝票日付,
                集計ID,
                Seq,
                貸借区分,
                金額,
                摘要その他,
                取引区分,
                baseItemId
            )
            select
                m.ItemID,
                s.事業区分ID,
                (select min(StartDate) from M集計期間 where [Year] = @year),
                集計ID,
                0,
                m.正残区分,
                (s.借方計 + s.貸方計),
                '繰越',
                0,
                @itemId
            from M科目 m
            left outer join
            (
                select 集計ID
                    , 事業区分ID
                    , @itemId AS ItemID
                    , SUM(借方計) AS 借方計
                    , SUM(貸方計) AS 貸方計
                from S科目集計K as s
                where s.集計ID = @startBalanceId
                    and s.Insider = 0
                    and s.ItemID = @itemId
                group by 集計ID
                    , 事業区分ID
                union
                select @startBalanceId as 集計ID
                    , ID AS 事業区分ID
                    , @itemId AS ItemID
                    , 0 AS 借方計
                    , 0 AS 貸方計
                from M事業区分 as m
                where m.ID not in (select 事業区分ID from S科目集計K where 集計ID = @startBalanceId and ItemID = @itemId)
            ) as s on m.ItemID = s.ItemID
            where m.ItemID = @itemId

            if @sub = 1

                begin

                    declare @hojyoId int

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
                            insert into #usp_MotoChoData
                            (
                                ItemID,
                                HojyoID,
                                事業区分ID,
                                伝票日付,
                                集計ID,
                                Seq,
                                貸借区分,
                                金額,
                                摘要その他,
                                取引区分,
                                baseItemId
                            )
                            select
                                m.ItemID,
                                s.HojyoID,
                                s.事業区分ID,
                                (select min(StartDate) from M集計期間 where [Year] = @year),
                                集計ID,
                                0,
                                m.正残区分,
                                (s.借方計 + s.貸方計),
                                '繰越',
                                0,
                                @itemId
                            from M科目 m
                            left outer join
                            (
                                select 集計ID
                                    , 事業区分ID
                                    , s.ItemID AS ItemID
                                    , s.HojyoID AS HojyoID
                                    , SUM(借方計) AS 借方計
                                    , SUM(貸方計) AS 貸方計
                                from S補助集計K as s
                                where s.集計ID = @startBalanceId
                                    and s.Insider = 0
                                    and s.ItemID = @itemId
                                    and s.HojyoID = @hojyoId
                                group by 集計ID
                                    , 事業区分ID
                                    , ItemID
                                    , HojyoID
                                union
                                select @startBalanceId as 集計ID
                                    , ID AS 事業区分ID
                                    , @itemId AS ItemID
                                    , @hojyoId AS HojyoID
                                    , 0 AS 借方計
                                    , 0 AS 貸方計
                                from M事業区分 as m
                                where m.ID not in (select 事業区分ID from S補助集計K where 集計ID = @startBalanceId and ItemID = @itemId and HojyoID = @hojyoId)
                            ) as s on m.ItemID = s.ItemID
                            where m.ItemID = @itemId
                                and m.補助FLG = 1

                            FETCH Data2 INTO @hojyoId

                        End

                    CLOSE Data2
                    DEALLOCATE Data2

                End

            FETCH Data INTO @itemId

        End

    CLOSE Data
    DEALLOCATE Data

    --
    declare @tax int
    declare @tax_AllOrSingle int

    select @tax = 消費税 from M法人設定
    select @tax_AllOrSingle = 一括個別 from M法人設定

 --   --
	--delete from WorkMotoChoData

 --   insert into WorkMotoChoData
	--(
	--	ItemID,
	--	HojyoID,
	--	事業区分ID,
	--	id,
	--	伝票日付,
	--	集計ID,
	--	Seq,
	--	partnerItemID,
	--	partnerHojyoID,
	--	貸借区分,
	--	金額,
	--	消費税ID,
	--	取引先ID,
	--	摘要1,
	--	摘要2,
	--	取引区分,
	--	baseItemId
	--)
	--select ItemID,
	--	HojyoID,
	--	事業区分ID,
	--	[id],
	--	伝票日付,
	--	集計ID,
	--	Seq,
	--	partnerItemID,
	--	partnerHojyoID,
	--	貸借区分,
	--	金額,
	--	消費税ID,
	--	取引先ID,
	--	摘要1,
	--	摘要2,
	--	取引区分,
	--	baseItemId
	--from #usp_MotoChoData

    --p

    select
        w.id,
        w.事業区分ID,
        j.PrintDspName,
        h.伝票番号,
        h.証憑番号,
        w.伝票日付,
        w.集計ID,
        c.TermName,
        w.Seq,
        w.ItemID,
        w.科目ID,
        m2.入力ID,
        w.HojyoID,
        s2.HojyoCD,
        m2.名称 as 科目名称,
        m2.略称 as 科目略称,
        m2.科目表示用 as 科目表示用,
        s2.名称 as 補助名称,
        s2.略称 as 補助略称,
        w.partnerItemID,
        w.相手科目ID,
        CASE WHEN w.相手科目ID = 'Z999999999999' THEN 0 ELSE m.入力ID END as 相手入力ID,
        w.partnerHojyoID,
        s.HojyoCD as partnerHojyoCD,
        CASE WHEN w.相手科目ID = 'Z999999999999' THEN '諸　口' ELSE m.名称 END as 相手科目名称,
        CASE WHEN w.相手科目ID = 'Z999999999999' THEN '諸　口' ELSE m.略称 END as 相手科目略称,
        CASE WHEN w.相手科目ID = 'Z999999999999' THEN '諸　口' ELSE m.科目表示用 END as 相手科目表示用,
        s.名称 as 相手補助名称,
        s.略称 as 相手補助略称,
        m2.正残区分,
        w.貸借区分,
        w.取引区分,
        w.金額,
        --w.税率,
        --w.消費税,
        w.消費税ID,

        case when @tax = 1 and @tax_AllOrSingle = 1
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
            end as 消費税名称,
        case when @tax = 1 and @tax_AllOrSingle = 1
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
        end as 消費税略称,

        w.InvoiceSegType,
        i.InvoiceSegName,
        i.InvoiceSegNameShort,
        i.Symbol,

        w.取引先ID,

        CASE WHEN w.取引先ID = 0 or w.取引先ID is null 
            THEN null
            ELSE t.CD
            END as 取引先CD,
        CASE WHEN w.取引先ID = 0 or w.取引先ID is null 
            THEN w.取引先名
            --ELSE t.名称 
            ELSE t.Name
            END as 取引先名称,
        CASE WHEN w.取引先ID = 0 or w.取引先ID is null 
            THEN w.取引先名
--            ELSE t.表示用 
            ELSE t.NameShort
            END as 取引先表示用,
        w.摘要1,
        w.摘要2,
        w.摘要その他,
        cast (0 as money) as 借方,
        cast (0 as money) as 貸方,
        cast (0 as money) as 残高
        --AiteName,
        --baseItemId
    from #usp_MotoChoData as w
    left join J仕訳Head h on w.id = h.id
    left join M科目 as m on w.partnerItemID = m.ItemID
    inner join M科目 as m2 on w.ItemID = m2.ItemID
    left join M補助 as s on w.partnerItemID = s.ItemID and w.partnerHojyoID = s.HojyoID
    left join M補助 as s2 on w.ItemID = s2.ItemID and w.HojyoID = s2.HojyoID
    left join M取引先 as t on w.取引先ID = t.ID
    left join M消費税 as x on w.消費税ID = x.ID
    left join M集計期間 as c on w.集計ID = c.ID
    left join M事業区分 as j on w.事業区分ID = j.ID
    left join M請求書区分 as i on w.InvoiceSegType = i.InvoiceSegType

    set nocount off
"

            , con, txn);
        }
        
        #endregion
        
    }
    
}
