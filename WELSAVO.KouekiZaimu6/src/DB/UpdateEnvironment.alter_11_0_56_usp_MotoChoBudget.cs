/*
 * Replaces the stored procedure usp_MotoChoBudget with a new definition, sent as one long T-SQL
 * batch over the caller's connection and transaction. The batch starts with the text that
 * generateDDLPrefix returns for that procedure name, followed by the parameter list and the body.
 * When the procedure runs, it first copies the fiscal year's posted, non-provisional slips for the
 * chosen segments into #Slip. It then walks each selected account and builds #Work rows: an
 * opening row, budget revision rows, posting rows with a counter-account, monthly totals and
 * cumulative totals. Finally it returns #Work joined to the account, segment, subsidiary, payee,
 * tax and invoice masters.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        /// <summary>
        /// This method takes no input of its own. It passes con and txn unchanged to
        /// executeUpdateQuery, so the new definition commits or rolls back with the caller's
        /// transaction. Every SQL line ends with Environment.NewLine because the body uses --
        /// comments, and those run to the end of a line. If lines were joined without a break, the
        /// rest of the batch would become comment text. The \t escapes inside the literals reach
        /// SQL Server as ordinary whitespace.
        /// </summary>
        private static void alter_11_0_56_usp_MotoChoBudget(SqlConnection con, SqlTransaction txn)
        {
            // In #Work, recordType 0 is the opening row, 1 a budget revision, 2 a posting, 3 a
            // month total and 4 a cumulative total. The opening balance is the budget minus
            // earlier postings, where each posting is debit less credit scaled by 正残区分. For
            // example, a budget of 1000 with 200 posted before @calcIds gives 800, and yzCursor
            // then subtracts each later posting in date order, so a posting of 50 leaves 750. A
            // posting gets a counter-account directly when its debit and credit amounts match.
            // Otherwise @aite decides: 1 marks the row with the Z999999999999 id, 3 takes the
            // slip's largest opposite line, and any other value takes the first opposite line.
            ManipulationOfDB.executeUpdateQuery(generateDDLPrefix("usp_MotoChoBudget") + " Procedure [dbo].[usp_MotoChoBudget]" + Environment.NewLine +
"(" + Environment.NewLine +
"    @IsK as bit" + Environment.NewLine +
"    , @calcIds int" + Environment.NewLine +
"    , @calcIde int" + Environment.NewLine +
"    --, @kamokuIds nvarchar(13)" + Environment.NewLine +
"    --, @kamokuIde nvarchar(13)" + Environment.NewLine +
"    , @itemIdList as intValueList READONLY      --対象の科目階層" + Environment.NewLine +
"    , @SubSegIDList as intValueList READONLY" + Environment.NewLine +
"    , @kamokuLevelList as intValueList READONLY --対象の科目階層" + Environment.NewLine +
"    , @excludeNoDataMonth as bit                --取引ない月の印字有無" + Environment.NewLine +
"    , @printKamoku int                          --印刷科目" + Environment.NewLine +
"    , @IsDebug as bit" + Environment.NewLine +
") AS" + Environment.NewLine +
"    --" + Environment.NewLine +
"    declare @startDate date" + Environment.NewLine +
"    declare @endDate date" + Environment.NewLine +
"    declare @Year smallint" + Environment.NewLine +
"" + Environment.NewLine +
"    select @startDate = StartDate, @endDate = EndDate, @Year = [Year]" + Environment.NewLine +
"    from M集計期間 " + Environment.NewLine +
"    where ID = @calcIds" + Environment.NewLine +
"" + Environment.NewLine +
"    select @endDate = EndDate" + Environment.NewLine +
"    from M集計期間 " + Environment.NewLine +
"    where ID = @calcIde" + Environment.NewLine +
"" + Environment.NewLine +
"    --" + Environment.NewLine +
"    declare @firstBudgetId int" + Environment.NewLine +
"    declare @firstBudgetDate date" + Environment.NewLine +
"    select @firstBudgetId = BudGetID, @firstBudgetDate = 日付" + Environment.NewLine +
"    from B予算" + Environment.NewLine +
"    where [Year] = @Year" + Environment.NewLine +
"    and [BudGetType] = 0" + Environment.NewLine +
"" + Environment.NewLine +
"--集計" + Environment.NewLine +
"exec dbo.usp_Addup '', @Year" + Environment.NewLine +
"    --" + Environment.NewLine +
"    declare @singleSlip tinyint" + Environment.NewLine +
"    declare @aite int --1 諸口 2 相手方1行目 3 相手方最大金額行" + Environment.NewLine +
"    select @singleSlip = 単一仕訳, @aite = 相手科目" + Environment.NewLine +
"    from M法人設定" + Environment.NewLine +
"" + Environment.NewLine +
"--" + Environment.NewLine +
"declare @kingaku money" + Environment.NewLine +
"declare @budgetName nvarchar(26)" + Environment.NewLine +
"" + Environment.NewLine +
"--" + Environment.NewLine +
"CREATE TABLE #Slip" + Environment.NewLine +
"(" + Environment.NewLine +
"    [id] [int]," + Environment.NewLine +
"    事業区分ID [int]," + Environment.NewLine +
"    伝票番号 [int]," + Environment.NewLine +
"    伝票日付 [date]," + Environment.NewLine +
"    集計ID [int]," + Environment.NewLine +
"    Seq [int]," + Environment.NewLine +
"    DrItemID [int]," + Environment.NewLine +
"    DrHojyoID [int]," + Environment.NewLine +
"    借消費税ID [int]," + Environment.NewLine +
"    DrInvoiceSegType [int]," + Environment.NewLine +
"    借金額 [money]," + Environment.NewLine +
"    CrItemID [int]," + Environment.NewLine +
"    CrHojyoID [int]," + Environment.NewLine +
"    貸消費税ID [int]," + Environment.NewLine +
"    CrInvoiceSegType [int]," + Environment.NewLine +
"    貸金額 [money]," + Environment.NewLine +
"    摘要1 [nvarchar](40)," + Environment.NewLine +
"    摘要2 [nvarchar](40)," + Environment.NewLine +
"    借取引先ID [int]," + Environment.NewLine +
"    貸取引先ID [int]," + Environment.NewLine +
"    借取引先名 [nvarchar](50)," + Environment.NewLine +
"    貸取引先名 [nvarchar](50)," + Environment.NewLine +
")" + Environment.NewLine +
"" + Environment.NewLine +
"if (@IsK = 1)" + Environment.NewLine +
"" + Environment.NewLine +
"    INSERT INTO #Slip " + Environment.NewLine +
"    (" + Environment.NewLine +
"        [id]," + Environment.NewLine +
"        事業区分ID," + Environment.NewLine +
"        伝票番号," + Environment.NewLine +
"        伝票日付," + Environment.NewLine +
"        集計ID," + Environment.NewLine +
"        Seq," + Environment.NewLine +
"        DrItemID," + Environment.NewLine +
"        DrHojyoID," + Environment.NewLine +
"        借消費税ID," + Environment.NewLine +
"        DrInvoiceSegType," + Environment.NewLine +
"        借金額," + Environment.NewLine +
"        CrItemID," + Environment.NewLine +
"        CrHojyoID," + Environment.NewLine +
"        貸消費税ID," + Environment.NewLine +
"        CrInvoiceSegType," + Environment.NewLine +
"        貸金額," + Environment.NewLine +
"        摘要1," + Environment.NewLine +
"        摘要2," + Environment.NewLine +
"        借取引先ID," + Environment.NewLine +
"        貸取引先ID," + Environment.NewLine +
"        借取引先名," + Environment.NewLine +
"        貸取引先名" + Environment.NewLine +
"    )" + Environment.NewLine +
"    SELECT h.[id]," + Environment.NewLine +
"        事業区分ID," + Environment.NewLine +
"        伝票番号," + Environment.NewLine +
"        伝票日付," + Environment.NewLine +
"        集計ID," + Environment.NewLine +
"        Seq," + Environment.NewLine +
"        DrItemID," + Environment.NewLine +
"        DrHojyoID," + Environment.NewLine +
"        借消費税ID," + Environment.NewLine +
"        DrInvoiceSegType," + Environment.NewLine +
"        借金額," + Environment.NewLine +
"        CrItemID," + Environment.NewLine +
"        CrHojyoID," + Environment.NewLine +
"        貸消費税ID," + Environment.NewLine +
"        CrInvoiceSegType," + Environment.NewLine +
"        貸金額," + Environment.NewLine +
"        b.摘要1," + Environment.NewLine +
"        b.摘要2," + Environment.NewLine +
"        借取引先ID," + Environment.NewLine +
"        貸取引先ID," + Environment.NewLine +
"        借取引先名," + Environment.NewLine +
"        貸取引先名" + Environment.NewLine +
"    FROM J仕訳Head h" + Environment.NewLine +
"    INNER JOIN J仕訳BodyK AS b ON h.id =  b.id" + Environment.NewLine +
"    --WHERE 集計ID Between @calcIds And @calcIde" + Environment.NewLine +
"    \t--AND 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"    WHERE 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"        AND 集計ID IN (select ID from M集計期間 where [Year] = @Year)" + Environment.NewLine +
"        AND h.UsedSW = 1" + Environment.NewLine +
"        AND ISNULL(仮登録, 0) = 0" + Environment.NewLine +
"else" + Environment.NewLine +
"    INSERT INTO #Slip (" + Environment.NewLine +
"        [id]," + Environment.NewLine +
"        事業区分ID," + Environment.NewLine +
"        伝票番号," + Environment.NewLine +
"        伝票日付," + Environment.NewLine +
"        集計ID," + Environment.NewLine +
"        Seq," + Environment.NewLine +
"        DrItemID," + Environment.NewLine +
"        DrHojyoID," + Environment.NewLine +
"        借消費税ID," + Environment.NewLine +
"        DrInvoiceSegType," + Environment.NewLine +
"        借金額," + Environment.NewLine +
"        CrItemID," + Environment.NewLine +
"        CrHojyoID," + Environment.NewLine +
"        貸消費税ID," + Environment.NewLine +
"        CrInvoiceSegType," + Environment.NewLine +
"        貸金額," + Environment.NewLine +
"        摘要1," + Environment.NewLine +
"        摘要2," + Environment.NewLine +
"        借取引先ID," + Environment.NewLine +
"        貸取引先ID," + Environment.NewLine +
"        借取引先名," + Environment.NewLine +
"        貸取引先名" + Environment.NewLine +
"    )" + Environment.NewLine +
"    SELECT h.[id]," + Environment.NewLine +
"        事業区分ID," + Environment.NewLine +
"        伝票番号," + Environment.NewLine +
"        伝票日付," + Environment.NewLine +
"        集計ID," + Environment.NewLine +
"        b.Seq," + Environment.NewLine +
"        b.DrItemID," + Environment.NewLine +
"        b.DrHojyoID," + Environment.NewLine +
"        借消費税ID," + Environment.NewLine +
"        DrInvoiceSegType," + Environment.NewLine +
"        b.借金額," + Environment.NewLine +
"        b.CrItemID," + Environment.NewLine +
"        b.CrHojyoID," + Environment.NewLine +
"        貸消費税ID," + Environment.NewLine +
"        CrInvoiceSegType," + Environment.NewLine +
"        b.貸金額," + Environment.NewLine +
"        --b.摘要1," + Environment.NewLine +
"        --b.摘要2," + Environment.NewLine +
"        J仕訳BodyK.摘要1," + Environment.NewLine +
"        J仕訳BodyK.摘要2," + Environment.NewLine +
"        借取引先ID," + Environment.NewLine +
"        貸取引先ID," + Environment.NewLine +
"        借取引先名," + Environment.NewLine +
"        貸取引先名" + Environment.NewLine +
"    FROM J仕訳Head h" + Environment.NewLine +
"    INNER JOIN J仕訳BodyS AS b ON h.id = b.id" + Environment.NewLine +
"    INNER JOIN J仕訳BodyK ON b.id = J仕訳BodyK.id AND b.Seq = J仕訳BodyK.Seq" + Environment.NewLine +
"    --WHERE 集計ID Between @calcIds And @calcIde" + Environment.NewLine +
"    \t--AND 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"    WHERE 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"        AND 集計ID IN (select ID from M集計期間 where [Year] = @Year)" + Environment.NewLine +
"        AND h.UsedSW = 1" + Environment.NewLine +
"        AND ISNULL(仮登録, 0) = 0" + Environment.NewLine +
"--" + Environment.NewLine +
"CREATE TABLE #Work" + Environment.NewLine +
"(" + Environment.NewLine +
"    subSegId [int]," + Environment.NewLine +
"    itemID [int] NULL," + Environment.NewLine +
"    kamokuId [nvarchar](13)," + Environment.NewLine +
"    inpId [int]," + Environment.NewLine +
"    kamokuName [nvarchar](50)," + Environment.NewLine +
"    kamokuShortName [nvarchar](20)," + Environment.NewLine +
"    kamokuDispName [nvarchar](30)," + Environment.NewLine +
"    recordType [int]," + Environment.NewLine +
"    drcrType [bit]," + Environment.NewLine +
"    slipDate [date]," + Environment.NewLine +
"    slipDateDspStyle [nvarchar](5)," + Environment.NewLine +
"    remark1 [nvarchar](40)," + Environment.NewLine +
"    remark2 [nvarchar](40)," + Environment.NewLine +
"    remark3 [nvarchar](40)," + Environment.NewLine +
"    taxId [int]," + Environment.NewLine +
"    taxName [nvarchar](50)," + Environment.NewLine +
"    taxShortName [nvarchar](20)," + Environment.NewLine +
"    invoiceSegType [int]," + Environment.NewLine +
"    invoiceSegName [nvarchar](50)," + Environment.NewLine +
"    invoiceSegNameShort [nvarchar](50)," + Environment.NewLine +
"    symbol [nvarchar](50)," + Environment.NewLine +
"    drAmo [money]," + Environment.NewLine +
"    crAmo [money]," + Environment.NewLine +
"    budget [money]," + Environment.NewLine +
"    performance [money]," + Environment.NewLine +
"    balance [money]," + Environment.NewLine +
"    id [int]," + Environment.NewLine +
"    calcId [int]," + Environment.NewLine +
"    termName [nvarchar](10)," + Environment.NewLine +
"    slipNo [int]," + Environment.NewLine +
"    --UkagaiNo [nvarchar] (12)," + Environment.NewLine +
"    aiteItemId [int]," + Environment.NewLine +
"    aiteKamokuId [nvarchar](13)," + Environment.NewLine +
"    aiteKamokuName [nvarchar](50)," + Environment.NewLine +
"    aiteKamokuShortName [nvarchar](20)," + Environment.NewLine +
"    aiteKamokuDispName [nvarchar](30)," + Environment.NewLine +
"    aiteHojyoId [int] null," + Environment.NewLine +
"    aiteHojyoCd [int] null," + Environment.NewLine +
"    aiteHojyoName [nvarchar](20)," + Environment.NewLine +
"    baseItemId [int]," + Environment.NewLine +
"    baseKamokuId [nvarchar](13)," + Environment.NewLine +
"    payeeId [int]," + Environment.NewLine +
"    payeeCd [int]," + Environment.NewLine +
"    payeeName [nvarchar](50)," + Environment.NewLine +
"    payeeNameShort [nvarchar](30)," + Environment.NewLine +
"    [idcol] [int] NOT NULL IDENTITY" + Environment.NewLine +
")" + Environment.NewLine +
"" + Environment.NewLine +
"declare @itemId int" + Environment.NewLine +
"" + Environment.NewLine +
"--" + Environment.NewLine +
"DECLARE Data CURSOR FOR SELECT ItemID" + Environment.NewLine +
"                        FROM M科目" + Environment.NewLine +
"                        WHERE ItemID IN (select val from @itemIdList)" + Environment.NewLine +
"                            AND DspOff = 0" + Environment.NewLine +
"                            AND 大中小細 IN (select val from @kamokuLevelList)" + Environment.NewLine +
"                        --ORDER BY Sort" + Environment.NewLine +
"OPEN Data" + Environment.NewLine +
"" + Environment.NewLine +
"FETCH Data INTO @itemId" + Environment.NewLine +
"WHILE (@@fetch_status = 0)" + Environment.NewLine +
"" + Environment.NewLine +
"    begin" + Environment.NewLine +
"" + Environment.NewLine +
"        --insert into SqlErrLog (SqlString, ProcName) values ('@startDate', @startDate)" + Environment.NewLine +
"        --insert into SqlErrLog (SqlString, ProcName) values ('@firstBudgetDate', @firstBudgetDate)" + Environment.NewLine +
"" + Environment.NewLine +
"        --" + Environment.NewLine +
"        if month(@startDate) = month(@firstBudgetDate)" + Environment.NewLine +
"" + Environment.NewLine +
"            --SELECT @kingaku = 予算" + Environment.NewLine +
"            --\t, @budgetName = 名称" + Environment.NewLine +
"            --FROM" + Environment.NewLine +
"            --(" + Environment.NewLine +
"            --\tselect BudGetID, sum(予算) as 予算" + Environment.NewLine +
"            --\tfrom B事業区分予算明細" + Environment.NewLine +
"            --\twhere ItemID = @itemId" + Environment.NewLine +
"            --\t\tand BudGetID = @firstBudgetId" + Environment.NewLine +
"            --\t\tand 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"            --\t\tand Insider = 0 " + Environment.NewLine +
"            --\tgroup by BudGetID" + Environment.NewLine +
"            --) AS tbl" + Environment.NewLine +
"            --INNER JOIN B予算 ON B予算.BudGetID = tbl.BudGetID" + Environment.NewLine +
"" + Environment.NewLine +
"            SELECT @kingaku = 予算" + Environment.NewLine +
"                , @budgetName = 名称" + Environment.NewLine +
"            FROM B予算" + Environment.NewLine +
"            LEFT JOIN" + Environment.NewLine +
"            (" + Environment.NewLine +
"                select @firstBudgetId as BudGetID, sum(予算) as 予算" + Environment.NewLine +
"                from B事業区分予算明細" + Environment.NewLine +
"                where ItemID = @itemId" + Environment.NewLine +
"                    and BudGetID = @firstBudgetId" + Environment.NewLine +
"                    and 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"                    and Insider = 0 " + Environment.NewLine +
"                group by BudGetID" + Environment.NewLine +
"            ) AS tbl ON B予算.BudGetID = tbl.BudGetID" + Environment.NewLine +
"            WHERE B予算.日付 IS NOT NULL" + Environment.NewLine +
"                AND B予算.[Year] = @Year" + Environment.NewLine +
"                AND B予算.BudGetID = @firstBudgetId" + Environment.NewLine +
"        else" + Environment.NewLine +
"            begin" + Environment.NewLine +
"                --1行目のみ取得したいので、降順にする" + Environment.NewLine +
"                declare @id as int" + Environment.NewLine +
"                --declare @nm nvarchar(50)" + Environment.NewLine +
"" + Environment.NewLine +
"                SELECT TOP 1 @id = BudGetID" + Environment.NewLine +
"                --, @nm = B予算.名称" + Environment.NewLine +
"                FROM B予算" + Environment.NewLine +
"                WHERE [Year] = @Year" + Environment.NewLine +
"                \tAND CAST(YEAR(日付) AS NVARCHAR) + RIGHT('0' + CAST(MONTH(日付) AS NVARCHAR),2) < CAST(Year(@startDate) AS NVARCHAR) + RIGHT('0' + CAST(Month(@startDate) AS NVARCHAR), 2)" + Environment.NewLine +
"                \tAND B予算.日付 IS NOT NULL" + Environment.NewLine +
"                ORDER BY BudGetID DESC" + Environment.NewLine +
"" + Environment.NewLine +
"                if @id is not null" + Environment.NewLine +
"" + Environment.NewLine +
"                \t--SELECT @kingaku = t.予算" + Environment.NewLine +
"                \t--\t, @budgetName = B予算.名称" + Environment.NewLine +
"                \t--FROM" + Environment.NewLine +
"                \t--(" + Environment.NewLine +
"                \t--\tSELECT BudGetID, SUM(予算) AS 予算" + Environment.NewLine +
"                \t--\tFROM B事業区分予算明細" + Environment.NewLine +
"                \t--\tWHERE ItemID = @itemId" + Environment.NewLine +
"                \t--\t\tAND 事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine +
"                \t--\t\tAND BudGetID = @id" + Environment.NewLine +
"                \t--\t\tAND Insider = 0" + Environment.NewLine +
"                \t--\tGROUP BY BudGetID" + Environment.NewLine +
"                \t--) AS t" + Environment.NewLine +
"                \t--INNER JOIN B予算 ON B予算.BudGetID = t.BudGetID" + Environment.NewLine +
"                \t--WHERE B予算.日付 IS NOT NULL" + Environment.NewLine +
"" + Environment.NewLine +
"                \tSELECT @kingaku = t.予算" + Environment.NewLine +
"                \t\t, @budgetName = B予算.名称" + Environment.NewLine +
"                \tFROM B予算" + Environment.NewLine +
"                \tLEFT JOIN" + Environment.NewLine +
"                \t(" + Environment.NewLine +
"                \t\tSELECT @id AS BudGetID, SUM(予算) AS 予算" + Environment.NewLine +
"                \t\tFROM B事業区分予算明細" + Environment.NewLine +
"                \t\tWHERE ItemID = @itemId" + Environment.NewLine +
"                \t\t\tAND 事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine +
"                \t\t\tAND BudGetID = @id" + Environment.NewLine +
"                \t\t\tAND Insider = 0" + Environment.NewLine +
"                \t\tGROUP BY BudGetID" + Environment.NewLine +
"                \t) AS t ON B予算.BudGetID = t.BudGetID" + Environment.NewLine +
"                \tWHERE B予算.日付 IS NOT NULL" + Environment.NewLine +
"                \t\tAND B予算.[Year] = @Year" + Environment.NewLine +
"                \t\tAND B予算.BudGetID = @id" + Environment.NewLine +
"            end" + Environment.NewLine +
"" + Environment.NewLine +
"        --" + Environment.NewLine +
"        declare @drAmo money" + Environment.NewLine +
"        declare @crAmo money" + Environment.NewLine +
"" + Environment.NewLine +
"        SELECT @drAmo = SUM(借金額 * 正残区分)" + Environment.NewLine +
"        FROM #Slip" + Environment.NewLine +
"        INNER JOIN M科目 ON ItemID = DrItemID" + Environment.NewLine +
"        WHERE DrItemID = @itemId" + Environment.NewLine +
"            AND #Slip.集計ID < @calcIds" + Environment.NewLine +
"            AND #Slip.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine +
"" + Environment.NewLine +
"        SELECT @crAmo = SUM(貸金額 * 正残区分)" + Environment.NewLine +
"        FROM #Slip" + Environment.NewLine +
"        INNER JOIN M科目 ON ItemID = CrItemID" + Environment.NewLine +
"        WHERE CrItemID = @itemId" + Environment.NewLine +
"            AND #Slip.集計ID < @calcIds" + Environment.NewLine +
"            AND #Slip.事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine +
"" + Environment.NewLine +
"        --1番上の行に表示するデータ" + Environment.NewLine +
"        INSERT INTO #Work" + Environment.NewLine +
"        (" + Environment.NewLine +
"            itemId" + Environment.NewLine +
"            , recordType" + Environment.NewLine +
"            , slipDate" + Environment.NewLine +
"            , remark3" + Environment.NewLine +
"            , budget" + Environment.NewLine +
"            , performance" + Environment.NewLine +
"            , id" + Environment.NewLine +
"            , calcId" + Environment.NewLine +
"            , baseItemId" + Environment.NewLine +
"        )" + Environment.NewLine +
"        SELECT @itemId AS ItemID" + Environment.NewLine +
"            , 0" + Environment.NewLine +
"            , @startDate" + Environment.NewLine +
"            , @budgetName" + Environment.NewLine +
"            , @kingaku" + Environment.NewLine +
"            , isnull(@drAmo, 0) - isnull(@crAmo, 0)" + Environment.NewLine +
"            , 0" + Environment.NewLine +
"            , 0" + Environment.NewLine +
"            , @itemId AS baseItemId" + Environment.NewLine +
"" + Environment.NewLine +
"    --" + Environment.NewLine +
"    --if (@IsK = 1)" + Environment.NewLine +
"    --    INSERT INTO #Work" + Environment.NewLine +
"    --    (" + Environment.NewLine +
"    --        subSegId" + Environment.NewLine +
"    --        , itemId" + Environment.NewLine +
"    --        , recordType" + Environment.NewLine +
"    --        , slipDate" + Environment.NewLine +
"    --        , remark1" + Environment.NewLine +
"    --        , remark2" + Environment.NewLine +
"    --        , taxId" + Environment.NewLine +
"    --        , performance" + Environment.NewLine +
"    --        , id" + Environment.NewLine +
"    --        , calcId" + Environment.NewLine +
"    --        , termName" + Environment.NewLine +
"    --        , slipNo" + Environment.NewLine +
"    --        --, aiteKamokuId" + Environment.NewLine +
"    --        , baseItemId" + Environment.NewLine +
"    --    )" + Environment.NewLine +
"    --    SELECT 事業区分ID" + Environment.NewLine +
"    --        , @itemId" + Environment.NewLine +
"    --        , 2" + Environment.NewLine +
"    --        , 伝票日付" + Environment.NewLine +
"    --        , J仕訳Body.摘要1" + Environment.NewLine +
"    --        , J仕訳Body.摘要2" + Environment.NewLine +
"    --        , 借消費税ID" + Environment.NewLine +
"    --        , J仕訳Body.借金額 * 正残区分" + Environment.NewLine +
"    --        , J仕訳Head.id" + Environment.NewLine +
"    --        , 集計ID" + Environment.NewLine +
"    --        , TermName" + Environment.NewLine +
"    --        , J仕訳Head.伝票番号" + Environment.NewLine +
"    ----      , CASE WHEN @singleSlip = 1 " + Environment.NewLine +
"    ----THEN CASE WHEN J仕訳Body.借金額 = J仕訳Body.貸金額 THEN J仕訳Body.貸科目ID ELSE J仕訳Head.借方用相手科目 END" + Environment.NewLine +
"    ----ELSE J仕訳Head.借方用相手科目" + Environment.NewLine +
"    ----END" + Environment.NewLine +
"    --        , @itemId" + Environment.NewLine +
"    --    FROM J仕訳Head" + Environment.NewLine +
"    --\tINNER JOIN J仕訳BodyK AS J仕訳Body ON J仕訳Head.id = J仕訳Body.id" + Environment.NewLine +
"    --\tINNER JOIN M科目 ON DrItemID = ItemID" + Environment.NewLine +
"    --\tINNER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine +
"    --\tWHERE 集計ID Between @calcIds And @calcIde" + Environment.NewLine +
"    --\t\tAND 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"    --\t\tAND DrItemID = @itemId" + Environment.NewLine +
"    --\tUNION ALL " + Environment.NewLine +
"    --\tSELECT 事業区分ID" + Environment.NewLine +
"    --\t\t, @itemId" + Environment.NewLine +
"    --\t\t, 2" + Environment.NewLine +
"    --\t\t, 伝票日付" + Environment.NewLine +
"    --\t\t, J仕訳Body.摘要1" + Environment.NewLine +
"    --\t\t, J仕訳Body.摘要2" + Environment.NewLine +
"    --\t\t, 貸消費税ID" + Environment.NewLine +
"    --\t\t, J仕訳Body.貸金額 * (正残区分 * -1)" + Environment.NewLine +
"    --\t\t, J仕訳Head.id" + Environment.NewLine +
"    --\t\t, 集計ID" + Environment.NewLine +
"    --\t\t, TermName" + Environment.NewLine +
"    --\t\t, J仕訳Head.伝票番号" + Environment.NewLine +
"    --\t\t--, UkagaiNo" + Environment.NewLine +
"    --\t\t--, CASE WHEN @singleSlip = 1 " + Environment.NewLine +
"    --\t\t--\tTHEN CASE WHEN J仕訳Body.借金額 = J仕訳Body.貸金額 THEN J仕訳Body.借科目ID ELSE J仕訳Head.貸方用相手科目 END" + Environment.NewLine +
"    --\t\t--\tELSE J仕訳Head.貸方用相手科目" + Environment.NewLine +
"    --\t\t--\tEND" + Environment.NewLine +
"    --\t\t, @itemId" + Environment.NewLine +
"    --\tFROM J仕訳Head" + Environment.NewLine +
"    --\tINNER JOIN J仕訳BodyK AS J仕訳Body ON J仕訳Head.id = J仕訳Body.id" + Environment.NewLine +
"    --\tINNER JOIN M科目 ON CrItemID = ItemID" + Environment.NewLine +
"    --\tINNER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine +
"    --\tWHERE 集計ID Between @calcIds And @calcIde" + Environment.NewLine +
"    --\t\tAND 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"    --\t\tAND CrItemID = @itemId" + Environment.NewLine +
"    --else" + Environment.NewLine +
"    --\tINSERT INTO #Work" + Environment.NewLine +
"    --\t(" + Environment.NewLine +
"    --\t\tsubSegId" + Environment.NewLine +
"    --\t\t, itemId" + Environment.NewLine +
"    --\t\t, recordType" + Environment.NewLine +
"    --\t\t, slipDate" + Environment.NewLine +
"    --\t\t, remark1" + Environment.NewLine +
"    --\t\t, remark2" + Environment.NewLine +
"    --\t\t, taxId" + Environment.NewLine +
"    --\t\t, performance" + Environment.NewLine +
"    --\t\t, id" + Environment.NewLine +
"    --\t\t, calcId" + Environment.NewLine +
"    --\t\t, termName" + Environment.NewLine +
"    --\t\t, slipNo" + Environment.NewLine +
"    --\t\t--, UkagaiNo" + Environment.NewLine +
"    --\t\t--, aiteKamokuId" + Environment.NewLine +
"    --\t\t, baseItemId" + Environment.NewLine +
"    --\t)" + Environment.NewLine +
"    --\tSELECT 事業区分ID" + Environment.NewLine +
"    --\t\t, @itemId" + Environment.NewLine +
"    --\t\t, 2" + Environment.NewLine +
"    --\t\t, 伝票日付" + Environment.NewLine +
"    --\t\t, J仕訳Body.摘要1" + Environment.NewLine +
"    --\t\t, J仕訳Body.摘要2" + Environment.NewLine +
"    --\t\t, 借消費税ID" + Environment.NewLine +
"    --\t\t, J仕訳Body.借金額 * 正残区分" + Environment.NewLine +
"    --\t\t, J仕訳Head.id" + Environment.NewLine +
"    --\t\t, 集計ID" + Environment.NewLine +
"    --\t\t, TermName" + Environment.NewLine +
"    --\t\t, J仕訳Head.伝票番号" + Environment.NewLine +
"    --\t\t--, UkagaiNo" + Environment.NewLine +
"    --\t\t--, CASE WHEN @singleSlip = 1" + Environment.NewLine +
"    --\t\t--\tTHEN CASE WHEN J仕訳Body.借金額 = J仕訳Body.貸金額 THEN J仕訳Body.貸科目ID ELSE J仕訳Head.借方用相手科目S END" + Environment.NewLine +
"    --\t\t--\tELSE J仕訳Head.借方用相手科目S" + Environment.NewLine +
"    --\t\t--\tEND" + Environment.NewLine +
"    --\t\t, @itemId" + Environment.NewLine +
"    --\tFROM J仕訳Head" + Environment.NewLine +
"    --\tINNER JOIN J仕訳BodyS AS J仕訳Body ON J仕訳Head.id = J仕訳Body.id" + Environment.NewLine +
"    --\tINNER JOIN J仕訳BodyK ON J仕訳Body.id = J仕訳BodyK.id AND J仕訳Body.Seq = J仕訳BodyK.Seq" + Environment.NewLine +
"    --\tINNER JOIN M科目 ON J仕訳Body.DrItemID = ItemID" + Environment.NewLine +
"    --\tINNER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine +
"    --\tWHERE 集計ID Between @calcIds And @calcIde" + Environment.NewLine +
"    --\t\tAND 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"    --\t\tAND J仕訳Body.DrItemID = @itemId" + Environment.NewLine +
"    --\tUNION ALL" + Environment.NewLine +
"    --\tSELECT 事業区分ID" + Environment.NewLine +
"    --\t\t, @itemId" + Environment.NewLine +
"    --\t\t, 2" + Environment.NewLine +
"    --\t\t, 伝票日付" + Environment.NewLine +
"    --\t\t, J仕訳Body.摘要1" + Environment.NewLine +
"    --\t\t, J仕訳Body.摘要2" + Environment.NewLine +
"    --\t\t, 貸消費税ID" + Environment.NewLine +
"    --\t\t, J仕訳Body.貸金額 * (正残区分 * -1)" + Environment.NewLine +
"    --\t\t, J仕訳Head.id" + Environment.NewLine +
"    --\t\t, 集計ID" + Environment.NewLine +
"    --\t\t, TermName" + Environment.NewLine +
"    --\t\t, J仕訳Head.伝票番号" + Environment.NewLine +
"    --\t\t--, UkagaiNo" + Environment.NewLine +
"    --\t\t--, CASE WHEN @singleSlip = 1" + Environment.NewLine +
"    --\t\t--\tTHEN CASE WHEN J仕訳Body.借金額 = J仕訳Body.貸金額 THEN J仕訳Body.借科目ID ELSE J仕訳Head.貸方用相手科目S END" + Environment.NewLine +
"    --\t\t--\tELSE J仕訳Head.貸方用相手科目S" + Environment.NewLine +
"    --\t\t--\tEND" + Environment.NewLine +
"    --\t\t, @itemId" + Environment.NewLine +
"    --\tFROM J仕訳Head" + Environment.NewLine +
"    --\tINNER JOIN J仕訳BodyS AS J仕訳Body ON J仕訳Head.id = J仕訳Body.id" + Environment.NewLine +
"    --\tINNER JOIN J仕訳BodyK ON J仕訳Body.id = J仕訳BodyK.id AND J仕訳Body.Seq = J仕訳BodyK.Seq" + Environment.NewLine +
"    --\tINNER JOIN M科目 ON J仕訳Body.CrItemID = ItemID" + Environment.NewLine +
"    --\tINNER JOIN M集計期間 ON J仕訳Head.集計ID = M集計期間.ID" + Environment.NewLine +
"    --\tWHERE 集計ID Between @calcIds And @calcIde" + Environment.NewLine +
"    --\t\tAND 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"    --\t\tAND J仕訳Body.CrItemID = @itemId" + Environment.NewLine +
"" + Environment.NewLine +
"        --同一明細行の相手科目を出す" + Environment.NewLine +
"" + Environment.NewLine +
"        if (@singleSlip = 1)" + Environment.NewLine +
"" + Environment.NewLine +
"            INSERT INTO #Work" + Environment.NewLine +
"            (" + Environment.NewLine +
"                subSegId" + Environment.NewLine +
"                , itemId" + Environment.NewLine +
"                , recordType" + Environment.NewLine +
"                , slipDate" + Environment.NewLine +
"                , remark1" + Environment.NewLine +
"                , remark2" + Environment.NewLine +
"                , taxId" + Environment.NewLine +
"                , performance" + Environment.NewLine +
"                , id" + Environment.NewLine +
"                , calcId" + Environment.NewLine +
"                , termName" + Environment.NewLine +
"                , slipNo" + Environment.NewLine +
"                --, aiteKamokuId" + Environment.NewLine +
"                , drcrType" + Environment.NewLine +
"                , aiteItemId" + Environment.NewLine +
"                , aiteHojyoId" + Environment.NewLine +
"                , baseItemId" + Environment.NewLine +
"                , payeeId" + Environment.NewLine +
"                , payeeName" + Environment.NewLine +
"                , payeeNameShort" + Environment.NewLine +
"                , invoiceSegType" + Environment.NewLine +
"            )" + Environment.NewLine +
"            SELECT 事業区分ID" + Environment.NewLine +
"                , @itemId" + Environment.NewLine +
"                , 2" + Environment.NewLine +
"                , 伝票日付" + Environment.NewLine +
"                , s.摘要1" + Environment.NewLine +
"                , s.摘要2" + Environment.NewLine +
"                , 借消費税ID" + Environment.NewLine +
"                , s.借金額 * 正残区分" + Environment.NewLine +
"                , s.id" + Environment.NewLine +
"                , 集計ID" + Environment.NewLine +
"                , TermName" + Environment.NewLine +
"                , s.伝票番号" + Environment.NewLine +
"                , 0" + Environment.NewLine +
"                , CASE WHEN s.借金額 = s.貸金額 THEN s.CrItemID ELSE NULL END" + Environment.NewLine +
"                , CrHojyoID" + Environment.NewLine +
"                , @itemId" + Environment.NewLine +
"                , s.借取引先ID" + Environment.NewLine +
"                , s.借取引先名" + Environment.NewLine +
"                , s.借取引先名" + Environment.NewLine +
"                , DrInvoiceSegType" + Environment.NewLine +
"            FROM #Slip s" + Environment.NewLine +
"            INNER JOIN M科目 ON DrItemID = ItemID" + Environment.NewLine +
"            INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID" + Environment.NewLine +
"            WHERE 集計ID Between @calcIds And @calcIde" + Environment.NewLine +
"                AND 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"                AND DrItemID = @itemId" + Environment.NewLine +
"            UNION ALL" + Environment.NewLine +
"            SELECT 事業区分ID" + Environment.NewLine +
"                , @itemId" + Environment.NewLine +
"                , 2" + Environment.NewLine +
"                , 伝票日付" + Environment.NewLine +
"                , s.摘要1" + Environment.NewLine +
"                , s.摘要2" + Environment.NewLine +
"                , 貸消費税ID" + Environment.NewLine +
"                , s.貸金額 * (正残区分 * -1)" + Environment.NewLine +
"                , s.id" + Environment.NewLine +
"                , 集計ID" + Environment.NewLine +
"                , TermName" + Environment.NewLine +
"                , s.伝票番号" + Environment.NewLine +
"                , 1" + Environment.NewLine +
"                , CASE WHEN s.貸金額 = s.借金額 THEN s.DrItemID ELSE NULL END" + Environment.NewLine +
"                , DrHojyoID" + Environment.NewLine +
"                , @itemId" + Environment.NewLine +
"                , s.貸取引先ID" + Environment.NewLine +
"                , s.貸取引先名" + Environment.NewLine +
"                , s.貸取引先名" + Environment.NewLine +
"                , CrInvoiceSegType" + Environment.NewLine +
"            FROM #Slip s" + Environment.NewLine +
"            INNER JOIN M科目 ON CrItemID = ItemID" + Environment.NewLine +
"            INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID" + Environment.NewLine +
"            WHERE 集計ID Between @calcIds And @calcIde" + Environment.NewLine +
"                AND 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"                AND CrItemID = @itemId" + Environment.NewLine +
"        else" + Environment.NewLine +
"            INSERT INTO #Work" + Environment.NewLine +
"            (" + Environment.NewLine +
"                subSegId" + Environment.NewLine +
"                , itemId" + Environment.NewLine +
"                , recordType" + Environment.NewLine +
"                , slipDate" + Environment.NewLine +
"                , remark1" + Environment.NewLine +
"                , remark2" + Environment.NewLine +
"                , taxId" + Environment.NewLine +
"                , performance" + Environment.NewLine +
"                , id" + Environment.NewLine +
"                , calcId" + Environment.NewLine +
"                , termName" + Environment.NewLine +
"                , slipNo" + Environment.NewLine +
"                --, aiteKamokuId" + Environment.NewLine +
"                , drcrType" + Environment.NewLine +
"                , aiteItemId" + Environment.NewLine +
"                , aiteHojyoId" + Environment.NewLine +
"                , baseItemId" + Environment.NewLine +
"                , payeeId" + Environment.NewLine +
"                , payeeName" + Environment.NewLine +
"                , payeeNameShort" + Environment.NewLine +
"                , invoiceSegType" + Environment.NewLine +
"            )" + Environment.NewLine +
"            SELECT 事業区分ID" + Environment.NewLine +
"                , @itemId" + Environment.NewLine +
"                , 2" + Environment.NewLine +
"                , 伝票日付" + Environment.NewLine +
"                , s.摘要1" + Environment.NewLine +
"                , s.摘要2" + Environment.NewLine +
"                , 借消費税ID" + Environment.NewLine +
"                , s.借金額 * 正残区分" + Environment.NewLine +
"                , s.id" + Environment.NewLine +
"                , 集計ID" + Environment.NewLine +
"                , TermName" + Environment.NewLine +
"                , s.伝票番号" + Environment.NewLine +
"                , 0" + Environment.NewLine +
"                , CASE WHEN @aite < 3 AND s.借金額 = s.貸金額 THEN CrItemID ELSE NULL END" + Environment.NewLine +
"                , CrHojyoID" + Environment.NewLine +
"                , @itemId" + Environment.NewLine +
"                , s.借取引先ID" + Environment.NewLine +
"                , s.借取引先名" + Environment.NewLine +
"                , s.借取引先名" + Environment.NewLine +
"                , DrInvoiceSegType" + Environment.NewLine +
"            FROM #Slip s" + Environment.NewLine +
"            INNER JOIN M科目 ON DrItemID = ItemID" + Environment.NewLine +
"            INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID" + Environment.NewLine +
"            WHERE 集計ID Between @calcIds And @calcIde" + Environment.NewLine +
"                AND 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"                AND DrItemID = @itemId" + Environment.NewLine +
"            UNION ALL " + Environment.NewLine +
"            SELECT 事業区分ID" + Environment.NewLine +
"                , @itemId" + Environment.NewLine +
"                , 2" + Environment.NewLine +
"                , 伝票日付" + Environment.NewLine +
"                , s.摘要1" + Environment.NewLine +
"                , s.摘要2" + Environment.NewLine +
"                , 貸消費税ID" + Environment.NewLine +
"                , s.貸金額 * (正残区分 * -1)" + Environment.NewLine +
"                , s.id" + Environment.NewLine +
"                , 集計ID" + Environment.NewLine +
"                , TermName" + Environment.NewLine +
"                , s.伝票番号" + Environment.NewLine +
"                , 1" + Environment.NewLine +
"                , CASE WHEN @aite < 3 AND s.貸金額 = s.借金額 THEN DrItemID ELSE NULL END" + Environment.NewLine +
"                , DrHojyoID" + Environment.NewLine +
"                , @itemId" + Environment.NewLine +
"                , s.貸取引先ID" + Environment.NewLine +
"                , s.貸取引先名" + Environment.NewLine +
"                , s.貸取引先名" + Environment.NewLine +
"                , CrInvoiceSegType" + Environment.NewLine +
"            FROM #Slip s" + Environment.NewLine +
"            INNER JOIN M科目 ON CrItemID = ItemID" + Environment.NewLine +
"            INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID" + Environment.NewLine +
"            WHERE 集計ID Between @calcIds And @calcIde" + Environment.NewLine +
"                AND 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"                AND CrItemID = @itemId" + Environment.NewLine +
"" + Environment.NewLine +
"    --諸口" + Environment.NewLine +
"    if @aite = 1" + Environment.NewLine +
"" + Environment.NewLine +
"        --貸借同一金額では無いレコードなので諸口になる。" + Environment.NewLine +
"        update #Work set" + Environment.NewLine +
"            aiteKamokuId = 'Z999999999999'" + Environment.NewLine +
"            , aiteHojyoId = null" + Environment.NewLine +
"        where recordType = 2" + Environment.NewLine +
"            and baseItemId = @itemId" + Environment.NewLine +
"            and aiteItemID is null" + Environment.NewLine +
"" + Environment.NewLine +
"        --相手方1行目の科目" + Environment.NewLine +
"        --相手方の最大金額行の科目" + Environment.NewLine +
"    else" + Environment.NewLine +
"" + Environment.NewLine +
"        begin" + Environment.NewLine +
"" + Environment.NewLine +
"            declare wCursor CURSOR FOR" + Environment.NewLine +
"                select id, drcrType " + Environment.NewLine +
"                from #Work " + Environment.NewLine +
"                where recordType = 2" + Environment.NewLine +
"                    and baseItemId = @itemId" + Environment.NewLine +
"                    and aiteItemID is null" + Environment.NewLine +
"" + Environment.NewLine +
"            declare @wid as int" + Environment.NewLine +
"            declare @wflg as int /* 0 借方 1 貸方 */" + Environment.NewLine +
"" + Environment.NewLine +
"            open wCursor" + Environment.NewLine +
"            FETCH NEXT FROM wCursor into @wid, @wflg" + Environment.NewLine +
"" + Environment.NewLine +
"            while @@FETCH_STATUS = 0" + Environment.NewLine +
"" + Environment.NewLine +
"                begin" + Environment.NewLine +
"" + Environment.NewLine +
"                    if @aite = 3" + Environment.NewLine +
"" + Environment.NewLine +
"                        begin" + Environment.NewLine +
"" + Environment.NewLine +
"                            /* 最大金額 */" + Environment.NewLine +
"                            --上の処理で貸借同一行の金額が登録されているので、--" + Environment.NewLine +
"                            --相手科目に従う場合は金額を書き換える。          --" + Environment.NewLine +
"                            --partnerItemID=NULLは貸借同一金額では無い場合。  --" + Environment.NewLine +
"" + Environment.NewLine +
"                            --つまり、partnerItemID=NULLとM法人設定.単一仕訳=2設定されている場合は必ず通過させる。" + Environment.NewLine +
"" + Environment.NewLine +
"                            if  @wflg = 0" + Environment.NewLine +
"" + Environment.NewLine +
"                                update #Work set" + Environment.NewLine +
"                                    aiteItemID = (select top 1 CrItemID" + Environment.NewLine +
"                                                from #slip" + Environment.NewLine +
"                                                where id = @wid" + Environment.NewLine +
"                                                and (CrItemID is not null " + Environment.NewLine +
"                                                and 0 < CrItemID)" + Environment.NewLine +
"                                                and 0 < Seq" + Environment.NewLine +
"                                                order by 貸金額 desc, Seq asc)," + Environment.NewLine +
"                                    aiteHojyoID = (select top 1 CrHojyoID" + Environment.NewLine +
"                                                from #slip" + Environment.NewLine +
"                                                where id = @wid" + Environment.NewLine +
"                                                and (CrItemID is not null " + Environment.NewLine +
"                                                and 0 < CrItemID)" + Environment.NewLine +
"                                                and 0 < Seq" + Environment.NewLine +
"                                                order by 貸金額 desc, Seq asc)" + Environment.NewLine +
"                                where id = @wid" + Environment.NewLine +
"                                and (aiteItemID is null)" + Environment.NewLine +
"                                and drcrType = @wflg" + Environment.NewLine +
"" + Environment.NewLine +
"                            Else" + Environment.NewLine +
"" + Environment.NewLine +
"                                update #Work set" + Environment.NewLine +
"                                    aiteItemID = (select top 1 DrItemID " + Environment.NewLine +
"                                                from #slip" + Environment.NewLine +
"                                                where id = @wid" + Environment.NewLine +
"                                                and (DrItemID is not null" + Environment.NewLine +
"                                                and 0 < DrItemID)" + Environment.NewLine +
"                                                and 0 < Seq" + Environment.NewLine +
"                                                order by 借金額 desc, Seq asc)," + Environment.NewLine +
"                                    aiteHojyoID = (select top 1 DrHojyoID " + Environment.NewLine +
"                                                from #slip" + Environment.NewLine +
"                                                where id = @wid" + Environment.NewLine +
"                                                and (DrItemID is not null " + Environment.NewLine +
"                                                and 0 < DrItemID)" + Environment.NewLine +
"                                                and 0 < Seq" + Environment.NewLine +
"                                                order by 借金額 desc, Seq asc)" + Environment.NewLine +
"                                where id = @wid" + Environment.NewLine +
"                                    and (aiteItemID is null)" + Environment.NewLine +
"                                    and drcrType = @wflg" + Environment.NewLine +
"" + Environment.NewLine +
"                        End" + Environment.NewLine +
"" + Environment.NewLine +
"                    Else" + Environment.NewLine +
"" + Environment.NewLine +
"                        begin" + Environment.NewLine +
"" + Environment.NewLine +
"                            /* 一行目 */" + Environment.NewLine +
"                            if  @wflg = 0" + Environment.NewLine +
"" + Environment.NewLine +
"                                update #Work set" + Environment.NewLine +
"                                    aiteItemID = (select top 1 CrItemID" + Environment.NewLine +
"                                                from #slip" + Environment.NewLine +
"                                                where id = @wid" + Environment.NewLine +
"                                                and (CrItemID is not null " + Environment.NewLine +
"                                                and 0 < CrItemID)" + Environment.NewLine +
"                                                and 0 < Seq" + Environment.NewLine +
"                                                order by Seq asc)," + Environment.NewLine +
"                                    aiteHojyoID = (select top 1 CrHojyoID" + Environment.NewLine +
"                                                from #slip" + Environment.NewLine +
"                                                where id = @wid" + Environment.NewLine +
"                                                and (CrItemID is not null " + Environment.NewLine +
"                                                and 0 < CrItemID)" + Environment.NewLine +
"                                                and 0 < Seq" + Environment.NewLine +
"                                                order by Seq asc)" + Environment.NewLine +
"                                where id = @wid" + Environment.NewLine +
"                                    and (aiteItemID is null)" + Environment.NewLine +
"                                    and drcrType = @wflg" + Environment.NewLine +
"" + Environment.NewLine +
"                            Else" + Environment.NewLine +
"" + Environment.NewLine +
"                                update #Work set" + Environment.NewLine +
"                                    aiteItemID = (select top 1 DrItemID" + Environment.NewLine +
"                                                from #slip" + Environment.NewLine +
"                                                where id = @wid" + Environment.NewLine +
"                                                and (DrItemID is not null" + Environment.NewLine +
"                                                and 0 < DrItemID)" + Environment.NewLine +
"                                                and 0 < Seq" + Environment.NewLine +
"                                                order by Seq asc)," + Environment.NewLine +
"                                    aiteHojyoID = (select top 1 DrHojyoID" + Environment.NewLine +
"                                                from #slip" + Environment.NewLine +
"                                                where id = @wid" + Environment.NewLine +
"                                                and (DrItemID is not null" + Environment.NewLine +
"                                                and 0 < DrItemID)" + Environment.NewLine +
"                                                and 0 < Seq" + Environment.NewLine +
"                                                order by Seq asc)" + Environment.NewLine +
"                                where id = @wid" + Environment.NewLine +
"                                    and (aiteItemID is null)" + Environment.NewLine +
"                                    and drcrType = @wflg" + Environment.NewLine +
"" + Environment.NewLine +
"                        End" + Environment.NewLine +
"" + Environment.NewLine +
"                    FETCH NEXT FROM wCursor into @wid, @wflg\t" + Environment.NewLine +
"" + Environment.NewLine +
"                End" + Environment.NewLine +
"" + Environment.NewLine +
"            Close wCursor" + Environment.NewLine +
"            deallocate wCursor" + Environment.NewLine +
"" + Environment.NewLine +
"        End\t" + Environment.NewLine +
"" + Environment.NewLine +
"\t\t--～第十二次補正迄" + Environment.NewLine +
"\t\t--declare hyCursor CURSOR FOR" + Environment.NewLine +
"\t\t--\tselect B事業区分予算明細.BudGetID, SUM(予算), BudGetType" + Environment.NewLine +
"\t\t--\tfrom B事業区分予算明細" + Environment.NewLine +
"\t\t--\tinner join B予算 on B事業区分予算明細.BudGetID = B予算.BudGetID" + Environment.NewLine +
"\t\t--\twhere ItemID = @itemId" + Environment.NewLine +
"\t\t--\t\tand 事業区分ID in (select val from @SubSegIDList)" + Environment.NewLine +
"\t\t--\t\t--and BudGetID IN (select BudGetID from B予算 where [Year] = @Year and 0 <= [BudGetType] and (日付 is not null and 日付 <= @endDate))" + Environment.NewLine +
"\t\t--\t\tand [Year] = @Year" + Environment.NewLine +
"\t\t--\t\t--and (日付 is not null and 日付 <= @endDate)" + Environment.NewLine +
"\t\t--\t\tand (日付 is not null and (@StartDate <= 日付 and 日付 <= @endDate))" + Environment.NewLine +
"\t\t--\tgroup by B事業区分予算明細.BudGetID, BudGetType" + Environment.NewLine +
"\t\t--\torder by B事業区分予算明細.BudGetID" + Environment.NewLine +
"" + Environment.NewLine +
"    declare hyCursor CURSOR FOR" + Environment.NewLine +
"        select B予算.BudGetID, SUM(予算), BudGetType" + Environment.NewLine +
"        from B予算" + Environment.NewLine +
"        left join" + Environment.NewLine +
"        (" + Environment.NewLine +
"            SELECT BudGetID, SUM(予算) AS 予算" + Environment.NewLine +
"            FROM B事業区分予算明細" + Environment.NewLine +
"            WHERE ItemID = @itemId" + Environment.NewLine +
"                AND 事業区分ID IN (select val from @SubSegIDList)" + Environment.NewLine +
"                AND Insider = 0" + Environment.NewLine +
"            GROUP BY BudGetID" + Environment.NewLine +
"        ) as t ON B予算.BudGetID = t.BudGetID" + Environment.NewLine +
"        where [Year] = @Year" + Environment.NewLine +
"            and (日付 is not null and (@StartDate <= 日付 and 日付 <= @endDate))" + Environment.NewLine +
"        group by B予算.BudGetID, BudGetType" + Environment.NewLine +
"        order by B予算.BudGetID" + Environment.NewLine +
"" + Environment.NewLine +
"    declare @hyBudgetId as int" + Environment.NewLine +
"    declare @hyAmount as money" + Environment.NewLine +
"    declare @hyBudGetType as smallint" + Environment.NewLine +
"    --declare @hyDate as date" + Environment.NewLine +
"" + Environment.NewLine +
"    declare @saveAmount as money = 0" + Environment.NewLine +
"" + Environment.NewLine +
"    open hyCursor" + Environment.NewLine +
"    FETCH NEXT FROM hyCursor into @hyBudgetId, @hyAmount, @hyBudGetType" + Environment.NewLine +
"" + Environment.NewLine +
"    while @@FETCH_STATUS = 0" + Environment.NewLine +
"" + Environment.NewLine +
"        begin" + Environment.NewLine +
"" + Environment.NewLine +
"            if (0 < @hyBudGetType)" + Environment.NewLine +
"                INSERT INTO #Work (itemId, recordType, slipDate, remark3, budget, id, calcId, baseItemId)" + Environment.NewLine +
"                SELECT @itemId" + Environment.NewLine +
"                    , 1" + Environment.NewLine +
"                    , 日付" + Environment.NewLine +
"                    , 名称" + Environment.NewLine +
"                    --, (@hyAmount - @saveAmount)" + Environment.NewLine +
"                    , CASE WHEN (@hyAmount - @saveAmount) = 0 THEN NULL ELSE (@hyAmount - @saveAmount) END" + Environment.NewLine +
"                    , 0" + Environment.NewLine +
"                    , M集計期間.ID" + Environment.NewLine +
"                    , @itemId" + Environment.NewLine +
"                FROM B予算" + Environment.NewLine +
"                INNER JOIN M集計期間 on (M集計期間.StartDate <= B予算.日付\t" + Environment.NewLine +
"                    AND B予算.日付 <= M集計期間.EndDate)" + Environment.NewLine +
"                    AND M集計期間.TermType = 0" + Environment.NewLine +
"                WHERE B予算.BudGetID = @hyBudgetId" + Environment.NewLine +
"                    AND B予算.[Year] = @Year" + Environment.NewLine +
"" + Environment.NewLine +
"            set @saveAmount = @hyAmount" + Environment.NewLine +
"" + Environment.NewLine +
"            FETCH NEXT FROM hyCursor into @hyBudgetId, @hyAmount, @hyBudGetType" + Environment.NewLine +
"" + Environment.NewLine +
"        end" + Environment.NewLine +
"" + Environment.NewLine +
"    close hyCursor" + Environment.NewLine +
"    deallocate hyCursor" + Environment.NewLine +
"" + Environment.NewLine +
"    /* 表示用日付 */" + Environment.NewLine +
"    declare ddCursor CURSOR FOR" + Environment.NewLine +
"        select slipDate" + Environment.NewLine +
"            , idCol" + Environment.NewLine +
"        from #Work" + Environment.NewLine +
"        left outer join M事業区分 on #Work.subSegId = M事業区分.ID" + Environment.NewLine +
"        where #Work.baseItemId = @itemId" + Environment.NewLine +
"            and recordType in (1, 2)" + Environment.NewLine +
"        order by baseItemId" + Environment.NewLine +
"            , slipDate" + Environment.NewLine +
"            , calcId" + Environment.NewLine +
"            , M事業区分.Sort" + Environment.NewLine +
"            , M事業区分.DspID" + Environment.NewLine +
"            , slipNo" + Environment.NewLine +
"            , idCol" + Environment.NewLine +
"" + Environment.NewLine +
"        declare @dSlipDate as date" + Environment.NewLine +
"        declare @dIdCol as int" + Environment.NewLine +
"" + Environment.NewLine +
"        declare @cur_slipDate as date" + Environment.NewLine +
"        select @cur_slipDate = dateadd(day, -1, StartDate) from M集計期間 where ID = @calcIds" + Environment.NewLine +
"" + Environment.NewLine +
"        open ddCursor" + Environment.NewLine +
"        FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol" + Environment.NewLine +
"" + Environment.NewLine +
"        while @@FETCH_STATUS = 0" + Environment.NewLine +
"" + Environment.NewLine +
"            begin" + Environment.NewLine +
"                if (@cur_slipDate <> @dSlipDate)" + Environment.NewLine +
"                    begin" + Environment.NewLine +
"                        set @cur_slipDate = @dSlipDate" + Environment.NewLine +
"" + Environment.NewLine +
"                        update #Work set" + Environment.NewLine +
"                            slipDateDspStyle = CAST(MONTH(@cur_slipDate) As nvarchar) + '.' + CAST(DAY(@cur_slipDate) as nvarchar)" + Environment.NewLine +
"                        where idCol = @dIdCol" + Environment.NewLine +
"" + Environment.NewLine +
"                    end" + Environment.NewLine +
"" + Environment.NewLine +
"                FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol" + Environment.NewLine +
"" + Environment.NewLine +
"            end" + Environment.NewLine +
"" + Environment.NewLine +
"        close ddCursor" + Environment.NewLine +
"        deallocate ddCursor" + Environment.NewLine +
"" + Environment.NewLine +
"        --残高計算" + Environment.NewLine +
"        declare yzCursor CURSOR FOR" + Environment.NewLine +
"            --select itemId, isnull(budget, 0), isnull(performance, 0), isnull(balance, 0), idcol" + Environment.NewLine +
"            select itemId, isnull(budget, 0), isnull(performance, 0), isnull(balance, 0), idcol, recordType" + Environment.NewLine +
"            from #Work" + Environment.NewLine +
"            left outer join M事業区分 on #Work.subSegId = M事業区分.ID" + Environment.NewLine +
"            where (0 <= recordType and recordType <= 2)" + Environment.NewLine +
"                and itemId = @itemId" + Environment.NewLine +
"\t\t\t--order by itemId" + Environment.NewLine +
"\t\t\t--\t--, recordType" + Environment.NewLine +
"\t\t\t--\t, slipDate" + Environment.NewLine +
"\t\t\t--\t, recordType" + Environment.NewLine +
"\t\t\t--\t, calcId" + Environment.NewLine +
"\t\t\t--\t, id" + Environment.NewLine +
"\t\t\t----order by itemId" + Environment.NewLine +
"\t\t\t----\t--, recordType" + Environment.NewLine +
"\t\t\t----\t, slipDate desc" + Environment.NewLine +
"\t\t\t----\t, recordType desc" + Environment.NewLine +
"\t\t\t----\t,[idcol] desc" + Environment.NewLine +
"            order by baseItemId" + Environment.NewLine +
"                , slipDate" + Environment.NewLine +
"                , calcId" + Environment.NewLine +
"                , M事業区分.Sort" + Environment.NewLine +
"                , M事業区分.DspID" + Environment.NewLine +
"                , slipNo" + Environment.NewLine +
"                , idCol" + Environment.NewLine +
"" + Environment.NewLine +
"        declare @yzItemId as int" + Environment.NewLine +
"        declare @yzBudget as money" + Environment.NewLine +
"        declare @yzPerformance as money" + Environment.NewLine +
"        declare @yzBalance as money" + Environment.NewLine +
"        declare @yzIdCol as int" + Environment.NewLine +
"        declare @yzRecordType as int" + Environment.NewLine +
"" + Environment.NewLine +
"        declare @cur_itemId as int = 0" + Environment.NewLine +
"        declare @zan as money = 0" + Environment.NewLine +
"" + Environment.NewLine +
"        open yzCursor" + Environment.NewLine +
"        --FETCH NEXT FROM yzCursor into @yzItemId, @yzBudget, @yzPerformance, @yzBalance, @yzIdCol" + Environment.NewLine +
"        FETCH NEXT FROM yzCursor into @yzItemId, @yzBudget, @yzPerformance, @yzBalance, @yzIdCol, @yzRecordType" + Environment.NewLine +
"" + Environment.NewLine +
"        while @@FETCH_STATUS = 0" + Environment.NewLine +
"" + Environment.NewLine +
"            begin" + Environment.NewLine +
"" + Environment.NewLine +
"                if (@cur_itemId <> @yzItemId)" + Environment.NewLine +
"                    begin" + Environment.NewLine +
"                        --recordType=0のレコードである事を想定" + Environment.NewLine +
"                        set @cur_itemId = @yzItemId" + Environment.NewLine +
"                        --set @zan = @yzBalance" + Environment.NewLine +
"                        set @zan = @yzBudget - @yzPerformance" + Environment.NewLine +
"" + Environment.NewLine +
"                        --" + Environment.NewLine +
"                        UPDATE #Work SET" + Environment.NewLine +
"                            Balance = @zan" + Environment.NewLine +
"                        WHERE [idcol] = @yzIdCol" + Environment.NewLine +
"                    end" + Environment.NewLine +
"                else" + Environment.NewLine +
"                    begin" + Environment.NewLine +
"                        --2024/05/23" + Environment.NewLine +
"                        --set @zan += (@yzBudget - @yzPerformance)" + Environment.NewLine +
"                        if (@yzRecordType = 1)" + Environment.NewLine +
"                            set @zan += (@yzBudget)" + Environment.NewLine +
"                        else" + Environment.NewLine +
"                            set @zan += (@yzBudget - @yzPerformance)" + Environment.NewLine +
"" + Environment.NewLine +
"                        UPDATE #Work SET" + Environment.NewLine +
"                            Balance = @zan " + Environment.NewLine +
"                        WHERE [idcol] = @yzIdCol" + Environment.NewLine +
"                    end" + Environment.NewLine +
"" + Environment.NewLine +
"                FETCH NEXT FROM yzCursor into @yzItemId, @yzBudget, @yzPerformance, @yzBalance, @yzIdCol, @yzRecordType" + Environment.NewLine +
"" + Environment.NewLine +
"            end" + Environment.NewLine +
"" + Environment.NewLine +
"        close yzCursor" + Environment.NewLine +
"        deallocate yzCursor" + Environment.NewLine +
"" + Environment.NewLine +
"\t\t----" + Environment.NewLine +
"\t\t--insert into #Work (kamokuId, recordType, remark3, performance)" + Environment.NewLine +
"\t\t--select @kamokuId" + Environment.NewLine +
"\t\t--\t, 3" + Environment.NewLine +
"\t\t--\t, case when TermType = 0 then cast(month(startdate) as nvarchar) + '\u3000月\u3000計' else M集計期間.TermName + '\u3000月\u3000計' end" + Environment.NewLine +
"\t\t--\t, sum(performance)" + Environment.NewLine +
"\t\t--from #Work" + Environment.NewLine +
"\t\t--left outer join M集計期間 on #Work.calcId = M集計期間.ID" + Environment.NewLine +
"\t\t--where (1 <= recordType and recordType <= 2)" + Environment.NewLine +
"\t\t--\tand kamokuId = @kamokuId" + Environment.NewLine +
"\t\t--group  by calcId" + Environment.NewLine +
"" + Environment.NewLine +
"        --月計の計算" + Environment.NewLine +
"        DECLARE tcCursor CURSOR FOR SELECT ID" + Environment.NewLine +
"                                        , EndDate" + Environment.NewLine +
"                                        , TermType" + Environment.NewLine +
"                                        , TermName" + Environment.NewLine +
"                                    FROM M集計期間" + Environment.NewLine +
"                                    WHERE (@calcIds <= ID AND ID <= @calcIde)" + Environment.NewLine +
"                                        AND TermType in (0, 5)" + Environment.NewLine +
"                                    ORDER BY ID" + Environment.NewLine +
"" + Environment.NewLine +
"        declare @tcId int" + Environment.NewLine +
"        declare @tcEndDate date" + Environment.NewLine +
"        declare @tcTermType tinyint" + Environment.NewLine +
"        declare @tcTermName nvarchar(10)" + Environment.NewLine +
"" + Environment.NewLine +
"        OPEN tcCursor" + Environment.NewLine +
"" + Environment.NewLine +
"        FETCH tcCursor INTO @tcId, @tcEndDate, @tcTermType, @tcTermName" + Environment.NewLine +
"        WHILE (@@fetch_status = 0)" + Environment.NewLine +
"" + Environment.NewLine +
"        begin" + Environment.NewLine +
"" + Environment.NewLine +
"            --月計" + Environment.NewLine +
"            if NOT EXISTS (select * from #Work where itemId = @itemId and calcId = @tcId) and @excludeNoDataMonth = 0" + Environment.NewLine +
"" + Environment.NewLine +
"                begin" + Environment.NewLine +
"" + Environment.NewLine +
"                    if (@tcTermType = 0)" + Environment.NewLine +
"" + Environment.NewLine +
"                        INSERT INTO #Work " + Environment.NewLine +
"                        (" + Environment.NewLine +
"                            itemId" + Environment.NewLine +
"                            , recordType" + Environment.NewLine +
"                            , slipDate" + Environment.NewLine +
"                            , remark3" + Environment.NewLine +
"                            , performance" + Environment.NewLine +
"                            , calcId" + Environment.NewLine +
"                            , baseItemId" + Environment.NewLine +
"                        )" + Environment.NewLine +
"                        SELECT @itemId" + Environment.NewLine +
"                            , 3" + Environment.NewLine +
"                            , @tcEndDate" + Environment.NewLine +
"                            , case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '\u3000月\u3000計' else @tcTermName + '\u3000月\u3000計' end" + Environment.NewLine +
"                            , 0" + Environment.NewLine +
"                            , @tcId" + Environment.NewLine +
"                            , @itemId" + Environment.NewLine +
"                end" + Environment.NewLine +
"            else" + Environment.NewLine +
"                INSERT INTO #Work " + Environment.NewLine +
"                (" + Environment.NewLine +
"                    itemId" + Environment.NewLine +
"                    , recordType" + Environment.NewLine +
"                    , slipDate" + Environment.NewLine +
"                    , remark3" + Environment.NewLine +
"                    , performance" + Environment.NewLine +
"                    , calcId" + Environment.NewLine +
"                    , baseItemId" + Environment.NewLine +
"                )" + Environment.NewLine +
"                SELECT @itemId" + Environment.NewLine +
"                    , 3" + Environment.NewLine +
"                    , @tcEndDate" + Environment.NewLine +
"                    , case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '\u3000月\u3000計' else @tcTermName + '\u3000月\u3000計' end" + Environment.NewLine +
"                    --, SUM(performance)" + Environment.NewLine +
"                    , SUM(ISNULL(performance, 0))" + Environment.NewLine +
"                    , @tcId" + Environment.NewLine +
"                    , @itemId" + Environment.NewLine +
"                FROM #Work" + Environment.NewLine +
"                WHERE #Work.itemId = @itemId " + Environment.NewLine +
"                    and calcId = @tcId" + Environment.NewLine +
"                GROUP BY #Work.itemId" + Environment.NewLine +
"" + Environment.NewLine +
"            FETCH tcCursor INTO @tcId, @tcEndDate, @tcTermType, @tcTermName" + Environment.NewLine +
"" + Environment.NewLine +
"        End" + Environment.NewLine +
"" + Environment.NewLine +
"        CLOSE tcCursor" + Environment.NewLine +
"        DEALLOCATE tcCursor" + Environment.NewLine +
"" + Environment.NewLine +
"        --月計行に表示する予算残高を設定" + Environment.NewLine +
"        DECLARE ybCursor CURSOR FOR SELECT ID" + Environment.NewLine +
"                                        , StartDate" + Environment.NewLine +
"                                        , TermType" + Environment.NewLine +
"                                    FROM M集計期間" + Environment.NewLine +
"                                    WHERE [Year] = @Year" + Environment.NewLine +
"                                        AND TermType in (0, 5)" + Environment.NewLine +
"                                    ORDER BY ID" + Environment.NewLine +
"" + Environment.NewLine +
"        declare @ybId int" + Environment.NewLine +
"        declare @ybStartDate date" + Environment.NewLine +
"        declare @ybTermType tinyint" + Environment.NewLine +
"" + Environment.NewLine +
"        declare @month_zan money" + Environment.NewLine +
"" + Environment.NewLine +
"        OPEN ybCursor" + Environment.NewLine +
"" + Environment.NewLine +
"        FETCH ybCursor INTO @ybId, @ybStartDate, @ybTermType" + Environment.NewLine +
"        WHILE (@@fetch_status = 0)" + Environment.NewLine +
"" + Environment.NewLine +
"        begin" + Environment.NewLine +
"" + Environment.NewLine +
"             --表示月より小さい場合は1行目に表示する予算残高を設定" + Environment.NewLine +
"             if (@ybStartDate < @startDate)" + Environment.NewLine +
"" + Environment.NewLine +
"                 begin" + Environment.NewLine +
"                     set @month_zan = @kingaku - (isnull(@drAmo, 0) - isnull(@crAmo, 0))" + Environment.NewLine +
"" + Environment.NewLine +
"                     update #Work set" + Environment.NewLine +
"                         balance = @kingaku - (isnull(@drAmo, 0) - isnull(@crAmo, 0))" + Environment.NewLine +
"                         where recordType = 3" + Environment.NewLine +
"                             and itemId = @itemId" + Environment.NewLine +
"                             and calcId = @ybId" + Environment.NewLine +
"                 end" + Environment.NewLine +
"" + Environment.NewLine +
"             else" + Environment.NewLine +
"                 --月計" + Environment.NewLine +
"                 begin" + Environment.NewLine +
"" + Environment.NewLine +
"                     --select top 1 @month_zan = balance " + Environment.NewLine +
"                     --from #Work" + Environment.NewLine +
"                     --where recordType in (0, 1, 2)" + Environment.NewLine +
"                     --    and itemId = @itemId" + Environment.NewLine +
"                     --    and calcId = @ybId" + Environment.NewLine +
"                     ----order by idcol desc" + Environment.NewLine +
"                     --order by itemId" + Environment.NewLine +
"                     --    --, recordType" + Environment.NewLine +
"                     --    , slipDate desc" + Environment.NewLine +
"                     --    , recordType " + Environment.NewLine +
"                     --    ,[idcol]  desc" + Environment.NewLine +
"" + Environment.NewLine +
"                     --2024/05/23" + Environment.NewLine +
"                     if exists(select * from #Work where recordType in (1, 2) and itemId = @itemId and calcId = @ybId)" + Environment.NewLine +
"                         select top 1 @month_zan = balance" + Environment.NewLine +
"                         from #Work" + Environment.NewLine +
"                         where recordType in (1, 2)" + Environment.NewLine +
"                             and itemId = @itemId" + Environment.NewLine +
"                             and calcId = @ybId" + Environment.NewLine +
"                             --order by idcol desc" + Environment.NewLine +
"                         order by itemId" + Environment.NewLine +
"                             --, recordType" + Environment.NewLine +
"                             , slipDate desc" + Environment.NewLine +
"                             , recordType" + Environment.NewLine +
"                             ,[idcol] desc" + Environment.NewLine +
"                     else" + Environment.NewLine +
"                         select top 1 @month_zan = balance" + Environment.NewLine +
"                         from #Work" + Environment.NewLine +
"                         where recordType in (0, 1, 2)" + Environment.NewLine +
"                             and itemId = @itemId" + Environment.NewLine +
"                             and(calcId = @ybId or(recordType = 0 and month([slipDate]) = month(@ybStartDate)))" + Environment.NewLine +
"                         --order by idcol desc" + Environment.NewLine +
"                         order by itemId" + Environment.NewLine +
"                         --, recordType" + Environment.NewLine +
"                             , slipDate desc" + Environment.NewLine +
"                             , recordType" + Environment.NewLine +
"                             ,[idcol] desc" + Environment.NewLine +
"                     --" + Environment.NewLine +
"                     update #Work set" + Environment.NewLine +
"                         --balance = @month_zan" + Environment.NewLine +
"                         balance = isnull(@month_zan, 0)" + Environment.NewLine +
"                     where recordType = 3" + Environment.NewLine +
"                         and itemId = @itemId" + Environment.NewLine +
"                         and calcId = @ybId" + Environment.NewLine +
"                 end" + Environment.NewLine +
"" + Environment.NewLine +
"\t\t\t\t\t--if NOT EXISTS (select * from #Work where calcId = @id) and @excludeNoDataMonth = 0" + Environment.NewLine +
"\t\t\t\t\t--\tINSERT INTO #Work " + Environment.NewLine +
"\t\t\t\t\t--\t(" + Environment.NewLine +
"\t\t\t\t\t--\t\tkamokuId" + Environment.NewLine +
"\t\t\t\t\t--\t\t, recordType" + Environment.NewLine +
"\t\t\t\t\t--\t\t, slipDate" + Environment.NewLine +
"\t\t\t\t\t--\t\t, remark3" + Environment.NewLine +
"\t\t\t\t\t--\t\t, performance" + Environment.NewLine +
"\t\t\t\t\t--\t\t, calcId" + Environment.NewLine +
"\t\t\t\t\t--\t)" + Environment.NewLine +
"\t\t\t\t\t--\tSELECT @kamokuId" + Environment.NewLine +
"\t\t\t\t\t--\t\t, 3" + Environment.NewLine +
"\t\t\t\t\t--\t\t, @tcEndDate" + Environment.NewLine +
"\t\t\t\t\t--\t\t, case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '\u3000月\u3000計' else @tcTermName + '\u3000月\u3000計' end" + Environment.NewLine +
"\t\t\t\t\t--\t\t, 0" + Environment.NewLine +
"\t\t\t\t\t--\t\t, @tcId" + Environment.NewLine +
"\t\t\t\t\t--else" + Environment.NewLine +
"\t\t\t\t\t--\tINSERT INTO #Work " + Environment.NewLine +
"\t\t\t\t\t--\t(" + Environment.NewLine +
"\t\t\t\t\t--\t\tkamokuId" + Environment.NewLine +
"\t\t\t\t\t--\t\t, recordType" + Environment.NewLine +
"\t\t\t\t\t--\t\t, slipDate" + Environment.NewLine +
"\t\t\t\t\t--\t\t, remark3" + Environment.NewLine +
"\t\t\t\t\t--\t\t, performance" + Environment.NewLine +
"\t\t\t\t\t--\t\t, calcId" + Environment.NewLine +
"\t\t\t\t\t--\t)" + Environment.NewLine +
"\t\t\t\t\t--\tSELECT @kamokuId" + Environment.NewLine +
"\t\t\t\t\t--\t\t, 3" + Environment.NewLine +
"\t\t\t\t\t--\t\t, @tcEndDate" + Environment.NewLine +
"\t\t\t\t\t--\t\t, case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '\u3000月\u3000計' else @tcTermName + '\u3000月\u3000計' end" + Environment.NewLine +
"\t\t\t\t\t--\t\t, SUM(performance)" + Environment.NewLine +
"\t\t\t\t\t--\t\t, @tcId" + Environment.NewLine +
"\t\t\t\t\t--\tFROM #Work" + Environment.NewLine +
"\t\t\t\t\t--\tWHERE #Work.kamokuId = @kamokuId " + Environment.NewLine +
"\t\t\t\t\t--\t\tand calcId = @id" + Environment.NewLine +
"\t\t\t\t\t--\tGROUP BY #Work.kamokuId" + Environment.NewLine +
"" + Environment.NewLine +
"\t\t\t\tFETCH ybCursor INTO @ybId, @ybStartDate, @ybTermType" + Environment.NewLine +
"" + Environment.NewLine +
"        end" + Environment.NewLine +
"" + Environment.NewLine +
"        CLOSE ybCursor" + Environment.NewLine +
"        DEALLOCATE ybCursor" + Environment.NewLine +
"" + Environment.NewLine +
"        --累計行を作成" + Environment.NewLine +
"        DECLARE rCursor CURSOR FOR SELECT recordType, performance, calcId, slipDate" + Environment.NewLine +
"                                    FROM #work" + Environment.NewLine +
"                                    --WHERE recordType IN (3)" + Environment.NewLine +
"                                    WHERE recordType IN (0, 3)" + Environment.NewLine +
"                                    AND itemId = @itemId" + Environment.NewLine +
"                                    ORDER BY idcol" + Environment.NewLine +
"" + Environment.NewLine +
"        declare @rRecordType int" + Environment.NewLine +
"        declare @rPerformance money" + Environment.NewLine +
"        declare @rCalcId int" + Environment.NewLine +
"        declare @rSlipDate date" + Environment.NewLine +
"" + Environment.NewLine +
"        declare @ruikei money = 0" + Environment.NewLine +
"" + Environment.NewLine +
"        OPEN rCursor" + Environment.NewLine +
"" + Environment.NewLine +
"        FETCH rCursor INTO @rRecordType, @rPerformance, @rCalcId, @rSlipDate" + Environment.NewLine +
"        WHILE (@@fetch_status = 0)" + Environment.NewLine +
"" + Environment.NewLine +
"        begin" + Environment.NewLine +
"" + Environment.NewLine +
"            set @ruikei += @rPerformance" + Environment.NewLine +
"" + Environment.NewLine +
"            --2024/05/23 kato" + Environment.NewLine +
"            if (@rRecordType = 3)" + Environment.NewLine +
"                INSERT INTO #Work " + Environment.NewLine +
"                (" + Environment.NewLine +
"                    itemId" + Environment.NewLine +
"                    , recordType" + Environment.NewLine +
"                    , remark3" + Environment.NewLine +
"                    , performance" + Environment.NewLine +
"                    , calcId" + Environment.NewLine +
"                    , slipDate" + Environment.NewLine +
"                    , baseItemId" + Environment.NewLine +
"                )" + Environment.NewLine +
"                SELECT @itemId" + Environment.NewLine +
"                    , 4" + Environment.NewLine +
"                    , '累\u3000計'" + Environment.NewLine +
"                    , @ruikei" + Environment.NewLine +
"                    , @rCalcId" + Environment.NewLine +
"                    , @rSlipDate" + Environment.NewLine +
"                    , @itemId" + Environment.NewLine +
"            --INSERT INTO #Work " + Environment.NewLine +
"            --(" + Environment.NewLine +
"            --    itemId" + Environment.NewLine +
"            --    , recordType" + Environment.NewLine +
"            --    , remark3" + Environment.NewLine +
"            --    , performance" + Environment.NewLine +
"            --    , calcId" + Environment.NewLine +
"            --    , slipDate" + Environment.NewLine +
"            --    , baseItemId" + Environment.NewLine +
"            --)" + Environment.NewLine +
"            --SELECT @itemId" + Environment.NewLine +
"            --    , 4" + Environment.NewLine +
"            --    , '累\u3000計'" + Environment.NewLine +
"            --    , @ruikei" + Environment.NewLine +
"            --    , @rCalcId" + Environment.NewLine +
"            --    , @rSlipDate" + Environment.NewLine +
"            --    , @itemId" + Environment.NewLine +
"" + Environment.NewLine +
"            FETCH rCursor INTO @rRecordType, @rPerformance, @rCalcId, @rSlipDate" + Environment.NewLine +
"" + Environment.NewLine +
"        end" + Environment.NewLine +
"" + Environment.NewLine +
"        CLOSE rCursor" + Environment.NewLine +
"        DEALLOCATE rCursor" + Environment.NewLine +
"" + Environment.NewLine +
"    --" + Environment.NewLine +
"    FETCH Data INTO @itemId" + Environment.NewLine +
"" + Environment.NewLine +
"End" + Environment.NewLine +
"" + Environment.NewLine +
"CLOSE Data" + Environment.NewLine +
"DEALLOCATE Data" + Environment.NewLine +
"" + Environment.NewLine +
"----不要な行を削除" + Environment.NewLine +
"--delete from #Work where @calcIde < [calcId]" + Environment.NewLine +
"" + Environment.NewLine +
"    --" + Environment.NewLine +
"    update #Work set" + Environment.NewLine +
"        inpId = 入力ID" + Environment.NewLine +
"    from #Work" + Environment.NewLine +
"    inner join M科目 on #Work.itemId = M科目.ItemID" + Environment.NewLine +
"" + Environment.NewLine +
"--期間内に取引のある科目のみ" + Environment.NewLine +
"if @printKamoku = 1" + Environment.NewLine +
"    delete from #Work" + Environment.NewLine +
"    where ItemID in" + Environment.NewLine +
"    (" + Environment.NewLine +
"        select ItemID" + Environment.NewLine +
"        from #Work" + Environment.NewLine +
"        where ItemID not in (select ItemID from #Work where recordType = 2)" + Environment.NewLine +
"        group by ItemID" + Environment.NewLine +
"    )" + Environment.NewLine +
"" + Environment.NewLine +
"--期間内に取引/残高のある科目のみ" + Environment.NewLine +
"if @printKamoku = 2" + Environment.NewLine +
"    --" + Environment.NewLine +
"    delete from #Work" + Environment.NewLine +
"    where ItemID in" + Environment.NewLine +
"    (" + Environment.NewLine +
"        select ItemID" + Environment.NewLine +
"        from #Work" + Environment.NewLine +
"        where ItemID not in (select ItemID from #Work where recordType = 2)" + Environment.NewLine +
"            and ItemID in (select ItemID from #Work where recordType = 0 and balance = 0)" + Environment.NewLine +
"            and ItemID in (select ItemID from #Work where recordType = 1 and balance = 0)" + Environment.NewLine +
"        group by ItemID" + Environment.NewLine +
"    )" + Environment.NewLine +
"" + Environment.NewLine +
"    --" + Environment.NewLine +
"    declare @tax int" + Environment.NewLine +
"    declare @tax_AllOrSingle int" + Environment.NewLine +
"" + Environment.NewLine +
"    select @tax = 消費税 from M法人設定" + Environment.NewLine +
"    select @tax_AllOrSingle = 一括個別 from M法人設定" + Environment.NewLine +
"" + Environment.NewLine +
"    --" + Environment.NewLine +
"    if (@IsDebug = 1)" + Environment.NewLine +
"" + Environment.NewLine +
"        begin" + Environment.NewLine +
"" + Environment.NewLine +
"            delete from WorkTaxMotoCho" + Environment.NewLine +
"" + Environment.NewLine +
"            insert into WorkTaxMotoCho" + Environment.NewLine +
"            (" + Environment.NewLine +
"                [subSegId]" + Environment.NewLine +
"                ,[itemId]" + Environment.NewLine +
"                ,[kamokuId]" + Environment.NewLine +
"                ,[inpId]" + Environment.NewLine +
"                ,[kamokuName]" + Environment.NewLine +
"                ,[kamokuShortName]" + Environment.NewLine +
"                ,[kamokuDispName]" + Environment.NewLine +
"                ,[recordType]" + Environment.NewLine +
"                ,[drcrType]" + Environment.NewLine +
"                ,[slipDate]" + Environment.NewLine +
"                ,[slipDateDspStyle]" + Environment.NewLine +
"                ,[remark1]" + Environment.NewLine +
"                ,[remark2]" + Environment.NewLine +
"                ,[remark3]" + Environment.NewLine +
"                ,[taxId]" + Environment.NewLine +
"                ,[taxName]" + Environment.NewLine +
"                ,[taxShortName]" + Environment.NewLine +
"                --,[taxAmo]" + Environment.NewLine +
"                ,[drAmo]" + Environment.NewLine +
"                ,[crAmo]" + Environment.NewLine +
"                --,[taxOutAmo]" + Environment.NewLine +
"                --,[total]" + Environment.NewLine +
"                ,[balance]" + Environment.NewLine +
"                ,[id]" + Environment.NewLine +
"                ,[calcId]" + Environment.NewLine +
"                ,[termName]" + Environment.NewLine +
"                ,[slipNo]" + Environment.NewLine +
"                --,[taxRowNo]" + Environment.NewLine +
"                ,[aiteItemId]" + Environment.NewLine +
"                ,[aiteInpId]" + Environment.NewLine +
"                ,[aiteKamokuId]" + Environment.NewLine +
"                ,[aiteKamokuName]" + Environment.NewLine +
"                ,[aiteKamokuShortName]" + Environment.NewLine +
"                ,[aiteKamokuDispName]" + Environment.NewLine +
"                , [aiteHojyoID]" + Environment.NewLine +
"                , [aiteHojyoCD]" + Environment.NewLine +
"                , [aiteHojyoName]" + Environment.NewLine +
"                ,[baseItemId]" + Environment.NewLine +
"                ,[baseKamokuId]" + Environment.NewLine +
"                --,[checkFLG]" + Environment.NewLine +
"                ,payeeId" + Environment.NewLine +
"                ,payeeCd" + Environment.NewLine +
"                ,payeeName" + Environment.NewLine +
"                ,payeeNameShort" + Environment.NewLine +
"                ,InvoiceSegType" + Environment.NewLine +
"                ,InvoiceSegName" + Environment.NewLine +
"                ,InvoiceSegNameShort" + Environment.NewLine +
"                ,Symbol" + Environment.NewLine +
"                ,[idcol]" + Environment.NewLine +
"            )" + Environment.NewLine +
"            select [subSegId]" + Environment.NewLine +
"                , #Work.[itemId]" + Environment.NewLine +
"                , [kamokuId]" + Environment.NewLine +
"                , [inpId]" + Environment.NewLine +
"                , [kamokuName]" + Environment.NewLine +
"                , [kamokuShortName]" + Environment.NewLine +
"                , [kamokuDispName]" + Environment.NewLine +
"                , [recordType]" + Environment.NewLine +
"                , [drcrType]" + Environment.NewLine +
"                , [slipDate]" + Environment.NewLine +
"                , [slipDateDspStyle]" + Environment.NewLine +
"                , [remark1]" + Environment.NewLine +
"                , [remark2]" + Environment.NewLine +
"                , [remark3]" + Environment.NewLine +
"                , #Work.[taxId]" + Environment.NewLine +
"                --, [taxName]" + Environment.NewLine +
"                --, [taxShortName]" + Environment.NewLine +
"                , case when @tax = 1 and @tax_AllOrSingle = 1" + Environment.NewLine +
"                    then x.一括名称" + Environment.NewLine +
"                    else" + Environment.NewLine +
"                        case when @tax = 1 and @tax_AllOrSingle = 2" + Environment.NewLine +
"                            then x.個別名称 " + Environment.NewLine +
"                            else " + Environment.NewLine +
"                                case when @tax = 2" + Environment.NewLine +
"                                    then x.簡易名称" + Environment.NewLine +
"                                    else" + Environment.NewLine +
"                                        ''" + Environment.NewLine +
"                                    end" + Environment.NewLine +
"                            end" + Environment.NewLine +
"                    end as taxName" + Environment.NewLine +
"                ,\u3000case when @tax = 1 and @tax_AllOrSingle = 1" + Environment.NewLine +
"                    then x.一括略称" + Environment.NewLine +
"                    else" + Environment.NewLine +
"                        case when @tax = 1 and @tax_AllOrSingle = 2" + Environment.NewLine +
"                            then x.個別略称" + Environment.NewLine +
"                            else " + Environment.NewLine +
"                                case when @tax = 2" + Environment.NewLine +
"                                    then x.簡易略称" + Environment.NewLine +
"                                    else" + Environment.NewLine +
"                         ''" + Environment.NewLine +
"                                    end" + Environment.NewLine +
"                            end" + Environment.NewLine +
"                \tend as taxShortName" + Environment.NewLine +
"" + Environment.NewLine +
"                --, [taxAmo]" + Environment.NewLine +
"                , budget as [drAmo]" + Environment.NewLine +
"                , performance as [crAmo]" + Environment.NewLine +
"                --, [taxOutAmo]" + Environment.NewLine +
"                --, [total]" + Environment.NewLine +
"                , [balance]" + Environment.NewLine +
"                , #Work.[id]" + Environment.NewLine +
"                , [calcId]" + Environment.NewLine +
"                , [termName]" + Environment.NewLine +
"                , [slipNo]" + Environment.NewLine +
"                --, [taxRowNo]" + Environment.NewLine +
"                , [aiteItemId]" + Environment.NewLine +
"\t\t\t\t, case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId" + Environment.NewLine +
"                , [aiteKamokuId]" + Environment.NewLine +
"                , [aiteKamokuName]" + Environment.NewLine +
"                , [aiteKamokuShortName]" + Environment.NewLine +
"                , case when aiteKamokuId = 'Z999999999999' then '諸\u3000口' else m.科目表示用 end as [aiteKamokuDispName]" + Environment.NewLine +
"\t\t\t\t, [aiteHojyoID]" + Environment.NewLine +
"\t\t\t\t, s.HojyoCD AS [aiteHojyoCD]" + Environment.NewLine +
"\t\t\t\t, s.略称 AS [aiteHojyoName]" + Environment.NewLine +
"\t\t\t\t, [baseItemId]" + Environment.NewLine +
"                , [baseKamokuId]" + Environment.NewLine +
"" + Environment.NewLine +
"\t\t\t\t, payeeId" + Environment.NewLine +
"\t\t\t\t, CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine +
"\t\t\t\t\tTHEN null" + Environment.NewLine +
"\t\t\t\t\tELSE t.CD" + Environment.NewLine +
"\t\t\t\t\tEND as payeeCd" + Environment.NewLine +
"\t\t\t\t, CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine +
"\t\t\t\t\tTHEN #Work.payeeName" + Environment.NewLine +
"\t\t\t\t\tELSE t.Name" + Environment.NewLine +
"\t\t\t\t\tEND as payeeName" + Environment.NewLine +
"\t\t\t\t, CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine +
"\t\t\t\t\tTHEN #Work.payeeName" + Environment.NewLine +
"\t\t\t\t\tELSE t.NameShort" + Environment.NewLine +
"\t\t\t\t\tEND as payeeNameShort" + Environment.NewLine +
"" + Environment.NewLine +
"                --, [checkFLG]" + Environment.NewLine +
"\t\t\t\t, #Work.InvoiceSegType" + Environment.NewLine +
"\t\t\t\t, i.InvoiceSegName" + Environment.NewLine +
"\t\t\t\t, i.InvoiceSegNameShort" + Environment.NewLine +
"\t\t\t\t, i.Symbol" + Environment.NewLine +
"                , [idcol]" + Environment.NewLine +
"            from #Work" + Environment.NewLine +
"\t\t\tleft join M科目 as m on #Work.[aiteItemId] = m.ItemID" + Environment.NewLine +
"\t\t\tleft join M補助 as s on #Work.aiteItemId = s.ItemID and #Work.aiteHojyoID = s.HojyoID" + Environment.NewLine +
"\t\t\tleft join M取引先 as t on #Work.payeeId = t.ID" + Environment.NewLine +
"\t\t\t--left join M補助 as s2 on #Work.ItemID = s2.ItemID and w.HojyoID = s2.HojyoID" + Environment.NewLine +
"\t\t\tleft join M消費税 as x on #Work.taxId = x.ID" + Environment.NewLine +
"\t\t\tleft join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType" + Environment.NewLine +
"" + Environment.NewLine +
"        end" + Environment.NewLine +
"" + Environment.NewLine +
"    select [subSegId] AS 事業区分ID" + Environment.NewLine +
"\t\t, PrintDspName AS subSegName" + Environment.NewLine +
"\t\t, j.DspID AS subSegCd" + Environment.NewLine +
"\t\t, j.Sort AS subSegSort" + Environment.NewLine +
"\t\t, #Work.[itemId]" + Environment.NewLine +
"        , [kamokuId]" + Environment.NewLine +
"\t\t, [inpId]" + Environment.NewLine +
"        , [kamokuName]" + Environment.NewLine +
"        , [kamokuShortName]" + Environment.NewLine +
"        , [kamokuDispName]" + Environment.NewLine +
"        , [recordType]" + Environment.NewLine +
"        , [drcrType]" + Environment.NewLine +
"        , [slipDate]" + Environment.NewLine +
"        , [slipDateDspStyle]" + Environment.NewLine +
"        , [remark1]" + Environment.NewLine +
"        , [remark2]" + Environment.NewLine +
"        , [remark3]" + Environment.NewLine +
"        , #Work.[taxId]" + Environment.NewLine +
"        --, [taxName]" + Environment.NewLine +
"        --, [taxShortName]" + Environment.NewLine +
"" + Environment.NewLine +
"\t\t, case when @tax = 1 and @tax_AllOrSingle = 1" + Environment.NewLine +
"\t\t    then x.一括名称" + Environment.NewLine +
"\t\t    else" + Environment.NewLine +
"\t\t        case when @tax = 1 and @tax_AllOrSingle = 2" + Environment.NewLine +
"\t\t            then x.個別名称 " + Environment.NewLine +
"\t\t            else " + Environment.NewLine +
"\t\t                case when @tax = 2" + Environment.NewLine +
"\t\t                    then x.簡易名称" + Environment.NewLine +
"\t\t                    else" + Environment.NewLine +
"\t\t                        ''" + Environment.NewLine +
"\t\t\t                end" + Environment.NewLine +
"\t\t            end" + Environment.NewLine +
"\t\t    end as taxName" + Environment.NewLine +
"\t\t,\u3000case when @tax = 1 and @tax_AllOrSingle = 1" + Environment.NewLine +
"\t\t\tthen x.一括略称" + Environment.NewLine +
"\t\t\telse" + Environment.NewLine +
"\t\t\t\tcase when @tax = 1 and @tax_AllOrSingle = 2" + Environment.NewLine +
"\t\t\t\t\tthen x.個別略称" + Environment.NewLine +
"\t\t\t\t\telse " + Environment.NewLine +
"\t\t\t\t\t\tcase when @tax = 2" + Environment.NewLine +
"\t\t\t\t\t\t\tthen x.簡易略称" + Environment.NewLine +
"\t\t\t\t\t\t\telse" + Environment.NewLine +
"\t\t\t\t\t\t\t\t''" + Environment.NewLine +
"\t\t\t\t\t\t\tend" + Environment.NewLine +
"\t\t\t\t\tend" + Environment.NewLine +
"\t\t\tend as taxShortName" + Environment.NewLine +
"" + Environment.NewLine +
"        --, [taxAmo]" + Environment.NewLine +
"        , budget as [drAmo]" + Environment.NewLine +
"        , performance as [crAmo]" + Environment.NewLine +
"        --, [taxOutAmo]" + Environment.NewLine +
"        --, [total]" + Environment.NewLine +
"        , [balance]" + Environment.NewLine +
"        , #Work.[id]" + Environment.NewLine +
"        , [calcId]" + Environment.NewLine +
"        , [termName]" + Environment.NewLine +
"        , [slipNo]" + Environment.NewLine +
"        --, [taxRowNo]" + Environment.NewLine +
"\t\t, [aiteItemId]" + Environment.NewLine +
"\t\t, case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId" + Environment.NewLine +
"        , [aiteKamokuId]" + Environment.NewLine +
"        , [aiteKamokuName]" + Environment.NewLine +
"        , [aiteKamokuShortName]" + Environment.NewLine +
"        , case when aiteKamokuId = 'Z999999999999' then '諸\u3000口' else m.科目表示用 end as [aiteKamokuDispName]" + Environment.NewLine +
"\t\t, [aiteHojyoID]" + Environment.NewLine +
"\t\t, s.HojyoCD AS [aiteHojyoCD]" + Environment.NewLine +
"\t\t, s.略称 AS [aiteHojyoName]" + Environment.NewLine +
"\t\t, [baseItemId]" + Environment.NewLine +
"        , [baseKamokuId]" + Environment.NewLine +
"        --, [checkFLG]" + Environment.NewLine +
"" + Environment.NewLine +
"        , payeeId" + Environment.NewLine +
"\t\t, CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine +
"            THEN null" + Environment.NewLine +
"\t\t\tELSE t.CD" + Environment.NewLine +
"            END as payeeCd" + Environment.NewLine +
"\t\t, CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine +
"            THEN #Work.payeeName" + Environment.NewLine +
"\t\t\tELSE t.Name" + Environment.NewLine +
"\t\t\tEND as payeeName" + Environment.NewLine +
"\t\t, CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + Environment.NewLine +
"            THEN #Work.payeeName" + Environment.NewLine +
"\t\t\tELSE t.NameShort" + Environment.NewLine +
"\t\t\tEND as payeeNameShort" + Environment.NewLine +
"" + Environment.NewLine +
"\t\t, #Work.InvoiceSegType" + Environment.NewLine +
"\t\t, i.InvoiceSegName" + Environment.NewLine +
"\t\t, i.InvoiceSegNameShort" + Environment.NewLine +
"\t\t, i.Symbol" + Environment.NewLine +
"" + Environment.NewLine +
"        , [idcol]" + Environment.NewLine +
"\tfrom #Work" + Environment.NewLine +
"\tleft join M科目 as m on #Work.[aiteItemId] = m.ItemID" + Environment.NewLine +
"\tleft join M事業区分 j on #Work.[subSegId] = j.ID" + Environment.NewLine +
"\tleft join M補助 as s on #Work.aiteItemId = s.ItemID and #Work.aiteHojyoID = s.HojyoID" + Environment.NewLine +
"\tleft join M取引先 as t on #Work.payeeId = t.ID" + Environment.NewLine +
"    --left join M補助 as s2 on w.ItemID = s2.ItemID and w.HojyoID = s2.HojyoID" + Environment.NewLine +
"\tleft join M消費税 as x on #Work.taxId = x.ID" + Environment.NewLine +
"\tleft join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType" + Environment.NewLine +
"" + Environment.NewLine +
"--select [subSegId] as 事業区分ID" + Environment.NewLine +
"--    , [subSegName]" + Environment.NewLine +
"--    , [subSegCd]" + Environment.NewLine +
"--    , [subSegSort]" + Environment.NewLine +
"--    , [itemId]" + Environment.NewLine +
"--    , [kamokuId]" + Environment.NewLine +
"--    , [inpId]" + Environment.NewLine +
"--    , [kamokuName]" + Environment.NewLine +
"--    , [kamokuShortName]" + Environment.NewLine +
"--    , [kamokuDispName]" + Environment.NewLine +
"--    , [recordType]" + Environment.NewLine +
"--    , [drcrType]" + Environment.NewLine +
"--    , [slipDate]" + Environment.NewLine +
"--    , [slipDateDspStyle]" + Environment.NewLine +
"--    , [remark1]" + Environment.NewLine +
"--    , [remark2]" + Environment.NewLine +
"--    , [remark3]" + Environment.NewLine +
"--    , [taxId]" + Environment.NewLine +
"--    , [taxName]" + Environment.NewLine +
"--    , [taxShortName]" + Environment.NewLine +
"--    , [taxAmo]" + Environment.NewLine +
"--    , [drAmo]" + Environment.NewLine +
"--    , [crAmo]" + Environment.NewLine +
"--    , [taxOutAmo]" + Environment.NewLine +
"--    , [total]" + Environment.NewLine +
"--    , [balance]" + Environment.NewLine +
"--    , [id]" + Environment.NewLine +
"--    , [calcId]" + Environment.NewLine +
"--    , [termName]" + Environment.NewLine +
"--    , [slipNo]" + Environment.NewLine +
"--    , [taxRowNo]" + Environment.NewLine +
"--    , [aiteItemId]" + Environment.NewLine +
"--    , [aiteKamokuId]" + Environment.NewLine +
"--    , [aiteInpId]" + Environment.NewLine +
"--    , [aiteKamokuName]" + Environment.NewLine +
"--    , [aiteKamokuShortName]" + Environment.NewLine +
"--    , [aiteKamokuDispName]" + Environment.NewLine +
"--    , [aiteHojyoID]" + Environment.NewLine +
"--    , [aiteHojyoCD]" + Environment.NewLine +
"--    , [aiteHojyoName]" + Environment.NewLine +
"--    , [baseItemId]" + Environment.NewLine +
"--    , [baseKamokuId]" + Environment.NewLine +
"--    , [checkFLG]" + Environment.NewLine +
"--      ,[payeeId]" + Environment.NewLine +
"--      ,[payeeCd]" + Environment.NewLine +
"--      ,[payeeName]" + Environment.NewLine +
"--      ,[payeeNameShort]" + Environment.NewLine +
"--\t, InvoiceSegType" + Environment.NewLine +
"--\t, InvoiceSegName" + Environment.NewLine +
"--\t, InvoiceSegNameShort" + Environment.NewLine +
"--\t, Symbol" + Environment.NewLine +
"--    , [idcol]" + Environment.NewLine +
"--from WorkTaxMotoCho" + Environment.NewLine, con, txn);
        }
    }
}
