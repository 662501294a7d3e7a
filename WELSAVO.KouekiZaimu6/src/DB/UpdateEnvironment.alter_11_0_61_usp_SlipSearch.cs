/*
 * Redefines the usp_SlipSearch stored procedure as one database upgrade step. The full procedure
 * text goes through ManipulationOfDB.executeUpdateQuery on the caller's connection and
 * transaction. The procedure turns each active search parameter into a WHERE fragment. It then
 * runs a dynamic query that stores the matching slip ids, plus the line Seq in mode 3, in the temp
 * table #usp_SlipSearch. Finally it returns rows for those ids in the shape chosen by @Mode. @KS
 * picks J仕訳BodyK or J仕訳BodyS for both filtering and output, and only rows with UsedSW = 1 are
 * returned.
 */

namespace WELSAVO.KouekiZaimu6.DB
{
	/// <summary>
	/// 2018-07-30 12:50:49 KouekiZaimu6.UpdateEnvironment.cs データベース更新管理
	/// </summary>
	internal static partial class UpdateEnvironment
	{
        #region 11.0.61
        private static void alter_11_0_61_usp_SlipSearch(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction txn)
        {
            // The date fragment is always set. With both dates null it keeps every period of
            // @Year; otherwise the slip date must lie in the range within a TermType 0 period.
            // @Kessan1S and @Kessan1E both 1 replace it with the year's TermType 5 periods, while
            // @Kessan1E alone ORs in TermType 5 periods inside the range. Mode 1 shows line Seq 1
            // of each slip with debit and credit amounts summed over all its lines. Mode 2 lists
            // every line of each matched slip, and any other mode lists only the matched lines,
            // joined on Seq.
            ManipulationOfDB.executeUpdateQuery(
                generateDDLPrefix("usp_SlipSearch") +
                @" Procedure [dbo].[usp_SlipSearch]
(
    @Year smallint,
    @KS nvarchar(1), --'K' or 'S'①
    @Mode tinyint, --1 伝票単位 2 明細単位 3 対象明細行のみ ②
    @SegID int, --③
    @SlipNoS int, --④
    @SlipNoE int, --⑤
    @SlipDateS date, --⑥
    @SlipDateE date, --⑦
    --@MiddleS bit, --⑧
    --@MiddleE bit, --⑨
    @Kessan1S bit, --⑩
    @Kessan1E bit, --⑪
    --@Kessan2S bit, --⑫
    --@Kessan2E bit, --⑬
    --@KamokuID nvarchar(13), --⑭
    @ItemID int,
    @HojyoID int, --⑮
    @ZeiID int, --⑯
    @Tekiyo nvarchar(100), --⑰
    @IsProvisional bit, --⑱
    @SearchNoS int, --⑲
    @SearchNoE int, --20
    @InvoiceSegType int, --21
    @PayeeID int, --22
    @PayeeName nvarchar(50), --23
    @SavecheckSW smallint --保存要件 
) AS
    declare @WhereSeg as nvarchar(max) = ''
    declare @WhereSlipNoS as nvarchar(max) = ''
    declare @WhereSlipNoE as nvarchar(max) = ''
    declare @WhereSlipDate as nvarchar(max) = ''
    declare @WhereKamoku as nvarchar(max) = ''
    declare @WhereHojyo as nvarchar(max) = ''
    declare @WhereZei as nvarchar(max) = ''
    declare @WhereTekiyo as nvarchar(max) = ''
    declare @WhereProvisional as nvarchar(max) = ''
    declare @WhereSearchNoS as nvarchar(max) = ''
    declare @WhereSearchNoE as nvarchar(max) = ''
    declare @WhereInvoiceSegType as nvarchar(max) = ''
    declare @WherePayeeID as nvarchar(max) = ''
    declare @WherePayeeName as nvarchar(max) = ''
    declare @WhereSavecheckSW as nvarchar(max) = ''

    --区分
    if 0 < @SegID
        SET @WhereSeg = ' J仕訳Head.事業区分ID = ' + CAST(@SegID as nvarchar)
	
    --伝票番号
    if 0 < @SlipNoS
        SET @WhereSlipNoS = ' J仕訳Head.伝票番号 >= ' + CAST(@SlipNoS as nvarchar)
		
    if 0 < @SlipNoE
        SET @WhereSlipNoE = ' J仕訳Head.伝票番号 <= ' + CAST(@SlipNoE as nvarchar)

    --伝票日付
    --SET @WhereSlipDate = ' ((J仕訳Head.伝票日付 Between '
    --SET @WhereSlipDate = @WhereSlipDate + '''' + CAST(@SlipDateS as nvarchar) + ''''
    --SET @WhereSlipDate = @WhereSlipDate + ' AND '
    --SET @WhereSlipDate = @WhereSlipDate + '''' + CAST(@SlipDateE as nvarchar) + ''''
    --SET @WhereSlipDate = @WhereSlipDate + ')'
    --SET @WhereSlipDate = @WhereSlipDate + ' AND J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE TermType = 0 AND [Year] = ' + CAST(@Year as nvarchar) + '))'

    if (@SlipDateS IS NULL AND @SlipDateE IS NULL)
        --指定無しの場合、その年度内の伝票を表示する
        SET @WhereSlipDate = ' J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE [Year] = ' + CAST(@Year as nvarchar) + ')'
    else
        begin
            SET @WhereSlipDate = ' ((J仕訳Head.伝票日付 Between '
            SET @WhereSlipDate = @WhereSlipDate + ISNULL('''' + CAST(@SlipDateS as nvarchar) + '''', 'J仕訳Head.伝票日付')
            SET @WhereSlipDate = @WhereSlipDate + ' AND '
            SET @WhereSlipDate = @WhereSlipDate + ISNULL('''' + CAST(@SlipDateE as nvarchar) + '''', 'J仕訳Head.伝票日付')
            SET @WhereSlipDate = @WhereSlipDate + ')'
            SET @WhereSlipDate = @WhereSlipDate + ' AND J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE TermType = 0 AND [Year] = ' + CAST(@Year as nvarchar) + '))'
        end

    --決算
    if (@Kessan1S = 1 AND @Kessan1E = 1)
        --決算整理仕訳のみの検索
        SET @WhereSlipDate = ' J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE TermType = 5 AND [Year] = ' + CAST(@Year as nvarchar) + ')'
    else
        if (@Kessan1E = 1)
            --toが決算仕訳
            SET @WhereSlipDate = @WhereSlipDate + 
            ' OR J仕訳Head.集計ID IN (SELECT ID FROM M集計期間 WHERE TermType = 5 AND [Year] = ' + CAST(@Year as nvarchar) +
            ' AND ' +
            '(' +
            ISNULL('''' + CAST(@SlipDateS as nvarchar) + '''', 'StartDate') +
            ' <= StartDate ' +
            ' AND ' +
            ' EndDate <= ' +
            ISNULL('''' + CAST(@SlipDateE as nvarchar) + '''', 'EndDate') +
            ')' +
            ')'

    ----科目ID
    --if @KamokuID <> ''
    --    SET @WhereKamoku = ' (Q仕訳Body.借科目ID = ' + '''' + CAST(@KamokuID as nvarchar) + '''' + ' OR Q仕訳Body.貸科目ID = ' + '''' + CAST(@KamokuID as nvarchar) + '''' + ')'

    --科目ID
    if 0 < @ItemID
        SET @WhereKamoku = ' (Q仕訳Body.DrItemID = ' + CAST(@ItemID as nvarchar) + ' OR Q仕訳Body.CrItemID = ' + CAST(@ItemID as nvarchar) + ')'

    --補助ID
    if 0 < @HojyoID
        SET @WhereHojyo = ' (Q仕訳Body.DrHojyoID = ' + CAST(@HojyoID as nvarchar) + ' OR Q仕訳Body.CrHojyoID = ' + CAST(@HojyoID as nvarchar) + ')'

    --消費税ID
    if 0 < @ZeiID
        SET @WhereZei = ' (Q仕訳Body.借消費税ID = ' + CAST(@ZeiID as nvarchar) + ' OR Q仕訳Body.貸消費税ID = ' + CAST(@ZeiID as nvarchar) + ')'

    --請求書区分
    if 0 < @InvoiceSegType
        SET @WhereInvoiceSegType = ' (Q仕訳Body.DrInvoiceSegType = ' + CAST(@InvoiceSegType as nvarchar) + ' OR Q仕訳Body.CrInvoiceSegType = ' + CAST(@InvoiceSegType as nvarchar) + ')'

    --摘要
    if @Tekiyo <> ''
        BEGIN
            SET @WhereTekiyo = ' ((Q仕訳Body.摘要1 LIKE ' + '''' + '%' + REPLACE(@Tekiyo, '''', '''''') + '%' + '''' + ')'
            SET @WhereTekiyo = @WhereTekiyo + ' OR (Q仕訳Body.摘要2 LIKE ' + '''' + '%' + REPLACE(@Tekiyo, '''', '''''') + '%' + '''' + '))'
        END

    --仮登録
    if @IsProvisional = 1
        BEGIN
            SET @WhereProvisional = ' (J仕訳Head.仮登録 = 1 OR J仕訳Head.仮登録 = 2)'
        END

    --支払先	
    if 0 < @PayeeID
        BEGIN
            SET @WherePayeeID = ' (Q仕訳Body.借取引先ID = ' + CAST(@PayeeID as nvarchar) + ' OR Q仕訳Body.貸取引先ID = ' + CAST(@PayeeID as nvarchar) + ')'
        END
    
    if @PayeeName <> ''
        BEGIN
            SET @WherePayeeName = ' (Q仕訳Body.借取引先名 LIKE ' + '''' + '%' + REPLACE(@PayeeName, '''', '''''') + '%' + '''' + ' OR Q仕訳Body.貸取引先名 LIKE ' + '''' + '%' + REPLACE(@PayeeName, '''', '''''') + '%' + '''' + ')'
        END
    
    --保存要件 
    if -1 < @SavecheckSW
        SET @WhereSavecheckSW = ' ISNULL(JournalFileDetail.SavecheckSW,0) = ' + CAST(@SavecheckSW as nvarchar) 
    
    declare @SQL as nvarchar(max) = ''
    declare @Where as nvarchar(max) = ''
    declare @NeedBodyJoin as bit = 0
    declare @NeedFileJoin as bit = 0 --保存要件

    --事業区分
    if @WhereSeg <> ''
        --SET @Where = ' WHERE ' + @WhereSeg
        BEGIN
            SET @Where = @Where + dbo.Conjunction(@Where)
            SET @Where = @Where + @WhereSeg
        END

    --伝票番号
    if @WhereSlipNoS <> '' and @WhereSlipNoE <> ''
        BEGIN
            SET @Where = @Where + dbo.Conjunction(@Where)
            SET @Where = @Where + '(' + @WhereSlipNoS + ' AND ' + @WhereSlipNoE + ')'
        END
    else
        BEGIN
            if @WhereSlipNoS <> '' or @WhereSlipNoE <> ''
                BEGIN
                    SET @Where = @Where + dbo.Conjunction(@Where)
                    SET @Where = @Where + @WhereSlipNoS + @WhereSlipNoE
                END
        END

    --伝票日付
    if @WhereSlipDate <> ''
        BEGIN
            SET @Where = @Where + dbo.Conjunction(@Where)
            SET @Where = @Where + '(' + @WhereSlipDate + ')'
        END

    --科目
    if @WhereKamoku <> ''
        BEGIN
            SET @Where = @Where + dbo.Conjunction(@Where)
            SET @Where = @Where + @WhereKamoku

            SET @NeedBodyJoin = 1
        END

    --補助
    if @WhereHojyo <> ''
        BEGIN
            SET @Where = @Where + dbo.Conjunction(@Where)
            SET @Where = @Where + @WhereHojyo

            SET @NeedBodyJoin = 1
        END

    --税
    if @WhereZei <> ''
        BEGIN
            SET @Where = @Where + dbo.Conjunction(@Where)
            SET @Where = @Where + @WhereZei

            SET @NeedBodyJoin = 1
        END	

    --請求書区分
    if @WhereInvoiceSegType <> ''
        BEGIN
            SET @Where = @Where + dbo.Conjunction(@Where)
            SET @Where = @Where + @WhereInvoiceSegType

            SET @NeedBodyJoin = 1
        END

    --摘要
    if @WhereTekiyo <> ''
        BEGIN
            SET @Where = @Where + dbo.Conjunction(@Where)
            SET @Where = @Where + @WhereTekiyo

            SET @NeedBodyJoin = 1
        END

    --仮登録
    if @WhereProvisional <> ''
        BEGIN
            SET @Where = @Where + dbo.Conjunction(@Where)
            SET @Where = @Where + @WhereProvisional
        END

    --支払先
    if @WherePayeeID<> ''
        BEGIN
            SET @Where = @Where + dbo.Conjunction(@Where)
            SET @Where = @Where + @WherePayeeID

            SET @NeedBodyJoin = 1
        END

    if @WherePayeeName<> ''
        BEGIN
            SET @Where = @Where + dbo.Conjunction(@Where)
            SET @Where = @Where + @WherePayeeName
    
            SET @NeedBodyJoin = 1
        END

    --保存要件 
    if @WhereSavecheckSW <> '' 
        BEGIN 
            SET @Where = @Where + dbo.Conjunction(@Where) 
            SET @Where = @Where + @WhereSavecheckSW

            SET @NeedFileJoin = 1
        END 

    --検索番号
    if 0 < @SearchNoS
        SET @WhereSearchNoS = ' J仕訳Head.SearchNo >= ' + CAST(@SearchNoS as nvarchar)
		
    if 0 < @SearchNoE
        SET @WhereSearchNoE = ' J仕訳Head.SearchNo <= ' + CAST(@SearchNoE as nvarchar)

    if @WhereSearchNoS <> ''
        SET @Where = @Where + dbo.Conjunction(@Where) + @WhereSearchNoS

    if @WhereSearchNoE <> ''
        SET @Where = @Where + dbo.Conjunction(@Where) + @WhereSearchNoE

	----
	--INSERT INTO SqlErrLog (SqlString) VALUES (@Where)

    CREATE TABLE [dbo].[#usp_SlipSearch]
    (
        [id] [int],
        [SegID] [int],
        [Seq] [int] NULL,
    )

    IF @Mode = 1 OR @Mode = 2

        BEGIN

            SET @SQL = 'INSERT INTO #usp_SlipSearch (id)'
            SET @SQL = @SQL + ' SELECT J仕訳Head.id'
            SET @SQL = @SQL + ' FROM J仕訳Head'

            if @NeedBodyJoin = 1

                begin
                    if @KS = 'K'
                        set @SQL = @SQL + ' INNER JOIN J仕訳BodyK AS Q仕訳Body ON J仕訳Head.id = Q仕訳Body.id'
                    else
                        set @SQL = @SQL + ' INNER JOIN J仕訳BodyS AS Q仕訳Body ON J仕訳Head.id = Q仕訳Body.id'
                end

            if @NeedFileJoin = 1
                SET @SQL = @SQL + ' LEFT JOIN JournalFileDetail ON J仕訳Head.id = JournalFileDetail.id' 

            SET @SQL = @SQL + @Where
            SET @SQL = @SQL + ' GROUP BY J仕訳Head.id'
        END
    Else
        BEGIN
            SET @SQL = 'INSERT INTO #usp_SlipSearch (id, Seq)'
            SET @SQL = @SQL + ' SELECT J仕訳Head.id,'
            SET @SQL = @SQL + ' Seq'
			--SET @SQL = @SQL + ' Q仕訳Body.Seq'

            begin
                if @KS = 'K'
                    set @SQL = @SQL + ' FROM J仕訳Head RIGHT JOIN J仕訳BodyK AS Q仕訳Body ON J仕訳Head.id = Q仕訳Body.id'
                else
                    set @SQL = @SQL + ' FROM J仕訳Head RIGHT JOIN J仕訳BodyS AS Q仕訳Body ON J仕訳Head.id = Q仕訳Body.id'
            end

            if @NeedFileJoin = 1
                SET @SQL = @SQL + ' LEFT JOIN JournalFileDetail ON J仕訳Head.id = JournalFileDetail.id' 

            SET @SQL = @SQL + @Where
        END

--INSERT INTO SqlErrLog (SqlString) VALUES (@Where)
--INSERT INTO SqlErrLog (SqlString) VALUES (@SQL)

    EXEC (@SQL)

----
--delete from WorkSqlip

--INSERT INTO WorkSlip
--(
--       [id]
--       ,[事業区分ID]
--       ,[事業区分名]
--       ,[伝票番号]
--       ,[伝票日付]
--       ,[SlipDateDspStyle]
--       ,[集計ID]
--       ,[TermName]
--       ,[Seq]
--       ,[DrItemID]
--       ,[借入力ID]
--       ,[借科目名]
--       ,[借金額]
--       ,[CrItemID]
--       ,[貸入力ID]
--       ,[貸科目名]
--       ,[貸金額]
--       ,[摘要1]
--       ,[摘要2]
--       ,[DrHojyoID]
--       ,[DrHojyoCD]
--       ,[借補助略称]
--       ,[CrHojyoID]
--       ,[CrHojyoCD]
--       ,[貸補助略称]
--       ,[借消費税ID]
--       ,[借一括略称]
--       ,[借個別略称]
--       ,[借簡易略称]
--       ,[貸消費税ID]
--       ,[貸一括略称]
--       ,[貸個別略称]
--       ,[貸簡易略称]
--)
--SELECT [id]
--       ,[事業区分ID]
--       ,[事業区分名]
--       ,[伝票番号]
--       ,[伝票日付]
--       ,[SlipDateDspStyle]
--       ,[集計ID]
--       ,[TermName]
--       ,[Seq]
--       ,[DrItemID]
--       ,[借入力ID]
--       ,[借科目名]
--       ,[借金額]
--       ,[CrItemID]
--       ,[貸入力ID]
--       ,[貸科目名]
--       ,[貸金額]
--       ,[摘要1]
--       ,[摘要2]
--       ,[DrHojyoID]
--       ,[DrHojyoCD]
--       ,[借補助略称]
--       ,[CrHojyoID]
--       ,[CrHojyoCD]
--       ,[貸補助略称]
--       ,[借消費税ID]
--       ,[借一括略称]
--       ,[借個別略称]
--       ,[借簡易略称]
--       ,[貸消費税ID]
--       ,[貸一括略称]
--       ,[貸個別略称]
--       ,[貸簡易略称]
--   FROM #usp_SlipSearch

--

    IF @Mode = 1
        SELECT h.id
            , h.事業区分ID
            , g.PrintDspName AS 事業区分名
            , h.伝票番号
            , h.伝票日付
            , CAST(MONTH(伝票日付) AS NVARCHAR) + '/' + CAST(DAY(伝票日付) AS NVARCHAR) AS SlipDateDspStyle
            , 集計ID
            , TermName
            , b2.Seq
            , b2.DrItemID
            , b2.借入力ID
            , b2.借科目名
            , b1.借金額
            , b2.CrItemID
            , b2.貸入力ID
            , b2.貸科目名
            , b1.貸金額
            , b2.摘要1
            , b2.摘要2
            , b2.DrHojyoID
            , b2.DrHojyoCD
            , b2.借補助略称
            , b2.CrHojyoID
            , b2.CrHojyoCD
            , b2.貸補助略称
            --, UkagaiNo
            , h.SearchNo
            , b2.借取引先ID AS 借取引先ID
            , b2.貸取引先ID AS 貸取引先ID
            , b2.借取引先CD AS 借取引先CD
            , b2.貸取引先CD AS 貸取引先CD
            , b2.借取引先名 AS 借取引先名
            , b2.貸取引先名 AS 貸取引先名
        FROM #usp_SlipSearch s
        INNER JOIN J仕訳Head h ON s.id = h.id
        INNER JOIN M集計期間 m ON h.集計ID = m.ID
        INNER JOIN
        (
            SELECT id
                , SUM(借金額) AS 借金額
                , SUM(貸金額) AS 貸金額
                , 'K' AS KS
            FROM J仕訳BodyK
            GROUP BY id
            UNION ALL
            SELECT id
                , SUM(借金額) AS 借金額
                , SUM(貸金額) AS 貸金額
                , 'S' AS KS
            FROM J仕訳BodyS
            GROUP BY id
        ) b1 ON h.id = b1.id AND b1.KS = @KS
        INNER JOIN
        (
            SELECT J仕訳BodyK.id
                , J仕訳BodyK.Seq
                , M借科目.入力ID AS 借入力ID
                , J仕訳BodyK.DrItemID
                , M借科目.科目表示用 AS 借科目名
                , J仕訳BodyK.DrHojyoID
                , M借補助科目.HojyoCD AS DrHojyoCD
                , M借補助科目.略称 AS 借補助略称
                , M貸科目.入力ID AS 貸入力ID
                , J仕訳BodyK.CrItemID
                , M貸科目.科目表示用 AS 貸科目名
                , J仕訳BodyK.CrHojyoID
                , M貸補助科目.HojyoCD AS CrHojyoCD
                , M貸補助科目.略称 AS 貸補助略称
                , J仕訳BodyK.摘要1
                , J仕訳BodyK.摘要2
                , J仕訳BodyK.借取引先ID
                , J仕訳BodyK.貸取引先ID
                , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN NULL ELSE M借取引先.CD END AS 借取引先CD
                , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN NULL ELSE M貸取引先.CD END AS 貸取引先CD
                , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN J仕訳BodyK.借取引先名 ELSE M借取引先.NameShort END AS 借取引先名
                , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN J仕訳BodyK.貸取引先名 ELSE M貸取引先.NameShort END AS 貸取引先名
                , 'K' AS KS
            FROM J仕訳BodyK AS J仕訳BodyK
            LEFT OUTER JOIN M科目 M借科目 ON J仕訳BodyK.DrItemID = M借科目.ItemID
            LEFT OUTER JOIN M科目 M貸科目 ON J仕訳BodyK.CrItemID = M貸科目.ItemID
            LEFT OUTER JOIN M補助 M借補助科目 ON J仕訳BodyK.DrHojyoID = M借補助科目.HojyoID
                AND J仕訳BodyK.DrItemID = M借補助科目.ItemID
            LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON J仕訳BodyK.CrHojyoID = M貸補助科目.HojyoID 
                AND J仕訳BodyK.CrItemID = M貸補助科目.ItemID
            LEFT OUTER JOIN M取引先 M借取引先 ON J仕訳BodyK.借取引先ID = M借取引先.ID
            LEFT OUTER JOIN M取引先 M貸取引先 ON J仕訳BodyK.貸取引先ID = M貸取引先.ID
            --WHERE seq = 1
            WHERE J仕訳BodyK.seq = 1
            UNION ALL
            SELECT J仕訳BodyS.id
                , J仕訳BodyS.Seq
                , M借科目.入力ID AS 借入力ID
                , J仕訳BodyS.DrItemID
                , M借科目.科目表示用 AS 借科目名
                , J仕訳BodyS.DrHojyoID
                , M借補助科目.HojyoCD AS DrHojyoCD
                , M借補助科目.略称 AS 借補助略称
                , M貸科目.入力ID AS 貸入力ID
                , J仕訳BodyS.CrItemID
                , M貸科目.科目表示用 AS 貸科目名
                , J仕訳BodyS.CrHojyoID
                , M貸補助科目.HojyoCD AS CrHojyoCD
                , M貸補助科目.略称 AS 貸補助略称
                , J仕訳BodyS.摘要1
                , J仕訳BodyS.摘要2
                , NULL AS 借取引先ID
                , NULL AS 貸取引先ID
                , NULL AS 借取引先CD
                , NULL AS 貸取引先CD
                , NULL AS 借取引先名
                , NULL AS 貸取引先名
                , 'S' AS KS
            FROM J仕訳BodyS AS J仕訳BodyS
            LEFT OUTER JOIN M科目 M借科目 ON J仕訳BodyS.DrItemID = M借科目.ItemID
            LEFT OUTER JOIN M科目 M貸科目 ON J仕訳BodyS.CrItemID = M貸科目.ItemID
            LEFT OUTER JOIN M補助 M借補助科目 ON J仕訳BodyS.DrHojyoID = M借補助科目.HojyoID
                AND J仕訳BodyS.DrItemID = M借補助科目.ItemID
            LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON J仕訳BodyS.CrHojyoID = M貸補助科目.HojyoID 
                AND J仕訳BodyS.CrItemID = M貸補助科目.ItemID
            WHERE seq = 1
        ) b2 ON b1.id = b2.id
        LEFT OUTER JOIN M事業区分 g ON h.事業区分ID = g.ID
        WHERE b2.KS = @KS
            AND UsedSW = 1
    ELSE
        IF @Mode = 2
            SELECT s.id
                , h.事業区分ID
                , g.PrintDspName AS 事業区分名
                , h.伝票番号
                , h.伝票日付
                , CAST(MONTH(伝票日付) AS NVARCHAR) + '/' + CAST(DAY(伝票日付) AS NVARCHAR) AS SlipDateDspStyle
                , h.集計ID
                , TermName
                , b.Seq
                , b.DrItemID
                , b.借入力ID
                , b.借科目名
                , b.借金額
                , b.CrItemID
                , b.貸入力ID
                , b.貸科目名
                , b.貸金額
                , b.摘要1
                , b.摘要2
                , b.DrHojyoID
                , b.DrHojyoCD
                , b.借補助略称
                , b.CrHojyoID
                , b.CrHojyoCD
                , b.貸補助略称
                , b.借消費税ID
--            , CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借一括略称 END 借一括略称
--            , CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借個別略称 END 借個別略称
--, CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借簡易略称 END 借簡易略称
                , 借一括略称
                , 借個別略称
                , 借簡易略称
                , ISNULL(借一括略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借一括略称inv
                , ISNULL(借個別略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借個別略称inv
                , ISNULL(借簡易略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借簡易略称inv
                , b.貸消費税ID
--            , CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸一括略称 END 貸一括略称
--            , CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸個別略称 END 貸個別略称
--, CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸簡易略称 END 貸簡易略称
                , 貸一括略称
                , 貸個別略称
                , 貸簡易略称
                , ISNULL(貸一括略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸一括略称inv
                , ISNULL(貸個別略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸個別略称inv
                , ISNULL(貸簡易略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸簡易略称inv
                --, UkagaiNo
                , h.SearchNo
                , b.借取引先ID AS 借取引先ID
                , b.貸取引先ID AS 貸取引先ID
                , b.借取引先CD AS 借取引先CD
                , b.貸取引先CD AS 貸取引先CD
                , b.借取引先名 AS 借取引先名
                , b.貸取引先名 AS 貸取引先名
                , b.DrInvoiceSegType
                , b.DrInvoiceSegName
                , b.DrInvoiceSegNameShort
                , b.DrSymbol
                , b.CrInvoiceSegType
                , b.CrInvoiceSegName
                , b.CrInvoiceSegNameShort
                , b.CrSymbol
            FROM #usp_SlipSearch s
            INNER JOIN J仕訳Head h ON s.id = h.id
            INNER JOIN M集計期間 m ON h.集計ID = m.ID
            INNER JOIN
            (
                SELECT J仕訳BodyK.id
                    , J仕訳BodyK.Seq
                    , M借科目.入力ID AS 借入力ID
                    , J仕訳BodyK.DrItemID
                    , M借科目.科目表示用 AS 借科目名
                    , J仕訳BodyK.DrHojyoID
                    , M借補助科目.HojyoCD AS DrHojyoCD
                    , M借補助科目.略称 AS 借補助略称
                    , J仕訳BodyK.借消費税ID
                    --, M借消費税.一括略称 AS 借一括略称
                    --, M借消費税.個別略称 AS 借個別略称
                    --, M借消費税.簡易略称 AS 借簡易略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.一括略称 ELSE NULL END AS 借一括略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.個別略称 ELSE NULL END AS 借個別略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.簡易略称 ELSE NULL END AS 借簡易略称
                    , J仕訳BodyK.DrInvoiceSegType
                    , M借請求書区分.InvoiceSegName AS DrInvoiceSegName
                    , M借請求書区分.InvoiceSegNameShort AS DrInvoiceSegNameShort
                    , M借請求書区分.Symbol AS DrSymbol
                    , J仕訳BodyK.借金額
                    , M貸科目.入力ID AS 貸入力ID
                    , J仕訳BodyK.CrItemID
                    , M貸科目.科目表示用 AS 貸科目名
                    , J仕訳BodyK.CrHojyoID
                    , M貸補助科目.HojyoCD AS CrHojyoCD
                    , M貸補助科目.略称 AS 貸補助略称
                    , J仕訳BodyK.貸消費税ID
                    --, M貸消費税.一括略称 AS 貸一括略称
                    --, M貸消費税.個別略称 AS 貸個別略称
                    --, M貸消費税.簡易略称 AS 貸簡易略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.一括略称 ELSE NULL END AS 貸一括略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.個別略称 ELSE NULL END AS 貸個別略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.簡易略称 ELSE NULL END AS 貸簡易略称
                    , J仕訳BodyK.CrInvoiceSegType
                    , M貸請求書区分.InvoiceSegName AS CrInvoiceSegName
                    , M貸請求書区分.InvoiceSegNameShort AS CrInvoiceSegNameShort
                    , M貸請求書区分.Symbol AS CrSymbol
                    , J仕訳BodyK.貸金額
                    , J仕訳BodyK.摘要1
                    , J仕訳BodyK.摘要2
                    , 'K' AS KS
                    , J仕訳BodyK.借取引先ID
                    , J仕訳BodyK.貸取引先ID
                    , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN NULL ELSE M借取引先.CD END AS 借取引先CD
                    , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN NULL ELSE M貸取引先.CD END AS 貸取引先CD
                    , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN J仕訳BodyK.借取引先名 ELSE M借取引先.NameShort END AS 借取引先名
                    , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN J仕訳BodyK.貸取引先名 ELSE M貸取引先.NameShort END AS 貸取引先名
                FROM M消費税 M貸消費税 
                RIGHT OUTER JOIN M消費税 M借消費税 
                RIGHT OUTER JOIN J仕訳BodyK ON M借消費税.ID = dbo.J仕訳BodyK.借消費税ID ON M貸消費税.ID = dbo.J仕訳BodyK.貸消費税ID
                LEFT OUTER JOIN M科目 M借科目 ON dbo.J仕訳BodyK.DrItemID = M借科目.ItemID
                LEFT OUTER JOIN M科目 M貸科目 ON dbo.J仕訳BodyK.CrItemID = M貸科目.ItemID
                LEFT OUTER JOIN M補助 M借補助科目 ON dbo.J仕訳BodyK.DrHojyoID = M借補助科目.HojyoID
                    AND J仕訳BodyK.DrItemID = M借補助科目.ItemID
                LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON dbo.J仕訳BodyK.CrHojyoID = M貸補助科目.HojyoID 
                    AND dbo.J仕訳BodyK.CrItemID = M貸補助科目.ItemID
                LEFT OUTER JOIN M取引先 M借取引先 ON J仕訳BodyK.借取引先ID = M借取引先.ID
                LEFT OUTER JOIN M取引先 M貸取引先 ON J仕訳BodyK.貸取引先ID = M貸取引先.ID
                LEFT OUTER JOIN M請求書区分 M借請求書区分 ON J仕訳BodyK.DrInvoiceSegType = M借請求書区分.InvoiceSegType
                LEFT OUTER JOIN M請求書区分 M貸請求書区分 ON J仕訳BodyK.CrInvoiceSegType = M貸請求書区分.InvoiceSegType
                UNION ALL
                SELECT J仕訳BodyS.id
                    , J仕訳BodyS.Seq
                    , M借科目.入力ID AS 借入力ID
                    , J仕訳BodyS.DrItemID
                    , M借科目.科目表示用 AS 借科目名
                    , J仕訳BodyS.DrHojyoID
                    , M借補助科目.HojyoCD AS DrHojyoCD
                    , M借補助科目.略称 AS 借補助略称
                    , NULL AS 借消費税ID
                    , NULL AS 借一括略称
                    , NULL AS 借個別略称
                    , NULL AS 借簡易略称
                    , NULL AS DrInvoiceSegType
                    , NULL AS DrInvoiceSegName
                    , NULL AS DrInvoiceSegNameShort
                    , NULL AS DrSymbol
                    , J仕訳BodyS.借金額
                    , M貸科目.入力ID AS 貸入力ID
                    , J仕訳BodyS.CrItemID
                    , M貸科目.科目表示用 AS 貸科目名
                    , J仕訳BodyS.CrHojyoID
                    , M貸補助科目.HojyoCD AS CrHojyoCD
                    , M貸補助科目.略称 AS 貸補助略称
                    , NULL AS 貸消費税ID
                    , NULL AS 貸一括略称
                    , NULL AS 貸個別略称
                    , NULL AS 貸簡易略称
                    , NULL AS CrInvoiceSegType
                    , NULL AS CrInvoiceSegName
                    , NULL AS CrInvoiceSegNameShort
                    , NULL AS CrSymbol
                    , J仕訳BodyS.貸金額
                    , J仕訳BodyS.摘要1
                    , J仕訳BodyS.摘要2
                    , 'S' AS KS
                    , NULL AS 借取引先ID
                    , NULL AS 貸取引先ID
                    , NULL AS 借取引先CD
                    , NULL AS 貸取引先CD
                    , NULL AS 借取引先名
                    , NULL AS 貸取引先名
                FROM J仕訳BodyS AS J仕訳BodyS
                LEFT OUTER JOIN M科目 M借科目 ON J仕訳BodyS.DrItemID = M借科目.ItemID
                LEFT OUTER JOIN M科目 M貸科目 ON J仕訳BodyS.CrItemID = M貸科目.ItemID
                LEFT OUTER JOIN M補助 M借補助科目 ON J仕訳BodyS.DrHojyoID = M借補助科目.HojyoID
                    AND J仕訳BodyS.DrItemID = M借補助科目.ItemID
                LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON J仕訳BodyS.CrHojyoID = M貸補助科目.HojyoID 
                    AND J仕訳BodyS.CrItemID = M貸補助科目.ItemID
            ) b ON h.id = b.id
            LEFT OUTER JOIN M事業区分 g ON h.事業区分ID = g.ID
            WHERE b.KS = @KS
                AND UsedSW = 1
        ELSE
            SELECT s.id
                , h.事業区分ID
                , g.PrintDspName AS 事業区分名
                , h.伝票番号
                , h.伝票日付
                , CAST(MONTH(伝票日付) AS NVARCHAR) + '/' + CAST(DAY(伝票日付) AS NVARCHAR) AS SlipDateDspStyle
                , h.集計ID
                , TermName
                , s.Seq
                , b.DrItemID
                , b.借入力ID
                , b.借科目名
                , b.借金額
                , b.CrItemID
                , b.貸入力ID
                , b.貸科目名
                , b.貸金額
                , b.摘要1
                , b.摘要2
                , b.DrHojyoID
                , b.DrHojyoCD
                , b.借補助略称
                , b.CrHojyoID
                , b.CrHojyoCD
                , b.貸補助略称
                , b.借消費税ID
    --            , CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借一括略称 END 借一括略称
    --            , CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借個別略称 END 借個別略称
--, CASE WHEN b.借消費税ID IS NULL OR b.借消費税ID = 0 THEN NULL ELSE b.借簡易略称 END 借簡易略称
                , 借一括略称
                , 借個別略称
                , 借簡易略称
                , ISNULL(借一括略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借一括略称inv
                , ISNULL(借個別略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借個別略称inv
                , ISNULL(借簡易略称, '') + ISNULL(b.DrInvoiceSegName, '') AS 借簡易略称inv
                , b.貸消費税ID
    --            , CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸一括略称 END 貸一括略称
    --            , CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸個別略称 END 貸個別略称
--, CASE WHEN b.貸消費税ID IS NULL OR b.貸消費税ID = 0 THEN NULL ELSE b.貸簡易略称 END 貸簡易略称
                , 貸一括略称
                , 貸個別略称
                , 貸簡易略称
                , ISNULL(貸一括略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸一括略称inv
                , ISNULL(貸個別略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸個別略称inv
                , ISNULL(貸簡易略称, '') + ISNULL(b.CrInvoiceSegName, '') AS 貸簡易略称inv
                --, UkagaiNo
                , h.SearchNo
                , b.借取引先ID AS 借取引先ID
                , b.貸取引先ID AS 貸取引先ID
                , b.借取引先CD AS 借取引先CD
                , b.貸取引先CD AS 貸取引先CD
                , b.借取引先名 AS 借取引先名
                , b.貸取引先名 AS 貸取引先名
                , b.DrInvoiceSegType
                , b.DrInvoiceSegName
                , b.DrInvoiceSegNameShort
                , b.DrSymbol
                , b.CrInvoiceSegType
                , b.CrInvoiceSegName
                , b.CrInvoiceSegNameShort
                , b.CrSymbol
            FROM #usp_SlipSearch s
            INNER JOIN J仕訳Head h ON s.id = h.id
            INNER JOIN M集計期間 m ON h.集計ID = m.ID
            INNER JOIN
            (
                SELECT J仕訳BodyK.id
                    , J仕訳BodyK.Seq
                    , M借科目.入力ID AS 借入力ID
                    , J仕訳BodyK.DrItemID
                    , M借科目.科目表示用 AS 借科目名
                    , J仕訳BodyK.DrHojyoID
                    , M借補助科目.HojyoCD AS DrHojyoCD
                    , M借補助科目.略称 AS 借補助略称
                    , J仕訳BodyK.借消費税ID
                    --, M借消費税.一括略称 AS 借一括略称
                    --, M借消費税.個別略称 AS 借個別略称
                    --, M借消費税.簡易略称 AS 借簡易略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.一括略称 ELSE NULL END AS 借一括略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.個別略称 ELSE NULL END AS 借個別略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.借消費税ID, 0) THEN M借消費税.簡易略称 ELSE NULL END AS 借簡易略称
                    , J仕訳BodyK.DrInvoiceSegType
                    , M借請求書区分.InvoiceSegName AS DrInvoiceSegName
                    , M借請求書区分.InvoiceSegNameShort AS DrInvoiceSegNameShort
                    , M借請求書区分.Symbol AS DrSymbol
                    , J仕訳BodyK.借金額
                    , M貸科目.入力ID AS 貸入力ID
                    , J仕訳BodyK.CrItemID
                    , M貸科目.科目表示用 AS 貸科目名
                    , J仕訳BodyK.CrHojyoID
                    , M貸補助科目.HojyoCD AS CrHojyoCD
                    , M貸補助科目.略称 AS 貸補助略称
                    , J仕訳BodyK.貸消費税ID
                    --, M貸消費税.一括略称 AS 貸一括略称
                    --, M貸消費税.個別略称 AS 貸個別略称
                    --, M貸消費税.簡易略称 AS 貸簡易略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.一括略称 ELSE NULL END AS 貸一括略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.個別略称 ELSE NULL END AS 貸個別略称
                    , CASE WHEN 0 < ISNULL(J仕訳BodyK.貸消費税ID, 0) THEN M貸消費税.簡易略称 ELSE NULL END AS 貸簡易略称
                    , J仕訳BodyK.CrInvoiceSegType
                    , M貸請求書区分.InvoiceSegName AS CrInvoiceSegName
                    , M貸請求書区分.InvoiceSegNameShort AS CrInvoiceSegNameShort
                    , M貸請求書区分.Symbol AS CrSymbol
                    , J仕訳BodyK.貸金額
                    , J仕訳BodyK.摘要1
                    , J仕訳BodyK.摘要2
                    , 'K' AS KS
                    , J仕訳BodyK.借取引先ID
                    , J仕訳BodyK.貸取引先ID
                    , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN NULL ELSE M借取引先.CD END AS 借取引先CD
                    , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN NULL ELSE M貸取引先.CD END AS 貸取引先CD
                    , CASE WHEN ISNULL(J仕訳BodyK.借取引先ID, 0) = 0 THEN J仕訳BodyK.借取引先名 ELSE M借取引先.NameShort END AS 借取引先名
                    , CASE WHEN ISNULL(J仕訳BodyK.貸取引先ID, 0) = 0 THEN J仕訳BodyK.貸取引先名 ELSE M貸取引先.NameShort END AS 貸取引先名
                FROM M消費税 M貸消費税 
                RIGHT OUTER JOIN M消費税 M借消費税 
                RIGHT OUTER JOIN J仕訳BodyK ON M借消費税.ID = dbo.J仕訳BodyK.借消費税ID ON M貸消費税.ID = dbo.J仕訳BodyK.貸消費税ID
                LEFT OUTER JOIN M科目 M借科目 ON dbo.J仕訳BodyK.DrItemID = M借科目.ItemID
                LEFT OUTER JOIN M科目 M貸科目 ON dbo.J仕訳BodyK.CrItemID = M貸科目.ItemID
                LEFT OUTER JOIN M補助 M借補助科目 ON dbo.J仕訳BodyK.DrHojyoID = M借補助科目.HojyoID
                    AND J仕訳BodyK.DrItemID = M借補助科目.ItemID
                LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON dbo.J仕訳BodyK.CrHojyoID = M貸補助科目.HojyoID 
                    AND dbo.J仕訳BodyK.CrItemID = M貸補助科目.ItemID
                LEFT OUTER JOIN M取引先 M借取引先 ON J仕訳BodyK.借取引先ID = M借取引先.ID
                LEFT OUTER JOIN M取引先 M貸取引先 ON J仕訳BodyK.貸取引先ID = M貸取引先.ID
                LEFT OUTER JOIN M請求書区分 M借請求書区分 ON J仕訳BodyK.DrInvoiceSegType = M借請求書区分.InvoiceSegType
                LEFT OUTER JOIN M請求書区分 M貸請求書区分 ON J仕訳BodyK.CrInvoiceSegType = M貸請求書区分.InvoiceSegType
                UNION ALL
                SELECT J仕訳BodyS.id
                    , J仕訳BodyS.Seq
                    , M借科目.入力ID AS 借入力ID
                    , J仕訳BodyS.DrItemID
                    , M借科目.科目表示用 AS 借科目名
                    , J仕訳BodyS.DrHojyoID
                    , M借補助科目.HojyoCD AS DrHojyoCD
                    , M借補助科目.略称 AS 借補助略称
                    , NULL AS 借消費税ID
                    , NULL AS 借一括略称
                    , NULL AS 借個別略称
                    , NULL AS 借簡易略称
                    , NULL AS DrInvoiceSegType
                    , NULL AS DrInvoiceSegName
                    , NULL AS DrInvoiceSegNameShort
                    , NULL AS DrSymbol
                    , J仕訳BodyS.借金額
                    , M貸科目.入力ID AS 貸入力ID
                    , J仕訳BodyS.CrItemID
                    , M貸科目.科目表示用 AS 貸科目名
                    , J仕訳BodyS.CrHojyoID
                    , M貸補助科目.HojyoCD AS CrHojyoCD
                    , M貸補助科目.略称 AS 貸補助略称
                    , NULL AS 貸消費税ID
                    , NULL AS 貸一括略称
                    , NULL AS 貸個別略称
                    , NULL AS 貸簡易略称
                    , NULL AS CrInvoiceSegType
                    , NULL AS CrInvoiceSegName
                    , NULL AS CrInvoiceSegNameShort
                    , NULL AS CrSymbol
                    , J仕訳BodyS.貸金額
                    , J仕訳BodyS.摘要1
                    , J仕訳BodyS.摘要2
                    , 'S' AS KS
                    , NULL AS 借取引先ID
                    , NULL AS 貸取引先ID
                    , NULL AS 借取引先CD
                    , NULL AS 貸取引先CD
                    , NULL AS 借取引先名
                    , NULL AS 貸取引先名
                FROM J仕訳BodyS AS J仕訳BodyS
                LEFT OUTER JOIN M科目 M借科目 ON J仕訳BodyS.DrItemID = M借科目.ItemID
                LEFT OUTER JOIN M科目 M貸科目 ON J仕訳BodyS.CrItemID = M貸科目.ItemID
                LEFT OUTER JOIN M補助 M借補助科目 ON J仕訳BodyS.DrHojyoID = M借補助科目.HojyoID
                    AND J仕訳BodyS.DrItemID = M借補助科目.ItemID
                LEFT OUTER JOIN dbo.M補助 M貸補助科目 ON J仕訳BodyS.CrHojyoID = M貸補助科目.HojyoID 
                    AND J仕訳BodyS.CrItemID = M貸補助科目.ItemID
            ) b ON (h.id = b.id 
                AND s.Seq = b.Seq)
            LEFT OUTER JOIN M事業区分 g ON h.事業区分ID = g.ID
--LEFT OUTER JOIN JUkagai u ON h.JUkagai_ID = u.ID
            WHERE b.KS = @KS
                AND UsedSW = 1

----   --EXEC (@SQL)

----
--   SELECT [id]
--	,[事業区分ID]
--	,[事業区分名]
--	,[伝票番号]
--	,[伝票日付]
--	,[SlipDateDspStyle]
--	,[集計ID]
--	,[TermName]
--	,[Seq]
--	,[DrItemID]
--	,[借入力ID]
--	,[借科目名]
--	,[借金額]
--	,[CrItemID]
--	,[貸入力ID]
--	,[貸科目名]
--	,[貸金額]
--	,[摘要1]
--	,[摘要2]
--	,[DrHojyoID]
--	,[DrHojyoCD]
--	,[借補助略称]
--	,[CrHojyoID]
--	,[CrHojyoCD]
--	,[貸補助略称]
--	,[借消費税ID]
--	,[借一括略称]
--	,[借個別略称]
--	,[借簡易略称]
--, [借一括略称inv]
--, [借個別略称inv]
--, [借簡易略称inv]
--	,[貸消費税ID]
--	,[貸一括略称]
--	,[貸個別略称]
--	,[貸簡易略称]
--, [貸一括略称inv]
--, [貸個別略称inv]
--, [貸簡易略称inv]
--	,[SearchNo]
--	,[借取引先ID]
--	,[貸取引先ID]
--	,[借取引先CD]
--	,[貸取引先CD]
--	,[借取引先名]
--	,[貸取引先名]
--	,[DrInvoiceSegType]
--	,[DrInvoiceSegName]
--	,[DrInvoiceSegNameShort]
--	,[DrSymbol]
--	,[CrInvoiceSegType]
--	,[CrInvoiceSegName]
--	,[CrInvoiceSegNameShort]
--	,[CrSymbol]
--   FROM [WorkSlip]
",
                    con, txn
                );
        }
        #endregion
    }
}
