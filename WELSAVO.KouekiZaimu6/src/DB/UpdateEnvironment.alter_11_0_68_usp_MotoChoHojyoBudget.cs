/*
 * Builds the text of a T-SQL stored procedure, usp_MotoChoHojyoBudget, and runs it once on the
 * caller's connection and transaction. The procedure copies the year's posted journal lines into
 * #Slip. For every selected item and each of its sub-accounts, it then adds rows to #Work: an
 * opening budget row, budget rows, entry rows with counter items, monthly totals and cumulative
 * totals. A chain of cursors fills these in a fixed order, computing display dates, running
 * balances and month-end balances as it goes. Finally it drops rows and items the options exclude,
 * and returns #Work joined to the master tables as one result set.
 */
using System.Linq;
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
		#region usp_MotoChoHojyoBudget

		/// <summary>
		/// Appends each line of the procedure with "\r\n" and sends the finished script in a single
		/// call. The order of the SQL steps matters: #Slip must exist before any #Work row is
		/// built, and, for each sub-account, rows are inserted first, then display dates, running
		/// balances, monthly totals, month balances and cumulative totals are derived from them.
		/// Each later step reads values an earlier one wrote.
		/// </summary>
		private static void alter_11_0_68_usp_MotoChoHojyoBudget(SqlConnection con, SqlTransaction txn)
		{
			string sql = string.Empty;

			// Whatever generateDDLPrefix returns for this procedure name sits directly before "
			// Procedure", so that text must begin a procedure DDL statement. Every fragment ends
			// in "\r\n" because the script contains "--" comments, which run to the end of the
			// line. Without the breaks, the first such comment would swallow all the code after
			// it.
			sql += generateDDLPrefix("usp_MotoChoHojyoBudget") + " Procedure [dbo].[usp_MotoChoHojyoBudget]" + "\r\n";

			sql += "(" + "\r\n";
			// @IsK picks the source of the journal lines. When it is 1, #Slip is filled from
			// J仕訳BodyK alone. Any other value fills it from J仕訳BodyS rows that also have a
			// matching J仕訳BodyK row.
			sql += "    @IsK as bit" + "\r\n";
			// @calcIds and @calcIde are IDs in M集計期間 that bound the printed range. Several steps
			// compare them with plain < and BETWEEN on 集計ID and ID, so the code relies on period
			// IDs rising in date order within the year.
			sql += "    , @calcIds int" + "\r\n";
			sql += "    , @calcIde int" + "\r\n";

			// Table-valued parameters must be declared READONLY in SQL Server. The procedure only
			// ever reads their val column, through "select val from ...". An empty list matches
			// nothing, so an empty @SubSegIDList yields no journal lines and no budget sums, and
			// an empty @itemIdList produces no items at all.
			sql += "    , @itemIdList as intValueList READONLY      --対象の科目階層" + "\r\n";
			sql += "    , @SubSegIDList as intValueList READONLY" + "\r\n";

			sql += "    , @kamokuLevelList as intValueList READONLY --対象の科目階層" + "\r\n";

			// When @excludeNoDataMonth is 0, the monthly-total step inserts a zero total row for a
			// TermType 0 period that has no #Work rows. When it is 1, such periods get no total
			// row. The totals step shows why.
			sql += "    , @excludeNoDataMonth as bit                --取引ない月の印字有無" + "\r\n";
			// Only the values 1 and 2 are tested, in the deletions near the end of the procedure.
			// Any other value keeps every item that was built.
			sql += "    , @printKamoku int                          --印刷科目" + "\r\n";
			// When @IsDebug is 1, the procedure also overwrites the permanent table WorkTaxMotoCho
			// with the result rows before returning them.
			sql += "    , @IsDebug as bit" + "\r\n";

			sql += ") AS" + "\r\n";

			sql += "    --" + "\r\n";
			sql += "    declare @startDate date" + "\r\n";
			sql += "    declare @endDate date" + "\r\n";
			sql += "    declare @Year smallint" + "\r\n";
			sql += "" + "\r\n";
			// The start date and the fiscal year both come from the start period. If @calcIds
			// matches no row, the three variables stay NULL, and every later comparison with @Year
			// or @startDate matches nothing.
			sql += "    select @startDate = StartDate, @endDate = EndDate, @Year = [Year]" + "\r\n";
			sql += "    from M集計期間 " + "\r\n";
			sql += "    where ID = @calcIds" + "\r\n";
			sql += "    " + "\r\n";
			// Only the end date is taken from the end period. A SELECT that matches no row assigns
			// nothing, so if @calcIde is missing, @endDate keeps the start period's EndDate read
			// just above.
			sql += "    select @endDate = EndDate" + "\r\n";
			sql += "    from M集計期間 " + "\r\n";
			sql += "    where ID = @calcIde" + "\r\n";

			sql += "" + "\r\n";
			sql += "--" + "\r\n";
			sql += "declare @firstBudgetId int" + "\r\n";
			sql += "declare @firstBudgetDate date" + "\r\n";
			// The year's budget with BudGetType 0 supplies the ID and date that the
			// opening-balance step compares against. If no such budget exists, both variables stay
			// NULL, and the month comparison in the loop is never true, so the opening step always
			// takes its other branch.
			sql += "    select @firstBudgetId = BudGetID, @firstBudgetDate = 日付 " + "\r\n";
			sql += "    from B予算 " + "\r\n";
			sql += "    where [Year] = @Year " + "\r\n";
			sql += "    and [BudGetType] = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "--集計" + "\r\n";
			// dbo.usp_Addup runs for the year before any ledger data is read. Its effect is
			// outside this procedure, but it runs inside the same transaction as the rest of the
			// work.
			sql += "exec dbo.usp_Addup '', @Year" + "\r\n";
			sql += "--" + "\r\n";
			sql += "declare @singleSlip tinyint" + "\r\n";
			sql += "declare @aite int --1 諸口 2 相手方1行目 3 相手方最大金額行" + "\r\n";
			// @singleSlip picks between the two ways entry rows find their counter item. @aite
			// then decides how rows still without one are completed: 1 writes the sentinel string,
			// 3 takes the largest counter line, and any other value takes the first counter line.
			sql += "    select @singleSlip = 単一仕訳, @aite = 相手科目" + "\r\n";
			sql += "    from M法人設定" + "\r\n";
			sql += "" + "\r\n";
			sql += "--" + "\r\n";
			// @kingaku and @budgetName are set once per sub-account and read twice: by the opening
			// row and again by the month-balance step for periods before the start.
			sql += "declare @kingaku money" + "\r\n";
			sql += "declare @budgetName nvarchar(26)" + "\r\n";
			sql += "" + "\r\n";
			sql += "    --" + "\r\n";
			// #Slip holds one row per journal line, with both debit and credit sides on the same
			// row. Every later lookup of amounts, counter items and payees reads this table, never
			// the journal tables themselves.
			sql += "    CREATE TABLE #Slip" + "\r\n";
			sql += "    (" + "\r\n";
			sql += "        [id] [int]," + "\r\n";
			sql += "        Seq [int]," + "\r\n";
			sql += "        事業区分ID [int]," + "\r\n";
			sql += "        伝票番号 [int]," + "\r\n";
			sql += "        伝票日付 [date]," + "\r\n";
			sql += "        集計ID [int]," + "\r\n";
			sql += "        DrItemID [int]," + "\r\n";
			sql += "        DrHojyoID [int]," + "\r\n";
			sql += "        借消費税ID [int]," + "\r\n";
			sql += "        DrInvoiceSegType [int]," + "\r\n";
			sql += "        借金額 [money]," + "\r\n";
			sql += "        CrItemID [int]," + "\r\n";
			sql += "        CrHojyoID [int]," + "\r\n";
			sql += "        貸消費税ID [int]," + "\r\n";
			sql += "        CrInvoiceSegType [int]," + "\r\n";
			sql += "        貸金額 [money]," + "\r\n";
			sql += "        摘要1 [nvarchar](40)," + "\r\n";
			sql += "        摘要2 [nvarchar](40)," + "\r\n";
			sql += "        借取引先ID [int]," + "\r\n";
			sql += "        貸取引先ID [int]," + "\r\n";
			sql += "        借取引先名 [nvarchar](50)," + "\r\n";
			sql += "        貸取引先名 [nvarchar](50)," + "\r\n";
			sql += "    )" + "\r\n";
			sql += "" + "\r\n";
			// T-SQL IF without BEGIN governs only the next statement. Each branch is therefore
			// exactly one INSERT ... SELECT, and the else applies to the second INSERT.
			sql += "    if (@IsK = 1)" + "\r\n";
			sql += "" + "\r\n";
			sql += "        INSERT INTO #Slip " + "\r\n";
			sql += "        (" + "\r\n";
			sql += "            [id]," + "\r\n";
			sql += "            Seq," + "\r\n";
			sql += "            事業区分ID," + "\r\n";
			sql += "            伝票番号," + "\r\n";
			sql += "            伝票日付," + "\r\n";
			sql += "            集計ID," + "\r\n";
			sql += "            DrItemID," + "\r\n";
			sql += "            DrHojyoID," + "\r\n";
			sql += "            借消費税ID," + "\r\n";
			sql += "            DrInvoiceSegType," + "\r\n";
			sql += "            借金額," + "\r\n";
			sql += "            CrItemID," + "\r\n";
			sql += "            CrHojyoID," + "\r\n";
			sql += "            貸消費税ID," + "\r\n";
			sql += "            CrInvoiceSegType," + "\r\n";
			sql += "            貸金額," + "\r\n";
			sql += "            摘要1," + "\r\n";
			sql += "            摘要2," + "\r\n";
			sql += "            借取引先ID," + "\r\n";
			sql += "            貸取引先ID," + "\r\n";
			sql += "            借取引先名," + "\r\n";
			sql += "            貸取引先名" + "\r\n";
			sql += "        )" + "\r\n";
			sql += "        SELECT h.[id]," + "\r\n";
			sql += "            b.Seq," + "\r\n";
			sql += "            事業区分ID," + "\r\n";
			sql += "            伝票番号," + "\r\n";
			sql += "            伝票日付," + "\r\n";
			sql += "            集計ID," + "\r\n";
			sql += "            DrItemID," + "\r\n";
			sql += "            DrHojyoID," + "\r\n";
			sql += "            借消費税ID," + "\r\n";
			sql += "            DrInvoiceSegType," + "\r\n";
			sql += "            借金額," + "\r\n";
			sql += "            CrItemID," + "\r\n";
			sql += "            CrHojyoID," + "\r\n";
			sql += "            貸消費税ID," + "\r\n";
			sql += "            CrInvoiceSegType," + "\r\n";
			sql += "            貸金額," + "\r\n";
			sql += "            b.摘要1," + "\r\n";
			sql += "            b.摘要2," + "\r\n";
			sql += "            借取引先ID," + "\r\n";
			sql += "            貸取引先ID," + "\r\n";
			sql += "            借取引先名," + "\r\n";
			sql += "            貸取引先名" + "\r\n";
			sql += "        FROM J仕訳Head h" + "\r\n";
			sql += "        INNER JOIN J仕訳BodyK AS b ON h.id =  b.id" + "\r\n";
			sql += "        --WHERE 集計ID Between @calcIds And @calcIde" + "\r\n";
			sql += "        	--AND 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			// Lines are loaded for every period of the fiscal year, not just @calcIds to @calcIde.
			// The opening row needs the sums of periods before @calcIds, and the entry inserts
			// narrow the range with BETWEEN later.
			sql += "        WHERE 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			sql += "            AND 集計ID IN (select ID from M集計期間 where [Year] = @Year)" + "\r\n";
			// Only headers with UsedSW = 1 are taken. 仮登録 is compared through ISNULL, so a NULL
			// counts the same as 0 and the line is kept.
			sql += "            AND h.UsedSW = 1" + "\r\n";
			sql += "            AND ISNULL(仮登録, 0) = 0" + "\r\n";
			sql += "    else" + "\r\n";
			// In this branch the items, sub-accounts, amounts and remarks are taken from J仕訳BodyS
			// (alias b). The join on both id and Seq keeps only BodyS lines that have a partner
			// line in J仕訳BodyK.
			sql += "        INSERT INTO #Slip (" + "\r\n";
			sql += "            [id]," + "\r\n";
			sql += "            Seq," + "\r\n";
			sql += "            事業区分ID," + "\r\n";
			sql += "            伝票番号," + "\r\n";
			sql += "            伝票日付," + "\r\n";
			sql += "            集計ID," + "\r\n";
			sql += "            DrItemID," + "\r\n";
			sql += "            DrHojyoID," + "\r\n";
			sql += "            借消費税ID," + "\r\n";
			sql += "            DrInvoiceSegType," + "\r\n";
			sql += "            借金額," + "\r\n";
			sql += "            CrItemID," + "\r\n";
			sql += "            CrHojyoID," + "\r\n";
			sql += "            貸消費税ID," + "\r\n";
			sql += "            CrInvoiceSegType," + "\r\n";
			sql += "            貸金額," + "\r\n";
			sql += "            摘要1," + "\r\n";
			sql += "            摘要2," + "\r\n";
			sql += "            借取引先ID," + "\r\n";
			sql += "            貸取引先ID," + "\r\n";
			sql += "            借取引先名," + "\r\n";
			sql += "            貸取引先名" + "\r\n";
			sql += "        )" + "\r\n";
			sql += "        SELECT h.[id]," + "\r\n";
			sql += "            b.Seq," + "\r\n";
			sql += "            事業区分ID," + "\r\n";
			sql += "            伝票番号," + "\r\n";
			sql += "            伝票日付," + "\r\n";
			sql += "            集計ID," + "\r\n";
			sql += "            b.DrItemID," + "\r\n";
			sql += "            b.DrHojyoID," + "\r\n";
			sql += "            借消費税ID," + "\r\n";
			sql += "            DrInvoiceSegType," + "\r\n";
			sql += "            b.借金額," + "\r\n";
			sql += "            b.CrItemID," + "\r\n";
			sql += "            b.CrHojyoID," + "\r\n";
			sql += "            貸消費税ID," + "\r\n";
			sql += "            CrInvoiceSegType," + "\r\n";
			sql += "            b.貸金額," + "\r\n";
			sql += "            b.摘要1," + "\r\n";
			sql += "            b.摘要2," + "\r\n";
			sql += "            借取引先ID," + "\r\n";
			sql += "            貸取引先ID," + "\r\n";
			sql += "            借取引先名," + "\r\n";
			sql += "            貸取引先名" + "\r\n";
			sql += "        FROM J仕訳Head h" + "\r\n";
			sql += "        INNER JOIN J仕訳BodyS AS b ON h.id = b.id" + "\r\n";
			sql += "        INNER JOIN J仕訳BodyK ON b.id = J仕訳BodyK.id AND b.Seq = J仕訳BodyK.Seq" + "\r\n";
			sql += "        --WHERE 集計ID Between @calcIds And @calcIde" + "\r\n";
			sql += "        	--AND 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			sql += "        WHERE 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			sql += "            AND 集計ID IN (select ID from M集計期間 where [Year] = @Year)" + "\r\n";
			sql += "            AND h.UsedSW = 1" + "\r\n";
			sql += "            AND ISNULL(仮登録, 0) = 0" + "\r\n";
			sql += "    --" + "\r\n";
			// #Work collects every output line. recordType records which step inserted the row: 0
			// for the opening row, 1 for budget rows from hyCursor, 2 for journal entries, 3 for
			// monthly totals and 4 for cumulative totals. Balances, display dates and totals are
			// all written back into this table by later cursors.
			sql += "    CREATE TABLE #Work" + "\r\n";
			sql += "    (" + "\r\n";
			sql += "        subSegId [int]," + "\r\n";
			sql += "        itemID [int] NULL," + "\r\n";
			sql += "        kamokuId [nvarchar](13)," + "\r\n";
			sql += "        inpId [int]," + "\r\n";
			sql += "        kamokuName [nvarchar](50)," + "\r\n";
			sql += "        kamokuShortName [nvarchar](20)," + "\r\n";
			sql += "        kamokuDispName [nvarchar](30)," + "\r\n";
			sql += "        hojyoId [int]," + "\r\n";
			sql += "        hojyoCd [int]," + "\r\n";
			sql += "        recordType [int]," + "\r\n";
			sql += "        drcrType [bit]," + "\r\n";
			sql += "        slipDate [date]," + "\r\n";
			sql += "        slipDateDspStyle [nvarchar](5)," + "\r\n";
			sql += "        remark1 [nvarchar](40)," + "\r\n";
			sql += "        remark2 [nvarchar](40)," + "\r\n";
			sql += "        remark3 [nvarchar](40)," + "\r\n";
			sql += "        taxId [int]," + "\r\n";
			sql += "        taxName [nvarchar](50)," + "\r\n";
			sql += "        taxShortName [nvarchar](20)," + "\r\n";
			sql += "        invoiceSegType [int]," + "\r\n";
			sql += "        invoiceSegName [nvarchar](50)," + "\r\n";
			sql += "        invoiceSegNameShort [nvarchar](50)," + "\r\n";
			sql += "        symbol [nvarchar](50)," + "\r\n";
			sql += "        drAmo [money]," + "\r\n";
			sql += "        crAmo [money]," + "\r\n";
			sql += "        budget [money]," + "\r\n";
			sql += "        performance [money]," + "\r\n";
			sql += "        balance [money]," + "\r\n";
			sql += "        id [int]," + "\r\n";
			sql += "        calcId [int]," + "\r\n";
			sql += "        termName [nvarchar](10)," + "\r\n";
			sql += "        slipNo [int]," + "\r\n";
			sql += "        --UkagaiNo [nvarchar] (12)," + "\r\n";
			sql += "        aiteItemId [int]," + "\r\n";
			sql += "        aiteKamokuId [nvarchar](13)," + "\r\n";
			sql += "        aiteKamokuName [nvarchar](50)," + "\r\n";
			sql += "        aiteKamokuShortName [nvarchar](20)," + "\r\n";
			sql += "        aiteKamokuDispName [nvarchar](30)," + "\r\n";
			sql += "        aiteHojyoId [int] null," + "\r\n";
			sql += "        aiteHojyoCd [int] null," + "\r\n";
			sql += "        aiteHojyoName [nvarchar](20)," + "\r\n";
			sql += "        baseItemId [int]," + "\r\n";
			sql += "        baseKamokuId [nvarchar](13)," + "\r\n";
			sql += "        payeeId [int]," + "\r\n";
			sql += "        payeeCd [int]," + "\r\n";
			sql += "        payeeName [nvarchar](50)," + "\r\n";
			sql += "        payeeNameShort [nvarchar](30)," + "\r\n";
			// idcol grows with each insert. Cursors use it as the final tie-breaker and the
			// cumulative step walks rows in idcol order, so the order in which rows are inserted
			// is part of the result.
			sql += "        [idcol] [int] NOT NULL IDENTITY" + "\r\n";
			sql += "    )" + "\r\n";
			sql += "" + "\r\n";
			sql += "declare @itemId int" + "\r\n";
			sql += "declare @hojyoId int" + "\r\n";
			sql += "" + "\r\n";
			sql += "--" + "\r\n";
			// Items come from M科目 limited to the requested IDs, hierarchy levels (大中小細) and DspOff
			// = 0. This cursor has no ORDER BY, so items are visited in whatever order the server
			// returns them.
			sql += "DECLARE Data CURSOR FOR SELECT ItemID" + "\r\n";
			sql += "						FROM M科目" + "\r\n";
			sql += "						WHERE ItemID IN (select val from @itemIdList)" + "\r\n";
			sql += "							AND DspOff = 0" + "\r\n";
			sql += "							AND 大中小細 IN (select val from @kamokuLevelList)" + "\r\n";
			sql += "						--ORDER BY Sort" + "\r\n";
			sql += "OPEN Data" + "\r\n";
			sql += "" + "\r\n";
			sql += "FETCH Data INTO @itemId" + "\r\n";
			sql += "WHILE (@@fetch_status = 0)" + "\r\n";
			sql += "" + "\r\n";
			sql += "begin" + "\r\n";
			sql += "" + "\r\n";
			sql += "    --" + "\r\n";
			// Data2 is declared inside the item loop and deallocated before the next FETCH Data. A
			// second DECLARE of a cursor name that still exists would fail, so every per-item and
			// per-sub-account cursor below follows the same close-and-deallocate pattern.
			sql += "    DECLARE Data2 CURSOR FOR SELECT HojyoID" + "\r\n";
			sql += "                            FROM M補助" + "\r\n";
			sql += "                            WHERE ItemID = @itemId" + "\r\n";
			sql += "                            ORDER BY HojyoCD" + "\r\n";
			sql += "    OPEN Data2" + "\r\n";
			sql += "" + "\r\n";
			sql += "    FETCH Data2 INTO @hojyoId" + "\r\n";
			sql += "    WHILE (@@fetch_status = 0)" + "\r\n";
			sql += "" + "\r\n";
			sql += "        begin" + "\r\n";
			sql += "" + "\r\n";
			sql += "            --" + "\r\n";
			// When the first period's month equals the month of the year's first budget, the
			// opening budget is the first budget. Otherwise it is the latest budget dated before
			// the start month. If @firstBudgetDate is NULL the comparison is unknown, so the else
			// branch runs.
			sql += "            if month(@startDate) = month(@firstBudgetDate)" + "\r\n";
			sql += "" + "\r\n";
			sql += "					--SELECT @kingaku = 予算" + "\r\n";
			sql += "					--	, @budgetName = 名称" + "\r\n";
			sql += "					--FROM" + "\r\n";
			sql += "					--(" + "\r\n";
			sql += "					--	select BudGetID, sum(予算) as 予算" + "\r\n";
			sql += "					--	from B補助予算" + "\r\n";
			sql += "					--	where ItemID = @itemId" + "\r\n";
			sql += "					--		and HojyoID = @hojyoId" + "\r\n";
			sql += "					--		and BudGetID = @firstBudgetId" + "\r\n";
			sql += "					--		and 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			sql += "					--		and Insider = 0 " + "\r\n";
			sql += "					--	group by BudGetID" + "\r\n";
			sql += "					--) AS tbl" + "\r\n";
			sql += "					--INNER JOIN B予算 ON B予算.BudGetID = tbl.BudGetID" + "\r\n";
			sql += "" + "\r\n";
			// B予算 is the driving table and the budget sum is LEFT JOINed. So @budgetName is set
			// even when the sub-account has no B補助予算 lines; @kingaku is then NULL. Only lines with
			// Insider = 0 and sub-segments in @SubSegIDList are summed.
			sql += "                SELECT @kingaku = 予算" + "\r\n";
			sql += "                    , @budgetName = 名称" + "\r\n";
			sql += "                FROM B予算" + "\r\n";
			sql += "                LEFT JOIN" + "\r\n";
			sql += "                (" + "\r\n";
			sql += "                    select @firstBudgetId as BudGetID, sum(予算) as 予算" + "\r\n";
			sql += "                    from B補助予算" + "\r\n";
			sql += "                    where ItemID = @itemId" + "\r\n";
			sql += "                        and HojyoID = @hojyoId" + "\r\n";
			sql += "                        and BudGetID = @firstBudgetId" + "\r\n";
			sql += "                        and 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			sql += "                        and Insider = 0 " + "\r\n";
			sql += "                    group by BudGetID" + "\r\n";
			sql += "                ) AS tbl ON B予算.BudGetID = tbl.BudGetID" + "\r\n";
			// If no budget row passes these filters, the SELECT assigns nothing, so @kingaku and
			// @budgetName keep the values they held before this statement.
			sql += "                WHERE B予算.日付 IS NOT NULL" + "\r\n";
			sql += "                    AND B予算.[Year] = @Year" + "\r\n";
			sql += "                    AND B予算.BudGetID = @firstBudgetId" + "\r\n";
			sql += "" + "\r\n";
			sql += "            else" + "\r\n";
			sql += "                begin" + "\r\n";
			sql += "                    --1行目のみ取得したいので、降順にする" + "\r\n";
			sql += "                    declare @id as int" + "\r\n";
			sql += "" + "\r\n";
			// Year and month are joined into a text key and compared as strings. Because the month
			// is zero-padded to two digits, a June start gives year+'06', and a budget dated in
			// May of the same year gives year+'05', which sorts lower and qualifies. Days within
			// the same month never qualify.
			sql += "                    SELECT TOP 1 @id = BudGetID FROM B予算" + "\r\n";
			sql += "                    WHERE [Year] = @Year" + "\r\n";
			sql += "                        AND CAST(YEAR(日付) AS NVARCHAR) + RIGHT('0' + CAST(MONTH(日付) AS NVARCHAR),2) < CAST(Year(@startDate) AS NVARCHAR) + RIGHT('0' + CAST(Month(@startDate) AS NVARCHAR), 2)" + "\r\n";
			sql += "                    ORDER BY BudGetID DESC" + "\r\n";
			sql += "" + "\r\n";
			// @id is declared with no initial value. A SELECT TOP 1 that finds no row leaves it as
			// it was, and only a non-NULL @id leads to the budget lookup below.
			sql += "                    if @id is not null" + "\r\n";
			sql += "" + "\r\n";
			sql += "							--SELECT @kingaku = t.予算" + "\r\n";
			sql += "							--	, @budgetName = B予算.名称" + "\r\n";
			sql += "							--FROM" + "\r\n";
			sql += "							--(" + "\r\n";
			sql += "							--	SELECT BudGetID, SUM(予算) AS 予算" + "\r\n";
			sql += "							--	FROM B補助予算" + "\r\n";
			sql += "							--	WHERE ItemID = @itemId" + "\r\n";
			sql += "							--		and HojyoID = @hojyoId" + "\r\n";
			sql += "							--		AND 事業区分ID IN (select val from @SubSegIDList)" + "\r\n";
			sql += "							--		AND BudGetID = @id" + "\r\n";
			sql += "							--		AND Insider = 0" + "\r\n";
			sql += "							--	GROUP BY BudGetID" + "\r\n";
			sql += "							--) AS t" + "\r\n";
			sql += "							--INNER JOIN B予算 ON B予算.BudGetID = t.BudGetID" + "\r\n";
			sql += "" + "\r\n";
			// This has the same shape as the first-budget lookup, but for the budget chosen by
			// @id. The LEFT JOIN again keeps the budget name when the sub-account has no lines in
			// B補助予算.
			sql += "                        SELECT @kingaku = t.予算" + "\r\n";
			sql += "                            , @budgetName = B予算.名称" + "\r\n";
			sql += "                        FROM B予算" + "\r\n";
			sql += "                        LEFT JOIN" + "\r\n";
			sql += "                        (" + "\r\n";
			sql += "                            SELECT @id AS BudGetID, SUM(予算) AS 予算" + "\r\n";
			sql += "                            FROM B補助予算" + "\r\n";
			sql += "                            WHERE ItemID = @itemId" + "\r\n";
			sql += "                                AND HojyoID = @hojyoId" + "\r\n";
			sql += "                                AND 事業区分ID IN (select val from @SubSegIDList)" + "\r\n";
			sql += "                                AND BudGetID = @id" + "\r\n";
			sql += "                                AND Insider = 0" + "\r\n";
			sql += "                            GROUP BY BudGetID" + "\r\n";
			sql += "                        ) AS t ON B予算.BudGetID = t.BudGetID" + "\r\n";
			sql += "                        WHERE B予算.日付 IS NOT NULL" + "\r\n";
			sql += "                            AND B予算.[Year] = @Year" + "\r\n";
			sql += "                            AND B予算.BudGetID = @id" + "\r\n";
			sql += "                end" + "\r\n";
			sql += "" + "\r\n";
			sql += "            --" + "\r\n";
			sql += "            declare @drAmo money" + "\r\n";
			sql += "            declare @crAmo money" + "\r\n";
			sql += "" + "\r\n";
			// Sums debit amounts posted to this item and sub-account in periods before @calcIds,
			// each multiplied by the item's 正残区分 from M科目. An aggregate with no GROUP BY always
			// returns one row, so @drAmo is reassigned on every pass, to NULL when nothing
			// matches.
			sql += "            SELECT @drAmo = SUM(借金額 * 正残区分)" + "\r\n";
			sql += "            FROM #Slip" + "\r\n";
			sql += "            INNER JOIN M科目 ON DrItemID = ItemID" + "\r\n";
			sql += "            WHERE DrItemID = @itemId" + "\r\n";
			sql += "                AND DrHojyoID = @hojyoId" + "\r\n";
			sql += "                AND #Slip.集計ID < @calcIds" + "\r\n";
			sql += "                AND #Slip.事業区分ID IN (select val from @SubSegIDList)" + "\r\n";
			sql += "" + "\r\n";
			// This is the matching credit-side sum. The opening performance is debit minus credit.
			// For example, with 正残区分 of 1, debits of 250,000 and credits of 50,000 give 200,000 of
			// actual amount before the printed range.
			sql += "            SELECT @crAmo = SUM(貸金額 * 正残区分)" + "\r\n";
			sql += "            FROM #Slip" + "\r\n";
			sql += "            INNER JOIN M科目 ON CrItemID = ItemID" + "\r\n";
			sql += "            WHERE CrItemID = @itemId" + "\r\n";
			sql += "                AND CrHojyoID = @hojyoId" + "\r\n";
			sql += "                AND #Slip.集計ID < @calcIds" + "\r\n";
			sql += "                AND #Slip.事業区分ID IN (select val from @SubSegIDList)" + "\r\n";
			sql += "" + "\r\n";
			sql += "            --1番上の行に表示するデータ" + "\r\n";
			// The opening row carries the opening budget and the prior actual amount. Its calcId
			// is 0, so it sorts ahead of the real periods, and the deletion of rows before
			// @calcIds never removes it, because that deletion skips recordType 0.
			sql += "            INSERT INTO #Work" + "\r\n";
			sql += "            (" + "\r\n";
			sql += "                itemId" + "\r\n";
			sql += "                , hojyoId" + "\r\n";
			sql += "                , recordType" + "\r\n";
			sql += "                , slipDate" + "\r\n";
			sql += "                , remark3" + "\r\n";
			sql += "                , budget" + "\r\n";
			sql += "                , performance" + "\r\n";
			sql += "                , id" + "\r\n";
			sql += "                , calcId" + "\r\n";
			sql += "                , baseItemId" + "\r\n";
			sql += "            )" + "\r\n";
			sql += "            SELECT @itemId AS ItemID" + "\r\n";
			sql += "                , @hojyoId" + "\r\n";
			sql += "                , 0" + "\r\n";
			sql += "                , @startDate" + "\r\n";
			sql += "                , @budgetName" + "\r\n";
			sql += "                , @kingaku" + "\r\n";
			// ISNULL turns a missing debit or credit sum into 0, so a sub-account with no earlier
			// entries starts with performance 0 rather than NULL.
			sql += "                , isnull(@drAmo, 0) - isnull(@crAmo, 0)" + "\r\n";
			sql += "                , 0" + "\r\n";
			sql += "                , 0" + "\r\n";
			sql += "                , @itemId AS baseItemId" + "\r\n";
			sql += "" + "\r\n";
			// Entry rows are built by two SELECTs joined with UNION ALL: one for lines where this
			// sub-account is on the debit side, one for the credit side. A line with the
			// sub-account on both sides appears twice.
			sql += "            if (@singleSlip = 1)" + "\r\n";
			sql += "" + "\r\n";
			sql += "                INSERT INTO #Work" + "\r\n";
			sql += "                (" + "\r\n";
			sql += "                    subSegId" + "\r\n";
			sql += "                    , itemId" + "\r\n";
			sql += "                    , hojyoId" + "\r\n";
			sql += "                    , recordType" + "\r\n";
			sql += "                    , slipDate" + "\r\n";
			sql += "                    , remark1" + "\r\n";
			sql += "                    , remark2" + "\r\n";
			sql += "                    , taxId" + "\r\n";
			sql += "                    , drcrType" + "\r\n";
			sql += "                    , performance" + "\r\n";
			sql += "                    , id" + "\r\n";
			sql += "                    , calcId" + "\r\n";
			sql += "                    , termName" + "\r\n";
			sql += "                    , slipNo" + "\r\n";
			sql += "                    --, aiteKamokuId" + "\r\n";
			sql += "                    , aiteItemId" + "\r\n";
			sql += "                    , aiteHojyoId" + "\r\n";
			sql += "                    , baseItemId" + "\r\n";
			sql += "                    , payeeId" + "\r\n";
			sql += "                    , payeeName" + "\r\n";
			sql += "                    , payeeNameShort" + "\r\n";
			sql += "                    , invoiceSegType" + "\r\n";
			sql += "                )" + "\r\n";
			sql += "                SELECT 事業区分ID" + "\r\n";
			sql += "                    , @itemId" + "\r\n";
			sql += "                    , @hojyoId" + "\r\n";
			sql += "                    , 2" + "\r\n";
			sql += "                    , 伝票日付" + "\r\n";
			sql += "                    , s.摘要1" + "\r\n";
			sql += "                    , s.摘要2" + "\r\n";
			sql += "                    , 借消費税ID" + "\r\n";
			sql += "                    , 0" + "\r\n";
			// Debit amounts are signed by 正残区分, and credit amounts below by its negation. With
			// 正残区分 of 1, a debit of 30,000 adds 30,000 of performance and a credit of 10,000 gives
			// -10,000.
			sql += "                    , s.借金額 * 正残区分" + "\r\n";
			sql += "                    , s.id" + "\r\n";
			sql += "                    , 集計ID" + "\r\n";
			sql += "                    , TermName" + "\r\n";
			sql += "                    , s.伝票番号" + "\r\n";
			// In this mode the counter item is filled in only when the line's debit and credit
			// amounts are equal. Otherwise it stays NULL, and the @aite step below completes it.
			// The counter sub-account is always copied from the opposite side.
			sql += "                    , CASE WHEN s.借金額 = s.貸金額 THEN s.CrItemID ELSE NULL END" + "\r\n";
			sql += "                    , CrHojyoID" + "\r\n";
			sql += "                    , @itemId" + "\r\n";
			sql += "                    , s.借取引先ID" + "\r\n";
			sql += "                    , s.借取引先名" + "\r\n";
			sql += "                    , s.借取引先名" + "\r\n";
			// payeeName and payeeNameShort both get the same name text from the line. The final
			// SELECT uses these values only when payeeId is 0 or NULL.
			sql += "                    , DrInvoiceSegType" + "\r\n";
			sql += "                FROM #Slip s" + "\r\n";
			sql += "                INNER JOIN M科目 ON DrItemID = ItemID" + "\r\n";
			sql += "                INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID" + "\r\n";
			sql += "                WHERE 集計ID Between @calcIds And @calcIde" + "\r\n";
			sql += "                    AND 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			sql += "                    AND DrItemID = @itemId" + "\r\n";
			sql += "                    AND DrHojyoID = @hojyoId" + "\r\n";
			sql += "                UNION ALL " + "\r\n";
			sql += "                SELECT 事業区分ID" + "\r\n";
			sql += "                    , @itemId" + "\r\n";
			sql += "                    , @hojyoId" + "\r\n";
			sql += "                    , 2" + "\r\n";
			sql += "                    , 伝票日付" + "\r\n";
			sql += "                    , s.摘要1" + "\r\n";
			sql += "                    , s.摘要2" + "\r\n";
			sql += "                    , 貸消費税ID" + "\r\n";
			sql += "                    , 1" + "\r\n";
			// Multiplying by 正残区分 * -1 gives credits the opposite sign from debits. A credit then
			// lowers performance and raises the running budget balance.
			sql += "                    , s.貸金額 * (正残区分 * -1)" + "\r\n";
			sql += "                    , s.id" + "\r\n";
			sql += "                    , 集計ID" + "\r\n";
			sql += "                    , TermName" + "\r\n";
			sql += "                    , s.伝票番号" + "\r\n";
			sql += "                    , CASE WHEN s.貸金額 = s.借金額 THEN s.DrItemID ELSE NULL END" + "\r\n";
			sql += "                    , DrHojyoID" + "\r\n";
			sql += "                    , @itemId" + "\r\n";
			sql += "                    , s.貸取引先ID" + "\r\n";
			sql += "                    , s.貸取引先名" + "\r\n";
			sql += "                    , s.貸取引先名" + "\r\n";
			sql += "                    , CrInvoiceSegType" + "\r\n";
			sql += "                FROM #Slip s" + "\r\n";
			sql += "                INNER JOIN M科目 ON CrItemID = ItemID" + "\r\n";
			sql += "                INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID" + "\r\n";
			sql += "                WHERE 集計ID Between @calcIds And @calcIde" + "\r\n";
			sql += "                    AND 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			sql += "                    AND CrItemID = @itemId" + "\r\n";
			sql += "                    AND CrHojyoID = @hojyoId" + "\r\n";
			sql += "            else" + "\r\n";
			// This is the same pair of SELECTs as the single-slip branch, except for the CASE on
			// the counter item.
			sql += "                INSERT INTO #Work" + "\r\n";
			sql += "                (" + "\r\n";
			sql += "                    subSegId" + "\r\n";
			sql += "                    , itemId" + "\r\n";
			sql += "                    , hojyoId" + "\r\n";
			sql += "                    , recordType" + "\r\n";
			sql += "                    , slipDate" + "\r\n";
			sql += "                    , remark1" + "\r\n";
			sql += "                    , remark2" + "\r\n";
			sql += "                    , taxId" + "\r\n";
			sql += "                    , drcrType" + "\r\n";
			sql += "                    , performance" + "\r\n";
			sql += "                    , id" + "\r\n";
			sql += "                    , calcId" + "\r\n";
			sql += "                    , termName" + "\r\n";
			sql += "                    , slipNo" + "\r\n";
			sql += "                    --, aiteKamokuId" + "\r\n";
			sql += "                    , aiteItemId" + "\r\n";
			sql += "                    , aiteHojyoId" + "\r\n";
			sql += "                    , baseItemId" + "\r\n";
			sql += "                    , payeeId" + "\r\n";
			sql += "                    , payeeName" + "\r\n";
			sql += "                    , payeeNameShort" + "\r\n";
			sql += "                    , invoiceSegType" + "\r\n";
			sql += "                )" + "\r\n";
			sql += "                SELECT 事業区分ID" + "\r\n";
			sql += "                    , @itemId" + "\r\n";
			sql += "                    , @hojyoId" + "\r\n";
			sql += "                    , 2" + "\r\n";
			sql += "                    , 伝票日付" + "\r\n";
			sql += "                    , s.摘要1" + "\r\n";
			sql += "                    , s.摘要2" + "\r\n";
			sql += "                    , 借消費税ID" + "\r\n";
			sql += "                    , 0" + "\r\n";
			sql += "                    , s.借金額 * 正残区分" + "\r\n";
			sql += "                    , s.id" + "\r\n";
			sql += "                    , 集計ID" + "\r\n";
			sql += "                    , TermName" + "\r\n";
			sql += "                    , s.伝票番号" + "\r\n";
			// Here an equal-amount line gets its counter item only when @aite is below 3. With
			// @aite = 3 every entry row starts without a counter item, so the largest-amount rule
			// below decides all of them.
			sql += "                    , CASE WHEN @aite < 3 AND s.借金額 = s.貸金額 THEN CrItemID ELSE NULL END" + "\r\n";
			sql += "                    , CrHojyoID" + "\r\n";
			sql += "                    , @itemId" + "\r\n";
			sql += "                    , s.借取引先ID" + "\r\n";
			sql += "                    , s.借取引先名" + "\r\n";
			sql += "                    , s.借取引先名" + "\r\n";
			sql += "                    , DrInvoiceSegType" + "\r\n";
			sql += "                FROM #Slip s" + "\r\n";
			sql += "                INNER JOIN M科目 ON DrItemID = ItemID" + "\r\n";
			sql += "                INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID" + "\r\n";
			sql += "                WHERE 集計ID Between @calcIds And @calcIde" + "\r\n";
			sql += "                    AND 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			sql += "                    AND DrItemID = @itemId" + "\r\n";
			sql += "                    AND DrHojyoID = @hojyoId" + "\r\n";
			sql += "                UNION ALL " + "\r\n";
			sql += "                SELECT 事業区分ID" + "\r\n";
			sql += "                    , @itemId" + "\r\n";
			sql += "                    , @hojyoId" + "\r\n";
			sql += "                    , 2" + "\r\n";
			sql += "                    , 伝票日付" + "\r\n";
			sql += "                    , s.摘要1" + "\r\n";
			sql += "                    , s.摘要2" + "\r\n";
			sql += "                    , 貸消費税ID" + "\r\n";
			sql += "                    , 1" + "\r\n";
			sql += "                    , s.貸金額 * (正残区分 * -1)" + "\r\n";
			sql += "                    , s.id" + "\r\n";
			sql += "                    , 集計ID" + "\r\n";
			sql += "                    , TermName" + "\r\n";
			sql += "                    , s.伝票番号" + "\r\n";
			sql += "                    , CASE WHEN @aite < 3 AND s.貸金額 = s.借金額 THEN DrItemID ELSE NULL END" + "\r\n";
			sql += "                    , DrHojyoID" + "\r\n";
			sql += "                    , @itemId" + "\r\n";
			sql += "                    , s.貸取引先ID" + "\r\n";
			sql += "                    , s.貸取引先名" + "\r\n";
			sql += "                    , s.貸取引先名" + "\r\n";
			sql += "                    , CrInvoiceSegType" + "\r\n";
			sql += "                FROM #Slip s" + "\r\n";
			sql += "                INNER JOIN M科目 ON CrItemID = ItemID" + "\r\n";
			sql += "                INNER JOIN M集計期間 ON s.集計ID = M集計期間.ID" + "\r\n";
			sql += "                WHERE 集計ID Between @calcIds And @calcIde" + "\r\n";
			sql += "                    AND 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			sql += "                    AND CrItemID = @itemId" + "\r\n";
			sql += "                    AND CrHojyoID = @hojyoId" + "\r\n";
			sql += "            --諸口" + "\r\n";
			// With @aite = 1, every entry row of this sub-account still lacking a counter item
			// gets the sentinel string in aiteKamokuId and a NULL counter sub-account. The final
			// SELECT recognises that string and shows the 諸口 label instead of a looked-up name.
			sql += "            if @aite = 1" + "\r\n";
			sql += "" + "\r\n";
			sql += "                --貸借同一金額では無いレコードなので諸口になる。" + "\r\n";
			sql += "                update #Work set" + "\r\n";
			sql += "                    aiteKamokuId = 'Z999999999999'" + "\r\n";
			sql += "                    , aiteHojyoId = null" + "\r\n";
			sql += "                where recordType = 2" + "\r\n";
			sql += "                    and baseItemId = @itemId" + "\r\n";
			sql += "                    and hojyoId = @hojyoId" + "\r\n";
			sql += "                    and aiteItemID is null" + "\r\n";
			sql += "" + "\r\n";
			sql += "            --相手方1行目の科目" + "\r\n";
			sql += "            --相手方の最大金額行の科目" + "\r\n";
			sql += "            else" + "\r\n";
			sql += "" + "\r\n";
			sql += "                begin" + "\r\n";
			sql += "" + "\r\n";
			// The cursor visits entry rows of this item and sub-account that still have no counter
			// item. For each one, it looks up the counter side in #Slip by the same journal id.
			// Filtering on baseItemId and hojyoId keeps it from touching rows built for other
			// sub-accounts.
			sql += "                    declare wCursor CURSOR FOR" + "\r\n";
			sql += "                        select id, drcrType " + "\r\n";
			sql += "                        from #Work " + "\r\n";
			sql += "                        where recordType = 2" + "\r\n";
			sql += "                            and baseItemId = @itemId" + "\r\n";
			sql += "                            and hojyoId = @hojyoId" + "\r\n";
			sql += "                            and aiteItemID is null" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    declare @wid as int" + "\r\n";
			sql += "                    declare @wflg as int /* 0 借方 1 貸方 */" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    open wCursor" + "\r\n";
			sql += "                    FETCH NEXT FROM wCursor into @wid, @wflg" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    while @@FETCH_STATUS = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "                        begin" + "\r\n";
			sql += "" + "\r\n";
			// In this mode the counter item is taken from the line with the largest amount on the
			// opposite side. Ties go to the lower Seq, and only lines with a positive item ID
			// count.
			sql += "                            if @aite = 3" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                begin" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                    /* 最大金額 */" + "\r\n";
			sql += "                                    --上の処理で貸借同一行の金額が登録されているので、--" + "\r\n";
			sql += "                                    --相手科目に従う場合は金額を書き換える。          --" + "\r\n";
			sql += "                                    --partnerItemID=NULLは貸借同一金額では無い場合。  --" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                    --つまり、partnerItemID=NULLとM法人設定.単一仕訳=2設定されている場合は必ず通過させる。" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                    if  @wflg = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                        update #Work set" + "\r\n";
			// The item and the sub-account use two separate subqueries with the same filter and
			// ORDER BY. This keeps both values from the same line; if either ordering changed, the
			// two could come from different lines.
			sql += "                                            aiteItemID = (select top 1 CrItemID" + "\r\n";
			sql += "                                                from #slip" + "\r\n";
			sql += "                                                where id = @wid" + "\r\n";
			sql += "                                                and (CrItemID is not null " + "\r\n";
			sql += "                                                and 0 < CrItemID)" + "\r\n";
			sql += "                                                and 0 < Seq" + "\r\n";
			sql += "                                                order by 貸金額 desc, Seq asc)," + "\r\n";
			sql += "                                            aiteHojyoID = (select top 1 CrHojyoID" + "\r\n";
			sql += "                                                from #slip" + "\r\n";
			sql += "                                                where id = @wid" + "\r\n";
			sql += "                                                and (CrItemID is not null " + "\r\n";
			sql += "                                                and 0 < CrItemID)" + "\r\n";
			sql += "                                                and 0 < Seq" + "\r\n";
			sql += "                                                order by 貸金額 desc, Seq asc)" + "\r\n";
			sql += "                                        where id = @wid" + "\r\n";
			// The aiteItemID IS NULL guard means a counter item set by an earlier step or an
			// earlier cursor row is never overwritten.
			sql += "                                            and (aiteItemID is null)" + "\r\n";
			sql += "                                            and drcrType = @wflg" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                    Else" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                        update #Work set" + "\r\n";
			sql += "                                            aiteItemID = (select top 1 DrItemID " + "\r\n";
			sql += "                                                from #slip" + "\r\n";
			sql += "                                                where id = @wid" + "\r\n";
			sql += "                                                and (DrItemID is not null" + "\r\n";
			sql += "                                                and 0 < DrItemID)" + "\r\n";
			sql += "                                                and 0 < Seq" + "\r\n";
			sql += "                                                order by 借金額 desc, Seq asc)," + "\r\n";
			sql += "                                            aiteHojyoID = (select top 1 DrHojyoID " + "\r\n";
			sql += "                                                from #slip" + "\r\n";
			sql += "                                                where id = @wid" + "\r\n";
			sql += "                                                and (DrItemID is not null " + "\r\n";
			sql += "                                                and 0 < DrItemID)" + "\r\n";
			sql += "                                                and 0 < Seq" + "\r\n";
			sql += "                                                order by 借金額 desc, Seq asc)" + "\r\n";
			sql += "                                        where id = @wid" + "\r\n";
			sql += "                                        	and (aiteItemID is null)" + "\r\n";
			sql += "                                        	and drcrType = @wflg" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                End" + "\r\n";
			sql += "" + "\r\n";
			sql += "                            Else" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                begin" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                    /* 一行目 */" + "\r\n";
			// In every other non-1 mode, the opposite-side line with the lowest Seq and a positive
			// item ID supplies the counter item and sub-account.
			sql += "                                    if @wflg = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                        update #Work set" + "\r\n";
			sql += "                                            aiteItemID = (select top 1 CrItemID" + "\r\n";
			sql += "                                                from #slip" + "\r\n";
			sql += "                                                where id = @wid" + "\r\n";
			sql += "                                                and (CrItemID is not null " + "\r\n";
			sql += "                                                and 0 < CrItemID)" + "\r\n";
			sql += "                                                and 0 < Seq" + "\r\n";
			sql += "                                                order by Seq asc)," + "\r\n";
			sql += "                                            aiteHojyoID = (select top 1 CrHojyoID" + "\r\n";
			sql += "                                                from #slip" + "\r\n";
			sql += "                                                where id = @wid" + "\r\n";
			sql += "                                                and (CrItemID is not null " + "\r\n";
			sql += "                                                and 0 < CrItemID)" + "\r\n";
			sql += "                                                and 0 < Seq" + "\r\n";
			sql += "                                                order by Seq asc)" + "\r\n";
			sql += "                                        where id = @wid" + "\r\n";
			sql += "                                            and (aiteItemID is null)" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                    Else" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                        update #Work set" + "\r\n";
			sql += "                                            aiteItemID = (select top 1 DrItemID" + "\r\n";
			sql += "                                                from #slip" + "\r\n";
			sql += "                                                where id = @wid" + "\r\n";
			sql += "                                                and (DrItemID is not null" + "\r\n";
			sql += "                                                and 0 < DrItemID)" + "\r\n";
			sql += "                                                and 0 < Seq" + "\r\n";
			sql += "                                                order by Seq asc)," + "\r\n";
			sql += "                                            aiteHojyoID = (select top 1 DrHojyoID" + "\r\n";
			sql += "                                                from #slip" + "\r\n";
			sql += "                                                where id = @wid" + "\r\n";
			sql += "                                                and (DrItemID is not null" + "\r\n";
			sql += "                                                and 0 < DrItemID)" + "\r\n";
			sql += "                                                and 0 < Seq" + "\r\n";
			sql += "                                                order by Seq asc)" + "\r\n";
			sql += "                                        where id = @wid" + "\r\n";
			sql += "                                            and (aiteItemID is null)" + "\r\n";
			sql += "" + "\r\n";
			sql += "                                End" + "\r\n";
			sql += "" + "\r\n";
			sql += "                            FETCH NEXT FROM wCursor into @wid, @wflg	" + "\r\n";
			sql += "" + "\r\n";
			sql += "                        End" + "\r\n";
			sql += "" + "\r\n";
			// wCursor is deallocated here so the next sub-account can declare it again. Without
			// this, the second pass through the loop would fail on the DECLARE.
			sql += "                    Close wCursor" + "\r\n";
			sql += "                    deallocate wCursor" + "\r\n";
			sql += "" + "\r\n";
			sql += "                End	" + "\r\n";
			sql += "" + "\r\n";
			sql += "            --～第十二次補正迄" + "\r\n";
			// hyCursor yields one row per budget of the year dated on or before @endDate, with
			// that budget's total for this item, sub-account and sub-segments. It runs in BudGetID
			// order, and the loop turns each revision into a row holding only the change from the
			// previous amount.
			sql += "            declare hyCursor CURSOR FOR" + "\r\n";
			sql += "					----select B事業区分予算明細.BudGetID, SUM(予算), BudGetType" + "\r\n";
			sql += "					----from B事業区分予算明細" + "\r\n";
			sql += "					----inner join B予算 on B事業区分予算明細.BudGetID = B予算.BudGetID" + "\r\n";
			sql += "					----where ItemID = @itemId" + "\r\n";
			sql += "					----	and 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			sql += "					----	--and BudGetID IN (select BudGetID from B予算 where [Year] = @Year and 0 <= [BudGetType] and (日付 is not null and 日付 <= @endDate))" + "\r\n";
			sql += "					----	and [Year] = @Year" + "\r\n";
			sql += "					----	and (日付 is not null and 日付 <= @endDate)" + "\r\n";
			sql += "					----group by B事業区分予算明細.BudGetID, BudGetType" + "\r\n";
			sql += "					----order by B事業区分予算明細.BudGetID" + "\r\n";
			sql += "" + "\r\n";
			sql += "					--select B補助予算.BudGetID" + "\r\n";
			sql += "					--	, SUM(予算)" + "\r\n";
			sql += "					--	, BudGetType" + "\r\n";
			sql += "					--from B補助予算" + "\r\n";
			sql += "					--inner join B予算 on B補助予算.BudGetID = B予算.BudGetID" + "\r\n";
			sql += "					--where ItemID = @itemId" + "\r\n";
			sql += "					--	and HojyoID = @hojyoId" + "\r\n";
			sql += "					--	and 事業区分ID in (select val from @SubSegIDList)" + "\r\n";
			sql += "					--	--and BudGetID IN (select BudGetID from B予算 where [Year] = @Year and 0 <= [BudGetType] and (日付 is not null and 日付 <= @endDate))" + "\r\n";
			sql += "					--	and [Year] = @Year" + "\r\n";
			sql += "					--	and (日付 is not null and 日付 <= @endDate)" + "\r\n";
			sql += "					--group by B補助予算.BudGetID, BudGetType" + "\r\n";
			sql += "					--order by B補助予算.BudGetID" + "\r\n";
			sql += "" + "\r\n";
			// SUM over the LEFT JOINed subquery is NULL for a budget with no B補助予算 lines for this
			// sub-account. Those budgets still appear as cursor rows.
			sql += "            select B予算.BudGetID, SUM(予算), BudGetType" + "\r\n";
			sql += "            from B予算" + "\r\n";
			sql += "            left join" + "\r\n";
			sql += "            (" + "\r\n";
			sql += "                SELECT BudGetID, SUM(予算) AS 予算" + "\r\n";
			sql += "                FROM B補助予算" + "\r\n";
			sql += "                WHERE ItemID = @itemId" + "\r\n";
			sql += "                    AND HojyoID = @hojyoId" + "\r\n";
			sql += "                    AND 事業区分ID IN (select val from @SubSegIDList)" + "\r\n";
			sql += "                    AND Insider = 0" + "\r\n";
			sql += "                GROUP BY BudGetID" + "\r\n";
			sql += "            ) as t ON B予算.BudGetID = t.BudGetID" + "\r\n";
			sql += "            where [Year] = @Year" + "\r\n";
			sql += "                --and (日付 is not null and (@StartDate <= 日付 and 日付 <= @endDate))" + "\r\n";
			// Budgets dated after @endDate are left out, so revisions made after the printed range
			// never reach the ledger. Budgets dated before the start are still read here; their
			// rows are removed later by the calcId deletion.
			sql += "                and (日付 is not null and 日付 <= @endDate)" + "\r\n";
			sql += "            group by B予算.BudGetID, BudGetType" + "\r\n";
			sql += "            order by B予算.BudGetID" + "\r\n";
			sql += "" + "\r\n";
			sql += "            declare @hyBudgetId as int" + "\r\n";
			sql += "            declare @hyAmount as money" + "\r\n";
			sql += "            declare @hyBudGetType as smallint" + "\r\n";
			sql += "				--declare @hyDate as date" + "\r\n";
			sql += "" + "\r\n";
			// A DECLARE with an initial value runs its assignment every time it executes. So
			// @saveAmount, and likewise @zan, @month_zan and @ruikei below, are reset to 0 on each
			// sub-account pass.
			sql += "            declare @saveAmount as money = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "            open hyCursor" + "\r\n";
			sql += "            FETCH NEXT FROM hyCursor into @hyBudgetId, @hyAmount, @hyBudGetType" + "\r\n";
			sql += "" + "\r\n";
			sql += "            while @@FETCH_STATUS = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "                begin" + "\r\n";
			sql += "" + "\r\n";
			// Budgets whose BudGetType is not above 0, such as the first budget, produce no row
			// here. They are still fetched, so their amount feeds @saveAmount.
			sql += "                    if (0 < @hyBudGetType)" + "\r\n";
			sql += "                        INSERT INTO #Work (itemId, hojyoId, recordType, slipDate, remark3, budget, id, calcId, baseItemId)" + "\r\n";
			sql += "                        SELECT @itemId" + "\r\n";
			sql += "                            , @hojyoId" + "\r\n";
			sql += "                            , 1" + "\r\n";
			sql += "                            , 日付" + "\r\n";
			sql += "                            , 名称" + "\r\n";
			sql += "                            --, (@hyAmount - @saveAmount)" + "\r\n";
			// The row shows only the difference from the previous step. For example, a first
			// budget of 1,000,000 sets @saveAmount to 1,000,000, and a revision totalling
			// 1,200,000 then produces a budget of 200,000. A difference of 0 is stored as NULL, so
			// the row shows no amount.
			sql += "                            , CASE WHEN (@hyAmount - @saveAmount) = 0 THEN NULL ELSE (@hyAmount - @saveAmount) END" + "\r\n";
			sql += "                            , 0" + "\r\n";
			sql += "                            , M集計期間.ID" + "\r\n";
			sql += "                            , @itemId" + "\r\n";
			sql += "                        FROM B予算" + "\r\n";
			// The join to M集計期間 with TermType 0 gives the row the ID of the period whose dates
			// contain the budget date. That ID is how the monthly total and month-balance steps
			// place the row in its month.
			sql += "                        INNER JOIN M集計期間 on (M集計期間.StartDate <= B予算.日付	" + "\r\n";
			sql += "                            AND B予算.日付 <= M集計期間.EndDate)" + "\r\n";
			sql += "                            AND M集計期間.TermType = 0" + "\r\n";
			sql += "                        WHERE B予算.BudGetID = @hyBudgetId" + "\r\n";
			sql += "                            AND B予算.[Year] = @Year" + "\r\n";
			sql += "" + "\r\n";
			// @saveAmount is set to the total just read, and the next budget's difference
			// is measured against that value.
			sql += "                    set @saveAmount = @hyAmount" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    FETCH NEXT FROM hyCursor into @hyBudgetId, @hyAmount, @hyBudGetType" + "\r\n";
			sql += "" + "\r\n";
			sql += "                end" + "\r\n";
			sql += "" + "\r\n";
			sql += "            close hyCursor" + "\r\n";
			sql += "            deallocate hyCursor" + "\r\n";
			sql += "" + "\r\n";
			sql += "            /* 表示用日付 */" + "\r\n";
			// This cursor walks the revision and entry rows of the sub-account in print order. It
			// writes a month.day label only on the first row of each date, so later rows with the
			// same date keep a NULL label.
			sql += "            declare ddCursor CURSOR FOR" + "\r\n";
			sql += "                select slipDate" + "\r\n";
			sql += "                    , idCol" + "\r\n";
			sql += "                from #Work" + "\r\n";
			sql += "                left outer join M事業区分 on #Work.subSegId = M事業区分.ID" + "\r\n";
			sql += "                where #Work.baseItemId = @itemId" + "\r\n";
			sql += "                    and hojyoId = @hojyoId" + "\r\n";
			sql += "                    and recordType in (1, 2)" + "\r\n";
			sql += "                order by itemId" + "\r\n";
			sql += "                    , slipDate" + "\r\n";
			sql += "                    , calcId" + "\r\n";
			sql += "                    , M事業区分.Sort" + "\r\n";
			sql += "                    , M事業区分.DspID" + "\r\n";
			sql += "                    , slipNo" + "\r\n";
			sql += "                    , idCol" + "\r\n";
			sql += "" + "\r\n";
			sql += "            declare @dSlipDate as date" + "\r\n";
			sql += "            declare @dIdCol as int" + "\r\n";
			sql += "" + "\r\n";
			sql += "            declare @cur_slipDate as date" + "\r\n";
			// The starting comparison value is the day before the first period, so the first row
			// always differs and always gets a label. For example, rows dated on the 1st, 1st and
			// 3rd of April get "4.1", NULL and "4.3".
			sql += "            select @cur_slipDate = dateadd(day, -1, StartDate) from M集計期間 where ID = @calcIds" + "\r\n";
			sql += "" + "\r\n";
			sql += "            open ddCursor" + "\r\n";
			sql += "            FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol" + "\r\n";
			sql += "" + "\r\n";
			sql += "            while @@FETCH_STATUS = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "                begin" + "\r\n";
			sql += "                    if (@cur_slipDate <> @dSlipDate)" + "\r\n";
			sql += "                        begin" + "\r\n";
			sql += "                            set @cur_slipDate = @dSlipDate" + "\r\n";
			sql += "" + "\r\n";
			sql += "                            update #Work set" + "\r\n";
			sql += "                                slipDateDspStyle = CAST(MONTH(@cur_slipDate) As nvarchar) + '.' + CAST(DAY(@cur_slipDate) as nvarchar)" + "\r\n";
			sql += "                            where idCol = @dIdCol" + "\r\n";
			sql += "" + "\r\n";
			sql += "						end" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    FETCH NEXT FROM ddCursor into @dSlipDate, @dIdCol" + "\r\n";
			sql += "" + "\r\n";
			sql += "                end" + "\r\n";
			sql += "" + "\r\n";
			sql += "            close ddCursor" + "\r\n";
			sql += "            deallocate ddCursor" + "\r\n";
			sql += "" + "\r\n";
			sql += "            --残高計算" + "\r\n";
			// The running budget balance is computed row by row, in the same print order the
			// display-date step uses. Each row's balance is the previous balance plus its budget
			// minus its performance.
			sql += "            declare yzCursor CURSOR FOR" + "\r\n";
			sql += "                select itemId, hojyoId, isnull(budget, 0), isnull(performance, 0), isnull(balance, 0), idcol" + "\r\n";
			sql += "                from #Work" + "\r\n";
			sql += "                left outer join M事業区分 on #Work.subSegId = M事業区分.ID" + "\r\n";
			sql += "                where (0 <= recordType and recordType <= 2)" + "\r\n";
			sql += "                    and itemId = @itemId" + "\r\n";
			sql += "                    and hojyoId = @hojyoId" + "\r\n";
			sql += "                --order by itemId" + "\r\n";
			sql += "                --	, hojyoId" + "\r\n";
			sql += "                --	--, recordType" + "\r\n";
			sql += "                --	, slipDate" + "\r\n";
			sql += "                --	, recordType" + "\r\n";
			sql += "                --	, calcId" + "\r\n";
			sql += "                --	, id" + "\r\n";
			sql += "                ----order by itemId" + "\r\n";
			sql += "                ----	--, recordType" + "\r\n";
			sql += "                ----	, slipDate desc" + "\r\n";
			sql += "                ----	, recordType desc" + "\r\n";
			sql += "                ----	,[idcol] desc" + "\r\n";
			// The opening row has calcId 0 and no sub-segment, so within its date it sorts ahead
			// of revision and entry rows of the first period. The existing note on the reset
			// branch assumes this row comes first.
			sql += "                order by itemId" + "\r\n";
			sql += "                    , hojyoId" + "\r\n";
			sql += "                    , slipDate" + "\r\n";
			sql += "                    , calcId" + "\r\n";
			sql += "                    , M事業区分.Sort" + "\r\n";
			sql += "                    , M事業区分.DspID" + "\r\n";
			sql += "                    , slipNo" + "\r\n";
			sql += "                    , idCol" + "\r\n";
			sql += "" + "\r\n";
			sql += "            declare @yzItemId as int" + "\r\n";
			sql += "            declare @yzHojyoId as int" + "\r\n";
			sql += "            declare @yzBudget as money" + "\r\n";
			sql += "            declare @yzPerformance as money" + "\r\n";
			sql += "            declare @yzBalance as money" + "\r\n";
			sql += "            declare @yzIdCol as int" + "\r\n";
			sql += "" + "\r\n";
			sql += "            declare @cur_itemId as int = 0" + "\r\n";
			sql += "            declare @cur_hojyoId as int = 0" + "\r\n";
			sql += "            declare @zan as money = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "            open yzCursor" + "\r\n";
			sql += "            FETCH NEXT FROM yzCursor into @yzItemId, @yzHojyoId, @yzBudget, @yzPerformance, @yzBalance, @yzIdCol" + "\r\n";
			sql += "" + "\r\n";
			sql += "            while @@FETCH_STATUS = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "                begin" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    --if (@cur_itemId <> @yzItemId)" + "\r\n";
			// A change of item or sub-account starts a new balance. @cur_itemId and @cur_hojyoId
			// start at 0, so the first row fetched always takes this branch.
			sql += "					if (@cur_itemId <> @yzItemId or @cur_hojyoId <> @yzHojyoId)" + "\r\n";
			sql += "                        begin" + "\r\n";
			sql += "                            --recordType=0のレコードである事を想定" + "\r\n";
			sql += "                            set @cur_itemId = @yzItemId" + "\r\n";
			sql += "                            set @cur_hojyoId = @yzHojyoId" + "\r\n";
			sql += "                            --set @zan = @yzBalance" + "\r\n";
			sql += "                            set @zan = @yzBudget - @yzPerformance" + "\r\n";
			sql += "" + "\r\n";
			sql += "                            --" + "\r\n";
			sql += "                            UPDATE #Work SET" + "\r\n";
			sql += "                                Balance = @zan" + "\r\n";
			sql += "                            WHERE [idcol] = @yzIdCol" + "\r\n";
			sql += "                        end" + "\r\n";
			sql += "                    else" + "\r\n";
			sql += "                        begin" + "\r\n";
			// Each later row adds its own budget minus performance. For example, an opening
			// balance of 800,000, then a revision of 100,000, then an entry of 30,000 gives
			// 900,000 and then 870,000. NULL budgets and performances were turned into 0 by ISNULL
			// in the cursor.
			sql += "                            set @zan += (@yzBudget - @yzPerformance)" + "\r\n";
			sql += "" + "\r\n";
			sql += "                            UPDATE #Work SET" + "\r\n";
			sql += "                                Balance = @zan " + "\r\n";
			sql += "                            WHERE [idcol] = @yzIdCol" + "\r\n";
			sql += "                        end" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    FETCH NEXT FROM yzCursor into @yzItemId, @yzHojyoId, @yzBudget, @yzPerformance, @yzBalance, @yzIdCol" + "\r\n";
			sql += "" + "\r\n";
			sql += "                end" + "\r\n";
			sql += "" + "\r\n";
			sql += "            close yzCursor" + "\r\n";
			sql += "            deallocate yzCursor" + "\r\n";
			sql += "" + "\r\n";
			sql += "				----" + "\r\n";
			sql += "				--insert into #Work (kamokuId, recordType, remark3, performance)" + "\r\n";
			sql += "				--select @kamokuId" + "\r\n";
			sql += "				--	, 3" + "\r\n";
			sql += "				--	, case when TermType = 0 then cast(month(startdate) as nvarchar) + '　月　計' else M集計期間.TermName + '　月　計' end" + "\r\n";
			sql += "				--	, sum(performance)" + "\r\n";
			sql += "				--from #Work" + "\r\n";
			sql += "				--left outer join M集計期間 on #Work.calcId = M集計期間.ID" + "\r\n";
			sql += "				--where (1 <= recordType and recordType <= 2)" + "\r\n";
			sql += "				--	and kamokuId = @kamokuId" + "\r\n";
			sql += "				--group  by calcId" + "\r\n";
			sql += "" + "\r\n";
			sql += "            --月計の計算" + "\r\n";
			// One monthly-total row (recordType 3) is added for each period in the printed range
			// whose TermType is 0 or 5, in period ID order. Each one is dated on the period's end
			// date.
			sql += "            DECLARE tcCursor CURSOR FOR SELECT ID" + "\r\n";
			sql += "                                            , EndDate" + "\r\n";
			sql += "                                            , TermType" + "\r\n";
			sql += "                                            , TermName" + "\r\n";
			sql += "                                        FROM M集計期間" + "\r\n";
			sql += "                                        WHERE (@calcIds <= ID AND ID <= @calcIde)" + "\r\n";
			sql += "                                            AND TermType in (0, 5)" + "\r\n";
			sql += "                                        ORDER BY ID" + "\r\n";
			sql += "" + "\r\n";
			sql += "            declare @tcId int" + "\r\n";
			sql += "            declare @tcEndDate date" + "\r\n";
			sql += "            declare @tcTermType tinyint" + "\r\n";
			sql += "            declare @tcTermName nvarchar(10)" + "\r\n";
			sql += "" + "\r\n";
			sql += "            OPEN tcCursor" + "\r\n";
			sql += "" + "\r\n";
			sql += "            FETCH tcCursor INTO @tcId, @tcEndDate, @tcTermType, @tcTermName" + "\r\n";
			sql += "            WHILE (@@fetch_status = 0)" + "\r\n";
			sql += "" + "\r\n";
			sql += "                begin" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    --月計" + "\r\n";
			// The zero row is written only when the period has no rows for this sub-account and
			// @excludeNoDataMonth is 0. Every other case falls into the aggregating INSERT below.
			sql += "                    if NOT EXISTS (select * from #Work where itemId = @itemId and hojyoId = @hojyoId and calcId = @tcId) and @excludeNoDataMonth = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "                        begin" + "\r\n";
			sql += "" + "\r\n";
			// Without BEGIN, the inner IF governs only this INSERT. So an empty TermType 5 period
			// gets no zero row, even when @excludeNoDataMonth is 0.
			sql += "                            if (@tcTermType = 0)" + "\r\n";
			sql += "                                INSERT INTO #Work " + "\r\n";
			sql += "                                (" + "\r\n";
			sql += "                                    itemId" + "\r\n";
			sql += "                                    , hojyoId" + "\r\n";
			sql += "                                    , recordType" + "\r\n";
			sql += "                                    , slipDate" + "\r\n";
			sql += "                                    , remark3" + "\r\n";
			sql += "                                    , performance" + "\r\n";
			sql += "                                    , calcId" + "\r\n";
			sql += "                                    , baseItemId" + "\r\n";
			sql += "                                )" + "\r\n";
			sql += "                                SELECT @itemId" + "\r\n";
			sql += "                                    , @hojyoId" + "\r\n";
			sql += "                                    , 3" + "\r\n";
			sql += "                                    , @tcEndDate" + "\r\n";
			// For TermType 0 the label is the end date's month number followed by the month-total
			// text. In this branch the CASE can only take its first arm, because @tcTermType is 0
			// here.
			sql += "                                    , case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '　月　計' else @tcTermName + '　月　計' end" + "\r\n";
			sql += "                                    , 0" + "\r\n";
			sql += "                                    , @tcId" + "\r\n";
			sql += "                                    , @itemId" + "\r\n";
			sql += "                        end" + "\r\n";
			sql += "                    else" + "\r\n";
			// The total is the sum of performance over every row of this sub-account with the
			// period's calcId, so revision rows add 0. When the period has no rows, the GROUP BY
			// returns nothing and no total row is inserted. This is what happens when
			// @excludeNoDataMonth is 1.
			sql += "                        INSERT INTO #Work " + "\r\n";
			sql += "                        (" + "\r\n";
			sql += "                            itemId" + "\r\n";
			sql += "                            , hojyoId" + "\r\n";
			sql += "                            , recordType" + "\r\n";
			sql += "                            , slipDate" + "\r\n";
			sql += "                            , remark3" + "\r\n";
			sql += "                            , performance" + "\r\n";
			sql += "                            , calcId" + "\r\n";
			sql += "                            , baseItemId" + "\r\n";
			sql += "                        )" + "\r\n";
			sql += "                        SELECT @itemId" + "\r\n";
			sql += "                            , @hojyoId" + "\r\n";
			sql += "                            , 3" + "\r\n";
			sql += "                            , @tcEndDate" + "\r\n";
			sql += "                            , case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '　月　計' else @tcTermName + '　月　計' end" + "\r\n";
			sql += "                            --, SUM(performance)" + "\r\n";
			sql += "                            , SUM(ISNULL(performance, 0))" + "\r\n";
			sql += "                            , @tcId" + "\r\n";
			sql += "                            , @itemId" + "\r\n";
			sql += "                        FROM #Work" + "\r\n";
			sql += "                        WHERE #Work.itemId = @itemId" + "\r\n";
			sql += "                            and #Work.hojyoId = @hojyoId" + "\r\n";
			sql += "                            and calcId = @tcId" + "\r\n";
			sql += "                        GROUP BY #Work.itemId" + "\r\n";
			sql += "                            , #Work.hojyoId" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    FETCH tcCursor INTO @tcId, @tcEndDate, @tcTermType, @tcTermName" + "\r\n";
			sql += "" + "\r\n";
			sql += "                End" + "\r\n";
			sql += "" + "\r\n";
			sql += "            CLOSE tcCursor" + "\r\n";
			sql += "            DEALLOCATE tcCursor" + "\r\n";
			sql += "" + "\r\n";
			sql += "            --月計行に表示する予算残高を設定" + "\r\n";
			// This cursor walks every TermType 0 or 5 period of the fiscal year, in ID order. It
			// writes a balance onto the monthly-total row for that period, if the earlier steps
			// created one.
			sql += "            DECLARE ybCursor CURSOR FOR SELECT ID" + "\r\n";
			sql += "                                            , StartDate" + "\r\n";
			sql += "                                            , TermType" + "\r\n";
			sql += "                                        FROM M集計期間" + "\r\n";
			sql += "                                        WHERE [Year] = @Year" + "\r\n";
			sql += "                                            AND TermType in (0, 5)" + "\r\n";
			sql += "                                        ORDER BY ID" + "\r\n";
			sql += "" + "\r\n";
			sql += "            declare @ybId int" + "\r\n";
			sql += "            declare @ybStartDate date" + "\r\n";
			sql += "            declare @ybTermType tinyint" + "\r\n";
			sql += "" + "\r\n";
			sql += "            declare @month_zan money = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "            OPEN ybCursor" + "\r\n";
			sql += "" + "\r\n";
			sql += "            FETCH ybCursor INTO @ybId, @ybStartDate, @ybTermType" + "\r\n";
			sql += "            WHILE (@@fetch_status = 0)" + "\r\n";
			sql += "" + "\r\n";
			sql += "                begin" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    --表示月より小さい場合は1行目に表示する予算残高を設定" + "\r\n";
			// For periods that start before the printed range, the balance is the opening budget
			// minus the prior actual amount. For example, 1,000,000 minus 200,000 gives 800,000,
			// which becomes @month_zan. The UPDATE changes only recordType 3 rows with that
			// period's ID.
			sql += "                    if (@ybStartDate < @startDate)" + "\r\n";
			sql += "" + "\r\n";
			sql += "                        begin" + "\r\n";
			sql += "                            set @month_zan = @kingaku - (isnull(@drAmo, 0) - isnull(@crAmo, 0))" + "\r\n";
			sql += "" + "\r\n";
			sql += "                            update #Work set" + "\r\n";
			sql += "                                balance = @kingaku - (isnull(@drAmo, 0) - isnull(@crAmo, 0))" + "\r\n";
			sql += "                            where recordType = 3" + "\r\n";
			sql += "                                and itemId = @itemId" + "\r\n";
			sql += "                                and hojyoId = @hojyoId" + "\r\n";
			sql += "                                and calcId = @ybId" + "\r\n";
			sql += "                        end" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    else" + "\r\n";
			sql += "                        --月計" + "\r\n";
			sql += "                        begin" + "\r\n";
			sql += "" + "\r\n";
			sql += "                            --select top 1 @month_zan = balance " + "\r\n";
			sql += "                            --from #Work" + "\r\n";
			sql += "                            --where recordType in (0, 1, 2)" + "\r\n";
			sql += "                            --    and itemId = @itemId" + "\r\n";
			sql += "                            --    and hojyoId = @hojyoId" + "\r\n";
			sql += "                            --    and calcId = @ybId" + "\r\n";
			sql += "                            ----order by idcol desc" + "\r\n";
			sql += "                            --order by itemId" + "\r\n";
			sql += "                            --	--, recordType" + "\r\n";
			sql += "                            --    , slipDate desc" + "\r\n";
			sql += "                            --    , recordType " + "\r\n";
			sql += "                            --    ,[idcol]  desc" + "\r\n";
			sql += "" + "\r\n";
			// When the period has revision or entry rows, the month balance is the balance of the
			// last of them, taken as the first row in descending date, sub-segment sort,
			// recordType and idcol order.
			sql += "                            if exists(select * from #Work where recordType in (1, 2) and itemId = @itemId and hojyoId = @hojyoId and calcId = @ybId)" + "\r\n";
			sql += "                                select top 1 @month_zan = balance" + "\r\n";
			sql += "                                from #Work" + "\r\n";
			sql += "                                left outer join M事業区分 on #Work.subSegId = M事業区分.ID" + "\r\n";
			sql += "                                where recordType in (1, 2)" + "\r\n";
			sql += "                                    and itemId = @itemId" + "\r\n";
			sql += "                                    and hojyoId = @hojyoId" + "\r\n";
			sql += "                                    and calcId = @ybId" + "\r\n";
			sql += "                                order by itemId" + "\r\n";
			sql += "                                    , slipDate desc" + "\r\n";
			sql += "                                    , M事業区分.Sort desc" + "\r\n";
			sql += "                                    , recordType desc" + "\r\n";
			sql += "                                    ,[idcol] desc" + "\r\n";
			// With no revision or entry rows, the opening row is also considered when its date
			// falls in the period's start month. If nothing matches, this SELECT assigns nothing,
			// and @month_zan keeps the previous period's value, which carries that balance
			// forward.
			sql += "                            else" + "\r\n";
			sql += "                                select top 1 @month_zan = balance" + "\r\n";
			sql += "                                from #Work" + "\r\n";
			sql += "                                left outer join M事業区分 on #Work.subSegId = M事業区分.ID" + "\r\n";
			sql += "                                where recordType in (0, 1, 2)" + "\r\n";
			sql += "                                    and itemId = @itemId" + "\r\n";
			sql += "                                    and hojyoId = @hojyoId" + "\r\n";
			sql += "                                    and(calcId = @ybId or(recordType = 0 and month([slipDate]) = month(@ybStartDate)))" + "\r\n";
			sql += "                                order by itemId" + "\r\n";
			sql += "                                    , slipDate desc" + "\r\n";
			sql += "                                    , M事業区分.Sort desc" + "\r\n";
			sql += "                                    , recordType desc" + "\r\n";
			sql += "                                    , [idcol] desc" + "\r\n";
			sql += "                            " + "\r\n";
			sql += "                            --" + "\r\n";
			sql += "                            update #Work set" + "\r\n";
			sql += "                                --balance = @month_zan" + "\r\n";
			// ISNULL writes 0 rather than NULL when no balance has been found yet.
			sql += "                                balance = isnull(@month_zan, 0)" + "\r\n";
			sql += "                            where recordType = 3" + "\r\n";
			sql += "                                and itemId = @itemId" + "\r\n";
			sql += "                                and hojyoId = @hojyoId" + "\r\n";
			sql += "                                and calcId = @ybId" + "\r\n";
			sql += "                        end" + "\r\n";
			sql += "" + "\r\n";
			sql += "						--if NOT EXISTS (select * from #Work where calcId = @id) and @excludeNoDataMonth = 0" + "\r\n";
			sql += "						--	INSERT INTO #Work " + "\r\n";
			sql += "						--	(" + "\r\n";
			sql += "						--		kamokuId" + "\r\n";
			sql += "						--		, recordType" + "\r\n";
			sql += "						--		, slipDate" + "\r\n";
			sql += "						--		, remark3" + "\r\n";
			sql += "						--		, performance" + "\r\n";
			sql += "						--		, calcId" + "\r\n";
			sql += "						--	)" + "\r\n";
			sql += "						--	SELECT @kamokuId" + "\r\n";
			sql += "						--		, 3" + "\r\n";
			sql += "						--		, @tcEndDate" + "\r\n";
			sql += "						--		, case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '　月　計' else @tcTermName + '　月　計' end" + "\r\n";
			sql += "						--		, 0" + "\r\n";
			sql += "						--		, @tcId" + "\r\n";
			sql += "						--else" + "\r\n";
			sql += "						--	INSERT INTO #Work " + "\r\n";
			sql += "						--	(" + "\r\n";
			sql += "						--		kamokuId" + "\r\n";
			sql += "						--		, recordType" + "\r\n";
			sql += "						--		, slipDate" + "\r\n";
			sql += "						--		, remark3" + "\r\n";
			sql += "						--		, performance" + "\r\n";
			sql += "						--		, calcId" + "\r\n";
			sql += "						--	)" + "\r\n";
			sql += "						--	SELECT @kamokuId" + "\r\n";
			sql += "						--		, 3" + "\r\n";
			sql += "						--		, @tcEndDate" + "\r\n";
			sql += "						--		, case when @tcTermType = 0 then cast(month(@tcEndDate) as nvarchar) + '　月　計' else @tcTermName + '　月　計' end" + "\r\n";
			sql += "						--		, SUM(performance)" + "\r\n";
			sql += "						--		, @tcId" + "\r\n";
			sql += "						--	FROM #Work" + "\r\n";
			sql += "						--	WHERE #Work.kamokuId = @kamokuId " + "\r\n";
			sql += "						--		and calcId = @id" + "\r\n";
			sql += "						--	GROUP BY #Work.kamokuId" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    FETCH ybCursor INTO @ybId, @ybStartDate, @ybTermType" + "\r\n";
			sql += "" + "\r\n";
			sql += "                end" + "\r\n";
			sql += "" + "\r\n";
			sql += "            CLOSE ybCursor" + "\r\n";
			sql += "            DEALLOCATE ybCursor" + "\r\n";
			sql += "" + "\r\n";
			sql += "            --累計行を作成" + "\r\n";
			// Cumulative rows are built from the opening row and the monthly-total rows of this
			// sub-account, in insertion order. The opening row was inserted first, so the running
			// sum starts with the prior actual amount.
			sql += "            DECLARE rCursor CURSOR FOR SELECT recordType, performance, calcId, slipDate" + "\r\n";
			sql += "                                        FROM #work" + "\r\n";
			sql += "                                        --WHERE recordType IN (3)" + "\r\n";
			sql += "                                        WHERE recordType IN (0, 3)" + "\r\n";
			sql += "                                            AND itemId = @itemId" + "\r\n";
			sql += "                                            AND hojyoId = @hojyoId" + "\r\n";
			sql += "                                        ORDER BY idcol" + "\r\n";
			sql += "" + "\r\n";
			sql += "            declare @rRecordType int" + "\r\n";
			sql += "            declare @rPerformance money" + "\r\n";
			sql += "            declare @rCalcId int" + "\r\n";
			sql += "            declare @rSlipDate date" + "\r\n";
			sql += "" + "\r\n";
			sql += "            declare @ruikei money = 0" + "\r\n";
			sql += "" + "\r\n";
			sql += "            OPEN rCursor" + "\r\n";
			sql += "" + "\r\n";
			sql += "            FETCH rCursor INTO @rRecordType, @rPerformance, @rCalcId, @rSlipDate" + "\r\n";
			sql += "            WHILE (@@fetch_status = 0)" + "\r\n";
			sql += "" + "\r\n";
			sql += "                begin" + "\r\n";
			sql += "" + "\r\n";
			// The opening row's performance is never NULL, and neither is a monthly total, since
			// both come through ISNULL or a constant. So the sum never turns NULL. For example,
			// 200,000 before the range, then months of 30,000 and 50,000, give cumulative totals
			// of 230,000 and 280,000.
			sql += "                    set @ruikei += @rPerformance" + "\r\n";
			sql += "" + "\r\n";
			// A recordType 4 row is added after each monthly total, with the same period and date
			// and the cumulative sum so far. The opening row adds to the sum but gets no
			// cumulative row.
			sql += "                        if (@rRecordType = 3)" + "\r\n";
			sql += "                            INSERT INTO #Work " + "\r\n";
			sql += "                            (" + "\r\n";
			sql += "                                itemId" + "\r\n";
			sql += "                                , hojyoId" + "\r\n";
			sql += "                                , recordType" + "\r\n";
			sql += "                                , remark3" + "\r\n";
			sql += "                                , performance" + "\r\n";
			sql += "                                , calcId" + "\r\n";
			sql += "                                , slipDate" + "\r\n";
			sql += "                                , baseItemId" + "\r\n";
			sql += "                            )" + "\r\n";
			sql += "                            SELECT @itemId" + "\r\n";
			sql += "                                , @hojyoId" + "\r\n";
			sql += "                                , 4" + "\r\n";
			sql += "                                , '累　計'" + "\r\n";
			sql += "                                , @ruikei" + "\r\n";
			sql += "                                , @rCalcId" + "\r\n";
			sql += "                                , @rSlipDate" + "\r\n";
			sql += "                                , @itemId" + "\r\n";
			sql += "" + "\r\n";
			sql += "                    FETCH rCursor INTO @rRecordType, @rPerformance, @rCalcId, @rSlipDate" + "\r\n";
			sql += "" + "\r\n";
			sql += "                end" + "\r\n";
			sql += "" + "\r\n";
			sql += "            CLOSE rCursor" + "\r\n";
			sql += "            DEALLOCATE rCursor" + "\r\n";
			sql += "" + "\r\n";
			sql += "            --" + "\r\n";
			// The next sub-account is fetched only after all the per-sub-account cursors above
			// have been deallocated, so their DECLAREs succeed again on the next pass.
			sql += "            FETCH Data2 INTO @hojyoId" + "\r\n";
			sql += "" + "\r\n";
			sql += "        end" + "\r\n";
			sql += "" + "\r\n";
			sql += "    CLOSE Data2" + "\r\n";
			sql += "    DEALLOCATE Data2" + "\r\n";
			sql += "" + "\r\n";
			sql += "    --" + "\r\n";
			sql += "    FETCH Data INTO @itemId" + "\r\n";
			sql += "" + "\r\n";
			sql += "End" + "\r\n";
			sql += "" + "\r\n";
			sql += "CLOSE Data" + "\r\n";
			sql += "DEALLOCATE Data" + "\r\n";
			sql += "" + "\r\n";
			sql += "----不要な行を削除" + "\r\n";
			sql += "--delete from #Work where @calcIde < [calcId]" + "\r\n";
			// Removes revision, entry and total rows that belong to periods before @calcIds. These
			// mostly come from earlier-dated budgets in hyCursor. They were still used when
			// balances were computed, so the printed balances include them. The opening rows have
			// recordType 0 and always stay.
			sql += "delete from #Work where 0 < recordType and calcId < @calcIds" + "\r\n";
			sql += "" + "\r\n";
			sql += "    --" + "\r\n";
			// inpId is copied from M科目.入力ID for each row's own item.
			sql += "    update #Work set" + "\r\n";
			sql += "        inpId = 入力ID" + "\r\n";
			sql += "    from #Work" + "\r\n";
			sql += "    inner join M科目 on #Work.itemId = M科目.ItemID" + "\r\n";
			sql += "" + "\r\n";
			sql += "--期間内に取引のある科目のみ" + "\r\n";
			// Deletes every row of any item that has no entry row anywhere in #Work. An item stays
			// as long as at least one of its sub-accounts has an entry in the range.
			sql += "if @printKamoku = 1" + "\r\n";
			sql += "    delete from #Work" + "\r\n";
			sql += "    where ItemID in" + "\r\n";
			sql += "    (" + "\r\n";
			sql += "        select ItemID" + "\r\n";
			sql += "        from #Work" + "\r\n";
			sql += "        where ItemID not in (select ItemID from #Work where recordType = 2)" + "\r\n";
			sql += "        group by ItemID" + "\r\n";
			sql += "    )" + "\r\n";
			sql += "" + "\r\n";
			sql += "--期間内に取引/残高のある科目のみ" + "\r\n";
			// Deletes an item only if three things all hold: it has no entry rows, some opening
			// row of it has balance 0, and some revision row of it has balance 0. An item with no
			// revision rows is never deleted here.
			sql += "if @printKamoku = 2" + "\r\n";
			sql += "    --" + "\r\n";
			sql += "    delete from #Work" + "\r\n";
			sql += "    where ItemID in" + "\r\n";
			sql += "    (" + "\r\n";
			sql += "        select ItemID" + "\r\n";
			sql += "        from #Work" + "\r\n";
			sql += "        where ItemID not in (select ItemID from #Work where recordType = 2)" + "\r\n";
			sql += "            and ItemID in (select ItemID from #Work where recordType = 0 and balance = 0)" + "\r\n";
			sql += "            and ItemID in (select ItemID from #Work where recordType = 1 and balance = 0)" + "\r\n";
			sql += "        group by ItemID" + "\r\n";
			sql += "    )" + "\r\n";
			sql += "" + "\r\n";
			sql += "    --" + "\r\n";
			sql += "    update #Work set" + "\r\n";
			sql += "        inpId = 入力ID" + "\r\n";
			sql += "    from #Work" + "\r\n";
			sql += "    inner join M科目 on #Work.itemId = M科目.ItemID" + "\r\n";
			sql += "" + "\r\n";
			// The sub-account code is matched on HojyoID alone, not on the pair of item and
			// sub-account.
			sql += "    update #Work set" + "\r\n";
			sql += "        hojyoCd = M補助.HojyoCD" + "\r\n";
			sql += "    from #Work" + "\r\n";
			sql += "    inner join M補助 on #Work.hojyoId = M補助.HojyoID" + "\r\n";
			sql += "" + "\r\n";
			sql += "    --" + "\r\n";
			sql += "    declare @tax int" + "\r\n";
			sql += "    declare @tax_AllOrSingle int" + "\r\n";
			sql += "" + "\r\n";
			// The two settings choose which name columns of M消費税 are shown for each row's tax ID,
			// in both the debug copy and the result.
			sql += "    select @tax = 消費税 from M法人設定" + "\r\n";
			sql += "    select @tax_AllOrSingle = 一括個別 from M法人設定" + "\r\n";
			sql += "" + "\r\n";
			sql += "    --" + "\r\n";
			sql += "    if (@IsDebug = 1)" + "\r\n";
			sql += "" + "\r\n";
			sql += "        begin" + "\r\n";
			sql += "" + "\r\n";
			// WorkTaxMotoCho is a permanent table. Every debug run empties it and refills it with
			// the current rows, and this happens inside the caller's transaction.
			sql += "            delete from WorkTaxMotoCho" + "\r\n";
			sql += "" + "\r\n";
			sql += "            insert into WorkTaxMotoCho" + "\r\n";
			sql += "            (" + "\r\n";
			sql += "                [subSegId]" + "\r\n";
			sql += "                ,[itemId]" + "\r\n";
			sql += "                ,[kamokuId]" + "\r\n";
			sql += "                ,[inpId]" + "\r\n";
			sql += "                ,[kamokuName]" + "\r\n";
			sql += "                ,[kamokuShortName]" + "\r\n";
			sql += "                ,[kamokuDispName]" + "\r\n";
			sql += "                ,[hojyoId]" + "\r\n";
			sql += "                ,[hojyoCd]" + "\r\n";
			sql += "                ,[recordType]" + "\r\n";
			sql += "                ,[drcrType]" + "\r\n";
			sql += "                ,[slipDate]" + "\r\n";
			sql += "                ,[slipDateDspStyle]" + "\r\n";
			sql += "                ,[remark1]" + "\r\n";
			sql += "                ,[remark2]" + "\r\n";
			sql += "                ,[remark3]" + "\r\n";
			sql += "                ,[taxId]" + "\r\n";
			sql += "                ,[taxName]" + "\r\n";
			sql += "                ,[taxShortName]" + "\r\n";
			sql += "                --,[taxAmo]" + "\r\n";
			sql += "                ,[drAmo]" + "\r\n";
			sql += "                ,[crAmo]" + "\r\n";
			sql += "                --,[taxOutAmo]" + "\r\n";
			sql += "                --,[total]" + "\r\n";
			sql += "                ,[balance]" + "\r\n";
			sql += "                ,[id]" + "\r\n";
			sql += "                ,[calcId]" + "\r\n";
			sql += "                ,[termName]" + "\r\n";
			sql += "                ,[slipNo]" + "\r\n";
			sql += "                --,[taxRowNo]" + "\r\n";
			sql += "                ,[aiteItemId]" + "\r\n";
			sql += "                ,[aiteInpId]" + "\r\n";
			sql += "                ,[aiteKamokuId]" + "\r\n";
			sql += "                ,[aiteKamokuName]" + "\r\n";
			sql += "                ,[aiteKamokuShortName]" + "\r\n";
			sql += "                ,[aiteKamokuDispName]" + "\r\n";
			sql += "                , [aiteHojyoID]" + "\r\n";
			sql += "                , [aiteHojyoCD]" + "\r\n";
			sql += "                , [aiteHojyoName]" + "\r\n";
			sql += "                ,[baseItemId]" + "\r\n";
			sql += "                ,[baseKamokuId]" + "\r\n";
			sql += "                --,[checkFLG]" + "\r\n";
			sql += "                ,payeeId" + "\r\n";
			sql += "                ,payeeCd" + "\r\n";
			sql += "                ,payeeName" + "\r\n";
			sql += "                ,payeeNameShort" + "\r\n";
			sql += "                ,InvoiceSegType" + "\r\n";
			sql += "                ,InvoiceSegName" + "\r\n";
			sql += "                ,InvoiceSegNameShort" + "\r\n";
			sql += "                ,Symbol" + "\r\n";
			sql += "                ,[idcol]" + "\r\n";
			sql += "            )" + "\r\n";
			sql += "            select [subSegId]" + "\r\n";
			sql += "                , #Work.[itemId]" + "\r\n";
			sql += "                , [kamokuId]" + "\r\n";
			sql += "                , [inpId]" + "\r\n";
			sql += "                , [kamokuName]" + "\r\n";
			sql += "                , [kamokuShortName]" + "\r\n";
			sql += "                , [kamokuDispName]" + "\r\n";
			sql += "                , #Work.[hojyoId]" + "\r\n";
			sql += "                , #Work.[hojyoCd]" + "\r\n";
			sql += "                , [recordType]" + "\r\n";
			sql += "                , [drcrType]" + "\r\n";
			sql += "                , [slipDate]" + "\r\n";
			sql += "                , [slipDateDspStyle]" + "\r\n";
			sql += "                , [remark1]" + "\r\n";
			sql += "                , [remark2]" + "\r\n";
			sql += "                , [remark3]" + "\r\n";
			sql += "                , #Work.[taxId]" + "\r\n";
			sql += "                --, [taxName]" + "\r\n";
			sql += "                --, [taxShortName]" + "\r\n";
			// With 消費税 1 and 一括個別 1, the 一括 names are used; with 消費税 1 and 一括個別 2, the 個別 names;
			// with 消費税 2, the 簡易 names. Any other combination yields an empty string.
			sql += "                , case when @tax = 1 and @tax_AllOrSingle = 1" + "\r\n";
			sql += "                    then x.一括名称" + "\r\n";
			sql += "                    else" + "\r\n";
			sql += "                        case when @tax = 1 and @tax_AllOrSingle = 2" + "\r\n";
			sql += "                            then x.個別名称 " + "\r\n";
			sql += "                            else " + "\r\n";
			sql += "                                case when @tax = 2" + "\r\n";
			sql += "                                    then x.簡易名称" + "\r\n";
			sql += "                                    else" + "\r\n";
			sql += "                                        ''" + "\r\n";
			sql += "                                    end" + "\r\n";
			sql += "                            end" + "\r\n";
			sql += "                    end as taxName" + "\r\n";
			sql += "                ,　case when @tax = 1 and @tax_AllOrSingle = 1" + "\r\n";
			sql += "                    then x.一括略称" + "\r\n";
			sql += "                    else" + "\r\n";
			sql += "                        case when @tax = 1 and @tax_AllOrSingle = 2" + "\r\n";
			sql += "                            then x.個別略称" + "\r\n";
			sql += "                            else " + "\r\n";
			sql += "                                case when @tax = 2" + "\r\n";
			sql += "                                    then x.簡易略称" + "\r\n";
			sql += "                                    else" + "\r\n";
			sql += "                         ''" + "\r\n";
			sql += "                                    end" + "\r\n";
			sql += "                            end" + "\r\n";
			sql += "                	end as taxShortName" + "\r\n";
			sql += "                --, [taxAmo]" + "\r\n";
			// The budget amount goes out in the drAmo column and the actual amount in crAmo.
			// Readers of this output see budget and performance under those names.
			sql += "                , budget as [drAmo]" + "\r\n";
			sql += "                , performance as [crAmo]" + "\r\n";
			sql += "                --, [taxOutAmo]" + "\r\n";
			sql += "                --, [total]" + "\r\n";
			sql += "                , [balance]" + "\r\n";
			sql += "                , #Work.[id]" + "\r\n";
			sql += "                , [calcId]" + "\r\n";
			sql += "                , [termName]" + "\r\n";
			sql += "                , [slipNo]" + "\r\n";
			sql += "                --, [taxRowNo]" + "\r\n";
			sql += "                , [aiteItemId]" + "\r\n";
			// Rows carrying the sentinel counter item get an aiteInpId of 0 and the fixed 諸口
			// label. All other rows take 入力ID and 科目表示用 from the counter item in M科目, which is
			// NULL when that item is NULL.
			sql += "                , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId" + "\r\n";
			sql += "                , [aiteKamokuId]" + "\r\n";
			sql += "                , [aiteKamokuName]" + "\r\n";
			sql += "                , [aiteKamokuShortName]" + "\r\n";
			sql += "                , case when aiteKamokuId = 'Z999999999999' then '諸　口' else m.科目表示用 end as [aiteKamokuDispName]" + "\r\n";
			sql += "                , [aiteHojyoID]" + "\r\n";
			sql += "                , s.HojyoCD AS [aiteHojyoCD]" + "\r\n";
			sql += "                , s.略称 AS [aiteHojyoName]" + "\r\n";
			sql += "                , [baseItemId]" + "\r\n";
			sql += "                , [baseKamokuId]" + "\r\n";
			sql += "" + "\r\n";
			sql += "                , payeeId" + "\r\n";
			// For payeeId 0 or NULL there is no master lookup. The code is NULL, and both names
			// come from the name text copied from the journal line. Otherwise code and names come
			// from M取引先.
			sql += "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + "\r\n";
			sql += "                    THEN null" + "\r\n";
			sql += "                    ELSE t.CD" + "\r\n";
			sql += "                    END as payeeCd" + "\r\n";
			sql += "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + "\r\n";
			sql += "                    THEN #Work.payeeName" + "\r\n";
			sql += "                    ELSE t.Name" + "\r\n";
			sql += "                    END as payeeName" + "\r\n";
			sql += "                , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + "\r\n";
			sql += "                    THEN #Work.payeeName" + "\r\n";
			sql += "                    ELSE t.NameShort" + "\r\n";
			sql += "                    END as payeeNameShort" + "\r\n";
			sql += "" + "\r\n";
			sql += "                --, [checkFLG]" + "\r\n";
			sql += "                , #Work.InvoiceSegType" + "\r\n";
			sql += "                , i.InvoiceSegName" + "\r\n";
			sql += "                , i.InvoiceSegNameShort" + "\r\n";
			sql += "                , i.Symbol" + "\r\n";
			sql += "                , [idcol]" + "\r\n";
			sql += "            from #Work" + "\r\n";
			sql += "            left join M科目 as m on #Work.[aiteItemId] = m.ItemID" + "\r\n";
			// The counter sub-account is matched on both item and sub-account IDs, so a
			// sub-account ID that belongs to a different item gives NULL code and name.
			sql += "            left join M補助 as s on #Work.aiteItemId = s.ItemID and #Work.aiteHojyoID = s.HojyoID" + "\r\n";
			sql += "			--left join M補助 as s2 on #Work.ItemID = s2.ItemID and w.HojyoID = s2.HojyoID" + "\r\n";
			sql += "            left join M取引先 as t on #Work.payeeId = t.ID" + "\r\n";
			sql += "            left join M消費税 as x on #Work.taxId = x.ID" + "\r\n";
			sql += "            left join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType" + "\r\n";
			sql += "" + "\r\n";
			sql += "        end" + "\r\n";
			sql += "" + "\r\n";
			// This is the result set returned to the caller, one row per #Work row. Every join is
			// a LEFT JOIN, so no row is lost when a master record is missing. There is no ORDER
			// BY, so SQL Server guarantees no row order; idcol is among the returned columns.
			sql += "    select [subSegId] as 事業区分ID" + "\r\n";
			// The sub-segment name, code and sort order come from M事業区分 through subSegId. Opening,
			// revision and total rows have no subSegId, so these columns are NULL for them.
			sql += "        , PrintDspName AS subSegName" + "\r\n";
			sql += "        , j.DspID AS subSegCd" + "\r\n";
			sql += "        , j.Sort AS subSegSort" + "\r\n";
			sql += "        , #Work.[itemId]" + "\r\n";
			sql += "        , [kamokuId]" + "\r\n";
			sql += "        , [inpId]" + "\r\n";
			sql += "        , [kamokuName]" + "\r\n";
			sql += "        , [kamokuShortName]" + "\r\n";
			sql += "        , [kamokuDispName]" + "\r\n";
			sql += "        , #Work.[hojyoId]" + "\r\n";
			sql += "        , #Work.[hojyoCd]" + "\r\n";
			sql += "        , [recordType]" + "\r\n";
			sql += "        , [drcrType]" + "\r\n";
			sql += "        , [slipDate]" + "\r\n";
			sql += "        , [slipDateDspStyle]" + "\r\n";
			sql += "        , [remark1]" + "\r\n";
			sql += "        , [remark2]" + "\r\n";
			sql += "        , [remark3]" + "\r\n";
			sql += "        , #Work.[taxId]" + "\r\n";
			sql += "        --, [taxName]" + "\r\n";
			sql += "        --, [taxShortName]" + "\r\n";
			sql += "" + "\r\n";
			// These are the same tax-name rules as in the debug copy, kept the same so the two
			// outputs match.
			sql += "        , case when @tax = 1 and @tax_AllOrSingle = 1" + "\r\n";
			sql += "            then x.一括名称" + "\r\n";
			sql += "            else" + "\r\n";
			sql += "                case when @tax = 1 and @tax_AllOrSingle = 2" + "\r\n";
			sql += "                    then x.個別名称 " + "\r\n";
			sql += "                    else " + "\r\n";
			sql += "                        case when @tax = 2" + "\r\n";
			sql += "                            then x.簡易名称" + "\r\n";
			sql += "                            else" + "\r\n";
			sql += "                                ''" + "\r\n";
			sql += "                            end" + "\r\n";
			sql += "                    end" + "\r\n";
			sql += "            end as taxName" + "\r\n";
			sql += "        , case when @tax = 1 and @tax_AllOrSingle = 1" + "\r\n";
			sql += "            then x.一括略称" + "\r\n";
			sql += "            else" + "\r\n";
			sql += "                case when @tax = 1 and @tax_AllOrSingle = 2" + "\r\n";
			sql += "                    then x.個別略称" + "\r\n";
			sql += "                    else " + "\r\n";
			sql += "                        case when @tax = 2" + "\r\n";
			sql += "                            then x.簡易略称" + "\r\n";
			sql += "                            else" + "\r\n";
			sql += "                            	''" + "\r\n";
			sql += "                            end" + "\r\n";
			sql += "                    end" + "\r\n";
			sql += "            end as taxShortName" + "\r\n";
			sql += "        --, [taxAmo]" + "\r\n";
			sql += "        , budget as [drAmo]" + "\r\n";
			sql += "        , performance as [crAmo]" + "\r\n";
			sql += "        --, [taxOutAmo]" + "\r\n";
			sql += "        --, [total]" + "\r\n";
			sql += "        , [balance]" + "\r\n";
			sql += "        , #Work.[id]" + "\r\n";
			sql += "        , [calcId]" + "\r\n";
			sql += "        , [termName]" + "\r\n";
			sql += "        , [slipNo]" + "\r\n";
			sql += "        --, [taxRowNo]" + "\r\n";
			sql += "        , [aiteItemId]" + "\r\n";
			// This is the same sentinel handling as in the debug copy: aiteInpId becomes 0 and the
			// display name becomes the fixed label.
			sql += "        , case when aiteKamokuId = 'Z999999999999' then 0 else m.入力ID end as aiteInpId" + "\r\n";
			sql += "        , [aiteKamokuId]" + "\r\n";
			sql += "        , [aiteKamokuName]" + "\r\n";
			sql += "        , [aiteKamokuShortName]" + "\r\n";
			sql += "        , case when aiteKamokuId = 'Z999999999999' then '諸　口' else m.科目表示用 end as [aiteKamokuDispName]" + "\r\n";
			sql += "        , [aiteHojyoID]" + "\r\n";
			sql += "        , s.HojyoCD AS [aiteHojyoCD]" + "\r\n";
			sql += "        , s.略称 AS [aiteHojyoName]" + "\r\n";
			sql += "        , [baseItemId]" + "\r\n";
			sql += "        , [baseKamokuId]" + "\r\n";
			sql += "        --, [checkFLG]" + "\r\n";
			sql += "" + "\r\n";
			sql += "        , payeeId" + "\r\n";
			sql += "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + "\r\n";
			sql += "            THEN null" + "\r\n";
			sql += "            ELSE t.CD" + "\r\n";
			sql += "            END as payeeCd" + "\r\n";
			sql += "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + "\r\n";
			sql += "            THEN #Work.payeeName" + "\r\n";
			sql += "            ELSE t.Name" + "\r\n";
			sql += "            END as payeeName" + "\r\n";
			sql += "        , CASE WHEN #Work.payeeId = 0 or #Work.payeeId is null " + "\r\n";
			sql += "            THEN #Work.payeeName" + "\r\n";
			sql += "            ELSE t.NameShort" + "\r\n";
			sql += "            END as payeeNameShort" + "\r\n";
			sql += "" + "\r\n";
			sql += "        , #Work.InvoiceSegType" + "\r\n";
			sql += "        , i.InvoiceSegName" + "\r\n";
			sql += "        , i.InvoiceSegNameShort" + "\r\n";
			sql += "        , i.Symbol" + "\r\n";
			sql += "" + "\r\n";
			sql += "        , [idcol]" + "\r\n";
			sql += "    from #Work" + "\r\n";
			// The result joins are the debug copy's joins plus M事業区分 for the sub-segment columns.
			sql += "    left join M科目 as m on #Work.[aiteItemId] = m.ItemID" + "\r\n";
			sql += "    left join M事業区分 j on #Work.[subSegId] = j.ID" + "\r\n";
			sql += "    left join M補助 as s on #Work.aiteItemId = s.ItemID and #Work.aiteHojyoID = s.HojyoID" + "\r\n";
			sql += "    --left join M補助 as s2 on w.ItemID = s2.ItemID and w.HojyoID = s2.HojyoID" + "\r\n";
			sql += "    left join M取引先 as t on #Work.payeeId = t.ID" + "\r\n";
			sql += "    left join M消費税 as x on #Work.taxId = x.ID" + "\r\n";
			sql += "    left join M請求書区分 as i on #Work.InvoiceSegType = i.InvoiceSegType" + "\r\n";
			sql += "" + "\r\n";
			sql += "--select [subSegId] as 事業区分ID" + "\r\n";
			sql += "--    , [subSegName]" + "\r\n";
			sql += "--    , [subSegCd]" + "\r\n";
			sql += "--    , [subSegSort]" + "\r\n";
			sql += "--    , [itemId]" + "\r\n";
			sql += "--    , [kamokuId]" + "\r\n";
			sql += "--    , [inpId]" + "\r\n";
			sql += "--    , [kamokuName]" + "\r\n";
			sql += "--    , [kamokuShortName]" + "\r\n";
			sql += "--    , [kamokuDispName]" + "\r\n";
			sql += "--    , [hojyoId]" + "\r\n";
			sql += "--    , [hojyoCd]" + "\r\n";
			sql += "--    , [recordType]" + "\r\n";
			sql += "--    , [drcrType]" + "\r\n";
			sql += "--    , [slipDate]" + "\r\n";
			sql += "--    , [slipDateDspStyle]" + "\r\n";
			sql += "--    , [remark1]" + "\r\n";
			sql += "--    , [remark2]" + "\r\n";
			sql += "--    , [remark3]" + "\r\n";
			sql += "--    , [taxId]" + "\r\n";
			sql += "--    , [taxName]" + "\r\n";
			sql += "--    , [taxShortName]" + "\r\n";
			sql += "--    , [taxAmo]" + "\r\n";
			sql += "--    , [drAmo]" + "\r\n";
			sql += "--    , [crAmo]" + "\r\n";
			sql += "--    , [taxOutAmo]" + "\r\n";
			sql += "--    , [total]" + "\r\n";
			sql += "--    , [balance]" + "\r\n";
			sql += "--    , [id]" + "\r\n";
			sql += "--    , [calcId]" + "\r\n";
			sql += "--    , [termName]" + "\r\n";
			sql += "--    , [slipNo]" + "\r\n";
			sql += "--    , [taxRowNo]" + "\r\n";
			sql += "--    , [aiteItemId]" + "\r\n";
			sql += "--    , [aiteKamokuId]" + "\r\n";
			sql += "--    , [aiteInpId]" + "\r\n";
			sql += "--    , [aiteKamokuName]" + "\r\n";
			sql += "--    , [aiteKamokuShortName]" + "\r\n";
			sql += "--    , [aiteKamokuDispName]" + "\r\n";
			sql += "--    , [aiteHojyoID]" + "\r\n";
			sql += "--    , [aiteHojyoCD]" + "\r\n";
			sql += "--    , [aiteHojyoName]" + "\r\n";
			sql += "--    , [baseItemId]" + "\r\n";
			sql += "--    , [baseKamokuId]" + "\r\n";
			sql += "--    , [checkFLG]" + "\r\n";
			sql += "--    , [payeeId]" + "\r\n";
			sql += "--    , [payeeCd]" + "\r\n";
			sql += "--    , [payeeName]" + "\r\n";
			sql += "--    , [payeeNameShort]" + "\r\n";
			sql += "--	, InvoiceSegType" + "\r\n";
			sql += "--	, InvoiceSegName" + "\r\n";
			sql += "--	, InvoiceSegNameShort" + "\r\n";
			sql += "--	, Symbol" + "\r\n";
			sql += "--    , [idcol]" + "\r\n";
			sql += "--from WorkTaxMotoCho" + "\r\n";

			// The whole script goes as one text to ManipulationOfDB.executeUpdateQuery, with the
			// caller's connection and transaction. A procedure definition must be the only
			// statement in its batch, so nothing else may be appended to this text. This method
			// neither opens, commits nor disposes the connection or transaction.
			ManipulationOfDB.executeUpdateQuery(sql, con, txn);
		}

		#endregion
	}
}
