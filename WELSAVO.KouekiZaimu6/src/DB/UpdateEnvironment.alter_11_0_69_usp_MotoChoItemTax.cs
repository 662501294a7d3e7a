/*
 * Installs a T-SQL ledger procedure by sending one DDL batch through
 * ManipulationOfDB.executeUpdateQuery on the caller's connection and transaction, with
 * generateDDLPrefix supplying the text placed before PROCEDURE. The procedure first runs usp_Addup
 * for the year of @calcIds, then walks the chosen accounts with a cursor, building every output
 * row in the temp table #Work. For each account it adds one carry-forward row summed from earlier
 * periods of that year, and one row per debit or credit posting in @calcIds..@calcIde. It then
 * fills in tax, counter-account, display date, the running tax balance, and per-period and
 * cumulative totals. The final SELECT joins names onto #Work and returns it.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;

    namespace WELSAVO.KouekiZaimu6.DB
    {
        /// <summary>
        /// その都度のDB更新用バージョン記録
        /// </summary>
        internal static partial class UpdateEnvironment
        {

            /// <summary>
            /// ver11.0.69 usp_MotoChoItemTaxプロシージャの更新
            /// </summary>
            static void alter_11_0_69_usp_MotoChoItemTax(SqlConnection con, SqlTransaction txn)
            {

    // For inclusive tax, amounts are split by rate, and @fraction chooses how tax is rounded:
    // truncation (1), adding 0.9 then truncating (2), or adding 0.5 then truncating (3). For 1000
    // at 10%, 1000*10/110 = 90.90…, giving a tax of 90, 91 and 91 respectively. For exclusive tax,
    // the tax is taken from the following body row (Seq+1) when that row posts to A1099 or B1099.
    // The balance cursor seeds its running total from the first row it reads, then adds each later
    // row's taxAmo, so balance tracks tax only. On the period's start date, that first row is the
    // carry-forward row, because its calcId is 0.
    ManipulationOfDB.executeUpdateQuery(
    	generateDDLPrefix("usp_MotoChoItemTax") 
        +
        @" PROCEDURE [dbo].[usp_MotoChoItemTax]
(
    @calcIds int,
    @calcIde int,
    --@kamokuIds nvarchar(13),
    --@kamokuIde nvarchar(13),
    @itemIdList as intValueList READONLY,      --ItemID（科目内部ID）
    @SubSegIDList intValueList READONLY,
    @kamokuLevelList as intValueList READONLY, --対象の科目階層
    @excludeNoDataMonth as bit,                --取引ない月の印字有無
    @printKamoku int,                          --印刷科目
    @IsDebug as bit
) AS

    set nocount off

--
declare @Year smallint
select @Year = [Year] from M集計期間 where [ID] = @calcIds

--集計
exec dbo.usp_Addup '', @Year

    --
    CREATE TABLE #Work
    (
        subSegId [int],
        ItemID [int] NULL,
        kamokuId [nvarchar](13),
        inpId [int],
        kamokuName [nvarchar](50),
        kamokuShortName [nvarchar](20),
        kamokuDispName [nvarchar](30),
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
        taxAmo [money],
        drAmo [money],
        crAmo [money],
        taxOutAmo [money],
        total [money],
        balance [money],
        id [int],
        calcId [int],
        termName [nvarchar](5),
        slipNo [int],
        --UkagaiNo [nvarchar] (12),
        taxRowNo [int],
        aiteItemId [int],
        aiteKamokuId [nvarchar](13),
        aiteKamokuName [nvarchar](50),
        aiteKamokuShortName [nvarchar](20),
        aiteKamokuDispName [nvarchar](30),
        baseItemId [int],
        baseKamokuId [nvarchar](13),
        checkFLG [bit],
        payeeId [int],
        payeeCd [int],
        payeeName [nvarchar](50),
        payeeNameShort [nvarchar](30),
        [idcol] [int] NOT NULL IDENTITY
    )

    --
    declare @tax int --1 本則 2 簡易 3 なし
    declare @taxInOut int --1 内 2 外
    declare @taxBulkIndividual int --1 一括 2 個別
    declare @fraction int
    declare @singleSlip tinyint
    declare @aite int --1 諸口 2 相手方1行目 3 相手方最大金額行

    select @tax = 消費税
        , @fraction = 消費税端数処理
        , @taxInOut = 内外
        , @taxBulkIndividual = 一括個別
        , @singleSlip = 単一仕訳
        , @aite = 相手科目
    from M法人設定

    --
    --declare @kamokuId nvarchar(13)
    declare @itemId int

    --
    DECLARE Data CURSOR FOR SELECT ItemID
                            FROM M科目
                            --WHERE 科目ID BETWEEN @kamokuIds AND @kamokuIde
                            WHERE ItemID IN (select val from @itemIdList)
                                AND DspOff = 0
                                AND 大中小細 IN (select val from @kamokuLevelList)
                            --ORDER BY Sort
    OPEN Data

    FETCH Data INTO @itemId
    WHILE (@@fetch_status = 0)

        begin

            declare @drAmo money = 0
            declare @crAmo money = 0
            declare @drTax money = 0
            declare @crTax money = 0

            --
            if (@taxInOut = 2)

                begin

                    --外税の場合

                    --消費税金額

                    --借
                    SELECT @drTax = SUM(J仕訳BodyK.借金額)
                    FROM
                    (
                        SELECT J仕訳Head.id,
                            J仕訳BodyK.Seq + 1 AS [No]
                        FROM J仕訳Head 
                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id
                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID
                        WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
                            AND J仕訳BodyK.DrItemID = @itemId
							AND J仕訳Head.UsedSW = 1
							AND ISNULL(仮登録, 0) = 0
                    ) t
                    INNER JOIN J仕訳BodyK ON t.[No] = J仕訳BodyK.Seq
                        AND t.id = J仕訳BodyK.id
                    WHERE (J仕訳BodyK.DrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))

                    --貸
                    SELECT @crTax = SUM(J仕訳BodyK.貸金額)
                    FROM
                    (
                        SELECT J仕訳Head.id,
                            J仕訳BodyK.Seq + 1 AS [No]
                        FROM J仕訳Head 
                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id
                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID
                        WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
                            AND J仕訳BodyK.CrItemID = @itemId
                            AND J仕訳Head.UsedSW = 1
                            AND ISNULL(仮登録, 0) = 0
                    ) t
                    INNER JOIN J仕訳BodyK ON t.[No] = J仕訳BodyK.Seq
                        AND t.id = J仕訳BodyK.id
                    WHERE (J仕訳BodyK.CrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))

                    --取引金額

                    --借
                    SELECT @drAmo = SUM(J仕訳BodyK.借金額)
                    FROM
                    (
                        SELECT J仕訳Head.id,
                            J仕訳BodyK.Seq + 1 AS [No]
                        FROM J仕訳Head 
                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id
                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID
                        WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
                            AND J仕訳BodyK.DrItemID = @itemId
							AND J仕訳Head.UsedSW = 1
							AND ISNULL(仮登録, 0) = 0
                    ) t
                    INNER JOIN J仕訳BodyK ON t.[No] = J仕訳BodyK.Seq
                        AND t.id = J仕訳BodyK.id

                    --貸
                    SELECT @crAmo = SUM(J仕訳BodyK.貸金額)
                    FROM
                    (
                        SELECT J仕訳Head.id,
                            J仕訳BodyK.Seq + 1 AS [No]
                        FROM J仕訳Head 
                        INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id
                        INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID
						WHERE J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
                            AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
                            AND J仕訳BodyK.CrItemID = @itemId
							AND J仕訳Head.UsedSW = 1
							AND ISNULL(仮登録, 0) = 0
                    ) t
                    INNER JOIN J仕訳BodyK ON t.[No] = J仕訳BodyK.Seq
                        AND t.id = J仕訳BodyK.id

                end

            else
                begin

                    --内税の場合

                    declare @a money
                    declare @a1 money
                    declare @a2 money
                    declare @a3 money

                    --借

                    --5%
      --              SELECT @a = Sum(借金額)
      --                  , @a1 = Sum(round(借金額 * 5 / 105, 0, 1))
      --                  , @a2 = Sum(round((借金額 * 5 / 105) + 0.9, 0, 1))
      --                  , @a3 = Sum(round((借金額 * 5 / 105) + 0.5, 0, 1))
      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)
      --              INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID
      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID
      --              WHERE 課税 = 1
      --                  AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
      --                  AND J仕訳BodyK.DrItemID = @itemId
      --                  AND (借消費税ID <= 58 AND (借消費税ID <> 5 AND 借消費税ID <> 6))
						--AND J仕訳Head.UsedSW = 1
						--AND ISNULL(仮登録, 0) = 0

                    SELECT @a = Sum(借金額)
                        , @a1 = Sum(round(借金額 * 5 / 105, 0, 1))
                        , @a2 = Sum(round((借金額 * 5 / 105) + 0.9, 0, 1))
                        , @a3 = Sum(round((借金額 * 5 / 105) + 0.5, 0, 1))
                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)
                    INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID
                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID
                    WHERE 課税 = 1
                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
                        AND J仕訳BodyK.DrItemID = @itemId
                        --AND (借消費税ID <= 58 AND (借消費税ID <> 5 AND 借消費税ID <> 6))
                        AND M消費税.TaxRate = 5
                        AND J仕訳Head.UsedSW = 1
                        AND ISNULL(仮登録, 0) = 0

                    if (@fraction = 1)
                        begin
                            set @drTax += isnull(@a1, 0)
                            set @drAmo += isnull(@a, 0) - isnull(@a1, 0)
                        end

                    if (@fraction = 2)
                        begin
                            set @drTax += isnull(@a2, 0)
                            set @drAmo += isnull(@a, 0) - isnull(@a2, 0)
                        end

                    if (@fraction = 3)
                        begin
                            set @drTax += isnull(@a3, 0)
                            set @drAmo += isnull(@a, 0) - isnull(@a3, 0)
                        end

      --              --8%
      --              SELECT @a = Sum(借金額)
      --                  , @a1 = Sum(round(借金額 * 8 / 108, 0, 1))
      --                  , @a2 = Sum(round((借金額 * 8 / 108) + 0.9, 0, 1))
      --                  , @a3 = Sum(round((借金額 * 8 / 108) + 0.5, 0, 1))
      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)
      --              INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID
      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID
      --              WHERE 課税 = 1
      --                  AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
      --                  AND J仕訳BodyK.DrItemID = @itemId
      --                  AND ((5 <= 借消費税ID AND 借消費税ID <= 6) OR (61 <= 借消費税ID AND 借消費税ID <= 97))
						--AND J仕訳Head.UsedSW = 1
						--AND ISNULL(仮登録, 0) = 0

      --              if (@fraction = 1)
      --                  begin
      --                      set @drTax += isnull(@a1, 0)
      --                      set @drAmo += isnull(@a, 0) - isnull(@a1, 0)
      --                  end

      --              if (@fraction = 2)
      --                  begin
      --                      set @drTax += isnull(@a2, 0)
      --                      set @drAmo += isnull(@a, 0) - isnull(@a2, 0)
      --                  end

      --              if (@fraction = 3)
      --                  begin
      --                      set @drTax += isnull(@a3, 0)
      --                      set @drAmo += isnull(@a, 0) - isnull(@a3, 0)
      --                  end

      --              --8%（軽減税率）
      --              SELECT @a = Sum(借金額)
      --                  , @a1 = Sum(round(借金額 * 8 / 108, 0, 1))
      --                  , @a2 = Sum(round((借金額 * 8 / 108) + 0.9, 0, 1))
      --                  , @a3 = Sum(round((借金額 * 8 / 108) + 0.5, 0, 1))
      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)
      --              INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID
      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID
      --              WHERE 課税 = 1
      --                  AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
      --                  AND J仕訳BodyK.DrItemID = @itemId
      --                  AND (105 <= 借消費税ID AND 借消費税ID <= 197)
						--AND J仕訳Head.UsedSW = 1
						--AND ISNULL(仮登録, 0) = 0

      --              if (@fraction = 1)
      --                  begin
      --                      set @drTax += isnull(@a1, 0)
      --                      set @drAmo += isnull(@a, 0) - isnull(@a1, 0)
      --                  end

      --              if (@fraction = 2)
      --                  begin
      --                      set @drTax += isnull(@a2, 0)
      --                      set @drAmo += isnull(@a, 0) - isnull(@a2, 0)
      --                  end

      --              if (@fraction = 3)
      --                  begin
      --                      set @drTax += isnull(@a3, 0)
      --                      set @drAmo += isnull(@a, 0) - isnull(@a3, 0)
      --                  end

                    --8%
                    --8%（軽減税率）
                    SELECT @a = Sum(借金額)
                        , @a1 = Sum(round(借金額 * 8 / 108, 0, 1))
                        , @a2 = Sum(round((借金額 * 8 / 108) + 0.9, 0, 1))
                        , @a3 = Sum(round((借金額 * 8 / 108) + 0.5, 0, 1))
                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)
                    INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID
                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID
                    WHERE 課税 = 1
                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
                        AND J仕訳BodyK.DrItemID = @itemId
                        --AND ((5 <= 借消費税ID AND 借消費税ID <= 6) OR (61 <= 借消費税ID AND 借消費税ID <= 97))
                        AND M消費税.TaxRate = 8
                        AND J仕訳Head.UsedSW = 1
                        AND ISNULL(仮登録, 0) = 0

                    if (@fraction = 1)
                        begin
                            set @drTax += isnull(@a1, 0)
                            set @drAmo += isnull(@a, 0) - isnull(@a1, 0)
                        end

                    if (@fraction = 2)
                        begin
                            set @drTax += isnull(@a2, 0)
                            set @drAmo += isnull(@a, 0) - isnull(@a2, 0)
                        end

                    if (@fraction = 3)
                        begin
                            set @drTax += isnull(@a3, 0)
                            set @drAmo += isnull(@a, 0) - isnull(@a3, 0)
                        end

                    --10%
                    SELECT @a = Sum(借金額)
                        , @a1 = Sum(round(借金額 * 10 / 110, 0, 1))
                        , @a2 = Sum(round((借金額 * 10 / 110) + 0.9, 0, 1))
                        , @a3 = Sum(round((借金額 * 10 / 110) + 0.5, 0, 1))
                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)
                    INNER JOIN M消費税 ON J仕訳BodyK.借消費税ID = M消費税.ID
                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.DrItemID
                    WHERE 課税 = 1
                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
                        AND J仕訳BodyK.DrItemID = @itemId
                        --AND (205 <= 借消費税ID)
                        AND M消費税.TaxRate = 10
                        AND J仕訳Head.UsedSW = 1
                        AND ISNULL(仮登録, 0) = 0

                    if (@fraction = 1)
                        begin
                            set @drTax += isnull(@a1, 0)
                            set @drAmo += isnull(@a, 0) - isnull(@a1, 0)
                        end

                    if (@fraction = 2)
                        begin
                            set @drTax += isnull(@a2, 0)
                            set @drAmo += isnull(@a, 0) - isnull(@a2, 0)
                        end

                    if (@fraction = 3)
                        begin
                            set @drTax += isnull(@a3, 0)
                            set @drAmo += isnull(@a, 0) - isnull(@a3, 0)
                        end

                    --貸

                    --5%
                    SELECT @a = Sum(貸金額)
                        , @a1 = Sum(round(貸金額 * 5 / 105, 0, 1))
                        , @a2 = Sum(round((貸金額 * 5 / 105) + 0.9, 0, 1))
                        , @a3 = Sum(round((貸金額 * 5 / 105) + 0.5, 0, 1))
                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)
                    INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID
                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID
                    WHERE 課税 = 1
                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
                        AND J仕訳BodyK.CrItemID = @itemId
                        --AND (貸消費税ID <= 58 AND (貸消費税ID <> 5 AND 貸消費税ID <> 6))
                        AND M消費税.TaxRate = 5
                        AND J仕訳Head.UsedSW = 1
                        AND ISNULL(仮登録, 0) = 0

                    if (@fraction = 1)
                        begin
                            set @crTax += isnull(@a1, 0)
                            set @crAmo += isnull(@a, 0) - isnull(@a1, 0)
                        end

                    if (@fraction = 2)
                        begin
                            set @crTax += isnull(@a2, 0)
                            set @crAmo += isnull(@a, 0) - isnull(@a2, 0)
                        end

                    if (@fraction = 3)
                        begin
                            set @crTax += isnull(@a3, 0)
                            set @crAmo += isnull(@a, 0) - isnull(@a3, 0)
                        end

      --              --8%
      --              SELECT @a = Sum(貸金額)
      --                  , @a1 = Sum(round(貸金額 * 8 / 108, 0, 1))
      --                  , @a2 = Sum(round((貸金額 * 8 / 108) + 0.9, 0, 1))
      --                  , @a3 = Sum(round((貸金額 * 8 / 108) + 0.5, 0, 1))
      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)
      --              INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID
      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID
      --              WHERE 課税 = 1
      --                  AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
      --                  AND J仕訳BodyK.CrItemID = @itemId
      --                  AND ((5 <= 貸消費税ID AND 貸消費税ID <= 6) OR (61 <= 貸消費税ID AND 貸消費税ID <= 97))
						--AND J仕訳Head.UsedSW = 1
						--AND ISNULL(仮登録, 0) = 0

      --              if (@fraction = 1)
      --                  begin
      --                      set @crTax += isnull(@a1, 0)
      --                      set @crAmo += isnull(@a, 0) - isnull(@a1, 0)
      --                  end

      --              if (@fraction = 2)
      --                  begin
      --                      set @crTax += isnull(@a2, 0)
      --                      set @crAmo += isnull(@a, 0) - isnull(@a2, 0)
      --                  end

      --              if (@fraction = 3)
      --                  begin
      --                      set @crTax += isnull(@a3, 0)
      --                      set @crAmo += isnull(@a, 0) - isnull(@a3, 0)
      --                  end

      --              --8%（軽減税率）
      --              SELECT @a = Sum(貸金額)
      --                  , @a1 = Sum(round(貸金額 * 8 / 108, 0, 1))
      --                  , @a2 = Sum(round((貸金額 * 8 / 108) + 0.9, 0, 1))
      --                  , @a3 = Sum(round((貸金額 * 8 / 108) + 0.5, 0, 1))
      --              FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)
      --              INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID
      --              INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID
      --              WHERE 課税 = 1
      --                  AND J仕訳Head.集計ID < @calcIds
      --                  AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
      --                  AND J仕訳BodyK.CrItemID = @itemId
      --                  AND (105 <= 貸消費税ID AND 貸消費税ID <= 197)
						--AND J仕訳Head.UsedSW = 1
						--AND ISNULL(仮登録, 0) = 0

      --              if (@fraction = 1)
      --                  begin
      --                      set @crTax += isnull(@a1, 0)
      --                      set @crAmo += isnull(@a, 0) - isnull(@a1, 0)
      --                  end

      --              if (@fraction = 2)
      --                  begin
      --                      set @crTax += isnull(@a2, 0)
      --                      set @crAmo += isnull(@a, 0) - isnull(@a2, 0)
      --                  end

      --              if (@fraction = 3)
      --                  begin
      --                      set @crTax += isnull(@a3, 0)
      --                      set @crAmo += isnull(@a, 0) - isnull(@a3, 0)
      --                  end

                    --8%
                    --8%（軽減税率）
                    SELECT @a = Sum(貸金額)
                        , @a1 = Sum(round(貸金額 * 8 / 108, 0, 1))
                        , @a2 = Sum(round((貸金額 * 8 / 108) + 0.9, 0, 1))
                        , @a3 = Sum(round((貸金額 * 8 / 108) + 0.5, 0, 1))
                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)
                    INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID
                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID
                    WHERE 課税 = 1
                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
                        AND J仕訳BodyK.CrItemID = @itemId
                        --AND ((5 <= 貸消費税ID AND 貸消費税ID <= 6) OR (61 <= 貸消費税ID AND 貸消費税ID <= 97))
                        AND M消費税.TaxRate = 8
                        AND J仕訳Head.UsedSW = 1
                        AND ISNULL(仮登録, 0) = 0

                    if (@fraction = 1)
                        begin
                            set @crTax += isnull(@a1, 0)
                            set @crAmo += isnull(@a, 0) - isnull(@a1, 0)
                        end

                    if (@fraction = 2)
                        begin
                            set @crTax += isnull(@a2, 0)
                            set @crAmo += isnull(@a, 0) - isnull(@a2, 0)
                        end

                    if (@fraction = 3)
                        begin
                            set @crTax += isnull(@a3, 0)
                            set @crAmo += isnull(@a, 0) - isnull(@a3, 0)
                        end

                    --10%
                    SELECT @a = Sum(貸金額)
                        , @a1 = Sum(round(貸金額 * 10 / 110, 0, 1))
                        , @a2 = Sum(round((貸金額 * 10 / 110) + 0.9, 0, 1))
                        , @a3 = Sum(round((貸金額 * 10 / 110) + 0.5, 0, 1))
                    FROM (J仕訳Head INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id)
                    INNER JOIN M消費税 ON J仕訳BodyK.貸消費税ID = M消費税.ID
                    INNER JOIN M科目 ON M科目.ItemID = J仕訳BodyK.CrItemID
                    WHERE 課税 = 1
                        AND J仕訳Head.集計ID IN (select ID from M集計期間 where [Year] = @Year and ID < @calcIds)
                        AND J仕訳Head.事業区分ID IN (SELECT val FROM @SubSegIDList)
                        AND J仕訳BodyK.CrItemID = @itemId
                        --AND (205 <= 貸消費税ID)
                        AND M消費税.TaxRate = 10
                        AND J仕訳Head.UsedSW = 1
                        AND ISNULL(仮登録, 0) = 0

                    if (@fraction = 1)
                        begin
                            set @crTax += isnull(@a1, 0)
                            set @crAmo += isnull(@a, 0) - isnull(@a1, 0)
                        end

                    if (@fraction = 2)
                        begin
                            set @crTax += isnull(@a2, 0)
                            set @crAmo += isnull(@a, 0) - isnull(@a2, 0)
                        end

                    if (@fraction = 3)
                        begin
                            set @crTax += isnull(@a3, 0)
                            set @crAmo += isnull(@a, 0) - isnull(@a3, 0)
                        end
                end

            set @drTax = isnull(@drTax, 0)
            set @drAmo = isnull(@drAmo, 0)
            set @crTax = isnull(@crTax, 0)
            set @crAmo = isnull(@crAmo, 0)

            --繰越を#Workへ
            INSERT INTO #Work
            (
                subSegId
                , itemId
                , recordType
                , slipDate
                , remark3
                , taxId
                , taxAmo
                , drAmo
                , crAmo
                , taxOutAmo
                , total
                , balance
                , calcId
                , taxRowNo
                , baseItemId
                , checkFLG
            )
            SELECT 0
                , @itemId
                , 0
                , (select StartDate from M集計期間 where ID = @calcIds)
                , '繰　越'
                , 0
                , (@drTax * 正残区分) - (@crTax * 正残区分)
                , @drAmo
                , @crAmo
                , @drAmo + @crAmo
                , ((@drAmo * 正残区分) - (@crAmo * 正残区分)) + ((@drTax * 正残区分) - (@crTax * 正残区分))
                , (@drTax * 正残区分) - (@crTax * 正残区分)
                , 0
                , 0
                , @itemId
                , 1
            FROM M科目
            WHERE ItemID = @itemId

            --期間内取引

            --同一明細行の相手科目を出す
            if (@singleSlip = 1)

                BEGIN

                    INSERT INTO #Work
                    (
                        subSegId
                        , itemId
                        --, kamokuId
                        , recordType
                        , drcrType
                        , slipDate
                        , remark1
                        , remark2
                        , taxId
                        , taxAmo
                        , drAmo
                        , crAmo
                        , total
                        , balance
                        , id
                        , calcId
                        , termName
                        , slipNo
                        , taxRowNo
                        , aiteItemId
						--, aiteKamokuId
                        , baseItemId
                        , checkFLG
                        , payeeId
                        , payeeName
                        , invoiceSegType
                    )
                    SELECT J仕訳Head.事業区分ID
                        , DrItemID
                        , 1
                        , 0
                        , 伝票日付
                        , J仕訳BodyK.摘要1
                        , J仕訳BodyK.摘要2
                        , 借消費税ID
                        , 0
                        , 借金額
                        , 0
                        , 0
                        , 0
                        , J仕訳Head.id
                        , 集計ID
                        , TermName
                        , 伝票番号
                        , Seq + 1
                        , CASE WHEN J仕訳BodyK.借金額 = J仕訳BodyK.貸金額 THEN CrItemID ELSE NULL END
                        , @itemId
                        , 1
                        , 借取引先ID
                        , 借取引先名
                        , DrInvoiceSegType
                    FROM J仕訳Head
                    INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id
                    LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID
                    WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde
                        AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)
                        AND J仕訳BodyK.DrItemID = @itemId
                        AND J仕訳Head.UsedSW = 1
                        AND ISNULL(仮登録, 0) = 0

                    UNION ALL

                    SELECT J仕訳Head.事業区分ID
                        , CrItemID
                        , 1
                        , 1
                        , 伝票日付
                        , J仕訳BodyK.摘要1
                        , J仕訳BodyK.摘要2
                        , 貸消費税ID
                        , 0
                        , 0
                        , 貸金額
                        , 0
                        , 0
                        , J仕訳Head.id
                        , 集計ID
                        , TermName
                        , 伝票番号
                        , Seq + 1
                        --, CASE WHEN J仕訳BodyK.貸金額 = J仕訳BodyK.借金額 THEN 借科目ID ELSE J仕訳Head.貸方用相手科目 END AS 相手科目ID
                        , CASE WHEN J仕訳BodyK.貸金額 = J仕訳BodyK.借金額 THEN DrItemID ELSE NULL END
                        , @itemId
                        , 1
                        , 貸取引先ID
                        , 貸取引先名
                        , CrInvoiceSegType
                    FROM J仕訳Head
                    INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id
                    LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID
                    WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde
                        AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)
                        AND J仕訳BodyK.CrItemID = @itemId
                        AND J仕訳Head.UsedSW = 1
                        AND ISNULL(仮登録, 0) = 0

                END

            else

                BEGIN

                    INSERT INTO #Work
                    (
                        subSegId
                        , itemId
                        --, kamokuId
                        , recordType
                        , drcrType
                        , slipDate
                        , remark1
                        , remark2
                        , taxId
                        , taxAmo
                        , drAmo
                        , crAmo
                        , total
                        , balance
                        , id
                        , calcId
                        , termName
                        , slipNo
                        , taxRowNo
                        --, aiteKamokuId
                        , aiteItemId
						, baseItemId
                        , checkFLG
                        , payeeId
                        , payeeName
                        , invoiceSegType
                    )
                    SELECT J仕訳Head.事業区分ID
                        , DrItemID
                        --, 借科目ID
                        , 1
                        , 0
                        , 伝票日付
                        , J仕訳BodyK.摘要1
                        , J仕訳BodyK.摘要2
                        , 借消費税ID
                        , 0
                        , 借金額
                        , 0
                        , 0
                        , 0
                        , J仕訳Head.id
                        , 集計ID
                        , TermName
                        , 伝票番号
                        , Seq + 1
                        --, J仕訳Head.借方用相手科目
                        , CASE WHEN @aite < 3 AND J仕訳BodyK.借金額 = J仕訳BodyK.貸金額 THEN CrItemID ELSE NULL END
                        , @itemId
                        , 1
                        , 借取引先ID
                        , 借取引先名
                        , DrInvoiceSegType
                    FROM J仕訳Head
                    INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id
                    LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID
                    WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde
                        AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)
                        AND J仕訳BodyK.DrItemID = @itemId
                        AND J仕訳Head.UsedSW = 1
                        AND ISNULL(仮登録, 0) = 0

                    UNION ALL

                    SELECT J仕訳Head.事業区分ID
                        , CrItemID
                        , 1
                        , 1
                        , 伝票日付
                        , J仕訳BodyK.摘要1
                        , J仕訳BodyK.摘要2
                        , 貸消費税ID
                        , 0
                        , 0
                        , 貸金額
                        , 0
                        , 0
                        , J仕訳Head.id
                        , 集計ID
                        , TermName
                        , 伝票番号
                        , Seq + 1
                        --, J仕訳Head.貸方用相手科目
                        , CASE WHEN @aite < 3 AND J仕訳BodyK.貸金額 = J仕訳BodyK.借金額 THEN DrItemID ELSE NULL END
                        , @itemId
                        , 1
                        , 貸取引先ID
                        , 貸取引先名
                        , CrInvoiceSegType
                    FROM J仕訳Head
                    INNER JOIN J仕訳BodyK ON J仕訳Head.id = J仕訳BodyK.id
                    LEFT OUTER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID
                    WHERE J仕訳Head.集計ID Between @calcIds AND @calcIde
                        AND J仕訳Head.事業区分ID IN (select val from @SubSegIDList)
                        AND J仕訳BodyK.CrItemID = @itemId
                        AND J仕訳Head.UsedSW = 1
                        AND ISNULL(仮登録, 0) = 0

                END

            --諸口
            if @aite = 1

                --貸借同一金額では無いレコードなので諸口になる。
                update #Work set
                    aiteKamokuId = 'Z999999999999'
                where recordType = 1
                    and baseItemId = @itemId
                    and aiteItemID is null

                --相手方1行目の科目
                --相手方の最大金額行の科目
            else

                begin

                    declare wCursor CURSOR FOR
                        select id, drcrType 
                        from #Work 
                        where recordType = 1
                            and baseItemId = @itemId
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
                                        from J仕訳BodyK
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
                                                from J仕訳BodyK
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
                                    if  @wflg = 0

                                        update #Work set
                                            aiteItemID = (select top 1 CrItemID
                                                from J仕訳BodyK
                                                where id = @wid
                                                and (CrItemID is not null 
                                                and 0 < CrItemID)
                                                and 0 < Seq
                                                order by Seq asc)
                                        where id = @wid
                                            and (aiteItemID is null)

                                    Else

                                        update #Work set
                                            aiteItemID = (select top 1 DrItemID
                                                from J仕訳BodyK
                                                where id = @wid
                                                and (DrItemID is not null
                                                and 0 < DrItemID)
                                                and 0 < Seq
                                                order by Seq asc)
                                        where id = @wid
                                            and (aiteItemID is null)

                                End

                            FETCH NEXT FROM wCursor into @wid, @wflg

                        End

                    Close wCursor
                    deallocate wCursor

                End	

            --
            if (@taxInOut = 2)

                --外税

                BEGIN

                    --借方
                    UPDATE #Work SET
                        CheckFLG = 1
                        , taxAmo = QK.借金額 * 正残区分
                    FROM #Work
                    INNER JOIN M科目 ON #Work.itemId = M科目.ItemID
                    INNER JOIN J仕訳BodyK AS QK ON (#Work.taxRowNo = QK.Seq)
                        AND #Work.id = QK.id
                    WHERE #Work.baseItemId = @itemId
                        AND recordType = 1
                        AND (QK.DrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))
                        AND #Work.drcrType = 0

                    --不要な行の削除
                    DELETE FROM #Work
                    WHERE #Work.baseItemId = @itemId
                        AND #Work.drcrType = 0
                        AND CheckFLG = 0

                    --貸方
                    UPDATE #Work SET
                        CheckFLG = 1
                        , taxAmo = QK.貸金額 * (正残区分 * -1)
                    FROM #Work
                    INNER JOIN M科目 ON #Work.itemId = M科目.ItemID
                    INNER JOIN J仕訳BodyK AS QK ON (#Work.taxRowNo = QK.Seq)
                        AND #Work.id = QK.id
                    WHERE #Work.baseItemId = @itemId
                        AND recordType = 1
                        AND (QK.CrItemID IN (select ItemID from M科目 where [Year] = @Year and (科目ID = 'A1099' or 科目ID = 'B1099')))
                        AND #Work.drcrType = 1

                    --不要な行の削除
                    DELETE FROM #Work
                    WHERE #Work.baseItemId = @itemId
                        AND #Work.drcrType = 1
                        AND CheckFLG = 0

                END

            if (@taxInOut = 1)

                --内税

                begin

                    --借方

                    --5%
                    update #Work set
                        total = drAmo * 正残区分
                        , taxAmo = case @fraction
                                        when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 5 / 105, 0, 1) else 0 end
                                        when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 5 / 105) + 0.9, 0, 1) else 0 end
                                        when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 5 / 105) + 0.5, 0, 1) else 0 end
                                        else 0 end
                    from #Work
                    inner join M科目 on #Work.itemId = M科目.ItemID
                    inner join M消費税 on #Work.taxId = M消費税.ID
                    where #Work.baseItemId = @itemId
                        and #Work.drAmo <> 0
                        and recordType = 1
                        and drcrType = 0
                        --and (taxId <= 58 AND (taxId <> 5 AND taxId <> 6))
                        and M消費税.TaxRate = 5

                    ----8%
                    --update #Work set
                    --    total = drAmo * 正残区分
                    --    , taxAmo = case @fraction
                    --                    when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 8 / 108, 0, 1) else 0 end
                    --                    when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.9, 0, 1) else 0 end
                    --                    when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.5, 0, 1) else 0 end
                    --                    else 0 end
                    --from #Work
                    --inner join M科目 on #Work.itemId = M科目.ItemID
                    --inner join M消費税 on #Work.taxId = M消費税.ID
                    --where #Work.baseItemId = @itemId
                    --    and #Work.drAmo <> 0
                    --    and recordType = 1
                    --    and drcrType = 0
                    --    and ((5 <= taxId and taxId <= 6) OR (61 <= taxId and taxId <= 97))

                    ----8%（軽減税率）
                    --update #Work set
                    --    total = drAmo * 正残区分
                    --    , taxAmo = case @fraction
                    --                    when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 8 / 108, 0, 1) else 0 end
                    --                    when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.9, 0, 1) else 0 end
                    --                    when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.5, 0, 1) else 0 end
                    --                    else 0 end
                    --from #Work
                    --inner join M科目 on #Work.itemId = M科目.ItemID
                    --inner join M消費税 on #Work.taxId = M消費税.ID
                    --where #Work.baseItemId = @itemId
                    --    and #Work.drAmo <> 0
                    --    and recordType = 1
                    --    and drcrType = 0
                    --    and (105 <= taxId and taxId <= 197)

                    --8%
                    --8%（軽減税率）
                    update #Work set
                        total = drAmo * 正残区分
                        , taxAmo = case @fraction
                                        when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 8 / 108, 0, 1) else 0 end
                                        when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.9, 0, 1) else 0 end
                                        when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 8 / 108) + 0.5, 0, 1) else 0 end
                                        else 0 end
                    from #Work
                    inner join M科目 on #Work.itemId = M科目.ItemID
                    inner join M消費税 on #Work.taxId = M消費税.ID
                    where #Work.baseItemId = @itemId
                        and #Work.drAmo <> 0
                        and recordType = 1
                        and drcrType = 0
                        --and (105 <= taxId and taxId <= 197)
                        and M消費税.TaxRate = 8

                    --10%
                    update #Work set
                        total = drAmo * 正残区分
                        , taxAmo = case @fraction
                                        when 1 then case when M消費税.課税 = 1 then round((drAmo * 正残区分) * 10 / 110, 0, 1) else 0 end
                                        when 2 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 10 / 110) + 0.9, 0, 1) else 0 end
                                        when 3 then case when M消費税.課税 = 1 then round(((drAmo * 正残区分) * 10 / 110) + 0.5, 0, 1) else 0 end
                                        else 0 end
                    from #Work
                    inner join M科目 on #Work.itemId = M科目.ItemID
                    inner join M消費税 on #Work.taxId = M消費税.ID
                    where #Work.baseItemId = @itemId
                        and #Work.drAmo <> 0
                        and recordType = 1
                        and drcrType = 0
                        --and (205 <= taxId)
                        and M消費税.TaxRate = 10

                    --
                    update #Work set
                        total = drAmo * 正残区分
                        , taxAmo = 0
                    from #Work
                    inner join M科目 on #Work.itemId = M科目.ItemID
                    inner join M消費税 on #Work.taxId = M消費税.ID
                    where #Work.baseItemId = @itemId
                        and #Work.drAmo <> 0
                        and recordType = 1
                        and drcrType = 0
                        and M消費税.TaxRate is null

                    --貸方

                    --5%
                    update #Work set
                        total = crAmo * (正残区分 * -1)
                        , taxAmo = case @fraction 
                                        when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 5 / 105, 0, 1) else 0 end
                                        when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 5 / 105) + 0.9, 0, 1) else 0 end
                                        when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 5 / 105) + 0.5, 0, 1) else 0 end
                                        else 0 end
                    from #Work
                    inner join M科目 on #Work.itemId = M科目.ItemID
                    inner join M消費税 on #Work.taxId = M消費税.ID
                    where #Work.baseItemId = @itemId
                        and #Work.crAmo <> 0
                        and recordType = 1
                        and drcrType = 1
                        --and (taxId <= 58 AND (taxId <> 5 AND taxId <> 6))
                        and M消費税.TaxRate = 5

                    ----8%
                    --update #Work set
                    --    total = crAmo * (正残区分 * -1)
                    --    , taxAmo = case @fraction
                    --                    when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 8 / 108, 0, 1) else 0 end
                    --                    when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.9, 0, 1) else 0 end
                    --                    when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.5, 0, 1) else 0 end
                    --                    else 0 end
                    --from #Work
                    --inner join M科目 on #Work.itemId = M科目.ItemID
                    --inner join M消費税 on #Work.taxId = M消費税.ID
                    --where #Work.baseItemId = @itemId
                    --    and #Work.crAmo <> 0
                    --    and recordType = 1
                    --    and drcrType = 1
                    --    and ((5 <= taxId and taxId <= 6) OR 61 <= taxId)

                    ----8%（軽減税率）
                    --update #Work set
                    --    total = crAmo * (正残区分 * -1)
                    --    , taxAmo = case @fraction
                    --                    when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 8 / 108, 0, 1) else 0 end
                    --                    when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.9, 0, 1) else 0 end
                    --                    when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.5, 0, 1) else 0 end
                    --                    else 0 end
                    --from #Work
                    --inner join M科目 on #Work.itemId = M科目.ItemID
                    --inner join M消費税 on #Work.taxId = M消費税.ID
                    --where #Work.baseItemId = @itemId
                    --    and #Work.crAmo <> 0
                    --    and recordType = 1
                    --    and drcrType = 1
                    --    and (105 <= taxId)

                    --8%
                    --8%（軽減税率）
                    update #Work set
                        total = crAmo * (正残区分 * -1)
                        , taxAmo = case @fraction
                                        when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 8 / 108, 0, 1) else 0 end
                                        when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.9, 0, 1) else 0 end
                                        when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 8 / 108) + 0.5, 0, 1) else 0 end
                                        else 0 end
                    from #Work
                    inner join M科目 on #Work.itemId = M科目.ItemID
                    inner join M消費税 on #Work.taxId = M消費税.ID
                    where #Work.baseItemId = @itemId
                        and #Work.crAmo <> 0
                        and recordType = 1
                        and drcrType = 1
                        --and (105 <= taxId)
                        and M消費税.TaxRate = 8

                    --10%
                    update #Work set
                        total = crAmo * (正残区分 * -1)
                        , taxAmo = case @fraction
                                        when 1 then case when M消費税.課税 = 1 then round((crAmo * (正残区分 * -1)) * 10 / 110, 0, 1) else 0 end
                                        when 2 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 10 / 110) + 0.9, 0, 1) else 0 end
                                        when 3 then case when M消費税.課税 = 1 then round(((crAmo * (正残区分 * -1)) * 10 / 110) + 0.5, 0, 1) else 0 end
                                        else 0 end
                    from #Work
                    inner join M科目 on #Work.itemId = M科目.ItemID
                    inner join M消費税 on #Work.taxId = M消費税.ID
                    where #Work.baseItemId = @itemId
                        and #Work.crAmo <> 0
                        and recordType = 1
                        and drcrType = 1
                        --and (205 <= taxId)
                        and M消費税.TaxRate = 10

                    --
                    update #Work set
                        --total = crAmo * 正残区分
                        total = crAmo * (正残区分 * -1)
                        , taxAmo = 0
                    from #Work
                    inner join M科目 on #Work.itemId = M科目.ItemID
                    inner join M消費税 on #Work.taxId = M消費税.ID
                    where #Work.baseItemId = @itemId
                        and #Work.crAmo <> 0
                        and recordType = 1
                        and drcrType = 1
                        and M消費税.TaxRate is null

                end

            --
            update #Work set
            taxAmo = 0
            where taxAmo is null
                and #Work.baseItemId = @itemId

            if (@taxInOut = 2)

                update #Work set
                    total = (drAmo * 正残区分) - (crAmo * 正残区分) + taxAmo
                from #Work
                inner join M科目 on #Work.itemId = M科目.ItemID
                where #Work.baseItemId = @itemId

            --
            update #Work set 
                drAmo = (total - taxAmo) 
                where drAmo <> 0 and #Work.baseItemId = @itemId

            update #Work set crAmo = (total - taxAmo) where crAmo <> 0 and #Work.baseItemId = @itemId

            --
            update #Work set
                taxName = case when @tax = 1 then
                    case when @taxBulkIndividual = 1 then
                        一括名称 else 個別名称 end
                    else
                        case when @tax = 2 then
                            簡易名称 else '' end
                    end
                ,
                taxShortName = case when @tax = 1 then
                    case when @taxBulkIndividual = 1 then
                        一括略称 else 個別略称 end
                    else
                        case when @tax = 2 then
                            簡易略称 else '' end
                    end
            from #Work
            inner join M消費税 on #Work.taxId = M消費税.ID
            where #Work.baseItemId = @itemId
                and taxId is not null and 0 < taxid

            --
            update #Work set
                kamokuName = 名称
                , kamokuShortName = 略称
                , kamokuDispName = 科目表示用
            from #Work
            inner join M科目 on #Work.itemId = M科目.ItemID
            where recordType = 1
                and (#Work.baseItemId = @itemId and #Work.itemId is not null)

            ----
            --update #Work set
            --    aiteKamokuName = 名称
            --    , aiteKamokuShortName = 略称
            --    , aiteKamokuDispName = 科目表示用
            --from #Work
            --inner join M科目 on #Work.aiteKamokuId = M科目.科目ID
            --where recordType = 1
            --    and (#Work.baseKamokuId = @kamokuId and aiteKamokuId is not null)

            --
            update #Work set
                taxOutAmo = drAmo + crAmo
            where #Work.baseItemId = @itemId
                and recordType = 1

            /* 表示用日付 */
            declare ddCursor CURSOR FOR
                select slipDate
                    , idCol
                from #Work
                left outer join M事業区分 on #Work.subSegId = M事業区分.ID
                where #Work.baseItemId = @itemId
                    and recordType in (1)
                order by baseItemId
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

            /* 残高の計算 */
            declare wzCursor CURSOR FOR
                select itemId
                    , calcId
                    , drcrType
                    , taxAmo
                    , balance
                    , baseItemId
                    , idCol
                from #Work
                left outer join M事業区分 on #Work.subSegId = M事業区分.ID
                where #Work.baseItemId = @itemId
                    and recordType in (0, 1)
                order by baseItemId
                    , slipDate
                    , calcId
                    , M事業区分.Sort
                    , M事業区分.DspID
                    , slipNo
                    , idCol

            declare @wItemId as int
