/*
 * Defines usp_MotoCho by sending one DDL batch through ManipulationOfDB.executeUpdateQuery. The
 * procedure loads raw entries into #workMotoCho and builds derived rows in #calcMotoCho:
 * carry-forward (取引区分 0), monthly total (2) and cumulative total (3). Carry rows are moved back
 * into #workMotoCho before running balances are computed, and the remaining calc rows are appended
 * afterwards. Order matters. Entries after @ecalcid are dropped first. Totals are built from
 * @startBalanceId so cumulative sums include earlier months, and only then are rows before
 * @scalcid removed. The caller's connection and transaction carry the DDL, so it commits or rolls
 * back with them.
 */
using WELSAVO.KouekiZaimu6.DB;
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
	/// <summary>
	/// 環境を最新化するクラスです。
	/// </summary>
	static partial class UpdateEnvironment
	{

		private static void alter_11_0_52_usp_MotoCho(SqlConnection con, SqlTransaction txn)
		{
			// Each carry-forward row is 正残区分 × Σ(貸借区分 × 金額) over opening rows plus entries from
			// @startBalanceId up to, but not including, @scalcid. It stores 貸借区分 = 正残区分, so when
			// 正残区分 is 1 or -1 the balance cursor starts at that amount. Each entry then adds 貸借区分
			// × 正残区分 × 金額. Example: on a credit-normal item (正残区分 -1) with carry 500, a credit of
			// 200 gives 700 and a debit of 100 gives 600. The balance resets when ItemID or
			// ISNULL(HojyoID, 0) changes, and @crnt_hojyoId starts at -1 so the first row resets
			// too.
			ManipulationOfDB.executeUpdateQuery
				(
					generateDDLPrefix("usp_MotoCho") + @" Procedure [dbo].[usp_MotoCho]
(
    @sub as bit,                               --補助科目の印字有無
    @opp as int,                               --M法人設定.相手科目
    @SubSegIDList AS intValueList READONLY,    --事業区分
    @is_A as bit,                              --総勘定 or 資金収支
    @scalcid as int,                           --集計ID（開始）
    @ecalcid as int,                           --集計ID（終了）
--   @sacid as nvarchar(13),                    --科目ID（開始）
--@eacid as nvarchar(13),                    --科目ID（終了）
    @itemIdList as intValueList READONLY,      --ItemID（科目内部ID）
    @kamokuLevelList as intValueList READONLY, --対象の科目階層
    @excludeNoDataMonth as bit,                --取引ない月の印字有無
    @printKamoku int,                          --印刷科目
    @IsDebug as bit
) As
    set nocount off

--
declare @Year smallint
select @Year = [Year] from M集計期間 where [ID] = @scalcid

--集計
exec dbo.usp_Addup '', @Year

----
--insert into SqlErrLog ([SqlString],[ProcName]) select '①', 'usp_MotoCho'

    --
    CREATE TABLE #workMotoCho (
        [id] [int] NULL,
        [事業区分ID] [int] NULL ,
        [事業区分名] [nvarchar] (30) NULL,
        [伝票番号] [int] NULL ,
        [証憑番号] [nvarchar] (10) COLLATE Japanese_CI_AS NULL ,
        [伝票日付] [date] NULL ,
        [SlipDateDspStyle] [nvarchar] (5) NULL,
        [集計ID] [int] NULL ,
        [TermName] [nvarchar] (10) COLLATE Japanese_CI_AS NULL ,
        [Seq] [int] NOT NULL ,
        [ItemID] [int] NULL,
        [科目ID] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,
        [入力ID] [int] NULL ,
        [HojyoID] [int] NULL ,
        [HojyoCD] [int] NULL ,
        [科目名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,
        [科目略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,
        [科目表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,
        [補助名称] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,
        [補助略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,
        [partnerItemID] [int] NULL,
        [相手科目ID] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,
        [相手入力ID] [int] NULL ,
        [partnerHojyoID] [int] NULL ,
        [partnerHojyoCD] [int] NULL ,
        [相手科目名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,
        [相手科目略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,
        [相手科目表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,
        [相手補助名称] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,
        [相手補助略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,
        [正残区分] [int] NULL ,
        [貸借区分] [int] NULL ,
        [取引区分] [int] NULL ,
        [金額] [money] NULL ,
        --[税率] [money] NULL ,
        --[消費税] [money] NULL ,
        [消費税ID] [int] NULL ,
        [消費税名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,
        [消費税略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,
        [InvoiceSegType] [int] NULL,
        [InvoiceSegName] [nvarchar] (50) NULL,
        [InvoiceSegNameShort] [nvarchar] (50) NULL,
        [Symbol] [nvarchar] (50) NULL,
        [取引先ID] [int] NULL ,
        [取引先CD] [int] NULL ,
        [取引先名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,
        [取引先表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,
        [摘要1] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,
        [摘要2] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,
        [摘要その他] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,
        [借方] [money] NULL ,
        [貸方] [money] NULL ,
        [残高] [money] NULL  ,
  --      [GyoumuNo] [int] NULL,
		--[JUkagai_ID] [int] NULL,
		--[UkagaiNo] [nvarchar] (12) COLLATE Japanese_CI_AS NULL ,
		--[AiteName] [nvarchar] (60) COLLATE Japanese_CI_AS NULL ,
		--[acid] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,
        [idcol] [int] NOT NULL IDENTITY
    ) ON [PRIMARY]
 
    CREATE TABLE #calcMotoCho (
        [id] [int] NULL,
        [事業区分ID] [int] NULL ,
        [事業区分名] [nvarchar] (30) NULL,
        [伝票番号] [int] NULL ,
        [証憑番号] [nvarchar] (10) COLLATE Japanese_CI_AS NULL ,
        [伝票日付] [date] NULL ,
        [集計ID] [int] NULL ,
        [TermName] [nvarchar] (10) COLLATE Japanese_CI_AS NULL ,
        [Seq] [int] NOT NULL ,
        [ItemID] [int] NULL ,
        [科目ID] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,
        [入力ID] [int] NULL ,
        [HojyoID] [int] NULL ,
        [HojyoCD] [int] NULL ,
        [科目名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,
        [科目略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,
        [科目表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,
        [補助名称] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,
        [補助略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,
        [partnerItemID] [int] NULL,
        [相手科目ID] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,
        [相手入力ID] [int] NULL ,
        [partnerHojyoID] [int] NULL ,
        [partnerHojyoCD] [int] NULL ,
        [相手科目名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,
        [相手科目略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,
        [相手科目表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,
        [相手補助名称] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,
        [相手補助略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,
        [正残区分] [int] NULL ,
        [貸借区分] [int] NULL ,
        [取引区分] [int] NULL ,
        [金額] [money] NULL ,
        --[税率] [money] NULL ,
        --[消費税] [money] NULL ,
        [消費税ID] [int] NULL ,
        [消費税名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,
        [消費税略称] [nvarchar] (20) COLLATE Japanese_CI_AS NULL ,
        [InvoiceSegType] [int] NULL,
        [InvoiceSegName] [nvarchar] (50) NULL,
        [InvoiceSegNameShort] [nvarchar] (50) NULL,
        [Symbol] [nvarchar] (50) NULL,
        [取引先ID] [int] NULL ,
        [取引先CD] [int] NULL ,
        [取引先名称] [nvarchar] (50) COLLATE Japanese_CI_AS NULL ,
        [取引先表示用] [nvarchar] (30) COLLATE Japanese_CI_AS NULL ,
        [摘要1] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,
        [摘要2] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,
        [摘要その他] [nvarchar] (40) COLLATE Japanese_CI_AS NULL ,
        [借方] [money] NULL ,
        [貸方] [money] NULL ,
        [残高] [money] NULL ,
        --[GyoumuNo] [int] NULL,
        --[UkagaiNo] [nvarchar] (12) COLLATE Japanese_CI_AS NULL ,
        --[AiteName] [nvarchar] (60) COLLATE Japanese_CI_AS NULL ,
		--[acid] [nvarchar] (13) COLLATE Japanese_CI_AS NULL ,
        [idcol] [int] NOT NULL IDENTITY
    ) ON [PRIMARY]

    if (@is_A = 1)
        insert into #workMotoCho 
        (
            id,
            事業区分ID,
            事業区分名,
            伝票番号,
            証憑番号,
            伝票日付,
            集計ID,
            TermName,
            Seq,
            ItemID,
            科目ID,
            入力ID,
            HojyoID,
            HojyoCD,
            科目名称,
            科目略称,
            科目表示用,
            補助名称,
            補助略称,
            partnerItemID,
            相手科目ID,
            相手入力ID,
            partnerHojyoID,
            partnerHojyoCD,
            相手科目名称,
            相手科目略称,
            相手科目表示用,
            相手補助名称,
            相手補助略称,
            正残区分,
            貸借区分,
            取引区分,
            金額,
            消費税ID,
            消費税名称,
            消費税略称,
            InvoiceSegType,
            InvoiceSegName,
            InvoiceSegNameShort,
            Symbol,
            取引先ID,
            取引先CD,
            取引先名称,
            取引先表示用,
            摘要1,
            摘要2,
            摘要その他,
            借方,
            貸方,
            残高
        )
        exec usp_MotoChoAData @Year, @sub, @opp, @SubSegIDList, @itemIdList, @kamokuLevelList
    Else
        insert into #workMotoCho
        (
            id,
            事業区分ID,
            事業区分名,
            伝票番号,
            証憑番号,
            伝票日付,
            集計ID,
            TermName,
            Seq,
            ItemID,
            科目ID,
            入力ID,
            HojyoID,
            HojyoCD,
            科目名称,
            科目略称,
            科目表示用,
            補助名称,
            補助略称,
            partnerItemID,
            相手科目ID,
            相手入力ID,
            partnerHojyoID,
            partnerHojyoCD,
            相手科目名称,
            相手科目略称,
            相手科目表示用,
            相手補助名称,
            相手補助略称,
            正残区分,
            貸借区分,
            取引区分,
            金額,
            消費税ID,
            消費税名称,
            消費税略称,
            InvoiceSegType,
            InvoiceSegName,
            InvoiceSegNameShort,
            Symbol,
            取引先ID,
            取引先CD,
            取引先名称,
            取引先表示用,
            摘要1,
            摘要2 ,
            摘要その他,
            借方,
            貸方,
            残高
        )
        exec usp_MotoChoBData @Year, @sub, @opp, @SubSegIDList, @itemIdList, @kamokuLevelList

    /* 伝票日付の消込 */
--「cSD」c→cursor S→Slip D→Date
    declare @cCD_idcol int
    declare @cCD_ItemId int
    declare @cCD_HojyoId int
    declare @cCD_CalcId int
    declare @cCD_SlipDate date

    declare @cCD_SaveItemId int = 0
    declare @cCD_SaveHojyoId int = 0
    declare @cCD_SaveCalcId int = 0
    declare @cCD_SaveSlipDate date

	--DECLARE cSD CURSOR FOR SELECT idcol
	--							, ItemID
	--							, ISNULL(HojyoID, 0) AS HojyoID
	--							, 集計ID
	--							, 伝票日付
	--						FROM #workMotoCho
	--						WHERE 取引区分 = 1
	--						ORDER BY ItemID
	--							, ISNULL(HojyoID, 0)
	--							, 集計ID
	--							, 伝票日付
	--							, 事業区分ID
	--							, 伝票番号
	--							, seq

    DECLARE cSD CURSOR FOR SELECT idcol
                                 , ItemID
                                 , ISNULL(HojyoID, 0) AS HojyoID
                                 , 集計ID
                                 , 伝票日付
                             FROM #workMotoCho
                             WHERE 取引区分 = 1
                             ORDER BY ItemID
                                 , ISNULL(HojyoID, 0)
                                 , 集計ID
                                 , 伝票日付
                                 , 事業区分ID
                                 , 伝票番号
                                 , seq
                                 , idcol
    OPEN cSD

    FETCH cSD INTO @cCD_idcol, @cCD_ItemId, @cCD_HojyoId, @cCD_CalcId, @cCD_SlipDate
    WHILE (@@fetch_status = 0)

        begin

			--if (@cCD_SaveItemId = @cCD_ItemId or @cCD_SaveItemId = 0)
			--	begin
			--		--if (@cCD_SaveCalcId = @cCD_CalcId and @cCD_SaveSlipDate = @cCD_SlipDate)
			--		--	update #workMotoCho set [SlipDateDspStyle] = null where idcol = @cCD_idcol
			--		--else
			--		--	begin
			--		--		SET @cCD_SaveCalcId = @cCD_CalcId
			--		--		SET @cCD_SaveSlipDate = @cCD_SlipDate
			--		--	end

			--		if (@cCD_SaveCalcId <> @cCD_CalcId or @cCD_SaveSlipDate <> @cCD_SlipDate)
			--			begin

			--				update #workMotoCho set 
			--					[SlipDateDspStyle] = CAST(MONTH(伝票日付) As nvarchar) + '.' + CAST(DAY(伝票日付) as nvarchar)  
			--				where idcol = @cCD_idcol

			--				SET @cCD_SaveItemId = @cCD_ItemId
			--				SET @cCD_SaveCalcId = @cCD_CalcId
			--				SET @cCD_SaveSlipDate = @cCD_SlipDate
			--			end
			--	end
			--else
			--	begin
			--		SET @cCD_SaveItemId = @cCD_ItemId
			--		SET @cCD_SaveCalcId = @cCD_CalcId
			--		SET @cCD_SaveSlipDate = @cCD_SlipDate
			--	end

            if (@sub = 0)
                begin
                    if (@cCD_SaveItemId <> @cCD_ItemId or 
                        @cCD_SaveCalcId <> @cCD_CalcId or 
                        @cCD_SaveSlipDate <> @cCD_SlipDate)
                        begin
                        
                            update #workMotoCho set 
                                [SlipDateDspStyle] = CAST(MONTH(伝票日付) As nvarchar) + '.' + CAST(DAY(伝票日付) as nvarchar)  
                            where idcol = @cCD_idcol
                            
                            SET @cCD_SaveItemId = @cCD_ItemId
                            SET @cCD_SaveCalcId = @cCD_CalcId
                            SET @cCD_SaveSlipDate = @cCD_SlipDate
                        end
                    else
                        begin
                            SET @cCD_SaveItemId = @cCD_ItemId
                            SET @cCD_SaveCalcId = @cCD_CalcId
                            SET @cCD_SaveSlipDate = @cCD_SlipDate
                        end
                end
            else
                begin
                    if (@cCD_SaveItemId <> @cCD_ItemId or
                        @cCD_SaveHojyoId <> @cCD_HojyoId or
                        @cCD_SaveCalcId <> @cCD_CalcId or 
                        @cCD_SaveSlipDate <> @cCD_SlipDate)
                        begin
                        
                            update #workMotoCho set 
                                [SlipDateDspStyle] = CAST(MONTH(伝票日付) As nvarchar) + '.' + CAST(DAY(伝票日付) as nvarchar)  
                            where idcol = @cCD_idcol
                            
                            SET @cCD_SaveItemId = @cCD_ItemId
                            SET @cCD_SaveHojyoId = @cCD_HojyoId
                            SET @cCD_SaveCalcId = @cCD_CalcId
                            SET @cCD_SaveSlipDate = @cCD_SlipDate
                        end
                    else
                        begin
                            SET @cCD_SaveItemId = @cCD_ItemId
                            SET @cCD_SaveHojyoId = @cCD_HojyoId
                            SET @cCD_SaveCalcId = @cCD_CalcId
                            SET @cCD_SaveSlipDate = @cCD_SlipDate
                        end
                end				

            FETCH cSD INTO @cCD_idcol, @cCD_ItemId, @cCD_HojyoId, @cCD_CalcId, @cCD_SlipDate

        End

    CLOSE cSD
    DEALLOCATE cSD

    /* 期間後データの削除 */
    delete from #workMotoCho 
    where @ecalcid < 集計ID 
        and 取引区分 = 1

    if (@sub = 0)
        begin
            /* 科目を集計するため、補助の前期繰越は不要 */
            delete from #workMotoCho 
            where 0 < ISNULL(HojyoID, 0) and 取引区分 = 0
            
            /* 科目を集計するため、補助の区別は不要 */
    --        update #workMotoCho set 
				--HojyoID = null, 
				--補助名称 = null, 
				--補助略称 = null

            update #workMotoCho set 
                HojyoID = null
        end
    Else
        begin
            /* 補助科目を集計するため、補助IDのないものは不要 */
            --delete from #workMotoCho where 0 < ISNULL(HojyoID, 0) and 取引区分 = 0
            delete from #workMotoCho where ISNULL(HojyoID, 0) = 0 and 取引区分 = 0
        End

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
--	ItemID
--from #workMotoCho
    
--/* ***** 相違している箇所 *****  ここから */

   -- if (@seg_type <> 0 and @seg_id <> 0)
   --     begin
        
   --         /* 不要なデータ（指定区分外）の削除
   --         （不要データの削除するくらいならそもそも抽出しなければよいのでは？） */
            
   --         if (@seg_type = 1)
   --             begin
   --                 /* 事業区分 */
   --                 delete from #workMotoCho 
   --                 where 事業区分ID <> @seg_id
   --             End
            
   --         if (@seg_type = 2)
   --             begin
   --                 /* 会計区分 */
   --                 delete from #workMotoCho 
   --                 where 事業区分ID in (select ID 
			--							from M事業区分 
			--							where 会計区分ID <> @seg_id)
   --             End

   --         if (@seg_type = 3)
   --             begin
   --                 /* グループ */
   --                 delete from #workMotoCho 
   --                 where 事業区分ID in (select ID 
			--							from M事業区分 
			--							where GroupID <> @seg_id)
   --             End

			--if (@seg_type = 4)
   --             begin
   --                 /* 16年基準 */
   --                 delete from #workMotoCho 
   --                 where 事業区分ID in (select ID 
			--							from M事業区分 
			--							where Seg16YearID <> @seg_id)
   --             End
   --     End

--/* ***** 相違している箇所 *****  ここまで */

--

delete from #workMotoCho where 事業区分ID not in (select val from @SubSegIDList)

--
    declare @sdate as date

    select @sdate = StartDate
    from M集計期間 
    where ID = @scalcid

    --
    declare @startBalanceId int

    select @startBalanceId = ID
    from M集計期間 
    where TermType = 2
    and [Year] = @Year

--
if (@sub = 0)
    insert into #calcMotoCho
    (
        ItemID,
        伝票日付,   
        集計ID,     
        Seq,
        貸借区分,   
        正残区分,
        金額,
        消費税ID, 
        摘要その他, 
        取引区分,
        残高
    )
    select
        ItemID,
        @sdate, 
        @startBalanceId, 
        0,
        正残区分, 
        正残区分,
        正残区分 * sum(貸借区分 * 金額),
        0,
        ' 繰 越',
        0,
        isnull(正残区分 * sum(貸借区分 * 金額), 0)
    from #workMotoCho
    where (取引区分 = 0) or ((@startBalanceId <= 集計ID and 集計ID < @scalcid) and 取引区分 = 1)
    group by 正残区分 
        , ItemID
else
    insert into #calcMotoCho
    (
        ItemID,
        HojyoID,
        HojyoCD,
        伝票日付,   
        集計ID,     
        Seq,
        貸借区分,   
        正残区分,
        金額,
        消費税ID, 
        摘要その他, 
        取引区分,
        残高
    )
    select
        ItemID,
        HojyoID,
        HojyoCD,
        @sdate, 
        @startBalanceId, 
        0,
        正残区分, 
        正残区分,
        正残区分 * sum(貸借区分 * 金額),
        0,
        ' 繰 越',
        0,
        isnull(正残区分 * sum(貸借区分 * 金額), 0)
    from #workMotoCho
    where (取引区分 = 0) or ((@startBalanceId <= 集計ID and 集計ID < @scalcid) and 取引区分 = 1)
    group by 正残区分 
        , ItemID
        , HojyoID
        , HojyoCD

declare @id int
declare @edate date
declare @termName nvarchar(10)

    if (@excludeNoDataMonth = 0)
        begin

            /* 月計・累計の抜けを無くすために空のデータを作成する */

            DECLARE Data CURSOR FOR SELECT ID
                                        , EndDate
                                        , TermName
                                    FROM M集計期間
                                    WHERE (@scalcid <= ID AND ID <= @ecalcid)
--										AND TermType in (0, 5)
                                        AND TermType in (0)
                                    ORDER BY ID
            OPEN Data

            FETCH Data INTO @id, @edate, @termName
            WHILE (@@fetch_status = 0)
            
                begin
            
            		--IF (NOT EXISTS (SELECT * FROM #workMotoCho WHERE 集計ID = @id))
            		--	insert into #workMotoCho
            		--	(
            		--		科目ID, 
            		--		入力ID, 
            		--		補助ID,
            		--		科目名称, 
            		--		科目略称, 
            		--		科目表示用,
            		--		補助名称, 
            		--		補助略称,
            		--		事業区分ID, 
            		--		伝票日付,  
            		--		集計ID,
            		--		TermName, 
            		--		Seq,
            		--		--相手科目ID, 
            		--		相手補助ID,
            		--		貸借区分, 
            		--		正残区分,
            		--		金額,
            		--		消費税,
            		--		消費税ID, 
            		--		取引区分,
            		--		借方,
            		--		貸方,
            		--		--残高,
            		--		acid
            		--	)
            		--	select top 1 科目ID, 
            		--		入力ID, 
            		--		補助ID,
            		--		科目名称, 
            		--		科目略称, 
            		--		科目表示用,
            		--		補助名称, 
            		--		補助略称,
            		--		0, 
            		--		@edate, 
            		--		@id,
            		--		@termName, 
            		--		0,
            		--		--null, 
            		--		0,
            		--		0, 
            		--		正残区分,
            		--		0,
            		--		0,
            		--		0, 
            		--		1,
            		--		0,
            		--		0,
            		--		--null,
            		--		acid
            		--	from #workMotoCho
            		--	group by 正残区分
            		--		, 科目ID
            		--		, 入力ID
            		--		, 補助ID
            		--		, 科目名称
            		--		, 科目略称
            		--		, 科目表示用
            		--		, 補助名称
            		--		, 補助略称
            		--		, acid
            
                    insert into #workMotoCho
                    (
                        ItemID,
                        HojyoID,
                        HojyoCD,
                        --入力ID,
                        伝票日付,  
                        集計ID,
                        Seq,
                        正残区分,
                        取引区分
                        --acid
                    )
                    select
                        ItemID,
                        HojyoID,
                        HojyoCD,
                        --入力ID,
                        @edate, 
                        @id,
                        0,
                        正残区分,
                        1
                        --acid
                    from #workMotoCho
                    group by 正残区分
                        , ItemID
                        , HojyoID
                        , HojyoCD
            
                    FETCH Data INTO @id, @edate, @termName
            
                End
            
            CLOSE Data
            DEALLOCATE Data

        End
    
    /* 取引区分 = 0 を削除 */
    delete from #workMotoCho where 取引区分 = 0

    /* 月計・累計の計算 */
    declare @termType tinyint

    --↓WHERE句を変更（全集計期間を含めないと累計が取れないので）
    DECLARE Data CURSOR FOR SELECT ID
                                , EndDate
                                , TermType
                                , TermName
                            FROM M集計期間
                            --WHERE (@scalcid <= ID AND ID <= @ecalcid)
                            WHERE (@startBalanceId <= ID AND ID <= @ecalcid)
                                AND TermType in (0, 5)
                            ORDER BY ID
    OPEN Data
    
    FETCH Data INTO @id, @edate, @termType, @termName
    WHILE (@@fetch_status = 0)
    
        begin
    
            if (@sub = 0)
    
                begin
                
                    /* 月計の計算  取引区分 = 2 */
                    insert into #calcMotoCho
                    (
                        事業区分ID, 
                        伝票日付, 
                        集計ID,
                        TermName, 
                        Seq,
                        貸借区分, 
                        正残区分,
                        摘要その他, 
                        取引区分,
                        借方,
                        貸方,
                        ItemID
                    )
                    select 0, 
                        @edate, 
                        @id,
                        @termName, 
                        0,
                        0, 
                        正残区分,
                        (case when @termType = 0 then cast(month(@edate) as nvarchar) else @termName end + ' 月 計')  AS 摘要その他, 
                        2,
                        sum(case when 貸借区分 = 1 then 金額 else 0 end),
                        sum(case when 貸借区分 = -1 then 金額 else 0 end),
                        ItemID
                    from #workMotoCho
                    where 取引区分 = 1 
                        and 集計ID = @id
                    group by ItemID
                        , 正残区分
                    
                    /* 累計の計算 取引区分 = 3 */
                    insert into #calcMotoCho
                    (
                        事業区分ID, 
                        伝票日付,  
                        集計ID,
                        TermName, 
                        Seq,
                        貸借区分, 
                        正残区分,
                        摘要その他, 
                        取引区分,
                        借方,
                        貸方,
                        ItemID
                    )
                    select 0, 
                        @edate, 
                        @id,
                        @termName, 
                        0,
                        0,
                        正残区分,
                        '累 計', 
                        3,
                        sum(借方),
                        sum(貸方),
                        ItemID
                    from #calcMotoCho
                    --from #workMotoCho
                    where 取引区分 in (0, 2)
                        and 集計ID <= @id
                    group by ItemID
                        , 正残区分

                end
            else
                begin
                    /* 月計の計算  取引区分 = 2 */
                    insert into #calcMotoCho
                    (
                        事業区分ID, 
                        伝票日付, 
                        集計ID,
                        TermName, 
                        Seq,
                        貸借区分, 
                        正残区分,
                        摘要その他, 
                        取引区分,
                        借方,
                        貸方,
                        ItemID,
                        HojyoID,
                        HojyoCD
                    )
                    select 0, 
                        @edate, 
                        @id,
                        @termName, 
                        0,
                        0, 
                        正残区分,
                        (case when @termType = 0 then cast(month(@edate) as nvarchar) else @termName end + ' 月 計')  AS 摘要その他, 
                        2,
                        sum(case when 貸借区分 = 1 then 金額 else 0 end),
                        sum(case when 貸借区分 = -1 then 金額 else 0 end),
                        ItemID,
                        HojyoID,
                        HojyoCD
                    from #workMotoCho
                    where 取引区分 = 1 
                        and 集計ID = @id
                    group by ItemID
                        , HojyoID
                        , HojyoCD
                        , 正残区分

                    /* 累計の計算 取引区分 = 3 */
                    insert into #calcMotoCho
                    (
                        事業区分ID, 
                        伝票日付,  
                        集計ID,
                        TermName, 
                        Seq,
                        貸借区分, 
                        正残区分,
                        摘要その他, 
                        取引区分,
                        借方,
                        貸方,
                        ItemID,
                        HojyoID,
                        HojyoCD
                    )
                    select 0, 
                        @edate, 
                        @id,
                        @termName, 
                        0,
                        0,
                        正残区分,
                        '累 計', 
                        3,
                        sum(借方),
                        sum(貸方),
                        ItemID,
                        HojyoID,
                        HojyoCD
                    from #calcMotoCho
                    --from #workMotoCho
                    where 取引区分 in (0, 2)
                        and 集計ID <= @id
                    group by ItemID
                        , HojyoID
                        , HojyoCD
                        , 正残区分
                end
    
            FETCH Data INTO @id, @edate, @termType, @termName
    
        End
    
    CLOSE Data
    DEALLOCATE Data

    /* 期間以前データの削除 */
    delete from #workMotoCho 
    where (@startBalanceId <= 集計ID and 集計ID < @scalcid) 
        and 取引区分 = 1

    delete from #calcMotoCho 
    where (@startBalanceId <= 集計ID and 集計ID < @scalcid) 
        and 取引区分 IN (2, 3)

    /* 一番最後の空行を削除 */
    delete from #calcMotoCho
    where 取引区分 = 4
        and 集計ID IN (select top 1 集計ID 
                        from #calcMotoCho 
                        order by 集計ID desc)

    /* 作成した累計額のうち 月計のない分については削除する */
    delete from #calcMotoCho
    where 取引区分 = 3 and idcol not in
    (
        select c1.idcol
        from #calcMotoCho as c1
        inner join #calcMotoCho as c2 on c1.ItemID = c2.ItemID
            and isnull(c1.HojyoID, 0) = isnull(c2.HojyoID, 0)
            and c1.集計ID = c2.集計ID
        where c1.取引区分 = 3
            and c2.取引区分 = 2
    )

	--if @IsDebug = 1
	--	begin
	--		delete from workCalcMotoCho

	--		insert into workCalcMotoCho
	--		select * from #calcMotoCho
	--	end

	----期間内に取引のある科目のみ
	--if @printKamoku = 1
	--	delete from #calcMotoCho
	--	where acid in
	--	(
	--		select acid
	--		from #calcMotoCho
	--		where acid not in (select acid from #calcMotoCho where 取引区分 = 1)
	--		group by acid
	--	)

	----期間内に取引/残高のある科目のみ
	--if @printKamoku = 2
	--	delete from #calcMotoCho
	--	where acid in
	--	(
	--		select acid
	--		from #calcMotoCho
	--		where acid not in (select acid from #calcMotoCho where 取引区分 = 1)
	--		group by acid
	--	)
	--	or (取引区分 = 0 and 残高 = 0)

    /* 前期繰越・前月繰越の累計額部分を消去する */
    update #workMotoCho set 借方 = 0, 貸方 = 0 where 取引区分 = 0
    
    /* 月計・累計の抜けを無くすために空のデータを作成する で作成した不要なデータの削除 */
    delete from #workMotoCho 
    where 取引区分 = 1 
        and id is null
        --and 金額 = 0 
        --and 消費税 = 0 
        --and 借方 = 0 
        --and 貸方 = 0

    /* 繰越残高の移動 */
    insert into #workMotoCho
    (
        事業区分ID, 
        伝票番号, 
        証憑番号, 
        伝票日付, 
        集計ID,
        TermName, 
        Seq,
        ItemID,
        科目ID, 
        入力ID, 
        HojyoID,
        HojyoCD,
        科目名称, 
        科目略称, 
        科目表示用,
        補助名称, 
        補助略称,
        partnerItemID,
        相手科目ID, 
        相手入力ID, 
        partnerHojyoID,
        partnerHojyoCD,
        相手科目名称, 
        相手科目略称, 
        相手科目表示用,
        相手補助名称, 
        相手補助略称,
        正残区分, 
        貸借区分, 
        取引区分,
        金額,
        --税率,
        --消費税,
        消費税ID, 
        消費税名称, 
        消費税略称,
        InvoiceSegType,
        InvoiceSegName,
        InvoiceSegNameShort,
        Symbol,
        取引先ID, 
        取引先名称, 
        取引先表示用,
        摘要1, 
        摘要2,
        摘要その他,
        借方,
        貸方,
        残高
--      GyoumuNo,
--acid
    )
    select
        事業区分ID, 
        伝票番号, 
        証憑番号, 
        伝票日付, 
        集計ID,
        TermName, 
        Seq,
        ItemID,
        科目ID, 
        入力ID, 
        HojyoID,
        HojyoCD,
        科目名称, 
        科目略称, 
        科目表示用,
        補助名称, 
        補助略称,
        partnerItemID,
        相手科目ID, 
        相手入力ID, 
        partnerHojyoID,
        partnerHojyoCD,
        相手科目名称, 
        相手科目略称, 
        相手科目表示用,
        相手補助名称, 
        相手補助略称,
        正残区分, 
        貸借区分, 
        取引区分,
        金額,
        --税率,
        --消費税,
        消費税ID, 
        消費税名称, 
        消費税略称,
        InvoiceSegType,
        InvoiceSegName,
        InvoiceSegNameShort,
        Symbol,
        取引先ID, 
        取引先名称, 
        取引先表示用,
        摘要1, 
        摘要2,
        摘要その他,
        借方,
        貸方,
        残高
  --      GyoumuNo,
		--acid
    from #calcMotoCho
    where 取引区分 = 0

    delete from #calcMotoCho where 取引区分 = 0
    
    /* 残高の計算 */
    declare wzCursor CURSOR FOR
        select idcol
            , ItemID
            , ISNULL(HojyoID, 0) AS HojyoID
            , 集計ID
            , 貸借区分
            , 正残区分
            , 金額
            , 取引区分
        from #workMotoCho
        where 取引区分 in (0, 1)
        order by ItemID
            , ISNULL(HojyoID, 0)
            , 集計ID
            , 伝票日付
            , 取引区分
            , 事業区分ID
            , 伝票番号
            , idcol
    
    declare @wid as int
    declare @witemId as int
    declare @whojyoId as int
    declare @wcalc as int
    declare @wdrcr as int
    declare @wdrcr2 as int
    declare @wamo as money
    declare @wseg as int
    
    declare @crnt_itemId as int
    declare @crnt_hojyoId as int
    declare @zan as money
    
    set @crnt_itemId = 0
    set @crnt_hojyoId = -1
    set @zan = 0
    
    open wzCursor
    FETCH NEXT FROM wzCursor into @wid, @witemId, @whojyoId, @wcalc, @wdrcr, @wdrcr2, @wamo, @wseg
    
    while @@FETCH_STATUS = 0

        begin

            if (@crnt_itemId <> @witemId or @crnt_hojyoId <> @whojyoId)

                begin

                    set @zan = @wdrcr * @wdrcr2 * @wamo
                    set @crnt_itemId = @witemId
                    set @crnt_hojyoId = @whojyoId

                End

            Else
                set @zan = @zan + (@wdrcr * @wdrcr2 * @wamo)

                if (@wseg = 1)
                    begin
                        UPDATE #workMotoCho SET
                            借方 = case when @wdrcr = 1 then @wamo else null end,
                            貸方 = case when @wdrcr = -1 then @wamo else null end,
                            残高 = @zan 
                        WHERE [idcol] = @wid
                    End

            FETCH NEXT FROM wzCursor into @wid, @witemId, @whojyoId, @wcalc, @wdrcr, @wdrcr2, @wamo, @wseg

        End

    Close wzCursor
    deallocate wzCursor

    /* 結果セットの作成 */
    insert into #workMotoCho
    (
        事業区分ID, 
        事業区分名,
        伝票番号, 
        証憑番号, 
        伝票日付, 
        集計ID,
        TermName, 
        Seq,
        ItemID,
        科目ID, 
        入力ID, 
        HojyoID,
        HojyoCD,
        科目名称, 
        科目略称, 
        科目表示用,
        補助名称, 
        補助略称,
        partnerItemID,
        相手科目ID, 
        相手入力ID, 
        partnerHojyoID,
        partnerHojyoCD,
        相手科目名称, 
        相手科目略称, 
        相手科目表示用,
        相手補助名称, 
        相手補助略称,
        正残区分, 
        貸借区分, 
        取引区分,
        金額,
        消費税ID, 
        消費税名称, 
        消費税略称,
        InvoiceSegType,
        InvoiceSegName,
        InvoiceSegNameShort,
        Symbol,
        取引先ID,
        取引先CD,
        取引先名称, 
        取引先表示用,
        摘要1, 
        摘要2,
        摘要その他,
        借方,
        貸方,
        残高
    )
    select
        事業区分ID,
        事業区分名,
        伝票番号,
        証憑番号,
        伝票日付,
        集計ID,
        TermName,
        Seq,
        ItemID,
        科目ID, 
        入力ID, 
        HojyoID,
        HojyoCD,
        科目名称, 
        科目略称, 
        科目表示用,
        補助名称, 
        補助略称,
        partnerItemID,
        相手科目ID, 
        相手入力ID, 
        partnerHojyoID,
        partnerHojyoCD,
        相手科目名称, 
        相手科目略称, 
        相手科目表示用,
        相手補助名称, 
        相手補助略称,
        正残区分,
        貸借区分,
        取引区分,
        金額,
        消費税ID, 
        消費税名称, 
        消費税略称,
        InvoiceSegType,
        InvoiceSegName,
        InvoiceSegNameShort,
        Symbol,
        取引先ID,
        取引先CD,
        取引先名称, 
        取引先表示用,
        摘要1, 
        摘要2,
        摘要その他,
        借方, 
        貸方, 
        残高
    from #calcMotoCho

    --期間内に取引のある科目のみ
    if @printKamoku = 1
        delete from #workMotoCho
        where ItemID in
        (
            select ItemID
            from #workMotoCho
            where ItemID not in (select ItemID from #workMotoCho where 取引区分 = 1)
            group by ItemID
        )

    --期間内に取引/残高のある科目のみ
    if @printKamoku = 2
        --
        delete from #workMotoCho
        where ItemID in
        (
            select ItemID
            from #workMotoCho
            where ItemID not in (select ItemID from #workMotoCho where 取引区分 = 1)
                and ItemID in (select ItemID from #workMotoCho where 取引区分 = 0 and 残高 = 0)
            group by ItemID
        )

 --   /* 月毎の繰越を挿入 */
 --   declare wzKuri CURSOR FOR
 --       SELECT ItemID
	--		, isnull(HojyoID, 0)
	--	    , 集計ID
 --       FROM #workMotoCho
 --       WHERE 取引区分 in (2)
 --       GROUP BY ItemID, HojyoID, 集計ID
 --       ORDER BY ItemID, HojyoID, 集計ID

	--declare @wzkItemId int
	--declare @wzkHojyoId int
	--declare @wzkCalcId int
    
 --   declare @wzk_crntItemId as int
 --   declare @wzk_crntHojyoId as int
 --   declare @wzk_zan as money
    
 --   set @wzk_crntItemId = 0
 --   set @wzk_crntHojyoId = -1
 --   set @wzk_zan = 0

	--declare @wzk_id as int
    
 --   open wzKuri
 --   FETCH NEXT FROM wzKuri into @wzkItemId, @wzkHojyoId, @wzkCalcId
    
 --   while @@FETCH_STATUS = 0

 --       begin

 --           begin

	--			--
	--			SELECT top 1 @wzk_id = idcol
	--			FROM #workMotoCho
	--			WHERE ItemID = @wzkItemId
	--				AND ISNULL(HojyoID, 0) = @wzkHojyoId
	--				AND 取引区分 in (0, 1)
	--				AND 集計ID <= @wzkCalcId
	--			order by 集計ID desc
	--				, 伝票日付 desc
	--				, 取引区分 desc
	--				, 事業区分ID desc
	--				, 伝票番号 desc
	--				, idcol desc

	--			--
	--			insert into #workMotoCho (伝票日付, 集計ID, Seq, ItemID, 入力ID, HojyoID, 正残区分, 貸借区分, 取引区分, 摘要その他, 残高)
	--			select 伝票日付
	--				, (SELECT ID FROM M集計期間 WHERE (StartDate <= [伝票日付] and [伝票日付] <= EndDate) AND TermType = 0 AND [Year] = @Year)
	--				, Seq
	--				, ItemID
	--				, 入力ID
	--				, HojyoID
	--				, 正残区分
	--				, 貸借区分
	--				, 取引区分
	--				, 摘要その他
	--				, 残高
	--			from
	--			(
	--				select dateadd(day, 1, (SELECT EndDate FROM M集計期間 WHERE (StartDate <= [伝票日付] and [伝票日付] <= EndDate) AND TermType = 0 AND [Year] = @Year)) as 伝票日付
	--					--, (SELECT ID FROM M集計期間 WHERE (StartDate <= [伝票日付] and [伝票日付] <= EndDate) AND TermType = 0 AND [Year] = @Year) as [集計ID]
	--					, Seq
	--					, ItemID
	--					, 入力ID
	--					, HojyoID
	--					, 正残区分
	--					, 0 as 貸借区分
	--					, 0 as 取引区分
	--					, ' 繰 越' as 摘要その他
	--					, 残高
	--				from #workMotoCho
	--				where idcol = @wzk_id
	--			) t
	--			where 伝票日付 is not null

 --           end

 --           FETCH NEXT FROM wzKuri into @wzkItemId, @wzkHojyoId, @wzkCalcId

 --       end

 --   Close wzKuri
 --   deallocate wzKuri

	----
	--delete from #workMotoCho where @ecalcid < 集計ID or 集計ID IS NULL

	----
	--update w set
	--	w.集計ID = m.ID
	--from #workMotoCho w
	--left outer join M集計期間 m on (m.StartDate <= w.伝票日付 and w.伝票日付 <= m.EndDate)
	--	and m.TermType = 0
	--	and m.[Year] = @Year

    --
    if @IsDebug = 1
        begin
            delete from WorkMotoCho
    
            insert into WorkMotoCho
            (
                id
                , 事業区分ID
                , 事業区分名
                , 伝票番号
                , 証憑番号
                , 伝票日付
                , SlipDateDspStyle
                , 集計ID
                --, TermName
                , Seq
                , ItemID
                , 科目ID
                , 入力ID
                , HojyoID
                , HojyoCD
                , HojyoCDDspStyle
                , 科目名称
                , 科目略称
                , 科目表示用
                , 補助名称
                , 補助略称
                , partnerItemID
                , 相手科目ID
                , 相手入力ID
                , partnerHojyoID
                , partnerHojyoCD
                , 相手科目名称
                , 相手科目略称
                , 相手科目表示用
                , 相手補助名称
                , 相手補助略称
                , 正残区分
                , 貸借区分
                , 取引区分
                , 金額
                --, 税率
                --, 消費税
                , 借消費税ID
                , 借消費税名称
                , 借消費税略称
                , 貸消費税ID
                , 貸消費税名称
                , 貸消費税略称
                , DrInvoiceSegType
                , DrInvoiceSegName
                , DrInvoiceSegNameShort
                , DrSymbol
                , CrInvoiceSegType
                , CrInvoiceSegName
                , CrInvoiceSegNameShort
                , CrSymbol
                , 取引先ID
                , 取引先CD
                , 取引先名称
                , 取引先表示用
                , 摘要1
                , 摘要2
                , 摘要その他
                , 借方
                , 貸方
                , 残高
                --, GyoumuNo
                --, JUkagai_ID
                --, UkagaiNo
                --, AiteName
                --, acid
                , idcol
            )
            select id,
                事業区分ID,
                事業区分名,
                伝票番号,
                証憑番号,
                伝票日付,
                --CASE WHEN 取引区分 = 1 
                --	THEN CAST(MONTH(伝票日付) As nvarchar) + '.' + CAST(DAY(伝票日付) as nvarchar) 
                --	ELSE NULL 
                --END AS SlipDateDspStyle,
                SlipDateDspStyle,
                集計ID,
                --CASE WHEN @startBalanceId < 集計ID THEN TermName ELSE NULL END AS TermName,
                Seq,
                w.ItemID,
                w.科目ID,
                m.入力ID, 
                ISNULL(HojyoID, 0) AS HojyoID,
                --HojyoCD,
                CASE WHEN @sub = 0 THEN NULL ELSE HojyoCD END AS HojyoCD,
                CASE WHEN 取引区分 = 1 THEN HojyoCD ELSE NULL END HojyoCDDspStyle,
                科目名称,
                科目略称,
                w.科目表示用,
                補助名称, 
                補助略称,
                partnerItemID,
                相手科目ID, 
                相手入力ID, 
                partnerHojyoID,
                partnerHojyoCD,
                相手科目名称, 
                相手科目略称, 
                相手科目表示用,
                相手補助名称, 
                相手補助略称,
                w.正残区分,
                貸借区分,
                取引区分,
                金額,
                CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税ID ELSE NULL END AS 借消費税ID,
                CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税名称 ELSE NULL END AS 借消費税名称,
                CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税略称 ELSE NULL END AS 借消費税略称,
                CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税ID ELSE NULL END AS 貸消費税ID,
                CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税名称 ELSE NULL END AS 貸消費税名称,
                CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税略称 ELSE NULL END AS 貸消費税略称,
                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegType ELSE NULL END AS DrInvoiceSegType,
                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegName ELSE NULL END AS DrInvoiceSegName,
                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegNameShort ELSE NULL END AS DrInvoiceSegNameShort,
                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN Symbol ELSE NULL END AS DrSymbol,
                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegType ELSE NULL END AS CrInvoiceSegType,
                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegName ELSE NULL END AS CrInvoiceSegName,
                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegNameShort ELSE NULL END AS CrInvoiceSegNameShort,
                CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN Symbol ELSE NULL END AS CrSymbol,
                取引先ID,
                取引先CD,
                取引先名称, 
                取引先表示用,
                摘要1, 
                摘要2,
                摘要その他,
                借方, 
                貸方, 
                残高,
                --CASE WHEN GyoumuNo = 0 THEN NULL ELSE GyoumuNo END AS GyoumuNo,
                --JUkagai_ID,
                --CASE WHEN UkagaiNo IS NULL THEN CAST(伝票番号 AS nvarchar) ELSE UkagaiNo END AS UkagaiNo,
                --AiteName,
                --acid,
                idcol
            from #workMotoCho w
            left outer join M科目 m on w.ItemID = m.ItemID
                
        end

    --
    select id,
        事業区分ID,
        事業区分名,
        伝票番号,
        証憑番号,
        伝票日付,
        --CASE WHEN 取引区分 = 1 
        --	THEN CAST(MONTH(伝票日付) As nvarchar) + '.' + CAST(DAY(伝票日付) as nvarchar) 
        --	ELSE NULL 
        --END AS SlipDateDspStyle,
        SlipDateDspStyle,
        集計ID,
        --CASE WHEN @startBalanceId < 集計ID THEN TermName ELSE NULL END AS TermName,
        Seq,
        w.ItemID,
        w.科目ID,
        m.入力ID, 
        --HojyoID,
        --HojyoCD,
        ISNULL(HojyoID, 0) AS HojyoID,
        CASE WHEN @sub = 0 THEN NULL ELSE HojyoCD END AS HojyoCD,
        CASE WHEN 取引区分 = 1 THEN HojyoCD ELSE NULL END HojyoCDDspStyle,
        科目名称,
        科目略称,
        w.科目表示用,
        補助名称, 
        補助略称,
        partnerItemID,
        相手科目ID, 
        相手入力ID, 
        partnerHojyoID,
        partnerHojyoCD,
        相手科目名称, 
        相手科目略称, 
        相手科目表示用,
        相手補助名称, 
        相手補助略称,
        w.正残区分,
        貸借区分,
        取引区分,
        金額,
        CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税ID ELSE NULL END AS 借消費税ID,
        CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税名称 ELSE NULL END AS 借消費税名称,
        CASE WHEN 0 < 消費税ID AND 貸借区分 = 1 THEN 消費税略称 ELSE NULL END AS 借消費税略称,
        CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税ID ELSE NULL END AS 貸消費税ID,
        CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税名称 ELSE NULL END AS 貸消費税名称,
        CASE WHEN 0 < 消費税ID AND 貸借区分 = -1 THEN 消費税略称 ELSE NULL END AS 貸消費税略称,
        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegType ELSE NULL END AS DrInvoiceSegType,
        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegName ELSE NULL END AS DrInvoiceSegName,
        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN InvoiceSegNameShort ELSE NULL END AS DrInvoiceSegNameShort,
        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = 1 THEN Symbol ELSE NULL END AS DrSymbol,
        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegType ELSE NULL END AS CrInvoiceSegType,
        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegName ELSE NULL END AS CrInvoiceSegName,
        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN InvoiceSegNameShort ELSE NULL END AS CrInvoiceSegNameShort,
        CASE WHEN 0 < ISNULL(InvoiceSegType, 0) AND 貸借区分 = -1 THEN Symbol ELSE NULL END AS CrSymbol,
        取引先ID,
        取引先CD,
        取引先名称, 
        取引先表示用,
        摘要1, 
        摘要2,
        摘要その他,
        借方, 
        貸方, 
        残高,
        --CASE WHEN GyoumuNo = 0 THEN NULL ELSE GyoumuNo END AS GyoumuNo,
        --JUkagai_ID,
        --CASE WHEN UkagaiNo IS NULL THEN CAST(伝票番号 AS nvarchar) ELSE UkagaiNo END AS UkagaiNo,
        --AiteName,
        --acid,
        idcol
    from #workMotoCho w
    left outer join M科目 m on w.ItemID = m.ItemID

	

--insert into SqlErrLog ([SqlString],[ProcName]) select 'L', 'usp_MotoCho'

    set nocount off
--Return


--select * from WorkMotoCho
"
                , con, txn);
		}
	}

}
