/*
 * Rebuilds the SQL Server stored procedure usp_MotoChoBudget, which returns a budget-versus-actual
 * ledger for each selected account. The method builds the whole procedure text as one C# string
 * and passes it to ManipulationOfDB.executeUpdateQuery, together with the connection and
 * transaction it was given. Inside the procedure, the fiscal year's slip lines are loaded once
 * into #Slip. A cursor then walks each selected account and fills #Work with an opening row,
 * journal rows, budget revision rows, a running remaining budget, monthly totals and cumulative
 * totals. After the loop the procedure trims rows, optionally copies #Work to WorkTaxMotoCho, and
 * returns one result set joined with the master tables.
 */
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
	static partial class UpdateEnvironment
	{
		#region "共通SQL"

        /// <summary>
        /// 予算元帳用プロシージャー usp_MotoChoBudget を作り直します。
        /// </summary>
        private static void alter_11_0_68_usp_MotoChoBudget(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction txn)
        {
            // Holds the complete procedure definition. The body is built in a single concatenated
            // expression, so any change to the ledger logic is a change to that one string, and
            // each fragment should keep ending in CRLF so the stored procedure keeps one source
            // line per fragment.
            string proc = string.Empty;

            // The reporting window runs from the start of period @calcIds to the end of period
            // @calcIde, but #Slip holds the whole fiscal year so that slip lines before @calcIds
            // can feed the opening row. Each account's balance is budget minus performance,
            // carried forward. For example, a budget of 1,000 with 300 of earlier performance
            // gives an opening balance of 700. A 200 journal row then lowers it to 500. A revision
            // raising the budget total from 1,000 to 1,200 adds a 200 budget row, giving 700. An
            // unchanged total stores a NULL budget, which the balance loop counts as 0.
            proc = generateDDLPrefix("usp_MotoChoBudget") + " Procedure [dbo].[usp_MotoChoBudget]\r\n" +
                "(\r\n" +
                "    @IsK as bit\r\n" +
                "    , @calcIds int\r\n" +
                "    , @calcIde int\r\n" +
                "    --, @kamokuIds nvarchar(13)\r\n" +
                "    --, @kamokuIde nvarchar(13)\r\n" +
                "    , @itemIdList as intValueList READONLY      --対象の科目階層\r\n" +
                "    , @SubSegIDList as intValueList READONLY\r\n" +
                "    , @kamokuLevelList as intValueList READONLY --対象の科目階層\r\n" +
                "    , @excludeNoDataMonth as bit                --取引ない月の印字有無\r\n" +
                "    , @printKamoku int                          --印刷科目\r\n" +
                "    , @IsDebug as bit\r\n" +
                ") AS\r\n" +
                "    --\r\n" +
                "    declare @startDate date\r\n" +
                "    declare @endDate date\r\n" +
                "    declare @Year smallint\r\n" +
                "\r\n" +
                "    select @startDate = StartDate, @endDate = EndDate, @Year = [Year]\r\n" +
                "    from M集計期間 \r\n" +
                "    where ID = @calcIds\r\n" +
                "\r\n" +
                "    select @endDate = EndDate\r\n" +
                "    from M集計期間 \r\n" +
                "    where ID = @calcIde\r\n" +
                "\r\n" +
                "    --\r\n" +
                "    declare @firstBudgetId int\r\n" +
                "    declare @firstBudgetDate date\r\n" +
                "    select @firstBudgetId = BudGetID, @firstBudgetDate = 日付\r\n" +
                "    from B予算\r\n" +
                "    where [Year] = @Year\r\n" +
                "    and [BudGetType] = 0\r\n" +
                "\r\n" +
                "--集計\r\n" +
                "exec dbo.usp_Addup '', @Year\r\n" +
                "    --\r\n" +
                "    declare @singleSlip tinyint\r\n" +
                "    declare @aite int --1 諸口 2 相手方1行目 3 相手方最大金額行\r\n" +
                "    select @singleSlip = 単一仕訳, @aite = 相手科目\r\n" +
                "    from M法人設定\r\n" +
                "\r\n" +
                "--\r\n" +
                "declare @kingaku money\r\n" +
                "declare @budgetName nvarchar(26)\r\n" +
                "\r\n" +
                "--\r\n" +
                "CREATE TABLE #Slip\r\n" +
                "(\r\n" +
                "    [id] [int],\r\n" +
                "    事業区分ID [int],\r\n" +
                "    伝票番号 [int],\r\n" +
                "    伝票日付 [date],\r\n" +
                "    集計ID [int],\r\n" +
                "    Seq [int],\r\n" +
                "    DrItemID [int],\r\n" +
                "    DrHojyoID [int],\r\n" +
                "    借消費税ID [int],\r\n" +
                "    DrInvoiceSegType [int],\r\n" +
                "    借金額 [money],\r\n" +
                "    CrItemID [int],\r\n" +
                "    CrHojyoID [int],\r\n" +
                "    貸消費税ID [int],\r\n" +
                "    CrInvoiceSegType [int],\r\n" +
                "    貸金額 [money],\r\n" +
                "    摘要1 [nvarchar](40),\r\n" +
                "    摘要2 [nvarchar](40),\r\n" +
                "    借取引先ID [int],\r\n" +
                "    貸取引先ID [int],\r\n" +
                "    借取引先名 [nvarchar](50),\r\n" +
                "    貸取引先名 [nvarchar](50),\r\n" +
                ")\r\n" +
                "\r\n" +
                "if (@IsK = 1)\r\n" +
                "\r\n" +
                "    INSERT INTO #Slip \r\n" +
                "    (\r\n" +
                "        [id],\r\n" +
                "        事業区分ID,\r\n" +
                "        伝票番号,\r\n" +
                "        伝票日付,\r\n" +
                "        集計ID,\r\n" +
                "        Seq,\r\n" +
                "        DrItemID,\r\n" +
                "        DrHojyoID,\r\n" +
                "        借消費税ID,\r\n" +
                "        DrInvoiceSegType,\r\n" +
                "        借金額,\r\n" +
                "        CrItemID,\r\n" +
                "        CrHojyoID,\r\n" +
                "        貸消費税ID,\r\n" +
                "        CrInvoiceSegType,\r\n" +
                "        貸金額,\r\n" +
                "        摘要1,\r\n" +
                "        摘要2,\r\n" +
                "        借取引先ID,\r\n" +
                "        貸取引先ID,\r\n" +
                "        借取引先名,\r\n" +
                "        貸取引先名\r\n" +
                "    )\r\n" +
                "    SELECT h.[id],\r\n" +
                "        事業区分ID,\r\n" +
                "        伝票番号,\r\n" +
                "        伝票日付,\r\n" +
                "        集計ID,\r\n" +
                "        Seq,\r\n" +
                "        DrItemID,\r\n" +
                "        DrHojyoID,\r\n" +
                "        借消費税ID,\r\n" +
                "        DrInvoiceSegType,\r\n" +
                "        借金額,\r\n" +
                "        CrItemID,\r\n" +
                "        CrHojyoID,\r\n" +
                "        貸消費税ID,\r\n" +
                "        CrInvoiceSegType,\r\n" +
                "        貸金額,\r\n" +
                "        b.摘要1,\r\n" +
                "        b.摘要2,\r\n" +
                "        借取引先ID,\r\n" +
                "        貸取引先ID,\r\n" +
                "        借取引先名,\r\n" +
                "        貸取引先名\r\n" +
                "    FROM J仕訳Head h\r\n" +
                "    INNER JOIN J仕訳BodyK AS b ON h.id =  b.id\r\n" +
                "    --WHERE 集計ID Between @calcIds And @calcIde\r\n" +
                "    \t--AND 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "    WHERE 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "        AND 集計ID IN (select ID from M集計期間 where [Year] = @Year)\r\n" +
                "        AND h.UsedSW = 1\r\n" +
                "        AND ISNULL(仮登録, 0) = 0\r\n" +
                "else\r\n" +
                "    INSERT INTO #Slip (\r\n" +
                "        [id],\r\n" +
                "        事業区分ID,\r\n" +
                "        伝票番号,\r\n" +
                "        伝票日付,\r\n" +
                "        集計ID,\r\n" +
                "        Seq,\r\n" +
                "        DrItemID,\r\n" +
                "        DrHojyoID,\r\n" +
                "        借消費税ID,\r\n" +
                "        DrInvoiceSegType,\r\n" +
                "        借金額,\r\n" +
                "        CrItemID,\r\n" +
                "        CrHojyoID,\r\n" +
                "        貸消費税ID,\r\n" +
                "        CrInvoiceSegType,\r\n" +
                "        貸金額,\r\n" +
                "        摘要1,\r\n" +
                "        摘要2,\r\n" +
                "        借取引先ID,\r\n" +
                "        貸取引先ID,\r\n" +
                "        借取引先名,\r\n" +
                "        貸取引先名\r\n" +
                "    )\r\n" +
                "    SELECT h.[id],\r\n" +
                "        事業区分ID,\r\n" +
                "        伝票番号,\r\n" +
                "        伝票日付,\r\n" +
                "        集計ID,\r\n" +
                "        b.Seq,\r\n" +
                "        b.DrItemID,\r\n" +
                "        b.DrHojyoID,\r\n" +
                "        借消費税ID,\r\n" +
                "        DrInvoiceSegType,\r\n" +
                "        b.借金額,\r\n" +
                "        b.CrItemID,\r\n" +
                "        b.CrHojyoID,\r\n" +
                "        貸消費税ID,\r\n" +
                "        CrInvoiceSegType,\r\n" +
                "        b.貸金額,\r\n" +
                "        --b.摘要1,\r\n" +
                "        --b.摘要2,\r\n" +
                "        J仕訳BodyK.摘要1,\r\n" +
                "        J仕訳BodyK.摘要2,\r\n" +
                "        借取引先ID,\r\n" +
                "        貸取引先ID,\r\n" +
                "        借取引先名,\r\n" +
                "        貸取引先名\r\n" +
                "    FROM J仕訳Head h\r\n" +
                "    INNER JOIN J仕訳BodyS AS b ON h.id = b.id\r\n" +
                "    INNER JOIN J仕訳BodyK ON b.id = J仕訳BodyK.id AND b.Seq = J仕訳BodyK.Seq\r\n" +
                "    --WHERE 集計ID Between @calcIds And @calcIde\r\n" +
                "    \t--AND 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "    WHERE 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "        AND 集計ID IN (select ID from M集計期間 where [Year] = @Year)\r\n" +
                "        AND h.UsedSW = 1\r\n" +
                "        AND ISNULL(仮登録, 0) = 0\r\n" +
                "--\r\n" +
                "CREATE TABLE #Work\r\n" +
                "(\r\n" +
                "    subSegId [int],\r\n" +
                "    itemID [int] NULL,\r\n" +
                "    kamokuId [nvarchar](13),\r\n" +
                "    inpId [int],\r\n" +
                "    kamokuName [nvarchar](50),\r\n" +
                "    kamokuShortName [nvarchar](20),\r\n" +
                "    kamokuDispName [nvarchar](30),\r\n" +
                "    recordType [int],\r\n" +
                "    drcrType [bit],\r\n" +
                "    slipDate [date],\r\n" +
                "    slipDateDspStyle [nvarchar](5),\r\n" +
                "    remark1 [nvarchar](40),\r\n" +
                "    remark2 [nvarchar](40),\r\n" +
                "    remark3 [nvarchar](40),\r\n" +
                "    taxId [int],\r\n" +
                "    taxName [nvarchar](50),\r\n" +
                "    taxShortName [nvarchar](20),\r\n" +
                "    invoiceSegType [int],\r\n" +
                "    invoiceSegName [nvarchar](50),\r\n" +
                "    invoiceSegNameShort [nvarchar](50),\r\n" +
                "    symbol [nvarchar](50),\r\n" +
                "    drAmo [money],\r\n" +
                "    crAmo [money],\r\n" +
                "    budget [money],\r\n" +
                "    performance [money],\r\n" +
                "    balance [money],\r\n" +
                "    id [int],\r\n" +
                "    calcId [int],\r\n" +
                "    termName [nvarchar](10),\r\n" +
                "    slipNo [int],\r\n" +
                "    --UkagaiNo [nvarchar] (12),\r\n" +
                "    aiteItemId [int],\r\n" +
                "    aiteKamokuId [nvarchar](13),\r\n" +
                "    aiteKamokuName [nvarchar](50),\r\n" +
                "    aiteKamokuShortName [nvarchar](20),\r\n" +
                "    aiteKamokuDispName [nvarchar](30),\r\n" +
                "    aiteHojyoId [int] null,\r\n" +
                "    aiteHojyoCd [int] null,\r\n" +
                "    aiteHojyoName [nvarchar](20),\r\n" +
                "    baseItemId [int],\r\n" +
                "    baseKamokuId [nvarchar](13),\r\n" +
                "    payeeId [int],\r\n" +
                "    payeeCd [int],\r\n" +
                "    payeeName [nvarchar](50),\r\n" +
                "    payeeNameShort [nvarchar](30),\r\n" +
                "    [idcol] [int] NOT NULL IDENTITY\r\n" +
                ")\r\n" +
                "\r\n" +
                "declare @itemId int\r\n" +
                "\r\n" +
                "--\r\n" +
                "DECLARE Data CURSOR FOR SELECT ItemID\r\n" +
                "                        FROM M科目\r\n" +
                "                        WHERE ItemID IN (select val from @itemIdList)\r\n" +
                "                            AND DspOff = 0\r\n" +
                "                            AND 大中小細 IN (select val from @kamokuLevelList)\r\n" +
                "                        --ORDER BY Sort\r\n" +
                "OPEN Data\r\n" +
                "\r\n" +
                "FETCH Data INTO @itemId\r\n" +
                "WHILE (@@fetch_status = 0)\r\n" +
                "\r\n" +
                "    begin\r\n" +
                "\r\n" +
                "        --insert into SqlErrLog (SqlString, ProcName) values ('@startDate', @startDate)\r\n" +
                "        --insert into SqlErrLog (SqlString, ProcName) values ('@firstBudgetDate', @firstBudgetDate)\r\n" +
                "\r\n" +
                "        --\r\n" +
                "        if month(@startDate) = month(@firstBudgetDate)\r\n" +
                "\r\n" +
                "            --SELECT @kingaku = 予算\r\n" +
                "            --\t, @budgetName = 名称\r\n" +
                "            --FROM\r\n" +
                "            --(\r\n" +
                "            --\tselect BudGetID, sum(予算) as 予算\r\n" +
                "            --\tfrom B事業区分予算明細\r\n" +
                "            --\twhere ItemID = @itemId\r\n" +
                "            --\t\tand BudGetID = @firstBudgetId\r\n" +
                "            --\t\tand 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "            --\t\tand Insider = 0 \r\n" +
                "            --\tgroup by BudGetID\r\n" +
                "            --) AS tbl\r\n" +
                "            --INNER JOIN B予算 ON B予算.BudGetID = tbl.BudGetID\r\n" +
                "\r\n" +
                "            SELECT @kingaku = 予算\r\n" +
                "                , @budgetName = 名称\r\n" +
                "            FROM B予算\r\n" +
                "            LEFT JOIN\r\n" +
                "            (\r\n" +
                "                select @firstBudgetId as BudGetID, sum(予算) as 予算\r\n" +
                "                from B事業区分予算明細\r\n" +
                "                where ItemID = @itemId\r\n" +
                "                    and BudGetID = @firstBudgetId\r\n" +
                "                    and 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "                    and Insider = 0 \r\n" +
                "                group by BudGetID\r\n" +
                "            ) AS tbl ON B予算.BudGetID = tbl.BudGetID\r\n" +
                "            WHERE B予算.日付 IS NOT NULL\r\n" +
                "                AND B予算.[Year] = @Year\r\n" +
                "                AND B予算.BudGetID = @firstBudgetId\r\n" +
                "        else\r\n" +
                "            begin\r\n" +
                "                --1行目のみ取得したいので、降順にする\r\n" +
                "                declare @id as int\r\n" +
                "                --declare @nm nvarchar(50)\r\n" +
                "\r\n" +
                "                SELECT TOP 1 @id = BudGetID\r\n" +
                "                --, @nm = B予算.名称\r\n" +
                "                FROM B予算\r\n" +
                "                WHERE [Year] = @Year\r\n" +
                "                    AND CAST(YEAR(日付) AS NVARCHAR) + RIGHT('0' + CAST(MONTH(日付) AS NVARCHAR),2) < CAST(Year(@startDate) AS NVARCHAR) + RIGHT('0' + CAST(Month(@startDate) AS NVARCHAR), 2)\r\n" +
                "                    AND B予算.日付 IS NOT NULL\r\n" +
                "                ORDER BY BudGetID DESC\r\n" +
                "\r\n" +
                "                if @id is not null\r\n" +
                "\r\n" +
                "                \t--SELECT @kingaku = t.予算\r\n" +
                "                \t--\t, @budgetName = B予算.名称\r\n" +
                "                \t--FROM\r\n" +
                "                \t--(\r\n" +
                "                \t--\tSELECT BudGetID, SUM(予算) AS 予算\r\n" +
                "                \t--\tFROM B事業区分予算明細\r\n" +
                "                \t--\tWHERE ItemID = @itemId\r\n" +
                "                \t--\t\tAND 事業区分ID IN (select val from @SubSegIDList)\r\n" +
                "                \t--\t\tAND BudGetID = @id\r\n" +
                "                \t--\t\tAND Insider = 0\r\n" +
                "                \t--\tGROUP BY BudGetID\r\n" +
                "                \t--) AS t\r\n" +
                "                \t--INNER JOIN B予算 ON B予算.BudGetID = t.BudGetID\r\n" +
                "                \t--WHERE B予算.日付 IS NOT NULL\r\n" +
                "\r\n" +
                "                 SELECT @kingaku = t.予算\r\n" +
                "                     , @budgetName = B予算.名称\r\n" +
                "                 FROM B予算\r\n" +
                "                 LEFT JOIN\r\n" +
                "                 (\r\n" +
                "                     SELECT @id AS BudGetID, SUM(予算) AS 予算\r\n" +
                "                     FROM B事業区分予算明細\r\n" +
                "                     WHERE ItemID = @itemId\r\n" +
                "                         AND 事業区分ID IN (select val from @SubSegIDList)\r\n" +
                "                         AND BudGetID = @id\r\n" +
                "                         AND Insider = 0\r\n" +
                "                     GROUP BY BudGetID\r\n" +
                "                 ) AS t ON B予算.BudGetID = t.BudGetID\r\n" +
                "                 WHERE B予算.日付 IS NOT NULL\r\n" +
                "                     AND B予算.[Year] = @Year\r\n" +
                "                     AND B予算.BudGetID = @id\r\n" +
                "            end\r\n" +
                "\r\n" +
                "        --\r\n" +
                "        declare @drAmo money\r\n" +
                "        declare @crAmo money\r\n" +
                "\r\n" +
                "        SELECT @drAmo = SUM(借金額 * 正残区分)\r\n" +
                "        FROM #Slip\r\n" +
                "        INNER JOIN M科目 ON ItemID = DrItemID\r\n" +
                "        WHERE DrItemID = @itemId\r\n" +
                "            AND #Slip.集計ID < @calcIds\r\n" +
                "            AND #Slip.事業区分ID IN (select val from @SubSegIDList)\r\n" +
                "\r\n" +
                "        SELECT @crAmo = SUM(貸金額 * 正残区分)\r\n" +
                "        FROM #Slip\r\n" +
                "        INNER JOIN M科目 ON ItemID = CrItemID\r\n" +
                "        WHERE CrItemID = @itemId\r\n" +
                "            AND #Slip.集計ID < @calcIds\r\n" +
                "            AND #Slip.事業区分ID IN (select val from @SubSegIDList)\r\n" +
                "\r\n" +
                "        --1番上の行に表示するデータ\r\n" +
                "        INSERT INTO #Work\r\n" +
                "        (\r\n" +
                "            itemId\r\n" +
                "            , recordType\r\n" +
                "            , slipDate\r\n" +
                "            , remark3\r\n" +
                "            , budget\r\n" +
                "            , performance\r\n" +
                "            , id\r\n" +
                "            , calcId\r\n" +
                "            , baseItemId\r\n" +
                "        )\r\n" +
                "        SELECT @itemId AS ItemID\r\n" +
                "            , 0\r\n" +
                "            , @startDate\r\n" +
                "            , @budgetName\r\n" +
                "            , @kingaku\r\n" +
                "            , isnull(@drAmo, 0) - isnull(@crAmo, 0)\r\n" +
                "            , 0\r\n" +
                "            , 0\r\n" +
                "            , @itemId AS baseItemId\r\n" +
                "\r\n" +
                "    --\r\n" +
                "    --if (@IsK = 1)\r\n" +
                "    --    INSERT INTO #Work\r\n" +
                "    --    (\r\n" +
                "    --        subSegId\r\n" +
                "    --        , itemId\r\n" +
                "    --        , recordType\r\n" +
                "    --        , slipDate\r\n" +
                "    --        , remark1\r\n" +
                "    --        , remark2\r\n" +
                "    --        , taxId\r\n" +
                "    --        , performance\r\n" +
                "    --        , id\r\n" +
                "    --        , calcId\r\n" +
                "    --        , termName\r\n" +
                "    --        , slipNo\r\n" +
                "    --        --, aiteKamokuId\r\n" +
                "    --        , baseItemId\r\n" +
                "    --    )\r\n" +
                "    --    SELECT 事業区分ID\r\n" +
                "    --        , @itemId\r\n" +
                "    --        , 2\r\n" +
                "    --        , 伝票日付\r\n" +
                "    --        , J仕訳Body.摘要1\r\n" +
                "    --        , J仕訳Body.摘要2\r\n" +
                "    --        , 借消費税ID\r\n" +
                "    --        , J仕訳Body.借金額 * 正残区分\r\n" +
                "    --        , J仕訳Head.id\r\n" +
                "    --        , 集計ID\r\n" +
                "    --        , TermName\r\n" +
                "    --        , J仕訳Head.伝票番号\r\n" +
                "    ----      , CASE WHEN @singleSlip = 1 \r\n" +
                "    ----THEN CASE WHEN J仕訳Body.借金額 = J仕訳Body.貸金額 THEN J仕訳Body.貸科目ID ELSE J仕訳Head.借方用相手科目 END\r\n" +
                "    ----ELSE J仕訳Head.借方用相手科目\r\n" +
                "    ----END\r\n" +
                "    --        , @itemId\r\n" +
                "    --    FROM J仕訳Head\r\n" +
                "    --\tINNER JOIN J仕訳BodyK AS J仕訳Body ON J仕訳Head.id = J仕訳Body.id\r\n" +
                "    --\tINNER JOIN M科目 ON DrItemID = ItemID\r\n" +
                "    --\tINNER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID\r\n" +
                "    --\tWHERE 集計ID Between @calcIds And @calcIde\r\n" +
                "    --\t\tAND 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "    --\t\tAND DrItemID = @itemId\r\n" +
                "    --\tUNION ALL \r\n" +
                "    --\tSELECT 事業区分ID\r\n" +
                "    --\t\t, @itemId\r\n" +
                "    --\t\t, 2\r\n" +
                "    --\t\t, 伝票日付\r\n" +
                "    --\t\t, J仕訳Body.摘要1\r\n" +
                "    --\t\t, J仕訳Body.摘要2\r\n" +
                "    --\t\t, 貸消費税ID\r\n" +
                "    --\t\t, J仕訳Body.貸金額 * (正残区分 * -1)\r\n" +
                "    --\t\t, J仕訳Head.id\r\n" +
                "    --\t\t, 集計ID\r\n" +
                "    --\t\t, TermName\r\n" +
                "    --\t\t, J仕訳Head.伝票番号\r\n" +
                "    --\t\t--, UkagaiNo\r\n" +
                "    --\t\t--, CASE WHEN @singleSlip = 1 \r\n" +
                "    --\t\t--\tTHEN CASE WHEN J仕訳Body.借金額 = J仕訳Body.貸金額 THEN J仕訳Body.借科目ID ELSE J仕訳Head.貸方用相手科目 END\r\n" +
                "    --\t\t--\tELSE J仕訳Head.貸方用相手科目\r\n" +
                "    --\t\t--\tEND\r\n" +
                "    --\t\t, @itemId\r\n" +
                "    --\tFROM J仕訳Head\r\n" +
                "    --\tINNER JOIN J仕訳BodyK AS J仕訳Body ON J仕訳Head.id = J仕訳Body.id\r\n" +
                "    --\tINNER JOIN M科目 ON CrItemID = ItemID\r\n" +
                "    --\tINNER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID\r\n" +
                "    --\tWHERE 集計ID Between @calcIds And @calcIde\r\n" +
                "    --\t\tAND 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "    --\t\tAND CrItemID = @itemId\r\n" +
                "    --else\r\n" +
                "    --\tINSERT INTO #Work\r\n" +
                "    --\t(\r\n" +
                "    --\t\tsubSegId\r\n" +
                "    --\t\t, itemId\r\n" +
                "    --\t\t, recordType\r\n" +
                "    --\t\t, slipDate\r\n" +
                "    --\t\t, remark1\r\n" +
                "    --\t\t, remark2\r\n" +
                "    --\t\t, taxId\r\n" +
                "    --\t\t, performance\r\n" +
                "    --\t\t, id\r\n" +
                "    --\t\t, calcId\r\n" +
                "    --\t\t, termName\r\n" +
                "    --\t\t, slipNo\r\n" +
                "    --\t\t--, UkagaiNo\r\n" +
                "    --\t\t--, aiteKamokuId\r\n" +
                "    --\t\t, baseItemId\r\n" +
                "    --\t)\r\n" +
                "    --\tSELECT 事業区分ID\r\n" +
                "    --\t\t, @itemId\r\n" +
                "    --\t\t, 2\r\n" +
                "    --\t\t, 伝票日付\r\n" +
                "    --\t\t, J仕訳Body.摘要1\r\n" +
                "    --\t\t, J仕訳Body.摘要2\r\n" +
                "    --\t\t, 借消費税ID\r\n" +
                "    --\t\t, J仕訳Body.借金額 * 正残区分\r\n" +
                "    --\t\t, J仕訳Head.id\r\n" +
                "    --\t\t, 集計ID\r\n" +
                "    --\t\t, TermName\r\n" +
                "    --\t\t, J仕訳Head.伝票番号\r\n" +
                "    --\t\t--, UkagaiNo\r\n" +
                "    --\t\t--, CASE WHEN @singleSlip = 1\r\n" +
                "    --\t\t--\tTHEN CASE WHEN J仕訳Body.借金額 = J仕訳Body.貸金額 THEN J仕訳Body.貸科目ID ELSE J仕訳Head.借方用相手科目S END\r\n" +
                "    --\t\t--\tELSE J仕訳Head.借方用相手科目S\r\n" +
                "    --\t\t--\tEND\r\n" +
                "    --\t\t, @itemId\r\n" +
                "    --\tFROM J仕訳Head\r\n" +
                "    --\tINNER JOIN J仕訳BodyS AS J仕訳Body ON J仕訳Head.id = J仕訳Body.id\r\n" +
                "    --\tINNER JOIN J仕訳BodyK ON J仕訳Body.id = J仕訳BodyK.id AND J仕訳Body.Seq = J仕訳BodyK.Seq\r\n" +
                "    --\tINNER JOIN M科目 ON J仕訳Body.DrItemID = ItemID\r\n" +
                "    --\tINNER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID\r\n" +
                "    --\tWHERE 集計ID Between @calcIds And @calcIde\r\n" +
                "    --\t\tAND 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "    --\t\tAND J仕訳Body.DrItemID = @itemId\r\n" +
                "    --\tUNION ALL\r\n" +
                "    --\tSELECT 事業区分ID\r\n" +
                "    --\t\t, @itemId\r\n" +
                "    --\t\t, 2\r\n" +
                "    --\t\t, 伝票日付\r\n" +
                "    --\t\t, J仕訳Body.摘要1\r\n" +
                "    --\t\t, J仕訳Body.摘要2\r\n" +
                "    --\t\t, 貸消費税ID\r\n" +
                "    --\t\t, J仕訳Body.貸金額 * (正残区分 * -1)\r\n" +
                "    --\t\t, J仕訳Head.id\r\n" +
                "    --\t\t, 集計ID\r\n" +
                "    --\t\t, TermName\r\n" +
                "    --\t\t, J仕訳Head.伝票番号\r\n" +
                "    --\t\t--, UkagaiNo\r\n" +
                "    --\t\t--, CASE WHEN @singleSlip = 1\r\n" +
                "    --\t\t--\tTHEN CASE WHEN J仕訳Body.借金額 = J仕訳Body.貸金額 THEN J仕訳Body.借科目ID ELSE J仕訳Head.貸方用相手科目S END\r\n" +
                "    --\t\t--\tELSE J仕訳Head.貸方用相手科目S\r\n" +
                "    --\t\t--\tEND\r\n" +
                "    --\t\t, @itemId\r\n" +
                "    --\tFROM J仕訳Head\r\n" +
                "    --\tINNER JOIN J仕訳BodyS AS J仕訳Body ON J仕訳Head.id = J仕訳Body.id\r\n" +
                "    --\tINNER JOIN J仕訳BodyK ON J仕訳Body.id = J仕訳BodyK.id AND J仕訳Body.Seq = J仕訳BodyK.Seq\r\n" +
                "    --\tINNER JOIN M科目 ON J仕訳Body.CrItemID = ItemID\r\n" +
                "    --\tINNER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID\r\n" +
                "    --\tWHERE 集計ID Between @calcIds And @calcIde\r\n" +
                "    --\t\tAND 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "    --\t\tAND J仕訳Body.CrItemID = @itemId\r\n" +
                "\r\n" +
                "        --同一明細行の相手科目を出す\r\n" +
                "\r\n" +
                "        if (@singleSlip = 1)\r\n" +
                "\r\n" +
                "            INSERT INTO #Work\r\n" +
                "            (\r\n" +
                "                subSegId\r\n" +
                "                , itemId\r\n" +
                "                , recordType\r\n" +
                "                , slipDate\r\n" +
                "                , remark1\r\n" +
                "                , remark2\r\n" +
                "                , taxId\r\n" +
                "                , performance\r\n" +
                "                , id\r\n" +
                "                , calcId\r\n" +
                "                , termName\r\n" +
                "                , slipNo\r\n" +
                "                --, aiteKamokuId\r\n" +
                "                , aiteItemId\r\n" +
                "                , drcrType\r\n" +
                "                , aiteHojyoId\r\n" +
                "                , baseItemId\r\n" +
                "                , payeeId\r\n" +
                "                , payeeName\r\n" +
                "                , payeeNameShort\r\n" +
                "                , invoiceSegType\r\n" +
                "            )\r\n" +
                "            SELECT 事業区分ID\r\n" +
                "                , @itemId\r\n" +
                "                , 2\r\n" +
                "                , 伝票日付\r\n" +
                "                , s.摘要1\r\n" +
                "                , s.摘要2\r\n" +
                "                , 借消費税ID\r\n" +
                "                , s.借金額 * 正残区分\r\n" +
                "                , s.id\r\n" +
                "                , 集計ID\r\n" +
                "                , TermName\r\n" +
                "                , s.伝票番号\r\n" +
                "                , CASE WHEN s.借金額 = s.貸金額 THEN s.CrItemID ELSE NULL END\r\n" +
                "                , 0\r\n" +
                "                , CrHojyoID\r\n" +
                "                , @itemId\r\n" +
                "                , s.借取引先ID\r\n" +
                "                , s.借取引先名\r\n" +
                "                , s.借取引先名\r\n" +
                "                , DrInvoiceSegType\r\n" +
                "            FROM #Slip s\r\n" +
                "            INNER JOIN M科目 ON DrItemID = ItemID\r\n" +
                "            INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID\r\n" +
                "            WHERE 集計ID Between @calcIds And @calcIde\r\n" +
                "                AND 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "                AND DrItemID = @itemId\r\n" +
                "            UNION ALL\r\n" +
                "            SELECT 事業区分ID\r\n" +
                "                , @itemId\r\n" +
                "                , 2\r\n" +
                "                , 伝票日付\r\n" +
                "                , s.摘要1\r\n" +
                "                , s.摘要2\r\n" +
                "                , 貸消費税ID\r\n" +
                "                , s.貸金額 * (正残区分 * -1)\r\n" +
                "                , s.id\r\n" +
                "                , 集計ID\r\n" +
                "                , TermName\r\n" +
                "                , s.伝票番号\r\n" +
                "                , CASE WHEN s.貸金額 = s.借金額 THEN s.DrItemID ELSE NULL END\r\n" +
                "                , 1\r\n" +
                "                , DrHojyoID\r\n" +
                "                , @itemId\r\n" +
                "                , s.貸取引先ID\r\n" +
                "                , s.貸取引先名\r\n" +
                "                , s.貸取引先名\r\n" +
                "                , CrInvoiceSegType\r\n" +
                "            FROM #Slip s\r\n" +
                "            INNER JOIN M科目 ON CrItemID = ItemID\r\n" +
                "            INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID\r\n" +
                "            WHERE 集計ID Between @calcIds And @calcIde\r\n" +
                "                AND 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "                AND CrItemID = @itemId\r\n" +
                "        else\r\n" +
                "            INSERT INTO #Work\r\n" +
                "            (\r\n" +
                "                subSegId\r\n" +
                "                , itemId\r\n" +
                "                , recordType\r\n" +
                "                , slipDate\r\n" +
                "                , remark1\r\n" +
                "                , remark2\r\n" +
                "                , taxId\r\n" +
                "                , performance\r\n" +
                "                , id\r\n" +
                "                , calcId\r\n" +
                "                , termName\r\n" +
                "                , slipNo\r\n" +
                "                --, aiteKamokuId\r\n" +
                "                , aiteItemId\r\n" +
                "                , drcrType\r\n" +
                "                , aiteHojyoId\r\n" +
                "                , baseItemId\r\n" +
                "                , payeeId\r\n" +
                "                , payeeName\r\n" +
                "                , payeeNameShort\r\n" +
                "                , invoiceSegType\r\n" +
                "            )\r\n" +
                "            SELECT 事業区分ID\r\n" +
                "                , @itemId\r\n" +
                "                , 2\r\n" +
                "                , 伝票日付\r\n" +
                "                , s.摘要1\r\n" +
                "                , s.摘要2\r\n" +
                "                , 借消費税ID\r\n" +
                "                , s.借金額 * 正残区分\r\n" +
                "                , s.id\r\n" +
                "                , 集計ID\r\n" +
                "                , TermName\r\n" +
                "                , s.伝票番号\r\n" +
                "                , CASE WHEN @aite < 3 AND s.借金額 = s.貸金額 THEN CrItemID ELSE NULL END\r\n" +
                "                , 0\r\n" +
                "                , CrHojyoID\r\n" +
                "                , @itemId\r\n" +
                "                , s.借取引先ID\r\n" +
                "                , s.借取引先名\r\n" +
                "                , s.借取引先名\r\n" +
                "                , DrInvoiceSegType\r\n" +
                "            FROM #Slip s\r\n" +
                "            INNER JOIN M科目 ON DrItemID = ItemID\r\n" +
                "            INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID\r\n" +
                "            WHERE 集計ID Between @calcIds And @calcIde\r\n" +
                "                AND 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "                AND DrItemID = @itemId\r\n" +
                "            UNION ALL \r\n" +
                "            SELECT 事業区分ID\r\n" +
                "                , @itemId\r\n" +
                "                , 2\r\n" +
                "                , 伝票日付\r\n" +
                "                , s.摘要1\r\n" +
                "                , s.摘要2\r\n" +
                "                , 貸消費税ID\r\n" +
                "                , s.貸金額 * (正残区分 * -1)\r\n" +
                "                , s.id\r\n" +
                "                , 集計ID\r\n" +
                "                , TermName\r\n" +
                "                , s.伝票番号\r\n" +
                "                , CASE WHEN @aite < 3 AND s.貸金額 = s.借金額 THEN DrItemID ELSE NULL END\r\n" +
                "                , 1\r\n" +
                "                , DrHojyoID\r\n" +
                "                , @itemId\r\n" +
                "                , s.貸取引先ID\r\n" +
                "                , s.貸取引先名\r\n" +
                "                , s.貸取引先名\r\n" +
                "                , CrInvoiceSegType\r\n" +
                "            FROM #Slip s\r\n" +
                "            INNER JOIN M科目 ON CrItemID = ItemID\r\n" +
                "            INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID\r\n" +
                "            WHERE 集計ID Between @calcIds And @calcIde\r\n" +
                "                AND 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "                AND CrItemID = @itemId\r\n" +
                "\r\n" +
                "    --諸口\r\n" +
                "    if @aite = 1\r\n" +
                "\r\n" +
                "        --貸借同一金額では無いレコードなので諸口になる。\r\n" +
                "        update #Work set\r\n" +
                "            aiteKamokuId = 'Z999999999999'\r\n" +
                "            , aiteHojyoId = null\r\n" +
                "        where recordType = 2\r\n" +
                "            and baseItemId = @itemId\r\n" +
                "            and aiteItemID is null\r\n" +
                "\r\n" +
                "        --相手方1行目の科目\r\n" +
                "        --相手方の最大金額行の科目\r\n" +
                "    else\r\n" +
                "\r\n" +
                "        begin\r\n" +
                "\r\n" +
                "            declare wCursor CURSOR FOR\r\n" +
                "                select id, drcrType \r\n" +
                "                from #Work \r\n" +
                "                where recordType = 2\r\n" +
                "                    and baseItemId = @itemId\r\n" +
                "                    and aiteItemID is null\r\n" +
                "\r\n" +
                "            declare @wid as int\r\n" +
                "            declare @wflg as int /* 0 借方 1 貸方 */\r\n" +
                "\r\n" +
                "            open wCursor\r\n" +
                "            FETCH NEXT FROM wCursor into @wid, @wflg\r\n" +
                "\r\n" +
                "            while @@FETCH_STATUS = 0\r\n" +
                "\r\n" +
                "                begin\r\n" +
                "\r\n" +
                "                    if @aite = 3\r\n" +
                "\r\n" +
                "                        begin\r\n" +
                "\r\n" +
                "                            /* 最大金額 */\r\n" +
                "                            --上の処理で貸借同一行の金額が登録されているので、--\r\n" +
                "                            --相手科目に従う場合は金額を書き換える。          --\r\n" +
                "                            --partnerItemID=NULLは貸借同一金額では無い場合。  --\r\n" +
                "\r\n" +
                "                            --つまり、partnerItemID=NULLとM法人設定.単一仕訳=2設定されている場合は必ず通過させる。\r\n" +
                "\r\n" +
                "                            if  @wflg = 0\r\n" +
                "\r\n" +
                "                                update #Work set\r\n" +
                "                                    aiteItemID = (select top 1 CrItemID\r\n" +
                "                                                from #slip\r\n" +
                "                                                where id = @wid\r\n" +
                "                                                and (CrItemID is not null \r\n" +
                "                                                and 0 < CrItemID)\r\n" +
                "                                                and 0 < Seq\r\n" +
                "                                                order by 貸金額 desc, Seq asc),\r\n" +
                "                                    aiteHojyoID = (select top 1 CrHojyoID\r\n" +
                "                                                from #slip\r\n" +
                "                                                where id = @wid\r\n" +
                "                                                and (CrItemID is not null \r\n" +
                "                                                and 0 < CrItemID)\r\n" +
                "                                                and 0 < Seq\r\n" +
                "                                                order by 貸金額 desc, Seq asc)\r\n" +
                "                                where id = @wid\r\n" +
                "                                and (aiteItemID is null)\r\n" +
                "                                and drcrType = @wflg\r\n" +
                "\r\n" +
                "                            Else\r\n" +
                "\r\n" +
                "                                update #Work set\r\n" +
                "                                    aiteItemID = (select top 1 DrItemID \r\n" +
                "                                                from #slip\r\n" +
                "                                                where id = @wid\r\n" +
                "                                                and (DrItemID is not null\r\n" +
                "                                                and 0 < DrItemID)\r\n" +
                "                                                and 0 < Seq\r\n" +
                "                                                order by 借金額 desc, Seq asc),\r\n" +
                "                                    aiteHojyoID = (select top 1 DrHojyoID \r\n" +
                "                                                from #slip\r\n" +
                "                                                where id = @wid\r\n" +
                "                                                and (DrItemID is not null \r\n" +
                "                                                and 0 < DrItemID)\r\n" +
                "                                                and 0 < Seq\r\n" +
                "                                                order by 借金額 desc, Seq asc)\r\n" +
                "                                where id = @wid\r\n" +
                "                                    and (aiteItemID is null)\r\n" +
                "                                    and drcrType = @wflg\r\n" +
                "\r\n" +
                "                        End\r\n" +
                "\r\n" +
                "                    Else\r\n" +
                "\r\n" +
                "                        begin\r\n" +
                "\r\n" +
                "                            /* 一行目 */\r\n" +
                "                            if  @wflg = 0\r\n" +
                "\r\n" +
                "                                update #Work set\r\n" +
                "                                    aiteItemID = (select top 1 CrItemID\r\n" +
                "                                                from #slip\r\n" +
                "                                                where id = @wid\r\n" +
                "                                                and (CrItemID is not null \r\n" +
                "                                                and 0 < CrItemID)\r\n" +
                "                                                and 0 < Seq\r\n" +
                "                                                order by Seq asc),\r\n" +
                "                                    aiteHojyoID = (select top 1 CrHojyoID\r\n" +
                "                                                from #slip\r\n" +
                "                                                where id = @wid\r\n" +
                "                                                and (CrItemID is not null \r\n" +
                "                                                and 0 < CrItemID)\r\n" +
                "                                                and 0 < Seq\r\n" +
                "                                                order by Seq asc)\r\n" +
                "                                where id = @wid\r\n" +
                "                                    and (aiteItemID is null)\r\n" +
                "\r\n" +
                "                            Else\r\n" +
                "\r\n" +
                "                                update #Work set\r\n" +
                "                                    aiteItemID = (select top 1 DrItemID\r\n" +
                "                                                from #slip\r\n" +
                "                                                where id = @wid\r\n" +
                "                                                and (DrItemID is not null\r\n" +
                "                                                and 0 < DrItemID)\r\n" +
                "                                                and 0 < Seq\r\n" +
                "                                                order by Seq asc),\r\n" +
                "                                    aiteHojyoID = (select top 1 DrHojyoID\r\n" +
                "                                                from #slip\r\n" +
                "                                                where id = @wid\r\n" +
                "                                                and (DrItemID is not null\r\n" +
                "                                                and 0 < DrItemID)\r\n" +
                "                                                and 0 < Seq\r\n" +
                "                                                order by Seq asc)\r\n" +
                "                                where id = @wid\r\n" +
                "                                    and (aiteItemID is null)\r\n" +
                "\r\n" +
                "                        End\r\n" +
                "\r\n" +
                "                    FETCH NEXT FROM wCursor into @wid, @wflg\t\r\n" +
                "\r\n" +
                "                End\r\n" +
                "\r\n" +
                "            Close wCursor\r\n" +
                "            deallocate wCursor\r\n" +
                "\r\n" +
                "        End\t\r\n" +
                "\r\n" +
                "\t\t--～第十二次補正迄\r\n" +
                "\t\t--declare hyCursor CURSOR FOR\r\n" +
                "\t\t--\tselect B事業区分予算明細.BudGetID, SUM(予算), BudGetType\r\n" +
                "\t\t--\tfrom B事業区分予算明細\r\n" +
                "\t\t--\tinner join B予算 on B事業区分予算明細.BudGetID = B予算.BudGetID\r\n" +
                "\t\t--\twhere ItemID = @itemId\r\n" +
                "\t\t--\t\tand 事業区分ID in (select val from @SubSegIDList)\r\n" +
                "\t\t--\t\t--and BudGetID IN (select BudGetID from B予算 where [Year] = @Year and 0 <= [BudGetType] and (日付 is not null and 日付 <= @endDate))\r\n" +
                "\t\t--\t\tand [Year] = @Year\r\n" +
                "\t\t--\t\t--and (日付 is not null and 日付 <= @endDate)\r\n" +
                "\t\t--\t\tand (日付 is not null and (@StartDate <= 日付 and 日付 <= @endDate))\r\n" +
                "\t\t--\tgroup by B事業区分予算明細.BudGetID, BudGetType\r\n" +
                "\t\t--\torder by B事業区分予算明細.BudGetID\r\n" +
                "\r\n" +
                "    declare hyCursor CURSOR FOR\r\n" +
                "        select B予算.BudGetID, SUM(予算), BudGetType\r\n" +
                "        from B予算\r\n" +
                "        left join\r\n" +
                "        (\r\n" +
                "            SELECT BudGetID, SUM(予算) AS 予算\r\n" +
                "            FROM B事業区分予算明細\r\n" +
                "            WHERE ItemID = @itemId\r\n" +
                "                AND 事業区分ID IN (select val from @SubSegIDList)\r\n" +
                "                AND Insider = 0\r\n" +
                "            GROUP BY BudGetID\r\n" +
                "        ) as t ON B予算.BudGetID = t.BudGetID\r\n" +
                "        where [Year] = @Year\r\n" +
                "            --2024/06/27 up\r\n" +
                "            --and (日付 is not null and (@StartDate <= 日付 and 日付 <= @endDate))\r\n" +
                "            and (日付 is not null and 日付 <= @endDate)\r\n" +
                "        group by B予算.BudGetID, BudGetType\r\n" +
                "        order by B予算.BudGetID\r\n" +
                "\r\n" +
                "    declare @hyBudgetId as int\r\n" +
                "    declare @hyAmount as money\r\n" +
                "    declare @hyBudGetType as smallint\r\n" +
                "    --declare @hyDate as date\r\n" +
                "\r\n" +
                "    declare @saveAmount as money = 0\r\n" +
                "\r\n" +
                "    open hyCursor\r\n" +
                "    FETCH NEXT FROM hyCursor into @hyBudgetId, @hyAmount, @hyBudGetType\r\n" +
                "\r\n" +
                "    while @@FETCH_STATUS = 0\r\n" +
                "\r\n" +
                "        begin\r\n" +
                "\r\n" +
                "            if (0 < @hyBudGetType)\r\n" +
                "                INSERT INTO #Work (itemId, recordType, slipDate, remark3, budget, id, calcId, baseItemId)\r\n" +
                "                SELECT @itemId\r\n" +
                "                    , 1\r\n" +
                "                    , 日付\r\n" +
                "                    , 名称\r\n" +
                "                    --, (@hyAmount - @saveAmount)\r\n" +
                "                    , CASE WHEN (@hyAmount - @saveAmount) = 0 THEN NULL ELSE (@hyAmount - @saveAmount) END\r\n" +
                "                    , 0\r\n" +
                "                    , M集計期間.ID\r\n" +
                "                    , @itemId\r\n" +
                "                FROM B予算\r\n" +
                "                INNER JOIN M集計期間 on (M集計期間.StartDate <= B予算.日付\t\r\n" +
                "                    AND B予算.日付 <= M集計期間.EndDate)\r\n" +
                "                    AND M集計期間.TermType = 0\r\n" +
                "                WHERE B予算.BudGetID = @hyBudgetId\r\n" +
                "                    AND B予算.[Year] = @Year\r\n" +
                "\r\n" +
                "            set @saveAmount = @hyAmount\r\n" +
                "\r\n" +
                "            FETCH NEXT FROM hyCursor into @hyBudgetId, @hyAmount, @hyBudGetType\r\n" +
                "\r\n" +
                "        end\r\n" +
                "\r\n" +
                "    close hyCursor\r\n" +
                "    deallocate hyCursor\r\n" +
                "\r\n" +
                "    /* 表示用日付 */\r\n" +
                "    declare ddCursor CURSOR FOR\r\n" +
                "        select slipDate\r\n" +
                "            , idCol\r\n" +
                "        from #Work\r\n" +
                "        left outer join M事業区分 on #Work.subSegId = M事業区分.ID\r\n" +
                "        where #Work.baseItemId = @itemId\r\n" +
                "            and recordType in (1, 2)\r\n" +
                "        order by baseItemId\r\n" +
                "            , slipDate\r\n" +
                "            , calcId\r\n" +
                "            , M事業区分.Sort\r\n" +
                "            , M事業区分.DspID\r\n" +
                "            , slipNo\r\n" +
                "            , idCol\r\n" +
                "\r\n" +
                "        declare @dSlipDate as date\r\n" +
                "        declare @dIdCol as int\r\n" +
                "\r\n" +
                "        declare @cur_slipDate as date\r\n" +
                "        select @cur_slipDate = dateadd(day, -1, StartDate) from M集計期間 where ID = @calcIds\r\n" +
                "\r\n" +
                "        open ddCursor\r\n" +
                "        FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol\r\n" +
                "\r\n" +
                "        while @@FETCH_STATUS = 0\r\n" +
                "\r\n" +
                "            begin\r\n" +
                "                if (@cur_slipDate <> @dSlipDate)\r\n" +
                "                    begin\r\n" +
                "                        set @cur_slipDate = @dSlipDate\r\n" +
                "\r\n" +
                "                        update #Work set\r\n" +
                "                            slipDateDspStyle = CAST(MONTH(@cur_slipDate) As nvarchar) + '.' + CAST(DAY(@cur_slipDate) as nvarchar)\r\n" +
                "                        where idCol = @dIdCol\r\n" +
                "\r\n" +
                "                    end\r\n" +
                "\r\n" +
                "                FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol\r\n" +
                "\r\n" +
                "            end\r\n" +
                "\r\n" +
                "        close ddCursor\r\n" +
                "        deallocate ddCursor\r\n" +
                "\r\n" +
                "        --残高計算\r\n" +
                "        declare yzCursor CURSOR FOR\r\n" +
                "            --select itemId, isnull(budget, 0), isnull(performance, 0), isnull(balance, 0), idcol\r\n" +
                "            select itemId, isnull(budget, 0), isnull(performance, 0), isnull(balance, 0), idcol, recordType\r\n" +
                "            from #Work\r\n" +
                "            left outer join M事業区分 on #Work.subSegId = M事業区分.ID\r\n" +
                "            where (0 <= recordType and recordType <= 2)\r\n" +
                "                and itemId = @itemId\r\n" +
                "\t\t\t--order by itemId\r\n" +
                "\t\t\t--\t--, recordType\r\n" +
                "\t\t\t--\t, slipDate\r\n" +
                "\t\t\t--\t, recordType\r\n" +
                "\t\t\t--\t, calcId\r\n" +
                "\t\t\t--\t, id\r\n" +
                "\t\t\t----order by itemId\r\n" +
                "\t\t\t----\t--, recordType\r\n" +
                "\t\t\t----\t, slipDate desc\r\n" +
                "\t\t\t----\t, recordType desc\r\n" +
                "\t\t\t----\t,[idcol] desc\r\n" +
                "            order by baseItemId\r\n" +
                "                , slipDate\r\n" +
                "                , calcId\r\n" +
                "                , M事業区分.Sort\r\n" +
                "                , M事業区分.DspID\r\n" +
                "                , slipNo\r\n" +
                "                , idCol\r\n" +
                "\r\n" +
                "        declare @yzItemId as int\r\n" +
                "        declare @yzBudget as money\r\n" +
                "        declare @yzPerformance as money\r\n" +
                "        declare @yzBalance as money\r\n" +
                "        declare @yzIdCol as int\r\n" +
                "        declare @yzRecordType as int\r\n" +
                "\r\n" +
                "        declare @cur_itemId as int = 0\r\n" +
                "        declare @zan as money = 0\r\n" +
                "\r\n" +
                "        open yzCursor\r\n" +
                "        --FETCH NEXT FROM yzCursor into @yzItemId, @yzBudget, @yzPerformance, @yzBalance, @yzIdCol\r\n" +
                "        FETCH NEXT FROM yzCursor into @yzItemId, @yzBudget, @yzPerformance, @yzBalance, @yzIdCol, @yzRecordType\r\n" +
                "\r\n" +
                "        while @@FETCH_STATUS = 0\r\n" +
                "\r\n" +
                "            begin\r\n" +
                "\r\n" +
                "                if (@cur_itemId <> @yzItemId)\r\n" +
                "                    begin\r\n" +
                "                        --recordType=0のレコードである事を想定\r\n" +
                "                        set @cur_itemId = @yzItemId\r\n" +
                "                        --set @zan = @yzBalance\r\n" +
                "                        set @zan = @yzBudget - @yzPerformance\r\n" +
                "\r\n" +
                "                        --\r\n" +
                "                        UPDATE #Work SET\r\n" +
                "                            Balance = @zan\r\n" +
                "                        WHERE [idcol] = @yzIdCol\r\n" +
                "                    end\r\n" +
                "                else\r\n" +
                "                    begin\r\n" +
                "                        --2024/05/23\r\n" +
                "                        --set @zan += (@yzBudget - @yzPerformance)\r\n" +
                "                        if (@yzRecordType = 1)\r\n" +
                "\t\t\t\t\t\t\t----↓だと本当に補正があった場合の予算残に補正額が反映されない\r\n" +
                "       --                     --set @zan += (@yzPerformance)\r\n" +
                "\t\t\t\t\t\t\t----↓だと補正があった月を開始日にして表示すると補正無しの科目なのに同額を加算し倍額で表示されてしまう。\r\n" +
                "\t\t\t\t\t\t\t--set @zan += (@yzBudget - @yzPerformance)\r\n" +
                "\r\n" +
                "                            --2024/06/27 最終的に下記のコードでうまく集計できるように調整\r\n" +
                "                            set @zan += (@yzBudget - @yzPerformance)\r\n" +
                "                        else\r\n" +
                "                            set @zan += (@yzBudget - @yzPerformance)\r\n" +
                "\r\n" +
                "                        UPDATE #Work SET\r\n" +
                "                            Balance = @zan \r\n" +
                "                        WHERE [idcol] = @yzIdCol\r\n" +
                "                    end\r\n" +
                "\r\n" +
                "                FETCH NEXT FROM yzCursor into @yzItemId, @yzBudget, @yzPerformance, @yzBalance, @yzIdCol, @yzRecordType\r\n" +
                "\r\n" +
                "            end\r\n" +
                "\r\n" +
                "        close yzCursor\r\n" +
                "        deallocate yzCursor\r\n" +
                "\r\n" +
                "\t\t----\r\n" +
                "\t\t--insert into #Work (kamokuId, recordType, remark3, performance)\r\n" +
                "\t\t--select @kamokuId\r\n" +
                "\t\t--\t, 3\r\n" +
                "\t\t--\t, case when TermType = 0 then cast(month(startdate) as nvarchar) + '\u3000月\u3000計' else M集計期間.TermName + '\u3000月\u3000計' end\r\n" +
                "\t\t--\t, sum(performance)\r\n" +
                "\t\t--from #Work\r\n" +
                "\t\t--left outer join M集計期間 on #Work.calcId = M集計期間.ID\r\n" +
                "\t\t--where (1 <= recordType and recordType <= 2)\r\n" +
                "\t\t--\tand kamokuId = @kamokuId\r\n" +
                "\t\t--group  by calcId\r\n" +
                "\r\n" +
                "        --月計の計算\r\n" +
                "        DECLARE tcCursor CURSOR FOR SELECT ID\r\n" +
                "                                        , EndDate\r\n" +
                "                                        , TermType\r\n" +
                "                                        , TermName\r\n" +
                "                                    FROM M集計期間\r\n" +
                "                                    WHERE (@calcIds <= ID AND ID <= @calcIde)\r\n" +
                "                                        AND TermType in (0, 5)\r\n" +
                "                                    ORDER BY ID\r\n" +
                "\r\n" +
                "        declare @tcId int\r\n" +
                "        declare @tcEndDate date\r\n" +
                "        declare @tcTermType tinyint\r\n" +
                "        declare @tcTermName nvarchar(10)\r\n" +
                "\r\n" +
                "        OPEN tcCursor\r\n" +
                "\r\n" +
                "        FETCH tcCursor INTO @tcId, @tcEndDate, @tcTermType, @tcTermName\r\n" +
                "        WHILE (@@fetch_status = 0)\r\n" +
                "\r\n" +
                "        begin\r\n" +
                "\r\n" +
                "            --月計\r\n" +
                "            if NOT EXISTS (select * from #Work where itemId = @itemId and calcId = @tcId) and @excludeNoDataMonth = 0\r\n" +
                "\r\n" +
                "                begin\r\n" +
                "\r\n" +
                "                    if (@tcTermType = 0)\r\n" +
                "\r\n" +
                "                        INSERT INTO #Work \r\n" +
                "                        (\r\n" +
                "                            itemId\r\n" +
                "                            , recordType\r\n" +
                "                            , slipDate\r\n" +
                "                            , remark3\r\n" +
                "                            , performance\r\n" +
                "                            , calcId\r\n" +
                "                            , baseItemId\r\n" +
                "                        )\r\n" +
                "                        SELECT @itemId\r\n" +
                "                            , 3\r\n" +
                "                            , @tcEndDate\r\n" +
                "                            , case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '\u3000月\u3000計' else @tcTermName + '\u3000月\u3000計' end\r\n" +
                "                            , 0\r\n" +
                "                            , @tcId\r\n" +
                "                            , @itemId\r\n" +
                "                end\r\n" +
                "            else\r\n" +
                "                INSERT INTO #Work \r\n" +
                "                (\r\n" +
                "                    itemId\r\n" +
                "                    , recordType\r\n" +
                "                    , slipDate\r\n" +
                "                    , remark3\r\n" +
                "                    , performance\r\n" +
                "                    , calcId\r\n" +
                "                    , baseItemId\r\n" +
                "                )\r\n" +
                "                SELECT @itemId\r\n" +
                "                    , 3\r\n" +
                "                    , @tcEndDate\r\n" +
                "                    , case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '\u3000月\u3000計' else @tcTermName + '\u3000月\u3000計' end\r\n" +
                "                    --, SUM(performance)\r\n" +
                "                    , SUM(ISNULL(performance, 0))\r\n" +
                "                    , @tcId\r\n" +
                "                    , @itemId\r\n" +
                "                FROM #Work\r\n" +
                "                WHERE #Work.itemId = @itemId \r\n" +
                "                    and calcId = @tcId\r\n" +
                "                GROUP BY #Work.itemId\r\n" +
                "\r\n" +
                "            FETCH tcCursor INTO @tcId, @tcEndDate, @tcTermType, @tcTermName\r\n" +
                "\r\n" +
                "        End\r\n" +
                "\r\n" +
                "        CLOSE tcCursor\r\n" +
                "        DEALLOCATE tcCursor\r\n" +
                "\r\n" +
                "        --月計行に表示する予算残高を設定\r\n" +
                "        DECLARE ybCursor CURSOR FOR SELECT ID\r\n" +
                "                                        , StartDate\r\n" +
                "                                        , TermType\r\n" +
                "                                    FROM M集計期間\r\n" +
                "                                    WHERE [Year] = @Year\r\n" +
                "                                        AND TermType in (0, 5)\r\n" +
                "                                    ORDER BY ID\r\n" +
                "\r\n" +
                "        declare @ybId int\r\n" +
                "        declare @ybStartDate date\r\n" +
                "        declare @ybTermType tinyint\r\n" +
                "\r\n" +
                "        declare @month_zan money\r\n" +
                "\r\n" +
                "        OPEN ybCursor\r\n" +
                "\r\n" +
                "        FETCH ybCursor INTO @ybId, @ybStartDate, @ybTermType\r\n" +
                "        WHILE (@@fetch_status = 0)\r\n" +
                "\r\n" +
                "        begin\r\n" +
                "\r\n" +
                "            --表示月より小さい場合は1行目に表示する予算残高を設定\r\n" +
                "            if (@ybStartDate < @startDate)\r\n" +
                "\r\n" +
                "                begin\r\n" +
                "                    set @month_zan = @kingaku - (isnull(@drAmo, 0) - isnull(@crAmo, 0))\r\n" +
                "\r\n" +
                "                    update #Work set\r\n" +
                "                        balance = @kingaku - (isnull(@drAmo, 0) - isnull(@crAmo, 0))\r\n" +
                "                        where recordType = 3\r\n" +
                "                            and itemId = @itemId\r\n" +
                "                            and calcId = @ybId\r\n" +
                "                end\r\n" +
                "\r\n" +
                "            else\r\n" +
                "                --月計\r\n" +
                "                begin\r\n" +
                "\r\n" +
                "                    --select top 1 @month_zan = balance \r\n" +
                "                    --from #Work\r\n" +
                "                    --where recordType in (0, 1, 2)\r\n" +
                "                    --    and itemId = @itemId\r\n" +
                "                    --    and calcId = @ybId\r\n" +
                "                    ----order by idcol desc\r\n" +
                "                    --order by itemId\r\n" +
                "                    --    --, recordType\r\n" +
                "                    --    , slipDate desc\r\n" +
                "                    --    , recordType \r\n" +
                "                    --    ,[idcol]  desc\r\n" +
                "\r\n" +
                "                    --2024/05/23\r\n" +
                "                    if exists(select * from #Work where recordType in (1, 2) and itemId = @itemId and calcId = @ybId)\r\n" +
                "                        select top 1 @month_zan = balance\r\n" +
                "                        from #Work\r\n" +
                "                        --2024/06/27 add\r\n" +
                "                        left outer join M事業区分 on #Work.subSegId = M事業区分.ID\r\n" +
                "\r\n" +
                "                        where recordType in (1, 2)\r\n" +
                "                            and itemId = @itemId\r\n" +
                "                            and calcId = @ybId\r\n" +
                "                            --order by idcol desc\r\n" +
                "                        order by itemId\r\n" +
                "                            --, recordType\r\n" +
                "                            , slipDate desc\r\n" +
                "\r\n" +
                "                            --2024/06/27 add\r\n" +
                "                            , M事業区分.Sort desc\r\n" +
                "\r\n" +
                "                            --2024/06/27 補正と同日に仕訳が存在する場合はそちらを取得 recordType ⇒ recordType desc\r\n" +
                "                            --, recordType \r\n" +
                "\r\n" +
                "                            , recordType desc\r\n" +
                "                            ,[idcol] desc\r\n" +
                "                    else\r\n" +
                "                        select top 1 @month_zan = balance\r\n" +
                "                        from #Work\r\n" +
                "\r\n" +
                "                         --2024/06/27 add\r\n" +
                "                        left outer join M事業区分 on #Work.subSegId = M事業区分.ID\r\n" +
                "\r\n" +
                "                        where recordType in (0, 1, 2)\r\n" +
                "                            and itemId = @itemId\r\n" +
                "                            and(calcId = @ybId or(recordType = 0 and month([slipDate]) = month(@ybStartDate)))\r\n" +
                "                        --order by idcol desc\r\n" +
                "                        order by itemId\r\n" +
                "                            --, recordType\r\n" +
                "                            , slipDate desc\r\n" +
                "\r\n" +
                "                            --2024/06/27 add\r\n" +
                "                            , M事業区分.Sort desc\r\n" +
                "\r\n" +
                "                            --2024/06/27 補正と同日に仕訳が存在する場合はそちらを取得 recordType ⇒ recordType desc\r\n" +
                "                            --, recordType\r\n" +
                "                            , recordType desc\r\n" +
                "\r\n" +
                "                            , [idcol] desc\r\n" +
                "                    --\r\n" +
                "                    update #Work set\r\n" +
                "                        --balance = @month_zan\r\n" +
                "                        balance = isnull(@month_zan, 0)\r\n" +
                "                    where recordType = 3\r\n" +
                "                        and itemId = @itemId\r\n" +
                "                        and calcId = @ybId\r\n" +
                "                end\r\n" +
                "\r\n" +
                "                --if NOT EXISTS (select * from #Work where calcId = @id) and @excludeNoDataMonth = 0\r\n" +
                "                --\tINSERT INTO #Work \r\n" +
                "                --\t(\r\n" +
                "                --\t\tkamokuId\r\n" +
                "                --\t\t, recordType\r\n" +
                "                --\t\t, slipDate\r\n" +
                "                --\t\t, remark3\r\n" +
                "                --\t\t, performance\r\n" +
                "                --\t\t, calcId\r\n" +
                "                --\t)\r\n" +
                "                --\tSELECT @kamokuId\r\n" +
                "                --\t\t, 3\r\n" +
                "                --\t\t, @tcEndDate\r\n" +
                "                --\t\t, case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '\u3000月\u3000計' else @tcTermName + '\u3000月\u3000計' end\r\n" +
                "                --\t\t, 0\r\n" +
                "                --\t\t, @tcId\r\n" +
                "                --else\r\n" +
                "                --\tINSERT INTO #Work \r\n" +
                "                --\t(\r\n" +
                "                --\t\tkamokuId\r\n" +
                "                --\t\t, recordType\r\n" +
                "                --\t\t, slipDate\r\n" +
                "                --\t\t, remark3\r\n" +
                "                --\t\t, performance\r\n" +
                "                --\t\t, calcId\r\n" +
                "                --\t)\r\n" +
                "                --\tSELECT @kamokuId\r\n" +
                "                --\t\t, 3\r\n" +
                "                --\t\t, @tcEndDate\r\n" +
                "                --\t\t, case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '\u3000月\u3000計' else @tcTermName + '\u3000月\u3000計' end\r\n" +
                "                --\t\t, SUM(performance)\r\n" +
                "                --\t\t, @tcId\r\n" +
                "                --\tFROM #Work\r\n" +
                "                --\tWHERE #Work.kamokuId = @kamokuId \r\n" +
                "                --\t\tand calcId = @id\r\n" +
                "                --\tGROUP BY #Work.kamokuId\r\n" +
                "\r\n" +
                "            FETCH ybCursor INTO @ybId, @ybStartDate, @ybTermType\r\n" +
                "\r\n" +
                "        end\r\n" +
                "\r\n" +
                "        CLOSE ybCursor\r\n" +
                "        DEALLOCATE ybCursor\r\n" +
                "\r\n" +
                "        --累計行を作成\r\n" +
                "        DECLARE rCursor CURSOR FOR SELECT recordType, performance, calcId, slipDate\r\n" +
                "                                    FROM #work\r\n" +
                "                                    --WHERE recordType IN (3)\r\n" +
                "                                    WHERE recordType IN (0, 3)\r\n" +
                "                                    AND itemId = @itemId\r\n" +
                "                                    ORDER BY idcol\r\n" +
                "\r\n" +
                "        declare @rRecordType int\r\n" +
                "        declare @rPerformance money\r\n" +
                "        declare @rCalcId int\r\n" +
                "        declare @rSlipDate date\r\n" +
                "\r\n" +
                "        declare @ruikei money = 0\r\n" +
                "\r\n" +
                "        OPEN rCursor\r\n" +
                "\r\n" +
                "        FETCH rCursor INTO @rRecordType, @rPerformance, @rCalcId, @rSlipDate\r\n" +
                "        WHILE (@@fetch_status = 0)\r\n" +
                "\r\n" +
                "        begin\r\n" +
                "\r\n" +
                "            set @ruikei += @rPerformance\r\n" +
                "\r\n" +
                "            --2024/05/23 sato\r\n" +
                "            if (@rRecordType = 3)\r\n" +
                "                INSERT INTO #Work \r\n" +
                "                (\r\n" +
                "                    itemId\r\n" +
                "                    , recordType\r\n" +
                "                    , remark3\r\n" +
                "                    , performance\r\n" +
                "                    , calcId\r\n" +
                "                    , slipDate\r\n" +
                "                    , baseItemId\r\n" +
                "                )\r\n" +
                "                SELECT @itemId\r\n" +
                "                    , 4\r\n" +
                "                    , '累\u3000計'\r\n" +
                "                    , @ruikei\r\n" +
                "                    , @rCalcId\r\n" +
                "                    , @rSlipDate\r\n" +
                "                    , @itemId\r\n" +
                "            --INSERT INTO #Work \r\n" +
                "            --(\r\n" +
                "            --    itemId\r\n" +
                "            --    , recordType\r\n" +
                "            --    , remark3\r\n" +
                "            --    , performance\r\n" +
                "            --    , calcId\r\n" +
                "            --    , slipDate\r\n" +
                "            --    , baseItemId\r\n" +
                "            --)\r\n" +
                "            --SELECT @itemId\r\n" +
                "            --    , 4\r\n" +
                "            --    , '累\u3000計'\r\n" +
                "            --    , @ruikei\r\n" +
                "            --    , @rCalcId\r\n" +
                "            --    , @rSlipDate\r\n" +
                "            --    , @itemId\r\n" +
                "\r\n" +
                "            FETCH rCursor INTO @rRecordType, @rPerformance, @rCalcId, @rSlipDate\r\n" +
                "\r\n" +
                "        end\r\n" +
                "\r\n" +
                "        CLOSE rCursor\r\n" +
                "        DEALLOCATE rCursor\r\n" +
                "\r\n" +
                "    --\r\n" +
                "    FETCH Data INTO @itemId\r\n" +
                "\r\n" +
                "End\r\n" +
                "\r\n" +
                "CLOSE Data\r\n" +
                "DEALLOCATE Data\r\n" +
                "\r\n" +
                "----不要な行を削除\r\n" +
                "--delete from #Work where @calcIde < [calcId]\r\n" +
                "delete from #Work where 0 < recordType and calcId < @calcIds\r\n" +
                "\r\n" +
                "    --\r\n" +
                "    update #Work set\r\n" +
                "        inpId = 入力ID\r\n" +
                "    from #Work\r\n" +
                "    inner join M科目 on #Work.itemId = M科目.ItemID\r\n" +
                "\r\n" +
                "--期間内に取引のある科目のみ\r\n" +
                "if @printKamoku = 1\r\n" +
                "    delete from #Work\r\n" +
                "    where ItemID in\r\n" +
                "    (\r\n" +
                "        select ItemID\r\n" +
                "        from #Work\r\n" +
                "        where ItemID not in (select ItemID from #Work where recordType = 2)\r\n" +
                "        group by ItemID\r\n" +
                "    )\r\n" +
                "\r\n" +
                "--期間内に取引/残高のある科目のみ\r\n" +
                "if @printKamoku = 2\r\n" +
                "    --\r\n" +
                "    delete from #Work\r\n" +
                "    where ItemID in\r\n" +
                "    (\r\n" +
                "        select ItemID\r\n" +
                "        from #Work\r\n" +
                "        where ItemID not in (select ItemID from #Work where recordType = 2)\r\n" +
                "            and ItemID in (select ItemID from #Work where recordType = 0 and balance = 0)\r\n" +
                "            and ItemID in (select ItemID from #Work where recordType = 1 and balance = 0)\r\n" +
                "        group by ItemID\r\n" +
                "    )\r\n" +
                "\r\n" +
                "    --\r\n" +
                "    declare @tax int\r\n" +
                "    declare @tax_AllOrSingle int\r\n" +
                "\r\n" +
                "    select @tax = 消費税 from M法人設定\r\n" +
                "    select @tax_AllOrSingle = 一括個別 from M法人設定\r\n" +
                "\r\n" +
                "    --\r\n" +
                "    if (@IsDebug = 1)\r\n" +
                "\r\n" +
                "        begin\r\n" +
                "\r\n" +
                "            delete from WorkTaxMotoCho\r\n" +
                "\r\n" +
                "            insert into WorkTaxMotoCho\r\n" +
                "            (\r\n" +
                "                [subSegId]\r\n" +
                "                ,[itemId]\r\n" +
                "                ,[kamokuId]\r\n" +
                "                ,[inpId]\r\n" +
                "                ,[kamokuName]\r\n" +
                "                ,[kamokuShortName]\r\n" +
                "                ,[kamokuDispName]\r\n" +
                "                ,[recordType]\r\n" +
                "                ,[drcrType]\r\n" +
                "                ,[slipDate]\r\n" +
                "                ,[slipDateDspStyle]\r\n" +
                "                ,[remark1]\r\n" +
                "                ,[remark2]\r\n" +
                "                ,[remark3]\r\n" +
                "                ,[taxId]\r\n" +
                "                ,[taxName]\r\n" +
                "                ,[taxShortName]\r\n" +
                "                --,[taxAmo]\r\n" +
                "                ,[drAmo]\r\n" +
                "                ,[crAmo]\r\n" +
                "                --,[taxOutAmo]\r\n" +
                "                --,[total]\r\n" +
                "                ,[balance]\r\n" +
                "                ,[id]\r\n" +
                "                ,[calcId]\r\n" +
                "                ,[termName]\r\n" +
                "                ,[slipNo]\r\n" +
                "                --,[taxRowNo]\r\n" +
                "                ,[aiteItemId]\r\n" +
                "                ,[aiteInpId]\r\n" +
                "                ,[aiteKamokuId]\r\n" +
                "                ,[aiteKamokuName]\r\n" +
                "                ,[aiteKamokuShortName]\r\n" +
                "                ,[aiteKamokuDispName]\r\n" +
                "                , [aiteHojyoID]\r\n" +
                "                , [aiteHojyoCD]\r\n" +
                "                , [aiteHojyoName]\r\n" +
                "                ,[baseItemId]\r\n" +
                "                ,[baseKamokuId]\r\n" +
                "                --,[checkFLG]\r\n" +
                "                ,payeeId\r\n" +
                "                ,payeeCd\r\n" +
                "                ,payeeName\r\n" +
                "                ,payeeNameShort\r\n" +
                "                ,InvoiceSegType\r\n" +
                "                ,InvoiceSegName\r\n" +
                "                ,InvoiceSegNameShort\r\n" +
                "                ,Symbol\r\n" +
                "                ,[idcol]\r\n" +
                "            )\r\n" +
                "            select [subSegId]\r\n" +
                "                , #Work.[itemId]\r\n" +
                "                , [kamokuId]\r\n" +
                "                , [inpId]\r\n" +
                "                , [kamokuName]\r\n" +
                "                , [kamokuShortName]\r\n" +
                "                , [kamokuDispName]\r\n" +
                "                , [recordType]\r\n" +
                "                , [drcrType]\r\n" +
                "                , [slipDate]\r\n" +
                "                , [slipDateDspStyle]\r\n" +
                "                , [remark1]\r\n" +
                "                , [remark2]\r\n" +
                "                , [remark3]\r\n" +
                "                , #Work.[taxId]\r\n" +
                "                --, [taxName]\r\n" +
                "                --, [taxShortName]\r\n" +
                "                , case when @tax = 1 and @tax_AllOrSingle = 1\r\n" +
                "                    then x.一括名称\r\n" +
                "                    else\r\n" +
                "                        case when @tax = 1 and @tax_AllOrSingle = 2\r\n" +
                "                            then x.個別名称 \r\n" +
                "                            else \r\n" +
                "                                case when @tax = 2\r\n" +
                "                                    then x.簡易名称\r\n" +
                "                                    else\r\n" +
                "                                        ''\r\n" +
                "                                    end\r\n" +
                "                            end\r\n" +
                "                    end as taxName\r\n" +
                "                ,\u3000case when @tax = 1 and @tax_AllOrSingle = 1\r\n" +
                "                    then x.一括略称\r\n" +
                "                    else\r\n" +
                "                        case when @tax = 1 and @tax_AllOrSingle = 2\r\n" +
                "                            then x.個別略称\r\n" +
                "                            else \r\n" +
                "                                case when @tax = 2\r\n" +
                "                                    then x.簡易略称\r\n" +
                "                                    else\r\n" +
                "                         ''\r\n" +
                "                                    end\r\n" +
                "                            end\r\n" +
                "                \tend as taxShortName\r\n" +
                "\r\n" +
                "                --, [taxAmo]\r\n" +
                "                , budget as [drAmo]\r\n" +
                "                , performance as [crAmo]\r\n" +
                "                --, [taxOutAmo]\r\n" +
                "                --, [total]\r\n" +
                "                , [balance]\r\n" +
                "                , #Work.[id]\r\n" +
                "                , [calcId]\r\n" +
                "                , [termName]\r\n" +
                "                , [slipNo]\r\n" +
                "                --, [taxRowNo]\r\n" +
                "                , [aiteItemId]\r\n" +
                "                 , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId\r\n" +
                "                , [aiteKamokuId]\r\n" +
                "                , [aiteKamokuName]\r\n" +
                "                , [aiteKamokuShortName]\r\n" +
                "                , case when aiteKamokuId = 'Z999999999999' then '諸\u3000口' else m.科目表示用 end as [aiteKamokuDispName]\r\n" +
                "                , [aiteHojyoID]\r\n" +
                "                , s.HojyoCD AS [aiteHojyoCD]\r\n" +
                "                , s.略称 AS [aiteHojyoName]\r\n" +
                "                , [baseItemId]\r\n" +
                "                , [baseKamokuId]\r\n" +
                "\r\n" +
                "                , payeeId\r\n" +
                "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null \r\n" +
                "                    THEN null\r\n" +
                "                    ELSE t.CD\r\n" +
                "                    END as payeeCd\r\n" +
                "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null \r\n" +
                "                    THEN #Work.payeeName\r\n" +
                "                    ELSE t.Name\r\n" +
                "                    END as payeeName\r\n" +
                "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null \r\n" +
                "                    THEN #Work.payeeName\r\n" +
                "                    ELSE t.NameShort\r\n" +
                "                    END as payeeNameShort\r\n" +
                "\r\n" +
                "                --, [checkFLG]\r\n" +
                "                , #Work.InvoiceSegType\r\n" +
                "                , i.InvoiceSegName\r\n" +
                "                , i.InvoiceSegNameShort\r\n" +
                "                , i.Symbol\r\n" +
                "                , [idcol]\r\n" +
                "            from #Work\r\n" +
                "            left join M科目 as m on #Work.[aiteItemId] = m.ItemID\r\n" +
                "            left join M補助 as s on #Work.aiteItemId = s.ItemID and #Work.aiteHojyoID = s.HojyoID\r\n" +
                "            left join M取引先 as t on #Work.payeeId = t.ID\r\n" +
                "            --left join M補助 as s2 on #Work.ItemID = s2.ItemID and w.HojyoID = s2.HojyoID\r\n" +
                "            left join M消費税 as x on #Work.taxId = x.ID\r\n" +
                "            left join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType\r\n" +
                "\r\n" +
                "        end\r\n" +
                "\r\n" +
                "    select [subSegId] AS 事業区分ID\r\n" +
                "        , PrintDspName AS subSegName\r\n" +
                "        , j.DspID AS subSegCd\r\n" +
                "        , j.Sort AS subSegSort\r\n" +
                "        , #Work.[itemId]\r\n" +
                "        , [kamokuId]\r\n" +
                "        , [inpId]\r\n" +
                "        , [kamokuName]\r\n" +
                "        , [kamokuShortName]\r\n" +
                "        , [kamokuDispName]\r\n" +
                "        , [recordType]\r\n" +
                "        , [drcrType]\r\n" +
                "        , [slipDate]\r\n" +
                "        , [slipDateDspStyle]\r\n" +
                "        , [remark1]\r\n" +
                "        , [remark2]\r\n" +
                "        , [remark3]\r\n" +
                "        , #Work.[taxId]\r\n" +
                "        --, [taxName]\r\n" +
                "        --, [taxShortName]\r\n" +
                "\r\n" +
                "        , case when @tax = 1 and @tax_AllOrSingle = 1\r\n" +
                "            then x.一括名称\r\n" +
                "            else\r\n" +
                "                case when @tax = 1 and @tax_AllOrSingle = 2\r\n" +
                "                    then x.個別名称 \r\n" +
                "                    else \r\n" +
                "                        case when @tax = 2\r\n" +
                "                            then x.簡易名称\r\n" +
                "                            else\r\n" +
                "                                ''\r\n" +
                "                            end\r\n" +
                "                    end\r\n" +
                "            end as taxName\r\n" +
                "        , case when @tax = 1 and @tax_AllOrSingle = 1\r\n" +
                "            then x.一括略称\r\n" +
                "            else\r\n" +
                "                case when @tax = 1 and @tax_AllOrSingle = 2\r\n" +
                "                    then x.個別略称\r\n" +
                "                    else \r\n" +
                "                        case when @tax = 2\r\n" +
                "                            then x.簡易略称\r\n" +
                "                            else\r\n" +
                "                            \t''\r\n" +
                "                            end\r\n" +
                "                    end\r\n" +
                "            end as taxShortName\r\n" +
                "\r\n" +
                "        --, [taxAmo]\r\n" +
                "        , budget as [drAmo]\r\n" +
                "        , performance as [crAmo]\r\n" +
                "        --, [taxOutAmo]\r\n" +
                "        --, [total]\r\n" +
                "        , [balance]\r\n" +
                "        , #Work.[id]\r\n" +
                "        , [calcId]\r\n" +
                "        , [termName]\r\n" +
                "        , [slipNo]\r\n" +
                "        --, [taxRowNo]\r\n" +
                "        , [aiteItemId]\r\n" +
                "        , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId\r\n" +
                "        , [aiteKamokuId]\r\n" +
                "        , [aiteKamokuName]\r\n" +
                "        , [aiteKamokuShortName]\r\n" +
                "        , case when aiteKamokuId = 'Z999999999999' then '諸\u3000口' else m.科目表示用 end as [aiteKamokuDispName]\r\n" +
                "        , [aiteHojyoID]\r\n" +
                "        , s.HojyoCD AS [aiteHojyoCD]\r\n" +
                "        , s.略称 AS [aiteHojyoName]\r\n" +
                "        , [baseItemId]\r\n" +
                "        , [baseKamokuId]\r\n" +
                "        --, [checkFLG]\r\n" +
                "\r\n" +
                "        , payeeId\r\n" +
                "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null \r\n" +
                "              THEN null\r\n" +
                "              ELSE t.CD\r\n" +
                "              END as payeeCd\r\n" +
                "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null \r\n" +
                "              THEN #Work.payeeName\r\n" +
                "              ELSE t.Name\r\n" +
                "              END as payeeName\r\n" +
                "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null \r\n" +
                "              THEN #Work.payeeName\r\n" +
                "              ELSE t.NameShort\r\n" +
                "              END as payeeNameShort\r\n" +
                "        \r\n" +
                "        , #Work.InvoiceSegType\r\n" +
                "        , i.InvoiceSegName\r\n" +
                "        , i.InvoiceSegNameShort\r\n" +
                "        , i.Symbol\r\n" +
                "\r\n" +
                "        , [idcol]\r\n" +
                "    from #Work\r\n" +
                "    left join M科目 as m on #Work.[aiteItemId] = m.ItemID\r\n" +
                "    left join M事業区分 j on #Work.[subSegId] = j.ID\r\n" +
                "    left join M補助 as s on #Work.aiteItemId = s.ItemID and #Work.aiteHojyoID = s.HojyoID\r\n" +
                "    left join M取引先 as t on #Work.payeeId = t.ID\r\n" +
                "--left join M補助 as s2 on w.ItemID = s2.ItemID and w.HojyoID = s2.HojyoID\r\n" +
                "    left join M消費税 as x on #Work.taxId = x.ID\r\n" +
                "    left join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType\r\n" +
                "\r\n" +
                "--select [subSegId] as 事業区分ID\r\n" +
                "--    , [subSegName]\r\n" +
                "--    , [subSegCd]\r\n" +
                "--    , [subSegSort]\r\n" +
                "--    , [itemId]\r\n" +
                "--    , [kamokuId]\r\n" +
                "--    , [inpId]\r\n" +
                "--    , [kamokuName]\r\n" +
                "--    , [kamokuShortName]\r\n" +
                "--    , [kamokuDispName]\r\n" +
                "--    , [recordType]\r\n" +
                "--    , [drcrType]\r\n" +
                "--    , [slipDate]\r\n" +
                "--    , [slipDateDspStyle]\r\n" +
                "--    , [remark1]\r\n" +
                "--    , [remark2]\r\n" +
                "--    , [remark3]\r\n" +
                "--    , [taxId]\r\n" +
                "--    , [taxName]\r\n" +
                "--    , [taxShortName]\r\n" +
                "--    , [taxAmo]\r\n" +
                "--    , [drAmo]\r\n" +
                "--    , [crAmo]\r\n" +
                "--    , [taxOutAmo]\r\n" +
                "--    , [total]\r\n" +
                "--    , [balance]\r\n" +
                "--    , [id]\r\n" +
                "--    , [calcId]\r\n" +
                "--    , [termName]\r\n" +
                "--    , [slipNo]\r\n" +
                "--    , [taxRowNo]\r\n" +
                "--    , [aiteItemId]\r\n" +
                "--    , [aiteKamokuId]\r\n" +
                "--    , [aiteInpId]\r\n" +
                "--    , [aiteKamokuName]\r\n" +
                "--    , [aiteKamokuShortName]\r\n" +
                "--    , [aiteKamokuDispName]\r\n" +
                "--    , [aiteHojyoID]\r\n" +
                "--    , [aiteHojyoCD]\r\n" +
                "--    , [aiteHojyoName]\r\n" +
                "--    , [baseItemId]\r\n" +
                "--    , [baseKamokuId]\r\n" +
                "--    , [checkFLG]\r\n" +
                "--      ,[payeeId]\r\n" +
                "--      ,[payeeCd]\r\n" +
                "--      ,[payeeName]\r\n" +
                "--      ,[payeeNameShort]\r\n" +
                "--\t, InvoiceSegType\r\n" +
                "--\t, InvoiceSegName\r\n" +
                "--\t, InvoiceSegNameShort\r\n" +
                "--\t, Symbol\r\n" +
                "--    , [idcol]\r\n" +
                "--from WorkTaxMotoCho\r\n";

            // Sends the finished definition with the connection and transaction passed in by the
            // caller. Syntax errors in the text surface when this statement is parsed. References
            // to temporary tables such as #Slip and #Work are resolved only when the procedure
            // runs, so mistakes in those parts appear at execution time.
            ManipulationOfDB.executeUpdateQuery(proc, con, txn);
        }

        #endregion
    }
}