--            declare @wKamokuId as nvarchar(13)
            declare @wCalcId as int
            declare @wDrCrType as bit
            declare @wTaxAmo as money
            declare @wBalance as money
--            declare @wBaseKamokuId as nvarchar(13)
            declare @wBaseItemId as int
            declare @widCol as int

--            declare @cur_kamokuId as nvarchar(13) = ''
            declare @cur_itemId as int = 0
            declare @zan as money = 0

            open wzCursor
            FETCH NEXT FROM wzCursor into @wItemId, @wCalcId, @wDrCrType, @wTaxAmo, @wBalance, @wBaseItemId, @widCol

            while @@FETCH_STATUS = 0

                begin
                    if (@cur_itemId <> @wBaseItemId)
                        begin
                            set @cur_itemId = @wBaseItemId
                            set @zan = @wTaxAmo
                        end
                    else
                        begin
                            set @zan += @wTaxAmo

                            UPDATE #Work SET
                            Balance = @zan
                            WHERE [idcol] = @widCol
                        end

                    FETCH NEXT FROM wzCursor into @wItemId, @wCalcId, @wDrCrType, @wTaxAmo, @wBalance, @wBaseItemId, @widCol

                end

            close wzCursor
            deallocate wzCursor

            --月計と累計の計算
            declare @id int
            declare @edate date
            declare @termType tinyint
            declare @termName nvarchar(10)

            DECLARE tCursor CURSOR FOR SELECT ID
                                            , EndDate
                                            , TermType
                                            , TermName
                                        FROM M集計期間
                                        WHERE (@calcIds <= ID AND ID <= @calcIde)
                                            AND TermType in (0, 5)
                                        ORDER BY ID
            OPEN tCursor

            FETCH tCursor INTO @id, @edate, @termType, @termName
            WHILE (@@fetch_status = 0)

                begin

                    --月計
                    if NOT EXISTS (select * from #Work where baseItemId = @itemId and calcId = @id) and @excludeNoDataMonth = 0

                        begin

                            if @termType = 0
                            
                                begin
                                 
                                    INSERT INTO #Work
                                    (
                                        itemId
                                        , recordType
                                        , slipDate
                                        , remark3
                                        , taxAmo
                                        , drAmo
                                        , crAmo
                                        , taxOutAmo
                                        , total
                                        , calcId
                                        , baseItemId
                                        , checkFLG
                                    )
                                    SELECT @itemId
                                        , 2
                                        , @edate
                                        , CASE WHEN @termType = 0 THEN CAST(MONTH(@edate) AS nvarchar) ELSE @termName END + '　月　計'
                                        , 0
                                        , 0
                                        , 0
                                        , 0
                                        , 0
                                        , @id
                                        , @itemId
                                        , 1

                                    --累計
                                    INSERT INTO #Work
                                    (
                                        itemId
                                        , recordType
                                        , slipDate
                                        , remark3
                                        , taxAmo
                                        , drAmo
                                        , crAmo
                                        , taxOutAmo
                                        , total
                                        , calcId
                                        , baseItemId
                                        , checkFLG
                                    )
                                    SELECT @itemId
                                        , 3
                                        , @edate
                                        , '累　計'
                                        , SUM(taxAmo)
                                        , SUM(drAmo)
                                        , SUM(crAmo)
                                        , SUM(taxOutAmo)
                                        , SUM(total)
                                        , @id
                                        , @itemId
                                        , 1
                                    FROM #Work
                                    WHERE #Work.baseItemId = @itemId
                                        and calcId <= @id
                                        and recordType <= 1
                                    GROUP BY #Work.baseItemId
                                 
                                end

                        end
                    else
                        BEGIN
                        
                            INSERT INTO #Work
                            (
                                itemId
                                , recordType
                                , slipDate
                                , remark3
                                , taxAmo
                                , drAmo
                                , crAmo
                                , taxOutAmo
                                , total
                                , calcId
                                , baseItemId
                                , checkFLG
                            )
                            SELECT @itemId
                                , 2
                                , @edate
                                , CASE WHEN @termType = 0 THEN CAST(MONTH(@edate) AS nvarchar) ELSE @termName END + '　月　計'
                                , SUM(taxAmo)
                                , SUM(drAmo)
                                , SUM(crAmo)
                                , SUM(taxOutAmo)
                                , SUM(total)
                                , @id
                                , @itemId
                                , 1
                            FROM #Work
                            WHERE #Work.baseItemId = @itemId
                                and calcId = @id
                            GROUP BY #Work.baseItemId
                        
                            --累計
                            INSERT INTO #Work
                            (
                                itemId
                                , recordType
                                , slipDate
                                , remark3
                                , taxAmo
                                , drAmo
                                , crAmo
                                , taxOutAmo
                                , total
                                , calcId
                                , baseItemId
                                , checkFLG
                            )
                            SELECT @itemId
                                , 3
                                , @edate
                                , '累　計'
                                , SUM(taxAmo)
                                , SUM(drAmo)
                                , SUM(crAmo)
                                , SUM(taxOutAmo)
                                , SUM(total)
                                , @id
                                , @itemId
                                , 1
                            FROM #Work
                            WHERE #Work.baseItemId = @itemId
                                and calcId <= @id
                                and recordType <= 1
                            GROUP BY #Work.baseItemId
                        
                        END

                    FETCH tCursor INTO @id, @edate, @termType, @termName

                End

            CLOSE tCursor
            DEALLOCATE tCursor

            FETCH Data INTO @itemId

        End

    CLOSE Data
    DEALLOCATE Data

    --期間内に取引のある科目のみ、期間内に取引/残高のある科目のみ
    if @printKamoku = 1 or @printKamoku = 2
        delete from #Work
        where baseItemId in
        (
            select baseItemId
            from #Work
            where baseItemId not in (select baseItemId from #Work where recordType = 1)
            group by baseItemId
        )

    --
    update #Work set
        inpId = 入力ID
    from #Work
    inner join M科目 on #Work.itemId = M科目.ItemID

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
                ,[taxAmo]
                ,[drAmo]
                ,[crAmo]
                ,[taxOutAmo]
                ,[total]
                ,[balance]
                ,[id]
                ,[calcId]
                ,[termName]
                ,[slipNo]
                ,[taxRowNo]
                ,[aiteItemId]
                ,[aiteInpId]
                ,[aiteKamokuId]
                ,[aiteKamokuName]
                ,[aiteKamokuShortName]
                ,[aiteKamokuDispName]
                ,[baseItemId]
                ,[baseKamokuId]
                ,[checkFLG]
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
                , [recordType]
                , [drcrType]
                , [slipDate]
                , [slipDateDspStyle]
                , [remark1]
                , [remark2]
                , [remark3]
                , #Work.[taxId]
                , [taxName]
                , [taxShortName]
                , [taxAmo]
                , [drAmo]
                , [crAmo]
                , [taxOutAmo]
                , [total]
                , [balance]
                , #Work.[id]
                , [calcId]
                , [termName]
                , [slipNo]
                , [taxRowNo]
                , [aiteItemId]
                , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId
                , [aiteKamokuId]
                , [aiteKamokuName]
                , [aiteKamokuShortName]
                , case when aiteKamokuId = 'Z999999999999' then '諸　口' else m.科目表示用 end as [aiteKamokuDispName]
                , [baseItemId]
                , [baseKamokuId]
                , [checkFLG]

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
            left join M取引先 as t on #Work.payeeId = t.ID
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
        , [recordType]
        , [drcrType]
        , [slipDate]
        , [slipDateDspStyle]
        , [remark1]
        , [remark2]
        , [remark3]
        , #Work.[taxId]
        , [taxName]
        , [taxShortName]
        , [taxAmo]
        , [drAmo]
        , [crAmo]
        , [taxOutAmo]
        , [total]
        , [balance]
        , #Work.[id]
        , [calcId]
        , [termName]
        , [slipNo]
        , [taxRowNo]
        , [aiteItemId]
        , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId
        , [aiteKamokuId]
        , [aiteKamokuName]
        , [aiteKamokuShortName]
        , case when aiteKamokuId = 'Z999999999999' then '諸　口' else m.科目表示用 end as [aiteKamokuDispName]
        , [baseItemId]
        , [baseKamokuId]
        , [checkFLG]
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
    left join M取引先 as t on #Work.payeeId = t.ID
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
--    , [baseItemId]
--    , [baseKamokuId]
--    , [checkFLG]
--    , payeeId
--    , payeeCd
--    , payeeName
--    , payeeNameShort
--	, InvoiceSegType
--	, InvoiceSegName
--	, InvoiceSegNameShort
--	, Symbol
--    , [idcol]
--from WorkTaxMotoCho
", con, txn);

}

        }

    }
